// Stand-in for Telerik's input controls (text boxes, date picker, button, upload, binary image,
// drop-down list) and misc controls (notification, script manager), rendering plain HTML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class RadTextBox : TextBox { }
    public class RadButton : Button { }
    /// <summary>
    /// Renders nothing and registers no scripts; RadScriptManager is a ScriptManager, so controls
    /// that need one on the page find none here.
    /// </summary>
    public class RadScriptManager : Control { }

    public class RadNumericTextBox : TextBox
    {
        public double? Value
        {
            get { double d; return double.TryParse(Text, NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : (double?)null; }
            set { Text = value.HasValue ? value.Value.ToString(CultureInfo.InvariantCulture) : ""; }
        }
    }

    public class RadDatePicker : TextBox
    {
        public DateTime? SelectedDate
        {
            get { DateTime d; return DateTime.TryParseExact(Text, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : (DateTime?)null; }
            set { Text = value.HasValue ? value.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : ""; }
        }
        /// <summary>
        /// A native HTML date input takes the place of RadDatePicker's text box and popup calendar,
        /// so SelectedDate reads and writes only the yyyy-MM-dd form, not the culture's date
        /// format.
        /// </summary>
        protected override void Render(HtmlTextWriter w)
        {
            w.Write("<input type=\"date\" name=\"{0}\" id=\"{1}\" value=\"{2}\"{3}/>", UniqueID, ClientID, HttpUtility.HtmlAttributeEncode(Text), ReadOnly ? " readonly=\"readonly\"" : "");
        }
    }

    public class RadBinaryImage : Image
    {
        public byte[] DataValue { get { return (byte[])ViewState["d"]; } set { ViewState["d"] = value; } }
        protected override void Render(HtmlTextWriter w)
        {
            string src = DataValue != null ? "data:image/jpeg;base64," + Convert.ToBase64String(DataValue) : ResolveClientUrl(ImageUrl);
            w.Write("<img id=\"{0}\" src=\"{1}\" alt=\"\" style=\"{2}\"/>", ClientID, src, Style.Value);
        }
    }

    public class UploadedFile
    {
        readonly HttpPostedFile f;
        internal UploadedFile(HttpPostedFile file) { f = file; }
        public Stream InputStream { get { return f.InputStream; } }
        public string FileName { get { return Path.GetFileName(f.FileName); } }
        public long ContentLength { get { return f.ContentLength; } }
        public string ContentType { get { return f.ContentType; } }
    }
    public class UploadedFileCollection : List<UploadedFile> { }

    public class RadAsyncUpload : WebControl
    {
        /// <summary>
        /// A plain file input posts the file with the form itself, unlike RadAsyncUpload, which
        /// uploads files ahead to a temporary folder; files thus exist only in the request that
        /// submitted them.
        /// </summary>
        public UploadedFileCollection UploadedFiles
        {
            get
            {
                var l = new UploadedFileCollection();
                HttpFileCollection files = Page.Request.Files;
                for (int i = 0; i < files.Count; i++)
                    if (files.AllKeys[i] == UniqueID && files[i].ContentLength > 0) l.Add(new UploadedFile(files[i]));
                return l;
            }
        }
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (Page.Form != null) Page.Form.Enctype = "multipart/form-data";
        }
        protected override void Render(HtmlTextWriter w) { w.Write("<input type=\"file\" name=\"{0}\" id=\"{1}\"/>", UniqueID, ClientID); }
    }

    // Shows Text only in the response in which Show() was called.
    public class RadNotification : WebControl
    {
        bool shown;
        public string Text { get { return (string)ViewState["t"] ?? ""; } set { ViewState["t"] = value; } }
        public void Show() { shown = true; }
        protected override void Render(HtmlTextWriter w)
        {
            // A plain div in the page flow, with no popup, title or automatic hiding as
            // RadNotification has.
            if (shown) w.Write("<div class=\"RadNotification\" id=\"{0}\">{1}</div>", ClientID, HttpUtility.HtmlEncode(Text).Replace("\n", "<br/>"));
        }
    }

    public delegate void DropDownListEventHandler(object sender, DropDownListEventArgs e);
    public class DropDownListEventArgs : EventArgs
    {
        public DropDownListEventArgs(int index, string value, string text) { Index = index; Value = value; Text = text; }
        public int Index { get; private set; }
        public string Value { get; private set; }
        public string Text { get; private set; }
    }

    public class RadDropDownList : WebControl, IPostBackDataHandler
    {
        string pending;
        public RadDropDownList() : base(HtmlTextWriterTag.Select) { }
        public object DataSource { get; set; }
        public string DataTextField { get { return (string)ViewState["tf"] ?? ""; } set { ViewState["tf"] = value; } }
        public string DataValueField { get { return (string)ViewState["vf"] ?? ""; } set { ViewState["vf"] = value; } }
        public string DefaultMessage { get { return (string)ViewState["dm"] ?? ""; } set { ViewState["dm"] = value; } }
        public bool AutoPostBack { get { return (bool?)ViewState["ap"] ?? false; } set { ViewState["ap"] = value; } }
        string[] Values { get { return (string[])ViewState["v"] ?? new string[0]; } }
        string[] Texts { get { return (string[])ViewState["x"] ?? new string[0]; } }
        public int SelectedIndex { get { return (int?)ViewState["si"] ?? -1; } set { ViewState["si"] = value; } }
        public string SelectedValue
        {
            get { return SelectedIndex >= 0 ? Values[SelectedIndex] : ""; }
            set { pending = value; Select(); }
        }
        public string SelectedText { get { return SelectedIndex >= 0 ? Texts[SelectedIndex] : ""; } }
        void Select() { int i = Array.IndexOf(Values, pending); if (i >= 0) SelectedIndex = i; }

        public event DropDownListEventHandler SelectedIndexChanged;
        protected virtual void OnSelectedIndexChanged(DropDownListEventArgs e) { if (SelectedIndexChanged != null) SelectedIndexChanged(this, e); }

        // A null DataSource keeps the items and the selection.
        public override void DataBind()
        {
            OnDataBinding(EventArgs.Empty);
            if (DataSource == null) return;
            var v = new List<string>(); var t = new List<string>();
            object ds = DataSource is System.ComponentModel.IListSource ? ((System.ComponentModel.IListSource)DataSource).GetList() : DataSource;
            foreach (object o in (IEnumerable)ds)
            {
                v.Add(Field(o, DataValueField));
                t.Add(Field(o, DataTextField));
            }
            ViewState["v"] = v.ToArray(); ViewState["x"] = t.ToArray();
            SelectedIndex = DefaultMessage == "" && v.Count > 0 ? 0 : -1;
            Select();
        }
        internal static string Field(object o, string f) { return string.Format("{0}", f == "" ? o : DataBinder.GetPropertyValue(o, f)); }

        public bool LoadPostData(string key, NameValueCollection post)
        {
            int i = Array.IndexOf(Values, post[key]);
            if (i == SelectedIndex) return false;
            SelectedIndex = i;
            return true;
        }
        public void RaisePostDataChangedEvent() { OnSelectedIndexChanged(new DropDownListEventArgs(SelectedIndex, SelectedValue, SelectedText)); }

        protected override void AddAttributesToRender(HtmlTextWriter w)
        {
            w.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            if (AutoPostBack) w.AddAttribute(HtmlTextWriterAttribute.Onchange, Page.ClientScript.GetPostBackEventReference(this, ""));
            base.AddAttributesToRender(w);
        }
        protected override void RenderContents(HtmlTextWriter w)
        {
            if (DefaultMessage != "") Option(w, "", DefaultMessage, SelectedIndex < 0);
            for (int i = 0; i < Values.Length; i++) Option(w, Values[i], Texts[i], i == SelectedIndex);
        }
        static void Option(HtmlTextWriter w, string v, string t, bool sel)
        {
            w.Write("<option value=\"{0}\"{1}>{2}</option>", HttpUtility.HtmlAttributeEncode(v), sel ? " selected=\"selected\"" : "", HttpUtility.HtmlEncode(t));
        }
    }
}
