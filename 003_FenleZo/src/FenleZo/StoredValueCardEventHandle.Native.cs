namespace FenleZo
{
    public partial class StoredValueCardEventHandle
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe StoredValueCardEventHandle(NativeSdk.StdBlock16_65* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_65>(native);
        }

        internal unsafe StoredValueCardEventHandle(StoredValueCardEventHandle orig)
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
