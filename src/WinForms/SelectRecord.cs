using System;
using System.Data;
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
        DataTable records;

        public SelectRecord()
        {
            InitializeComponent();
        }

        private void SelectRecord_Load(object sender, EventArgs e)
        {
            records = Functions.Query("select * from " + Program.RecordsTable_Name + " where RecordType=@ID order by RecordTitle", (int)RECORD_TYPE);
            // The node key is the row's position in the table, to find its text on a click.
            for (int i = 0; i < records.Rows.Count; i++)
                utRecords.Nodes.Add(i.ToString(), records.Rows[i]["RecordTitle"].ToString());
        }

        private void utRecords_BeforeSelect(object sender, Infragistics.Win.UltraWinTree.BeforeSelectEventArgs e)
        {
            selected = true;
            selectedText = (string)records.Rows[Convert.ToInt32(e.NewSelections[0].Key)]["RecordText"];
            Close();
        }
    }
}
