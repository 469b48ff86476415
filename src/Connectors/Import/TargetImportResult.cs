using System;
using talnerex.SPS.Contracts.Connectors.Import;

namespace talnerex.SPS.Contracts.Connectors.Import
{
    /// <summary>
    /// Import counts for one target. It is not marked Serializable.
    /// </summary>
    public class TargetImportResult
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TargetImportResult"/> class.
        /// </summary>
        /// <param name="target">The name of the import target.</param>
        public TargetImportResult(string target)
        {
            Target = target;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// True as soon as any record has a Count above zero. Records with zero or negative counts
        /// do not count as changes.
        /// </summary>
        public bool HasChanges
        {
            get
            {
                bool hasChanges = false;
                foreach (var record in Records)
                {
                    if (record.Count > 0)
                    {
                        hasChanges = true;
                        break;
                    }
                }

                return hasChanges;
            }
        }

        /// <summary>
        /// This is the import Action enum of this namespace (not System.Action), used as the
        /// generic argument to ResultRecordCollection.
        /// </summary>
        private ResultRecordCollection<Action> _records;
        public ResultRecordCollection<Action> Records
        {
            get
            {
                if (_records == null)
                {
                    // Created on first read, so HasChanges never runs into a null collection.
                    _records = new ResultRecordCollection<Action>(); 
                }
                return _records;
            }
            set
            {
                _records = value;
            }
        }

        private string _target;
        /// <summary>
        /// Gets or sets the target.
        /// </summary>
        /// <value>The target.</value>
        public string Target
        {
            get { return _target; }
            set { _target = value; }
        }

        private string _subTarget;
        /// <summary>
        /// Gets or sets the subTarget.
        /// </summary>
        /// <value>The sub target.</value>
        public string SubTarget
        {
            get { return _subTarget; }
            set { _subTarget = value; }
        }
        #endregion
    }
}
