namespace FenleZo
{
    unsafe public partial class NativeSzHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeSzHandle(NativeSdk.StdBlock16_35* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_35>(native);
        }

        internal unsafe NativeSzHandle(NativeSzHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_35>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe NativeSzHandle()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_35>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
