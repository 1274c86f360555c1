namespace FenleZo
{
    public sealed partial class OptionalHostPaymentData
    {
        /// <summary>
        /// From the native optional: its object holds the boxed value under "Value", or nothing when empty.
        /// </summary>
        internal unsafe OptionalHostPaymentData(NativeSdk.NativeOptionalHostPaymentData* native)
        {
            var v = Module1.GetValue<object>(native, "Value");
            value_ = (System.ValueType)v;
            has_value_ = v != null;
        }

        public void set_value(HostPaymentData value)
        {
            value_ = value;
            has_value_ = true;
        }
    }
}
