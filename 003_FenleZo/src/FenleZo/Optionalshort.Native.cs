namespace FenleZo
{
    public sealed partial class Optionalshort
    {
        /// <summary>
        /// From the native optional: its object holds the boxed value under "Value", or nothing when empty.
        /// </summary>
        internal unsafe Optionalshort(NativeSdk.ShortNative* native)
        {
            var v = Module1.GetValue<object>(native, "Value");
            value_ = (System.ValueType)v;
            has_value_ = v != null;
        }
    }
}
