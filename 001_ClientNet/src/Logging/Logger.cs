using System;
using System.Diagnostics;

namespace ClientNet.Logging
{
    /// <summary>
    /// Журнал клиента МЭДО: ошибки уходят в слушатели System.Diagnostics.Trace.
    /// </summary>
    public class Logger
    {
        private static Logger _inst;

        public static Logger Inst
        {
            get { return _inst ?? (_inst = new Logger()); }
        }

        public void Write(Exception e)
        {
            // ToString includes the stack trace and inner exceptions; where it ends up depends on
            // the configured Trace listeners.
            Trace.TraceError(e.ToString());
        }
    }
}
