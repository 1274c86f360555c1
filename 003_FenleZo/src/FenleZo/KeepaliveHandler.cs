/*
 * Declares an internal delegate that takes no arguments and returns nothing.
 */
namespace FenleZo
{
    internal delegate void KeepaliveHandlerAdapterHandleDelegate();
}
