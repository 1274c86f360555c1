namespace FenleZo
{
    public partial class NativeBasket
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeBasket(NativeSdk.StdBlock16_02* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_02>(native);
        }

        internal unsafe NativeBasket(NativeBasket orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_02>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe NativeBasket()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_02>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
