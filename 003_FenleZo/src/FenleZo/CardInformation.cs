using NativeSdk;
using FenleZo;
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class CardInformation : NativeHandleBase, ICardInformation
    {
        /// <summary>
        /// Wraps a native block passed in by the native library.
        /// </summary>
        unsafe internal CardInformation(NativeSdk.StdBlock16_05* psdk_value)
        : base (psdk_value)
        {

        }
        /// <summary>
        /// Builds from an existing wrapper through the base class.
        /// </summary>
        internal CardInformation(CardInformation windows_value)
        : base (windows_value)
        {
            
        }

        /// <summary>
        /// These brand names are static and null until assigned, so compare against them only after
        /// they are set.
        /// </summary>
        public static System.String AMEX;
        public static System.String DINERS_CLUB;
        public static System.String DISCOVER;
        public static System.String INTERAC;
        public static System.String JCB;
        public static System.String MASTER_CARD;
        public static System.String NON_PCI_CARD_STATUS;
        public static System.String PCI_CARD;
        public static System.String UNKNOWN_PAYMENT_BRAND;
        public static System.String UNSET_PAYMENT_BRAND;
        public static System.String UPI;
        public static System.String VISA;
    };
}
