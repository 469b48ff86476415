using System;
using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
    /// <summary>
    /// information holder for Activity sendmail information
    /// to perform Ticket sendmails by email
    /// </summary>
    [Serializable]
    [DataContract]
    public class ActivityEmailInfo : EmailInfo
    {
        /// <summary>
        /// any EmailInfo info object with this type- and objectId
        /// </summary>
        /// <param name="emailInfo"></param>
        /// <param name="typeId"></param>
        /// <param name="objectId"></param>
        public ActivityEmailInfo(EmailInfo emailInfo, Guid typeId, Guid objectId)
        {
            // Copies references, not contents: the recipient list and attachment array are shared
            // with the source EmailInfo, so changing one changes the other.
            AddRecipientsToAttachedUsers = emailInfo.AddRecipientsToAttachedUsers;
            Attachments = emailInfo.Attachments;
            EmailRecipients = emailInfo.EmailRecipients;
            Message = emailInfo.Message;
            MessageHTML = emailInfo.MessageHTML;
            SendersEmailAddress = emailInfo.SendersEmailAddress;
            Subject = emailInfo.Subject;
            SkipSplitting = emailInfo.SkipSplitting;
            SignatureId = emailInfo.SignatureId;
            TypeId = typeId;
            ObjectId = objectId;
        }

        /// <summary>
        /// Gets or sets the TypeId for determining the mail template
        /// will only be set if it has been determined during an sendmail action
        /// </summary>
        [DataMember]
        public Guid TypeId { get; set; }

        /// <summary>
        /// Gets or sets the ObjectId for generating the mail contents and data
        /// </summary>
        [DataMember]
        public Guid ObjectId { get; set; }
    }
}
