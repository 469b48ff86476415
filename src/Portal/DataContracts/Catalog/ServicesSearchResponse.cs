using System;
using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.Portal.DataContracts.Catalog
{
	/// <summary>
	/// One page of results. TotalCount counts every match across pages, and NextPageExists tells
	/// the client whether it may ask for another page.
	/// </summary>
	[DataContract]
	public class ServicesSearchResponse
	{
		#region private members

		private ServiceData[] _services;

		/// <summary>
		/// Lets the client stop paging without working it out from TotalCount and the page size.
		/// </summary>
		private bool _nextPageExists;

	    #endregion

		#region public members


		#region Properties

		/// <summary>
		/// Returns the services found by the search request
		/// </summary>
		[DataMember]
		public ServiceData[] Services
		{
			get { return _services; }
			set { _services = value; }
		}

		/// <summary>
		/// Returns if a next page for the search result exists
		/// </summary>
		[DataMember]
		public bool NextPageExists
		{
			get { return _nextPageExists; }
			set { _nextPageExists = value; }
		}

		/// <summary>
		/// Number of available service, without page selection
		/// </summary>
        [DataMember]
        public int TotalCount { get; set; }

        /// <summary>
        /// the catalogs, the user can search 
        /// </summary>
	    [DataMember]
	    public Guid[] AllowedCatalogs { get; set; }
		#endregion

		#endregion
	}
}
