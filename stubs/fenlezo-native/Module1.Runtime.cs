// Stand-in for the payment toolkit's native runtime functions (C/C++ runtime, STL and COM helpers)
// that the Module1 glue calls. Memory comes from NativeMemory and is freed by delete; vectors are
// 24-byte blocks (first, last, end) over such memory; every other value is a byte copy of its
// block, so destroying one frees nothing (the owner of a native object's block releases it).
using System;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Runtime.InteropServices;
using System.Text;

internal unsafe partial class Module1
{
    // C runtime: allocation and memory.

    /// <summary>
    /// Thrown when an element count is beyond what the allocation size can hold.
    /// </summary>
    [DoesNotReturn]
    internal static void ThrowBadArrayNewLength()
    {
        // The C++ runtime throws std::bad_array_new_length here; this stub throws
        // OutOfMemoryException instead.
        throw new OutOfMemoryException("bad array new length");
    }

    internal static void* AllocateLargeBlock(ulong size)
    {
        return NativeMemory.AllocZeroed((nuint)size);
    }

    internal static void* AllocateAligned(ulong size)
    {
        return NativeMemory.AllocZeroed((nuint)size);
    }

    internal static void* AllocateBlock(ulong size)
    {
        return NativeMemory.AllocZeroed((nuint)size);
    }

    /// <summary>
    /// Frees a buffer from AllocateBlock (null-safe).
    /// </summary>
    internal static void ReleaseHandle(void* pointer)
    {
        NativeMemory.Free(pointer);
    }

    internal static void* memmove(void* destination, void* source, ulong count)
    {
        Buffer.MemoryCopy(source, destination, count, count);
        return destination;
    }

    /// <summary>
    /// Index of the highest set bit of value (0 for 0 and 1).
    /// </summary>
    internal static uint GetHighestBitIndex(ulong value)
    {
        return (uint)BitOperations.Log2(value);
    }

    // COM support.

    internal static void VariantInit(tagVARIANT* pvarg)
    {
        *pvarg = default(tagVARIANT);
    }

    internal static int VariantCopy(tagVARIANT* pvargDest, tagVARIANT* pvargSrc)
    {
        // The real VariantCopy clears the destination and deep-copies the source, making a new
        // BSTR or adding a reference to an interface; this stub copies the bytes only, so both
        // variants share any string or interface and the old destination contents are not freed.
        CopyBytes(pvargDest, pvargSrc);
        return 0;
    }

    [DoesNotReturn]
    internal static void _com_issue_error(int hr)
    {
        // The real _com_issue_error throws a C++ _com_error carrying the HRESULT; here a
        // COMException with that HRESULT as its error code stands in.
        throw new COMException($"HRESULT 0x{hr:X8}", hr);
    }

    // std::exception_ptr.

    internal static void __ExceptionPtrCopy(NativeSdk.exception_ptr* destination, NativeSdk.exception_ptr* source)
    {
        // The real copy adds a reference to the shared exception object; this byte copy adds none.
        CopyBytes(destination, source);
    }

    /// <summary>
    /// The real destructor drops a reference and may free the exception; this one only zeroes the
    /// pointer.
    /// </summary>
    internal static void __ExceptionPtrDestroy(NativeSdk.exception_ptr* self)
    {
        *self = default(NativeSdk.exception_ptr);
    }

    // Vectors (24-byte blocks: first, last, end): the destructor frees the storage, a copy gets
    // its own storage holding the same bytes.

    private static void FreeVector(void* vector)
    {
        // Unlike std::vector's destructor, no element destructor runs before the storage is freed.
        var slots = (void**)vector;
        NativeMemory.Free(slots[0]);
        slots[0] = slots[1] = slots[2] = null;
    }

    private static void CopyVector(void* destination, void* source)
    {
        var from = (byte**)source;
        var bytes = from[1] - from[0];
        // Elements are copied as raw bytes, where std::vector's copy constructor copy-constructs
        // each one.
        var storage = bytes == 0 ? null : (byte*)AllocateObject((ulong)bytes);
        if (bytes != 0)
            Buffer.MemoryCopy(from[0], storage, bytes, bytes);
        var to = (byte**)destination;
        to[0] = storage;
        to[1] = to[2] = storage + bytes;
    }

