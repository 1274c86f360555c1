using System.Runtime.InteropServices;

namespace FenleZo
{
  /// <summary>Class Employee.</summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  public sealed class Employee : RolesHandleBase, IEmployee
  {
    /// <summary>
    /// Copy constructor. The base type is given explicitly so the role-handle base constructor
    /// runs, not this one, which would recurse.
    /// </summary>
    internal Employee(Employee windows_value) : base((RolesHandleBase)windows_value)
    {
    }

    /// <summary>
    /// Wraps a native block pointer that the base handle then holds.
    /// </summary>
    internal unsafe Employee(NativeSdk.StdBlock16_21* psdk_value) : base(psdk_value)
    {
    }
  }
}
