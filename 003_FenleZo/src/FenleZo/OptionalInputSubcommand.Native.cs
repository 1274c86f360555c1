namespace FenleZo
{
    public sealed partial class OptionalInputSubcommand
    {
        /// <summary>
        /// From the native optional: its object holds the boxed value under "Value", or nothing when empty.
        /// </summary>
        internal unsafe OptionalInputSubcommand(NativeSdk.NativeOptionalInputSubcommand* native)
        {
            var v = Module1.GetValue<object>(native, "Value");
            value_ = (System.Enum)v;
            has_value_ = v != null;
        }
    }
}
