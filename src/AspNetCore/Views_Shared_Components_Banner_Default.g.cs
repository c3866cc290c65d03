[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore.Views_Shared_Components_Banner_Default), @"mvc.1.0.view", @"/Views/Shared/Components/Banner/Default.cshtml")]
namespace AspNetCore
{
    #line hidden
    using Microsoft.AspNetCore.Mvc.TagHelpers;
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"f2e3f811ba2725691ca914a948cdf26c30561f28", @"/Views/Shared/Components/Banner/Default.cshtml")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"7ee9d008038129bbbf4a24419e528cb02bb851d1", @"/Views/_ViewImports.cshtml")]
    public class Views_Shared_Components_Banner_Default : Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        public override async System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral(@"<div class="" pos_bannerslide"">
    <div class="" container"">
        <div class=""slideshow_container"" data-speed=""600"" data-time=""6000"" data-nav=""false"" data-pag=""true"" data-pausehover=""hover"">
            <div class=""pos-slideshow"">
                <div class=""flexslider ma-nivoslider"">
                    <div class=""pos-loading"">
                        <span></span>
                        <img src=""../modules/posslideshows/images/6639812e7c57490b96d3117cf8d6991421a0fbd6_1_3.jpg""");
            BeginWriteAttribute("alt", " alt=\"", 494, "\"", 500, 0);
            EndWriteAttribute();
            WriteLiteral(@" />
                    </div>
                    <div id=""pos-slideshow-home"" class=""slides"">
                        <a href=""http://www.theme-vendor.example/"" title=""slide show1""><img style=""display:none"" src=""../modules/posslideshows/images/6639812e7c57490b96d3117cf8d6991421a0fbd6_1_3.jpg"" data-thumb=""http://demo.theme-vendor.example/pos_ecolife_houseware/houseware3/modules/posslideshows/images/6639812e7c57490b96d3117cf8d6991421a0fbd6_1_3.jpg""");
            BeginWriteAttribute("alt", " alt=\"", 942, "\"", 948, 0);
            EndWriteAttribute();
            WriteLiteral(@" title=""#htmlcaption5"" /> </a>
                        <a href=""http://www.theme-vendor.example/"" title=""slide show2""><img style=""display:none"" src=""../modules/posslideshows/images/fa49460cb34e07f9611f4af6f495aab307107fc9_2_3.jpg"" data-thumb=""http://demo.theme-vendor.example/pos_ecolife_houseware/houseware3/modules/posslideshows/images/fa49460cb34e07f9611f4af6f495aab307107fc9_2_3.jpg""");
            BeginWriteAttribute("alt", " alt=\"", 1323, "\"", 1329, 0);
            EndWriteAttribute();
            WriteLiteral(@" title=""#htmlcaption6"" /> </a>
                    </div>
                    <div id=""htmlcaption5"" class=""pos-slideshow-caption nivo-html-caption nivo-caption"">
                        <div class=""timethai"" style=""
								position:absolute;
								top:0;
								left:0;
								z-index:8;
								background-color: rgba(49, 56, 72, 0.298);
								height:5px;
								-webkit-animation: myfirst 6000ms ease-in-out;
								-moz-animation: myfirst 6000ms ease-in-out;
								-ms-animation: myfirst 6000ms ease-in-out;
								animation: myfirst 6000ms ease-in-out;

								"">
                        </div>
                        <div class=""banner7-des"">
                            <div class=""container"">
                                <div class=""desc_slideshow desc_slideshow_0 position_left"">
                                    <div class=""info"">

                                        <h5 data-animation=""animated fadeInDown "" class=""transition_slide_0"">just $65.00</h5>


         ");
            WriteLiteral(@"                               <h2 data-animation=""animated fadeInLeft "" class=""transition_slide_1"">avanti Teapot</h2>


                                        <h3 data-animation=""animated fadeInRight "" class=""transition_slide_2"">Borosilicate Glass</h3>


                                        <p data-animation=""animated fadeInUp "" class=""transition_slide_3"">Removable metal infuser 500ml Capacity</p>


                                        <a href=""http://www.theme-vendor.example/"" data-animation=""animated zoomIn"" class=""readmore transition_slide_4"">Shop Now</a>

                                    </div>
                                </div>
                            </div>
                        </div>
                    </div>
                    <div id=""htmlcaption6"" class=""pos-slideshow-caption nivo-html-caption nivo-caption"">
                        <div class=""timethai"" style=""
								position:absolute;
								top:0;
								left:0;
								z-index:8;
								background-color");
            WriteLiteral(@": rgba(49, 56, 72, 0.298);
								height:5px;
								-webkit-animation: myfirst 6000ms ease-in-out;
								-moz-animation: myfirst 6000ms ease-in-out;
								-ms-animation: myfirst 6000ms ease-in-out;
								animation: myfirst 6000ms ease-in-out;

								"">
                        </div>
                        <div class=""banner7-des"">
                            <div class=""container"">
                                <div class=""desc_slideshow desc_slideshow_1 position_left"">
                                    <div class=""info"">

                                        <h5 data-animation=""animated fadeInRight "" class=""transition_slide_0"">Blend - Xpro</h5>


                                        <h2 data-animation=""animated fadeInUp "" class=""transition_slide_1"">Juicer blender</h2>


                                        <h3 data-animation=""animated fadeInLeft "" class=""transition_slide_2"">Professional Nutrition</h3>


                                        <p data-animation=""");
            WriteLiteral(@"animated fadeInDown "" class=""transition_slide_3"">Powering your healthy lifestyle</p>


                                        <a href=""http://www.theme-vendor.example/"" data-animation=""animated zoomIn"" class=""readmore transition_slide_4"">Shop Now</a>

                                    </div>
                                </div>
                            </div>
                        </div>
                    </div>
                </div>
            </div>
        </div>
    </div>
</div>
");
            WriteLiteral(@"<script type=""text/javascript"">
    $(document).ready(function () {
        //Function to animate slider captions
        function doAnimations(elems) {
            //Cache the animationend event in a variable
            var animEndEv = 'webkitAnimationEnd animationend';

            elems.each(function () {
                var $this = $(this),
                    $animationType = $this.data('animation');
                $this.addClass($animationType).one(animEndEv, function () {
                    $this.removeClass($animationType);
                });
            });
        }
        //Variables on page load
        var $myCarousel = $('.ma-nivoslider'),
            $firstAnimatingElems = $myCarousel.find('.nivo-caption').find(""[data-animation ^= 'animated']"");
        //Animate captions in first slide on page load
        doAnimations($firstAnimatingElems);

    });</script>
");
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; }
    }
}
#pragma warning restore 1591
