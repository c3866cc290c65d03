[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore.Views_Shared_Components_Blog_Default), @"mvc.1.0.view", @"/Views/Shared/Components/Blog/Default.cshtml")]
#pragma warning disable 1591

namespace AspNetCore
{
#line hidden
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#line 1 "/Views/Shared/Components/Blog/Default.cshtml"
using ObveNia.ViewComponents;

#line default
#line hidden
#line 2 "/Views/Shared/Components/Blog/Default.cshtml"
using Microsoft.AspNetCore.Html;

#line default
#line hidden
    /// <summary>
    /// Each checksum attribute records the SHA1 of a source view this class was built from: the
    /// component view and the shared imports. When a file's contents no longer match its recorded
    /// hash, the class is out of date with that file. Editing either .cshtml file therefore needs a
    /// rebuild for the change to show.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"d8047f78836b68bbe6539889d7a67b34ddb23518", @"/Views/Shared/Components/Blog/Default.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"7ee9d008038129bbbf4a24419e528cb02bb851d1", @"/Views/_ViewImports.cshtml")]
    public class Views_Shared_Components_Blog_Default : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Warning 1998 is silenced because this method is async but never awaits. All output is a
        /// single synchronous literal write, so the returned task is already complete when it comes
        /// back.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            // WriteLiteral sends this text out without HTML encoding, so the markup and the
            // already-escaped "&amp;" in the category links reach the browser exactly as written.
            // Every request gets the same bytes, because nothing here reads the model, the request
            // or the user. Quotes are doubled only because this is a C# verbatim string.
            WriteLiteral(@"<div class=""home_blog_post_area general"">
    <div class="" pos_title"">
        <h2>
            Latest Blogs

        </h2>
        <div class="" desc_title"">

        </div>
    </div>

    <div class=""home_blog_post_inner"">
        <div class=""row pos_content"">
            <div class=""blog_slider owl-carousel"">
                <div class=""item"">

                    <article class=""blog_post"">
                        <div class=""blog_post_content_top"">
                            <div class=""post_thumbnail"">
                                <a href=""xipblog/post/2_this-is-secound-post-for-xipblog4884.html?page_type=post"" class=""img_content""><img class=""xipblog_img img-responsive"" src=""../modules/xipblog/img/home_default-blog2.jpg"" alt=""This is Secound Post For XipBlog""></a>
                                <div class=""meta_category"">
                                    <a href=""xipblog/category/1_fashione9f8.html?page_type=category&amp;subpage_type=post"">Fashion</a>
                                </div>
                            </div>
                        </div>
                        <div class=""post_content"">
                            <div class=""content-inner"">

                                <h4 class=""post_title"">
                                    <a href=""xipblog/post/2_this-is-secound-post-for-xipblog4884.html?page_type=post"">This is Secound Post For XipBlog</a>
                                </h4>
                                <div class=""post_meta clearfix"">
                                    <p class=""meta_author"">
                                        Posted by
                                        <span>Demo Belrato</span>
                                    </p>
                                    <p class=""meta_date"">
                                        Oct 07TH, 2020
                                    </p>

                                </div>
                                <p class=""post_description"">
                                    Lorem Ipsum is simply dummy text of the printing and typesetting industry. Lorem Ipsum has been the industrys ...
                                </p>
                                <div class=""read_more"">
                                    <a href=""xipblog/post/2_this-is-secound-post-for-xipblog4884.html?page_type=post"">Read More</a>
                                </div>

                            </div>
                        </div>
                    </article>
                </div>
                <div class=""item"">

                    <article class=""blog_post"">
                        <div class=""blog_post_content_top"">
                            <div class=""post_thumbnail"">
                                <a href=""xipblog/post/3_this-is-third-post-for-xipblog4884.html?page_type=post"" class=""img_content""><img class=""xipblog_img img-responsive"" src=""../modules/xipblog/img/home_default-blog3.jpg"" alt=""This is Third Post For XipBlog""></a>
                                <div class=""meta_category"">
                                    <a href=""xipblog/category/1_fashione9f8.html?page_type=category&amp;subpage_type=post"">Fashion</a>
                                </div>
                            </div>
                        </div>
                        <div class=""post_content"">
                            <div class=""content-inner"">

                                <h4 class=""post_title"">
                                    <a href=""xipblog/post/3_this-is-third-post-for-xipblog4884.html?page_type=post"">This is Third Post For XipBlog</a>
                                </h4>
                                <div class=""post_meta clearfix"">
                                    <p class=""meta_author"">
                                        Posted by
                                        <span>Demo Belrato</span>
                                    </p>
                                    <p class=""meta_date"">
                                        Oct 07TH, 2020
                                    </p>

                                </div>
                                <p class=""post_description"">
                                    Lorem Ipsum is simply dummy text of the printing and typesetting industry. Lorem Ipsum has been the industrys ...
                                </p>
                                <div class=""read_more"">
                                    <a href=""xipblog/post/3_this-is-third-post-for-xipblog4884.html?page_type=post"">Read More</a>
                                </div>

                            </div>
                        </div>
                    </article>
                </div>
                <div class=""item"">

                    <article class=""blog_post"">
                        <div class=""blog_post_content_top"">
                            <div class=""post_thumbnail"">
                                <a href=""xipblog/post/4_this-is-fourth-post-for-xipblog4884.html?page_type=post"" class=""img_content""><img class=""xipblog_img img-responsive"" src=""../modules/xipblog/img/home_default-blog4.jpg"" alt=""This is Fourth Post For XipBlog""></a>
                                <div class=""meta_category"">
                                    <a href=""xipblog/category/1_fashione9f8.html?page_type=category&amp;subpage_type=post"">Fashion</a>
                                </div>
                            </div>
                        </div>
                        <div class=""post_content"">
                            <div class=""content-inner"">

                                <h4 class=""post_title"">
                                    <a href=""xipblog/post/4_this-is-fourth-post-for-xipblog4884.html?page_type=post"">This is Fourth Post For XipBlog</a>
                                </h4>
                                <div class=""post_meta clearfix"">
                                    <p class=""meta_author"">
                                        Posted by
                                        <span>Demo Belrato</span>
                                    </p>
                                    <p class=""meta_date"">
                                        Oct 07TH, 2020
                                    </p>

                                </div>
                                <p class=""post_description"">
                                    Lorem Ipsum is simply dummy text of the printing and typesetting industry. Lorem Ipsum has been the industrys ...
                                </p>
                                <div class=""read_more"">
                                    <a href=""xipblog/post/4_this-is-fourth-post-for-xipblog4884.html?page_type=post"">Read More</a>
                                </div>

                            </div>
                        </div>
                    </article>
                </div>
                <div class=""item"">

                    <article class=""blog_post"">
                        <div class=""blog_post_content_top"">
                            <div class=""post_thumbnail"">
                                <a href=""xipblog/post/5_this-is-fourth-post-for-xipblog4884.html?page_type=post"" class=""img_content""><img class=""xipblog_img img-responsive"" src=""../modules/xipblog/img/home_default-blog5.jpg"" alt=""This is the fifth post for XipBlog""></a>
                                <div class=""meta_category"">
                                    <a href=""xipblog/category/1_fashione9f8.html?page_type=category&amp;subpage_type=post"">Fashion</a>
                                </div>
                            </div>
                        </div>
                        <div class=""post_content"">
                            <div class=""content-inner"">

                                <h4 class=""post_title"">
                                    <a href=""xipblog/post/5_this-is-fourth-post-for-xipblog4884.html?page_type=post"">This is the fifth post for XipBlog</a>
                                </h4>
                                <div class=""post_meta clearfix"">
                                    <p class=""meta_author"">
                                        Posted by
                                        <span>Demo Belrato</span>
                                    </p>
                                    <p class=""meta_date"">
                                        Oct 07TH, 2020
                                    </p>

                                </div>
                                <p class=""post_description"">
                                    Lorem Ipsum is simply dummy text of the printing and typesetting industry. Lorem Ipsum has been the industrys ...
                                </p>
                                <div class=""read_more"">
                                    <a href=""xipblog/post/5_this-is-fourth-post-for-xipblog4884.html?page_type=post"">Read More</a>
                                </div>

                            </div>
                        </div>
                    </article>
                </div>
                <div class=""item"">

                    <article class=""blog_post"">
                        <div class=""blog_post_content_top"">
                            <div class=""post_thumbnail"">
                                <a href=""xipblog/post/1_this-is-first-post-for-xipblog4884.html?page_type=post"" class=""img_content""><img class=""xipblog_img img-responsive"" src=""../modules/xipblog/img/home_default-blog1.jpg"" alt=""This is First Post For XipBlog""></a>
                                <div class=""meta_category"">
                                    <a href=""xipblog/category/1_fashione9f8.html?page_type=category&amp;subpage_type=post"">Fashion</a>
                                </div>
                            </div>
                        </div>
                        <div class=""post_content"">
                            <div class=""content-inner"">

                                <h4 class=""post_title"">
                                    <a href=""xipblog/post/1_this-is-first-post-for-xipblog4884.html?page_type=post"">This is First Post For XipBlog</a>
                                </h4>
                                <div class=""post_meta clearfix"">
                                    <p class=""meta_author"">
                                        Posted by
                                        <span>Demo Belrato</span>
                                    </p>
                                    <p class=""meta_date"">
                                        Oct 07TH, 2020
                                    </p>

                                </div>
                                <p class=""post_description"">
                                    Lorem Ipsum is simply dummy text of the printing and typesetting industry. Lorem Ipsum has been the industrys ...
                                </p>
                                <div class=""read_more"">
                                    <a href=""xipblog/post/1_this-is-first-post-for-xipblog4884.html?page_type=post"">Read More</a>
                                </div>

                            </div>
                        </div>
                    </article>
                </div>
            </div>
        </div>
    </div>
</div>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Properties marked RazorInject are assigned from dependency injection by the page
        /// activator before ExecuteAsync runs. The private setters mean no other code can replace
        /// them.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        /// <summary>
        /// The helper's type argument is dynamic to match RazorPage&lt;dynamic&gt;. The page
        /// declares no model type, so any model passed in is accepted, and this markup ignores it.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<dynamic> Html { get; private set; }
    }
}
#pragma warning restore 1591
