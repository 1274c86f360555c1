namespace FenleZo
{
    public partial class NativePromotionHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativePromotionHandle(NativeSdk.StdBlock16_50* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_50>(native);
        }

        internal unsafe NativePromotionHandle(NativePromotionHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_50>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe NativePromotionHandle()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_50>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void destroyUnsafe()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
