namespace FenleZo
{
    public partial class NativeResponse
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeResponse(NativeSdk.StdBlock16_64* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_64>(native);
        }

        internal unsafe NativeResponse(NativeResponse orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_64>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
