namespace FenleZo
{
    public abstract partial class DeviceScanListenerInterface
    {
        // Frees the listener's holder and its adapter, once.
        private unsafe void ReleaseAdapter()
        {
            Module1.ReleaseListener(adapter_);
            adapter_ = null;
        }
    }
}
