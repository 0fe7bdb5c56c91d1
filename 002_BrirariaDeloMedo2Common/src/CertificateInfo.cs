/*
 * Carries one certificate's identifying data as a mutable set of strings plus a boolean flag, with
 * no parsing or checking of any value.
 */
namespace Briraria.Delo.Medo2.Common
{
    public class CertificateInfo
    {
        private string _id;
        private string _description;
        private string _serialNumber;
        private string _issuer;
        /// <summary>
        /// The validity dates are kept as text exactly as assigned; nothing here converts them to
        /// dates or compares them with the current time.
        /// </summary>
        private string _validFrom;
        private string _validTo;
        /// <summary>
        /// Starts as false and changes only through the setter; it is not derived from the dates.
        /// </summary>
        private bool _validity;

        public CertificateInfo()
         
        {
        }

        public string Id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string Description
        {
            set { _description = value; }
            get { return _description; }
        }
        public string SerialNumber
        {
            set { _serialNumber = value; }
            get { return _serialNumber; }
        }
        public string Issuer
        {
            set { _issuer = value; }
            get { return _issuer; }
        }
        public string ValidFrom
        {
            set { _validFrom = value; }
            get { return _validFrom; }
        }
        public string ValidTo
        {
            set { _validTo = value; }
            get { return _validTo; }
        }
        public bool Validity
        {
            set { _validity = value; }
            get { return _validity; }
        }
    }
}
