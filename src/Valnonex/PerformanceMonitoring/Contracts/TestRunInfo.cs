/*
 * Describes a performance test run by name, initiator, free-text description and a list of
 * name/value properties, all serialized as data members. Neither constructor sets Description, so
 * it stays null until assigned.
 */
using System.Runtime.Serialization;
using System.Security.Principal;

namespace Valnonex.PerformanceMonitoring.Contracts
{
    [DataContract]
    public class TestRunInfo
    {
        private string _name;
        private string _initiator;
        private string _description;
        private TestRunProperty[] _properties;

        public TestRunInfo()
        {
            // for deserialization
        }

        public TestRunInfo(string name, string initiator)
        {
            _name = name;
            _initiator = initiator;
        }

        [DataMember]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [DataMember]
        public string Initiator
        {
            get { return _initiator; }
            set { _initiator = value; }
        }

        [DataMember]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        [DataMember]
        public TestRunProperty[] Properties
        {
            // Replaces a missing array with an empty one on first read, so this getter never
            // returns null, for example after deserializing data that carried no properties.
            get
            {
                if (_properties == null)
                {
                    _properties = new TestRunProperty[0];
                }
                return _properties;
            }
            set
            {
                // Null assignments are ignored and leave the previous array in place.
                if (value == null)
                    return;
                _properties = value;
            }
        }

    }
}
