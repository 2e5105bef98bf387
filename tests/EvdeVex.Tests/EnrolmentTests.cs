/*
 * Tests the pages that put students and subjects into a class, and the certificate page, through
 * WebFormsClient. Each test creates its own class, students or subjects with the catalogue and
 * student helpers, then opens a page's insert form for that class. Candidates are narrowed by
 * RadSearchBox postbacks with the argument "search". Saving posts the destination list box's field
 * directly, in the value=text&... form that RadListBox.LoadPostData parses, in place of the
 * browser script that would move options. The asserts then check the count messages and the grid
 * rows.
 */
using System.Linq;
using Xunit;

namespace EvdeVex.Tests
{
    public class EnrolmentTests
    {
        /// <summary>
        /// When classCode is given, ddlLOPHOC is posted back before the InitInsert link is read, so
        /// the form opens for that class; null keeps the page without a chosen class.
        /// </summary>
        static WebFormsClient OpenAddForm(string page, string classCode)
        {
            var site = new WebFormsClient().Get(page);
            if (classCode != null) site.Post(site.FieldName("ddlLOPHOC"), "", "ddlLOPHOC", classCode);
            string[] add = site.Link("InitInsert");
            return site.Post(add[0], add[1]);
        }

        /// <summary>
        /// Builds the list box post value with each code as its own text, e.g. ("A", "B") gives
        /// "A=A&amp;B=B"; values are joined unescaped, so they must hold no &amp;, = or %.
        /// </summary>
        static string ListItems(params string[] values)
        {
            return string.Join("&", values.Select(v => v + "=" + v));
        }

        [Fact]
        public void Students_are_searched_moved_into_a_class_and_removed()
        {
            string cls = WebFormsClient.NewCode("LH"), first = WebFormsClient.NewCode("HV"), second = first + "B";
            CatalogueTests.AddClass(cls);
            StudentTests.AddStudent(first);
            StudentTests.AddStudent(second);
            var site = OpenAddForm("/ql_hoc_tap/frmLopHocvien.aspx", cls);
            Assert.Contains("Danh sách học viên hiện tại ở lớp Lớp " + cls, site.Text);
            // The candidate box lists the new student, while the class's own box is empty because
            // nothing is enrolled yet.
            Assert.Contains(first, site.Fields[site.FieldName("lboxHOCVIEN")]);
            Assert.Equal("", site.Fields[site.FieldName("lboxTOLOP")]);

            string box = site.FieldName("RadSearchBox1");
            // "Tên" + first is a prefix of both names, since second is first plus B, so exactly
            // those two must remain as candidates.
            site.Post(box, "search", box, "Tên" + first);
            Assert.Equal(2, site.Fields[site.FieldName("lboxHOCVIEN")].Split('&').Length);
            // Choosing the second student's suggestion must narrow the candidates to one.
            site.Post(box, "search", box, site.Suggestion(second));
            Assert.Equal(1, site.Fields[site.FieldName("lboxHOCVIEN")].Split('&').Length);

            // Both codes are posted as the class's list, and the message must count 2 new
            // students.
            site.Click("btnSave", "lboxTOLOP", ListItems(first, second));
            Assert.Contains("Thêm mới 2 học viên vào lớp Lớp " + cls + " thành công", site.Text);
            Assert.Contains(">" + first + "<", site.Html);
            Assert.Contains(">" + second + "<", site.Html);

            site.Command(second, "Delete");
            Assert.Contains(">" + first + "<", site.Html);
            Assert.DoesNotContain(">" + second + "<", site.Html);
        }

        [Fact]
        public void Students_already_in_the_class_are_skipped_and_the_count_says_so()
        {
            string cls = WebFormsClient.NewCode("LH"), first = WebFormsClient.NewCode("HV"), second = first + "B", third = first + "C";
            CatalogueTests.AddClass(cls);
            foreach (string code in new[] { first, second, third }) StudentTests.AddStudent(code);
            // First is enrolled up front, so reopening the form must already list it in lboxTOLOP.
            // Saving it again must add none, and saving all three must count only the other 2.
            OpenAddForm("/ql_hoc_tap/frmLopHocvien.aspx", cls).Click("btnSave", "lboxTOLOP", ListItems(first));

            var site = OpenAddForm("/ql_hoc_tap/frmLopHocvien.aspx", cls);
            Assert.Contains(first, site.Fields[site.FieldName("lboxTOLOP")]);
            site.Click("btnSave", "lboxTOLOP", ListItems(first));
            Assert.Contains("Không có học viên nào được thêm vào lớp Lớp " + cls, site.Text);
            site = OpenAddForm("/ql_hoc_tap/frmLopHocvien.aspx", cls).Click("btnSave", "lboxTOLOP", ListItems(first, second, third));
            Assert.Contains("Thêm mới 2 học viên vào lớp Lớp " + cls + " thành công", site.Text);
        }

