namespace FenleZo
{
    public partial class ConfigurationRequestBase
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe ConfigurationRequestBase(NativeSdk.StdBlock16_11* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_11>(native);
        }

        internal unsafe ConfigurationRequestBase(ConfigurationRequestBase orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_11>(orig.target_);
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseTarget()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
