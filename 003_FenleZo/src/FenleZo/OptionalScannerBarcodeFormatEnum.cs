/*
 * Represents a ScannerBarcodeFormatEnum that may be absent, storing it boxed as System.Enum next
 * to a presence flag, and converts implicitly between the wrapper, the enum, its Nullable form and
 * the native optional, whose type is NativeOptionalScannerBarcodeFormat.
 */
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed partial class OptionalScannerBarcodeFormatEnum : IOptionalScannerBarcodeFormatEnum
    {
        /// <summary>
        /// The value is set on a temporary and then copied, so the returned wrapper always holds
        /// it.
        /// </summary>
        public static implicit operator OptionalScannerBarcodeFormatEnum(ScannerBarcodeFormatEnum value)
        {
            var o = new OptionalScannerBarcodeFormatEnum();
            o.set_value(value);
            return new OptionalScannerBarcodeFormatEnum(o);   
        }

        /// <summary>
        /// Only a Nullable with a value reaches set_value; otherwise the wrapper stays empty.
        /// </summary>
        public static implicit operator OptionalScannerBarcodeFormatEnum(global::System.Nullable<ScannerBarcodeFormatEnum> value)
        {
            var o = new OptionalScannerBarcodeFormatEnum();
            if (value.HasValue)
            {
                ScannerBarcodeFormatEnum data = value.Value;
                o.set_value(data);
            }    
            return new OptionalScannerBarcodeFormatEnum(o);
        }

        /// <summary>
        /// value must be non-null since has_value is called on it; an empty wrapper converts to an
        /// empty Nullable.
        /// </summary>
        public static implicit operator global::System.Nullable<ScannerBarcodeFormatEnum>(OptionalScannerBarcodeFormatEnum value)
        {
            if (value.has_value())
                return value.get_value();
            else
                return new global::System.Nullable<ScannerBarcodeFormatEnum>();
        }

        public OptionalScannerBarcodeFormatEnum(OptionalScannerBarcodeFormatEnum orig)
        {
            // Copies the flag and re-boxes the value so the new wrapper does not share orig's box.
            value_ = orig.has_value() ? (Enum)(orig.get_value()) : null;
			has_value_ = orig.has_value();
        
        }

        public OptionalScannerBarcodeFormatEnum()
        {
			// A fresh wrapper starts empty, with no boxed value.
			value_ = null;
			has_value_ = false;
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
		public bool has_value()
		{
			return has_value_;
		}

		public ScannerBarcodeFormatEnum get_value()
		{
			// Unboxing a null value_ throws, so check has_value before calling this.
			return (ScannerBarcodeFormatEnum)value_;
		}

		public void set_value(ScannerBarcodeFormatEnum value)
		{
			// Stores the value and marks it present in one step; there is no way to clear it
			// again.
			value_ = (System.Enum)value;
			has_value_ = true;
		}
        private System.Enum value_;
		private bool has_value_;

        /// <summary>
        /// Replaces a with a wrapper built from the native optional pointer.
        /// </summary>
        internal unsafe static void op_Implicit(ref FenleZo.OptionalScannerBarcodeFormatEnum a, NativeSdk.NativeOptionalScannerBarcodeFormat* value)
        {
            a = new FenleZo.OptionalScannerBarcodeFormatEnum(value);
        }
    }
}
