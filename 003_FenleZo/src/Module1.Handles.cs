/*
 * Converts values between the fenlezo side and the FenleZo side of the bindings; the ToManaged
 * methods return FenleZo types and the ToNative methods return fenlezo types. Enum values are
 * mapped by a plain cast of their underlying integer. Each Wrap and ReadHandle method treats its
 * block argument as starting with one pointer-sized slot. A Wrap method builds a FenleZo object
 * around the block only when that slot is nonzero, and a ReadHandle method returns the slot as a
 * typed fenlezo pointer. The Forward and Keep helpers hand their pointer argument straight back,
 * and none of the methods holds state or needs a call order.
 */
using System;

internal partial class Module1 {
    /// <summary>
    /// Despite its name, the parameter holds the FenleZo value. The explicit enum cast copies its
    /// underlying integer into the fenlezo enum without checking the range. A number that names no
    /// fenlezo member therefore arrives as that same number instead of causing an error.
    /// </summary>
    internal static fenlezo.KeyedEntryPromptOption ToNativeKeyedEntryPromptOption(FenleZo.KeyedEntryPromptOption managed) {
        return (fenlezo.KeyedEntryPromptOption)managed;
    }
    /// <summary>
    /// The parameter named managed actually holds the fenlezo value. This method and
    /// ToNativeOriginatorType below are both integer-preserving casts. If the two enums share an
    /// underlying type, a value such as 4 stays 4 through both calls, whatever member names either
    /// side gives it.
    /// </summary>
    internal static FenleZo.OriginatorType ToManagedOriginatorType(fenlezo.OriginatorType managed) {
        return (FenleZo.OriginatorType)managed;
    }
    internal static fenlezo.OriginatorType ToNativeOriginatorType(FenleZo.OriginatorType managed) {
        return (fenlezo.OriginatorType)managed;
    }
    /// <summary>
    /// The first pointer-sized slot of the block serves as a presence test. A zero slot gives null,
    /// and any other value gives a new FenleZo.Transaction built from the block pointer itself, not
    /// from the inner pointer. The block pointer is dereferenced without a check, so callers must
    /// pass a valid, non-null block.
    /// </summary>
    internal static unsafe FenleZo.Transaction WrapTransaction(NativeSdk.StdBlock16_67* native) {
        FenleZo.Transaction result;
        result = default(FenleZo.Transaction);
        // The slot is read through void** and then widened through IntPtr to long, so the
        // comparison with zero behaves the same in 32-bit and 64-bit processes.
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.Transaction(native);
        }
        else {
            // An empty block is reported as null rather than as a wrapper, so callers detect
            // absence with an ordinary null check.
            result = null;
        }
        return result;
    }
    /// <summary>
    /// This pairs with WrapTransaction on the same block type: it returns the inner pointer that
    /// WrapTransaction only tests, cast to fenlezo.Transaction*. There is no zero check, so an
    /// empty block yields a null pointer, and the caller must test that pointer before
    /// dereferencing it.
    /// </summary>
    internal static unsafe fenlezo.Transaction* ReadHandleTransaction(NativeSdk.StdBlock16_67* native) {
        return ((fenlezo.Transaction*)(*(void**)native));
    }
    /// <summary>
    /// This follows the same presence rule as WrapTransaction on a different block type. A
    /// StdBlock16_09 whose first slot is zero produces null, so a missing response appears as null,
    /// never as an empty object.
    /// </summary>
    internal static unsafe FenleZo.CommerceResponse WrapCommerceResponse(NativeSdk.StdBlock16_09* native) {
        FenleZo.CommerceResponse result;
        result = default(FenleZo.CommerceResponse);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.CommerceResponse(native);
        }
        else {
            result = null;
        }
        return result;
    }
    /// <summary>
    /// This reader and WrapTransactionEventResponse below both look at the first slot of a
    /// StdBlock16_69. One returns the slot as a typed pointer; the other decides from it whether to
    /// build a wrapper. Changing how that slot is laid out affects both.
    /// </summary>
    internal static unsafe fenlezo.TransactionEventResponse* ReadHandleTransactionEventResponse(NativeSdk.StdBlock16_69* native) {
        return ((fenlezo.TransactionEventResponse*)(*(void**)native));
    }
    internal static unsafe FenleZo.TransactionEventResponse WrapTransactionEventResponse(NativeSdk.StdBlock16_69* native) {
        FenleZo.TransactionEventResponse result;
        result = default(FenleZo.TransactionEventResponse);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.TransactionEventResponse(native);
        }
        else {
            result = null;
        }
        return result;
    }
    /// <summary>
    /// This takes a named native struct rather than a numbered block, but it relies on the same
    /// layout: the struct's first field must be the inner pointer, because only that field is read.
    /// </summary>
    internal static unsafe fenlezo.AmountAdjustedEventResponse* ReadHandleAmountAdjustedEventResponse(NativeSdk.NativeAmountAdjustedEventResponse* native) {
        return ((fenlezo.AmountAdjustedEventResponse*)(*(void**)native));
    }
    /// <summary>
    /// The method only reinterprets a pointer: the value in the first slot comes back typed as
    /// fenlezo.AmountAdjustedEvent*. Nothing here allocates memory or releases what the slot points
    /// to.
    /// </summary>
    internal static unsafe fenlezo.AmountAdjustedEvent* ReadHandleAmountAdjustedEvent(NativeSdk.NativeAmountAdjustedEvent* native) {
        return ((fenlezo.AmountAdjustedEvent*)(*(void**)native));
    }
    /// <summary>
    /// The wrapper is handed the outer struct pointer, not the inner pointer. The zero test here
    /// decides only whether a wrapper is created.
    /// </summary>
    internal static unsafe FenleZo.AmountAdjustedEventResponse WrapAmountAdjustedEventResponse(NativeSdk.NativeAmountAdjustedEventResponse* native) {
        FenleZo.AmountAdjustedEventResponse result;
        result = default(FenleZo.AmountAdjustedEventResponse);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.AmountAdjustedEventResponse(native);
        }
        else {
            result = null;
        }
        return result;
    }
    /// <summary>
    /// BasketAdjustment travels in a MetricNative block, and ReadHandleBasketAdjustment below reads
    /// the same block type. The two method signatures have to move together if the carrier type
    /// changes.
    /// </summary>
    internal static unsafe FenleZo.BasketAdjustment WrapBasketAdjustment(NativeSdk.MetricNative* native) {
        FenleZo.BasketAdjustment result;
        result = default(FenleZo.BasketAdjustment);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.BasketAdjustment(native);
        }
        else {
            result = null;
        }
        return result;
    }
    /// <summary>
    /// This returns the inner pointer of the MetricNative block that WrapBasketAdjustment only
    /// tests. A zero slot comes back as a null fenlezo.BasketAdjustment*.
    /// </summary>
    internal static unsafe fenlezo.BasketAdjustment* ReadHandleBasketAdjustment(NativeSdk.MetricNative* native) {
        return ((fenlezo.BasketAdjustment*)(*(void**)native));
    }
    /// <summary>
    /// This takes a LogNative block. WrapBasketAdjustedEventResponse further down takes the same
    /// type, so both read its first slot as the handle to a fenlezo.BasketAdjustedEventResponse.
    /// </summary>
    internal static unsafe fenlezo.BasketAdjustedEventResponse* ReadHandleBasketAdjustedEventResponse(NativeSdk.LogNative* native) {
        return ((fenlezo.BasketAdjustedEventResponse*)(*(void**)native));
    }
    /// <summary>
    /// This reads through a NativeBasketAdjustedEvent, the same struct type that
    /// WrapBasketAdjustedEvent later tests.
    /// </summary>
    internal static unsafe fenlezo.BasketAdjustedEvent* ReadHandleBasketAdjustedEvent(NativeSdk.NativeBasketAdjustedEvent* native) {
        return ((fenlezo.BasketAdjustedEvent*)(*(void**)native));
    }
    internal static unsafe FenleZo.BasketAdjustedEventResponse WrapBasketAdjustedEventResponse(NativeSdk.LogNative* native) {
        FenleZo.BasketAdjustedEventResponse result;
        result = default(FenleZo.BasketAdjustedEventResponse);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.BasketAdjustedEventResponse(native);
        }
        else {
            result = null;
        }
        return result;
    }
    /// <summary>
    /// This is a native-to-managed cast with no Enum.IsDefined check. An out-of-range native value
    /// becomes a FenleZo.BasketAction that matches no named member, and any switch over it falls
    /// through to its default branch.
    /// </summary>
    internal static FenleZo.BasketAction ToManagedBasketAction(fenlezo.BasketAction managed) {
        return (FenleZo.BasketAction)managed;
    }
    /// <summary>
    /// A block whose first slot holds 0 gives null. A block whose slot holds any nonzero pointer
    /// gives a new FenleZo.BasketItem over the whole block. Every call runs new, so two calls on
    /// the same block return two distinct objects that compare unequal by reference.
    /// </summary>
    internal static unsafe FenleZo.BasketItem WrapBasketItem(NativeSdk.StdBlock16_02* native) {
        FenleZo.BasketItem result;
        result = default(FenleZo.BasketItem);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.BasketItem(native);
        }
        else {
            result = null;
        }
        return result;
    }
    /// <summary>
    /// This returns the same slot WrapBasketItem tests, typed as fenlezo.BasketItem*, with no null
    /// check.
    /// </summary>
    internal static unsafe fenlezo.BasketItem* ReadHandleBasketItem(NativeSdk.StdBlock16_02* native) {
        return ((fenlezo.BasketItem*)(*(void**)native));
    }
    /// <summary>
    /// The integer is copied across unchanged, so the mapping from ItemType members holds only
    /// while both enums keep the same numbers.
    /// </summary>
    internal static FenleZo.ItemType ToManagedItemType(fenlezo.ItemType managed) {
        return (FenleZo.ItemType)managed;
    }
    /// <summary>
    /// This reader and WrapBasketEvent both take StdBlock16_01. The reader yields the raw
    /// fenlezo.BasketEvent*, and the wrapper yields a FenleZo.BasketEvent object over the same
    /// block.
    /// </summary>
    internal static unsafe fenlezo.BasketEvent* ReadHandleBasketEvent(NativeSdk.StdBlock16_01* native) {
        return ((fenlezo.BasketEvent*)(*(void**)native));
    }
    /// <summary>
    /// The event pointer is read from the first slot of a StdBlock16_06. The matching wrapper
    /// appears later in the file with the same parameter type.
    /// </summary>
    internal static unsafe fenlezo.CardInformationReceivedEvent* ReadHandleCardInformationReceivedEvent(NativeSdk.StdBlock16_06* native) {
        return ((fenlezo.CardInformationReceivedEvent*)(*(void**)native));
    }
    internal static unsafe fenlezo.CommerceEvent* ReadHandleCommerceEvent(NativeSdk.StdBlock16_07* native) {
        return ((fenlezo.CommerceEvent*)(*(void**)native));
    }
    /// <summary>
    /// This reads the first slot of a StdBlock16_10 as a response handle.
    /// WrapConfigurationEventResponse below tests the same slot.
    /// </summary>
    internal static unsafe fenlezo.ConfigurationEventResponse* ReadHandleConfigurationEventResponse(NativeSdk.StdBlock16_10* native) {
        return ((fenlezo.ConfigurationEventResponse*)(*(void**)native));
    }
    /// <summary>
    /// The request event uses StdBlock16_11 while the response uses StdBlock16_10. The distinct
    /// parameter types stop the compiler from accepting one block in place of the other.
    /// </summary>
    internal static unsafe fenlezo.ConfigurationRequestEvent* ReadHandleConfigurationRequestEvent(NativeSdk.StdBlock16_11* native) {
        return ((fenlezo.ConfigurationRequestEvent*)(*(void**)native));
    }
    /// <summary>
    /// A zero first slot yields null; any other value yields a wrapper built around the
    /// StdBlock16_10 pointer.
    /// </summary>
    internal static unsafe FenleZo.ConfigurationEventResponse WrapConfigurationEventResponse(NativeSdk.StdBlock16_10* native) {
        FenleZo.ConfigurationEventResponse result;
        result = default(FenleZo.ConfigurationEventResponse);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.ConfigurationEventResponse(native);
        }
        else {
            result = null;
        }
        return result;
    }
    /// <summary>
    /// This is the managed half of a two-way mapping with ToNativeDeviceManagementAction below.
    /// </summary>
    internal static FenleZo.DeviceManagementAction ToManagedDeviceManagementAction(fenlezo.DeviceManagementAction managed) {
        return (FenleZo.DeviceManagementAction)managed;
    }
    /// <summary>
    /// Both directions map by number, never by member name, so they stay consistent only while the
    /// FenleZo and fenlezo enums assign the same values.
    /// </summary>
    internal static fenlezo.DeviceManagementAction ToNativeDeviceManagementAction(FenleZo.DeviceManagementAction managed) {
        return (fenlezo.DeviceManagementAction)managed;
    }
    /// <summary>
    /// The handle is read from the first slot of a StdBlock16_15 without any check.
    /// </summary>
    internal static unsafe fenlezo.DeviceManagementEvent* ReadHandleDeviceManagementEvent(NativeSdk.StdBlock16_15* native) {
        return ((fenlezo.DeviceManagementEvent*)(*(void**)native));
    }
    /// <summary>
    /// This is an identity function: it returns the pointer it was given, including null. An absent
    /// optional value stays a null pointer, and no dereference happens here.
    /// </summary>
    internal static unsafe NativeSdk.NativeHandle01* ForwardOptionalPrinterStatus(NativeSdk.NativeHandle01* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// The argument is returned unchanged. Any conversion between this handle and a managed value
    /// must happen in the caller, because nothing is read or allocated here.
    /// </summary>
    internal static unsafe NativeSdk.NativeHandle02* ForwardNativeHandle02(NativeSdk.NativeHandle02* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// This casts a fenlezo printer status to the FenleZo enum, keeping the integer value.
    /// </summary>
    internal static FenleZo.PrinterStatus ToManagedPrinterStatus(fenlezo.PrinterStatus managed) {
        return (FenleZo.PrinterStatus)managed;
    }
    /// <summary>
    /// This is the reverse cast of ToManagedPrinterStatus. A value taken through both methods comes
    /// back unchanged.
    /// </summary>
    internal static fenlezo.PrinterStatus ToNativePrinterStatus(FenleZo.PrinterStatus managed) {
        return (fenlezo.PrinterStatus)managed;
    }
    /// <summary>
    /// The vitals event pointer comes from the first slot of a StdBlock16_18.
    /// WrapDeviceVitalsInformationEvent later tests that same slot.
    /// </summary>
    internal static unsafe fenlezo.DeviceVitalsInformationEvent* ReadHandleDeviceVitalsInformationEvent(NativeSdk.StdBlock16_18* native) {
        return ((fenlezo.DeviceVitalsInformationEvent*)(*(void**)native));
    }
    /// <summary>
    /// The optional handle is passed through untouched. A null pointer, meaning no value, is
    /// returned as null rather than being replaced with a default.
    /// </summary>
    internal static unsafe NativeSdk.NativeHandle03* ForwardOptionalMerchantPresent(NativeSdk.NativeHandle03* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeSdk.NativeHandle04* ForwardOptionalCmvAuthenticationMethod(NativeSdk.NativeHandle04* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeSdk.NativeHandle05* ForwardOptionalPresentationMethod(NativeSdk.NativeHandle05* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeSdk.NativeHandle06* ForwardOptionalAccountType(NativeSdk.NativeHandle06* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// This is the same pass-through as the other optional forwarders. No reading or validation
    /// happens here; the fallback code, when present, is read only by whoever dereferences the
    /// returned pointer.
    /// </summary>
    internal static unsafe NativeSdk.NativeHandle07* ForwardOptionalFallbackCode(NativeSdk.NativeHandle07* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeSdk.NativeHandle08* ForwardOptionalFallbackReason(NativeSdk.NativeHandle08* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// This casts by underlying integer. It pairs with ToNativeCmvAuthenticationMethod below, and
    /// the two methods undo each other when the enums share an underlying type.
    /// </summary>
    internal static FenleZo.CmvAuthenticationMethod ToManagedCmvAuthenticationMethod(fenlezo.CmvAuthenticationMethod managed) {
        return (FenleZo.CmvAuthenticationMethod)managed;
    }
    internal static fenlezo.CmvAuthenticationMethod ToNativeCmvAuthenticationMethod(FenleZo.CmvAuthenticationMethod managed) {
        return (fenlezo.CmvAuthenticationMethod)managed;
    }
    /// <summary>
    /// As with the other enum maps, an unnamed native value is not rejected. It becomes the FenleZo
    /// value with the same number.
    /// </summary>
    internal static FenleZo.FallbackCode ToManagedFallbackCode(fenlezo.FallbackCode managed) {
        return (FenleZo.FallbackCode)managed;
    }
    internal static fenlezo.FallbackCode ToNativeFallbackCode(FenleZo.FallbackCode managed) {
        return (fenlezo.FallbackCode)managed;
    }
    internal static FenleZo.FallbackReason ToManagedFallbackReason(fenlezo.FallbackReason managed) {
        return (FenleZo.FallbackReason)managed;
    }
    internal static fenlezo.FallbackReason ToNativeFallbackReason(FenleZo.FallbackReason managed) {
        return (fenlezo.FallbackReason)managed;
    }
    /// <summary>
    /// This maps the merchant-present flag by its integer. ForwardOptionalMerchantPresent above
    /// handles the pointer form of this value, and this method handles a value already read.
    /// </summary>
    internal static FenleZo.MerchantPresent ToManagedMerchantPresent(fenlezo.MerchantPresent managed) {
        return (FenleZo.MerchantPresent)managed;
    }
    internal static fenlezo.MerchantPresent ToNativeMerchantPresent(FenleZo.MerchantPresent managed) {
        return (fenlezo.MerchantPresent)managed;
    }
    /// <summary>
    /// The pointer is returned unchanged, so a null input gives a null output.
    /// </summary>
    internal static unsafe NativeSdk.NativeHandle09* ForwardOptionalInstrumentType(NativeSdk.NativeHandle09* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeSdk.NativeHandle10* ForwardOptionalCardEncryptionType(NativeSdk.NativeHandle10* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeSdk.NativeHandle11* ForwardOptionalOrderType(NativeSdk.NativeHandle11* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// CardEncryptionType is converted by value here, while ForwardOptionalCardEncryptionType above
    /// only passes along a pointer to it.
    /// </summary>
    internal static FenleZo.CardEncryptionType ToManagedCardEncryptionType(fenlezo.CardEncryptionType managed) {
        return (FenleZo.CardEncryptionType)managed;
    }
    internal static fenlezo.CardEncryptionType ToNativeCardEncryptionType(FenleZo.CardEncryptionType managed) {
        return (fenlezo.CardEncryptionType)managed;
    }
    internal static FenleZo.InstrumentType ToManagedInstrumentType(fenlezo.InstrumentType managed) {
        return (FenleZo.InstrumentType)managed;
    }
    internal static fenlezo.InstrumentType ToNativeInstrumentType(FenleZo.InstrumentType managed) {
        return (fenlezo.InstrumentType)managed;
    }
    /// <summary>
    /// This is the optional Int32 pass-through. A null pointer means no value, and a non-null one
    /// is returned without reading the integer it points to.
    /// </summary>
    internal static unsafe NativeSdk.Int32Native* ForwardOptionalInt32(NativeSdk.Int32Native* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeSdk.NativeHandle13* ForwardOptionalTransactionType(NativeSdk.NativeHandle13* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// The host authorization event pointer is read from the first slot of a StdBlock16_23 without
    /// any check.
    /// </summary>
    internal static unsafe fenlezo.HostAuthorizationEvent* ReadHandleHostAuthorizationEvent(NativeSdk.StdBlock16_23* native) {
        return ((fenlezo.HostAuthorizationEvent*)(*(void**)native));
    }
    /// <summary>
    /// This works like the authorization reader above but uses a separate block type,
    /// StdBlock16_24.
    /// </summary>
    internal static unsafe fenlezo.HostFinalizeTransactionEvent* ReadHandleHostFinalizeTransactionEvent(NativeSdk.StdBlock16_24* native) {
        return ((fenlezo.HostFinalizeTransactionEvent*)(*(void**)native));
    }
    /// <summary>
    /// Absence of a loyalty identifier is signalled by a zero first slot, and that case returns
    /// null.
    /// </summary>
    internal static unsafe FenleZo.LoyaltyIdentifier WrapLoyaltyIdentifier(NativeSdk.StdBlock16_31* native) {
        FenleZo.LoyaltyIdentifier result;
        result = default(FenleZo.LoyaltyIdentifier);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.LoyaltyIdentifier(native);
        }
        else {
            result = null;
        }
        return result;
    }
    /// <summary>
    /// This returns the slot WrapLoyaltyIdentifier tests. Test the result for null before
    /// dereferencing it.
    /// </summary>
    internal static unsafe fenlezo.LoyaltyIdentifier* ReadHandleLoyaltyIdentifier(NativeSdk.StdBlock16_31* native) {
        return ((fenlezo.LoyaltyIdentifier*)(*(void**)native));
    }
    /// <summary>
    /// A LoyaltyAdjustment wrapper is created only when the StdBlock16_29 carries a nonzero inner
    /// pointer.
    /// </summary>
    internal static unsafe FenleZo.LoyaltyAdjustment WrapLoyaltyAdjustment(NativeSdk.StdBlock16_29* native) {
        FenleZo.LoyaltyAdjustment result;
        result = default(FenleZo.LoyaltyAdjustment);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.LoyaltyAdjustment(native);
        }
        else {
            result = null;
        }
        return result;
    }
    internal static unsafe fenlezo.LoyaltyAdjustment* ReadHandleLoyaltyAdjustment(NativeSdk.StdBlock16_29* native) {
        return ((fenlezo.LoyaltyAdjustment*)(*(void**)native));
    }
    /// <summary>
    /// The response and the event use different block types (StdBlock16_33 and StdBlock16_32), so
    /// each has its own reader and its own wrapper.
    /// </summary>
    internal static unsafe fenlezo.LoyaltyReceivedEventResponse* ReadHandleLoyaltyReceivedEventResponse(NativeSdk.StdBlock16_33* native) {
        return ((fenlezo.LoyaltyReceivedEventResponse*)(*(void**)native));
    }
    internal static unsafe fenlezo.LoyaltyReceivedEvent* ReadHandleLoyaltyReceivedEvent(NativeSdk.StdBlock16_32* native) {
        return ((fenlezo.LoyaltyReceivedEvent*)(*(void**)native));
    }
    /// <summary>
    /// This applies the presence rule to the loyalty response block. A zero slot yields null.
    /// </summary>
    internal static unsafe FenleZo.LoyaltyReceivedEventResponse WrapLoyaltyReceivedEventResponse(NativeSdk.StdBlock16_33* native) {
        FenleZo.LoyaltyReceivedEventResponse result;
        result = default(FenleZo.LoyaltyReceivedEventResponse);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.LoyaltyReceivedEventResponse(native);
        }
        else {
            result = null;
        }
        return result;
    }
    internal static FenleZo.NotificationType ToManagedNotificationType(fenlezo.NotificationType managed) {
        return (FenleZo.NotificationType)managed;
    }
    /// <summary>
    /// This is a one-way cast from fenlezo to FenleZo, keeping the integer.
    /// </summary>
    internal static FenleZo.SafUploadState ToManagedSafUploadState(fenlezo.SafUploadState managed) {
        return (FenleZo.SafUploadState)managed;
    }
    /// <summary>
    /// This reads the same slot that WrapSafData below tests. A zero slot comes back as a null
    /// fenlezo.SafData*, so establish that the slot is nonzero or check the returned pointer.
    /// </summary>
    internal static unsafe fenlezo.SafData* ReadHandleSafData(NativeSdk.StdBlock16_59* native) {
        return ((fenlezo.SafData*)(*(void**)native));
    }
    internal static unsafe fenlezo.NotificationEvent* ReadHandleNotificationEvent(NativeSdk.StdBlock16_39* native) {
        return ((fenlezo.NotificationEvent*)(*(void**)native));
    }
    /// <summary>
    /// A SafData wrapper exists only for a nonzero slot; a zero slot gives null.
    /// </summary>
    internal static unsafe FenleZo.SafData WrapSafData(NativeSdk.StdBlock16_59* native) {
        FenleZo.SafData result;
        result = default(FenleZo.SafData);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.SafData(native);
        }
        else {
            result = null;
        }
        return result;
    }
    /// <summary>
    /// The payment completed event pointer is taken from the first slot of a StdBlock16_43.
    /// </summary>
    internal static unsafe fenlezo.PaymentCompletedEvent* ReadHandlePaymentCompletedEvent(NativeSdk.StdBlock16_43* native) {
        return ((fenlezo.PaymentCompletedEvent*)(*(void**)native));
    }
    /// <summary>
    /// The byte buffer handle passes through unchanged. No length is read and no bytes are copied
    /// here.
    /// </summary>
    internal static unsafe NativeSdk.NativeHandle14* ForwardByteBuffer(NativeSdk.NativeHandle14* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Unlike the Forward helpers, this takes and returns a fenlezo pointer rather than a NativeSdk
    /// handle, but it still only returns its argument.
    /// </summary>
    internal static unsafe fenlezo.EncryptedData* KeepEncryptedDataPointer(fenlezo.EncryptedData* _Arg) {
        return _Arg;
    }
    internal static unsafe fenlezo.PinEvent* ReadHandlePinEvent(NativeSdk.StdBlock16_45* native) {
        return ((fenlezo.PinEvent*)(*(void**)native));
    }
    internal static unsafe fenlezo.PrintEvent* ReadHandlePrintEvent(NativeSdk.StdBlock16_49* native) {
        return ((fenlezo.PrintEvent*)(*(void**)native));
    }
    /// <summary>
    /// Delivery method values cross in both directions through this method and
    /// ToNativeDeliveryMethod by plain integer casts.
    /// </summary>
    internal static FenleZo.DeliveryMethod ToManagedDeliveryMethod(fenlezo.DeliveryMethod managed) {
        return (FenleZo.DeliveryMethod)managed;
    }
    internal static fenlezo.DeliveryMethod ToNativeDeliveryMethod(FenleZo.DeliveryMethod managed) {
        return (fenlezo.DeliveryMethod)managed;
    }
    internal static unsafe fenlezo.ReceiptDeliveryMethodEvent* ReadHandleReceiptDeliveryMethodEvent(NativeSdk.StdBlock16_52* native) {
        return ((fenlezo.ReceiptDeliveryMethodEvent*)(*(void**)native));
    }
    /// <summary>
    /// These four reconciliation readers each take a distinct block type, so the compiler rejects
    /// one reconciliation block passed to another's reader. The cast of the inner pointer itself is
    /// unchecked.
    /// </summary>
    internal static unsafe fenlezo.ReconciliationTotal* ReadHandleReconciliationTotal(NativeSdk.StdBlock16_55* native) {
        return ((fenlezo.ReconciliationTotal*)(*(void**)native));
    }
    internal static unsafe fenlezo.ReconciliationEvent* ReadHandleReconciliationEvent(NativeSdk.StdBlock16_54* native) {
        return ((fenlezo.ReconciliationEvent*)(*(void**)native));
    }
    internal static unsafe fenlezo.Reconciliation* ReadHandleReconciliation(NativeSdk.StdBlock16_53* native) {
        return ((fenlezo.Reconciliation*)(*(void**)native));
    }
    internal static unsafe fenlezo.ReconciliationsListEvent* ReadHandleReconciliationsListEvent(NativeSdk.StdBlock16_56* native) {
        return ((fenlezo.ReconciliationsListEvent*)(*(void**)native));
    }
    /// <summary>
    /// Barcode formats are mapped by number. This stays consistent with
    /// ToNativeScannerBarcodeFormatEnum below only while both enums number their members
    /// identically.
    /// </summary>
    internal static FenleZo.ScannerBarcodeFormatEnum ToManagedScannerBarcodeFormatEnum(fenlezo.ScannerBarcodeFormatEnum managed) {
        return (FenleZo.ScannerBarcodeFormatEnum)managed;
    }
    internal static fenlezo.ScannerBarcodeFormatEnum ToNativeScannerBarcodeFormatEnum(FenleZo.ScannerBarcodeFormatEnum managed) {
        return (fenlezo.ScannerBarcodeFormatEnum)managed;
    }
    /// <summary>
    /// The scanner data event pointer comes from the first slot of a StdBlock16_61. The scanner
    /// state event uses StdBlock16_63 instead.
    /// </summary>
    internal static unsafe fenlezo.ScannerDataEvent* ReadHandleScannerDataEvent(NativeSdk.StdBlock16_61* native) {
        return ((fenlezo.ScannerDataEvent*)(*(void**)native));
    }
    internal static unsafe fenlezo.ScannerStateEvent* ReadHandleScannerStateEvent(NativeSdk.StdBlock16_63* native) {
        return ((fenlezo.ScannerStateEvent*)(*(void**)native));
    }
    /// <summary>
    /// The status pointer is read without a null check. WrapStatus later returns null for the same
    /// zero slot.
    /// </summary>
    internal static unsafe fenlezo.Status* ReadHandleStatus(NativeSdk.StdBlock16_64* native) {
        return ((fenlezo.Status*)(*(void**)native));
    }
    internal static unsafe fenlezo.StoredValueCardEvent* ReadHandleStoredValueCardEvent(NativeSdk.StdBlock16_65* native) {
        return ((fenlezo.StoredValueCardEvent*)(*(void**)native));
    }
    /// <summary>
    /// This reads the transaction event handle. Note that the block type is StdBlock16_68, not the
    /// StdBlock16_67 that carries a Transaction.
    /// </summary>
    internal static unsafe fenlezo.TransactionEvent* ReadHandleTransactionEvent(NativeSdk.StdBlock16_68* native) {
        return ((fenlezo.TransactionEvent*)(*(void**)native));
    }
    /// <summary>
    /// A zero first slot gives null; any other value gives a FenleZo.TransactionQuery over the
    /// StdBlock16_71.
    /// </summary>
    internal static unsafe FenleZo.TransactionQuery WrapTransactionQuery(NativeSdk.StdBlock16_71* native) {
        FenleZo.TransactionQuery result;
        result = default(FenleZo.TransactionQuery);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.TransactionQuery(native);
        }
        else {
            result = null;
        }
        return result;
    }
    internal static unsafe fenlezo.TransactionQuery* ReadHandleTransactionQuery(NativeSdk.StdBlock16_71* native) {
        return ((fenlezo.TransactionQuery*)(*(void**)native));
    }
    /// <summary>
    /// The query event uses StdBlock16_72, one type apart from the query itself, and is read the
    /// same way.
    /// </summary>
    internal static unsafe fenlezo.TransactionQueryEvent* ReadHandleTransactionQueryEvent(NativeSdk.StdBlock16_72* native) {
        return ((fenlezo.TransactionQueryEvent*)(*(void**)native));
    }
    /// <summary>
    /// The input subcommand is mapped by integer in both directions by this method and the next.
    /// </summary>
    internal static FenleZo.InputSubcommand ToManagedInputSubcommand(fenlezo.InputSubcommand managed) {
        return (FenleZo.InputSubcommand)managed;
    }
    internal static fenlezo.InputSubcommand ToNativeInputSubcommand(FenleZo.InputSubcommand managed) {
        return (fenlezo.InputSubcommand)managed;
    }
    internal static FenleZo.InputType ToManagedInputType(fenlezo.InputType managed) {
        return (FenleZo.InputType)managed;
    }
    internal static fenlezo.InputType ToNativeInputType(FenleZo.InputType managed) {
        return (fenlezo.InputType)managed;
    }
    /// <summary>
    /// This casts the AVS/CSC value by integer. A number outside the FenleZo members survives as
    /// that same number.
    /// </summary>
    internal static FenleZo.AvsCscValue ToManagedAvsCscValue(fenlezo.AvsCscValue managed) {
        return (FenleZo.AvsCscValue)managed;
    }
    internal static fenlezo.AvsCscValue ToNativeAvsCscValue(FenleZo.AvsCscValue managed) {
        return (fenlezo.AvsCscValue)managed;
    }
    /// <summary>
    /// The character mask type is converted by value, with ToNativeCharacterMaskType as its
    /// inverse.
    /// </summary>
    internal static FenleZo.CharacterMaskType ToManagedCharacterMaskType(fenlezo.CharacterMaskType managed) {
        return (FenleZo.CharacterMaskType)managed;
    }
    internal static fenlezo.CharacterMaskType ToNativeCharacterMaskType(FenleZo.CharacterMaskType managed) {
        return (fenlezo.CharacterMaskType)managed;
    }
    internal static FenleZo.ContentType ToManagedContentType(fenlezo.ContentType managed) {
        return (FenleZo.ContentType)managed;
    }
    internal static fenlezo.ContentType ToNativeContentType(FenleZo.ContentType managed) {
        return (fenlezo.ContentType)managed;
    }
    /// <summary>
    /// A menu entry wrapper is created only for a nonzero first slot of a StdBlock16_35.
    /// </summary>
    internal static unsafe FenleZo.MenuEntry WrapMenuEntry(NativeSdk.StdBlock16_35* native) {
        FenleZo.MenuEntry result;
        result = default(FenleZo.MenuEntry);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.MenuEntry(native);
        }
        else {
            result = null;
        }
        return result;
    }
    internal static unsafe fenlezo.MenuEntry* ReadHandleMenuEntry(NativeSdk.StdBlock16_35* native) {
        return ((fenlezo.MenuEntry*)(*(void**)native));
    }
    /// <summary>
    /// This builds a RequestParameters wrapper around a StdBlock16_58 whose first slot is nonzero,
    /// and returns null otherwise.
    /// </summary>
    internal static unsafe FenleZo.RequestParameters WrapRequestParameters(NativeSdk.StdBlock16_58* native) {
        FenleZo.RequestParameters result;
        result = default(FenleZo.RequestParameters);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.RequestParameters(native);
        }
        else {
            result = null;
        }
        return result;
    }
    internal static unsafe fenlezo.RequestParameters* ReadHandleRequestParameters(NativeSdk.StdBlock16_58* native) {
        return ((fenlezo.RequestParameters*)(*(void**)native));
    }
    /// <summary>
    /// The Values wrapper follows the same test on a StdBlock16_76. ReadHandleValues below returns
    /// the tested slot itself.
    /// </summary>
    internal static unsafe FenleZo.Values WrapValues(NativeSdk.StdBlock16_76* native) {
        FenleZo.Values result;
        result = default(FenleZo.Values);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.Values(native);
        }
        else {
            result = null;
        }
        return result;
    }
    internal static unsafe fenlezo.Values* ReadHandleValues(NativeSdk.StdBlock16_76* native) {
        return ((fenlezo.Values*)(*(void**)native));
    }
    /// <summary>
    /// The user input response (StdBlock16_75) and the user input event (StdBlock16_74) each have
    /// their own reader.
    /// </summary>
    internal static unsafe fenlezo.UserInputEventResponse* ReadHandleUserInputEventResponse(NativeSdk.StdBlock16_75* native) {
        return ((fenlezo.UserInputEventResponse*)(*(void**)native));
    }
    internal static unsafe fenlezo.UserInputEvent* ReadHandleUserInputEvent(NativeSdk.StdBlock16_74* native) {
        return ((fenlezo.UserInputEvent*)(*(void**)native));
    }
    /// <summary>
    /// A zero slot in the response block yields null rather than an empty response object.
    /// </summary>
    internal static unsafe FenleZo.UserInputEventResponse WrapUserInputEventResponse(NativeSdk.StdBlock16_75* native) {
        FenleZo.UserInputEventResponse result;
        result = default(FenleZo.UserInputEventResponse);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.UserInputEventResponse(native);
        }
        else {
            result = null;
        }
        return result;
    }
    /// <summary>
    /// All of the event wrappers from here to WrapUserInputEvent apply the same rule to their own
    /// block types. Each returns null for a zero first slot and a new wrapper over the block for
    /// any other value.
    /// </summary>
    internal static unsafe FenleZo.AmountAdjustedEvent WrapAmountAdjustedEvent(NativeSdk.NativeAmountAdjustedEvent* native) {
        FenleZo.AmountAdjustedEvent result;
        result = default(FenleZo.AmountAdjustedEvent);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.AmountAdjustedEvent(native);
        }
        else {
            result = null;
        }
        return result;
    }
    internal static unsafe FenleZo.BasketAdjustedEvent WrapBasketAdjustedEvent(NativeSdk.NativeBasketAdjustedEvent* native) {
        FenleZo.BasketAdjustedEvent result;
        result = default(FenleZo.BasketAdjustedEvent);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.BasketAdjustedEvent(native);
        }
        else {
            result = null;
        }
        return result;
    }
    /// <summary>
    /// This wraps the basket event block that ReadHandleBasketEvent reads.
    /// </summary>
    internal static unsafe FenleZo.BasketEvent WrapBasketEvent(NativeSdk.StdBlock16_01* native) {
        FenleZo.BasketEvent result;
        result = default(FenleZo.BasketEvent);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.BasketEvent(native);
        }
        else {
            result = null;
        }
        return result;
    }
    internal static unsafe FenleZo.CardInformationReceivedEvent WrapCardInformationReceivedEvent(NativeSdk.StdBlock16_06* native) {
        FenleZo.CardInformationReceivedEvent result;
        result = default(FenleZo.CardInformationReceivedEvent);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.CardInformationReceivedEvent(native);
        }
        else {
            result = null;
        }
        return result;
    }
    internal static unsafe FenleZo.CommerceEvent WrapCommerceEvent(NativeSdk.StdBlock16_07* native) {
        FenleZo.CommerceEvent result;
        result = default(FenleZo.CommerceEvent);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.CommerceEvent(native);
        }
        else {
            result = null;
        }
        return result;
    }
    internal static unsafe FenleZo.DeviceManagementEvent WrapDeviceManagementEvent(NativeSdk.StdBlock16_15* native) {
        FenleZo.DeviceManagementEvent result;
        result = default(FenleZo.DeviceManagementEvent);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.DeviceManagementEvent(native);
        }
        else {
            result = null;
        }
        return result;
    }
    internal static unsafe FenleZo.DeviceVitalsInformationEvent WrapDeviceVitalsInformationEvent(NativeSdk.StdBlock16_18* native) {
        FenleZo.DeviceVitalsInformationEvent result;
        result = default(FenleZo.DeviceVitalsInformationEvent);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.DeviceVitalsInformationEvent(native);
        }
        else {
            result = null;
        }
        return result;
    }
    /// <summary>
    /// An authorization event is returned only when the StdBlock16_23 holds a nonzero handle.
    /// </summary>
    internal static unsafe FenleZo.HostAuthorizationEvent WrapHostAuthorizationEvent(NativeSdk.StdBlock16_23* native) {
        FenleZo.HostAuthorizationEvent result;
        result = default(FenleZo.HostAuthorizationEvent);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.HostAuthorizationEvent(native);
        }
        else {
            result = null;
        }
        return result;
    }
    internal static unsafe FenleZo.HostFinalizeTransactionEvent WrapHostFinalizeTransactionEvent(NativeSdk.StdBlock16_24* native) {
        FenleZo.HostFinalizeTransactionEvent result;
        result = default(FenleZo.HostFinalizeTransactionEvent);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.HostFinalizeTransactionEvent(native);
        }
        else {
            result = null;
        }
        return result;
    }
    internal static unsafe FenleZo.LoyaltyReceivedEvent WrapLoyaltyReceivedEvent(NativeSdk.StdBlock16_32* native) {
        FenleZo.LoyaltyReceivedEvent result;
        result = default(FenleZo.LoyaltyReceivedEvent);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.LoyaltyReceivedEvent(native);
        }
        else {
            result = null;
        }
        return result;
    }
    internal static unsafe FenleZo.NotificationEvent WrapNotificationEvent(NativeSdk.StdBlock16_39* native) {
        FenleZo.NotificationEvent result;
        result = default(FenleZo.NotificationEvent);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.NotificationEvent(native);
        }
        else {
            result = null;
        }
        return result;
    }
    /// <summary>
    /// A PaymentCompletedEvent is built over the StdBlock16_43 when its first slot is nonzero.
    /// </summary>
    internal static unsafe FenleZo.PaymentCompletedEvent WrapPaymentCompletedEvent(NativeSdk.StdBlock16_43* native) {
        FenleZo.PaymentCompletedEvent result;
        result = default(FenleZo.PaymentCompletedEvent);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.PaymentCompletedEvent(native);
        }
        else {
            result = null;
        }
        return result;
    }
    internal static unsafe FenleZo.PinEvent WrapPinEvent(NativeSdk.StdBlock16_45* native) {
        FenleZo.PinEvent result;
        result = default(FenleZo.PinEvent);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.PinEvent(native);
        }
        else {
            result = null;
        }
        return result;
    }
    internal static unsafe FenleZo.PrintEvent WrapPrintEvent(NativeSdk.StdBlock16_49* native) {
        FenleZo.PrintEvent result;
        result = default(FenleZo.PrintEvent);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.PrintEvent(native);
        }
        else {
            result = null;
        }
        return result;
    }
    internal static unsafe FenleZo.ReceiptDeliveryMethodEvent WrapReceiptDeliveryMethodEvent(NativeSdk.StdBlock16_52* native) {
        FenleZo.ReceiptDeliveryMethodEvent result;
        result = default(FenleZo.ReceiptDeliveryMethodEvent);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.ReceiptDeliveryMethodEvent(native);
        }
        else {
            result = null;
        }
        return result;
    }
    internal static unsafe FenleZo.ReconciliationEvent WrapReconciliationEvent(NativeSdk.StdBlock16_54* native) {
        FenleZo.ReconciliationEvent result;
        result = default(FenleZo.ReconciliationEvent);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.ReconciliationEvent(native);
        }
        else {
            result = null;
        }
        return result;
    }
    internal static unsafe FenleZo.ReconciliationsListEvent WrapReconciliationsListEvent(NativeSdk.StdBlock16_56* native) {
        FenleZo.ReconciliationsListEvent result;
        result = default(FenleZo.ReconciliationsListEvent);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.ReconciliationsListEvent(native);
        }
        else {
            result = null;
        }
        return result;
    }
    internal static unsafe FenleZo.ScannerDataEvent WrapScannerDataEvent(NativeSdk.StdBlock16_61* native) {
        FenleZo.ScannerDataEvent result;
        result = default(FenleZo.ScannerDataEvent);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.ScannerDataEvent(native);
        }
        else {
            result = null;
        }
        return result;
    }
    internal static unsafe FenleZo.ScannerStateEvent WrapScannerStateEvent(NativeSdk.StdBlock16_63* native) {
        FenleZo.ScannerStateEvent result;
        result = default(FenleZo.ScannerStateEvent);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.ScannerStateEvent(native);
        }
        else {
            result = null;
        }
        return result;
    }
    /// <summary>
    /// This wraps the StdBlock16_64 read by ReadHandleStatus, and returns null when its first slot
    /// is zero.
    /// </summary>
    internal static unsafe FenleZo.Status WrapStatus(NativeSdk.StdBlock16_64* native) {
        FenleZo.Status result;
        result = default(FenleZo.Status);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.Status(native);
        }
        else {
            result = null;
        }
        return result;
    }
    internal static unsafe FenleZo.StoredValueCardEvent WrapStoredValueCardEvent(NativeSdk.StdBlock16_65* native) {
        FenleZo.StoredValueCardEvent result;
        result = default(FenleZo.StoredValueCardEvent);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.StoredValueCardEvent(native);
        }
        else {
            result = null;
        }
        return result;
    }
    /// <summary>
    /// The configuration request event uses StdBlock16_11, the same type as
    /// ReadHandleConfigurationRequestEvent.
    /// </summary>
    internal static unsafe FenleZo.ConfigurationRequestEvent WrapConfigurationRequestEvent(NativeSdk.StdBlock16_11* native) {
        FenleZo.ConfigurationRequestEvent result;
        result = default(FenleZo.ConfigurationRequestEvent);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.ConfigurationRequestEvent(native);
        }
        else {
            result = null;
        }
        return result;
    }
    internal static unsafe FenleZo.TransactionEvent WrapTransactionEvent(NativeSdk.StdBlock16_68* native) {
        FenleZo.TransactionEvent result;
        result = default(FenleZo.TransactionEvent);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.TransactionEvent(native);
        }
        else {
            result = null;
        }
        return result;
    }
    internal static unsafe FenleZo.TransactionQueryEvent WrapTransactionQueryEvent(NativeSdk.StdBlock16_72* native) {
        FenleZo.TransactionQueryEvent result;
        result = default(FenleZo.TransactionQueryEvent);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.TransactionQueryEvent(native);
        }
        else {
            result = null;
        }
        return result;
    }
    /// <summary>
    /// This is the last event wrapper: it tests the StdBlock16_74 slot and wraps the block when
    /// that slot is nonzero.
    /// </summary>
    internal static unsafe FenleZo.UserInputEvent WrapUserInputEvent(NativeSdk.StdBlock16_74* native) {
        FenleZo.UserInputEvent result;
        result = default(FenleZo.UserInputEvent);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.UserInputEvent(native);
        }
        else {
            result = null;
        }
        return result;
    }
    /// <summary>
    /// Connection status is mapped by integer. It pairs with ToNativeConnectionStatus below.
    /// </summary>
    internal static FenleZo.ConnectionStatus ToManagedConnectionStatus(fenlezo.ConnectionStatus managed) {
        return (FenleZo.ConnectionStatus)managed;
    }
    internal static fenlezo.ConnectionStatus ToNativeConnectionStatus(FenleZo.ConnectionStatus managed) {
        return (fenlezo.ConnectionStatus)managed;
    }
    /// <summary>
    /// This returns the callback handle stored in the first slot of a StdBlock16_12, typed as
    /// fenlezo.ConnectionCallback*, without any check.
    /// </summary>
    internal static unsafe fenlezo.ConnectionCallback* ReadHandleConnectionCallback(NativeSdk.StdBlock16_12* native) {
        return ((fenlezo.ConnectionCallback*)(*(void**)native));
    }
    /// <summary>
    /// A ConnectionCallback wrapper is created only for a nonzero slot, so an unset callback is
    /// seen as null.
    /// </summary>
    internal static unsafe FenleZo.ConnectionCallback WrapConnectionCallback(NativeSdk.StdBlock16_12* native) {
        FenleZo.ConnectionCallback result;
        result = default(FenleZo.ConnectionCallback);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.ConnectionCallback(native);
        }
        else {
            result = null;
        }
        return result;
    }
    /// <summary>
    /// The customer profile pointer is returned unchanged. Null input produces null output.
    /// </summary>
    internal static unsafe NativeSdk.CustomerProfileNative* KeepCustomerProfilePointer(NativeSdk.CustomerProfileNative* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeSdk.StdBlock64_02* KeepStdBlock64_02Pointer(NativeSdk.StdBlock64_02* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// The optional EMV contact pointer passes through untouched, as does the contactless one
    /// below. A null pointer stands for absence.
    /// </summary>
    internal static unsafe NativeSdk.NativeEmvContact* ForwardOptionalEmvContact(NativeSdk.NativeEmvContact* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeSdk.NativeEmvContactless* ForwardOptionalEmvContactless(NativeSdk.NativeEmvContactless* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeSdk.NativeHandle19* ForwardNativeHandle19(NativeSdk.NativeHandle19* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeSdk.NativeHandle20* ForwardNativeHandle20(NativeSdk.NativeHandle20* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// This takes a pointer to the fenlezo.PaymentDeviceState value rather than the value itself,
    /// and returns it unchanged. The by-value conversions are the two methods just below.
    /// </summary>
    internal static unsafe fenlezo.PaymentDeviceState* KeepPaymentDeviceStatePointer(fenlezo.PaymentDeviceState* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeSdk.NativeHandle21* ForwardOptionalTerminalPaymentConfig(NativeSdk.NativeHandle21* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// This converts the payment device state by integer, with ToNativePaymentDeviceState as its
    /// inverse.
    /// </summary>
    internal static FenleZo.PaymentDeviceState ToManagedPaymentDeviceState(fenlezo.PaymentDeviceState managed) {
        return (FenleZo.PaymentDeviceState)managed;
    }
    internal static fenlezo.PaymentDeviceState ToNativePaymentDeviceState(FenleZo.PaymentDeviceState managed) {
        return (fenlezo.PaymentDeviceState)managed;
    }
    /// <summary>
    /// The log level is cast from fenlezo to FenleZo, keeping its number.
    /// </summary>
    internal static FenleZo.PsdkLogLevel ToManagedPsdkLogLevel(fenlezo.PsdkLogLevel managed) {
        return (FenleZo.PsdkLogLevel)managed;
    }
    /// <summary>
    /// Login credentials are wrapped only when the StdBlock16_28 carries a nonzero handle;
    /// otherwise the method returns null.
    /// </summary>
    internal static unsafe FenleZo.LoginCredentials WrapLoginCredentials(NativeSdk.StdBlock16_28* native) {
        FenleZo.LoginCredentials result;
        result = default(FenleZo.LoginCredentials);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.LoginCredentials(native);
        }
        else {
            result = null;
        }
        return result;
    }
    internal static unsafe fenlezo.LoginCredentials* ReadHandleLoginCredentials(NativeSdk.StdBlock16_28* native) {
        return ((fenlezo.LoginCredentials*)(*(void**)native));
    }
    /// <summary>
    /// A PosInformation wrapper is built over the StdBlock16_48 when its first slot is nonzero.
    /// </summary>
    internal static unsafe FenleZo.PosInformation WrapPosInformation(NativeSdk.StdBlock16_48* native) {
        FenleZo.PosInformation result;
        result = default(FenleZo.PosInformation);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.PosInformation(native);
        }
        else {
            result = null;
        }
        return result;
    }
    internal static unsafe fenlezo.PosInformation* ReadHandlePosInformation(NativeSdk.StdBlock16_48* native) {
        return ((fenlezo.PosInformation*)(*(void**)native));
    }
    /// <summary>
    /// The integer is copied as is, so any value, whether or not it names a single member, passes
    /// through unchanged.
    /// </summary>
    internal static FenleZo.Roles ToManagedRoles(fenlezo.Roles managed) {
        return (FenleZo.Roles)managed;
    }
    /// <summary>
    /// An Employee wrapper is created only for a nonzero slot in the StdBlock16_21.
    /// </summary>
    internal static unsafe FenleZo.Employee WrapEmployee(NativeSdk.StdBlock16_21* native) {
        FenleZo.Employee result;
        result = default(FenleZo.Employee);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.Employee(native);
        }
        else {
            result = null;
        }
        return result;
    }
    internal static unsafe fenlezo.Employee* ReadHandleEmployee(NativeSdk.StdBlock16_21* native) {
        return ((fenlezo.Employee*)(*(void**)native));
    }
    internal static FenleZo.BluetoothSetupStatus ToManagedBluetoothSetupStatus(fenlezo.BluetoothSetupStatus managed) {
        return (FenleZo.BluetoothSetupStatus)managed;
    }
    /// <summary>
    /// Host decision types are mapped by integer in both directions by this method and the next.
    /// </summary>
    internal static FenleZo.HostDecisionType ToManagedHostDecisionType(fenlezo.HostDecisionType managed) {
        return (FenleZo.HostDecisionType)managed;
    }
    internal static fenlezo.HostDecisionType ToNativeHostDecisionType(FenleZo.HostDecisionType managed) {
        return (fenlezo.HostDecisionType)managed;
    }
    internal static FenleZo.HostResponseType ToManagedHostResponseType(fenlezo.HostResponseType managed) {
        return (FenleZo.HostResponseType)managed;
    }
    internal static fenlezo.HostResponseType ToNativeHostResponseType(FenleZo.HostResponseType managed) {
        return (fenlezo.HostResponseType)managed;
    }
    /// <summary>
    /// A HostResponse wrapper is built over the StdBlock16_25 when its first slot is nonzero, and
    /// null is returned otherwise.
    /// </summary>
    internal static unsafe FenleZo.HostResponse WrapHostResponse(NativeSdk.StdBlock16_25* native) {
        FenleZo.HostResponse result;
        result = default(FenleZo.HostResponse);
        if ((long)((IntPtr)(*(void**)native)) != 0L) {
            result = new FenleZo.HostResponse(native);
        }
        else {
            result = null;
        }
        return result;
    }
    internal static unsafe fenlezo.HostResponse* ReadHandleHostResponse(NativeSdk.StdBlock16_25* native) {
        return ((fenlezo.HostResponse*)(*(void**)native));
    }
    /// <summary>
    /// This reads the basket manager handle from the first slot of a StdBlock16_03 without a null
    /// check.
    /// </summary>
    internal static unsafe fenlezo.BasketManager* ReadHandleBasketManager(NativeSdk.StdBlock16_03* native) {
        return ((fenlezo.BasketManager*)(*(void**)native));
    }
    /// <summary>
    /// The early capture operation type is cast by integer, so an unnamed native number keeps its
    /// value on the FenleZo side.
    /// </summary>
    internal static FenleZo.EarlyCaptureOperationType ToManagedEarlyCaptureOperationType(fenlezo.EarlyCaptureOperationType managed) {
        return (FenleZo.EarlyCaptureOperationType)managed;
    }
}
