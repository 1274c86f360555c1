internal unsafe partial class Module1 {
    /// <summary>
    /// Converts by a plain enum cast, so the underlying integer passes through unchanged; a managed
    /// value with no matching native member still crosses as that raw number rather than failing.
    /// </summary>
    internal static fenlezo.EarlyCaptureOperationType ToNativeEarlyCaptureOperation( FenleZo.EarlyCaptureOperationType managed ) {
        return (fenlezo.EarlyCaptureOperationType)managed;
    }
    
    /// <summary>
    /// Reads the first pointer-sized field of the block; if that field is null the result is null
    /// instead of a wrapper, otherwise the wrapper is built from the block address itself, not from
    /// the field.
    /// </summary>
    internal static FenleZo.CardAcquisitionRequest WrapCardAcquisitionRequest( NativeSdk.StdBlock16_04* native ) {
        // The block pointer itself is dereferenced without a check, so callers must pass a
        // readable block even when the object inside may be empty.
        return ( (null != *(void**)native) ? new FenleZo.CardAcquisitionRequest(native) : null);
    }
    
    /// <summary>
    /// Reinterprets the block's first field as a typed native pointer with no null test, so an
    /// empty block yields a null pointer that callers must check before use.
    /// </summary>
    internal static fenlezo.CardAcquisitionRequest* GetCardAcquisitionRequestPointer( NativeSdk.StdBlock16_04* native ) {
        return *(fenlezo.CardAcquisitionRequest**)native;
    }
    
    /// <summary>
    /// Same null-to-null rule as WrapCardAcquisitionRequest: a block whose first field is null
    /// produces no DisplayOutput object at all.
    /// </summary>
    internal static FenleZo.DisplayOutput WrapDisplayOutput( NativeSdk.StdBlock16_19* native ) {
        return ( (null != *(void**)native) ? new FenleZo.DisplayOutput(native) : null);
    }
    
    /// <summary>
    /// Casts the native value across unchanged; for example, underlying value 3 on the native side
    /// arrives as managed 3 whether or not a managed member defines it.
    /// </summary>
    internal static FenleZo.DisplayType ToManagedDisplayType( fenlezo.DisplayType managed ) {
        return (FenleZo.DisplayType)managed;
    }
    
    /// <summary>
    /// Reverse of ToManagedDisplayType; a round trip through both returns the original integer
    /// because neither cast checks range.
    /// </summary>
    internal static fenlezo.DisplayType ToNativeDisplayType( FenleZo.DisplayType managed ) {
        return (fenlezo.DisplayType)managed;
    }
    
    /// <summary>
    /// Like the other Get...Pointer helpers, returns whatever the first field holds, including
    /// null.
    /// </summary>
    internal static fenlezo.OnlineAuthorizationResponse* GetOnlineAuthorizationResponsePointer( NativeSdk.StdBlock16_41* native ) {
        return *(fenlezo.OnlineAuthorizationResponse**)native;
    }
    
    /// <summary>
    /// Returns null for an empty block, so callers can test the result once instead of inspecting
    /// native memory themselves.
    /// </summary>
    internal static FenleZo.PinRequest WrapPinRequest( NativeSdk.StdBlock16_46* native ) {
        return ( (null != *(void**)native) ? new FenleZo.PinRequest(native) : null);
    }
    
    /// <summary>
    /// No validation; unknown native values survive as undefined managed enum values, so switch
    /// statements over the result need a default branch.
    /// </summary>
    internal static FenleZo.PinRequestType ToManagedPinRequestType( fenlezo.PinRequestType managed ) {
        return (FenleZo.PinRequestType)managed;
    }
    
    /// <summary>
    /// Identity helper: returns its argument unchanged, so the pointer's ownership and lifetime
    /// stay with whoever passed it in.
    /// </summary>
    internal static fenlezo.DeviceManagementAction* KeepDeviceManagementActionPointer( fenlezo.DeviceManagementAction* _Arg ) {
        return _Arg;
    }
    
    /// <summary>
    /// The cast keeps the integer bits, so combined bit values pass through intact; 1 and 4
    /// together arrive as 5.
    /// </summary>
    internal static FenleZo.EncryptionOptions ToManagedEncryptionOptions( fenlezo.EncryptionOptions managed ) {
        return (FenleZo.EncryptionOptions)managed;
    }
    
    /// <summary>
    /// Managed-to-native counterpart of ToManagedEncryptionOptions, also a bare cast with no range
    /// check.
    /// </summary>
    internal static fenlezo.EncryptionOptions ToNativeEncryptionOptions( FenleZo.EncryptionOptions managed ) {
        return (fenlezo.EncryptionOptions)managed;
    }
    
    /// <summary>
    /// The cast maps by number, not by name, so the two enums must keep the same numeric value for
    /// each matching member.
    /// </summary>
    internal static FenleZo.EncryptionType ToManagedEncryptionType( fenlezo.EncryptionType managed ) {
        return (FenleZo.EncryptionType)managed;
    }
    
    /// <summary>
    /// Keep this and ToManagedEncryptionType in step: renumbering either enum silently changes
    /// meaning, because no names are compared.
    /// </summary>
    internal static fenlezo.EncryptionType ToNativeEncryptionType( FenleZo.EncryptionType managed ) {
        return (fenlezo.EncryptionType)managed;
    }
    
    /// <summary>
    /// Value-for-value cast from the native PinType to the managed one.
    /// </summary>
    internal static FenleZo.PinType ToManagedPinType( fenlezo.PinType managed ) {
        return (FenleZo.PinType)managed;
    }
    
    /// <summary>
    /// Value-for-value cast from the managed PinType to the native one; out-of-range values are not
    /// rejected.
    /// </summary>
    internal static fenlezo.PinType ToNativePinType( FenleZo.PinType managed ) {
        return (fenlezo.PinType)managed;
    }
    
    /// <summary>
    /// A null first field gives null; anything else gives a wrapper that is handed the block
    /// address rather than the inner request pointer.
    /// </summary>
    internal static FenleZo.EncryptionRequest WrapEncryptionRequest( NativeSdk.StdBlock16_22* native ) {
        return ( (null != *(void**)native) ? new FenleZo.EncryptionRequest(native) : null);
    }
    
    /// <summary>
    /// Pulls the typed request pointer out of the block's first field; it pairs with
    /// WrapEncryptionRequest, which tests that same field.
    /// </summary>
    internal static fenlezo.EncryptionRequest* GetEncryptionRequestPointer( NativeSdk.StdBlock16_22* native ) {
        return *(fenlezo.EncryptionRequest**)native;
    }
    
    /// <summary>
    /// Returns the pointer unchanged; nothing is copied and no reference count is touched here.
    /// </summary>
    internal static NativeSdk.CallbackContextNative* KeepCallbackContextPointer( NativeSdk.CallbackContextNative* _Arg ) {
        return _Arg;
    }
    
    /// <summary>
    /// Pass-through of the event sink pointer, with the same identity behaviour as the other Keep
    /// helpers.
    /// </summary>
    internal static NativeSdk.EventSinkNative* KeepEventSinkPointer( NativeSdk.EventSinkNative* _Arg ) {
        return _Arg;
    }
    
    /// <summary>
    /// Pass-through of the logger pointer; a null argument comes back as null.
    /// </summary>
    internal static NativeSdk.LoggerNative* KeepLoggerPointer( NativeSdk.LoggerNative* _Arg ) {
        return _Arg;
    }
    
    /// <summary>
    /// First field read as a ReportManager pointer; WrapReportManager tests this same field for
    /// null.
    /// </summary>
    internal static fenlezo.ReportManager* GetReportManagerPointer( NativeSdk.StdBlock16_57* native ) {
        return *(fenlezo.ReportManager**)native;
    }
    
    /// <summary>
    /// Bare cast of the native state value into the managed enum; states added natively but not
    /// managed arrive as plain numbers.
    /// </summary>
    internal static FenleZo.TransactionManagerState ToManagedTransactionManagerState( fenlezo.TransactionManagerState managed ) {
        return (FenleZo.TransactionManagerState)managed;
    }
    
    /// <summary>
    /// Null-checked wrapper creation over the block, following the same pattern as the other Wrap
    /// helpers.
    /// </summary>
    internal static FenleZo.UpdateKeyRequest WrapUpdateKeyRequest( NativeSdk.StdBlock16_73* native ) {
        return ( (null != *(void**)native) ? new FenleZo.UpdateKeyRequest(native) : null);
    }
    
    /// <summary>
    /// Typed view of the block's first field, which may be null when the block is empty.
    /// </summary>
    internal static fenlezo.UpdateKeyRequest* GetUpdateKeyRequestPointer( NativeSdk.StdBlock16_73* native ) {
        return *(fenlezo.UpdateKeyRequest**)native;
    }
    
    /// <summary>
    /// Reads the TransactionManager pointer stored first in the block, without a null check.
    /// </summary>
    internal static fenlezo.TransactionManager* GetTransactionManagerPointer( NativeSdk.StdBlock16_70* native ) {
        return *(fenlezo.TransactionManager**)native;
    }
    
    /// <summary>
    /// Returns null for an empty block; otherwise wraps the block address.
    /// </summary>
    internal static FenleZo.BasketManager WrapBasketManager( NativeSdk.StdBlock16_03* native ) {
        return ( (null != *(void**)native) ? new FenleZo.BasketManager(native) : null);
    }
    
    /// <summary>
    /// Pairs with GetReportManagerPointer: both look at the first field, one testing it and one
    /// returning it.
    /// </summary>
    internal static FenleZo.ReportManager WrapReportManager( NativeSdk.StdBlock16_57* native ) {
        return ( (null != *(void**)native) ? new FenleZo.ReportManager(native) : null);
    }
    
    /// <summary>
    /// Raw cast; a native result code not defined in the managed enum still comes through as its
    /// number.
    /// </summary>
    internal static FenleZo.TransactionResult ToManagedTransactionResult( fenlezo.TransactionResult managed ) {
        return (FenleZo.TransactionResult)managed;
    }
    
    /// <summary>
    /// Raw cast between the native and managed string-identifier enums; identifiers must share
    /// numbering on both sides.
    /// </summary>
    internal static FenleZo.LocalizedStringEnum ToManagedLocalizedStringEnum( fenlezo.LocalizedStringEnum managed ) {
        return (FenleZo.LocalizedStringEnum)managed;
    }
    
    /// <summary>
    /// Raw cast of the native EBT type value into the managed enum.
    /// </summary>
    internal static FenleZo.EbtType ToManagedEbtType( fenlezo.EbtType managed ) {
        return (FenleZo.EbtType)managed;
    }
    
    /// <summary>
    /// Native-to-managed half of the BarcodeAutoBeepEnum pair; both halves are bare casts.
    /// </summary>
    internal static FenleZo.BarcodeAutoBeepEnum ToManagedBarcodeAutoBeepEnum( fenlezo.BarcodeAutoBeepEnum managed ) {
        return (FenleZo.BarcodeAutoBeepEnum)managed;
    }
    
    /// <summary>
    /// Managed-to-native half; converting back and forth leaves the integer value untouched.
    /// </summary>
    internal static fenlezo.BarcodeAutoBeepEnum ToNativeBarcodeAutoBeepEnum( FenleZo.BarcodeAutoBeepEnum managed ) {
        return (fenlezo.BarcodeAutoBeepEnum)managed;
    }
    
    /// <summary>
    /// Identity pass-through for the scanner session pointer.
    /// </summary>
    internal static NativeSdk.ScannerSessionNative* KeepScannerSessionPointer( NativeSdk.ScannerSessionNative* _Arg ) {
        return _Arg;
    }
    
    /// <summary>
    /// Identity pass-through for the barcode session pointer.
    /// </summary>
    internal static NativeSdk.BarcodeSessionNative* KeepBarcodeSessionPointer( NativeSdk.BarcodeSessionNative* _Arg ) {
        return _Arg;
    }
    
    /// <summary>
    /// Identity pass-through for the scanner device pointer.
    /// </summary>
    internal static NativeSdk.ScannerDeviceNative* KeepScannerDevicePointer( NativeSdk.ScannerDeviceNative* _Arg ) {
        return _Arg;
    }
    
    /// <summary>
    /// Bare cast of the trigger mode; unknown native modes are not filtered out.
    /// </summary>
    internal static FenleZo.BarcodeTriggerModeEnum ToManagedBarcodeTriggerMode( fenlezo.BarcodeTriggerModeEnum managed ) {
        return (FenleZo.BarcodeTriggerModeEnum)managed;
    }
    
    /// <summary>
    /// Reverse cast of the trigger mode, also unchecked.
    /// </summary>
    internal static fenlezo.BarcodeTriggerModeEnum ToNativeBarcodeTriggerMode( FenleZo.BarcodeTriggerModeEnum managed ) {
        return (fenlezo.BarcodeTriggerModeEnum)managed;
    }
    
    /// <summary>
    /// Reads the ScannerManager pointer from the block's first field; AreSameScannerManager
    /// compares that same field.
    /// </summary>
    internal static fenlezo.ScannerManager* GetScannerManagerPointer( NativeSdk.StdBlock16_62* native ) {
        return *(fenlezo.ScannerManager**)native;
    }
    
    /// <summary>
    /// Reads the DeviceScannerInterface pointer from the first field; the result may be null.
    /// </summary>
    internal static fenlezo.DeviceScannerInterface* GetDeviceScannerInterfacePointer( NativeSdk.StdBlock16_17* native ) {
        return *(fenlezo.DeviceScannerInterface**)native;
    }
    
    /// <summary>
    /// Every AreSame helper below compares identity, not content: it returns true only when both
    /// blocks hold the same first-field pointer, so two separate blocks that refer to one native
    /// object compare equal.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameDeviceScannerInterface( NativeSdk.StdBlock16_17* _Left, NativeSdk.StdBlock16_17* _Right ) {
        // Two blocks that both hold null also compare equal; neither argument is checked for null
        // before it is dereferenced.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    /// <summary>
    /// The U1 return marshalling makes the bool a single byte when the method is called through
    /// interop; ordinary managed calls are unaffected.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameScannerInterface( NativeSdk.StdBlock16_44* _Left, NativeSdk.StdBlock16_44* _Right ) {
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameScannerManager( NativeSdk.StdBlock16_62* _Left, NativeSdk.StdBlock16_62* _Right ) {
        // Only the first pointer-sized field is compared; any later bytes in the block play no
        // part.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    /// <summary>
    /// Forwards to DestroyBarcodeConfig; this wrapper adds no null check or bookkeeping of its own.
    /// </summary>
    internal static void ReleaseBarcodeConfig( fenlezo.BarcodeConfig* _Obj ) {
        DestroyBarcodeConfig(_Obj);
    }
    
    /// <summary>
    /// Forwards to ReleaseStdBlock24_05 unchanged.
    /// </summary>
    internal static void ReleaseScannerBarcodeFormats( NativeSdk.StdBlock24_05* _Obj ) {
        ReleaseStdBlock24_05(_Obj);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameScannerConfig( NativeSdk.StdBlock16_14* _Left, NativeSdk.StdBlock16_14* _Right ) {
        // Identity comparison of the scanner config blocks by their first field.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameTransactionManager( NativeSdk.StdBlock16_70* _Left, NativeSdk.StdBlock16_70* _Right ) {
        // Equal only when both blocks point at the same transaction manager, or when both are
        // empty.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameUpdateKeyRequest( NativeSdk.StdBlock16_73* _Left, NativeSdk.StdBlock16_73* _Right ) {
        // Identity comparison of the update key request blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    /// <summary>
    /// Forwards to Destruct, the overload selected by the block's pointer type.
    /// </summary>
    internal static void ReleaseInts( NativeSdk.StdBlock24_06* _Obj ) {
        Destruct(_Obj);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameReportManager( NativeSdk.StdBlock16_57* _Left, NativeSdk.StdBlock16_57* _Right ) {
        // Same first-field comparison used by the other AreSame helpers, applied to report manager
        // blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    /// <summary>
    /// Forwards to DestroyReaderParameters with the same pointer.
    /// </summary>
    internal static void ReleaseReaderParameters( fenlezo.ReaderParameters* _Obj ) {
        DestroyReaderParameters(_Obj);
    }
    
    /// <summary>
    /// Forwards to the Destruct overload for this block type.
    /// </summary>
    internal static void ReleasePresentationMethods( NativeSdk.StdBlock24_03* _Obj ) {
        Destruct(_Obj);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameEncryptionRequest( NativeSdk.StdBlock16_22* _Left, NativeSdk.StdBlock16_22* _Right ) {
        // Identity comparison of encryption request blocks; it agrees with
        // GetEncryptionRequestPointer on which field matters.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSamePinRequest( NativeSdk.StdBlock16_46* _Left, NativeSdk.StdBlock16_46* _Right ) {
        // Identity comparison of pin request blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameOnlineAuthorizationResponse( NativeSdk.StdBlock16_41* _Left, NativeSdk.StdBlock16_41* _Right ) {
        // Identity comparison of online authorization response blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameDisplayOutput( NativeSdk.StdBlock16_19* _Left, NativeSdk.StdBlock16_19* _Right ) {
        // Identity comparison of display output blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameCardAcquisitionRequest( NativeSdk.StdBlock16_04* _Left, NativeSdk.StdBlock16_04* _Right ) {
        // Identity comparison of card acquisition request blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameBasketManager( NativeSdk.StdBlock16_03* _Left, NativeSdk.StdBlock16_03* _Right ) {
        // Identity comparison of basket manager blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameHostResponse( NativeSdk.StdBlock16_25* _Left, NativeSdk.StdBlock16_25* _Right ) {
        // Two host response blocks are equal when they share their first pointer.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameEmployee( NativeSdk.StdBlock16_21* _Left, NativeSdk.StdBlock16_21* _Right ) {
        // Two employee blocks are equal when they share their first pointer.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSamePosInformation( NativeSdk.StdBlock16_48* _Left, NativeSdk.StdBlock16_48* _Right ) {
        // Compares POS information blocks by their first pointer only.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameScannerConfiguration( NativeSdk.StdBlock16_60* _Left, NativeSdk.StdBlock16_60* _Right ) {
        // Compares scanner configuration blocks by their first pointer only.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameLoginCredentials( NativeSdk.StdBlock16_28* _Left, NativeSdk.StdBlock16_28* _Right ) {
        // Compares login credential blocks by reference, never by the credential values.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    internal static void ReleasePsdkDeviceInformation( fenlezo.PsdkDeviceInformation* _Obj ) {
        // Forwards to DestroyPsdkDeviceInformation unchanged.
        DestroyPsdkDeviceInformation(_Obj);
    }
    
    internal static void ReleaseTerminalPaymentConfig( fenlezo.TerminalPaymentConfig* _Obj ) {
        // Forwards to DestroyTerminalPaymentConfig unchanged.
        DestroyTerminalPaymentConfig(_Obj);
    }
    
    internal static NativeSdk.DataBlockNative* KeepDataBlockPointer( NativeSdk.DataBlockNative* _Arg ) {
        // Identity pass-through for the data block pointer.
        return _Arg;
    }
    
    /// <summary>
    /// Swaps in a new pointer and hands back the old one: with *_Val = A and *_New_val = B,
    /// afterwards *_Val is B, *_New_val is still B, and A is returned.
    /// </summary>
    internal static fenlezo.Merchant* SwapMerchantPointer( fenlezo.Merchant** _Val, void** _New_val ) {
        // The old value has to be saved before the store below, or it would be overwritten and
        // lost.
        fenlezo.Merchant* _Ptr = *_Val;
        *_Val = ((fenlezo.Merchant*)*_New_val);
        // Nothing here frees the old pointer; returning it leaves that decision to the caller. The
        // exchange uses plain reads and writes, not an atomic operation, so concurrent callers on
        // one slot must coordinate outside this method.
        return _Ptr;
    }
    
    internal static void ReleaseAllowedPendingSafAmounts( NativeSdk.StdBlock24_20* _Obj ) {
        // Forwards to ReleaseStdBlock24_20 unchanged.
        ReleaseStdBlock24_20(_Obj);
    }
    
    internal static NativeSdk.HandlerNative* KeepHandlerPointer( NativeSdk.HandlerNative* _Arg ) {
        // Identity pass-through for the handler pointer.
        return _Arg;
    }
    
    /// <summary>
    /// Same exchange as SwapMerchantPointer, typed for AlternativePaymentMethod: store the new
    /// pointer, return the previous one.
    /// </summary>
    internal static fenlezo.AlternativePaymentMethod* SwapAlternativePaymentMethodPointer( fenlezo.AlternativePaymentMethod** _Val, void** _New_val ) {
        fenlezo.AlternativePaymentMethod* _Ptr = *_Val;
        *_Val = ((fenlezo.AlternativePaymentMethod*)*_New_val);
        return _Ptr;
    }
    
    /// <summary>
    /// Identity pass-through for the stream pointer.
    /// </summary>
    internal static NativeSdk.StreamNative* KeepStreamPointer( NativeSdk.StreamNative* _Arg ) {
        return _Arg;
    }
    
    /// <summary>
    /// Exchange for Acquirer slots; with *_Val = A and *_New_val = B, the call returns A and leaves
    /// B in both slots.
    /// </summary>
    internal static fenlezo.Acquirer* SwapAcquirerPointer( fenlezo.Acquirer** _Val, void** _New_val ) {
        fenlezo.Acquirer* _Ptr = *_Val;
        *_Val = ((fenlezo.Acquirer*)*_New_val);
        return _Ptr;
    }
    
    internal static void ReleaseByteBuffer( NativeSdk.NativeHandle14* _Obj ) {
        // Forwards to the Destruct overload for this handle type.
        Destruct(_Obj);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameConnectionCallback( NativeSdk.StdBlock16_12* _Left, NativeSdk.StdBlock16_12* _Right ) {
        // Identity comparison of connection callback blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameUserInputEvent( NativeSdk.StdBlock16_74* _Left, NativeSdk.StdBlock16_74* _Right ) {
        // Identity comparison of user input event blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameUserInputEventResponse( NativeSdk.StdBlock16_75* _Left, NativeSdk.StdBlock16_75* _Right ) {
        // Identity comparison of user input event response blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameValues( NativeSdk.StdBlock16_76* _Left, NativeSdk.StdBlock16_76* _Right ) {
        // Identity comparison of value blocks, not of the values they hold.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameRequestParameters( NativeSdk.StdBlock16_58* _Left, NativeSdk.StdBlock16_58* _Right ) {
        // Identity comparison of request parameter blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameMenuEntry( NativeSdk.StdBlock16_35* _Left, NativeSdk.StdBlock16_35* _Right ) {
        // Identity comparison of menu entry blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameTransactionQueryEvent( NativeSdk.StdBlock16_72* _Left, NativeSdk.StdBlock16_72* _Right ) {
        // Identity comparison of transaction query event blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameTransactionQuery( NativeSdk.StdBlock16_71* _Left, NativeSdk.StdBlock16_71* _Right ) {
        // Identity comparison of transaction query blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameTransactionEvent( NativeSdk.StdBlock16_68* _Left, NativeSdk.StdBlock16_68* _Right ) {
        // Identity comparison of transaction event blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameStoredValueCardEvent( NativeSdk.StdBlock16_65* _Left, NativeSdk.StdBlock16_65* _Right ) {
        // Identity comparison of stored value card event blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameStatus( NativeSdk.StdBlock16_64* _Left, NativeSdk.StdBlock16_64* _Right ) {
        // Identity comparison of status blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameScannerStateEvent( NativeSdk.StdBlock16_63* _Left, NativeSdk.StdBlock16_63* _Right ) {
        // Identity comparison of scanner state event blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameScannerDataEvent( NativeSdk.StdBlock16_61* _Left, NativeSdk.StdBlock16_61* _Right ) {
        // Identity comparison of scanner data event blocks; identical scan payloads in different
        // objects are unequal.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameReconciliationsListEvent( NativeSdk.StdBlock16_56* _Left, NativeSdk.StdBlock16_56* _Right ) {
        // Identity comparison of reconciliation list event blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameReconciliation( NativeSdk.StdBlock16_53* _Left, NativeSdk.StdBlock16_53* _Right ) {
        // Identity comparison of reconciliation blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    internal static void ReleaseConsole( NativeSdk.StdBlock24_19* _Obj ) {
        // Forwards to ReleaseStdBlock24_19 unchanged.
        ReleaseStdBlock24_19(_Obj);
    }
    
    internal static void ReleaseReconciliationSummaries( NativeSdk.StdBlock24_25* _Obj ) {
        // Forwards to ReleaseStdBlock24_25 unchanged.
        ReleaseStdBlock24_25(_Obj);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameReconciliationEvent( NativeSdk.StdBlock16_54* _Left, NativeSdk.StdBlock16_54* _Right ) {
        // Identity comparison of reconciliation event blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameReconciliationTotal( NativeSdk.StdBlock16_55* _Left, NativeSdk.StdBlock16_55* _Right ) {
        // Identity comparison of reconciliation total blocks; equal totals held in separate
        // objects compare unequal.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    internal static void ReleaseReconciliationSummary( fenlezo.ReconciliationSummary* _Obj ) {
        // Forwards to the Destruct overload for a single reconciliation summary.
        Destruct(_Obj);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameReceiptDeliveryMethodEvent( NativeSdk.StdBlock16_52* _Left, NativeSdk.StdBlock16_52* _Right ) {
        // Identity comparison of receipt delivery method event blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSamePrintEvent( NativeSdk.StdBlock16_49* _Left, NativeSdk.StdBlock16_49* _Right ) {
        // Identity comparison of print event blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSamePinEvent( NativeSdk.StdBlock16_45* _Left, NativeSdk.StdBlock16_45* _Right ) {
        // Identity comparison of PIN event blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    internal static void ReleaseCardholderPin( fenlezo.CardholderPin* _Obj ) {
        // Forwards to DestroyCardholderPin with the same pointer.
        DestroyCardholderPin(_Obj);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSamePaymentCompletedEvent( NativeSdk.StdBlock16_43* _Left, NativeSdk.StdBlock16_43* _Right ) {
        // Identity comparison of payment completed event blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameNotificationEvent( NativeSdk.StdBlock16_39* _Left, NativeSdk.StdBlock16_39* _Right ) {
        // Identity comparison of notification event blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    internal static void ReleasePaymentFlow( NativeSdk.StdBlock24_24* _Obj ) {
        // Forwards to ReleaseStdBlock24_24 unchanged.
        ReleaseStdBlock24_24(_Obj);
    }
    
    internal static void ReleaseHostSession( NativeSdk.StdBlock24_26* _Obj ) {
        // Forwards to ReleaseStdBlock24_26 unchanged.
        ReleaseStdBlock24_26(_Obj);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameSafData( NativeSdk.StdBlock16_59* _Left, NativeSdk.StdBlock16_59* _Right ) {
        // Identity comparison of SAF data blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameLoyaltyReceivedEvent( NativeSdk.StdBlock16_32* _Left, NativeSdk.StdBlock16_32* _Right ) {
        // Identity comparison of loyalty received event blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameLoyaltyReceivedEventResponse( NativeSdk.StdBlock16_33* _Left, NativeSdk.StdBlock16_33* _Right ) {
        // Identity comparison of loyalty received event response blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameLoyaltyAdjustment( NativeSdk.StdBlock16_29* _Left, NativeSdk.StdBlock16_29* _Right ) {
        // Identity comparison of loyalty adjustment blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameLoyaltyIdentifier( NativeSdk.StdBlock16_31* _Left, NativeSdk.StdBlock16_31* _Right ) {
        // Identity comparison of loyalty identifier blocks; two identifiers with equal text but
        // separate objects are unequal.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameHostFinalizeTransactionEvent( NativeSdk.StdBlock16_24* _Left, NativeSdk.StdBlock16_24* _Right ) {
        // Identity comparison of host finalize transaction event blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameHostAuthorizationEvent( NativeSdk.StdBlock16_23* _Left, NativeSdk.StdBlock16_23* _Right ) {
        // Identity comparison of host authorization event blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    internal static void ReleaseHostTransaction( fenlezo.HostTransaction* _Obj ) {
        // Forwards to DestroyHostTransaction.
        DestroyHostTransaction(_Obj);
    }
    
    internal static void ReleaseHostSalesData( fenlezo.HostSalesData* _Obj ) {
        // Forwards to DestroyHostSalesData.
        DestroyHostSalesData(_Obj);
    }
    
    internal static void ReleaseHostPaymentData( fenlezo.HostPaymentData* _Obj ) {
        // Forwards to DestroyHostPaymentData.
        DestroyHostPaymentData(_Obj);
    }
    
    internal static void ReleaseHostPaymentContext( fenlezo.HostPaymentContext* _Obj ) {
        // Forwards to DestroyHostPaymentContext.
        DestroyHostPaymentContext(_Obj);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameDeviceVitalsInformationEvent( NativeSdk.StdBlock16_18* _Left, NativeSdk.StdBlock16_18* _Right ) {
        // Identity comparison of device vitals information event blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    /// <summary>
    /// Unlike the single-argument Release helpers, this one forwards to DeleteHostStatus with a
    /// second argument fixed at 0u.
    /// </summary>
    internal static void ReleaseHostStatus( fenlezo.HostStatus* _Obj ) {
        DeleteHostStatus(_Obj, 0u);
    }
    
    internal static NativeSdk.TransferNative* KeepTransferPointer( NativeSdk.TransferNative* _Arg ) {
        // Identity pass-through for the transfer pointer.
        return _Arg;
    }
    
    /// <summary>
    /// Exchange for HostStatus slots, returning the previous pointer; it does not call
    /// ReleaseHostStatus on that pointer.
    /// </summary>
    internal static fenlezo.HostStatus* SwapHostStatusPointer( fenlezo.HostStatus** _Val, void** _New_val ) {
        fenlezo.HostStatus* _Ptr = *_Val;
        *_Val = ((fenlezo.HostStatus*)*_New_val);
        return _Ptr;
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameDeviceManagementEvent( NativeSdk.StdBlock16_15* _Left, NativeSdk.StdBlock16_15* _Right ) {
        // Identity comparison of device management event blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameConfigurationRequestEvent( NativeSdk.StdBlock16_11* _Left, NativeSdk.StdBlock16_11* _Right ) {
        // Identity comparison of configuration request event blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameConfigurationEventResponse( NativeSdk.StdBlock16_10* _Left, NativeSdk.StdBlock16_10* _Right ) {
        // Identity comparison of configuration event response blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameCommerceEvent( NativeSdk.StdBlock16_07* _Left, NativeSdk.StdBlock16_07* _Right ) {
        // Identity comparison of commerce event blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameCardInformationReceivedEvent( NativeSdk.StdBlock16_06* _Left, NativeSdk.StdBlock16_06* _Right ) {
        // Identity comparison of card information received event blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    internal static void ReleaseLoyaltyAccount( fenlezo.LoyaltyAccount* _Obj ) {
        // Forwards to DestroyLoyaltyAccount.
        DestroyLoyaltyAccount(_Obj);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameBasketEvent( NativeSdk.StdBlock16_01* _Left, NativeSdk.StdBlock16_01* _Right ) {
        // Identity comparison of basket event blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameBasketItem( NativeSdk.StdBlock16_02* _Left, NativeSdk.StdBlock16_02* _Right ) {
        // Identity comparison of basket item blocks; equal items in separate objects are unequal.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    /// <summary>
    /// This compares NativeBasketAdjustedEvent blocks, using the same first-field
    /// pointer identity as the other AreSame methods.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameBasketAdjustedEvent( NativeSdk.NativeBasketAdjustedEvent* _Left, NativeSdk.NativeBasketAdjustedEvent* _Right ) {
        // Two blocks with null first fields count as the same event, as in every other comparison
        // here.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameBasketAdjustedEventResponse( NativeSdk.LogNative* _Left, NativeSdk.LogNative* _Right ) {
        // Compares the two LogNative blocks by their first pointer only.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameBasketAdjustment( NativeSdk.MetricNative* _Left, NativeSdk.MetricNative* _Right ) {
        // Compares the two MetricNative blocks by their first pointer only.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameAmountAdjustedEvent( NativeSdk.NativeAmountAdjustedEvent* _Left, NativeSdk.NativeAmountAdjustedEvent* _Right ) {
        // Identity comparison of amount adjusted event blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    internal static void ReleasePrintJob( NativeSdk.StdBlock24_07* _Obj ) {
        // Forwards to the Destruct overload for this block type.
        Destruct(_Obj);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameAmountAdjustedEventResponse( NativeSdk.NativeAmountAdjustedEventResponse* _Left, NativeSdk.NativeAmountAdjustedEventResponse* _Right ) {
        // Identity comparison of amount adjusted event response blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameTransactionEventResponse( NativeSdk.StdBlock16_69* _Left, NativeSdk.StdBlock16_69* _Right ) {
        // Identity comparison of transaction event response blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameTransaction( NativeSdk.StdBlock16_67* _Left, NativeSdk.StdBlock16_67* _Right ) {
        // Identity comparison of transaction blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameBasket( NativeSdk.CounterNative* _Left, NativeSdk.CounterNative* _Right ) {
        // Compares the two CounterNative blocks by their first pointer only.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameOffer( NativeSdk.StdBlock16_40* _Left, NativeSdk.StdBlock16_40* _Right ) {
        // Identity comparison of offer blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameMerchandise( NativeSdk.StdBlock16_36* _Left, NativeSdk.StdBlock16_36* _Right ) {
        // Identity comparison of merchandise blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameModifier( NativeSdk.StdBlock16_38* _Left, NativeSdk.StdBlock16_38* _Right ) {
        // Identity comparison of modifier blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSameDonation( NativeSdk.StdBlock16_20* _Left, NativeSdk.StdBlock16_20* _Right ) {
        // Identity comparison of donation blocks.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    internal static void ReleaseTokenParameters( NativeSdk.StdBlock24_28* _Obj ) {
        // Forwards to ReleaseStdBlock24_28 unchanged.
        ReleaseStdBlock24_28(_Obj);
    }
    
    internal static void ReleasePaymentOperationHistories( NativeSdk.StdBlock24_23* _Obj ) {
        // Forwards to ReleaseStdBlock24_23 unchanged.
        ReleaseStdBlock24_23(_Obj);
    }
    
    internal static void ReleaseDynamicCurrencyConversions( NativeSdk.StdBlock24_21* _Obj ) {
        // Forwards to ReleaseStdBlock24_21 unchanged.
        ReleaseStdBlock24_21(_Obj);
    }
    
    internal static void ReleasePaymentOperations( NativeSdk.StdBlock24_02* _Obj ) {
        // Forwards to ReleaseStdBlock24_02 unchanged.
        ReleaseStdBlock24_02(_Obj);
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreSamePayment( NativeSdk.StdBlock16_42* _Left, NativeSdk.StdBlock16_42* _Right ) {
        // Identity comparison of payment blocks; two payments with equal fields held in separate
        // objects are unequal.
        return (*(void**)_Left==*(void**)_Right);
    }
    
    internal static void ReleaseCustomerProfile( NativeSdk.CustomerProfileNative* _Obj ) {
        // Forwards to the Destruct overload for customer profiles.
        Destruct(_Obj);
    }
    
    internal static NativeSdk.ReceiptHandleNative* KeepReceiptHandlePointer( NativeSdk.ReceiptHandleNative* _Arg ) {
        // Identity pass-through for the receipt handle pointer.
        return _Arg;
    }
    
    /// <summary>
    /// Exchange for ChainNative slots: with *_Val = A and *_New_val = B, the call returns A, leaves
    /// B in *_Val, and leaves *_New_val untouched.
    /// </summary>
    internal static NativeSdk.ChainNative* SwapChainPointer( NativeSdk.ChainNative** _Val, void** _New_val ) {
        NativeSdk.ChainNative* _Ptr = *_Val;
        *_Val = ((NativeSdk.ChainNative*)*_New_val);
        // The returned old pointer is not released here; whoever receives it decides what happens
        // to it.
        return _Ptr;
    }
}
