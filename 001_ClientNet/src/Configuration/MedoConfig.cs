using System;
using System.IO;

namespace ClientNet.Configuration
{
    /// <summary>
    /// Настройки клиента МЭДО. System - папка системных файлов (например, трансформаций *.xslt),
    /// по умолчанию папка System рядом со сборкой.
    /// </summary>
    public class MedoConfig
    {
        private static MedoConfig _inst;

        public static MedoConfig Inst
        {
            // Built on first access and reused afterwards, so changing System affects every later
            // caller.
            get { return _inst ?? (_inst = new MedoConfig()); }
        }

        public string System { get; set; }

        private MedoConfig()
        {
            // Resolved against the application base directory rather than the current working
            // directory, so the default does not depend on where the process was started.
            System = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "System");
        }
    }
}
