/*
 * Product contract: CRUD by string id, listing by menu (idMenu defaults to -1), multi-level menu
 * listing, best sellers, and a detail view model.
 */
using Models;
using Models.Views;
using System.Collections.Generic;

namespace Process
{
    public interface IProduct
    {
        Product Insert(Product product);
        Product Edit(Product product);
        void Delete(string id);
        List<ViewModelProduct> GetProducts(int idMenu = -1);
        List<ViewModelProduct> GetProductsMultiLevel(int idMenu);
        Product GetProduct(string idProduct);
        List<ViewModelProduct> GetBestSales();
        ViewModelProduct Detail(string id);
    }
}
