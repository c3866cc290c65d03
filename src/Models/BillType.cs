/*
 * Lists four bill kinds, numbered zero to three in declaration order.
 */
namespace Models
{
    public enum BillType
    {
        PhieuThu, PhieuChi, NhapVon, XuatVon
    }
}
