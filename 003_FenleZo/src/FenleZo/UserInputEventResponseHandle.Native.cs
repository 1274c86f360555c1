namespace FenleZo
{
    unsafe public partial class UserInputEventResponseHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe UserInputEventResponseHandle(NativeSdk.StdBlock16_75* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_75>(native);
        }

        internal unsafe UserInputEventResponseHandle(UserInputEventResponseHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_75>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe UserInputEventResponseHandle()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_75>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
