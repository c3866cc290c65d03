/*
 * Warehouse contract with insert, edit, and delete by string id.
 */
using Models;

namespace Process
{
    public interface IWarehouse
    {
        Warehouse Insert(Warehouse warehouse);
        void Delete(string id);
        Warehouse Edit(Warehouse warehouse);
    }
}
