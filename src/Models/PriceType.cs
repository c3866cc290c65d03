/*
 * Price kinds; Common.GetNamePriceType turns one into the stored type string.
 */
namespace Models
{
    /// <summary>
    /// Loại giá bán
    /// </summary>
    public enum PriceType
    {
        GiaNhap, GiaBanLe, GiaBanSi, GiaKhuyenMai
    }
}
