namespace FenleZo
{
    public partial class ReportManagerBase
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe ReportManagerBase(NativeSdk.StdBlock16_57* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_57>(native);
        }

        internal unsafe ReportManagerBase(ReportManagerBase orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_57>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseTarget()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
