namespace FenleZo
{
    public partial class CardAcquisitionRequestHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe CardAcquisitionRequestHandle(NativeSdk.StdBlock16_04* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_04>(native);
        }

        internal unsafe CardAcquisitionRequestHandle(CardAcquisitionRequestHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_04>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe CardAcquisitionRequestHandle()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_04>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseTarget()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
