/*
 * Exposes one totals line of a reconciliation as read-only properties, each read by key from the
 * native target on every get. Amounts come back as decimal, and count and status as int.
 * PaymentType and TransactionType may be absent and so return Optional wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// One totals line of a reconciliation.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed unsafe class ReconciliationTotal : NativeReference, IReconciliationTotal
    {
        /// <summary>
        /// Shares the native object of the block passed in.
        /// </summary>
        internal ReconciliationTotal(NativeSdk.StdBlock16_55* native) : base(native) {}

        /// <summary>
        /// Shares orig's native object through the base class rather than copying its values.
        /// </summary>
        internal ReconciliationTotal(ReconciliationTotal orig) : base(orig) {}

        public decimal Amount
        {
            get { return Module1.GetValue<decimal>(Target, "Amount"); }
        }

        public string CardBrand
        {
            get { return Module1.GetValue<string>(Target, "CardBrand"); }
        }

        public decimal CashbackAmount
        {
            get { return Module1.GetValue<decimal>(Target, "CashbackAmount"); }
        }

        public decimal ChargeTotalAmount
        {
            get { return Module1.GetValue<decimal>(Target, "ChargeTotalAmount"); }
        }

        public int Count
        {
            get { return Module1.GetValue<int>(Target, "Count"); }
        }

        public string Message
        {
            get { return Module1.GetValue<string>(Target, "Message"); }
        }

        public OptionalPaymentType PaymentType
        {
            get
            {
                // Reads a nullable enum and returns it as OptionalPaymentType, which compiles only
                // because OptionalPaymentType defines an implicit conversion from PaymentType?.
                return Module1.GetValue<PaymentType?>(Target, "PaymentType");
            }
        }

        public string RequestCommand
        {
            get { return Module1.GetValue<string>(Target, "RequestCommand"); }
        }

        public int Status
        {
            get { return Module1.GetValue<int>(Target, "Status"); }
        }

        public decimal TipAmount
        {
            get { return Module1.GetValue<decimal>(Target, "TipAmount"); }
        }

        public string TotalsGroupId
        {
            get { return Module1.GetValue<string>(Target, "TotalsGroupId"); }
        }

        public OptionalTransactionType TransactionType
        {
            get
            {
                // Same nullable-enum-to-Optional conversion as PaymentType, here through
                // OptionalTransactionType.
                return Module1.GetValue<TransactionType?>(Target, "TransactionType");
            }
        }
    }
}
