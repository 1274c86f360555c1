namespace FenleZo
{
    public partial class TransactionManagerBase
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe TransactionManagerBase(NativeSdk.StdBlock16_70* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_70>(native);
        }

        internal unsafe TransactionManagerBase(TransactionManagerBase orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_70>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseTarget()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
