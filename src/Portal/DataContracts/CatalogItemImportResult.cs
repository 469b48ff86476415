/*
 * Reports the outcome of importing catalog items: the catalog's ID, string entries for items
 * updated, added, removed and failed, and a count for each group.
 */
using System;
using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.Portal.DataContracts
{
    [DataContract]
    [Serializable()]
    public class CatalogItemImportResult
    {
        [DataMember]
        public Guid CatalogID { get; set; }

        [DataMember]
        public string[] Updated { get; set; }

        [DataMember]
        public string[] Added { get; set; }

        [DataMember]
        public string[] Removed { get; set; }

        [DataMember]
        public string[] Failed { get; set; }

        /// <summary>
        /// Each count reads Length from its array, so the array must be assigned first; a null
        /// array makes the read throw NullReferenceException. The counts are not data members.
        /// </summary>
        public int UpdatedCount
        {
            get { return Updated.Length; }
        }

        public int AddedCount
        {
            get { return Added.Length; }
        }

        public int RemovedCount
        {
            get { return Removed.Length; }
        }

        public int FailedCount
        {
            get { return Failed.Length; }
        }
    }
}
