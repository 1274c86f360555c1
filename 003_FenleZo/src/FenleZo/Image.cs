using NativeSdk;
using FenleZo;
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class Image : NativeObjectBase, IImage
    {


        /// <summary>
        /// Wraps a native block from the native library. The base class owns its release.
        /// </summary>
        unsafe internal Image(NativeSdk.StdBlock16_26* psdk_value)
        : base (psdk_value)
        {

        }
        /// <summary>
        /// Builds from an existing Image through the base class.
        /// </summary>
        internal Image(Image windows_value)
        : base (windows_value)
        {
            
        }
    };
}
