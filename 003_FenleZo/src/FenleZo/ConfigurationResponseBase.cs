namespace FenleZo
{
    public partial class ConfigurationResponseBase
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe ConfigurationResponseBase(NativeSdk.StdBlock16_10* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_10>(native);
        }

        internal unsafe ConfigurationResponseBase(ConfigurationResponseBase orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.StdBlock16_10>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe ConfigurationResponseBase()
        {
            target_ = Module1.NewBlock<NativeSdk.StdBlock16_10>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseTarget()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
