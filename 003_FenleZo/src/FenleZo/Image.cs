/*
 * Wraps an image held in a native block, reached through Target from NativeObjectBase. The image
 * has raw bytes and a format string. Data is cloned on the way in and out, so callers never hold
 * the stored array. DataBase64 and DataBinary prefer Data and fall back to their own stored
 * entries.
 */
using NativeSdk;
using FenleZo;
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class Image : NativeObjectBase, IImage
    {


        unsafe internal Image(NativeSdk.StdBlock16_26* psdk_value)
        : base (psdk_value)
        {

        }
        internal Image(Image windows_value)
        : base (windows_value)
        {
            
        }

        public Image() : base() {}

        public unsafe byte[] Data
        {
            get { return (byte[])Module1.GetValue<byte[]>(Target, "Data")?.Clone(); }
            // Cloning the argument means later changes to the caller's array do not reach the
            // stored value; null is stored as null.
            set { Module1.SetValue(Target, "Data", (byte[])value?.Clone()); }
        }

        // Data as base64 (the stored value when there is no Data).
        public unsafe string DataBase64
        {
            get
            {
                var data = Module1.GetValue<byte[]>(Target, "Data");
                // Base64 is built from Data whenever Data is non-null, even when it is empty: for
                // bytes {1, 2, 3} this returns "AQID", and for an empty array it returns "", with
                // no fallback to the DataBase64 entry.
                return data != null ? System.Convert.ToBase64String(data) : Module1.GetValue<string>(Target, "DataBase64");
            }
        }

        // Data as bytes (the stored value when there is no Data).
        public unsafe byte[] DataBinary
        {
            get
            {
                // The DataBinary entry is read only when Data is null; whichever array is found is
                // cloned before it is returned.
                var data = Module1.GetValue<byte[]>(Target, "Data") ?? Module1.GetValue<byte[]>(Target, "DataBinary");
                return (byte[])data?.Clone();
            }
        }

        public unsafe string Format
        {
            get { return Module1.GetValue<string>(Target, "Format"); }
            set { Module1.SetValue(Target, "Format", value); }
        }
    };
}
