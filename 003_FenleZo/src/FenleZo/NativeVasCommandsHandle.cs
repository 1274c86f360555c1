namespace FenleZo
{
    public partial class NativeVasCommandsHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeVasCommandsHandle(NativeSdk.StdBlock16_77* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_77>(native);
        }

        internal unsafe NativeVasCommandsHandle(NativeVasCommandsHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_77>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe NativeVasCommandsHandle()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_77>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void DestroyTarget()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
