using System.ServiceModel;
using System.ServiceModel.Web;
using talnerex.SPS.Contracts.ServiceManager.DataContracts;

namespace talnerex.SPS.Contracts.ServiceManager.ServiceContracts
{
    /// <summary>
    /// Service for accessing announcements
    /// </summary>
    [ServiceContract]
    public interface IAnnouncementService
    {

        /// <summary>
        /// Gets the current announcements.
        /// </summary>
        /// <param name="additionalFilter">The additional filter.</param>
        /// <returns></returns>
        [OperationContract]
        [WebGet(
            UriTemplate = "Announcements?f={additionalFilter}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json)]
        Announcement[] GetCurrentAnnouncements(string additionalFilter);
    }
}
