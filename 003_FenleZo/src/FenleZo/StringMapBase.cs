/*
 * A string-to-string map built on a private Dictionary, with insert, lookup and count. Inserting
 * an existing key overwrites the old value. get_dict exposes the live dictionary to subclasses
 * such as StringToStringMap.
 */
using System;
using System.Collections.Generic;
using NativeSdk;

namespace FenleZo
{
    public class StringMapBase
    {
        private Dictionary<string, string> internal_dict_ = new Dictionary<string, string>();
        public virtual void insert(System.String key, System.String val)
        {
            // Uses the indexer, so the last write wins: inserting ("a", "1") and then ("a", "2")
            // leaves Size() at 1 and Find("a") returning "2". A null key throws
            // ArgumentNullException.
            internal_dict_[key] = val;
        }
        public virtual int Size()
        {
	        return internal_dict_.Count;
        }
        public virtual System.String Find(System.String key)
        {
            System.String value = null;
            // A missing key and a key stored with a null value both return null, so callers cannot
            // tell them apart from Find alone.
            if (internal_dict_.TryGetValue(key, out value))
            {
                return value;
            }
	        return null;
        }

        public Dictionary<string, string> get_dict()
        {
            // Returns the dictionary itself, not a copy, so changes made through it show up in
            // this map.
            return internal_dict_;
        }
    };
}
