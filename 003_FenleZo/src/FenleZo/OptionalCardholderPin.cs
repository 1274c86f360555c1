namespace FenleZo
{
    public sealed partial class OptionalCardholderPin
    {
        /// <summary>
        /// From the native optional: its object holds the boxed value under "Value", or nothing when empty.
        /// </summary>
        internal unsafe OptionalCardholderPin(NativeSdk.NativeOptionalCardholderPin* native)
        {
            var v = Module1.GetValue<object>(native, "Value");
            value_ = (System.ValueType)v;
            has_value_ = v != null;
        }

        public void set_value(CardholderPin value)
        {
            value_ = value;
            has_value_ = true;
        }
    }
}
