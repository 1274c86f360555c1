namespace FenleZo
{
    public unsafe partial class ScannerHandleBase
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe ScannerHandleBase(NativeSdk.StdBlock16_60* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_60>(native);
        }

        internal unsafe ScannerHandleBase(ScannerHandleBase orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_60>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe ScannerHandleBase()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_60>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
