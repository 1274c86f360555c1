namespace FenleZo
{
    public partial class PinRequestHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe PinRequestHandle(NativeSdk.StdBlock16_46* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_46>(native);
        }

        internal unsafe PinRequestHandle(PinRequestHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_46>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe PinRequestHandle()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_46>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseTarget()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
