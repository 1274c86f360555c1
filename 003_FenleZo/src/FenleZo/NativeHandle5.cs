namespace FenleZo
{
    public partial class NativeHandle5
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeHandle5(NativeSdk.StdBlock16_43* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_43>(native);
        }

        internal unsafe NativeHandle5(NativeHandle5 orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_43>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
