namespace FenleZo
{
    public partial class LoyaltyReceivedEventHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe LoyaltyReceivedEventHandle(NativeSdk.StdBlock16_32* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_32>(native);
        }

        internal unsafe LoyaltyReceivedEventHandle(LoyaltyReceivedEventHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_32>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
