using System;
using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	/// <summary>
	/// Represents information about rating
	/// </summary>
	[Serializable]
	[DataContract]
	public class RatingInfo
	{
		/// <summary>
		/// Gets or sets the activity ID.
		/// </summary>
		/// <value>The id.</value>
		[DataMember]
		public Guid Id { get; set; }
		/// <summary>
		/// Gets or sets the type of the entity (either Incident or Problem).
		/// </summary>
		/// <value>The type of the entity.</value>
		[DataMember]
		public string EntityType { get; set; }
		/// <summary>
		/// Gets or sets the rate.
		/// </summary>
		/// <value>The rate.</value>
		[DataMember]
		public RatingItem Rate { get; set; } = RatingItem.Acceptable;
		/// <summary>
		/// Gets or sets the comments.
		/// </summary>
		/// <value>The comments.</value>
		[DataMember]
		public string Comments { get; set; }
		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="RatingInfo"/> accepts the child.
		/// </summary>
		/// <value><c>true</c> if accept child; otherwise, <c>false</c>.</value>
		[DataMember]
		public bool AcceptChild { get; set; } = true;
		
		// ReSharper disable once MemberCanBeProtected.Global
		public RatingInfo()
		{
			SetDefaults();
		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so this hook restores AcceptChild and
		/// EntityType for members absent from the message.
		/// </summary>
		[OnDeserializing]
		private void OnDeserializing(StreamingContext context)
		{
			SetDefaults();
		}

		private void SetDefaults()
		{
			AcceptChild = true;
			// An incident is assumed when no entity type is sent.
			EntityType = "SPSActivityTypeIncident";
		}
	}
}
