/*
 * Exposes read-only SAF data: current totals, pending reversal totals, the related payment and an
 * upload state.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface ISafData
    {
        SafTotals[] CurrentSafTotals { get; }

        Payment Payment { get; }

        PendingReversalTotals[] PendingReversalTotals { get; }

        OptionalSafUploadState SafUploadState { get; }
    }
}
