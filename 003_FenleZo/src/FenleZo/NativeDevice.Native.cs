namespace FenleZo
{
    public partial class NativeDevice
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeDevice(NativeSdk.NativeAmountAdjustedEvent* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.NativeAmountAdjustedEvent>(native);
        }

        internal unsafe NativeDevice(NativeDevice orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.NativeAmountAdjustedEvent>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
