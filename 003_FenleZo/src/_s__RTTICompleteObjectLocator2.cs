/*
 * Reserves 36 bytes in native layout, aligned to 4 by a private int; no managed member reads the
 * remaining 32 bytes.
 */
#pragma warning disable 0109 //new is redundant
#pragma warning disable 1591 //no xml comments
#pragma warning disable 0108 //unnecessary new keyword warnings
using System.Runtime.InteropServices;
[System.Runtime.CompilerServices.NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct @_s__RTTICompleteObjectLocator2
{
    private int storage;
}

#pragma warning disable 0109 //new is redundant
#pragma warning restore 1591 //no xml comments
#pragma warning restore 0108 //unnecessary new keyword warnings
