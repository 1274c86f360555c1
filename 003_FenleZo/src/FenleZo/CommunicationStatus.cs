using System.Runtime.InteropServices;

namespace FenleZo
{
  /// <summary>Enumeration CommunicationStatus defines the status of communication between Device and Host machine.</summary>
  [ComVisible(true)]
  public struct CommunicationStatus
  {
    /// <summary>Connection lost, but will retry</summary>
    public static int DEVICE_CONNECTION_LOST = 200;

    /// <summary>Connection resumed</summary>
    public static int DEVICE_CONNECTION_RECOVERED = 201;
  }
}
