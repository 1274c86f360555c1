namespace FenleZo
{
    unsafe public partial class RequestParametersHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe RequestParametersHandle(NativeSdk.StdBlock16_58* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_58>(native);
        }

        internal unsafe RequestParametersHandle(RequestParametersHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_58>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe RequestParametersHandle()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_58>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
