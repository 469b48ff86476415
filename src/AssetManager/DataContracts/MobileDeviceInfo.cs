/*
 * Serializable holder for one mobile device's name, operating system name, integer ID, object GUID
 * and location GUID. Every property reads and writes its backing field directly with no checks, so
 * unset GUIDs stay Guid.Empty, the ID stays zero and the strings stay null.
 */
using System;

namespace talnerex.SPS.Contracts.AssetManager.DataContracts
{
    [Serializable]
    public class MobileDeviceInfo
    {
        private string _name;
        private string _osName;
        private Guid _objectId;
        private int _id;
        private Guid _locationId;

        public Guid ObjectID
        {
            get { return _objectId; }
            set { _objectId = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string OSName
        {
            get { return _osName; }
            set { _osName = value; }
        }

        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public Guid LocationID
        {
            get { return _locationId; }
            set { _locationId = value; }
        }
    }
}
