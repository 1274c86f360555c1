namespace FenleZo
{
    public partial class SafDataHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe SafDataHandle(NativeSdk.StdBlock16_59* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_59>(native);
        }

        internal unsafe SafDataHandle(SafDataHandle orig)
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
