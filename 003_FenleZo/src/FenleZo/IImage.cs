/*
 * COM-visible image: settable bytes and format, with read-only Base64 and binary views of the
 * data.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IImage
    {
        byte[] Data { get; set; }

        string DataBase64 { get; }

        byte[] DataBinary { get; }

        string Format { get; set; }
    }
}
