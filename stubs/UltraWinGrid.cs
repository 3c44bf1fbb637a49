// Stand-in for Infragistics.Win.UltraWinGrid (the UltraGrid), built on a
// System.Windows.Forms.DataGridView that shows the rows of DataSource (a DataTable, DataView or
// DataSet). Rows and Cells read and write the underlying DataRows; an edit in the view writes
// there too. The classes are partial so that other stand-in files can add members.
// Only what this program's code and designer files use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public partial class UltraGridHeader
    {
        internal UltraGridColumn Column;
        public string Caption { get { return Column.View.HeaderText; } set { Column.View.HeaderText = value; } }
    }

    public partial class UltraGridColumn
    {
        internal readonly DataGridViewColumn View;
        internal UltraGridColumn(UltraGridBand band, DataGridViewColumn view)
        {
            Band = band; View = view;
            Header = new UltraGridHeader { Column = this };
        }
        public UltraGridBand Band { get; private set; }
        public string Key { get { return View.Name; } }
        public int Index { get { return View.Index; } }
        public bool Hidden { get { return !View.Visible; } set { View.Visible = !value; } }
        public int Width { get { return View.Width; } set { View.Width = value; } }
        public UltraGridHeader Header { get; private set; }
        public Appearance CellAppearance { get; set; } = new Appearance();
    }

    public partial class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        internal readonly List<UltraGridColumn> List = new List<UltraGridColumn>();
        public int Count { get { return List.Count; } }
        public UltraGridColumn this[int index] { get { return List[index]; } }
        public UltraGridColumn this[string key] { get { return List.Find(c => c.Key == key); } }
        public IEnumerator<UltraGridColumn> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return List.GetEnumerator(); }
    }

    public partial class UltraGridBand
    {
        internal UltraGridBand(UltraGrid grid) { Grid = grid; }
        internal readonly UltraGrid Grid;
        public ColumnsCollection Columns { get; } = new ColumnsCollection();
    }

    public partial class BandsCollection
    {
        internal readonly List<UltraGridBand> List = new List<UltraGridBand>();
        public int Count { get { return List.Count; } }
        public UltraGridBand this[int index] { get { return List[index]; } }
    }

    public partial class UltraGridLayout
    {
        public BandsCollection Bands { get; } = new BandsCollection();
    }

    public partial class UltraGridCell
    {
        internal readonly UltraGridRow Row;
        internal readonly int Index;
        internal UltraGridCell(UltraGridRow row, int index) { Row = row; Index = index; }
        public UltraGridColumn Column { get { return Row.Grid.DisplayLayout.Bands[0].Columns[Index]; } }
        public Appearance Appearance { get; set; } = new Appearance();

        /// <summary>The DataRow's value; setting it writes the DataRow and the view.</summary>
        public object Value
        {
            get { return Row.ListObject.Row[Index]; }
            set
            {
                Row.ListObject.Row[Index] = value ?? DBNull.Value;
                Row.View.Cells[Index].Value = value;
            }
        }
    }

    public partial class CellsCollection
    {
        readonly UltraGridRow row;
        readonly Dictionary<int, UltraGridCell> cells = new Dictionary<int, UltraGridCell>();
        internal CellsCollection(UltraGridRow row) { this.row = row; }
        public int Count { get { return row.ListObject.Row.Table.Columns.Count; } }
        public UltraGridCell this[int index]
        {
            get
            {
                UltraGridCell c;
                if (!cells.TryGetValue(index, out c)) cells[index] = c = new UltraGridCell(row, index);
                return c;
            }
        }
        public UltraGridCell this[string key] { get { return this[row.ListObject.Row.Table.Columns.IndexOf(key)]; } }
    }

    public partial class UltraGridRow
    {
        internal readonly UltraGrid Grid;
        internal readonly DataRowView ListObject;
        internal readonly DataGridViewRow View;
        internal UltraGridRow(UltraGrid grid, DataRowView data, DataGridViewRow view)
        {
            Grid = grid; ListObject = data; View = view;
            Cells = new CellsCollection(this);
        }
        public CellsCollection Cells { get; private set; }
        public bool Hidden
        {
            get { return !View.Visible; }
            set
            {
                if (value && Grid.View.CurrentRow == View) Grid.View.CurrentCell = null;
                View.Visible = !value;
            }
        }
    }

    public partial class RowsCollection : IEnumerable<UltraGridRow>
    {
        internal readonly List<UltraGridRow> List = new List<UltraGridRow>();
        public int Count { get { return List.Count; } }
        public UltraGridRow this[int index] { get { return List[index]; } }
        public IEnumerator<UltraGridRow> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return List.GetEnumerator(); }
    }

    public partial class UltraGrid : Control, ISupportInitialize
    {
        internal readonly DataGridView View = new DataGridView
        {
            Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            RowHeadersVisible = false, BackgroundColor = SystemColors.Window
        };
        object dataSource;
        internal DataView Data;
        bool filling;

        public UltraGrid()
        {
            Controls.Add(View);
            DisplayLayout = new UltraGridLayout();
            Rows = new RowsCollection();
            View.CellFormatting += (s, e) =>
            {
                if (filling || e.RowIndex < 0 || e.RowIndex >= Rows.Count) return;
                // Only the column's horizontal text alignment and the cell's fore color are
                // applied here; the real grid honors its other appearance settings too.
                Appearance c = DisplayLayout.Bands[0].Columns[e.ColumnIndex].CellAppearance;
                if (c.TextHAlign == HAlign.Right) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                if (c.TextHAlign == HAlign.Center) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Color fore = Rows[e.RowIndex].Cells[e.ColumnIndex].Appearance.ForeColor;
                if (fore != Color.Empty) e.CellStyle.ForeColor = fore;
            };
            View.CellValueChanged += (s, e) =>
            {
                if (filling || e.RowIndex < 0) return;
                Rows[e.RowIndex].ListObject.Row[e.ColumnIndex] = View.Rows[e.RowIndex].Cells[e.ColumnIndex].Value ?? DBNull.Value;
            };
            // Bad cell input is dropped silently here, where the real grid raises its Error event.
            View.DataError += (s, e) => { e.ThrowException = false; };
        }

        public UltraGridLayout DisplayLayout { get; private set; }
        public RowsCollection Rows { get; private set; }

        public UltraGridRow ActiveRow
        {
            get { return View.CurrentRow == null ? null : Rows[View.CurrentRow.Index]; }
            set
            {
                if (value == null) { View.CurrentCell = null; View.ClearSelection(); }
                else View.CurrentCell = value.View.Cells[0];
            }
        }

        /// <summary>A DataTable, DataView or DataSet (its first table).</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                DataSet set = value as DataSet;
                DataTable table = set != null ? set.Tables[0] : value as DataTable;
                // Anything other than a DataTable, DataSet or DataView throws on this cast, and
                // null gives an empty grid; the real grid also binds lists and other data sources.
                Data = table != null ? table.DefaultView : (DataView)value;
                Fill();
            }
        }

        /// <summary>Builds the columns and rows of the view from Data, in Data's order.</summary>
        internal void Fill()
        {
            filling = true;
            View.Rows.Clear();
            View.Columns.Clear();
            UltraGridBand band = new UltraGridBand(this);
            DisplayLayout.Bands.List.Clear();
            DisplayLayout.Bands.List.Add(band);
            Rows.List.Clear();
            if (Data != null)
            {
                foreach (DataColumn dc in Data.Table.Columns)
                {
                    DataGridViewColumn vc = dc.DataType == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    vc.Name = dc.ColumnName;
                    vc.HeaderText = dc.Caption;
                    vc.ValueType = dc.DataType;
                    vc.ReadOnly = dc.ReadOnly;
                    View.Columns.Add(vc);
                    band.Columns.List.Add(new UltraGridColumn(band, vc));
                }
                // The rows are a copy taken at this moment: rows later added to or removed from
                // the table do not appear until DataSource is set again or RefreshSort runs,
                // unlike the real grid, which follows list changes.
                foreach (DataRowView r in Data)
                {
                    int i = View.Rows.Add(r.Row.ItemArray);
                    Rows.List.Add(new UltraGridRow(this, r, View.Rows[i]));
                }
            }
            filling = false;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
