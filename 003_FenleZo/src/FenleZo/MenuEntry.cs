/*
 * Wraps one native menu entry as read-write properties, each reading or writing a single named
 * value on the object behind Target. The three flags are marshalled as one byte (U1) in both
 * directions for COM callers.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// One entry of a menu input request.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class MenuEntry : MenuEntryHandle, IMenuEntry
    {
        internal unsafe MenuEntry(NativeSdk.StdBlock16_35* native) : base(native) {}

        /// <summary>
        /// Shares orig's native object through the base, so edits through either wrapper reach the
        /// same entry.
        /// </summary>
        internal MenuEntry(MenuEntry orig) : base(orig) {}

        /// <summary>
        /// Creates its own empty native object through the base, unlike the two internal
        /// constructors that share an existing one.
        /// </summary>
        public MenuEntry() : base() {}

        public unsafe string Content
        {
            get { return Module1.GetValue<string>(Target, "Content"); }
            set { Module1.SetValue(Target, "Content", value); }
        }

        public unsafe ContentType ContentType
        {
            get { return Module1.GetValue<global::FenleZo.ContentType>(Target, "ContentType"); }
            set { Module1.SetValue(Target, "ContentType", value); }
        }

        public unsafe bool IsSelectable
        {
            // U1 here and on the setter parameter fix the bool's size at one byte at the interop
            // boundary.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Module1.GetValue<bool>(Target, "IsSelectable"); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Module1.SetValue(Target, "IsSelectable", value); }
        }

        public unsafe bool IsSelectedByDefault
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Module1.GetValue<bool>(Target, "IsSelectedByDefault"); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Module1.SetValue(Target, "IsSelectedByDefault", value); }
        }

        public unsafe bool LeadsToSubmenu
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Module1.GetValue<bool>(Target, "LeadsToSubmenu"); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Module1.SetValue(Target, "LeadsToSubmenu", value); }
        }
    }
}
