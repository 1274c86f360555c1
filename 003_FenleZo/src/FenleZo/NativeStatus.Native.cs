namespace FenleZo
{
    public partial class NativeStatus
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeStatus(NativeSdk.StdBlock16_71* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_71>(native);
        }

        internal unsafe NativeStatus(NativeStatus orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_71>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe NativeStatus()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_71>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
