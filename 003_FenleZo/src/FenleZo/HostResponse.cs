using System.Runtime.InteropServices;

namespace FenleZo
{
  /// <summary>Class HostResponse.</summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  public sealed class HostResponse : HostResponseHandle, IHostResponse
  {
    /// <summary>
    /// Copy constructor, routed to the handle base by the explicit cast.
    /// </summary>
    internal HostResponse(HostResponse windows_value) : base((HostResponseHandle)windows_value)
    {
    }

    /// <summary>
    /// Wraps a native host response pointer owned by the base handle.
    /// </summary>
    internal unsafe HostResponse(NativeSdk.StdBlock16_25* psdk_value) : base(psdk_value)
    {
    }
  }
}
