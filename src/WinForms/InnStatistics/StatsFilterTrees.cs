using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;

namespace RalroFen.WinForms.InnStatistics
{
    /// <summary>
    /// Fills the filter trees of a statistics window (SimplePatientsStats, PatientFarmakaStats)
    /// from the look-up tables in dsFilters. The window hands over its own trees and is the one
    /// whose cursor waits while the drugs load.
    /// </summary>
    class StatsFilterTrees
    {
        internal Form form;
        internal DataSet dsFilters = new DataSet();
        internal UltraTree utTameia, utProfessions, utSmokerHow, utTyposAlloiParagontes, utTyposKardiakeis,
            utEidosValvidopatheias, utEidosArrythmiologikou, utTyposSiggenis, utFarmaka;
        /// <summary>
        /// There is one adapter per database back end. Only the adapter matching
        /// Program.ApplicationIsOnSQL and Program.ApplicationIsOnCESQL is used, and Load replaces
        /// it with a new adapter for each query.
        /// </summary>
        OleDbDataAdapter oledaFilters = new OleDbDataAdapter();
        SqlDataAdapter sqldaFilters = new SqlDataAdapter();
        SqlCeDataAdapter sqlCedaFilters = new SqlCeDataAdapter();
        /// <summary>LoadFarmaka's wait cursor shows on the window.</summary>
        Cursor Cursor { set { form.Cursor = value; } }

        /// <summary>
        /// Fills dsFilters from whichever back end the application runs on. LoadFilters runs last,
        /// so all five tables are already filled when it starts.
        /// </summary>
        internal void Load()
        {
            // ApplicationIsOnSQL false selects OleDb. ApplicationIsOnSQL true with
            // ApplicationIsOnCESQL false selects SqlClient, and both true selects SQL Server
            // Compact. The three branches must fill the same five table names with the same
            // queries, so a change in one belongs in all three.
            if (! Program.ApplicationIsOnSQL)
            {
                // DataAdapter.Fill opens a closed connection and closes it again afterwards, so no
                // explicit Open is needed here.
                oledaFilters = new OleDbDataAdapter("select * from " + Program.EntryListsTable_Name + " order by EntryName", Program.oleConn);
                oledaFilters.Fill(dsFilters, "entries");
                oledaFilters = new OleDbDataAdapter("select * from " + Program.TameiaTable_Name, Program.oleConn);
                oledaFilters.Fill(dsFilters, "tameia");						
                // Only rows whose EntryType equals the integer value of
                // SimpleEpimerisEntryTypes.Keywords go into "categories".
                oledaFilters = new OleDbDataAdapter("select * from " + Program.EntryLists2Table_Name + " where EntryType=" + ((int)SimpleEpimerisEntryTypes.Keywords).ToString() + " order by EntryName", Program.oleConn);
                oledaFilters.Fill(dsFilters, "categories");						
                
                // Entries, categories and farmaka come back sorted by name. Tameia and agoges have
                // no ORDER BY, so their row order is whatever the database returns.
                oledaFilters = new OleDbDataAdapter("select * from " + Program.FarmakaTable_Name + " order by Name", Program.oleConn);
                oledaFilters.Fill(dsFilters, "farmaka");
                oledaFilters = new OleDbDataAdapter("select * from " + Program.FarmakeutikesAgogesTable_Name, Program.oleConn);
                oledaFilters.Fill(dsFilters, "agoges");				
            }
            
            else 
            
                if (! Program.ApplicationIsOnCESQL)
            {
                // Same five fills as the OleDb branch, through Program.sqlConn.
                sqldaFilters = new SqlDataAdapter("select * from " + Program.EntryListsTable_Name + " order by EntryName", Program.sqlConn);
                sqldaFilters.Fill(dsFilters, "entries");
                sqldaFilters = new SqlDataAdapter("select * from " + Program.TameiaTable_Name, Program.sqlConn);
                sqldaFilters.Fill(dsFilters, "tameia");						
                sqldaFilters = new SqlDataAdapter("select * from " + Program.EntryLists2Table_Name + " where EntryType=" + ((int)SimpleEpimerisEntryTypes.Keywords).ToString() + " order by EntryName", Program.sqlConn);
                sqldaFilters.Fill(dsFilters, "categories");						
                
                sqldaFilters = new SqlDataAdapter("select * from " + Program.FarmakaTable_Name + " order by Name", Program.sqlConn);
                sqldaFilters.Fill(dsFilters, "farmaka");
                sqldaFilters = new SqlDataAdapter("select * from " + Program.FarmakeutikesAgogesTable_Name, Program.sqlConn);
                sqldaFilters.Fill(dsFilters, "agoges");				
            }
            
            else
            {
                // Same five fills again, through Program.sqlCeConn.
                sqlCedaFilters = new SqlCeDataAdapter("select * from " + Program.EntryListsTable_Name + " order by EntryName", Program.sqlCeConn);
                sqlCedaFilters.Fill(dsFilters, "entries");
                sqlCedaFilters = new SqlCeDataAdapter("select * from " + Program.TameiaTable_Name, Program.sqlCeConn);
                sqlCedaFilters.Fill(dsFilters, "tameia");						
                sqlCedaFilters = new SqlCeDataAdapter("select * from " + Program.EntryLists2Table_Name + " where EntryType=" + ((int)SimpleEpimerisEntryTypes.Keywords).ToString() + " order by EntryName", Program.sqlCeConn);
                sqlCedaFilters.Fill(dsFilters, "categories");						
                
                sqlCedaFilters = new SqlCeDataAdapter("select * from " + Program.FarmakaTable_Name + " order by Name", Program.sqlCeConn);
                sqlCedaFilters.Fill(dsFilters, "farmaka");
                sqlCedaFilters = new SqlCeDataAdapter("select * from " + Program.FarmakeutikesAgogesTable_Name, Program.sqlCeConn);
                sqlCedaFilters.Fill(dsFilters, "agoges");				
            }
            
            LoadFilters();
        }

