namespace FenleZo
{
    public partial class CommerceEventBase
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe CommerceEventBase(NativeSdk.StdBlock16_07* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_07>(native);
        }

        internal unsafe CommerceEventBase(CommerceEventBase orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_07>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseTarget()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
