/*
 * Optional wrapper for HostDecisionType made of a boxed enum and a presence flag. Implicit
 * conversions from the enum or its nullable form fill a temporary and return a copy of it.
 * Conversion back to a nullable gives null when nothing was set, and get_value unboxes the stored
 * member.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FenleZo

{
  /// <summary>Class OptionalHostDecisionType.</summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  public sealed partial class OptionalHostDecisionType : IOptionalHostDecisionType
  {
    private Enum value_;
    private bool has_value_;

    public static implicit operator OptionalHostDecisionType(HostDecisionType value)
    {
      var optional = new OptionalHostDecisionType();
      optional.set_value(value);
      return new OptionalHostDecisionType(optional);
    }

    /// <summary>
    /// The nullable's value is copied in only when present; otherwise the result stays empty.
    /// </summary>
    public static implicit operator OptionalHostDecisionType(HostDecisionType? value)
    {
      var optional = new OptionalHostDecisionType();
      if (value.HasValue)
      {
        optional.set_value(value.Value);
      }
      return new OptionalHostDecisionType(optional);
    }

    public static implicit operator HostDecisionType?(OptionalHostDecisionType value)
    {
      // The argument must not be null: has_value() is called on it before any value is read.
      return value.has_value() ? value.get_value() : (HostDecisionType?)null;
    }

    /// <summary>Class OptionalHostDecisionType.</summary>
    public OptionalHostDecisionType(OptionalHostDecisionType orig)
    {
      if (orig.has_value())
        value_ = orig.get_value();
      // The flag is copied whether or not a value was, so an empty orig yields an empty copy.
      has_value_ = orig.has_value();
    }

    /// <summary>Class OptionalHostDecisionType.</summary>
    public OptionalHostDecisionType()
    {
      value_ = null;
      has_value_ = false;
    }

    /// <summary>Has Value.</summary>
    /// <returns>bool.</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool has_value()
    {
      return has_value_;
    }

    /// <summary>Get Value.</summary>
    /// <returns>HostDecisionType.</returns>
    public HostDecisionType get_value()
    {
      // On an empty optional value_ is null, and unboxing it throws NullReferenceException.
      return (HostDecisionType)value_;
    }

    /// <summary>Set Value.</summary>
    /// <param name="value">The value.</param>
    public void set_value(HostDecisionType value)
    {
      value_ = (Enum)value;
      // The flag records presence, so even default(HostDecisionType), the value 0, counts as set.
      has_value_ = true;
    }

    [SpecialName]
    internal static unsafe void op_Implicit(ref OptionalHostDecisionType aOut, NativeSdk.NativeHostDecisionType* value)
    {
      aOut = new OptionalHostDecisionType(value);
    }
  }
}
