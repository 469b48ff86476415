using System.ServiceModel;

namespace talnerex.SPS.Contracts.Reporting
{
    /// <summary>
    /// Reportig webservice interface
    /// </summary>
    public interface IReportingService
    {

        /// <summary>
        /// This operation is used for keeping connection with server
        /// </summary>
        void PingWebService();
    }
}
