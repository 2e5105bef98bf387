/*
 * Drives the category, class and subject administration pages end to end through WebFormsClient,
 * checking the Vietnamese status messages and the rendered grid rows. The helpers open the
 * category page on a chosen type and add a category or a class through the insert link and the
 * Save button. Other test classes reuse these helpers to set up their own data. Codes come from
 * NewCode, and a second row of a test reuses the first code with a suffix such as B.
 */
using Xunit;

namespace EvdeVex.Tests
{
    public class CatalogueTests
    {
        const string Categories = "/ql_danh_muc/frmDanhmuc2.aspx";

        /// <summary>
        /// Loads the category page, then posts back a new choice in ddlLOAIDM, so the returned
        /// client already shows that type's list and can be passed straight to AddCategory.
        /// </summary>
        internal static WebFormsClient CategoriesOf(string type)
        {
            var site = new WebFormsClient().Get(Categories);
            return site.Post(site.FieldName("ddlLOAIDM"), "", "ddlLOAIDM", type);
        }

        /// <summary>
        /// The two strings from the InitInsert link are posted back to open the insert form, which
        /// is then saved. The name is "Tên " + code so later asserts can find it, and state "1" is
        /// active while "0" gives an inactive category, as the silver row below and the student
        /// form's drop-downs show.
        /// </summary>
        internal static WebFormsClient AddCategory(WebFormsClient site, string code, string state = "1")
        {
            string[] add = site.Link("InitInsert");
            return site.Post(add[0], add[1]).Click("btnSave", "txtMADM", code, "txtTENDM", "Tên " + code, "txtGHICHU", "", "rblTRANGTHAI", state);
        }

        [Fact]
        public void Categories_are_listed_by_type_added_edited_and_deleted()
        {
            // A fresh GET, with no type chosen, is expected to show the countries heading.
            AddCategory(CategoriesOf("QUOCGIA"), WebFormsClient.NewCode("QG"));
            Assert.Contains("Danh sách Quốc gia", new WebFormsClient().Get(Categories).Text);
            string code = WebFormsClient.NewCode("CV");
            var site = AddCategory(CategoriesOf("CHUCVU"), code);
            Assert.Contains("Thêm mới danh mục thành công", site.Text);
            Assert.Contains(">" + code + "<", site.Html);

            // Command picks the grid row holding code; the edit form must load the stored name and
            // show the category's type as the label Chức vụ.
            site.Command(code, "Edit");
            Assert.Equal("Tên " + code, site.Fields[site.FieldName("txtTENDM")]);
            Assert.Matches("lblLOAIDM[^>]*>Chức vụ<", site.Text);
            // Only the name and status are sent; status 0 must render the row in silver, which the
            // regex checks by finding a tr with color:Silver whose cells before its closing tag
            // hold the code, with newlines flattened so the match can span the row.
            site.Click("btnSave", "txtTENDM", "Đổi " + code, "rblTRANGTHAI", "0");
            Assert.Contains("Cập nhật thành công danh mục có mã : " + code, site.Text);
            Assert.Contains(">Đổi " + code + "<", site.Text);
            Assert.Matches("<tr[^>]*color:Silver[^>]*>(?:(?!</tr>).)*>" + code + "<", site.Html.Replace("\n", " "));

            site.Command(code, "Edit");
            // Reopening confirms the status 0 was stored, not only displayed.
            Assert.Equal("0", site.Fields[site.FieldName("rblTRANGTHAI")]);
            site.Command(code, "Delete");
            Assert.Contains("Xóa thành công danh mục có mã : " + code, site.Text);
            Assert.DoesNotContain(">" + code + "<", site.Html);
        }

        [Fact]
        public void Choosing_a_type_lists_only_its_categories()
        {
            string code = WebFormsClient.NewCode("DT");
            var site = AddCategory(CategoriesOf("DANTOC"), code);
            Assert.Contains(">" + code + "<", site.Html);
            // Switching to another type must hide the new DANTOC row, and switching back must show
            // it again.
            site.Post(site.FieldName("ddlLOAIDM"), "", "ddlLOAIDM", "TONGIAO");
            Assert.DoesNotContain(">" + code + "<", site.Html);
            site.Post(site.FieldName("ddlLOAIDM"), "", "ddlLOAIDM", "DANTOC");
            Assert.Contains(">" + code + "<", site.Html);
        }

