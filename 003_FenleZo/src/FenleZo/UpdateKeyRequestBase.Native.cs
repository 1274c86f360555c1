namespace FenleZo
{
    public partial class UpdateKeyRequestBase
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe UpdateKeyRequestBase(NativeSdk.StdBlock16_73* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_73>(native);
        }

        internal unsafe UpdateKeyRequestBase(UpdateKeyRequestBase orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_73>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe UpdateKeyRequestBase()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_73>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseTarget()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
