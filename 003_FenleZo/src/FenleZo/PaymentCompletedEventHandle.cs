namespace FenleZo
{
    public partial class PaymentCompletedEventHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe PaymentCompletedEventHandle(NativeSdk.StdBlock16_43* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_43>(native);
        }

        internal unsafe PaymentCompletedEventHandle(PaymentCompletedEventHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_43>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
