/*
 * Appends timestamped lines to one file. Logging stays off until Init gets a string starting with
 * filepath=, in any case; the rest becomes the path, and the file is created empty if missing.
 */
using System;
using System.IO;

namespace Briraria.Delo.Medo2.Converters.Utils
{
    public class Logger
    {

        private string filePath;
        private bool loggerOn = false;
        public void Init(string initString)
        {
            if (initString.ToLower().StartsWith("filepath="))
            {
                loggerOn = true;
                filePath = initString.Substring("filepath=".Length);
                if (!File.Exists(filePath))
                {
                    StreamWriter sw = File.CreateText(filePath);
                    sw.Close();
                }
            }

        }

        /// <summary>
        /// Reopens and closes the file on each call; a line is local time via DateTime.ToString, a
        /// tab, then the text.
        /// </summary>
        public void WriteLine(string line)
        {
            if (!loggerOn) return;
            StreamWriter sw = File.AppendText(filePath);
            sw.WriteLine(DateTime.Now.ToString() + "\t" + line);
            sw.Close();
        }
        public void WriteLine(string format, string[] parms)
        {
            WriteLine(string.Format(format, parms));
        }

    }
}
