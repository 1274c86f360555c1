/*
 * Wraps a TransactionResult that may be absent. value_ holds it boxed as Enum, and has_value_
 * records whether one was set. Implicit operators convert both ways between the wrapper and
 * TransactionResult or TransactionResult?, and each conversion into the wrapper returns a copy of
 * a filled temporary. null gives an empty wrapper, and an empty wrapper gives back null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NativeSdk;

namespace FenleZo;

[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public sealed partial class OptionalTransactionResult : IOptionalTransactionResult
{
    /// <summary>
    /// The result reports has_value() true and returns value from get_value().
    /// </summary>
    static public implicit operator OptionalTransactionResult(TransactionResult value)
    {
        OptionalTransactionResult windows_value = new OptionalTransactionResult();
        windows_value.set_value(value);
        return new OptionalTransactionResult(windows_value);
    }

    /// <summary>
    /// A null argument skips set_value, so the result is empty.
    /// </summary>
    static public implicit operator OptionalTransactionResult(TransactionResult? value)
    {
        OptionalTransactionResult windows_value = new OptionalTransactionResult();
        if (value != null)
        {
            windows_value.set_value(value.Value);
        }
        return new OptionalTransactionResult(windows_value);
    }

    /// <summary>
    /// Reads the value only after has_value() confirms it, so an empty wrapper yields null. A null
    /// wrapper throws.
    /// </summary>
    static public implicit operator TransactionResult?(OptionalTransactionResult value)
    {
        if (value.has_value())
        {
            return value.get_value();
        }
        TransactionResult? nullable;
        nullable = default(TransactionResult?);
        return nullable;
    }

    public OptionalTransactionResult()
    {
        value_ = null;
        has_value_ = false;
    }

    /// <summary>
    /// Copies presence and value from orig; copying an empty original leaves value_ null.
    /// </summary>
    public OptionalTransactionResult(OptionalTransactionResult orig)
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
    /// Unboxes value_. It throws when nothing has been set.
    /// </summary>
    public TransactionResult get_value()
    {
        return (TransactionResult)value_;
    }

    /// <summary>
    /// Sets the value and marks it present; a later call overwrites it.
    /// </summary>
    public void set_value(TransactionResult value)
    {
        value_ = (Enum) value;
        has_value_ = true;
    }

    /// <summary>
    /// Replaces a with a wrapper built from the native value.
    /// </summary>
    [SpecialName]
    internal unsafe static void op_Implicit(ref OptionalTransactionResult a, NativeTransactionResult* value)
    {
        a = new OptionalTransactionResult(value);
    }

    private Enum value_;
    private bool has_value_;
}
