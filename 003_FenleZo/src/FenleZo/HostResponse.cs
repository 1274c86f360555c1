/*
 * Read-only managed view of a native host response. Each property fetches a named field from
 * Target through Module1.GetValue when read, and SignatureOverride converts a possibly absent
 * value into an Optionalbool.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
  /// <summary>Class HostResponse.</summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  public sealed class HostResponse : HostResponseHandle, IHostResponse
  {
    internal HostResponse(HostResponse windows_value) : base((HostResponseHandle)windows_value)
    {
    }

    internal unsafe HostResponse(NativeSdk.StdBlock16_25* psdk_value) : base(psdk_value)
    {
    }

    public HostResponse() : base() {}

    public unsafe decimal AuthAmount
    {
      get { return Module1.GetValue<decimal>(Target, "AuthAmount"); }
    }

    public unsafe string AuthorizationCode
    {
      get { return Module1.GetValue<string>(Target, "AuthorizationCode"); }
    }

    public unsafe StringToStringMap EmvTags
    {
      get { return Module1.GetValue<StringToStringMap>(Target, "EmvTags"); }
    }

    public unsafe HostDecisionType HostDecision
    {
      get { return Module1.GetValue<HostDecisionType>(Target, "HostDecision"); }
    }

    public unsafe string Message
    {
      get { return Module1.GetValue<string>(Target, "Message"); }
    }

    public unsafe Optionalbool SignatureOverride
    {
      get
      {
        var result = new Optionalbool();
        // Read as object so that an absent value arrives as null and leaves the result empty;
        // otherwise the box is unboxed to bool. For example, nothing stored gives has_value()
        // false, and a stored true gives has_value() true with value true. Each read builds a new
        // Optionalbool.
        var stored = Module1.GetValue<object>(Target, "SignatureOverride");
        if (stored != null)
          result.set_value((bool)stored);
        return result;
      }
    }

    public unsafe HostResponseType Type
    {
      get { return Module1.GetValue<HostResponseType>(Target, "Type"); }
    }
  }
}
