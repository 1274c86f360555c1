/*
 * Wraps a native online authorization response. Its authorization code, response code, issuer
 * authentication data and result flag are read and written by name through Module1 on Target,
 * while InvoiceId is read-only. The linked Transaction is written as a native object by
 * UpdateTransaction and read back as a managed Transaction through WrapTransaction.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
  /// <summary>Class OnlineAuthorizationResponse.</summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  public sealed class OnlineAuthorizationResponse : OnlineAuthorizationResponseHandle, IOnlineAuthorizationResponse
  {
    /// <summary>
    /// Copy constructor, routed to the online authorization handle base.
    /// </summary>
    internal OnlineAuthorizationResponse(OnlineAuthorizationResponse windows_value) : base(windows_value)
    {
    }

    internal unsafe OnlineAuthorizationResponse(NativeSdk.StdBlock16_41* psdk_value) : base(psdk_value)
    {
    }

    public unsafe void UpdateTransaction(Transaction transaction)
    {
      // Stores the transaction's native object under "Transaction", or null when no transaction is
      // given; the Transaction getter reads this same key back.
      Module1.SetValue(Target, "Transaction", transaction == null ? null : Module1.ObjectOf(transaction.Target));
    }

    public unsafe string AuthorizationCode
    {
      get { return Module1.GetValue<string>(Target, "AuthorizationCode"); }
      set { Module1.SetValue(Target, "AuthorizationCode", value); }
    }

    public unsafe string AuthorizationResponseCode
    {
      get { return Module1.GetValue<string>(Target, "AuthorizationResponseCode"); }
      set { Module1.SetValue(Target, "AuthorizationResponseCode", value); }
    }

    public unsafe string InvoiceId
    {
      get { return Module1.GetValue<string>(Target, "InvoiceId"); }
    }

    public unsafe string IssuerAuthenticationData
    {
      get { return Module1.GetValue<string>(Target, "IssuerAuthenticationData"); }
      set { Module1.SetValue(Target, "IssuerAuthenticationData", value); }
    }

    public unsafe bool OnlineResult
    {
      get { return Module1.GetValue<bool>(Target, "OnlineResult"); }
      set { Module1.SetValue(Target, "OnlineResult", value); }
    }

    public unsafe Transaction Transaction
    {
      // Builds a managed Transaction from the StdBlock16_67 data under "Transaction", using
      // WrapTransaction as the converter.
      get { return Module1.GetObject<NativeSdk.StdBlock16_67, Transaction>(Target, "Transaction", &Module1.WrapTransaction); }
    }
  }
}
