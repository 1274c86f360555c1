/*
 * Keeps a set of amounts in a native block, each read and written by name through Module1.GetValue
 * and SetValue. AddAmounts and SubtractAmounts read the seven main amounts, combine them with the
 * arguments and write all seven back through SetWithAmounts. The per-code tax maps are fetched,
 * changed and written back whole. IsUnset inspects the native object's value dictionary directly
 * under a lock. Equals compares raw block contents, as in the other wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Amounts of a payment, basket item or offer, kept in its native object.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed unsafe class AmountTotals : IAmountTotals, IDisposable
    {
        /// <summary>
        /// The names IsUnset checks. TaxPercentage and TaxPercentagesWithCodes are not listed, so
        /// totals with only those set still report IsUnset as true.
        /// </summary>
        private static readonly string[] AmountNames =
            { "Subtotal", "Tax", "Gratuity", "Fees", "Cashback", "Donation", "Total", "PosTotalAdjustment", "TaxesWithCodes" };

        private NativeSdk.AmountTotalsNative* target_;

        /// <summary>
        /// New, unset totals.
        /// </summary>
        public AmountTotals()
        {
            // Public, unlike the AmountAdjustment constructors, so callers can build totals from
            // scratch.
            target_ = Module1.NewBlock<NativeSdk.AmountTotalsNative>(new NativeSdk.NativeObject());
        }

        /// <summary>
        /// Shares the native object of the block passed in.
        /// </summary>
        internal AmountTotals(NativeSdk.AmountTotalsNative* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.AmountTotalsNative>(native);
        }

        internal AmountTotals(AmountTotals orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.AmountTotalsNative>(orig.target_);
        }

        internal NativeSdk.AmountTotalsNative* Target { get { return target_; } }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (obj != null && GetType().Equals(obj.GetType()))
            {
                AmountTotals other = (AmountTotals)obj;
                bool same = *(long*)target_ == *(long*)other.target_;
                GC.KeepAlive(this);
                return same;
            }
            return false;
        }

        /// <summary>
        /// Releases the block once.
        /// </summary>
        public void Dispose()
        {
            if (target_ != null)
            {
                Module1.ReleaseBlock(target_);
                target_ = null;
            }
            GC.SuppressFinalize(this);
        }

        public void AddAmounts(decimal subtotal, decimal tax, decimal gratuity, decimal fees, decimal cashback, decimal donation, decimal total)
        {
            // Each current amount is read and then rewritten. For example, Subtotal 10 and Tax 1
            // with AddAmounts(5, 0.5, 0, 0, 0, 0, 6.5) give Subtotal 15 and Tax 1.5, and Total
            // grows by 6.5; Total is not recomputed from the others.
            SetWithAmounts(Subtotal + subtotal, Tax + tax, Gratuity + gratuity, Fees + fees, Cashback + cashback,
                Donation + donation, Total + total);
        }

        /// <summary>
        /// Adds taxAmount to the tax stored for taxCode in TaxesWithCodes.
        /// </summary>
        public void AddTaxWithCode(string taxCode, decimal taxAmount)
        {
            // With no map stored yet, a new one is started; the new tax is whatever Find returns
            // for the code plus taxAmount.
            var taxes = TaxesWithCodes ?? new StringToDecimalMap();
            taxes.insert(taxCode, taxes.Find(taxCode) + taxAmount);
            // Writing the map back is what stores a newly created map in the block.
            TaxesWithCodes = taxes;
        }

        /// <summary>
        /// Kept in a map of its own, beside TaxesWithCodes.
        /// </summary>
        public void SetTaxPercentageForCode(string taxCode, decimal taxPercentage)
        {
            // Unlike AddTaxWithCode, this inserts taxPercentage as given rather than adding it to
            // a stored value.
            var percentages = Module1.GetValue<StringToDecimalMap>(target_, "TaxPercentagesWithCodes") ?? new StringToDecimalMap();
            percentages.insert(taxCode, taxPercentage);
            Module1.SetValue(target_, "TaxPercentagesWithCodes", percentages);
        }

        /// <summary>
        /// Sets the seven amounts one by one through their setters; PosTotalAdjustment and both tax
        /// maps are left as they are.
        /// </summary>
        public void SetWithAmounts(decimal subtotal, decimal tax, decimal gratuity, decimal fees, decimal cashback, decimal donation, decimal total)
        {
            Subtotal = subtotal;
            Tax = tax;
            Gratuity = gratuity;
            Fees = fees;
            Cashback = cashback;
            Donation = donation;
            Total = total;
        }

        public void SubtractAmounts(decimal subtotal, decimal tax, decimal gratuity, decimal fees, decimal cashback, decimal donation, decimal total)
        {
            // No lower bound applies, so amounts can go negative: Cashback 5 minus 8 leaves -3.
            SetWithAmounts(Subtotal - subtotal, Tax - tax, Gratuity - gratuity, Fees - fees, Cashback - cashback,
                Donation - donation, Total - total);
        }

        public void TaxPercentage(decimal taxPercentage)
        {
            // Nothing in this class reads TaxPercentage back, and IsUnset ignores it.
            Module1.SetValue(target_, "TaxPercentage", taxPercentage);
        }

        public decimal Cashback
        {
            get { return Module1.GetValue<decimal>(target_, "Cashback"); }
            set { Module1.SetValue(target_, "Cashback", value); }
        }

        public decimal Donation
        {
            get { return Module1.GetValue<decimal>(target_, "Donation"); }
            set { Module1.SetValue(target_, "Donation", value); }
        }

        public decimal Fees
        {
            get { return Module1.GetValue<decimal>(target_, "Fees"); }
            set { Module1.SetValue(target_, "Fees", value); }
        }

        public decimal Gratuity
        {
            get { return Module1.GetValue<decimal>(target_, "Gratuity"); }
            set { Module1.SetValue(target_, "Gratuity", value); }
        }

        /// <summary>
        /// True until an amount is stored.
        /// </summary>
        public bool IsUnset
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // A missing native object counts as unset.
                var obj = Module1.ObjectOf(target_);
                if (obj == null)
                    return true;
                // Locks the native object while its Values dictionary is enumerated.
                lock (obj)
                {
                    foreach (var name in AmountNames)
                    {
                        // Any listed name with a non-null value makes the totals set, whatever the
                        // amount; only missing names or null values count as unset.
                        if (obj.Values.TryGetValue(name, out var value) && value != null)
                            return false;
                    }
                }
                return true;
            }
        }

        public decimal PosTotalAdjustment
        {
            // Read-only here, yet IsUnset still counts it when a value is stored.
            get { return Module1.GetValue<decimal>(target_, "PosTotalAdjustment"); }
        }

        public decimal Subtotal
        {
            get { return Module1.GetValue<decimal>(target_, "Subtotal"); }
            set { Module1.SetValue(target_, "Subtotal", value); }
        }

        public decimal Tax
        {
            get { return Module1.GetValue<decimal>(target_, "Tax"); }
            set { Module1.SetValue(target_, "Tax", value); }
        }

        public StringToDecimalMap TaxesWithCodes
        {
            get { return Module1.GetValue<StringToDecimalMap>(target_, "TaxesWithCodes"); }
            set { Module1.SetValue(target_, "TaxesWithCodes", value); }
        }

        /// <summary>
        /// Stored independently; SetWithAmounts writes the total it is given without checking it
        /// against the other amounts.
        /// </summary>
        public decimal Total
        {
            get { return Module1.GetValue<decimal>(target_, "Total"); }
            set { Module1.SetValue(target_, "Total", value); }
        }
    }
}
