/*
 * Collects found knowledge-base articles in a private list and exposes them as an array data
 * member. Articles returns a new array copy on each get, so changing that array does not change
 * the response. The setter clears the list and refills it from the given sequence.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts.KBArticle
{
    [DataContract]
    public class KBArticlesSerachResponse
    {
        #region Constructors
        public KBArticlesSerachResponse()
        {
            _articles = new List<KBArticleData>();
        }
        #endregion

        #region .Data Members
        #region Private Varaibles
        List<KBArticleData> _articles;
        #endregion

        #region Private Methods
        List<KBArticleData> ArticlesInternal
        {
            // Recreates the list when it is null. That happens after data-contract
            // deserialization, because the constructor does not run then.
            get { return _articles ?? (_articles = new List<KBArticleData>()); }
        }
        #endregion

        #region Public Properties

        [DataMember]
        public KBArticleData[] Articles
        {
            get { return ArticlesInternal.ToArray(); }
            set
            {
                ArticlesInternal.Clear();
                // AddRange throws ArgumentNullException when value is null, and by then the list
                // has already been cleared.
                ArticlesInternal.AddRange(value);
            }
        }
        #endregion

        #region Public Methods

        public void AddArticle(KBArticleData articleInfo)
        {
            ArticlesInternal.Add(articleInfo);
        }

        public void AddArticles(IEnumerable<KBArticleData> articleInfo)
        {
            ArticlesInternal.AddRange(articleInfo);
        }
        #endregion
        #endregion
    }
}
