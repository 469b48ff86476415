using System;
using System.Runtime.Serialization;
using Valnonex.Contracts.Common;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	/// <summary>
	/// The activity information for the <see cref="SPSActivityTypeProblem"/>
	/// </summary>
	[Serializable]
	[DataContract]
	public class ProblemInfo : TaskInfo
	{
		/// <summary>
		/// Who entered the problem (support team or from Portal).
		/// </summary>
		/// <value>The register by.</value>
		[DataMember]
		[AssociatedSchemaAttribute("SPSActivityClassGroupTicket", "EntryBy")]
		[SchemaRelation(Name = "SPSActivityProblemPickupEntry", Type = SchemaRelationType.ReverseAssociation)]
		public ProblemEntry? EntryBy { get; set; }
	}
}
