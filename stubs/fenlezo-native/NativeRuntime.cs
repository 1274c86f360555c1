// Stand-in for the payment toolkit's native library: its object model and the runtime pieces the
// managed layer calls into (allocation, blocks, values, listener adapters, strings and buffers).
// A native object is a managed NativeObject held by a GCHandle; a block's first 8 bytes hold that
// handle's value. Copying a block shares the object; releasing a block frees the block and, with
// the last block, the handle.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using NativeSdk;

namespace NativeSdk
{
    /// <summary>
    /// One native object of the toolkit: its values, one entry per property, under the property's
    /// name.
    /// </summary>
    internal class NativeObject
    {
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();
        internal int Blocks;
        internal GCHandle Handle;

        /// <summary>
        /// The value obj holds under name, or default(T) when it holds none (or there is no obj).
        /// </summary>
        internal static T Get<T>(NativeObject obj, string name)
        {
            if (obj == null)
                return default(T);
            lock (obj)
                return obj.Values.TryGetValue(name, out var value) && value != null ? (T)value : default(T);
        }

        internal static void Set(NativeObject obj, string name, object value)
        {
            lock (obj)
                obj.Values[name] = value;
        }

        /// <summary>
        /// Copies every value of source into target (arrays as copies).
        /// </summary>
        internal static void CopyAll(NativeObject source, NativeObject target)
        {
            if (source == null)
                return;
            KeyValuePair<string, object>[] values;
            lock (source)
                values = new List<KeyValuePair<string, object>>(source.Values).ToArray();
            foreach (var pair in values)
                Set(target, pair.Key, pair.Value is Array array ? array.Clone() : pair.Value);
        }
    }
}

internal unsafe partial class Module1
{
    internal static void* AllocateObject(ulong size)
    {
        return NativeMemory.AllocZeroed((nuint)size);
    }

    internal static void delete(void* pointer, ulong size)
    {
        NativeMemory.Free(pointer);
    }

    /// <summary>
    /// A new block over obj (an empty block when obj is null). The caller owns the block.
    /// </summary>
    internal static T* NewBlock<T>(NativeObject obj) where T : unmanaged
    {
        var block = (long*)AllocateObject((ulong)Math.Max(sizeof(T), 16));
        if (obj != null)
        {
            lock (obj)
            {
                if (obj.Blocks++ == 0)
                    obj.Handle = GCHandle.Alloc(obj);
            }
            *block = (long)GCHandle.ToIntPtr(obj.Handle);
        }
        return (T*)block;
    }

    /// <summary>
    /// A new block sharing the object of block.
    /// </summary>
    internal static T* ShareBlock<T>(void* block) where T : unmanaged
    {
        return NewBlock<T>(ObjectOf(block));
    }

    internal static void ReleaseBlock(void* block)
    {
        if (block == null)
            return;
        var obj = ObjectOf(block);
        if (obj != null)
        {
            lock (obj)
            {
                if (--obj.Blocks == 0)
                    obj.Handle.Free();
            }
        }
        NativeMemory.Free(block);
    }

    internal static NativeObject ObjectOf(void* block)
    {
        if (block == null || *(long*)block == 0)
            return null;
        return (NativeObject)GCHandle.FromIntPtr((IntPtr)(*(long*)block)).Target;
    }

    /// <summary>
    /// The value stored under name, or default(T) when none is.
    /// </summary>
    internal static T GetValue<T>(void* block, string name)
    {
        return NativeObject.Get<T>(ObjectOf(block), name);
    }

    internal static void SetValue(void* block, string name, object value)
    {
        NativeObject.Set(ObjectOf(block), name, value);
    }

    /// <summary>
    /// The wrapper of obj: wraps a new block over it and releases the block (null when obj is).
    /// </summary>
    internal static W WrapObject<B, W>(NativeObject obj, delegate*<B*, W> wrap) where B : unmanaged where W : class
    {
        var block = NewBlock<B>(obj);
        try
        {
            return wrap(block);
        }
        finally
        {
            ReleaseBlock(block);
        }
    }

    /// <summary>
    /// An object-valued member: the wrapper of the stored object (null when none is).
    /// </summary>
    internal static W GetObject<B, W>(void* block, string name, delegate*<B*, W> wrap) where B : unmanaged where W : class
    {
        return WrapObject(GetValue<NativeObject>(block, name), wrap);
    }

    /// <summary>
    /// A new object holding the values source's object holds under names (a response to an event).
    /// </summary>
    internal static NativeObject CopyValues(void* source, params string[] names)
    {
        var copy = new NativeObject();
        foreach (var name in names)
            copy.Values[name] = GetValue<object>(source, name);
        return copy;
    }

    /// <summary>
    /// An array member of wrappers, stored as their native objects.
    /// </summary>
    internal static W[] GetObjects<B, W>(void* block, string name, delegate*<B*, W> wrap) where B : unmanaged where W : class
    {
        var objects = GetValue<NativeObject[]>(block, name);
        if (objects == null)
            return null;
        var result = new W[objects.Length];
        for (int i = 0; i < objects.Length; i++)
            result[i] = WrapObject(objects[i], wrap);
        return result;
    }

