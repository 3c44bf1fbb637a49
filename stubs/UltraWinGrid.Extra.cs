// Stand-in for Infragistics.Win.UltraWinGrid, continued (see UltraWinGrid.cs): the sort indicator
// and the selection settings that the statistics window sets on its grids.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum SortIndicator { None, Ascending, Descending }
    public enum SelectType { Default, None }
    public enum CellClickAction { Default, RowSelect }

    public partial class UltraGridColumn
    {
        public SortIndicator SortIndicator { get; set; }
    }

    public class SortedColumnsCollection
    {
        readonly UltraGridBand band;
        internal SortedColumnsCollection(UltraGridBand band) { this.band = band; }

        /// <summary>Orders the grid's rows by the columns that have a sort indicator and shows them again.</summary>
        public void RefreshSort(bool regroup)
        {
            string sort = "";
            foreach (UltraGridColumn c in band.Columns)
                if (c.SortIndicator != SortIndicator.None)
                    sort += (sort == "" ? "" : ",") + "[" + c.Key + "]" + (c.SortIndicator == SortIndicator.Descending ? " DESC" : "");
            band.Grid.Data.Sort = sort;
            band.Grid.Fill();
        }
    }

    public partial class UltraGridBand
    {
        /// <summary>
        /// A new collection is built on each read. Setting a SortIndicator alone does not reorder
        /// rows here, only RefreshSort does, whereas the real grid sorts as soon as the indicator
        /// is set.
        /// </summary>
        public SortedColumnsCollection SortedColumns { get { return new SortedColumnsCollection(this); } }
    }

    /// <summary>Read-only row clicks and no highlighted selection, on the grid of band 0.</summary>
    public class UltraGridOverride
    {
        readonly UltraGridLayout layout;
        SelectType cell, row;
        CellClickAction click;
        internal UltraGridOverride(UltraGridLayout layout) { this.layout = layout; }

        DataGridView View { get { return layout.Bands[0].Grid.View; } }

        /// <summary>
        /// SelectTypeCol is only stored and changes nothing here, unlike the real grid.
        /// </summary>
        public SelectType SelectTypeCol { get; set; }
        public SelectType SelectTypeCell { get { return cell; } set { cell = value; Apply(); } }
        public SelectType SelectTypeRow { get { return row; } set { row = value; Apply(); } }

        public CellClickAction CellClickAction
        {
            get { return click; }
            set
            {
                click = value;
                View.ReadOnly = value == CellClickAction.RowSelect;
                View.SelectionMode = value == CellClickAction.RowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect;
            }
        }

        void Apply()
        {
            bool none = cell == SelectType.None && row == SelectType.None;
            View.DefaultCellStyle.SelectionBackColor = none ? SystemColors.Window : SystemColors.Highlight;
            View.DefaultCellStyle.SelectionForeColor = none ? SystemColors.ControlText : SystemColors.HighlightText;
        }
    }

    public partial class UltraGridLayout
    {
        UltraGridOverride over;
        public UltraGridOverride Override { get { return over ?? (over = new UltraGridOverride(this)); } }
    }
}
