namespace FenleZo
{
    public partial class NativeResourceBase
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeResourceBase(NativeSdk.StdBlock16_27* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_27>(native);
        }

        internal unsafe NativeResourceBase(NativeResourceBase orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_27>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe NativeResourceBase()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_27>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
