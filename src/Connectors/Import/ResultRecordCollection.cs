using System.Collections.ObjectModel;

namespace talnerex.SPS.Contracts.Connectors.Import
{
    /// <summary>
    /// Collection of ResultRecord items with helpers that add a record from an action and a count,
    /// and that look a record up by action.
    /// </summary>
    public class ResultRecordCollection<T> : Collection<ResultRecord<T>>
    {
        public ResultRecord<T> AddRecord(T action, int count)
        {
            ResultRecord<T> result = new ResultRecord<T>();
            result.Action = action;
            result.Count = count;
            Items.Add(result);

            return result;
        }
        
        public ResultRecord<T> AddRecord(T action, int count, ResultRecordCollection<string> subRecords)
        {
            // The record is added first and subRecords attached after; null here leaves
            // AdditionalRecords to create an empty collection on its next read.
            ResultRecord<T> result = AddRecord(action, count);
            result.AdditionalRecords = subRecords;
            return result;
        }

        /// <summary>
        /// Gets the record.
        /// </summary>
        /// <param name="action">The action.</param>
        public ResultRecord<T> GetRecord(T action)
        {
            ResultRecord<T> result = null;
            foreach (var resultRecord in Items)
            {
                // Records match by ToString text rather than Equals, and the scan continues after
                // a match, so with duplicates the last match wins; the result is null if none
                // match.
                if (resultRecord.Action.ToString() == action.ToString())
                {
                    result = resultRecord;
                }
            }
            return result;
        }
    }
}
