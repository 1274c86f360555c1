namespace FenleZo
{
    public partial class DeviceVitalsEventBase
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe DeviceVitalsEventBase(NativeSdk.StdBlock16_18* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_18>(native);
        }

        internal unsafe DeviceVitalsEventBase(DeviceVitalsEventBase orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_18>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseTarget()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
