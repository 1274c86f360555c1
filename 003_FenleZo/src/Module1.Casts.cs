/*
 * Static helpers that let managed code work directly on native memory layouts. Many methods recast
 * a pointer to one struct as a pointer to another at the same address, return an argument
 * unchanged, or do nothing. Others copy or clear the first 8 bytes of a struct, route allocation
 * requests by size, check COM result codes, or forward destruction to a base part or a release
 * routine. The casts and 8-byte copies hold only while source and target layouts share their
 * leading fields, so a change to a native struct's layout affects the helpers that touch it. The
 * To...Value methods pass a native pointer to the matching managed type's implicit conversion,
 * which decides what is read from the native data.
 */
using System;

internal partial class Module1
{
    /// <summary>
    /// Placement form: no memory is obtained. The caller-supplied address _Where is returned as it
    /// is, and size and the tag argument are ignored, so the caller must already own enough storage
    /// at _Where.
    /// </summary>
    internal static unsafe void* AllocatePlacement(ulong size, void* _Where, h.__clr_placement_new_t placement)
    {
        return _Where;
    }

    /// <summary>
    /// Same placement behaviour without a tag argument. _Size is not checked against the storage
    /// behind _Where, so a too-small region goes unnoticed here.
    /// </summary>
    internal static unsafe void* AllocatePlacement(ulong _Size, void* _Where)
    {
        return _Where;
    }

    /// <summary>
    /// Forwards to __ExceptionPtrDestroy, which does the work on the stored exception reference;
    /// this method itself does not clear self.
    /// </summary>
    internal static unsafe void DestroyExceptionPtr(NativeSdk.exception_ptr* self)
    {
        __ExceptionPtrDestroy(self);
    }

    /// <summary>
    /// Assignment-style copy: __ExceptionPtrCopy fills self from _Rhs, and self is returned so a
    /// call can be used like an assignment result.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeSdk.exception_ptr* CopyExceptionPtr(NativeSdk.exception_ptr* self, NativeSdk.exception_ptr* _Rhs)
    {
        __ExceptionPtrCopy(self, _Rhs);
        return self;
    }

    /// <summary>
    /// Returns 2^63 − 1 (9223372036854775807), the largest signed 64-bit value.
    /// </summary>
    internal static long GetMaxLongValue()
    {
        return long.MaxValue;
    }

    /// <summary>
    /// Thin wrapper over AllocateObject with no size routing. Unlike AllocateCount, it does not
    /// send requests of 4096 bytes or more to AllocateAligned, and it does not return null for zero
    /// itself.
    /// </summary>
    internal static unsafe void* AllocateBytes(ulong _Bytes)
    {
        return AllocateObject(_Bytes);
    }

    /// <summary>
    /// Does nothing with self; calling it has no effect on the container base.
    /// </summary>
    internal static unsafe void ReleaseContainerBase(NativeSdk._Container_base0* self)
    {
    }

    /// <summary>
    /// Does nothing: neither self nor other changes, so a "move" leaves both as they were.
    /// </summary>
    internal static unsafe void MoveContainerBase(NativeSdk._Container_base0* self, NativeSdk._Container_base0* other)
    {
    }

    /// <summary>
    /// Does nothing; the allocator argument is not stored, so self holds no allocator after this
    /// call.
    /// </summary>
    internal static unsafe void InitContainerBase(NativeSdk._Container_base0* self, NativeSdk._Fake_allocator* allocator)
    {
    }

    /// <summary>
    /// Copies only the first 8 bytes of _Right into self and treats that field as the iterator's
    /// whole state; any later bytes in self are left as they were. Returns self so the call can be
    /// chained like an assignment.
    /// </summary>
    internal static unsafe NativeSdk._Iterator_base12* AssignIteratorBase(NativeSdk._Iterator_base12* self, NativeSdk._Iterator_base12* _Right)
    {
        *(long*)self = *(long*)_Right;
        return self;
    }

    /// <summary>
    /// Construction is a no-op: allocator and container are ignored and self comes back untouched.
    /// </summary>
    internal static unsafe NativeSdk._Fake_proxy_ptr_impl* ConstructFakeProxy(NativeSdk._Fake_proxy_ptr_impl* self, NativeSdk._Fake_allocator* allocator, NativeSdk._Container_base0* container)
    {
        return self;
    }

    /// <summary>
    /// Does nothing, matching ConstructFakeProxy, which set nothing up.
    /// </summary>
    internal static unsafe void DestroyFakeProxy(NativeSdk._Fake_proxy_ptr_impl* self)
    {
    }

    /// <summary>
    /// Despite the name, nothing is assigned: other is ignored and self is returned with its bytes
    /// unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeSdk.NativeAssignable* AssignNativeAssignable(NativeSdk.NativeAssignable* self, NativeSdk.NativeAssignable* other)
    {
        return self;
    }

    /// <summary>
    /// No-op; the decimal base's bytes are not touched.
    /// </summary>
    internal static unsafe void ResetDecimalBase(fenlezo.DecimalBase* self)
    {
    }

