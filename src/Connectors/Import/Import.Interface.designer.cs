using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using talnerex.SPS.Contracts.Connectors.Import;
namespace talnerex.SPS.Contracts.Connectors.Import
{
    /// <summary>
    /// Defines how an action is processed during LDAP import.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1028:EnumStorageShouldBeInt32")]
    public enum Action
    {
        
        /// <summary>The operation is not defined.</summary>
        Undefined = 0,
        
        /// <summary>Action was used to insert new object.</summary>
        Inserted = 1,
        
        /// <summary>Action was used to update object.</summary>
        Updated = 2,
        
        /// <summary>Action was used to delete object.</summary>
        Deleted = 3,
        
        /// <summary>Action was ignored during import.</summary>
        Ignored = 4,
    }
}
