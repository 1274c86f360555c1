using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Reply to an AmountAdjustedEvent: the adjustments to apply and the updated payment and transaction.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed unsafe class AmountAdjustedEventResponse : NativeBatch, IAmountAdjustedEventResponse
    {
        /// <summary>
        /// A new, empty AmountAdjustedEventResponse.
        /// </summary>
        public AmountAdjustedEventResponse() : base() {}

        /// <summary>
        /// Shares the native object of the block passed in.
        /// </summary>
        internal AmountAdjustedEventResponse(NativeSdk.NativeAmountAdjustedEventResponse* native) : base(native) {}

        internal AmountAdjustedEventResponse(AmountAdjustedEventResponse orig) : base(orig) {}

        /// <summary>
        /// Sets the adjustments the reply carries (same as ApplyAdjustments).
        /// </summary>
        public void Adjustments(AmountAdjustment[] adjustments)
        {
            Module1.SetValue(Target, "Adjustments", Module1.ObjectsOf(adjustments, x => Module1.ObjectOf(x.Target)));
        }

        public void ApplyAdjustments(AmountAdjustment[] adjustments)
        {
            Module1.SetValue(Target, "Adjustments", Module1.ObjectsOf(adjustments, x => Module1.ObjectOf(x.Target)));
        }

        public void UpdatePayment(Payment payment)
        {
            Module1.SetValue(Target, "Payment", payment == null ? null : Module1.ObjectOf(payment.Target));
        }

        public void UpdateTransaction(Transaction transaction)
        {
            Module1.SetValue(Target, "Transaction", transaction == null ? null : Module1.ObjectOf(transaction.Target));
        }

        public string InvoiceId
        {
            get { return Module1.GetValue<string>(Target, "InvoiceId"); }
        }

        public Payment Payment
        {
            get { return Module1.GetObject<NativeSdk.StdBlock16_42, Payment>(Target, "Payment", &Module1.ToManagedPayment); }
        }

        public Transaction Transaction
        {
            get { return Module1.GetObject<NativeSdk.StdBlock16_67, Transaction>(Target, "Transaction", &Module1.WrapTransaction); }
        }
    }
}
