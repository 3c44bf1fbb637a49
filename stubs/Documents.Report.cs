// Stand-in for Infragistics.Documents.Report (the report document of the report window):
// only the types that ExaminationReport names.
namespace Infragistics.Documents.Report
{
    public class Report
    {
    }

    public enum FileFormat { PDF }
}
