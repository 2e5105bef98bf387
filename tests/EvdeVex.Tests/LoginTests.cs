/*
 * Checks the login page. admin/admin reaches HomePage.aspx, whose HTML must link every listed
 * page. A wrong user or password stays on frmLogin.aspx with the error message, and an empty user
 * name shows only the user name validator's message.
 */
using Xunit;

namespace EvdeVex.Tests
{
    public class LoginTests
    {
        [Fact]
        public void Known_user_goes_to_the_home_page_with_links_to_every_page()
        {
            var site = new WebFormsClient().Get("/frmLogin.aspx").Click("btnLogin", "txtUsername", "admin", "txtPassword", "admin");
            Assert.EndsWith("/HomePage.aspx", site.Url.AbsolutePath);
            foreach (string page in new[] { "frmDanhmuc2", "frmLophoc2", "frmMonhoc", "frmHocvien", "frmHocphi", "frmLopHocvien", "frmLopMonhoc", "frmGiayNhanxet", "WebForm1" })
                Assert.Contains(page + ".aspx\"", site.Html);
        }

        [Fact]
        public void Unknown_user_or_wrong_password_is_refused()
        {
            // "nobody" covers an unknown user and "admin" with "secret" a known user with a wrong
            // password; both start from the site root.
            foreach (string user in new[] { "nobody", "admin" })
            {
                var site = new WebFormsClient().Get("/").Click("btnLogin", "txtUsername", user, "txtPassword", "secret");
                Assert.EndsWith("/frmLogin.aspx", site.Url.AbsolutePath);
                Assert.Contains("Thông tin đăng nhập không chính xác", site.Text);
            }
        }

        [Fact]
        public void An_empty_user_name_is_stopped_by_its_validator()
        {
            var site = new WebFormsClient().Get("/").Click("btnLogin", "txtUsername", "", "txtPassword", "secret");
            Assert.Contains("Nhập tên đăng nhập", site.Text);
            Assert.DoesNotContain("Nhập mật khẩu", site.Text);
        }
    }
}
