/*
 * Serializable settings derived from BaseSettings. They pair the OutboxFso and OutboxVipNet paths
 * with their enable flags, and add a delay value, an addressee index list and the organization
 * certificate's details. The class holds data only.
 */
using System;
using System.Collections.Generic;

namespace Briraria.Delo.Medo2.Common.Settings
{
	[Serializable]
	public class SortingMachineSettings : BaseSettings
	{
		public string OutboxFso { get; set; }
		public bool EnableFso { get; set; }
		public string SourceUID { get; set; }

		public string OutboxVipNet { get; set; }
		public bool EnableVipNet { get; set; }
		public int DelayPeriod { get; set; }
		public string OrganizationCertificateId { get; set; }
		/// <summary>
		/// The certificate's validity bounds are kept as plain strings, so any date parsing is left
		/// to whoever reads them.
		/// </summary>
		public string OrganizationCertificateValidFrom { get; set; }
		public string OrganizationCertificateValidTo { get; set; }
		public string OrganizationCertificateDescription { get; set; }
		public string OrganizationCertificateSerialNumber { get; set; }
		public string OrganizationCertificateIssuer { get; set; }
		public string DocumentXmlAddresseeList { get; set; }
		public bool OrganizationCertificateForbidUsing { get; set; }
		public List<AddresseeIndexSettings> AddresseeIndexList { get; set; }
	}
}
