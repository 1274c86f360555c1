/*
 * An immutable value type carrying the figures of a currency conversion: amount, markup,
 * conversion rate, commission, customer currency, a declaration text, and whether the customer
 * approved. The constructor sets every field and the properties only read them back. No arithmetic
 * links the decimal figures here; they are stored exactly as passed. A static helper reads a boxed
 * instance from a native block.
 */
using System;
using System.Runtime.InteropServices;
using NativeSdk;

namespace FenleZo
{
    [ComVisible(true)]
    public struct DynamicCurrencyConversion
    {
        /// <summary>
        /// The parameters come in a different order from the fields (customerApproved first, then
        /// amount, markup, conversionRate, commission), so positional callers must follow the
        /// signature.
        /// </summary>
        public DynamicCurrencyConversion(Optionalbool customerApproved, decimal amount, decimal markup, decimal conversionRate, decimal commission, string customerCurrency, string declaration)
        {
            amount_ = amount;
            commission_ = commission;
            conversionRate_ = conversionRate;
            customerApproved_ = customerApproved;
            customerCurrency_ = customerCurrency;
            declaration_ = declaration;
            markup_ = markup;
        }


        public Decimal Amount
        {
            get
            {
                return amount_;
            }
        }


        public Decimal Commission
        {
            get
            {
                return commission_;
            }
        }


        public Decimal ConversionRate
        {
            get
            {
                return conversionRate_;
            }
        }


        /// <summary>
        /// Optionalbool is a class, so copies of this struct share one wrapper instance. In
        /// default(DynamicCurrencyConversion) this property is null rather than an empty wrapper.
        /// </summary>
        public Optionalbool CustomerApproved
        {
            get
            {
                return customerApproved_;
            }
        }


        public string CustomerCurrency
        {
            get
            {
                return customerCurrency_;
            }
        }


        public string Declaration
        {
            get
            {
                return declaration_;
            }
        }


        public Decimal Markup
        {
            get
            {
                return markup_;
            }
        }


        private Decimal amount_;
        private Decimal commission_;
        private Decimal conversionRate_;
        private Optionalbool customerApproved_;
        private string customerCurrency_;
        private string declaration_;
        private Decimal markup_;

        /// <summary>
        /// The native value block holds the boxed struct under "Value".
        /// </summary>
        internal static unsafe DynamicCurrencyConversion op_Implicit(fenlezo.DynamicCurrencyConversion* native)
        {
            // Not a real conversion operator, just a static method called by name. It returns the
            // struct boxed under "Value" in the native block.
            return Module1.GetValue<DynamicCurrencyConversion>(native, "Value");
        }
    }
}
