#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor;
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using Microsoft.AspNetCore.Http;
    using ObveNia;

    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"62e1fda9a8cc10e5fcdaef8f04c5e8c2d2bf3306", @"/Views/Home/About.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"7ee9d008038129bbbf4a24419e528cb02bb851d1", @"/Views/_ViewImports.cshtml")]
    public class Views_Home_About : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
#line 3 "/Views/Home/About.cshtml"
  
    ViewData["Title"] = "About";
    Layout = "~/Views/Shared/_Layout.cshtml";

#line default
#line hidden
            WriteLiteral(@"
<div class=""container"">
    <div class=""row"">
        <div class=""col-12"">
            <h1 class=""mt-2 mb-2"">Về Chúng Tôi</h1>
            <p>
                &nbsp; &nbsp; &nbsp;Công Ty Hải Đăng được thành lập bởi những kỹ sư có kinh nghiệm và đam mê trong nghành lĩnh vực công nghệ thông tin
            </p>
            <p>
                &nbsp; &nbsp; &nbsp;Với định hướng đầu tư phát triển trên các hướng mũi nhọn của nên kinh tế quốc gia, Công Ty Hải Đăng không ngừng phát triển trong các lĩnh vực công nghệ thông tin và viễn thông, trở thành một trong những công ty hoạt động trong lĩnh vực kinh doanh phân phối Máy chủ ( Server) , Máy trạm ( Workstation) , Hệ thống lưu trữ (storage systems ) và thiết bị mạng ( Network), GPU chính hãng, cung cấp các giải pháp công nghệ thông tin tích hợp, hạ tầng điện toán hiệu năng cao...
            </p>
            <p>
                &nbsp; &nbsp; Là đối tác của các hãng công nghệ thông tin ");
            WriteLiteral(@"nổi tiếng, Chúng tôi thành công khi thiết lập hàng loạt mối quan hệ quốc tế với các nhà cung cấp khắp nơi trên thế giới và đa dạng hóa sản phẩm nhằm phục vụ nhu cầu ngày càng cao của khách hàng
            </p>
            <p>
                &nbsp; &nbsp;Công Ty Hải Đăng chuyên cung cấp các dòng máy chủ chính hãng như HP, IBM, Dell, Cisco và Supermicro,... Đây cũng là những dòng chủ lực của công ty chúng tôi .
            </p>
            <div>
                --- ---- ---- --- ---- --- ---- ---- --- --- ---- --- --- ---- ---- --- ---- ---- ---- ---- ---- ---
            </div>
            <div>
                <b>Để biết thêm chi tiết về sản phẩm, vui lòng liên hệ với chúng tôi:</b>
            </div>
            <div>
                <br>
            </div>
            <div>
                <b>Công Ty Hải Đăng</b>
            </div>
            <div>
                Địa Chỉ: 123 Đường Mẫu, Ward 1, District 1, HCM
");
            WriteLiteral("            </div>\r\n            <div>\r\n                MST: 0000000000\r\n            </div>\r\n            <div>\r\n                Mobile: 0900 000 001 / 0900 000 002 – (viber/zalo )\r\n            </div>\r\n            <div>\r\n                Tel: 028 0000 0000\r\n            </div>\r\n            <div>\r\n                Skype: shop_example\r\n            </div>\r\n            <div>\r\n                <b><br></b>\r\n            </div>\r\n            <div>\r\n                <b>Thanh toán chuyển khoản theo thông tin sau:</b>\r\n            </div>\r\n            <div>\r\n                <b>Ngân hàng thương mại cổ phần Á Châu ( ACB) </b>– PGD Nguyễn Oanh, Q.Gò Vấp, HCM\r\n            </div>\r\n\r\n            <div>\r\n                - Tên tài khoản : Công Ty Hải Đăng\r\n            </div>\r\n            <div>\r\n                - Số tài khoản : 000000000\r\n            </div>\r\n            <div>\r\n                <br>\r\n            </div>\r\n            <div>\r\n                <b>QUY TRÌNH MUA HÀNG:</b>\r\n            </div>\r\n      ");
            WriteLiteral(@"      <div>
                Quy trình mua hàng, điều khoản thanh toán, giao hàng, đổi trả hàng và bảo hành khi mua hàng tại Công ty Hải Đăng như sau:
            </div>
            <div>
                <br>
            </div>
            <div>
                1. Chuyển khoản hoăc tiền mặt theo các bước như sau (tùy theo giá trị đơn hàng):
            </div>
            <div>
                &nbsp; &nbsp; - Thanh toán lần 1: 50% giá trị tiền hàng ngay sau khi đặt hàng.
            </div>
            <div>
                &nbsp; &nbsp; - Thanh toán lần 2: 50% giá trị còn lại ngay sau khi nhận hàng (hoặc trong vòng 7 ngày).
            </div>
            <div>
                &nbsp;2. Với khách hàng ngoài phạm vi TP. HCM và Giao Dịch Lần Đầu vui lòng thanh toán 1 lần 100% ngay sau khi đặt hàng.
            </div>
            <div>
                <br>
            </div>
            <div>
                <b>Chính Sách Bảo hành:</b>
            </div>
    ");
            WriteLiteral(@"        <div>
                &nbsp; Thời gian bảo hành từ 12 – 24 - 36 – 60 tháng tùy theo quy định của từng nhà sản xuất, sẽ được ghi rõ trên tem bảo hành của thiết bị.
            </div>
            <div>
                Điều kiện tiếp nhận bảo hành:
            </div>
            <div>
                - Tất cả các thiết bị và linh kiện phải có tem bảo hành của Cty Hải Đăng.
            </div>
            <div>
                - Sản phẩm, thiết bị còn trong thời gian bảo hành.
            </div>
            <div>
                - Lỗi thiết bị hoặc linh kiện được xác định là lỗi kỹ thuật từ phía Nhà Sản xuất.
            </div>
            <div>
                - Tem niêm phong trên sản phẩm phải còn nguyên vẹn, không bị cạo sửa, tẩy xóa. Số serial trên phiếu bảo hành (nếu có) phải trùng số serial trên máy.
            </div>
            <div>
                Từ chối bảo hành:
            </div>
            <div>
                - Thiết bị, linh kiện đã hết thời hạn bảo hành.
       ");
            WriteLiteral(@"     </div>
            <div>
                - Thiết bị, linh kiện không có tem bảo hành của Công Ty Hải Đăng, tem có dấu hiệu bị sửa đổi, tẩy xóa, không ghi thời gian bảo hành, tem sản phẩm bị rách, mờ (không thể đọc được) hay có dấu hiệu bị dán lại, số serial trên máy không trùng số serial trên phiếu bảo hành (nếu có).
            </div>
            <div>
                - Thiết bị, linh kiện bị biến dạng, trầy xước, bể, mẻ, cong hoặc vênh do tác động của ngoại lực.
            </div>
            <div>
                - Thiết bị, linh kiện có dấu hiệu cháy nổ, rỉ sét, nứt, sử dụng sai điện áp quy định.
            </div>
            <div>
                - Thiết bị, linh kiện do côn trùng hoặc động vật xâm hại gây hư hỏng, đặt trong môi trường hoặc có điều kiện bảo quản không tốt oxy hóa, ẩm mốc…
            </div>
            <div>
                - Các sản phẩm bị lỗi do hệ điều hành, phần mềm, hoặc các ứng dụng được cài đặt trong thiết bị không phải từ Công ty Hải Đăng cung cấp.
         ");
            WriteLiteral(@"   </div>
            <div>
                - Khách hàng tự ý sửa chữa hoặc sửa chữa tại nơi khác không phải là địa điểm bảo hành chính thức của Công ty Hải Đăng. Trong những trường hợp này, CTy Hải Đăng có thể thỏa thuận, hỗ trợ thực hiện sửa chữa, thay thế thiết bị bị lỗi , hư hỏng nhưng toàn bộ chi phí sửa chữa sẽ do khách hàng chi trả.
            </div>
            <div>
                <br>
            </div>
            <div>
                <b>Cam kết:</b>
            </div>
            <div>
                - Tất cả các sản phẩm được mua từ Công ty Hải Đăng là hàng mới 100%&nbsp; chính hãng, có hóa đơn chứng từ đầy đủ. Trong trường hợp không có sản phẩm cùng loại để thay thế, Công Ty Hải Đăng sẽ thỏa thuận với khách hàng để đổi sang sản phẩm khác thích hợp và có giá trị tương đương. Không áp dụng đối với các sản phẩm cố ý hoặc vô ý gây ra biến dạng vật lý, trầy xước, sử dụng không đúng theo khuyến cáo của nhà sản xuất, làm mất bao bì hoặc catalogue.
            </div>
            <div>
");
            WriteLiteral(@"                - Công Ty Hải Đăng sẽ báo cho khách hàng lưu trữ (backup) dữ liệu và thông tin có trong thiết bị trước khi nhận bảo hành. Công ty chúng tôi hoàn toàn không chịu trách nhiệm về bản quyền hệ điều hành, phần mềm, dữ liệu, và các ứng dụng được cài đặt có trong thiết bị khi bảo hành.
            </div>
            <div>
                - Khi mua các thiết bị hoặc linh kiện chính hãng, quý khách sẽ nhận được phiếu bảo hành từ Hãng sản xuất. Trên phiếu có ghi rõ các điều kiện bảo hành, địa chỉ bảo hành, quyền lợi của khách hàng. Khách hàng phải xuất trình phiếu bảo hành, khi mang sản phẩm đến bảo hành trực tiếp tại Công Ty Hải Đăng.
            </div>
            <div>
                - Trường hợp các linh kiện, thiết bị không thể sửa chữa được mà hãng sản xuất không còn sản xuất nữa hoặc ngưng kinh doanh tại thị trường Việt Nam, quý khách sẽ được tư vấn, thỏa thuận đổi sang sản phẩm khác có giá trị tương đương hoặc cao hơn và đền bù tiền theo giá cả hiện hành trên thị trường. Thời hạn bảo hành");
            WriteLiteral(" đối với sản phẩm thay thế được tính tiếp tục chứ không bảo hành lại từ đầu.\r\n            </div>\r\n            <div>\r\n                <br>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</div>\r\n");
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<dynamic> Html { get; private set; }
    }
}
#pragma warning restore 1591
