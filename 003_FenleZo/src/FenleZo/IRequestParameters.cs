/*
 * Describes the settable parameters of a user-input prompt. These cover the prompt title and
 * content with its content type, the input type and subcommand, length, decimal-length and time
 * limits, a default value, a string mask and menu entries. The prompt can also carry images and
 * behaviour flags for masking, right-to-left text, immediate response and user validation. Every
 * bool is marshaled as a single byte for COM.
 */
using System.Drawing;
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IRequestParameters
    {
        /// <summary>
        /// Adds a single entry; MenuEntries can also be read or assigned as a whole array.
        /// </summary>
        void AddMenuEntry(MenuEntry menuEntry);

        /// <summary>
        /// Read-only, unlike the other properties here, so a caller cannot set it through this
        /// interface.
        /// </summary>
        OptionalAvsCscResult AvsCscResult { get; }

        string Content { get; set; }

        ContentType ContentType { get; set; }

        string DefaultValue { get; set; }

        Image Image { get; set; }

        OptionalInputSubcommand InputSubcommand { get; set; }

        OptionalInputType InputType { get; set; }

        bool IsFromRightToLeft
        {
            [return: MarshalAs(UnmanagedType.U1)] get;
            [param: MarshalAs(UnmanagedType.U1)] set;
        }

        bool IsResponseRequired
        {
            [return: MarshalAs(UnmanagedType.U1)] get;
            [param: MarshalAs(UnmanagedType.U1)] set;
        }

        OptionalInt32 MaximumDecimalLength { get; set; }

        OptionalInt32 MaximumInputTime { get; set; }

        OptionalInt32 MaximumLength { get; set; }

        MenuEntry[] MenuEntries { get; set; }

        OptionalInt32 MinimumLength { get; set; }

        bool ShouldMaskCharacters
        {
            [return: MarshalAs(UnmanagedType.U1)] get;
            [param: MarshalAs(UnmanagedType.U1)] set;
        }

        bool ShouldRespondImmediately
        {
            [return: MarshalAs(UnmanagedType.U1)] get;
            [param: MarshalAs(UnmanagedType.U1)] set;
        }

        bool ShouldWaitForUserValidation
        {
            [return: MarshalAs(UnmanagedType.U1)] get;
            [param: MarshalAs(UnmanagedType.U1)] set;
        }

        Image Signature { get; set; }

        string StringMask { get; set; }

        string Title { get; set; }
    }
}
