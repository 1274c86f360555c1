/*
 * Read-only record of one loyalty account, made of six strings set once by the constructor, with
 * an internal conversion that reads the boxed struct from a native block.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
[ComVisible(true)]
public struct LoyaltyAccount
{
  private string additionalLoyaltyData_;
  private string entryMode_;
  private string identificationSupport_;
  private string identificationType_;
  private string loyaltyBrand_;
  private string loyaltyId_;
  /// <summary>
  /// All six parameters are strings, and their order differs from the field order, so swapped
  /// arguments still compile. Follow entryMode, identificationType, identificationSupport,
  /// loyaltyId, additionalLoyaltyData, loyaltyBrand.
  /// </summary>
  public LoyaltyAccount(string entryMode, string identificationType, string identificationSupport, string loyaltyId, string additionalLoyaltyData, string loyaltyBrand)
  {
    additionalLoyaltyData_ = additionalLoyaltyData;
    entryMode_ = entryMode;
    identificationSupport_ = identificationSupport;
    identificationType_ = identificationType;
    loyaltyBrand_ = loyaltyBrand;
    loyaltyId_ = loyaltyId;
  }
  public string AdditionalLoyaltyData
  {
    get
    {
      return additionalLoyaltyData_;
    }
  }
  public string EntryMode
  {
    get
    {
      return entryMode_;
    }
  }
  public string IdentificationSupport
  {
    get
    {
      return identificationSupport_;
    }
  }
  public string IdentificationType
  {
    get
    {
      return identificationType_;
    }
  }
  public string LoyaltyBrand
  {
    get
    {
      return loyaltyBrand_;
    }
  }
  public string LoyaltyId
  {
    get
    {
      return loyaltyId_;
    }
  }

  /// <summary>
  /// The native value block holds the boxed struct under "Value".
  /// </summary>
  internal static unsafe LoyaltyAccount op_Implicit(fenlezo.LoyaltyAccount* native)
  {
    return Module1.GetValue<LoyaltyAccount>(native, "Value");
  }
}
}
