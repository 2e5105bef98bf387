// Stand-in for Telerik's RadSearchBox (text input + datalist of suggestions, search postback) and
// RadListBox (multi-select list; transfers between two lists done in the browser, items posted back).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    /// <summary>
    /// Imitates a search box and a two-list picker for Web Forms pages. RadSearchBox posts back its
    /// typed text and loads suggestion rows from DataSource, from a DataSourceSelect handler on
    /// postback, or from a data source control found by DataSourceID up the naming containers. It
    /// then raises Search with the first row whose text field equals the text. RadListBox keeps its
    /// items as a URI-encoded value=text&amp;... string in view state and in a hidden input.
    /// Browser script rewrites that input after moving selected options to the list named by
    /// TransferToID, and LoadPostData reads it back. Neither control raises a change event from
    /// posted data.
    /// </summary>
    public delegate void SearchBoxEventHandler(object sender, SearchBoxEventArgs e);
    public delegate void SearchBoxDataSourceSelectEventHandler(object sender, SearchBoxDataSourceSelectEventArgs e);
    public class SearchBoxDataSourceSelectEventArgs : EventArgs { }
    public class SearchBoxEventArgs : EventArgs
    {
        public SearchBoxEventArgs(string text, Dictionary<string, object> item) { Text = text; DataItem = item; }
        public string Text { get; private set; }
        // The chosen suggestion's fields by name; null for free text.
        public Dictionary<string, object> DataItem { get; private set; }
    }

    public class RadSearchBox : WebControl, IPostBackEventHandler, IPostBackDataHandler
    {
        List<object> items;
        public RadSearchBox() : base(HtmlTextWriterTag.Span) { }
        public object DataSource { get; set; }
        public string DataSourceID { get { return (string)ViewState["ds"] ?? ""; } set { ViewState["ds"] = value; } }
        public string DataTextField { get { return (string)ViewState["tf"] ?? ""; } set { ViewState["tf"] = value; } }
        public string DataValueField { get { return (string)ViewState["vf"] ?? ""; } set { ViewState["vf"] = value; } }
        public string Text { get; set; }

        public event SearchBoxDataSourceSelectEventHandler DataSourceSelect;
        public event SearchBoxEventHandler Search;
        protected virtual void OnDataSourceSelect(SearchBoxDataSourceSelectEventArgs e) { if (DataSourceSelect != null) DataSourceSelect(this, e); }
        protected virtual void OnSearch(SearchBoxEventArgs e) { if (Search != null) Search(this, e); }

        List<object> Items()
        {
            if (items != null) return items;
            if (DataSource == null && Page.IsPostBack) OnDataSourceSelect(new SearchBoxDataSourceSelectEventArgs());
            object ds = DataSource;
            if (ds == null && DataSourceID != "")
                for (Control c = NamingContainer; c != null && ds == null; c = c.NamingContainer)
                {
                    var src = c.FindControl(DataSourceID) as IDataSource;
                    if (src != null) src.GetView("").Select(DataSourceSelectArguments.Empty, d => ds = d ?? new object[0]);
                }
            if (ds is IListSource) ds = ((IListSource)ds).GetList();
            items = new List<object>();
            if (ds is IEnumerable) foreach (object o in (IEnumerable)ds) items.Add(o);
            return items;
        }

        public bool LoadPostData(string key, NameValueCollection post) { Text = post[key]; return false; }
        public void RaisePostDataChangedEvent() { }

        public void RaisePostBackEvent(string arg)
        {
            Dictionary<string, object> d = null;
            foreach (object o in Items())
                if (RadDropDownList.Field(o, DataTextField) == Text)
                {
                    d = new Dictionary<string, object>();
                    foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(o)) d[p.Name] = p.GetValue(o);
                    break;
                }
            OnSearch(new SearchBoxEventArgs(Text, d));
        }

        protected override void RenderContents(HtmlTextWriter w)
        {
            string js = HttpUtility.HtmlAttributeEncode(Page.ClientScript.GetPostBackEventReference(this, "search"));
            w.Write("<input type=\"text\" name=\"{0}\" list=\"{1}_list\" value=\"{2}\" onkeydown=\"if(event.keyCode==13){{{3};return false;}}\"/><datalist id=\"{1}_list\">",
                UniqueID, ClientID, HttpUtility.HtmlAttributeEncode(Text), js);
            foreach (object o in Items()) w.Write("<option value=\"{0}\"></option>", HttpUtility.HtmlAttributeEncode(RadDropDownList.Field(o, DataTextField)));
            w.Write("</datalist><input type=\"button\" value=\"Tìm\" onclick=\"{0}\"/>", js);
        }
    }

    public class RadListBoxItem
    {
        public RadListBoxItem() { }
        public RadListBoxItem(string text, string value) { Text = text; Value = value; }
        public string Text { get; set; }
        public string Value { get; set; }
        public bool Selected { get; set; }
    }
    public class RadListBoxItemCollection : List<RadListBoxItem>
    {
        public new bool Contains(RadListBoxItem item) { return item != null && Exists(i => i.Value == item.Value); }
    }

    public delegate void RadListBoxTransferringEventHandler(object sender, RadListBoxTransferringEventArgs e);
    public class RadListBoxTransferringEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
        public RadListBox SourceListBox { get; set; }
        public RadListBox DestinationListBox { get; set; }
    }

    public class RadListBox : WebControl, IPostBackDataHandler
    {
        RadListBoxItemCollection items;
        public object DataSource { get; set; }
        public string DataTextField { get { return (string)ViewState["tf"] ?? ""; } set { ViewState["tf"] = value; } }
        public string DataValueField { get { return (string)ViewState["vf"] ?? ""; } set { ViewState["vf"] = value; } }
        public string TransferToID { get { return (string)ViewState["to"] ?? ""; } set { ViewState["to"] = value; } }
        public RadListBoxItemCollection Items { get { return items ?? (items = Parse((string)ViewState["i"])); } }
        public RadListBoxItem SelectedItem { get { return Items.Find(i => i.Selected); } }
        // Never raised: transfers happen in the browser.
        public event RadListBoxTransferringEventHandler Transferring;
        protected virtual void OnTransferring(RadListBoxTransferringEventArgs e) { if (Transferring != null) Transferring(this, e); }

        public override void DataBind()
        {
            OnDataBinding(EventArgs.Empty);
            if (DataSource == null) return;
            Items.Clear();
            foreach (object o in (IEnumerable)DataSource)
                Items.Add(new RadListBoxItem(RadDropDownList.Field(o, DataTextField), RadDropDownList.Field(o, DataValueField)));
        }

        // Items travel as "value=text&..." (URI-encoded), in view state and in the hidden input.
        static RadListBoxItemCollection Parse(string s)
        {
            var l = new RadListBoxItemCollection();
            if (!string.IsNullOrEmpty(s))
                foreach (string p in s.Split('&'))
                {
                    string[] kv = p.Split('=');
                    l.Add(new RadListBoxItem(Uri.UnescapeDataString(kv[1]), Uri.UnescapeDataString(kv[0])));
                }
            return l;
        }
        string Join()
        {
            var b = new StringBuilder();
            foreach (var i in Items) b.Append(b.Length > 0 ? "&" : "").Append(Uri.EscapeDataString(i.Value)).Append('=').Append(Uri.EscapeDataString(i.Text));
            return b.ToString();
        }
        protected override object SaveViewState()
        {
            if (items != null) ViewState["i"] = Join();
            return base.SaveViewState();
        }

        public bool LoadPostData(string key, NameValueCollection post)
        {
            if (post[key] != null) items = Parse(post[key]);
            return false;
        }
        public void RaisePostDataChangedEvent() { }

        const string Script = "function tkSv(s){var r=[];for(var i=0;i<s.options.length;i++)r.push(encodeURIComponent(s.options[i].value)+'='+encodeURIComponent(s.options[i].text));document.getElementById(s.id+'_s').value=r.join('&');}"
            + "function tkMv(a,b){var s=document.getElementById(a),d=document.getElementById(b),m=[];for(var i=0;i<s.options.length;i++)if(s.options[i].selected)m.push(s.options[i]);for(var i=0;i<m.length;i++)d.appendChild(m[i]);tkSv(s);tkSv(d);}";

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            Page.ClientScript.RegisterClientScriptBlock(typeof(RadListBox), "tk", Script, true);
        }
        protected override void Render(HtmlTextWriter w)
        {
            w.Write("<select multiple=\"multiple\" size=\"10\" id=\"{0}\" style=\"{1}\">", ClientID, Style.Value);
            foreach (var i in Items)
                w.Write("<option value=\"{0}\">{1}</option>", HttpUtility.HtmlAttributeEncode(i.Value), HttpUtility.HtmlEncode(i.Text));
            w.Write("</select><input type=\"hidden\" name=\"{0}\" id=\"{1}_s\" value=\"{2}\"/>", UniqueID, ClientID, HttpUtility.HtmlAttributeEncode(Join()));
            Control to = TransferToID == "" ? null : NamingContainer.FindControl(TransferToID);
            if (to != null)
                w.Write("<input type=\"button\" value=\"&gt;\" onclick=\"tkMv('{0}','{1}')\"/><input type=\"button\" value=\"&lt;\" onclick=\"tkMv('{1}','{0}')\"/>", ClientID, to.ClientID);
        }
    }
}
