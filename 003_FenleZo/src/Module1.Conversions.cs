/*
 * Reinterprets pointers between the native SDK's wrapper structs and the fenlezo types they
 * overlay, converts enums and primitives between the fenlezo and FenleZo sides, and turns native
 * object slots into managed wrapper objects. Most helpers are single casts that assume the two
 * types share a layout starting at offset zero. Handle helpers treat the first 8 bytes of a struct
 * as an address: they compare, copy or set it, and derive value addresses 16 bytes past it.
 * ToManaged* object converters test that same slot for zero before building a wrapper, while
 * GetNative* methods read it as the fenlezo object pointer. The Allocate*Block methods share one
 * sizing path: check the count against an overflow limit, multiply by the element size, then pick
 * AllocateLargeBlock, AllocateObject or null by byte size.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Reinterprets the wrapper's address as a long pointer without copying anything. Reads and
	/// writes through the result land in the wrapper's own first 8 bytes, so the wrapper must stay
	/// valid for as long as the returned pointer is used.
	/// </summary>
	internal static unsafe long* AsLongPointer(NativeSdk.Int64Native* value)
	{
		return (long*)value;
	}

	/// <summary>
	/// Same in-place reinterpretation for a 32-bit field. It relies on the native struct holding a
	/// single int at offset zero; if that layout changed, the returned pointer would read the wrong
	/// bytes.
	/// </summary>
	internal static unsafe int* AsIntPointer(NativeSdk.Int32Native* value)
	{
		return (int*)value;
	}

	internal static unsafe short* AsShortPointer(NativeSdk.ShortNative* value)
	{
		return (short*)value;
	}

	/// <summary>
	/// Same reinterpretation for an 8-bit signed value. Only the first byte of the native struct is
	/// addressed through the result.
	/// </summary>
	internal static unsafe sbyte* AsSBytePointer(NativeSdk.Int8Native* value)
	{
		return (sbyte*)value;
	}

	/// <summary>
	/// The enum value is read straight from the native struct's bytes, so the enum's underlying
	/// size must match the native field's size for reads and writes to stay within the struct.
	/// </summary>
	internal static unsafe fenlezo.TokenizationMethod* AsTokenizationMethodPointer(NativeSdk.TokenizationMethodNative* value)
	{
		return (fenlezo.TokenizationMethod*)value;
	}

	internal static unsafe fenlezo.Token* AsTokenPointer(NativeSdk.TokenNative* value)
	{
		return (fenlezo.Token*)value;
	}

	/// <summary>
	/// Compares the 8-byte address stored at the start of each handle, not the nodes those
	/// addresses point to. Two separate handle structs that store the same address compare as
	/// equal. MarshalAs U1 makes the bool cross a native boundary as one byte instead of the 4-byte
	/// default.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NotEqualLongHandles(NativeSdk.LongHandleNative* value, NativeSdk.LongHandleNative* right)
	{
		return *(long*)value != *(long*)right;
	}

	/// <summary>
	/// Reads the handle's first 8 bytes as a node address and returns the address 16 bytes past it,
	/// typed as the value struct. Example: a handle holding 0x2000 yields 0x2010. A handle holding
	/// zero yields 16, which is not a usable address, so callers must only pass a handle that
	/// points at a node.
	/// </summary>
	internal static unsafe NativeSdk.LongHandleValueNative* GetDataAddress(NativeSdk.LongHandleNative* value)
	{
		return (NativeSdk.LongHandleValueNative*)(*(long*)value + 16L);
	}

	internal static unsafe fenlezo.TokenType* AsTokenTypePointer(NativeSdk.TokenTypeNative* value)
	{
		return (fenlezo.TokenType*)value;
	}

	/// <summary>
	/// AssignBase is handed both blocks as their base type, and the destination pointer is returned so
	/// assignments can be chained.
	/// </summary>
	internal static unsafe NativeSdk.StdBlock64_02* AssignStdBlock64_02(NativeSdk.StdBlock64_02* value, NativeSdk.StdBlock64_02* right)
	{
		// The casts to the Base types keep the same addresses, so AssignBase works directly on the
		// destination's memory.
		AssignBase((NativeSdk.StdBlock64_02Base*)value, (NativeSdk.StdBlock64_02Base*)right);
		return value;
	}

	/// <summary>
	/// Forwards to the Destruct overload for NodeNative. The overload is chosen at compile time
	/// from the pointer type, so passing a pointer of another type would select a different
	/// Destruct.
	/// </summary>
	internal static unsafe void DestroyNode(NativeSdk.NodeNative* value)
	{
		Destruct(value);
	}

	/// <summary>
	/// Same forwarding for the list type; the list pointer must not be passed to DestroyNode, since
	/// that would pick the node overload.
	/// </summary>
	internal static unsafe void DestroyNodeList(NativeSdk.NodeListNative* value)
	{
		Destruct(value);
	}

	internal static unsafe fenlezo.PresentationMethod* AsPresentationMethodPointer(NativeSdk.NativeHandle05* value)
	{
		return (fenlezo.PresentationMethod*)value;
	}

	internal static unsafe fenlezo.Cvv2Result* AsCvv2ResultPointer(NativeSdk.Cvv2ResultNative* value)
	{
		return (fenlezo.Cvv2Result*)value;
	}

	internal static unsafe fenlezo.CardAcquisitionReference* AsCardAcquisitionReferencePointer(NativeSdk.CardAcquisitionReferenceNative* value)
	{
		return (fenlezo.CardAcquisitionReference*)value;
	}

	internal static unsafe fenlezo.AuthorizationResult* AsAuthorizationResultPointer(NativeSdk.AuthorizationResultNative* value)
	{
		return (fenlezo.AuthorizationResult*)value;
	}

	internal static unsafe fenlezo.AuthorizationMethod* AsAuthorizationMethodPointer(NativeSdk.AuthorizationMethodNative* value)
	{
		return (fenlezo.AuthorizationMethod*)value;
	}

	/// <summary>
	/// Same address-only comparison as NotEqualLongHandles, but for node handles. The result is the
	/// exact negation of EqualNodeHandles for the same pair of handles.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NotEqualNodeHandles(NativeSdk.NodeHandleNative* value, NativeSdk.NodeHandleNative* right)
	{
		return *(long*)value != *(long*)right;
	}

	/// <summary>
	/// Same 16-byte step as GetDataAddress: a handle holding 0x3000 yields 0x3010. The handle must
	/// point at a node for the result to be dereferenced.
	/// </summary>
	internal static unsafe NativeSdk.NodeHandleValueNative* GetValueAddress(NativeSdk.NodeHandleNative* value)
	{
		return (NativeSdk.NodeHandleValueNative*)(*(long*)value + 16L);
	}

	/// <summary>
	/// AssignBase is handed both blocks as their base type, and the destination pointer is returned so
	/// assignments can be chained.
	/// </summary>
	internal static unsafe NativeSdk.StdBlock64_03* AssignStdBlock64_03(NativeSdk.StdBlock64_03* value, NativeSdk.StdBlock64_03* right)
	{
		// As with the 64_02 variant, the destination pointer is returned so that a caller can use
		// the result of the assignment directly.
		AssignBase((NativeSdk.StdBlock64_03Base*)value, (NativeSdk.StdBlock64_03Base*)right);
		return value;
	}

	internal static unsafe void DestroyEntry(NativeSdk.EntryNative* value)
	{
		Destruct(value);
	}

	internal static unsafe void DestroyEntryList(NativeSdk.EntryListNative* value)
	{
		Destruct(value);
	}

	internal static unsafe fenlezo.AccountType* AsAccountTypePointer(NativeSdk.NativeHandle06* value)
	{
		return (fenlezo.AccountType*)value;
	}

	internal static unsafe fenlezo.StatusInformation* AsStatusInformationPointer(NativeSdk.StatusInformationNative* value)
	{
		return (fenlezo.StatusInformation*)value;
	}

	internal static unsafe fenlezo.StatusType* AsStatusTypePointer(NativeSdk.StatusTypeNative* value)
	{
		return (fenlezo.StatusType*)value;
	}

	/// <summary>
	/// Treats the buffer's first 8 bytes as the data start and adds position bytes. Example: data
	/// at 0x5000 and position 3 give 0x5003. Nothing here checks position against the buffer's
	/// length, so callers must keep it in range; a ulong above long.MaxValue wraps negative when
	/// cast in an unchecked context.
	/// </summary>
	internal static unsafe byte* GetBytePointerAtOffset(NativeSdk.NativeHandle14* buffer, ulong position)
	{
		return (byte*)(*(long*)buffer + (long)position);
	}

	/// <summary>
	/// Computes exactly the same address as GetBytePointerAtOffset for the same buffer and
	/// position, so the two can be used interchangeably.
	/// </summary>
	internal static unsafe byte* GetBytePointerAtPosition(NativeSdk.NativeHandle14* buffer, ulong position)
	{
		return (byte*)(*(long*)buffer + (long)position);
	}

	internal static unsafe void DestroyBuffer(NativeSdk.NativeHandle14* buffer)
	{
		Destruct(buffer);
	}

	internal static unsafe NativeSdk.ByteBufferData* ReturnSelf(NativeSdk.ByteBufferData* value)
	{
		return value;
	}

	/// <summary>
	/// Overlays the data block type on the handle's own address. No bytes are read or copied; the
	/// result aliases the handle's memory.
	/// </summary>
	internal static unsafe NativeSdk.DataBlockNative* AsDataBlock(NativeSdk.NativeHandle20* value)
	{
		return (NativeSdk.DataBlockNative*)value;
	}

	internal static unsafe NativeSdk.HandlerNative* AsHandler(NativeSdk.HandlerSourceNative* value)
	{
		return (NativeSdk.HandlerNative*)value;
	}

	internal static unsafe NativeSdk.StreamNative* AsStream(NativeSdk.StreamSourceNative* value)
	{
		return (NativeSdk.StreamNative*)value;
	}

	internal static unsafe NativeSdk.TransferNative* AsTransfer(NativeSdk.NativeHandle02* value)
	{
		return (NativeSdk.TransferNative*)value;
	}

	/// <summary>
	/// Equal when both iterators store the same address in their first 8 bytes; this is the
	/// comparison that InitializeIterator and CopyToIterator set up.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EqualIteratorHandles(NativeSdk.IteratorNative* value, NativeSdk.IteratorNative* right)
	{
		return *(long*)value == *(long*)right;
	}

	/// <summary>
	/// Copies only the first 8 bytes of the container into the iterator, so the iterator ends up
	/// holding whatever address the container stores first. The target is returned so the call can
	/// be used as an expression.
	/// </summary>
	internal static unsafe NativeSdk.IteratorNative* CopyToIterator(NativeSdk.IteratorContainerNative* source, NativeSdk.IteratorNative* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeSdk.ReceiptHandleNative* AsReceiptHandle(NativeSdk.CustomerProfileNative* value)
	{
		return (NativeSdk.ReceiptHandleNative*)value;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EqualLongHandles(NativeSdk.LongHandleNative* value, NativeSdk.LongHandleNative* right)
	{
		return *(long*)value == *(long*)right;
	}

	/// <summary>
	/// Same 8-byte copy, here from a node list into a long handle; afterwards EqualLongHandles
	/// reports the handle equal to any other handle holding that address.
	/// </summary>
	internal static unsafe NativeSdk.LongHandleNative* CopyToLongHandle(NativeSdk.NodeListNative* source, NativeSdk.LongHandleNative* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeSdk.TraitsNative* ReturnTraits(NativeSdk.TraitsNative* value)
	{
		return value;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EqualNodeHandles(NativeSdk.NodeHandleNative* value, NativeSdk.NodeHandleNative* right)
	{
		return *(long*)value == *(long*)right;
	}

	/// <summary>
	/// Same 8-byte copy into a node handle; the entry list's first 8 bytes become the handle's
	/// stored address.
	/// </summary>
	internal static unsafe NativeSdk.NodeHandleNative* CopyToNodeHandle(NativeSdk.EntryListNative* source, NativeSdk.NodeHandleNative* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe NativeSdk.ComparerNative* ReturnComparer(NativeSdk.ComparerNative* value)
	{
		return value;
	}

	/// <summary>
	/// Writes 0.0f into the first 4 bytes and returns the same pointer. Only those 4 bytes change;
	/// any other fields of the struct keep their values. GetFloatAddress on the same struct then
	/// points at this zero.
	/// </summary>
	internal static unsafe NativeSdk.LoadFactorNative* ResetFloat(NativeSdk.LoadFactorNative* value)
	{
		*(float*)value = 0f;
		return value;
	}

	/// <summary>
	/// Returns the buffer handle's own address typed as the buffer data; ReturnSelf and the pair
	/// overload of GetBufferData give the same kind of pointer.
	/// </summary>
	internal static unsafe NativeSdk.ByteBufferData* GetBufferData(NativeSdk.NativeHandle14* buffer)
	{
		return (NativeSdk.ByteBufferData*)buffer;
	}

	/// <summary>
	/// One of many pointer overlays for the StdBlock24 families: each returns the block's address
	/// unchanged, typed as its Data struct.
	/// </summary>
	internal static unsafe NativeSdk.StdBlock24_04Data* GetStdBlock24_04Data(NativeSdk.StdBlock24_04* value)
	{
		return (NativeSdk.StdBlock24_04Data*)value;
	}

	internal static unsafe void ClearRoles(NativeSdk.StdBlock24_04* value, fenlezo.Roles* first, fenlezo.Roles* last)
	{
	}

	internal static unsafe NativeSdk.DataBlockNative* AsDataBlock(NativeSdk.DataBlockPair* value)
	{
		return (NativeSdk.DataBlockNative*)value;
	}

	internal static unsafe NativeSdk.HandlerNative* AsHandler(NativeSdk.HandlerPair* value)
	{
		return (NativeSdk.HandlerNative*)value;
	}

	internal static unsafe NativeSdk.StreamNative* AsStream(NativeSdk.StreamPair* value)
	{
		return (NativeSdk.StreamNative*)value;
	}

	internal static unsafe NativeSdk.StdBlock24_06Data* GetStdBlock24_06Data(NativeSdk.StdBlock24_06* value)
	{
		return (NativeSdk.StdBlock24_06Data*)value;
	}

	internal static unsafe void ClearInts(NativeSdk.StdBlock24_06* value, int* first, int* last)
	{
	}

	internal static unsafe NativeSdk.StdBlock24_13Data* GetStdBlock24_13Data(NativeSdk.StdBlock24_13* value)
	{
		return (NativeSdk.StdBlock24_13Data*)value;
	}

	internal static unsafe NativeSdk.StdBlock24_18Data* GetStdBlock24_18Data(NativeSdk.StdBlock24_18* value)
	{
		return (NativeSdk.StdBlock24_18Data*)value;
	}

	internal static unsafe NativeSdk.StdBlock24_11Data* GetStdBlock24_11Data(NativeSdk.StdBlock24_11* value)
	{
		return (NativeSdk.StdBlock24_11Data*)value;
	}

	internal static unsafe NativeSdk.StdBlock24_10Data* GetStdBlock24_10Data(NativeSdk.StdBlock24_10* value)
	{
		return (NativeSdk.StdBlock24_10Data*)value;
	}

	internal static unsafe NativeSdk.StdBlock24_12Data* GetStdBlock24_12Data(NativeSdk.StdBlock24_12* value)
	{
		return (NativeSdk.StdBlock24_12Data*)value;
	}

	internal static unsafe NativeSdk.TransferNative* AsTransfer(NativeSdk.TransferPair* value)
	{
		return (NativeSdk.TransferNative*)value;
	}

	internal static unsafe NativeSdk.StdBlock24_22Data* GetStdBlock24_22Data(NativeSdk.StdBlock24_22* value)
	{
		return (NativeSdk.StdBlock24_22Data*)value;
	}

	internal static unsafe NativeSdk.StdBlock24_08Data* GetStdBlock24_08Data(NativeSdk.StdBlock24_08* value)
	{
		return (NativeSdk.StdBlock24_08Data*)value;
	}

	internal static unsafe NativeSdk.StdBlock24_07Data* GetStdBlock24_07Data(NativeSdk.StdBlock24_07* value)
	{
		return (NativeSdk.StdBlock24_07Data*)value;
	}

	internal static unsafe NativeSdk.StdBlock24_17Data* GetStdBlock24_17Data(NativeSdk.StdBlock24_17* value)
	{
		return (NativeSdk.StdBlock24_17Data*)value;
	}

	internal static unsafe NativeSdk.StdBlock24_01Data* GetStdBlock24_01Data(NativeSdk.StdBlock24_01* value)
	{
		return (NativeSdk.StdBlock24_01Data*)value;
	}

	internal static unsafe void ClearKeyedEntryPromptOptions(NativeSdk.StdBlock24_01* value, fenlezo.KeyedEntryPromptOption* first, fenlezo.KeyedEntryPromptOption* last)
	{
	}

	internal static unsafe NativeSdk.StdBlock24_16Data* GetStdBlock24_16Data(NativeSdk.StdBlock24_16* value)
	{
		return (NativeSdk.StdBlock24_16Data*)value;
	}

	internal static unsafe NativeSdk.StdBlock24_14Data* GetStdBlock24_14Data(NativeSdk.StdBlock24_14* value)
	{
		return (NativeSdk.StdBlock24_14Data*)value;
	}

	internal static unsafe NativeSdk.StdBlock24_09Data* GetStdBlock24_09Data(NativeSdk.StdBlock24_09* value)
	{
		return (NativeSdk.StdBlock24_09Data*)value;
	}

	internal static unsafe NativeSdk.StdBlock24_15Data* GetStdBlock24_15Data(NativeSdk.StdBlock24_15* value)
	{
		return (NativeSdk.StdBlock24_15Data*)value;
	}

	internal static unsafe NativeSdk.StdBlock24_03Data* GetStdBlock24_03Data(NativeSdk.StdBlock24_03* value)
	{
		return (NativeSdk.StdBlock24_03Data*)value;
	}

	internal static unsafe void ClearPresentationMethods(NativeSdk.StdBlock24_03* value, fenlezo.PresentationMethod* first, fenlezo.PresentationMethod* last)
	{
	}

	/// <summary>
	/// Stores the node's address as the iterator's 8-byte value and returns the iterator for
	/// chaining. Two iterators set up from the same node compare equal under EqualIteratorHandles.
	/// </summary>
	internal static unsafe NativeSdk.IteratorNative* InitializeIterator(NativeSdk.IteratorNative* value, NativeSdk.IteratorNodeNative* node, NativeSdk.IteratorListNative* list)
	{
		*(long*)value = (long)node;
		return value;
	}

	internal static unsafe NativeSdk.ProxyData* GetProxyData(NativeSdk.ProxyNative* value)
	{
		return (NativeSdk.ProxyData*)value;
	}

	internal static unsafe NativeSdk.IteratorContainerData* GetIteratorContainerData(NativeSdk.IteratorContainerNative* value)
	{
		return (NativeSdk.IteratorContainerData*)value;
	}

	internal static unsafe NativeSdk.ReceiptHandleNative* AsReceiptHandle(NativeSdk.ReceiptHandlePair* value)
	{
		return (NativeSdk.ReceiptHandleNative*)value;
	}

	/// <summary>
	/// Same setup for a long handle: the handle's first 8 bytes become the node's address, which
	/// GetDataAddress later offsets by 16.
	/// </summary>
	internal static unsafe NativeSdk.LongHandleNative* InitializeLongHandle(NativeSdk.LongHandleNative* value, NativeSdk.LongNodeNative* node, NativeSdk.LongNodeListNative* list)
	{
		*(long*)value = (long)node;
		return value;
	}

	internal static unsafe NativeSdk.WxAllocatorNative* GetWxAllocator(NativeSdk.WxAllocatorPair* value)
	{
		return (NativeSdk.WxAllocatorNative*)value;
	}

	/// <summary>
	/// Returns the base block's own address as a float pointer, so the float reached through it is
	/// the first 4 bytes of the block.
	/// </summary>
	internal static unsafe float* GetFloatAddress(NativeSdk.StdBlock64_02Base* value)
	{
		return (float*)value;
	}

	internal static unsafe NativeSdk.NodeAllocatorNative* GetNodeAllocator(NativeSdk.NodeListNative* value)
	{
		return (NativeSdk.NodeAllocatorNative*)value;
	}

	/// <summary>
	/// Copies the list's first 8 bytes into the Wx handle, the same 8-byte copy used for the long,
	/// node and iterator handles.
	/// </summary>
	internal static unsafe NativeSdk.WxHandleNative* CopyToWxHandle(NativeSdk.NodeListNative* source, NativeSdk.WxHandleNative* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	/// <summary>
	/// Stores the entry node's address in the node handle; GetValueAddress on this handle then
	/// returns that address plus 16.
	/// </summary>
	internal static unsafe NativeSdk.NodeHandleNative* InitializeNodeHandle(NativeSdk.NodeHandleNative* value, NativeSdk.EntryNodeNative* node, NativeSdk.EntryNodeListNative* list)
	{
		*(long*)value = (long)node;
		return value;
	}

	internal static unsafe NativeSdk.WyAllocatorNative* GetWyAllocator(NativeSdk.WyAllocatorPair* value)
	{
		return (NativeSdk.WyAllocatorNative*)value;
	}

	internal static unsafe float* GetFloatAddress(NativeSdk.StdBlock64_03Base* value)
	{
		return (float*)value;
	}

	internal static unsafe NativeSdk.EntryAllocatorNative* GetEntryAllocator(NativeSdk.EntryListNative* value)
	{
		return (NativeSdk.EntryAllocatorNative*)value;
	}

	internal static unsafe NativeSdk.WyHandleNative* CopyToWyHandle(NativeSdk.EntryListNative* source, NativeSdk.WyHandleNative* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	/// <summary>
	/// Overload for the pair type. Overload resolution picks this or the NativeHandle14 version
	/// from the pointer type passed; both return the argument's address unchanged.
	/// </summary>
	internal static unsafe NativeSdk.ByteBufferData* GetBufferData(NativeSdk.ByteBufferPair* value)
	{
		return (NativeSdk.ByteBufferData*)value;
	}

	internal static unsafe void ClearBytes(NativeSdk.NativeHandle14* buffer, byte* first, byte* last)
	{
	}

	/// <summary>
	/// Same address store as InitializeLongHandle, typed for the Wx handle.
	/// </summary>
	internal static unsafe NativeSdk.WxHandleNative* InitializeWxHandle(NativeSdk.WxHandleNative* value, NativeSdk.LongNodeNative* node, NativeSdk.LongNodeListNative* list)
	{
		*(long*)value = (long)node;
		return value;
	}

	internal static unsafe NativeSdk.WyHandleNative* InitializeWyHandle(NativeSdk.WyHandleNative* value, NativeSdk.EntryNodeNative* node, NativeSdk.EntryNodeListNative* list)
	{
		*(long*)value = (long)node;
		return value;
	}

	/// <summary>
	/// Pair overloads follow: each gives the same Data pointer as the matching StdBlock24 overload,
	/// chosen by the pointer type at compile time.
	/// </summary>
	internal static unsafe NativeSdk.StdBlock24_04Data* GetStdBlock24_04Data(NativeSdk.StdBlock24_04Pair* value)
	{
		return (NativeSdk.StdBlock24_04Data*)value;
	}

	internal static unsafe NativeSdk.StdBlock24_06Data* GetStdBlock24_06Data(NativeSdk.StdBlock24_06Pair* value)
	{
		return (NativeSdk.StdBlock24_06Data*)value;
	}

	internal static unsafe NativeSdk.StdBlock24_13Data* GetStdBlock24_13Data(NativeSdk.StdBlock24_13Pair* value)
	{
		return (NativeSdk.StdBlock24_13Data*)value;
	}

	internal static unsafe NativeSdk.StdBlock24_18Data* GetStdBlock24_18Data(NativeSdk.StdBlock24_18Pair* value)
	{
		return (NativeSdk.StdBlock24_18Data*)value;
	}

	internal static unsafe NativeSdk.StdBlock24_11Data* GetStdBlock24_11Data(NativeSdk.StdBlock24_11Pair* value)
	{
		return (NativeSdk.StdBlock24_11Data*)value;
	}

	internal static unsafe NativeSdk.StdBlock24_10Data* GetStdBlock24_10Data(NativeSdk.StdBlock24_10Pair* value)
	{
		return (NativeSdk.StdBlock24_10Data*)value;
	}

	internal static unsafe NativeSdk.StdBlock24_12Data* GetStdBlock24_12Data(NativeSdk.StdBlock24_12Pair* value)
	{
		return (NativeSdk.StdBlock24_12Data*)value;
	}

	internal static unsafe NativeSdk.StdBlock24_22Data* GetStdBlock24_22Data(NativeSdk.StdBlock24_22Pair* value)
	{
		return (NativeSdk.StdBlock24_22Data*)value;
	}

	internal static unsafe NativeSdk.StdBlock24_08Data* GetStdBlock24_08Data(NativeSdk.StdBlock24_08Pair* value)
	{
		return (NativeSdk.StdBlock24_08Data*)value;
	}

	internal static unsafe NativeSdk.StdBlock24_07Data* GetStdBlock24_07Data(NativeSdk.StdBlock24_07Pair* value)
	{
		return (NativeSdk.StdBlock24_07Data*)value;
	}

	internal static unsafe NativeSdk.StdBlock24_17Data* GetStdBlock24_17Data(NativeSdk.StdBlock24_17Pair* value)
	{
		return (NativeSdk.StdBlock24_17Data*)value;
	}

	internal static unsafe NativeSdk.StdBlock24_01Data* GetStdBlock24_01Data(NativeSdk.StdBlock24_01Pair* value)
	{
		return (NativeSdk.StdBlock24_01Data*)value;
	}

	internal static unsafe NativeSdk.StdBlock24_16Data* GetStdBlock24_16Data(NativeSdk.StdBlock24_16Pair* value)
	{
		return (NativeSdk.StdBlock24_16Data*)value;
	}

	internal static unsafe NativeSdk.StdBlock24_14Data* GetStdBlock24_14Data(NativeSdk.StdBlock24_14Pair* value)
	{
		return (NativeSdk.StdBlock24_14Data*)value;
	}

	internal static unsafe NativeSdk.StdBlock24_09Data* GetStdBlock24_09Data(NativeSdk.StdBlock24_09Pair* value)
	{
		return (NativeSdk.StdBlock24_09Data*)value;
	}

	internal static unsafe NativeSdk.StdBlock24_15Data* GetStdBlock24_15Data(NativeSdk.StdBlock24_15Pair* value)
	{
		return (NativeSdk.StdBlock24_15Data*)value;
	}

	internal static unsafe NativeSdk.StdBlock24_03Data* GetStdBlock24_03Data(NativeSdk.StdBlock24_03Pair* value)
	{
		return (NativeSdk.StdBlock24_03Data*)value;
	}

	/// <summary>
	/// Returns the pair's address typed as the container data, matching the IteratorContainerNative
	/// overload.
	/// </summary>
	internal static unsafe NativeSdk.IteratorContainerData* GetIteratorContainerData(NativeSdk.IteratorContainerPair* value)
	{
		return (NativeSdk.IteratorContainerData*)value;
	}

	/// <summary>
	/// Allocates room for count 8-byte elements. The limit is 2^61 - 1, the largest count whose
	/// count * 8 still fits in a ulong, so the multiplication below cannot wrap around. ThrowBadArrayNewLength is
	/// called for any larger count.
	/// </summary>
	internal static unsafe NativeSdk.WxHandleNative* AllocateWxBlock(NativeSdk.WxAllocatorNative* allocator, ulong count)
	{
		if (count > 2305843009213693951ul)
		{
			ThrowBadArrayNewLength();
		}
		// Worked sizes: count 511 gives 4088 bytes and goes to AllocateObject; count 512 gives
		// 4096 bytes and goes to AllocateLargeBlock.
		ulong size = count * 8ul;
		void* block;
		// Blocks of 4096 bytes or more go to AllocateLargeBlock and smaller non-zero blocks to AllocateObject. A
		// count of zero allocates nothing and returns null, so callers must accept a null block
		// for an empty request.
		if (size >= 4096ul)
		{
			block = AllocateLargeBlock(size);
		}
		else if (size != 0ul)
		{
			block = AllocateObject(size);
		}
		else
		{
			block = null;
		}
		return (NativeSdk.WxHandleNative*)block;
	}

	internal static unsafe NativeSdk.NodeAllocatorNative* GetNodeAllocator(NativeSdk.NodeAllocatorPair* value)
	{
		return (NativeSdk.NodeAllocatorNative*)value;
	}

	internal static unsafe NativeSdk.WyHandleNative* AllocateWyBlock(NativeSdk.WyAllocatorNative* allocator, ulong count)
	{
		// Same limit as AllocateWxBlock: 2305843009213693951 * 8 = 18446744073709551608, just
		// under 2^64 = 18446744073709551616, while one more element would wrap.
		if (count > 2305843009213693951ul)
		{
			ThrowBadArrayNewLength();
		}
		ulong size = count * 8ul;
		void* block;
		// The 4096-byte threshold is the same as in AllocateWxBlock. 512 elements is the first
		// count sent to AllocateLargeBlock, and zero yields null.
		if (size >= 4096ul)
		{
			block = AllocateLargeBlock(size);
		}
		else if (size != 0ul)
		{
			block = AllocateObject(size);
		}
		else
		{
			block = null;
		}
		return (NativeSdk.WyHandleNative*)block;
	}

	internal static unsafe NativeSdk.EntryAllocatorNative* GetEntryAllocator(NativeSdk.EntryAllocatorPair* value)
	{
		return (NativeSdk.EntryAllocatorNative*)value;
	}

	/// <summary>
	/// Addresses the same 4 bytes that ResetFloat sets to zero, so after ResetFloat this pointer
	/// reads 0.0f.
	/// </summary>
	internal static unsafe float* GetFloatAddress(NativeSdk.LoadFactorNative* value)
	{
		return (float*)value;
	}

	internal static unsafe NativeSdk.LongNodeNative* AllocateNodeBlock(NativeSdk.NodeAllocatorNative* allocator, ulong count)
	{
		// Largest count whose size fits a ulong for 80-byte nodes: 230584300921369395 * 80 =
		// 18446744073709551600, below 2^64; one more node would need 18446744073709551680 and
		// wrap.
		if (count > 230584300921369395ul)
		{
			ThrowBadArrayNewLength();
		}
		// Worked sizes: 51 nodes give 4080 bytes and go to AllocateObject; 52 nodes give 4160
		// bytes and go to AllocateLargeBlock.
		ulong size = count * 80ul;
		void* block;
		if (size >= 4096ul)
		{
			block = AllocateLargeBlock(size);
		}
		else if (size != 0ul)
		{
			block = AllocateObject(size);
		}
		else
		{
			block = null;
		}
		return (NativeSdk.LongNodeNative*)block;
	}

	internal static unsafe NativeSdk.EntryNodeNative* AllocateEntryBlock(NativeSdk.EntryAllocatorNative* allocator, ulong count)
	{
		// Same limit rule for 72-byte entries: 256204778801521550 * 72 = 18446744073709551600,
		// while 256204778801521551 * 72 = 18446744073709551672 would exceed 2^64 and wrap.
		if (count > 256204778801521550ul)
		{
			ThrowBadArrayNewLength();
		}
		// Worked sizes: 56 entries give 4032 bytes and go to AllocateObject; 57 entries give 4104
		// bytes and go to AllocateLargeBlock.
		ulong size = count * 72ul;
		void* block;
		if (size >= 4096ul)
		{
			block = AllocateLargeBlock(size);
		}
		else if (size != 0ul)
		{
			block = AllocateObject(size);
		}
		else
		{
			block = null;
		}
		return (NativeSdk.EntryNodeNative*)block;
	}

	/// <summary>
	/// Reads the holder's first 8 bytes as the fenlezo object's address. A zero slot gives a null
	/// pointer, which is the case ToManagedAccessibilityModeStatus filters out.
	/// </summary>
	internal static unsafe fenlezo.AccessibilityModeStatus* GetNativeAccessibilityModeStatus(NativeSdk.AccessibilityModeStatusNative* value)
	{
		return (fenlezo.AccessibilityModeStatus*)(*(long*)value);
	}

	internal static unsafe FenleZo.AccessibilityModeStatus ToManagedAccessibilityModeStatus(NativeSdk.AccessibilityModeStatusNative* native)
	{
		// A zero first slot means the holder refers to no object, so null is returned rather than
		// a wrapper around nothing. Otherwise the wrapper is built over the holder itself, not
		// over the address read here.
		if (*(long*)native == 0L)
		{
			return null;
		}
		return new FenleZo.AccessibilityModeStatus(native);
	}

	internal static unsafe fenlezo.AccessibilityManager* GetNativeAccessibilityManager(NativeSdk.AccessibilityManagerNative* value)
	{
		return (fenlezo.AccessibilityManager*)(*(long*)value);
	}

	internal static unsafe int* ReturnIntPointer(int* value)
	{
		return value;
	}

	/// <summary>
	/// Same null check on the holder's first 8 bytes as the other object converters; a non-zero
	/// slot produces a new wrapper on each call, so two calls give two distinct managed objects.
	/// </summary>
	internal static unsafe FenleZo.AmountAdjustment ToManagedAmountAdjustment(NativeSdk.AmountAdjustmentNative* native)
	{
		if (*(long*)native == 0L)
		{
			return null;
		}
		return new FenleZo.AmountAdjustment(native);
	}

	internal static unsafe fenlezo.AmountAdjustment* GetNativeAmountAdjustment(NativeSdk.AmountAdjustmentNative* value)
	{
		return (fenlezo.AmountAdjustment*)(*(long*)value);
	}

	internal static unsafe fenlezo.StatusType* ReturnStatusTypePointer(fenlezo.StatusType* value)
	{
		return value;
	}

	/// <summary>
	/// Plain enum cast: the numeric value carries over unchanged, and a value with no matching
	/// member in FenleZo.StatusType is passed through rather than rejected.
	/// </summary>
	internal static FenleZo.StatusType ToManagedStatusType(fenlezo.StatusType value)
	{
		return (FenleZo.StatusType)value;
	}

	/// <summary>
	/// Inverse cast to the fenlezo enum; round-tripping through ToManagedStatusType and back
	/// returns the original number.
	/// </summary>
	internal static fenlezo.StatusType ToNativeStatusType(FenleZo.StatusType value)
	{
		return (fenlezo.StatusType)value;
	}

	/// <summary>
	/// Reads the block's first 8 bytes as the response object's address; a zero slot gives a null
	/// pointer.
	/// </summary>
	internal static unsafe fenlezo.CommerceResponse* GetNativeCommerceResponse(NativeSdk.StdBlock16_09* value)
	{
		return (fenlezo.CommerceResponse*)(*(long*)value);
	}

	internal static FenleZo.AccountType ToManagedAccountType(fenlezo.AccountType value)
	{
		return (FenleZo.AccountType)value;
	}

	internal static fenlezo.AccountType ToNativeAccountType(FenleZo.AccountType value)
	{
		return (fenlezo.AccountType)value;
	}

	/// <summary>
	/// Null when the holder's first slot is zero, otherwise a fresh AmountTotals wrapper over the
	/// holder.
	/// </summary>
	internal static unsafe FenleZo.AmountTotals ToManagedAmountTotals(NativeSdk.AmountTotalsNative* native)
	{
		if (*(long*)native == 0L)
		{
			return null;
		}
		return new FenleZo.AmountTotals(native);
	}

	internal static unsafe fenlezo.AmountTotals* GetNativeAmountTotals(NativeSdk.AmountTotalsNative* value)
	{
		return (fenlezo.AmountTotals*)(*(long*)value);
	}

	internal static FenleZo.AuthorizationMethod ToManagedAuthorizationMethod(fenlezo.AuthorizationMethod value)
	{
		return (FenleZo.AuthorizationMethod)value;
	}

	internal static fenlezo.AuthorizationMethod ToNativeAuthorizationMethod(FenleZo.AuthorizationMethod value)
	{
		return (fenlezo.AuthorizationMethod)value;
	}

	internal static FenleZo.AuthorizationResult ToManagedAuthorizationResult(fenlezo.AuthorizationResult value)
	{
		return (FenleZo.AuthorizationResult)value;
	}

	internal static fenlezo.AuthorizationResult ToNativeAuthorizationResult(FenleZo.AuthorizationResult value)
	{
		return (fenlezo.AuthorizationResult)value;
	}

	internal static unsafe NativeSdk.OptionalNative* ReturnOptionalPointer(NativeSdk.OptionalNative* value)
	{
		return value;
	}

	internal static FenleZo.Cvv2Result ToManagedCvv2Result(fenlezo.Cvv2Result value)
	{
		return (FenleZo.Cvv2Result)value;
	}

	internal static FenleZo.PresentationMethod ToManagedPresentationMethod(fenlezo.PresentationMethod value)
	{
		return (FenleZo.PresentationMethod)value;
	}

	internal static fenlezo.PresentationMethod ToNativePresentationMethod(FenleZo.PresentationMethod value)
	{
		return (fenlezo.PresentationMethod)value;
	}

	internal static unsafe NativeSdk.ChainNative* ReturnChainPointer(NativeSdk.ChainNative* value)
	{
		return value;
	}

	internal static unsafe fenlezo.TokenType* ReturnTokenTypePointer(fenlezo.TokenType* value)
	{
		return value;
	}

	internal static unsafe NativeSdk.OptionalBoolNative* ReturnOptionalBoolPointer(NativeSdk.OptionalBoolNative* value)
	{
		return value;
	}

	internal static unsafe bool* ReturnBoolPointer(bool* value)
	{
		return value;
	}

	internal static FenleZo.TokenType ToManagedTokenType(fenlezo.TokenType value)
	{
		return (FenleZo.TokenType)value;
	}

	internal static fenlezo.TokenType ToNativeTokenType(FenleZo.TokenType value)
	{
		return (fenlezo.TokenType)value;
	}

	internal static FenleZo.TokenizationMethod ToManagedTokenizationMethod(fenlezo.TokenizationMethod value)
	{
		return (FenleZo.TokenizationMethod)value;
	}

	internal static fenlezo.TokenizationMethod ToNativeTokenizationMethod(FenleZo.TokenizationMethod value)
	{
		return (fenlezo.TokenizationMethod)value;
	}

	/// <summary>
	/// Returns the value unchanged; the primitive converters below do the same, as these types need
	/// no translation between the two sides.
	/// </summary>
	internal static sbyte ToManagedSByte(sbyte value)
	{
		return value;
	}

	internal static short ToManagedShort(short value)
	{
		return value;
	}

	internal static int ToManagedInt(int value)
	{
		return value;
	}

	internal static long ToManagedLong(long value)
	{
		return value;
	}

	internal static float ToManagedFloat(float value)
	{
		return value;
	}

	internal static double ToManagedDouble(double value)
	{
		return value;
	}

	/// <summary>
	/// MarshalAs U1 on both the parameter and the return keeps the bool as a single byte when
	/// crossing a native boundary, instead of the 4-byte default.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ToManagedBool([MarshalAs(UnmanagedType.U1)] bool value)
	{
		return value;
	}

	/// <summary>
	/// Zero in the block's first 8 bytes means no card information, so null is returned; any other
	/// value gets a new wrapper over the block.
	/// </summary>
	internal static unsafe FenleZo.CardInformation ToManagedCardInformation(NativeSdk.StdBlock16_05* native)
	{
		if (*(long*)native == 0L)
		{
			return null;
		}
		return new FenleZo.CardInformation(native);
	}

	internal static unsafe fenlezo.CardInformation* GetNativeCardInformation(NativeSdk.StdBlock16_05* value)
	{
		return (fenlezo.CardInformation*)(*(long*)value);
	}

	internal static FenleZo.CheckType ToManagedCheckType(fenlezo.CheckType value)
	{
		return (FenleZo.CheckType)value;
	}

	internal static fenlezo.CheckType ToNativeCheckType(FenleZo.CheckType value)
	{
		return (fenlezo.CheckType)value;
	}

	internal static unsafe NativeSdk.BoolNative* ReturnBoolNativePointer(NativeSdk.BoolNative* value)
	{
		return value;
	}

	internal static unsafe NativeSdk.StringHolderNative* ReturnStringHolderPointer(NativeSdk.StringHolderNative* value)
	{
		return value;
	}

	/// <summary>
	/// Same zero-slot test: an empty block yields null, otherwise an Image wrapper over the block.
	/// </summary>
	internal static unsafe FenleZo.Image ToManagedImage(NativeSdk.StdBlock16_26* native)
	{
		if (*(long*)native == 0L)
		{
			return null;
		}
		return new FenleZo.Image(native);
	}

	internal static unsafe fenlezo.Image* GetNativeImage(NativeSdk.StdBlock16_26* value)
	{
		return (fenlezo.Image*)(*(long*)value);
	}

	internal static FenleZo.InstallmentType ToManagedInstallmentType(fenlezo.InstallmentType value)
	{
		return (FenleZo.InstallmentType)value;
	}

	internal static fenlezo.InstallmentType ToNativeInstallmentType(FenleZo.InstallmentType value)
	{
		return (fenlezo.InstallmentType)value;
	}

	/// <summary>
	/// Null for a zero first slot, otherwise an Installment wrapper; GetNativeInstallment reads
	/// that same slot as the object pointer.
	/// </summary>
	internal static unsafe FenleZo.Installment ToManagedInstallment(NativeSdk.StdBlock16_27* native)
	{
		if (*(long*)native == 0L)
		{
			return null;
		}
		return new FenleZo.Installment(native);
	}

	internal static unsafe fenlezo.Installment* GetNativeInstallment(NativeSdk.StdBlock16_27* value)
	{
		return (fenlezo.Installment*)(*(long*)value);
	}

	internal static FenleZo.LoyaltyType ToManagedLoyaltyType(fenlezo.LoyaltyType value)
	{
		return (FenleZo.LoyaltyType)value;
	}

	internal static unsafe fenlezo.Decimal* ReturnDecimalPointer(fenlezo.Decimal* value)
	{
		return value;
	}

	/// <summary>
	/// Null when the promotion block's first slot is zero; otherwise a new Promotion wrapper over
	/// the block.
	/// </summary>
	internal static unsafe FenleZo.Promotion ToManagedPromotion(NativeSdk.StdBlock16_50* native)
	{
		if (*(long*)native == 0L)
		{
			return null;
		}
		return new FenleZo.Promotion(native);
	}

	internal static unsafe fenlezo.Promotion* GetNativePromotion(NativeSdk.StdBlock16_50* value)
	{
		return (fenlezo.Promotion*)(*(long*)value);
	}

	internal static unsafe FenleZo.LoyaltyData ToManagedLoyaltyData(NativeSdk.StdBlock16_30* native)
	{
		if (*(long*)native == 0L)
		{
			return null;
		}
		return new FenleZo.LoyaltyData(native);
	}

	internal static unsafe fenlezo.LoyaltyData* GetNativeLoyaltyData(NativeSdk.StdBlock16_30* value)
	{
		return (fenlezo.LoyaltyData*)(*(long*)value);
	}

	internal static unsafe FenleZo.MedicalAmounts ToManagedMedicalAmounts(NativeSdk.StdBlock16_34* native)
	{
		if (*(long*)native == 0L)
		{
			return null;
		}
		return new FenleZo.MedicalAmounts(native);
	}

	internal static unsafe fenlezo.MedicalAmounts* GetNativeMedicalAmounts(NativeSdk.StdBlock16_34* value)
	{
		return (fenlezo.MedicalAmounts*)(*(long*)value);
	}

	/// <summary>
	/// Same zero-slot rule: a zero first slot returns null instead of a MerchantAccount wrapper.
	/// </summary>
	internal static unsafe FenleZo.MerchantAccount ToManagedMerchantAccount(NativeSdk.StdBlock16_37* native)
	{
		if (*(long*)native == 0L)
		{
			return null;
		}
		return new FenleZo.MerchantAccount(native);
	}

	internal static unsafe fenlezo.MerchantAccount* GetNativeMerchantAccount(NativeSdk.StdBlock16_37* value)
	{
		return (fenlezo.MerchantAccount*)(*(long*)value);
	}

	internal static FenleZo.OrderType ToManagedOrderType(fenlezo.OrderType value)
	{
		return (FenleZo.OrderType)value;
	}

	internal static fenlezo.OrderType ToNativeOrderType(FenleZo.OrderType value)
	{
		return (fenlezo.OrderType)value;
	}

	internal static FenleZo.PaymentOperation ToManagedPaymentOperation(fenlezo.PaymentOperation value)
	{
		return (FenleZo.PaymentOperation)value;
	}

	internal static fenlezo.PaymentOperation ToNativePaymentOperation(FenleZo.PaymentOperation value)
	{
		return (fenlezo.PaymentOperation)value;
	}

	internal static unsafe fenlezo.PaymentOperation* ReturnPaymentOperationPointer(fenlezo.PaymentOperation* value)
	{
		return value;
	}

	internal static FenleZo.PaymentType ToManagedPaymentType(fenlezo.PaymentType value)
	{
		return (FenleZo.PaymentType)value;
	}

	internal static fenlezo.PaymentType ToNativePaymentType(FenleZo.PaymentType value)
	{
		return (fenlezo.PaymentType)value;
	}

	internal static unsafe NativeSdk.AuthorizationMethodNative* ReturnAuthorizationMethodNativePointer(NativeSdk.AuthorizationMethodNative* value)
	{
		return value;
	}

	internal static FenleZo.ReceiptSection ToManagedReceiptSection(fenlezo.ReceiptSection value)
	{
		return (FenleZo.ReceiptSection)value;
	}

	internal static fenlezo.ReceiptSection ToNativeReceiptSection(FenleZo.ReceiptSection value)
	{
		return (fenlezo.ReceiptSection)value;
	}

	internal static FenleZo.ReceiptType ToManagedReceiptType(fenlezo.ReceiptType value)
	{
		return (FenleZo.ReceiptType)value;
	}

	internal static fenlezo.ReceiptType ToNativeReceiptType(FenleZo.ReceiptType value)
	{
		return (fenlezo.ReceiptType)value;
	}

	/// <summary>
	/// Null for an empty receipt block; otherwise a new Receipt wrapper built over the block.
	/// </summary>
	internal static unsafe FenleZo.Receipt ToManagedReceipt(NativeSdk.StdBlock16_51* native)
	{
		if (*(long*)native == 0L)
		{
			return null;
		}
		return new FenleZo.Receipt(native);
	}

	internal static unsafe fenlezo.Receipt* GetNativeReceipt(NativeSdk.StdBlock16_51* value)
	{
		return (fenlezo.Receipt*)(*(long*)value);
	}

	internal static FenleZo.StoredValueAction ToManagedStoredValueAction(fenlezo.StoredValueAction value)
	{
		return (FenleZo.StoredValueAction)value;
	}

	internal static fenlezo.StoredValueAction ToNativeStoredValueAction(FenleZo.StoredValueAction value)
	{
		return (fenlezo.StoredValueAction)value;
	}

	internal static FenleZo.CardType ToManagedCardType(fenlezo.CardType value)
	{
		return (FenleZo.CardType)value;
	}

	internal static fenlezo.CardType ToNativeCardType(FenleZo.CardType value)
	{
		return (fenlezo.CardType)value;
	}

	/// <summary>
	/// An empty first slot yields null; otherwise the StoredValueCardInformation wrapper is built
	/// over the block, not over the address inside it.
	/// </summary>
	internal static unsafe FenleZo.StoredValueCardInformation ToManagedStoredValueCardInformation(NativeSdk.StdBlock16_66* native)
	{
		if (*(long*)native == 0L)
		{
			return null;
		}
		return new FenleZo.StoredValueCardInformation(native);
	}

	internal static unsafe fenlezo.StoredValueCardInformation* GetNativeStoredValueCardInformation(NativeSdk.StdBlock16_66* value)
	{
		return (fenlezo.StoredValueCardInformation*)(*(long*)value);
	}

	internal static unsafe fenlezo.TokenCreationMethod* ReturnTokenCreationMethodPointer(fenlezo.TokenCreationMethod* value)
	{
		return value;
	}

	internal static FenleZo.TokenCreationMethod ToManagedTokenCreationMethod(fenlezo.TokenCreationMethod value)
	{
		return (FenleZo.TokenCreationMethod)value;
	}

	internal static fenlezo.TokenCreationMethod ToNativeTokenCreationMethod(FenleZo.TokenCreationMethod value)
	{
		return (fenlezo.TokenCreationMethod)value;
	}

	internal static FenleZo.TransactionType ToManagedTransactionType(fenlezo.TransactionType value)
	{
		return (FenleZo.TransactionType)value;
	}

	internal static fenlezo.TransactionType ToNativeTransactionType(FenleZo.TransactionType value)
	{
		return (fenlezo.TransactionType)value;
	}

	internal static FenleZo.NfcVasMode ToManagedNfcVasMode(fenlezo.NfcVasMode value)
	{
		return (FenleZo.NfcVasMode)value;
	}

	internal static fenlezo.NfcVasMode ToNativeNfcVasMode(FenleZo.NfcVasMode value)
	{
		return (fenlezo.NfcVasMode)value;
	}

	/// <summary>
	/// Null when the VAS commands block holds no object address, otherwise a fresh VasCommands
	/// wrapper.
	/// </summary>
	internal static unsafe FenleZo.VasCommands ToManagedVasCommands(NativeSdk.StdBlock16_77* native)
	{
		if (*(long*)native == 0L)
		{
			return null;
		}
		return new FenleZo.VasCommands(native);
	}

	internal static unsafe fenlezo.VasCommands* GetNativeVasCommands(NativeSdk.StdBlock16_77* value)
	{
		return (fenlezo.VasCommands*)(*(long*)value);
	}

	/// <summary>
	/// Zero in the payment block's first slot yields null; any other value produces a new Payment
	/// wrapper.
	/// </summary>
	internal static unsafe FenleZo.Payment ToManagedPayment(NativeSdk.StdBlock16_42* native)
	{
		if (*(long*)native == 0L)
		{
			return null;
		}
		return new FenleZo.Payment(native);
	}

	internal static unsafe fenlezo.Payment* GetNativePayment(NativeSdk.StdBlock16_42* value)
	{
		return (fenlezo.Payment*)(*(long*)value);
	}

	internal static unsafe FenleZo.Donation ToManagedDonation(NativeSdk.StdBlock16_20* native)
	{
		if (*(long*)native == 0L)
		{
			return null;
		}
		return new FenleZo.Donation(native);
	}

	internal static unsafe fenlezo.Donation* GetNativeDonation(NativeSdk.StdBlock16_20* value)
	{
		return (fenlezo.Donation*)(*(long*)value);
	}

	internal static unsafe FenleZo.Modifier ToManagedModifier(NativeSdk.StdBlock16_38* native)
	{
		if (*(long*)native == 0L)
		{
			return null;
		}
		return new FenleZo.Modifier(native);
	}

	internal static unsafe fenlezo.Modifier* GetNativeModifier(NativeSdk.StdBlock16_38* value)
	{
		return (fenlezo.Modifier*)(*(long*)value);
	}

	internal static unsafe FenleZo.Merchandise ToManagedMerchandise(NativeSdk.StdBlock16_36* native)
	{
		if (*(long*)native == 0L)
		{
			return null;
		}
		return new FenleZo.Merchandise(native);
	}

	internal static unsafe fenlezo.Merchandise* GetNativeMerchandise(NativeSdk.StdBlock16_36* value)
	{
		return (fenlezo.Merchandise*)(*(long*)value);
	}

	internal static FenleZo.OfferStatus ToManagedOfferStatus(fenlezo.OfferStatus value)
	{
		return (FenleZo.OfferStatus)value;
	}

	internal static fenlezo.OfferStatus ToNativeOfferStatus(FenleZo.OfferStatus value)
	{
		return (fenlezo.OfferStatus)value;
	}

	internal static FenleZo.OfferType ToManagedOfferType(fenlezo.OfferType value)
	{
		return (FenleZo.OfferType)value;
	}

	internal static fenlezo.OfferType ToNativeOfferType(FenleZo.OfferType value)
	{
		return (fenlezo.OfferType)value;
	}

	internal static unsafe FenleZo.Offer ToManagedOffer(NativeSdk.StdBlock16_40* native)
	{
		if (*(long*)native == 0L)
		{
			return null;
		}
		return new FenleZo.Offer(native);
	}

	internal static unsafe fenlezo.Offer* GetNativeOffer(NativeSdk.StdBlock16_40* value)
	{
		return (fenlezo.Offer*)(*(long*)value);
	}

	/// <summary>
	/// Same zero-slot test, applied to a CounterNative holder; a non-zero first slot wraps the
	/// holder as a Basket.
	/// </summary>
	internal static unsafe FenleZo.Basket ToManagedBasket(NativeSdk.CounterNative* native)
	{
		if (*(long*)native == 0L)
		{
			return null;
		}
		return new FenleZo.Basket(native);
	}

	internal static unsafe fenlezo.Basket* GetNativeBasket(NativeSdk.CounterNative* value)
	{
		return (fenlezo.Basket*)(*(long*)value);
	}

	/// <summary>
	/// Plain enum cast like the others: the numeric value is kept, even if
	/// FenleZo.KeyedEntryPromptOption has no member for it.
	/// </summary>
	internal static FenleZo.KeyedEntryPromptOption ToManagedKeyedEntryPromptOption(fenlezo.KeyedEntryPromptOption value)
	{
		return (FenleZo.KeyedEntryPromptOption)value;
	}
}
