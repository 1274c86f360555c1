/*
 * COM-visible menu entry: text content tagged with a ContentType, plus flags for whether it is
 * selectable, selected by default, or leads to a submenu.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IMenuEntry
    {
        string Content { get; set; }

        ContentType ContentType { get; set; }

        /// <summary>
        /// Each flag's getter and setter marshal the bool as a single byte rather than the interop
        /// default, so native callers must use a one-byte boolean.
        /// </summary>
        bool IsSelectable
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        bool IsSelectedByDefault
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        bool LeadsToSubmenu
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }
    }
}
