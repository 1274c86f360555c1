/*
 * COM-visible installment plan with total and first-payment amounts, a first payment date as a
 * string, a plan id, and an optional type, sequence and payment count.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IInstallment
    {
        decimal FirstPaymentAmount { get; set; }

        string FirstPaymentDate { get; set; }

        OptionalInstallmentType InstallmentType { get; set; }

        string PlanId { get; set; }

        OptionalInt32 Sequence { get; set; }

        decimal TotalAmount { get; set; }

        OptionalInt32 TotalNumberPayments { get; set; }
    }
}
