/*
 * Builds a one-off patient statistic and shows it both as a chart and as a grid of counts.
 * Clicking the create button loads the patients, entries and tameia tables from whichever backend
 * the program runs on into a fresh DataSet. It then maps the option chosen in the tree to one
 * patient column and its data type, and hands the tables and these settings to a new
 * SingleInfraStats object. That object draws the chart and returns the table bound to both grids,
 * and its totals fill the two summary labels. The other two handlers forward tree selection to a
 * shared helper and replace the chart's empty-data message.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;
using RalroFen.Classes;
namespace RalroFen.WinForms.InnStatistics
{
    /// <summary>
    /// Απλή στατιστική για τους ασθενείς
    /// </summary>
    public partial class SimplePatientsStats : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs the whole statistic in one pass: load data, key two tables, build and configure
        /// sis, draw the chart, then bind, sort and size the grids and fill the totals. Each click
        /// replaces the ds and sis fields, so nothing from an earlier run is reused.
        /// </summary>
        private void ubCreateStatistics_Click(object sender, System.EventArgs e)
        {
            // Nothing is loaded unless at least one tree node is checked; otherwise only the Greek
            // message in the else branch is shown and the chart, grids and labels keep whatever
            // they showed before.
            if (Functions.CheckIfTreeHasCheckedNodes(utTypeOfStatistics))
            {
                // The wait cursor is set back to Default only at the end of the success path
                // below.
                this.Cursor = Cursors.WaitCursor;

                //create the dataset
                ds = new DataSet();                
                // Picks one of three providers from two flags: ApplicationIsOnSQL false uses
                // OleDb; true with ApplicationIsOnCESQL false uses SqlClient; both true uses SQL
                // Server CE. Every branch fills the same three table names, so the rest of the
                // method does not depend on the backend.
                if (!Program.ApplicationIsOnSQL)
                {
                    //load the data
                    oleda = new OleDbDataAdapter(
                        "select * from " + Program.PatientsTable_Name,
                        Program.oleConn);
                    // Fill creates a table named "patients" in ds and copies every row and column
                    // of the source table into it.
                    oleda.Fill(ds, "patients");

                    // The oleda field is reassigned for each table, so after this branch it holds
                    // only the adapter for the last table loaded.
                    oleda = new OleDbDataAdapter(
                        "select * from " + Program.EntryListsTable_Name,
                        Program.oleConn);
                    oleda.Fill(ds, "entries");

                    oleda = new OleDbDataAdapter(
                        "select * from " + Program.TameiaTable_Name,
                        Program.oleConn);
                    oleda.Fill(ds, "tameia");
                }
                else if (!Program.ApplicationIsOnCESQL)
                {
                    //load the data
                    sqlda = new SqlDataAdapter(
                        "select * from " + Program.PatientsTable_Name,
                        Program.sqlConn);
                    // Same three loads as the OleDb branch, through the SqlClient connection.
                    sqlda.Fill(ds, "patients");

                    sqlda = new SqlDataAdapter(
                        "select * from " + Program.EntryListsTable_Name,
                        Program.sqlConn);
                    sqlda.Fill(ds, "entries");

                    sqlda = new SqlDataAdapter(
                        "select * from " + Program.TameiaTable_Name,
                        Program.sqlConn);
                    sqlda.Fill(ds, "tameia");
                }
                else
                {
                    //load the data
                    sqlCeda = new SqlCeDataAdapter(
                        "select * from " + Program.PatientsTable_Name,
                        Program.sqlCeConn);
                    // Same three loads again, through the SQL Server CE connection.
                    sqlCeda.Fill(ds, "patients");

                    sqlCeda = new SqlCeDataAdapter(
                        "select * from " + Program.EntryListsTable_Name,
                        Program.sqlCeConn);
                    sqlCeda.Fill(ds, "entries");

                    sqlCeda = new SqlCeDataAdapter(
                        "select * from " + Program.TameiaTable_Name,
                        Program.sqlCeConn);
                    sqlCeda.Fill(ds, "tameia");
                }

                //set primary keys for all tables
                DataColumn[] pk1 = new DataColumn[1];
                // Gives entries and tameia a primary key on their ID column, which lets rows be
                // found by ID with DataRowCollection.Find. The patients table is left without a
                // key. Setting a key fails if the column holds duplicate values.
                pk1[0] = ds.Tables["entries"].Columns["ID"];
                ds.Tables["entries"].PrimaryKey = pk1;

                DataColumn[] pk2 = new DataColumn[1];
                pk2[0] = ds.Tables["tameia"].Columns["ID"];
                ds.Tables["tameia"].PrimaryKey = pk2;                

                // The integer read from the option tree is cast straight to the enum, so tree keys
                // and enum values must line up. A value that matches no case below leaves the
                // chart unconfigured, yet the grid and totals code after the switch still runs.
                int optionkeynode =
                    Functions.GetOptionNodeFromTree(utTypeOfStatistics);

                Program.SIMPLE_PATIENT_STATISTICS spsType =
                (Program.SIMPLE_PATIENT_STATISTICS)optionkeynode;

                // A new instance on every click means the ExcludeValues added by a previous
                // statistic cannot leak into this one. All three loaded tables are handed over by
                // reference from ds.
                sis = new SingleInfraStats();
                sis.DataName = "Ασθενείς ";
                // The numeric editor's value is cast to int; a fractional value is truncated
                // toward zero by the explicit cast.
                sis.LowerDataLimit = (int)uneLowerLimit.Value;
                sis.RecordsDataTable = ds.Tables["patients"];
                sis.EntriesDataTable = ds.Tables["entries"];
                sis.TameiaDataTable = ds.Tables["tameia"];

                // Runs after sis exists and has its tables, and before any graph is created, so
                // anything it applies to sis is already in place when the chart is drawn.
                InitializeFilters();

                // Every case follows the same order: set Y_AxisIsFromEntries, the patient column,
                // its DATA_TYPE, any excluded values and the axis captions, then the chart type,
                // then the matching Create call. Every BOOL field is drawn as a pie with no
                // exclusions. Every other type is drawn as columns and excludes at least -1.
                // X_AxisName is the same in all cases; the caption of the statistic goes into
                // Y_AxisName.
                switch (spsType)
                {
                    // Typical BOOL case: the column is counted from the patients table
                    // (Y_AxisIsFromEntries false), nothing is excluded, and the pie type is set on
                    // the chart before CreatePieGraph receives it.
                    case Program.SIMPLE_PATIENT_STATISTICS.BY_AEE:
                        
                        sis.Y_AxisIsFromEntries = false;
                        sis.X_AxisDataField = "LAI_AEE";
                        sis.X_AxisDataType = Program.DATA_TYPE.BOOL;                        
                        sis.Y_AxisName = "Ύπαρξη ΑΕΕ";
                        sis.X_AxisName = "Ασθενείς";

                        // The chart type is set here, before the Create call, in every case, so
                        // the graph method always works on a chart already switched to the
                        // matching type.
                        ultraChart1.ChartType = ChartType.PieChart;
                        sis.CreatePieGraph(ultraChart1);

                        break;

                    // Age is taken from the BirthDate column through the AGE data type, and the
                    // value -1 is left out of the columns.
                    case Program.SIMPLE_PATIENT_STATISTICS.BY_AGE:

                        sis.Y_AxisIsFromEntries = false;
                        sis.X_AxisDataField = "BirthDate";
                        sis.X_AxisDataType = Program.DATA_TYPE.AGE;
                        sis.ExcludeValues.Add(-1);
                        sis.Y_AxisName = "Ηλικία";
                        sis.X_AxisName = "Ασθενείς";

                        // Non-BOOL cases switch the chart to columns before calling
                        // CreateColumnGraph with it.
                        ultraChart1.ChartType = ChartType.ColumnChart;
                        sis.CreateColumnGraph(ultraChart1);

                        break;

                    case Program.SIMPLE_PATIENT_STATISTICS.BY_AGAMOS_EGAMOS:

                        sis.Y_AxisIsFromEntries = false;
                        sis.X_AxisDataField = "IsMarried";
                        sis.X_AxisDataType = Program.DATA_TYPE.BOOL;
                        sis.Y_AxisName = "Παντρεμένοι - ανύπαντροι";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.PieChart;
                        sis.CreatePieGraph(ultraChart1);
                                                
                        break;

                    case Program.SIMPLE_PATIENT_STATISTICS.BY_ALLERGIES:

                        sis.Y_AxisIsFromEntries = false;
                        sis.X_AxisDataField = "Allergies";
                        sis.X_AxisDataType = Program.DATA_TYPE.BOOL;
                        sis.Y_AxisName = "Αλλεργίες";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.PieChart;
                        sis.CreatePieGraph(ultraChart1);

                        break;

                    // First ID_STRING case: the patient column is read as a string of IDs,
                    // Y_AxisIsFromEntries is true, and -1 is excluded from the result.
                    case Program.SIMPLE_PATIENT_STATISTICS.BY_ALLES_EPEMBASEIS:

                        sis.Y_AxisIsFromEntries = true;
                        sis.X_AxisDataField = "LAI_AllesEpembaseisIDs";
                        sis.X_AxisDataType = Program.DATA_TYPE.ID_STRING;
                        sis.ExcludeValues.Add(-1);
                        sis.Y_AxisName = "Άλλες επεμβάσεις";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.ColumnChart;
                        sis.CreateColumnGraph(ultraChart1);

                        break;

                    case Program.SIMPLE_PATIENT_STATISTICS.BY_ALLOI_PARAGONTES:

                        // Same ID_STRING pattern as the previous case, applied to a different
                        // patient column.
                        sis.Y_AxisIsFromEntries = true;                        
                        sis.X_AxisDataField = "AlloiParagontesKindinouIDs";
                        sis.X_AxisDataType = Program.DATA_TYPE.ID_STRING;
                        sis.ExcludeValues.Add(-1);
                        sis.Y_AxisName = "Άλλοι παράγοντες κινδύνου";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.ColumnChart;
                        sis.CreateColumnGraph(ultraChart1);

                        break;

                    case Program.SIMPLE_PATIENT_STATISTICS.BY_AMESA_EMMESA:

                        sis.Y_AxisIsFromEntries = false;
                        sis.X_AxisDataField = "IsAmesaAsfalismenos";
                        sis.X_AxisDataType = Program.DATA_TYPE.BOOL;
                        sis.Y_AxisName = "Άμεσα - Έμμεσα ασφαλισμένοι";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.PieChart;
                        sis.CreatePieGraph(ultraChart1);

                        break;

                    // This BOOL case and the next one use two different columns of the same group:
                    // the flag here goes to a pie, while its Ids column in the next case goes to
                    // columns.
                    case Program.SIMPLE_PATIENT_STATISTICS.BY_ARRYTHMIOLOGIKO:

                        sis.Y_AxisIsFromEntries = false;
                        sis.X_AxisDataField = "AI_ArithmiologikoIstoriko";
                        sis.X_AxisDataType = Program.DATA_TYPE.BOOL;
                        sis.Y_AxisName = "Ύπαρξη Αρρυθμιολογικού ιστορικού";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.PieChart;
                        sis.CreatePieGraph(ultraChart1);

                        break;

                    case Program.SIMPLE_PATIENT_STATISTICS.BY_ARRYTHMIOLOGIKO_EIDOS:

                        // ID_STRING counterpart of the previous BOOL case, with
                        // Y_AxisIsFromEntries true and -1 excluded.
                        sis.Y_AxisIsFromEntries = true;
                        sis.X_AxisDataField = "AI_ArithmiologikoIstorikoIds";
                        sis.X_AxisDataType = Program.DATA_TYPE.ID_STRING;
                        sis.ExcludeValues.Add(-1);
                        sis.Y_AxisName = "Αρρυθμιολογικό ιστορικό";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.ColumnChart;
                        sis.CreateColumnGraph(ultraChart1);

                        break;

                    case Program.SIMPLE_PATIENT_STATISTICS.BY_ARTHRIAKH_YPERTASH:

                        sis.Y_AxisIsFromEntries = false;
                        sis.X_AxisDataField = "ArtiriakiYpertasi";
                        sis.X_AxisDataType = Program.DATA_TYPE.BOOL;
                        sis.Y_AxisName = "Ύπαρξη Αρτηριακής υπέρτασης";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.PieChart;
                        sis.CreatePieGraph(ultraChart1);

                        break;

                    case Program.SIMPLE_PATIENT_STATISTICS.BY_ARTHRIOPATHEIA:

                        sis.Y_AxisIsFromEntries = false;
                        sis.X_AxisDataField = "LAI_Artiriopatheias";
                        sis.X_AxisDataType = Program.DATA_TYPE.BOOL;
                        sis.Y_AxisName = "Ύπαρξη Αρτηριοπάθειας";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.PieChart;
                        sis.CreatePieGraph(ultraChart1);

                        break;

                    // INTEGER cases such as this one exclude both -1 and 0, so neither value
                    // appears as a column.
                    case Program.SIMPLE_PATIENT_STATISTICS.BY_AXIOPISTIA_ISTORIODOTH:

                        sis.Y_AxisIsFromEntries = true;
                        sis.X_AxisDataField = "StoryTellerIntegrity";
                        sis.X_AxisDataType = Program.DATA_TYPE.INTEGER;
                        sis.ExcludeValues.Add(-1);
                        sis.ExcludeValues.Add(0);
                        sis.Y_AxisName = "Αξιοπιστία ιστοριοδότη";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.ColumnChart;
                        sis.CreateColumnGraph(ultraChart1);

                        break;

                    case Program.SIMPLE_PATIENT_STATISTICS.BY_DIABHTHS:

                        sis.Y_AxisIsFromEntries = false;
                        sis.X_AxisDataField = "SakxarodisDiabitis";
                        sis.X_AxisDataType = Program.DATA_TYPE.BOOL;
                        sis.Y_AxisName = "Σακχαρώδης διαβήτης";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.PieChart;
                        sis.CreatePieGraph(ultraChart1);

                        break;

                    // The only case using the TYPE data type; it excludes -1 and, unlike the
                    // INTEGER cases, keeps 0, and it reads from the patients table rather than
                    // from entries.
                    case Program.SIMPLE_PATIENT_STATISTICS.BY_DIABHTHS_TYPE:

                        sis.Y_AxisIsFromEntries = false;
                        sis.X_AxisDataField = "SakxarodisDiabitisType";
                        sis.X_AxisDataType = Program.DATA_TYPE.TYPE;
                        sis.ExcludeValues.Add(-1);
                        sis.Y_AxisName = "Τύπος διαβήτη";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.ColumnChart;
                        sis.CreateColumnGraph(ultraChart1);

                        break;

                    case Program.SIMPLE_PATIENT_STATISTICS.BY_DYSLIPIDAIMIA:

                        sis.Y_AxisIsFromEntries = false;
                        sis.X_AxisDataField = "Dislipidaimia";
                        sis.X_AxisDataType = Program.DATA_TYPE.BOOL;
                        sis.Y_AxisName = "Δυσλιπιδαιμία";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.PieChart;
                        sis.CreatePieGraph(ultraChart1);

                        break;

                    case Program.SIMPLE_PATIENT_STATISTICS.BY_HAS_CHILDREN:

                        sis.Y_AxisIsFromEntries = false;
                        sis.X_AxisDataField = "HasChildren";
                        sis.X_AxisDataType = Program.DATA_TYPE.BOOL;
                        sis.Y_AxisName = "Έχουν - δεν έχουν παιδιά";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.PieChart;
                        sis.CreatePieGraph(ultraChart1);

                        break;

                    case Program.SIMPLE_PATIENT_STATISTICS.BY_ISTORIKO_EMRAGMATOS:

                        sis.Y_AxisIsFromEntries = false;
                        sis.X_AxisDataField = "SN_IstorikoEmfragmatosExists";
                        sis.X_AxisDataType = Program.DATA_TYPE.BOOL;
                        sis.Y_AxisName = "Ύπαρξη ιστορικού εμφράγματος";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.PieChart;
                        sis.CreatePieGraph(ultraChart1);

                        break;

                    // Same INTEGER pattern as the case above: Y_AxisIsFromEntries true, with -1
                    // and 0 excluded.
                    case Program.SIMPLE_PATIENT_STATISTICS.BY_ISTORIODOTIS:

                        sis.Y_AxisIsFromEntries = true;
                        sis.X_AxisDataField = "StoryTellerType";
                        sis.X_AxisDataType = Program.DATA_TYPE.INTEGER;
                        sis.ExcludeValues.Add(-1);
                        sis.ExcludeValues.Add(0);
                        sis.Y_AxisName = "Ιστοριοδότη";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.ColumnChart;
                        sis.CreateColumnGraph(ultraChart1);

                        break;

                    case Program.SIMPLE_PATIENT_STATISTICS.BY_KAPNISMA:

                        sis.Y_AxisIsFromEntries = false;
                        sis.X_AxisDataField = "IsSmoker";
                        sis.X_AxisDataType = Program.DATA_TYPE.BOOL;
                        sis.Y_AxisName = "Καπνιστές - μη καπνιστές";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.PieChart;
                        sis.CreatePieGraph(ultraChart1);

                        break;

                    case Program.SIMPLE_PATIENT_STATISTICS.BY_KAPNISMA_EIDOS:

                        // INTEGER again, with -1 and 0 excluded; it is the column counterpart of
                        // the KAPNISMA pie case just above.
                        sis.Y_AxisIsFromEntries = true;
                        sis.X_AxisDataField = "IsSmokerHowMuch";
                        sis.X_AxisDataType = Program.DATA_TYPE.INTEGER;
                        sis.ExcludeValues.Add(-1);
                        sis.ExcludeValues.Add(0);
                        sis.Y_AxisName = "Τύπος καπνιστή";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.ColumnChart;
                        sis.CreateColumnGraph(ultraChart1);

                        break;

                    case Program.SIMPLE_PATIENT_STATISTICS.BY_KARDIAKH_ANEPARKEIA:

                        sis.Y_AxisIsFromEntries = false;
                        sis.X_AxisDataField = "KA_KardiakiAneparkia";
                        sis.X_AxisDataType = Program.DATA_TYPE.BOOL;
                        sis.Y_AxisName = "Ύπαρξη καρδιακής ανεπάρκειας";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.PieChart;
                        sis.CreatePieGraph(ultraChart1);

                        break;

                    case Program.SIMPLE_PATIENT_STATISTICS.BY_KARDIAKH_ANEPARKEIA_EIDOS:

                        // INTEGER pattern with -1 and 0 excluded, counterpart of the BOOL case
                        // just above.
                        sis.Y_AxisIsFromEntries = true;
                        sis.X_AxisDataField = "KA_KardiakiAneparkiaTypeID";
                        sis.X_AxisDataType = Program.DATA_TYPE.INTEGER;
                        sis.ExcludeValues.Add(-1);
                        sis.ExcludeValues.Add(0);
                        sis.Y_AxisName = "Είδος καρδιακής ανεπάρκειας";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.ColumnChart;
                        sis.CreateColumnGraph(ultraChart1);

                        break;

                    case Program.SIMPLE_PATIENT_STATISTICS.BY_NEFRIKH_NOSOS:

                        sis.Y_AxisIsFromEntries = false;
                        sis.X_AxisDataField = "LAI_NefrikiNosos";
                        sis.X_AxisDataType = Program.DATA_TYPE.BOOL;
                        sis.Y_AxisName = "Ύπαρξη νεφρικής νόσου";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.PieChart;
                        sis.CreatePieGraph(ultraChart1);

                        break;

                    case Program.SIMPLE_PATIENT_STATISTICS.BY_NEOPLASIA:

                        sis.Y_AxisIsFromEntries = false;
                        sis.X_AxisDataField = "LAI_Neoplasia";
                        sis.X_AxisDataType = Program.DATA_TYPE.BOOL;
                        sis.Y_AxisName = "Ύπαρξη νεοπλασίας";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.PieChart;
                        sis.CreatePieGraph(ultraChart1);

                        break;

                    case Program.SIMPLE_PATIENT_STATISTICS.BY_NOSOS_GES:

                        sis.Y_AxisIsFromEntries = false;
                        sis.X_AxisDataField = "LAI_NososGES";
                        sis.X_AxisDataType = Program.DATA_TYPE.BOOL;
                        sis.Y_AxisName = "Ύπαρξη νόσου ΓΕΣ";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.PieChart;
                        sis.CreatePieGraph(ultraChart1);

                        break;

                    case Program.SIMPLE_PATIENT_STATISTICS.BY_NOSOS_KOLAGONOU:

                        sis.Y_AxisIsFromEntries = false;
                        sis.X_AxisDataField = "LAI_NososKolagonou";
                        sis.X_AxisDataType = Program.DATA_TYPE.BOOL;
                        sis.Y_AxisName = "Ύπαρξη νόσου κολαγόνου";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.PieChart;
                        sis.CreatePieGraph(ultraChart1);

                        break;

                    case Program.SIMPLE_PATIENT_STATISTICS.BY_NOSOS_PROSTATH:

                        sis.Y_AxisIsFromEntries = false;
                        sis.X_AxisDataField = "LAI_NososProstati";
                        sis.X_AxisDataType = Program.DATA_TYPE.BOOL;
                        sis.Y_AxisName = "Ύπαρξη προστάτη";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.PieChart;
                        sis.CreatePieGraph(ultraChart1);

                        break;

                    case Program.SIMPLE_PATIENT_STATISTICS.BY_NOSOS_THYROEIDOUS:

                        sis.Y_AxisIsFromEntries = false;
                        sis.X_AxisDataField = "LAI_NososThyreoeidous";
                        sis.X_AxisDataType = Program.DATA_TYPE.BOOL;
                        sis.Y_AxisName = "Ύπαρξη νόσου θυρεοειδούς";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.PieChart;
                        sis.CreatePieGraph(ultraChart1);

                        break;

                    // Unlike the other INTEGER cases, Profession excludes only -1, so a 0 value
                    // still shows up as its own column.
                    case Program.SIMPLE_PATIENT_STATISTICS.BY_PROFESSION:

                        sis.Y_AxisIsFromEntries = true;
                        sis.X_AxisDataField = "Profession";
                        sis.X_AxisDataType = Program.DATA_TYPE.INTEGER;
                        sis.ExcludeValues.Add(-1);
                        sis.Y_AxisName = "Επάγγελμα";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.ColumnChart;
                        sis.CreateColumnGraph(ultraChart1);

                        break;

                    // The only SEX case; it counts from the patients table, excludes -1 and is
                    // drawn as columns even though it is not an ID list.
                    case Program.SIMPLE_PATIENT_STATISTICS.BY_SEX:

                        sis.Y_AxisIsFromEntries = false;
                        sis.X_AxisDataField = "Sex";
                        sis.X_AxisDataType = Program.DATA_TYPE.SEX;
                        sis.ExcludeValues.Add(-1);
                        sis.Y_AxisName = "Φύλο";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.ColumnChart;
                        sis.CreateColumnGraph(ultraChart1);

                        break;

                    case Program.SIMPLE_PATIENT_STATISTICS.BY_STEFANIAIA_NOSOS:

                        sis.Y_AxisIsFromEntries = false;
                        sis.X_AxisDataField = "SN_StefaniaiaNososExists";
                        sis.X_AxisDataType = Program.DATA_TYPE.BOOL;
                        sis.Y_AxisName = "Ύπαρξη στεφανιαίας νόσου";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.PieChart;
                        sis.CreatePieGraph(ultraChart1);

                        break;

                    case Program.SIMPLE_PATIENT_STATISTICS.BY_SYGGENEIS:

                        sis.Y_AxisIsFromEntries = false;
                        sis.X_AxisDataField = "SYGGENEIS_Exists";
                        sis.X_AxisDataType = Program.DATA_TYPE.BOOL;
                        sis.Y_AxisName = "Ύπαρξη συγγενούς καρδιοπάθειας";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.PieChart;
                        sis.CreatePieGraph(ultraChart1);

                        break;

                    case Program.SIMPLE_PATIENT_STATISTICS.BY_SYGGENEIS_EIDOS:

                        sis.Y_AxisIsFromEntries = true;
                        sis.X_AxisDataField = "SYGGENEIS_IDs";
                        sis.X_AxisDataType = Program.DATA_TYPE.ID_STRING;
                        sis.ExcludeValues.Add(-1);
                        sis.Y_AxisName = "Είδος συγγενούς καρδιοπάθειας";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.ColumnChart;
                        sis.CreateColumnGraph(ultraChart1);

                        break;

                    case Program.SIMPLE_PATIENT_STATISTICS.BY_TAMEIO:

                        // The only TAMEIO case: Y_AxisIsFromEntries is true and both -1 and 0 are
                        // excluded, as in the INTEGER cases.
                        sis.Y_AxisIsFromEntries = true;
                        sis.X_AxisDataField = "AsfalistikoTameio";
                        sis.X_AxisDataType = Program.DATA_TYPE.TAMEIO;
                        sis.ExcludeValues.Add(-1);
                        sis.ExcludeValues.Add(0);
                        sis.Y_AxisName = "Ασφαλιστικό ταμείο";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.ColumnChart;
                        sis.CreateColumnGraph(ultraChart1);

                        break;

                    case Program.SIMPLE_PATIENT_STATISTICS.BY_VALVIDOPATHEIA:

                        sis.Y_AxisIsFromEntries = false;
                        sis.X_AxisDataField = "V_Valvidopatheia";
                        sis.X_AxisDataType = Program.DATA_TYPE.BOOL;
                        sis.Y_AxisName = "Ύπαρξη βαλβιδοπάθειας";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.PieChart;
                        sis.CreatePieGraph(ultraChart1);

                        break;

                    case Program.SIMPLE_PATIENT_STATISTICS.BY_VALVIDOPATHEIA_EIDOS:

                        // Last ID_STRING case, with the same settings as the other ID_STRING
                        // cases.
                        sis.Y_AxisIsFromEntries = true;
                        sis.X_AxisDataField = "V_ValvidopatheiaIDs";
                        sis.X_AxisDataType = Program.DATA_TYPE.ID_STRING;
                        sis.ExcludeValues.Add(-1);
                        sis.Y_AxisName = "Είδος βαλβιδοπάθειας";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.ColumnChart;
                        sis.CreateColumnGraph(ultraChart1);

                        break;

                    case Program.SIMPLE_PATIENT_STATISTICS.BY_XRONIA_PNEUMONIKH:

                        // The last two cases are plain BOOL pies like the ones before them.
                        sis.Y_AxisIsFromEntries = false;
                        sis.X_AxisDataField = "LAI_XroniaPneumonikiNosos";
                        sis.X_AxisDataType = Program.DATA_TYPE.BOOL;
                        sis.Y_AxisName = "Ύπαρξη χρόνιας πνευμονικής νόσου";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.PieChart;
                        sis.CreatePieGraph(ultraChart1);

                        break;                                        

                    case Program.SIMPLE_PATIENT_STATISTICS.BY_XRONIA_STATHERH_STHTHAGXH:

                        sis.Y_AxisIsFromEntries = false;
                        sis.X_AxisDataField = "SN_XroniaStatheriStithagxoi";
                        sis.X_AxisDataType = Program.DATA_TYPE.BOOL;
                        sis.Y_AxisName = "Ύπαρξη χρόνιας σταθερής στηθάγχης";
                        sis.X_AxisName = "Ασθενείς";

                        ultraChart1.ChartType = ChartType.PieChart;
                        sis.CreatePieGraph(ultraChart1);

                        break;
                }


                //enable totals
                ugStats.DataSource = sis.GetTableWithData();
                // Each grid is bound to the result of its own GetTableWithData call. The code
                // below indexes columns 0, 1 and 2, so the returned table must have at least three
                // columns.
                ugPrint.DataSource = sis.GetTableWithData();

                //sort numeric column always first
                ugStats.DisplayLayout.Bands[0].Columns[1].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
                // Column 1 gets a descending sort indicator, and RefreshSort(true) re-sorts the
                // rows now, so the largest count comes first.
                ugStats.DisplayLayout.Bands[0].Columns[1].Band.SortedColumns.RefreshSort(true);

                // The second grid is sorted the same way, but only ugStats gets the widths and
                // selection settings below.
                ugPrint.DisplayLayout.Bands[0].Columns[1].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
                ugPrint.DisplayLayout.Bands[0].Columns[1].Band.SortedColumns.RefreshSort(true);

                //adjust column width and disable click actions
                ugStats.DisplayLayout.Bands[0].Columns[0].Width = 150;
                // Widths are fixed pixel values for the first three columns: 150, 68 and 85.
                ugStats.DisplayLayout.Bands[0].Columns[1].Width = 68;
                ugStats.DisplayLayout.Bands[0].Columns[2].Width = 85;
                ugStats.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
                ugStats.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
                ugStats.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
                // With every SelectType set to None, RowSelect on a click does not leave a
                // selected row; clearing ActiveRow also removes the row the grid would otherwise
                // mark as active after binding.
                ugStats.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
                ugStats.ActiveRow = null;

                //show the totals
                ulTotal.Visible = true;
                // Both totals come from sis after its graph call; Total_Records is shown as the
                // patient count and Total_Filtered as the count within the filters.
                ulTotal.Text = "Σύνολο ασθενών: " + sis.Total_Records;
                ulFilters.Visible = true;
                ulFilters.Text = "Ασθενείς στα φίλτρα: " + sis.Total_Filtered;
                // Restoring the cursor only here means it stays as the wait cursor until every
                // step above has finished.
                this.Cursor = Cursors.Default;
            }
            else
                Functions.ShowCustomMessageBox("Δεν έχετε επιλέξει κάποια στατιστική ανάλυση...");
        }

        /// <summary>
        /// Lets the shared helper decide whether the pending tree selection goes ahead, so this
        /// tree behaves like the others that use the same function.
        /// </summary>
        private void utTypeOfStatistics_BeforeSelect(object sender, Infragistics.Win.UltraWinTree.BeforeSelectEventArgs e)
        {
            Functions.UltraTreeBeforeSelectFunction(sender, e);
        }

        /// <summary>
        /// Setting e.Text replaces the message the chart draws in place of a graph when the data it
        /// is given cannot be plotted; here it is a Greek no-data message.
        /// </summary>
        private void ultraChart1_InvalidDataReceived(object sender, ChartDataInvalidEventArgs e)
        {
            e.Text = "Δεν βρέθηκαν δεδομένα...";
        }
    }
}
