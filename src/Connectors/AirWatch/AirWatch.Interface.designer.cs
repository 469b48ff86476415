using System.ServiceModel;
using System.ServiceModel.Web;
using talnerex.SPS.Contracts.Connectors.AirWatch;
namespace talnerex.SPS.Contracts.Connectors.AirWatch
{
    /// <summary>
    /// Lists the MDM supported actions on mobile device.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1028:EnumStorageShouldBeInt32")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public enum MobileDeviceManagementAction
    {
        
        /// <summary>Gets or sets the unknown.</summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnKnown = -1,
        
        /// <summary>Gets or sets retrieve mobile device info.</summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RetriveMobileDeviceInfo = 0,
        
        /// <summary>Gets or sets enterprise wipe.</summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EnterpriseWipe = 1,
        
        /// <summary>Gets or sets the device wipe.</summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeviceWipe = 2,
        
        /// <summary>Gets or sets the lock device.</summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LockDevice = 3,
        
        /// <summary>Gets or sets the clear pass code.</summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClearPassCode = 4,
        
        /// <summary>Gets or sets the send message.</summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SendMessage = 5,
        
        /// <summary>Gets or sets locate device on map.</summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LocateDeviceOnMap = 7,
        
        /// <summary>Gets or sets unlock device.</summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnlockDevice = 8,
    }
}
