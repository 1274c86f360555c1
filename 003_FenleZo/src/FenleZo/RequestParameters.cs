/*
 * Holds the settings of an input request as read-write properties whose getters and setters go
 * straight to the native target by key, so the wrapper keeps no copies. The public constructor
 * starts from a new empty native object, while the internal ones share an existing one. Optional
 * values map to nulls on the native side, and images and menu entries are passed as the native
 * objects behind their wrappers. AddMenuEntry appends to the same MenuEntries list that the
 * property setter replaces wholesale.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Settings of an input request; menu entries are kept as their native objects.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class RequestParameters : RequestParametersHandle, IRequestParameters
    {
        internal unsafe RequestParameters(NativeSdk.StdBlock16_58* native) : base(native) {}

        internal RequestParameters(RequestParameters orig) : base(orig) {}

        /// <summary>
        /// Reaches RequestParametersHandle's parameterless constructor, which creates a fresh empty
        /// native object, so a caller can fill in a request from scratch.
        /// </summary>
        public RequestParameters() : base() {}

        /// <summary>
        /// Appends the entry to MenuEntries.
        /// </summary>
        public unsafe void AddMenuEntry(global::FenleZo.MenuEntry menuEntry)
        {
            // Wraps the single entry in a one-element array for AppendObjects. A null menuEntry is
            // passed as a null element rather than skipped, and a non-null one contributes the
            // object behind its Target, not the wrapper.
            Module1.AppendObjects(Target, "MenuEntries", new[] { menuEntry == null ? null : Module1.ObjectOf(menuEntry.Target) });
        }

        public unsafe OptionalAvsCscResult AvsCscResult
        {
            get
            {
                // The getter returns the nullable enum, which OptionalAvsCscResult accepts through
                // its own conversion; there is no setter.
                return Module1.GetValue<global::FenleZo.AvsCscResult?>(Target, "AvsCscResult");
            }
        }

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

        public unsafe string DefaultValue
        {
            get { return Module1.GetValue<string>(Target, "DefaultValue"); }
            set { Module1.SetValue(Target, "DefaultValue", value); }
        }

        public unsafe Image Image
        {
            get { return Module1.GetObject<NativeSdk.StdBlock16_26, global::FenleZo.Image>(Target, "Image", &Module1.ToManagedImage); }
            // A null image stores null; otherwise the object behind the image's Target is stored
            // rather than the wrapper itself.
            set { Module1.SetValue(Target, "Image", value == null ? null : Module1.ObjectOf(value.Target)); }
        }

        public unsafe OptionalInputSubcommand InputSubcommand
        {
            get
            {
                return Module1.GetValue<global::FenleZo.InputSubcommand?>(Target, "InputSubcommand");
            }
            // The cast to object makes the null check ignore any == operator the Optional type
            // defines. A null or empty Optional stores null, and a set one stores its boxed value.
            set { Module1.SetValue(Target, "InputSubcommand", (object)value != null && value.has_value() ? (object)value.get_value() : null); }
        }

        public unsafe OptionalInputType InputType
        {
            get
            {
                return Module1.GetValue<global::FenleZo.InputType?>(Target, "InputType");
            }
            set { Module1.SetValue(Target, "InputType", (object)value != null && value.has_value() ? (object)value.get_value() : null); }
        }

        public unsafe bool IsFromRightToLeft
        {
            // MarshalAs U1 makes interop callers exchange this bool as a single byte instead of
            // the default wider boolean.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Module1.GetValue<bool>(Target, "IsFromRightToLeft"); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Module1.SetValue(Target, "IsFromRightToLeft", value); }
        }

        public unsafe bool IsResponseRequired
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Module1.GetValue<bool>(Target, "IsResponseRequired"); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Module1.SetValue(Target, "IsResponseRequired", value); }
        }

        public unsafe OptionalInt32 MaximumDecimalLength
        {
            get
            {
                var result = new OptionalInt32();
                // Read as int? so that a stored null leaves the result empty. The setter below
                // writes the same two states back: for example, an empty OptionalInt32 is stored
                // as null and one holding 5 as a boxed 5.
                var value = Module1.GetValue<int?>(Target, "MaximumDecimalLength");
                if (value.HasValue)
                    result.set_value(value.Value);
                return result;
            }
            set { Module1.SetValue(Target, "MaximumDecimalLength", (object)value != null && value.has_value() ? (object)value.get_value() : null); }
        }

        public unsafe OptionalInt32 MaximumInputTime
        {
            get
            {
                var result = new OptionalInt32();
                var value = Module1.GetValue<int?>(Target, "MaximumInputTime");
                if (value.HasValue)
                    result.set_value(value.Value);
                return result;
            }
            set { Module1.SetValue(Target, "MaximumInputTime", (object)value != null && value.has_value() ? (object)value.get_value() : null); }
        }

        public unsafe OptionalInt32 MaximumLength
        {
            get
            {
                var result = new OptionalInt32();
                var value = Module1.GetValue<int?>(Target, "MaximumLength");
                if (value.HasValue)
                    result.set_value(value.Value);
                return result;
            }
            set { Module1.SetValue(Target, "MaximumLength", (object)value != null && value.has_value() ? (object)value.get_value() : null); }
        }

        public unsafe global::FenleZo.MenuEntry[] MenuEntries
        {
            get { return Module1.GetObjects<NativeSdk.StdBlock16_35, global::FenleZo.MenuEntry>(Target, "MenuEntries", &Module1.WrapMenuEntry); }
            // Replaces the whole list: the lambda maps each wrapper to the object behind its
            // Target. Because it reads x.Target, it needs non-null elements.
            set { Module1.SetValue(Target, "MenuEntries", Module1.ObjectsOf(value, x => Module1.ObjectOf(x.Target))); }
        }

        public unsafe OptionalInt32 MinimumLength
        {
            get
            {
                var result = new OptionalInt32();
                var value = Module1.GetValue<int?>(Target, "MinimumLength");
                if (value.HasValue)
                    result.set_value(value.Value);
                return result;
            }
            // Same Optional-to-null mapping as InputSubcommand and MaximumLength; nothing here
            // checks MinimumLength against MaximumLength.
            set { Module1.SetValue(Target, "MinimumLength", (object)value != null && value.has_value() ? (object)value.get_value() : null); }
        }

        public unsafe bool ShouldMaskCharacters
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Module1.GetValue<bool>(Target, "ShouldMaskCharacters"); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Module1.SetValue(Target, "ShouldMaskCharacters", value); }
        }

        public unsafe bool ShouldRespondImmediately
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Module1.GetValue<bool>(Target, "ShouldRespondImmediately"); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Module1.SetValue(Target, "ShouldRespondImmediately", value); }
        }

        public unsafe bool ShouldWaitForUserValidation
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Module1.GetValue<bool>(Target, "ShouldWaitForUserValidation"); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Module1.SetValue(Target, "ShouldWaitForUserValidation", value); }
        }

        public unsafe Image Signature
        {
            get { return Module1.GetObject<NativeSdk.StdBlock16_26, global::FenleZo.Image>(Target, "Signature", &Module1.ToManagedImage); }
            // Stored the same way as Image: null stores null, and otherwise the native object
            // behind the wrapper is stored.
            set { Module1.SetValue(Target, "Signature", value == null ? null : Module1.ObjectOf(value.Target)); }
        }

        public unsafe string StringMask
        {
            get { return Module1.GetValue<string>(Target, "StringMask"); }
            set { Module1.SetValue(Target, "StringMask", value); }
        }

        public unsafe string Title
        {
            get { return Module1.GetValue<string>(Target, "Title"); }
            set { Module1.SetValue(Target, "Title", value); }
        }
    }
}
