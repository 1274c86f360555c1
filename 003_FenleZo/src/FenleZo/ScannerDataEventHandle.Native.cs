namespace FenleZo
{
    public partial class ScannerDataEventHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe ScannerDataEventHandle(NativeSdk.StdBlock16_61* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_61>(native);
        }

        internal unsafe ScannerDataEventHandle(ScannerDataEventHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_61>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
