/*
 * Builds an encryption request as named fields on the native target that the base class holds.
 * Each setter stores one value under a fixed key through Module1.SetValue. The two Add methods
 * append a tuple under a list key through Module1.AppendObjects, so repeated calls add entries
 * instead of overwriting them. TransactionManager.PerformEncryption hands this target to the
 * terminal.
 */
using System.Runtime.InteropServices;
using NativeSdk;

namespace FenleZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class EncryptionRequest : EncryptionRequestBase, IEncryptionRequest
    {
        /// <summary>
        /// Wraps an existing native block; the base class keeps the pointer as Target.
        /// </summary>
        internal unsafe EncryptionRequest(StdBlock16_22* psdk_value)
            : base(psdk_value)
        {
        }

        /// <summary>
        /// Builds from another wrapper through the base class.
        /// </summary>
        internal EncryptionRequest(EncryptionRequest windows_value)
            : base(windows_value)
        {
        }

        /// <summary>
        /// Public parameterless constructor, so COM clients can create a request directly.
        /// </summary>
        public EncryptionRequest() : base() {}

        // Each data tag is kept with its length, in the order added.
        public unsafe void AddEncryptDataTags(string value, int length)
        {
            // The pair goes in as a one-element array. Calling this twice, for example with ("A",
            // 4) and then ("B", 8), leaves two entries in that order.
            Module1.AppendObjects(Target, "EncryptDataTags", new (string Value, int Length)[] { (value, length) });
        }

        // Each message tag is kept with its length, options and position, in the order added.
        public unsafe void AddEncryptMessageTags(string value, int length, EncryptionOptions options, int position)
        {
            Module1.AppendObjects(Target, "EncryptMessageTags",
                new (string Value, int Length, EncryptionOptions Options, int Position)[] { (value, length, options, position) });
        }

        public unsafe void CryptoInterface(string name)
        {
            Module1.SetValue(Target, "CryptoInterface", name);
        }

        public unsafe void EncryptDataOptions(EncryptionOptions options)
        {
            Module1.SetValue(Target, "EncryptDataOptions", options);
        }

        public unsafe void EncryptionMode(EncryptionType mode)
        {
            Module1.SetValue(Target, "EncryptionMode", mode);
        }

        public unsafe void HexMessageField(byte[] value)
        {
            // The clone means later changes to the caller's array don't reach the request. With ?.
            // a null argument is stored as null instead of throwing.
            Module1.SetValue(Target, "HexMessageField", (byte[])value?.Clone());
        }

        public unsafe void InitializationVector(string iv)
        {
            Module1.SetValue(Target, "InitializationVector", iv);
        }

        public unsafe void KeySetId(string id)
        {
            Module1.SetValue(Target, "KeySetId", id);
        }

        public unsafe void PinFormat(PinType format)
        {
            Module1.SetValue(Target, "PinFormat", format);
        }

        public unsafe void TextMessageField(string value)
        {
            Module1.SetValue(Target, "TextMessageField", value);
        }
    }
}
