// Stand-in for the Dynamics 365 host: what workflow forms use of the form kernel: controls added at run time, function
// buttons with their menu item and click event, marked records and multi-selection, the form's active work item,
// joined query data sources and the company filter of list pages.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;
using static Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions;

namespace Dynamics.AX.Application
{
    public enum AccessRight { NoAccess = 0, View = 1, Edit = 2, Add = 3, Correct = 4, Delete = 5 }
    public enum JoinMode { InnerJoin = 0, OuterJoin = 1, ExistsJoin = 2, NoExistsJoin = 3 }
    public enum QueryFetchMode { One2Many = 0, One2One = 1 }

    public partial class FormControl
    {
        private AccessRight neededPermissionValue = AccessRight.View;
        public AccessRight neededPermission() => neededPermissionValue;
        public AccessRight neededPermission(AccessRight value) => neededPermissionValue = value;
    }

    public partial class FormGroupControl
    {
        internal readonly List<FormControl> children = new List<FormControl>();

        /// <summary>Adds a control to the group at run time; the form knows it by its name from then on.</summary>
        public FormControl addControl(FormControlType type, string name)
        {
            FormControl control;
            switch (type)
            {
                case FormControlType.ButtonGroup: control = new FormButtonGroupControl(); break;
                case FormControlType.Group: control = new FormGroupControl(); break;
                case FormControlType.Button: control = new FormButtonControl(); break;
                case FormControlType.CommandButton: control = new FormCommandButtonControl(); break;
                case FormControlType.FunctionButton: control = new FormFunctionButtonControl(); break;
                case FormControlType.Real: control = new FormRealControl(); break;
                case FormControlType.CheckBox: control = new FormCheckBoxControl(); break;
                default: control = new FormStringControl(); break;
            }
            control.Bind(owner, name, null, null);
            owner?.controls.Add(control);
            children.Add(control);
            return control;
        }
    }

    public partial class FormButtonControl
    {
        /// <summary>Raised after the button's clicked.</summary>
        public event FormControlEventHandler OnClicked;

        private bool defaultButtonValue;
        private string normalImageValue = "";
        private int multiSelectValue;
        public bool defaultButton() => defaultButtonValue;
        public bool defaultButton(bool value) => defaultButtonValue = value;
        public string normalImage() => normalImageValue;
        public string normalImage(string value) => normalImageValue = value;
        public int multiSelect() => multiSelectValue;
        public int multiSelect(int value) => multiSelectValue = value;

        protected void RaiseOnClicked() => OnClicked?.Invoke(this, new FormControlEventArgs());
    }

    public partial class FormFunctionButtonControl
    {
        private MenuItemType menuItemTypeValue = MenuItemType.Display;
        public MenuItemType menuItemType() => menuItemTypeValue;
        public MenuItemType menuItemType(MenuItemType value) => menuItemTypeValue = value;

        /// <summary>Clicked: runs the button's menu item with the form as caller, then the click event handlers.</summary>
        public override void KernelClicked()
        {
            if (!string.IsNullOrEmpty(menuItemName()))
            {
                var args = new Args();
                args.caller(owner);
                args.record(owner?.dataSource()?.cursor());
                new MenuFunction(menuItemName(), menuItemTypeValue).run(args);
            }
            base.KernelClicked();
            RaiseOnClicked();
        }
    }

    public partial class FormObjectSet
    {
        public int getPosition() => this is FormDataSource ds ? ds.getPosition() : 0;
        public void setPosition(int value) { if (this is FormDataSource ds) ds.setPosition(value); }
    }

    public partial class FormDataSource
    {
        private readonly HashSet<long> marked = new HashSet<long>();

        /// <summary>Marks (1) or unmarks (0) the current record, as the user does by selecting grid rows.</summary>
        public int mark(int value)
        {
            if (buffer.RecId == 0) return 0;
            if (value != 0) marked.Add(buffer.RecId); else marked.Remove(buffer.RecId);
            return value;
        }

        /// <summary>The loaded records the user marked, in grid order.</summary>
        internal List<Common> MarkedRecords() => records.Where(r => marked.Contains(r.RecId)).ToList();
    }

    /// <summary>
    /// The records selected on a data source: the marked rows of the grid (or its current row), seen through the data
    /// source (for a joined data source, the record joined to each selected row). At the end an empty buffer.
    /// </summary>
    public partial class MultiSelectionHelper : XppObjectBase
    {
        private FormDataSource dataSource;
        private List<Common> selected = new List<Common>();
        private int position;

        public static MultiSelectionHelper construct() => new MultiSelectionHelper();

