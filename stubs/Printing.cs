// Stand-ins for Infragistics' print preview dialog (Infragistics.Win.Printing) and the grid's print
// document (Infragistics.Win.UltraWinGrid.UltraGridPrintDocument). The dialog wraps
// System.Windows.Forms.PrintPreviewControl under a toolbars manager with a "File" menu; the
// document prints the grid's visible columns and rows in pages, with a header and footer.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace Infragistics.Win.Printing
{
    public class UltraPrintPreviewDialog : Form
    {
        readonly PrintPreviewControl preview = new PrintPreviewControl { Dock = DockStyle.Fill };

        public UltraPrintPreviewDialog()
        {
            Text = "Προεπισκόπηση εκτύπωσης";
            Size = new Size(800, 700);
            Controls.Add(preview);
            // Unlike Infragistics' preview dialog, which has zoom and page toolbars, this one
            // offers only a File menu with Print and Close.
            ToolbarsManager = new UltraToolbarsManager();
            ToolbarsManager.DockWithinContainer = this;
            ButtonTool print = new ButtonTool("Print");
            print.SharedProps.Caption = "Εκτύπωση...";
            print.ToolClick += (s, e) =>
            {
                // Mono's preview leaves its own controller on the document; print through the standard one.
                Document.PrintController = new StandardPrintController();
                Document.Print();
            };
            ButtonTool close = new ButtonTool("Close");
            close.SharedProps.Caption = "Κλείσιμο";
            close.ToolClick += (s, e) => Close();
            PopupMenuTool file = new PopupMenuTool("File");
            file.SharedProps.Caption = "Αρχείο";
            ToolbarsManager.Tools.Add(file);
            file.Tools.Add(print);
            file.Tools.Add(close);
        }

        public UltraToolbarsManager ToolbarsManager { get; private set; }
        public PrintDocument Document { get { return preview.Document; } set { preview.Document = value; } }

        /// <summary>Builds the preview pages again from the document.</summary>
        public void InvalidatePreview() { preview.InvalidatePreview(); }
    }
}

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>Header or footer texts; "&lt;#&gt;" prints as the page number, "&lt;##&gt;" as the page count.</summary>
    public class PageSection
    {
        public string TextLeft { get; set; } = "";
        public string TextCenter { get; set; } = "";
        public string TextRight { get; set; } = "";
    }

    public class UltraGridPrintDocument : PrintDocument
    {
        int row, page;

        public UltraGrid Grid { get; set; }
        public PageSection Header { get; } = new PageSection();
        public PageSection Footer { get; } = new PageSection();

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            row = 0;
            page = 0;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            // The page is drawn into a bitmap, and the bitmap printed: Mono's printer graphics misplace text.
            using (Bitmap bmp = new Bitmap(e.PageBounds.Width, e.PageBounds.Height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    e.HasMorePages = DrawPage(g, e.MarginBounds);
                }
                // PageBounds are in hundredths of an inch, so the bitmap holds about 100 dots per
                // inch and the whole printout is rasterized at that resolution, unlike
                // Infragistics' own drawing.
                e.Graphics.DrawImage(bmp, e.PageBounds);
            }
        }

        bool DrawPage(Graphics g, Rectangle m)
        {
            Font font = Grid.Font;
            float lh = font.GetHeight(g) + 6;
            List<UltraGridColumn> columns = new List<UltraGridColumn>();
            float total = 0;
            // Only the first band's visible columns and the top-level rows are printed, and child
            // bands and their rows are left out, unlike the Infragistics grid document.
            foreach (UltraGridColumn c in Grid.DisplayLayout.Bands[0].Columns)
                if (!c.Hidden) { columns.Add(c); total += c.Width; }
            float scale = Math.Min(1, m.Width / Math.Max(total, 1));
            float hh = SectionHeight(g, Header, m, font), fh = SectionHeight(g, Footer, m, font);
            int perPage = Math.Max(1, (int)((m.Height - hh - fh - lh) / lh));
            int pages = Math.Max(1, (Grid.Rows.Count + perPage - 1) / perPage);
            page++;
            Draw(g, Header, new RectangleF(m.Left, m.Top, m.Width, hh), font, pages);
            Draw(g, Footer, new RectangleF(m.Left, m.Bottom - fh, m.Width, fh), font, pages);

            StringFormat sf = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter, LineAlignment = StringAlignment.Center };
            float y = m.Top + hh;
            using (Font bold = new Font(font, FontStyle.Bold))
                for (int r = -1; r < perPage && row < Grid.Rows.Count; r++)
                {
                    float x = m.Left;
                    for (int i = 0; i < columns.Count; i++)
                    {
                        RectangleF cell = new RectangleF(x, y, columns[i].Width * scale, lh);
                        object v = r < 0 ? columns[i].Header.Caption : Grid.Rows[row].Cells[columns[i].Index].Value;
                        g.DrawString(Convert.ToString(v), r < 0 ? bold : font, Brushes.Black, RectangleF.Inflate(cell, -2, 0), sf);
                        g.DrawRectangle(Pens.Gray, cell.X, cell.Y, cell.Width, cell.Height);
                        x += cell.Width;
                    }
                    if (r >= 0) row++;
                    y += lh;
                }
            return row < Grid.Rows.Count;
        }

        static string Fill(string text, int page, int pages)
        {
            return text.Replace("<##>", pages.ToString()).Replace("<#>", page.ToString());
        }

        float SectionHeight(Graphics g, PageSection s, Rectangle m, Font font)
        {
            float h = 0;
            foreach (string t in new[] { s.TextLeft, s.TextCenter, s.TextRight })
                h = Math.Max(h, g.MeasureString(Fill(t, 99, 99), font, m.Width / 3).Height);
            return h + 6;
        }

        void Draw(Graphics g, PageSection s, RectangleF r, Font font, int pages)
        {
            string[] texts = { s.TextLeft, s.TextCenter, s.TextRight };
            for (int i = 0; i < 3; i++)
                g.DrawString(Fill(texts[i], page, pages), font, Brushes.Black,
                    new RectangleF(r.Left + i * r.Width / 3, r.Top, r.Width / 3, r.Height),
                    new StringFormat { Alignment = (StringAlignment)i });
        }
    }
}