    internal static void ReleaseStdBlock24_01(NativeSdk.StdBlock24_01* self) { FreeVector(self); }
    internal static void ReleaseStdBlock24_03(NativeSdk.StdBlock24_03* self) { FreeVector(self); }
    internal static void ReleaseStdBlock24_04(NativeSdk.StdBlock24_04* self) { FreeVector(self); }
    internal static void ReleaseStdBlock24_06(NativeSdk.StdBlock24_06* self) { FreeVector(self); }
    internal static void ReleaseStdBlock24_07(NativeSdk.StdBlock24_07* self) { FreeVector(self); }
    internal static void ReleaseStdBlock24_08(NativeSdk.StdBlock24_08* self) { FreeVector(self); }
    internal static void ReleaseStdBlock24_09(NativeSdk.StdBlock24_09* self) { FreeVector(self); }
    internal static void ReleaseStdBlock24_10(NativeSdk.StdBlock24_10* self) { FreeVector(self); }
    internal static void ReleaseStdBlock24_11(NativeSdk.StdBlock24_11* self) { FreeVector(self); }
    internal static void ReleaseStdBlock24_12(NativeSdk.StdBlock24_12* self) { FreeVector(self); }
    internal static void ReleaseStdBlock24_13(NativeSdk.StdBlock24_13* self) { FreeVector(self); }
    internal static void ReleaseStdBlock24_14(NativeSdk.StdBlock24_14* self) { FreeVector(self); }
    internal static void ReleaseStdBlock24_15(NativeSdk.StdBlock24_15* self) { FreeVector(self); }
    internal static void ReleaseStdBlock24_16(NativeSdk.StdBlock24_16* self) { FreeVector(self); }
    internal static void ReleaseStdBlock24_17(NativeSdk.StdBlock24_17* self) { FreeVector(self); }
    internal static void ReleaseStdBlock24_18(NativeSdk.StdBlock24_18* self) { FreeVector(self); }
    internal static void ReleaseStdBlock24_22(NativeSdk.StdBlock24_22* self) { FreeVector(self); }
    internal static void Destruct(NativeSdk.StdBlock24_06* self) { FreeVector(self); }
    internal static void Destruct(NativeSdk.StdBlock24_07* self) { FreeVector(self); }
    internal static void Destruct(NativeSdk.StdBlock24_03* self) { FreeVector(self); }
    internal static void ReleaseStdBlock24_05(NativeSdk.StdBlock24_05* self) { FreeVector(self); }
    internal static void ReleaseStdBlock24_20(NativeSdk.StdBlock24_20* self) { FreeVector(self); }
    internal static void ReleaseStdBlock24_19(NativeSdk.StdBlock24_19* self) { FreeVector(self); }
    internal static void ReleaseStdBlock24_25(NativeSdk.StdBlock24_25* self) { FreeVector(self); }
    internal static void ReleaseStdBlock24_24(NativeSdk.StdBlock24_24* self) { FreeVector(self); }
    internal static void ReleaseStdBlock24_26(NativeSdk.StdBlock24_26* self) { FreeVector(self); }
    internal static void ReleaseStdBlock24_28(NativeSdk.StdBlock24_28* self) { FreeVector(self); }
    internal static void ReleaseStdBlock24_23(NativeSdk.StdBlock24_23* self) { FreeVector(self); }
    internal static void ReleaseStdBlock24_21(NativeSdk.StdBlock24_21* self) { FreeVector(self); }
    internal static void ReleaseStdBlock24_02(NativeSdk.StdBlock24_02* self) { FreeVector(self); }

