namespace FenleZo
{
    public partial class AuthorizationEventHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe AuthorizationEventHandle(NativeSdk.StdBlock16_23* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_23>(native);
        }

        internal unsafe AuthorizationEventHandle(AuthorizationEventHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_23>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
