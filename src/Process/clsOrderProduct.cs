/*
 * Writes OrderProduct lines, the rows that link a product, a quantity and a price to an order. One
 * Insert saves a single product's stock as a line on a new order whose customer is looked up by
 * the key NhaCungCap. The other Insert saves an order and then replaces all its lines using two
 * separate transactions. That second Insert returns either the order's status or an error message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Data;
using Microsoft.EntityFrameworkCore;
using Models;

namespace Process
{
    public class clsOrderProduct : Common, IOrderProduct
    {
        public clsOrderProduct(ApplicationDbContext db) : base(db)
        {
        }

        public OrderProduct Edit(OrderProduct orderProduct)
        {
            _db.Entry(orderProduct).State = EntityState.Modified;
            _db.SaveChanges();
            return orderProduct;
        }

        /// <summary>
        /// First throws when no line matches, and the catch then returns the item that is still
        /// null.
        /// </summary>
        public OrderProduct GetOrderProduct(string idProduct, string idOrder)
        {
            OrderProduct item = null;
            try
            {
                item = _db.OrderProducts.Where((x => x.productid == idProduct && x.orderid == idOrder)).First();
                return item;
            }
            catch (Exception)
            {
                return item;
            }
        }

        /// <summary>
        /// A line is created only when soLuongTon is positive; otherwise nothing is saved and null
        /// is returned.
        /// </summary>
        public OrderProduct Insert(Models.Views.ViewModelProduct model, OrderType type, double price, double percent = 0, string note = "init")
        {
            if (model.soLuongTon > 0)
            {
                OrderProduct oOrderProduct = new OrderProduct()
                {
                    quantity = model.soLuongTon,
                    product = model.product,
                    note = note,
                    order = new Order
                    {
                        id = model.product.id,
                        type = GetNameOrderType(type),
                        note = note,
                        customer = _db.Customers.Find("NhaCungCap"),
                    },
                    price = price,
                    percent = percent
                };
                _db.OrderProducts.Add(oOrderProduct);
                _db.SaveChanges();
                return oOrderProduct;
            }
            return null;
        }

        public string Insert(Order order, List<Models.Views.ViewModelOrderProductInput> products)
        {
            using (var dbContextTransaction = _db.Database.BeginTransaction())
            {
                try
                {
                    // AsNoTracking keeps this check from tracking a copy with the same key.
                    // Without it, attaching order as Modified below would clash with that tracked
                    // copy.
                    Order o = _db.Orders.Where(x => x.id == order.id).AsNoTracking().FirstOrDefault();
                    if (o == null)
                    {
                        _db.Orders.Add(order);
                        _db.SaveChanges();
                    }
                    else
                    {
                        // An existing order has all its columns overwritten from the passed
                        // object.
                        _db.Entry(order).State = EntityState.Modified;
                        _db.SaveChanges();
                    }

                    // The order is committed before its lines are replaced, so a failure below
                    // rolls back the lines alone and leaves the order saved.
                    dbContextTransaction.Commit();
                }
                catch (Exception e)
                {
                    // Failures are reported as the exception message through the same string
                    // return that carries the status on success.
                    dbContextTransaction.Rollback();
                    return e.Message;
                }
            }
            using (var dbContextTransaction = _db.Database.BeginTransaction())
            {
                try
                {
                    //xóa hết orderProduct
                    var cts = _db.OrderProducts.Where(x => x.orderid == order.id).ToList();
                    if (cts.Count() > 0)
                    {
                        foreach (var ct in cts)
                        {
                            // Each removal is saved on its own, but all of them stay inside this
                            // transaction until Commit.
                            _db.OrderProducts.Remove(ct);
                            _db.SaveChanges();
                        }
                    }
                    for (var i = 0; i < products.Count; i++)
                    {
                        var item = products[i];
                        // The expiry text from the input is turned into the line's expiry value by
                        // Common.ConvertDate.
                        var expiry = Common.ConvertDate(item.expiry);
                        OrderProduct oOrderProduct = new OrderProduct
                        {
                            product = _db.Products.Find(new object[] { item.id }),
                            createdAt = DateTime.Now,
                            quantity = item.quantity,
                            price = item.price,
                            percent = item.percent,
                            orderid = order.id,
                            expiry = expiry
                        };
                        _db.OrderProducts.Add(oOrderProduct);
                        _db.SaveChanges();
                    }
                    dbContextTransaction.Commit();

                }
                catch (Exception e)
                {
                    // The rollback also undoes the removals above, so the order keeps its old
                    // lines when any new line fails.
                    dbContextTransaction.Rollback();
                    return e.Message;
                }
            }
            // On success the caller gets back the order's status string.
            return order.status;
        }
    }
}
