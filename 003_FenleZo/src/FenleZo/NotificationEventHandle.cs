namespace FenleZo
{
    public partial class NotificationEventHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NotificationEventHandle(NativeSdk.StdBlock16_39* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_39>(native);
        }

        internal unsafe NotificationEventHandle(NotificationEventHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_39>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
