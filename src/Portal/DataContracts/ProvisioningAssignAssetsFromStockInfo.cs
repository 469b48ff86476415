/*
 * Groups a task, a stock entry, an SKU and an asset record with service and order names, recipient
 * ids and configuration ids. The constructor creates each of the four nested objects, so a new
 * instance exposes none of them as null until a setter assigns null. It is marked only
 * Serializable, so serializers that honour it copy the private fields and skip the constructor.
 */
namespace talnerex.SPS.Contracts.Portal.DataContracts
{
    #region Using Directives

    using System;

    #endregion

    [Serializable]
    public class ProvisioningAssignAssetsFromStockInfo
    {
        /// <summary>
        /// Nested objects from the ServiceManager and AssetManager contracts. Each property hands
        /// out the held instance itself, so changes made through it show up in this object.
        /// </summary>
        private SPS.Contracts.ServiceManager.DataContracts.TaskInfo _task;

        private AssetFromStockInfo _assetFromStock;

        private SPS.Contracts.AssetManager.DataContracts.SKUInfo _sku;

        private SPS.Contracts.AssetManager.DataContracts.AssetInfo _asset;

        private bool _isInstall;

        private string _serviceName;

        private string _servicePortalName;

        private string _orderID;

        /// <summary>
        /// The recipient name text and OrderRecipientID are separate fields; setting one leaves the
        /// other as it was.
        /// </summary>
        private String _orderRecipient;

        private Guid _orderRecipientID;

        private Guid _relatedAssetID;

        private Guid _configurationSSPFormID;

        private Guid _configurationOrderID;

        private Guid _configurationServiceBookingInstanceID;

        private Guid _configurationTargetID;

        /// <summary>
        /// Each nested object starts as a fresh empty instance, so callers can fill Asset, SKU,
        /// AssetFromStock and Task in place.
        /// </summary>
        public ProvisioningAssignAssetsFromStockInfo()
        {
            _asset = new SPS.Contracts.AssetManager.DataContracts.AssetInfo();
            _sku = new SPS.Contracts.AssetManager.DataContracts.SKUInfo();
            _assetFromStock = new AssetFromStockInfo();
            _task = new SPS.Contracts.ServiceManager.DataContracts.TaskInfo();
        }

        /// <summary>
        /// The setter replaces the whole AssetInfo, null included, and later reads return whatever
        /// was stored.
        /// </summary>
        public SPS.Contracts.AssetManager.DataContracts.AssetInfo Asset
        {
            get
            {
                return _asset;
            }
            set
            {
                _asset = value;
            }
        }



        /// <summary>
        /// Configuration ids start as Guid.Empty and are stored without any lookup or check.
        /// </summary>
        public Guid ConfigurationTargetID
        {
            get
            {
                return _configurationTargetID;
            }
            set
            {
                _configurationTargetID = value;
            }
        }


        public Guid ConfigurationServiceBookingInstanceID
        {
            get
            {
                return _configurationServiceBookingInstanceID;
            }
            set
            {
                _configurationServiceBookingInstanceID = value;
            }
        }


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

        public String OrderRecipient
        {
            get
            {
                return _orderRecipient;
            }
            set
            {
                _orderRecipient = value;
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

        /// <summary>
        /// The order id is text here while the other ids are Guids, and it is stored without
        /// parsing.
        /// </summary>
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

        /// <summary>
        /// Defaults to false; declaring the setter before the getter changes nothing.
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
        /// Like Task and SKU, this accepts null and then returns null, dropping the instance the
        /// constructor created.
        /// </summary>
        public AssetFromStockInfo AssetFromStock
        {
            set
            {
                _assetFromStock = value;
            }
            get
            {
                return _assetFromStock;
            }
        }

        public SPS.Contracts.ServiceManager.DataContracts.TaskInfo Task
        {
            get
            {
                return _task;
            }
            set
            {
                _task = value;
            }
        }

        /// <summary>
        /// The getter returns the stored SKUInfo reference, not a copy.
        /// </summary>
        public SPS.Contracts.AssetManager.DataContracts.SKUInfo SKU
        {
            set
            {
                _sku = value;
            }
            get
            {
                return _sku;
            }
        }
    }
}