    internal static void CopyConstruct(NativeSdk.StdBlock24_03* destination, NativeSdk.StdBlock24_03* source) { CopyVector(destination, source); }
    internal static void CopyConstruct(NativeSdk.StdBlock24_05* destination, NativeSdk.StdBlock24_05* source) { CopyVector(destination, source); }
    internal static void CopyConstruct(NativeSdk.StdBlock24_20* destination, NativeSdk.StdBlock24_20* source) { CopyVector(destination, source); }
    internal static void CopyConstruct(NativeSdk.StdBlock24_28* destination, NativeSdk.StdBlock24_28* source) { CopyVector(destination, source); }

    // Other destructors: handles, optionals, nodes and node lists own no memory of their own here
    // (the stand-in builds no node lists), so they are no-ops.

    internal static void DestroyOptionalBase(NativeSdk.NativeOptionalBase* self) { }
    internal static void DestroyOptionalStorage(NativeSdk.NativeOptionalStorage* self) { }
    internal static void Destruct(NativeSdk.NativeHandle14* self) { }
    internal static void ReleaseHandle02(NativeSdk.NativeHandle02* self) { }
    internal static void ReleaseHandle20(NativeSdk.NativeHandle20* self) { }
    internal static void ReleaseResource01(NativeSdk.NativeResource01* self) { }
    internal static void ReleaseResource02(NativeSdk.NativeResource02* self) { }
    internal static void ReleaseResource03(NativeSdk.NativeResource03* self) { }
    internal static void ReleaseResource04(NativeSdk.NativeResource04* self) { }
    internal static void Destruct(NativeSdk.CustomerProfileNative* self) { }
    internal static void Destruct(NativeSdk.NodeNative* self) { }
    internal static void Destruct(NativeSdk.NodeListNative* self) { }
    internal static void Destruct(NativeSdk.EntryNative* self) { }
    internal static void Destruct(NativeSdk.EntryListNative* self) { }

    // Copies and assignments: byte copies of the block.

    private static void CopyBytes<T>(T* destination, T* source) where T : unmanaged
    {
        Buffer.MemoryCopy(source, destination, sizeof(T), sizeof(T));
    }

    internal static void AssignBase(NativeSdk.StdBlock64_02Base* destination, NativeSdk.StdBlock64_02Base* source) { CopyBytes(destination, source); }

    /// <summary>
    /// The same assignment reached through the other base view of a StdBlock64_02.
    /// </summary>
    internal static void AssignBase(NativeSdk.StdBlock64_02BaseView* destination, NativeSdk.StdBlock64_02BaseView* source)
    {
        AssignBase((NativeSdk.StdBlock64_02Base*)destination, (NativeSdk.StdBlock64_02Base*)source);
    }

    internal static void AssignBase(NativeSdk.StdBlock64_03Base* destination, NativeSdk.StdBlock64_03Base* source) { CopyBytes(destination, source); }
    internal static void CopyConstruct(NativeSdk.CustomerProfileNative* destination, NativeSdk.CustomerProfileNative* source) { CopyBytes(destination, source); }

    // Uninitialized move/copy of a range [first, last) to dest; returns the end of the copy.

    private static T* CopyRange<T>(T* first, T* last, T* dest) where T : unmanaged
    {
        // Elements are moved or copied as raw bytes, where the std uninitialized move and copy
        // construct each one with its move or copy constructor; the allocator argument is ignored
        // here.
        var bytes = (byte*)last - (byte*)first;
        Buffer.MemoryCopy(first, dest, bytes, bytes);
        return (T*)((byte*)dest + bytes);
    }

