/*
 * Read-only value holding three AvsCscValue results, for address, post code and CVV, exposed to
 * COM. The constructor sets all three once, and the properties only return them. op_Implicit
 * builds one from a native block pointer by reading its "Value" entry through Module1.GetValue.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public struct AvsCscResult
    {
        private AvsCscValue address_;
        private AvsCscValue cvv_;
        private AvsCscValue postCode_;
        /// <summary>
        /// The parameters run address, postCode, cvv, which is not the field order, so new
        /// AvsCscResult(a, p, c) gives PostCode p and Cvv c.
        /// </summary>
        public AvsCscResult(AvsCscValue address, AvsCscValue postCode, AvsCscValue cvv)
        {
            address_ = address;
            cvv_ = cvv;
            postCode_ = postCode;
        }
        public AvsCscValue Address
        {
            get
            {
                return address_;
            }
        }
        public AvsCscValue Cvv
        {
            get
            {
                return cvv_;
            }
        }
        public AvsCscValue PostCode
        {
            get
            {
                return postCode_;
            }
        }

        /// <summary>
        /// The native value block holds the boxed struct under "Value".
        /// </summary>
        internal static unsafe AvsCscResult op_Implicit(fenlezo.AvsCscResult* native)
        {
            return Module1.GetValue<AvsCscResult>(native, "Value");
        }
    }
}
