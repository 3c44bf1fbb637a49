using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace RalroFen.WinForms
{
    /// <summary>
    /// Lists the stock texts of RECORD_TYPE by title. A click on a title sets selected and
    /// selectedText (the record's text) and closes; closing otherwise leaves selected false.
    /// </summary>
    public partial class SelectRecord : Form
    {
        internal Program.TYPE_OF_RECORDS RECORD_TYPE;
        public bool selected = false;
        public string selectedText = "";
        DataSet ds = new DataSet();

        public SelectRecord()
        {
            InitializeComponent();
        }

        private void SelectRecord_Load(object sender, EventArgs e)
        {
            string sql = "select * from " + Program.RecordsTable_Name + " where RecordType=";
            if (!Program.ApplicationIsOnSQL)
            {
                OleDbDataAdapter oleda = new OleDbDataAdapter(sql + "? order by RecordTitle", Program.oleConn);
                oleda.SelectCommand.Parameters.AddWithValue("@RecordType", (int)RECORD_TYPE);
                oleda.Fill(ds, "records");
            }
            else if (!Program.ApplicationIsOnCESQL)
            {
                SqlDataAdapter sqlda = new SqlDataAdapter(sql + "@RecordType order by RecordTitle", Program.sqlConn);
                sqlda.SelectCommand.Parameters.AddWithValue("@RecordType", (int)RECORD_TYPE);
                sqlda.Fill(ds, "records");
            }
            else
            {
                SqlCeDataAdapter sqlCeda = new SqlCeDataAdapter(sql + "@RecordType order by RecordTitle", Program.sqlCeConn);
                sqlCeda.SelectCommand.Parameters.AddWithValue("@RecordType", (int)RECORD_TYPE);
                sqlCeda.Fill(ds, "records");
            }
            // The node key is the row's position in the table, to find its text on a click.
            for (int i = 0; i < ds.Tables["records"].Rows.Count; i++)
                utRecords.Nodes.Add(i.ToString(), ds.Tables["records"].Rows[i]["RecordTitle"].ToString());
        }

        private void utRecords_BeforeSelect(object sender, Infragistics.Win.UltraWinTree.BeforeSelectEventArgs e)
        {
            selected = true;
            selectedText = (string)ds.Tables["records"].Rows[Convert.ToInt32(e.NewSelections[0].Key)]["RecordText"];
            Close();
        }
    }
}
