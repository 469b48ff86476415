/*
 * Records one timestamped entry of a performance test run: the run, activity context, process
 * context and component it belongs to, a description, and name/value pairs in Data. Every property
 * is a data member, so all seven values travel when the entry is serialized, and the constructor
 * takes them all at once.
 */
using System;
using System.Runtime.Serialization;

namespace Valnonex.PerformanceMonitoring.Contracts
{
    [DataContract]
    public class PerformanceDataEntry
    {
        private string _testRunId;
        private string _activityContextId;
        private string _processContextId;
        private string _componentId;
        private DateTime _time;
        private string _description;
        private TestRunProperty[] _data;

        /// <summary>
        /// Stores each argument unchecked, nulls included; the data array is kept by reference, so
        /// later changes to its elements by the caller show in the entry. Description comes before
        /// time in this parameter list.
        /// </summary>
        public PerformanceDataEntry(string testRunId, string activityContextId, string processContextId, string componentId, string description, DateTime time, TestRunProperty[] data)
        {
            _testRunId = testRunId;
            _time = time;
            _activityContextId = activityContextId;
            _processContextId = processContextId;
            _componentId = componentId;
            _description = description;
            _data = data;
        }

        [DataMember]
        public string TestRunId
        {
            get { return _testRunId; }
            set { _testRunId = value; }
        }

        [DataMember]
        public string ActivityContextId
        {
            get { return _activityContextId; }
            set { _activityContextId = value; }
        }

        [DataMember]
        public string ProcessContextId
        {
            get { return _processContextId; }
            set { _processContextId = value; }
        }

        [DataMember]
        public string ComponentId
        {
            get { return _componentId; }
            set { _componentId = value; }
        }

        [DataMember]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Kept exactly as passed, with no conversion between local and UTC time.
        /// </summary>
        [DataMember]
        public DateTime Time
        {
            get { return _time; }
            set { _time = value; }
        }

        [DataMember]
        public TestRunProperty[] Data
        {
            get { return _data; }
            set { _data = value; }
        }
    }
}
