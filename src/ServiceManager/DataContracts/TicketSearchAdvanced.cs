using System;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
    /// <summary>
    /// Single ticket search entry
    /// </summary>
    [Serializable]
    public class TicketSearchAdvanced
    {
        private string _fulltextTerm;
        private string _ticketId;
        private string _subject;
        private string _category;
        private string _initiator;
        private string _recipient;
        private string _recipientRole;
        private string _attachment;
        /// <summary>
        /// Operator, OpenedOn and State are public fields with sentinel defaults; IsSimpleSearch
        /// treats MinValue and -1 as "not set".
        /// </summary>
        public enum LogicalOperator { And, Or }
        public LogicalOperator Operator = LogicalOperator.And;
        public DateTime OpenedOn = DateTime.MinValue;
        public int State = -1;

        /// <summary>
        /// Gets or sets a value representing the keywords that will be searched for by the search
        /// </summary>
        public string FulltextTerm
        {
            get => _fulltextTerm;
            set
            {
                // Null is stored as an empty string, so after any assignment the getter never
                // returns null; unset fields still read as null.
                value = value ?? string.Empty;
                // Limit of 1000 characters; a longer value throws and leaves the previous value in
                // place.
                if (value.Length > 1000)
                    throw new ArgumentOutOfRangeException("FulltextTerm", "Maximum length of fulltext term is 1000 characters.");
                _fulltextTerm = value;
            }
        }

        /// <summary>
        /// Gets or sets a value of the ID of the Type of Ticket to search
        /// </summary>
        public Guid TypeId { get; set; }

        /// <summary>
        /// Gets or sets comma-separated list of ID of the Types (values chosen in multi-select) of Ticket to search
        /// </summary>
        public string TypesId { get; set; }

        /// <summary>
        /// Gets or sets comma-separated list of integer states (values chosen in multi-select) of Ticket to search
        /// </summary>
        public string States { get; set; }

        /// <summary>
        /// Gets or sets the ticket ID to search for
        /// </summary>
        public string TicketID
        {
            get => _ticketId;
            set
            {
                value = value ?? string.Empty;
                // Ticket ids are capped at 50 characters, tighter than the 100 of the other text
                // filters.
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("TicketID", "Maximum length is 50 characters.");
                _ticketId = value;
            }
        }

        /// <summary>
        /// Gets or sets the subject to search for.
        /// </summary>
        public string Subject
        {
            get => _subject;
            set
            {
                value = value ?? string.Empty;
                // The same 100-character cap applies to Subject, Category, Initiator, Recipient,
                // RecipientRole and Attachment; each throws before storing.
                if (value.Length > 100)
                    throw new ArgumentOutOfRangeException("Subject", "Maximum length is 100 characters.");
                _subject = value;
            }
        }

        /// <summary>
        /// Gets or sets the category to search for.
        /// </summary>
        public string Category
        {
            get => _category;
            set
            {
                value = value ?? string.Empty;
                if (value.Length > 100)
                    throw new ArgumentOutOfRangeException("Category", "Maximum length is 100 characters.");
                _category = value;
            }
        }

        /// <summary>
        /// Gets or sets the initiator to search for.
        /// </summary>
        public string Initiator
        {
            get => _initiator;
            set
            {
                value = value ?? string.Empty;
                if (value.Length > 100)
                    throw new ArgumentOutOfRangeException("Initiator", "Maximum length is 100 characters.");
                _initiator = value;
            }
        }

        /// <summary>
        /// Gets or sets the recipient to search for.
        /// </summary>
        public string Recipient
        {
            get => _recipient;
            set
            {
                value = value ?? string.Empty;
                if (value.Length > 100)
                    throw new ArgumentOutOfRangeException("Recipient", "Maximum length is 100 characters.");
                _recipient = value;
            }
        }

        /// <summary>
        /// Gets or sets the role of the recipient to search for.
        /// </summary>
        public string RecipientRole
        {
            get => _recipientRole;
            set
            {
                value = value ?? string.Empty;
                if (value.Length > 100)
                    throw new ArgumentOutOfRangeException("RecipientRole", "Maximum length is 100 characters.");
                _recipientRole = value;
            }
        }

        /// <summary>
        /// Gets or sets the attachment name to search.
        /// </summary>
        public string Attachment
        {
            get => _attachment;
            set
            {
                value = value ?? string.Empty;
                if (value.Length > 100)
                    throw new ArgumentOutOfRangeException("Attachment", "Maximum length is 100 characters.");
                _attachment = value;
            }
        }

        // these can be empty => no unique identifier
        /// <summary>
        /// Gets or sets the asset to search for.
        /// </summary>
        public Guid Asset { get; set; }

        /// <summary>
        /// Gets or sets the service to search for.
        /// </summary>
        public Guid Service { get; set; }

        /// <summary>
        /// Gets or sets the state reason id to search for.
        /// </summary>
        public int StateReason { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to consider archived data.
        /// </summary>
        public bool ConsiderArchivedData { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to skip filtering with user profile.
        /// </summary>
        public bool SkipWithProfile { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to return only objects that are
        /// related to current user.
        /// </summary>
        public bool OnlyRelatedToCurrentUser { get; set; }

        /// <summary>
        /// Gets a value indicating whether this is a simple search.
        /// </summary>
        public bool IsSimpleSearch => TypeId == Guid.Empty && string.IsNullOrEmpty(TicketID) &&
                                      string.IsNullOrEmpty(Subject) && string.IsNullOrEmpty(Category) &&
                                      OpenedOn == DateTime.MinValue && State == -1;

        /// <summary>
        /// Gets a value indicating whether this is a valid ticket search.
        /// </summary>
        public bool IsValid => !IsSimpleSearch || !string.IsNullOrEmpty(FulltextTerm);

        /// <summary>
        /// Gets or sets the maximum number of items to fetch.
        /// </summary>
        public int MaxItemsCount { get; set; }
    }
}
