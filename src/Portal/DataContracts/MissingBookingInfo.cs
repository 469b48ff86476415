/*
 * Describes a booking record with its target, recipient, cost center, instance, catalog and
 * payment details, keyed by an id given at construction. It is marked only Serializable, with no
 * data-contract attributes.
 */
namespace talnerex.SPS.Contracts.Portal.DataContracts
{
    using System;

    [Serializable]
    public class MissingBookingInfo
    {
        /// <summary>
        /// The id is required because there is no parameterless constructor. The comment and the
        /// two catalog strings start empty, while every other string starts null.
        /// </summary>
        public MissingBookingInfo(Guid id)
        {
            this.Id = id;
            this.Comment = string.Empty;
            this.CatalogName = string.Empty;
            this.CatalogCurrencyCode = string.Empty;
        }
        #region Public Properties
        public Guid Id { get; set; }

        public bool IsUninstallation { get; set; }

        public Guid ServiceId { get; set; }

        public Guid TargetId { get; set; }

        public string TargetName { get; set; }

        public Guid RecipientId { get; set; }

        public string RecipientName { get; set; }

        public Guid CostCenterId { get; set; }

        public string CostCenterName { get; set; }

        public Guid InstanceId { get; set; }

        public string InstanceName { get; set; }

        /// <summary>
        /// Defaults to the enum's zero value until set.
        /// </summary>
        public BookingAccountingStatus AccountingStatus { get; set; }

        public decimal PaymentAmount { get; set; }

        public string Comment { get; set; }

        public Guid CatalogID { get; set; }

        public string CatalogName { get; set; }

        public string CatalogCurrencyCode { get; set; }

        public string ServicePaymentMethod { get; set; }

        public string ServicePaymentCycle { get; set; }

        public bool CustomPrice { get; set; }

        public Guid BookingID { get; set; }

        #endregion
    }
}
