/*
 * Exposes the terminal's reporting operations: closing periods, reconciling with acquirers, active
 * and group totals, previous reconciliations, and transaction queries. Each operation looks up the
 * terminal for the native target through Module1.Terminal and wraps what the terminal answers with
 * Module1.TakeStatus. The static constructor sets each capability name to its own identifier.
 * IsCapable checks a name against that list and then against the terminal's Settings.
 */
using System;
using System.Runtime.InteropServices;
using NativeSdk;

namespace FenleZo;

[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class ReportManager : ReportManagerBase, IReportManager
{
    /// <summary>
    /// Capability names are static but not readonly. IsCapable builds its list from their current
    /// values, so reassigning one changes which name it accepts.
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

    internal unsafe ReportManager(StdBlock16_57* psdk_value)
        : base(psdk_value)
    {
    }

    internal ReportManager(ReportManager windows_value)
        : base(windows_value)
    {
    }

    /// <summary>
    /// Runs before any member of the class is first used, so the names are set before IsCapable
    /// reads them.
    /// </summary>
    static ReportManager()
    {
        ACQUIRER_RECONCILIATION_CAPABILITY = "ACQUIRER_RECONCILIATION_CAPABILITY";
        CLOSE_PERIOD_AND_RECONCILE_CAPABILITY = "CLOSE_PERIOD_AND_RECONCILE_CAPABILITY";
        CLOSE_PERIOD_CAPABILITY = "CLOSE_PERIOD_CAPABILITY";
        GET_ACTIVE_TOTALS_CAPABILITY = "GET_ACTIVE_TOTALS_CAPABILITY";
        GET_GROUP_TOTALS_CAPABILITY = "GET_GROUP_TOTALS_CAPABILITY";
        GET_PREVIOUS_RECONCILIATION_CAPABILITY = "GET_PREVIOUS_RECONCILIATION_CAPABILITY";
        PREVIOUS_RECONCILIATION_CAPABILITY = "PREVIOUS_RECONCILIATION_CAPABILITY";
        RECONCILIATION_LIST_CAPABILITY = "RECONCILIATION_LIST_CAPABILITY";
        RECONCILIATION_REPORT_CAPABILITY = "RECONCILIATION_REPORT_CAPABILITY";
        TERMINAL_RECONCILIATION_CAPABILITY = "TERMINAL_RECONCILIATION_CAPABILITY";
        TOTALS_GROUP_ID_CAPABILITY = "TOTALS_GROUP_ID_CAPABILITY";
        TRANSACTION_QUERY_CAPABILITY = "TRANSACTION_QUERY_CAPABILITY";
    }

    // Each report asks the terminal, which computes it from the transactions it processed in this
    // run, raises its event and answers a Status.

    private unsafe TerminalStandIn Terminal => Module1.Terminal(Target);

    /// <summary>
    /// A null query passes null to the terminal instead of throwing.
    /// </summary>
    private static unsafe NativeObject ObjectOf(TransactionQuery query) =>
        query == null ? null : Module1.ObjectOf(query.Target);

    /// <summary>
    /// Taken together, the three Reconcile calls show that the first flag closes the period and the
    /// second reconciles with acquirers. Closing alone passes no acquirer list.
    /// </summary>
    public Status ClosePeriod() => Module1.TakeStatus(Terminal.Reconcile("CLOSE_PERIOD", true, false, null));

    /// <summary>
    /// acquirers is passed as given; a null array reaches the terminal as null.
    /// </summary>
    public Status ClosePeriodAndReconcile(int[] acquirers) =>
        Module1.TakeStatus(Terminal.Reconcile("CLOSE_PERIOD_AND_RECONCILE", true, true, acquirers));

    /// <summary>
    /// Reconciles the current totals with the acquirers without closing the period.
    /// </summary>
    public Status ReconcileWithAcquirers(int[] acquirers) =>
        Module1.TakeStatus(Terminal.Reconcile("ACQUIRER_RECONCILIATION", false, true, acquirers));

    /// <summary>
    /// A null query asks for the same totals that the ActiveTotals property asks for.
    /// </summary>
    public Status GetActiveTotalsWithQuery(TransactionQuery query) => Module1.TakeStatus(Terminal.ActiveTotals(ObjectOf(query)));

    public Status GetPreviousReconciliation(string reconciliationId) =>
        Module1.TakeStatus(Terminal.PreviousReconciliation(reconciliationId));

    /// <summary>
    /// groupId goes to the terminal unchecked.
    /// </summary>
    public Status GetTotalsForGroup(string groupId) => Module1.TakeStatus(Terminal.GroupTotals(groupId));

    /// <summary>
    /// The terminal has every capability named here that the settings don't turn off ("false"
    /// under its name).
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsCapable(string capability) =>
        Array.IndexOf(new[] { ACQUIRER_RECONCILIATION_CAPABILITY, CLOSE_PERIOD_AND_RECONCILE_CAPABILITY, CLOSE_PERIOD_CAPABILITY,
            GET_ACTIVE_TOTALS_CAPABILITY, GET_GROUP_TOTALS_CAPABILITY, GET_PREVIOUS_RECONCILIATION_CAPABILITY,
            PREVIOUS_RECONCILIATION_CAPABILITY, RECONCILIATION_LIST_CAPABILITY, RECONCILIATION_REPORT_CAPABILITY,
            TERMINAL_RECONCILIATION_CAPABILITY, TOTALS_GROUP_ID_CAPABILITY, TRANSACTION_QUERY_CAPABILITY }, capability) >= 0
        && !(Terminal.Settings.TryGetValue(capability, out var value) && value == "false");

    /// <summary>
    /// The query's native object is what the terminal filters on; null passes no query.
    /// </summary>
    public Status QueryTransactions(TransactionQuery query) => Module1.TakeStatus(Terminal.QueryTransactions(ObjectOf(query)));

    /// <summary>
    /// Each read sends a new request to the terminal and returns a new Status.
    /// </summary>
    public Status ActiveTotals => Module1.TakeStatus(Terminal.ActiveTotals(null));

    /// <summary>
    /// Like ActiveTotals, each read sends a new request to the terminal.
    /// </summary>
    public Status ReconciliationsList => Module1.TakeStatus(Terminal.ReconciliationsList());
}
