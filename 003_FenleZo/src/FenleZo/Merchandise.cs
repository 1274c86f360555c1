/*
 * Represents one basket item as a native object whose named values back every property, each
 * getter and setter passing straight through to the object behind Target. Amounts and Modifiers
 * hold nested native objects wrapped on each read; Modifiers has no setter, so its list changes
 * only through AttachModifier and RemoveModifier. Update overwrites this item's content from
 * another item by copying between the two native objects, while the public constructor starts from
 * an empty one.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

namespace FenleZo
{
    /// <summary>
    /// An item of merchandise within a transaction basket.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed unsafe class Merchandise : NativeSession, IMerchandise
    {
        /// <summary>
        /// A new, empty Merchandise.
        /// </summary>
        public Merchandise() : base() {}

        /// <summary>
        /// Shares the native object of the block passed in.
        /// </summary>
        internal Merchandise(NativeSdk.StdBlock16_36* native) : base(native) {}

        /// <summary>
        /// Shares orig's native object through the base, so edits through either wrapper reach the
        /// same item.
        /// </summary>
        internal Merchandise(Merchandise orig) : base(orig) {}

        /// <summary>
        /// Adds the modifier to Modifiers; false when none is given.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool AttachModifier(Modifier modifier)
        {
            // A null modifier leaves Modifiers untouched and reports false.
            if (modifier == null)
                return false;
            // Appends a one-element array; nothing here checks whether the modifier is already in
            // the list.
            Module1.AppendObjects(Target, "Modifiers", new[] { Module1.ObjectOf(modifier.Target) });
            return true;
        }

        /// <summary>
        /// Removes the modifier from Modifiers; false when it was not attached.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool RemoveModifier(Modifier modifier)
        {
            // The && short-circuits: a null modifier returns false before RemoveObject runs;
            // otherwise the result is whatever RemoveObject reports.
            return modifier != null && Module1.RemoveObject(Target, "Modifiers", Module1.ObjectOf(modifier.Target));
        }

        /// <summary>
        /// Copies content from another merchandise item into this one.
        /// </summary>
        public void Update(Merchandise merchandise)
        {
            // A null source is ignored; CopyAll takes the source first and this item second, so
            // the arguments must not be swapped.
            if (merchandise != null)
                NativeSdk.NativeObject.CopyAll(Module1.ObjectOf(merchandise.Target), Module1.ObjectOf(Target));
        }

        public decimal Amount
        {
            get { return Module1.GetValue<decimal>(Target, "Amount"); }
            set { Module1.SetValue(Target, "Amount", value); }
        }

        public AmountTotals Amounts
        {
            get { return Module1.GetObject<NativeSdk.AmountTotalsNative, AmountTotals>(Target, "Amounts", &Module1.ToManagedAmountTotals); }
            set { Module1.SetValue(Target, "Amounts", value == null ? null : Module1.ObjectOf(value.Target)); }
        }

        public string BasketItemId
        {
            get { return Module1.GetValue<string>(Target, "BasketItemId"); }
            set { Module1.SetValue(Target, "BasketItemId", value); }
        }

        public string Description
        {
            get { return Module1.GetValue<string>(Target, "Description"); }
            set { Module1.SetValue(Target, "Description", value); }
        }

        /// <summary>
        /// Kept apart from Amount and Tax; no total is recomputed here when it changes.
        /// </summary>
        public decimal Discount
        {
            get { return Module1.GetValue<decimal>(Target, "Discount"); }
            set { Module1.SetValue(Target, "Discount", value); }
        }

        public string DisplayLine
        {
            get { return Module1.GetValue<string>(Target, "DisplayLine"); }
            set { Module1.SetValue(Target, "DisplayLine", value); }
        }

        public int DisplayOrder
        {
            get { return Module1.GetValue<int>(Target, "DisplayOrder"); }
            set { Module1.SetValue(Target, "DisplayOrder", value); }
        }

        /// <summary>
        /// Stored on its own: setting Quantity to 2 and UnitPrice to 3.50 leaves ExtendedPrice
        /// unchanged until it is set to 7.00.
        /// </summary>
        public decimal ExtendedPrice
        {
            get { return Module1.GetValue<decimal>(Target, "ExtendedPrice"); }
            set { Module1.SetValue(Target, "ExtendedPrice", value); }
        }

        public Modifier[] Modifiers
        {
            // Each element is wrapped by ToManagedModifier on every read; call once and keep the
            // array when looping.
            get { return Module1.GetObjects<NativeSdk.StdBlock16_38, Modifier>(Target, "Modifiers", &Module1.ToManagedModifier); }
        }

        public string Name
        {
            get { return Module1.GetValue<string>(Target, "Name"); }
            set { Module1.SetValue(Target, "Name", value); }
        }

        public decimal Quantity
        {
            get { return Module1.GetValue<decimal>(Target, "Quantity"); }
            set { Module1.SetValue(Target, "Quantity", value); }
        }

        /// <summary>
        /// Only a flag: setting it removes nothing from any basket in this code.
        /// </summary>
        public bool Removed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Module1.GetValue<bool>(Target, "Removed"); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Module1.SetValue(Target, "Removed", value); }
        }

        /// <summary>
        /// Independent of DisplayOrder; neither value is derived from the other here.
        /// </summary>
        public int Sequence
        {
            get { return Module1.GetValue<int>(Target, "Sequence"); }
            set { Module1.SetValue(Target, "Sequence", value); }
        }

        public string Sku
        {
            get { return Module1.GetValue<string>(Target, "Sku"); }
            set { Module1.SetValue(Target, "Sku", value); }
        }

        public decimal Tax
        {
            get { return Module1.GetValue<decimal>(Target, "Tax"); }
            set { Module1.SetValue(Target, "Tax", value); }
        }

        public string UnitOfMeasurement
        {
            get { return Module1.GetValue<string>(Target, "UnitOfMeasurement"); }
            set { Module1.SetValue(Target, "UnitOfMeasurement", value); }
        }

        public decimal UnitPrice
        {
            get { return Module1.GetValue<decimal>(Target, "UnitPrice"); }
            set { Module1.SetValue(Target, "UnitPrice", value); }
        }

        /// <summary>
        /// Upc and Sku are separate keys; setting one leaves the other as it was.
        /// </summary>
        public string Upc
        {
            get { return Module1.GetValue<string>(Target, "Upc"); }
            set { Module1.SetValue(Target, "Upc", value); }
        }
    }
}
