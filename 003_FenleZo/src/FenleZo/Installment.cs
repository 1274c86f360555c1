using System.Runtime.InteropServices;

namespace FenleZo
{
   #region Installment coclass
   /// <summary>
   /// COM-visible wrapper over a native installment block; callers see it only through
   /// IInstallment, since no class interface is generated.
   /// </summary>
   [ComVisible(true)]
   [ClassInterface(ClassInterfaceType.None)]
   public sealed class Installment : NativeResourceBase,
      IInstallment
   {
      internal Installment(Installment windows_value)
         : base(windows_value)
      {
      }

      internal unsafe Installment(NativeSdk.StdBlock16_27* psdk_value)
         : base(psdk_value)
      {
      }
   }
   #endregion
}