        [Fact]
        public void Without_a_class_every_enrolment_is_listed_and_the_form_links_back()
        {
            string cls = WebFormsClient.NewCode("LH"), student = WebFormsClient.NewCode("HV");
            CatalogueTests.AddClass(cls);
            StudentTests.AddStudent(student);
            OpenAddForm("/ql_hoc_tap/frmLopHocvien.aspx", cls).Click("btnSave", "lboxTOLOP", ListItems(student));

            // With no class chosen, the page is expected to list every enrolment and give a link
            // back to the class choice; a plain GET still offers ddlLOPHOC.
            var site = OpenAddForm("/ql_hoc_tap/frmLopHocvien.aspx", null);
            Assert.Contains(">" + student + "<", site.Html);
            Assert.Contains("<a href='/ql_hoc_tap/frmLopHocvien.aspx'>Quay lại để chọn lớp học</a>", site.Html);
            Assert.Contains("ddlLOPHOC", new WebFormsClient().Get("/ql_hoc_tap/frmLopHocvien.aspx").Html);
            Assert.Contains("<a href='/ql_hoc_tap/frmLopMonhoc.aspx'>", OpenAddForm("/ql_hoc_tap/frmLopMonhoc.aspx", null).Html);
        }

        [Fact]
        public void Subjects_are_searched_moved_into_a_class_and_removed()
        {
            string cls = WebFormsClient.NewCode("LH"), first = WebFormsClient.NewCode("MH"), second = first + "B";
            CatalogueTests.AddClass(cls);
            foreach (string code in new[] { first, second })
            {
                var subjects = new WebFormsClient().Get("/ql_danh_muc/frmMonhoc.aspx");
                string[] add = subjects.Link("InitInsert");
                subjects.Post(add[0], add[1]).Click("btnSave", "txtMAMH", code, "txtTENMH", "Môn " + code, "txtGHICHU", "");
            }
            var site = OpenAddForm("/ql_hoc_tap/frmLopMonhoc.aspx", cls);
            Assert.Contains("Danh sách môn học hiện tại ở lớp Lớp " + cls, site.Text);
            string box = site.FieldName("RadSearchBox1");
            // The search text must be echoed HTML-encoded, so "<1" shows as &lt;1 inside a span.
            site.Post(box, "search", box, "<1");
            Assert.Contains("&lt;1</span>", site.Html);
            // "Môn " + first is a prefix of both subject names, so two candidates remain.
            site.Post(box, "search", box, "Môn " + first);
            Assert.Equal(2, site.Fields[site.FieldName("lboxMONHOC")].Split('&').Length);

            site.Click("btnSave", "lboxTOLOP", ListItems(first, second));
            Assert.Contains("Thêm mới 2 môn học vào lớp Lớp " + cls + " thành công", site.Text);
            // Re-posting an already enrolled subject must add none.
            site = OpenAddForm("/ql_hoc_tap/frmLopMonhoc.aspx", cls).Click("btnSave", "lboxTOLOP", ListItems(first));
            Assert.Contains("Không có môn học nào được thêm vào lớp Lớp " + cls, site.Text);

            site.Command(second, "Delete");
            Assert.Contains(">" + first + "<", site.Html);
            Assert.DoesNotContain(">" + second + "<", site.Html);
        }

        [Fact]
        public void Certificates_of_an_active_class_are_added_and_deleted()
        {
            string cls = WebFormsClient.NewCode("LH"), closed = cls + "X", student = WebFormsClient.NewCode("HV"), number = WebFormsClient.NewCode("NX");
            CatalogueTests.AddClass(cls);
            // The closed class, saved with state "0", must be left out of the certificate page's
            // class list, while the active one is offered.
            CatalogueTests.AddClass(closed, "0");
            StudentTests.AddStudent(student);
            var page = new WebFormsClient().Get("/ql_ketqua_hoctap/frmGiayNhanxet.aspx");
            Assert.Contains(page.Options("ddlLOPHOC"), o => o.Key == cls);
            Assert.DoesNotContain(page.Options("ddlLOPHOC"), o => o.Key == closed);

            var site = OpenAddForm("/ql_ketqua_hoctap/frmGiayNhanxet.aspx", cls);
            Assert.Equal(cls, site.Fields[site.FieldName("txtMALH")]);
            string box = site.FieldName("RadSearchBox1");
            // Free text matches no suggestion, so the student code stays empty. Picking a
            // suggestion must fill it with that student's code.
            site.Post(box, "search", box, "free text");
            Assert.Equal("", site.Fields[site.FieldName("txtMAHV")]);
            site.Post(box, "search", box, site.Suggestion(student));
            Assert.Equal(student, site.Fields[site.FieldName("txtMAHV")]);
            site.Click("btnSave", "txtSOGNX", number, "rdpNGAYNHAN", "2026-12-01");
            // Certificate number, class and student must appear in that order within one row.
            Assert.Matches(">" + number + "<(?:(?!</tr>).)*>" + cls + "<(?:(?!</tr>).)*>" + student + "<", site.Html.Replace("\n", " "));

            site.Command(number, "Delete");
            Assert.Contains("Xóa thành công giấy nhận xét số  " + number, site.Text);
            Assert.DoesNotContain(">" + number + "<", site.Html);
        }

        [Fact]
        public void The_search_page_offers_every_student_also_after_a_postback()
        {
            string student = WebFormsClient.NewCode("HV");
            StudentTests.AddStudent(student);
            var site = new WebFormsClient().Get("/WebForm1.aspx");
            Assert.Equal("Tên" + student, site.Suggestion("Tên" + student));
            string box = site.FieldName("RadSearchBox1");
            site.Post(box, "search", box, "Tên" + student);
            Assert.Equal("Tên" + student, site.Suggestion("Tên" + student));
        }
    }
}
