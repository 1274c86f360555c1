/*
 * Reserves an 8-byte explicit-layout block whose private long sits at offset 0, and nests four
 * further 8-byte blocks, CurrencyWordA to CurrencyWordD, each aligned to 4 by a private int.
 */
#pragma warning disable 0109 //new is redundant
#pragma warning disable 1591 //no xml comments
#pragma warning disable 0108 //unnecessary new keyword warnings
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
[System.Runtime.CompilerServices.NativeCppClass]
[StructLayout(LayoutKind.Explicit, Size = 8)]
internal unsafe struct @tagCY
{
    [FieldOffset(0)]
    private long storage;
    /// <summary>
    /// Each nested block is sequential, holds one private int and is padded by StructLayout Size to
    /// 8 bytes; the four are identical apart from their names.
    /// </summary>
    [System.Runtime.CompilerServices.NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe struct CurrencyWordA
    {
        private int storage;
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe struct CurrencyWordD
    {
        private int storage;
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe struct CurrencyWordB
    {
        private int storage;
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe struct CurrencyWordC
    {
        private int storage;
    }
}

#pragma warning disable 0109 //new is redundant
#pragma warning restore 1591 //no xml comments
#pragma warning restore 0108 //unnecessary new keyword warnings
