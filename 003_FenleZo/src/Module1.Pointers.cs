internal partial class Module1 {
    /// <summary>
    /// Reads the node's first eight bytes as an address and returns the location 16 bytes past that
    /// address. The payload is therefore reached through the pointer stored in the node, not inside
    /// the node itself. For example, if the first field holds 0x1000, the result is 0x1010. If that
    /// field is zero, the result is address 16, which must never be dereferenced. The
    /// KeyValueNative pointer returned here can be retyped with CastToChain further down.
    /// </summary>
    internal static unsafe NativeSdk.KeyValueNative* GetPayloadAddress(NativeSdk.ListNodeA* node) {
        return (NativeSdk.KeyValueNative*)(*(long*)node + 16L);
    }
    /// <summary>
    /// Retypes the block as its storage view without moving the address, so StdStorage24_05 must
    /// begin at offset 0 of StdBlock24_05. Every CastTo...Storage and Cast...To... overload in this
    /// file works the same way and differs only in its pair of types. Each result equals its
    /// argument, and any field read through it is read from the block.
    /// </summary>
    internal static unsafe NativeSdk.StdStorage24_05* CastToScannerBarcodeFormatStorage(NativeSdk.StdBlock24_05* value) {
        return (NativeSdk.StdStorage24_05*)value;
    }
    /// <summary>
    /// The body is empty, so nothing is read or written. The allocator and every element from
    /// _First up to _Last are left exactly as they were.
    /// </summary>
    internal static unsafe void ReleaseScannerBarcodeFormatRange(NativeSdk.StdBlock24_05* allocator, fenlezo.ScannerBarcodeFormatEnum* _First, fenlezo.ScannerBarcodeFormatEnum* _Last) {
    }
    /// <summary>
    /// Same offset-zero retyping as above, for the StdBlock24_20 block and its storage view.
    /// </summary>
    internal static unsafe NativeSdk.StdStorage24_20* CastToAllowedPendingSafAmountStorage(NativeSdk.StdBlock24_20* value) {
        return (NativeSdk.StdStorage24_20*)value;
    }
    /// <summary>
    /// Returns the StdBlock24_19 address unchanged, now typed as StdStorage24_19. Any offset in the
    /// storage view therefore counts from the start of the block.
    /// </summary>
    internal static unsafe NativeSdk.StdStorage24_19* CastBbpToBdn(NativeSdk.StdBlock24_19* value) {
        return (NativeSdk.StdStorage24_19*)value;
    }
    /// <summary>
    /// Offset-zero retyping for the StdBlock24_25 block. Writes through the result change the block
    /// in place.
    /// </summary>
    internal static unsafe NativeSdk.StdStorage24_25* CastToReconciliationSummaryStorage(NativeSdk.StdBlock24_25* value) {
        return (NativeSdk.StdStorage24_25*)value;
    }
    /// <summary>
    /// Same direct retyping for StdBlock24_24. No copy is made, so the block must remain valid
    /// while the storage pointer is in use.
    /// </summary>
    internal static unsafe NativeSdk.StdStorage24_24* CastBbrToBdp(NativeSdk.StdBlock24_24* value) {
        return (NativeSdk.StdStorage24_24*)value;
    }
    /// <summary>
    /// Retypes StdBlock24_26 as StdStorage24_26 at the same address.
    /// </summary>
    internal static unsafe NativeSdk.StdStorage24_26* CastBbsToBdq(NativeSdk.StdBlock24_26* value) {
        return (NativeSdk.StdStorage24_26*)value;
    }
    /// <summary>
    /// Offset-zero view of StdBlock24_28 as its storage type.
    /// </summary>
    internal static unsafe NativeSdk.StdStorage24_28* CastToTokenParametersStorage(NativeSdk.StdBlock24_28* value) {
        return (NativeSdk.StdStorage24_28*)value;
    }
    /// <summary>
    /// Same retyping for StdBlock24_23. The pointer value does not change.
    /// </summary>
    internal static unsafe NativeSdk.StdStorage24_23* CastToPaymentOperationHistoryStorage(NativeSdk.StdBlock24_23* value) {
        return (NativeSdk.StdStorage24_23*)value;
    }
    /// <summary>
    /// Returns the StdBlock24_21 address as StdStorage24_21, with no offset applied.
    /// </summary>
    internal static unsafe NativeSdk.StdStorage24_21* CastToDynamicCurrencyConversionStorage(NativeSdk.StdBlock24_21* value) {
        return (NativeSdk.StdStorage24_21*)value;
    }
    /// <summary>
    /// Storage view of StdBlock24_02. This is the same block type that ReleasePaymentOperationRange
    /// below takes as its allocator argument.
    /// </summary>
    internal static unsafe NativeSdk.StdStorage24_02* CastToPaymentOperationStorage(NativeSdk.StdBlock24_02* value) {
        return (NativeSdk.StdStorage24_02*)value;
    }
    /// <summary>
    /// Empty body, so the range is left untouched, as in ReleaseScannerBarcodeFormatRange.
    /// </summary>
    internal static unsafe void ReleasePaymentOperationRange(NativeSdk.StdBlock24_02* allocator, fenlezo.PaymentOperation* _First, fenlezo.PaymentOperation* _Last) {
    }
    /// <summary>
    /// Offset-zero retyping of StdBlock24_29.
    /// </summary>
    internal static unsafe NativeSdk.StdStorage24_29* CastToTypeValueStorage(NativeSdk.StdBlock24_29* value) {
        return (NativeSdk.StdStorage24_29*)value;
    }
    /// <summary>
    /// Offset-zero retyping of StdBlock24_27.
    /// </summary>
    internal static unsafe NativeSdk.StdStorage24_27* CastToTokenStorage(NativeSdk.StdBlock24_27* value) {
        return (NativeSdk.StdStorage24_27*)value;
    }
    /// <summary>
    /// Returns a fixed limit of 2^61 - 1; the allocator argument is never read. This value times 8
    /// is 2^64 - 8, the largest multiple of 8 that fits in a 64-bit unsigned value. A count up to
    /// this limit can therefore be multiplied by 8 without overflow.
    /// </summary>
    internal static unsafe ulong GetMaxCount(NativeSdk.NodeAllocatorA* allocator) {
        return 2305843009213693951ul;
    }
    /// <summary>
    /// Treats the first four bytes of the table as a float and returns the table's own address.
    /// Reads and writes through the result touch only that leading field, because no offset is
    /// added.
    /// </summary>
    internal static unsafe float* CastToFloatPointer(NativeSdk.HashTableA* table) {
        return (float*)table;
    }
    /// <summary>
    /// Retypes the bucket list as its bucket allocator at offset zero. The allocator must therefore
    /// be the leading member of BucketListA.
    /// </summary>
    internal static unsafe NativeSdk.BucketAllocatorA* CastToBucketAllocator(NativeSdk.BucketListA* value) {
        return (NativeSdk.BucketAllocatorA*)value;
    }
    /// <summary>
    /// Fixed limit that ignores the allocator. 230584300921369395 is ulong.MaxValue divided by 80
    /// and rounded down. Multiplying any count up to it by 80 stays within 64 bits: 80 times this
    /// value is 18446744073709551600, while one more would exceed ulong.MaxValue. The value is also
    /// one tenth of the NodeAllocatorA limit, rounded down.
    /// </summary>
    internal static unsafe ulong GetMaxCount(NativeSdk.BucketAllocatorA* allocator) {
        return 230584300921369395ul;
    }
    /// <summary>
    /// NodeAllocatorB has the same 2^61 - 1 limit as NodeAllocatorA, and its argument is likewise
    /// unread.
    /// </summary>
    internal static unsafe ulong GetMaxCount(NativeSdk.NodeAllocatorB* allocator) {
        return 2305843009213693951ul;
    }
    /// <summary>
    /// HashTableB gets the same leading-float view as HashTableA, at offset zero.
    /// </summary>
    internal static unsafe float* CastToFloatPointer(NativeSdk.HashTableB* table) {
        return (float*)table;
    }
    /// <summary>
    /// Offset-zero bucket allocator view of BucketListB, matching the A overload.
    /// </summary>
    internal static unsafe NativeSdk.BucketAllocatorB* CastToBucketAllocator(NativeSdk.BucketListB* value) {
        return (NativeSdk.BucketAllocatorB*)value;
    }
    /// <summary>
    /// 256204778801521550 is ulong.MaxValue divided by 72 and rounded down. Counts up to it can be
    /// multiplied by 72 without overflow: 72 times this value is 18446744073709551600. This limit
    /// is larger than the BucketAllocatorA limit, so a count checked against this overload is not
    /// guaranteed to pass the A overload.
    /// </summary>
    internal static unsafe ulong GetMaxCount(NativeSdk.BucketAllocatorB* allocator) {
        return 256204778801521550ul;
    }
    /// <summary>
    /// Retypes the handle as a byte allocator without moving it. The same allocator type is also
    /// reached from ByteStringNative further down.
    /// </summary>
    internal static unsafe NativeSdk.ByteAllocatorNative* CastToByteAllocator(NativeSdk.NativeHandle14* value) {
        return (NativeSdk.ByteAllocatorNative*)value;
    }
    /// <summary>
    /// No limit below ulong.MaxValue. This is consistent with AllocateByteBuffer passing the count
    /// straight through as a byte total, so no element-size multiplication can overflow.
    /// </summary>
    internal static unsafe ulong GetMaxCount(NativeSdk.ByteAllocatorNative* allocator) {
        return ulong.MaxValue;
    }
    /// <summary>
    /// Counts of 4096 or more go through AllocateLargeBlock, smaller nonzero counts through AllocateObject, and
    /// zero returns null without allocating. The count is passed as is, so each element is one
    /// byte: a count of 5000 asks AllocateLargeBlock for 5000 bytes.
    /// </summary>
    internal static unsafe byte* AllocateByteBuffer(NativeSdk.ByteAllocatorNative* allocator, ulong _Count) {
        void* buffer;
        // The 4096 boundary is inclusive. A count of 4096 takes the large-block path, and 4095
        // goes to AllocateObject.
        if (_Count >= 4096ul) {
            buffer = AllocateLargeBlock(_Count);
        } else if (_Count != 0ul) {
            // Reached only for counts from 1 to 4095. For example, a count of 12 asks
            // AllocateObject for 12 bytes.
            buffer = AllocateObject(_Count);
        } else {
            // A zero count reaches neither allocator and yields null. Callers must therefore
            // accept null as the normal result of an empty request.
            buffer = null;
        }
        return (byte*)buffer;
    }
    /// <summary>
    /// The StdWrapper overloads map to the same storage types as the StdBlock overloads above. Both
    /// the wrapper and the block must place that storage at offset zero for the two routes to reach
    /// the same fields.
    /// </summary>
    internal static unsafe NativeSdk.StdStorage24_05* CastToScannerBarcodeFormatStorage(NativeSdk.StdWrapper24_05* value) {
        return (NativeSdk.StdStorage24_05*)value;
    }
    /// <summary>
    /// Offset-zero storage view of StdWrapper24_20, identical in result to the StdBlock24_20
    /// overload.
    /// </summary>
    internal static unsafe NativeSdk.StdStorage24_20* CastToAllowedPendingSafAmountStorage(NativeSdk.StdWrapper24_20* value) {
        return (NativeSdk.StdStorage24_20*)value;
    }
    /// <summary>
    /// Retypes StdWrapper24_19 to StdStorage24_19 at the same address.
    /// </summary>
    internal static unsafe NativeSdk.StdStorage24_19* CastBdzToBdn(NativeSdk.StdWrapper24_19* value) {
        return (NativeSdk.StdStorage24_19*)value;
    }
    /// <summary>
    /// Storage view of StdWrapper24_25. It returns the input address unchanged.
    /// </summary>
    internal static unsafe NativeSdk.StdStorage24_25* CastToReconciliationSummaryStorage(NativeSdk.StdWrapper24_25* value) {
        return (NativeSdk.StdStorage24_25*)value;
    }
    /// <summary>
    /// Offset-zero retyping of StdWrapper24_24.
    /// </summary>
    internal static unsafe NativeSdk.StdStorage24_24* CastBebToBdp(NativeSdk.StdWrapper24_24* value) {
        return (NativeSdk.StdStorage24_24*)value;
    }
    /// <summary>
    /// Offset-zero retyping of StdWrapper24_26.
    /// </summary>
    internal static unsafe NativeSdk.StdStorage24_26* CastBecToBdq(NativeSdk.StdWrapper24_26* value) {
        return (NativeSdk.StdStorage24_26*)value;
    }
    /// <summary>
    /// Storage view of StdWrapper24_28 with no offset.
    /// </summary>
    internal static unsafe NativeSdk.StdStorage24_28* CastToTokenParametersStorage(NativeSdk.StdWrapper24_28* value) {
        return (NativeSdk.StdStorage24_28*)value;
    }
    /// <summary>
    /// Storage view of StdWrapper24_23 with no offset.
    /// </summary>
    internal static unsafe NativeSdk.StdStorage24_23* CastToPaymentOperationHistoryStorage(NativeSdk.StdWrapper24_23* value) {
        return (NativeSdk.StdStorage24_23*)value;
    }
    /// <summary>
    /// Storage view of StdWrapper24_21 with no offset.
    /// </summary>
    internal static unsafe NativeSdk.StdStorage24_21* CastToDynamicCurrencyConversionStorage(NativeSdk.StdWrapper24_21* value) {
        return (NativeSdk.StdStorage24_21*)value;
    }
    /// <summary>
    /// Storage view of StdWrapper24_02, the wrapper counterpart of CastToPaymentOperationStorage
    /// for blocks.
    /// </summary>
    internal static unsafe NativeSdk.StdStorage24_02* CastToPaymentOperationStorage(NativeSdk.StdWrapper24_02* value) {
        return (NativeSdk.StdStorage24_02*)value;
    }
    /// <summary>
    /// Offset-zero retyping of StdWrapper24_29.
    /// </summary>
    internal static unsafe NativeSdk.StdStorage24_29* CastToTypeValueStorage(NativeSdk.StdWrapper24_29* value) {
        return (NativeSdk.StdStorage24_29*)value;
    }
    /// <summary>
    /// Offset-zero retyping of StdWrapper24_27.
    /// </summary>
    internal static unsafe NativeSdk.StdStorage24_27* CastToTokenStorage(NativeSdk.StdWrapper24_27* value) {
        return (NativeSdk.StdStorage24_27*)value;
    }
    /// <summary>
    /// Returns the pair's address typed as its vector allocator. The allocator must occupy the
    /// start of VectorPairA.
    /// </summary>
    internal static unsafe NativeSdk.VectorAllocatorA* CastToVectorAllocator(NativeSdk.VectorPairA* value) {
        return (NativeSdk.VectorAllocatorA*)value;
    }
    /// <summary>
    /// Same 2^61 - 1 limit as for NodeAllocatorA, which fits 8-byte elements.
    /// </summary>
    internal static unsafe ulong GetMaxCount(NativeSdk.VectorAllocatorA* allocator) {
        return 2305843009213693951ul;
    }
    /// <summary>
    /// BucketCompressedA yields the same BucketAllocatorA view as BucketListA, also without an
    /// offset.
    /// </summary>
    internal static unsafe NativeSdk.BucketAllocatorA* CastToBucketAllocator(NativeSdk.BucketCompressedA* value) {
        return (NativeSdk.BucketAllocatorA*)value;
    }
    /// <summary>
    /// Offset-zero vector allocator view of VectorPairB.
    /// </summary>
    internal static unsafe NativeSdk.VectorAllocatorB* CastToVectorAllocator(NativeSdk.VectorPairB* value) {
        return (NativeSdk.VectorAllocatorB*)value;
    }
    /// <summary>
    /// VectorAllocatorB shares the 2^61 - 1 ceiling of VectorAllocatorA and both node allocators.
    /// </summary>
    internal static unsafe ulong GetMaxCount(NativeSdk.VectorAllocatorB* allocator) {
        return 2305843009213693951ul;
    }
    /// <summary>
    /// BucketCompressedB is retyped to BucketAllocatorB at the same address, matching the
    /// BucketListB route.
    /// </summary>
    internal static unsafe NativeSdk.BucketAllocatorB* CastToBucketAllocator(NativeSdk.BucketCompressedB* value) {
        return (NativeSdk.BucketAllocatorB*)value;
    }
    /// <summary>
    /// HashTableC gets the same leading-float view as the other two tables. FindEntryByKey also
    /// reinterprets HashTableC at offset zero, there as hash traits.
    /// </summary>
    internal static unsafe float* CastToFloatPointer(NativeSdk.HashTableC* table) {
        return (float*)table;
    }
    /// <summary>
    /// Retypes a byte string as its byte allocator at offset zero. The result is the kind of
    /// pointer that AllocateByteBuffer accepts.
    /// </summary>
    internal static unsafe NativeSdk.ByteAllocatorNative* CastToByteAllocator(NativeSdk.ByteStringNative* value) {
        return (NativeSdk.ByteAllocatorNative*)value;
    }
    /// <summary>
    /// The body is empty, so the proxy and any memory it refers to are left as they are. The
    /// ContainerProxyB overload below behaves the same way.
    /// </summary>
    internal static unsafe void ReleaseContainerProxy(NativeSdk.ContainerProxyA* proxy) {
    }
    internal static unsafe void ReleaseContainerProxy(NativeSdk.ContainerProxyB* proxy) {
    }
    /// <summary>
    /// Returns the argument pointer itself, not a copy of the value it points to. The result
    /// aliases _Arg, so a write through one is seen through the other. Every Pass... method in this
    /// file returns its argument in this way.
    /// </summary>
    internal static unsafe NativeSdk.ForwardedValueA* PassForwardedValuePointer(NativeSdk.ForwardedValueA* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeSdk.ForwardedValueB* PassForwardedValuePointer(NativeSdk.ForwardedValueB* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Same body as PassForwardedValuePointer for ForwardedValueA, so either name yields the same
    /// address.
    /// </summary>
    internal static unsafe NativeSdk.ForwardedValueA* PassForwardedValuePointerCopy(NativeSdk.ForwardedValueA* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Identity return for ForwardedValueC. The pointed-to value is neither read nor moved.
    /// </summary>
    internal static unsafe NativeSdk.ForwardedValueC* PassForwardedValuePointer(NativeSdk.ForwardedValueC* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeSdk.ForwardedValueD* PassForwardedValuePointer(NativeSdk.ForwardedValueD* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeSdk.ForwardedValueE* PassForwardedValuePointer(NativeSdk.ForwardedValueE* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeSdk.ForwardedValueF* PassForwardedValuePointer(NativeSdk.ForwardedValueF* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Identity return for ForwardedValueG, like the other ForwardedValue overloads.
    /// </summary>
    internal static unsafe NativeSdk.ForwardedValueG* PassForwardedValuePointer(NativeSdk.ForwardedValueG* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeSdk.ForwardedValueH* PassForwardedValuePointer(NativeSdk.ForwardedValueH* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeSdk.ForwardedValueI* PassForwardedValuePointer(NativeSdk.ForwardedValueI* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeSdk.ForwardedValueJ* PassForwardedValuePointer(NativeSdk.ForwardedValueJ* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeSdk.ForwardedValueK* PassForwardedValuePointer(NativeSdk.ForwardedValueK* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Copies the float at value into the first four bytes of pair and returns pair itself. The tag
    /// argument only selects this overload and is never read. Bytes of pair after the first four
    /// are left as they were. For example, if value holds 1.5f, pair's leading float becomes 1.5f
    /// and nothing else changes.
    /// </summary>
    internal static unsafe NativeSdk.FloatPairNative* InitializeFloatValue(NativeSdk.FloatPairNative* pair, NativeSdk._Zero_then_variadic_args_t tag, float* value) {
        *(float*)pair = *value;
        return pair;
    }
    /// <summary>
    /// Swaps the two node pointers by moving them as 64-bit integers, which requires a process with
    /// eight-byte pointers. If _Left holds A and _Right holds B, afterwards _Left holds B and
    /// _Right holds A. Passing the same slot twice leaves it unchanged.
    /// </summary>
    internal static unsafe void SwapListNodePointers(NativeSdk.ListNodeA** _Left, NativeSdk.ListNodeA** _Right) {
        NativeSdk.ListNodeA* temp = (NativeSdk.ListNodeA*)*(long*)_Left;
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)temp;
    }
    /// <summary>
    /// Same three-step swap for SharedEntryA slots. Only the two slot values change; the entries
    /// they point to are not touched.
    /// </summary>
    internal static unsafe void SwapSharedEntryPointers(NativeSdk.SharedEntryA** _Left, NativeSdk.SharedEntryA** _Right) {
        NativeSdk.SharedEntryA* temp = (NativeSdk.SharedEntryA*)*(long*)_Left;
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)temp;
    }
    /// <summary>
    /// Returns the allocator unchanged. The tag argument only chooses this overload and is not
    /// read.
    /// </summary>
    internal static unsafe NativeSdk.BucketAllocatorA* PassBucketAllocatorPointer(NativeSdk.BucketAllocatorA* allocator, NativeSdk.BucketTagA* tag) {
        return allocator;
    }
    /// <summary>
    /// ListNodeB variant of the 64-bit swap. Its rules match the ListNodeA overload.
    /// </summary>
    internal static unsafe void SwapListNodePointers(NativeSdk.ListNodeB** _Left, NativeSdk.ListNodeB** _Right) {
        NativeSdk.ListNodeB* temp = (NativeSdk.ListNodeB*)*(long*)_Left;
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)temp;
    }
    /// <summary>
    /// SharedEntryB variant of the slot swap; only the two stored pointers trade places.
    /// </summary>
    internal static unsafe void SwapSharedEntryPointers(NativeSdk.SharedEntryB** _Left, NativeSdk.SharedEntryB** _Right) {
        NativeSdk.SharedEntryB* temp = (NativeSdk.SharedEntryB*)*(long*)_Left;
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)temp;
    }
    /// <summary>
    /// Returns the allocator unchanged; the BucketTagB argument only selects the overload.
    /// </summary>
    internal static unsafe NativeSdk.BucketAllocatorB* PassBucketAllocatorPointer(NativeSdk.BucketAllocatorB* allocator, NativeSdk.BucketTagB* tag) {
        return allocator;
    }
    /// <summary>
    /// Returns the same Decimal address it is given, so no Decimal value is copied.
    /// </summary>
    internal static unsafe fenlezo.Decimal* PassDecimalPointer(fenlezo.Decimal* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.StatusType* PassStatusTypePointer(fenlezo.StatusType* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.StatusInformation* PassStatusInformationPointer(fenlezo.StatusInformation* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.AccountType* PassAccountTypePointer(fenlezo.AccountType* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Hands the table to HashString as its hash-traits view, so HashTraitsNative must sit at offset 0 of
    /// HashTableC. The result is whatever HashString returns for the key.
    /// </summary>
    internal static unsafe ulong FindEntryByKey(NativeSdk.HashTableC* table, NativeSdk.ChainNative* _Keyval) {
        return HashString((NativeSdk.HashTraitsNative*)table, _Keyval);
    }
    /// <summary>
    /// Identity return for chain pointers. PassChainHandle further down has the same body.
    /// </summary>
    internal static unsafe NativeSdk.ChainNative* PassChainPointer(NativeSdk.ChainNative* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Retypes the key-value record as a chain without an offset, so the chain view must begin at
    /// offset zero of KeyValueNativeAlt.
    /// </summary>
    internal static unsafe NativeSdk.ChainNative* CastToChain(NativeSdk.KeyValueNativeAlt* _Val) {
        return (NativeSdk.ChainNative*)_Val;
    }
    internal static unsafe fenlezo.AuthorizationMethod* PassAuthorizationMethodPointer(fenlezo.AuthorizationMethod* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.AuthorizationResult* PassAuthorizationResultPointer(fenlezo.AuthorizationResult* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.CardAcquisitionReference* PassCardAcquisitionReferencePointer(fenlezo.CardAcquisitionReference* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.Cvv2Result* PassCvv2ResultPointer(fenlezo.Cvv2Result* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.PresentationMethod* PassPresentationMethodPointer(fenlezo.PresentationMethod* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.TokenType* PassTokenTypePointer(fenlezo.TokenType* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// The KeyValueNative overload of the same offset-zero retyping. Combined with
    /// GetPayloadAddress, it lets a node's payload be viewed as a chain.
    /// </summary>
    internal static unsafe NativeSdk.ChainNative* CastToChain(NativeSdk.KeyValueNative* _Val) {
        return (NativeSdk.ChainNative*)_Val;
    }
    internal static unsafe fenlezo.Token* PassTokenPointer(fenlezo.Token* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.TokenizationMethod* PassTokenizationMethodPointer(fenlezo.TokenizationMethod* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Primitive pointer passthroughs start here. Each one returns the same address, and the
    /// pointed-to value is neither read nor changed.
    /// </summary>
    internal static unsafe sbyte* PassSbytePointer(sbyte* _Arg) {
        return _Arg;
    }
    internal static unsafe short* PassShortPointer(short* _Arg) {
        return _Arg;
    }
    internal static unsafe int* PassIntPointerAlt(int* _Arg) {
        return _Arg;
    }
    internal static unsafe long* PassLongPointer(long* _Arg) {
        return _Arg;
    }
    internal static unsafe float* PassFloatPointer(float* _Arg) {
        return _Arg;
    }
    internal static unsafe double* PassDoublePointer(double* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Identity return for bool pointers, like the other primitive passthroughs.
    /// </summary>
    internal static unsafe bool* PassBoolPointer(bool* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.CheckType* PassCheckTypePointer(fenlezo.CheckType* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.CheckData* PassCheckDataPointer(fenlezo.CheckData* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.DynamicCurrencyConversion* PassDynamicCurrencyConversionPointer(fenlezo.DynamicCurrencyConversion* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.InstallmentType* PassInstallmentTypePointer(fenlezo.InstallmentType* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.LoyaltyType* PassLoyaltyTypePointer(fenlezo.LoyaltyType* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.PromotionInfo* PassPromotionInfoPointer(fenlezo.PromotionInfo* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.OrderType* PassOrderTypePointer(fenlezo.OrderType* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Returns the PaymentOperation address unchanged. Elements of such ranges are what
    /// ReleasePaymentOperationRange receives.
    /// </summary>
    internal static unsafe fenlezo.PaymentOperation* PassPaymentOperationPointer(fenlezo.PaymentOperation* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.PaymentOperationHistory* PassPaymentOperationHistoryPointer(fenlezo.PaymentOperationHistory* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.PaymentType* PassPaymentTypePointer(fenlezo.PaymentType* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.ReceiptData* PassReceiptDataPointer(fenlezo.ReceiptData* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.ReceiptDataTyped* PassReceiptDataTypedPointer(fenlezo.ReceiptDataTyped* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.ReceiptSection* PassReceiptSectionPointer(fenlezo.ReceiptSection* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.ReceiptType* PassReceiptTypePointer(fenlezo.ReceiptType* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.StoredValueAction* PassStoredValueActionPointer(fenlezo.StoredValueAction* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.CardType* PassCardTypePointer(fenlezo.CardType* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.TokenCreationMethod* PassTokenCreationMethodPointer(fenlezo.TokenCreationMethod* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.TokenParameters* PassTokenParametersPointer(fenlezo.TokenParameters* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.TransactionType* PassTransactionTypePointer(fenlezo.TransactionType* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.NfcVasMode* PassNfcVasModePointer(fenlezo.NfcVasMode* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.TypeValue* PassTypeValuePointer(fenlezo.TypeValue* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.OfferStatus* PassOfferStatusPointer(fenlezo.OfferStatus* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.OfferType* PassOfferTypePointer(fenlezo.OfferType* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.KeyedEntryPromptOption* PassKeyedEntryPromptOptionPointer(fenlezo.KeyedEntryPromptOption* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.OriginatorType* PassOriginatorTypePointer(fenlezo.OriginatorType* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.BasketAction* PassBasketActionPointer(fenlezo.BasketAction* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.ItemType* PassItemTypePointer(fenlezo.ItemType* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.LoyaltyAccount* PassLoyaltyAccountPointer(fenlezo.LoyaltyAccount* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.DeviceManagementAction* PassDeviceManagementActionPointer(fenlezo.DeviceManagementAction* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.HostStatus* PassHostStatusPointer(fenlezo.HostStatus* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.PrinterStatus* PassPrinterStatusPointer(fenlezo.PrinterStatus* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.DeviceVitals* PassDeviceVitalsPointer(fenlezo.DeviceVitals* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.CmvAuthenticationMethod* PassCmvAuthenticationMethodPointer(fenlezo.CmvAuthenticationMethod* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.FallbackCode* PassFallbackCodePointer(fenlezo.FallbackCode* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.FallbackReason* PassFallbackReasonPointer(fenlezo.FallbackReason* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.MerchantPresent* PassMerchantPresentPointer(fenlezo.MerchantPresent* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.HostPaymentContext* PassHostPaymentContextPointer(fenlezo.HostPaymentContext* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.CardEncryptionType* PassCardEncryptionTypePointer(fenlezo.CardEncryptionType* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.InstrumentType* PassInstrumentTypePointer(fenlezo.InstrumentType* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.HostPaymentData* PassHostPaymentDataPointer(fenlezo.HostPaymentData* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.HostSalesData* PassHostSalesDataPointer(fenlezo.HostSalesData* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.HostTransaction* PassHostTransactionPointer(fenlezo.HostTransaction* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.NotificationType* PassNotificationTypePointer(fenlezo.NotificationType* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.PendingReversalTotals* PassPendingReversalTotalsPointer(fenlezo.PendingReversalTotals* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.SafTotals* PassSafTotalsPointer(fenlezo.SafTotals* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.SafUploadState* PassSafUploadStatePointer(fenlezo.SafUploadState* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.EncryptedData* PassEncryptedDataPointer(fenlezo.EncryptedData* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.CardholderPin* PassCardholderPinPointer(fenlezo.CardholderPin* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.DeliveryMethod* PassDeliveryMethodPointer(fenlezo.DeliveryMethod* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.ReconciliationSummary* PassReconciliationSummaryPointer(fenlezo.ReconciliationSummary* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Wraps the block only when its first eight bytes are nonzero. A zero first field returns null
    /// and creates no managed object.
    /// </summary>
    internal static unsafe FenleZo.Reconciliation WrapReconciliation(NativeSdk.StdBlock16_53* native) {
        if (*(long*)native == 0L) {
            return null;
        }
        // Each call that gets this far constructs a new FenleZo.Reconciliation from the same
        // native address. Two calls on one block therefore give two distinct managed objects.
        return new FenleZo.Reconciliation(native);
    }
    /// <summary>
    /// Returns the ScannerBarcodeFormatEnum address unchanged. Such elements form the ranges given
    /// to ReleaseScannerBarcodeFormatRange.
    /// </summary>
    internal static unsafe fenlezo.ScannerBarcodeFormatEnum* PassScannerBarcodeFormatPointer(fenlezo.ScannerBarcodeFormatEnum* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.InputSubcommand* PassInputSubcommandPointer(fenlezo.InputSubcommand* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.InputType* PassInputTypePointer(fenlezo.InputType* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.AvsCscValue* PassAvsCscValuePointer(fenlezo.AvsCscValue* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.AvsCscResult* PassAvsCscResultPointer(fenlezo.AvsCscResult* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.CharacterMaskType* PassCharacterMaskTypePointer(fenlezo.CharacterMaskType* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.ContentType* PassContentTypePointer(fenlezo.ContentType* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.ConnectionStatus* PassConnectionStatusPointer(fenlezo.ConnectionStatus* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.AllowedPendingSAFAmount* PassAllowedPendingSAFAmountPointer(fenlezo.AllowedPendingSAFAmount* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Same identity body as PassAcquirerPointerHandle and PassAcquirerHandle further down, so any
    /// of the three names gives the same address.
    /// </summary>
    internal static unsafe fenlezo.Acquirer* PassAcquirerPointerAlt(fenlezo.Acquirer* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Same identity body as the AlternativePaymentMethod handle passthroughs further down.
    /// </summary>
    internal static unsafe fenlezo.AlternativePaymentMethod* PassAlternativePaymentMethodPointerAlt(fenlezo.AlternativePaymentMethod* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Same identity body as PassMerchantPointerHandle and PassMerchantHandle.
    /// </summary>
    internal static unsafe fenlezo.Merchant* PassMerchantPointerAlt(fenlezo.Merchant* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.PaymentDeviceState* PassPaymentDeviceStatePointer(fenlezo.PaymentDeviceState* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.EmvContact* PassEmvContactPointer(fenlezo.EmvContact* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.EmvContactless* PassEmvContactlessPointer(fenlezo.EmvContactless* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.TerminalPaymentConfig* PassTerminalPaymentConfigPointer(fenlezo.TerminalPaymentConfig* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.PsdkDeviceInformation* PassPsdkDeviceInformationPointer(fenlezo.PsdkDeviceInformation* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.PsdkLogLevel* PassPsdkLogLevelPointer(fenlezo.PsdkLogLevel* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.Roles* PassRolesPointer(fenlezo.Roles* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.BluetoothSetupStatus* PassBluetoothSetupStatusPointer(fenlezo.BluetoothSetupStatus* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.HostDecisionType* PassHostDecisionTypePointer(fenlezo.HostDecisionType* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.HostResponseType* PassHostResponseTypePointer(fenlezo.HostResponseType* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.EarlyCaptureOperationType* PassEarlyCaptureOperationTypePointer(fenlezo.EarlyCaptureOperationType* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.DisplayType* PassDisplayTypePointer(fenlezo.DisplayType* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.PinRequestType* PassPinRequestTypePointer(fenlezo.PinRequestType* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.DeviceManagementCommand* PassDeviceManagementCommandPointer(fenlezo.DeviceManagementCommand* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.EncryptionOptions* PassEncryptionOptionsPointer(fenlezo.EncryptionOptions* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.EncryptionType* PassEncryptionTypePointer(fenlezo.EncryptionType* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.PinType* PassPinTypePointer(fenlezo.PinType* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.ReaderParameters* PassReaderParametersPointer(fenlezo.ReaderParameters* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.TransactionManagerState* PassTransactionManagerStatePointer(fenlezo.TransactionManagerState* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.TransactionResult* PassTransactionResultPointer(fenlezo.TransactionResult* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.LocalizedStringEnum* PassLocalizedStringEnumPointer(fenlezo.LocalizedStringEnum* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.EbtType* PassEbtTypePointer(fenlezo.EbtType* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.BarcodeAutoBeepEnum* PassBarcodeAutoBeepEnumPointer(fenlezo.BarcodeAutoBeepEnum* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.BarcodeTriggerModeEnum* PassBarcodeTriggerModeEnumPointer(fenlezo.BarcodeTriggerModeEnum* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.BarcodeConfig* PassBarcodeConfigPointer(fenlezo.BarcodeConfig* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Identity return for native data block pointers.
    /// </summary>
    internal static unsafe NativeSdk.DataBlockNative* PassDataBlockPointer(NativeSdk.DataBlockNative* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Returns the address of the slot that holds a Merchant pointer, not the Merchant it holds.
    /// The slot's contents are not read.
    /// </summary>
    internal static unsafe fenlezo.Merchant** PassMerchantPointerPointer(fenlezo.Merchant** _Arg) {
        return _Arg;
    }
    internal static unsafe NativeSdk.HandlerNative* PassHandlerPointer(NativeSdk.HandlerNative* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.AlternativePaymentMethod** PassAlternativePaymentMethodPointerPointer(fenlezo.AlternativePaymentMethod** _Arg) {
        return _Arg;
    }
    internal static unsafe NativeSdk.StreamNative* PassStreamPointer(NativeSdk.StreamNative* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.Acquirer** PassAcquirerPointerPointer(fenlezo.Acquirer** _Arg) {
        return _Arg;
    }
    internal static unsafe NativeSdk.TransferNative* PassTransferPointer(NativeSdk.TransferNative* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.HostStatus** PassHostStatusPointerPointer(fenlezo.HostStatus** _Arg) {
        return _Arg;
    }
    internal static unsafe NativeSdk.ReceiptHandleNative* PassReceiptHandlePointer(NativeSdk.ReceiptHandleNative* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Passes through a pointer to a chain pointer slot without loading what the slot holds.
    /// </summary>
    internal static unsafe NativeSdk.ChainNative** PassChainPointerPointer(NativeSdk.ChainNative** _Arg) {
        return _Arg;
    }
    internal static unsafe NativeSdk.ByteAllocatorNative* PassByteAllocatorPointer(NativeSdk.ByteAllocatorNative* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Passes through a byte** slot address without reading or changing its contents.
    /// </summary>
    internal static unsafe byte** PassBytePointerPointer(byte** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Same body as PassByteAllocatorPointer, so both names return the same address.
    /// </summary>
    internal static unsafe NativeSdk.ByteAllocatorNative* PassByteAllocatorPointerCopy(NativeSdk.ByteAllocatorNative* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// The body is empty, so the slot at _Obj and the object it refers to are left as they are.
    /// </summary>
    internal static unsafe void DestroyOwnedObject(NativeSdk.OwnedObjectNative** _Obj) {
    }
    /// <summary>
    /// Identity return for the tag type that InitializeFloatValue takes as its overload selector.
    /// </summary>
    internal static unsafe NativeSdk._Zero_then_variadic_args_t* PassZeroThenVariadicPointer(NativeSdk._Zero_then_variadic_args_t* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Single-argument overload that returns the allocator as is. This differs from the tagged
    /// overload only in its parameter list.
    /// </summary>
    internal static unsafe NativeSdk.BucketAllocatorA* PassBucketAllocatorPointer(NativeSdk.BucketAllocatorA* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeSdk.VectorAllocatorA* PassVectorAllocatorPointer(NativeSdk.VectorAllocatorA* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeSdk.BucketTagA* PassBucketTagPointer(NativeSdk.BucketTagA* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// The body is empty, so the SharedEntryA slot and its entry are left as they are. The
    /// SharedEntryB overload below behaves the same way.
    /// </summary>
    internal static unsafe void DestroySharedEntry(NativeSdk.SharedEntryA** _Obj) {
    }
    internal static unsafe NativeSdk.BucketAllocatorB* PassBucketAllocatorPointer(NativeSdk.BucketAllocatorB* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeSdk.VectorAllocatorB* PassVectorAllocatorPointer(NativeSdk.VectorAllocatorB* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeSdk.BucketTagB* PassBucketTagPointer(NativeSdk.BucketTagB* _Arg) {
        return _Arg;
    }
    internal static unsafe void DestroySharedEntry(NativeSdk.SharedEntryB** _Obj) {
    }
    /// <summary>
    /// Handle-style passthroughs start here. Each returns _Ptr unchanged and neither reads nor
    /// takes ownership of the object.
    /// </summary>
    internal static unsafe fenlezo.Merchant* PassMerchantPointerHandle(fenlezo.Merchant* _Ptr) {
        return _Ptr;
    }
    internal static unsafe fenlezo.AlternativePaymentMethod* PassAlternativePaymentMethodPointerHandle(fenlezo.AlternativePaymentMethod* _Ptr) {
        return _Ptr;
    }
    internal static unsafe fenlezo.Acquirer* PassAcquirerPointerHandle(fenlezo.Acquirer* _Ptr) {
        return _Ptr;
    }
    /// <summary>
    /// Identity return for StdBlock16_35 handles. ExchangeMenuEntryHandlePointer further down swaps
    /// slots of this type.
    /// </summary>
    internal static unsafe NativeSdk.StdBlock16_35* PassMenuEntryHandlePointer(NativeSdk.StdBlock16_35* _Ptr) {
        return _Ptr;
    }
    /// <summary>
    /// Returns the reconciliation block unchanged. WrapReconciliation takes the same block type.
    /// </summary>
    internal static unsafe NativeSdk.StdBlock16_53* PassReconciliationHandlePointer(NativeSdk.StdBlock16_53* _Ptr) {
        return _Ptr;
    }
    internal static unsafe NativeSdk.StdBlock16_30* PassLoyaltyDataHandlePointer(NativeSdk.StdBlock16_30* _Ptr) {
        return _Ptr;
    }
    internal static unsafe NativeSdk.StdBlock16_29* PassLoyaltyAdjustmentHandlePointer(NativeSdk.StdBlock16_29* _Ptr) {
        return _Ptr;
    }
    internal static unsafe NativeSdk.StdBlock16_31* PassLoyaltyIdentifierHandlePointer(NativeSdk.StdBlock16_31* _Ptr) {
        return _Ptr;
    }
    /// <summary>
    /// Identity return for HostStatus pointers. The pointer stays valid only until ClearHostStatus
    /// is called on it.
    /// </summary>
    internal static unsafe fenlezo.HostStatus* PassHostStatusHandle(fenlezo.HostStatus* _Ptr) {
        return _Ptr;
    }
    /// <summary>
    /// The deleter argument is ignored, and the status object is cleaned up through DeleteHostStatus with a zero
    /// flag. Callers must not use _Ptr afterwards.
    /// </summary>
    internal static unsafe void ClearHostStatus(NativeSdk.TransferNative* deleter, fenlezo.HostStatus* _Ptr) {
        // Only _Ptr reaches the delete call. Nothing is done with deleter before or after it.
        DeleteHostStatus(_Ptr, 0u);
    }
    /// <summary>
    /// Identity return for loyalty accounts. ReleaseLoyaltyAccount below ends the object's life.
    /// </summary>
    internal static unsafe fenlezo.LoyaltyAccount* PassLoyaltyAccountHandle(fenlezo.LoyaltyAccount* _Ptr) {
        return _Ptr;
    }
    /// <summary>
    /// The deleter argument is ignored, and the account is released through DestroyLoyaltyAccount. Callers must not
    /// use _Ptr afterwards.
    /// </summary>
    internal static unsafe void ReleaseLoyaltyAccount(NativeSdk.LoyaltyDeleterNative* deleter, fenlezo.LoyaltyAccount* _Ptr) {
        // The account pointer goes straight to DestroyLoyaltyAccount with no null check here.
        DestroyLoyaltyAccount(_Ptr);
    }
    internal static unsafe NativeSdk.StdBlock16_02* PassBasketItemHandlePointer(NativeSdk.StdBlock16_02* _Ptr) {
        return _Ptr;
    }
    /// <summary>
    /// Passthrough for pair values; the pair's contents are not touched.
    /// </summary>
    internal static unsafe NativeSdk.PairValueNative* PassPairValuePointer(NativeSdk.PairValueNative* _Ptr) {
        return _Ptr;
    }
    internal static unsafe NativeSdk.StdBlock16_42* PassPaymentHandlePointer(NativeSdk.StdBlock16_42* _Ptr) {
        return _Ptr;
    }
    internal static unsafe NativeSdk.StdBlock16_40* PassOfferHandlePointer(NativeSdk.StdBlock16_40* _Ptr) {
        return _Ptr;
    }
    internal static unsafe NativeSdk.StdBlock16_36* PassMerchandiseHandlePointer(NativeSdk.StdBlock16_36* _Ptr) {
        return _Ptr;
    }
    internal static unsafe NativeSdk.StdBlock16_20* PassDonationHandlePointer(NativeSdk.StdBlock16_20* _Ptr) {
        return _Ptr;
    }
    internal static unsafe NativeSdk.StdBlock16_38* PassModifierHandlePointer(NativeSdk.StdBlock16_38* _Ptr) {
        return _Ptr;
    }
    /// <summary>
    /// Identity return for ulong pointers, like the other primitive passthroughs above.
    /// </summary>
    internal static unsafe ulong* PassULongPointer(ulong* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Same body as PassChainPointer; both return the chain address unchanged.
    /// </summary>
    internal static unsafe NativeSdk.ChainNative* PassChainHandle(NativeSdk.ChainNative* _Ptr) {
        return _Ptr;
    }
    /// <summary>
    /// Both ReleaseListNodeRange overloads have empty bodies. The slots from _First to _Last and
    /// the nodes they point to remain as they were.
    /// </summary>
    internal static unsafe void ReleaseListNodeRange(NativeSdk.ListNodeA** _First, NativeSdk.ListNodeA** _Last) {
    }
    internal static unsafe void ReleaseListNodeRange(NativeSdk.ListNodeB** _First, NativeSdk.ListNodeB** _Last) {
    }
    internal static unsafe NativeSdk.SharedEntryA** PassSharedEntryPointerPointer(NativeSdk.SharedEntryA** _Val) {
        return _Val;
    }
    /// <summary>
    /// Returns the address of the iterator slot itself, typed as void*, not the entry the slot
    /// points to. Comparing two results therefore compares slot positions.
    /// </summary>
    internal static unsafe void* GetSharedEntryIteratorAddress(NativeSdk.SharedEntryA** _It) {
        return _It;
    }
    /// <summary>
    /// Same body as PassSharedEntryPointerPointer, so either returns the slot address as given.
    /// </summary>
    internal static unsafe NativeSdk.SharedEntryA** PassSharedEntryPointerPointerCopy(NativeSdk.SharedEntryA** _Arg) {
        return _Arg;
    }
    internal static unsafe NativeSdk.SharedEntryB** PassSharedEntryPointerPointer(NativeSdk.SharedEntryB** _Val) {
        return _Val;
    }
    /// <summary>
    /// SharedEntryB form of the iterator address. It too returns the slot's own address.
    /// </summary>
    internal static unsafe void* GetSharedEntryIteratorAddress(NativeSdk.SharedEntryB** _It) {
        return _It;
    }
    internal static unsafe NativeSdk.SharedEntryB** PassSharedEntryPointerPointerCopy(NativeSdk.SharedEntryB** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Identity return for key pointers. The key is neither compared nor copied.
    /// </summary>
    internal static unsafe NativeSdk.KeyNative* PassKeyPointer(NativeSdk.KeyNative* _Val) {
        return _Val;
    }
    internal static unsafe NativeSdk.KeyValueNative* PassKeyValuePointer(NativeSdk.KeyValueNative* _Val) {
        return _Val;
    }
    /// <summary>
    /// Reads the old 64-bit value from _Val, stores the value read from _New_val, and returns the
    /// old one. For example, if the slot holds P and _New_val holds Q, the slot ends up holding Q
    /// and P is returned. The two steps are not atomic, so concurrent writers to the same slot need
    /// outside locking. If both arguments name the same slot, the value is unchanged and also
    /// returned.
    /// </summary>
    internal static unsafe NativeSdk.SharedEntryA* ExchangeSharedEntryPointer(NativeSdk.SharedEntryA** _Val, void** _New_val) {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (NativeSdk.SharedEntryA*)previous;
    }
    internal static unsafe NativeSdk.KeyValueNativeAlt* PassKeyValuePointer(NativeSdk.KeyValueNativeAlt* _Val) {
        return _Val;
    }
    /// <summary>
    /// Same non-atomic exchange as ExchangeSharedEntryPointer, for SharedEntryB slots.
    /// </summary>
    internal static unsafe NativeSdk.SharedEntryB* ExchangeSharedEntryPointer(NativeSdk.SharedEntryB** _Val, void** _New_val) {
        // The replaced entry pointer is returned and not released here, so what happens to it is
        // up to the caller.
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (NativeSdk.SharedEntryB*)previous;
    }
    internal static unsafe fenlezo.Merchant* PassMerchantHandle(fenlezo.Merchant* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.AlternativePaymentMethod* PassAlternativePaymentMethodHandle(fenlezo.AlternativePaymentMethod* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.Acquirer* PassAcquirerHandle(fenlezo.Acquirer* _Arg) {
        return _Arg;
    }
    internal static unsafe int* PassIntPointer(int* _Ptr) {
        return _Ptr;
    }
    /// <summary>
    /// The allocator is never read. The int at value is copied into _Ptr, and it is safe for both
    /// pointers to name the same int, since the read happens before the write.
    /// </summary>
    internal static unsafe void AssignIntThroughPointer(NativeSdk.IntAllocatorNative* allocator, int* _Ptr, int* value) {
        *_Ptr = *value;
    }
    internal static unsafe NativeSdk.IntAllocatorNative* PassIntAllocatorPointer(NativeSdk.IntAllocatorNative* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Exchange for int* slots: the slot gets the pointer stored at _New_val, and the previous
    /// pointer is returned as int*. For example, if the slot holds R and _New_val holds S, the slot
    /// holds S and R comes back.
    /// </summary>
    internal static unsafe int* ExchangeIntPointer(int** _Val, void** _New_val) {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (int*)previous;
    }
    internal static unsafe NativeSdk.StdBlock16_35* PassMenuEntryHandle(NativeSdk.StdBlock16_35* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Same body as PassMenuEntryHandle, so both return the handle address unchanged.
    /// </summary>
    internal static unsafe NativeSdk.StdBlock16_35* PassMenuEntryHandlePointerCopy(NativeSdk.StdBlock16_35* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeSdk.SzAllocatorNative* PassMenuEntryAllocatorPointer(NativeSdk.SzAllocatorNative* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Stores the new menu-entry handle and returns the previous one without releasing it. Like the
    /// other exchanges, it is a plain read followed by a write, not an atomic operation.
    /// </summary>
    internal static unsafe NativeSdk.StdBlock16_35* ExchangeMenuEntryHandlePointer(NativeSdk.StdBlock16_35** _Val, void** _New_val) {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (NativeSdk.StdBlock16_35*)previous;
    }
    internal static unsafe NativeSdk.StdBlock16_31* PassLoyaltyIdentifierHandle(NativeSdk.StdBlock16_31* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeSdk.StdBlock16_31* PassLoyaltyIdentifierHandlePointerCopy(NativeSdk.StdBlock16_31* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Identity return for the allocator type that accompanies loyalty identifier handles.
    /// </summary>
    internal static unsafe NativeSdk.RoAllocatorNative* PassLoyaltyIdentifierAllocatorPointer(NativeSdk.RoAllocatorNative* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Same read-then-write exchange for loyalty identifier handle slots. The returned old handle
    /// is not freed here.
    /// </summary>
    internal static unsafe NativeSdk.StdBlock16_31* ExchangeLoyaltyIdentifierHandlePointer(NativeSdk.StdBlock16_31** _Val, void** _New_val) {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (NativeSdk.StdBlock16_31*)previous;
    }
    /// <summary>
    /// Same body as PassHostStatusHandle; this copy variant also returns the HostStatus address as
    /// given.
    /// </summary>
    internal static unsafe fenlezo.HostStatus* PassHostStatusPointerCopy(fenlezo.HostStatus* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeSdk.StdBlock16_42* PassPaymentHandle(NativeSdk.StdBlock16_42* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Identity return, identical to PassPaymentHandle and PassPaymentHandlePointer. The payment
    /// handle block is not read or copied.
    /// </summary>
    internal static unsafe NativeSdk.StdBlock16_42* PassPaymentHandlePointerCopy(NativeSdk.StdBlock16_42* _Arg) {
        return _Arg;
    }
}
