namespace FenleZo
{
    unsafe public partial class MenuEntryHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe MenuEntryHandle(NativeSdk.StdBlock16_35* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_35>(native);
        }

        internal unsafe MenuEntryHandle(MenuEntryHandle orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_35>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe MenuEntryHandle()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_35>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
