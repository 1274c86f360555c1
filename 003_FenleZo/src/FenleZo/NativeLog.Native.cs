namespace FenleZo
{
    public partial class NativeLog
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeLog(NativeSdk.MetricNative* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.MetricNative>(native);
        }

        internal unsafe NativeLog(NativeLog orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.MetricNative>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe NativeLog()
        {
            target_ = Module1.NewBlock<NativeSdk.MetricNative>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
