namespace FenleZo
{
    unsafe public partial class NativeTbHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeTbHandle(NativeSdk.StdBlock16_76* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_76>(native);
        }

        internal unsafe NativeTbHandle(NativeTbHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_76>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe NativeTbHandle()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_76>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
