namespace FenleZo
{
    public partial class NativeCallback
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeCallback(NativeSdk.StdBlock16_56* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_56>(native);
        }

        internal unsafe NativeCallback(NativeCallback orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_56>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
