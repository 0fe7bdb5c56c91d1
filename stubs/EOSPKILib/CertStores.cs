// Part of the EOSPKILib / BRIRARIACrypto stand-ins (see PKI.cs): their certificate stores.
// A store is a folder of PFX files (empty password) under the root folder named by the environment
// variable EOSPKI_STORES: <root>/<StoreLocation>/<StoreAddress>/<StoreName>/*.pfx, the address
// split at "\". A store with an empty location, address and name reaches every store under the root.
// Under Mono an X509Store drops private keys, so the stores are kept as files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Scripting;

namespace EOSPKILib
{
    internal static class CertStores
    {
        public const string RootVariable = "EOSPKI_STORES";

        /// <summary>The stores chosen by PKIClass.SetCurrentStore; one PKI server serves the machine.</summary>
        public static string[] Current;

        public static string Root
        {
            get { return Environment.GetEnvironmentVariable(RootVariable); }
        }

        /// <summary>"DONE" when the root folder exists, else the reason.</summary>
        public static string CheckRoot()
        {
            if (string.IsNullOrEmpty(Root))
                return string.Format("ERROR: не задан каталог хранилищ сертификатов (переменная {0})", RootVariable);
            if (!Directory.Exists(Root))
                return string.Format("ERROR: каталог хранилищ сертификатов '{0}' не найден", Root);
            return "DONE";
        }

        public static object Value(IDictionary dict, string key)
        {
            var keys = dict.Keys();
            var i = Array.IndexOf(keys, key);
            return i < 0 ? null : dict.Items()[i];
        }

        /// <summary>The store folder relative to the root; "" for all stores.</summary>
        public static string Folder(IDictionary store)
        {
            var parts = new[] { "StoreLocation", "StoreAddress", "StoreName" }
                .SelectMany(k => (Convert.ToString(Value(store, k)) ?? "").Split('\\', '/'))
                .Where(p => p.Length > 0).ToArray();
            return Path.Combine(parts);
        }

        /// <summary>The certificates of the given stores, each once.</summary>
        public static List<X509Certificate2> Load(IEnumerable<string> folders)
        {
            var list = new List<X509Certificate2>();
            if (CheckRoot() != "DONE")
                return list;
            foreach (var folder in folders)
            {
                var dir = Path.Combine(Root, folder);
                if (!Directory.Exists(dir))
                    continue;
                var option = folder.Length == 0 ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
                foreach (var file in Directory.GetFiles(dir, "*.pfx", option).OrderBy(f => f, StringComparer.Ordinal))
                {
                    var cert = new X509Certificate2(file, "", X509KeyStorageFlags.Exportable);
                    if (!list.Any(c => c.Thumbprint == cert.Thumbprint))
                        list.Add(cert);
                }
            }
            return list;
        }

        /// <summary>A certificate's id in the stores is its SHA-1 thumbprint.</summary>
        public static string Id(X509Certificate2 cert)
        {
            return cert.Thumbprint;
        }

        /// <summary>The certificate with the id in the current stores (all stores when none is set).</summary>
        public static X509Certificate2 Find(string id)
        {
            return Load(Current ?? new[] { "" }).FirstOrDefault(c => string.Equals(Id(c), id, StringComparison.OrdinalIgnoreCase));
        }

        public static string Date(DateTime d)
        {
            return d.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
