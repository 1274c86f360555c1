namespace FenleZo
{
    public partial class LoyaltyIdentifierHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe LoyaltyIdentifierHandle(NativeSdk.StdBlock16_31* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_31>(native);
        }

        internal unsafe LoyaltyIdentifierHandle(LoyaltyIdentifierHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_31>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe LoyaltyIdentifierHandle()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_31>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
