// Stand-in for the EOSPKILib COM component (certificate stores of the crypto provider), which is
// not on these machines. It lists and describes the certificates of the stores kept as PFX folders
// (see CertStores.cs); a certificate is valid while the current date lies in its validity period.
using System;
using System.Collections.Generic;
using System.Linq;
using Scripting;

namespace EOSPKILib
{
    public interface IPKI
    {
        string Init(string parameters);
        string EnumCertificates(ref object storeSettings);
        string SetCurrentStore(Dictionary store);
        string GetCertInfo2(string certId, ref object certInfo);
    }

    public class PKIClass : IPKI
    {
        public string Init(string parameters)
        {
            return CertStores.CheckRoot();
        }

        /// <summary>
        /// Takes StoreLocation, StoreAddress and StoreName; gives back CertCount and CertID1..CertIDn.
        /// </summary>
        public string EnumCertificates(ref object storeSettings)
        {
            var certs = CertStores.Load(new[] { CertStores.Folder((IDictionary)storeSettings) });
            var result = new DictionaryClass();
            result.Add("CertCount", certs.Count);
            for (int i = 0; i < certs.Count; i++)
                result.Add(string.Format("CertID{0}", i + 1), CertStores.Id(certs[i]));
            storeSettings = result;
            return CertStores.CheckRoot();
        }

        /// <summary>The store and those under "AdditionalStores" become the current stores.</summary>
        public string SetCurrentStore(Dictionary store)
        {
            var folders = new List<string> { CertStores.Folder(store) };
            var additional = CertStores.Value(store, "AdditionalStores") as IDictionary;
            if (additional != null)
                folders.AddRange(additional.Items().Select(s => CertStores.Folder((IDictionary)s)));
            CertStores.Current = folders.ToArray();
            return "DONE";
        }

        public string GetCertInfo2(string certId, ref object certInfo)
        {
            var cert = CertStores.Find(certId);
            if (cert == null)
                return string.Format("ERROR: сертификат '{0}' не найден", certId);
            var now = DateTime.Now;
            var info = new DictionaryClass();
            info.Add("Description", cert.Subject);
            info.Add("Issuer", cert.Issuer);
            info.Add("Serial", cert.SerialNumber);
            info.Add("ValidFrom", CertStores.Date(cert.NotBefore));
            info.Add("ValidTo", CertStores.Date(cert.NotAfter));
            info.Add("Validity", now > cert.NotAfter ? "INVALID: срок действия сертификата истёк"
                : now < cert.NotBefore ? "INVALID: срок действия сертификата не наступил" : "VALID");
            certInfo = info;
            return "DONE";
        }
    }
}
