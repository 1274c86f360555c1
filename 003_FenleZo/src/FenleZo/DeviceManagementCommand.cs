/*
 * Defines DeviceManagementCommand, a value pairing an action with a string map, plus two optional
 * wrappers: one for that command and one for EncryptionOptions. Each wrapper pairs a stored value
 * with a has-value flag. Values enter through the implicit conversions, which fill a temporary
 * with set_value and return a copy of it made by the copy constructor. Values leave through
 * get_value or the conversion to a nullable. The command wrapper keeps its value boxed in a
 * ValueType field and the encryption wrapper keeps it as an Enum, so get_value unboxes back to the
 * concrete type; internal op_Implicit helpers build either optional from a native pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FenleZo

{
  /// <summary>Struct DeviceManagementCommand.</summary>
  [ComVisible(true)]
  public struct DeviceManagementCommand
  {

    /// <summary>
    /// Both fields are set only by the constructor. A default-constructed struct leaves the action
    /// at its default value and Params null.
    /// </summary>
    private DeviceManagementAction deviceManagementAction_;
    private StringToStringMap params_;

    /// <summary>Class DeviceManagementCommand.</summary>
    /// <param name="deviceManagementAction">The deviceManagementAction.</param>
    /// <param name="params">The params.</param>
    public DeviceManagementCommand(DeviceManagementAction deviceManagementAction, StringToStringMap @params)
    {
      deviceManagementAction_ = deviceManagementAction;
      params_ = @params;
    }

    /// <summary>Get the value for DeviceManagementAction.</summary>
    /// <value>DeviceManagementAction.</value>
    public DeviceManagementAction DeviceManagementAction => deviceManagementAction_;

    /// <summary>Get the value for Params.</summary>
    /// <value>StringToStringMap.</value>
    public StringToStringMap Params => params_;

    /// <summary>
    /// The native value block holds the boxed struct under "Value".
    /// </summary>
    internal static unsafe DeviceManagementCommand op_Implicit(fenlezo.DeviceManagementCommand* native)
    {
      return Module1.GetValue<DeviceManagementCommand>(native, "Value");
    }
  }

  /// <summary>Class OptionalDeviceManagementCommand.</summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  public sealed partial class OptionalDeviceManagementCommand : IOptionalDeviceManagementCommand
  {
    /// <summary>
    /// Null exactly while has_value_ is false; a filled optional holds the command as a boxed copy.
    /// </summary>
    private ValueType value_;
    private bool has_value_;

    public static implicit operator OptionalDeviceManagementCommand(DeviceManagementCommand value)
    {
      // Fills a temporary and then returns a second optional copied from it, so the caller never
      // receives the temporary itself.
      var optional = new OptionalDeviceManagementCommand();
      optional.set_value(value);
      return new OptionalDeviceManagementCommand(optional);
    }

    public static implicit operator OptionalDeviceManagementCommand(DeviceManagementCommand? value)
    {
      var optional = new OptionalDeviceManagementCommand();
      // A null nullable produces an empty optional rather than a null reference.
      if (value.HasValue)
      {
        DeviceManagementCommand command = value.Value;
        optional.set_value(command);
      }
      return new OptionalDeviceManagementCommand(optional);
    }

    public static implicit operator DeviceManagementCommand?(OptionalDeviceManagementCommand value)
    {
      // An empty optional converts to null. The argument itself must not be null, because
      // has_value() is called on it.
      return value.has_value() ? value.get_value() : (DeviceManagementCommand?)null;
    }

    /// <summary>Class OptionalDeviceManagementCommand.</summary>
    public OptionalDeviceManagementCommand(OptionalDeviceManagementCommand orig)
    {
      // Copies only from a filled orig; for an empty orig, value_ keeps its null default. Unboxing
      // and re-boxing gives the copy its own box.
      if (orig.has_value())
      {
        DeviceManagementCommand command = orig.get_value();
        value_ = command;
      }
      has_value_ = orig.has_value();
    }

    /// <summary>Class OptionalDeviceManagementCommand.</summary>
    public OptionalDeviceManagementCommand()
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
    /// <returns>DeviceManagementCommand.</returns>
    public DeviceManagementCommand get_value()
    {
      // Unboxes value_. On an empty optional this unboxes null and throws NullReferenceException,
      // so has_value() must be checked first.
      return (DeviceManagementCommand)value_;
    }

    [SpecialName]
    internal static unsafe void op_Implicit(ref OptionalDeviceManagementCommand aOut, NativeSdk.NativeDeviceManagementCommand* value)
    {
      // Replaces whatever aOut referred to with a new optional built from the native pointer.
      aOut = new OptionalDeviceManagementCommand(value);
    }
  }

  /// <summary>Class OptionalEncryptionOptions.</summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  public sealed partial class OptionalEncryptionOptions : IOptionalEncryptionOptions
  {
    /// <summary>
    /// Boxed enum, null whenever has_value_ is false.
    /// </summary>
    private Enum value_;
    private bool has_value_;

    public static implicit operator OptionalEncryptionOptions(EncryptionOptions value)
    {
      var optional = new OptionalEncryptionOptions();
      optional.set_value(value);
      return new OptionalEncryptionOptions(optional);
    }

    public static implicit operator OptionalEncryptionOptions(EncryptionOptions? value)
    {
      var optional = new OptionalEncryptionOptions();
      if (value.HasValue)
      {
        optional.set_value(value.Value);
      }
      return new OptionalEncryptionOptions(optional);
    }

    public static implicit operator EncryptionOptions?(OptionalEncryptionOptions value)
    {
      // Empty becomes null, filled becomes the stored member; the argument must be non-null
      // because has_value() is called on it.
      return value.has_value() ? value.get_value() : (EncryptionOptions?)null;
    }

    /// <summary>Class OptionalEncryptionOptions.</summary>
    public OptionalEncryptionOptions(OptionalEncryptionOptions orig)
    {
      if (orig.has_value())
        value_ = orig.get_value();
      has_value_ = orig.has_value();
    }

    /// <summary>Class OptionalEncryptionOptions.</summary>
    public OptionalEncryptionOptions()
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
    /// <returns>EncryptionOptions.</returns>
    public EncryptionOptions get_value()
    {
      // Unboxes value_; on an empty optional value_ is null and the cast throws
      // NullReferenceException.
      return (EncryptionOptions)value_;
    }

    /// <summary>Set Value.</summary>
    /// <param name="value">The value.</param>
    public void set_value(EncryptionOptions value)
    {
      // The flag, not value_, records presence. For example, set_value(default(EncryptionOptions))
      // stores the value 0 and still makes has_value() report true.
      value_ = (Enum)value;
      has_value_ = true;
    }

    [SpecialName]
    internal static unsafe void op_Implicit(ref OptionalEncryptionOptions aOut, NativeSdk.NativeEncryptionOptions* value)
    {
      // Overwrites aOut with a fresh optional built from the native pointer.
      aOut = new OptionalEncryptionOptions(value);
    }
  }
}
