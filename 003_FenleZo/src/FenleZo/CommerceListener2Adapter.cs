/*
 * Declares a 208-byte native-layout value type and fifteen callback delegate types, one for each
 * kind of commerce event. Every delegate returns nothing and takes a single raw pointer to a
 * NativeSdk event block, so handlers read the event data through unsafe code instead of receiving
 * a managed copy.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using FenleZo;

namespace FenleZo
{
    [System.Runtime.CompilerServices.NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 208)]
    internal struct CommerceListener2Adapter
    {
        /// <summary>
        /// Only this long field is declared; it gives the struct 8-byte alignment, and StructLayout
        /// Size pads the rest out to 208 bytes that no managed member names.
        /// </summary>
        private long storage;
    }
    /// <summary>
    /// The @ prefix lets the C# keyword event serve as the parameter name; every delegate below
    /// uses the same pattern.
    /// </summary>
    internal unsafe delegate void CommerceListener2AdapterHandleAmountAdjustedEventDelegate(NativeSdk.NativeAmountAdjustedEvent* @event);
    internal unsafe delegate void CommerceListener2AdapterHandleBasketAdjustedEventDelegate(NativeSdk.NativeBasketAdjustedEvent* @event);
    internal unsafe delegate void CommerceListener2AdapterHandleBasketEventDelegate(NativeSdk.StdBlock16_01* @event);
    internal unsafe delegate void CommerceListener2AdapterHandleCardInformationReceivedEventDelegate(NativeSdk.StdBlock16_06* @event);
    internal unsafe delegate void CommerceListener2AdapterHandleCommerceEventDelegate(NativeSdk.StdBlock16_07* @event);
    internal unsafe delegate void CommerceListener2AdapterHandleDeviceManagementEventDelegate(NativeSdk.StdBlock16_15* @event);
    internal unsafe delegate void CommerceListener2AdapterHandleDeviceVitalsInformationEventDelegate(NativeSdk.StdBlock16_18* @event);
    internal unsafe delegate void CommerceListener2AdapterHandleHostAuthorizationEventDelegate(NativeSdk.StdBlock16_23* @event);
    internal unsafe delegate void CommerceListener2AdapterHandleHostFinalizeTransactionEventDelegate(NativeSdk.StdBlock16_24* @event);
    internal unsafe delegate void CommerceListener2AdapterHandleLoyaltyReceivedEventDelegate(NativeSdk.StdBlock16_32* @event);
    internal unsafe delegate void CommerceListener2AdapterHandleNotificationEventDelegate(NativeSdk.StdBlock16_39* @event);
    internal unsafe delegate void CommerceListener2AdapterHandlePaymentCompletedEventDelegate(NativeSdk.StdBlock16_43* @event);
    internal unsafe delegate void CommerceListener2AdapterHandlePinEventDelegate(NativeSdk.StdBlock16_45* @event);
    internal unsafe delegate void CommerceListener2AdapterHandlePrintEventDelegate(NativeSdk.StdBlock16_49* @event);
    internal unsafe delegate void CommerceListener2AdapterHandleReceiptDeliveryMethodEventDelegate(NativeSdk.StdBlock16_52* @event);
}
