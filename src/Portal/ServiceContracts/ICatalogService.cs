/*
 * Defines the catalog web contract that WCF serves over HTTP. GET operations take their arguments
 * from the query string through UriTemplate, and POST operations take them from the request body.
 * Most operations exchange JSON, while the template, export and import operations set no format
 * and move raw streams. An operation without a UriTemplate is addressed by its method name.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.IO;
using talnerex.SPS.Contracts.Portal.DataContracts;
using talnerex.SPS.Contracts.Portal.DataContracts.Catalog;

namespace talnerex.SPS.Contracts.Portal.ServiceContracts
{

    /// <summary>
    /// The namespace becomes the XML namespace of the contract in its metadata and messages, so
    /// changing it breaks clients built against it.
    /// </summary>
    [ServiceContract(Namespace = "http://servicerepository.example/Services/ServiceRepository/v1")]
    public interface ICatalogService
    {
        /// <summary>
        /// The argument comes from query parameter f; a request without f passes null.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "Services?f={searchCriteria}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        ServiceData[] GetAvailableServices(string searchCriteria);

        /// <summary>
        /// With no UriTemplate the path is the operation name, and the whole body becomes the
        /// request object.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        ServicesSearchResponse GetServices(ServicesSearchRequest request);


        /// <summary>
        /// The id arrives as an unparsed string, whereas GetUserCatalogs takes a Guid that WCF
        /// converts before the call.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "ServiceDetails?id={serviceId}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        ServiceInfoDetail GetServiceDetails(string serviceId);

        [OperationContract]
        [WebGet(UriTemplate = "CatalogCategories", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        CatalogCategoryResponse GetUserCategories();

        /// <summary>
        /// Gets the catalogs for currently logged in user.
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [WebGet(UriTemplate = "GetUserCatalogs?id={usedID}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        CatalogInfo[] GetUserCatalogs(Guid usedID);

        /// <summary>
        /// Updates the catalog.
        /// </summary>
        /// <param name="updateInfo">The update info.</param>
        [OperationContract]
        [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        void UpdateCatalogCurrency(UpdateCatalogInfo updateInfo);

        /// <summary>
        /// Updates the catalogs ranking.
        /// </summary>
        /// <param name="catalogsId">The catalogs identifier.</param>
        [OperationContract]
        [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        void UpdateCatalogsRanking(Guid[] catalogsId);

        /// <summary>
        /// Clears the catalogs cache.
        /// </summary>
        [OperationContract]
        [WebGet(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        void ClearCatalogsCache();

        [OperationContract]
        [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Guid CopyCatalog(CopyCatalogInfo copyCatalogInfo);

        /// <summary>
        /// Uses POST though it takes no input; the returned Stream is written as the raw response
        /// body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PrepareTemplate")]
        Stream PrepareCatalogItemsTemplate();

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ExportItems")]
        Stream ExportCatalogItems(Guid[] catalogObjectIDs);

        /// <summary>
        /// A Stream parameter receives the whole request body unread, so it must remain the only
        /// body parameter.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ImportItems")]
        CatalogItemImportResult ImportCatalogItems(Stream xlSream);
    }
}
