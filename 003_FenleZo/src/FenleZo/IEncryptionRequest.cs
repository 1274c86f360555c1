/*
 * COM-visible encryption request assembled through void setter-style calls: these choose the
 * crypto interface, key set, mode, PIN format, IV and options, and add tagged data, message tags,
 * or text and byte message fields.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IEncryptionRequest
    {
        void AddEncryptDataTags(string value, int length);

        void AddEncryptMessageTags(string value, int length, EncryptionOptions options, int position);

        void CryptoInterface(string name);

        void EncryptDataOptions(EncryptionOptions options);

        void EncryptionMode(EncryptionType mode);

        void HexMessageField(byte[] value);

        void InitializationVector(string iv);

        void KeySetId(string id);

        void PinFormat(PinType format);

        void TextMessageField(string value);
    }
}
