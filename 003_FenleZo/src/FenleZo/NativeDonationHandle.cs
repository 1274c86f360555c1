namespace FenleZo
{
    public partial class NativeDonationHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeDonationHandle(NativeSdk.StdBlock16_20* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_20>(native);
        }

        internal unsafe NativeDonationHandle(NativeDonationHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_20>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe NativeDonationHandle()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_20>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void DestroyTarget()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
