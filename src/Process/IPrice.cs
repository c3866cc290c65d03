/*
 * Price contract where each price is addressed by product id and PriceType.
 */
using Models;

namespace Process
{
    public interface IPrice
    {
        Price Insert(Price price);
        Price Edit(Price price);
        void Delete(string product_id, PriceType type);
        Price GetPrice(string idProduct, PriceType type);
    }
}
