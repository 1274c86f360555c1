namespace FenleZo
{
    public unsafe partial class PosHandleBase
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe PosHandleBase(NativeSdk.StdBlock16_48* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_48>(native);
        }

        internal unsafe PosHandleBase(PosHandleBase orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_48>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe PosHandleBase()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_48>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
