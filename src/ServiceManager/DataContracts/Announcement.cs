using System;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
    /// <summary>
    /// This class represents an Announcement.
    /// The DataMember attribute type will be the field name in the result of the GetAnnouncements call.
    /// </summary>
    [DataContract]
    public class Announcement
    {
        private string _subject;
        private string _message;
        private DateTime? _createdDate;
        private Guid _id;
        private Guid _objectId;

        /// <summary>
        /// Gets or sets the Subject of the announcement.
        /// </summary>
        [DataMember]
        public string Subject
        {
            get { return _subject; }
            set { _subject = value; }
        }

        /// <summary>
        /// Gets or sets the Message of the announcement.
        /// </summary>
        [DataMember]
        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        /// <summary>
        /// Gets or sets the Created Date of the announcement.
        /// </summary>
        [DataMember]
        public DateTime? CreatedDate
        {
            get { return _createdDate; }
            set { _createdDate = value; }
        }

        /// <summary>
        /// Gets or sets the ID of the announcement.
        /// </summary>
        [DataMember(Name = "ID")]
        public Guid Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Gets or sets the Object ID of the announcement.
        /// </summary>
        [DataMember(Name = "Expression-ObjectID")]
        public Guid ObjectId
        {
            get { return _objectId; }
            set { _objectId = value; }
        }

        /// <summary>
        /// Creates an announcement based on returned data from a query.
        /// </summary>
        /// <param name="dataRow">DataRow object returned from query.</param>
        public Announcement(DataRow dataRow)
        {
            // Each column is read only when not DBNull, so a null column leaves the field at its
            // default (null, or Guid.Empty for ids). The row must still contain every column named
            // here, or the lookup throws.
            if (!dataRow.IsNull("Subject"))
            {
                _subject = dataRow["Subject"].ToString();
            }
            if (!dataRow.IsNull("Message"))
            {
                _message = dataRow["Message"].ToString();
            }
            if (!dataRow.IsNull("CreatedDate"))
            {
                // The cast expects the column to hold a DateTime; another stored type throws
                // InvalidCastException.
                _createdDate = (DateTime?)dataRow["CreatedDate"];
            }
            if (!dataRow.IsNull("ID"))
            {
                // The ID and Expression-ObjectID columns must hold Guid values; a string column
                // would fail this cast.
                _id = (Guid)dataRow["ID"];
            }
            if (!dataRow.IsNull("Expression-ObjectID"))
            {
                _objectId = (Guid)dataRow["Expression-ObjectID"];
            }
        }

        /// <summary>
        /// Creates an Announcement
        /// </summary>
        /// <param name="subject">Announcement subject</param>
        /// <param name="message">Announcement message</param>
        /// <param name="createdDate">Announcement created date</param>
        /// <param name="id">Announcement id </param>
        /// <param name="objectId">Announcement object Id</param>
        public Announcement(string subject, string message, DateTime createdDate, Guid id, Guid objectId)
        {
            _subject = subject;
            _message = message;
            // This constructor always sets a date, so CreatedDate is null only for rows read with
            // a null CreatedDate.
            _createdDate = createdDate;
            _id = id;
            _objectId = objectId;
        }
    }
}
