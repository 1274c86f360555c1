namespace FenleZo
{
    public partial class NativeBuffer
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeBuffer(NativeSdk.StdBlock16_53* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_53>(native);
        }

        internal unsafe NativeBuffer(NativeBuffer orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_53>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
