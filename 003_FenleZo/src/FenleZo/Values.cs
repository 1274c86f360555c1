/*
 * Wraps a native values block as a COM-visible class whose properties each read or write one value
 * by string key through Module1. IsValidForType chooses, by input type, which stored value must be
 * present and in what form, and reads the keys directly rather than through the properties.
 */
using System.Globalization;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Values entered by the user in reply to an input request.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class Values : ValuesHandle, IValues
    {
        internal unsafe Values(NativeSdk.StdBlock16_76* native) : base(native) {}

        internal Values(Values orig) : base(orig) {}

        public Values() : base() {}

        /// <summary>
        /// Whether the value the input type asks for is stored and has that type's form.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsValidForType(InputType inputType)
        {
            string text = Module1.GetValue<string>(Target, "Value");
            bool hasNumber = Module1.GetValue<object>(Target, "NumericValue") != null;
            switch (inputType)
            {
                case InputType.SIGNATURE:
                    return Module1.GetValue<object>(Target, "Image") != null;
                case InputType.EMAIL:
                    {
                        // Valid when the first '@' has a character on each side: "a@b" gives 1,
                        // below 2, so true; "@b" gives 0 and "a@" gives 1, not below 1, so both
                        // fail; null text gives -1.
                        int at = text == null ? -1 : text.IndexOf('@');
                        return at > 0 && at < text.Length - 1;
                    }
                case InputType.NUMBER:
                    // A stored NumericValue is enough; otherwise the text must be one or more
                    // ASCII digits, so "123" passes while "-5", "1.5" and "" fail.
                    if (hasNumber)
                        return true;
                    if (string.IsNullOrEmpty(text))
                        return false;
                    foreach (char c in text)
                    {
                        if (c < '0' || c > '9')
                            return false;
                    }
                    return true;
                case InputType.DECIMAL:
                case InputType.CURRENCY:
                    // With NumberStyles.Number and invariant culture, "1,234.50" and "-3" parse;
                    // null text fails TryParse.
                    return hasNumber || decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out _);
                case InputType.TEXT:
                case InputType.PASSWORD:
                    return text != null;
                case InputType.CONFIRMATION:
                case InputType.MANAGER_APPROVAL:
                    // Only whether IsConfirmed was stored counts, not its value.
                    return Module1.GetValue<object>(Target, "IsConfirmed") != null;
                case InputType.ANY_KEY:
                    return true;
                case InputType.MENU_OPTIONS:
                    {
                        int[] indices = Module1.GetValue<int[]>(Target, "SelectedIndices");
                        return indices != null && indices.Length > 0;
                    }
                default:
                    // An input type not listed above is never valid.
                    return false;
            }
        }

        public unsafe Image Image
        {
            get { return Module1.GetObject<NativeSdk.StdBlock16_26, global::FenleZo.Image>(Target, "Image", &Module1.ToManagedImage); }
            set { Module1.SetValue(Target, "Image", value == null ? null : Module1.ObjectOf(value.Target)); }
        }

        public unsafe bool IsConfirmed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Module1.GetValue<bool>(Target, "IsConfirmed"); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Module1.SetValue(Target, "IsConfirmed", value); }
        }

        public unsafe decimal NumericValue
        {
            get { return Module1.GetValue<decimal>(Target, "NumericValue"); }
            set { Module1.SetValue(Target, "NumericValue", value); }
        }

        public unsafe int[] SelectedIndices
        {
            // Clones on get and set, so changing an array passed in or got back leaves the stored
            // one as it was; null stays null.
            get { return (int[])Module1.GetValue<int[]>(Target, "SelectedIndices")?.Clone(); }
            set { Module1.SetValue(Target, "SelectedIndices", (int[])value?.Clone()); }
        }

        public unsafe string Value
        {
            get { return Module1.GetValue<string>(Target, "Value"); }
            set { Module1.SetValue(Target, "Value", value); }
        }
    }
}
