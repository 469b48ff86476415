using System;
using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.Portal.DataContracts.CatalogOrder
{

    /// <summary>
	/// Specifies the decision on an order: the bookings to decide, the order object id, comments and an attachment folder.
	/// </summary>
	[DataContract]
	public class OrderDecisionRequest
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="OrderDecisionRequest"/> class.
		/// </summary>
        public OrderDecisionRequest()
		{
            // DataContractSerializer does not run constructors, so the same defaults are also set
            // in OnDeserializing. Without that, a payload that leaves out DecideRelatedBookings
            // would come through as false instead of true.
            SetDefaults();
		}

        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            SetDefaults();
        }

        private void SetDefaults()
        {
            // By default related bookings are decided too. A caller must set this to false
            // explicitly to decide only the listed bookings.
            DecideRelatedBookings = true;
        }

        /// <summary>
        /// Gets or sets the decide bookings.
        /// </summary>
        /// <value>The bookings to decide.</value>
        [DataMember]
        public Guid[] DecideBookings
        {     
            get; 
            set;
        }

		/// <summary>
		/// Gets or sets the decide related bookings.
		/// </summary>
		/// <value>
		/// The decide related bookings.
		/// </value>
		[DataMember]
	    public bool DecideRelatedBookings
	    {
			get; 
            set;
        }

        /// <summary>
        /// Gets or sets the Order object id.
        /// </summary>
        /// <value>The order object id is always been a Guid type.</value>
        [DataMember]
        public Guid OrderObjectId
        {   get; 
            set;
        }

		/// <summary>
		/// Gets or sets the Comments.
		/// </summary>
		/// <value>comments</value>
		[DataMember]
		public string Comments
		{   get; 
			set;
		}

		/// <summary>
        /// Gets or sets the temporary attachment folder.
        /// </summary>
        /// <value>
        /// The temporary attachment folder.
        /// </value>
        [DataMember]
        public string AttachmentFolder 
        {
            get; 
            set;
        }
	}
}
