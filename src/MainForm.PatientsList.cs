/*
 * Loads everything shown for one patient when a patient group in the explorer bar is clicked. The
 * handler makes the clicked group the only active, expanded one and stores its key in spID. It
 * then clears the exam grids and trees and reads the patient's rows into one DataSet, using OleDb,
 * SQL Server or SQL Server CE as the Program flags choose. Each exam table fills a tree with one
 * date node per row, and the medication tables go to LoadFarmakeutikesAgogesOnGrid. The patient's
 * details and summary are loaded last with the same spID, and any exception restores the cursor
 * and shows its message.
 */
using System;
using System.Data;
using System.Windows.Forms;



using System.Media;

using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;



using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlServerCe;

using Microsoft.Win32;


using System.Text.RegularExpressions;

using RalroFen.Properties;

using System.Net.Mail;


namespace RalroFen
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Runs on a click on a group. The group's Key must be a patient ID in text form, because
        /// every query and load below is keyed by it.
        /// </summary>
        private void ubePatientsList_GroupClick(object sender, GroupEventArgs e)
        {
            
            // One catch covers the whole load. A failure at any step leaves the form as far as
            // that step got: grids already cleared, trees partly filled.
            try
            {
                // The wait cursor covers the database reads. It is reset both at the end of the
                // try and in the catch, so both paths must keep doing that.
                this.Cursor = Cursors.WaitCursor;

                e.Group.Active = true;

                e.Group.Expanded = true;

                // The clicked group was made active and expanded just above. Every other group is
                // turned off here, so at most one patient group stays open after a click.
                for (int i = 0; i < ubePatientsList.Groups.Count; i++)
                {
                    if (ubePatientsList.Groups[i] != e.Group)
                    {
                        ubePatientsList.Groups[i].Active = false;
                        ubePatientsList.Groups[i].Expanded = false;
                    }
                }

                // spID is form state that the Clear and Load methods below work with, so it is set
                // before them. A non-numeric Key throws a FormatException here, before anything is
                // cleared. A null Key gives 0.
                spID = Convert.ToInt32(e.Group.Key);


                // Grids for optional exam types are cleared only when the matching RalroFenHas_
                // setting is on. The same settings guard the queries and the tree fills below, so
                // all three places must stay in step.
                if (Settings.Default.RalroFenHas_HXO) ClearHxokardiografikesGrids();
                ClearExetaseisAimatosGrids();
                ClearExaminationControls();
                
                if (Settings.Default.RalroFenHas_STEF) ClearStefaniografiaGrids();
                
                if (Settings.Default.RalroFenHas_AGGEIO) ClearAggeioplastikesGrids();
                
                if (Settings.Default.RalroFenHas_EPEMBASEIS) ClearEpembaseisGrids();
                
                if (Settings.Default.RalroFenHas_TK) ClearTestKoposisGrids();
                
                ClearCustomExamsControls();
                ClearFarmakeutikesAgoges();
                
                
                // Removes the items held by the clicked group itself.
                e.Group.Items.Clear();

                // All seven trees are emptied whatever the settings are, so trees for disabled
                // features simply stay empty.
                utExaminations.Nodes.Clear();
                utExetasisAimatos.Nodes.Clear();
                utHxokardiografikes.Nodes.Clear();
                utStefaniografies.Nodes.Clear();
                utAggeioplastikes.Nodes.Clear();
                utEpembaseis.Nodes.Clear();
                utTestKoposis.Nodes.Clear();

                // One DataSet holds every table read below, each under a fixed name that the loops
                // further down index by.
                DataSet ds = new DataSet();

                // OleDb is used when ApplicationIsOnSQL is false. SqlClient is used when it is
                // true and ApplicationIsOnCESQL is false, and SqlCe when both are true. The three
                // branches run the same queries into the same table names, so a change in one must
                // be made in all three. Each Fill opens the connection if it is closed and then
                // returns it to its earlier state.
                if (!Program.ApplicationIsOnSQL)
                {
                    // The patient ID goes into the query as text: spID 42 gives "where
                    // PatientID=42 order by ProselefsiDate". The date ordering is what puts the
                    // tree nodes oldest first.
                    OleDbDataAdapter adapter = new OleDbDataAdapter("select * from " + Program.ExaminationsTable_Name + " where PatientID=" + spID.ToString() + " order by ProselefsiDate", Program.oleConn);
                    adapter.Fill(ds, "exams");

                    adapter = new OleDbDataAdapter("select * from " + Program.ExetasisAimatosTable_Name + " where PatientID=" + spID.ToString() + " order by ExetasiDate", Program.oleConn);
                    adapter.Fill(ds, "aimatos");

                    // An optional exam is filled only when its setting is on, so its DataTable
                    // exists only then. The tree loops below read it under the same check.
                    if (Settings.Default.RalroFenHas_HXO)
                    {
                        // This table name is a literal prefix joined with
                        // Program.ExetasisTable_Name, while the other tables take a whole name
                        // from Program.
                        adapter = new OleDbDataAdapter("select * from Hxokardiografikes" + Program.ExetasisTable_Name + " where PatientID=" + spID.ToString() + " order by ExetasiDate", Program.oleConn);
                        adapter.Fill(ds, "hxokardiografikes");
                    }

                    if (Settings.Default.RalroFenHas_STEF)
                    {
                        adapter = new OleDbDataAdapter("select * from " + Program.StefaniografiesTable_Name + " where PatientID=" + spID.ToString() + " order by StefDate", Program.oleConn);
                        adapter.Fill(ds, "stefs");
                    }

                    if (Settings.Default.RalroFenHas_EPEMBASEIS)
                    {
                        adapter = new OleDbDataAdapter("select * from " + Program.EpembaseisTable_Name + " where PatientID=" + spID.ToString() + " order by EpembasiDate", Program.oleConn);
                        adapter.Fill(ds, "epembaseis");
                    }


                    // The patient's medication rows, the full medication list and three lookup
                    // lists are loaded on every backend with no setting check. They are the five
                    // tables that get primary keys further down.
                    adapter = new OleDbDataAdapter("select * from " + Program.FarmakeutikesAgogesTable_Name + " where PatientID=" + spID.ToString() + " order by AgogiDate", Program.oleConn);
                    adapter.Fill(ds, "agoges");

                    adapter = new OleDbDataAdapter("select * from " + Program.FarmakaTable_Name, Program.oleConn);
                    adapter.Fill(ds, "farmaka");
                    
                    // The three lookup lists share EntryLists2Table_Name and differ only in the
                    // EntryType filter, which is the integer value of the EntryLists2Type member.
                    adapter = new OleDbDataAdapter("select * from " + Program.EntryLists2Table_Name + " where EntryType=" + ((int)EntryLists2Type.FarmakaKetegories).ToString() + " order by EntryName", Program.oleConn);
                    adapter.Fill(ds, "farmakacategories");

                    adapter = new OleDbDataAdapter("select * from " + Program.EntryLists2Table_Name + " where EntryType=" + ((int)EntryLists2Type.FarmakaMorfes).ToString() + " order by EntryName", Program.oleConn);
                    adapter.Fill(ds, "farmakamorfes");

                    adapter = new OleDbDataAdapter("select * from " + Program.EntryLists2Table_Name + " where EntryType=" + ((int)EntryLists2Type.FarmakaSyskevasies).ToString() + " order by EntryName", Program.oleConn);
                    adapter.Fill(ds, "farmakasyskeuasies");

                    if (Settings.Default.RalroFenHas_TK)
                    {
                        adapter = new OleDbDataAdapter("select * from " + Program.TestKoposisTable_Name + " where PatientID=" + spID.ToString() + " order by TKDate", Program.oleConn);
                        adapter.Fill(ds, "tk");
                    }

                    if (Settings.Default.RalroFenHas_AGGEIO)
                    {
                        adapter = new OleDbDataAdapter("select * from " + Program.AggeioplastikesTable_Name + " where PatientID=" + spID.ToString() + " order by ExamDate", Program.oleConn);
                        adapter.Fill(ds, "aggeioplastikes");
                    }

                    // A single query brings the patient's rows for every custom exam type. The
                    // ExaminationID in each row later decides which tree the row goes to.
                    adapter = new OleDbDataAdapter("select * from CustomExamsActual where PatientID=" + spID.ToString() + " order by ExamDate", Program.oleConn);
                    adapter.Fill(ds, "customexams");

                }
                else if (!Program.ApplicationIsOnCESQL)
                {
                    SqlDataAdapter adapter = new SqlDataAdapter("select * from " + Program.ExaminationsTable_Name + " where PatientID=" + spID.ToString() + " order by ProselefsiDate", Program.sqlConn);
                    adapter.Fill(ds, "exams");

                    adapter = new SqlDataAdapter("select * from " + Program.ExetasisAimatosTable_Name + " where PatientID=" + spID.ToString() + " order by ExetasiDate", Program.sqlConn);
                    adapter.Fill(ds, "aimatos");

                    if (Settings.Default.RalroFenHas_HXO)
                    {
                        adapter = new SqlDataAdapter("select * from Hxokardiografikes" + Program.ExetasisTable_Name + " where PatientID=" + spID.ToString() + " order by ExetasiDate", Program.sqlConn);
                        adapter.Fill(ds, "hxokardiografikes");
                    }

                    if (Settings.Default.RalroFenHas_STEF)
                    {
                        adapter = new SqlDataAdapter("select * from " + Program.StefaniografiesTable_Name + " where PatientID=" + spID.ToString() + " order by StefDate", Program.sqlConn);
                        adapter.Fill(ds, "stefs");
                    }

                    if (Settings.Default.RalroFenHas_EPEMBASEIS)
                    {
                        adapter = new SqlDataAdapter("select * from " + Program.EpembaseisTable_Name + " where PatientID=" + spID.ToString() + " order by EpembasiDate", Program.sqlConn);
                        adapter.Fill(ds, "epembaseis");
                    }


                    adapter = new SqlDataAdapter("select * from " + Program.FarmakeutikesAgogesTable_Name + " where PatientID=" + spID.ToString() + " order by AgogiDate", Program.sqlConn);
                    adapter.Fill(ds, "agoges");

                    adapter = new SqlDataAdapter("select * from " + Program.FarmakaTable_Name, Program.sqlConn);
                    adapter.Fill(ds, "farmaka");

                    adapter = new SqlDataAdapter("select * from " + Program.EntryLists2Table_Name + " where EntryType=" + ((int)EntryLists2Type.FarmakaKetegories).ToString() + " order by EntryName", Program.sqlConn);
                    adapter.Fill(ds, "farmakacategories");

                    adapter = new SqlDataAdapter("select * from " + Program.EntryLists2Table_Name + " where EntryType=" + ((int)EntryLists2Type.FarmakaMorfes).ToString() + " order by EntryName", Program.sqlConn);
                    adapter.Fill(ds, "farmakamorfes");

                    adapter = new SqlDataAdapter("select * from " + Program.EntryLists2Table_Name + " where EntryType=" + ((int)EntryLists2Type.FarmakaSyskevasies).ToString() + " order by EntryName", Program.sqlConn);
                    adapter.Fill(ds, "farmakasyskeuasies");

                    if (Settings.Default.RalroFenHas_TK)
                    {
                        adapter = new SqlDataAdapter("select * from " + Program.TestKoposisTable_Name + " where PatientID=" + spID.ToString() + " order by TKDate", Program.sqlConn);
                        adapter.Fill(ds, "tk");
                    }

                    if (Settings.Default.RalroFenHas_AGGEIO)
                    {
                        adapter = new SqlDataAdapter("select * from " + Program.AggeioplastikesTable_Name + " where PatientID=" + spID.ToString() + " order by ExamDate", Program.sqlConn);
                        adapter.Fill(ds, "aggeioplastikes");
                    }

                    adapter = new SqlDataAdapter("select * from CustomExamsActual where PatientID=" + spID.ToString() + " order by ExamDate", Program.sqlConn);
                    adapter.Fill(ds, "customexams");
                }
                else
                {
                    SqlCeDataAdapter adapter = new SqlCeDataAdapter("select * from " + Program.ExaminationsTable_Name + " where PatientID=" + spID.ToString() + " order by ProselefsiDate", Program.sqlCeConn);
                    adapter.Fill(ds, "exams");

                    adapter = new SqlCeDataAdapter("select * from " + Program.ExetasisAimatosTable_Name + " where PatientID=" + spID.ToString() + " order by ExetasiDate", Program.sqlCeConn);
                    adapter.Fill(ds, "aimatos");

                    if (Settings.Default.RalroFenHas_HXO)
                    {
                        adapter = new SqlCeDataAdapter("select * from Hxokardiografikes" + Program.ExetasisTable_Name + " where PatientID=" + spID.ToString() + " order by ExetasiDate", Program.sqlCeConn);
                        adapter.Fill(ds, "hxokardiografikes");
                    }

                    if (Settings.Default.RalroFenHas_STEF)
                    {
                        adapter = new SqlCeDataAdapter("select * from " + Program.StefaniografiesTable_Name + " where PatientID=" + spID.ToString() + " order by StefDate", Program.sqlCeConn);
                        adapter.Fill(ds, "stefs");
                    }

                    if (Settings.Default.RalroFenHas_EPEMBASEIS)
                    {
                        adapter = new SqlCeDataAdapter("select * from " + Program.EpembaseisTable_Name + " where PatientID=" + spID.ToString() + " order by EpembasiDate", Program.sqlCeConn);
                        adapter.Fill(ds, "epembaseis");
                    }



                    adapter = new SqlCeDataAdapter("select * from " + Program.FarmakeutikesAgogesTable_Name + " where PatientID=" + spID.ToString() + " order by AgogiDate", Program.sqlCeConn);
                    adapter.Fill(ds, "agoges");

                    adapter = new SqlCeDataAdapter("select * from " + Program.FarmakaTable_Name, Program.sqlCeConn);
                    adapter.Fill(ds, "farmaka");

                    adapter = new SqlCeDataAdapter("select * from " + Program.EntryLists2Table_Name + " where EntryType=" + ((int)EntryLists2Type.FarmakaKetegories).ToString() + " order by EntryName", Program.sqlCeConn);
                    adapter.Fill(ds, "farmakacategories");

                    adapter = new SqlCeDataAdapter("select * from " + Program.EntryLists2Table_Name + " where EntryType=" + ((int)EntryLists2Type.FarmakaMorfes).ToString() + " order by EntryName", Program.sqlCeConn);
                    adapter.Fill(ds, "farmakamorfes");

                    adapter = new SqlCeDataAdapter("select * from " + Program.EntryLists2Table_Name + " where EntryType=" + ((int)EntryLists2Type.FarmakaSyskevasies).ToString() + " order by EntryName", Program.sqlCeConn);
                    adapter.Fill(ds, "farmakasyskeuasies");

                    if (Settings.Default.RalroFenHas_TK)
                    {
                        adapter = new SqlCeDataAdapter("select * from " + Program.TestKoposisTable_Name + " where PatientID=" + spID.ToString() + " order by TKDate", Program.sqlCeConn);
                        adapter.Fill(ds, "tk");
                    }

                    if (Settings.Default.RalroFenHas_AGGEIO)
                    {
                        adapter = new SqlCeDataAdapter("select * from " + Program.AggeioplastikesTable_Name + " where PatientID=" + spID.ToString() + " order by ExamDate", Program.sqlCeConn);
                        adapter.Fill(ds, "aggeioplastikes");
                    }

                       adapter = new SqlCeDataAdapter("select * from CustomExamsActual where PatientID=" + spID.ToString() + " order by ExamDate", Program.sqlCeConn);
                    adapter.Fill(ds, "customexams");
                }

           

                // Primary keys on the ID column make these five tables searchable with Rows.Find
                // and enforce unique IDs. Setting a key throws if the ID values already loaded
                // contain duplicates.
                DataColumn[] agogesKey = new DataColumn[1];

                
                agogesKey[0] = ds.Tables["agoges"].Columns["ID"];
                ds.Tables["agoges"].PrimaryKey = agogesKey;


                DataColumn[] farmakaKey = new DataColumn[1];

                farmakaKey[0] = ds.Tables["farmaka"].Columns["ID"];
                ds.Tables["farmaka"].PrimaryKey = farmakaKey;


                DataColumn[] categoriesKey = new DataColumn[1];

                categoriesKey[0] = ds.Tables["farmakacategories"].Columns["ID"];
                ds.Tables["farmakacategories"].PrimaryKey = categoriesKey;


                DataColumn[] morfesKey = new DataColumn[1];

                morfesKey[0] = ds.Tables["farmakamorfes"].Columns["ID"];
                ds.Tables["farmakamorfes"].PrimaryKey = morfesKey;


                DataColumn[] syskeuasiesKey = new DataColumn[1];

                syskeuasiesKey[0] = ds.Tables["farmakasyskeuasies"].Columns["ID"];
                ds.Tables["farmakasyskeuasies"].PrimaryKey = syskeuasiesKey;

                // Each exam row becomes one tree node. Its key is the row ID as text and its text
                // is the date in the current culture's short format, so ID 17 gives key "17".
                foreach (DataRow examRow in ds.Tables["exams"].Rows)
                {
                    // A DBNull date makes this cast throw, which ends the handler in the catch
                    // with the remaining trees unfilled.
                    DateTime d = (DateTime)examRow["ProselefsiDate"];
                    // The cast needs ID to be stored as a 32-bit integer; any other numeric type
                    // throws an InvalidCastException.
                    utExaminations.Nodes.Add(((int)examRow["ID"]).ToString(), d.ToShortDateString());
                }


                foreach (DataRow aimatosRow in ds.Tables["aimatos"].Rows)
                {
                    DateTime d = (DateTime)aimatosRow["ExetasiDate"];
                    utExetasisAimatos.Nodes.Add(((int)aimatosRow["ID"]).ToString(), d.ToShortDateString());
                }

                // Optional exams follow the same pattern, guarded by the setting that decided
                // whether the table was filled. Without the guard, ds.Tables[...] would return
                // null and the loop would throw.
                if (Settings.Default.RalroFenHas_HXO)
                {
                    foreach (DataRow hxoRow in ds.Tables["hxokardiografikes"].Rows)
                    {
                        DateTime d = (DateTime)hxoRow["ExetasiDate"];
                        utHxokardiografikes.Nodes.Add(((int)hxoRow["ID"]).ToString(), d.ToShortDateString());
                    }
                }

                if (Settings.Default.RalroFenHas_STEF)
                {
                    foreach (DataRow stefRow in ds.Tables["stefs"].Rows)
                    {
                        DateTime d = (DateTime)stefRow["StefDate"];
                        utStefaniografies.Nodes.Add(((int)stefRow["ID"]).ToString(), d.ToShortDateString());
                    }
                }

                if (Settings.Default.RalroFenHas_EPEMBASEIS)
                {
                    foreach (DataRow epembasiRow in ds.Tables["epembaseis"].Rows)
                    {
                        DateTime d = (DateTime)epembasiRow["EpembasiDate"];
                        utEpembaseis.Nodes.Add(((int)epembasiRow["ID"]).ToString(), d.ToShortDateString());
                    }
                }


                if (Settings.Default.RalroFenHas_TK)
                {
                    foreach (DataRow tkRow in ds.Tables["tk"].Rows)
                    {
                        DateTime d = (DateTime)tkRow["TKDate"];
                        utTestKoposis.Nodes.Add(((int)tkRow["ID"]).ToString(), d.ToShortDateString());
                    }
                }

                if (Settings.Default.RalroFenHas_AGGEIO)
                {
                    foreach (DataRow aggeioplastikiRow in ds.Tables["aggeioplastikes"].Rows)
                    {
                        DateTime d = (DateTime)aggeioplastikiRow["ExamDate"];
                        utAggeioplastikes.Nodes.Add(((int)aggeioplastikiRow["ID"]).ToString(), d.ToShortDateString());
                    }
                }

                // Medications are shown by a separate method that gets the whole DataSet, after
                // the keys above are set.
                LoadFarmakeutikesAgogesOnGrid(ds);

                // Custom exam trees are found by name for each row. ExaminationID 3 leads to tab
                // tpCustomExam3, group box gbCustomExams3 and tree customExamTree3.
                foreach (DataRow customExamRow in ds.Tables["customexams"].Rows)
                {
                    int customExamID = (int)customExamRow["ExaminationID"];
                    // These controls must already exist for every ExaminationID in the rows. If
                    // one is missing, an exception follows and the rest of the load is skipped.
                    Infragistics.Win.Misc.UltraGroupBox gb = (Infragistics.Win.Misc.UltraGroupBox)utbMain.Tabs["tpCustomExam" + customExamID.ToString()].TabPage.Controls["gbCustomExams" + customExamID.ToString()];
                    UltraTree tree = (UltraTree)gb.Controls["customExamTree" + customExamID.ToString()];

                    // As with the fixed trees, the node key is the row ID and the text is the
                    // short date.
                    tree.Nodes.Add(((int)customExamRow["ID"]).ToString(), ((DateTime)customExamRow["ExamDate"]).ToShortDateString());

                }


                // Patient details load only after all the trees are filled. This call and
                // LoadPatientSinopsiOnMainForm both get spID passed in explicitly.
                LoadPatientOnMainForm(spID);
                LoadAsfaslistikaTameiaControls();
                // Scrolling the group into view is best effort. Any exception here is swallowed so
                // it cannot stop the summary load that follows.
                try
                {
                    e.Group.EnsureGroupInView();

                } catch { }

                LoadPatientSinopsiOnMainForm(spID);


                // The summary tab is selected only when SinopsiEnabled is set. Otherwise the
                // selected tab stays as it was.
                if (Settings.Default.SinopsiEnabled)
                    utbMain.Tabs["tpSinopsi"].Selected = true;


                this.Cursor = Cursors.Default;

            }

            catch (Exception x)
            {
                // Any failure above lands here, from the ID conversion to the custom exam lookup.
                // Nothing already cleared or loaded is undone.
                this.Cursor = Cursors.Default;
                // The exception text is shown after a fixed prefix in a custom message box.
                Functions.ShowCustomMessageBox("Σφάλμα: " + x.Message);
            }


        }


    }
}