    /// <summary>
    /// The native objects of a wrapper array (null stays null), for storing it as a member.
    /// </summary>
    internal static NativeObject[] ObjectsOf<W>(W[] items, Func<W, NativeObject> objectOf) where W : class
    {
        return items == null ? null : Array.ConvertAll(items, item => item == null ? null : objectOf(item));
    }

    /// <summary>
    /// Appends items to the array member name (an absent member counts as empty).
    /// </summary>
    internal static void AppendObjects<T>(void* block, string name, T[] added)
    {
        if (added == null)
            return;
        var current = GetValue<T[]>(block, name) ?? new T[0];
        var updated = new T[current.Length + added.Length];
        current.CopyTo(updated, 0);
        added.CopyTo(updated, current.Length);
        SetValue(block, name, updated);
    }

    /// <summary>
    /// Takes obj out of the array member name; false when it is not there.
    /// </summary>
    internal static bool RemoveObject(void* block, string name, NativeObject obj)
    {
        var current = GetValue<NativeObject[]>(block, name);
        if (obj == null || current == null || Array.IndexOf(current, obj) < 0)
            return false;
        SetValue(block, name, Array.FindAll(current, o => o != obj));
        return true;
    }

    // The listener adapters keep the listener's delegates as function pointers, in the order
    // passed; a holder's first 8 bytes point to its adapter.

    private static T* StoreCallbacks<T>(T* adapter, params Delegate[] callbacks) where T : unmanaged
    {
        var slots = (IntPtr*)adapter;
        for (int i = 0; i < callbacks.Length; i++)
            slots[i] = callbacks[i] == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(callbacks[i]);
        return adapter;
    }

    private static T* HoldAdapter<T>(T* holder, void* adapter) where T : unmanaged
    {
        if (holder != null)
            *(void**)holder = adapter;
        return holder;
    }

    /// <summary>
    /// The delegate in a listener's slot, reached through its holder (null when there is none).
    /// </summary>
    internal static D ListenerSlot<D>(void* holder, int slot) where D : Delegate
    {
        if (holder == null || *(void**)holder == null)
            return null;
        var pointer = ((IntPtr*)*(void**)holder)[slot];
        return pointer == IntPtr.Zero ? null : Marshal.GetDelegateForFunctionPointer<D>(pointer);
    }

    internal static FenleZo.CommerceListener2Adapter* ConstructCommerceListener2Adapter(FenleZo.CommerceListener2Adapter* adapter,
        params Delegate[] callbacks)
    {
        return StoreCallbacks(adapter, callbacks);
    }

    internal static NativeAdapterHolder* ConstructAdapterHolder(NativeAdapterHolder* holder, FenleZo.CommerceListener2Adapter* adapter)
    {
        return HoldAdapter(holder, adapter);
    }

    internal static FenleZo.ConnectionInterfaceAdapter* ConstructConnectionAdapter(FenleZo.ConnectionInterfaceAdapter* adapter, params Delegate[] callbacks)
    {
        return StoreCallbacks(adapter, callbacks);
    }

    internal static ConnectionHolderNative* ConstructConnectionHolder(ConnectionHolderNative* holder, FenleZo.ConnectionInterfaceAdapter* adapter)
    {
        return HoldAdapter(holder, adapter);
    }

    internal static FenleZo.DeviceScanListenerInterfaceAdapter* ConstructListenerAdapter(FenleZo.DeviceScanListenerInterfaceAdapter* adapter,
        params Delegate[] callbacks)
    {
        return StoreCallbacks(adapter, callbacks);
    }

    internal static NativeDeviceScanListener* ConstructNativeListener(NativeDeviceScanListener* listener,
        FenleZo.DeviceScanListenerInterfaceAdapter* adapter)
    {
        return HoldAdapter(listener, adapter);
    }

    /// <summary>
    /// The accessibility listener's adapter is its own holder: its one slot is the callback.
    /// </summary>
    internal static FenleZo.AccessibilityListenerAdapter* ConstructAccessibilityListenerAdapter(FenleZo.AccessibilityListenerAdapter* adapter,
        Delegate callback)
    {
        var slots = (IntPtr*)AllocateObject(8);
        *(void**)adapter = StoreCallbacks(slots, callback);
        return adapter;
    }

    /// <summary>
    /// Frees a listener's holder and its adapter.
    /// </summary>
    internal static void ReleaseListener(void* holder)
    {
        if (holder == null)
            return;
        NativeMemory.Free(*(void**)holder);
        NativeMemory.Free(holder);
    }

    // Strings and byte buffers are native objects holding their managed value under "Value".

    internal static T* NewValueBlock<T>(object value) where T : unmanaged
    {
        var obj = new NativeObject();
        obj.Values["Value"] = value;
        return NewBlock<T>(obj);
    }

    internal static string ToManagedString(ChainNative* value)
    {
        return value == null || *(long*)value == 0 ? null : GetValue<string>(value, "Value");
    }

    internal static byte[] ToManagedBytes(NativeHandle14* bytes)
    {
        return bytes == null || *(long*)bytes == 0 ? new byte[0] : GetValue<byte[]>(bytes, "Value");
    }
}
