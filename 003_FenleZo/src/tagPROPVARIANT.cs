/*
 * Reserves a 24-byte native-layout block and nests six unions, PropValueUnionA to PropValueUnionF,
 * that share one shape: a 24-byte explicit-layout union declares a 24-byte sequential struct type,
 * which declares a 16-byte explicit-layout block. Each level declares only a private long, so
 * every level is 8-byte aligned and its size comes from StructLayout Size alone. UnsafeValueType
 * is set on the six unions but not on the outer block or the inner types.
 */
#pragma warning disable 0109 //new is redundant
#pragma warning disable 1591 //no xml comments
#pragma warning disable 0108 //unnecessary new keyword warnings
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
[System.Runtime.CompilerServices.NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct @tagPROPVARIANT
{
    /// <summary>
    /// This long covers bytes 0 to 7 of the outer block; bytes 8 to 23 come only from StructLayout
    /// Size, and no member names them.
    /// </summary>
    private long storage;
    /// <summary>
    /// Explicit layout with the long at offset 0 means members share offsets as in a union; Size 24
    /// makes it exactly as large as the outer block.
    /// </summary>
    [System.Runtime.CompilerServices.NativeCppClass]
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    internal unsafe struct PropValueUnionA
    {
        [FieldOffset(0)]
        private long storage;
        /// <summary>
        /// Sequential and 24 bytes: its long takes the first 8 bytes, and nothing declared fills
        /// the other 16, since a nested type adds no bytes.
        /// </summary>
        [System.Runtime.CompilerServices.NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 24)]
        internal unsafe struct PropValueStructA
        {
            private long storage;
            /// <summary>
            /// A 16-byte explicit-layout block nested two levels down; its long at offset 0
            /// overlays the first 8 of its 16 bytes.
            /// </summary>
            [System.Runtime.CompilerServices.NativeCppClass]
            [StructLayout(LayoutKind.Explicit, Size = 16)]
            internal unsafe struct PropValueBlockA
            {
                [FieldOffset(0)]
                private long storage;
            }
        }
    }
    /// <summary>
    /// Same three-level shape as PropValueUnionA: 24-byte union, 24-byte sequential struct, 16-byte
    /// explicit block, each holding one private long.
    /// </summary>
    [System.Runtime.CompilerServices.NativeCppClass]
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    internal unsafe struct PropValueUnionD
    {
        [FieldOffset(0)]
        private long storage;
        [System.Runtime.CompilerServices.NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 24)]
        internal unsafe struct PropValueStructD
        {
            private long storage;
            [System.Runtime.CompilerServices.NativeCppClass]
            [StructLayout(LayoutKind.Explicit, Size = 16)]
            internal unsafe struct PropValueBlockD
            {
                [FieldOffset(0)]
                private long storage;
            }
        }
    }
    /// <summary>
    /// Identical in layout to PropValueUnionA and PropValueUnionD; only the type names differ, so
    /// size or alignment cannot tell one from another.
    /// </summary>
    [System.Runtime.CompilerServices.NativeCppClass]
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    internal unsafe struct PropValueUnionB
    {
        [FieldOffset(0)]
        private long storage;
        [System.Runtime.CompilerServices.NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 24)]
        internal unsafe struct PropValueStructB
        {
            private long storage;
            [System.Runtime.CompilerServices.NativeCppClass]
            [StructLayout(LayoutKind.Explicit, Size = 16)]
            internal unsafe struct PropValueBlockB
            {
                [FieldOffset(0)]
                private long storage;
            }
        }
    }
    /// <summary>
    /// Again a 24-byte union over a 24-byte struct over a 16-byte block, matching the other five
    /// unions byte for byte.
    /// </summary>
    [System.Runtime.CompilerServices.NativeCppClass]
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    internal unsafe struct PropValueUnionC
    {
        [FieldOffset(0)]
        private long storage;
        [System.Runtime.CompilerServices.NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 24)]
        internal unsafe struct PropValueStructC
        {
            private long storage;
            [System.Runtime.CompilerServices.NativeCppClass]
            [StructLayout(LayoutKind.Explicit, Size = 16)]
            internal unsafe struct PropValueBlockC
            {
                [FieldOffset(0)]
                private long storage;
            }
        }
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    internal unsafe struct PropValueUnionF
    {
        [FieldOffset(0)]
        private long storage;
        [System.Runtime.CompilerServices.NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 24)]
        internal unsafe struct PropValueStructF
        {
            private long storage;
            [System.Runtime.CompilerServices.NativeCppClass]
            [StructLayout(LayoutKind.Explicit, Size = 16)]
            internal unsafe struct PropValueBlockF
            {
                [FieldOffset(0)]
                private long storage;
            }
        }
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    internal unsafe struct PropValueUnionE
    {
        [FieldOffset(0)]
        private long storage;
        [System.Runtime.CompilerServices.NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 24)]
        internal unsafe struct PropValueStructE
        {
            private long storage;
            [System.Runtime.CompilerServices.NativeCppClass]
            [StructLayout(LayoutKind.Explicit, Size = 16)]
            internal unsafe struct PropValueBlockE
            {
                [FieldOffset(0)]
                private long storage;
            }
        }
    }
}

#pragma warning disable 0109 //new is redundant
#pragma warning restore 1591 //no xml comments
#pragma warning restore 0108 //unnecessary new keyword warnings
