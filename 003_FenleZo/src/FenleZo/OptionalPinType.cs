/*
 * Wraps a PinType that may be absent. has_value_ records whether it is present, and value_ stores
 * it boxed as Enum. Implicit operators convert both ways between the wrapper and PinType or
 * PinType?, always returning a new wrapper copied from a filled temporary. null maps to an empty
 * wrapper, and an empty wrapper maps back to null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NativeSdk;

namespace FenleZo;

[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public sealed partial class OptionalPinType : IOptionalPinType
{
    /// <summary>
    /// Produces a wrapper whose has_value() is true and whose get_value() returns value.
    /// </summary>
    static public implicit operator OptionalPinType(PinType value)
    {
        OptionalPinType windows_value = new OptionalPinType();
        windows_value.set_value(value);
        return new OptionalPinType(windows_value);
    }

    /// <summary>
    /// A null argument leaves the temporary empty, so the result is empty too.
    /// </summary>
    static public implicit operator OptionalPinType(PinType? value)
    {
        OptionalPinType windows_value = new OptionalPinType();
        if (value != null)
        {
            windows_value.set_value(value.Value);
        }
        return new OptionalPinType(windows_value);
    }

    /// <summary>
    /// Checks has_value() before get_value(), so an empty wrapper gives null instead of an unboxing
    /// exception. A null wrapper throws.
    /// </summary>
    static public implicit operator PinType?(OptionalPinType value)
    {
        if (value.has_value())
        {
            return value.get_value();
        }
        PinType? nullable;
        nullable = default(PinType?);
        return nullable;
    }

    public OptionalPinType()
    {
        value_ = null;
        has_value_ = false;
    }

    /// <summary>
    /// Copies value and presence from orig; an empty original gives an empty copy.
    /// </summary>
    public OptionalPinType(OptionalPinType orig)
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
    /// Throws when no value has been set, because value_ is null then.
    /// </summary>
    public PinType get_value()
    {
        return (PinType)value_;
    }

    public void set_value(PinType value)
    {
        value_ = (Enum) value;
        has_value_ = true;
    }

    /// <summary>
    /// Replaces a with a wrapper built from the native value.
    /// </summary>
    [SpecialName]
    internal unsafe static void op_Implicit(ref OptionalPinType a, NativePinType* value)
    {
        a = new OptionalPinType(value);
    }

    private Enum value_;
    private bool has_value_;
}
