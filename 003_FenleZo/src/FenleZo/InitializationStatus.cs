using System.Runtime.InteropServices;

namespace FenleZo
{
  /// <summary>Struct InitializationStatus</summary>
  [ComVisible(true)]
  public struct InitializationStatus
  {
    /// <summary>Configuration is Invalid</summary>
    public static int CONFIGURATION_INVALID = 300;

    /// <summary>Host out of sync with device - Configuration already uploaded to device.</summary>
    public static int CONFIGURATION_MISMATCH = 302;

    /// <summary>Configuration is required to be uploaded to device.</summary>
    public static int CONFIGURATION_REQUIRED = 301;

    /// <summary>Already Connected</summary>
    public static int DEVICE_CONNECTED = 305;

    /// <summary>Failed to connect</summary>
    public static int DEVICE_CONNECTION_FAILED = 304;

    /// <summary>Communication was already closed.</summary>
    public static int DEVICE_DISCONNECTED = 306;

    /// <summary>Communication to device was not possible.</summary>
    public static int DEVICE_NOT_FOUND = 303;

    /// <summary>Connection refused by the device.</summary>
    public static int REJECTED = 307;

    /// <summary>
    /// Connection-setup result codes are in the 300 range, apart from the other status groups.
    /// </summary>
    public static int TEARDOWN_REQUIRED = 308;
  }
}
