/*
 * Declares basket operations: two factories create a Basket or a BasketItem, and AddItem and
 * RemoveItem each take one item.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace FenleZo
{
    public partial interface IBasketManager
    {
        void AddItem(BasketItem item);

        Basket CreateBasket();

        BasketItem CreateBasketItem();

        void RemoveItem(BasketItem item);
    }
}
