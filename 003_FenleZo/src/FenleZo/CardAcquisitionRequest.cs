/*
 * Managed card acquisition request whose only exposed field, TotalAmount, is read and written by
 * name through Module1 on the handle's Target.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
  /// <summary>Class CardAcquisitionRequest.</summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  public sealed class CardAcquisitionRequest : CardAcquisitionRequestHandle, ICardAcquisitionRequest
  {
    internal CardAcquisitionRequest(CardAcquisitionRequest windows_value) : base((CardAcquisitionRequestHandle)windows_value)
    {
    }

    internal unsafe CardAcquisitionRequest(NativeSdk.StdBlock16_04* psdk_value) : base(psdk_value)
    {
    }

    public CardAcquisitionRequest() : base() {}

    public unsafe decimal TotalAmount
    {
      get { return Module1.GetValue<decimal>(Target, "TotalAmount"); }
      // Writes go straight into the native object under the same key the getter reads, so a set
      // followed by a get round-trips without a managed copy.
      set { Module1.SetValue(Target, "TotalAmount", value); }
    }
  }
}
