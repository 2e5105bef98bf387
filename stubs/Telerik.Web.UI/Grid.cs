// Stand-in for Telerik's RadGrid (grid, table view, items, columns, edit forms) - plain HTML table,
// state kept in view state, commands by postback or bubbled from the edit form.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public delegate void GridNeedDataSourceEventHandler(object sender, GridNeedDataSourceEventArgs e);
    public delegate void GridItemEventHandler(object sender, GridItemEventArgs e);
    public delegate void GridCommandEventHandler(object sender, GridCommandEventArgs e);
    public class GridNeedDataSourceEventArgs : EventArgs { }
    public class GridItemEventArgs : EventArgs
    {
        public GridItemEventArgs(GridItem item) { Item = item; }
        public GridItem Item { get; private set; }
    }
    public class GridCommandEventArgs : CommandEventArgs
    {
        public GridCommandEventArgs(GridItem item, object source, CommandEventArgs e) : base(e) { Item = item; CommandSource = source; }
        public GridItem Item { get; private set; }
        public object CommandSource { get; private set; }
        public bool Canceled { get; set; }
    }

    // Markup settings the stand-in accepts and ignores (client settings, pager, menus, export...).
    [ParseChildren(true)]
    public class GridSettings
    {
        GridSettings sc, sel, ce, ec; TableItemStyle hs;
        public string CssClass { get; set; }
        public string AllowScroll { get; set; }
        public string UseStaticHeaders { get; set; }
        public string AllowRowSelect { get; set; }
        public string AllowKeyboardNavigation { get; set; }
        public string ReorderColumnsOnClient { get; set; }
        public string OnCommand { get; set; }
        public string OnRowDblClick { get; set; }
        public string AlwaysVisible { get; set; }
        public string ShowAddNewRecordButton { get; set; }
        public string ShowExportToCsvButton { get; set; }
        public string ShowExportToExcelButton { get; set; }
        public string FilterControlAltText { get; set; }
        [PersistenceMode(PersistenceMode.InnerProperty)] public GridSettings Scrolling { get { return sc ?? (sc = new GridSettings()); } }
        [PersistenceMode(PersistenceMode.InnerProperty)] public GridSettings Selecting { get { return sel ?? (sel = new GridSettings()); } }
        [PersistenceMode(PersistenceMode.InnerProperty)] public GridSettings ClientEvents { get { return ce ?? (ce = new GridSettings()); } }
        [PersistenceMode(PersistenceMode.InnerProperty)] public GridSettings EditColumn { get { return ec ?? (ec = new GridSettings()); } }
        [PersistenceMode(PersistenceMode.InnerProperty)] public TableItemStyle HeaderStyle { get { return hs ?? (hs = new TableItemStyle()); } }
    }

    [ParseChildren(true)]
    public class GridEditFormSettings : GridSettings
    {
        public string CaptionDataField { get; set; }
        public string CaptionFormatString { get; set; }
        public string InsertCaption { get; set; }
        public string UserControlName { get; set; }
        public string EditFormType { get; set; }
        [PersistenceMode(PersistenceMode.InnerProperty), TemplateContainer(typeof(GridEditFormItem))]
        public ITemplate FormTemplate { get; set; }
    }

    public class GridSortExpression
    {
        public string FieldName { get; set; }
        public string SortOrder { get; set; }
    }

    public abstract class GridColumn
    {
        TableItemStyle its, hs;
        bool hidden;
        public bool Display { get { return !hidden; } set { hidden = !value; } }
        public string UniqueName { get; set; }
        public string HeaderText { get; set; }
        public string FilterControlAltText { get; set; }
        [PersistenceMode(PersistenceMode.InnerProperty)] public TableItemStyle ItemStyle { get { return its ?? (its = new TableItemStyle()); } }
        [PersistenceMode(PersistenceMode.InnerProperty)] public TableItemStyle HeaderStyle { get { return hs ?? (hs = new TableItemStyle()); } }
    }
    public class GridBoundColumn : GridColumn { public string DataField { get; set; } }
    public class GridButtonColumn : GridColumn
    {
        public string CommandName { get; set; }
        public string Text { get; set; }
        public string ConfirmText { get; set; }
        public string ConfirmTitle { get; set; }
        public string ConfirmDialogType { get; set; }
        public string ButtonType { get; set; }
    }
    public class GridEditCommandColumn : GridColumn { public string ButtonType { get; set; } }
    public class GridTemplateColumn : GridColumn
    {
        [PersistenceMode(PersistenceMode.InnerProperty), TemplateContainer(typeof(GridItem))]
        public ITemplate ItemTemplate { get; set; }
    }
    public class GridColumnCollection : List<GridColumn> { }

    // The master table's settings; not a control.
    [ParseChildren(true)]
    public class GridTableView
    {
        readonly Style style = new Style();
        readonly GridEditFormSettings efs = new GridEditFormSettings();
        readonly GridSettings cis = new GridSettings(), ric = new GridSettings(), ecc = new GridSettings();
        readonly GridColumnCollection cols = new GridColumnCollection();
        readonly List<GridSortExpression> sorts = new List<GridSortExpression>();
        internal RadGrid grid;
        public GridTableView(RadGrid owner) { grid = owner; }
        public string CommandItemDisplay { get; set; }
        public string EditMode { get; set; }
        [TypeConverter(typeof(StringArrayConverter))] public string[] DataKeyNames { get; set; }
        public FontInfo Font { get { return style.Font; } }
        internal Style Style { get { return style; } }
        [PersistenceMode(PersistenceMode.InnerProperty)] public GridEditFormSettings EditFormSettings { get { return efs; } }
        [PersistenceMode(PersistenceMode.InnerProperty)] public GridSettings CommandItemSettings { get { return cis; } }
        [PersistenceMode(PersistenceMode.InnerProperty)] public GridSettings RowIndicatorColumn { get { return ric; } }
        [PersistenceMode(PersistenceMode.InnerProperty)] public GridSettings ExpandCollapseColumn { get { return ecc; } }
        [PersistenceMode(PersistenceMode.InnerProperty)] public GridColumnCollection Columns { get { return cols; } }
        [PersistenceMode(PersistenceMode.InnerProperty)] public List<GridSortExpression> SortExpressions { get { return sorts; } }
        // One Hashtable of the DataKeyNames values per row, kept in the grid's view state.
        public Hashtable[] DataKeyValues { get { return (Hashtable[])grid.VS["k"] ?? new Hashtable[0]; } }
        // Opens the insert form bound to these values and rebinds.
        public void InsertItem(IDictionary values) { grid.insertValues = values; grid.VS["i"] = true; grid.VS["e"] = -1; grid.Rebind(); }
    }

    public class GridItem : TableRow, INamingContainer, IDataItemContainer
    {
        public GridTableView OwnerTableView { get; internal set; }
        public int ItemIndex { get; internal set; }
        public object DataItem { get; set; }
        public int DataItemIndex { get { return ItemIndex; } }
        public int DisplayIndex { get { return ItemIndex; } }
        public virtual bool IsInEditMode { get; internal set; }
    }
    public class GridEditableItem : GridItem
    {
        public TableCell this[string columnUniqueName]
        {
            get { int i = OwnerTableView.Columns.FindIndex(c => c.UniqueName == columnUniqueName); return i >= 0 && i < Cells.Count ? Cells[i] : new TableCell(); }
        }
    }
    public class GridDataItem : GridEditableItem { }
    public class GridDataInsertItem : GridDataItem { }
    // The edit form: one row, one spanning cell holding the user control or FormTemplate.
    public class GridEditFormItem : GridEditableItem
    {
        internal Control form;
        public GridDataItem ParentItem { get; internal set; }
        public override bool IsInEditMode { get { return true; } }
        protected override Control FindControl(string id, int pathOffset)
        {
            // Unlike RadGrid, an id not found in the form item is also looked up inside a user
            // control edit form, so FindControl reaches that control's children without first
            // fetching EditFormControl.
            Control c = base.FindControl(id, pathOffset);
            return c == null && form is INamingContainer ? form.FindControl(id) : c;
        }
    }
    public class GridEditFormInsertItem : GridEditFormItem { }

    [ParseChildren(true), PersistChildren(false)]
    public class RadGrid : WebControl, INamingContainer, IPostBackEventHandler
    {
        public const string InitInsertCommandName = "InitInsert", EditCommandName = "Edit", UpdateCommandName = "Update",
            PerformInsertCommandName = "PerformInsert", CancelCommandName = "Cancel", DeleteCommandName = "Delete";
        GridTableView mtv;
        GridSettings hcm = new GridSettings(), cs = new GridSettings(), ps = new GridSettings();
        internal IDictionary insertValues;
        public RadGrid() : base(HtmlTextWriterTag.Div) { }
        internal StateBag VS { get { return ViewState; } }
        public object DataSource { get; set; }
        /// <summary>
        /// AllowPaging and AllowSorting, like SortExpressions, are never read here: every row shows
        /// on one page in data source order, whereas RadGrid pages (ten rows by default) and sorts
        /// when they are set.
        /// </summary>
        public bool AllowPaging { get; set; }
        public bool AllowSorting { get; set; }
        public int CellSpacing { get; set; }
        public GridLines GridLines { get; set; }
        [PersistenceMode(PersistenceMode.InnerProperty)] public GridTableView MasterTableView { get { return mtv ?? (mtv = new GridTableView(this)); } }
        [PersistenceMode(PersistenceMode.InnerProperty)] public GridSettings HeaderContextMenu { get { return hcm; } }
        [PersistenceMode(PersistenceMode.InnerProperty)] public GridSettings ClientSettings { get { return cs; } }
        [PersistenceMode(PersistenceMode.InnerProperty)] public GridSettings PagerStyle { get { return ps; } }

        public event GridNeedDataSourceEventHandler NeedDataSource;
        public event GridItemEventHandler ItemDataBound;
        public event GridCommandEventHandler ItemCommand, InsertCommand, UpdateCommand, DeleteCommand;
        protected virtual void OnNeedDataSource(GridNeedDataSourceEventArgs e) { if (NeedDataSource != null) NeedDataSource(this, e); }
        protected virtual void OnItemDataBound(GridItemEventArgs e) { if (ItemDataBound != null) ItemDataBound(this, e); }
        protected virtual void OnItemCommand(GridCommandEventArgs e) { if (ItemCommand != null) ItemCommand(this, e); }
        protected virtual void OnInsertCommand(GridCommandEventArgs e) { if (InsertCommand != null) InsertCommand(this, e); }
        protected virtual void OnUpdateCommand(GridCommandEventArgs e) { if (UpdateCommand != null) UpdateCommand(this, e); }
        protected virtual void OnDeleteCommand(GridCommandEventArgs e) { if (DeleteCommand != null) DeleteCommand(this, e); }

        int EditIndex { get { return (int?)ViewState["e"] ?? -1; } set { ViewState["e"] = value; } }
        bool InsertMode { get { return (bool?)ViewState["i"] ?? false; } set { ViewState["i"] = value; } }

        public override void DataBind()
        {
            if (DataSource == null) OnNeedDataSource(new GridNeedDataSourceEventArgs());
            OnDataBinding(EventArgs.Empty);
            var data = new List<object>();
            object ds = DataSource is IListSource ? ((IListSource)DataSource).GetList() : DataSource;
            if (ds is IEnumerable) foreach (object o in (IEnumerable)ds) data.Add(o);
            var cols = MasterTableView.Columns;
            string[] keys = MasterTableView.DataKeyNames ?? new string[0];
            var texts = new string[data.Count][];
            var kv = new Hashtable[data.Count];
            for (int i = 0; i < data.Count; i++)
            {
                texts[i] = new string[cols.Count];
                for (int c = 0; c < cols.Count; c++)
                    if (cols[c] is GridBoundColumn) texts[i][c] = string.Format("{0}", Eval(data[i], ((GridBoundColumn)cols[c]).DataField));
                kv[i] = new Hashtable();
                foreach (string k in keys) kv[i][k] = Eval(data[i], k);
            }
            ViewState["c"] = texts;
            ViewState["k"] = kv;
            Build(data);
        }

        internal static object Eval(object o, string path)
        {
            if (string.IsNullOrEmpty(path)) return null;
            foreach (string p in path.Split('.')) o = o == null ? null : DataBinder.GetPropertyValue(o, p);
            return o;
        }

        protected override void CreateChildControls() { Build(null); }

        // Builds the table; data == null rebuilds the same tree from view state (no binding).
        void Build(List<object> data)
        {
            ChildControlsCreated = true; // first, so nothing during the build starts another one
            Controls.Clear();
            if (data != null) ClearChildViewState();
            var v = MasterTableView;
            var cols = v.Columns;
            var texts = (string[][])ViewState["c"] ?? new string[0][];
            int edit = EditIndex;
            var t = new Table { ID = "t", CellSpacing = CellSpacing, GridLines = GridLines, CssClass = "rgMasterTable" };
            t.Font.CopyFrom(v.Font);
            Controls.Add(t);
            var cmd = new GridItem { ID = "cmd", OwnerTableView = v, ItemIndex = -1 };
            t.Rows.Add(cmd);
            // The command item with its Add new record link is always shown, whatever
            // CommandItemDisplay says; in RadGrid that property defaults to None, which hides it.
            cmd.Cells.Add(new TableCell { ColumnSpan = cols.Count, Text = Link("Add new record", InitInsertCommandName, null) });
            var hdr = new GridItem { ID = "hdr", OwnerTableView = v, ItemIndex = -1 };
            t.Rows.Add(hdr);
            foreach (var c in cols) hdr.Cells.Add(new TableHeaderCell { Text = c.HeaderText, Visible = c.Display });
            if (InsertMode) AddForm(t, new GridEditFormInsertItem { ID = "ins" }, null, -1, data == null ? null : new InsertDataItem(insertValues));
            for (int i = 0; i < texts.Length; i++)
            {
                var row = new GridDataItem { ID = "r" + i, OwnerTableView = v, ItemIndex = i, IsInEditMode = i == edit };
                if (data != null) row.DataItem = data[i];
                t.Rows.Add(row);
                for (int c = 0; c < cols.Count; c++)
                {
                    var cell = new TableCell { Visible = cols[c].Display };
                    cell.MergeStyle(cols[c].ItemStyle);
                    row.Cells.Add(cell);
                    var b = cols[c] as GridButtonColumn;
                    var tc = cols[c] as GridTemplateColumn;
                    if (cols[c] is GridBoundColumn) cell.Text = string.IsNullOrEmpty(texts[i][c]) ? "&nbsp;" : texts[i][c];
                    else if (b != null) cell.Text = Link(b.Text, b.CommandName + "$" + i, b.ConfirmText);
                    else if (cols[c] is GridEditCommandColumn) cell.Text = Link("Edit", EditCommandName + "$" + i, null);
                    else if (tc != null && tc.ItemTemplate != null) tc.ItemTemplate.InstantiateIn(cell);
                }
                if (data != null) { row.DataBind(); OnItemDataBound(new GridItemEventArgs(row)); }
                // EditMode is ignored: the edited row keeps its cells and the form is an extra row
                // below it, as in RadGrid's default EditForms mode, never the InPlace editing
                // RadGrid also offers.
                if (i == edit) AddForm(t, new GridEditFormItem { ID = "f" + i }, row, i, data == null ? null : data[i]);
            }
        }

        void AddForm(Table t, GridEditFormItem f, GridDataItem parent, int index, object dataItem)
        {
            var v = MasterTableView;
            f.OwnerTableView = v; f.ItemIndex = index; f.ParentItem = parent; f.DataItem = dataItem;
            t.Rows.Add(f);
            var cell = new TableCell { ColumnSpan = v.Columns.Count };
            f.Cells.Add(cell);
            var s = v.EditFormSettings;
            if (!string.IsNullOrEmpty(s.UserControlName))
            {
                f.form = Page.LoadControl(s.UserControlName);
                f.form.ID = "EditFormControl";
                cell.Controls.Add(f.form);
            }
            else if (s.FormTemplate != null) s.FormTemplate.InstantiateIn(cell);
            if (dataItem != null) { f.DataBind(); OnItemDataBound(new GridItemEventArgs(f)); }
        }

        string Link(string text, string arg, string confirm)
        {
            string js = Page.ClientScript.GetPostBackEventReference(this, arg);
            // ConfirmDialogType and ConfirmTitle are ignored; the browser's confirm box is used
            // even where RadGrid would open a RadWindow dialog.
            if (confirm != null) js = "if(!confirm('" + confirm.Replace("\\", "\\\\").Replace("'", "\\'") + "'))return false;" + js;
            return "<a href=\"#\" onclick=\"" + System.Web.HttpUtility.HtmlAttributeEncode(js) + ";return false;\">" + text + "</a>";
        }

        internal void Rebind() { DataSource = null; DataBind(); }

        public void RaisePostBackEvent(string arg)
        {
            EnsureChildControls();
            string[] p = arg.Split('$');
            GridItem item = p.Length > 1 ? (GridItem)FindControl("r" + p[1]) : (GridItem)FindControl("cmd");
            Command(item, this, new CommandEventArgs(p[0], p.Length > 1 ? p[1] : ""));
        }

        protected override bool OnBubbleEvent(object source, EventArgs args)
        {
            var ce = args as CommandEventArgs;
            // Bubbled commands with any other name go on bubbling, so ItemCommand never sees them,
            // whereas RadGrid raises ItemCommand for custom command names too.
            if (ce == null || Array.IndexOf(new[] { InitInsertCommandName, EditCommandName, UpdateCommandName, PerformInsertCommandName, CancelCommandName, DeleteCommandName }, ce.CommandName) < 0) return false;
            Control c = source as Control;
            while (c != null && !(c is GridItem)) c = c.Parent;
            Command((GridItem)c ?? (GridItem)FindControl("cmd"), source, ce);
            return true;
        }

        void Command(GridItem item, object source, CommandEventArgs ce)
        {
            var e = new GridCommandEventArgs(item, source, ce);
            string n = ce.CommandName;
            OnItemCommand(e);
            if (e.Canceled) return;
            if (n == PerformInsertCommandName) OnInsertCommand(e);
            else if (n == UpdateCommandName) OnUpdateCommand(e);
            else if (n == DeleteCommandName) OnDeleteCommand(e);
            if (e.Canceled) return;
            InsertMode = n == InitInsertCommandName;
            EditIndex = n == EditCommandName && item != null ? item.ItemIndex : -1;
            insertValues = null;
            Rebind();
        }

        protected override void AddAttributesToRender(HtmlTextWriter w)
        {
            base.AddAttributesToRender(w);
            w.AddStyleAttribute(HtmlTextWriterStyle.Overflow, "auto");
        }
    }

    // Data item of the insert form: Eval of the InsertItem names gives their values, any other name null.
    class InsertDataItem : CustomTypeDescriptor
    {
        readonly IDictionary values;
        public InsertDataItem(IDictionary v) { values = v ?? new Hashtable(); }
        public override PropertyDescriptorCollection GetProperties() { return new Props(values); }
        public override PropertyDescriptorCollection GetProperties(Attribute[] a) { return GetProperties(); }
        class Props : PropertyDescriptorCollection
        {
            readonly IDictionary values;
            public Props(IDictionary v) : base(null) { values = v; }
            public override PropertyDescriptor Find(string name, bool ignoreCase) { return new Prop(name, values[name]); }
        }
        class Prop : PropertyDescriptor
        {
            readonly object value;
            public Prop(string name, object v) : base(name, null) { value = v; }
            public override object GetValue(object c) { return value; }
            public override Type ComponentType { get { return typeof(InsertDataItem); } }
            public override bool IsReadOnly { get { return true; } }
            public override Type PropertyType { get { return typeof(object); } }
            public override bool CanResetValue(object c) { return false; }
            public override void ResetValue(object c) { }
            public override void SetValue(object c, object v) { }
            public override bool ShouldSerializeValue(object c) { return false; }
        }
    }
}
