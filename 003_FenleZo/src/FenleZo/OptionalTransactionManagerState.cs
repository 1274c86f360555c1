/*
 * Wraps a TransactionManagerState that may be absent. has_value_ tells whether a value is present,
 * and value_ holds it boxed as Enum. Implicit operators convert between the wrapper, the plain
 * enum and its nullable form; each conversion into the wrapper fills a temporary and returns a
 * copy of it. A null nullable becomes an empty wrapper, and an empty wrapper turns back into null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NativeSdk;

namespace FenleZo;

[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public sealed partial class OptionalTransactionManagerState : IOptionalTransactionManagerState
{
    /// <summary>
    /// For example, converting a state value gives a wrapper that reports has_value() true and
    /// returns the same value from get_value().
    /// </summary>
    static public implicit operator OptionalTransactionManagerState(TransactionManagerState value)
    {
        OptionalTransactionManagerState windows_value = new OptionalTransactionManagerState();
        windows_value.set_value(value);
        return new OptionalTransactionManagerState(windows_value);
    }

    /// <summary>
    /// When value is null, set_value is never called and the returned copy is empty.
    /// </summary>
    static public implicit operator OptionalTransactionManagerState(TransactionManagerState? value)
    {
        OptionalTransactionManagerState windows_value = new OptionalTransactionManagerState();
        if (value != null)
        {
            windows_value.set_value(value.Value);
        }
        return new OptionalTransactionManagerState(windows_value);
    }

    /// <summary>
    /// Returns null for an empty wrapper, which avoids unboxing a null value_. Passing a null
    /// wrapper throws.
    /// </summary>
    static public implicit operator TransactionManagerState?(OptionalTransactionManagerState value)
    {
        if (value.has_value())
        {
            return value.get_value();
        }
        TransactionManagerState? nullable;
        nullable = default(TransactionManagerState?);
        return nullable;
    }

    public OptionalTransactionManagerState()
    {
        value_ = null;
        has_value_ = false;
    }

    /// <summary>
    /// has_value_ is copied either way; value_ is only set when orig has a value, so an empty copy
    /// keeps value_ null.
    /// </summary>
    public OptionalTransactionManagerState(OptionalTransactionManagerState orig)
    {
        if (orig.has_value())
        {
            value_ = (Enum) orig.get_value();
        }
        has_value_ = orig.has_value();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool has_value()
    {
        return has_value_;
    }

    /// <summary>
    /// Throws on an empty wrapper, because value_ is then null and can't be unboxed.
    /// </summary>
    public TransactionManagerState get_value()
    {
        return (TransactionManagerState)value_;
    }

    /// <summary>
    /// Stores the value and marks it present. Calling it again overwrites the earlier value.
    /// </summary>
    public void set_value(TransactionManagerState value)
    {
        value_ = (Enum) value;
        has_value_ = true;
    }

    /// <summary>
    /// Replaces a with a wrapper built from the native value.
    /// </summary>
    [SpecialName]
    internal unsafe static void op_Implicit(ref OptionalTransactionManagerState a, NativeTransactionManagerState* value)
    {
        a = new OptionalTransactionManagerState(value);
    }

    private Enum value_;
    private bool has_value_;
}
