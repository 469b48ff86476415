using System;
using System.Collections.Generic;

namespace talnerex.SPS.Contracts.ComplianceRules
{
    [Serializable]
    public class EventItem
    {
		readonly Guid _ciId;
		readonly Guid _objectId;
		readonly DateTime _date;
        readonly Guid _eventId;
        /// <summary>
        /// The Data list is exposed directly, so callers add items to it rather than replacing it.
        /// </summary>
        readonly List<EventItemData> _dataItems;
        Guid _userId;
		readonly Guid? _ddId;
        public Guid CIId => _ciId;
		public Guid? DDId => _ddId;
        public Guid ObjectId => _objectId;
        public DateTime Date => _date;
        public Guid EventId => _eventId;
        public List<EventItemData> Data => _dataItems;
	    public Guid UserId => _userId;

		/// <summary>
        /// Initializes a new instance of the <see cref="EventItem"/> class.
        /// </summary>
        /// <param name="CIId">The CI id.</param>
        /// <param name="objectId">The object id.</param>
        /// <param name="date">The date.</param>
		/// <param name="ddId">The DD id.</param>
		public EventItem(Guid CIId, Guid objectId, DateTime date, Guid? ddId = null)
			: this(CIId, objectId, date, Guid.Empty, ddId)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EventItem"/> class.
        /// </summary>
        /// <param name="CIId">The CI id.</param>
        /// <param name="objectId">The object id.</param>
        /// <param name="date">The date.</param>
        /// <param name="id">The id.</param>
		/// <param name="ddId">The DD id.</param>
		public EventItem(Guid CIId, Guid objectId, DateTime date, Guid id, Guid? ddId = null)
			: this(CIId, objectId, date, Guid.Empty, Guid.Empty, ddId)
        {
            _ciId = CIId;
            _objectId = objectId;
            _date = date;
            _eventId = id;
            _dataItems = new List<EventItemData>();
        }		

		/// <summary>
		/// Initializes a new instance of the <see cref="EventItem"/> class.
		/// </summary>
		/// <param name="CIId">The CI id.</param>
		/// <param name="objectId">The object id.</param>
		/// <param name="date">The date.</param>
		/// <param name="id">The id.</param>
		/// <param name="userId">The user id.</param>
        /// <param name="ddId">The DD id.</param>
        public EventItem(Guid CIId, Guid objectId, DateTime date, Guid id, Guid userId, Guid? ddId = null)
        {
            _ciId = CIId;
            _objectId = objectId;
            _date = date;
            _eventId = id;
            _userId = userId;
			_ddId = ddId;
            _dataItems = new List<EventItemData>();
        }
    }
}
