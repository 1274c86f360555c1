/*
 * Reserves 8 bytes in native layout, exactly one long, and nests Data_t, a separate 24-byte block;
 * neither exposes any member to managed code.
 */
#pragma warning disable 0109 //new is redundant
#pragma warning disable 1591 //no xml comments
#pragma warning disable 0108 //unnecessary new keyword warnings
using System.Runtime.InteropServices;
[System.Runtime.CompilerServices.NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct @_bstr_t
{
    private long storage;
    [System.Runtime.CompilerServices.NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal unsafe struct Data_t
    {
        private long storage;
    }
}

#pragma warning disable 0109 //new is redundant
#pragma warning restore 1591 //no xml comments
#pragma warning restore 0108 //unnecessary new keyword warnings
