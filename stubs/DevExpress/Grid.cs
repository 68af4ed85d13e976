// Stand-in for DevExpress.XtraGrid (DevExpress WinForms suite): a GridControl whose GridView shows,
// edits and reports the rows of its DataSource in a Windows Forms DataGridView. A row handle is the
// row's position in the view. A view without columns takes those of its DataSource; with cell merging
// on, a cell equal to the one above it (and not kept apart by CellMerge) shows empty. ExportToXls writes
// what the view shows to an Excel 97-2003 workbook (NPOI).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>The summary of a column in the view's footer: kept as set.</summary>
    public class GridColumnSummaryItem
    {
        public string DisplayFormat { get; set; }
        public DevExpress.Data.SummaryItemType SummaryType { get; set; } = DevExpress.Data.SummaryItemType.None;
        public object Tag { get; set; }
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DefaultBoolean AllowMerge { get; set; } = DefaultBoolean.Default;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
    }

    public class GridColumn
    {
        private readonly OptionsColumn _optionsColumn = new OptionsColumn();

        public OptionsColumn OptionsColumn { get { return _optionsColumn; } }
        public GridColumnSummaryItem SummaryItem { get; } = new GridColumnSummaryItem();
        public RepositoryItem ColumnEdit { get; set; }
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        public void AddRange(GridColumn[] columns) { base.AddRange(columns); }

        /// <summary>The column of a field, null when there is none.</summary>
        public GridColumn this[string fieldName] { get { return Find(column => column.FieldName == fieldName); } }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, int rowHandle, object value, string displayText)
        {
            Column = column;
            RowHandle = rowHandle;
            Value = value;
            DisplayText = displayText;
        }

        public GridColumn Column { get; private set; }
        public int RowHandle { get; private set; }
        internal DataRow Row;
        /// <summary>The row's index in the data source (the grid's rows may be sorted); -1 for no data row.</summary>
        public int ListSourceRowIndex { get { return Row == null ? -1 : Row.Table.Rows.IndexOf(Row); } }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    /// <summary>A view of rows (GridView).</summary>
    public abstract class ColumnView : BaseView
    {
        public abstract DataRow GetDataRow(int rowHandle);
    }

    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public GridControl GridControl { get; set; }

        /// <summary>Focuses the grid that shows the view.</summary>
        public bool Focus() { return GridControl != null && GridControl.Focus(); }

        public void BeginInit() { }

        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; private set; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class CellMergeEventArgs : EventArgs
    {
        public CellMergeEventArgs(int rowHandle1, int rowHandle2, GridColumn column)
        {
            RowHandle1 = rowHandle1;
            RowHandle2 = rowHandle2;
            Column = column;
        }

        public int RowHandle1 { get; private set; }
        public int RowHandle2 { get; private set; }
        public GridColumn Column { get; private set; }
        /// <summary>Set by a handler that decides itself whether the cells merge (then Merge tells).</summary>
        public bool Handled { get; set; }
        public bool Merge { get; set; }
    }

    public delegate void CellMergeEventHandler(object sender, CellMergeEventArgs e);

    /// <summary>The looks of the parts of a grid view: kept as set.</summary>
    public class GridViewAppearances
    {
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
        public AppearanceObject BandPanelBackground { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanelBackground { get; } = new AppearanceObject();
    }

    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowBandMoving { get; set; } = true;
    }

    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool SplitCellPreviewAcrossPages { get; set; }
        public bool UsePrintStyles { get; set; }
    }

    public class GridViewPrintAppearances
    {
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
    }

    public class GridOptionsBehavior { public bool Editable { get; set; } = true; }

    public class GridOptionsFilter
    {
        public bool AllowColumnMRUFilterList { get; set; }
        public bool AllowFilterEditor { get; set; }
        public bool AllowMRUFilterList { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; }
        public bool InvertSelection { get; set; }
    }

    /// <summary>
    /// Of these flags only AllowCellMerge is read, by IsMergedWithAbove; the rest are stored only,
    /// so the DataGridView shows no footer, group panel, indicator or alternating row colours for
    /// them, unlike DevExpress.
    /// </summary>
    public class GridOptionsView
    {
        public bool AllowCellMerge { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ColumnAutoWidth { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool ShowIndicator { get; set; }
        public bool ShowFooter { get; set; }
    }

    public class GridView : ColumnView
    {
        private readonly GridColumnCollection _columns = new GridColumnCollection();
        private int _focusedRowHandle = -1;
        private GridColumn _focusedColumn;

        public GridView()
        {
            OptionsBehavior = new GridOptionsBehavior();
            OptionsFilter = new GridOptionsFilter();
            OptionsSelection = new GridOptionsSelection();
            OptionsView = new GridOptionsView();
        }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event RowCellClickEventHandler RowCellClick;
        public event RowClickEventHandler RowClick;
        public event CellMergeEventHandler CellMerge;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CellValueChangedEventHandler CellValueChanged;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler Click;

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public string GroupFormat { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public string NewItemRowText { get; set; }
        public GridColumnCollection Columns { get { return _columns; } }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsFilter OptionsFilter { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridViewPrintAppearances AppearancePrint { get; } = new GridViewPrintAppearances();
        public int RowSeparatorHeight { get; set; }
        public System.Drawing.Rectangle CustomizationFormBounds { get; set; }

        private DataView Rows { get { return GridControl == null ? null : GridControl.Rows; } }

        public int RowCount { get { return Rows == null ? 0 : Rows.Count; } }

        public int FocusedRowHandle
        {
            get { return _focusedRowHandle; }
            set
            {
                int handle = RowCount == 0 ? -1 : Math.Max(0, Math.Min(value, RowCount - 1));
                if (handle == _focusedRowHandle) return;
                int previous = _focusedRowHandle;
                _focusedRowHandle = handle;
                GridControl.ShowFocus(handle, _focusedColumn);
                if (FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(previous, handle));
            }
        }

        public GridColumn FocusedColumn
        {
            get { return _focusedColumn; }
            set { _focusedColumn = value; if (GridControl != null) GridControl.ShowFocus(_focusedRowHandle, value); }
        }

        /// <summary>The focused row is the selected one.</summary>
        public int SelectedRowsCount { get { return _focusedRowHandle >= 0 ? 1 : 0; } }

        public override DataRow GetDataRow(int rowHandle)
        {
            return rowHandle < 0 || rowHandle >= RowCount ? null : Rows[rowHandle].Row;
        }

        public DataRow GetFocusedDataRow() { return GetDataRow(_focusedRowHandle); }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (rowHandle < 0 || rowHandle >= RowCount || !Rows.Table.Columns.Contains(column.FieldName)) return null;
            return Rows[rowHandle][column.FieldName];
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            // Returns Convert.ToString of the raw value, skipping CustomColumnDisplayText, display
            // formats and editors, unlike DevExpress, whose GetRowCellDisplayText gives the text
            // the cell shows; GetDisplayText below is what fires the event in this stub.
            return Convert.ToString(GetRowCellValue(rowHandle, column));
        }

        public string GetFocusedRowCellDisplayText(GridColumn column)
        {
            return GetRowCellDisplayText(FocusedRowHandle, column);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (rowHandle < 0 || rowHandle >= RowCount) return;
            bool empty = value == null || (value is string && (string)value == string.Empty && Rows.Table.Columns[column.FieldName].DataType != typeof(string));
            Rows[rowHandle][column.FieldName] = empty ? DBNull.Value : value;
            GridControl.Refresh();
        }

        /// <summary>Adds an empty row at the end of the rows.</summary>
        public void AddNewRow()
        {
            // The new row is appended and committed at once, and focus stays where it was, unlike
            // DevExpress, which focuses the new row and keeps it open for editing.
            DataRowView row = Rows.AddNew();
            row.EndEdit();
        }

        public void DeleteRow(int rowHandle)
        {
            if (rowHandle < 0 || rowHandle >= RowCount) return;
            Rows[rowHandle].Delete();
            _focusedRowHandle = -1;
            FocusedRowHandle = rowHandle;
        }

        public void RefreshData() { GridControl.Refresh(); }

        internal void OnCurrentRowChanged(int rowHandle) { FocusedRowHandle = rowHandle; }

        /// <summary>The cell the user moved to: its column becomes the focused column, its row the focused row.</summary>
        internal void OnCurrentCellChanged(int rowHandle, int columnIndex)
        {
            List<GridColumn> shown = ShownColumns();
            if (columnIndex >= 0 && columnIndex < shown.Count) _focusedColumn = shown[columnIndex];
            FocusedRowHandle = rowHandle;
        }

        internal void OnCellValueChanged(int rowHandle, int columnIndex)
        {
            List<GridColumn> shown = ShownColumns();
            if (CellValueChanged != null && rowHandle >= 0 && columnIndex >= 0 && columnIndex < shown.Count)
                CellValueChanged(this, new CellValueChangedEventArgs(rowHandle, shown[columnIndex], GetRowCellValue(rowHandle, shown[columnIndex])));
        }

        internal void OnDoubleClick() { if (DoubleClick != null) DoubleClick(this, EventArgs.Empty); }

        internal void OnKeyDown(KeyEventArgs e) { if (KeyDown != null) KeyDown(this, e); }

        internal void OnKeyPress(KeyPressEventArgs e) { if (KeyPress != null) KeyPress(this, e); }

        internal void OnCellClick(MouseEventArgs e, int rowHandle, int columnIndex)
        {
            List<GridColumn> shown = ShownColumns();
            if (columnIndex >= 0 && columnIndex < shown.Count) _focusedColumn = shown[columnIndex];
            if (RowCellClick != null && rowHandle >= 0)
                RowCellClick(this, new RowCellClickEventArgs(e, rowHandle, columnIndex >= 0 && columnIndex < shown.Count ? shown[columnIndex] : null));
            if (RowClick != null && rowHandle >= 0)
                RowClick(this, new RowClickEventArgs(e, rowHandle));
            if (Click != null) Click(this, EventArgs.Empty);
        }

        /// <summary>The text a cell shows: CustomColumnDisplayText has its say; a merged cell shows empty.</summary>
        internal string GetDisplayText(int rowHandle, GridColumn column)
        {
            object value = GetRowCellValue(rowHandle, column);
            CustomColumnDisplayTextEventArgs e = new CustomColumnDisplayTextEventArgs(column, rowHandle, value, Convert.ToString(value));
            e.Row = GetDataRow(rowHandle);
            if (CustomColumnDisplayText != null) CustomColumnDisplayText(this, e);
            return IsMergedWithAbove(rowHandle, column) ? string.Empty : e.DisplayText;
        }

        private bool IsMergedWithAbove(int rowHandle, GridColumn column)
        {
            if (!OptionsView.AllowCellMerge || column.OptionsColumn.AllowMerge == DefaultBoolean.False || rowHandle < 1) return false;
            CellMergeEventArgs e = new CellMergeEventArgs(rowHandle - 1, rowHandle, column);
            if (CellMerge != null) CellMerge(this, e);
            return e.Handled ? e.Merge : Equals(GetRowCellValue(rowHandle - 1, column), GetRowCellValue(rowHandle, column));
        }

        /// <summary>The DataSource's columns, for a view that has none.</summary>
        internal void PopulateColumns(DataTable table)
        {
            foreach (DataColumn column in table.Columns)
                _columns.Add(new GridColumn { Name = "col" + column.ColumnName, FieldName = column.ColumnName, Caption = column.ColumnName, Visible = true, VisibleIndex = _columns.Count });
        }

        internal List<GridColumn> ShownColumns()
        {
            List<GridColumn> shown = _columns.FindAll(c => c.Visible);
            shown.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
            return shown;
        }
    }
}

namespace DevExpress.XtraGrid
{
    public class ViewCollection : List<BaseView>
    {
        public void AddRange(BaseView[] views) { base.AddRange(views); }
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { base.AddRange(items); }
    }

    /// <summary>The navigator under a grid: only its looks, kept as set.</summary>
    public class ControlNavigator
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class GridControl : Control, ISupportInitialize, DevExpress.XtraPrinting.IPrintable
    {
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();

        private readonly DataGridView _grid = new DataGridView
        {
            Dock = DockStyle.Fill, AutoGenerateColumns = false, ReadOnly = true, AllowUserToAddRows = false,
            AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
            RowHeadersVisible = false
        };
        private readonly ViewCollection _viewCollection = new ViewCollection();
        private readonly RepositoryItemCollection _repositoryItems = new RepositoryItemCollection();
        private object _dataSource;
        private BaseView _mainView;
        private Control _editor;
        internal DataView Rows;

        public event KeyEventHandler EditorKeyDown;
        public event KeyEventHandler EditorKeyUp;
        public event KeyPressEventHandler EditorKeyPress;

        public GridControl()
        {
            Controls.Add(_grid);
            _grid.CellFormatting += delegate(object sender, DataGridViewCellFormattingEventArgs e)
            {
                if (View == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
                e.Value = View.GetDisplayText(e.RowIndex, (GridColumn)_grid.Columns[e.ColumnIndex].Tag);
                e.FormattingApplied = true;
            };
            _grid.EditingControlShowing += delegate(object sender, DataGridViewEditingControlShowingEventArgs e)
            {
                if (_editor == e.Control) return;
                _editor = e.Control;
                _editor.KeyDown += delegate(object o, KeyEventArgs k) { if (EditorKeyDown != null) EditorKeyDown(this, k); };
                _editor.KeyUp += delegate(object o, KeyEventArgs k) { if (EditorKeyUp != null) EditorKeyUp(this, k); };
                _editor.KeyPress += delegate(object o, KeyPressEventArgs k)
                {
                    if (EditorKeyPress != null) EditorKeyPress(this, k);
                    RepositoryItemTextEdit item = _grid.CurrentCell == null ? null : ((GridColumn)_grid.Columns[_grid.CurrentCell.ColumnIndex].Tag).ColumnEdit as RepositoryItemTextEdit;
                    if (item != null) item.OnKeyPress(this, k);
                };
            };
            _grid.CurrentCellChanged += delegate { if (_grid.CurrentCell != null && View != null) View.OnCurrentCellChanged(_grid.CurrentCell.RowIndex, _grid.CurrentCell.ColumnIndex); };
            _grid.CellMouseClick += delegate(object sender, DataGridViewCellMouseEventArgs e)
            {
                if (View != null) View.OnCellClick(new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, 0), e.RowIndex, e.ColumnIndex);
                OnClick(EventArgs.Empty);
            };
            _grid.CellValueChanged += delegate(object sender, DataGridViewCellEventArgs e) { if (View != null) View.OnCellValueChanged(e.RowIndex, e.ColumnIndex); };
            _grid.CellDoubleClick += delegate { if (View != null) View.OnDoubleClick(); };
            _grid.KeyDown += delegate(object sender, KeyEventArgs e) { if (View != null) View.OnKeyDown(e); };
            _grid.KeyPress += delegate(object sender, KeyPressEventArgs e) { if (View != null) View.OnKeyPress(e); };
        }

        /// <summary>The view; a grid that is given none makes a GridView of its own.</summary>
        public BaseView MainView
        {
            get { return _mainView ?? (_mainView = new GridView { GridControl = this }); }
            set { _mainView = value; }
        }

        public ViewCollection ViewCollection { get { return _viewCollection; } }

        public RepositoryItemCollection RepositoryItems { get { return _repositoryItems; } }

        private GridView View { get { return MainView as GridView; } }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                // Only a DataTable, read through its DefaultView, or a DataView supplies rows; any
                // other source, such as a list or a BindingSource, leaves Rows null and the grid
                // empty, unlike DevExpress, which also binds lists and binding sources.
                Rows = value is DataTable ? ((DataTable)value).DefaultView : value as DataView;
                _grid.Columns.Clear();
                if (View != null)
                {
                    if (View.Columns.Count == 0 && Rows != null) View.PopulateColumns(Rows.Table);
                    _grid.ReadOnly = !View.OptionsBehavior.Editable;
                    foreach (GridColumn column in View.ShownColumns())
                        _grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = column.FieldName, HeaderText = column.Caption, Name = column.Name, ReadOnly = !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly, Tag = column });
                }
                _grid.DataSource = Rows;
                if (View != null)
                    View.FocusedRowHandle = Rows == null || Rows.Count == 0 ? -1 : 0;
            }
        }

        internal void ShowFocus(int rowHandle, GridColumn column)
        {
            int index = View == null || column == null ? 0 : Math.Max(0, View.ShownColumns().IndexOf(column));
            if (rowHandle >= 0 && rowHandle < _grid.Rows.Count && index < _grid.Columns.Count
                && (_grid.CurrentCell == null || _grid.CurrentCell.RowIndex != rowHandle || _grid.CurrentCell.ColumnIndex != index))
                _grid.CurrentCell = _grid.Rows[rowHandle].Cells[index];
        }

        /// <summary>
        /// Only repaints the grid, unlike DevExpress, whose RefreshDataSource re-reads the data
        /// source.
        /// </summary>
        public void RefreshDataSource() { Refresh(); }

        /// <summary>Writes the view's shown columns (their captions over them) and rows, numbers as numbers
        /// and the rest as the cells show them, to the first sheet of a new .xls workbook.</summary>
        public void ExportToXls(string filePath)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Sheet1");
            List<GridColumn> shown = View == null ? new List<GridColumn>() : View.ShownColumns();
            IRow header = sheet.CreateRow(0);
            for (int c = 0; c < shown.Count; c++)
                header.CreateCell(c).SetCellValue(shown[c].Caption ?? shown[c].FieldName);
            for (int r = 0; View != null && r < View.RowCount; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < shown.Count; c++)
                {
                    object value = View.GetRowCellValue(r, shown[c]);
                    string text = View.GetDisplayText(r, shown[c]);
                    if (value is double || value is float || value is decimal || value is int || value is long || value is short)
                    {
                        if (text == Convert.ToString(value)) row.CreateCell(c).SetCellValue(Convert.ToDouble(value));
                        else if (text != "") row.CreateCell(c).SetCellValue(text);
                    }
                    else if (text != "")
                        row.CreateCell(c).SetCellValue(text);
                }
            }
            using (FileStream file = File.Create(filePath))
                workbook.Write(file);
        }

        public override void Refresh()
        {
            _grid.Refresh();
            base.Refresh();
        }

        /// <summary>
        /// This BeginInit and EndInit pair does nothing, as on BaseView, unlike DevExpress, where
        /// the pair holds back the control's setup until EndInit.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>A column under a band of a banded view.</summary>
    public class BandedGridColumn : GridColumn { }

    /// <summary>A band: a header over columns.</summary>
    public class GridBand
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public bool Visible { get; set; } = true;
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public List<BandedGridColumn> Columns { get; } = new List<BandedGridColumn>();
    }

    public class GridBandCollection : List<GridBand>
    {
        public void AddRange(GridBand[] bands) { base.AddRange(bands); }
    }

    /// <summary>A grid view whose columns are grouped under bands; shown as a grid view.</summary>
    public class AdvBandedGridView : GridView
    {
        public GridBandCollection Bands { get; } = new GridBandCollection();
    }

    /// <summary>A grid view whose columns stand under bands; shown as a grid view.</summary>
    public class BandedGridView : GridView
    {
        public GridBandCollection Bands { get; } = new GridBandCollection();
    }
}
