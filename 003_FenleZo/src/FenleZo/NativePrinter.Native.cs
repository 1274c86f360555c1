namespace FenleZo
{
    public partial class NativePrinter
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativePrinter(NativeSdk.LogNative* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.LogNative>(native);
        }

        internal unsafe NativePrinter(NativePrinter orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.LogNative>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe NativePrinter()
        {
            target_ = Module1.NewBlock<NativeSdk.LogNative>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
