namespace FenleZo
{
    public partial class LoyaltyReceivedEventResponseHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe LoyaltyReceivedEventResponseHandle(NativeSdk.StdBlock16_33* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_33>(native);
        }

        internal unsafe LoyaltyReceivedEventResponseHandle(LoyaltyReceivedEventResponseHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_33>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe LoyaltyReceivedEventResponseHandle()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_33>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
