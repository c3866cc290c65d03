/*
 * Turns a product_detail element into an anchor whose href is built from control, action and id,
 * which default to Product and Detail. For example, id="SP01" gives /Product/Detail/SP01.
 */
using Microsoft.AspNetCore.Razor.TagHelpers;
using Process;
using System;

namespace ObveNia.TagHelpers
{
    [HtmlTargetElement("product_detail")]
    public class ProductDetailTagHelper : TagHelper
    {
        /// <summary>
        /// CONTROL: Controller
        /// ACTION: Action
        /// </summary>
        public string control { get; set; } = "Product";
        public string action { get; set; } = "Detail";
        public string id { get; set; }

        public override void Process(TagHelperContext context, TagHelperOutput output)
        {
            output.TagName = "a";
            // Values are inserted unencoded. A missing id gives /Product/Detail/.
            output.Attributes.SetAttribute("href", $"/{control}/{action}/{id}");
            // The anchor always gets a closing tag, even when the element is written self-closing.
            output.TagMode = TagMode.StartTagAndEndTag;
        }
    }
}
