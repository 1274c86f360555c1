namespace FenleZo
{
    public sealed partial class OptionalINT8
    {
        /// <summary>
        /// From the native optional: its object holds the boxed value under "Value", or nothing when empty.
        /// </summary>
        internal unsafe OptionalINT8(NativeSdk.Int8Native* native)
        {
            var v = Module1.GetValue<object>(native, "Value");
            value_ = (System.ValueType)v;
            has_value_ = v != null;
        }
    }
}
