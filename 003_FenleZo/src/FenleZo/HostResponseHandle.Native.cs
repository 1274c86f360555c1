namespace FenleZo
{
    public partial class HostResponseHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe HostResponseHandle(NativeSdk.StdBlock16_25* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_25>(native);
        }

        internal unsafe HostResponseHandle(HostResponseHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_25>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe HostResponseHandle()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_25>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseTarget()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
