/*
 * Holds static export settings for the examination report form: one Infragistics Report, a
 * file-name root and PDF as the default format.
 */
using System.Windows.Forms;
using Infragistics.Documents.Report;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using DocumentFormat = Infragistics.Documents.Report.FileFormat;

namespace RalroFen.WinForms.InnReports
{
    public partial class ExaminationReport : Form
    {
        /// <summary>
        /// Static, so every instance of this form shares this one Report object.
        /// </summary>
        private static Report report = new Report();
        private static string documentFileNameRoot = "Αναφορά εξέτασης";
        private static DocumentFormat exportFileFormat = DocumentFormat.PDF;
    }
}
