namespace FenleZo
{
    public partial class NativePaymentHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativePaymentHandle(NativeSdk.StdBlock16_42* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_42>(native);
        }

        internal unsafe NativePaymentHandle(NativePaymentHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_42>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe NativePaymentHandle()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_42>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void DestroyTarget()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
