/*
 * Holds the product create and edit form along with its stock figures. The parameterless
 * constructor gives blank purchase and retail prices already tagged with their types. The loading
 * constructor fills the product, both prices, stock and main image from clsPrice and clsProduct.
 * The dropdown data is filled separately through InitProducer and InitCategorys, which the caller
 * must run before rendering.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Rendering;
using Process;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Models.Views
{
    public class ViewModelProduct
    {
        public Product product { get; set; }

        [Display(Name = "Giá nhập")]
        public Price giaNhap { get; set; }

        [Display(Name = "Giá bán lẻ")]
        [DisplayFormat(DataFormatString = "{0:0,0}")]
        public Price giaBanLe { get; set; }

        [Display(Name = "Số lượng")]
        [DisplayFormat(DataFormatString = "{0:0,0}")]
        public double soLuongTon { get; set; }
        /// <summary>
        /// The default image stays in place unless a product is found and its main image is loaded.
        /// </summary>
        public string linkImageMain { get; set; } = CommonImage.imageDefault;
        public IFormFile image { get; set; }
        public List<SelectListItem> Producers { get; set; }
        public List<ModelMultiLevelMenu> Categorys { get; set; }
        public ViewModelProduct()
        {
            // The type is stored as the enum name string, which matches the (productid, type) key
            // of Price.
            this.giaNhap = new Price { type = Enum.GetName(typeof(PriceType), PriceType.GiaNhap) };

            this.giaBanLe = new Price { type = Enum.GetName(typeof(PriceType), PriceType.GiaBanLe) };

            this.soLuongTon = 0;
        }

        /// <summary>
        /// This constructor does not chain to the parameterless one. If the id is unknown, product,
        /// giaNhap and giaBanLe are all left null and soLuongTon stays 0.
        /// </summary>
        public ViewModelProduct(clsPrice _clsPrice, clsProduct _clsProduct, string idProduct)
        {
            this.product = _clsProduct.GetProduct(idProduct);
            if (this.product != null)
            {
                this.giaNhap = _clsPrice.GetPrice(idProduct, PriceType.GiaNhap);
                this.giaBanLe = _clsPrice.GetPrice(idProduct, PriceType.GiaBanLe);
                this.soLuongTon = _clsProduct.GetSoLuongTon(idProduct);
                this.linkImageMain = _clsProduct.GetImageMain(idProduct);
            }
        }

        public void InitProducer(clsCustomer cls)
        {
            // Lists only manufacturers.
            Producers = cls.GetSelectList(CustomerType.NhaSanXuat);
        }

        public void InitCategorys(clsMenu cls)
        {
            // 0 is the parent value that the menu seed gives to top-level entries, so this returns
            // the whole tree.
            this.Categorys = cls.MultiLevelMenu( 0);
        }
    }
}
