using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using talnerex.SPS.Contracts.ServiceManager.DataContracts;
using talnerex.SPS.Contracts.ServiceManager.DataContracts.KBArticle;

namespace talnerex.SPS.Contracts.ServiceManager.ServiceContracts
{
    /// <summary>
    /// KB articles WCF service
    /// </summary>
    [ServiceContract]
    public interface IKBArticleService
    {
        /// <summary>
        /// Gets the kBArticle attachments.
        /// </summary>
        /// <param name="articleId">The article id.</param>
        /// <returns></returns>
        AttachmentInfo[] GetKBArticleAttachments(Guid articleId);

        /// <summary>
        /// Requests the new KB article.
        /// </summary>
        /// <param name="description">The description.</param>
        void RequestNewKBArticle(string description);

        /// <summary>
        /// Rates the article
        /// </summary>
        /// <param name="info">rating info</param>
        [OperationContract]
        [WebInvoke(Method = "PUT", RequestFormat = WebMessageFormat.Json)]
        void Rate(RatingInfo info);

        /// <summary>
        /// Rates the specified id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="rate">The rate.</param>
        /// <param name="comments">The comments.</param>
        void Rate(Guid id, int rate, string comments);
        

        /// <summary>
        /// Executes the search in portal.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="keyword">The keyword.</param>
        /// <param name="condition">The condition.</param>
        /// <param name="articleType">Type of the article.</param>
        /// <param name="excludeOldVersions">if set to <c>true</c> [exclude old versions].</param>
        /// <returns></returns>
        Guid[] ExecuteSearchInPortal(Guid userId, string keyword, SearchCriteriaCondition condition, int articleType, bool excludeOldVersions);

        /// <summary>
        /// Executes the search.
        /// </summary>
        /// <param name="filters">The filters.</param>
        /// <returns></returns>
        KBSearchResultset ExecuteSearch(KBSearchAdvanced filters);

        /// <summary>
        /// Expires the specified article id.
        /// </summary>
        /// <param name="articleId">The article id.</param>
        void ExpireArticle(Guid articleId);

        /// <summary>
        /// Creates the kb article.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <returns></returns>
        Guid CreateKBArticle(KBArticleInfo info);

        /// <summary>
        /// Gets the KB articles.
        /// </summary>
        /// <param name="request">The search request.</param>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(
            UriTemplate = "Portal/GetKBArticles",
            Method = "POST",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json)]
        KBArticlesSerachResponse GetKBArticlesAdvanced(KBArticlesSerachRequest request);

        /// <summary>
        /// A missing query value "s" binds null, so the implementation must accept a null term.
        /// </summary>
        [OperationContract]
        [WebGet(
            UriTemplate = "Portal/KBArticles?s={searchTerm}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json)]
        KBArticlesSerachResponse GetKBArticles(string searchTerm);

        /// <summary>
        /// Marked OperationContract without WebGet or WebInvoke, so it is reachable through SOAP
        /// endpoints only.
        /// </summary>
        [OperationContract]
        void SendKbArticle(KbEmailInfo email);
    }
}
