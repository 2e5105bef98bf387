/*
 * Tests the student and tuition pages. AddStudent fills the insert form with fixed values, an
 * optional photo upload and extra field pairs, and submits Save in one request. Other test classes
 * use it to create students named "Tên" + code. Photo checks read back the base64 JPEG data URL
 * the page renders. The tuition test writes a payment straight through the LINQ data context
 * before loading the page.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Business;
using Xunit;

namespace EvdeVex.Tests
{
    public class StudentTests
    {
        const string Students = "/ql_hoc_vien/frmHocvien.aspx";
        /// <summary>
        /// Tests compare the page's image with Convert.ToBase64String of these exact bytes, so the
        /// page must show the upload unchanged.
        /// </summary>
        static readonly byte[] Photo = { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3, 4, 0xFF, 0xD9 };

        static WebFormsClient OpenInsertForm()
        {
            var site = new WebFormsClient().Get(Students);
            string[] add = site.Link("InitInsert");
            return site.Post(add[0], add[1]);
        }

        /// <summary>Adds a student through the form; the first option of every drop-down stays chosen unless given.</summary>
        internal static WebFormsClient AddStudent(string code, byte[] photo = null, params string[] values)
        {
            var site = OpenInsertForm();
            // "btnSave" is sent as an ordinary field so the single PostWith acts as a Save click.
            // It uses no event target or argument, attaches the photo as rauUpload only when one
            // is given, and appends the extra pairs after these.
            var typed = new[] { "txtMAHV", code, "txtHODEM", "Nguyễn Văn", "txtTENHV", "Tên" + code, "rdpNGAYSINH", "2001-02-03", "rnbTHAMNIEN", "2", "btnSave", "x" };
            return site.PostWith(null, null, photo == null ? null : Tuple.Create("rauUpload", photo), typed.Concat(values).ToArray());
        }

        static string PictureOf(WebFormsClient site)
        {
            // Returns the base64 text of the first JPEG data URL, or an empty string when the page
            // has none, since a failed match gives an empty group value.
            return Regex.Match(site.Html, "src=\"data:image/jpeg;base64,([^\"]*)\"").Groups[1].Value;
        }

        [Fact]
        public void Students_are_added_with_a_photo_edited_and_deleted()
        {
            string gender = WebFormsClient.NewCode("GT");
            // A new gender category is created so its code can be chosen in ddlGIOITINH and
            // checked after the edit.
            CatalogueTests.AddCategory(CatalogueTests.CategoriesOf("GIOITINH"), gender);
            string first = WebFormsClient.NewCode("HV"), second = first + "B";
            var site = AddStudent(first, Photo, "ddlGIOITINH", gender, "rblDANGVIEN", "1");
            Assert.Contains("Thêm mới học viên thành công", site.Text);
            AddStudent(second);
            site = new WebFormsClient().Get(Students);
            Assert.Contains(">" + first + "<", site.Html);
            Assert.Contains(">" + second + "<", site.Html);

            site.Command(first, "Edit");
            // On edit, the code text box must be read-only; the case-insensitive pattern needs the
            // readonly attribute before a name ending in $txtMAHV.
            Assert.Matches("(?i)readonly=\"readonly\"[^>]*\\$txtMAHV\"", site.Html);
            Assert.Equal(gender, site.Fields[site.FieldName("ddlGIOITINH")]);
            Assert.Equal("1", site.Fields[site.FieldName("rblDANGVIEN")]);
            Assert.Equal("2001-02-03", site.Fields[site.FieldName("rdpNGAYSINH")]);
            site.Click("btnSave", "txtTENHV", "Mới" + first);
            Assert.Contains("Cập nhật thành công học viên có mã số : " + first, site.Text);
            Assert.Contains(">Mới" + first + "<", site.Text);

            site.Command(second, "Delete");
            Assert.Contains("Xóa thành công học viên có mã : " + second, site.Text);
            Assert.DoesNotContain(">" + second + "<", site.Html);
        }

        [Fact]
        public void An_update_without_a_new_photo_keeps_the_stored_one()
        {
            string code = WebFormsClient.NewCode("HV");
            AddStudent(code, Photo);
            var site = new WebFormsClient().Get(Students).Command(code, "Edit");
            Assert.Equal(Convert.ToBase64String(Photo), PictureOf(site));
            // Saving with only txtKYLUAT changed and no upload must keep the stored photo.
            site.Click("btnSave", "txtKYLUAT", "Không");
            site.Command(code, "Edit");
            Assert.Equal(Convert.ToBase64String(Photo), PictureOf(site));
        }

        [Fact]
        public void The_insert_form_shows_the_default_picture_and_only_active_categories_of_each_type()
        {
            string active = WebFormsClient.NewCode("TG"), inactive = active + "X";
            var categories = CatalogueTests.AddCategory(CatalogueTests.CategoriesOf("TONGIAO"), active);
            CatalogueTests.AddCategory(categories, inactive, "0");
            var site = OpenInsertForm();
            // A non-empty picture means the insert form shows a default image.
            Assert.NotEqual("", PictureOf(site));
            var religions = site.Options("ddlTONGIAO");
            Assert.Contains(religions, o => o.Key == active);
            Assert.DoesNotContain(religions, o => o.Key == inactive);
            // Religion options must contain the active code, not the inactive one, and be sorted
            // by display text in ordinal order. The DANTOC drop-down must not receive the
            // religion.
            Assert.Equal(religions.Select(o => o.Value).OrderBy(n => n, StringComparer.Ordinal), religions.Select(o => o.Value));
            Assert.DoesNotContain(site.Options("ddlDANTOC"), o => o.Key == active);
        }

        [Fact]
        public void A_code_that_exists_is_refused_with_the_database_error()
        {
            string code = WebFormsClient.NewCode("HV");
            AddStudent(code);
            Assert.Contains("Có lỗi xảy ra", AddStudent(code).Text);
        }

        [Fact]
        public void Tuition_lists_payments_and_the_search_box_fills_the_student_code()
        {
            string code = WebFormsClient.NewCode("HP");
            AddStudent(code);
            // The payment row is inserted directly, since the test fills no payment form; the
            // connection string is used as written.
            var db = new TORVEBEXDataContext(new System.Data.SqlServerCe.SqlCeConnection("Data Source=TORVEBEX.sdf;Host=127.0.0.1;Port=5433;Username=postgres"));
            db.F_DONGHOCPHIs.InsertOnSubmit(new F_DONGHOCPHI { MAHV = code, SOTIEN = 250000, LOAITIEN = "VND", LAN = 1, NGUOITHU = "admin" });
            db.SubmitChanges();

            var site = new WebFormsClient().Get("/ql_hoc_vien/frmHocphi.aspx");
            Assert.Contains(">" + code + "<", site.Html);
            string[] add = site.Link("InitInsert");
            site.Post(add[0], add[1]);
            string box = site.FieldName("RadSearchBox1");
            // Search text built from the full name, " | " and the code must match the student's
            // suggestion and fill txtMAHV. Text matching nothing must leave the typed code as
            // posted.
            site.Post(box, "search", box, "Nguyễn Văn Tên" + code + " | " + code);
            Assert.Equal(code, site.Fields[site.FieldName("txtMAHV")]);
            site.Post(box, "search", box, "not a student", "txtMAHV", "typed");
            Assert.Equal("typed", site.Fields[site.FieldName("txtMAHV")]);
        }
    }
}
