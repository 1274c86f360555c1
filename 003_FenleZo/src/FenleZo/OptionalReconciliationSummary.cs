/*
 * Defines an immutable summary of reconciliation totals, with counts held as OptionalInt32,
 * amounts as decimals and the acquirer name as a string, plus a nullable-style wrapper that keeps
 * one summary boxed behind a presence flag. A summary is built either by its constructor or read
 * from a native block through Module1.GetValue, and the wrapper converts implicitly to and from
 * the struct, Nullable<ReconciliationSummary> and the native optional.
 */
using System;

namespace FenleZo
{
    /// <summary>
    /// Fields are set only in the constructor and exposed only through getters, so a summary does
    /// not change after creation; default(ReconciliationSummary) leaves every decimal at 0 and the
    /// name null.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public struct ReconciliationSummary
        {
            /// <summary>
            /// Parameters pair each count with its amount, for example totalRefundsCount third and
            /// totalRefundsAmount fourth, while the body assigns them alphabetically, so callers
            /// must pass arguments in parameter order, not field order.
            /// </summary>
            public ReconciliationSummary(FenleZo.OptionalInt32 totalTransactionCount, System.Decimal totalNetAmount, FenleZo.OptionalInt32 totalRefundsCount, System.Decimal totalRefundsAmount, FenleZo.OptionalInt32 totalSalesCount, System.Decimal totalSalesAmount, FenleZo.OptionalInt32 totalCashbacksCount, System.Decimal totalCashbacksAmount, FenleZo.OptionalInt32 totalSurchargesCount, System.Decimal totalSurchargesAmount, FenleZo.OptionalInt32 totalGratuitiesCount, System.Decimal totalGratuitiesAmount, string acquirerName)
            {
                this.acquirerName_ = acquirerName;
                this.totalCashbacksAmount_ = totalCashbacksAmount;
                // Counts are OptionalInt32 so a missing count can be told apart from a zero one;
                // amounts are plain decimals with no absent state.
                this.totalCashbacksCount_ = totalCashbacksCount;
                this.totalGratuitiesAmount_ = totalGratuitiesAmount;
                this.totalGratuitiesCount_ = totalGratuitiesCount;
                this.totalNetAmount_ = totalNetAmount;
                this.totalRefundsAmount_ = totalRefundsAmount;
                this.totalRefundsCount_ = totalRefundsCount;
                this.totalSalesAmount_ = totalSalesAmount;
                this.totalSalesCount_ = totalSalesCount;
                this.totalSurchargesAmount_ = totalSurchargesAmount;
                this.totalSurchargesCount_ = totalSurchargesCount;
                this.totalTransactionCount_ = totalTransactionCount;
            }
            
            /// <summary>
            /// Returns the name exactly as it was passed, null included.
            /// </summary>
            public System.String AcquirerName {
                get {
                    return this.acquirerName_;
                }
            }
            
            public System.Decimal TotalCashbacksAmount {
                get {
                    return this.totalCashbacksAmount_;
                }
            }
            
            public FenleZo.OptionalInt32 TotalCashbacksCount {
                get {
                    return this.totalCashbacksCount_;
                }
            }
            
            public System.Decimal TotalGratuitiesAmount {
                get {
                    return this.totalGratuitiesAmount_;
                }
            }
            
            public FenleZo.OptionalInt32 TotalGratuitiesCount {
                get {
                    return this.totalGratuitiesCount_;
                }
            }
            
            /// <summary>
            /// Read-only accessor; the net amount is stored as given and is not derived from the
            /// other totals here.
            /// </summary>
            public System.Decimal TotalNetAmount {
                get {
                    return this.totalNetAmount_;
                }
            }
            
            public System.Decimal TotalRefundsAmount {
                get {
                    return this.totalRefundsAmount_;
                }
            }
            
            public FenleZo.OptionalInt32 TotalRefundsCount {
                get {
                    return this.totalRefundsCount_;
                }
            }
            
            public System.Decimal TotalSalesAmount {
                get {
                    return this.totalSalesAmount_;
                }
            }
            
            public FenleZo.OptionalInt32 TotalSalesCount {
                get {
                    return this.totalSalesCount_;
                }
            }
            
            public System.Decimal TotalSurchargesAmount {
                get {
                    return this.totalSurchargesAmount_;
                }
            }
            
            public FenleZo.OptionalInt32 TotalSurchargesCount {
                get {
                    return this.totalSurchargesCount_;
                }
            }
            
            public FenleZo.OptionalInt32 TotalTransactionCount {
                get {
                    return this.totalTransactionCount_;
                }
            }
            private string acquirerName_;
            
            private System.Decimal totalCashbacksAmount_;
            
            private FenleZo.OptionalInt32 totalCashbacksCount_;
            
            private System.Decimal totalGratuitiesAmount_;
            
            private FenleZo.OptionalInt32 totalGratuitiesCount_;
            
            private System.Decimal totalNetAmount_;
            
            private System.Decimal totalRefundsAmount_;
            
            private FenleZo.OptionalInt32 totalRefundsCount_;
            
            private System.Decimal totalSalesAmount_;
            
            private FenleZo.OptionalInt32 totalSalesCount_;
            
            private System.Decimal totalSurchargesAmount_;
            
            private FenleZo.OptionalInt32 totalSurchargesCount_;
            
            private FenleZo.OptionalInt32 totalTransactionCount_;

            /// <summary>
            /// The native value block holds the boxed struct under "Value".
            /// </summary>
            internal static unsafe ReconciliationSummary op_Implicit(fenlezo.ReconciliationSummary* native)
            {
                // The struct comes back by value, so the caller gets its own summary rather than a
                // view into the block.
                return Module1.GetValue<ReconciliationSummary>(native, "Value");
            }
        }

    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed partial class OptionalReconciliationSummary : IOptionalReconciliationSummary
    {
        /// <summary>
        /// Wraps a summary by setting it on a temporary and returning a copy, so the result always
        /// has a value.
        /// </summary>
        public static implicit operator OptionalReconciliationSummary(ReconciliationSummary value)
        {
            var o = new OptionalReconciliationSummary();
            o.set_value(value);
            return new OptionalReconciliationSummary(o);   
        }

        /// <summary>
        /// An empty Nullable skips set_value and gives a wrapper whose has_value is false.
        /// </summary>
        public static implicit operator OptionalReconciliationSummary(global::System.Nullable<ReconciliationSummary> value)
        {
            var o = new OptionalReconciliationSummary();
            if (value.HasValue)
            {
                ReconciliationSummary data = value.Value;
                o.set_value(data);
            }    
            return new OptionalReconciliationSummary(o);
        }

        /// <summary>
        /// value must be non-null; a wrapper without a value converts to an empty Nullable instead
        /// of throwing.
        /// </summary>
        public static implicit operator global::System.Nullable<ReconciliationSummary>(OptionalReconciliationSummary value)
        {
            if (value.has_value())
                return value.get_value();
            else
                return new global::System.Nullable<ReconciliationSummary>();
        }

        /// <summary>
        /// When orig is empty value_ is never assigned and stays null; when it has a value,
        /// unboxing and assigning boxes a new copy, so the two wrappers never share a box.
        /// </summary>
        public OptionalReconciliationSummary(OptionalReconciliationSummary orig)
        {
            if (orig.has_value())
            {
                ReconciliationSummary value__ = (ReconciliationSummary)(orig.get_value());
                value_ = value__;
            }
            has_value_ = orig.has_value();
        }
        public OptionalReconciliationSummary()
        {
            // Absence is marked both by the false flag and by a null box.
            value_ = null;
            has_value_ = false;
        }

        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool has_value()
        {
            return has_value_;
        }

        public ReconciliationSummary get_value()
        {
            // Unboxing a null value_ throws, so callers test has_value first.
            return (ReconciliationSummary)value_;
        }

        /// <summary>
        /// Typed as System.ValueType so the struct is kept boxed and null can stand for no value.
        /// </summary>
        private System.ValueType value_;
        private bool has_value_;

        internal unsafe static void op_Implicit(ref FenleZo.OptionalReconciliationSummary a, NativeSdk.NativeOptionalReconciliationSummary* value)
        {
            // Replaces a's reference with a wrapper built from the native optional pointer.
            a = new FenleZo.OptionalReconciliationSummary(value);
        }
    }
}
