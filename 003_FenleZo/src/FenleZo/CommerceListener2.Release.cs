namespace FenleZo
{
    public abstract partial class CommerceListener2
    {
        // Frees the listener's holder and its adapter, once.
        private unsafe void DestroyAdapter()
        {
            Module1.ReleaseListener(adapter_);
            adapter_ = null;
        }
    }
}
