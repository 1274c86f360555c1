namespace FenleZo
{
    public partial class NativeHandle6
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeHandle6(NativeSdk.StdBlock16_45* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_45>(native);
        }

        internal unsafe NativeHandle6(NativeHandle6 orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_45>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
