using System.Runtime.InteropServices;

namespace FenleZo
{
  /// <summary>Struct CommandStatus</summary>
  [ComVisible(true)]
  public struct CommandStatus
  {
    /// <summary>The command was aborted before it could execute.</summary>
    public static int ABORTED = 400;

    /// <summary>Authentication with the device failed.</summary>
    public static int AUTHENTICATION_ERROR = 401;

    /// <summary>The command delivered to the device was not a recognized command.</summary>
    public static int BAD_FORMAT = 402;

    /// <summary>The command is not allowed in the current device mode.</summary>
    public static int COMMAND_NOT_ALLOWED = 404;

    /// <summary>Timed out waiting for the device to respond.</summary>
    public static int COMMAND_TIMEOUT = 405;

    /// <summary>The device does not support this type of command.</summary>
    public static int COMMAND_UNSUPPORTED_BY_TERMINAL = 403;

    /// <summary>There was a configuration error with the command.</summary>
    public static int CONFIG_ERROR = 406;

    /// <summary>The device responded saying it was busy.</summary>
    public static int DEVICE_BUSY = 407;

    /// <summary>Unexpected internal error on the terminal.</summary>
    public static int TERMINAL_INTERNAL_ERROR = 410;

    /// <summary>The device indicated there was a problem with the parameters passed.</summary>
    public static int TERMINAL_INVALID_ARGUMENTS = 411;

    /// <summary>User selects cancel on the device.</summary>
    public static int USER_CANCELLED = 412;

    /// <summary>User activity timeout detected.</summary>
    public static int USER_INPUT_TIMEOUT = 413;
  }
}
