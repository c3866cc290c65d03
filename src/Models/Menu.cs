/*
 * Entity for a menu node, used as a product category: nodes form a tree through the parent id, are
 * placed by index and hold their products.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models
{
    public class Menu
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int id { get; set; }

        [Display(Name = "Menu mới")]
        [Required(ErrorMessage = "Tên group")]
        public string name { get; set; }
        /// <summary>
        /// Id of the parent menu; GetProductsMultiLevel finds child menus by matching this field.
        /// </summary>
        public int parent { get; set; }
        [Display(Name = "Vị trí")]
        public int index { get; set; }
        /// <summary>
        /// ViewModelCategoryProduct overwrites this with the main image link it finds on disk.
        /// </summary>
        public string imagePath { get; set; }

        public List<Product> products { get; set; }
    }
}
