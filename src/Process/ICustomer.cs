/*
 * Declares the customer operations that the tests resolve from dependency injection: adding,
 * editing, deleting, fetching by id, preparing a new customer for a CustomerType, and listing
 * customers or select items of one type.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.Mvc.Rendering;
using Models;

namespace Process
{
    public interface ICustomer
    {
        Customer Insert(Customer customer);
        Customer Edit(Customer customer);
        Customer Create(Customer customer);
        Customer Init(CustomerType type);
        void Delete(Customer customer);
        List<SelectListItem> GetSelectList(CustomerType type);
        List<Customer> GetLists(CustomerType type);
        Customer Get(string id);
    }
}
