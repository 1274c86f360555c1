/*
 * Wraps a native transaction object: each property reads or writes one named value on Target
 * through Module1. Plain values pass as they are, nested objects are unwrapped to their native
 * object on set and wrapped again on get, and arrays are copied both ways. Amount, DonationAmount,
 * GratuityAmount and TaxAmount have getters only, so this wrapper cannot change them. The
 * constructors hand a native block or another Transaction to NativeReceipt, which holds Target.
 */
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// One transaction: its amounts, basket, payments and the ids that identify it.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class Transaction : NativeReceipt, ITransaction
    {
        /// <summary>
        /// A new, empty Transaction.
        /// </summary>
        public Transaction() : base() {}

        /// <summary>
        /// Shares the native object of the block passed in.
        /// </summary>
        internal unsafe Transaction(NativeSdk.StdBlock16_67* native) : base(native) {}

        internal Transaction(Transaction orig) : base(orig) {}

        /// <summary>
        /// As in every string property below, the getter and the setter use the same key string,
        /// here "AcquirerId", so a renamed key must change in both places.
        /// </summary>
        public unsafe string AcquirerId
        {
            get { return Module1.GetValue<string>(Target, "AcquirerId"); }
            set { Module1.SetValue(Target, "AcquirerId", value); }
        }

        public unsafe string AcquirerMerchantId
        {
            get { return Module1.GetValue<string>(Target, "AcquirerMerchantId"); }
            set { Module1.SetValue(Target, "AcquirerMerchantId", value); }
        }

        public unsafe string AcquirerTerminalId
        {
            get { return Module1.GetValue<string>(Target, "AcquirerTerminalId"); }
            set { Module1.SetValue(Target, "AcquirerTerminalId", value); }
        }

        public unsafe bool AllowsKeyedEntry
        {
            get { return Module1.GetValue<bool>(Target, "AllowsKeyedEntry"); }
            set { Module1.SetValue(Target, "AllowsKeyedEntry", value); }
        }

        /// <summary>
        /// No setter here, and likewise for DonationAmount, GratuityAmount and TaxAmount: these
        /// amounts are read-only through this wrapper.
        /// </summary>
        public unsafe decimal Amount
        {
            get { return Module1.GetValue<decimal>(Target, "Amount"); }
        }

        public unsafe AmountTotals AmountTotals
        {
            // The getter wraps the stored native object with ToManagedAmountTotals, passed as a
            // function pointer. The setter stores the native object behind value, or null when
            // value is null, so a null value never has its Target dereferenced.
            get { return Module1.GetObject<NativeSdk.AmountTotalsNative, AmountTotals>(Target, "AmountTotals", &Module1.ToManagedAmountTotals); }
            set { Module1.SetValue(Target, "AmountTotals", value == null ? null : Module1.ObjectOf(value.Target)); }
        }

        public unsafe Basket Basket
        {
            // Same pattern as AmountTotals, but the native type is CounterNative and
            // ToManagedBasket does the wrapping.
            get { return Module1.GetObject<NativeSdk.CounterNative, Basket>(Target, "Basket", &Module1.ToManagedBasket); }
            set { Module1.SetValue(Target, "Basket", value == null ? null : Module1.ObjectOf(value.Target)); }
        }

        public unsafe string CashierDisplayName
        {
            get { return Module1.GetValue<string>(Target, "CashierDisplayName"); }
            set { Module1.SetValue(Target, "CashierDisplayName", value); }
        }

        public unsafe string CashierId
        {
            get { return Module1.GetValue<string>(Target, "CashierId"); }
            set { Module1.SetValue(Target, "CashierId", value); }
        }

        public unsafe string Currency
        {
            get { return Module1.GetValue<string>(Target, "Currency"); }
            set { Module1.SetValue(Target, "Currency", value); }
        }

        public unsafe string CustomerEmail
        {
            get { return Module1.GetValue<string>(Target, "CustomerEmail"); }
            set { Module1.SetValue(Target, "CustomerEmail", value); }
        }

        public unsafe string CustomerLanguage
        {
            get { return Module1.GetValue<string>(Target, "CustomerLanguage"); }
            set { Module1.SetValue(Target, "CustomerLanguage", value); }
        }

        public unsafe string CustomerPhoneNumber
        {
            get { return Module1.GetValue<string>(Target, "CustomerPhoneNumber"); }
            set { Module1.SetValue(Target, "CustomerPhoneNumber", value); }
        }

        public unsafe decimal DonationAmount
        {
            get { return Module1.GetValue<decimal>(Target, "DonationAmount"); }
        }

        public unsafe string GatewayMerchantId
        {
            get { return Module1.GetValue<string>(Target, "GatewayMerchantId"); }
            set { Module1.SetValue(Target, "GatewayMerchantId", value); }
        }

        public unsafe string GatewayTerminalId
        {
            get { return Module1.GetValue<string>(Target, "GatewayTerminalId"); }
            set { Module1.SetValue(Target, "GatewayTerminalId", value); }
        }

        public unsafe decimal GratuityAmount
        {
            get { return Module1.GetValue<decimal>(Target, "GratuityAmount"); }
        }

        public unsafe string InvoiceId
        {
            get { return Module1.GetValue<string>(Target, "InvoiceId"); }
            set { Module1.SetValue(Target, "InvoiceId", value); }
        }

        public unsafe KeyedEntryPromptOption[] KeyedEntryPromptOptions
        {
            // Both directions make a shallow copy of the array with Clone, so the caller's array
            // and the stored array are separate instances; the ?. keeps a null array null instead
            // of throwing.
            get { return (KeyedEntryPromptOption[])Module1.GetValue<KeyedEntryPromptOption[]>(Target, "KeyedEntryPromptOptions")?.Clone(); }
            set { Module1.SetValue(Target, "KeyedEntryPromptOptions", (KeyedEntryPromptOption[])value?.Clone()); }
        }

        public unsafe string Lane
        {
            get { return Module1.GetValue<string>(Target, "Lane"); }
            set { Module1.SetValue(Target, "Lane", value); }
        }

        public unsafe OptionalOriginatorType Originator
        {
            get
            {
                // GetValue yields a nullable enum, and the return statement relies on a conversion
                // from OriginatorType? to OptionalOriginatorType.
                return Module1.GetValue<OriginatorType?>(Target, "Originator");
            }
            // A null or empty optional is stored as null. Otherwise the enum value is boxed to
            // object, so both branches of the conditional have one type.
            set { Module1.SetValue(Target, "Originator", value != null && value.has_value() ? (object)value.get_value() : null); }
        }

        public unsafe Payment[] Payments
        {
            // The getter wraps each stored native object as a Payment with ToManagedPayment. The
            // setter maps each Payment to its native object through ObjectsOf and writes the
            // result under "Payments".
            get { return Module1.GetObjects<NativeSdk.StdBlock16_42, Payment>(Target, "Payments", &Module1.ToManagedPayment); }
            set { Module1.SetValue(Target, "Payments", Module1.ObjectsOf(value, x => Module1.ObjectOf(x.Target))); }
        }

        public unsafe Transaction ReferenceTransaction
        {
            // A transaction can hold another Transaction, wrapped with WrapTransaction.
            // ReferenceTransactionId is a separate value under its own key, and nothing here keeps
            // the two in step.
            get { return Module1.GetObject<NativeSdk.StdBlock16_67, Transaction>(Target, "ReferenceTransaction", &Module1.WrapTransaction); }
            set { Module1.SetValue(Target, "ReferenceTransaction", value == null ? null : Module1.ObjectOf(value.Target)); }
        }

        public unsafe string ReferenceTransactionId
        {
            get { return Module1.GetValue<string>(Target, "ReferenceTransactionId"); }
            set { Module1.SetValue(Target, "ReferenceTransactionId", value); }
        }

        /// <summary>
        /// Typed int here, while TransactionQuery exposes its ShiftId as a string.
        /// </summary>
        public unsafe int ShiftId
        {
            get { return Module1.GetValue<int>(Target, "ShiftId"); }
            set { Module1.SetValue(Target, "ShiftId", value); }
        }

        public unsafe decimal TaxAmount
        {
            get { return Module1.GetValue<decimal>(Target, "TaxAmount"); }
        }

        public unsafe string Venue
        {
            get { return Module1.GetValue<string>(Target, "Venue"); }
            set { Module1.SetValue(Target, "Venue", value); }
        }
    }
}
