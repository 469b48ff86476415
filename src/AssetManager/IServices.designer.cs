using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;
using talnerex.SPS.Contracts.AssetManager;
namespace talnerex.SPS.Contracts.AssetManager
{
    /// <summary>
    /// Defines methods for mobile devices managing via connectors.
    /// </summary>
    public interface IMobileService
    {
        
        /// <summary>
        /// <para>Retrieve the current info (i.e. device's OS version, memory usage, and serial number) from the device.</para>
        /// </summary>
        /// <param name="mobileDeviceId">Identifier of mobile device being managed.</param>
        bool RetrieveCurrentInfo(System.Guid mobileDeviceId);
        
        /// <summary>
        /// <para>The ClearPasscode command causes the target device to clear any user-specified passcode on the device, forcing the user to enter a new passcode before accessing the device.</para>
        /// </summary>
        /// <param name="mobileDeviceId">Identifier of mobile device being managed.</param>
        bool ClearPasscode(System.Guid mobileDeviceId);
        
        /// <summary>
        /// <para>Locks the device, rendering entry of a passcode required to open it again (devices without a passcode cannot be completely locked, but may have their screens blanked).</para>
        /// </summary>
        /// <param name="mobileDeviceId">Identifier of mobile device being managed.</param>
        bool LockDevice(System.Guid mobileDeviceId);
        
        /// <summary>
        /// <para>Performs the restore to factory default settings, wiping all information on the device.</para>
        /// </summary>
        /// <param name="mobileDeviceId">Identifier of mobile device being managed.</param>
        bool FullWipe(System.Guid mobileDeviceId);
        
        /// <summary>
        /// <para>Removes content pushed over-the-air and removes enterprise profiles, but preserves user data and email, Wi-Fi, and VPN profiles pushed through over-the-air payloads.</para>
        /// </summary>
        /// <param name="mobileDeviceId">Identifier of mobile device being managed.</param>
        bool CorporateWipe(System.Guid mobileDeviceId);
        
        /// <summary>
        /// <para>Sends a text message to the device. This does not send an SMS message to the device.</para>
        /// </summary>
        /// <param name="mobileDeviceId">Identifier of mobile device being managed.</param>
        /// <param name="messageText">A text message to send to the device.</param>
        bool SendMessage(System.Guid mobileDeviceId, string messageText);
        
        /// <summary>
        /// <para>Commands the device to send its current GPS coordinates to the SPS server (o devices supporting GPS only).</para>
        /// </summary>
        /// <param name="mobileDeviceId">Identifier of mobile device being managed.</param>
        bool LocateDeviceOnMap(System.Guid mobileDeviceId);

        void RegisterEnrollmentUser(talnerex.SPS.Contracts.AssetManager.DataContracts.EnrollmentUserInfo info);
        
        /// <summary>
        /// <para>Returns the object info for mobile device with given ID.</para>
        /// </summary>
        /// <param name="mobileDeviceId">Identifier of the requested object.</param>
        talnerex.SPS.Contracts.AssetManager.DataContracts.MobileDeviceInfo GetMobileDeviceById(System.Guid mobileDeviceId);
        
        /// <summary>
        /// <para>Sets type of a given mobile device activity and attaches a GUI-related info.</para>
        /// </summary>
        /// <param name="mobileDeviceId">ObjectId of given mobile device.</param>
        /// <param name="activity">Action type to set.</param>
        /// <param name="messageText">A text message to send to the device.</param>
        bool SetMobileDeviceActivity(System.Guid mobileDeviceId, talnerex.SPS.Contracts.Connectors.AirWatch.MobileDeviceManagementAction activity, string messageText, bool airWatchDataProviderIsUsed, bool silverbackDataProviderIsUsed, System.Guid connectorConfigurationId, string connectorPassword);
        
        /// <summary>
        /// <para>Get not supported management action according to mobile device response message and mobile device OS name.</para>
        /// </summary>
        /// <param name="airWatchDataProviderIsUsed">Identifier that represents whether AirWatch data provider is used or not.</param>
        /// <param name="silverbackDataProviderIsUsed">Identifier that represents whether Silverband data provider is used or not.</param>
        /// <param name="mobileDeviceOsName">Device operation system.</param>
        int[] GetNotSupportedActions(bool airWatchDataProviderIsUsed, bool silverbackDataProviderIsUsed, string mobileDeviceOsName);
    }
}
namespace talnerex.SPS.Contracts.AssetManager.DataContracts
{
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1028:EnumStorageShouldBeInt32")]
    [System.Serializable()]
    public enum EnrollmentMessageType
    {
        
        Email = 0,
        
        SMS = 1,
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1028:EnumStorageShouldBeInt32")]
    [System.Serializable()]
    public enum EnrollmentUserAuthenticationType
    {
        
        Basic = 0,
        
        Directory = 1,
        
        AuthenticationProxy = 3,
        
        SAML = 4,
    }
}
namespace talnerex.SPS.Contracts.Common.DataContracts
{

    
    /// <summary>
    /// Lists the environment types.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1028:EnumStorageShouldBeInt32")]
    public enum EnvironmentType
    {
        
        /// <summary>Gets or sets the production environment type.</summary>
        Production = 1,
        
        /// <summary>Gets or sets the test environment type.</summary>
        Testing = 2,
        
        /// <summary>Gets or sets the development environment type.</summary>
        Development = 3,
    }
}
