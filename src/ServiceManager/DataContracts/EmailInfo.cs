using System;
using System.Collections.Generic;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
    /// <summary>
    /// base information holder for an email
    /// </summary>
    [Serializable]
    public class EmailInfo
    {
        private string _bodyHTML;
        private string _body;
        private Guid[] _attachments;
        private string _subject;

        /// <summary>
        /// Gets or sets the Message of an email
        /// </summary>
        public string Message
        {
            get { return _body; }
            set { _body = value; }
        }

        /// <summary>
        /// Gets or sets the HTML-Formatted Message of an email
        /// </summary>
        public string MessageHTML
        {
            get { return _bodyHTML; }
            set { _bodyHTML = value; }
        }

        /// <summary>
        /// Gets or sets the email subject line
        /// </summary>
        public string Subject
        {
            get { return _subject; }
            set { _subject = value; }
        }

        /// <summary>
        /// Gets or sets the from email recipient name and address data
        /// </summary>
        public string SendersEmailAddress { get; set; }

        /// <summary>
        /// Gets or sets whether recipients that are not in attachedUsers should be added as attachedUser or not.
        /// Set this to false if you want to send some information about the person like password by email.
        /// Set this to true if you want to softlink the email recipient properly.
        /// </summary>
        public bool AddRecipientsToAttachedUsers { get; set; }

        /// <summary>
        /// Gets or sets recipient names and address data for each recipient of the email.
        /// </summary>
        public List<EmailRecipientInfo> EmailRecipients { get; set; }

        /// <summary>
        /// Gets or sets the SignatureId whcih signature to use for the mail.
        /// </summary>
        public Guid? SignatureId { get; set; }

        /// <summary>
        /// gets or sets a value whether emails should be split up by project or always be sent.
        /// </summary>
        public bool SkipSplitting { get; set; }

        /// <summary>
        /// Gets or sets the attachments
        /// </summary>
        public Guid[] Attachments
        {
            get { return _attachments; }
            set { _attachments = value; }
        }
    }
}
