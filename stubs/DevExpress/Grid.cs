// Stand-in for DevExpress.XtraGrid (DevExpress WinForms suite): a GridControl whose GridView shows,
// edits and reports the rows of its DataSource in a Windows Forms DataGridView. A row handle is the
// row's position in the view.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        public void AddRange(GridColumn[] columns) { base.AddRange(columns); }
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

    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public GridControl GridControl { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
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

    public class GridOptionsBehavior { public bool Editable { get; set; } = true; }

    public class GridOptionsFilter
    {
        public bool AllowColumnMRUFilterList { get; set; }
        public bool AllowFilterEditor { get; set; }
        public bool AllowMRUFilterList { get; set; }
    }

    public class GridOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } }

    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool ShowIndicator { get; set; }
    }

    public class GridView : BaseView
    {
        private readonly GridColumnCollection _columns = new GridColumnCollection();
        private int _focusedRowHandle = -1;

        public GridView()
        {
            OptionsBehavior = new GridOptionsBehavior();
            OptionsFilter = new GridOptionsFilter();
            OptionsSelection = new GridOptionsSelection();
            OptionsView = new GridOptionsView();
        }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event RowCellClickEventHandler RowCellClick;

        public GridColumnCollection Columns { get { return _columns; } }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsFilter OptionsFilter { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridOptionsView OptionsView { get; private set; }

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
                GridControl.ShowFocus(handle);
                if (FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(previous, handle));
            }
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (rowHandle < 0 || rowHandle >= RowCount || !Rows.Table.Columns.Contains(column.FieldName)) return null;
            return Rows[rowHandle][column.FieldName];
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return Convert.ToString(GetRowCellValue(rowHandle, column));
        }

        public string GetFocusedRowCellDisplayText(GridColumn column)
        {
            return GetRowCellDisplayText(FocusedRowHandle, column);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (rowHandle < 0 || rowHandle >= RowCount) return;
            Rows[rowHandle][column.FieldName] = value ?? DBNull.Value;
            GridControl.Refresh();
        }

        /// <summary>Adds an empty row at the end of the rows.</summary>
        public void AddNewRow()
        {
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

        internal void OnCellClick(MouseEventArgs e, int rowHandle, int columnIndex)
        {
            List<GridColumn> shown = ShownColumns();
            if (RowCellClick != null && rowHandle >= 0)
                RowCellClick(this, new RowCellClickEventArgs(e, rowHandle, columnIndex >= 0 && columnIndex < shown.Count ? shown[columnIndex] : null));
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

    public class GridControl : Control, ISupportInitialize
    {
        private readonly DataGridView _grid = new DataGridView
        {
            Dock = DockStyle.Fill, AutoGenerateColumns = false, ReadOnly = true, AllowUserToAddRows = false,
            AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
            RowHeadersVisible = false
        };
        private readonly ViewCollection _viewCollection = new ViewCollection();
        private object _dataSource;
        internal DataView Rows;

        public GridControl()
        {
            Controls.Add(_grid);
            _grid.CurrentCellChanged += delegate { if (_grid.CurrentCell != null && View != null) View.OnCurrentRowChanged(_grid.CurrentCell.RowIndex); };
            _grid.CellMouseClick += delegate(object sender, DataGridViewCellMouseEventArgs e)
            {
                if (View != null) View.OnCellClick(new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, 0), e.RowIndex, e.ColumnIndex);
            };
        }

        public BaseView MainView { get; set; }

        public ViewCollection ViewCollection { get { return _viewCollection; } }

        private GridView View { get { return MainView as GridView; } }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                Rows = value is DataTable ? ((DataTable)value).DefaultView : value as DataView;
                _grid.Columns.Clear();
                if (View != null)
                {
                    foreach (GridColumn column in View.ShownColumns())
                        _grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = column.FieldName, HeaderText = column.Caption, Name = column.Name });
                }
                _grid.DataSource = Rows;
                if (View != null)
                    View.FocusedRowHandle = Rows == null || Rows.Count == 0 ? -1 : 0;
            }
        }

        internal void ShowFocus(int rowHandle)
        {
            if (rowHandle >= 0 && rowHandle < _grid.Rows.Count && _grid.Columns.Count > 0
                && (_grid.CurrentCell == null || _grid.CurrentCell.RowIndex != rowHandle))
                _grid.CurrentCell = _grid.Rows[rowHandle].Cells[0];
        }

        public override void Refresh()
        {
            _grid.Refresh();
            base.Refresh();
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
