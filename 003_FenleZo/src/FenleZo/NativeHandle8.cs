namespace FenleZo
{
    public partial class NativeHandle8
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeHandle8(NativeSdk.StdBlock16_52* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_52>(native);
        }

        internal unsafe NativeHandle8(NativeHandle8 orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_52>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
