namespace FenleZo
{
    unsafe public partial class ValuesHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe ValuesHandle(NativeSdk.StdBlock16_76* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_76>(native);
        }

        internal unsafe ValuesHandle(ValuesHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_76>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe ValuesHandle()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_76>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
