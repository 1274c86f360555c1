namespace FenleZo
{
    public partial class NativePayment
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativePayment(NativeSdk.StdBlock16_69* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_69>(native);
        }

        internal unsafe NativePayment(NativePayment orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_69>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe NativePayment()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_69>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
