/*
 * Keeps an optional HostResponseType as a boxed Enum next to a has_value_ flag. Values enter
 * through set_value or the implicit conversions, each of which builds a filled or empty temporary
 * and returns a copy of it, and leave through get_value or the nullable conversion. The internal
 * op_Implicit builds an instance from a native pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FenleZo

{
  /// <summary>Class OptionalHostResponseType.</summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  public sealed partial class OptionalHostResponseType : IOptionalHostResponseType
  {
    private Enum value_;
    private bool has_value_;

    /// <summary>
    /// The temporary is filled with set_value and then copied, so the returned optional is a
    /// distinct instance.
    /// </summary>
    public static implicit operator OptionalHostResponseType(HostResponseType value)
    {
      var optional = new OptionalHostResponseType();
      optional.set_value(value);
      return new OptionalHostResponseType(optional);
    }

    public static implicit operator OptionalHostResponseType(HostResponseType? value)
    {
      var optional = new OptionalHostResponseType();
      if (value.HasValue)
      {
        optional.set_value(value.Value);
      }
      return new OptionalHostResponseType(optional);
    }

    public static implicit operator HostResponseType?(OptionalHostResponseType value)
    {
      // An unfilled optional converts to null; calling this with a null reference throws when
      // has_value() runs.
      return value.has_value() ? value.get_value() : (HostResponseType?)null;
    }

    /// <summary>Class OptionalHostResponseType.</summary>
    public OptionalHostResponseType(OptionalHostResponseType orig)
    {
      if (orig.has_value())
        value_ = orig.get_value();
      // has_value_ follows orig even when value_ is left at its null default.
      has_value_ = orig.has_value();
    }

    /// <summary>Class OptionalHostResponseType.</summary>
    public OptionalHostResponseType()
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
    /// <returns>HostResponseType.</returns>
    public HostResponseType get_value()
    {
      // Unboxes value_; if nothing was set it is null and the cast throws NullReferenceException.
      return (HostResponseType)value_;
    }

    /// <summary>Set Value.</summary>
    /// <param name="value">The value.</param>
    public void set_value(HostResponseType value)
    {
      value_ = (Enum)value;
      // Presence depends on this flag, so storing default(HostResponseType), the value 0, still
      // reports has_value() true.
      has_value_ = true;
    }

    [SpecialName]
    internal static unsafe void op_Implicit(ref OptionalHostResponseType aOut, NativeSdk.NativeHostResponseType* value)
    {
      aOut = new OptionalHostResponseType(value);
    }
  }
}
