/*
 * Handles the output actions of the patient statistics form: saving the chart as an image,
 * exporting the stats grid to an Excel file, and printing a grid through a print preview. Excel
 * export works in two steps. The button handler opens saveFileDialogExcel, whose FileOk handler
 * stores the chosen path in ExcelFileName before ShowDialog returns, and the button handler then
 * exports to that path and clears it. Printing builds a new preview dialog on each click, adds a
 * print-setup entry to its File menu that is wired to OnPrintSetupClick, and disposes the dialog
 * once it closes. Export and print both refuse to run while ugStats has no rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinChart;
using System.Drawing.Printing;

namespace RalroFen.WinForms.InnStatistics
{
    public partial class SimplePatientsStats : Form
    {
        /// <summary>
        /// Runs when the chart image dialog accepts a name, before the dialog closes; the extension
        /// picks the format, so "chart.PNG" lowers to ".png" and is saved as PNG.
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // A name with no extension gives an empty string, which falls to the default case
                // and keeps the dialog open.
                string sFileExtension = System.IO.Path.GetExtension(saveFileDialog1.FileName);
                // Only these four extensions, in any case, write an image; any other keeps the
                // dialog open for another name.
                switch (sFileExtension.ToLowerInvariant())
                {
                    case ".bmp":
                        ultraChart1.SaveTo(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
                        break;
                    case ".jpg":
                        ultraChart1.SaveTo(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                        break;
                    case ".gif":
                        ultraChart1.SaveTo(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Gif);
                        break;
                    case ".png":
                        ultraChart1.SaveTo(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Png);
                        break;
                    default:
                        // Setting Cancel keeps the dialog open, and returning skips the success
                        // message.
                        e.Cancel = true;
                        return;

                }
                Functions.ShowCustomMessageBox(("Το αρχείο εικόνας δημιουργήθηκε επιτυχώς"));
            }
            catch (System.Exception ex)
            {
                // A failed save is reported, but Cancel stays false, so the dialog still closes.
                Functions.ShowCustomMessageBox(("ΣΦΑΛΜΑ: " + ex.Message));
            }
        }
        /// <summary>
        /// Wired to the print-setup button that ubPrintStats_Click adds, so it runs only while that
        /// preview dialog is open.
        /// </summary>
        private void OnPrintSetupClick(object sender, ToolClickEventArgs e)
        {
            // copy settings from preview tool to dialog
            this.printDialog1.Document = this.ultraPrintPreviewDialog1.Document;
            this.printDialog1.Document.PrinterSettings.Collate = this.ultraPrintPreviewDialog1.Document.PrinterSettings.Collate;
            this.printDialog1.Document.PrinterSettings.Copies = this.ultraPrintPreviewDialog1.Document.PrinterSettings.Copies;
            this.printDialog1.Document.PrinterSettings.FromPage = this.ultraPrintPreviewDialog1.Document.PrinterSettings.FromPage;
            this.printDialog1.Document.PrinterSettings.PrintRange = this.ultraPrintPreviewDialog1.Document.PrinterSettings.PrintRange;
            this.printDialog1.Document.PrinterSettings.PrintToFile = this.ultraPrintPreviewDialog1.Document.PrinterSettings.PrintToFile;
            this.printDialog1.Document.PrinterSettings.ToPage = this.ultraPrintPreviewDialog1.Document.PrinterSettings.ToPage;

            // The print dialog is owned by the preview window, so it stays above it; on Cancel
            // nothing is copied back and the preview is left as it was.
            if (printDialog1.ShowDialog(ultraPrintPreviewDialog1) == DialogResult.OK)
            {
                this.ultraPrintPreviewDialog1.Document.PrinterSettings.Collate = this.printDialog1.Document.PrinterSettings.Collate;
                this.ultraPrintPreviewDialog1.Document.PrinterSettings.Copies = this.printDialog1.Document.PrinterSettings.Copies;
                this.ultraPrintPreviewDialog1.Document.PrinterSettings.FromPage = this.printDialog1.Document.PrinterSettings.FromPage;
                this.ultraPrintPreviewDialog1.Document.PrinterSettings.PrintRange = this.printDialog1.Document.PrinterSettings.PrintRange;
                this.ultraPrintPreviewDialog1.Document.PrinterSettings.PrintToFile = this.printDialog1.Document.PrinterSettings.PrintToFile;
                this.ultraPrintPreviewDialog1.Document.PrinterSettings.ToPage = this.printDialog1.Document.PrinterSettings.ToPage;
                // Redraws the preview so that a changed page range or copy count shows at once.
                this.ultraPrintPreviewDialog1.InvalidatePreview();
            }
        }
        private void ubExportToExcel_Click(object sender, System.EventArgs e)
        {
            // With no rows there is nothing to export, so a notice is shown instead of the save
            // dialog.
            if (this.ugStats.Rows.Count != 0)
            {
                saveFileDialogExcel.FileName = "Στατιστικά ασθενών";
                saveFileDialogExcel.Filter = "Microsoft Excel files(*.xls)|*.xls";
                saveFileDialogExcel.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                saveFileDialogExcel.Title = "Εισάγετε το όνομα του αρχείου Excel";

                // ExcelFileName is set by saveFileDialogExcel_FileOk while the dialog is still
                // open, so it already holds the chosen path when OK comes back; the empty check
                // stops the export when no path was recorded.
                if (saveFileDialogExcel.ShowDialog() == System.Windows.Forms.DialogResult.OK
                    && ExcelFileName != "")
                {
                    try
                    {
                        this.ultraGridExcelExporter1.Export(this.ugStats, ExcelFileName);
                        MessageBoxYesNo msg = new MessageBoxYesNo();
                        msg.Text = Program.CompanyName;
                        msg.ultraLabelMessage.Text = ("Το αρχείο Excel δημιουργήθηκε επιτυχώς\nΘέλετε να το ανοίξετε τώρα;");
                        if (msg.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
                        {
                            try
                            {
                                // Starting a file path opens it in the program the system
                                // associates with .xls; a failure here gets its own message, so it
                                // is not confused with an export error.
                                System.Diagnostics.Process.Start(ExcelFileName);
                            }
                            catch (System.Exception ex)
                            {
                                MessageBoxError msgError = new MessageBoxError();
                                msgError.Text = Program.CompanyName;
                                msgError.ultraLabelMessage.Text = "ΣΦΑΛΜΑ" + ex.Message;
                                msgError.ShowDialog();
                            }
                        }
                        // Cleared only after a successful export; if Export throws, the catch
                        // below runs and the old path stays until the next FileOk overwrites it.
                        ExcelFileName = "";
                    }
                    catch (System.Exception ex)
                    {
                        MessageBoxError msgError = new MessageBoxError();
                        msgError.Text = Program.CompanyName;
                        msgError.ultraLabelMessage.Text = ("ΣΦΑΛΜΑ EXPORT: " + ex.Message);
                        msgError.ShowDialog();
                    }
                }
            }
            else
            {
                Functions.ShowCustomMessageBox("Δεν έχετε δημιουργήσει καμια αναφορά στατιστικών!");
            } 
        }
        /// <summary>
        /// Only records the path; the checks and the export itself happen in ubExportToExcel_Click.
        /// </summary>
        private void saveFileDialogExcel_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ExcelFileName = saveFileDialogExcel.FileName;
        }
        /// <summary>
        /// Prints ugPrint, but only once ugStats has rows.
        /// </summary>
        private void ubPrintStats_Click(object sender, System.EventArgs e)
        {
            if (this.ugStats.Rows.Count != 0)
            {
                // Sets fixed widths for the printed grid, which requires at least four columns in
                // ugPrint's first band; this runs outside any try.
                ugPrint.DisplayLayout.Bands[0].Columns[0].Width = 220;
                ugPrint.DisplayLayout.Bands[0].Columns[1].Width = 70;
                ugPrint.DisplayLayout.Bands[0].Columns[2].Width = 160;
                ugPrint.DisplayLayout.Bands[0].Columns[3].Width = 160;
                this.ultraGridPrintDocument1.Grid = this.ugPrint;
                this.ultraGridPrintDocument1.Header.TextCenter = "ΣΤΑΤΙΣΤΙΚΑ ΑΣΘΕΝΩΝ";
                this.ultraGridPrintDocument1.Footer.TextLeft = "\n" + Program.FooterOnPrints;
                this.ultraGridPrintDocument1.Footer.TextRight = "\n" + Program.USER_DOC_DATA_STRING;
                // The print document fills in <#> with the page number and <##> with the page
                // count.
                this.ultraGridPrintDocument1.Footer.TextCenter = "Σελίδα <#> από <##>";

                // A fresh dialog on each click means the custom tool is added to a new toolbar
                // every time and never twice to the same one.
                ultraPrintPreviewDialog1 = new Infragistics.Win.Printing.UltraPrintPreviewDialog();
                ButtonTool PrintSetupButton = new ButtonTool("PrintSetup");
                PrintSetupButton.SharedProps.Caption = "Ρυθμίσεις εκτύπωσεις...";

                try
                {
                    this.ultraPrintPreviewDialog1.ToolbarsManager.Tools.Add(PrintSetupButton);

                    // insert our tool into the built in File drop down menu
                    PopupMenuTool PrintPopup = (PopupMenuTool)this.ultraPrintPreviewDialog1.ToolbarsManager.Tools["File"];
                    // Index 2 places the entry third in the File menu; if the "File" tool is
                    // missing or is not a popup menu, the catch reports it and the preview still
                    // opens without the entry.
                    PrintPopup.Tools.InsertTool(2, "PrintSetup");

                    // hook up the tool's click event
                    PrintSetupButton.ToolClick += new ToolClickEventHandler(OnPrintSetupClick);
                }
                catch (System.Exception ex)
                {
                    MessageBoxError msgError = new MessageBoxError();
                    msgError.Text = Program.CompanyName;
                    msgError.ultraLabelMessage.Text = "ΣΦΑΛΜΑ: " + ex.Message;
                    msgError.ShowDialog();
                }
                // Assigned after the toolbar setup, so the preview shows ultraGridPrintDocument1
                // whether or not that setup succeeded.
                this.ultraPrintPreviewDialog1.Document = ultraGridPrintDocument1;
                this.ultraPrintPreviewDialog1.ShowDialog();
                // ShowDialog is modal, so disposal happens only after the user closes the preview.
                this.ultraPrintPreviewDialog1.Dispose();
                return;
            }
            // Reached only when ugStats is empty; unlike the export path, this uses the error box
            // rather than the custom message box.
            MessageBoxError msg = new MessageBoxError();
            msg.Text = Program.CompanyName;
            msg.ultraLabelMessage.Text = "Δεν έχετε δημιουργήσει καμια αναφορά στατιστικών!"; 
            msg.ShowDialog();
        }
    }
}
