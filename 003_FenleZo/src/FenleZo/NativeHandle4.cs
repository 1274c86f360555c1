namespace FenleZo
{
    public partial class NativeHandle4
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeHandle4(NativeSdk.StdBlock16_39* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_39>(native);
        }

        internal unsafe NativeHandle4(NativeHandle4 orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_39>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
