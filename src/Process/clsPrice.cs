/*
 * Stores a product's prices, one kind per PriceType, and records each type as the enum's name
 * string. A price is live while its deletedAt is DateTime.MinValue, and Delete retires it by
 * stamping the current time.
 */
using System;
using System.Linq;
using Data;
using Microsoft.EntityFrameworkCore;
using Models;

namespace Process
{
    public class clsPrice : Common, IPrice
    {
        public clsPrice(ApplicationDbContext db) : base(db)
        {

        }

        public void Delete(string product_id, PriceType type)
        {
            var type_Name = Enum.GetName(typeof(PriceType), type);
            // Only the live price has deletedAt at MinValue; it is soft-deleted by stamping the
            // current time. No live price makes First throw.
            Price item = _db.Prices.Where(x =>  x.productid == product_id && x.type == type_Name && x.deletedAt.Equals(DateTime.MinValue)).First();
            item.deletedAt = DateTime.Now;
            _db.Entry(item).State = EntityState.Modified;
            _db.SaveChanges();
        }

        public Price Edit(Price price)
        {
            _db.Entry(price).State = EntityState.Modified;
            _db.SaveChanges();
            return price;
        }

        /// <summary>
        /// Filters on type name and product only, ignoring deletedAt, and returns null when no
        /// price matches.
        /// </summary>
        public Price GetPrice(string idProduct, PriceType type)
        {
            var name = Enum.GetName(typeof(PriceType), type);
            return _db.Prices.Where(x => x.type == name && x.productid == idProduct)
                .FirstOrDefault();
        }

        /// <summary>
        /// The caller sets productid, type and deletedAt, and a new live price needs deletedAt left
        /// at DateTime.MinValue.
        /// </summary>
        public Price Insert(Price price)
        {
            _db.Prices.Add(price);
            _db.SaveChanges();
            return price;
        }
    }
}