        public FormDataSource parmDatasource(FormDataSource _dataSource)
        {
            dataSource = _dataSource;
            return dataSource;
        }

        public Common getFirst()
        {
            selected = Selection();
            position = 0;
            return getNext();
        }

        public Common getNext()
        {
            if (dataSource == null) return new Common();
            if (position < selected.Count) return selected[position++];
            var empty = dataSource.cursor().makeRecord();
            return empty;
        }

        private List<Common> Selection()
        {
            var result = new List<Common>();
            if (dataSource == null) return result;
            var root = dataSource;
            while (root.joinSourceDataSource() != null) root = root.joinSourceDataSource();
            var rows = root.MarkedRecords();
            if (rows.Count == 0 && root.cursor().RecId != 0) rows.Add(root.cursor().data());
            foreach (var row in rows)
            {
                if (!ReferenceEquals(root, dataSource)) root.setRecord(row);
                var record = ReferenceEquals(root, dataSource) ? row : dataSource.cursor().data();
                if (record.RecId != 0) result.Add(record);
            }
            return result;
        }
    }

    public partial class FormRun
    {
        private string prevCompanyId = "";

        /// <summary>The company the form was opened from (it switches back to it when closed).</summary>
        public string parmPrevCompanyId(string value) => prevCompanyId = value;
        public string parmPrevCompanyId() => prevCompanyId;

        /// <summary>The current user's pending work item on the current record of the form's data sources (or that record itself, on a work list), if any.</summary>
        public virtual Common getActiveWorkflowWorkItem()
        {
            foreach (var ds in dataSources)
            {
                var record = ds.cursor();
                if (record == null || record.RecId == 0) continue;
                if (record is WorkflowWorkItemTable item && item.Status == (int)WorkflowWorkItemStatus.Pending && string.Equals(item.UserId, curusrid(), StringComparison.OrdinalIgnoreCase))
                    return item.data();
                var items = Workflow.findWorkItemsForCurrentUser(record).getEnumerator();
                if (items.Movenext()) return (Common)items.Current();
            }
            return new WorkflowWorkItemTable();
        }
    }

    public partial class Application
    {
        public void setDefaultCompany(string company, bool refresh) => setDefaultCompany(company);
    }

    public partial class Query
    {
        internal bool FirstOnlyOne;
        public void firstOnly1() => FirstOnlyOne = true;

        /// <summary>All data sources of the query, joined ones after their parent.</summary>
        internal IEnumerable<QueryBuildDataSource> AllDataSources() => DataSources.SelectMany(d => d.Tree());
    }

    public partial class QueryBuildDataSource
    {
        internal readonly List<QueryBuildDataSource> Children = new List<QueryBuildDataSource>();
        internal QueryBuildDataSource Parent;
        internal JoinMode Join = JoinMode.InnerJoin;
        internal bool Enabled = true;
        private QueryFetchMode fetch;

        /// <summary>A data source joined to this one.</summary>
        public QueryBuildDataSource addDataSource(object tableId)
        {
            var child = new QueryBuildDataSource(CastHelper.ObjectToInt(tableId)) { Parent = this };
            Children.Add(child);
            return child;
        }

        public JoinMode joinMode() => Join;
        public JoinMode joinMode(JoinMode value) => Join = value;
        public JoinMode joinMode(int value) => Join = (JoinMode)value;
        public bool enabled(bool value) => Enabled = value;
        public QueryFetchMode fetchMode(QueryFetchMode value) => fetch = value;

        internal IEnumerable<QueryBuildDataSource> Tree() => new[] { this }.Concat(Children.SelectMany(c => c.Tree()));
    }

    public static partial class SysQuery
    {
        /// <summary>The data source of a table in a query; a new one joined to the first data source when there is none.</summary>
        public static QueryBuildDataSource findOrCreateDataSource(Query query, int tableId, int parentTableId = 0)
            => query.AllDataSources().FirstOrDefault(d => d.table() == tableId) ?? query.dataSourceNo(1).addDataSource(tableId);
    }

    /// <summary>A query run over a data source with joined data sources: one row per combination of joined records.</summary>
    public partial class QueryRun
    {
        private List<Dictionary<int, Common>> joinedRows;
        private int joinedPosition = -1;
        private Dictionary<int, Common> previousRow;

        private bool HasJoins => queryValue.DataSources.Count > 0 && queryValue.dataSourceNo(1).Children.Any(c => c.Enabled);

