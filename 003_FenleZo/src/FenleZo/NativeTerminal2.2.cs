namespace FenleZo
{
    public partial class NativeTerminal2
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeTerminal2(NativeSdk.StdBlock16_65* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_65>(native);
        }

        internal unsafe NativeTerminal2(NativeTerminal2 orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_65>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
