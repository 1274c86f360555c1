using System.Runtime.InteropServices;

namespace FenleZo
{
  /// <summary>Class OnlineAuthorizationResponse.</summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  public sealed class OnlineAuthorizationResponse : OnlineAuthorizationResponseHandle, IOnlineAuthorizationResponse
  {
    /// <summary>
    /// Copy constructor, routed to the online authorization handle base by the explicit cast.
    /// </summary>
    internal OnlineAuthorizationResponse(OnlineAuthorizationResponse windows_value) : base((OnlineAuthorizationResponseHandle)windows_value)
    {
    }

    /// <summary>
    /// Wraps a native online authorization response pointer owned by the base handle.
    /// </summary>
    internal unsafe OnlineAuthorizationResponse(NativeSdk.StdBlock16_41* psdk_value) : base(psdk_value)
    {
    }
  }
}
