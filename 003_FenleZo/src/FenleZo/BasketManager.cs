using System.Runtime.InteropServices;

namespace FenleZo
{
  /// <summary>Class BasketManager.</summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  public sealed class BasketManager : BasketManagerHandle, IBasketManager
  {
    /// <summary>
    /// Copy constructor, routed to the basket handle base by the explicit cast.
    /// </summary>
    internal BasketManager(BasketManager windows_value) : base((BasketManagerHandle)windows_value)
    {
    }

    /// <summary>
    /// Wraps a native basket manager pointer owned by the base handle.
    /// </summary>
    internal unsafe BasketManager(NativeSdk.StdBlock16_03* psdk_value) : base(psdk_value)
    {
    }
  }
}
