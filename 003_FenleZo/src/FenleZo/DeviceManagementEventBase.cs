namespace FenleZo
{
    public partial class DeviceManagementEventBase
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe DeviceManagementEventBase(NativeSdk.StdBlock16_15* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_15>(native);
        }

        internal unsafe DeviceManagementEventBase(DeviceManagementEventBase orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_15>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseTarget()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
