using System.Runtime.InteropServices;

namespace FenleZo
{
  /// <summary>Enumeration PsdkInternalStatus defines the status of PSDK command response.</summary>
  [ComVisible(true)]
  public struct PsdkInternalStatus
  {
    /// <summary>The command is not supported.</summary>
    public static int COMMAND_UNSUPPORTED = 103;

    /// <summary>The command has given invalid arguments.</summary>
    public static int INVALID_ARGUMENTS = 100;

    /// <summary>The command is invalid for the current state.</summary>
    public static int INVALID_STATE = 101;

    /// <summary>Unexpected internal error.</summary>
    public static int PSDK_INTERNAL_ERROR = 102;
  }
}
