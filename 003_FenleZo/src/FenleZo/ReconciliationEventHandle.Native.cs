namespace FenleZo
{
    public partial class ReconciliationEventHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe ReconciliationEventHandle(NativeSdk.StdBlock16_54* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_54>(native);
        }

        internal unsafe ReconciliationEventHandle(ReconciliationEventHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_54>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
