using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Optional wrapped class for BarcodeConfig, which is a struct.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalBarcodeConfig : IOptionalBarcodeConfig
    {
        /// <summary>
        /// Boxed BarcodeConfig; it is null whenever has_value_ is false.
        /// </summary>
        private System.ValueType value_;
        private bool has_value_;

        public static implicit operator OptionalBarcodeConfig(BarcodeConfig value)
        {
            OptionalBarcodeConfig result = new OptionalBarcodeConfig();
            result.set_value(value);
            return new OptionalBarcodeConfig(result);
        }

        /// <summary>
        /// A null nullable produces an empty wrapper.
        /// </summary>
        public static implicit operator OptionalBarcodeConfig(BarcodeConfig? value)
        {
            OptionalBarcodeConfig result = new OptionalBarcodeConfig();
            if (value.HasValue)
            {
                result.set_value(value.Value);
            }
            return new OptionalBarcodeConfig(result);
        }

        public static implicit operator BarcodeConfig?(OptionalBarcodeConfig value)
        {
            // An empty wrapper becomes a null nullable.
            return value.has_value() ? (BarcodeConfig?) value.get_value() : new BarcodeConfig?();
        }

        [SpecialName]
        internal static unsafe void op_Implicit(ref OptionalBarcodeConfig a, NativeSdk.NativeBarcodeConfig* value)
        {
            a = new OptionalBarcodeConfig(value);
        }

        /// <summary>
        /// From the native optional: its object holds the boxed value under "Value", or nothing when empty.
        /// </summary>
        internal unsafe OptionalBarcodeConfig(NativeSdk.NativeBarcodeConfig* native)
        {
            var v = Module1.GetValue<object>(native, "Value");
            value_ = (System.ValueType)v;
            has_value_ = v != null;
        }

        /// <summary>
        /// Copies the boxed value only when present, keeping an empty copy's value_ null.
        /// </summary>
        public OptionalBarcodeConfig(OptionalBarcodeConfig orig)
        {
            if (orig.has_value())
            {
                value_ = orig.get_value();
            }
            has_value_ = orig.has_value();
        }

        public OptionalBarcodeConfig()
        {
            value_ = null;
            has_value_ = false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool has_value()
        {
            return has_value_;
        }

        /// <summary>
        /// Throws if called while empty; check has_value first.
        /// </summary>
        public BarcodeConfig get_value()
        {
            return (BarcodeConfig) value_;
        }

        public void set_value(BarcodeConfig value)
        {
            value_ = value;
            has_value_ = true;
        }
    }
}