        [Fact]
        public void A_row_command_after_another_postback_acts_on_that_row()
        {
            string first = WebFormsClient.NewCode("TD"), second = first + "B";
            // Two rows are added, then a type postback re-renders the grid before Delete; the
            // asserts require exactly the row holding second to go while first stays.
            var site = AddCategory(AddCategory(CategoriesOf("TRINHDO"), first), second);
            site.Post(site.FieldName("ddlLOAIDM"), "", "ddlLOAIDM", "TRINHDO");
            site.Command(second, "Delete");
            Assert.Contains("Xóa thành công danh mục có mã : " + second, site.Text);
            Assert.Contains(">" + first + "<", site.Html);
            Assert.DoesNotContain(">" + second + "<", site.Html);
        }

        [Fact]
        public void A_duplicate_code_shows_the_database_error()
        {
            string code = WebFormsClient.NewCode("CD");
            // The same code is saved twice; the second save must show the generic error text
            // together with the database's duplicate key message.
            var site = AddCategory(AddCategory(CategoriesOf("CHUCDANH"), code), code);
            Assert.Contains("Có lỗi xảy ra", site.Text);
            Assert.Contains("duplicate key", site.Text);
        }

        /// <summary>
        /// Creates a class with duration 40 and fee 1500000; enrolment and certificate tests call
        /// it, passing state "0" for a closed class.
        /// </summary>
        internal static WebFormsClient AddClass(string code, string state = "1")
        {
            var site = new WebFormsClient().Get("/ql_danh_muc/frmLophoc2.aspx");
            string[] add = site.Link("InitInsert");
            return site.Post(add[0], add[1]).Click("btnSave", "txtMALH", code, "txtTENLH", "Lớp " + code, "txtTHOIGIANHOC", "40", "txtHOCPHI", "1500000", "txtGHICHU", "", "rblTRANGTHAI", state);
        }

        [Fact]
        public void Classes_are_added_edited_and_deleted()
        {
            string code = WebFormsClient.NewCode("LH");
            var site = AddClass(code);
            Assert.Contains("Thêm mới lớp học thành công", site.Text);
            // Code, duration and fee must appear in that order within one row, since the pattern
            // may not cross a closing tr.
            Assert.Matches(">" + code + "<(?:(?!</tr>).)*>40<(?:(?!</tr>).)*>1500000", site.Html.Replace("\n", " "));

            site.Command(code, "Edit");
            Assert.Equal("40", site.Fields[site.FieldName("txtTHOIGIANHOC")]);
            // Only name and duration change, so the row must show the new name followed by 60.
            site.Click("btnSave", "txtTENLH", "Lớp mới " + code, "txtTHOIGIANHOC", "60");
            Assert.Contains("Cập nhật thành công lớp học có mã : " + code, site.Text);
            Assert.Matches(">Lớp mới " + code + "<(?:(?!</tr>).)*>60<", site.Text.Replace("\n", " "));

            site.Command(code, "Delete");
            Assert.Contains("Xóa thành công lớp học có mã : " + code, site.Text);
            Assert.DoesNotContain(">" + code + "<", site.Html);
        }

        [Fact]
        public void Subjects_are_added_edited_and_deleted()
        {
            string code = WebFormsClient.NewCode("MH");
            var site = new WebFormsClient().Get("/ql_danh_muc/frmMonhoc.aspx");
            string[] add = site.Link("InitInsert");
            // The subject is created inactive (status 0), so the edit form must load 0 before it
            // is switched to 1.
            site.Post(add[0], add[1]).Click("btnSave", "txtMAMH", code, "txtTENMH", "Môn " + code, "txtGHICHU", "", "rblTRANGTHAI", "0");
            Assert.Contains(">" + code + "<", site.Html);

            site.Command(code, "Edit");
            Assert.Equal("0", site.Fields[site.FieldName("rblTRANGTHAI")]);
            Assert.Equal("Môn " + code, site.Fields[site.FieldName("txtTENMH")]);
            site.Click("btnSave", "txtTENMH", "Môn mới " + code, "rblTRANGTHAI", "1");
            Assert.Contains("Cập nhật thành công môn học có mã : " + code, site.Text);
            Assert.Contains(">Môn mới " + code + "<", site.Text);

            site.Command(code, "Delete");
            Assert.Contains("Xóa thành công môn học có mã : " + code, site.Text);
            Assert.DoesNotContain(">" + code + "<", site.Html);
        }
    }
}
