/*
 * Wraps an EncryptionType that may be absent. has_value_ records whether a value is present, and
 * value_ holds that value boxed as Enum. Implicit operators convert to and from EncryptionType and
 * EncryptionType?. The conversions into the wrapper fill a temporary and then copy it, so each
 * result is a new object. A null nullable gives an empty wrapper, and an empty wrapper converts
 * back to null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NativeSdk;

namespace FenleZo;

[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public sealed partial class OptionalEncryptionType : IOptionalEncryptionType
{
    /// <summary>
    /// For example, converting a plain value sets it on the temporary and then copies it, so the
    /// result reports has_value() true and get_value() returns that value.
    /// </summary>
    static public implicit operator OptionalEncryptionType(EncryptionType value)
    {
        OptionalEncryptionType windows_value = new OptionalEncryptionType();
        windows_value.set_value(value);
        return new OptionalEncryptionType(windows_value);
    }

    /// <summary>
    /// With value null, set_value is skipped and the copy is empty.
    /// </summary>
    static public implicit operator OptionalEncryptionType(EncryptionType? value)
    {
        OptionalEncryptionType windows_value = new OptionalEncryptionType();
        if (value != null)
        {
            windows_value.set_value(value.Value);
        }
        return new OptionalEncryptionType(windows_value);
    }

    /// <summary>
    /// value itself must not be null, because has_value() is called on it directly.
    /// </summary>
    static public implicit operator EncryptionType?(OptionalEncryptionType value)
    {
        if (value.has_value())
        {
            return value.get_value();
        }
        EncryptionType? nullable;
        nullable = default(EncryptionType?);
        return nullable;
    }

    public OptionalEncryptionType()
    {
        value_ = null;
        has_value_ = false;
    }

    /// <summary>
    /// Copies presence and value. An empty original leaves value_ null.
    /// </summary>
    public OptionalEncryptionType(OptionalEncryptionType orig)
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
    /// On an empty wrapper value_ is null, and unboxing it throws, so check has_value() first.
    /// </summary>
    public EncryptionType get_value()
    {
        return (EncryptionType)value_;
    }

    public void set_value(EncryptionType value)
    {
        value_ = (Enum) value;
        has_value_ = true;
    }

    /// <summary>
    /// Replaces a with a wrapper built from the native value.
    /// </summary>
    [SpecialName]
    internal unsafe static void op_Implicit(ref OptionalEncryptionType a, NativeEncryptionType* value)
    {
        a = new OptionalEncryptionType(value);
    }

    private Enum value_;
    private bool has_value_;
}
