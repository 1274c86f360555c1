namespace FenleZo
{
    public partial class NativeBatch
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeBatch(NativeSdk.NativeAmountAdjustedEventResponse* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.NativeAmountAdjustedEventResponse>(native);
        }

        internal unsafe NativeBatch(NativeBatch orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.NativeAmountAdjustedEventResponse>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe NativeBatch()
        {
            target_ = Module1.NewBlock<NativeSdk.NativeAmountAdjustedEventResponse>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
