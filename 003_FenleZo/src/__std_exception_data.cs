/*
 * Reserves 16 bytes in native layout for a type marked as a native C++ class; only a private long
 * is declared, so StructLayout Size supplies the remaining eight bytes.
 */
#pragma warning disable 0109 //new is redundant
#pragma warning disable 1591 //no xml comments
#pragma warning disable 0108 //unnecessary new keyword warnings
using System.Runtime.InteropServices;
[System.Runtime.CompilerServices.NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct @__std_exception_data
{
    private long storage;
}

#pragma warning disable 0109 //new is redundant
#pragma warning restore 1591 //no xml comments
#pragma warning restore 0108 //unnecessary new keyword warnings
