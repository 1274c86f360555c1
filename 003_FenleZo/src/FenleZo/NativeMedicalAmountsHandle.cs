namespace FenleZo
{
    public partial class NativeMedicalAmountsHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeMedicalAmountsHandle(NativeSdk.StdBlock16_34* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_34>(native);
        }

        internal unsafe NativeMedicalAmountsHandle(NativeMedicalAmountsHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_34>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe NativeMedicalAmountsHandle()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_34>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void destroyUnsafe()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
