using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.Common.DataContracts
{
    /// <summary>
    /// Result of an check operation.
    /// </summary>
    [DataContract]
    public class CheckValidateItemInfo
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CheckValidateItemInfo"/> class.
        /// </summary>
        public CheckValidateItemInfo()
        {
            // default = valid
            IsValid = true;
        }

        /// <summary>
        /// Gets or sets if the checked information is valid.
        /// </summary>
        /// <value>
        /// set to <b>TRUE</b> if the checke information is valid{otherwise <b>FALSE</b>}.
        /// </value>
        [DataMember]
        public bool? IsValid { get; set; }

        /// <summary>
        /// Gets or sets an failure message or null if nothing to tell.
        /// </summary>
        /// <value>
        /// The failure message, that the receiver is responsible to localize if needed.
        /// </value>
        [DataMember]
        public string Message
        {
            // Null means there is no message. The receiver is responsible for localizing it.
            get;
            set;
        }
    }
}
