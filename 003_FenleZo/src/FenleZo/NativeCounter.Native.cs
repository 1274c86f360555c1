namespace FenleZo
{
    public partial class NativeCounter
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeCounter(NativeSdk.StdBlock16_72* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_72>(native);
        }

        internal unsafe NativeCounter(NativeCounter orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_72>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
