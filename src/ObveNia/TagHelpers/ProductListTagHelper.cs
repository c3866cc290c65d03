/*
 * Turns a product_list element into an anchor to a category listing, with the id passed as the
 * idCategory query value. For example, id="3" gives /Product/List?idCategory=3.
 */
using Microsoft.AspNetCore.Razor.TagHelpers;
using Process;
using System;
using System.Collections.Generic;

namespace ObveNia.TagHelpers
{
    [HtmlTargetElement("product_list")]
    public class ProductListTagHelper : TagHelper
    {
        /// <summary>
        /// CONTROL: Controller
        /// ACTION: Action
        /// </summary>
        public string control { get; set; } = "Product";
        public string action { get; set; } = "List";
        public string id { get; set; }

        public override void Process(TagHelperContext context, TagHelperOutput output)
        {
            output.TagName = "a";
            // A missing id yields an empty idCategory value, as in /Product/List?idCategory=.
            output.Attributes.SetAttribute("href", $"/{control}/{action}?idCategory={id}");
            output.TagMode = TagMode.StartTagAndEndTag;
        }
    }
}
