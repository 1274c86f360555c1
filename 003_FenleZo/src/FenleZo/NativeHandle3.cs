namespace FenleZo
{
    public partial class NativeHandle3
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeHandle3(NativeSdk.StdBlock16_59* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_59>(native);
        }

        internal unsafe NativeHandle3(NativeHandle3 orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_59>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
