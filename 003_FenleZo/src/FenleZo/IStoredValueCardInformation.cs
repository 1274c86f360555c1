/*
 * Describes the card data that a stored-value operation carries. It holds balances and points, PAN
 * fragments, tracks, encrypted PAN and tracks with their KSNs, tokens, EMV tags and card metadata.
 * Every member except three has a setter.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IStoredValueCardInformation
    {
        string AccountReference { get; set; }

        OptionalAccountType AccountType { get; set; }

        decimal AvailableBalance { get; set; }

        /// <summary>
        /// Read-only here, as is AvailableFoodSnapBalance, whereas AvailableBalance and
        /// PreviousBalance can be assigned. A caller therefore cannot set these two balances
        /// through this interface.
        /// </summary>
        decimal AvailableCashBenefitsBalance { get; }

        decimal AvailableFoodSnapBalance { get; }

        OptionalInt32 AvailablePoints { get; set; }

        string BankUserData { get; set; }

        string Barcode { get; set; }

        string Bin { get; set; }

        string CardCountry { get; set; }

        string CardCurrency { get; set; }

        string CardExpiry { get; set; }

        string CardHolderName { get; set; }

        string CardPan { get; set; }

        string CardPreferredLanguages { get; set; }

        string CardStatus { get; set; }

        string CardToken { get; set; }

        OptionalTokenizationMethod CardTokenizationMethod { get; set; }

        string CardTrack1 { get; set; }

        string CardTrack2 { get; set; }

        string CardTrack3 { get; set; }

        OptionalCardType CardType { get; set; }

        string Cvv2 { get; set; }

        /// <summary>
        /// Read-only, unlike the Cvv2 string above, which callers can set.
        /// </summary>
        OptionalCvv2Result Cvv2Code { get; }

        StringToStringMap EmvTags { get; set; }

        string EncryptedPan { get; set; }

        string EncryptedPanKsn { get; set; }

        string EncryptedTracks { get; set; }

        string EncryptedTracksKsn { get; set; }

        string FullVasResponse { get; set; }

        string IssuerId { get; set; }

        string PanFirst2 { get; set; }

        string PanHandle { get; set; }

        string PanLast4 { get; set; }

        string PaymentBrand { get; set; }

        string PinCode { get; set; }

        OptionalPresentationMethod PresentationMethod { get; set; }

        decimal PreviousBalance { get; set; }

        string ProcessorCardNetwork { get; set; }

        string Provider { get; set; }

        Token[] Tokens { get; set; }

        string VasData { get; set; }

        StringToStringMap VclCryptoInformation { get; set; }
    }
}
