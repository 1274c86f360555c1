/*
 * Reserves 48 bytes in native layout, aligned to 8 by a private long; UnsafeValueType tells the
 * runtime the block holds a buffer that might overrun.
 */
#pragma warning disable 0109 //new is redundant
#pragma warning disable 1591 //no xml comments
#pragma warning disable 0108 //unnecessary new keyword warnings
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
[System.Runtime.CompilerServices.NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 48)]
[System.Runtime.CompilerServices.UnsafeValueType]
internal unsafe struct @_stat64i32
{
    private long storage;
}

#pragma warning disable 0109 //new is redundant
#pragma warning restore 1591 //no xml comments
#pragma warning restore 0108 //unnecessary new keyword warnings
