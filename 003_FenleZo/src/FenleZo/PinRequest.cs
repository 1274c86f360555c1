using System.Runtime.InteropServices;

namespace FenleZo
{
  /// <summary>Class PinRequest.</summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  public sealed class PinRequest : PinRequestHandle, IPinRequest
  {
    /// <summary>
    /// Copy constructor, routed to the PIN request handle base.
    /// </summary>
    internal PinRequest(PinRequest windows_value) : base(windows_value)
    {
    }

    /// <summary>
    /// Wraps a native PIN request pointer owned by the base handle.
    /// </summary>
    internal unsafe PinRequest(NativeSdk.StdBlock16_46* psdk_value) : base(psdk_value)
    {
    }

    public PinRequest() : base() {}
  }
}
