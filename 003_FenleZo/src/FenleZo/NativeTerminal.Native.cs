namespace FenleZo
{
    public partial class NativeTerminal
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeTerminal(NativeSdk.StdBlock16_40* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_40>(native);
        }

        internal unsafe NativeTerminal(NativeTerminal orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_40>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe NativeTerminal()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_40>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
