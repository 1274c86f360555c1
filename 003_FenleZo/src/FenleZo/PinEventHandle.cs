namespace FenleZo
{
    public partial class PinEventHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe PinEventHandle(NativeSdk.StdBlock16_45* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_45>(native);
        }

        internal unsafe PinEventHandle(PinEventHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_45>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
