/*
 * Wraps the native reply to a basket-adjusted event: setters write named values on Target through
 * Module1, and getters read them back as wrappers. A caller sets either a final basket or final
 * adjustments, each together with its totals, and can replace the Transaction. HasAdjustment
 * reports whether either of those two keys is non-null. SetFinalAdjustments and SetFinalBasket
 * both write the same FinalTotals key, so the totals from whichever is called last are the ones
 * kept.
 */
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Reply to a BasketAdjustedEvent: the final basket or adjustments, with their totals.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed unsafe class BasketAdjustedEventResponse : NativePrinter, IBasketAdjustedEventResponse
    {
        /// <summary>
        /// A new, empty BasketAdjustedEventResponse.
        /// </summary>
        public BasketAdjustedEventResponse() : base() {}

        /// <summary>
        /// Shares the native object of the block passed in.
        /// </summary>
        internal BasketAdjustedEventResponse(NativeSdk.LogNative* native) : base(native) {}

        internal BasketAdjustedEventResponse(BasketAdjustedEventResponse orig) : base(orig) {}

        /// <summary>
        /// True once a final basket or final adjustments have been set.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasAdjustment()
        {
            // Reads both keys as raw native objects instead of building wrappers. Either one being
            // non-null is enough, so a response given only a final basket returns true.
            return Module1.GetValue<NativeSdk.NativeObject>(Target, "FinalAdjustments") != null
                || Module1.GetValue<NativeSdk.NativeObject>(Target, "FinalBasket") != null;
        }

        public void SetFinalAdjustments(BasketAdjustment adjustments, AmountTotals amountTotals)
        {
            // A null argument stores null instead of reading its Target, which unsets the key.
            // With FinalAdjustments null, HasAdjustment depends on FinalBasket alone.
            Module1.SetValue(Target, "FinalAdjustments", adjustments == null ? null : Module1.ObjectOf(adjustments.Target));
            Module1.SetValue(Target, "FinalTotals", amountTotals == null ? null : Module1.ObjectOf(amountTotals.Target));
        }

        public void SetFinalBasket(Basket basket, AmountTotals amountTotals)
        {
            // This does not clear FinalAdjustments, so after both setters have been called both
            // keys hold values and HasAdjustment is true.
            Module1.SetValue(Target, "FinalBasket", basket == null ? null : Module1.ObjectOf(basket.Target));
            Module1.SetValue(Target, "FinalTotals", amountTotals == null ? null : Module1.ObjectOf(amountTotals.Target));
        }

        public void UpdateTransaction(Transaction transaction)
        {
            Module1.SetValue(Target, "Transaction", transaction == null ? null : Module1.ObjectOf(transaction.Target));
        }

        public BasketAdjustment FinalAdjustments
        {
            get { return Module1.GetObject<NativeSdk.MetricNative, BasketAdjustment>(Target, "FinalAdjustments", &Module1.WrapBasketAdjustment); }
        }

        public Basket FinalBasket
        {
            get { return Module1.GetObject<NativeSdk.CounterNative, Basket>(Target, "FinalBasket", &Module1.ToManagedBasket); }
        }

        public AmountTotals FinalTotals
        {
            get { return Module1.GetObject<NativeSdk.AmountTotalsNative, AmountTotals>(Target, "FinalTotals", &Module1.ToManagedAmountTotals); }
        }

        public string InvoiceId
        {
            get { return Module1.GetValue<string>(Target, "InvoiceId"); }
        }

        public Transaction Transaction
        {
            get { return Module1.GetObject<NativeSdk.StdBlock16_67, Transaction>(Target, "Transaction", &Module1.WrapTransaction); }
        }
    }
}
