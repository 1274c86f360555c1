/*
 * Wraps a native employee record. Every property reads one named field from Target through
 * Module1.GetValue, and Login and Logout are the only writers, setting IsCurrentEmployee and a
 * timestamp. Reads are not cached in this class, so a property read after Login returns what Login
 * just stored.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
  /// <summary>Class Employee.</summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  public sealed class Employee : RolesHandleBase, IEmployee
  {
    internal Employee(Employee windows_value) : base((RolesHandleBase)windows_value)
    {
    }

    internal unsafe Employee(NativeSdk.StdBlock16_21* psdk_value) : base(psdk_value)
    {
    }

    // Marks the employee as the current one and records the time.
    public unsafe bool Login()
    {
      Module1.SetValue(Target, "IsCurrentEmployee", true);
      // The "o" format writes the local time as an ISO 8601 round-trip string that includes the
      // UTC offset, so LastLoggedInTime hands back text, not a DateTime.
      Module1.SetValue(Target, "LastLoggedInTime", System.DateTime.Now.ToString("o"));
      return true;
    }

    public unsafe bool Logout()
    {
      Module1.SetValue(Target, "IsCurrentEmployee", false);
      // Mirrors Login by clearing the flag before stamping LastLoggedOutTime. Both methods return
      // true once their two writes complete, so the return value carries no failure information.
      Module1.SetValue(Target, "LastLoggedOutTime", System.DateTime.Now.ToString("o"));
      return true;
    }

    public unsafe string DisplayName
    {
      get { return Module1.GetValue<string>(Target, "DisplayName"); }
    }

    public unsafe string EmailAddress
    {
      get { return Module1.GetValue<string>(Target, "EmailAddress"); }
    }

    public unsafe bool IsCurrentEmployee
    {
      get { return Module1.GetValue<bool>(Target, "IsCurrentEmployee"); }
    }

    public unsafe string LastLoggedInTime
    {
      get { return Module1.GetValue<string>(Target, "LastLoggedInTime"); }
    }

    public unsafe string LastLoggedOutTime
    {
      get { return Module1.GetValue<string>(Target, "LastLoggedOutTime"); }
    }

    public unsafe string Name
    {
      get { return Module1.GetValue<string>(Target, "Name"); }
    }

    public unsafe string PhoneNumber
    {
      get { return Module1.GetValue<string>(Target, "PhoneNumber"); }
    }

    public unsafe string RecordId
    {
      get { return Module1.GetValue<string>(Target, "RecordId"); }
    }

    public unsafe Roles[] Roles
    {
      // Returns a shallow copy of the stored array, so callers can reorder or replace entries
      // without touching the array GetValue produced; a missing value stays null through ?.
      get { return (Roles[])Module1.GetValue<Roles[]>(Target, "Roles")?.Clone(); }
    }
  }
}
