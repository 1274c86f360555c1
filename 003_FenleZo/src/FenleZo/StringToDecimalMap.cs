/*
 * Keeps string keys mapped to decimal amounts in one Dictionary and exposes them to COM clients:
 * insert adds or overwrites, Find reads with a zero fallback, and keys and get_dict both read that
 * same dictionary.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// String keys to exact decimal amounts, shaped like StringToStringMap and exposed through COM.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class StringToDecimalMap : IStringToDecimalMap
    {
        private Dictionary<string, decimal> internal_dict_ = new Dictionary<string, decimal>();

        public StringToDecimalMap()
        {
        }

        public void insert(string key, decimal val)
        {
            // Indexer assignment overwrites an existing key instead of throwing, so inserting
            // "fee" twice leaves Size at 1 with the later amount; a null key throws
            // ArgumentNullException.
            internal_dict_[key] = val;
        }

        public int Size()
        {
            return internal_dict_.Count;
        }

        /// <summary>
        /// Returns 0 for a missing key.
        /// </summary>
        public decimal Find(string key)
        {
            decimal value;
            if (internal_dict_.TryGetValue(key, out value))
            {
                return value;
            }
            return 0m;
        }

        public string[] keys()
        {
            var result_key = new string[internal_dict_.Count];
            // The keys are copied into a new array, so changing the returned array leaves the map
            // untouched.
            internal_dict_.Keys.CopyTo(result_key, 0);
            return result_key;
        }

        public Dictionary<string, decimal> get_dict()
        {
            // Hands out the live dictionary itself, so changes made through it show at once in
            // Size, Find and keys.
            return internal_dict_;
        }
    }
}
