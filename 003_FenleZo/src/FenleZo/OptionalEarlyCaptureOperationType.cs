/*
 * Stores an optional EarlyCaptureOperationType as a boxed Enum together with has_value_. Callers
 * fill it with set_value or an implicit conversion from the enum or its nullable form; both
 * conversions build a temporary and return a copy of it through the copy constructor. Callers read
 * it back with get_value after checking has_value(), or convert it to a nullable enum that is null
 * when empty. A native pointer is turned into an optional by the internal op_Implicit.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FenleZo

{
  /// <summary>Class OptionalEarlyCaptureOperationType.</summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  public sealed partial class OptionalEarlyCaptureOperationType : IOptionalEarlyCaptureOperationType
  {
    /// <summary>
    /// Null while empty; a boxed member once set_value or the copy constructor has filled it.
    /// </summary>
    private Enum value_;
    private bool has_value_;

    public static implicit operator OptionalEarlyCaptureOperationType(EarlyCaptureOperationType value)
    {
      var optional = new OptionalEarlyCaptureOperationType();
      optional.set_value(value);
      return new OptionalEarlyCaptureOperationType(optional);
    }

    /// <summary>
    /// A nullable without a value produces an empty optional, not a null reference.
    /// </summary>
    public static implicit operator OptionalEarlyCaptureOperationType(EarlyCaptureOperationType? value)
    {
      var optional = new OptionalEarlyCaptureOperationType();
      if (value.HasValue)
      {
        optional.set_value(value.Value);
      }
      return new OptionalEarlyCaptureOperationType(optional);
    }

    public static implicit operator EarlyCaptureOperationType?(OptionalEarlyCaptureOperationType value)
    {
      return value.has_value() ? value.get_value() : (EarlyCaptureOperationType?)null;
    }

    /// <summary>Class OptionalEarlyCaptureOperationType.</summary>
    public OptionalEarlyCaptureOperationType(OptionalEarlyCaptureOperationType orig)
    {
      // Copies only when orig is filled; an empty orig leaves value_ at null, and in both cases
      // has_value_ mirrors orig.
      if (orig.has_value())
        value_ = orig.get_value();
      has_value_ = orig.has_value();
    }

    /// <summary>Class OptionalEarlyCaptureOperationType.</summary>
    public OptionalEarlyCaptureOperationType()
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
    /// <returns>EarlyCaptureOperationType.</returns>
    public EarlyCaptureOperationType get_value()
    {
      // Casting the null held by an empty optional throws NullReferenceException, so has_value()
      // is the precondition here.
      return (EarlyCaptureOperationType)value_;
    }

    /// <summary>Set Value.</summary>
    /// <param name="value">The value.</param>
    public void set_value(EarlyCaptureOperationType value)
    {
      value_ = (Enum)value;
      // For example, setting default(EarlyCaptureOperationType), the value 0, still leaves
      // has_value() true.
      has_value_ = true;
    }

    [SpecialName]
    internal static unsafe void op_Implicit(ref OptionalEarlyCaptureOperationType aOut, NativeSdk.NativeEarlyCaptureOperationType* value)
    {
      aOut = new OptionalEarlyCaptureOperationType(value);
    }
  }
}
