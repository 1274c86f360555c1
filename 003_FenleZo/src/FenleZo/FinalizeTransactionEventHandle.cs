namespace FenleZo
{
    public partial class FinalizeTransactionEventHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe FinalizeTransactionEventHandle(NativeSdk.StdBlock16_24* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_24>(native);
        }

        internal unsafe FinalizeTransactionEventHandle(FinalizeTransactionEventHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_24>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
