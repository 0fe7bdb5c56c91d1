/*
 * Holds the fixed names shared by the exchange code: the version tag and the envelope, audit,
 * config, container and document file names.
 */
namespace Briraria.Delo.Medo2.Common
{
    public static class Constants
    {
        public const string IEDMSVersion = "2.2";
        public const string CarmaId = "17DBC324-B1CB-441d-8F1F-8766A83A484A";
        /// <summary>
        /// The container's passport; it is packed into the ContainerFileName archive.
        /// </summary>
        public const string ContainerPassportFileName = "passport.xml";
        public const string OutEnvelopeFileName = "Envelope.ini";
        public const string InEnvelopeFileName = "Envelope.ltr";
        /// <summary>
        /// Matches the extension of InEnvelopeFileName, so the two must change together.
        /// </summary>
        public const string InEnvelopeExt = ".ltr";
        public const string AuditFileName = "Audit.xml";
        public const string AuditErrorsFileName = "AuditErrors.xml";
        public const string CommonconfigFileName = "Commonconfig.xml";
        public const string ContainerFileName = "container.edc.zip";
        public const string FailureFileName = "failure.txt";
        /// <summary>
        /// Being a readonly array, only the reference is fixed; any caller can still replace its
        /// elements.
        /// </summary>
        public static readonly string[] DocumentFileName = {"document.xml", "notification.xml"};
    }
}
