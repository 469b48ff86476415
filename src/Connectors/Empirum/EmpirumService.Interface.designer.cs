using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;
using talnerex.SPS.Contracts.Connectors.Empirum;
namespace talnerex.SPS.Contracts.Connectors.Empirum
{
    /// <summary>
    /// Defines operations to maintain Empirum connector.
    /// </summary>
    public interface IEmpirumService : IGenericConnector
    {
        
        /// <summary>
        /// <para>Causes the connector to reload its configuration. This is similar to OnConfigurationChange, however no special data is transfered and the connector will usually act as if it just started up.</para>
        /// </summary>
        void ReloadConfig();
        
        /// <summary>
        /// <para>Triggers a data/asset/dvd import.</para>
        /// </summary>
        /// <param name="importInventory">Import application inventory</param>
        /// <param name="importArticles">Import app store artciles</param>
        void RunImport(bool importInventory, bool importArticles);
        
        /// <summary>
        /// <para>Processes a motif (form) defined in the Ticket Management System of Valnonex and writes it to the underlying Empirum instance. The motif (form) needs to be in the AttachedDocuments collection of the assigned ticket and it needs to contain the mandatory values.</para>
        /// </summary>
        /// <param name="formObjectID">Empirum ObjectID of of the form. This can be obtained from the Assets.Form object from the 'identity' property.</param>
        bool ProcessAutomationForm(System.Guid formObjectID);
        
        /// <summary>
        /// <para>Processes a motif (form) defined in the Ticket Management System of Valnonex and writes it to the underlying Empirum instance. The motif (form) needs to be in the AttachedDocuments collection of the assigned ticket and it needs to contain the mandatory values.</para>
        /// </summary>
        /// <param name="formObjectID">Empirum ObjectID of of the form. This can be obtained from the Assets.Form object from the 'identity' property.</param>
        /// <returns>Returns a message string as valid XML</returns>
        string ProcessAutomationFormServiceWithResult(System.Guid formObjectID);
        
        /// <summary>
        /// <para>Obsolete. Processes a motif (form) defined in the Ticket Management System of Valnonex and writes it to the underlying Empirum instance. The motif (form) needs to be in the AttachedDocuments collection of the assigned ticket and it needs to contain the mandatory values.</para>
        /// </summary>
        /// <returns>Return true if successful otherwise false. If there occurs an error during the execution a fault exception will be thrown.</returns>
        [System.Obsolete("Use ProcessAutomationFormServiceWithResult instead")]
        bool ProcessAutomationFormService(System.Guid formObjectID);
        
        /// <summary>
        /// <para>Returns the configuration group of the client with the specified name from Empirum.</para>
        /// </summary>
        talnerex.SPS.Contracts.Connectors.Empirum.ConfigGroup QueryClientConfigurationGroup(System.Guid locationID, string clientDomain, string clientName, bool isUser);
        
        /// <summary>
        /// <para>Returns the configuration group of the specified location, parent id and name from Empirum.</para>
        /// </summary>
        /// <param name="locationID">Identifier of the Location Object</param>
        /// <param name="parent">Parent configuration group object id</param>
        /// <param name="name">Name (DisplayName) of the Configuration Group</param>
        talnerex.SPS.Contracts.Connectors.Empirum.ConfigGroup QueryConfigurationGroup(System.Guid locationID, System.Guid parent, string name);
        
        /// <summary>
        /// <para>Returns the key phrase in Empirum for the given computer.</para>
        /// </summary>
        string FindKeyPhrase(string domain, string computer);
        
        /// <summary>
        /// <para>Check if the software and the version specified exists in Empirum</para>
        /// </summary>
        /// <param name="locationID">Identifier of the Location Object</param>
        /// <param name="softwareID">VID of the Application in Empirum Softwaredepot</param>
        bool IsSoftwareExists(System.Guid locationID, string softwareID);
        
        /// <summary>
        /// <para>Gets all available Easy Recovery (ER) images from the computer.</para>
        /// </summary>
        talnerex.SPS.Contracts.Connectors.Empirum.EasyRecoveryImage[] GetEasyRecoveryImages(System.Guid computerFragmentId);
        
        /// <summary>
        /// <para>Recovers an Easy Recovery (ER) image for the given computer</para>
        /// </summary>
        void RecoverComputer(System.Guid computerFragmentId, int imageId);
        
        /// <summary>
        /// <para>Recovers an Easy Recovery (ER) image for the given computer. Password of the target ER image user defined by the AD-service.</para>
        /// </summary>
        void RecoverComputer(System.Guid computerFragmentId, int imageId, string password);
        
        /// <summary>
        /// <para>Recovers an Easy Recovery (ER) image for the given computer from a self service ticket</para>
        /// </summary>
        void RecoverComputerFromTicket(System.Guid computerFragmentId, talnerex.SPS.Contracts.Connectors.Empirum.EasyRecoveryImage image, System.Guid ticketId, System.Guid ticketTypeId);
        
        /// <summary>
        /// <para>Recovers an Easy Recovery (ER) image for the given computer from a self service ticket. Password of the target ER image user defined by the given temporary password.</para>
        /// </summary>
        void RecoverComputerFromTicket(System.Guid computerFragmentId, talnerex.SPS.Contracts.Connectors.Empirum.EasyRecoveryImage image, System.Guid ticketId, System.Guid ticketTypeId, string password);
        
        /// <summary>
        /// <para>Reinstall desktop os for the given computer</para>
        /// </summary>
        void ReinstallComputer(System.Guid computerFragmentId);
        
        /// <summary>
        /// <para>Reinstall desktop os for the given computer from a self service ticket</para>
        /// </summary>
        void ReinstallComputerFromTicket(System.Guid computerFragmentId, System.Guid ticketId, System.Guid ticketTypeID);
        
        /// <summary>
        /// <para>Get the empirum inventory url for a given computer.</para>
        /// </summary>
        /// <param name="computerFragmentId">Fragment Id of the computer</param>
        string GetEmpirumInventoryUrl(System.Guid computerFragmentId);
    }
}
