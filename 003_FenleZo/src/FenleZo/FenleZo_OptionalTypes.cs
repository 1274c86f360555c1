/*
 * Declares one COM-visible interface per wrapped type, and each has the same three members:
 * has_value reports whether a value is present, get_value reads it, and set_value stores one. The
 * interfaces hold no state and contain no code, so whatever object implements one of them keeps
 * both the flag and the value. Every has_value result is marked to cross COM as a single unsigned
 * byte, and so is the bool payload of IOptionalbool. The other payloads use the runtime's default
 * marshaling for their type. Nothing here says what get_value yields when has_value is false, so
 * callers test has_value first.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// With no InterfaceType attribute, the interface is exposed as dual and its method slots
    /// follow declaration order. Inserting, removing or reordering members therefore changes the
    /// layout that already-built COM callers depend on.
    /// </summary>
    [ComVisible(true)]
    public interface IOptionalbool
    {
        /// <summary>
        /// Without this attribute, a bool return in a COM interface is marshaled as a 2-byte
        /// VARIANT_BOOL. U1 narrows it to one byte, 1 for true and 0 for false, and the native side
        /// must read it at that width.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        /// <summary>
        /// The payload is itself a bool, so the getter follows the same one-byte rule as has_value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool get_value();
        /// <summary>
        /// On the way in, the attribute sits on the parameter instead of the return, so set_value
        /// also expects a single byte from COM callers.
        /// </summary>
        void set_value([MarshalAs(UnmanagedType.U1)] bool value);
    }

    /// <summary>
    /// From here on, the primitive wrappers mark only has_value. Their payloads need no MarshalAs
    /// because the default already matches their native width.
    /// </summary>
    [ComVisible(true)]
    public interface IOptionalfloat
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        /// <summary>
        /// float is blittable, so it crosses as a 4-byte IEEE single with no conversion in either
        /// direction.
        /// </summary>
        float get_value();
        /// <summary>
        /// None of these interfaces declares a member that clears the value, so any return to the
        /// absent state happens in the implementing object, outside this contract.
        /// </summary>
        void set_value(float value);
    }

    [ComVisible(true)]
    public interface IOptionalshort
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        /// <summary>
        /// short crosses as a signed 16-bit integer, so values stay within -32768 to 32767 on both
        /// sides.
        /// </summary>
        short get_value();
        void set_value(short value);
    }

    [ComVisible(true)]
    public interface IOptionaldouble
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        /// <summary>
        /// double is passed as an 8-byte IEEE value and is likewise blittable.
        /// </summary>
        double get_value();
        void set_value(double value);
    }

    /// <summary>
    /// COM cannot expose generic interfaces, which is why each payload type gets its own copy of
    /// the same three members instead of one shared definition.
    /// </summary>
    [ComVisible(true)]
    public interface IOptionalEbtType
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        EbtType get_value();
        void set_value(EbtType value);
    }

    [ComVisible(true)]
    public interface IOptionalEmvContact
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        EmvContact get_value();
        void set_value(EmvContact value);
    }

    /// <summary>
    /// EmvContact and EmvContactless have separate wrappers, so code holding one cannot be handed
    /// the other even though the members match.
    /// </summary>
    [ComVisible(true)]
    public interface IOptionalEmvContactless
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        EmvContactless get_value();
        void set_value(EmvContactless value);
    }

    /// <summary>
    /// The encryption payloads (EncryptedData, EncryptionOptions, EncryptionType) pass through
    /// these wrappers unchanged, because the interfaces perform no encryption or validation of
    /// their own.
    /// </summary>
    [ComVisible(true)]
    public interface IOptionalEncryptedData
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        EncryptedData get_value();
        void set_value(EncryptedData value);
    }

    [ComVisible(true)]
    public interface IOptionalEncryptionOptions
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        EncryptionOptions get_value();
        void set_value(EncryptionOptions value);
    }

    [ComVisible(true)]
    public interface IOptionalEncryptionType
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        EncryptionType get_value();
        void set_value(EncryptionType value);
    }

    [ComVisible(true)]
    public interface IOptionalFallbackCode
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        FallbackCode get_value();
        void set_value(FallbackCode value);
    }

    [ComVisible(true)]
    public interface IOptionalFallbackReason
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        FallbackReason get_value();
        void set_value(FallbackReason value);
    }

    [ComVisible(true)]
    public interface IOptionalHostDecisionType
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        HostDecisionType get_value();
        void set_value(HostDecisionType value);
    }

    /// <summary>
    /// The Host* wrappers from here through IOptionalHostTransaction differ only in their payload
    /// type.
    /// </summary>
    [ComVisible(true)]
    public interface IOptionalHostPaymentContext
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        HostPaymentContext get_value();
        void set_value(HostPaymentContext value);
    }

    [ComVisible(true)]
    public interface IOptionalHostPaymentData
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        HostPaymentData get_value();
        void set_value(HostPaymentData value);
    }

    [ComVisible(true)]
    public interface IOptionalHostResponseType
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        HostResponseType get_value();
        void set_value(HostResponseType value);
    }

    [ComVisible(true)]
    public interface IOptionalHostSalesData
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        HostSalesData get_value();
        void set_value(HostSalesData value);
    }

    /// <summary>
    /// Status-related payloads each have their own wrapper: HostStatus here, and StatusInformation
    /// and StatusType further down.
    /// </summary>
    [ComVisible(true)]
    public interface IOptionalHostStatus
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        HostStatus get_value();
        void set_value(HostStatus value);
    }

    [ComVisible(true)]
    public interface IOptionalHostTransaction
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        HostTransaction get_value();
        void set_value(HostTransaction value);
    }

    /// <summary>
    /// The name says INT8, but the type is C# sbyte, a signed 8-bit value from -128 to 127. No
    /// MarshalAs is needed because sbyte is blittable.
    /// </summary>
    [ComVisible(true)]
    public interface IOptionalINT8
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        /// <summary>
        /// The byte is returned as is. A native caller that reads it as unsigned sees negative
        /// values as 128 to 255; for example, -1 arrives as 255.
        /// </summary>
        sbyte get_value();
        void set_value(sbyte value);
    }

    [ComVisible(true)]
    public interface IOptionalInputSubcommand
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        InputSubcommand get_value();
        void set_value(InputSubcommand value);
    }

    [ComVisible(true)]
    public interface IOptionalInputType
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        InputType get_value();
        void set_value(InputType value);
    }

    [ComVisible(true)]
    public interface IOptionalInstallmentType
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        InstallmentType get_value();
        void set_value(InstallmentType value);
    }

    [ComVisible(true)]
    public interface IOptionalInstrumentType
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        InstrumentType get_value();
        void set_value(InstrumentType value);
    }

    /// <summary>
    /// Int32 and Int64 map to C# int and long, which are signed 32-bit and 64-bit integers and are
    /// both blittable.
    /// </summary>
    [ComVisible(true)]
    public interface IOptionalInt32
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        int get_value();
        void set_value(int value);
    }

    [ComVisible(true)]
    public interface IOptionalInt64
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        /// <summary>
        /// long crosses as a 64-bit signed integer, so a COM caller needs a 64-bit integer type to
        /// hold the full range.
        /// </summary>
        long get_value();
        void set_value(long value);
    }

    [ComVisible(true)]
    public interface IOptionalItemType
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        ItemType get_value();
        void set_value(ItemType value);
    }

    [ComVisible(true)]
    public interface IOptionalKeyedEntryPromptOption
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        KeyedEntryPromptOption get_value();
        void set_value(KeyedEntryPromptOption value);
    }

    /// <summary>
    /// LocalizedStringEnum is wrapped like any other payload, and the interface adds no lookup or
    /// translation of its own.
    /// </summary>
    [ComVisible(true)]
    public interface IOptionalLocalizedStringEnum
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        LocalizedStringEnum get_value();
        void set_value(LocalizedStringEnum value);
    }

    [ComVisible(true)]
    public interface IOptionalLoyaltyAccount
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        LoyaltyAccount get_value();
        void set_value(LoyaltyAccount value);
    }

    [ComVisible(true)]
    public interface IOptionalLoyaltyType
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        LoyaltyType get_value();
        void set_value(LoyaltyType value);
    }

    [ComVisible(true)]
    public interface IOptionalMerchant
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        Merchant get_value();
        void set_value(Merchant value);
    }

    [ComVisible(true)]
    public interface IOptionalMerchantPresent
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        MerchantPresent get_value();
        void set_value(MerchantPresent value);
    }

    [ComVisible(true)]
    public interface IOptionalNfcVasMode
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        NfcVasMode get_value();
        void set_value(NfcVasMode value);
    }

    [ComVisible(true)]
    public interface IOptionalNotificationType
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        NotificationType get_value();
        void set_value(NotificationType value);
    }

    [ComVisible(true)]
    public interface IOptionalOfferStatus
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        OfferStatus get_value();
        void set_value(OfferStatus value);
    }

    [ComVisible(true)]
    public interface IOptionalOfferType
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        OfferType get_value();
        void set_value(OfferType value);
    }

    [ComVisible(true)]
    public interface IOptionalOrderType
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        OrderType get_value();
        void set_value(OrderType value);
    }

    [ComVisible(true)]
    public interface IOptionalOriginatorType
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        OriginatorType get_value();
        void set_value(OriginatorType value);
    }

    [ComVisible(true)]
    public interface IOptionalPaymentDeviceState
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        PaymentDeviceState get_value();
        void set_value(PaymentDeviceState value);
    }

    /// <summary>
    /// IPayment lists allowed PaymentOperation values as a get-only array, while this wrapper holds
    /// at most one.
    /// </summary>
    [ComVisible(true)]
    public interface IOptionalPaymentOperation
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        PaymentOperation get_value();
        void set_value(PaymentOperation value);
    }

    /// <summary>
    /// IPayment exposes PaymentOperationHistory values only through the get-only OperationsHistory
    /// array; this wrapper holds a single entry.
    /// </summary>
    [ComVisible(true)]
    public interface IOptionalPaymentOperationHistory
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        PaymentOperationHistory get_value();
        void set_value(PaymentOperationHistory value);
    }

    [ComVisible(true)]
    public interface IOptionalPaymentType
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        PaymentType get_value();
        void set_value(PaymentType value);
    }

    [ComVisible(true)]
    public interface IOptionalPendingReversalTotals
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        PendingReversalTotals get_value();
        void set_value(PendingReversalTotals value);
    }

    [ComVisible(true)]
    public interface IOptionalPinRequestType
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        PinRequestType get_value();
        void set_value(PinRequestType value);
    }

    [ComVisible(true)]
    public interface IOptionalPinType
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        PinType get_value();
        void set_value(PinType value);
    }

    /// <summary>
    /// IPayment carries requested PresentationMethod values as an array rather than through this
    /// wrapper.
    /// </summary>
    [ComVisible(true)]
    public interface IOptionalPresentationMethod
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        PresentationMethod get_value();
        void set_value(PresentationMethod value);
    }

    [ComVisible(true)]
    public interface IOptionalPrinterStatus
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        PrinterStatus get_value();
        void set_value(PrinterStatus value);
    }

    [ComVisible(true)]
    public interface IOptionalPromotionInfo
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        PromotionInfo get_value();
        void set_value(PromotionInfo value);
    }

    /// <summary>
    /// IPaymentSdk.UseDevice takes this payload type unwrapped, and its DeviceInformation property
    /// returns OptionalPsdkDeviceInformation.
    /// </summary>
    [ComVisible(true)]
    public interface IOptionalPsdkDeviceInformation
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        PsdkDeviceInformation get_value();
        void set_value(PsdkDeviceInformation value);
    }

    [ComVisible(true)]
    public interface IOptionalPsdkLogLevel
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        PsdkLogLevel get_value();
        void set_value(PsdkLogLevel value);
    }

    [ComVisible(true)]
    public interface IOptionalReaderParameters
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        ReaderParameters get_value();
        void set_value(ReaderParameters value);
    }

    [ComVisible(true)]
    public interface IOptionalReceiptData
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        ReceiptData get_value();
        void set_value(ReceiptData value);
    }

    [ComVisible(true)]
    public interface IOptionalReceiptDataTyped
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        ReceiptDataTyped get_value();
        void set_value(ReceiptDataTyped value);
    }

    [ComVisible(true)]
    public interface IOptionalReceiptSection
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        ReceiptSection get_value();
        void set_value(ReceiptSection value);
    }

    /// <summary>
    /// IPayment.Receipts is a ReceiptTypeToReceiptMap, while this wrapper holds a single
    /// ReceiptType on its own.
    /// </summary>
    [ComVisible(true)]
    public interface IOptionalReceiptType
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        ReceiptType get_value();
        void set_value(ReceiptType value);
    }

    [ComVisible(true)]
    public interface IOptionalReconciliationSummary
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        ReconciliationSummary get_value();
        void set_value(ReconciliationSummary value);
    }

    [ComVisible(true)]
    public interface IOptionalRoles
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        Roles get_value();
        void set_value(Roles value);
    }

    [ComVisible(true)]
    public interface IOptionalSafTotals
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        SafTotals get_value();
        void set_value(SafTotals value);
    }

    [ComVisible(true)]
    public interface IOptionalSafUploadState
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        SafUploadState get_value();
        void set_value(SafUploadState value);
    }

    [ComVisible(true)]
    public interface IOptionalScannerBarcodeFormatEnum
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        ScannerBarcodeFormatEnum get_value();
        void set_value(ScannerBarcodeFormatEnum value);
    }

    [ComVisible(true)]
    public interface IOptionalStatusInformation
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        StatusInformation get_value();
        void set_value(StatusInformation value);
    }

    [ComVisible(true)]
    public interface IOptionalStatusType
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        StatusType get_value();
        void set_value(StatusType value);
    }

    [ComVisible(true)]
    public interface IOptionalStoredValueAction
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        StoredValueAction get_value();
        void set_value(StoredValueAction value);
    }

    [ComVisible(true)]
    public interface IOptionalTerminalPaymentConfig
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        TerminalPaymentConfig get_value();
        void set_value(TerminalPaymentConfig value);
    }

    [ComVisible(true)]
    public interface IOptionalToken
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        Token get_value();
        void set_value(Token value);
    }

    [ComVisible(true)]
    public interface IOptionalTokenCreationMethod
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        TokenCreationMethod get_value();
        void set_value(TokenCreationMethod value);
    }

    /// <summary>
    /// IPayment carries requested TokenParameters as an array rather than through this wrapper.
    /// </summary>
    [ComVisible(true)]
    public interface IOptionalTokenParameters
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        TokenParameters get_value();
        void set_value(TokenParameters value);
    }

    [ComVisible(true)]
    public interface IOptionalTokenType
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        TokenType get_value();
        void set_value(TokenType value);
    }

    [ComVisible(true)]
    public interface IOptionalTokenizationMethod
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        TokenizationMethod get_value();
        void set_value(TokenizationMethod value);
    }

    [ComVisible(true)]
    public interface IOptionalTransactionManagerState
    {
        /// <summary>
        /// has_value is the first member of every interface here, so it takes the first method slot
        /// in each one. A client that calls by slot relies on that order being kept.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        TransactionManagerState get_value();
        void set_value(TransactionManagerState value);
    }

    [ComVisible(true)]
    public interface IOptionalTransactionResult
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        TransactionResult get_value();
        void set_value(TransactionResult value);
    }

    [ComVisible(true)]
    public interface IOptionalTransactionType
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        TransactionType get_value();
        void set_value(TransactionType value);
    }

    /// <summary>
    /// This is the last wrapper in the family. Like all the others, it keeps has_value, get_value
    /// and set_value in that order, with U1 on has_value, so every wrapper presents the same layout
    /// to COM.
    /// </summary>
    [ComVisible(true)]
    public interface IOptionalTypeValue
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();
        TypeValue get_value();
        void set_value(TypeValue value);
    }
}
