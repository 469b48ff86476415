/*
 * Holds an AD group id and name, a target id and name, service names, order and recipient ids,
 * configuration ids, and install and account flags. It is marked only Serializable, so serializers
 * that honour that attribute copy the private fields directly. Every property just reads or writes
 * its field.
 */
namespace talnerex.SPS.Contracts.Portal.DataContracts
{
    #region Using Directives

    using System;

    #endregion

    [Serializable]
    public class ProvisioningAssignADGroupInfo
    {
        /// <summary>
        /// Ids default to Guid.Empty, strings to null and both flags to false; nothing in this
        /// class fills them.
        /// </summary>
        private Guid _adGroupID;

        private Guid _targetID;

        private bool _isAccount;

        private bool _isInstall;

        /// <summary>
        /// Backs the ADGroupName property. The field and property names differ, so search for both
        /// when renaming.
        /// </summary>
        private string _groupName;

        private string _targetName;

        private string _serviceName;

        private string _servicePortalName;

        /// <summary>
        /// The order id is held as text, unlike the Guid ids beside it, and no parsing or format
        /// check happens here.
        /// </summary>
        private string _orderID;

        private Guid _orderRecipientID;

        private Guid _relatedAssetID;

        /// <summary>
        /// The two configuration ids are stored independently of OrderID and RelatedAssetID, and
        /// this class does not link them.
        /// </summary>
        private Guid _configurationSSPFormID;

        private Guid _configurationOrderID;

        public String ServicePortalName
        {
            get
            {
                return _servicePortalName;
            }
            set
            {
                _servicePortalName = value;
            }
        }

        public String ADGroupName
        {
            get
            {
                return _groupName;
            }
            set
            {
                _groupName = value;
            }
        }

        public String TargetName
        {
            get
            {
                return _targetName;
            }
            set
            {
                _targetName = value;
            }
        }


        public String ServiceName
        {
            get
            {
                return _serviceName;
            }
            set
            {
                _serviceName = value;
            }
        }

        public String OrderID
        {
            get
            {
                return _orderID;
            }
            set
            {
                _orderID = value;
            }
        }

        public Guid OrderRecipientID
        {
            get
            {
                return _orderRecipientID;
            }
            set
            {
                _orderRecipientID = value;
            }
        }

        public Guid RelatedAssetID
        {
            get
            {
                return _relatedAssetID;
            }
            set
            {
                _relatedAssetID = value;
            }
        }

        public Guid ConfigurationSSPFormID
        {
            get
            {
                return _configurationSSPFormID;
            }
            set
            {
                _configurationSSPFormID = value;
            }
        }

        public Guid ConfigurationOrderID
        {
            get
            {
                return _configurationOrderID;
            }
            set
            {
                _configurationOrderID = value;
            }
        }

        public Guid TargetID
        {
            get
            {
                return _targetID;
            }
            set
            {
                _targetID = value;
            }
        }


        public Guid ADGroupID
        {
            get
            {
                return _adGroupID;
            }
            set
            {
                _adGroupID = value;
            }
        }


        /// <summary>
        /// The setter is declared before the getter, which has no effect on behavior; defaults to
        /// false.
        /// </summary>
        public bool IsInstall
        {
            set
            {
                _isInstall = value;
            }
            get
            {
                return _isInstall;
            }
        }

        /// <summary>
        /// Follows the same pattern as IsInstall. The two flags are independent, so any of the four
        /// combinations can be stored.
        /// </summary>
        public bool IsAccount
        {
            set
            {
                _isAccount = value;
            }
            get
            {
                return _isAccount;
            }
        }
    }
}
