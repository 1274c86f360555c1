namespace FenleZo
{
    public partial class LoyaltyAdjustmentHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe LoyaltyAdjustmentHandle(NativeSdk.StdBlock16_29* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_29>(native);
        }

        internal unsafe LoyaltyAdjustmentHandle(LoyaltyAdjustmentHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_29>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe LoyaltyAdjustmentHandle()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_29>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