        /// <summary>
        /// Each loader clears its own tree first, so calling this again rebuilds the filters
        /// without duplicating nodes. Every loader needs dsFilters filled beforehand.
        /// </summary>
        private void LoadFilters()
        {
            LoadTameia();
            LoadProfessions();
            LoadSmokerHow();
            LoadAlloiParagontesKindynou();
            LoadValvidopatheies();
            LoadArrythmiologikoIstoriko();
            LoadSiggenisKardiopatheies();
            LoadKardiakiesAneparkeies();
            LoadFarmaka();
        }

        private void LoadFarmaka()
        {
            utFarmaka.Nodes.Clear();
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                utFarmaka.Nodes.Clear();
                List<string> NamesList = new List<string>();
               
                // nodeIndex matches the position of the category just added only because the tree
                // was cleared and categories are appended in table order.
                int nodeIndex = 0, subNodeIndex = 0;

                
                // The whole farmaka table is scanned once per category, so the cost grows with
                // categories times medicines.
                foreach (DataRow row in dsFilters.Tables["categories"].Rows)
                {
                    
                    NamesList.Clear();
                    int id = (Int32)row["ID"];

                    foreach (DataRow drugRow in dsFilters.Tables["farmaka"].Rows)
                    {
                        int categoryid=(int)drugRow["CategoryID"];
                        // A name repeated within one category produces a single child node.
                        if (categoryid == id && !NamesList.Contains((string)drugRow["Name"]))
                        {
                            NamesList.Add((string)drugRow["Name"]);
                        }
                    }

                    // List.Sort uses the current culture's string comparison, so the Greek names
                    // follow that culture's order.
                    NamesList.Sort();
                    // The category ID is the node key, so two category rows with the same ID
                    // collide on Add and fall into the catch below.
                    utFarmaka.Nodes.Add(((Int32)row["ID"]).ToString(), (string)row["EntryName"]);
                    utFarmaka.Nodes[nodeIndex].Override.NodeAppearance.Image = RalroFen.Properties.Resources.GroupOfTablets16;
                    foreach (string name in NamesList)
                    {
                        // Children get no key, so the same medicine name under different
                        // categories cannot collide.
                        utFarmaka.Nodes[nodeIndex].Nodes.Add(null,name);
                        utFarmaka.Nodes[nodeIndex].Nodes[subNodeIndex].Override.NodeAppearance.Image = RalroFen.Properties.Resources.Tablet16;

                        subNodeIndex++;
                    }

                    nodeIndex++;
                    subNodeIndex = 0;
                }
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                // A null ID, CategoryID or name makes the casts throw. Catching here restores the
                // cursor and leaves the tree only partly filled.
                this.Cursor = System.Windows.Forms.Cursors.Default;
                MessageBoxError msgError = new MessageBoxError();
                msgError.Text = Program.CompanyName;
                msgError.ultraLabelMessage.Text = "ΣΦΑΛΜΑ: " + ex.Message;
                msgError.ShowDialog();
            }
        }

