using System;
using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.Portal.DataContracts.Catalog
{
	/// <summary>
	/// The comment on CategoryId says it is ignored once CatalogId is set. PageSize and PageIndex
	/// pick the result page together.
	/// </summary>
	[DataContract]
	public class ServicesSearchRequest
	{
		#region properties

		/// <summary>
		/// Id of the category to search for. ignored if a catalog id is selected
		/// </summary>
		[DataMember]
        public Guid CategoryId { get; set; }
		
		/// <summary>
		/// User to search for
		/// </summary>
		[DataMember]
		public Guid UserId { get; set; }

		/// <summary>
		/// Number of entries per page
		/// </summary>
		[DataMember]
		public int PageSize{ get; set; }

		/// <summary>
		/// Index of the page to return
		/// </summary>
		[DataMember]
		public int PageIndex{get;set;}

		/// <summary>
		/// Search term to use
		/// </summary>
		[DataMember]
		public string SearchCriteria{ get; set; }

		/// <summary>
		/// Order entries returned (Name asc, name desc)
		/// </summary>
		[DataMember]
		public string OrderBy{ get; set; }

		/// <summary>
		/// Restricts the search results to services that match the specified expression
		/// </summary>
		[DataMember]
		public string WhereExpression{ get; set; }

		/// <summary>
		/// Id of the catalog to search in
		/// </summary>
		[DataMember]
		public Guid CatalogId {get; set;}

		/// <summary>
		/// Mode of the catalog selection
		/// </summary>
		[DataMember]
		public int CatalogSelectionMode {get; set;}

		/// <summary>
		/// ignore access restrictions when searching
		/// </summary>
		[DataMember]
		public bool IgnoreRestrictions {get; set;}

		/// <summary>
		/// sort the results by relevance
		/// </summary>
		[DataMember]
        public bool SortByRelevance {get; set;}


		#endregion
	}
}
