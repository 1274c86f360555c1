/*
 * Holds one adjustment in a native block. The value and percentage setters each also write
 * ShouldUsePercentageForAdjustment, so the setter called last decides which kind the adjustment
 * is. AmountAdjustedEvent.Adjustments builds these wrappers from an event, and
 * AmountAdjustedEventResponse.Adjustments and ApplyAdjustments store their native objects in a
 * reply. Equals compares raw block contents, as in the other wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// One adjustment of an amount-adjusted event: a fixed value or a percentage.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed unsafe class AmountAdjustment : IAmountAdjustment, IDisposable
    {
        private NativeSdk.AmountAdjustmentNative* target_;

        internal AmountAdjustment()
        {
            // Internal, so new adjustments can only be created inside this assembly; the other
            // constructors share an existing block.
            target_ = Module1.NewBlock<NativeSdk.AmountAdjustmentNative>(new NativeSdk.NativeObject());
        }

        /// <summary>
        /// Shares the native object of the block passed in.
        /// </summary>
        internal AmountAdjustment(NativeSdk.AmountAdjustmentNative* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.AmountAdjustmentNative>(native);
        }

        internal AmountAdjustment(AmountAdjustment orig)
        {
            // The copy shares orig's block, so a setter called through either wrapper changes what
            // both read.
            target_ = Module1.ShareBlock<NativeSdk.AmountAdjustmentNative>(orig.target_);
        }

        internal NativeSdk.AmountAdjustmentNative* Target { get { return target_; } }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (obj != null && GetType().Equals(obj.GetType()))
            {
                AmountAdjustment other = (AmountAdjustment)obj;
                // Compares the first 8 bytes of the two blocks, not the stored amounts.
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

        /// <summary>
        /// Setting the percentage makes it the adjustment's kind.
        /// </summary>
        public decimal AdjustmentPercentage
        {
            get { return Module1.GetValue<decimal>(target_, "AdjustmentPercentage"); }
            set
            {
                Module1.SetValue(target_, "AdjustmentPercentage", value);
                // The other stored value is not cleared. For example, setting AdjustmentValue to 5
                // and then AdjustmentPercentage to 10 keeps both numbers, but the flag ends true,
                // so the percentage is the kind.
                Module1.SetValue(target_, "ShouldUsePercentageForAdjustment", true);
            }
        }

        /// <summary>
        /// Setting the value makes it the adjustment's kind.
        /// </summary>
        public decimal AdjustmentValue
        {
            get { return Module1.GetValue<decimal>(target_, "AdjustmentValue"); }
            set
            {
                Module1.SetValue(target_, "AdjustmentValue", value);
                // The flag is written after the value, so it ends false even if a percentage was
                // set earlier.
                Module1.SetValue(target_, "ShouldUsePercentageForAdjustment", false);
            }
        }

        public string Description
        {
            get { return Module1.GetValue<string>(target_, "Description"); }
            set { Module1.SetValue(target_, "Description", value); }
        }

        /// <summary>
        /// Has no setter; it changes only through the two amount setters, and false until either
        /// has been set.
        /// </summary>
        public bool ShouldUsePercentageForAdjustment
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Module1.GetValue<bool>(target_, "ShouldUsePercentageForAdjustment"); }
        }
    }
}
