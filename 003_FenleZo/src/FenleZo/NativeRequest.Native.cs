namespace FenleZo
{
    public partial class NativeRequest
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeRequest(NativeSdk.StdBlock16_63* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_63>(native);
        }

        internal unsafe NativeRequest(NativeRequest orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_63>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