    /// <summary>
    /// hr is read as an HRESULT, where a negative value (high bit set) means failure. For example,
    /// 0x80004005 read as an int is −2147467259 and goes to _com_issue_error, while 0 and 1 are
    /// both accepted and return without action.
    /// </summary>
    internal static void ThrowIfFailed(int hr)
    {
        if (hr < 0)
        {
            _com_issue_error(hr);
        }
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe _variant_t* CopyVariant(_variant_t* self, _variant_t* varSrc)
    {
        // Puts the destination into the empty variant state first, so VariantCopy does not treat
        // whatever bytes self held as a live value to release.
        VariantInit((tagVARIANT*)self);
        // VariantCopy duplicates owned contents such as strings or interface references rather
        // than sharing raw bytes, so self and varSrc can later be cleared independently.
        int num = VariantCopy((tagVARIANT*)self, (tagVARIANT*)varSrc);
        // A failed copy is passed to _com_issue_error with the same code, following the same
        // negative-means-failure rule as ThrowIfFailed.
        if (num < 0)
        {
            _com_issue_error(num);
        }
        return self;
    }

    /// <summary>
    /// No-op; the decimal's bytes are left as they were.
    /// </summary>
    internal static unsafe void ResetDecimal(fenlezo.Decimal* self)
    {
    }

    /// <summary>
    /// Reinterprets the same address, so the decimal value must sit at offset 0 of the optional
    /// wrapper. No check is made here on whether a value is present.
    /// </summary>
    internal static unsafe fenlezo.Decimal* CastToDecimal(NativeSdk.NativeOptionalDecimal* self)
    {
        return (fenlezo.Decimal*)self;
    }

    /// <summary>
    /// Ownership handoff: reads the buffer pointer held in the first 8 bytes, zeroes that field,
    /// and returns the old pointer. The buffer then no longer refers to the memory, and the caller
    /// becomes responsible for it. On an empty buffer it returns null and the field stays zero.
    /// </summary>
    internal static unsafe sbyte* ReleaseHandle(msclr.interop.details.NativeCharBuffer* self)
    {
        long num = *(long*)self;
        *(long*)self = 0L;
        return (sbyte*)num;
    }

    /// <summary>
    /// Reads the same first field as ReleaseHandle but leaves it in place. The buffer keeps
    /// ownership, so the returned pointer is only usable while the buffer still holds it.
    /// </summary>
    internal static unsafe sbyte* GetHandleValue(msclr.interop.details.NativeCharBuffer* self)
    {
        return (sbyte*)*(long*)self;
    }

    /// <summary>
    /// Passes the stored pointer to the void* ReleaseHandle overload. Unlike the NativeCharBuffer
    /// overload, this does not zero the field, so it still holds the old address afterwards.
    /// </summary>
    internal static unsafe void FreeHandle(msclr.interop.details.NativeCharBuffer* self)
    {
        ReleaseHandle((void*)*(long*)self);
    }

    /// <summary>
    /// Stores a fresh block from AllocateBlock in the first field and returns self. Any pointer
    /// already there is overwritten without being released, so call this on an empty buffer or
    /// after ReleaseHandle.
    /// </summary>
    internal static unsafe msclr.interop.details.NativeCharBuffer* SetHandleSize(msclr.interop.details.NativeCharBuffer* self, ulong _size)
    {
        *(long*)self = (long)AllocateBlock(_size);
        return self;
    }

    /// <summary>
    /// No-op; nothing held by the pair is released here.
    /// </summary>
    internal static unsafe void DestroyStringPair(NativeSdk.NativeStringPair* self)
    {
    }

    /// <summary>
    /// No-op, like DestroyStringPair.
    /// </summary>
    internal static unsafe void DestroyStringValue(NativeSdk.NativeStringValue* self)
    {
    }

    /// <summary>
    /// The allocator is taken to live at offset 0 of the chain, so the same address is returned
    /// under the allocator type.
    /// </summary>
    internal static unsafe NativeSdk.NativeCharAllocator* CastToCharAllocator(NativeSdk.ChainNative* self)
    {
        return (NativeSdk.NativeCharAllocator*)self;
    }

    /// <summary>
    /// Identical to CastToCharAllocator for ChainNative; both return self unchanged.
    /// </summary>
    internal static unsafe NativeSdk.NativeCharAllocator* CastToCharAllocatorAlt(NativeSdk.ChainNative* self)
    {
        return (NativeSdk.NativeCharAllocator*)self;
    }

    /// <summary>
    /// No-op; the storage bytes are not cleared here (ClearBxty zeroes the leading 8 bytes).
    /// </summary>
    internal static unsafe void ResetBxty(NativeSdk.NativeStringValue._Bxty* self)
    {
    }

    /// <summary>
    /// Returns self and ignores _Al, so no allocator state is copied across.
    /// </summary>
    internal static unsafe NativeSdk.NativeCharAllocator* ReturnFirstCharAllocator(NativeSdk.NativeCharAllocator* self, NativeSdk.NativeCharAllocator* _Al)
    {
        return self;
    }

    /// <summary>
    /// Compares the pointed-to values but returns a pointer, so the caller can keep referring to
    /// the chosen slot. Ties go to _Left: with 5 and 5 the result is _Left, and with 3 and 7 it is
    /// _Right.
    /// </summary>
    internal static unsafe ulong* MaxPointer(ulong* _Left, ulong* _Right)
    {
        ulong* result;
        if (*_Left >= *_Right)
        {
            result = _Left;
        }
        else
        {
            result = _Right;
        }
        return result;
    }

    /// <summary>
    /// As with the ChainNative overload, the allocator is taken to start at offset 0 of the pair.
    /// </summary>
    internal static unsafe NativeSdk.NativeCharAllocator* CastToCharAllocator(NativeSdk.NativeStringPair* self)
    {
        return (NativeSdk.NativeCharAllocator*)self;
    }

    /// <summary>
    /// Same cast as the line above; both overloads return self under the allocator type.
    /// </summary>
    internal static unsafe NativeSdk.NativeCharAllocator* CastToCharAllocatorAlt(NativeSdk.NativeStringPair* self)
    {
        return (NativeSdk.NativeCharAllocator*)self;
    }

    /// <summary>
    /// Copies nothing; self and _Right are left as they were.
    /// </summary>
    internal static unsafe void CopyChain(NativeSdk.ChainNative* self, NativeSdk.ChainNative* _Right)
    {
    }

    /// <summary>
    /// Gives 2^63 − 1 (9223372036854775807) as the size limit, half the range of the ulong return
    /// type.
    /// </summary>
    internal static unsafe ulong GetChainMaxSize(NativeSdk.ChainNative* self)
    {
        return long.MaxValue;
    }

    /// <summary>
    /// Routes by size, and self is not read. Requests of 4096 bytes or more go to AllocateAligned,
    /// 1 to 4095 bytes go to AllocateObject, and 0 returns null without calling either. For
    /// example, 4096 takes the aligned path while 4095 does not.
    /// </summary>
    internal static unsafe sbyte* AllocateBuffer(NativeSdk.NativeCharAllocator* self, ulong _Count)
    {
        void* result;
        if (_Count >= 4096uL)
        {
            result = AllocateAligned(_Count);
        }
        else if (_Count != 0L)
        {
            result = AllocateObject(_Count);
        }
        else
        {
            result = null;
        }
        return (sbyte*)result;
    }

    /// <summary>
    /// Copies one byte from _Right to _Left; neither pointer is checked for null.
    /// </summary>
    internal static unsafe void AssignByte(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    /// <summary>
    /// memmove handles overlapping ranges, so this can shift bytes within one buffer. _Count is a
    /// byte count, 0 copies nothing, and the destination is returned so calls can be chained.
    /// </summary>
    internal static unsafe sbyte* MoveBytes(sbyte* _First1, sbyte* _First2, ulong _Count)
    {
        memmove(_First1, _First2, _Count);
        return _First1;
    }

    internal static unsafe ulong GetCharAllocatorMaxSize(NativeSdk.NativeCharAllocator* allocator)
    {
        // The allocator itself reports no limit below 2^64 − 1. The smaller limit in GetChainMaxSize
        // is the one that bounds sizes in practice.
        return ulong.MaxValue;
    }

    /// <summary>
    /// Pass-through: the same pointer comes back, and no decimal is copied.
    /// </summary>
    internal static unsafe fenlezo.Decimal* ReturnDecimal(fenlezo.Decimal* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Counterpart of MaxPointer that also favours _Left on a tie. With 5 and 5 it returns _Left,
    /// with 3 and 7 it returns _Left, and with 7 and 3 it returns _Right.
    /// </summary>
    internal static unsafe ulong* MinPointer(ulong* _Left, ulong* _Right)
    {
        ulong* result;
        if (*_Right >= *_Left)
        {
            result = _Left;
        }
        else
        {
            result = _Right;
        }
        return result;
    }

    /// <summary>
    /// Pass-through of the length; no clamping happens here.
    /// </summary>
    internal static ulong ReturnLength(ulong _Len)
    {
        return _Len;
    }

    /// <summary>
    /// Pass-through of the allocator pointer.
    /// </summary>
    internal static unsafe NativeSdk.NativeCharAllocator* ReturnCharAllocator(NativeSdk.NativeCharAllocator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// No-op; the pointer slot keeps its value.
    /// </summary>
    internal static unsafe void ResetPointer(sbyte** _Obj)
    {
    }

    /// <summary>
    /// Copies the 8-byte pointer held in source into _Obj, which relies on pointers being 8 bytes.
    /// The pointed-to bytes are not copied, so both slots then share one target.
    /// </summary>
    internal static unsafe void AssignPointer(sbyte** _Obj, sbyte** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    /// <summary>
    /// Pass-through of the character pointer.
    /// </summary>
    internal static unsafe sbyte* ReturnPointer(sbyte* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Same 8-byte slot copy as AssignPointer; afterwards the two slots alias the same memory.
    /// </summary>
    internal static unsafe void AssignPointerCopy(sbyte** _Obj, sbyte** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    /// <summary>
    /// Pass-through; no string value is copied.
    /// </summary>
    internal static unsafe NativeSdk.NativeStringValue* ReturnStringValue(NativeSdk.NativeStringValue* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Same pass-through as ReturnStringValue.
    /// </summary>
    internal static unsafe NativeSdk.NativeStringValue* ReturnStringValueAlt(NativeSdk.NativeStringValue* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Pass-through of the count; no clamping happens here.
    /// </summary>
    internal static ulong ReturnCount(ulong _Count)
    {
        return _Count;
    }

    /// <summary>
    /// Same size routing as AllocateBuffer, without an allocator argument. For example, 10000 bytes
    /// go to AllocateAligned, 16 bytes to AllocateObject, and 0 gives null.
    /// </summary>
    internal static unsafe void* AllocateCount(ulong _Bytes)
    {
        void* result;
        if (_Bytes >= 4096uL)
        {
            result = AllocateAligned(_Bytes);
        }
        else if (_Bytes != 0L)
        {
            result = AllocateObject(_Bytes);
        }
        else
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// Returns self; no allocator is copied.
    /// </summary>
    internal static unsafe NativeSdk.NativeCharAllocator* ReturnCharAllocatorValue(NativeSdk.NativeCharAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Zeroes the first 8 bytes of the storage and returns self. Later bytes are untouched, so only
    /// a pointer-sized leading field is cleared.
    /// </summary>
    internal static unsafe NativeSdk.NativeStringValue._Bxty* ClearBxty(NativeSdk.NativeStringValue._Bxty* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Pass-through of the allocator argument.
    /// </summary>
    internal static unsafe NativeSdk.NativeCharAllocator* ReturnCharAllocatorArg(NativeSdk.NativeCharAllocator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Pass-through of the pointer slot's address.
    /// </summary>
    internal static unsafe sbyte** ReturnPointerRef(sbyte** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Same address; only the static type changes to void*.
    /// </summary>
    internal static unsafe void* PointerToVoid(sbyte** _It)
    {
        return _It;
    }

    /// <summary>
    /// Pass-through.
    /// </summary>
    internal static unsafe sbyte** ReturnPointerArg(sbyte** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same pass-through as ReturnPointerArg.
    /// </summary>
    internal static unsafe sbyte** ReturnPointerArgAlt(sbyte** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same as the first placement overload: _Where is returned, and size and the tag are ignored.
    /// </summary>
    internal static unsafe void* AllocatePlacement(ulong size, void* _Where, j.__clr_placement_new_t placement)
    {
        return _Where;
    }

    /// <summary>
    /// The matching placement release does nothing, since the placement overloads never allocate.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place, j.__clr_placement_new_t placement)
    {
    }

    /// <summary>
    /// Returns self; nothing is initialized.
    /// </summary>
    internal static unsafe NativeSdk._Nontrivial_dummy_type* ReturnDummyType(NativeSdk._Nontrivial_dummy_type* self)
    {
        return self;
    }

    /// <summary>
    /// No-op; neither argument is used.
    /// </summary>
    internal static unsafe void DestroyIteratorBase(NativeSdk._Iterator_base0* self, void* other)
    {
    }

    /// <summary>
    /// No-op; no count or resource is touched.
    /// </summary>
    internal static unsafe void DestroyRefCountBase(NativeSdk._Ref_count_base* self)
    {
    }

    /// <summary>
    /// Always returns null whatever typeInfo refers to, so a caller asking this base for a typed
    /// object gets nothing.
    /// </summary>
    internal static unsafe void* GetRefCountNull(NativeSdk._Ref_count_base* self, type_info* typeInfo)
    {
        return null;
    }

    /// <summary>
    /// Subtracts 1 before the highest-bit lookup and adds 1 after, so the result depends on _Value
    /// − 1 rather than _Value. The subtraction is unsigned, so for a _Value of 0 it wraps to 2^64 −
    /// 1 in an unchecked context.
    /// </summary>
    internal static uint ComputeBitCount(ulong _Value)
    {
        return GetHighestBitIndex(_Value - 1L) + 1;
    }

    /// <summary>
    /// The managed type's implicit operator does the conversion; the native pointer is passed
    /// straight to it.
    /// </summary>
    internal static unsafe FenleZo.CardAcquisitionReference ToCardAcquisitionReferenceValue(fenlezo.CardAcquisitionReference* value)
    {
        return FenleZo.CardAcquisitionReference.op_Implicit(value);
    }

    internal static unsafe FenleZo.Token ToTokenValue(fenlezo.Token* value)
    {
        return FenleZo.Token.op_Implicit(value);
    }

    /// <summary>
    /// The check-data part is destroyed through its CheckDataBase layout at the same address, so
    /// that base must start at offset 0.
    /// </summary>
    internal static unsafe void DestroyCheckData(fenlezo.CheckData* self)
    {
        DestroyCheckDataBase((fenlezo.CheckDataBase*)self);
    }

    /// <summary>
    /// The conversion is in the managed type's implicit operator, as for the other To...Value
    /// helpers.
    /// </summary>
    internal static unsafe FenleZo.CheckData ToCheckDataValue(fenlezo.CheckData* value)
    {
        return FenleZo.CheckData.op_Implicit(value);
    }

    internal static unsafe FenleZo.DynamicCurrencyConversion ToCurrencyConversionValue(fenlezo.DynamicCurrencyConversion* value)
    {
        return FenleZo.DynamicCurrencyConversion.op_Implicit(value);
    }

    internal static unsafe FenleZo.PromotionInfo ToPromotionInfoValue(fenlezo.PromotionInfo* value)
    {
        return FenleZo.PromotionInfo.op_Implicit(value);
    }

    internal static unsafe FenleZo.PaymentOperationHistory ToOperationHistoryValue(fenlezo.PaymentOperationHistory* value)
    {
        return FenleZo.PaymentOperationHistory.op_Implicit(value);
    }

    internal static unsafe FenleZo.ReceiptData ToReceiptDataValue(fenlezo.ReceiptData* value)
    {
        return FenleZo.ReceiptData.op_Implicit(value);
    }

    internal static unsafe FenleZo.ReceiptDataTyped ToTypedReceiptValue(fenlezo.ReceiptDataTyped* value)
    {
        return FenleZo.ReceiptDataTyped.op_Implicit(value);
    }

    internal static unsafe FenleZo.TokenParameters ToTokenParametersValue(fenlezo.TokenParameters* value)
    {
        return FenleZo.TokenParameters.op_Implicit(value);
    }

    /// <summary>
    /// Destroyed through the optional-base part at the same address, like the numbered
    /// DestroyOptionalValue helpers that follow.
    /// </summary>
    internal static unsafe void DestroyTokenParameters(NativeSdk.NativeTokenParameters* self)
    {
        DestroyOptionalBase((NativeSdk.NativeOptionalBase*)self);
    }

    internal static unsafe void DestroyOptionalValue01(NativeSdk.NativeOptionalValue01* self)
    {
        DestroyOptionalBase((NativeSdk.NativeOptionalBase*)self);
    }

    internal static unsafe void DestroyOptionalValue02(NativeSdk.NativeOptionalValue02* self)
    {
        DestroyOptionalBase((NativeSdk.NativeOptionalBase*)self);
    }

    internal static unsafe void DestroyOptionalValue03(NativeSdk.NativeOptionalValue03* self)
    {
        DestroyOptionalBase((NativeSdk.NativeOptionalBase*)self);
    }

    internal static unsafe void DestroyOptionalValue04(NativeSdk.NativeOptionalValue04* self)
    {
        DestroyOptionalBase((NativeSdk.NativeOptionalBase*)self);
    }

    internal static unsafe void DestroyOptionalValue05(NativeSdk.NativeOptionalValue05* self)
    {
        DestroyOptionalBase((NativeSdk.NativeOptionalBase*)self);
    }

    internal static unsafe FenleZo.TypeValue ToTypeValueValue(fenlezo.TypeValue* value)
    {
        return FenleZo.TypeValue.op_Implicit(value);
    }

    internal static unsafe FenleZo.LoyaltyAccount ToLoyaltyAccountValue(fenlezo.LoyaltyAccount* value)
    {
        return FenleZo.LoyaltyAccount.op_Implicit(value);
    }

    internal static unsafe FenleZo.HostStatus ToHostStatusValue(fenlezo.HostStatus* value)
    {
        return FenleZo.HostStatus.op_Implicit(value);
    }

    internal static unsafe FenleZo.DeviceVitals ToDeviceVitalsValue(fenlezo.DeviceVitals* value)
    {
        return FenleZo.DeviceVitals.op_Implicit(value);
    }

    /// <summary>
    /// Same pattern, but through NativeOptionalStorage rather than NativeOptionalBase; the numbered
    /// helpers that follow use it too.
    /// </summary>
    internal static unsafe void DestroyDeviceVitals(NativeSdk.NativeDeviceVitals* self)
    {
        DestroyOptionalStorage((NativeSdk.NativeOptionalStorage*)self);
    }

    internal static unsafe void DestroyOptionalValue06(NativeSdk.NativeOptionalValue06* self)
    {
        DestroyOptionalStorage((NativeSdk.NativeOptionalStorage*)self);
    }

    internal static unsafe void DestroyOptionalValue07(NativeSdk.NativeOptionalValue07* self)
    {
        DestroyOptionalStorage((NativeSdk.NativeOptionalStorage*)self);
    }

    internal static unsafe void DestroyOptionalValue08(NativeSdk.NativeOptionalValue08* self)
    {
        DestroyOptionalStorage((NativeSdk.NativeOptionalStorage*)self);
    }

    internal static unsafe void DestroyOptionalValue09(NativeSdk.NativeOptionalValue09* self)
    {
        DestroyOptionalStorage((NativeSdk.NativeOptionalStorage*)self);
    }

    internal static unsafe void DestroyOptionalValue10(NativeSdk.NativeOptionalValue10* self)
    {
        DestroyOptionalStorage((NativeSdk.NativeOptionalStorage*)self);
    }

    internal static unsafe FenleZo.HostPaymentContext ToPaymentContextValue(fenlezo.HostPaymentContext* value)
    {
        return FenleZo.HostPaymentContext.op_Implicit(value);
    }

    internal static unsafe FenleZo.HostPaymentData ToPaymentDataValue(fenlezo.HostPaymentData* value)
    {
        return FenleZo.HostPaymentData.op_Implicit(value);
    }

    internal static unsafe FenleZo.HostSalesData ToSalesDataValue(fenlezo.HostSalesData* value)
    {
        return FenleZo.HostSalesData.op_Implicit(value);
    }

    internal static unsafe FenleZo.HostTransaction ToHostTransactionValue(fenlezo.HostTransaction* value)
    {
        return FenleZo.HostTransaction.op_Implicit(value);
    }

    internal static unsafe FenleZo.PendingReversalTotals ToReversalTotalsValue(fenlezo.PendingReversalTotals* value)
    {
        return FenleZo.PendingReversalTotals.op_Implicit(value);
    }

    internal static unsafe FenleZo.SafTotals ToSafTotalsValue(fenlezo.SafTotals* value)
    {
        return FenleZo.SafTotals.op_Implicit(value);
    }

    internal static unsafe FenleZo.EncryptedData ToEncryptedDataValue(fenlezo.EncryptedData* value)
    {
        return FenleZo.EncryptedData.op_Implicit(value);
    }

    internal static unsafe FenleZo.CardholderPin ToCardholderPinValue(fenlezo.CardholderPin* value)
    {
        return FenleZo.CardholderPin.op_Implicit(value);
    }

    internal static unsafe FenleZo.ReconciliationSummary ToReconciliationValue(fenlezo.ReconciliationSummary* value)
    {
        return FenleZo.ReconciliationSummary.op_Implicit(value);
    }

    /// <summary>
    /// No-op.
    /// </summary>
    internal static unsafe void DestroyAvsCscResultBase(fenlezo.AvsCscResultBase* self)
    {
    }

    /// <summary>
    /// No-op, so nothing runs for the base part either.
    /// </summary>
    internal static unsafe void DestroyAvsCscResult(fenlezo.AvsCscResult* self)
    {
    }

    internal static unsafe FenleZo.AvsCscResult ToAvsCscResultValue(fenlezo.AvsCscResult* value)
    {
        return FenleZo.AvsCscResult.op_Implicit(value);
    }

    /// <summary>
    /// Destroyed through its base part at offset 0, like DestroyAcquirer and DestroyMerchant.
    /// </summary>
    internal static unsafe void DestroyPaymentMethod(fenlezo.AlternativePaymentMethod* self)
    {
        DestroyPaymentMethodBase((fenlezo.AlternativePaymentMethodBase*)self);
    }

    internal static unsafe FenleZo.AllowedPendingSAFAmount ToPendingSafAmountValue(fenlezo.AllowedPendingSAFAmount* value)
    {
        return FenleZo.AllowedPendingSAFAmount.op_Implicit(value);
    }

    /// <summary>
    /// Forwards to DestroyAcquirerBase at the same address.
    /// </summary>
    internal static unsafe void DestroyAcquirer(fenlezo.Acquirer* self)
    {
        DestroyAcquirerBase((fenlezo.AcquirerBase*)self);
    }

    internal static unsafe FenleZo.Acquirer ToAcquirerValue(fenlezo.Acquirer* value)
    {
        return FenleZo.Acquirer.op_Implicit(value);
    }

    internal static unsafe FenleZo.AlternativePaymentMethod ToPaymentMethodValue(fenlezo.AlternativePaymentMethod* value)
    {
        return FenleZo.AlternativePaymentMethod.op_Implicit(value);
    }

    /// <summary>
    /// Forwards to DestroyMerchantBase at the same address.
    /// </summary>
    internal static unsafe void DestroyMerchant(fenlezo.Merchant* self)
    {
        DestroyMerchantBase((fenlezo.MerchantBase*)self);
    }

    internal static unsafe FenleZo.Merchant ToMerchantValue(fenlezo.Merchant* value)
    {
        return FenleZo.Merchant.op_Implicit(value);
    }

    internal static unsafe FenleZo.EmvContact ToEmvContactValue(fenlezo.EmvContact* value)
    {
        return FenleZo.EmvContact.op_Implicit(value);
    }

    internal static unsafe FenleZo.EmvContactless ToEmvContactlessValue(fenlezo.EmvContactless* value)
    {
        return FenleZo.EmvContactless.op_Implicit(value);
    }

    internal static unsafe FenleZo.TerminalPaymentConfig ToTerminalConfigValue(fenlezo.TerminalPaymentConfig* value)
    {
        return FenleZo.TerminalPaymentConfig.op_Implicit(value);
    }

    internal static unsafe FenleZo.PsdkDeviceInformation ToDeviceInformationValue(fenlezo.PsdkDeviceInformation* value)
    {
        return FenleZo.PsdkDeviceInformation.op_Implicit(value);
    }

    internal static unsafe FenleZo.DeviceManagementCommand ToDeviceCommandValue(fenlezo.DeviceManagementCommand* value)
    {
        return FenleZo.DeviceManagementCommand.op_Implicit(value);
    }

    internal static unsafe FenleZo.ReaderParameters ToReaderParametersValue(fenlezo.ReaderParameters* value)
    {
        return FenleZo.ReaderParameters.op_Implicit(value);
    }

    internal static unsafe FenleZo.BarcodeConfig ToBarcodeConfigValue(fenlezo.BarcodeConfig* value)
    {
        return FenleZo.BarcodeConfig.op_Implicit(value);
    }

    /// <summary>
    /// Same address under the wrapper type. No fields are converted, so the two layouts must match
    /// from offset 0; the Cast... helpers below follow this rule.
    /// </summary>
    internal static unsafe fenlezo.BarcodeConfig* CastToBarcodeConfig(NativeSdk.NativeBarcodeConfig* self)
    {
        return (fenlezo.BarcodeConfig*)self;
    }

    /// <summary>
    /// Treats the session's leading bytes as the trigger-mode enum, so that value must be the
    /// session's first field.
    /// </summary>
    internal static unsafe fenlezo.BarcodeTriggerModeEnum* CastToBarcodeTriggerMode(NativeSdk.ScannerSessionNative* self)
    {
        return (fenlezo.BarcodeTriggerModeEnum*)self;
    }

    /// <summary>
    /// Treats the session's leading bytes as the auto-beep enum.
    /// </summary>
    internal static unsafe fenlezo.BarcodeAutoBeepEnum* CastToBarcodeAutoBeep(NativeSdk.BarcodeSessionNative* self)
    {
        return (fenlezo.BarcodeAutoBeepEnum*)self;
    }

    internal static unsafe fenlezo.EbtType* CastToEbtType(NativeSdk.NativeEbtType* self)
    {
        return (fenlezo.EbtType*)self;
    }

    internal static unsafe fenlezo.LocalizedStringEnum* CastToLocalizedString(NativeSdk.NativeLocalizedStringEnum* self)
    {
        return (fenlezo.LocalizedStringEnum*)self;
    }

    internal static unsafe fenlezo.TransactionResult* CastToTransactionResult(NativeSdk.NativeTransactionResult* self)
    {
        return (fenlezo.TransactionResult*)self;
    }

    internal static unsafe fenlezo.TransactionManagerState* CastToManagerState(NativeSdk.NativeTransactionManagerState* self)
    {
        return (fenlezo.TransactionManagerState*)self;
    }

    internal static unsafe fenlezo.ReaderParameters* CastToReaderParameters(NativeSdk.NativeReaderParameters* self)
    {
        return (fenlezo.ReaderParameters*)self;
    }

    internal static unsafe fenlezo.PinType* CastToPinType(NativeSdk.NativePinType* self)
    {
        return (fenlezo.PinType*)self;
    }

    internal static unsafe fenlezo.EncryptionType* CastToEncryptionType(NativeSdk.NativeEncryptionType* self)
    {
        return (fenlezo.EncryptionType*)self;
    }

    internal static unsafe fenlezo.EncryptionOptions* CastToEncryptionOptions(NativeSdk.NativeEncryptionOptions* self)
    {
        return (fenlezo.EncryptionOptions*)self;
    }

    internal static unsafe fenlezo.DeviceManagementCommand* CastToDeviceCommand(NativeSdk.NativeDeviceManagementCommand* self)
    {
        return (fenlezo.DeviceManagementCommand*)self;
    }

    internal static unsafe fenlezo.PinRequestType* CastToPinRequestType(NativeSdk.NativePinRequestType* self)
    {
        return (fenlezo.PinRequestType*)self;
    }

    internal static unsafe fenlezo.DisplayType* CastToDisplayType(NativeSdk.NativeDisplayType* self)
    {
        return (fenlezo.DisplayType*)self;
    }

    internal static unsafe fenlezo.EarlyCaptureOperationType* CastToEarlyCaptureType(NativeSdk.NativeEarlyCaptureOperationType* self)
    {
        return (fenlezo.EarlyCaptureOperationType*)self;
    }

    internal static unsafe fenlezo.HostResponseType* CastToHostResponseType(NativeSdk.NativeHostResponseType* self)
    {
        return (fenlezo.HostResponseType*)self;
    }

    internal static unsafe fenlezo.HostDecisionType* CastToHostDecisionType(NativeSdk.NativeHostDecisionType* self)
    {
        return (fenlezo.HostDecisionType*)self;
    }

    internal static unsafe fenlezo.BluetoothSetupStatus* CastToBluetoothStatus(NativeSdk.NativeBluetoothSetupStatus* self)
    {
        return (fenlezo.BluetoothSetupStatus*)self;
    }

    /// <summary>
    /// Forwards to ReleaseStdBlock24_04; the other StdBlock24 destroyers each make one call to
    /// their own release routine in the same way.
    /// </summary>
    internal static unsafe void DestroyStdBlock24_04(NativeSdk.StdBlock24_04* self)
    {
        ReleaseStdBlock24_04(self);
    }

    internal static unsafe fenlezo.Roles* CastToRoles(NativeSdk.NativeRoles* self)
    {
        return (fenlezo.Roles*)self;
    }

    internal static unsafe fenlezo.PsdkLogLevel* CastToLogLevel(NativeSdk.NativePsdkLogLevel* self)
    {
        return (fenlezo.PsdkLogLevel*)self;
    }

    internal static unsafe fenlezo.PsdkDeviceInformation* CastToDeviceInformation(NativeSdk.NativePsdkDeviceInformation* self)
    {
        return (fenlezo.PsdkDeviceInformation*)self;
    }

    internal static unsafe fenlezo.PaymentDeviceState* CastToDeviceState(NativeSdk.NativePaymentDeviceState* self)
    {
        return (fenlezo.PaymentDeviceState*)self;
    }

    internal static unsafe fenlezo.Merchant* CastToMerchant(NativeSdk.NativeMerchant* self)
    {
        return (fenlezo.Merchant*)self;
    }

    internal static unsafe fenlezo.AlternativePaymentMethod* CastToPaymentMethod(NativeSdk.NativeAlternativePaymentMethod* self)
    {
        return (fenlezo.AlternativePaymentMethod*)self;
    }

    internal static unsafe fenlezo.Acquirer* CastToAcquirer(NativeSdk.NativeAcquirer* self)
    {
        return (fenlezo.Acquirer*)self;
    }

    internal static unsafe fenlezo.AllowedPendingSAFAmount* CastToPendingSafAmount(NativeSdk.NativeAllowedPendingSafAmount* self)
    {
        return (fenlezo.AllowedPendingSAFAmount*)self;
    }

    /// <summary>
    /// The NativeHandle21 address is used as the config itself; a matching layout is assumed.
    /// </summary>
    internal static unsafe fenlezo.TerminalPaymentConfig* CastToTerminalConfig(NativeSdk.NativeHandle21* self)
    {
        return (fenlezo.TerminalPaymentConfig*)self;
    }

    /// <summary>
    /// Forwards to ReleaseHandle20; self is not cleared here.
    /// </summary>
    internal static unsafe void DestroyHandle20(NativeSdk.NativeHandle20* self)
    {
        ReleaseHandle20(self);
    }

    internal static unsafe fenlezo.EmvContactless* CastToEmvContactless(NativeSdk.NativeEmvContactless* self)
    {
        return (fenlezo.EmvContactless*)self;
    }

    internal static unsafe fenlezo.EmvContact* CastToEmvContact(NativeSdk.NativeEmvContact* self)
    {
        return (fenlezo.EmvContact*)self;
    }

    internal static unsafe void DestroyResource01(NativeSdk.NativeResource01* self)
    {
        ReleaseResource01(self);
    }

    internal static unsafe void DestroyResource02(NativeSdk.NativeResource02* self)
    {
        ReleaseResource02(self);
    }

    internal static unsafe fenlezo.ConnectionStatus* CastToConnectionStatus(NativeSdk.NativeConnectionStatus* self)
    {
        return (fenlezo.ConnectionStatus*)self;
    }

    internal static unsafe void DestroyStdBlock24_06(NativeSdk.StdBlock24_06* self)
    {
        ReleaseStdBlock24_06(self);
    }

    internal static unsafe void DestroyStdBlock24_13(NativeSdk.StdBlock24_13* self)
    {
        ReleaseStdBlock24_13(self);
    }

    internal static unsafe fenlezo.ContentType* CastToContentType(NativeSdk.NativeContentType* self)
    {
        return (fenlezo.ContentType*)self;
    }

    internal static unsafe fenlezo.CharacterMaskType* CastToCharacterMask(NativeSdk.NativeCharacterMaskType* self)
    {
        return (fenlezo.CharacterMaskType*)self;
    }

    internal static unsafe fenlezo.AvsCscResult* CastToAvsCscResult(NativeSdk.NativeAvsCscResult* self)
    {
        return (fenlezo.AvsCscResult*)self;
    }

    internal static unsafe fenlezo.AvsCscValue* CastToAvsCscValue(NativeSdk.NativeAvsCscValue* self)
    {
        return (fenlezo.AvsCscValue*)self;
    }

    internal static unsafe fenlezo.InputType* CastToInputType(NativeSdk.NativeInputType* self)
    {
        return (fenlezo.InputType*)self;
    }

    internal static unsafe fenlezo.InputSubcommand* CastToInputSubcommand(NativeSdk.NativeInputSubcommand* self)
    {
        return (fenlezo.InputSubcommand*)self;
    }

    internal static unsafe fenlezo.ScannerBarcodeFormatEnum* CastToBarcodeFormat(NativeSdk.NativeBarcodeFormat* self)
    {
        return (fenlezo.ScannerBarcodeFormatEnum*)self;
    }

    internal static unsafe void DestroyStdBlock24_18(NativeSdk.StdBlock24_18* self)
    {
        ReleaseStdBlock24_18(self);
    }

    internal static unsafe fenlezo.ReconciliationSummary* CastToReconciliationSummary(NativeSdk.NativeReconciliationSummary* self)
    {
        return (fenlezo.ReconciliationSummary*)self;
    }

    internal static unsafe fenlezo.DeliveryMethod* CastToDeliveryMethod(NativeSdk.NativeDeliveryMethod* self)
    {
        return (fenlezo.DeliveryMethod*)self;
    }

    internal static unsafe fenlezo.CardholderPin* CastToCardholderPin(NativeSdk.NativeCardholderPin* self)
    {
        return (fenlezo.CardholderPin*)self;
    }

    internal static unsafe fenlezo.EncryptedData* CastToEncryptedData(NativeSdk.NativeEncryptedData* self)
    {
        return (fenlezo.EncryptedData*)self;
    }

    internal static unsafe void DestroyStdBlock24_11(NativeSdk.StdBlock24_11* self)
    {
        ReleaseStdBlock24_11(self);
    }

    internal static unsafe fenlezo.SafUploadState* CastToSafUploadState(NativeSdk.NativeSafUploadState* self)
    {
        return (fenlezo.SafUploadState*)self;
    }

    internal static unsafe fenlezo.SafTotals* CastToSafTotals(NativeSdk.NativeSafTotals* self)
    {
        return (fenlezo.SafTotals*)self;
    }

    internal static unsafe fenlezo.PendingReversalTotals* CastToReversalTotals(NativeSdk.NativePendingReversalTotals* self)
    {
        return (fenlezo.PendingReversalTotals*)self;
    }

    internal static unsafe fenlezo.NotificationType* CastToNotificationType(NativeSdk.NativeNotificationType* self)
    {
        return (fenlezo.NotificationType*)self;
    }

    internal static unsafe void DestroyStdBlock24_10(NativeSdk.StdBlock24_10* self)
    {
        ReleaseStdBlock24_10(self);
    }

    internal static unsafe void DestroyStdBlock24_12(NativeSdk.StdBlock24_12* self)
    {
        ReleaseStdBlock24_12(self);
    }

    internal static unsafe fenlezo.HostTransaction* CastToHostTransaction(NativeSdk.NativeHostTransaction* self)
    {
        return (fenlezo.HostTransaction*)self;
    }

    internal static unsafe fenlezo.HostSalesData* CastToHostSalesData(NativeSdk.NativeHostSalesData* self)
    {
        return (fenlezo.HostSalesData*)self;
    }

    internal static unsafe fenlezo.HostPaymentData* CastToHostPaymentData(NativeSdk.NativeHostPaymentData* self)
    {
        return (fenlezo.HostPaymentData*)self;
    }

    /// <summary>
    /// NativeHandle10 is read directly as the card encryption type; no mapping of values takes
    /// place.
    /// </summary>
    internal static unsafe fenlezo.CardEncryptionType* CastToCardEncryptionType(NativeSdk.NativeHandle10* self)
    {
        return (fenlezo.CardEncryptionType*)self;
    }

    internal static unsafe fenlezo.InstrumentType* CastToInstrumentType(NativeSdk.NativeHandle09* self)
    {
        return (fenlezo.InstrumentType*)self;
    }

    internal static unsafe fenlezo.HostPaymentContext* CastToPaymentContext(NativeSdk.NativeHostPaymentContext* self)
    {
        return (fenlezo.HostPaymentContext*)self;
    }

    internal static unsafe fenlezo.FallbackReason* CastToFallbackReason(NativeSdk.NativeHandle08* self)
    {
        return (fenlezo.FallbackReason*)self;
    }

    internal static unsafe fenlezo.FallbackCode* CastToFallbackCode(NativeSdk.NativeHandle07* self)
    {
        return (fenlezo.FallbackCode*)self;
    }

    internal static unsafe fenlezo.CmvAuthenticationMethod* CastToCmvAuthenticationMethod(NativeSdk.NativeHandle04* self)
    {
        return (fenlezo.CmvAuthenticationMethod*)self;
    }

    internal static unsafe fenlezo.MerchantPresent* CastToMerchantPresent(NativeSdk.NativeHandle03* self)
    {
        return (fenlezo.MerchantPresent*)self;
    }

    internal static unsafe fenlezo.DeviceVitals* CastToDeviceVitals(NativeSdk.NativeDeviceVitals* self)
    {
        return (fenlezo.DeviceVitals*)self;
    }

    internal static unsafe fenlezo.HostStatus* CastToHostStatus(NativeSdk.NativeHostStatus* self)
    {
        return (fenlezo.HostStatus*)self;
    }

    /// <summary>
    /// Forwards to ReleaseHandle02, following the same single-call pattern as the other destroyers.
    /// </summary>
    internal static unsafe void DestroyHandle02(NativeSdk.NativeHandle02* self)
    {
        ReleaseHandle02(self);
    }

    internal static unsafe fenlezo.PrinterStatus* CastToPrinterStatus(NativeSdk.NativeHandle01* self)
    {
        return (fenlezo.PrinterStatus*)self;
    }

    internal static unsafe fenlezo.DeviceManagementAction* CastToDeviceManagementAction(NativeSdk.NativeDeviceManagementAction* self)
    {
        return (fenlezo.DeviceManagementAction*)self;
    }

    internal static unsafe void DestroyStdBlock24_22(NativeSdk.StdBlock24_22* self)
    {
        ReleaseStdBlock24_22(self);
    }

    internal static unsafe fenlezo.LoyaltyAccount* CastToLoyaltyAccount(NativeSdk.NativeLoyaltyAccount* self)
    {
        return (fenlezo.LoyaltyAccount*)self;
    }

    internal static unsafe void DestroyStdBlock24_08(NativeSdk.StdBlock24_08* self)
    {
        ReleaseStdBlock24_08(self);
    }

    internal static unsafe fenlezo.ItemType* CastToItemType(NativeSdk.NativeItemType* self)
    {
        return (fenlezo.ItemType*)self;
    }

    internal static unsafe fenlezo.BasketAction* CastToBasketAction(NativeSdk.NativeBasketAction* self)
    {
        return (fenlezo.BasketAction*)self;
    }

    internal static unsafe void DestroyStdBlock24_07(NativeSdk.StdBlock24_07* self)
    {
        ReleaseStdBlock24_07(self);
    }

    internal static unsafe void DestroyStdBlock24_17(NativeSdk.StdBlock24_17* self)
    {
        ReleaseStdBlock24_17(self);
    }

    internal static unsafe void DestroyStdBlock24_01(NativeSdk.StdBlock24_01* self)
    {
        ReleaseStdBlock24_01(self);
    }

    internal static unsafe fenlezo.OriginatorType* CastToOriginatorType(NativeSdk.NativeOriginatorType* self)
    {
        return (fenlezo.OriginatorType*)self;
    }

    internal static unsafe fenlezo.KeyedEntryPromptOption* CastToKeyedEntryPromptOption(NativeSdk.NativeKeyedEntryPromptOption* self)
    {
        return (fenlezo.KeyedEntryPromptOption*)self;
    }

    internal static unsafe void DestroyStdBlock24_16(NativeSdk.StdBlock24_16* self)
    {
        ReleaseStdBlock24_16(self);
    }

    internal static unsafe void DestroyStdBlock24_14(NativeSdk.StdBlock24_14* self)
    {
        ReleaseStdBlock24_14(self);
    }

    internal static unsafe void DestroyStdBlock24_09(NativeSdk.StdBlock24_09* self)
    {
        ReleaseStdBlock24_09(self);
    }

    internal static unsafe fenlezo.OfferType* CastToOfferType(NativeSdk.NativeOfferType* self)
    {
        return (fenlezo.OfferType*)self;
    }

    internal static unsafe fenlezo.OfferStatus* CastToOfferStatus(NativeSdk.NativeOfferStatus* self)
    {
        return (fenlezo.OfferStatus*)self;
    }

    internal static unsafe void DestroyStdBlock24_15(NativeSdk.StdBlock24_15* self)
    {
        ReleaseStdBlock24_15(self);
    }

    internal static unsafe void DestroyStdBlock24_03(NativeSdk.StdBlock24_03* self)
    {
        ReleaseStdBlock24_03(self);
    }

    /// <summary>
    /// U1 marshals the result as a one-byte bool. Equality compares only the node pointers in the
    /// first 8 bytes, so two iterators match exactly when they refer to the same node.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreSameListIterator(NativeSdk.NativeListIterator* self, NativeSdk.NativeListIterator* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    /// <summary>
    /// Reads the node address from the iterator and skips 16 bytes to reach the value; for example,
    /// a node at 0x1000 gives a value at 0x1010. Nothing here checks for a null or end node.
    /// </summary>
    internal static unsafe NativeSdk.NativeListValue* GetListValueAddress(NativeSdk.NativeListIterator* self)
    {
        return (NativeSdk.NativeListValue*)(*(long*)self + 16);
    }

    internal static unsafe void DestroyResource03(NativeSdk.NativeResource03* self)
    {
        ReleaseResource03(self);
    }

    internal static unsafe void DestroyResource04(NativeSdk.NativeResource04* self)
    {
        ReleaseResource04(self);
    }

    /// <summary>
    /// Forwards to ReleaseCustomerProfile; self is not cleared here.
    /// </summary>
    internal static unsafe void DestroyCustomerProfile(NativeSdk.CustomerProfileNative* self)
    {
        ReleaseCustomerProfile(self);
    }

    internal static unsafe fenlezo.TypeValue* CastToTypeValue(NativeSdk.NativeTypeValue* self)
    {
        return (fenlezo.TypeValue*)self;
    }

    internal static unsafe fenlezo.NfcVasMode* CastToNfcVasMode(NativeSdk.NativeNfcVasMode* self)
    {
        return (fenlezo.NfcVasMode*)self;
    }

    internal static unsafe fenlezo.TransactionType* CastToTransactionType(NativeSdk.NativeHandle13* self)
    {
        return (fenlezo.TransactionType*)self;
    }

    internal static unsafe fenlezo.TokenParameters* CastToTokenParameters(NativeSdk.NativeTokenParameters* self)
    {
        return (fenlezo.TokenParameters*)self;
    }

    internal static unsafe fenlezo.TokenCreationMethod* CastToTokenCreationMethod(NativeSdk.NativeTokenCreationMethod* self)
    {
        return (fenlezo.TokenCreationMethod*)self;
    }

    internal static unsafe fenlezo.CardType* CastToCardType(NativeSdk.NativeCardType* self)
    {
        return (fenlezo.CardType*)self;
    }

    internal static unsafe fenlezo.StoredValueAction* CastToStoredValueAction(NativeSdk.NativeStoredValueAction* self)
    {
        return (fenlezo.StoredValueAction*)self;
    }

    internal static unsafe fenlezo.ReceiptType* CastToReceiptType(NativeSdk.NativeReceiptType* self)
    {
        return (fenlezo.ReceiptType*)self;
    }

    internal static unsafe fenlezo.ReceiptSection* CastToReceiptSection(NativeSdk.NativeReceiptSection* self)
    {
        return (fenlezo.ReceiptSection*)self;
    }

    internal static unsafe fenlezo.ReceiptDataTyped* CastToTypedReceiptData(NativeSdk.NativeReceiptData* self)
    {
        return (fenlezo.ReceiptDataTyped*)self;
    }

    /// <summary>
    /// Treats the optional wrapper's address as the receipt data; presence is not checked.
    /// </summary>
    internal static unsafe fenlezo.ReceiptData* CastToReceiptData(NativeSdk.NativeOptionalReceiptData* self)
    {
        return (fenlezo.ReceiptData*)self;
    }

    internal static unsafe fenlezo.PaymentType* CastToPaymentType(NativeSdk.NativeOptionalPaymentType* self)
    {
        return (fenlezo.PaymentType*)self;
    }

    internal static unsafe fenlezo.PaymentOperationHistory* CastToOperationHistory(NativeSdk.NativeOptionalPaymentOperationHistory* self)
    {
        return (fenlezo.PaymentOperationHistory*)self;
    }

    internal static unsafe fenlezo.PaymentOperation* CastToPaymentOperation(NativeSdk.NativeOptionalPaymentOperation* self)
    {
        return (fenlezo.PaymentOperation*)self;
    }

    internal static unsafe fenlezo.OrderType* CastToOrderType(NativeSdk.NativeHandle11* self)
    {
        return (fenlezo.OrderType*)self;
    }

    internal static unsafe fenlezo.PromotionInfo* CastToPromotionInfo(NativeSdk.NativeOptionalPromotionInfo* self)
    {
        return (fenlezo.PromotionInfo*)self;
    }

    internal static unsafe fenlezo.LoyaltyType* CastToLoyaltyType(NativeSdk.NativeOptionalLoyaltyType* self)
    {
        return (fenlezo.LoyaltyType*)self;
    }

    internal static unsafe fenlezo.InstallmentType* CastToInstallmentType(NativeSdk.InstallmentTypeNative* self)
    {
        return (fenlezo.InstallmentType*)self;
    }

    internal static unsafe fenlezo.DynamicCurrencyConversion* CastToCurrencyConversion(NativeSdk.DynamicCurrencyConversionNative* self)
    {
        return (fenlezo.DynamicCurrencyConversion*)self;
    }

    internal static unsafe fenlezo.CheckData* CastToCheckData(NativeSdk.CheckDataNative* self)
    {
        return (fenlezo.CheckData*)self;
    }

    internal static unsafe fenlezo.CheckType* CastToCheckType(NativeSdk.CheckTypeNative* self)
    {
        return (fenlezo.CheckType*)self;
    }

    /// <summary>
    /// Reinterprets the native bool's storage as a one-byte C# bool; a value other than 0 or 1 is
    /// passed on as is.
    /// </summary>
    internal static unsafe bool* CastToBoolPointer(NativeSdk.BoolNative* self)
    {
        return (bool*)self;
    }

    /// <summary>
    /// Reads the native storage as an 8-byte double at the same address.
    /// </summary>
    internal static unsafe double* CastToDoublePointer(NativeSdk.DoubleNative* self)
    {
        return (double*)self;
    }

    /// <summary>
    /// Reads the native storage as a 4-byte float at the same address.
    /// </summary>
    internal static unsafe float* CastToFloatPointer(NativeSdk.FloatNative* self)
    {
        return (float*)self;
    }
}
