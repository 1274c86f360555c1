namespace FenleZo
{
    public partial class NativeMerchantAccountHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeMerchantAccountHandle(NativeSdk.StdBlock16_37* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_37>(native);
        }

        internal unsafe NativeMerchantAccountHandle(NativeMerchantAccountHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_37>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe NativeMerchantAccountHandle()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_37>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void destroyUnsafe()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
