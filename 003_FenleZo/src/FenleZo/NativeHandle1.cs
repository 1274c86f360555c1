namespace FenleZo
{
    public partial class NativeHandle1
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeHandle1(NativeSdk.StdBlock16_33* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_33>(native);
        }

        internal unsafe NativeHandle1(NativeHandle1 orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_33>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe NativeHandle1()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_33>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