        private bool JoinedNext()
        {
            if (joinedRows == null) joinedRows = JoinedRecords();
            previousRow = joinedPosition >= 0 && joinedPosition < joinedRows.Count ? joinedRows[joinedPosition] : null;
            return ++joinedPosition < joinedRows.Count;
        }

        private Common JoinedGet(int tableId)
        {
            if (joinedPosition < 0 || joinedPosition >= joinedRows.Count) return null;
            return joinedRows[joinedPosition].TryGetValue(tableId, out var record) ? record : null;
        }

        /// <summary>True when the record of a table differs from the one of the row before.</summary>
        public bool changed(int tableId)
        {
            if (!HasJoins) return true;
            var current = JoinedGet(tableId);
            Common previous = null;
            previousRow?.TryGetValue(tableId, out previous);
            return previousRow == null || (current?.RecId ?? 0) != (previous?.RecId ?? 0);
        }

        private List<Dictionary<int, Common>> JoinedRecords()
        {
            var parts = new List<(QueryBuildDataSource ds, Common buffer)>();
            foreach (var ds in queryValue.dataSourceNo(1).Tree().Where(d => d.Enabled && (d.Parent == null || d.Parent.Enabled)))
            {
                var type = XppTypes.Table(ds.table());
                var buffer = type != null ? (Common)Activator.CreateInstance(type) : new Common(ds.table());
                parts.Add((ds, buffer));
            }
            var root = parts[0].buffer;
            root.Search(root.__tablehandle());
            foreach (var (ds, buffer) in parts)
            {
                if (ds.Parent != null)
                {
                    var parent = parts.First(p => ReferenceEquals(p.ds, ds.Parent)).buffer;
                    buffer.Join((int)ds.joinMode(), parent, buffer.__tablehandle());
                }
                exprNode where = null;
                foreach (var range in ds.Ranges)
                {
                    var node = RangeNode(buffer, range.field(), range.value(), name => parts.FirstOrDefault(p => string.Equals(p.ds.name(), name, StringComparison.OrdinalIgnoreCase)).buffer);
                    if (node != null) where = where == null ? node : newBinNode(where, node, 13);
                }
                if (ds.Parent != null)
                {
                    var parent = parts.First(p => ReferenceEquals(p.ds, ds.Parent)).buffer;
                    foreach (var link in ds.Links)
                    {
                        var node = newBinNode(newFieldExpr(buffer, link.Value), newFieldExpr(parent, link.Key), 18);
                        where = where == null ? node : newBinNode(where, node, 13);
                    }
                }
                if (where != null) Where(where, buffer);
            }
            if (queryValue.FirstOnlyOne) root.FirstOnly();
            var result = new List<Dictionary<int, Common>>();
            while (root.NextRec())
            {
                var row = new Dictionary<int, Common>();
                foreach (var (ds, buffer) in parts)
                    if (ds.joinMode() != JoinMode.ExistsJoin && ds.joinMode() != JoinMode.NoExistsJoin && !row.ContainsKey(ds.table()))
                        row[ds.table()] = buffer.data();
                result.Add(row);
                if (queryValue.FirstOnlyOne) break;
            }
            return result;
        }
    }

    /// <summary>Company filter of vendor invoice list pages: the companies picked in a control become a range of a data source.</summary>
    public partial class VendInvoiceListFilterHelper : XppObjectBase
    {
        private FormDataSource dataSource;
        private FormControl companyFilterControl;
        private FormStringControl dataAreaIdControl;
        private object[] companies = new object[0];

        public static VendInvoiceListFilterHelper construct(FormDataSource _dataSource, FormControl _companyFilterControl, FormStringControl _dataAreaIdControl)
            => new VendInvoiceListFilterHelper { dataSource = _dataSource, companyFilterControl = _companyFilterControl, dataAreaIdControl = _dataAreaIdControl };

        /// <summary>The companies to show; a [RecIds, DataAreas] container gives its data areas.</summary>
        public void addCompanyCriteria(object[] _companies)
        {
            companies = _companies != null && _companies.Length == 2 && _companies[1] is object[] areas ? areas : _companies ?? new object[0];
            if (companyFilterControl is FormStringControl text) text.text(string.Join(";", companies.Select(Convert.ToString)));
        }

        /// <summary>Limits the data source to the companies picked in the control.</summary>
        public void addSelectedCompaniesToDataSourceRange()
        {
            string picked = (companyFilterControl as FormStringControl)?.text() ?? string.Join(";", companies.Select(Convert.ToString));
            var range = SysQuery.findOrCreateRange(dataSource.queryBuildDataSource(), Fieldname2id(dataSource.table(), "DataArea"));
            range.value(picked.Replace(";", ","));
        }
    }
}
