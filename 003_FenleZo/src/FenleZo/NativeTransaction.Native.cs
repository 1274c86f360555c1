namespace FenleZo
{
    public partial class NativeTransaction
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeTransaction(NativeSdk.NativeBasketAdjustedEvent* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.NativeBasketAdjustedEvent>(native);
        }

        internal unsafe NativeTransaction(NativeTransaction orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.NativeBasketAdjustedEvent>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
