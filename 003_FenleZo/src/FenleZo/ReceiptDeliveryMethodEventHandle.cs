namespace FenleZo
{
    public partial class ReceiptDeliveryMethodEventHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe ReceiptDeliveryMethodEventHandle(NativeSdk.StdBlock16_52* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_52>(native);
        }

        internal unsafe ReceiptDeliveryMethodEventHandle(ReceiptDeliveryMethodEventHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_52>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
