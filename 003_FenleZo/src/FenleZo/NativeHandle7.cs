namespace FenleZo
{
    public partial class NativeHandle7
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeHandle7(NativeSdk.StdBlock16_49* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_49>(native);
        }

        internal unsafe NativeHandle7(NativeHandle7 orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_49>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
