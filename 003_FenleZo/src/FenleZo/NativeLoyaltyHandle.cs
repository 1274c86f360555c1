namespace FenleZo
{
    public partial class NativeLoyaltyHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeLoyaltyHandle(NativeSdk.StdBlock16_30* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_30>(native);
        }

        internal unsafe NativeLoyaltyHandle(NativeLoyaltyHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_30>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe NativeLoyaltyHandle()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_30>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void destroyUnsafe()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
