namespace FenleZo
{
    public partial class BasketManagerHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe BasketManagerHandle(NativeSdk.StdBlock16_03* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_03>(native);
        }

        internal unsafe BasketManagerHandle(BasketManagerHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_03>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseTarget()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
