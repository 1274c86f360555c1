/*
 * Holds an optional BluetoothSetupStatus as a boxed Enum plus a has_value_ flag, so the enum's
 * zero value can be told apart from no value. Values come in through set_value or the implicit
 * conversions, which fill a temporary and return a copy of it. They go out through get_value or
 * the conversion to a nullable enum.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FenleZo

{
  /// <summary>Class OptionalBluetoothSetupStatus.</summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  public sealed partial class OptionalBluetoothSetupStatus : IOptionalBluetoothSetupStatus
  {
    /// <summary>
    /// Null whenever has_value_ is false; only set_value and the copy constructor fill it.
    /// </summary>
    private Enum value_;
    private bool has_value_;

    public static implicit operator OptionalBluetoothSetupStatus(BluetoothSetupStatus value)
    {
      var optional = new OptionalBluetoothSetupStatus();
      optional.set_value(value);
      return new OptionalBluetoothSetupStatus(optional);
    }

    public static implicit operator OptionalBluetoothSetupStatus(BluetoothSetupStatus? value)
    {
      var optional = new OptionalBluetoothSetupStatus();
      if (value.HasValue)
      {
        optional.set_value(value.Value);
      }
      return new OptionalBluetoothSetupStatus(optional);
    }

    public static implicit operator BluetoothSetupStatus?(OptionalBluetoothSetupStatus value)
    {
      // Maps an empty optional to null. The argument itself must be non-null, since has_value() is
      // called on it.
      return value.has_value() ? value.get_value() : (BluetoothSetupStatus?)null;
    }

    /// <summary>Class OptionalBluetoothSetupStatus.</summary>
    public OptionalBluetoothSetupStatus(OptionalBluetoothSetupStatus orig)
    {
      if (orig.has_value())
        value_ = orig.get_value();
      has_value_ = orig.has_value();
    }

    /// <summary>Class OptionalBluetoothSetupStatus.</summary>
    public OptionalBluetoothSetupStatus()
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
    /// <returns>BluetoothSetupStatus.</returns>
    public BluetoothSetupStatus get_value()
    {
      // Unboxes value_. Calling this on an empty optional unboxes null and throws
      // NullReferenceException, so check has_value() first.
      return (BluetoothSetupStatus)value_;
    }

    /// <summary>Set Value.</summary>
    /// <param name="value">The value.</param>
    public void set_value(BluetoothSetupStatus value)
    {
      value_ = (Enum)value;
      // Presence is tracked by the flag: set_value(default(BluetoothSetupStatus)), the value 0,
      // still makes has_value() return true.
      has_value_ = true;
    }

    [SpecialName]
    internal static unsafe void op_Implicit(ref OptionalBluetoothSetupStatus aOut, NativeSdk.NativeBluetoothSetupStatus* value)
    {
      // Replaces aOut with a new optional built from the native pointer.
      aOut = new OptionalBluetoothSetupStatus(value);
    }
  }
}
