/*
 * COM-visible medical amounts for clinic, dental, healthcare, prescription and vision, each a
 * settable decimal.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IMedicalAmounts
    {
        /// <summary>
        /// Sets all five amounts at once; the argument order is healthcare, prescription, vision,
        /// clinic, dental.
        /// </summary>
        void SetWithMedicalAmounts(decimal amountHealthcare, decimal amountPrescription, decimal amountVision, decimal amountClinic, decimal amountDental);

        decimal AmountClinic { get; set; }

        decimal AmountDental { get; set; }

        decimal AmountHealthCare { get; set; }
            
        decimal AmountPrescription { get; set; }

        decimal AmountVision { get; set; }
    }
}
