namespace FenleZo
{
    unsafe public partial class UserInputEventHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe UserInputEventHandle(NativeSdk.StdBlock16_74* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_74>(native);
        }

        internal unsafe UserInputEventHandle(UserInputEventHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_74>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
