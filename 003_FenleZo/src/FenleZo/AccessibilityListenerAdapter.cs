/*
 * Reserves a 16-byte native-layout value type and a callback delegate that passes its handler a
 * raw pointer to a NativeSdk.NativeAccessibilityMode, so the handler must read it in unsafe code.
 */
#pragma warning disable 0109 //new is redundant
#pragma warning disable 1591 //no xml comments
#pragma warning disable 0108 //unnecessary new keyword warnings
using System.Drawing;
using System.Runtime.InteropServices;
using FenleZo;

namespace FenleZo
{
    [System.Runtime.CompilerServices.NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct AccessibilityListenerAdapter
    {
        private long storage;
    }
    internal unsafe delegate void AccessibilityListenerAdapterHandleEventDelegate(NativeSdk.NativeAccessibilityMode* mode);
}

#pragma warning disable 0109 //new is redundant
#pragma warning restore 1591 //no xml comments
#pragma warning restore 0108 //unnecessary new keyword warnings
