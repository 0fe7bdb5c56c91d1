using System.Collections.Generic;
using Briraria.Delo.Medo2.Converters.Utils;

namespace Briraria.Delo.Medo2.Converters
{
    /// <summary>
    /// Общие средства конвертера: параметры (temp_directory, temp_auto_clear, hide_delom,
    /// delom_link_by_desc, log), временные папки и журнал. Параметр log включает журнал в файл,
    /// например log=FilePath=c:\log.txt.
    /// </summary>
    public class Tools
    {
        /// <summary>
        /// Values are stored as strings. A second SetParm with the same name replaces the earlier
        /// value.
        /// </summary>
        private readonly Dictionary<string, string> parms = new Dictionary<string, string>();

        public Tools()
        {
            TempManager = new TempManager(this);
            Logger = new Logger();
            CryHelper = new CryHelper();
        }

        public TempManager TempManager { get; private set; }

        public Logger Logger { get; private set; }

        public CryHelper CryHelper { get; private set; }

        public void SetParm(string parmName, string parmValue)
        {
            parms[parmName] = parmValue;
            // Only "log" acts at once: every call with it re-initialises the logger with the new
            // value.
            if (parmName == "log")
                Logger.Init(parmValue);
        }

        public string GetParm(string parmName)
        {
            string value;
            // An unset parameter yields null, which callers take as "use the default".
            return parms.TryGetValue(parmName, out value) ? value : null;
        }
    }
}
