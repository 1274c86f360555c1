/*
 * Stores receipts keyed by ReceiptType in a dictionary that each map instance owns. The base class
 * provides insert, lookup, count, and key listing. The sealed COM-visible subclass adds only a
 * constructor.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace FenleZo {
public class ReceiptMapBase {
  public virtual void insert(ReceiptType key, Receipt val) {
    // Assigns through the indexer, so an existing key is overwritten instead of throwing.
    internal_dict_[key] = val;
  }

  public virtual int Size() {
    return internal_dict_.Count;
  }

  public virtual Receipt Find(ReceiptType key) {
    Receipt out_value = null;
    // A missing key returns null, which reads the same as a stored null receipt.
    if (internal_dict_.TryGetValue(key, out out_value)) {
      return out_value;
    }
    return null;
  }

  /// <summary>
  /// Copies the keys into a new array in dictionary enumeration order, so changing the array does
  /// not change the map.
  /// </summary>
  public virtual ReceiptType[] keys() {
    var result_collection = internal_dict_.Keys;
    var result_key = new ReceiptType[result_collection.Count];
    var result_index = 0;
    foreach (var key in result_collection) {
      result_key[result_index] = key;
      ++result_index;
    }
    return result_key;
  }

  /// <summary>
  /// Returns the live dictionary, so changes made through it affect this map directly.
  /// </summary>
  public System.Collections.Generic.Dictionary<ReceiptType, Receipt> get_dict() {
    return internal_dict_;
  }

  private System.Collections.Generic.Dictionary<ReceiptType, Receipt> internal_dict_ =
      new System.Collections.Generic.Dictionary<ReceiptType, Receipt>();

  public ReceiptMapBase() {
  }
}

[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class ReceiptTypeToReceiptMap : ReceiptMapBase, IReceiptTypeToReceiptMap {
  public ReceiptTypeToReceiptMap() {
  }
}

}
