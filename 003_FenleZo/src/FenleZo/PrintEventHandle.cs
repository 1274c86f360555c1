namespace FenleZo
{
    public partial class PrintEventHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe PrintEventHandle(NativeSdk.StdBlock16_49* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_49>(native);
        }

        internal unsafe PrintEventHandle(PrintEventHandle orig)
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
