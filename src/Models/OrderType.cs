/*
 * Order kinds; admin controllers pick one per customer list or order.
 */
namespace Models
{
    public enum OrderType
    {
        NhapHang, XuatHang, BanLe, NhaSanXuat
    }
}
