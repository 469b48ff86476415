/*
 * Bundles the inputs and results of a price calculation for one service: order amount, payment
 * amount, payment cycle and method for the main and the additional service, installation-charge
 * type and amounts, and a surcharge. Each property is a plain read/write of one backing field,
 * except Surcharge, which is an auto-property. There is no arithmetic here, so the code that fills
 * the object decides how the amounts relate. The only default that is not zero is the flag for
 * considering additional installation costs.
 */
using System;

namespace talnerex.SPS.Contracts.Portal.DataContracts
{
    [Serializable]
    public class CalculationInfo
    {
        public CalculationInfo()
        {
        }
        private PaymentCycle _paymentCycle;
        private PaymentMethod _paymentMethod;
        private PaymentCycle _additionalServicePaymentCycle;
        private PaymentMethod _additionalServicePaymentMethod;
        /// <summary>
        /// The order amount is an int count, while all money values are decimal; it is 0 when
        /// nothing has set it.
        /// </summary>
        private int _orderAmount;
        /// <summary>
        /// Starts as true, so additional installation costs count unless a caller sets the flag to
        /// false. Every other field starts at its type's zero value.
        /// </summary>
        private bool _considerAdditionalInstallationCosts = true;
        private decimal _paymentAmount;
        private decimal _additionalInstallCharge;
        private bool _isAdditionalService;
        private decimal _additionalServiceAmount;
        private decimal _additionaAmount;
        private InstallationCharge _chargeType;
        private Guid _serviceId;

        public bool ConsiderAdditionalInstallationCosts
        {
            get { return _considerAdditionalInstallationCosts; }
            set { _considerAdditionalInstallationCosts = value; }
        }

        public bool IsAdditionalService
        {
            get { return _isAdditionalService; }
            set { _isAdditionalService = value; }
        }
        /// <summary>
        /// Exposes _additionalInstallCharge under a different name, so search for both the property
        /// name and the field name when tracing it.
        /// </summary>
        public decimal AdditionalInstallationCharge
        {
            get { return _additionalInstallCharge; }
            set { _additionalInstallCharge = value; }
        }
        public decimal PaymentAmount
        {
            get { return _paymentAmount; }
            set { _paymentAmount = value; }
        }
        public int OrderAmount
        {
            get { return _orderAmount; }
            set { _orderAmount = value; }
        }

        public PaymentCycle CalculationPaymentCycle
        {
            get { return _paymentCycle; }
            set { _paymentCycle = value; }
        }
        public PaymentMethod CalculationPaymentMethod
        {
            get { return _paymentMethod; }
            set { _paymentMethod = value; }
        }

        public PaymentCycle AdditionalServicePaymentCycle
        {
            get { return _additionalServicePaymentCycle; }
            set { _additionalServicePaymentCycle = value; }
        }
        public PaymentMethod AdditionalServicePaymentMethod
        {
            get { return _additionalServicePaymentMethod; }
            set { _additionalServicePaymentMethod = value; }
        }
        public decimal AdditionalServiceAmount
        {
            get { return _additionalServiceAmount; }
            set { _additionalServiceAmount = value; }
        }
        public decimal AdditionaAmount
        {
            get { return _additionaAmount; }
            set { _additionaAmount = value; }
        }

        public InstallationCharge ChargeType
        {
            get { return _chargeType; }
            set { _chargeType = value; }
        }
        public decimal Surcharge { get; set; }

        public Guid ServiceId
        {
            get { return _serviceId; }
            set { _serviceId = value; }
        }
    }
}
