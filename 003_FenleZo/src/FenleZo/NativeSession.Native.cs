namespace FenleZo
{
    public partial class NativeSession
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeSession(NativeSdk.StdBlock16_36* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_36>(native);
        }

        internal unsafe NativeSession(NativeSession orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_36>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe NativeSession()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_36>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
