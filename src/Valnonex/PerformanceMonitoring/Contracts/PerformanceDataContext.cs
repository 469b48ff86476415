/*
 * Holds a performance test run id, an activity context id and an active flag. Outside callers set
 * them only through the public constructor; the protected setters let derived types change them.
 */
using System;

namespace Valnonex.PerformanceMonitoring.Contracts
{
    [Serializable]
    public class PerformanceDataContext
    {
        private string _testRunId;
        private string _activityContextId;
        private bool _active;

        /// <summary>
        /// Leaves both ids null and Active false until a derived type sets them.
        /// </summary>
        protected PerformanceDataContext()
        {
        }

        public PerformanceDataContext(string testRunId, string activityContextId, bool active)
        {
            _testRunId = testRunId;
            _activityContextId = activityContextId;
            _active = active;
        }

        public string TestRunId
        {
            get { return _testRunId; }
            protected set { _testRunId = value; }
        }

        public string ActivityContextId
        {
            get { return _activityContextId; }
            protected set { _activityContextId = value; }
        }

        public bool Active
        {
            get { return _active; }
            protected set { _active = value; }
        }
    }
}
