/*
 * COM-visible employee record with read-only contact details, login and logout times as strings,
 * roles and a current-employee flag. Login and Logout each return a bool marshalled as a single
 * byte.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IEmployee
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool Login();

        [return: MarshalAs(UnmanagedType.U1)]
        bool Logout();

        string DisplayName { get; }

        string EmailAddress { get; }

        bool IsCurrentEmployee
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }

        string LastLoggedInTime { get; }

        string LastLoggedOutTime { get; }

        string Name { get; }

        string PhoneNumber { get; }

        string RecordId { get; }

        Roles[] Roles { get; }
    }
}
