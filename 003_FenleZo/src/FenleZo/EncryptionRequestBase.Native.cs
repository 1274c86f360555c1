namespace FenleZo
{
    public partial class EncryptionRequestBase
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe EncryptionRequestBase(NativeSdk.StdBlock16_22* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_22>(native);
        }

        internal unsafe EncryptionRequestBase(EncryptionRequestBase orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_22>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe EncryptionRequestBase()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_22>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseTarget()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
