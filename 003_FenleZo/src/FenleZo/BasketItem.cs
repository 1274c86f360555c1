/*
 * Wraps one native basket line. Each property is a pair of Module1.GetValue and SetValue calls on
 * Target, under a key that matches the property name, and no property keeps a managed copy in this
 * class. Amounts is the one property that holds a nested object: it is converted with
 * ToManagedAmountTotals on read and stored as its native object on write.
 */
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// One line of a basket, as BasketManager adds, updates and removes it.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed unsafe class BasketItem : NativeBasket, IBasketItem
    {
        /// <summary>
        /// A new, empty BasketItem.
        /// </summary>
        public BasketItem() : base() {}

        /// <summary>
        /// Shares the native object of the block passed in.
        /// </summary>
        internal BasketItem(NativeSdk.StdBlock16_02* native) : base(native) {}

        internal BasketItem(BasketItem orig) : base(orig) {}

        /// <summary>
        /// Amount and Tax are single decimals stored separately from Amounts; in this class,
        /// setting one does not change the others.
        /// </summary>
        public decimal Amount
        {
            get { return Module1.GetValue<decimal>(Target, "Amount"); }
            set { Module1.SetValue(Target, "Amount", value); }
        }

        public AmountTotals Amounts
        {
            get { return Module1.GetObject<NativeSdk.AmountTotalsNative, AmountTotals>(Target, "Amounts", &Module1.ToManagedAmountTotals); }
            // A null value stores null under Amounts instead of reading value.Target.
            set { Module1.SetValue(Target, "Amounts", value == null ? null : Module1.ObjectOf(value.Target)); }
        }

        /// <summary>
        /// BasketItemId, Sku and Upc are stored as given; this class does not check for empty or
        /// duplicate values.
        /// </summary>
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

        public string Name
        {
            get { return Module1.GetValue<string>(Target, "Name"); }
            set { Module1.SetValue(Target, "Name", value); }
        }

        /// <summary>
        /// U1 marshalling keeps Removed a one-byte boolean for COM callers, on both get and set.
        /// </summary>
        public bool Removed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Module1.GetValue<bool>(Target, "Removed"); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Module1.SetValue(Target, "Removed", value); }
        }

        /// <summary>
        /// Sequence and DisplayOrder are separate ints; here, neither is derived from the other or
        /// from the item's position.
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

        public string Upc
        {
            get { return Module1.GetValue<string>(Target, "Upc"); }
            set { Module1.SetValue(Target, "Upc", value); }
        }
    }
}
