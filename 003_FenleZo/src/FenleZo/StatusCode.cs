using System.Runtime.InteropServices;

namespace FenleZo
{
  /// <summary>Enumeration StatusCode defines the status of the Transaction/command.</summary>
  [ComVisible(true)]
  public struct StatusCode
  {
    /// <summary>Transaction Aborted</summary>
    public static int ABORTED = -12;

    /// <summary>
    /// Transaction and command status codes are all zero or negative. SUCCESS is 0 and every
    /// failure is below zero, so a sign test separates success from failure.
    /// </summary>
    public static int CACHED_CONFIGURATION_MISMATCH = -33;

    /// <summary>Cancel button has been pressed</summary>
    public static int CANCELLED = -11;

    /// <summary>
    /// Each status group has its own range, so one integer identifies its group. Internal PSDK
    /// statuses use 100s, communication 200s, initialization 300s, command 400s, approval 500s and
    /// declines 600s.
    /// </summary>
    public static int COMMAND_IN_PROGRESS = -23;

    /// <summary>
    /// -25 is the general command timeout. CommandStatus.COMMAND_TIMEOUT, 405, is the device-level
    /// code.
    /// </summary>
    public static int COMMAND_TIMED_OUT = -25;

    /// <summary>
    /// Same meaning as InitializationStatus.CONFIGURATION_REQUIRED, 301, but on the negative scale
    /// used by StatusCode.
    /// </summary>
    public static int CONFIGURATION_REQUIRED = -30;

    /// <summary>Transaction Declined - Contact Acquirer</summary>
    public static int CONTACT_ACQUIRER = -14;

    /// <summary>Connected device Busy</summary>
    public static int DEVICE_BUSY = -6;

    /// <summary>Connection attempt failed</summary>
    public static int DEVICE_CONNECTION_FAILED = -4;

    /// <summary>Connection failed and retrying</summary>
    public static int DEVICE_CONNECTION_LOST = -5;

    /// <summary>Internal device error.</summary>
    public static int DEVICE_ERROR = -8;

    /// <summary>Discovery failed or is unsupported</summary>
    public static int DEVICE_NOT_FOUND = -2;

    /// <summary>Device disconnect or not found</summary>
    public static int DEVICE_NOT_READY = -3;

    /// <summary>Rejected, Device Failed to pair remove and pair again</summary>
    public static int DEVICE_REJECTED_PAIRING = -9;

    /// <summary>Non-critical device error occurred.</summary>
    public static int DEVICE_WARNING = -7;

    /// <summary>Something went wrong</summary>
    public static int GENERAL_ERROR = -1;

    /// <summary>Command did not have required parameters or contained invalid parameters</summary>
    public static int INVALID_ARGUMENTS = -22;

    /// <summary>Invalid Configuration. Setup device parameters again</summary>
    public static int INVALID_CONFIGURATION = -21;

    /// <summary>Call in wrong order or other situation that cannot be handled</summary>
    public static int INVALID_STATE = -20;

    /// <summary>For mandatory events that were not registered with the SDK.</summary>
    public static int MISSING_LISTENER = -31;

    /// <summary>The command is not allowed.</summary>
    public static int NOT_ALLOWED = -10;

    /// <summary>Reauthentication is required.</summary>
    public static int REAUTHENTICATION_REQUIRED = -13;

    /// <summary>
    /// New codes in this group must stay negative and must not reuse a number already assigned
    /// here.
    /// </summary>
    public static int RECEIPT_SUPPORT_REQUIRED = -32;

    /// <summary>Command successful</summary>
    public static int SUCCESS = 0;

    /// <summary>Device does not support the command invoked</summary>
    public static int UNSUPPORTED_COMMAND = -24;
  }

  /// <summary>Enumeration SuccessStatus defines the success status.</summary>
  [ComVisible(true)]
  public struct SuccessStatus
  {
    /// <summary>Command is Successfully Executed</summary>
    public static int SUCCESS = 0;
  }

  /// <summary>Enumeration TransactionDeclinedErrors defines the error status of Transaction.</summary>
  [ComVisible(true)]
  public struct TransactionDeclinedErrors
  {
    /// <summary>
    /// Decline codes run from 600 to 623. Values stay unique within this group so a code maps back
    /// to exactly one name.
    /// </summary>
    public static int ALREADY_VOIDED = 621;

    public static int CARD_DATA_INVALID = 600;

    /// <summary>The card used is expired</summary>
    public static int CARD_EXPIRED = 603;

    public static int CARD_READ_ERROR = 602;

    /// <summary>Declined, Referral List matched</summary>
    public static int DECLINDED_REFERRAL = 604;

    /// <summary>
    /// 623 is the highest decline code currently assigned.
    /// </summary>
    public static int DECLINED_GENERAL = 623;

    public static int DUPLICATE_TRANSACTION = 606;

    public static int DUPLICATE_VOID = 605;

    /// <summary>Host did not communicate properly.</summary>
    public static int HOST_COMMUNICATION_ERROR = 609;

    /// <summary>Host communication timed out</summary>
    public static int HOST_RESPONSE_TIMEOUT = 607;

    /// <summary>Account is Invalid</summary>
    public static int INVALID_ACCOUNT = 611;

    /// <summary>Invalid Amount</summary>
    public static int INVALID_AMOUNT = 610;

    public static int INVOICE_MISMATCH = 613;

    public static int MANUAL_ENTRY_NOT_ALLOWED = 614;

    /// <summary>Host did not have PreAuth transaction</summary>
    public static int PRE_AUTH_TRANSACTION_NOT_FOUND = 615;

    public static int REVERSED = 616;

    public static int SAF_ERROR = 618;

    /// <summary>Cannot Send SAF transaction due to previous SAF request</summary>
    public static int SAF_IN_PROCESS = 619;

    public static int SAF_NOT_ALLOWED = 617;

    /// <summary>Manual card entry is not allowed, card swipe only.</summary>
    public static int SWIPE_ONLY = 620;

    /// <summary>Host could not find transaction requested.</summary>
    public static int TRANSACTION_NOT_FOUND = 622;
  }

  /// <summary>Enumeration TransactionStatus defines the approval status of Transaction.</summary>
  [ComVisible(true)]
  public struct TransactionStatus
  {
    /// <summary>Transaction approved.</summary>
    public static int APPROVED = 500;

    /// <summary>Call for authorization.</summary>
    public static int CALL_FOR_AUTH = 501;
  }
}
