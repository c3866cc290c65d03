/*
 * Reads and writes Customer rows through the ApplicationDbContext handed to the Common base, which
 * exposes it as _db. Every write saves at once. Lookups by CustomerType first turn the enum into
 * the stored type string with GetNameCustomerType and filter on that string. New ids are either
 * kept as given or built from the current local time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Data;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.EntityFrameworkCore;
using Models;

namespace Process
{
    public class clsCustomer : Common, ICustomer
    {
        public clsCustomer(ApplicationDbContext db) : base(db)
        {

        }
        public void Delete(Customer customer)
        {
            _db.Customers.Remove(customer);
            _db.SaveChanges();
        }

        /// <summary>
        /// Each option shows the customer's name as its text and uses the customer's id as its
        /// value. A type with no customers yields an empty list.
        /// </summary>
        public List<SelectListItem> GetSelectList(CustomerType type)
        {
            List<SelectListItem> select_list = new List<SelectListItem>();
            string type_name = GetNameCustomerType(type);
            List<Customer> lists = _db.Customers.Where(x => x.type == type_name).ToList();
            foreach (var item in lists)
            {
                select_list.Add(new SelectListItem(item.name, item.id));
            }
            return select_list;
        }

        public Customer Insert(Customer customer)
        {
            // A null or empty id is filled with a 16-digit stamp of day, month, year, hour,
            // minute, second and hundredths. A non-empty id is saved as given.
            if (string.IsNullOrEmpty(customer.id))
            {
                customer.id = DateTime.Now.ToString("ddMMyyyyHHmmssff");
            }
            _db.Customers.Add(customer);
            _db.SaveChanges();
            return customer;
        }
        public Customer Edit(Customer customer)
        {
            // The entity is marked Modified only when its id already exists, so every column is
            // written. An unknown id saves nothing and returns the customer unchanged.
            if (_db.Customers.Any(x => x.id == customer.id))
            {
                _db.Entry(customer).State = EntityState.Modified;
                _db.SaveChanges();
            }
            return customer;
        }

        public Customer InitCustomer(CustomerType type)
        {
            return Init(type);
        }

        public List<Customer> GetLists(CustomerType type)
        {
            string type_name = GetNameCustomerType(type);
            return _db.Customers.Where(x => x.type == type_name).ToList();
        }

        /// <summary>
        /// Unlike Insert, the id is not filled in here and is saved exactly as the caller set it.
        /// </summary>
        public Customer Create(Customer customer)
        {
            _db.Customers.Add(customer);
            _db.SaveChanges();
            return customer;
        }

        /// <summary>
        /// Leaves the id empty, so a later Insert fills it with a time stamp.
        /// </summary>
        public Customer Init(CustomerType type)
        {
            return new Customer
            {
                type = GetNameCustomerType(type)
            };
        }

        /// <summary>
        /// Here the id is the given type string, an underscore, and the same 16-digit time stamp
        /// that Insert uses.
        /// </summary>
        public Customer Init(string type)
        {
            return new Customer
            {
                id = type + "_" + DateTime.Now.ToString("ddMMyyyyHHmmssff"),
                type = type
            };
        }

        /// <summary>
        /// Returns null when no customer has this id.
        /// </summary>
        public Customer Get(string id)
        {
            return _db.Customers.Where(x => x.id == id).FirstOrDefault();
        }
    }
}
