namespace FenleZo
{
    public partial class NativeReceipt
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeReceipt(NativeSdk.StdBlock16_67* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_67>(native);
        }

        internal unsafe NativeReceipt(NativeReceipt orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_67>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe NativeReceipt()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_67>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