    internal static fenlezo.ScannerBarcodeFormatEnum* UninitializedMove(fenlezo.ScannerBarcodeFormatEnum* first, fenlezo.ScannerBarcodeFormatEnum* last,
        fenlezo.ScannerBarcodeFormatEnum* dest, NativeSdk.ScannerBarcodeFormatAllocatorNative* allocator) { return CopyRange(first, last, dest); }
    internal static NativeSdk.StdBlock24_07Element* UninitializedMove(NativeSdk.StdBlock24_07Element* first, NativeSdk.StdBlock24_07Element* last, NativeSdk.StdBlock24_07Element* dest, NativeSdk.StdBlock24_07Allocator* allocator) { return CopyRange(first, last, dest); }
    internal static fenlezo.TokenParameters* UninitializedMove(fenlezo.TokenParameters* first, fenlezo.TokenParameters* last,
        fenlezo.TokenParameters* dest, NativeSdk.TokenParametersAllocatorNative* allocator) { return CopyRange(first, last, dest); }
    internal static fenlezo.TypeValue* UninitializedMove(fenlezo.TypeValue* first, fenlezo.TypeValue* last, fenlezo.TypeValue* dest,
        NativeSdk.TypeValueAllocatorNative* allocator) { return CopyRange(first, last, dest); }
    internal static fenlezo.AllowedPendingSAFAmount* UninitializedMove(fenlezo.AllowedPendingSAFAmount* first, fenlezo.AllowedPendingSAFAmount* last,
        fenlezo.AllowedPendingSAFAmount* dest, NativeSdk.AllowedPendingSafAmountAllocatorNative* allocator) { return CopyRange(first, last, dest); }
    internal static fenlezo.AllowedPendingSAFAmount* UninitializedCopy(fenlezo.AllowedPendingSAFAmount* first, fenlezo.AllowedPendingSAFAmount* last,
        fenlezo.AllowedPendingSAFAmount* dest, NativeSdk.AllowedPendingSafAmountAllocatorNative* allocator) { return CopyRange(first, last, dest); }
    internal static fenlezo.DynamicCurrencyConversion* UninitializedMove(fenlezo.DynamicCurrencyConversion* first, fenlezo.DynamicCurrencyConversion* last,
        fenlezo.DynamicCurrencyConversion* dest, NativeSdk.DynamicCurrencyConversionAllocatorNative* allocator) { return CopyRange(first, last, dest); }
    internal static fenlezo.DynamicCurrencyConversion* UninitializedCopy(fenlezo.DynamicCurrencyConversion* first, fenlezo.DynamicCurrencyConversion* last,
        fenlezo.DynamicCurrencyConversion* dest, NativeSdk.DynamicCurrencyConversionAllocatorNative* allocator) { return CopyRange(first, last, dest); }
    internal static fenlezo.Token* UninitializedMove(fenlezo.Token* first, fenlezo.Token* last, fenlezo.Token* dest, NativeSdk.TokenAllocatorNative* allocator) { return CopyRange(first, last, dest); }
    internal static fenlezo.Token* UninitializedCopy(fenlezo.Token* first, fenlezo.Token* last, fenlezo.Token* dest, NativeSdk.TokenAllocatorNative* allocator) { return CopyRange(first, last, dest); }
    internal static fenlezo.AlternativePaymentMethod* UninitializedMove(fenlezo.AlternativePaymentMethod* first, fenlezo.AlternativePaymentMethod* last,
        fenlezo.AlternativePaymentMethod* dest, NativeSdk.HandlerNative* allocator) { return CopyRange(first, last, dest); }
    internal static fenlezo.Acquirer* UninitializedMove(fenlezo.Acquirer* first, fenlezo.Acquirer* last, fenlezo.Acquirer* dest,
        NativeSdk.StreamNative* allocator) { return CopyRange(first, last, dest); }
    internal static NativeSdk.ChainNative* UninitializedMove(NativeSdk.ChainNative* first, NativeSdk.ChainNative* last, NativeSdk.ChainNative* dest,
        NativeSdk.ReceiptHandleNative* allocator) { return CopyRange(first, last, dest); }

    // Strings (ChainNative: a value block holding the string) and string hashing.

    /// <summary>
    /// The hash of a string key (FNV-1a over its UTF-8 bytes, as std::hash does).
    /// </summary>
    internal static ulong HashString(NativeSdk.HashTraitsNative* traits, NativeSdk.ChainNative* key)
    {
        var hash = 14695981039346656037ul;
        foreach (var b in Encoding.UTF8.GetBytes(ToManagedString(key) ?? ""))
            hash = (hash ^ b) * 1099511628211ul;
        return hash;
    }