        private void LoadTameia()
        {

            utTameia.Nodes.Clear();
            // Fund nodes are keyed by their positive ID.
            foreach (DataRow row in dsFilters.Tables["tameia"].Rows)
            {
                utTameia.Nodes.Add(((Int32)row["ID"]).ToString(), (string)row["ArxikaTameiou"]);
            }

            foreach (DataRow row in dsFilters.Tables["entries"].Rows)
            {
                // The casts here have no try block. A null ID, EntryType or name throws back to
                // the caller, unlike LoadFarmaka.
                if ((int)row["EntryType"] == 8)
                {
                    // Negating the ID keeps these entry-based nodes in a key space apart
                    // from the fund nodes added above, so the sign of a key tells which table it
                    // came from. Only these nodes start checked; fund nodes keep the default
                    // state.
                    utTameia.Nodes.Add(((-(Int32)row["ID"])).ToString(), (string)row["EntryName"]);
                    utTameia.Nodes[((-(Int32)row["ID"])).ToString()].CheckedState = CheckState.Checked;
                }
            }
        }

        private void LoadProfessions()
        {

            utProfessions.Nodes.Clear();
            
            foreach (DataRow row in dsFilters.Tables["entries"].Rows)
            {
                if ((int)row["EntryType"] == 23)
                {
                    utProfessions.Nodes.Add(((Int32)row["ID"]).ToString(), (string)row["EntryName"]);
                    // Each node is fetched again by its key right after Add so that every entry of
                    // this type starts checked.
                    utProfessions.Nodes[((Int32)row["ID"]).ToString()].CheckedState = CheckState.Checked;
                }
            }
        }

        private void LoadSmokerHow()
        {


            utSmokerHow.Nodes.Clear();

            foreach (DataRow row in dsFilters.Tables["entries"].Rows)
            {
                if ((int)row["EntryType"] == 0)
                {
                    utSmokerHow.Nodes.Add(((Int32)row["ID"]).ToString(), (string)row["EntryName"]);
                    utSmokerHow.Nodes[((Int32)row["ID"]).ToString()].CheckedState = CheckState.Checked;
                }
            }
        }

        private void LoadAlloiParagontesKindynou()
        {

            utTyposAlloiParagontes.Nodes.Clear();

            foreach (DataRow row in dsFilters.Tables["entries"].Rows)
            {
                if ((int)row["EntryType"] == 1)
                {
                    utTyposAlloiParagontes.Nodes.Add(((Int32)row["ID"]).ToString(), (string)row["EntryName"]);
                    utTyposAlloiParagontes.Nodes[((Int32)row["ID"]).ToString()].CheckedState = CheckState.Checked;
                }
            }
        }
        private void LoadKardiakiesAneparkeies()
        {


            utTyposKardiakeis.Nodes.Clear();

            foreach (DataRow row in dsFilters.Tables["entries"].Rows)
            {
                if ((int)row["EntryType"] == 3)
                {
                    utTyposKardiakeis.Nodes.Add(((Int32)row["ID"]).ToString(), (string)row["EntryName"]);
                    utTyposKardiakeis.Nodes[((Int32)row["ID"]).ToString()].CheckedState = CheckState.Checked;
                }
            }
        }

        private void LoadValvidopatheies()
        {


            utEidosValvidopatheias.Nodes.Clear();
            foreach (DataRow row in dsFilters.Tables["entries"].Rows)
            {
                if ((int)row["EntryType"] == 4)
                {
                    utEidosValvidopatheias.Nodes.Add(((Int32)row["ID"]).ToString(), (string)row["EntryName"]);
                    utEidosValvidopatheias.Nodes[((Int32)row["ID"]).ToString()].CheckedState = CheckState.Checked;
                }
            }
        }

        private void LoadArrythmiologikoIstoriko()
        {

            utEidosArrythmiologikou.Nodes.Clear();
            foreach (DataRow row in dsFilters.Tables["entries"].Rows)
            {
                if ((int)row["EntryType"] == 5)
                {
                    utEidosArrythmiologikou.Nodes.Add(((Int32)row["ID"]).ToString(), (string)row["EntryName"]);
                    utEidosArrythmiologikou.Nodes[((Int32)row["ID"]).ToString()].CheckedState = CheckState.Checked;
                }
            }
        }
        private void LoadSiggenisKardiopatheies()
        {

            utTyposSiggenis.Nodes.Clear();
            foreach (DataRow row in dsFilters.Tables["entries"].Rows)
            {
                if ((int)row["EntryType"] == 9)
                {
                    utTyposSiggenis.Nodes.Add(((Int32)row["ID"]).ToString(), (string)row["EntryName"]);
                    utTyposSiggenis.Nodes[((Int32)row["ID"]).ToString()].CheckedState = CheckState.Checked;
                }
            }
        }
    }
}
