/*
 * Splits a certificate store address of the form location:path\name into its parts. Parse builds
 * the object and keeps the raw text in FullAddress, while the setters let callers fill the parts
 * by hand.
 */
using System;

namespace Briraria.Delo.Medo2.Common
{
	public class CertificateStoreAddress
	{

        private string _location;
        private string _address;
        private string _name;
        private string _fullAddress;

        public string Location
        {
            get { return _location; }
            set { _location = value; }
        }
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string FullAddress
        {
            get { return _fullAddress; }
            set { _fullAddress = value; }
        }
        
        public static CertificateStoreAddress Parse(string fullAddress)
        {            
            CertificateStoreAddress csa = new CertificateStoreAddress();
            csa.FullAddress = fullAddress;
            // Null or empty input is not an error: the result holds only FullAddress and leaves
            // the other parts null.
            if (string.IsNullOrEmpty(fullAddress))
                return csa;
            int n = fullAddress.LastIndexOf("\\");
            // The first colon ends Location, and the last backslash, found above, marks where Name
            // starts.
            int i = fullAddress.IndexOf(":");
            if (i == -1)
                throw new Exception(String.Format("Неверный формат адреса хранилища сертификатов: '{0}'", fullAddress));
            csa.Location = fullAddress.Substring(0, i);
            if (n == -1)
            {
                csa.Name = fullAddress.Substring(i + 1);
                csa.Address = "";
            }
            else
            {
                csa.Name = fullAddress.Substring(n + 1);
                // Address keeps its trailing backslash: for "A:x\y\My", i is 1 and n is 5, so
                // Substring(2, 4) gives "x\y\" and Name is "My".
                csa.Address = fullAddress.Substring(i + 1, n - i);
            }           
            return csa;
        }
        
    }
}
