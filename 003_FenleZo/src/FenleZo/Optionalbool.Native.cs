namespace FenleZo
{
    public sealed partial class Optionalbool
    {
        /// <summary>
        /// From the native optional: its object holds the boxed value under "Value", or nothing when empty.
        /// </summary>
        internal unsafe Optionalbool(NativeSdk.BoolNative* native)
        {
            var v = Module1.GetValue<object>(native, "Value");
            value_ = (System.ValueType)v;
            has_value_ = v != null;
        }
    }
}
