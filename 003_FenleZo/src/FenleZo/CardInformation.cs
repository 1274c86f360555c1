/*
 * Exposes card details kept in a native block as COM-visible properties. Each accessor passes the
 * block pointer Target, inherited from NativeHandleBase, and a key string to Module1.GetValue or
 * Module1.SetValue, so the object keeps no card fields of its own and every read goes back to the
 * block. Properties typed as Optional wrappers turn a nullable enum into a wrapper on read, and
 * unwrap it to a boxed enum or null on write. Static string fields give fixed names, set once by
 * the static constructor.
 */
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
        /// Wraps an existing native block pointer; the pointer is handed unchanged to the base
        /// class, which owns it from here on.
        /// </summary>
        unsafe internal CardInformation(NativeSdk.StdBlock16_05* psdk_value)
        : base (psdk_value)
        {

        }
        internal CardInformation(CardInformation windows_value)
        : base (windows_value)
        {
            
        }

        /// <summary>
        /// These fields are public and not readonly, so any code can reassign them after the static
        /// constructor has run; readers see whatever value is current.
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

        public CardInformation() : base() {}

        /// <summary>
        /// Runs once, before the first use of the type; each field gets its own name as its value,
        /// so VISA holds "VISA" and UNSET_PAYMENT_BRAND holds "UNSET_PAYMENT_BRAND".
        /// </summary>
        static CardInformation()
        {
            AMEX = "AMEX";
            DINERS_CLUB = "DINERS_CLUB";
            DISCOVER = "DISCOVER";
            INTERAC = "INTERAC";
            JCB = "JCB";
            MASTER_CARD = "MASTER_CARD";
            NON_PCI_CARD_STATUS = "NON_PCI_CARD_STATUS";
            PCI_CARD = "PCI_CARD";
            UNKNOWN_PAYMENT_BRAND = "UNKNOWN_PAYMENT_BRAND";
            UNSET_PAYMENT_BRAND = "UNSET_PAYMENT_BRAND";
            UPI = "UPI";
            VISA = "VISA";
        }

        public unsafe string AccountReference
        {
            // The key is the property name spelled exactly. The key string, not the C# name, picks
            // the entry, so renaming the property must leave the string as it is.
            get { return Module1.GetValue<string>(Target, "AccountReference"); }
            set { Module1.SetValue(Target, "AccountReference", value); }
        }

        public unsafe OptionalAccountType AccountType
        {
            get
            {
                // GetValue yields an AccountType?, which becomes an OptionalAccountType through an
                // implicit conversion from the nullable enum.
                return Module1.GetValue<AccountType?>(Target, "AccountType");
            }
            // A null wrapper and an empty wrapper both store null. Otherwise the enum is boxed as
            // object before it is stored. For example, an empty OptionalAccountType clears the
            // entry rather than writing the enum's zero member.
            set { Module1.SetValue(Target, "AccountType", value != null && value.has_value() ? (object)value.get_value() : null); }
        }

        /// <summary>
        /// Read and written as decimal, so amounts keep their exact decimal digits; no rounding
        /// happens in this class.
        /// </summary>
        public unsafe decimal AvailableBalance
        {
            get { return Module1.GetValue<decimal>(Target, "AvailableBalance"); }
            set { Module1.SetValue(Target, "AvailableBalance", value); }
        }

        public unsafe string BankUserData
        {
            get { return Module1.GetValue<string>(Target, "BankUserData"); }
            set { Module1.SetValue(Target, "BankUserData", value); }
        }

        public unsafe string Bin
        {
            get { return Module1.GetValue<string>(Target, "Bin"); }
            set { Module1.SetValue(Target, "Bin", value); }
        }

        /// <summary>
        /// Read-only here: there is no setter, so this value can only come from the native side.
        /// </summary>
        public unsafe OptionalCardAcquisitionReference CardAcquisitionReference
        {
            get
            {
                return Module1.GetValue<CardAcquisitionReference?>(Target, "CardAcquisitionReference");
            }
        }

        public unsafe string CardCountry
        {
            get { return Module1.GetValue<string>(Target, "CardCountry"); }
            set { Module1.SetValue(Target, "CardCountry", value); }
        }

        public unsafe string CardCurrency
        {
            get { return Module1.GetValue<string>(Target, "CardCurrency"); }
            set { Module1.SetValue(Target, "CardCurrency", value); }
        }

        public unsafe string CardExpiry
        {
            get { return Module1.GetValue<string>(Target, "CardExpiry"); }
            set { Module1.SetValue(Target, "CardExpiry", value); }
        }

        public unsafe string CardHolderName
        {
            get { return Module1.GetValue<string>(Target, "CardHolderName"); }
            set { Module1.SetValue(Target, "CardHolderName", value); }
        }

        /// <summary>
        /// Read-only, like PaymentSchemeName and Cvv2Code; callers can read it but not set it
        /// through this class.
        /// </summary>
        public unsafe string CardIssuerName
        {
            get { return Module1.GetValue<string>(Target, "CardIssuerName"); }
        }

        public unsafe string CardPan
        {
            get { return Module1.GetValue<string>(Target, "CardPan"); }
            set { Module1.SetValue(Target, "CardPan", value); }
        }

        public unsafe string CardPreferredLanguages
        {
            get { return Module1.GetValue<string>(Target, "CardPreferredLanguages"); }
            set { Module1.SetValue(Target, "CardPreferredLanguages", value); }
        }

        public unsafe string CardStatus
        {
            get { return Module1.GetValue<string>(Target, "CardStatus"); }
            set { Module1.SetValue(Target, "CardStatus", value); }
        }

        public unsafe string CardToken
        {
            get { return Module1.GetValue<string>(Target, "CardToken"); }
            set { Module1.SetValue(Target, "CardToken", value); }
        }

        public unsafe OptionalTokenizationMethod CardTokenizationMethod
        {
            get
            {
                return Module1.GetValue<TokenizationMethod?>(Target, "CardTokenizationMethod");
            }
            set { Module1.SetValue(Target, "CardTokenizationMethod", value != null && value.has_value() ? (object)value.get_value() : null); }
        }

        public unsafe string CardTrack1
        {
            get { return Module1.GetValue<string>(Target, "CardTrack1"); }
            set { Module1.SetValue(Target, "CardTrack1", value); }
        }

        public unsafe string CardTrack2
        {
            get { return Module1.GetValue<string>(Target, "CardTrack2"); }
            set { Module1.SetValue(Target, "CardTrack2", value); }
        }

        public unsafe string CardTrack3
        {
            get { return Module1.GetValue<string>(Target, "CardTrack3"); }
            set { Module1.SetValue(Target, "CardTrack3", value); }
        }

        public unsafe string Cvv2
        {
            get { return Module1.GetValue<string>(Target, "Cvv2"); }
            set { Module1.SetValue(Target, "Cvv2", value); }
        }

        /// <summary>
        /// Converted from Cvv2Result? to OptionalCvv2Result by an implicit conversion; this
        /// property has no setter.
        /// </summary>
        public unsafe OptionalCvv2Result Cvv2Code
        {
            get
            {
                return Module1.GetValue<Cvv2Result?>(Target, "Cvv2Code");
            }
        }

        public unsafe StringToStringMap EmvTags
        {
            // The map is returned as GetValue gives it, with no Clone here, unlike Tokens.
            get { return Module1.GetValue<StringToStringMap>(Target, "EmvTags"); }
            set { Module1.SetValue(Target, "EmvTags", value); }
        }

        public unsafe string EncryptedPan
        {
            get { return Module1.GetValue<string>(Target, "EncryptedPan"); }
            set { Module1.SetValue(Target, "EncryptedPan", value); }
        }

        public unsafe string EncryptedPanKsn
        {
            get { return Module1.GetValue<string>(Target, "EncryptedPanKsn"); }
            set { Module1.SetValue(Target, "EncryptedPanKsn", value); }
        }

        public unsafe string EncryptedTracks
        {
            get { return Module1.GetValue<string>(Target, "EncryptedTracks"); }
            set { Module1.SetValue(Target, "EncryptedTracks", value); }
        }

        public unsafe string EncryptedTracksKsn
        {
            get { return Module1.GetValue<string>(Target, "EncryptedTracksKsn"); }
            set { Module1.SetValue(Target, "EncryptedTracksKsn", value); }
        }

        public unsafe string FullVasResponse
        {
            get { return Module1.GetValue<string>(Target, "FullVasResponse"); }
            set { Module1.SetValue(Target, "FullVasResponse", value); }
        }

        public unsafe string IssuerId
        {
            get { return Module1.GetValue<string>(Target, "IssuerId"); }
            set { Module1.SetValue(Target, "IssuerId", value); }
        }

        public unsafe string PanFirst2
        {
            get { return Module1.GetValue<string>(Target, "PanFirst2"); }
            set { Module1.SetValue(Target, "PanFirst2", value); }
        }

        public unsafe string PanHandle
        {
            get { return Module1.GetValue<string>(Target, "PanHandle"); }
            set { Module1.SetValue(Target, "PanHandle", value); }
        }

        public unsafe string PanLast4
        {
            get { return Module1.GetValue<string>(Target, "PanLast4"); }
            set { Module1.SetValue(Target, "PanLast4", value); }
        }

        public unsafe string PaymentBrand
        {
            get { return Module1.GetValue<string>(Target, "PaymentBrand"); }
            set { Module1.SetValue(Target, "PaymentBrand", value); }
        }

        public unsafe string PaymentSchemeName
        {
            get { return Module1.GetValue<string>(Target, "PaymentSchemeName"); }
        }

        /// <summary>
        /// Read-only. The value is built by hand rather than through an implicit conversion,
        /// because Optionalbool has no conversion from bool? in the code shown.
        /// </summary>
        public unsafe Optionalbool PinBypassed
        {
            get
            {
                var result = new Optionalbool();
                // Fetched as object, so a missing entry (null) can be told apart from a stored
                // false.
                var stored = Module1.GetValue<object>(Target, "PinBypassed");
                if (stored != null)
                    result.set_value((bool)stored);
                return result;
            }
        }

        public unsafe OptionalPresentationMethod PresentationMethod
        {
            get
            {
                // A null PresentationMethod? becomes a new, empty OptionalPresentationMethod
                // through that type's implicit operator. A value becomes a wrapper with
                // has_value() true.
                return Module1.GetValue<PresentationMethod?>(Target, "PresentationMethod");
            }
            set { Module1.SetValue(Target, "PresentationMethod", value != null && value.has_value() ? (object)value.get_value() : null); }
        }

        public unsafe decimal PreviousBalance
        {
            get { return Module1.GetValue<decimal>(Target, "PreviousBalance"); }
            set { Module1.SetValue(Target, "PreviousBalance", value); }
        }

        public unsafe string ProcessorCardNetwork
        {
            get { return Module1.GetValue<string>(Target, "ProcessorCardNetwork"); }
            set { Module1.SetValue(Target, "ProcessorCardNetwork", value); }
        }

        public unsafe Token[] Tokens
        {
            // Array.Clone makes a shallow copy on both get and set, so callers and the stored
            // array never share one array. Token is a struct, so its elements are copied too, but
            // each Token's Data map is a reference and is still shared. A null array stays null
            // because of the ?. operator.
            get { return (Token[])Module1.GetValue<Token[]>(Target, "Tokens")?.Clone(); }
            set { Module1.SetValue(Target, "Tokens", (Token[])value?.Clone()); }
        }

        public unsafe string VasData
        {
            get { return Module1.GetValue<string>(Target, "VasData"); }
            set { Module1.SetValue(Target, "VasData", value); }
        }

        public unsafe StringToStringMap VclCryptoInformation
        {
            get { return Module1.GetValue<StringToStringMap>(Target, "VclCryptoInformation"); }
            set { Module1.SetValue(Target, "VclCryptoInformation", value); }
        }
    };
}
