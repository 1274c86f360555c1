/*
 * Holds the payment context of a host event as an immutable value. The constructor sets every
 * field, and the properties only read the fields back. Most members are Optional holders, so an
 * unset item is an empty holder and not a default enum value; op_Implicit reads the whole struct
 * out of a native value block.
 */
namespace FenleZo
{
using System.Runtime.InteropServices;

/// <summary>
/// Sequential layout marshals the fields in declaration order, so reordering them changes the
/// layout. default(HostPaymentContext) leaves every holder field null, so its properties return
/// null and not an empty holder.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[ComVisible(true)]
public struct HostPaymentContext
{
    private OptionalAccountType accountType_;
    private OptionalCmvAuthenticationMethod authenticationMethod_;
    private Optionalbool cardPresent_;
    private OptionalPresentationMethod entryMode_;
    private OptionalFallbackCode fallbackCode_;
    private OptionalFallbackReason fallbackReason_;
    private OptionalMerchantPresent merchantPresent_;
    private string metadata_;
    private Optionalbool pinBypassed_;

    /// <summary>
    /// The parameters run cardPresent, merchantPresent, authenticationMethod and so on, while the
    /// fields are stored alphabetically, so positional callers must follow the parameter list.
    /// Nothing is validated, and null holders and a null metadata string are stored as given.
    /// </summary>
    public HostPaymentContext(
        Optionalbool cardPresent,
        OptionalMerchantPresent merchantPresent,
        OptionalCmvAuthenticationMethod authenticationMethod,
        OptionalPresentationMethod entryMode,
        OptionalAccountType accountType,
        OptionalFallbackCode fallbackCode,
        OptionalFallbackReason fallbackReason,
        Optionalbool pinBypassed,
        string metadata)
    {
        accountType_ = accountType;
        authenticationMethod_ = authenticationMethod;
        cardPresent_ = cardPresent;
        entryMode_ = entryMode;
        fallbackCode_ = fallbackCode;
        fallbackReason_ = fallbackReason;
        merchantPresent_ = merchantPresent;
        metadata_ = metadata;
        pinBypassed_ = pinBypassed;
    }


    public OptionalAccountType AccountType
    {
        get {
            return accountType_;
        }
    }

    public OptionalCmvAuthenticationMethod AuthenticationMethod
    {
        get {
            return authenticationMethod_;
        }
    }

    public Optionalbool CardPresent
    {
        get {
            return cardPresent_;
        }
    }

    public OptionalPresentationMethod EntryMode
    {
        get {
            return entryMode_;
        }
    }

    public OptionalFallbackCode FallbackCode
    {
        get {
            return fallbackCode_;
        }
    }

    public OptionalFallbackReason FallbackReason
    {
        get {
            return fallbackReason_;
        }
    }

    public OptionalMerchantPresent MerchantPresent
    {
        get {
            return merchantPresent_;
        }
    }

    public string Metadata
    {
        get {
            return metadata_;
        }
    }

    /// <summary>
    /// Uses the same Optionalbool holder type as CardPresent, so swapping these two arguments in
    /// the constructor still compiles.
    /// </summary>
    public Optionalbool PinBypassed
    {
        get {
            return pinBypassed_;
        }
    }


    /// <summary>
    /// The native value block holds the boxed struct under "Value".
    /// </summary>
    internal static unsafe HostPaymentContext op_Implicit(fenlezo.HostPaymentContext* native)
    {
        return Module1.GetValue<HostPaymentContext>(native, "Value");
    }
}


} // namespace FenleZo
