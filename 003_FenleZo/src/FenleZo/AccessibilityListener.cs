/*
 * Bridges native accessibility-mode callbacks to the abstract HandleEvent. The constructor wraps
 * handleEvent in a delegate and passes it to Module1.ConstructAccessibilityListenerAdapter,
 * keeping the returned adapter pointer that AccessibilityManager.Listener hands to the terminal.
 * Each callback arrives in handleEvent, which wraps the mode pointer for the subclass. Dispose, or
 * the finalizer, releases the adapter through Module1.ReleaseListener and clears the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Hears the terminal's accessibility mode. Register it with AccessibilityManager.Listener.
    /// </summary>
    public abstract class AccessibilityListener : IAccessibilityListener, IDisposable
    {
        /// <summary>
        /// The native adapter handed to the SDK; the delegate field keeps its callback alive.
        /// </summary>
        internal unsafe AccessibilityListenerAdapter* adapter_;
        private AccessibilityListenerAdapterHandleEventDelegate delegate_handle_event_;

        public abstract void HandleEvent(AccessibilityModeStatus mode);

        public unsafe AccessibilityListener()
        {
            delegate_handle_event_ = new AccessibilityListenerAdapterHandleEventDelegate(handleEvent);
            adapter_ = Module1.ConstructAccessibilityListenerAdapter((AccessibilityListenerAdapter*)Module1.AllocateObject(16), delegate_handle_event_);
        }

        ~AccessibilityListener()
        {
            Dispose(false);
        }

        internal unsafe void handleEvent(NativeSdk.NativeAccessibilityMode* mode)
        {
            // When the first 8 bytes at mode are zero, the subclass gets null; otherwise the
            // pointer is read as an AccessibilityModeStatusNative and shared by a new status
            // object.
            HandleEvent(*(long*)mode == 0 ? null : new AccessibilityModeStatus((NativeSdk.AccessibilityModeStatusNative*)mode));
            // Keeps this listener reachable until the handler returns, so its finalizer cannot
            // release the adapter during the callback.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// disposing is ignored, so explicit disposal and the finalizer release the adapter the
        /// same way.
        /// </summary>
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            Module1.ReleaseListener(adapter_);
            adapter_ = null;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
