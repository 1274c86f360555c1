/*
 * Managed wrappers over native SDK blocks. Each event or response class gets its native block
 * pointer from a partial base class, and each property reads or writes one named value in that
 * block through Module1; the classes keep no managed fields of their own. The card-information,
 * commerce, configuration-request and device-management events can each build a reply from their
 * own block. For a configuration request, this copies the shared keys into a new response block.
 * The Optional* classes pair a boxed value with a has-value flag and convert implicitly to and
 * from Nullable. The base classes compare wrappers by the first eight bytes of their native blocks
 * and release those blocks on Dispose.
 */
using System.Runtime.InteropServices;

namespace FenleZo {
/// <summary>
/// ClassInterfaceType.None generates no class interface for COM, so COM clients reach this event
/// only through ICardInformationReceivedEvent. Every member reads from the native block that
/// CardInformationEventBase holds.
/// </summary>
[ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
[ComVisible(true)]
public sealed unsafe class CardInformationReceivedEvent : CardInformationEventBase, FenleZo.ICardInformationReceivedEvent {
  /// <summary>
  /// Numeric status values. They are assigned in the static constructor rather than declared const,
  /// so they are read at run time and any code can reassign them.
  /// </summary>
  public static int CARD_REMOVED;
  public static int PLEASE_TRY_AGAIN;
  public static int REMOVE_CARD;
  public static int SUCCESS;
  public static int TIMEOUT_NO_CARD_DETECTED;
  /// <summary>
  /// String kinds. Each one holds its own field name as its value.
  /// </summary>
  public static string TYPE_CARD_DATA;
  public static string TYPE_TOKEN_QUERY;
  public static int USE_CHIP_INSTEAD;
  public static int USE_MSR_INSTEAD;
  /// <summary>
  /// Builds a wrapper from an existing event by handing it to the base-class constructor as its
  /// base type.
  /// </summary>
  internal CardInformationReceivedEvent(FenleZo.CardInformationReceivedEvent windows_value) : base((FenleZo.CardInformationEventBase) (windows_value)) {
  }
  /// <summary>
  /// Wraps a native block pointer. The base class stores it as target_, and every property below
  /// reads through it.
  /// </summary>
  internal CardInformationReceivedEvent(global::NativeSdk.StdBlock16_06* psdk_value) : base(psdk_value) {
  }
  /// <summary>
  /// Runs once before the type is first used. CARD_REMOVED through USE_MSR_INSTEAD get the literals
  /// 1 to 6 in the order REMOVED 1, TRY_AGAIN 2, REMOVE_CARD 3, TIMEOUT 4, CHIP 5, MSR 6.
  /// </summary>
  static CardInformationReceivedEvent()
  {
    CARD_REMOVED = 1;
    PLEASE_TRY_AGAIN = 2;
    REMOVE_CARD = 3;
    // Copied from StatusCode.SUCCESS instead of a literal, so the two match as long as neither
    // static field is reassigned later.
    SUCCESS = global::FenleZo.StatusCode.SUCCESS;
    TIMEOUT_NO_CARD_DETECTED = 4;
    TYPE_CARD_DATA = "TYPE_CARD_DATA";
    TYPE_TOKEN_QUERY = "TYPE_TOKEN_QUERY";
    USE_CHIP_INSTEAD = 5;
    USE_MSR_INSTEAD = 6;
  }

  /// <summary>
  /// Passes this event's native block to TransactionEventResponse.FromEvent, which builds the
  /// response object from it.
  /// </summary>
  public unsafe global::FenleZo.TransactionEventResponse GenerateTransactionEventResponse()
  {
    return global::FenleZo.TransactionEventResponse.FromEvent(Target);
  }

  public unsafe global::FenleZo.CardInformation CardInformation
  {
    // GetObject reads the nested StdBlock16_05 stored under "CardInformation" and converts it with
    // ToManagedCardInformation. The converter is passed as an unmanaged function pointer, so no
    // delegate is allocated on each read.
    get { return Module1.GetObject<NativeSdk.StdBlock16_05, global::FenleZo.CardInformation>(Target, "CardInformation", &Module1.ToManagedCardInformation); }
  }

  /// <summary>
  /// Like every plain property here, this looks up its value by a key string that must match the
  /// name in the native block exactly. The compiler does not catch a misspelt key.
  /// </summary>
  public unsafe string EventId
  {
    get { return Module1.GetValue<string>(Target, "EventId"); }
  }

  public unsafe string InvoiceId
  {
    get { return Module1.GetValue<string>(Target, "InvoiceId"); }
  }

  public unsafe LoyaltyAccount[] LoyaltyAccounts
  {
    // Clone gives the caller an array of their own. LoyaltyAccount is a struct, so the elements
    // are copied too, and changes to the returned array never reach the array that GetValue
    // produced. A null from GetValue passes through ?. as null. The cast is needed because Clone
    // returns object.
    get { return (LoyaltyAccount[])Module1.GetValue<LoyaltyAccount[]>(Target, "LoyaltyAccounts")?.Clone(); }
  }

  public unsafe string Message
  {
    get { return Module1.GetValue<string>(Target, "Message"); }
  }

  public unsafe string SessionId
  {
    get { return Module1.GetValue<string>(Target, "SessionId"); }
  }

  public unsafe int Status
  {
    // Returned as a raw int; it is not mapped to any enum here.
    get { return Module1.GetValue<int>(Target, "Status"); }
  }

  public unsafe global::FenleZo.StatusInformation StatusInformation
  {
    get { return Module1.GetValue<global::FenleZo.StatusInformation>(Target, "StatusInformation"); }
  }

  public unsafe global::FenleZo.Transaction Transaction
  {
    // Same converter-pointer pattern as CardInformation, here with WrapTransaction for a
    // StdBlock16_67 block.
    get { return Module1.GetObject<NativeSdk.StdBlock16_67, global::FenleZo.Transaction>(Target, "Transaction", &Module1.WrapTransaction); }
  }

  public unsafe string Type
  {
    get { return Module1.GetValue<string>(Target, "Type"); }
  }
}
}

namespace FenleZo
{
public partial class CardInformationEventBase : global::System.IDisposable
{
  /// <summary>
  /// Native block behind this wrapper. Derived classes reach it only through Target, which hands it
  /// to Module1.
  /// </summary>
  private unsafe global::NativeSdk.StdBlock16_06* target_;
  /// <summary>
  /// Calls ReleaseTarget like Dispose does, but does not call GC.SuppressFinalize.
  /// </summary>
  private void Destroy()
  {
    this.ReleaseTarget();
  }
  /// <summary>
  /// U1 marshals the result as a one-byte boolean for COM and interop callers.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  public override unsafe bool Equals(object obj)
  {
    // Null is never equal. Neither is an object whose runtime type differs from this one's, even
    // another subclass of the base.
    if (obj != null)
    {
        global::System.Type this_type = this.GetType();
        global::FenleZo.CardInformationEventBase rhs_cl;
        global::System.Type rhs_type = obj.GetType();
        // Requires an exact type match, not assignability. A base instance and a derived instance
        // over the same block therefore compare unequal.
        if  (this_type.Equals(rhs_type))
        {
          rhs_cl = ((global::FenleZo.CardInformationEventBase) obj);
          // Reads the first eight bytes at each native address as a long and compares those.
          // Nothing else in the blocks is compared, so two wrappers over different blocks are
          // equal when those eight bytes match.
          bool ret = *(long*) this.target_ == *(long*) rhs_cl.target_;
          // Keeps this wrapper reachable until the native read above has finished, so the
          // collector cannot reclaim it while target_ is being dereferenced.
          global::System.GC.KeepAlive(this);
          return ret;
        }
    }
    return false;
  }
  /// <summary>
  /// Raw pointer for the derived wrappers and Module1 calls. The getter itself does no check on the
  /// pointer before returning it.
  /// </summary>
  internal unsafe global::NativeSdk.StdBlock16_06* Target
  {
    get
    {
      return this.target_;
    }
  }
  [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    // ReleaseTarget runs on both branches, whether disposal comes from Dispose() or from a call
    // with disposing false.
    if (disposing)
        this.ReleaseTarget();
    else
    {
      this.ReleaseTarget();
    }
  }
  public void Dispose()
  {
    // Releases the block first, then SuppressFinalize tells the runtime not to call a finalizer on
    // this object later.
    this.Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }
}
}

namespace FenleZo
{
[ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
[ComVisible(true)]
public sealed partial class OptionalDeviceManagementAction : IOptionalDeviceManagementAction
{
  /// <summary>
  /// Boxed enum. It is null whenever has_value_ is false, because only set_value stores a value and
  /// it also sets the flag.
  /// </summary>
  private global::System.Enum /* enum */ value_;
  private bool has_value_;
  /// <summary>
  /// Sets the value on a temporary, then returns a copy made by the copy constructor, so the result
  /// always reports has_value true.
  /// </summary>
  public static implicit operator OptionalDeviceManagementAction(global::FenleZo.DeviceManagementAction value)
  {
    OptionalDeviceManagementAction res = new FenleZo.OptionalDeviceManagementAction();
    res.set_value(value);
    return new FenleZo.OptionalDeviceManagementAction(res);
  }
  /// <summary>
  /// An empty Nullable gives a wrapper with has_value false, not a null reference.
  /// </summary>
  public static implicit operator OptionalDeviceManagementAction(global::System.Nullable<global::FenleZo.DeviceManagementAction> value)
  {
    OptionalDeviceManagementAction res = new FenleZo.OptionalDeviceManagementAction();
    if (value.HasValue)
        res.set_value(value.Value);
    return new FenleZo.OptionalDeviceManagementAction(res);
  }
  public static implicit operator global::System.Nullable<global::FenleZo.DeviceManagementAction>(OptionalDeviceManagementAction value)
  {
    // A null wrapper reference throws here because has_value is called on it. An empty wrapper
    // becomes an empty Nullable.
    return value.has_value() ? (global::System.Nullable<global::FenleZo.DeviceManagementAction>) value.get_value() : default(global::System.Nullable<global::FenleZo.DeviceManagementAction>);
  }
  /// <summary>
  /// Unboxes orig's value and boxes it again, so the new wrapper has its own box. has_value_ is
  /// copied in both cases, and a null orig throws.
  /// </summary>
  public OptionalDeviceManagementAction(OptionalDeviceManagementAction orig)
  {
    if (orig.has_value())
    {
      global::FenleZo.DeviceManagementAction unmanaged_value = orig.get_value();
      value_ = unmanaged_value;
    }
    has_value_ = orig.has_value();
  }
  public OptionalDeviceManagementAction()
  {
    value_ = null;
    has_value_ = false;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public bool has_value()
  {
    return has_value_;
  }
  public global::FenleZo.DeviceManagementAction get_value()
  {
    // Unboxing the null value_ of an empty wrapper throws NullReferenceException, so call
    // has_value first.
    return (FenleZo.DeviceManagementAction) value_;
  }
  public void set_value(global::FenleZo.DeviceManagementAction value)
  {
    // Boxes the enum and marks the wrapper as holding a value in the same step.
    value_ = value;
    has_value_ = true;
  }
  [global::System.Runtime.CompilerServices.SpecialName]
  internal static unsafe void op_Implicit(ref OptionalDeviceManagementAction a, global::NativeSdk.NativeOptionalDeviceManagementAction* value)
  {
    // SpecialName flags this as an operator-style method. It replaces the caller's variable,
    // passed by ref, with a new wrapper built from the native value.
    a = new FenleZo.OptionalDeviceManagementAction(value);
  }
}
}

namespace FenleZo {
public partial class CommerceEventBase : global::System.IDisposable {
  /// <summary>
  /// Native commerce block. Equality, Target and Dispose below follow the same rules as in
  /// CardInformationEventBase.
  /// </summary>
  private unsafe global::NativeSdk.StdBlock16_07* target_;
  private void Destroy()
  {
    this.ReleaseTarget();
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public override unsafe bool Equals(object obj)
  {
    if (obj != null)
    {
        global::System.Type this_type = this.GetType();
        global::FenleZo.CommerceEventBase rhs_cl;
        global::System.Type rhs_type = obj.GetType();
        if  (this_type.Equals(rhs_type))
        {
          rhs_cl = ((global::FenleZo.CommerceEventBase) obj);
          // Compares the first eight bytes of each native block as a long, and only when both
          // wrappers have exactly the same runtime type.
          bool ret = *(long*) this.target_ == *(long*) rhs_cl.target_;
          global::System.GC.KeepAlive(this);
          return ret;
        }
    }
    return false;
  }
  internal unsafe global::NativeSdk.StdBlock16_07* Target
  {
    get
    {
      return this.target_;
    }
  }
  [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    // Both branches call ReleaseTarget.
    if (disposing)
        this.ReleaseTarget();
    else
    {
      this.ReleaseTarget();
    }
  }
  public void Dispose()
  {
    this.Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }
}
}

namespace FenleZo
{
/// <summary>
/// COM-visible wrapper over a StdBlock16_07 block. It exposes only session-level fields, and its
/// event kinds are strings.
/// </summary>
[ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
[ComVisible(true)]
public sealed unsafe class CommerceEvent : CommerceEventBase, FenleZo.ICommerceEvent
{
  /// <summary>
  /// Each string holds its own field name as its value. They are set once in the static constructor
  /// but are not readonly.
  /// </summary>
  public static string PARAMETER_SETUP;
  public static string SESSION_CLOSED;
  public static string SESSION_ENDED;
  public static string SESSION_ERROR;
  public static string SESSION_RESUMED;
  public static string SESSION_STARTED;
  internal CommerceEvent(FenleZo.CommerceEvent windows_value) : base((FenleZo.CommerceEventBase) (windows_value)) {
  }
  internal CommerceEvent(global::NativeSdk.StdBlock16_07* psdk_value) : base(psdk_value) {
  }
  static CommerceEvent()
  {
    PARAMETER_SETUP = "PARAMETER_SETUP";
    SESSION_CLOSED = "SESSION_CLOSED";
    SESSION_ENDED = "SESSION_ENDED";
    SESSION_ERROR = "SESSION_ERROR";
    SESSION_RESUMED = "SESSION_RESUMED";
    SESSION_STARTED = "SESSION_STARTED";
  }

  /// <summary>
  /// Hands this event's block to CommerceResponse.FromEvent to build the reply.
  /// </summary>
  public unsafe global::FenleZo.CommerceResponse GenerateResponse()
  {
    return global::FenleZo.CommerceResponse.FromEvent(Target);
  }

  public unsafe string EventId
  {
    get { return Module1.GetValue<string>(Target, "EventId"); }
  }

  public unsafe string Message
  {
    get { return Module1.GetValue<string>(Target, "Message"); }
  }

  public unsafe string SessionId
  {
    get { return Module1.GetValue<string>(Target, "SessionId"); }
  }

  public unsafe int Status
  {
    get { return Module1.GetValue<int>(Target, "Status"); }
  }

  public unsafe global::FenleZo.StatusInformation StatusInformation
  {
    get { return Module1.GetValue<global::FenleZo.StatusInformation>(Target, "StatusInformation"); }
  }

  public unsafe string Type
  {
    get { return Module1.GetValue<string>(Target, "Type"); }
  }
}
}

namespace FenleZo {
public partial class ConfigurationResponseBase : global::System.IDisposable {
  /// <summary>
  /// Native block behind a configuration response. Equality and release work as in the other base
  /// classes.
  /// </summary>
  private unsafe global::NativeSdk.StdBlock16_10* target_;
  private void Destroy()
  {
    this.ReleaseTarget();
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public override unsafe bool Equals(object obj)
  {
    if (obj != null)
    {
        global::System.Type this_type = this.GetType();
        global::FenleZo.ConfigurationResponseBase rhs_cl;
        global::System.Type rhs_type = obj.GetType();
        if  (this_type.Equals(rhs_type))
        {
          rhs_cl = ((global::FenleZo.ConfigurationResponseBase) obj);
          // Compares the first eight bytes of the two native blocks after an exact runtime-type
          // match.
          bool ret = *(long*) this.target_ == *(long*) rhs_cl.target_;
          global::System.GC.KeepAlive(this);
          return ret;
        }
    }
    return false;
  }
  internal unsafe global::NativeSdk.StdBlock16_10* Target
  {
    get
    {
      return this.target_;
    }
  }
  /// <summary>
  /// Attribute on a method whose two branches both call ReleaseTarget.
  /// </summary>
  [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
        this.ReleaseTarget();
    else
    {
      this.ReleaseTarget();
    }
  }
  public void Dispose()
  {
    this.Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }
}
}

namespace FenleZo
{
/// <summary>
/// Configuration response that, unlike the events, has setters writing back into its native block.
/// </summary>
[ComVisible(true)]
[ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
public sealed unsafe class ConfigurationEventResponse : ConfigurationResponseBase, IConfigurationEventResponse
{
  internal ConfigurationEventResponse(FenleZo.ConfigurationEventResponse windows_value) : base((FenleZo.ConfigurationResponseBase) (windows_value)) {
  }
  internal ConfigurationEventResponse(global::NativeSdk.StdBlock16_10* psdk_value) : base(psdk_value) {
  }
  /// <summary>
  /// A new response to the configuration request whose block is given, carrying the values it
  /// shares with it.
  /// </summary>
  internal static unsafe ConfigurationEventResponse FromEvent(void* source)
  {
    // CopyValues gets the source block and five key names. DeviceId is not among them, so the
    // caller must set it on the returned response.
    var response = Module1.CopyValues(source, "EventId", "SessionId", "Message", "Status", "StatusInformation");
    // Wraps the new StdBlock16_10 through the WrapConfigurationEventResponse function pointer.
    return Module1.WrapObject<global::NativeSdk.StdBlock16_10, FenleZo.ConfigurationEventResponse>(response, &Module1.WrapConfigurationEventResponse);
  }

  public unsafe string DeviceId
  {
    get { return Module1.GetValue<string>(Target, "DeviceId"); }
    // Writes straight into the native block under the key the getter reads, so the next get
    // returns the set value.
    set { Module1.SetValue(Target, "DeviceId", value); }
  }

  public unsafe string Message
  {
    get { return Module1.GetValue<string>(Target, "Message"); }
    set { Module1.SetValue(Target, "Message", value); }
  }

  public unsafe int Status
  {
    get { return Module1.GetValue<int>(Target, "Status"); }
    set { Module1.SetValue(Target, "Status", value); }
  }

  /// <summary>
  /// Read-only here, unlike DeviceId, Message and Status, so only the value copied by FromEvent is
  /// carried.
  /// </summary>
  public unsafe global::FenleZo.StatusInformation StatusInformation
  {
    get { return Module1.GetValue<global::FenleZo.StatusInformation>(Target, "StatusInformation"); }
  }
}
}

namespace FenleZo {
public partial class ConfigurationRequestBase : global::System.IDisposable {
  /// <summary>
  /// Native block behind a configuration request. It is compared and released as in the other base
  /// classes.
  /// </summary>
  private unsafe global::NativeSdk.StdBlock16_11* target_;
  private void Destroy()
  {
    this.ReleaseTarget();
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public override unsafe bool Equals(object obj)
  {
    if (obj != null)
    {
        global::System.Type this_type = this.GetType();
        global::FenleZo.ConfigurationRequestBase rhs_cl;
        global::System.Type rhs_type = obj.GetType();
        if  (this_type.Equals(rhs_type))
        {
          rhs_cl = ((global::FenleZo.ConfigurationRequestBase) obj);
          // Matches on the first eight bytes only, as a long read from each block.
          bool ret = *(long*) this.target_ == *(long*) rhs_cl.target_;
          global::System.GC.KeepAlive(this);
          return ret;
        }
    }
    return false;
  }
  internal unsafe global::NativeSdk.StdBlock16_11* Target
  {
    get
    {
      return this.target_;
    }
  }
  [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
        this.ReleaseTarget();
    else
    {
      this.ReleaseTarget();
    }
  }
  public void Dispose()
  {
    this.Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }
}
}

namespace FenleZo
{
/// <summary>
/// COM-visible configuration request. Its only kind constant is CONFIGURATION_REQUEST_DEVICEID.
/// </summary>
[ComVisible(true)]
[ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
public sealed unsafe class ConfigurationRequestEvent : ConfigurationRequestBase, IConfigurationRequestEvent
{
  public static string CONFIGURATION_REQUEST_DEVICEID;
  internal ConfigurationRequestEvent(FenleZo.ConfigurationRequestEvent windows_value) : base((FenleZo.ConfigurationRequestBase) (windows_value)) {
  }
  internal ConfigurationRequestEvent(global::NativeSdk.StdBlock16_11* psdk_value) : base(psdk_value) {
  }
  static ConfigurationRequestEvent()
  {
    // Like the other kind strings, it equals its own field name.
    CONFIGURATION_REQUEST_DEVICEID = "CONFIGURATION_REQUEST_DEVICEID";
  }

  /// <summary>
  /// Starts a reply to this request. FromEvent copies EventId, SessionId, Message, Status and
  /// StatusInformation from this block into the new response.
  /// </summary>
  public unsafe global::FenleZo.ConfigurationEventResponse GenerateConfigurationEventResponse()
  {
    return global::FenleZo.ConfigurationEventResponse.FromEvent(Target);
  }

  public unsafe string EventId
  {
    get { return Module1.GetValue<string>(Target, "EventId"); }
  }

  public unsafe string Message
  {
    get { return Module1.GetValue<string>(Target, "Message"); }
  }

  public unsafe string SessionId
  {
    get { return Module1.GetValue<string>(Target, "SessionId"); }
  }

  public unsafe int Status
  {
    get { return Module1.GetValue<int>(Target, "Status"); }
  }

  public unsafe global::FenleZo.StatusInformation StatusInformation
  {
    get { return Module1.GetValue<global::FenleZo.StatusInformation>(Target, "StatusInformation"); }
  }

  public unsafe string Type
  {
    get { return Module1.GetValue<string>(Target, "Type"); }
  }
}
}

namespace FenleZo {
public partial class DeviceManagementEventBase : global::System.IDisposable {
  /// <summary>
  /// Native device-management block. Equality and Dispose behave as in CardInformationEventBase.
  /// </summary>
  private unsafe global::NativeSdk.StdBlock16_15* target_;
  private void Destroy()
  {
    this.ReleaseTarget();
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public override unsafe bool Equals(object obj)
  {
    if (obj != null)
    {
        global::System.Type this_type = this.GetType();
        global::FenleZo.DeviceManagementEventBase rhs_cl;
        global::System.Type rhs_type = obj.GetType();
        if  (this_type.Equals(rhs_type))
        {
          rhs_cl = ((global::FenleZo.DeviceManagementEventBase) obj);
          // Same eight-byte comparison as the other base classes.
          bool ret = *(long*) this.target_ == *(long*) rhs_cl.target_;
          global::System.GC.KeepAlive(this);
          return ret;
        }
    }
    return false;
  }
  internal unsafe global::NativeSdk.StdBlock16_15* Target
  {
    get
    {
      return this.target_;
    }
  }
  [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
        this.ReleaseTarget();
    else
    {
      this.ReleaseTarget();
    }
  }
  public void Dispose()
  {
    this.Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }
}
}

namespace FenleZo
{
/// <summary>
/// Device-management event. Besides the fixed properties, it exposes extra values by key through
/// GetValue.
/// </summary>
[ComVisible(true)]
[ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
public sealed unsafe class DeviceManagementEvent : DeviceManagementEventBase, IDeviceManagementEvent
{
  /// <summary>
  /// Key names for GetValue. Each value is the field's own name; for example, KSN_KEY holds
  /// "KSN_KEY".
  /// </summary>
  public static string BIN_TABLE_ID_KEY;
  public static string CONFIG_ID_KEY;
  public static string ENCRYPTED_MESSAGE_KEY;
  public static string ENCRYPTION_ALGORITHM_KEY;
  public static string ENCRYPTION_STATE_KEY;
  public static string EPARMS_KEY;
  public static string EVENT_TYPE;
  public static string INITIALIZATION_VECTOR_KEY;
  public static string INITIAL_KEY_ID_KEY;
  public static string KSN_KEY;
  public static string MDK_LABEL_KEY;
  public static string OPERATION_MODE_KEY;
  public static string TRACK1_KEY;
  public static string TRACK2_KEY;
  public static string VSP_FIRMWARE_VERSION_KEY;
  public static string VSP_MODE_KEY;
  public static string VSP_STATE_KEY;
  internal DeviceManagementEvent(FenleZo.DeviceManagementEvent windows_value) : base((FenleZo.DeviceManagementEventBase) (windows_value)) {
  }
  internal DeviceManagementEvent(global::NativeSdk.StdBlock16_15* psdk_value) : base(psdk_value) {
  }
  static DeviceManagementEvent()
  {
    BIN_TABLE_ID_KEY = "BIN_TABLE_ID_KEY";
    CONFIG_ID_KEY = "CONFIG_ID_KEY";
    ENCRYPTED_MESSAGE_KEY = "ENCRYPTED_MESSAGE_KEY";
    ENCRYPTION_ALGORITHM_KEY = "ENCRYPTION_ALGORITHM_KEY";
    ENCRYPTION_STATE_KEY = "ENCRYPTION_STATE_KEY";
    EPARMS_KEY = "EPARMS_KEY";
    EVENT_TYPE = "EVENT_TYPE";
    INITIALIZATION_VECTOR_KEY = "INITIALIZATION_VECTOR_KEY";
    INITIAL_KEY_ID_KEY = "INITIAL_KEY_ID_KEY";
    KSN_KEY = "KSN_KEY";
    MDK_LABEL_KEY = "MDK_LABEL_KEY";
    OPERATION_MODE_KEY = "OPERATION_MODE_KEY";
    TRACK1_KEY = "TRACK1_KEY";
    TRACK2_KEY = "TRACK2_KEY";
    VSP_FIRMWARE_VERSION_KEY = "VSP_FIRMWARE_VERSION_KEY";
    VSP_MODE_KEY = "VSP_MODE_KEY";
    VSP_STATE_KEY = "VSP_STATE_KEY";
  }

  /// <summary>
  /// Builds a transaction response from this event's block, as the card-information event does.
  /// </summary>
  public unsafe global::FenleZo.TransactionEventResponse GenerateTransactionEventResponse()
  {
    return global::FenleZo.TransactionEventResponse.FromEvent(Target);
  }

  /// <summary>
  /// An extra value of the event; each is kept in the native object under its key (the *_KEY
  /// names above).
  /// </summary>
  public unsafe string GetValue(string key)
  {
    // A null key returns null without touching the native block. A value under the key that is not
    // a string also comes back null, because of the as cast.
    return key == null ? null : Module1.GetValue<object>(Target, key) as string;
  }

  public unsafe global::FenleZo.DeviceManagementAction ActionType
  {
    // Read as the plain enum, not as OptionalDeviceManagementAction.
    get { return Module1.GetValue<global::FenleZo.DeviceManagementAction>(Target, "ActionType"); }
  }

  public unsafe string EventId
  {
    get { return Module1.GetValue<string>(Target, "EventId"); }
  }

  public unsafe string InvoiceId
  {
    get { return Module1.GetValue<string>(Target, "InvoiceId"); }
  }

  public unsafe string Message
  {
    get { return Module1.GetValue<string>(Target, "Message"); }
  }

  public unsafe string SessionId
  {
    get { return Module1.GetValue<string>(Target, "SessionId"); }
  }

  public unsafe int Status
  {
    get { return Module1.GetValue<int>(Target, "Status"); }
  }

  public unsafe global::FenleZo.StatusInformation StatusInformation
  {
    get { return Module1.GetValue<global::FenleZo.StatusInformation>(Target, "StatusInformation"); }
  }

  public unsafe global::FenleZo.Transaction Transaction
  {
    // Same converter pointer as the card event's Transaction property.
    get { return Module1.GetObject<NativeSdk.StdBlock16_67, global::FenleZo.Transaction>(Target, "Transaction", &Module1.WrapTransaction); }
  }

  public unsafe string Type
  {
    get { return Module1.GetValue<string>(Target, "Type"); }
  }
}
}

namespace FenleZo
{
/// <summary>
/// Read-only pair of an acquirer id and an optional reachability flag. Properties return the fields
/// unchanged.
/// </summary>
[ComVisible(true)]
public struct HostStatus
{
  private string acquirerId_;
  private FenleZo.Optionalbool isReachable_;
  /// <summary>
  /// Stores both arguments as given; a null acquirerId is kept.
  /// </summary>
  public HostStatus(string acquirerId, global::FenleZo.Optionalbool isReachable)
  {
    acquirerId_ = acquirerId;
    isReachable_ = isReachable;
  }
  public string AcquirerId
  {
    get
    {
      return acquirerId_;
    }
  }
  public global::FenleZo.Optionalbool IsReachable
  {
    get
    {
      return isReachable_;
    }
  }

  /// <summary>
  /// The native value block holds the boxed struct under "Value".
  /// </summary>
  internal static unsafe HostStatus op_Implicit(fenlezo.HostStatus* native)
  {
    return Module1.GetValue<HostStatus>(native, "Value");
  }
}
}

namespace FenleZo
{
[ComVisible(true)]
[ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
public sealed partial class OptionalHostStatus : IOptionalHostStatus
{
  /// <summary>
  /// Boxed HostStatus. It is null whenever has_value_ is false.
  /// </summary>
  private global::System.ValueType /* struct */ value_;
  private bool has_value_;
  /// <summary>
  /// Sets the value on a temporary, then returns a separate copy, so the result always has a value.
  /// </summary>
  public static implicit operator OptionalHostStatus(FenleZo.HostStatus value)
  {
    OptionalHostStatus res = new FenleZo.OptionalHostStatus();
    res.set_value(value);
    return new FenleZo.OptionalHostStatus(res);
  }
  public static implicit operator OptionalHostStatus(global::System.Nullable<FenleZo.HostStatus> value)
  {
    OptionalHostStatus res = new FenleZo.OptionalHostStatus();
    if (value.HasValue)
        res.set_value(value.Value);
    return new FenleZo.OptionalHostStatus(res);
  }
  public static implicit operator global::System.Nullable<FenleZo.HostStatus>(OptionalHostStatus value)
  {
    // A null wrapper reference throws here; an empty wrapper becomes an empty Nullable.
    return value.has_value() ? (global::System.Nullable<FenleZo.HostStatus>) value.get_value() : default(global::System.Nullable<FenleZo.HostStatus>);
  }
  /// <summary>
  /// Unboxes and boxes again, so the copy holds its own boxed struct.
  /// </summary>
  public OptionalHostStatus(OptionalHostStatus orig)
  {
    if (orig.has_value())
    {
      FenleZo.HostStatus unmanaged_value = orig.get_value();
      value_ = unmanaged_value;
    }
    has_value_ = orig.has_value();
  }
  public OptionalHostStatus()
  {
    value_ = null;
    has_value_ = false;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public bool has_value()
  {
    return has_value_;
  }
  public FenleZo.HostStatus get_value()
  {
    // Unboxing null throws when the wrapper is empty; check has_value first.
    return (FenleZo.HostStatus) value_;
  }
  [global::System.Runtime.CompilerServices.SpecialName]
  internal static unsafe void op_Implicit(ref OptionalHostStatus a, global::NativeSdk.NativeOptionalHostStatus* value)
  {
    // Replaces the by-ref variable with a new wrapper built from the native optional.
    a = new FenleZo.OptionalHostStatus(value);
  }
}
}

namespace FenleZo
{
[ComVisible(true)]
[ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
public sealed partial class OptionalPrinterStatus : IOptionalPrinterStatus
{
  /// <summary>
  /// Boxed PrinterStatus enum. It is null until set_value runs.
  /// </summary>
  private global::System.Enum /* enum */ value_;
  private bool has_value_;
  /// <summary>
  /// Returns a copy of a temporary that set_value filled, so has_value is true.
  /// </summary>
  public static implicit operator OptionalPrinterStatus(FenleZo.PrinterStatus value)
  {
    OptionalPrinterStatus res = new FenleZo.OptionalPrinterStatus();
    res.set_value(value);
    return new FenleZo.OptionalPrinterStatus(res);
  }
  /// <summary>
  /// An empty Nullable gives an empty wrapper, not null.
  /// </summary>
  public static implicit operator OptionalPrinterStatus(global::System.Nullable<FenleZo.PrinterStatus> value)
  {
    OptionalPrinterStatus res = new FenleZo.OptionalPrinterStatus();
    if (value.HasValue)
        res.set_value(value.Value);
    return new FenleZo.OptionalPrinterStatus(res);
  }
  public static implicit operator global::System.Nullable<FenleZo.PrinterStatus>(OptionalPrinterStatus value)
  {
    return value.has_value() ? (global::System.Nullable<FenleZo.PrinterStatus>) value.get_value() : default(global::System.Nullable<FenleZo.PrinterStatus>);
  }
  /// <summary>
  /// A null orig throws. The value is copied only when orig has one.
  /// </summary>
  public OptionalPrinterStatus(OptionalPrinterStatus orig)
  {
    if (orig.has_value())
    {
      FenleZo.PrinterStatus unmanaged_value = orig.get_value();
      value_ = unmanaged_value;
    }
    has_value_ = orig.has_value();
  }
  public OptionalPrinterStatus()
  {
    value_ = null;
    has_value_ = false;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public bool has_value()
  {
    return has_value_;
  }
  public FenleZo.PrinterStatus get_value()
  {
    // Throws on an empty wrapper because value_ is null.
    return (FenleZo.PrinterStatus) value_;
  }
  public void set_value(FenleZo.PrinterStatus value)
  {
    value_ = value;
    has_value_ = true;
  }
  [global::System.Runtime.CompilerServices.SpecialName]
  internal static unsafe void op_Implicit(ref OptionalPrinterStatus a, global::NativeSdk.NativeHandle01* value)
  {
    a = new FenleZo.OptionalPrinterStatus(value);
  }
}
}

namespace FenleZo
{
/// <summary>
/// Snapshot of device health. Everything except GlobalStatus and the HostStatus array is an
/// optional wrapper.
/// </summary>
[ComVisible(true)]
public struct DeviceVitals
{
  private int globalStatus_;
  private FenleZo.HostStatus[] hostStatus_;
  private FenleZo.Optionalbool isCardReaderOk_;
  private FenleZo.Optionalbool isCommunicationOk_;
  private FenleZo.Optionalbool isFraudPreventionDetected_;
  private FenleZo.Optionalbool isPedOk_;
  private FenleZo.Optionalbool isSecurityOk_;
  private FenleZo.OptionalPrinterStatus printerStatus_;
  /// <summary>
  /// Parameter order differs from field order, and five arguments share the Optionalbool type, so
  /// swapped flags compile. Follow globalStatus, printerStatus, isSecurityOk, isPedOk,
  /// isCardReaderOk, isCommunicationOk, isFraudPreventionDetected, hostStatus.
  /// </summary>
  public DeviceVitals(int globalStatus, global::FenleZo.OptionalPrinterStatus printerStatus, global::FenleZo.Optionalbool isSecurityOk, global::FenleZo.Optionalbool isPedOk, global::FenleZo.Optionalbool isCardReaderOk, global::FenleZo.Optionalbool isCommunicationOk, global::FenleZo.Optionalbool isFraudPreventionDetected, FenleZo.HostStatus[] hostStatus)
  {
    globalStatus_ = globalStatus;
    // The array reference is stored, not copied. Later changes by the caller show through
    // HostStatus and through every copy of this struct.
    hostStatus_ = hostStatus;
    isCardReaderOk_ = isCardReaderOk;
    isCommunicationOk_ = isCommunicationOk;
    isFraudPreventionDetected_ = isFraudPreventionDetected;
    isPedOk_ = isPedOk;
    isSecurityOk_ = isSecurityOk;
    printerStatus_ = printerStatus;
  }
  public int GlobalStatus
  {
    get
    {
      return globalStatus_;
    }
  }
  public FenleZo.HostStatus[] HostStatus
  {
    get
    {
      // Returns the stored array itself; unlike LoyaltyAccounts on the card event, nothing is
      // cloned.
      return hostStatus_;
    }
  }
  public global::FenleZo.Optionalbool IsCardReaderOk
  {
    get
    {
      return isCardReaderOk_;
    }
  }
  public global::FenleZo.Optionalbool IsCommunicationOk
  {
    get
    {
      return isCommunicationOk_;
    }
  }
  public global::FenleZo.Optionalbool IsFraudPreventionDetected
  {
    get
    {
      return isFraudPreventionDetected_;
    }
  }
  public global::FenleZo.Optionalbool IsPedOk
  {
    get
    {
      return isPedOk_;
    }
  }
  public global::FenleZo.Optionalbool IsSecurityOk
  {
    get
    {
      return isSecurityOk_;
    }
  }
  public FenleZo.OptionalPrinterStatus PrinterStatus
  {
    get
    {
      return printerStatus_;
    }
  }

  /// <summary>
  /// The native value block holds the boxed struct under "Value".
  /// </summary>
  internal static unsafe DeviceVitals op_Implicit(fenlezo.DeviceVitals* native)
  {
    return Module1.GetValue<DeviceVitals>(native, "Value");
  }
}
}

namespace FenleZo
{
[ComVisible(true)]
[ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
public sealed partial class OptionalDeviceVitals : IOptionalDeviceVitals
{
  /// <summary>
  /// Boxed DeviceVitals. It is null when has_value_ is false.
  /// </summary>
  private global::System.ValueType /* struct */ value_;
  private bool has_value_;
  /// <summary>
  /// Always yields a wrapper that holds the value, returned as a copy of a temporary.
  /// </summary>
  public static implicit operator OptionalDeviceVitals(FenleZo.DeviceVitals value)
  {
    OptionalDeviceVitals res = new FenleZo.OptionalDeviceVitals();
    res.set_value(value);
    return new FenleZo.OptionalDeviceVitals(res);
  }
  public static implicit operator OptionalDeviceVitals(global::System.Nullable<FenleZo.DeviceVitals> value)
  {
    OptionalDeviceVitals res = new FenleZo.OptionalDeviceVitals();
    if (value.HasValue)
        res.set_value(value.Value);
    return new FenleZo.OptionalDeviceVitals(res);
  }
  public static implicit operator global::System.Nullable<FenleZo.DeviceVitals>(OptionalDeviceVitals value)
  {
    return value.has_value() ? (global::System.Nullable<FenleZo.DeviceVitals>) value.get_value() : default(global::System.Nullable<FenleZo.DeviceVitals>);
  }
  /// <summary>
  /// Re-boxes the unboxed struct. The HostStatus array inside is still the same array as orig's.
  /// </summary>
  public OptionalDeviceVitals(OptionalDeviceVitals orig)
  {
    if (orig.has_value())
    {
      FenleZo.DeviceVitals unmanaged_value = orig.get_value();
      value_ = unmanaged_value;
    }
    has_value_ = orig.has_value();
  }
  public OptionalDeviceVitals()
  {
    value_ = null;
    has_value_ = false;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public bool has_value()
  {
    return has_value_;
  }
  public FenleZo.DeviceVitals get_value()
  {
    // Throws when empty, because it unboxes a null value_.
    return (FenleZo.DeviceVitals) value_;
  }
  [global::System.Runtime.CompilerServices.SpecialName]
  internal static unsafe void op_Implicit(ref OptionalDeviceVitals a, global::NativeSdk.NativeOptionalDeviceVitals* value)
  {
    a = new FenleZo.OptionalDeviceVitals(value);
  }
}
}

namespace FenleZo {
public partial class DeviceVitalsEventBase : global::System.IDisposable {
  /// <summary>
  /// Native block behind a device-vitals event. It is compared and released as in the other base
  /// classes.
  /// </summary>
  private unsafe global::NativeSdk.StdBlock16_18* target_;
  private void Destroy()
  {
    this.ReleaseTarget();
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public override unsafe bool Equals(object obj)
  {
    if (obj != null)
    {
        global::System.Type this_type = this.GetType();
        global::FenleZo.DeviceVitalsEventBase rhs_cl;
        global::System.Type rhs_type = obj.GetType();
        if  (this_type.Equals(rhs_type))
        {
          rhs_cl = ((global::FenleZo.DeviceVitalsEventBase) obj);
          // Equal when the first eight bytes of both blocks match as a long.
          bool ret = *(long*) this.target_ == *(long*) rhs_cl.target_;
          global::System.GC.KeepAlive(this);
          return ret;
        }
    }
    return false;
  }
  internal unsafe global::NativeSdk.StdBlock16_18* Target
  {
    get
    {
      return this.target_;
    }
  }
  [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
        this.ReleaseTarget();
    else
    {
      this.ReleaseTarget();
    }
  }
  public void Dispose()
  {
    this.Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }
}
}

namespace FenleZo
{
/// <summary>
/// Device-vitals event that carries one optional DeviceVitals snapshot plus the common session
/// fields.
/// </summary>
[ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
[ComVisible(true)]
public sealed unsafe class DeviceVitalsInformationEvent : DeviceVitalsEventBase, IDeviceVitalsInformationEvent
{
  public static string EVENT_TYPE;
  internal DeviceVitalsInformationEvent(FenleZo.DeviceVitalsInformationEvent windows_value) : base((FenleZo.DeviceVitalsEventBase) (windows_value)) {
  }
  internal DeviceVitalsInformationEvent(global::NativeSdk.StdBlock16_18* psdk_value) : base(psdk_value) {
  }
  static DeviceVitalsInformationEvent()
  {
    EVENT_TYPE = "EVENT_TYPE";
  }

  public unsafe OptionalDeviceVitals DeviceVitals
  {
    get
    {
      // GetValue yields a Nullable DeviceVitals, which the implicit conversion turns into a new
      // OptionalDeviceVitals on every read. An empty Nullable gives a wrapper with has_value
      // false, not null.
      return Module1.GetValue<global::FenleZo.DeviceVitals?>(Target, "DeviceVitals");
    }
  }

  public unsafe string EventId
  {
    get { return Module1.GetValue<string>(Target, "EventId"); }
  }

  public unsafe string Message
  {
    get { return Module1.GetValue<string>(Target, "Message"); }
  }

  public unsafe string SessionId
  {
    get { return Module1.GetValue<string>(Target, "SessionId"); }
  }

  public unsafe int Status
  {
    get { return Module1.GetValue<int>(Target, "Status"); }
  }

  public unsafe global::FenleZo.StatusInformation StatusInformation
  {
    get { return Module1.GetValue<global::FenleZo.StatusInformation>(Target, "StatusInformation"); }
  }

  public unsafe string Type
  {
    get { return Module1.GetValue<string>(Target, "Type"); }
  }
}
}

namespace FenleZo
{
[ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
[ComVisible(true)]
public sealed partial class OptionalCmvAuthenticationMethod : IOptionalCmvAuthenticationMethod
{
  /// <summary>
  /// Boxed CmvAuthenticationMethod. It is null while has_value_ is false.
  /// </summary>
  private global::System.Enum /* enum */ value_;
  private bool has_value_;
  public static implicit operator OptionalCmvAuthenticationMethod(FenleZo.CmvAuthenticationMethod value)
  {
    OptionalCmvAuthenticationMethod res = new FenleZo.OptionalCmvAuthenticationMethod();
    res.set_value(value);
    return new FenleZo.OptionalCmvAuthenticationMethod(res);
  }
  public static implicit operator OptionalCmvAuthenticationMethod(global::System.Nullable<FenleZo.CmvAuthenticationMethod> value)
  {
    OptionalCmvAuthenticationMethod res = new FenleZo.OptionalCmvAuthenticationMethod();
    if (value.HasValue)
        res.set_value(value.Value);
    return new FenleZo.OptionalCmvAuthenticationMethod(res);
  }
  /// <summary>
  /// Calls has_value on the argument, so a null wrapper reference throws.
  /// </summary>
  public static implicit operator global::System.Nullable<FenleZo.CmvAuthenticationMethod>(OptionalCmvAuthenticationMethod value)
  {
    return value.has_value() ? (global::System.Nullable<FenleZo.CmvAuthenticationMethod>) value.get_value() : default(global::System.Nullable<FenleZo.CmvAuthenticationMethod>);
  }
  public OptionalCmvAuthenticationMethod(OptionalCmvAuthenticationMethod orig)
  {
    if (orig.has_value())
    {
      FenleZo.CmvAuthenticationMethod unmanaged_value = orig.get_value();
      value_ = unmanaged_value;
    }
    has_value_ = orig.has_value();
  }
  public OptionalCmvAuthenticationMethod()
  {
    value_ = null;
    has_value_ = false;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public bool has_value()
  {
    return has_value_;
  }
  public FenleZo.CmvAuthenticationMethod get_value()
  {
    // Unboxing throws on an empty wrapper.
    return (FenleZo.CmvAuthenticationMethod) value_;
  }
  public void set_value(FenleZo.CmvAuthenticationMethod value)
  {
    value_ = value;
    has_value_ = true;
  }
  [global::System.Runtime.CompilerServices.SpecialName]
  internal static unsafe void op_Implicit(ref OptionalCmvAuthenticationMethod a, global::NativeSdk.NativeHandle04* value)
  {
    a = new FenleZo.OptionalCmvAuthenticationMethod(value);
  }
}
}

namespace FenleZo
{
[ComVisible(true)]
[ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
public sealed partial class OptionalFallbackCode : IOptionalFallbackCode
{
  /// <summary>
  /// Boxed FallbackCode. It is null while has_value_ is false.
  /// </summary>
  private global::System.Enum /* enum */ value_;
  private bool has_value_;
  public static implicit operator OptionalFallbackCode(FenleZo.FallbackCode value)
  {
    OptionalFallbackCode res = new FenleZo.OptionalFallbackCode();
    res.set_value(value);
    return new FenleZo.OptionalFallbackCode(res);
  }
  public static implicit operator OptionalFallbackCode(global::System.Nullable<FenleZo.FallbackCode> value)
  {
    OptionalFallbackCode res = new FenleZo.OptionalFallbackCode();
    if (value.HasValue)
        res.set_value(value.Value);
    return new FenleZo.OptionalFallbackCode(res);
  }
  public static implicit operator global::System.Nullable<FenleZo.FallbackCode>(OptionalFallbackCode value)
  {
    return value.has_value() ? (global::System.Nullable<FenleZo.FallbackCode>) value.get_value() : default(global::System.Nullable<FenleZo.FallbackCode>);
  }
  /// <summary>
  /// A null orig throws. An empty orig gives an empty copy.
  /// </summary>
  public OptionalFallbackCode(OptionalFallbackCode orig)
  {
    if (orig.has_value())
    {
      FenleZo.FallbackCode unmanaged_value = orig.get_value();
      value_ = unmanaged_value;
    }
    has_value_ = orig.has_value();
  }
  public OptionalFallbackCode()
  {
    value_ = null;
    has_value_ = false;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public bool has_value()
  {
    return has_value_;
  }
  public FenleZo.FallbackCode get_value()
  {
    // Throws when empty; check has_value first.
    return (FenleZo.FallbackCode) value_;
  }
  public void set_value(FenleZo.FallbackCode value)
  {
    value_ = value;
    has_value_ = true;
  }
  [global::System.Runtime.CompilerServices.SpecialName]
  internal static unsafe void op_Implicit(ref OptionalFallbackCode a, global::NativeSdk.NativeHandle07* value)
  {
    a = new FenleZo.OptionalFallbackCode(value);
  }
}
}

namespace FenleZo
{
[ComVisible(true)]
[ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
public sealed partial class OptionalFallbackReason : IOptionalFallbackReason
{
  /// <summary>
  /// Boxed FallbackReason. It is null while has_value_ is false.
  /// </summary>
  private global::System.Enum /* enum */ value_;
  private bool has_value_;
  /// <summary>
  /// Result always has a value, since set_value runs on the temporary that is copied.
  /// </summary>
  public static implicit operator OptionalFallbackReason(FenleZo.FallbackReason value)
  {
    OptionalFallbackReason res = new FenleZo.OptionalFallbackReason();
    res.set_value(value);
    return new FenleZo.OptionalFallbackReason(res);
  }
  public static implicit operator OptionalFallbackReason(global::System.Nullable<FenleZo.FallbackReason> value)
  {
    OptionalFallbackReason res = new FenleZo.OptionalFallbackReason();
    if (value.HasValue)
        res.set_value(value.Value);
    return new FenleZo.OptionalFallbackReason(res);
  }
  public static implicit operator global::System.Nullable<FenleZo.FallbackReason>(OptionalFallbackReason value)
  {
    return value.has_value() ? (global::System.Nullable<FenleZo.FallbackReason>) value.get_value() : default(global::System.Nullable<FenleZo.FallbackReason>);
  }
  public OptionalFallbackReason(OptionalFallbackReason orig)
  {
    if (orig.has_value())
    {
      FenleZo.FallbackReason unmanaged_value = orig.get_value();
      value_ = unmanaged_value;
    }
    has_value_ = orig.has_value();
  }
  public OptionalFallbackReason()
  {
    value_ = null;
    has_value_ = false;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public bool has_value()
  {
    return has_value_;
  }
  public FenleZo.FallbackReason get_value()
  {
    // Unboxing a null value_ throws, so an empty wrapper cannot be read.
    return (FenleZo.FallbackReason) value_;
  }
  public void set_value(FenleZo.FallbackReason value)
  {
    value_ = value;
    has_value_ = true;
  }
  [global::System.Runtime.CompilerServices.SpecialName]
  internal static unsafe void op_Implicit(ref OptionalFallbackReason a, global::NativeSdk.NativeHandle08* value)
  {
    a = new FenleZo.OptionalFallbackReason(value);
  }
}
}
