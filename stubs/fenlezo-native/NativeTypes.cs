// Stand-in for the payment toolkit's native library: the native type shapes the managed layer
// points at. Every name is declared once. The enum-like fenlezo names are enums (cast to and from
// the same-named FenleZo enums); every other name is an opaque block whose first 8 bytes hold the
// native object handle (see NativeRuntime.cs). Sizes follow the names (StdBlock16/24/64) or the
// element sizes the Module1 helpers imply; the rest hold one handle.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NativeSdk
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct AccessibilityManagerNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct AccessibilityModeStatusNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct AmountAdjustmentNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct AmountTotalsNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct AuthorizationMethodNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct AuthorizationResultNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct BarcodeSessionNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct BoolNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct BucketAllocatorA { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct BucketAllocatorB { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct BucketCompressedA { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct BucketCompressedB { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct BucketListA { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct BucketListB { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct BucketTagA { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct BucketTagB { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ByteAllocatorNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ByteBufferData { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ByteBufferPair { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ByteStringNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct CallbackContextNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct CardAcquisitionReferenceNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ChainNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct CheckDataNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct CheckTypeNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ComparerNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ContainerProxyA { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ContainerProxyB { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct CounterNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct CustomerProfileNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Cvv2ResultNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct DataBlockNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct DataBlockPair { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct DoubleNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct DynamicCurrencyConversionNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct EntryAllocatorNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct EntryAllocatorPair { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct EntryListNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct EntryNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct EntryNodeListNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 72)]
    internal struct EntryNodeNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct EventSinkNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct FloatNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct FloatPairNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ForwardedValueA { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ForwardedValueB { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ForwardedValueC { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ForwardedValueD { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ForwardedValueE { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ForwardedValueF { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ForwardedValueG { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ForwardedValueH { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ForwardedValueI { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ForwardedValueJ { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ForwardedValueK { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct HandlerNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct HandlerPair { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct HandlerSourceNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct HashTableA { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct HashTableB { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct HashTableC { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct HashTraitsNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct InstallmentTypeNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Int32Native { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Int64Native { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Int8Native { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct IntAllocatorNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct IteratorContainerData { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct IteratorContainerNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct IteratorContainerPair { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct IteratorListNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct IteratorNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct IteratorNodeNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct KeyNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct KeyValueNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct KeyValueNativeAlt { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ListNodeA { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ListNodeB { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct LoadFactorNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct LogNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct LoggerNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct LongHandleNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct LongHandleValueNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct LongNodeListNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 80)]
    internal struct LongNodeNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct LoyaltyDeleterNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct MetricNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeAccessibilityMode { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeAcquirer { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeAdapterHolder { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeAllowedPendingSafAmount { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeAlternativePaymentMethod { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeAmountAdjustedEvent { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeAmountAdjustedEventResponse { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeAssignable { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeAvsCscResult { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeAvsCscValue { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBarcodeConfig { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBarcodeFormat { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBasketAction { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBasketAdjustedEvent { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBluetoothSetupStatus { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeCardType { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeCardholderPin { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeCharAllocator { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeCharacterMaskType { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeConnectionStatus { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeContentType { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeDeliveryMethod { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeDeviceManagementAction { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeDeviceManagementCommand { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeDeviceVitals { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeDisplayType { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeEarlyCaptureOperationType { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeEbtType { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeEmvContact { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeEmvContactless { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeEncryptedData { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeEncryptionOptions { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeEncryptionType { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeHandle01 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeHandle02 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeHandle03 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeHandle04 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeHandle05 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeHandle06 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeHandle07 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeHandle08 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeHandle09 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeHandle10 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeHandle11 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeHandle13 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeHandle14 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeHandle19 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeHandle20 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeHandle21 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeHostDecisionType { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeHostPaymentContext { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeHostPaymentData { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeHostResponseType { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeHostSalesData { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeHostStatus { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeHostTransaction { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeInputSubcommand { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeInputType { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeItemType { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeKeyedEntryPromptOption { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeListIterator { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeListValue { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeLocalizedStringEnum { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeLoyaltyAccount { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeMerchant { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeNfcVasMode { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeNotificationType { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOfferStatus { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOfferType { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalBase { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalBasketAction { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalCardholderPin { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalDecimal { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalDeliveryMethod { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalDeviceManagementAction { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalDeviceVitals { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalEncryptedData { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalHostStatus { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalItemType { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalKeyedEntryPromptOption { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalLoyaltyAccount { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalLoyaltyType { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalNotificationType { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalOfferStatus { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalOfferType { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalOriginatorType { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalPaymentOperation { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalPaymentOperationHistory { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalPaymentType { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalPendingReversalTotals { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalPromotionInfo { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalReceiptData { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalSafTotals { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalSafUploadState { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalStorage { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalValue01 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalValue02 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalValue03 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalValue04 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalValue05 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalValue06 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalValue07 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalValue08 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalValue09 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalValue10 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOriginatorType { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativePaymentDeviceState { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativePendingReversalTotals { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativePinRequestType { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativePinType { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativePsdkDeviceInformation { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativePsdkLogLevel { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeReaderParameters { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeReceiptData { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeReceiptSection { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeReceiptType { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeReconciliationSummary { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeResource01 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeResource02 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeResource03 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeResource04 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeRoles { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeSafTotals { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeSafUploadState { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeStoredValueAction { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeStringPair { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal unsafe struct NativeStringValue
    {
        internal long m_ptr;
        [NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        internal struct _Bxty { internal long m_ptr; }
    }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeTokenCreationMethod { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeTokenParameters { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeTransactionManagerState { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeTransactionResult { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeTypeValue { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NodeAllocatorA { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NodeAllocatorB { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NodeAllocatorNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NodeAllocatorPair { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NodeHandleNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NodeHandleValueNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NodeListNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NodeNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct OptionalBoolNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct OptionalNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct OwnedObjectNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct PairValueNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ProxyData { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ProxyNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ReceiptHandleNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ReceiptHandlePair { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct RoAllocatorNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ScannerDeviceNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ScannerSessionNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct SharedEntryA { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct SharedEntryB { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ShortNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StatusInformationNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StatusTypeNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_01 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_02 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_03 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_04 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_05 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_06 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_07 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_09 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_10 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_11 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_12 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_14 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_15 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_17 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_18 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_19 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_20 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_21 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_22 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_23 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_24 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_25 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_26 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_27 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_28 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_29 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_30 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_31 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_32 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_33 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_34 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_35 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_36 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_37 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_38 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_39 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_40 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_41 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_42 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_43 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_44 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_45 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_46 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_48 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_49 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_50 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_51 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_52 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_53 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_54 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_55 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_56 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_57 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_58 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_59 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_60 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_61 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_62 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_63 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_64 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_65 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_66 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_67 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_68 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_69 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_70 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_71 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_72 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_73 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_74 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_75 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_76 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock16_77 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_01 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_01Data { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_01Pair { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_02 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_03 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_03Data { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_03Pair { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_04 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_04Data { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_04Pair { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_05 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_06 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_06Data { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_06Pair { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_07 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_07Data { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_07Pair { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_08 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_08Data { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_08Pair { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_09 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_09Data { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_09Pair { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_10 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_10Data { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_10Pair { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_11 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_11Data { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_11Pair { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_12 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_12Data { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_12Pair { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_13 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_13Data { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_13Pair { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_14 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_14Data { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_14Pair { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_15 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_15Data { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_15Pair { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_16 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_16Data { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_16Pair { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_17 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_17Data { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_17Pair { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_18 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_18Data { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_18Pair { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_19 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_20 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_21 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_22 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_22Data { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_22Pair { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_23 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_24 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_25 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_26 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_27 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_28 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StdBlock24_29 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 64)]
    internal struct StdBlock64_02 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 64)]
    internal struct StdBlock64_02Base { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 64)]
    internal struct StdBlock64_03 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 64)]
    internal struct StdBlock64_03Base { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdStorage24_02 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdStorage24_05 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdStorage24_19 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdStorage24_20 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdStorage24_21 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdStorage24_23 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdStorage24_24 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdStorage24_25 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdStorage24_26 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdStorage24_27 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdStorage24_28 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdStorage24_29 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdWrapper24_02 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdWrapper24_05 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdWrapper24_19 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdWrapper24_20 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdWrapper24_21 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdWrapper24_23 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdWrapper24_24 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdWrapper24_25 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdWrapper24_26 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdWrapper24_27 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdWrapper24_28 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdWrapper24_29 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StreamNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StreamPair { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StreamSourceNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StringHolderNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct SzAllocatorNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct TokenNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct TokenTypeNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct TokenizationMethodNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct TraitsNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct TransferNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct TransferPair { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct VectorAllocatorA { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct VectorAllocatorB { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct VectorPairA { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct VectorPairB { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct WxAllocatorNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct WxAllocatorPair { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct WxHandleNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct WyAllocatorNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct WyAllocatorPair { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct WyHandleNative { internal long m_ptr; }
    /// <summary>
    /// In the MSVC standard library, _Container_base0 is an empty struct whose members do nothing,
    /// so it takes one byte. This stub instead gives it a 16-byte size and a handle field, like the
    /// other opaque blocks here.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct _Container_base0 { internal long m_ptr; }
    /// <summary>
    /// The MSVC standard library declares _Fake_allocator as an empty struct. This stub gives it 16
    /// bytes and a handle field instead of the one-byte size an empty native class gets.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct _Fake_allocator { internal long m_ptr; }
    /// <summary>
    /// In the MSVC standard library, _Fake_proxy_ptr_impl has no data members: its constructor,
    /// _Bind and _Release all do nothing. This stub gives it 16 bytes and a handle field instead.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct _Fake_proxy_ptr_impl { internal long m_ptr; }
    /// <summary>
    /// The MSVC standard library's _Iterator_base0 is an empty struct with no-op members and holds
    /// no container link. This stub gives it 16 bytes and a handle field, unlike _Iterator_base12
    /// below, which matches the MSVC standard library's two-pointer, 16-byte layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct _Iterator_base0 { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct _Iterator_base12 { internal long m_ptr; }
    /// <summary>
    /// The MSVC standard library's _Nontrivial_dummy_type is an empty struct whose only member is a
    /// constructor that does nothing. This stub makes it a 16-byte block with a handle field rather
    /// than a one-byte empty type.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct _Nontrivial_dummy_type { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct _Ref_count_base { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct _Zero_then_variadic_args_t { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct AcquirerAllocatorNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct AlternativePaymentMethodAllocatorNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StringHandlePairNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct awx { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct axh { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct azd { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct aze { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct azi { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock24_07Allocator { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct azn { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct azo { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct azp { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct azq { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct azr { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct azt { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct bab { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct bac { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct baf { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StringHandlePairAllocatorNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct baj { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct bam { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct bao { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock24_07AllocatorPair { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct bbc { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct bbd { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct bbe { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct bbg { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct bde { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct bdg { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ScannerBarcodeFormatAllocatorNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct AllowedPendingSafAmountAllocatorNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ReconciliationSummaryAllocatorNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct TokenParametersAllocatorNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct PaymentOperationHistoryAllocatorNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct DynamicCurrencyConversionAllocatorNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct TypeValueAllocatorNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct TokenAllocatorNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ScannerBarcodeFormatAllocatorPair { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct AllowedPendingSafAmountAllocatorPair { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct TokenParametersAllocatorPair { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct DynamicCurrencyConversionAllocatorPair { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct bgn { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct bgr { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct bgw { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct MoveTagA { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct MoveTagB { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct exception_ptr { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock24_07Element { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalHostPaymentContext { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalHostPaymentData { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalHostSalesData { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalHostTransaction { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalReconciliationSummary { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalScannerBarcodeFormat { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalInputSubcommand { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalInputType { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalConnectionStatus { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ConnectionHolderNative { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalAllowedPendingSafAmount { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalAcquirer { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeOptionalAlternativePaymentMethod { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct vx { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct vy { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StdBlock64_02BaseView { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeDeviceScanListener { internal long m_ptr; }
}

namespace fenlezo
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct AccessibilityManager { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct AccessibilityModeStatus { internal long m_ptr; }
    internal enum AccountType { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Acquirer { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct AcquirerBase { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 56)]
    internal struct AllowedPendingSAFAmount { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct AlternativePaymentMethod { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct AlternativePaymentMethodBase { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct AmountAdjustedEvent { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct AmountAdjustedEventResponse { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct AmountAdjustment { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct AmountTotals { internal long m_ptr; }
    internal enum AuthorizationMethod { }
    internal enum AuthorizationResult { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct AvsCscResult { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct AvsCscResultBase { internal long m_ptr; }
    internal enum AvsCscValue { }
    internal enum BarcodeAutoBeepEnum { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct BarcodeConfig { internal long m_ptr; }
    internal enum BarcodeTriggerModeEnum { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Basket { internal long m_ptr; }
    internal enum BasketAction { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct BasketAdjustedEvent { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct BasketAdjustedEventResponse { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct BasketAdjustment { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct BasketEvent { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct BasketItem { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct BasketManager { internal long m_ptr; }
    internal enum BluetoothSetupStatus { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct CardAcquisitionReference { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct CardAcquisitionRequest { internal long m_ptr; }
    internal enum CardEncryptionType { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct CardInformation { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct CardInformationReceivedEvent { internal long m_ptr; }
    internal enum CardType { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct CardholderPin { internal long m_ptr; }
    internal enum CharacterMaskType { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct CheckData { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct CheckDataBase { internal long m_ptr; }
    internal enum CheckType { }
    internal enum CmvAuthenticationMethod { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct CommerceEvent { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct CommerceResponse { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ConfigurationEventResponse { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ConfigurationRequestEvent { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ConnectionCallback { internal long m_ptr; }
    internal enum ConnectionStatus { }
    internal enum ContentType { }
    internal enum Cvv2Result { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Decimal { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct DecimalBase { internal long m_ptr; }
    internal enum DeliveryMethod { }
    internal enum DeviceManagementAction { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct DeviceManagementCommand { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct DeviceManagementEvent { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct DeviceScannerInterface { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct DeviceVitals { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct DeviceVitalsInformationEvent { internal long m_ptr; }
    internal enum DisplayType { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Donation { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 216)]
    internal struct DynamicCurrencyConversion { internal long m_ptr; }
    internal enum EarlyCaptureOperationType { }
    internal enum EbtType { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Employee { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct EmvContact { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct EmvContactless { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct EncryptedData { internal long m_ptr; }
    internal enum EncryptionOptions { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct EncryptionRequest { internal long m_ptr; }
    internal enum EncryptionType { }
    internal enum FallbackCode { }
    internal enum FallbackReason { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct HostAuthorizationEvent { internal long m_ptr; }
    internal enum HostDecisionType { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct HostFinalizeTransactionEvent { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct HostPaymentContext { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct HostPaymentData { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct HostResponse { internal long m_ptr; }
    internal enum HostResponseType { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct HostSalesData { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct HostStatus { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct HostTransaction { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Image { internal long m_ptr; }
    internal enum InputSubcommand { }
    internal enum InputType { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Installment { internal long m_ptr; }
    internal enum InstallmentType { }
    internal enum InstrumentType { }
    internal enum ItemType { }
    internal enum KeyedEntryPromptOption { }
    internal enum LocalizedStringEnum { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct LoginCredentials { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct LoyaltyAccount { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct LoyaltyAdjustment { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct LoyaltyData { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct LoyaltyIdentifier { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct LoyaltyReceivedEvent { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct LoyaltyReceivedEventResponse { internal long m_ptr; }
    internal enum LoyaltyType { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct MedicalAmounts { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct MenuEntry { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Merchandise { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Merchant { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct MerchantAccount { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct MerchantBase { internal long m_ptr; }
    internal enum MerchantPresent { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Modifier { internal long m_ptr; }
    internal enum NfcVasMode { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NotificationEvent { internal long m_ptr; }
    internal enum NotificationType { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Offer { internal long m_ptr; }
    internal enum OfferStatus { }
    internal enum OfferType { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct OnlineAuthorizationResponse { internal long m_ptr; }
    internal enum OrderType { }
    internal enum OriginatorType { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Payment { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct PaymentCompletedEvent { internal long m_ptr; }
    internal enum PaymentDeviceState { }
    internal enum PaymentOperation { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct PaymentOperationHistory { internal long m_ptr; }
    internal enum PaymentType { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct PendingReversalTotals { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct PinEvent { internal long m_ptr; }
    internal enum PinRequestType { }
    internal enum PinType { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct PosInformation { internal long m_ptr; }
    internal enum PresentationMethod { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct PrintEvent { internal long m_ptr; }
    internal enum PrinterStatus { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Promotion { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct PromotionInfo { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct PsdkDeviceInformation { internal long m_ptr; }
    internal enum PsdkLogLevel { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ReaderParameters { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Receipt { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ReceiptData { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ReceiptDataTyped { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ReceiptDeliveryMethodEvent { internal long m_ptr; }
    internal enum ReceiptSection { }
    internal enum ReceiptType { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Reconciliation { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ReconciliationEvent { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ReconciliationSummary { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ReconciliationTotal { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ReconciliationsListEvent { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ReportManager { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct RequestParameters { internal long m_ptr; }
    internal enum Roles { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct SafData { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct SafTotals { internal long m_ptr; }
    internal enum SafUploadState { }
    internal enum ScannerBarcodeFormatEnum { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ScannerDataEvent { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ScannerManager { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ScannerStateEvent { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Status { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StatusInformation { internal long m_ptr; }
    internal enum StatusType { }
    internal enum StoredValueAction { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StoredValueCardEvent { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StoredValueCardInformation { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct TerminalPaymentConfig { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 232)]
    internal struct Token { internal long m_ptr; }
    internal enum TokenCreationMethod { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    internal struct TokenParameters { internal long m_ptr; }
    internal enum TokenType { }
    internal enum TokenizationMethod { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Transaction { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct TransactionEvent { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct TransactionEventResponse { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct TransactionManager { internal long m_ptr; }
    internal enum TransactionManagerState { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct TransactionQuery { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct TransactionQueryEvent { internal long m_ptr; }
    internal enum TransactionResult { }
    internal enum TransactionType { }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 80)]
    internal struct TypeValue { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct UpdateKeyRequest { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct UserInputEvent { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct UserInputEventResponse { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Values { internal long m_ptr; }
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct VasCommands { internal long m_ptr; }
}

namespace msclr.interop.details
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeCharBuffer { internal long m_ptr; }
}

namespace h
{
    internal struct __clr_placement_new_t { }
}

namespace j
{
    internal struct __clr_placement_new_t { }
}
