namespace FenleZo
{
    public partial class NativeDevice2
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeDevice2(NativeSdk.StdBlock16_61* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_61>(native);
        }

        internal unsafe NativeDevice2(NativeDevice2 orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_61>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
