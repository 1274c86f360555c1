namespace FenleZo
{
    public partial class NativeStoredValueCardHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeStoredValueCardHandle(NativeSdk.StdBlock16_66* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_66>(native);
        }

        internal unsafe NativeStoredValueCardHandle(NativeStoredValueCardHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_66>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe NativeStoredValueCardHandle()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_66>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void DestroyTarget()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
