namespace FenleZo
{
    public partial class NativeHandle2
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeHandle2(NativeSdk.StdBlock16_32* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_32>(native);
        }

        internal unsafe NativeHandle2(NativeHandle2 orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_32>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
