/*
 * Reserves 16 bytes in native layout, aligned to 4 by a private int; UnsafeValueType marks the
 * block as a buffer the runtime should guard against overrun.
 */
#pragma warning disable 0109 //new is redundant
#pragma warning disable 1591 //no xml comments
#pragma warning disable 0108 //unnecessary new keyword warnings
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
[System.Runtime.CompilerServices.NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.UnsafeValueType]
internal unsafe struct @tagRECT
{
    private int storage;
}

#pragma warning disable 0109 //new is redundant
#pragma warning restore 1591 //no xml comments
#pragma warning restore 0108 //unnecessary new keyword warnings
