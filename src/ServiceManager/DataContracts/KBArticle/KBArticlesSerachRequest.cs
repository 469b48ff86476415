/*
 * Search request for knowledge-base articles: search term, article type and ID, search condition,
 * user, paging, sort order, and switches for the audience check and old versions. SetDefaults sets
 * the type to -1 and turns on the exclusion of old versions. It runs from the constructor and also
 * from the OnDeserializing callback, because the data-contract serializer does not call the
 * constructor. Members missing from an incoming message therefore keep these defaults instead of 0
 * and false.
 */
using System;
using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts.KBArticle
{
    [DataContract]
    public class KBArticlesSerachRequest
    {
        #region Constructors

        public KBArticlesSerachRequest()
        {
            SetDefaults();
        }

        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            SetDefaults();
        }

        private void SetDefaults()
        {
            // Uses -1 rather than 0, so a request that never set a type differs from a request for
            // type 0.
            ArticleType = -1;
            // Old versions are excluded unless the caller or the incoming message sets this to
            // false.
            ExcludeOldVersions = true;
        }

        #endregion

        #region .Data Members
        #region Private Variables
        string _searchTerm;
        int _articleType;
        string _articleId;
        SearchCriteriaCondition _searchType;
        Guid _userId;
        #endregion

        #region Properties

        [DataMember]
        public string SearchTerm
        {
            get { return _searchTerm; }
            set { _searchTerm = value; }
        }

        [DataMember]
        public int ArticleType
        {
            get { return _articleType; }
            set { _articleType = value; }
        }

        [DataMember]
        public string ArticleId
        {
            get { return _articleId; }
            set { _articleId = value; }
        }

        [DataMember]
        public SearchCriteriaCondition SearchType
        {
            get { return _searchType; }
            set { _searchType = value; }
        }

        [DataMember]
        public Guid UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        /// <summary>
        /// PageSize and PageIndex get no default, so both are 0 unless set.
        /// </summary>
        [DataMember]
        public int PageSize { get; set; }

        [DataMember]
        public int PageIndex { get; set; }

        [DataMember]
        public string OrderBy { get; set; }

        [DataMember]
        public bool SkipAudienceCheck { get; set; }
        
        [DataMember]
        public bool ExcludeOldVersions { get; set; }

        #endregion
        #endregion
    }
}
