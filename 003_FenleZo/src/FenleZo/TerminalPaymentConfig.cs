/*
 * Read-only bundle of optional EMV contact and contactless settings, SAF limits and a merchant
 * list, filled by the constructor or read whole from a native block through Module1.
 */
namespace FenleZo {

[System.Runtime.InteropServices.ComVisible(true)]
public struct TerminalPaymentConfig {
    /// <summary>
    /// Arrays and the Optional holders are stored by reference, so the caller's objects stay shared
    /// with this struct and its copies.
    /// </summary>
    public TerminalPaymentConfig (OptionalEmvContact emvContact, OptionalEmvContactless emvContactless, AllowedPendingSAFAmount[] allowedPendingSAFAmount, OptionalInt32 allowedPendingSAFTransactionCount, Merchant[] merchantConfig) {
        this.allowedPendingSAFAmount_ = allowedPendingSAFAmount;
        this.allowedPendingSAFTransactionCount_ = allowedPendingSAFTransactionCount;
        this.emvContact_ = emvContact;
        this.emvContactless_ = emvContactless;
        this.merchantConfig_ = merchantConfig;
    }

    public AllowedPendingSAFAmount[] AllowedPendingSAFAmount {get {
        return this.allowedPendingSAFAmount_;
    }
    }
    public OptionalInt32 AllowedPendingSAFTransactionCount {get {
        return this.allowedPendingSAFTransactionCount_;
    }
    }
    /// <summary>
    /// May hold no value, so check has_value on the returned holder before get_value;
    /// default(TerminalPaymentConfig) returns null here instead of an empty holder.
    /// </summary>
    public OptionalEmvContact EmvContact {get {
        return this.emvContact_;
    }
    }
    public OptionalEmvContactless EmvContactless {get {
        return this.emvContactless_;
    }
    }
    public Merchant[] MerchantConfig {get {
        return this.merchantConfig_;
    }
    }
    private AllowedPendingSAFAmount[] allowedPendingSAFAmount_;
    private OptionalInt32 allowedPendingSAFTransactionCount_;
    private OptionalEmvContact emvContact_;
    private OptionalEmvContactless emvContactless_;
    private Merchant[] merchantConfig_;

    /// <summary>
    /// The native value block holds the boxed struct under "Value".
    /// </summary>
    internal static unsafe TerminalPaymentConfig op_Implicit(fenlezo.TerminalPaymentConfig* native) {
        return Module1.GetValue<TerminalPaymentConfig>(native, "Value");
    }
}

}
