/*
 * Serializable holder that links an asset ID to a booking ID and an order-recipient ID. Each
 * property reads and writes its own private field, and all three stay Guid.Empty until assigned.
 */
using System;

namespace talnerex.SPS.Contracts.Portal.DataContracts
{
    [Serializable]
    public class AssetFromStockInfo
    {
        private Guid _assetID;
        private Guid _bookingID;
        private Guid _orderRecipientID;

        public AssetFromStockInfo()
        {
        }

        public Guid AssetID
        {
            get { return _assetID; }
            set { _assetID = value; }
        }

        public Guid BookingID
        {
            get { return _bookingID; }
            set { _bookingID = value; }
        }

        public Guid OrderRecipientID
        {
            get { return _orderRecipientID; }
            set { _orderRecipientID = value; }
        }
    }
}
