/*
 * A COM-visible string map that adds key listing to StringMapBase. keys() copies the current key
 * set into a new array, so later inserts do not change an array already returned.
 */
using NativeSdk;
using FenleZo;
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class StringToStringMap : StringMapBase, IStringToStringMap
    {
        public StringToStringMap()
        {

        }

        public string[] keys()
        {
            // The array follows the dictionary's enumeration order, which is not guaranteed to
            // match insertion order.
            var result_collection = get_dict().Keys;
            var result_key = new string[result_collection.Count];
            result_collection.CopyTo(result_key, 0);
            return result_key;
        }

    }
}
