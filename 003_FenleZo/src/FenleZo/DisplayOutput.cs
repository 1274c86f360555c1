/*
 * Managed display output with no members beyond its constructors; all of its state sits in the
 * native block held by DisplayOutputHandle.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
  /// <summary>Class DisplayOutput.</summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  public sealed class DisplayOutput : DisplayOutputHandle, IDisplayOutput
  {
    internal DisplayOutput(DisplayOutput windows_value) : base((DisplayOutputHandle)windows_value)
    {
    }

    internal unsafe DisplayOutput(NativeSdk.StdBlock16_19* psdk_value) : base(psdk_value)
    {
    }

    public DisplayOutput() : base() {}
  }
}
