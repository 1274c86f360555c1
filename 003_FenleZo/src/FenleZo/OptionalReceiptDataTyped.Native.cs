namespace FenleZo
{
    public sealed partial class OptionalReceiptDataTyped
    {
        /// <summary>
        /// From the native optional: its object holds the boxed value under "Value", or nothing when empty.
        /// </summary>
        internal unsafe OptionalReceiptDataTyped(NativeSdk.NativeReceiptData* native)
        {
            var v = Module1.GetValue<object>(native, "Value");
            value_ = (System.ValueType)v;
            has_value_ = v != null;
        }

        public void set_value(ReceiptDataTyped value)
        {
            value_ = value;
            has_value_ = true;
        }
    }
}
