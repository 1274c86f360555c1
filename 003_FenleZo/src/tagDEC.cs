/*
 * Reserves a 16-byte native-layout block aligned to 8 by a private long, and nests eight smaller
 * explicit-layout types: four 2-byte ones built on a short and four 8-byte unions, each of which
 * declares its own 8-byte sequential part.
 */
#pragma warning disable 0109 //new is redundant
#pragma warning disable 1591 //no xml comments
#pragma warning disable 0108 //unnecessary new keyword warnings
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
[System.Runtime.CompilerServices.NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.UnsafeValueType]
internal unsafe struct @tagDEC
{
    private long storage;
    /// <summary>
    /// Explicit layout with the short at offset 0 and Size 2 makes the block exactly one short
    /// wide; DecimalFlagsShort, DecimalSignShort and DecimalHiShort repeat this shape.
    /// </summary>
    [System.Runtime.CompilerServices.NativeCppClass]
    [StructLayout(LayoutKind.Explicit, Size = 2)]
    internal unsafe struct DecimalScaleSign
    {
        [FieldOffset(0)]
        private short storage;
    }
    /// <summary>
    /// Explicit layout lets members share offsets; the long at offset 0 already spans all 8 bytes,
    /// so a member added at any offset below 8 overlaps it.
    /// </summary>
    [System.Runtime.CompilerServices.NativeCppClass]
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    internal unsafe struct DecimalMantissaUnion
    {
        [FieldOffset(0)]
        private long storage;
        /// <summary>
        /// Sequential, with a private int and Size 8, so it has 4-byte alignment and 4 bytes of
        /// padding after the int; DecimalHighPart, DecimalLowPart and DecimalHiPart match it.
        /// </summary>
        [System.Runtime.CompilerServices.NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal unsafe struct DecimalMantissaLow
        {
            private int storage;
        }
    }
    /// <summary>
    /// Same shape as DecimalMantissaUnion: an 8-byte long at offset 0 and one nested 8-byte
    /// sequential part.
    /// </summary>
    [System.Runtime.CompilerServices.NativeCppClass]
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    internal unsafe struct DecimalHighUnion
    {
        [FieldOffset(0)]
        private long storage;
        [System.Runtime.CompilerServices.NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal unsafe struct DecimalHighPart
        {
            private int storage;
        }
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    [StructLayout(LayoutKind.Explicit, Size = 2)]
    internal unsafe struct DecimalFlagsShort
    {
        [FieldOffset(0)]
        private short storage;
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    internal unsafe struct DecimalLowUnion
    {
        [FieldOffset(0)]
        private long storage;
        [System.Runtime.CompilerServices.NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal unsafe struct DecimalLowPart
        {
            private int storage;
        }
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    [StructLayout(LayoutKind.Explicit, Size = 2)]
    internal unsafe struct DecimalSignShort
    {
        [FieldOffset(0)]
        private short storage;
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    internal unsafe struct DecimalHiUnion
    {
        [FieldOffset(0)]
        private long storage;
        [System.Runtime.CompilerServices.NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal unsafe struct DecimalHiPart
        {
            private int storage;
        }
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    [StructLayout(LayoutKind.Explicit, Size = 2)]
    internal unsafe struct DecimalHiShort
    {
        [FieldOffset(0)]
        private short storage;
    }
}

#pragma warning disable 0109 //new is redundant
#pragma warning restore 1591 //no xml comments
#pragma warning restore 0108 //unnecessary new keyword warnings
