using NativeSdk;
using FenleZo;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Adds no behaviour to StringMapBase and exists to expose the map through COM.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class StringToStringMap : StringMapBase, IStringToStringMap
    {
        public StringToStringMap()
        {

        }

    }
}
