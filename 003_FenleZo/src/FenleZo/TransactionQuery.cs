/*
 * Holds the filters of a transaction query on a native object: properties read and write named
 * values on Target through Module1, and the methods edit the PaymentIds and Payments lists or set
 * values under another name. Optional values are stored as a boxed value or as null, and the
 * getters rebuild an Optional wrapper from that, so an unset filter reads back as an empty
 * Optional rather than as false or 0. Paired Start and End members bound ranges of ids, amounts
 * and times. IsSearchingWithCommand and IsIncludeReceiptData can be written only through
 * SearchWithCommand and SetIncludeReceiptData.
 */
using System;
using System.Runtime.InteropServices;
using System.Linq;

namespace FenleZo
{
    /// <summary>
    /// Filters of a transaction query; the paired start and end fields bound a range.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed unsafe class TransactionQuery : NativeStatus, ITransactionQuery
    {
        /// <summary>
        /// A new, empty TransactionQuery.
        /// </summary>
        public TransactionQuery() : base() {}

        /// <summary>
        /// Shares the native object of the block passed in.
        /// </summary>
        internal TransactionQuery(NativeSdk.StdBlock16_71* native) : base(native) {}

        internal TransactionQuery(TransactionQuery orig) : base(orig) {}

        public void AddPayment(Payment payment)
        {
            // A null payment is ignored. Otherwise its native object is appended to "Payments" as
            // a one-element array, with no check for a payment already in the list.
            if (payment != null)
                Module1.AppendObjects(Target, "Payments", new[] { Module1.ObjectOf(payment.Target) });
        }

        public void AddPaymentId(string paymentId)
        {
            // A missing list reads as null, so the code starts from an empty array. The id goes at
            // the end with no duplicate check: ["a","b"] plus "b" gives ["a","b","b"], and a null
            // id is appended as it is.
            var current = Module1.GetValue<string[]>(Target, "PaymentIds") ?? new string[0];
            // Concat and ToArray build a fresh array, which is then written back whole in place of
            // the stored one.
            Module1.SetValue(Target, "PaymentIds", current.Concat(new[] { paymentId }).ToArray());
        }

        /// <summary>
        /// Sets EndPaymentId.
        /// </summary>
        public void EndLocalPaymentId(string endPaymentId)
        {
            EndPaymentId = endPaymentId;
        }

        public void RemovePayment(Payment payment)
        {
            // A null payment is ignored. The match is made against the payment's native object,
            // which is passed to RemoveObject.
            if (payment != null)
                Module1.RemoveObject(Target, "Payments", Module1.ObjectOf(payment.Target));
        }

        public void RemovePaymentId(string paymentId)
        {
            // Delegates to RemovePaymentIds, so every copy of the id is removed, and a null id is
            // searched for like any other value.
            RemovePaymentIds(new[] { paymentId });
        }

        public void RemovePaymentIds(string[] paymentIds)
        {
            // Nothing changes when either the stored list or paymentIds is null.
            var current = Module1.GetValue<string[]>(Target, "PaymentIds");
            // Keeps, in their order, the stored ids that are absent from paymentIds, so every copy
            // is removed: ["a","b","a","c"] minus ["a","x"] gives ["b","c"], and "x", which is not
            // stored, is ignored. Array.IndexOf compares strings with Equals, so the match is
            // case-sensitive.
            if (current != null && paymentIds != null)
                Module1.SetValue(Target, "PaymentIds", current.Where(id => Array.IndexOf(paymentIds, id) < 0).ToArray());
        }

        public void RemovePayments(Payment[] payments)
        {
            // Each payment is mapped to its native object first. If ObjectsOf returns null,
            // nothing is removed; otherwise each object is removed in its own RemoveObject call.
            var objects = Module1.ObjectsOf(payments, x => Module1.ObjectOf(x.Target));
            if (objects != null)
            {
                foreach (var obj in objects)
                    Module1.RemoveObject(Target, "Payments", obj);
            }
        }

        /// <summary>
        /// Sets IsSearchingWithCommand.
        /// </summary>
        public void SearchWithCommand(Optionalbool searchWithCommand)
        {
            // A null or empty Optionalbool stores null; otherwise the bool is boxed.
            // IsSearchingWithCommand has no setter, so this method is its only write path.
            Module1.SetValue(Target, "IsSearchingWithCommand",
                searchWithCommand != null && searchWithCommand.has_value() ? (object)searchWithCommand.get_value() : null);
        }

        /// <summary>
        /// Sets IsIncludeReceiptData.
        /// </summary>
        public void SetIncludeReceiptData(Optionalbool includeReceiptData)
        {
            // Same storing rule as SearchWithCommand. IsIncludeReceiptData has a getter only, so
            // it is written here.
            Module1.SetValue(Target, "IsIncludeReceiptData",
                includeReceiptData != null && includeReceiptData.has_value() ? (object)includeReceiptData.get_value() : null);
        }

        /// <summary>
        /// Sets StartPaymentId.
        /// </summary>
        public void StartLocalPaymentId(string startPaymentId)
        {
            StartPaymentId = startPaymentId;
        }

        public CardInformation CardInformation
        {
            get { return Module1.GetObject<NativeSdk.StdBlock16_05, CardInformation>(Target, "CardInformation", &Module1.ToManagedCardInformation); }
            // A null value stores null without touching value.Target; otherwise the native object
            // behind value is stored.
            set { Module1.SetValue(Target, "CardInformation", value == null ? null : Module1.ObjectOf(value.Target)); }
        }

        public string CustomerNote
        {
            get { return Module1.GetValue<string>(Target, "CustomerNote"); }
            set { Module1.SetValue(Target, "CustomerNote", value); }
        }

        public string EndPaymentId
        {
            get { return Module1.GetValue<string>(Target, "EndPaymentId"); }
            set { Module1.SetValue(Target, "EndPaymentId", value); }
        }

        public OptionalInt64 EndTime
        {
            get
            {
                // The value is read as object, so an unset value stays null and leaves the
                // OptionalInt64 empty. A stored value must be a boxed long, because unboxing any
                // other type to long, even a boxed int, throws InvalidCastException.
                var stored = Module1.GetValue<object>(Target, "EndTime");
                var result = new OptionalInt64();
                if (stored != null)
                    result.set_value((long)stored);
                return result;
            }
            // Mirrors the getter: an OptionalInt64 holding 1700 is stored as a boxed long 1700,
            // and a null or empty one is stored as null.
            set { Module1.SetValue(Target, "EndTime", value != null && value.has_value() ? (object)value.get_value() : null); }
        }

        public decimal EndTransAmount
        {
            get { return Module1.GetValue<decimal>(Target, "EndTransAmount"); }
            set { Module1.SetValue(Target, "EndTransAmount", value); }
        }

        public string EndTransactionId
        {
            get { return Module1.GetValue<string>(Target, "EndTransactionId"); }
            set { Module1.SetValue(Target, "EndTransactionId", value); }
        }

        public OptionalInt64 ExpiryEndTime
        {
            get
            {
                // Uses the same stored-object pattern as EndTime, under its own key.
                // ExpiryStartTime and ExpiryEndTime form a second pair of time bounds.
                var stored = Module1.GetValue<object>(Target, "ExpiryEndTime");
                var result = new OptionalInt64();
                if (stored != null)
                    result.set_value((long)stored);
                return result;
            }
            set { Module1.SetValue(Target, "ExpiryEndTime", value != null && value.has_value() ? (object)value.get_value() : null); }
        }

        public OptionalInt64 ExpiryStartTime
        {
            get
            {
                var stored = Module1.GetValue<object>(Target, "ExpiryStartTime");
                var result = new OptionalInt64();
                if (stored != null)
                    result.set_value((long)stored);
                return result;
            }
            set { Module1.SetValue(Target, "ExpiryStartTime", value != null && value.has_value() ? (object)value.get_value() : null); }
        }

        public string[] FieldsToRetrieve
        {
            // Arrays are shallow-copied both ways, so editing the returned array does not change
            // the stored list until it is assigned back.
            get { return (string[])Module1.GetValue<string[]>(Target, "FieldsToRetrieve")?.Clone(); }
            set { Module1.SetValue(Target, "FieldsToRetrieve", (string[])value?.Clone()); }
        }

        public Optionalbool IsAllPos
        {
            get
            {
                // A stored null yields an Optionalbool with no value, so unset reads back
                // differently from false. A stored value must be a boxed bool, or the cast throws.
                var stored = Module1.GetValue<object>(Target, "IsAllPos");
                var result = new Optionalbool();
                if (stored != null)
                    result.set_value((bool)stored);
                return result;
            }
            set { Module1.SetValue(Target, "IsAllPos", value != null && value.has_value() ? (object)value.get_value() : null); }
        }

        public Optionalbool IsExcludeUploaded
        {
            get
            {
                var stored = Module1.GetValue<object>(Target, "IsExcludeUploaded");
                var result = new Optionalbool();
                if (stored != null)
                    result.set_value((bool)stored);
                return result;
            }
            set { Module1.SetValue(Target, "IsExcludeUploaded", value != null && value.has_value() ? (object)value.get_value() : null); }
        }

        public Optionalbool IsIncludeReceiptData
        {
            get
            {
                // Getter only; SetIncludeReceiptData writes this key.
                var stored = Module1.GetValue<object>(Target, "IsIncludeReceiptData");
                var result = new Optionalbool();
                if (stored != null)
                    result.set_value((bool)stored);
                return result;
            }
        }

        public Optionalbool IsOffline
        {
            get
            {
                var stored = Module1.GetValue<object>(Target, "IsOffline");
                var result = new Optionalbool();
                if (stored != null)
                    result.set_value((bool)stored);
                return result;
            }
            set { Module1.SetValue(Target, "IsOffline", value != null && value.has_value() ? (object)value.get_value() : null); }
        }

        public bool IsQueryingLastTransaction
        {
            // MarshalAs U1 passes this bool across interop as a single byte on both the return
            // value and the setter's parameter, in place of the default bool marshalling.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Module1.GetValue<bool>(Target, "IsQueryingLastTransaction"); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Module1.SetValue(Target, "IsQueryingLastTransaction", value); }
        }

        public Optionalbool IsReversalsOnly
        {
            get
            {
                var stored = Module1.GetValue<object>(Target, "IsReversalsOnly");
                var result = new Optionalbool();
                if (stored != null)
                    result.set_value((bool)stored);
                return result;
            }
            set { Module1.SetValue(Target, "IsReversalsOnly", value != null && value.has_value() ? (object)value.get_value() : null); }
        }

        public Optionalbool IsSearchingWithCommand
        {
            get
            {
                // Getter only; SearchWithCommand writes this key.
                var stored = Module1.GetValue<object>(Target, "IsSearchingWithCommand");
                var result = new Optionalbool();
                if (stored != null)
                    result.set_value((bool)stored);
                return result;
            }
        }

        public OptionalInt32 Limit
        {
            get
            {
                // A stored value is unboxed as int, so it must be a boxed int. No range check is
                // made here, so negative or zero limits and offsets pass straight through.
                var stored = Module1.GetValue<object>(Target, "Limit");
                var result = new OptionalInt32();
                if (stored != null)
                    result.set_value((int)stored);
                return result;
            }
            set { Module1.SetValue(Target, "Limit", value != null && value.has_value() ? (object)value.get_value() : null); }
        }

        public string MerchantId
        {
            get { return Module1.GetValue<string>(Target, "MerchantId"); }
            set { Module1.SetValue(Target, "MerchantId", value); }
        }

        public OptionalInt32 Offset
        {
            get
            {
                var stored = Module1.GetValue<object>(Target, "Offset");
                var result = new OptionalInt32();
                if (stored != null)
                    result.set_value((int)stored);
                return result;
            }
            set { Module1.SetValue(Target, "Offset", value != null && value.has_value() ? (object)value.get_value() : null); }
        }

        public string[] PaymentIds
        {
            get { return (string[])Module1.GetValue<string[]>(Target, "PaymentIds")?.Clone(); }
            // AddPaymentId and RemovePaymentIds read and write this same key. An array returned
            // earlier is a copy, so those calls do not change it.
            set { Module1.SetValue(Target, "PaymentIds", (string[])value?.Clone()); }
        }

        public Payment[] Payments
        {
            // AddPayment, RemovePayment and RemovePayments edit this same "Payments" list; setting
            // the property writes the whole list at once.
            get { return Module1.GetObjects<NativeSdk.StdBlock16_42, Payment>(Target, "Payments", &Module1.ToManagedPayment); }
            set { Module1.SetValue(Target, "Payments", Module1.ObjectsOf(value, x => Module1.ObjectOf(x.Target))); }
        }

        public string QueryId
        {
            // Getter only; this wrapper gives no way to set the query id.
            get { return Module1.GetValue<string>(Target, "QueryId"); }
        }

        public string ReconciliationId
        {
            get { return Module1.GetValue<string>(Target, "ReconciliationId"); }
            set { Module1.SetValue(Target, "ReconciliationId", value); }
        }

        public string SaleNote
        {
            get { return Module1.GetValue<string>(Target, "SaleNote"); }
            set { Module1.SetValue(Target, "SaleNote", value); }
        }

        public string ShiftId
        {
            // A string here, unlike Transaction.ShiftId, which is an int.
            get { return Module1.GetValue<string>(Target, "ShiftId"); }
            set { Module1.SetValue(Target, "ShiftId", value); }
        }

        public string StartPaymentId
        {
            get { return Module1.GetValue<string>(Target, "StartPaymentId"); }
            set { Module1.SetValue(Target, "StartPaymentId", value); }
        }

        public OptionalInt64 StartTime
        {
            get
            {
                var stored = Module1.GetValue<object>(Target, "StartTime");
                var result = new OptionalInt64();
                if (stored != null)
                    result.set_value((long)stored);
                return result;
            }
            set { Module1.SetValue(Target, "StartTime", value != null && value.has_value() ? (object)value.get_value() : null); }
        }

        public decimal StartTransAmount
        {
            // No check relates StartTransAmount to EndTransAmount, so a start above the end is
            // stored as given.
            get { return Module1.GetValue<decimal>(Target, "StartTransAmount"); }
            set { Module1.SetValue(Target, "StartTransAmount", value); }
        }

        public string StartTransactionId
        {
            get { return Module1.GetValue<string>(Target, "StartTransactionId"); }
            set { Module1.SetValue(Target, "StartTransactionId", value); }
        }

        public string TerminalId
        {
            get { return Module1.GetValue<string>(Target, "TerminalId"); }
            set { Module1.SetValue(Target, "TerminalId", value); }
        }

        public string UserId
        {
            get { return Module1.GetValue<string>(Target, "UserId"); }
            set { Module1.SetValue(Target, "UserId", value); }
        }
    }
}
