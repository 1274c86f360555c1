namespace FenleZo
{
    public unsafe partial class RolesHandleBase
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe RolesHandleBase(NativeSdk.StdBlock16_21* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_21>(native);
        }

        internal unsafe RolesHandleBase(RolesHandleBase orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_21>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe RolesHandleBase()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_21>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
