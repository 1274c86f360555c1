namespace FenleZo
{
    public partial class NativeCard
    {
        // Shares the native object of a block the caller keeps.
        internal unsafe NativeCard(NativeSdk.CounterNative* native)
        {
            target_ = Module1.ShareBlock<NativeSdk.CounterNative>(native);
        }

        internal unsafe NativeCard(NativeCard orig)
        {
            target_ = Module1.ShareBlock<NativeSdk.CounterNative>(orig.target_);
        }

        // A new, empty native object.
        internal unsafe NativeCard()
        {
            target_ = Module1.NewBlock<NativeSdk.CounterNative>(new NativeSdk.NativeObject());
        }

        // Releases this wrapper's block; later calls do nothing.
        private unsafe void ReleaseNative()
        {
            Module1.ReleaseBlock(target_);
            target_ = null;
        }
    }
}
