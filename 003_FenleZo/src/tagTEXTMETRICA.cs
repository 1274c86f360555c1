/*
 * Reserves 56 bytes in native layout with 4-byte alignment from a private int, so StructLayout
 * Size supplies 52 bytes that no managed member names; UnsafeValueType flags overrun risk.
 */
#pragma warning disable 0109 //new is redundant
#pragma warning disable 1591 //no xml comments
#pragma warning disable 0108 //unnecessary new keyword warnings
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
[System.Runtime.CompilerServices.NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 56)]
[System.Runtime.CompilerServices.UnsafeValueType]
internal unsafe struct @tagTEXTMETRICA
{
    private int storage;
}

#pragma warning disable 0109 //new is redundant
#pragma warning restore 1591 //no xml comments
#pragma warning restore 0108 //unnecessary new keyword warnings
