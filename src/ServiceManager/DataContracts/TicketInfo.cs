/*
 * Plain serializable record that describes a ticket: category, user, asset and service by ID,
 * ticket type, an int priority and a creation date. The four IDs sit in private fields next to
 * their properties, and the other values are auto-properties. Unset IDs are Guid.Empty and an
 * unset date is DateTime.MinValue.
 */
using System;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{

    [Serializable]
    public class TicketInfo
    {
        public TicketInfo()
        {
        }
        private Guid _category;

        public Guid Category
        {
            get { return _category; }
            set { _category = value; }
        }


        private Guid _user;

        public Guid User
        {
            get { return _user; }
            set { _user = value; }
        }

        private Guid _asset;

        public Guid Asset
        {
            get { return _asset; }
            set { _asset = value; }
        }
        private Guid _service;

        public Guid Service
        {
            get { return _service; }
            set { _service = value; }
        }


        public TicketType TicketType { get; set; }
        public int Priority { get; set; }

        public DateTime CreatedDate { get; set; }
    }
}
