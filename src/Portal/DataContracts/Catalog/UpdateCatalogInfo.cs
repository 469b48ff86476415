/*
 * Data contract carrying portfolio fragment and object ids, a currency id and a flag that asks for
 * amounts to be recalculated.
 */
using System;
using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.Portal.DataContracts.Catalog
{
	[DataContract]
	public class UpdateCatalogInfo
	{
		[DataMember]
		public Guid PortfolioFragmentId { get; set; }

		[DataMember]
		public Guid PortfolioObjectId { get; set; }

		[DataMember]
		public Guid Currency { get; set; }
        
        [DataMember]
		public bool ReCalculateAmount { get; set; }
	}
}
