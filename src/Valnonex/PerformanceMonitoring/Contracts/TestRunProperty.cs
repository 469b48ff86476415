/*
 * Holds one named string value, as used in TestRunInfo.Properties and PerformanceDataEntry.Data.
 */
using System.Runtime.Serialization;

namespace Valnonex.PerformanceMonitoring.Contracts
{
    [DataContract]
    public class TestRunProperty
    {
        private string _name;
        private string _value;

        public TestRunProperty()
        {
            // for deserialization
        }

        public TestRunProperty(string name, string value)
        {
            _name = name;
            _value = value;
        }

        [DataMember]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [DataMember]
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// Formats as "name = value"; for Name "Build" and Value null this gives "Build = ", since
        /// string.Format writes null as empty.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} = {1}", Name, Value);
        }
    }
}
