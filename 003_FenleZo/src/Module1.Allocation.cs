/*
 * Provides low-level pointer helpers for the SDK's native element types: identity pass-throughs,
 * pointer-slot reads, in-place casts from storage blocks to allocator types, forwards to
 * CopyConstruct and Destruct, and range moves and copies through UninitializedMove and
 * UninitializedCopy. Each Allocate* method first sends counts above floor(ulong.MaxValue / element
 * size) to ThrowBadArrayNewLength. It then multiplies to a byte count and uses AllocateLargeBlock
 * for 4096 bytes or more, AllocateObject for smaller non-zero sizes, and returns null for zero.
 * Each GetMax*Count and Get*AllocatorMaxCount method returns the same cap as its allocator, so
 * sizing and allocation agree. The Allocate*, Construct* and GetMax* methods never read their
 * allocator argument.
 */
using System.Runtime.InteropServices;
using FenleZo;
using fenlezo;
using Acquirer = fenlezo.Acquirer;
using AllowedPendingSAFAmount = fenlezo.AllowedPendingSAFAmount;
using AlternativePaymentMethod = fenlezo.AlternativePaymentMethod;
using DynamicCurrencyConversion = fenlezo.DynamicCurrencyConversion;
using EmvContact = fenlezo.EmvContact;
using EmvContactless = fenlezo.EmvContactless;
using HostStatus = fenlezo.HostStatus;
using KeyedEntryPromptOption = fenlezo.KeyedEntryPromptOption;
using Merchant = fenlezo.Merchant;
using PaymentOperationHistory = fenlezo.PaymentOperationHistory;
using PendingReversalTotals = fenlezo.PendingReversalTotals;
using PresentationMethod = fenlezo.PresentationMethod;
using ReconciliationSummary = fenlezo.ReconciliationSummary;
using SafTotals = fenlezo.SafTotals;
using ScannerBarcodeFormatEnum = fenlezo.ScannerBarcodeFormatEnum;
using TerminalPaymentConfig = fenlezo.TerminalPaymentConfig;
using Token = fenlezo.Token;
using TokenParameters = fenlezo.TokenParameters;
using TypeValue = fenlezo.TypeValue;
using ReconciliationTotal = FenleZo.ReconciliationTotal;

internal unsafe partial class Module1
{
    /// <summary>
    /// Each of these Bb*To* casts returns the same address under a new pointer type, without
    /// reading or copying any bytes. The bbc block therefore has to be laid out the way the azp
    /// view expects.
    /// </summary>
    internal static unsafe NativeSdk.azp* BbcToAzp(NativeSdk.bbc* block)
    {
        return (NativeSdk.azp*)block;
    }

    internal static unsafe NativeSdk.azq* BbdToAzq(NativeSdk.bbd* block)
    {
        return (NativeSdk.azq*)block;
    }

    internal static unsafe NativeSdk.azr* BbeToAzr(NativeSdk.bbe* block)
    {
        return (NativeSdk.azr*)block;
    }

    internal static unsafe NativeSdk.azt* BbgToAzt(NativeSdk.bbg* block)
    {
        return (NativeSdk.azt*)block;
    }

    /// <summary>
    /// This is the same in-place retyping as the casts above: the bab block comes back at the
    /// identical address, typed as a ReceiptHandleNative pointer.
    /// </summary>
    internal static unsafe NativeSdk.ReceiptHandleNative* BabToReceiptHandle(NativeSdk.bab* block)
    {
        return (NativeSdk.ReceiptHandleNative*)block;
    }

    /// <summary>
    /// Returns target unchanged and never reads source, so nothing from the awx value reaches the
    /// baf block and target keeps whatever it already held.
    /// </summary>
    internal static unsafe NativeSdk.baf* ReturnBaf(NativeSdk.baf* target, NativeSdk.awx* source)
    {
        return target;
    }

    /// <summary>
    /// Works like ReturnBaf: source is ignored, and target comes back with its contents untouched.
    /// </summary>
    internal static unsafe NativeSdk.bam* ReturnBam(NativeSdk.bam* target, NativeSdk.axh* source)
    {
        return target;
    }

