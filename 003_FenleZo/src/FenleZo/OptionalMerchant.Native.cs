namespace FenleZo
{
    public sealed partial class OptionalMerchant
    {
        /// <summary>
        /// From the native optional: its object holds the boxed value under "Value", or nothing when empty.
        /// </summary>
        internal unsafe OptionalMerchant(NativeSdk.NativeMerchant* native)
        {
            var v = Module1.GetValue<object>(native, "Value");
            value_ = (System.ValueType)v;
            has_value_ = v != null;
        }

        public void set_value(Merchant value)
        {
            value_ = value;
            has_value_ = true;
        }
    }
}
