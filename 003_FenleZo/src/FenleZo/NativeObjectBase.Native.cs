namespace FenleZo
{
    public partial class NativeObjectBase
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeObjectBase(NativeSdk.StdBlock16_26* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_26>(native);
        }

        internal unsafe NativeObjectBase(NativeObjectBase orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_26>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe NativeObjectBase()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_26>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
