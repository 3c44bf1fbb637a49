/*
 * Settings form that keeps one shared DataSet next to matching data adapters and command builders
 * for SQL Server, SQL Server Compact and OLE DB, each provider having a main pair and a
 * DefaultFields pair.
 */
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.Misc;


namespace RalroFen.WinForms
{
	public partial class AppSettings : System.Windows.Forms.Form
	{
        /// <summary>
        /// One DataSet declared alongside all three providers' adapters.
        /// </summary>
        DataSet ds = new DataSet();
        SqlDataAdapter sqlda = new SqlDataAdapter();
        SqlDataAdapter sqldaDefaultFields = new SqlDataAdapter();
        SqlCommandBuilder sqlcb = new SqlCommandBuilder();
        SqlCommandBuilder sqlcbDefaultFields = new SqlCommandBuilder();

        SqlCeDataAdapter sqlCeda = new SqlCeDataAdapter();
        SqlCeDataAdapter sqlCedaDefaultFields = new SqlCeDataAdapter();
        SqlCeCommandBuilder sqlCecb = new SqlCeCommandBuilder();
        SqlCeCommandBuilder sqlCecbDefaultFields = new SqlCeCommandBuilder();

        OleDbDataAdapter oleda = new OleDbDataAdapter();
        OleDbDataAdapter oledaDefaultFields = new OleDbDataAdapter();
        /// <summary>
        /// Unlike the other command builders, the OLE DB builders have no initializer, so they stay
        /// null until assigned.
        /// </summary>
        OleDbCommandBuilder olecb;
        OleDbCommandBuilder olecbDefaultFields;
		
		public AppSettings()
		{
			InitializeComponent();
		}
	}
}
