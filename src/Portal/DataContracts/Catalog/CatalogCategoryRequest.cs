using System;
using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.Portal.DataContracts.Catalog
{
	/// <summary>
	/// Only the user ID is sent. Categories the user may not see are filtered out on the service
	/// side.
	/// </summary>
	[DataContract]
	public class CatalogCategoryRequest
	{
		#region fields
		private Guid _userId;

		#endregion

		#region properties

		/// <summary>
		///  id of the user to restrict permission accordingly
		/// </summary>
		[DataMember]
		public Guid UserId
		{
			get { return _userId; }
			set { _userId = value; }
		}

		#endregion
	}
}
