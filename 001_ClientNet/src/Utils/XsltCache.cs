/*
 * Holds one lazily created, process-wide cache of compiled XSLT stylesheets keyed by bare file
 * name. The constructor first compiles four stylesheets embedded as resources. It then compiles
 * each *.xslt file in the configured system folder whose name is not already cached, so embedded
 * stylesheets take precedence over same-named files. Callers use GetTransform, which returns a
 * cached transform by name or compiles and caches the file at the given path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Xsl;
using ClientNet.Configuration;

namespace ClientNet.Utils
{
    class XsltCache
    {
        /// <summary>
        /// Keys ignore directories: "A\refuse.xslt" and "B\refuse.xslt" both map to "refuse.xslt".
        /// </summary>
        private readonly Dictionary<string, XslCompiledTransform> _xslt;
        private static XsltCache _inst;

        public static XsltCache Inst
        {
            get { return _inst ?? (_inst = new XsltCache()); }
        }

        /// <summary>
        /// При создании класса загружаются все трансформации из папки системы и встроенные
        /// </summary>
        private XsltCache()
        {
            _xslt = new Dictionary<string, XslCompiledTransform>();
            
            // Any failure, such as a malformed stylesheet, is logged and stops further loading,
            // leaving a partly filled cache.
            try
            {
                Dictionary<string, string> embedTransform = new Dictionary<string, string>
                {
                    {"citRequest2Pass.xslt", Resources.Resource.citRequest2Pass},
                    {"IEDMS22Pass.xslt", Resources.Resource.IEDMS22Pass},
                    {"old2Pass.xslt", Resources.Resource.old2Pass},
                    {"refuse.xslt", Resources.Resource.refuse}
                };
                // Embedded stylesheets are loaded first so their names are taken before the folder
                // scan.
                foreach (KeyValuePair<string, string> transform in embedTransform)
                    PreLoadTransform(transform.Key, transform.Value);

                string[] transformPaths;
                if (Directory.Exists(MedoConfig.Inst.System))
                {
                    transformPaths = Directory.GetFiles(MedoConfig.Inst.System, "*.xslt");
                    foreach (var path in transformPaths)
                    {
                        // The check avoids Dictionary.Add throwing on a name that is already
                        // cached.
                        if (!_xslt.ContainsKey(new FileInfo(path).Name))
                            LoadTransform(path);
                    }
                }
            }
            catch (Exception e)
            {
                Logging.Logger.Inst.Write(e);
            }
        }

        public XslCompiledTransform GetTransform(string filePath)
        {
            XslCompiledTransform trans;
            // Only the file name is matched, so a cached entry is returned even if filePath points
            // to another directory.
            if (_xslt.TryGetValue(new FileInfo(filePath).Name, out trans))
                return trans;

            // такого в кеше не найдено, загружаем по указанному пути
            return LoadTransform(filePath);
        }

        private XslCompiledTransform PreLoadTransform(string fileName, string transform)
        {
            using (XmlReader reader = XmlReader.Create(new StringReader(System.Text.Encoding.UTF8.GetString(System.Text.Encoding.UTF8.GetBytes(transform)))))
            {
                // EnableScript permits script blocks in the stylesheet, and XmlUrlResolver
                // resolves its imports and includes.
                XsltSettings settings = new XsltSettings {EnableScript = true};

                var trans = new XslCompiledTransform();
                trans.Load(reader, settings, new XmlUrlResolver());
                _xslt.Add(fileName, trans);
                return trans;
            }
        }

        private XslCompiledTransform LoadTransform(string filePath)
        {
            XsltSettings settings = new XsltSettings { EnableScript = true };
            var trans = new XslCompiledTransform();
            trans.Load(filePath, settings, new XmlUrlResolver());
            // Throws ArgumentException if the name is already cached, which the callers check for
            // before calling.
            _xslt.Add(new FileInfo(filePath).Name, trans);
            return trans;
        }
    }

}
