namespace FenleZo
{
    public partial class CardInformationEventBase
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe CardInformationEventBase(NativeSdk.StdBlock16_06* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_06>(native);
        }

        internal unsafe CardInformationEventBase(CardInformationEventBase orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_06>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseTarget()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
