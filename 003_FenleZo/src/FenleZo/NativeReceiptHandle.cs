namespace FenleZo
{
    public partial class NativeReceiptHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeReceiptHandle(NativeSdk.StdBlock16_51* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_51>(native);
        }

        internal unsafe NativeReceiptHandle(NativeReceiptHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_51>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe NativeReceiptHandle()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_51>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void DestroyTarget()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
