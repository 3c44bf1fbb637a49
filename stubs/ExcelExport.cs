// Stand-in for Infragistics' grid-to-Excel exporter (Infragistics.Win.UltraWinGrid.ExcelExport).
// Writes a real .xls through NPOI: a header row of the visible columns' captions, then one row
// per grid row.
using System;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public class UltraGridExcelExporter
    {
        /// <summary>
        /// Writes only band 0's columns and the top-level rows, without formatting, unlike
        /// Infragistics' exporter, which also writes child bands and cell appearance.
        /// </summary>
        public void Export(UltraGrid grid, string fileName)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet();
            var columns = grid.DisplayLayout.Bands[0].Columns;
            for (int r = 0; r <= grid.Rows.Count; r++)
            {
                IRow row = sheet.CreateRow(r);
                int c = 0;
                for (int i = 0; i < columns.Count; i++)
                {
                    if (columns[i].Hidden) continue;
                    ICell cell = row.CreateCell(c++);
                    object v = r == 0 ? columns[i].Header.Caption : grid.Rows[r - 1].Cells[i].Value;
                    if (v is int || v is long || v is short || v is double || v is float || v is decimal)
                        cell.SetCellValue(Convert.ToDouble(v));
                    else
                        cell.SetCellValue(Convert.ToString(v));
                }
            }
            using (FileStream fs = File.Create(fileName))
                book.Write(fs);
        }
    }
}
