namespace FenleZo
{
    public unsafe partial class CredentialsHandleBase
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe CredentialsHandleBase(NativeSdk.StdBlock16_28* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_28>(native);
        }

        internal unsafe CredentialsHandleBase(CredentialsHandleBase orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_28>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe CredentialsHandleBase()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_28>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