    internal static bool AreSameString(NativeSdk.ChainNative* left, NativeSdk.ChainNative* right)
    {
        return string.Equals(ToManagedString(left), ToManagedString(right), StringComparison.Ordinal);
    }

    /// <summary>
    /// Builds the pair (first, second) at pair: each string's handle, first at offset 0.
    /// </summary>
    internal static void ConstructStringHandlePair(NativeSdk.StringHandlePairNative* pair, NativeSdk.ChainNative* first, NativeSdk.ChainNative* second)
    {
        ((long*)pair)[0] = *(long*)first;
        ((long*)pair)[1] = *(long*)second;
    }

    // SDK value types: copy constructors are byte copies; destructors free nothing.

    internal static void CopyConstruct(fenlezo.Decimal* destination, fenlezo.Decimal* source) { CopyBytes(destination, source); }
    internal static void CopyConstruct(fenlezo.TokenParameters* destination, fenlezo.TokenParameters* source) { CopyBytes(destination, source); }
    internal static void CopyConstruct(fenlezo.EmvContact* destination, fenlezo.EmvContact* source) { CopyBytes(destination, source); }
    internal static void CopyConstruct(fenlezo.EmvContactless* destination, fenlezo.EmvContactless* source) { CopyBytes(destination, source); }
    internal static void CopyConstruct(fenlezo.TerminalPaymentConfig* destination, fenlezo.TerminalPaymentConfig* source) { CopyBytes(destination, source); }
    internal static void CopyConstruct(fenlezo.AllowedPendingSAFAmount* destination, fenlezo.AllowedPendingSAFAmount* source) { CopyBytes(destination, source); }
    internal static void CopyConstruct(fenlezo.DynamicCurrencyConversion* destination, fenlezo.DynamicCurrencyConversion* source) { CopyBytes(destination, source); }
    internal static void CopyConstruct(fenlezo.Token* destination, fenlezo.Token* source) { CopyBytes(destination, source); }

    internal static void DestroyAcquirerBase(fenlezo.AcquirerBase* self) { }
    internal static void DestroyCheckDataBase(fenlezo.CheckDataBase* self) { }
    internal static void DestroyMerchantBase(fenlezo.MerchantBase* self) { }
    internal static void DestroyPaymentMethodBase(fenlezo.AlternativePaymentMethodBase* self) { }
    internal static void Destruct(fenlezo.Token* self) { }
    internal static void Destruct(fenlezo.DynamicCurrencyConversion* self) { }
    internal static void Destruct(fenlezo.PaymentOperationHistory* self) { }
    internal static void Destruct(fenlezo.TypeValue* self) { }
    internal static void DestroyLoyaltyAccount(fenlezo.LoyaltyAccount* self) { }
    internal static void DestroyHostPaymentContext(fenlezo.HostPaymentContext* self) { }
    internal static void DestroyHostPaymentData(fenlezo.HostPaymentData* self) { }
    internal static void DestroyHostSalesData(fenlezo.HostSalesData* self) { }
    internal static void DestroyHostTransaction(fenlezo.HostTransaction* self) { }
    internal static void DestroyCardholderPin(fenlezo.CardholderPin* self) { }
    internal static void Destruct(fenlezo.ReconciliationSummary* self) { }
    internal static void DestroyTerminalPaymentConfig(fenlezo.TerminalPaymentConfig* self) { }
    internal static void DestroyPsdkDeviceInformation(fenlezo.PsdkDeviceInformation* self) { }
    internal static void DestroyReaderParameters(fenlezo.ReaderParameters* self) { }
    internal static void DestroyBarcodeConfig(fenlezo.BarcodeConfig* self) { }

    /// <summary>
    /// HostStatus's deleting destructor: frees the block when bit 0 of flags is set.
    /// </summary>
    internal static void DeleteHostStatus(fenlezo.HostStatus* self, uint flags)
    {
        // A real deleting destructor runs the destructor before freeing; this stub frees the block
        // without destroying its members.
        if ((flags & 1u) != 0)
            NativeMemory.Free(self);
    }
}
