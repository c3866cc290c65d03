/*
 * Enumerates the customer kinds that ICustomer uses to choose lists and templates.
 */
namespace Models
{
    public enum CustomerType
    {
        ChuaXacDinh, KhachHang, NhaCungCap, NhaSanXuat
    }
}
