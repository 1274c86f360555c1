/*
 * Reserves a 24-byte native-layout block and nests six unions, VariantUnionA to VariantUnionF,
 * each four levels deep: a 24-byte explicit-layout union declares a 24-byte sequential struct
 * type, which declares a 16-byte explicit-layout block, which declares a 16-byte sequential tail.
 * Each level declares one private long, so every level is 8-byte aligned and its size comes from
 * StructLayout Size. The layout matches tagPROPVARIANT apart from the added tail level, and only
 * the six unions carry UnsafeValueType.
 */
#pragma warning disable 0109 //new is redundant
#pragma warning disable 1591 //no xml comments
#pragma warning disable 0108 //unnecessary new keyword warnings
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
[System.Runtime.CompilerServices.NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct @tagVARIANT
{
    /// <summary>
    /// The only member of the outer block; it covers bytes 0 to 7, and the other 16 bytes exist
    /// only through StructLayout Size.
    /// </summary>
    private long storage;
    /// <summary>
    /// An explicit-layout union of 24 bytes, the same size as the outer block; members placed at
    /// offset 0 would overlap its long.
    /// </summary>
    [System.Runtime.CompilerServices.NativeCppClass]
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    internal unsafe struct VariantUnionA
    {
        [FieldOffset(0)]
        private long storage;
        /// <summary>
        /// Declaring a nested type adds no bytes here; only the long field and StructLayout Size
        /// decide this struct's 24 bytes.
        /// </summary>
        [System.Runtime.CompilerServices.NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 24)]
        internal unsafe struct VariantStructA
        {
            private long storage;
            /// <summary>
            /// Explicit layout, 16 bytes; the long at offset 0 fills half, and the nested tail is a
            /// separate type, not a field of this block.
            /// </summary>
            [System.Runtime.CompilerServices.NativeCppClass]
            [StructLayout(LayoutKind.Explicit, Size = 16)]
            internal unsafe struct VariantBlockA
            {
                [FieldOffset(0)]
                private long storage;
                /// <summary>
                /// The deepest level: sequential, 16 bytes, with its long followed by 8 bytes of
                /// padding set by StructLayout Size.
                /// </summary>
                [System.Runtime.CompilerServices.NativeCppClass]
                [StructLayout(LayoutKind.Sequential, Size = 16)]
                internal unsafe struct VariantBlockTailA
                {
                    private long storage;
                }
            }
        }
    }
    /// <summary>
    /// VariantUnionB repeats VariantUnionA level for level: 24, 24, 16 and 16 bytes, with one
    /// private long at each level.
    /// </summary>
    [System.Runtime.CompilerServices.NativeCppClass]
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    internal unsafe struct VariantUnionB
    {
        [FieldOffset(0)]
        private long storage;
        [System.Runtime.CompilerServices.NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 24)]
        internal unsafe struct VariantStructB
        {
            private long storage;
            [System.Runtime.CompilerServices.NativeCppClass]
            [StructLayout(LayoutKind.Explicit, Size = 16)]
            internal unsafe struct VariantBlockB
            {
                [FieldOffset(0)]
                private long storage;
                [System.Runtime.CompilerServices.NativeCppClass]
                [StructLayout(LayoutKind.Sequential, Size = 16)]
                internal unsafe struct VariantBlockTailB
                {
                    private long storage;
                }
            }
        }
    }
    /// <summary>
    /// Identical to A and B in every size and alignment; only the names from VariantStructC down
    /// differ.
    /// </summary>
    [System.Runtime.CompilerServices.NativeCppClass]
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    internal unsafe struct VariantUnionC
    {
        [FieldOffset(0)]
        private long storage;
        [System.Runtime.CompilerServices.NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 24)]
        internal unsafe struct VariantStructC
        {
            private long storage;
            [System.Runtime.CompilerServices.NativeCppClass]
            [StructLayout(LayoutKind.Explicit, Size = 16)]
            internal unsafe struct VariantBlockC
            {
                [FieldOffset(0)]
                private long storage;
                [System.Runtime.CompilerServices.NativeCppClass]
                [StructLayout(LayoutKind.Sequential, Size = 16)]
                internal unsafe struct VariantBlockTailC
                {
                    private long storage;
                }
            }
        }
    }
    /// <summary>
    /// The same four-level layout again, from the 24-byte union down to the 16-byte
    /// VariantBlockTailD.
    /// </summary>
    [System.Runtime.CompilerServices.NativeCppClass]
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    internal unsafe struct VariantUnionD
    {
        [FieldOffset(0)]
        private long storage;
        [System.Runtime.CompilerServices.NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 24)]
        internal unsafe struct VariantStructD
        {
            private long storage;
            [System.Runtime.CompilerServices.NativeCppClass]
            [StructLayout(LayoutKind.Explicit, Size = 16)]
            internal unsafe struct VariantBlockD
            {
                [FieldOffset(0)]
                private long storage;
                [System.Runtime.CompilerServices.NativeCppClass]
                [StructLayout(LayoutKind.Sequential, Size = 16)]
                internal unsafe struct VariantBlockTailD
                {
                    private long storage;
                }
            }
        }
    }
    /// <summary>
    /// The fifth copy of the layout: 24, 24, 16 and 16 bytes from outermost to innermost.
    /// </summary>
    [System.Runtime.CompilerServices.NativeCppClass]
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    internal unsafe struct VariantUnionE
    {
        [FieldOffset(0)]
        private long storage;
        [System.Runtime.CompilerServices.NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 24)]
        internal unsafe struct VariantStructE
        {
            private long storage;
            [System.Runtime.CompilerServices.NativeCppClass]
            [StructLayout(LayoutKind.Explicit, Size = 16)]
            internal unsafe struct VariantBlockE
            {
                [FieldOffset(0)]
                private long storage;
                [System.Runtime.CompilerServices.NativeCppClass]
                [StructLayout(LayoutKind.Sequential, Size = 16)]
                internal unsafe struct VariantBlockTailE
                {
                    private long storage;
                }
            }
        }
    }
    /// <summary>
    /// The sixth union, matching the other five byte for byte; changing the size of one leaves the
    /// others unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.NativeCppClass]
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    internal unsafe struct VariantUnionF
    {
        [FieldOffset(0)]
        private long storage;
        [System.Runtime.CompilerServices.NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 24)]
        internal unsafe struct VariantStructF
        {
            private long storage;
            [System.Runtime.CompilerServices.NativeCppClass]
            [StructLayout(LayoutKind.Explicit, Size = 16)]
            internal unsafe struct VariantBlockF
            {
                [FieldOffset(0)]
                private long storage;
                /// <summary>
                /// Like each tail above, its Size equals the enclosing block's 16 bytes, though as
                /// a nested type it occupies none of them.
                /// </summary>
                [System.Runtime.CompilerServices.NativeCppClass]
                [StructLayout(LayoutKind.Sequential, Size = 16)]
                internal unsafe struct VariantBlockTailF
                {
                    private long storage;
                }
            }
        }
    }
}

#pragma warning disable 0109 //new is redundant
#pragma warning restore 1591 //no xml comments
#pragma warning restore 0108 //unnecessary new keyword warnings
