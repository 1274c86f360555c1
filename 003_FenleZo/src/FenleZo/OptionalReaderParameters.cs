/*
 * Wraps a ReaderParameters struct that may be absent. value_ holds the struct boxed as ValueType,
 * and has_value_ records whether it is set. Implicit operators convert between the wrapper,
 * ReaderParameters and ReaderParameters?, each building a temporary and returning a copy of it.
 * Boxing copies the struct's fields, but its arrays are references, so the wrapper and the caller
 * share their elements.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NativeSdk;

namespace FenleZo;

[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public sealed partial class OptionalReaderParameters : IOptionalReaderParameters
{
    /// <summary>
    /// The result holds value and reports has_value() true.
    /// </summary>
    static public implicit operator OptionalReaderParameters(ReaderParameters value)
    {
        OptionalReaderParameters windows_value = new OptionalReaderParameters();
        windows_value.set_value(value);
        return new OptionalReaderParameters(windows_value);
    }

    /// <summary>
    /// null leaves the temporary empty, so the result's has_value() is false.
    /// </summary>
    static public implicit operator OptionalReaderParameters(ReaderParameters? value)
    {
        OptionalReaderParameters windows_value = new OptionalReaderParameters();
        if (value != null)
        {
            windows_value.set_value(value.Value);
        }
        return new OptionalReaderParameters(windows_value);
    }

    /// <summary>
    /// An empty wrapper gives null. A null wrapper throws, because has_value() is called on it.
    /// </summary>
    static public implicit operator ReaderParameters?(OptionalReaderParameters value)
    {
        if (value.has_value())
        {
            return value.get_value();
        }
        ReaderParameters? nullable;
        nullable = default(ReaderParameters?);
        return nullable;
    }

    public OptionalReaderParameters()
    {
        value_ = null;
        has_value_ = false;
    }

    /// <summary>
    /// get_value unboxes a copy of the struct and assigning it boxes a new one, so the copy doesn't
    /// share a box with orig.
    /// </summary>
    public OptionalReaderParameters(OptionalReaderParameters orig)
    {
        if (orig.has_value())
        {
            ReaderParameters windows_value = orig.get_value();
            value_ = windows_value;
        }
        has_value_ = orig.has_value();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool has_value()
    {
        return has_value_;
    }

    /// <summary>
    /// Unboxing a null value_ throws, so an empty wrapper must be checked with has_value() first.
    /// </summary>
    public ReaderParameters get_value()
    {
        return (ReaderParameters)value_;
    }

    /// <summary>
    /// Replaces a with a wrapper built from the native value.
    /// </summary>
    [SpecialName]
    internal unsafe static void op_Implicit(ref OptionalReaderParameters a, NativeReaderParameters* value)
    {
        a = new OptionalReaderParameters(value);
    }

    private ValueType value_;
    private bool has_value_;
}