    /// <summary>
    /// This pointer-to-pointer pass-through returns the address of the slot, not the pointer stored
    /// in it. ReadBytePointer and the Read*Pointer methods further down are the ones that
    /// dereference such a slot.
    /// </summary>
    internal static unsafe NativeSdk.vx** ForwardVxPtrRef(NativeSdk.vx** _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeSdk.bac** ForwardBacPtrRef(NativeSdk.bac** _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeSdk.vy** ForwardVyPtrRef(NativeSdk.vy** _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeSdk.baj** ForwardBajPtrRef(NativeSdk.baj** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity forward with no null check, so a null argument comes back null. The other Forward*
    /// methods in this class behave the same way.
    /// </summary>
    internal static unsafe NativeSdk.bdg* ForwardBdg(NativeSdk.bdg* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeSdk.StdBlock64_02* ForwardStdBlock64_02(NativeSdk.StdBlock64_02* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Both blocks are retyped as StdBlock64_02BaseView before the call, so AssignBase's overload
    /// for that view runs, not a CopyConstruct for the full StdBlock64_02 type.
    /// </summary>
    internal static unsafe void CopyStdBlock64_02(NativeSdk.StdBlock64_02* _Obj, NativeSdk.StdBlock64_02* source)
    {
        AssignBase((NativeSdk.StdBlock64_02BaseView*)_Obj, (NativeSdk.StdBlock64_02BaseView*)source);
    }

    internal static unsafe NativeSdk.bde* ForwardBde(NativeSdk.bde* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The allocator argument is not used; construction is done entirely by ConstructStringHandlePair from the two chain
    /// pointers.
    /// </summary>
    internal static unsafe void ConstructStringHandlePair(NativeSdk.StringHandlePairAllocatorNative* allocator, NativeSdk.StringHandlePairNative* _Ptr, NativeSdk.ChainNative* first, NativeSdk.ChainNative* second)
    {
        // Forwards to the three-argument ConstructStringHandlePair overload with the same element
        // pointer and chain pointers. Dropping the allocator from the argument list is what makes
        // the compiler pick that overload.
        ConstructStringHandlePair(_Ptr, first, second);
    }

    internal static unsafe NativeSdk.StdBlock24_27* ForwardStdBlock24_27(NativeSdk.StdBlock24_27* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeSdk.ChainNative* ForwardChain(NativeSdk.ChainNative* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Each Copy* wrapper forwards to the CopyConstruct overload for its pointee type. _Obj is the
    /// destination and source is the origin, in that order throughout this class.
    /// </summary>
    internal static unsafe void CopyDecimal(Decimal* _Obj, Decimal* source)
    {
        CopyConstruct(_Obj, source);
    }

    internal static unsafe NativeSdk.StdBlock24_29* ForwardStdBlock24_29(NativeSdk.StdBlock24_29* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// An identity forward for a CustomerProfileNative pointer. MoveChains later passes this same
    /// kind of pointer to UninitializedMove, retyped as a ReceiptHandleNative.
    /// </summary>
    internal static unsafe NativeSdk.CustomerProfileNative* ForwardCustomerProfile(NativeSdk.CustomerProfileNative* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeSdk.StdBlock24_21* ForwardStdBlock24_21(NativeSdk.StdBlock24_21* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeSdk.StdBlock24_28* ForwardStdBlock24_28(NativeSdk.StdBlock24_28* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeSdk.StdBlock24_07* ForwardStdBlock24_07(NativeSdk.StdBlock24_07* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ReconciliationTotal WrapReconciliationTotal(NativeSdk.StdBlock16_55* native)
    {
        // The first 8 bytes of the block serve as the presence test. When they are zero there is
        // nothing to wrap and the caller gets null instead of a ReconciliationTotal.
        // HasStdBlock16_55Value uses the identical test, so the two methods agree on what an empty
        // block is.
        if (*(long*)native == 0L)
            return null;
        // In the non-zero case, the native pointer itself is handed to the ReconciliationTotal
        // constructor.
        return new ReconciliationTotal(native);
    }

    /// <summary>
    /// Copy-construct forwards for the EMV types. As with every other Copy* method here, the
    /// destination comes first.
    /// </summary>
    internal static unsafe void CopyEmvContact(EmvContact* _Obj, EmvContact* source)
    {
        CopyConstruct(_Obj, source);
    }

    internal static unsafe void CopyEmvContactless(EmvContactless* _Obj, EmvContactless* source)
    {
        CopyConstruct(_Obj, source);
    }

    internal static unsafe NativeSdk.StdBlock24_20* ForwardStdBlock24_20(NativeSdk.StdBlock24_20* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void CopyStdBlock24_20(NativeSdk.StdBlock24_20* _Obj, NativeSdk.StdBlock24_20* source)
    {
        CopyConstruct(_Obj, source);
    }

    internal static unsafe void CopyTerminalPaymentConfig(TerminalPaymentConfig* _Obj, TerminalPaymentConfig* source)
    {
        CopyConstruct(_Obj, source);
    }

    internal static unsafe NativeSdk.StdBlock24_03* ForwardStdBlock24_03(NativeSdk.StdBlock24_03* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void CopyStdBlock24_03(NativeSdk.StdBlock24_03* _Obj, NativeSdk.StdBlock24_03* source)
    {
        CopyConstruct(_Obj, source);
    }

    /// <summary>
    /// Copies one CustomerProfileNative into another through CopyConstruct. No allocator is
    /// involved.
    /// </summary>
    internal static unsafe void CopyCustomerProfile(NativeSdk.CustomerProfileNative* _Obj, NativeSdk.CustomerProfileNative* source)
    {
        CopyConstruct(_Obj, source);
    }

    internal static unsafe void CopyStdBlock24_28(NativeSdk.StdBlock24_28* _Obj, NativeSdk.StdBlock24_28* source)
    {
        CopyConstruct(_Obj, source);
    }

    internal static unsafe NativeSdk.StdBlock24_06* ForwardStdBlock24_06(NativeSdk.StdBlock24_06* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeSdk.StdBlock24_05* ForwardStdBlock24_05(NativeSdk.StdBlock24_05* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void CopyStdBlock24_05(NativeSdk.StdBlock24_05* _Obj, NativeSdk.StdBlock24_05* source)
    {
        CopyConstruct(_Obj, source);
    }

    /// <summary>
    /// Returns the allocator pointer unchanged. Nothing here reads through it, so a null value
    /// simply passes through.
    /// </summary>
    internal static unsafe NativeSdk.StringHandlePairAllocatorNative* ForwardStringHandlePairAllocator(NativeSdk.StringHandlePairAllocatorNative* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeSdk.bao* ForwardBao(NativeSdk.bao* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeSdk.vx* ForwardVx(NativeSdk.vx* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeSdk.vy* ForwardVy(NativeSdk.vy* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Each Get*Address method widens a typed element pointer to void* without reading it, so the
    /// address is unchanged.
    /// </summary>
    internal static unsafe void* GetMerchantAddress(Merchant* _It)
    {
        return _It;
    }

    internal static unsafe void* GetAlternativePaymentMethodAddress(AlternativePaymentMethod* _It)
    {
        return _It;
    }

    internal static unsafe void* GetAcquirerAddress(Acquirer* _It)
    {
        return _It;
    }

    internal static unsafe void* GetIntAddress(int* _It)
    {
        return _It;
    }

    internal static unsafe NativeSdk.azd* ForwardAzd(NativeSdk.azd* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the int** slot itself. ReadIntPointer is the counterpart that loads the int* stored
    /// in that slot.
    /// </summary>
    internal static unsafe int** ForwardIntPtrRef(int** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void* GetStdBlock16_35Address(NativeSdk.StdBlock16_35* _It)
    {
        return _It;
    }

    internal static unsafe NativeSdk.aze* ForwardAze(NativeSdk.aze* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// A slot pass-through for StdBlock16_35 pointers. ReadStdBlock16_35Pointer does the matching
    /// load.
    /// </summary>
    internal static unsafe NativeSdk.StdBlock16_35** ForwardStdBlock16_35PtrRef(NativeSdk.StdBlock16_35** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void* GetStdBlock16_31Address(NativeSdk.StdBlock16_31* _It)
    {
        return _It;
    }

    internal static unsafe NativeSdk.azi* ForwardAzi(NativeSdk.azi* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeSdk.StdBlock16_31** ForwardStdBlock16_31PtrRef(NativeSdk.StdBlock16_31** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Widens a HostStatus pointer to void*. ReadHostStatusPointer is the counterpart that loads
    /// from a HostStatus** slot.
    /// </summary>
    internal static unsafe void* GetHostStatusAddress(HostStatus* _It)
    {
        return _It;
    }

    internal static unsafe void* GetStdBlock16_42Address(NativeSdk.StdBlock16_42* _It)
    {
        return _It;
    }

    internal static unsafe NativeSdk.azn* ForwardAzn(NativeSdk.azn* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeSdk.StdBlock16_42** ForwardStdBlock16_42PtrRef(NativeSdk.StdBlock16_42** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void* GetKeyedEntryPromptOptionAddress(KeyedEntryPromptOption* _It)
    {
        return _It;
    }

    internal static unsafe NativeSdk.azo* ForwardAzo(NativeSdk.azo* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// A slot pass-through for KeyedEntryPromptOption pointers. ReadKeyedEntryPromptOptionPointer
    /// performs the dereference.
    /// </summary>
    internal static unsafe KeyedEntryPromptOption** ForwardKeyedEntryPromptOptionPtrRef(KeyedEntryPromptOption** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void* GetStdBlock16_40Address(NativeSdk.StdBlock16_40* _It)
    {
        return _It;
    }

    internal static unsafe NativeSdk.azp* ForwardAzp(NativeSdk.azp* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeSdk.StdBlock16_40** ForwardStdBlock16_40PtrRef(NativeSdk.StdBlock16_40** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void* GetStdBlock16_36Address(NativeSdk.StdBlock16_36* _It)
    {
        return _It;
    }

    internal static unsafe NativeSdk.azq* ForwardAzq(NativeSdk.azq* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeSdk.StdBlock16_36** ForwardStdBlock16_36PtrRef(NativeSdk.StdBlock16_36** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void* GetStdBlock16_20Address(NativeSdk.StdBlock16_20* _It)
    {
        return _It;
    }

    internal static unsafe NativeSdk.azr* ForwardAzr(NativeSdk.azr* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeSdk.StdBlock16_20** ForwardStdBlock16_20PtrRef(NativeSdk.StdBlock16_20** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void* GetPresentationMethodAddress(PresentationMethod* _It)
    {
        return _It;
    }

    internal static unsafe NativeSdk.azt* ForwardAzt(NativeSdk.azt* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// A slot pass-through for PresentationMethod pointers. ReadPresentationMethodPointer loads
    /// from such a slot.
    /// </summary>
    internal static unsafe PresentationMethod** ForwardPresentationMethodPtrRef(PresentationMethod** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Widens a ChainNative element pointer to void* in the same way as the other Get*Address
    /// methods.
    /// </summary>
    internal static unsafe void* GetChainAddress(NativeSdk.ChainNative* _It)
    {
        return _It;
    }

    /// <summary>
    /// PassBacPtrRef and PassBajPtrRef return the same slots that ForwardBacPtrRef and
    /// ForwardBajPtrRef do. The two pairs differ only in name.
    /// </summary>
    internal static unsafe NativeSdk.bac** PassBacPtrRef(NativeSdk.bac** _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeSdk.baj** PassBajPtrRef(NativeSdk.baj** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the byte pointer unchanged without reading through it.
    /// </summary>
    internal static unsafe byte* PassBytes(byte* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe byte* ReadBytePointer(byte** _Val)
    {
        // Loads the byte* held in the slot. _Val must point at a readable pointer-sized slot,
        // because it is dereferenced with no prior check.
        return *_Val;
    }

    /// <summary>
    /// Pass* methods are identity returns for element pointers. They never dereference, so any
    /// value, null included, comes back as given.
    /// </summary>
    internal static unsafe AllowedPendingSAFAmount* PassAllowedPendingSafAmount(AllowedPendingSAFAmount* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe NativeSdk.StdBlock16_55* PassStdBlock16_55(NativeSdk.StdBlock16_55* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe ReconciliationSummary* PassReconciliationSummary(ReconciliationSummary* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// The allocator is ignored; only Destruct runs on the element.
    /// </summary>
    internal static unsafe void DestroyReconciliationSummary(NativeSdk.ReconciliationSummaryAllocatorNative* allocator, ReconciliationSummary* _Ptr)
    {
        Destruct(_Ptr);
    }

    /// <summary>
    /// Identity return for a PendingReversalTotals pointer. Unlike most element types in this
    /// class, it has no Construct, Destroy or Exchange helper here.
    /// </summary>
    internal static unsafe PendingReversalTotals* PassPendingReversalTotals(PendingReversalTotals* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe SafTotals* PassSafTotals(SafTotals* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe TokenParameters* PassTokenParameters(TokenParameters* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe PaymentOperationHistory* PassPaymentOperationHistory(PaymentOperationHistory* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// The allocator is ignored; Destruct alone tears down the element.
    /// </summary>
    internal static unsafe void DestroyPaymentOperationHistory(NativeSdk.PaymentOperationHistoryAllocatorNative* allocator, PaymentOperationHistory* _Ptr)
    {
        Destruct(_Ptr);
    }

    internal static unsafe DynamicCurrencyConversion* PassDynamicCurrencyConversion(DynamicCurrencyConversion* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// The allocator is ignored; Destruct alone tears down the element.
    /// </summary>
    internal static unsafe void DestroyDynamicCurrencyConversion(NativeSdk.DynamicCurrencyConversionAllocatorNative* allocator, DynamicCurrencyConversion* _Ptr)
    {
        Destruct(_Ptr);
    }

    internal static unsafe TypeValue* PassTypeValue(TypeValue* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// The allocator is ignored; Destruct alone tears down the element.
    /// </summary>
    internal static unsafe void DestroyTypeValue(NativeSdk.TypeValueAllocatorNative* allocator, TypeValue* _Ptr)
    {
        Destruct(_Ptr);
    }

    internal static unsafe Token* PassToken(Token* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// The allocator is ignored; Destruct alone tears down the element.
    /// </summary>
    internal static unsafe void DestroyToken(NativeSdk.TokenAllocatorNative* allocator, Token* _Ptr)
    {
        Destruct(_Ptr);
    }

    /// <summary>
    /// The Forward and Pass variants for ScannerBarcodeFormatEnum both return the pointer unchanged
    /// and differ only in name.
    /// </summary>
    internal static unsafe ScannerBarcodeFormatEnum* ForwardScannerBarcodeFormat(ScannerBarcodeFormatEnum* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ScannerBarcodeFormatEnum* PassScannerBarcodeFormat(ScannerBarcodeFormatEnum* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Copies one element from source into _Ptr; the allocator is not consulted.
    /// </summary>
    internal static unsafe void ConstructScannerBarcodeFormat(NativeSdk.ScannerBarcodeFormatAllocatorNative* allocator, ScannerBarcodeFormatEnum* _Ptr, ScannerBarcodeFormatEnum* source)
    {
        *_Ptr = *source;
    }

    /// <summary>
    /// Returns the scanner-barcode allocator pointer as given. PassScannerBarcodeFormatAllocator
    /// further down behaves the same way.
    /// </summary>
    internal static unsafe NativeSdk.ScannerBarcodeFormatAllocatorNative* ForwardScannerBarcodeFormatAllocator(NativeSdk.ScannerBarcodeFormatAllocatorNative* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// This is the exchange pattern used by every Exchange* method here. The old pointer is saved,
    /// the 8 bytes at _New_val are written into the slot as a long, and the old pointer is
    /// returned. Example: if *_Val holds A and *_New_val holds B, afterwards *_Val holds B and the
    /// call returns A, while *_New_val still holds B.
    /// </summary>
    internal static unsafe ScannerBarcodeFormatEnum* ExchangeScannerBarcodeFormatPtr(ScannerBarcodeFormatEnum** _Val, void** _New_val)
    {
        // This read has to happen before the write that follows. If the order were swapped, the
        // method would return the new pointer instead of the old one.
        var _Result = *_Val;
        *(long*)_Val = *(long*)_New_val;
        return _Result;
    }

    /// <summary>
    /// Read*Pointer methods load the element pointer stored in the slot that _It points to. Each
    /// one is the counterpart of the matching Forward*PtrRef or Get*Address helper.
    /// </summary>
    internal static unsafe Merchant* ReadMerchantPointer(Merchant** _It)
    {
        return *_It;
    }

    /// <summary>
    /// The cap is floor(ulong.MaxValue / 496). 37191016277640225 * 496 = 18446744073709551600,
    /// which is 15 below ulong.MaxValue, so one more element would wrap the multiply.
    /// </summary>
    internal static ulong GetAllocationSize496(ulong _Count)
    {
        if (_Count > 37191016277640225UL)
        {
            // Counts past the cap go to ThrowBadArrayNewLength before any multiplication is done.
            ThrowBadArrayNewLength();
        }
        // Example: a count of 3 gives 1488 bytes, and a count of 0 gives 0.
        return _Count * 496UL;
    }

    internal static unsafe AllowedPendingSAFAmount* ForwardAllowedPendingSafAmount(AllowedPendingSAFAmount* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The allocator is not consulted. The element at _Ptr is copy-constructed from source through
    /// the AllowedPendingSAFAmount overload of CopyConstruct.
    /// </summary>
    internal static unsafe void ConstructAllowedPendingSafAmount(NativeSdk.AllowedPendingSafAmountAllocatorNative* allocator, AllowedPendingSAFAmount* _Ptr, AllowedPendingSAFAmount* source)
    {
        CopyConstruct(_Ptr, source);
    }

    internal static unsafe NativeSdk.AllowedPendingSafAmountAllocatorNative* ForwardAllowedPendingSafAmountAllocator(NativeSdk.AllowedPendingSafAmountAllocatorNative* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Uses the same exchange sequence as ExchangeScannerBarcodeFormatPtr: save the old pointer,
    /// store the 8-byte new value, return the old one.
    /// </summary>
    internal static unsafe AllowedPendingSAFAmount* ExchangeAllowedPendingSafAmountPtr(AllowedPendingSAFAmount** _Val, void** _New_val)
    {
        var _Result = *_Val;
        *(long*)_Val = *(long*)_New_val;
        return _Result;
    }

    internal static unsafe AlternativePaymentMethod* ReadAlternativePaymentMethodPointer(AlternativePaymentMethod** _It)
    {
        return *_It;
    }

    /// <summary>
    /// The allocator pointer is reinterpreted as a HandlerNative for UninitializedMove. The two types must share
    /// a layout for this to be valid.
    /// </summary>
    internal static unsafe AlternativePaymentMethod* MoveAlternativePaymentMethods(NativeSdk.AlternativePaymentMethodAllocatorNative* allocator, AlternativePaymentMethod* _First, AlternativePaymentMethod* _Last, AlternativePaymentMethod* _Dest)
    {
        return UninitializedMove(_First, _Last, _Dest, (NativeSdk.HandlerNative*)allocator);
    }

    /// <summary>
    /// The same overflow guard for 88-byte elements. 209622091746699450 * 88 =
    /// 18446744073709551600, the largest multiple of 88 that fits in a ulong.
    /// </summary>
    internal static ulong GetAllocationSize88(ulong _Count)
    {
        if (_Count > 209622091746699450UL)
        {
            ThrowBadArrayNewLength();
        }
        return _Count * 88UL;
    }

    internal static unsafe Acquirer* ReadAcquirerPointer(Acquirer** _It)
    {
        return *_It;
    }

    /// <summary>
    /// The allocator is reinterpreted as a StreamNative before being passed to UninitializedMove.
    /// </summary>
    internal static unsafe Acquirer* MoveAcquirers(NativeSdk.AcquirerAllocatorNative* allocator, Acquirer* _First, Acquirer* _Last, Acquirer* _Dest)
    {
        return UninitializedMove(_First, _Last, _Dest, (NativeSdk.StreamNative*)allocator);
    }

    /// <summary>
    /// The same guard for 168-byte elements. 109802048057794950 * 168 = 18446744073709551600, 15
    /// below ulong.MaxValue.
    /// </summary>
    internal static ulong GetAllocationSize168(ulong _Count)
    {
        if (_Count > 109802048057794950UL)
        {
            ThrowBadArrayNewLength();
        }
        return _Count * 168UL;
    }

    internal static unsafe int* ReadIntPointer(int** _It)
    {
        return *_It;
    }

    internal static unsafe NativeSdk.StdBlock16_35* ReadStdBlock16_35Pointer(NativeSdk.StdBlock16_35** _It)
    {
        return *_It;
    }

    /// <summary>
    /// For 16-byte elements the cap is 2^60 - 1, so the largest result is 2^64 - 16.
    /// AllocateStdBlock24_07Elements uses the same bound.
    /// </summary>
    internal static ulong GetAllocationSize16(ulong _Count)
    {
        if (_Count > 1152921504606846975UL)
        {
            ThrowBadArrayNewLength();
        }
        return _Count * 16UL;
    }

    internal static unsafe NativeSdk.StdBlock16_31* ReadStdBlock16_31Pointer(NativeSdk.StdBlock16_31** _It)
    {
        return *_It;
    }

    internal static unsafe HostStatus* ReadHostStatusPointer(HostStatus** _It)
    {
        return *_It;
    }

    /// <summary>
    /// For 48-byte elements the cap is 384307168202282325, the same value as the guard in
    /// AllocateTokenParameters. 384307168202282325 * 48 = 18446744073709551600.
    /// </summary>
    internal static ulong GetAllocationSize48(ulong _Count)
    {
        if (_Count > 384307168202282325UL)
        {
            ThrowBadArrayNewLength();
        }
        return _Count * 48UL;
    }

    internal static unsafe NativeSdk.StdBlock24_07Element* ForwardStdBlock24_07Element(NativeSdk.StdBlock24_07Element* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Forward and Pass are both identity returns for StdBlock24_07Element pointers.
    /// </summary>
    internal static unsafe NativeSdk.StdBlock24_07Element* PassStdBlock24_07Element(NativeSdk.StdBlock24_07Element* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeSdk.StdBlock24_07Allocator* ForwardStdBlock24_07Allocator(NativeSdk.StdBlock24_07Allocator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Exchanges the StdBlock24_07Element pointer in the slot using the same read-then-overwrite
    /// order, and returns the previous pointer.
    /// </summary>
    internal static unsafe NativeSdk.StdBlock24_07Element* ExchangeStdBlock24_07ElementPtr(NativeSdk.StdBlock24_07Element** _Val, void** _New_val)
    {
        var _Result = *_Val;
        *(long*)_Val = *(long*)_New_val;
        return _Result;
    }

    internal static unsafe NativeSdk.StdBlock16_42* ReadStdBlock16_42Pointer(NativeSdk.StdBlock16_42** _It)
    {
        return *_It;
    }

    internal static unsafe KeyedEntryPromptOption* ReadKeyedEntryPromptOptionPointer(KeyedEntryPromptOption** _It)
    {
        return *_It;
    }

    internal static unsafe NativeSdk.StdBlock16_40* ReadStdBlock16_40Pointer(NativeSdk.StdBlock16_40** _It)
    {
        return *_It;
    }

    internal static unsafe NativeSdk.StdBlock16_36* ReadStdBlock16_36Pointer(NativeSdk.StdBlock16_36** _It)
    {
        return *_It;
    }

    internal static unsafe NativeSdk.StdBlock16_20* ReadStdBlock16_20Pointer(NativeSdk.StdBlock16_20** _It)
    {
        return *_It;
    }

    internal static unsafe TokenParameters* ForwardTokenParameters(TokenParameters* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The allocator argument is never read. CopyConstruct on the two TokenParameters pointers does
    /// all the work.
    /// </summary>
    internal static unsafe void ConstructTokenParameters(NativeSdk.TokenParametersAllocatorNative* allocator, TokenParameters* _Ptr, TokenParameters* source)
    {
        CopyConstruct(_Ptr, source);
    }

    internal static unsafe NativeSdk.TokenParametersAllocatorNative* ForwardTokenParametersAllocator(NativeSdk.TokenParametersAllocatorNative* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Swaps a TokenParameters pointer in place and returns the previous value. *_New_val is
    /// copied, not cleared.
    /// </summary>
    internal static unsafe TokenParameters* ExchangeTokenParametersPtr(TokenParameters** _Val, void** _New_val)
    {
        var _Result = *_Val;
        *(long*)_Val = *(long*)_New_val;
        return _Result;
    }

    internal static unsafe PresentationMethod* ReadPresentationMethodPointer(PresentationMethod** _It)
    {
        return *_It;
    }

    internal static unsafe DynamicCurrencyConversion* ForwardDynamicCurrencyConversion(DynamicCurrencyConversion* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The allocator argument is never read. Copy construction goes through the
    /// DynamicCurrencyConversion overload of CopyConstruct.
    /// </summary>
    internal static unsafe void ConstructDynamicCurrencyConversion(NativeSdk.DynamicCurrencyConversionAllocatorNative* allocator, DynamicCurrencyConversion* _Ptr, DynamicCurrencyConversion* source)
    {
        CopyConstruct(_Ptr, source);
    }

    internal static unsafe NativeSdk.DynamicCurrencyConversionAllocatorNative* ForwardDynamicCurrencyConversionAllocator(NativeSdk.DynamicCurrencyConversionAllocatorNative* _Arg)
    {
        return _Arg;
    }

    internal static unsafe DynamicCurrencyConversion* ExchangeDynamicCurrencyConversionPtr(DynamicCurrencyConversion** _Val, void** _New_val)
    {
        var _Result = *_Val;
        *(long*)_Val = *(long*)_New_val;
        return _Result;
    }

    /// <summary>
    /// Loads the ChainNative pointer stored at _It, with no check on the slot address.
    /// </summary>
    internal static unsafe NativeSdk.ChainNative* ReadChainPointer(NativeSdk.ChainNative** _It)
    {
        return *_It;
    }

    /// <summary>
    /// The customer profile pointer is reinterpreted as a ReceiptHandleNative for UninitializedMove.
    /// </summary>
    internal static unsafe NativeSdk.ChainNative* MoveChains(NativeSdk.CustomerProfileNative* allocator, NativeSdk.ChainNative* _First, NativeSdk.ChainNative* _Last, NativeSdk.ChainNative* _Dest)
    {
        return UninitializedMove(_First, _Last, _Dest, (NativeSdk.ReceiptHandleNative*)allocator);
    }

    /// <summary>
    /// For 32-byte elements the cap is 2^59 - 1, so the largest byte count is 2^64 - 32.
    /// </summary>
    internal static ulong GetAllocationSize32(ulong _Count)
    {
        if (_Count > 576460752303423487UL)
        {
            ThrowBadArrayNewLength();
        }
        return _Count * 32UL;
    }

    internal static unsafe TypeValue* ForwardTypeValue(TypeValue* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeSdk.TypeValueAllocatorNative* ForwardTypeValueAllocator(NativeSdk.TypeValueAllocatorNative* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Exchanges the TypeValue pointer in the slot and hands back the old one.
    /// </summary>
    internal static unsafe TypeValue* ExchangeTypeValuePtr(TypeValue** _Val, void** _New_val)
    {
        var _Result = *_Val;
        *(long*)_Val = *(long*)_New_val;
        return _Result;
    }

    internal static unsafe Token* ForwardToken(Token* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The allocator argument is never read. The Token at _Ptr is copy-constructed from source.
    /// </summary>
    internal static unsafe void ConstructToken(NativeSdk.TokenAllocatorNative* allocator, Token* _Ptr, Token* source)
    {
        CopyConstruct(_Ptr, source);
    }

    internal static unsafe NativeSdk.TokenAllocatorNative* ForwardTokenAllocator(NativeSdk.TokenAllocatorNative* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Exchanges the Token pointer in the slot and returns the value it held before.
    /// </summary>
    internal static unsafe Token* ExchangeTokenPtr(Token** _Val, void** _New_val)
    {
        var _Result = *_Val;
        *(long*)_Val = *(long*)_New_val;
        return _Result;
    }

    /// <summary>
    /// The MarshalAs U1 attribute makes the bool cross the native boundary as a single byte. The
    /// equality result itself comes entirely from AreSameString on the two chains.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ChainsEqual(NativeSdk.ChainNative* _Left, NativeSdk.ChainNative* _Right)
    {
        return AreSameString(_Left, _Right);
    }

    /// <summary>
    /// The Release methods for bgn, bgr and bgw have empty bodies. Calling them neither frees nor
    /// changes the block.
    /// </summary>
    internal static unsafe void ReleaseBgn(NativeSdk.bgn* block)
    {
    }

    internal static unsafe void ReleaseBgr(NativeSdk.bgr* block)
    {
    }

    internal static unsafe void ReleaseBgw(NativeSdk.bgw* block)
    {
    }

    /// <summary>
    /// The StdBlock24_05 storage is retyped as ScannerBarcodeFormatAllocatorNative, so the matching
    /// UninitializedMove overload is chosen.
    /// </summary>
    internal static unsafe void MoveScannerBarcodeFormats(NativeSdk.StdBlock24_05* allocator, ScannerBarcodeFormatEnum* _First, ScannerBarcodeFormatEnum* _Last, ScannerBarcodeFormatEnum* _Dest)
    {
        // Any result from UninitializedMove is discarded; use MoveScannerBarcodeFormatsReturningEnd when the
        // caller needs it.
        UninitializedMove(_First, _Last, _Dest, (NativeSdk.ScannerBarcodeFormatAllocatorNative*)allocator);
    }

    /// <summary>
    /// Performs the same move as MoveScannerBarcodeFormats, but hands UninitializedMove's result
    /// back to the caller.
    /// </summary>
    internal static unsafe ScannerBarcodeFormatEnum* MoveScannerBarcodeFormatsReturningEnd(NativeSdk.StdBlock24_05* allocator, ScannerBarcodeFormatEnum* _First, ScannerBarcodeFormatEnum* _Last, ScannerBarcodeFormatEnum* _Dest)
    {
        return UninitializedMove(_First, _Last, _Dest, (NativeSdk.ScannerBarcodeFormatAllocatorNative*)allocator);
    }

    internal static unsafe ulong GetMaxScannerBarcodeFormatCount(NativeSdk.StdBlock24_05* allocator)
    {
        // This must equal the cap in AllocateScannerBarcodeFormats and GetScannerBarcodeFormatAllocatorMaxCount. A caller
        // sizing from this value would otherwise hit ThrowBadArrayNewLength.
        return 4611686018427387903UL;
    }

    /// <summary>
    /// The allocator argument is never read. Only _Count decides the byte size and which allocation
    /// path is taken.
    /// </summary>
    internal static unsafe ScannerBarcodeFormatEnum* AllocateScannerBarcodeFormats(NativeSdk.ScannerBarcodeFormatAllocatorNative* allocator, ulong _Count)
    {
        if (_Count > 4611686018427387903UL)
        {
            ThrowBadArrayNewLength();
        }
        // Caps the count at (2^64 - 1) / 4 so the byte count below cannot wrap;
        // 4611686018427387903 * 4 = 2^64 - 4. Past the cap, ThrowBadArrayNewLength is called instead of allocating.
        var nb = _Count * 4UL;
        void* p;
        // Requests of 4096 bytes or more go through AllocateLargeBlock and smaller ones through AllocateObject.
        // Storage must be released by the path that matches its size, so this threshold must agree
        // with whatever frees these arrays.
        if (nb >= 4096UL)
        {
            // Example: 1024 elements make exactly 4096 bytes and take this branch. 1023 elements
            // make 4092 bytes and go to AllocateObject.
            p = AllocateLargeBlock(nb);
        }
        else if (nb != 0UL)
        {
            p = AllocateObject(nb);
        }
        else
        {
            // A zero count returns null without calling either allocator, so callers must accept a
            // null array for an empty range.
            p = null;
        }
        return (ScannerBarcodeFormatEnum*)p;
    }

    internal static unsafe NativeSdk.ScannerBarcodeFormatAllocatorNative* PassScannerBarcodeFormatAllocator(NativeSdk.ScannerBarcodeFormatAllocatorNative* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// The StdBlock24_20 storage is retyped as the AllowedPendingSafAmount allocator for
    /// UninitializedMove, and the move's result is dropped.
    /// </summary>
    internal static unsafe void MoveAllowedPendingSafAmounts(NativeSdk.StdBlock24_20* allocator, AllowedPendingSAFAmount* _First, AllowedPendingSAFAmount* _Last, AllowedPendingSAFAmount* _Dest)
    {
        UninitializedMove(_First, _Last, _Dest, (NativeSdk.AllowedPendingSafAmountAllocatorNative*)allocator);
    }

    /// <summary>
    /// Unlike MoveAllowedPendingSafAmounts, this goes through UninitializedCopy rather than UninitializedMove and returns its
    /// result.
    /// </summary>
    internal static unsafe AllowedPendingSAFAmount* CopyAllowedPendingSafAmounts(NativeSdk.StdBlock24_20* allocator, AllowedPendingSAFAmount* _First, AllowedPendingSAFAmount* _Last, AllowedPendingSAFAmount* _Dest)
    {
        return UninitializedCopy(_First, _Last, _Dest, (NativeSdk.AllowedPendingSafAmountAllocatorNative*)allocator);
    }

    internal static unsafe ulong GetMaxAllowedPendingSafAmountCount(NativeSdk.StdBlock24_20* allocator)
    {
        // Keep this equal to the guard in AllocateAllowedPendingSafAmounts and to GetAllowedPendingSafAmountAllocatorMaxCount.
        return 329406144173384850UL;
    }

    /// <summary>
    /// Cap check for 56-byte elements. 329406144173384850 * 56 = 18446744073709551600, the largest
    /// multiple of 56 that fits in a ulong.
    /// </summary>
    internal static unsafe AllowedPendingSAFAmount* AllocateAllowedPendingSafAmounts(NativeSdk.AllowedPendingSafAmountAllocatorNative* allocator, ulong _Count)
    {
        if (_Count > 329406144173384850UL)
        {
            ThrowBadArrayNewLength();
        }
        var nb = _Count * 56UL;
        void* p;
        // Same 4096-byte split as the other allocators: large blocks go through AllocateLargeBlock, smaller
        // non-empty ones through AllocateObject.
        if (nb >= 4096UL)
        {
            // Example: 74 elements are 4144 bytes and come here. 73 elements are 4088 bytes and
            // use AllocateObject.
            p = AllocateLargeBlock(nb);
        }
        else if (nb != 0UL)
        {
            p = AllocateObject(nb);
        }
        else
        {
            // Zero elements give a null pointer, and no allocator is called.
            p = null;
        }
        return (AllowedPendingSAFAmount*)p;
    }

    internal static unsafe NativeSdk.AllowedPendingSafAmountAllocatorNative* PassAllowedPendingSafAmountAllocator(NativeSdk.AllowedPendingSafAmountAllocatorNative* allocator)
    {
        return allocator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasStdBlock16_55Value(NativeSdk.StdBlock16_55* value)
    {
        // Returns true exactly when the first 8 bytes of the block are non-zero, the same test
        // WrapReconciliationTotal uses to decide between null and a wrapper.
        return *(long*)value != 0L;
    }

    /// <summary>
    /// The StdBlock24_07 storage is retyped as StdBlock24_07Allocator to select the
    /// UninitializedMove overload. Nothing is returned.
    /// </summary>
    internal static unsafe void MoveStdBlock24_07Elements(NativeSdk.StdBlock24_07* allocator, NativeSdk.StdBlock24_07Element* _First, NativeSdk.StdBlock24_07Element* _Last, NativeSdk.StdBlock24_07Element* _Dest)
    {
        UninitializedMove(_First, _Last, _Dest, (NativeSdk.StdBlock24_07Allocator*)allocator);
    }

    /// <summary>
    /// Performs the same move as MoveStdBlock24_07Elements but returns UninitializedMove's result.
    /// </summary>
    internal static unsafe NativeSdk.StdBlock24_07Element* MoveStdBlock24_07ElementsReturningEnd(NativeSdk.StdBlock24_07* allocator, NativeSdk.StdBlock24_07Element* _First, NativeSdk.StdBlock24_07Element* _Last, NativeSdk.StdBlock24_07Element* _Dest)
    {
        return UninitializedMove(_First, _Last, _Dest, (NativeSdk.StdBlock24_07Allocator*)allocator);
    }

    internal static unsafe ulong GetMaxStdBlock24_07ElementCount(NativeSdk.StdBlock24_07* allocator)
    {
        // Keep this equal to the guard in AllocateStdBlock24_07Elements and to GetStdBlock24_07AllocatorMaxCount.
        return 1152921504606846975UL;
    }

    /// <summary>
    /// 16-byte elements: the cap 2^60 - 1 keeps the product at or below 2^64 - 16.
    /// </summary>
    internal static unsafe NativeSdk.StdBlock24_07Element* AllocateStdBlock24_07Elements(NativeSdk.StdBlock24_07Allocator* allocator, ulong _Count)
    {
        if (_Count > 1152921504606846975UL)
        {
            ThrowBadArrayNewLength();
        }
        var nb = _Count * 16UL;
        void* p;
        if (nb >= 4096UL)
        {
            // Example: 256 elements are exactly 4096 bytes and come here. 255 elements are 4080
            // bytes and go to AllocateObject.
            p = AllocateLargeBlock(nb);
        }
        else if (nb != 0UL)
        {
            p = AllocateObject(nb);
        }
        else
        {
            // An empty request yields null, consistent with the other Allocate* methods.
            p = null;
        }
        return (NativeSdk.StdBlock24_07Element*)p;
    }

    internal static unsafe NativeSdk.StdBlock24_07Allocator* PassStdBlock24_07Allocator(NativeSdk.StdBlock24_07Allocator* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// The StdBlock24_28 storage is retyped as the TokenParameters allocator, and
    /// UninitializedMove's result is discarded.
    /// </summary>
    internal static unsafe void MoveTokenParameters(NativeSdk.StdBlock24_28* allocator, TokenParameters* _First, TokenParameters* _Last, TokenParameters* _Dest)
    {
        UninitializedMove(_First, _Last, _Dest, (NativeSdk.TokenParametersAllocatorNative*)allocator);
    }

    /// <summary>
    /// Performs the same move as MoveTokenParameters but returns UninitializedMove's result.
    /// </summary>
    internal static unsafe TokenParameters* MoveTokenParametersReturningEnd(NativeSdk.StdBlock24_28* allocator, TokenParameters* _First, TokenParameters* _Last, TokenParameters* _Dest)
    {
        return UninitializedMove(_First, _Last, _Dest, (NativeSdk.TokenParametersAllocatorNative*)allocator);
    }

    internal static unsafe ulong GetMaxTokenParametersCount(NativeSdk.StdBlock24_28* allocator)
    {
        // Keep this equal to the guard in AllocateTokenParameters and to GetTokenParametersAllocatorMaxCount.
        return 384307168202282325UL;
    }

    /// <summary>
    /// 48-byte elements: 384307168202282325 * 48 = 18446744073709551600, 15 below ulong.MaxValue.
    /// </summary>
    internal static unsafe TokenParameters* AllocateTokenParameters(NativeSdk.TokenParametersAllocatorNative* allocator, ulong _Count)
    {
        if (_Count > 384307168202282325UL)
        {
            ThrowBadArrayNewLength();
        }
        var nb = _Count * 48UL;
        void* p;
        if (nb >= 4096UL)
        {
            // Example: 86 elements are 4128 bytes and come here. 85 elements are 4080 bytes and go
            // to AllocateObject.
            p = AllocateLargeBlock(nb);
        }
        else if (nb != 0UL)
        {
            p = AllocateObject(nb);
        }
        else
        {
            // A zero count returns null without allocating.
            p = null;
        }
        return (TokenParameters*)p;
    }

    internal static unsafe NativeSdk.TokenParametersAllocatorNative* PassTokenParametersAllocator(NativeSdk.TokenParametersAllocatorNative* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// The StdBlock24_21 storage is retyped as the DynamicCurrencyConversion allocator, and the
    /// move's result is dropped.
    /// </summary>
    internal static unsafe void MoveDynamicCurrencyConversions(NativeSdk.StdBlock24_21* allocator, DynamicCurrencyConversion* _First, DynamicCurrencyConversion* _Last, DynamicCurrencyConversion* _Dest)
    {
        UninitializedMove(_First, _Last, _Dest, (NativeSdk.DynamicCurrencyConversionAllocatorNative*)allocator);
    }

    /// <summary>
    /// Goes through UninitializedCopy rather than UninitializedMove and returns its result.
    /// </summary>
    internal static unsafe DynamicCurrencyConversion* CopyDynamicCurrencyConversions(NativeSdk.StdBlock24_21* allocator, DynamicCurrencyConversion* _First, DynamicCurrencyConversion* _Last, DynamicCurrencyConversion* _Dest)
    {
        return UninitializedCopy(_First, _Last, _Dest, (NativeSdk.DynamicCurrencyConversionAllocatorNative*)allocator);
    }

    internal static unsafe ulong GetMaxDynamicCurrencyConversionCount(NativeSdk.StdBlock24_21* allocator)
    {
        // Keep this equal to the guard in AllocateDynamicCurrencyConversions and to
        // GetDynamicCurrencyConversionAllocatorMaxCount.
        return 85401592933840516UL;
    }

    /// <summary>
    /// Exact cap arithmetic: 85401592933840516 * 216 = 18446744073709551456, which is 159 below
    /// ulong.MaxValue and so less than one more element.
    /// </summary>
    internal static unsafe DynamicCurrencyConversion* AllocateDynamicCurrencyConversions(NativeSdk.DynamicCurrencyConversionAllocatorNative* allocator, ulong _Count)
    {
        if (_Count > 85401592933840516UL)
        {
            ThrowBadArrayNewLength();
        }
        // 85401592933840516 * 216 stays within a ulong; any count above that is sent to ThrowBadArrayNewLength first.
        var nb = _Count * 216UL;
        void* p;
        if (nb >= 4096UL)
        {
            // Example: 19 elements are 4104 bytes and come here. 18 elements are 3888 bytes and go
            // to AllocateObject.
            p = AllocateLargeBlock(nb);
        }
        else if (nb != 0UL)
        {
            p = AllocateObject(nb);
        }
        else
        {
            // An empty request yields null.
            p = null;
        }
        return (DynamicCurrencyConversion*)p;
    }

    internal static unsafe NativeSdk.DynamicCurrencyConversionAllocatorNative* PassDynamicCurrencyConversionAllocator(NativeSdk.DynamicCurrencyConversionAllocatorNative* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// The StdBlock24_29 storage is retyped as the TypeValue allocator for UninitializedMove, and
    /// nothing is returned.
    /// </summary>
    internal static unsafe void MoveTypeValues(NativeSdk.StdBlock24_29* allocator, TypeValue* _First, TypeValue* _Last, TypeValue* _Dest)
    {
        UninitializedMove(_First, _Last, _Dest, (NativeSdk.TypeValueAllocatorNative*)allocator);
    }

    /// <summary>
    /// Performs the same move as MoveTypeValues but returns UninitializedMove's result.
    /// </summary>
    internal static unsafe TypeValue* MoveTypeValuesReturningEnd(NativeSdk.StdBlock24_29* allocator, TypeValue* _First, TypeValue* _Last, TypeValue* _Dest)
    {
        return UninitializedMove(_First, _Last, _Dest, (NativeSdk.TypeValueAllocatorNative*)allocator);
    }

    internal static unsafe ulong GetMaxTypeValueCount(NativeSdk.StdBlock24_29* allocator)
    {
        // Keep this equal to the guard in AllocateTypeValues and to GetTypeValueAllocatorMaxCount.
        return 230584300921369395UL;
    }

    /// <summary>
    /// 80-byte elements: 230584300921369395 * 80 = 18446744073709551600, the largest multiple of 80
    /// that fits in a ulong.
    /// </summary>
    internal static unsafe TypeValue* AllocateTypeValues(NativeSdk.TypeValueAllocatorNative* allocator, ulong _Count)
    {
        if (_Count > 230584300921369395UL)
        {
            ThrowBadArrayNewLength();
        }
        var nb = _Count * 80UL;
        void* p;
        if (nb >= 4096UL)
        {
            // Example: 52 elements are 4160 bytes and come here. 51 elements are 4080 bytes and go
            // to AllocateObject.
            p = AllocateLargeBlock(nb);
        }
        else if (nb != 0UL)
        {
            p = AllocateObject(nb);
        }
        else
        {
            // Zero elements give null without calling an allocator.
            p = null;
        }
        return (TypeValue*)p;
    }

    internal static unsafe NativeSdk.TypeValueAllocatorNative* PassTypeValueAllocator(NativeSdk.TypeValueAllocatorNative* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// The StdBlock24_27 storage is retyped as the Token allocator, and UninitializedMove's result
    /// is discarded.
    /// </summary>
    internal static unsafe void MoveTokens(NativeSdk.StdBlock24_27* allocator, Token* _First, Token* _Last, Token* _Dest)
    {
        UninitializedMove(_First, _Last, _Dest, (NativeSdk.TokenAllocatorNative*)allocator);
    }

    /// <summary>
    /// Goes through UninitializedCopy rather than UninitializedMove and returns its result.
    /// </summary>
    internal static unsafe Token* CopyTokens(NativeSdk.StdBlock24_27* allocator, Token* _First, Token* _Last, Token* _Dest)
    {
        return UninitializedCopy(_First, _Last, _Dest, (NativeSdk.TokenAllocatorNative*)allocator);
    }

    internal static unsafe ulong GetMaxTokenCount(NativeSdk.StdBlock24_27* allocator)
    {
        // Keep this equal to the guard in AllocateTokens and to GetTokenAllocatorMaxCount.
        return 79511827903920481UL;
    }

    /// <summary>
    /// 232-byte elements: 79511827903920481 * 232 = 18446744073709551592, which is 23 below
    /// ulong.MaxValue.
    /// </summary>
    internal static unsafe Token* AllocateTokens(NativeSdk.TokenAllocatorNative* allocator, ulong _Count)
    {
        if (_Count > 79511827903920481UL)
        {
            ThrowBadArrayNewLength();
        }
        var nb = _Count * 232UL;
        void* p;
        if (nb >= 4096UL)
        {
            // Example: 18 tokens are 4176 bytes and come here. 17 tokens are 3944 bytes and go to
            // AllocateObject.
            p = AllocateLargeBlock(nb);
        }
        else if (nb != 0UL)
        {
            p = AllocateObject(nb);
        }
        else
        {
            // An empty request yields null.
            p = null;
        }
        return (Token*)p;
    }

    internal static unsafe NativeSdk.TokenAllocatorNative* PassTokenAllocator(NativeSdk.TokenAllocatorNative* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// A reinterpreting cast: the StdBlock24_05 storage is used directly as the ScannerBarcodeFormatAllocatorNative allocator.
    /// </summary>
    internal static unsafe NativeSdk.ScannerBarcodeFormatAllocatorNative* CastToScannerBarcodeFormatAllocator(NativeSdk.StdBlock24_05* block)
    {
        return (NativeSdk.ScannerBarcodeFormatAllocatorNative*)block;
    }

    /// <summary>
    /// The MoveTagB tag is not read. The call is the same UninitializedMove that
    /// MoveScannerBarcodeFormats performs.
    /// </summary>
    internal static unsafe void MoveScannerBarcodeFormatsTagged(NativeSdk.StdBlock24_05* allocator, ScannerBarcodeFormatEnum* _First, ScannerBarcodeFormatEnum* _Last, ScannerBarcodeFormatEnum* _Dest, NativeSdk.MoveTagB tag)
    {
        UninitializedMove(_First, _Last, _Dest, (NativeSdk.ScannerBarcodeFormatAllocatorNative*)allocator);
    }

    /// <summary>
    /// Returns the same constant as GetMaxScannerBarcodeFormatCount and the
    /// AllocateScannerBarcodeFormats guard. The allocator argument is not read.
    /// </summary>
    internal static unsafe ulong GetScannerBarcodeFormatAllocatorMaxCount(NativeSdk.ScannerBarcodeFormatAllocatorNative* allocator)
    {
        return 4611686018427387903UL;
    }

    internal static unsafe NativeSdk.AllowedPendingSafAmountAllocatorNative* CastToAllowedPendingSafAmountAllocator(NativeSdk.StdBlock24_20* block)
    {
        // Returns the StdBlock24_20 block at the same address, typed as the
        // AllowedPendingSafAmount allocator.
        return (NativeSdk.AllowedPendingSafAmountAllocatorNative*)block;
    }

    /// <summary>
    /// The MoveTagA tag is not read. The call matches MoveAllowedPendingSafAmounts.
    /// </summary>
    internal static unsafe void MoveAllowedPendingSafAmountsTagged(NativeSdk.StdBlock24_20* allocator, AllowedPendingSAFAmount* _First, AllowedPendingSAFAmount* _Last, AllowedPendingSAFAmount* _Dest, NativeSdk.MoveTagA tag)
    {
        UninitializedMove(_First, _Last, _Dest, (NativeSdk.AllowedPendingSafAmountAllocatorNative*)allocator);
    }

    internal static unsafe ulong GetAllowedPendingSafAmountAllocatorMaxCount(NativeSdk.AllowedPendingSafAmountAllocatorNative* allocator)
    {
        // Must stay equal to the 329406144173384850 guard in AllocateAllowedPendingSafAmounts.
        return 329406144173384850UL;
    }

    internal static unsafe NativeSdk.StdBlock24_07Allocator* CastToStdBlock24_07Allocator(NativeSdk.StdBlock24_07* block)
    {
        return (NativeSdk.StdBlock24_07Allocator*)block;
    }

    /// <summary>
    /// The tag is not read; this behaves exactly like MoveStdBlock24_07Elements.
    /// </summary>
    internal static unsafe void MoveStdBlock24_07ElementsTagged(NativeSdk.StdBlock24_07* allocator, NativeSdk.StdBlock24_07Element* _First, NativeSdk.StdBlock24_07Element* _Last, NativeSdk.StdBlock24_07Element* _Dest, NativeSdk.MoveTagB tag)
    {
        UninitializedMove(_First, _Last, _Dest, (NativeSdk.StdBlock24_07Allocator*)allocator);
    }

    internal static unsafe ulong GetStdBlock24_07AllocatorMaxCount(NativeSdk.StdBlock24_07Allocator* allocator)
    {
        // 2^60 - 1, matching the guard in AllocateStdBlock24_07Elements and
        // GetMaxStdBlock24_07ElementCount.
        return 1152921504606846975UL;
    }

    internal static unsafe NativeSdk.TokenParametersAllocatorNative* CastToTokenParametersAllocator(NativeSdk.StdBlock24_28* block)
    {
        // Returns the StdBlock24_28 block retyped in place as the TokenParameters allocator.
        return (NativeSdk.TokenParametersAllocatorNative*)block;
    }

    internal static unsafe void MoveTokenParametersTagged(NativeSdk.StdBlock24_28* allocator, TokenParameters* _First, TokenParameters* _Last, TokenParameters* _Dest, NativeSdk.MoveTagB tag)
    {
        // The tag is not read. This is the same move as MoveTokenParameters.
        UninitializedMove(_First, _Last, _Dest, (NativeSdk.TokenParametersAllocatorNative*)allocator);
    }

    internal static unsafe ulong GetTokenParametersAllocatorMaxCount(NativeSdk.TokenParametersAllocatorNative* allocator)
    {
        // Matches the 384307168202282325 guard in AllocateTokenParameters.
        return 384307168202282325UL;
    }

    internal static unsafe NativeSdk.DynamicCurrencyConversionAllocatorNative* CastToDynamicCurrencyConversionAllocator(NativeSdk.StdBlock24_21* block)
    {
        // Returns the StdBlock24_21 block retyped in place as the DynamicCurrencyConversion
        // allocator.
        return (NativeSdk.DynamicCurrencyConversionAllocatorNative*)block;
    }

    internal static unsafe void MoveDynamicCurrencyConversionsTagged(NativeSdk.StdBlock24_21* allocator, DynamicCurrencyConversion* _First, DynamicCurrencyConversion* _Last, DynamicCurrencyConversion* _Dest, NativeSdk.MoveTagA tag)
    {
        // The MoveTagA tag is not read. This is the same move as MoveDynamicCurrencyConversions.
        UninitializedMove(_First, _Last, _Dest, (NativeSdk.DynamicCurrencyConversionAllocatorNative*)allocator);
    }

    internal static unsafe ulong GetDynamicCurrencyConversionAllocatorMaxCount(NativeSdk.DynamicCurrencyConversionAllocatorNative* allocator)
    {
        // Matches the 85401592933840516 guard in AllocateDynamicCurrencyConversions.
        return 85401592933840516UL;
    }

    internal static unsafe NativeSdk.TypeValueAllocatorNative* CastToTypeValueAllocator(NativeSdk.StdBlock24_29* block)
    {
        // Returns the StdBlock24_29 block retyped in place as the TypeValue allocator.
        return (NativeSdk.TypeValueAllocatorNative*)block;
    }

    internal static unsafe void MoveTypeValuesTagged(NativeSdk.StdBlock24_29* allocator, TypeValue* _First, TypeValue* _Last, TypeValue* _Dest, NativeSdk.MoveTagB tag)
    {
        // The tag is not read. This is the same move as MoveTypeValues.
        UninitializedMove(_First, _Last, _Dest, (NativeSdk.TypeValueAllocatorNative*)allocator);
    }

    internal static unsafe ulong GetTypeValueAllocatorMaxCount(NativeSdk.TypeValueAllocatorNative* allocator)
    {
        // Matches the 230584300921369395 guard in AllocateTypeValues.
        return 230584300921369395UL;
    }

    internal static unsafe NativeSdk.TokenAllocatorNative* CastToTokenAllocator(NativeSdk.StdBlock24_27* block)
    {
        // Returns the StdBlock24_27 block retyped in place as the Token allocator.
        return (NativeSdk.TokenAllocatorNative*)block;
    }

    internal static unsafe void MoveTokensTagged(NativeSdk.StdBlock24_27* allocator, Token* _First, Token* _Last, Token* _Dest, NativeSdk.MoveTagA tag)
    {
        // The MoveTagA tag is not read. This is the same move as MoveTokens.
        UninitializedMove(_First, _Last, _Dest, (NativeSdk.TokenAllocatorNative*)allocator);
    }

    internal static unsafe ulong GetTokenAllocatorMaxCount(NativeSdk.TokenAllocatorNative* allocator)
    {
        // Matches the 79511827903920481 guard in AllocateTokens.
        return 79511827903920481UL;
    }

    /// <summary>
    /// Reinterprets the ScannerBarcodeFormatAllocatorPair pointer as a ScannerBarcodeFormatAllocatorNative in place; nothing is copied.
    /// </summary>
    internal static unsafe NativeSdk.ScannerBarcodeFormatAllocatorNative* CastToScannerBarcodeFormatAllocator(NativeSdk.ScannerBarcodeFormatAllocatorPair* block)
    {
        return (NativeSdk.ScannerBarcodeFormatAllocatorNative*)block;
    }

    internal static unsafe NativeSdk.AllowedPendingSafAmountAllocatorNative* CastToAllowedPendingSafAmountAllocator(NativeSdk.AllowedPendingSafAmountAllocatorPair* block)
    {
        // Retypes the AllowedPendingSafAmountAllocatorPair pointer at the same address. Nothing is
        // copied.
        return (NativeSdk.AllowedPendingSafAmountAllocatorNative*)block;
    }

    internal static unsafe NativeSdk.StdBlock24_07Allocator* CastToStdBlock24_07Allocator(NativeSdk.StdBlock24_07AllocatorPair* block)
    {
        // Retypes the StdBlock24_07AllocatorPair pointer as the element allocator without reading
        // it.
        return (NativeSdk.StdBlock24_07Allocator*)block;
    }

    internal static unsafe NativeSdk.TokenParametersAllocatorNative* CastToTokenParametersAllocator(NativeSdk.TokenParametersAllocatorPair* block)
    {
        // Retypes the TokenParametersAllocatorPair pointer at the same address.
        return (NativeSdk.TokenParametersAllocatorNative*)block;
    }

    internal static unsafe NativeSdk.DynamicCurrencyConversionAllocatorNative* CastToDynamicCurrencyConversionAllocator(NativeSdk.DynamicCurrencyConversionAllocatorPair* block)
    {
        // Retypes the DynamicCurrencyConversionAllocatorPair pointer at the same address. No bytes
        // are read.
        return (NativeSdk.DynamicCurrencyConversionAllocatorNative*)block;
    }
}
