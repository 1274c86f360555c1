namespace FenleZo
{
    public partial class NativeModifierHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeModifierHandle(NativeSdk.StdBlock16_38* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_38>(native);
        }

        internal unsafe NativeModifierHandle(NativeModifierHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_38>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe NativeModifierHandle()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_38>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void DestroyTarget()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
