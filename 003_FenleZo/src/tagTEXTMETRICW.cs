/*
 * Reserves 60 bytes in native layout, four more than tagTEXTMETRICA, aligned to 4 by a private int
 * and marked UnsafeValueType as a buffer that might overrun.
 */
#pragma warning disable 0109 //new is redundant
#pragma warning disable 1591 //no xml comments
#pragma warning disable 0108 //unnecessary new keyword warnings
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
[System.Runtime.CompilerServices.NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 60)]
[System.Runtime.CompilerServices.UnsafeValueType]
internal unsafe struct @tagTEXTMETRICW
{
    private int storage;
}

#pragma warning disable 0109 //new is redundant
#pragma warning restore 1591 //no xml comments
#pragma warning restore 0108 //unnecessary new keyword warnings
