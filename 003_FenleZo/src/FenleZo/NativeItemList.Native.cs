namespace FenleZo
{
    public partial class NativeItemList
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeItemList(NativeSdk.StdBlock16_01* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_01>(native);
        }

        internal unsafe NativeItemList(NativeItemList orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_01>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
