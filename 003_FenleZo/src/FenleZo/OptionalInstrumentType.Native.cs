namespace FenleZo
{
    public sealed partial class OptionalInstrumentType
    {
        /// <summary>
        /// From the native optional: its object holds the boxed value under "Value", or nothing when empty.
        /// </summary>
        internal unsafe OptionalInstrumentType(NativeSdk.NativeHandle09* native)
        {
            var v = Module1.GetValue<object>(native, "Value");
            value_ = (System.Enum)v;
            has_value_ = v != null;
        }
    }
}
