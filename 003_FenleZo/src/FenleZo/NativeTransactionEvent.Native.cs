namespace FenleZo
{
    public partial class NativeTransactionEvent
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeTransactionEvent(NativeSdk.StdBlock16_68* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_68>(native);
        }

        internal unsafe NativeTransactionEvent(NativeTransactionEvent orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_68>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
