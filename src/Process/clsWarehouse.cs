/*
 * Writes warehouses to the database through the ApplicationDbContext held by Common; each call
 * saves its change at once.
 */
using Data;
using Models;
using System.Collections.Generic;

namespace Process
{
    public class clsWarehouse : Common, IWarehouse
    {
        public clsWarehouse(ApplicationDbContext db) : base(db)
        {

        }

        /// <summary>
        /// Does nothing when no warehouse has this id. Otherwise the row is removed outright, not
        /// marked through deletedAt.
        /// </summary>
        public void Delete(string id)
        {
            var warehouse = _db.Warehouses.Find(id);
            if(warehouse != null)
            {
                _db.Warehouses.Remove(warehouse);
                _db.SaveChanges();
            }
        }

        public Warehouse Edit(Warehouse warehouse)
        {
            // Marks every column as modified, so the entity is written exactly as passed in,
            // including fields the caller left at their defaults.
            _db.Entry(warehouse).State = Microsoft.EntityFrameworkCore.EntityState.Modified;
            _db.SaveChanges();
            return warehouse;
        }

        public Warehouse Insert(Warehouse warehouse)
        {
            // No key is generated here; the caller supplies the id, which is required.
            _db.Warehouses.Add(warehouse);
            _db.SaveChanges();
            return warehouse;
        }
    }
}
