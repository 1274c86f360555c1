namespace FenleZo
{
    public partial class NativeWrapper
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeWrapper(NativeSdk.StdBlock16_12* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_12>(native);
        }

        internal unsafe NativeWrapper(NativeWrapper orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_12>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
