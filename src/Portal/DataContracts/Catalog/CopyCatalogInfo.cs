/*
 * Data contract carrying the portfolio object id, a currency id, the custom price copy mode and an
 * audience-restriction copy flag for a catalog copy.
 */
using System;
using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.Portal.DataContracts.Catalog
{
	[DataContract]
	public class CopyCatalogInfo
	{
		[DataMember]
		public Guid PortfolioObjectId { get; set; }

		[DataMember]
		public Guid Currency { get; set; }

		[DataMember]
		public CustomPriceCopyMode CustomPriceCopyMode { get; set; }

		[DataMember]
		public bool CopyAudienceRestrictions { get; set; }
	}
}
