using System.Runtime.InteropServices;
using NativeSdk;

namespace FenleZo;

[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class ReportManager : ReportManagerBase, IReportManager
{
    /// <summary>
    /// Capability names are static strings; they are assigned outside this class, so they stay null
    /// until set.
    /// </summary>
    public static string ACQUIRER_RECONCILIATION_CAPABILITY;

    public static string CLOSE_PERIOD_AND_RECONCILE_CAPABILITY;

    public static string CLOSE_PERIOD_CAPABILITY;

    public static string GET_ACTIVE_TOTALS_CAPABILITY;

    public static string GET_GROUP_TOTALS_CAPABILITY;

    public static string GET_PREVIOUS_RECONCILIATION_CAPABILITY;

    public static string PREVIOUS_RECONCILIATION_CAPABILITY;

    public static string RECONCILIATION_LIST_CAPABILITY;

    public static string RECONCILIATION_REPORT_CAPABILITY;

    public static string TERMINAL_RECONCILIATION_CAPABILITY;

    public static string TOTALS_GROUP_ID_CAPABILITY;

    public static string TRANSACTION_QUERY_CAPABILITY;

    /// <summary>
    /// Takes a native block whose lifetime the base class manages.
    /// </summary>
    internal unsafe ReportManager(StdBlock16_57* psdk_value)
        : base(psdk_value)
    {
    }

    internal ReportManager(ReportManager windows_value)
        : base(windows_value)
    {
    }
}
