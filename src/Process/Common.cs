using Data;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Models;
using System;
using System.Globalization;
using System.Linq;

namespace Process
{
    /// <summary>
    /// Base class that holds the database context, plus shared helpers for enum names, percentages
    /// and parsing.
    /// </summary>
    public class Common
    {
        public ApplicationDbContext _db;
        public Common()
        {

        }

        public Common(ApplicationDbContext db)
        {
            _db = db;
        }

        /// <summary>
        /// Lấy ra tên type của Order
        /// </summary>
        /// <param name="type">Loại đơn hàng</param>
        /// <returns>Tên</returns>
        public static string GetNameOrderType(OrderType type)
        {
            // Order types are stored as the enum member name, so renaming a member breaks matching
            // on existing rows.
            return Enum.GetName(typeof(OrderType), type);
        }

        /// <summary>
        /// Lấy ra tên kiểu khách hàng
        /// </summary>
        /// <param name="type">Kiểu khách hàng</param>
        /// <returns>Tên</returns>
        public static string GetNameCustomerType(CustomerType type)
        {
            return Enum.GetName(typeof(CustomerType), type);
        }

        /// <summary>
        /// Lấy ra tên kiểu giá
        /// </summary>
        /// <param name="type">Kiểu giá</param>
        /// <returns>Tên</returns>
        public static string GetNamePriceType(PriceType type)
        {
            return Enum.GetName(typeof(PriceType), type);
        }

        /// <summary>
        /// Tính phần trăm
        /// </summary>
        /// <param name="value">Giá trị</param>
        /// <param name="percent">Phần trăm</param>
        /// <returns>Giá trị đã trừ %</returns>
        public static double TinhPhanTram(double value, double percent = 0)
        {
            return value - (value * percent / 100);
        }

        /// <summary>
        /// Chuyển string thành double
        /// </summary>
        /// <param name="value">Giá trị</param>
        /// <returns>Kiểu double</returns>
        public static double ConvertDouble(string value)
        {
            double val = 0;
            // Commas are dropped as thousands separators, so "1,250" becomes 1250; text that
            // cannot be parsed gives 0.
            value = value.Trim().Replace(",", "");
            double.TryParse(value, out val);
            return val;
        }

        /// <summary>
        /// Chuyển string thành datetime
        /// </summary>
        /// <param name="value">Giá trị</param>
        /// <returns>Kiểu datetime</returns>
        public static DateTime ConvertDate(string value)
        {
            CultureInfo provider = new CultureInfo("en-US");
            DateTime date = DateTime.MinValue;
            value = value.Trim();
            // Split always returns at least one element, so only the text before the first space,
            // the date part, is kept.
            if (value.Split(" ").Count() > 0)
            {
                value = value.Split(" ")[0];
            }
            // On a parse failure the result stays DateTime.MinValue, the same value used to mean
            // "not deleted".
            DateTime.TryParseExact(value, "dd/MM/yyyy", provider, DateTimeStyles.None, out date);
            return date;
        }

        /// <summary>
        /// Takes the discount percent off the price, as TinhPhanTram does: a quantity of 2 at a
        /// price of 100 with 10 percent gives 180.
        /// </summary>
        public static double TinhTien(double quantity, double price = 0, double percent = 0)
        {
            return quantity * TinhPhanTram(price, percent);
        }
    }
}
