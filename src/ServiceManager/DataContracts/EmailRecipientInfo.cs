using System;
using talnerex.SPS.Contracts.Alerting;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
    /// <summary>
    /// describes the ticket email recipient info used to send emails easily without knowing
    /// internals of Valnonex
    /// </summary>
    [Serializable]
    public class EmailRecipientInfo
    {
        /// <summary>
        /// the Id of the ticket person
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// the Id of the Type of the ticket person
        /// </summary>
        public Guid TypeId { get; set; }

        /// <summary>
        /// the ObjectId of the ticket person
        /// </summary>
        public Guid ObjectId { get; set; }

        /// <summary>
        /// the display string of e ticket person
        /// </summary>
        public string DisplayString { get; set; }

        /// <summary>
        /// email address of the email recipient
        /// </summary>
        public string EmailAddress { get; set; }

        /// <summary>
        /// type of how to receive the message in the users mail client
        /// </summary>
        public ReceptionKind ReceptionKind { get; set; }

        /// <summary>
        /// constructs an empty EmailRecipientInfo
        /// </summary>
        public EmailRecipientInfo()
        {
            // New recipients default to To; the other ReceptionKind values must be set explicitly.
            ReceptionKind = ReceptionKind.To;
        }

    }
}
