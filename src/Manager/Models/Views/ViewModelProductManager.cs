/*
 * Extends the shared product view model with an uploaded image and the producer and category lists
 * a form needs; the constructors leave both lists unset until InitProducer and InitCategorys are
 * called.
 */
using Process;
using System.Collections.Generic;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Http;

namespace Manager.Models.Views
{
    public  class ViewModelProductManager: global::Models.Views.ViewModelProduct
    {
        public IFormFile image { get; set; }
        public List<SelectListItem> Producers { get; set; }
        public List<global::Models.ModelMultiLevelMenu> Categorys { get; set; }
        public ViewModelProductManager()
        {

        }
        /// <summary>
        /// Loading from price, product and id is left to the base constructor.
        /// </summary>
        public ViewModelProductManager(Process.clsPrice _clsPrice, Process.clsProduct _clsProduct, string idProduct, Process.ManagerImage managerImage) : base(_clsPrice, _clsProduct, idProduct)
        {
        }
        public void InitProducer(clsCustomer cls)
        {
            // Only customers of type NhaSanXuat become producer choices.
            this.Producers = cls.GetSelectList(global::Models.CustomerType.NhaSanXuat);
        }
        public void InitCategorys(clsMenu cls)
        {
            // Categorys takes the multi-level menu that clsMenu builds from the argument 0.
            this.Categorys = cls.MultiLevelMenu(0);
        }
    }
}
