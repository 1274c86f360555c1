namespace FenleZo
{
    public partial class DisplayOutputHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe DisplayOutputHandle(NativeSdk.StdBlock16_19* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_19>(native);
        }

        internal unsafe DisplayOutputHandle(DisplayOutputHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_19>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe DisplayOutputHandle()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_19>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseTarget()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
