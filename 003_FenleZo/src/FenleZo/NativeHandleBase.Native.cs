namespace FenleZo
{
    public partial class NativeHandleBase
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeHandleBase(NativeSdk.StdBlock16_05* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_05>(native);
        }

        internal unsafe NativeHandleBase(NativeHandleBase orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_05>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe NativeHandleBase()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_05>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
