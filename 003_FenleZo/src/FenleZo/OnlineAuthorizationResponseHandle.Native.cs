namespace FenleZo
{
    public partial class OnlineAuthorizationResponseHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe OnlineAuthorizationResponseHandle(NativeSdk.StdBlock16_41* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_41>(native);
        }

        internal unsafe OnlineAuthorizationResponseHandle(OnlineAuthorizationResponseHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_41>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe OnlineAuthorizationResponseHandle()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_41>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseTarget()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
