/*
 * Order-line contract: one Insert adds a single product line with optional price, percent and
 * note; the other takes an order and its lines and returns a string.
 */
using Models;
using Models.Views;
using System.Collections.Generic;

namespace Process
{
    public interface IOrderProduct
    {
        OrderProduct Insert(ViewModelProduct model, OrderType type, double price = 0, double percent = 0, string note = "init");
        string Insert(Order order, List<ViewModelOrderProductInput> products);
        OrderProduct Edit(OrderProduct orderProduct);
        OrderProduct GetOrderProduct(string idProduct, string idOrder);
    }
}
