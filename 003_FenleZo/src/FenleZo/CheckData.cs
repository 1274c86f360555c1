/*
 * An immutable value type holding the details of a check: bank, account, check and card numbers,
 * the check type and the country. All values are fixed by the constructor and exposed through
 * read-only properties. A static helper reads a boxed CheckData out of a native block.
 */
using System.Runtime.InteropServices;
using NativeSdk;

namespace FenleZo
{
    [ComVisible(true)]
    public struct CheckData
    {
        /// <summary>
        /// The parameter order (bankId first, checkCountry last) differs from the order of the
        /// fields, so positional callers must follow the signature. default(CheckData) leaves every
        /// string null and CheckType at its zero member.
        /// </summary>
        public CheckData(string bankId, string accountNumber, string checkNumber, string checkCardNumber, CheckType checkType, string checkCountry)
        {
            accountNumber_ = accountNumber;
            bankId_ = bankId;
            checkCardNumber_ = checkCardNumber;
            checkCountry_ = checkCountry;
            checkNumber_ = checkNumber;
            checkType_ = checkType;
        }


        public string AccountNumber
        {
            get
            {
                return accountNumber_;
            }
        }


        public string BankId
        {
            get
            {
                return bankId_;
            }
        }


        public string CheckCardNumber
        {
            get
            {
                return checkCardNumber_;
            }
        }


        public string CheckCountry
        {
            get
            {
                return checkCountry_;
            }
        }


        public string CheckNumber
        {
            get
            {
                return checkNumber_;
            }
        }


        public CheckType CheckType
        {
            get
            {
                return checkType_;
            }
        }


        private string accountNumber_;
        private string bankId_;
        private string checkCardNumber_;
        private string checkCountry_;
        private string checkNumber_;
        private CheckType checkType_;

        /// <summary>
        /// The native value block holds the boxed struct under "Value".
        /// </summary>
        internal static unsafe CheckData op_Implicit(fenlezo.CheckData* native)
        {
            // This is an ordinary static method, not a conversion operator, so callers must call
            // it by name. It fetches the CheckData stored under the key "Value" in the native
            // block.
            return Module1.GetValue<CheckData>(native, "Value");
        }
    }
}
