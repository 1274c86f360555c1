/*
 * Immutable value type describing one merchant record: the constructor copies its 27 arguments
 * into private fields, and the read-only properties hand them back unchanged with no checks or
 * defaults applied. Per-feature switches are Optionalbool values, amounts are decimals, and the
 * acquirers, currencies, alternative payment methods and config map are held as passed. A static
 * constructor fills a set of public string keys, and the internal op_Implicit builds a Merchant
 * from its native block.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    /// The Merchant is registered into the device represents a retail business and which may be a sub-business (ie. 'store') of the parent acquiring business.
    ///
    /// <remarks>
    /// An Acquirer defines the payment/host network(s) used to facilitate electronic transactions. Depending on the configuration and region, one Merchant can be associated with multiple acquirers.
    /// </remarks>
    public struct Merchant
    {
        // public so that client can reference keys.
        public static string ADDRESS_KEY;
        /// <summary>
        /// These are ordinary static fields, not const or readonly, so any code can reassign one
        /// and every later reader sees the new string.
        /// </summary>
        public static string BALANCE_ENQUIRY_FLAG_KEY;
        public static string CASHOUT_CEILING_KEY;
        public static string CASHOUT_ONLY_ENABLED_FLAG_KEY;
        public static string COMMON_NAME_KEY;
        public static string COUNTRY_CODE_KEY;
        public static string FORCE_OFFLINE_ENABLED_FLAG_KEY;
        public static string MANUAL_PREAUTH_ENABLED_FLAG_KEY;
        public static string MANUAL_PURCHASE_ENABLED_FLAG_KEY;
        public static string MANUAL_REFUND_ENABLED_FLAG_KEY;
        public static string MAX_PURCHASE_AMOUNT_KEY;
        /// <summary>
        /// Two of the 26 names end in _COLUMN rather than _KEY; their values follow the same rule
        /// as the rest.
        /// </summary>
        public static string MERCHANT_ADDRESS_COLUMN;
        public static string MERCHANT_CATEGORY_CODE_KEY;
        public static string MERCHANT_NAME_COLUMN;
        public static string MERCHANT_TYPE_KEY;
        public static string MOTO_PAYMENT_ENABLED_FLAG_KEY;
        public static string MOTO_REFUND_ENABLED_FLAG_KEY;
        public static string PHONE_NUMBER_KEY;
        public static string PREAUTH_ENABLED_FLAG_KEY;
        public static string PRIMARY_FLAG_KEY;
        public static string PURCHASE_AND_CASHOUT_ENABLED_FLAG_KEY;
        public static string PURCHASE_ENABLED_FLAG_KEY;
        public static string REFUND_ENABLED_FLAG_KEY;
        public static string REGISTERED_IDENTIFIER_KEY;
        public static string TIP_PROMPT_ENABLED_FLAG_KEY;
        public static string VOID_ENABLED_FLAG_KEY;

        // Each string constant holds its own name.
        static Merchant()
        {
            // The runtime runs this once, before the first use of a static field or of the
            // explicit constructor; creating default(Merchant) alone does not trigger it.
            ADDRESS_KEY = "ADDRESS_KEY";
            BALANCE_ENQUIRY_FLAG_KEY = "BALANCE_ENQUIRY_FLAG_KEY";
            CASHOUT_CEILING_KEY = "CASHOUT_CEILING_KEY";
            CASHOUT_ONLY_ENABLED_FLAG_KEY = "CASHOUT_ONLY_ENABLED_FLAG_KEY";
            COMMON_NAME_KEY = "COMMON_NAME_KEY";
            COUNTRY_CODE_KEY = "COUNTRY_CODE_KEY";
            FORCE_OFFLINE_ENABLED_FLAG_KEY = "FORCE_OFFLINE_ENABLED_FLAG_KEY";
            MANUAL_PREAUTH_ENABLED_FLAG_KEY = "MANUAL_PREAUTH_ENABLED_FLAG_KEY";
            MANUAL_PURCHASE_ENABLED_FLAG_KEY = "MANUAL_PURCHASE_ENABLED_FLAG_KEY";
            MANUAL_REFUND_ENABLED_FLAG_KEY = "MANUAL_REFUND_ENABLED_FLAG_KEY";
            MAX_PURCHASE_AMOUNT_KEY = "MAX_PURCHASE_AMOUNT_KEY";
            MERCHANT_ADDRESS_COLUMN = "MERCHANT_ADDRESS_COLUMN";
            MERCHANT_CATEGORY_CODE_KEY = "MERCHANT_CATEGORY_CODE_KEY";
            MERCHANT_NAME_COLUMN = "MERCHANT_NAME_COLUMN";
            MERCHANT_TYPE_KEY = "MERCHANT_TYPE_KEY";
            MOTO_PAYMENT_ENABLED_FLAG_KEY = "MOTO_PAYMENT_ENABLED_FLAG_KEY";
            MOTO_REFUND_ENABLED_FLAG_KEY = "MOTO_REFUND_ENABLED_FLAG_KEY";
            PHONE_NUMBER_KEY = "PHONE_NUMBER_KEY";
            PREAUTH_ENABLED_FLAG_KEY = "PREAUTH_ENABLED_FLAG_KEY";
            PRIMARY_FLAG_KEY = "PRIMARY_FLAG_KEY";
            PURCHASE_AND_CASHOUT_ENABLED_FLAG_KEY = "PURCHASE_AND_CASHOUT_ENABLED_FLAG_KEY";
            PURCHASE_ENABLED_FLAG_KEY = "PURCHASE_ENABLED_FLAG_KEY";
            REFUND_ENABLED_FLAG_KEY = "REFUND_ENABLED_FLAG_KEY";
            REGISTERED_IDENTIFIER_KEY = "REGISTERED_IDENTIFIER_KEY";
            TIP_PROMPT_ENABLED_FLAG_KEY = "TIP_PROMPT_ENABLED_FLAG_KEY";
            VOID_ENABLED_FLAG_KEY = "VOID_ENABLED_FLAG_KEY";
        }

        /// <summary>
        /// Arrays are stored by reference: copying a Merchant copies the references, so editing an
        /// element of Acquirers through one copy shows through every copy and through the caller's
        /// original array.
        /// </summary>
        private Acquirer[] acquirers_;
        private AlternativePaymentMethod[] alternativePaymentMethods_;
        /// <summary>
        /// Both decimal amounts are taken as given; nothing checks their sign or relates
        /// CashoutCeiling to MaxPurchaseAmount.
        /// </summary>
        private decimal cashoutCeiling_;
        private StringToStringMap config_;
        private string countryCode_;
        private string[] currencies_;
        /// <summary>
        /// The fifteen feature fields share one type, so the compiler cannot catch two of them
        /// passed in the wrong constructor slot.
        /// </summary>
        private Optionalbool isBalanceEnquiry_;
        private Optionalbool isCashoutOnlyEnabled_;
        private Optionalbool isForceOfflineEnabled_;
        private Optionalbool isManualPreAuthEnabled_;
        private Optionalbool isManualPurchaseEnabled_;
        private Optionalbool isManualRefundEnabled_;
        private Optionalbool isMotoPaymentEnabled_;
        private Optionalbool isMotoRefundEnabled_;
        private Optionalbool isPreAuthEnabled_;
        private Optionalbool isPrimaryFlag_;
        private Optionalbool isPurchaseAndCashoutEnabled_;
        private Optionalbool isPurchaseEnabled_;
        private Optionalbool isRefundEnabled_;
        private Optionalbool isTipPromptEnabled_;
        private Optionalbool isVoidEnabled_;
        private decimal maxPurchaseAmount_;
        private string merchantAddress_;
        private string merchantCategoryCode_;
        private string merchantName_;
        private string phoneNumber_;
        /// <summary>
        /// RecordId is the constructor's first parameter though it is declared last here; field
        /// order and parameter order are unrelated.
        /// </summary>
        private string recordId_;

        /// <summary> Merchant constructor </summary>
        public Merchant(string recordId, 
            string merchantName, 
            string merchantAddress, 
            string countryCode, 
            string merchantCategoryCode, 
            Optionalbool isPrimaryFlag, 
            Optionalbool isBalanceEnquiry, 
            decimal cashoutCeiling, 
            Optionalbool isCashoutOnlyEnabled, 
            Optionalbool isForceOfflineEnabled, 
            Optionalbool isManualPreAuthEnabled, 
            Optionalbool isManualPurchaseEnabled, 
            Optionalbool isManualRefundEnabled, 
            decimal maxPurchaseAmount, 
            Optionalbool isMotoPaymentEnabled, 
            Optionalbool isMotoRefundEnabled, 
            string phoneNumber, 
            Optionalbool isPreAuthEnabled, 
            Optionalbool isPurchaseAndCashoutEnabled, 
            Optionalbool isPurchaseEnabled, 
            Optionalbool isRefundEnabled, 
            Optionalbool isTipPromptEnabled, 
            Optionalbool isVoidEnabled, 
            Acquirer[] acquirers, 
            string[] currencies, 
            StringToStringMap config, 
            AlternativePaymentMethod[] alternativePaymentMethods)
        {
            // Parameters arrive in a different order from the fields: isPrimaryFlag is sixth and
            // cashoutCeiling eighth, and swapping isPurchaseEnabled with isRefundEnabled, or
            // cashoutCeiling with maxPurchaseAmount, still compiles. Null arrays, strings or map
            // are accepted and later returned as null.
            this.acquirers_ = acquirers;
            this.alternativePaymentMethods_ = alternativePaymentMethods;
            this.cashoutCeiling_ = cashoutCeiling;
            this.config_ = config;
            this.countryCode_ = countryCode;
            this.currencies_ = currencies;
            this.isBalanceEnquiry_ = isBalanceEnquiry;
            this.isCashoutOnlyEnabled_ = isCashoutOnlyEnabled;
            this.isForceOfflineEnabled_ = isForceOfflineEnabled;
            this.isManualPreAuthEnabled_ = isManualPreAuthEnabled;
            this.isManualPurchaseEnabled_ = isManualPurchaseEnabled;
            this.isManualRefundEnabled_ = isManualRefundEnabled;
            this.isMotoPaymentEnabled_ = isMotoPaymentEnabled;
            this.isMotoRefundEnabled_ = isMotoRefundEnabled;
            this.isPreAuthEnabled_ = isPreAuthEnabled;
            this.isPrimaryFlag_ = isPrimaryFlag;
            this.isPurchaseAndCashoutEnabled_ = isPurchaseAndCashoutEnabled;
            this.isPurchaseEnabled_ = isPurchaseEnabled;
            this.isRefundEnabled_ = isRefundEnabled;
            this.isTipPromptEnabled_ = isTipPromptEnabled;
            this.isVoidEnabled_ = isVoidEnabled;
            this.maxPurchaseAmount_ = maxPurchaseAmount;
            this.merchantAddress_ = merchantAddress;
            this.merchantCategoryCode_ = merchantCategoryCode;
            this.merchantName_ = merchantName;
            this.phoneNumber_ = phoneNumber;
            this.recordId_ = recordId;
        }

        /// <summary>
        /// Returns the stored array itself, not a copy, so writes to its elements change this
        /// Merchant's data.
        /// </summary>
        public Acquirer[] Acquirers
        {
            get
            {
                return this.acquirers_;
            }
        }

        /// <summary>
        /// Null when the constructor received null or the struct was made with default, so callers
        /// should test it before iterating.
        /// </summary>
        public AlternativePaymentMethod[] AlternativePaymentMethods
        {
            get
            {
                return this.alternativePaymentMethods_;
            }
        }

        /// <summary>
        /// Zero for a default Merchant, since a decimal field starts at 0m when no constructor
        /// runs.
        /// </summary>
        public decimal CashoutCeiling
        {
            get
            {
                return this.cashoutCeiling_;
            }
        }

        /// <summary>
        /// Handed back as exactly what was passed to the constructor.
        /// </summary>
        public StringToStringMap Config
        {
            get
            {
                return this.config_;
            }
        }

        /// <summary>
        /// The country code text is kept as given; no length or case rules apply here.
        /// </summary>
        public string CountryCode
        {
            get
            {
                return this.countryCode_;
            }
        }

        /// <summary>
        /// The same array reference as given to the constructor; an empty array and null stay
        /// distinct.
        /// </summary>
        public string[] Currencies
        {
            get
            {
                return this.currencies_;
            }
        }

        /// <summary>
        /// Returns the stored Optionalbool unchanged; no default is chosen here when the
        /// constructor was given a default value.
        /// </summary>
        public Optionalbool IsBalanceEnquiry
        {
            get
            {
                return this.isBalanceEnquiry_;
            }
        }

        /// <summary>
        /// IsCashoutOnlyEnabled is not checked against CashoutCeiling or against the purchase
        /// flags.
        /// </summary>
        public Optionalbool IsCashoutOnlyEnabled
        {
            get
            {
                return this.isCashoutOnlyEnabled_;
            }
        }

        public Optionalbool IsForceOfflineEnabled
        {
            get
            {
                return this.isForceOfflineEnabled_;
            }
        }

        public Optionalbool IsManualPreAuthEnabled
        {
            get
            {
                return this.isManualPreAuthEnabled_;
            }
        }

        public Optionalbool IsManualPurchaseEnabled
        {
            get
            {
                return this.isManualPurchaseEnabled_;
            }
        }

        public Optionalbool IsManualRefundEnabled
        {
            get
            {
                return this.isManualRefundEnabled_;
            }
        }

        public Optionalbool IsMotoPaymentEnabled
        {
            get
            {
                return this.isMotoPaymentEnabled_;
            }
        }

        public Optionalbool IsMotoRefundEnabled
        {
            get
            {
                return this.isMotoRefundEnabled_;
            }
        }

        public Optionalbool IsPreAuthEnabled
        {
            get
            {
                return this.isPreAuthEnabled_;
            }
        }

        /// <summary>
        /// The primary flag is stored like the feature switches; nothing here ensures that only one
        /// Merchant among several has it set.
        /// </summary>
        public Optionalbool IsPrimaryFlag
        {
            get
            {
                return this.isPrimaryFlag_;
            }
        }

        public Optionalbool IsPurchaseAndCashoutEnabled
        {
            get
            {
                return this.isPurchaseAndCashoutEnabled_;
            }
        }

        /// <summary>
        /// IsPurchaseEnabled and IsPurchaseAndCashoutEnabled are separate fields; setting one does
        /// not change the other.
        /// </summary>
        public Optionalbool IsPurchaseEnabled
        {
            get
            {
                return this.isPurchaseEnabled_;
            }
        }

        public Optionalbool IsRefundEnabled
        {
            get
            {
                return this.isRefundEnabled_;
            }
        }

        public Optionalbool IsTipPromptEnabled
        {
            get
            {
                return this.isTipPromptEnabled_;
            }
        }

        public Optionalbool IsVoidEnabled
        {
            get
            {
                return this.isVoidEnabled_;
            }
        }

        /// <summary>
        /// default(Merchant) gives 0 here, the same as an explicit zero limit, so the two cannot be
        /// told apart from this value alone.
        /// </summary>
        public decimal MaxPurchaseAmount
        {
            get
            {
                return this.maxPurchaseAmount_;
            }
        }

        /// <summary>
        /// MerchantAddress is independent of ADDRESS_KEY and MERCHANT_ADDRESS_COLUMN; the struct
        /// does not read those keys.
        /// </summary>
        public string MerchantAddress
        {
            get
            {
                return this.merchantAddress_;
            }
        }

        /// <summary>
        /// Returned as the raw string passed in; no format or length is checked.
        /// </summary>
        public string MerchantCategoryCode
        {
            get
            {
                return this.merchantCategoryCode_;
            }
        }

        public string MerchantName
        {
            get
            {
                return this.merchantName_;
            }
        }

        public string PhoneNumber
        {
            get
            {
                // PhoneNumber is free text; digits, spacing and prefix are whatever the caller
                // supplied.
                return this.phoneNumber_;
            }
        }

        /// <summary>
        /// Null for a default Merchant, since only the explicit constructor sets it.
        /// </summary>
        public string RecordId
        {
            get
            {
                return this.recordId_;
            }
        }

        /// <summary>
        /// The native value block holds the boxed struct under "Value".
        /// </summary>
        internal static unsafe Merchant op_Implicit(fenlezo.Merchant* native)
        {
            return Module1.GetValue<Merchant>(native, "Value");
        }
    }
}
