/*
 * One import result line: an action key of type T, its count, and nested string-keyed sub-records.
 */
namespace talnerex.SPS.Contracts.Connectors.Import
{
    public class ResultRecord<T>
    {
        private T _action;
        public T Action
        {
            get { return _action; }
            set { _action = value; }
        }

        private int _count;
        public int Count
        {
            get { return _count; }
            set { _count = value; }
        }

        private ResultRecordCollection<string> _additionalRecords;
        public ResultRecordCollection<string> AdditionalRecords
        {
            get {
                // The collection is created lazily on read, so this getter never returns null;
                // after null is assigned, the next read makes a fresh empty collection.
                if (_additionalRecords == null)
                {
                    _additionalRecords = new ResultRecordCollection<string>(); 
                }
                return _additionalRecords; 
            }
            set { _additionalRecords = value; }
        } 
    }
}
