namespace FenleZo
{
    public partial class NativeReference
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeReference(NativeSdk.StdBlock16_55* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_55>(native);
        }

        internal unsafe NativeReference(NativeReference orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_55>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
