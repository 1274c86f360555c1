using System.Runtime.InteropServices;
using NativeSdk;

namespace FenleZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class EncryptionRequest : EncryptionRequestBase, IEncryptionRequest
    {
        /// <summary>
        /// Adopts an existing native block; the base class owns and releases it.
        /// </summary>
        internal unsafe EncryptionRequest(StdBlock16_22* psdk_value)
            : base(psdk_value)
        {
        }

        /// <summary>
        /// Builds from another wrapper through the base copy constructor.
        /// </summary>
        internal EncryptionRequest(EncryptionRequest windows_value)
            : base(windows_value)
        {
        }
    }
}
