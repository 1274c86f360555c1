namespace FenleZo
{
    unsafe public partial class NativeTaHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeTaHandle(NativeSdk.StdBlock16_58* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_58>(native);
        }

        internal unsafe NativeTaHandle(NativeTaHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_58>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe NativeTaHandle()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_58>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
