// Stand-in for DevExpress.XtraGrid and DevExpress.Data, written for this project: a DataGridView driven by a GridView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.Data
{
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
    public class SelectionChangedEventArgs : EventArgs { }
}

namespace DevExpress.XtraGrid
{
    public class EmbeddedNavigator { public bool AllowDrop { get; set; } }

    public class GridControl : DataGridView
    {
        GridView view;

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = AllowUserToDeleteRows = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            BackgroundColor = System.Drawing.Color.White;
        }

        public EmbeddedNavigator EmbeddedNavigator { get; } = new EmbeddedNavigator();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public BaseView MainView { get => view; set { view = value as GridView; if (view != null) view.Grid = this; } }

        public new object DataSource
        {
            get => base.DataSource;
            set
            {
                view?.Apply();
                base.DataSource = value;
                ClearSelection();
            }
        }

        /// <summary>
        /// Only repaints the grid, while DevExpress also rereads the data source.
        /// </summary>
        public void RefreshDataSource() => Invalidate();

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            ClearSelection();
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (view == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var col = (GridColumn)Columns[e.ColumnIndex].Tag;
            e.Value = view.DisplayText(col, e.RowIndex);
            e.FormattingApplied = true;
            var a = new AppearanceObject { BackColor = e.CellStyle.BackColor };
            view.RaiseRowCellStyle(new RowCellStyleEventArgs(e.RowIndex, col, view.GetRowCellValue(e.RowIndex, col.FieldName), a));
            e.CellStyle.BackColor = a.BackColor;
        }

        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                view?.RaiseRowCellClick(new RowCellClickEventArgs(e.RowIndex, (GridColumn)Columns[e.ColumnIndex].Tag));
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            // DevExpress raises DoubleClick for a double-click anywhere in the view; here it fires
            // only on a cell of a data row, never on headers.
            if (e.RowIndex >= 0) view?.RaiseDoubleClick();
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);
            view?.RaiseSelectionChanged();
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        int visibleIndex = -1;
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public int Width { get; set; } = 75;
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public bool Visible { get => visibleIndex >= 0; set { if (value != Visible) visibleIndex = value ? 0 : -1; } }
        public int VisibleIndex { get => visibleIndex; set => visibleIndex = value; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component { }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText) { Column = column; Value = value; DisplayText = displayText; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowCellClickEventArgs : EventArgs
    {
        public RowCellClickEventArgs(int rowHandle, GridColumn column) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance)
        { RowHandle = rowHandle; Column = column; CellValue = cellValue; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
    }

    /// <summary>
    /// Stored but never read, since this grid has no printing.
    /// </summary>
    public class GridOptionsPrint { public bool EnableAppearanceEvenRow { get; set; } public bool EnableAppearanceOddRow { get; set; } }
    public class GridOptionsSelection { public bool MultiSelect { get; set; } public GridMultiSelectMode MultiSelectMode { get; set; } }
    public class GridOptionsBehavior { public bool Editable { get; set; } = true; }
    public class GridOptionsView
    {
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
    }

    public class GridView : BaseView, ISupportInitialize
    {
        internal GridControl Grid;

        public string Name { get; set; }
        public GridControl GridControl { get => Grid; set { Grid = value; value.MainView = this; } }
        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public event RowCellClickEventHandler RowCellClick;
        public event RowCellStyleEventHandler RowCellStyle;
        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event EventHandler DoubleClick;

        public void BeginInit() { }
        public void EndInit() => Apply();

        // Copies the view's columns and options onto the DataGridView.
        internal void Apply()
        {
            if (Grid == null) return;
            // Columns are built only on the first Apply that finds the grid empty, so columns
            // later added to or hidden in the view never appear, unlike DevExpress, which shows
            // such changes at once.
            if (Grid.Columns.Count == 0)
                foreach (var c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
                    Grid.Columns.Add(new DataGridViewTextBoxColumn
                    {
                        Name = c.Name, DataPropertyName = c.FieldName, HeaderText = c.Caption, Tag = c,
                        FillWeight = Math.Max(c.Width, 1), MinimumWidth = 20
                    });
            // OptionsSelection.MultiSelectMode, OptionsView.ShowGroupPanel and the
            // EnableAppearanceEvenRow and EnableAppearanceOddRow flags are never read. The even
            // and odd appearances below are therefore applied even where DevExpress would skip
            // them because those flags are false.
            Grid.ReadOnly = !OptionsBehavior.Editable;
            Grid.RowHeadersVisible = OptionsView.ShowIndicator;
            Grid.MultiSelect = OptionsSelection.MultiSelect;
            // Mono paints no cell text once RowsDefaultCellStyle is set, so even rows use DefaultCellStyle.
            SetStyle(Grid.DefaultCellStyle, Appearance.EvenRow);
            SetStyle(Grid.AlternatingRowsDefaultCellStyle, Appearance.OddRow);
        }

        void SetStyle(DataGridViewCellStyle s, AppearanceObject a)
        {
            if (a.Options.UseBackColor) s.BackColor = a.BackColor;
            if (!a.Options.UseFont) return;
            s.Font = a.Font;
            // Mono draws no text taller than its row.
            Grid.RowTemplate.Height = Math.Max(Grid.RowTemplate.Height, a.Font.Height + 8);
        }

        public int DataRowCount => Grid.Rows.Count;
        public int RowCount => Grid.Rows.Count;
        public int SelectedRowsCount => Grid.SelectedRows.Count;
        public int[] GetSelectedRows() => Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
        /// <summary>
        /// With no current cell this gives -1 rather than GridControl.InvalidRowHandle as in
        /// DevExpress.
        /// </summary>
        public int FocusedRowHandle => Grid.CurrentCellAddress.Y;
        public GridColumn FocusedColumn => Grid.CurrentCell?.OwningColumn.Tag as GridColumn;

        /// <summary>
        /// An out-of-range handle throws here, where DevExpress returns null for an invalid row
        /// handle.
        /// </summary>
        public DataRow GetDataRow(int rowHandle) => (Grid.Rows[rowHandle].DataBoundItem as DataRowView)?.Row;
        public object GetRowCellValue(int rowHandle, string fieldName) => GetDataRow(rowHandle)?[fieldName];

        public string GetFocusedRowCellDisplayText(GridColumn column) => DisplayText(column, FocusedRowHandle);

        internal string DisplayText(GridColumn col, int row)
        {
            var v = GetRowCellValue(row, col.FieldName);
            var f = col.DisplayFormat.FormatString;
            var text = v is IFormattable x && f.Length > 0 ? x.ToString(f, null) : Convert.ToString(v);
            var e = new CustomColumnDisplayTextEventArgs(col, v, text);
            CustomColumnDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }

        public void RefreshData() => Grid.Invalidate();

        internal void RaiseRowCellClick(RowCellClickEventArgs e) => RowCellClick?.Invoke(this, e);
        internal void RaiseRowCellStyle(RowCellStyleEventArgs e) => RowCellStyle?.Invoke(this, e);
        internal void RaiseSelectionChanged() => SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs());
        internal void RaiseDoubleClick() => DoubleClick?.Invoke(this, EventArgs.Empty);
    }
}
