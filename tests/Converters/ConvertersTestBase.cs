/*
 * Gives each test class instance its own temp root, created in the constructor and deleted
 * recursively when xUnit calls Dispose after the test. Dir, WriteFile, Passport and Setup all
 * build their fixtures under that root.
 */
using System;
using System.IO;
using System.Text;
using Briraria.Delo.Medo2.Converters;

namespace Tests.Converters
{
    /// <summary>
    /// Temp folders and IEDMS passports for the converter tests.
    /// </summary>
    public abstract class ConvertersTestBase : IDisposable
    {
        /// <summary>
        /// A new GUID per instance keeps tests from sharing or deleting each other's folders.
        /// </summary>
        protected readonly string Root = Path.Combine(Path.GetTempPath(), "conv-tests-" + Guid.NewGuid().ToString("N"));

        protected ConvertersTestBase()
        {
            Directory.CreateDirectory(Root);
        }

        public void Dispose()
        {
            Directory.Delete(Root, true);
        }

        /// <summary>
        /// CreateDirectory also succeeds when the folder exists, so repeated calls with one name
        /// return the same shared folder.
        /// </summary>
        protected string Dir(string name)
        {
            return Directory.CreateDirectory(Path.Combine(Root, name)).FullName;
        }

        protected string WriteFile(string dir, string name, string text)
        {
            string path = Path.Combine(dir, name);
            // Encoding.UTF8 writes a byte order mark before the text.
            File.WriteAllText(path, text, Encoding.UTF8);
            return path;
        }

        /// <summary>
        /// A null header keeps the default header with uid, created time and source organization;
        /// any other value replaces that whole element.
        /// </summary>
        protected static string Passport(string version, string header = null)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" +
                "<xdms:communication xmlns:xdms=\"http://www.infpres.com/IEDMS\" xdms:version=\"" + version + "\">" +
                (header ?? "<xdms:header xdms:type=\"Документ\" xdms:uid=\"11111111-2222-3333-4444-555555555555\" xdms:created=\"2026-01-01T10:00:00\">" +
                "<xdms:source xdms:uid=\"22222222-2222-3333-4444-555555555555\"><xdms:organization>Министерство</xdms:organization></xdms:source></xdms:header>") +
                "<xdms:document xdms:uid=\"33333333-2222-3333-4444-555555555555\"><xdms:title>Письмо</xdms:title></xdms:document>" +
                "</xdms:communication>";
        }

        protected static T Setup<T>(T converter, string tempDir) where T : IMessageConvertor
        {
            converter.SetTempConfig(tempDir, false);
            return converter;
        }
    }
}
