/*
 * Loads one examination record into a tabbed form of UltraGrid controls so its values and colours
 * can be edited. On load it restores the saved tab order and pairs each grid with a category
 * value. It then fills four DataSet tables through OleDb, SqlClient or SQL Server CE, chosen by
 * two Program flags: default field definitions, extra field definitions, the examination row and
 * its extra-field values. Each grid's rows are built from the field definitions, and tabs are
 * shown, hidden and renamed from user settings. Stored values are then written into the grid
 * cells, so the grids must be built before LoadSelectedExamination runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Data.SqlServerCe;
using System.Collections.Generic;
using System.Drawing;

namespace RalroFen.WinForms.Examinations
{
    public partial class EditHxokardiografiki : Form
    {
        public EditHxokardiografiki()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The caller sets this before the form loads. It is not read anywhere in the code shown.
        /// </summary>
        public int selectedPatientID = -1;
        /// <summary>
        /// Key of the examination row and of its extra values. It must be set before Load runs,
        /// because left at -1 the queries look for ID=-1, find no row and the form reports the
        /// record as deleted and closes.
        /// </summary>
        public int selectedExaminationID = -1;
        bool inserted = false;
        List<UltraGrid> examGrids = new List<UltraGrid>();
        /// <summary>
        /// Parallel to examGrids: the category at each index belongs to the grid at the same index.
        /// LoadSelectedExamination walks both lists with one counter, so entries must be added in
        /// matching order.
        /// </summary>
        List<Program.HXOKARDIOGRAFIKH_CATEGORIES> examCategories = new List<Program.HXOKARDIOGRAFIKH_CATEGORIES>();
        /// <summary>
        /// Cast to int, this value filters the default and extra field definitions down to the ones
        /// for this kind of examination.
        /// </summary>
        private Program.EXAMINATIONS SEL_EXAMINATION = Program.EXAMINATIONS.HXOKARDIOGRAFIKES;

        //database objects
        System.Data.DataSet ds = new System.Data.DataSet();

        //default fields objects
        System.Data.OleDb.OleDbDataAdapter oledaDefaultFields = new System.Data.OleDb.OleDbDataAdapter();
        /// <summary>
        /// One adapter per backend is kept for each table. Load replaces only the set that matches
        /// the active connection, so the other two stay as empty adapters.
        /// </summary>
        System.Data.SqlClient.SqlDataAdapter sqldaDefaultFields = new System.Data.SqlClient.SqlDataAdapter();
        System.Data.SqlServerCe.SqlCeDataAdapter sqlCedaDefaultFields = new System.Data.SqlServerCe.SqlCeDataAdapter();

        //extra fields objects
        System.Data.OleDb.OleDbDataAdapter oledaExtraFields = new System.Data.OleDb.OleDbDataAdapter();
        System.Data.SqlClient.SqlDataAdapter sqldaExtraFields = new System.Data.SqlClient.SqlDataAdapter();
        System.Data.SqlServerCe.SqlCeDataAdapter sqlCedaExtraFields = new System.Data.SqlServerCe.SqlCeDataAdapter();

        //examinations objects
        System.Data.OleDb.OleDbDataAdapter oledaExaminations = new System.Data.OleDb.OleDbDataAdapter();
        /// <summary>
        /// Left null until Load builds it over oledaExaminations, and set only on the OleDb path.
        /// </summary>
        System.Data.OleDb.OleDbCommandBuilder olecbExaminations;
        System.Data.SqlClient.SqlDataAdapter sqldaExaminations = new System.Data.SqlClient.SqlDataAdapter();
        System.Data.SqlClient.SqlCommandBuilder sqlcbExaminations = new System.Data.SqlClient.SqlCommandBuilder();
        System.Data.SqlServerCe.SqlCeDataAdapter sqlCedaExaminations = new System.Data.SqlServerCe.SqlCeDataAdapter();
        System.Data.SqlServerCe.SqlCeCommandBuilder sqlCecbExaminations = new System.Data.SqlServerCe.SqlCeCommandBuilder();

        //extra values objects
        System.Data.OleDb.OleDbDataAdapter oledaExtraValues = new System.Data.OleDb.OleDbDataAdapter();
        /// <summary>
        /// Like olecbExaminations, this is created only on the OleDb path, wrapping
        /// oledaExtraValues.
        /// </summary>
        System.Data.OleDb.OleDbCommandBuilder olecbExtraValues;
        System.Data.SqlClient.SqlDataAdapter sqldaExtraValues = new System.Data.SqlClient.SqlDataAdapter();
        System.Data.SqlClient.SqlCommandBuilder sqlcbExtraValues = new System.Data.SqlClient.SqlCommandBuilder();
        System.Data.SqlServerCe.SqlCeDataAdapter sqlCedaExtraValues = new System.Data.SqlServerCe.SqlCeDataAdapter();
        System.Data.SqlServerCe.SqlCeCommandBuilder sqlCecbExtraValues = new System.Data.SqlServerCe.SqlCeCommandBuilder();

        /// <summary>
        /// Applies a stored tab order to the tab control, unless the setting still holds the "NA"
        /// marker, in which case the designer order is kept.
        /// </summary>
        private void LoadTabOrder()
        {
            if (Properties.Settings.Default.HXO_TabOrder != "NA")
            {
                // The saved order is a single string setting. It is turned into a list of ints
                // that is then applied to utcHxokardiografikes.
                List<int> ids = Functions.GetIdsFromIDString(Properties.Settings.Default.HXO_TabOrder);
                Functions.LoadUltraTabControlTabOrder(utcHxokardiografikes, ids);
            }
        }

        /// <summary>
        /// Runs the whole load in a fixed order: tab order, grid-to-category pairing, data fill,
        /// grid building, tab setup, then values. Any exception from these steps is caught below
        /// and shown as a message, and the form stays open.
        /// </summary>
        private void EditHxokardiografiki_Load(object sender, EventArgs e)
        {
            try
            {
                #region Load Tab Order
                LoadTabOrder();
                #endregion

                #region Load Examination Grids
                // The list is rebuilt here but examCategories is only appended to. Both rely on
                // each Add below keeping the grid and its category at the same index.
                examGrids = new List<UltraGrid>();
                examGrids.Add(ugMMODE);
                examCategories.Add(Program.HXOKARDIOGRAFIKH_CATEGORIES.MMODE2);

                examGrids.Add(ugAneparkeies);
                examCategories.Add(Program.HXOKARDIOGRAFIKH_CATEGORIES.ANEPARKEIES);

                examGrids.Add(ugAorti);
                examCategories.Add(Program.HXOKARDIOGRAFIKH_CATEGORIES.AORTH);

                examGrids.Add(ugArKolpos);
                examCategories.Add(Program.HXOKARDIOGRAFIKH_CATEGORIES.AR_KOLPOS);

                examGrids.Add(ugDexiaKoilia);
                examCategories.Add(Program.HXOKARDIOGRAFIKH_CATEGORIES.DEXIA_KOILIA);

                examGrids.Add(ugMetatopisiA);
                examCategories.Add(Program.HXOKARDIOGRAFIKH_CATEGORIES.METATOPISH_KYMATOS_A);

                examGrids.Add(ugMitroidis);
                examCategories.Add(Program.HXOKARDIOGRAFIKH_CATEGORIES.MITROEIDIS);

                examGrids.Add(ugOliki);
                examCategories.Add(Program.HXOKARDIOGRAFIKH_CATEGORIES.OLIKH_METATOPISH);

                examGrids.Add(ugOther);
                examCategories.Add(Program.HXOKARDIOGRAFIKH_CATEGORIES.OTHER);

                examGrids.Add(ugPneumonikesFleves);
                examCategories.Add(Program.HXOKARDIOGRAFIKH_CATEGORIES.PNEYMONIKES_FLEVES);

                examGrids.Add(ugPneumoniki);
                examCategories.Add(Program.HXOKARDIOGRAFIKH_CATEGORIES.PNEYMONIKH);

                examGrids.Add(ugTDIMKDLV);
                examCategories.Add(Program.HXOKARDIOGRAFIKH_CATEGORIES.TDI_MKD_LV);

                examGrids.Add(ugTDIOpisthiouLV);
                examCategories.Add(Program.HXOKARDIOGRAFIKH_CATEGORIES.TDI_OPISTHIOY_LV);

                examGrids.Add(ugTDIPlagiouLV);
                examCategories.Add(Program.HXOKARDIOGRAFIKH_CATEGORIES.TDI_PLAGIOU_LV);

                examGrids.Add(ugTDIPlagiouRV);
                examCategories.Add(Program.HXOKARDIOGRAFIKH_CATEGORIES.TDI_PLAGIOU_RV);

                examGrids.Add(ugTDIProsthiouLV);
                examCategories.Add(Program.HXOKARDIOGRAFIKH_CATEGORIES.TDI_PROSTHIOY_LV);

                examGrids.Add(ugTriglixina);
                examCategories.Add(Program.HXOKARDIOGRAFIKH_CATEGORIES.TRIGLOXINA);

                examGrids.Add(ugUser1);
                examCategories.Add(Program.HXOKARDIOGRAFIKH_CATEGORIES.USER1);

                examGrids.Add(ugUser2);
                examCategories.Add(Program.HXOKARDIOGRAFIKH_CATEGORIES.USER2);

                examGrids.Add(ugUser3);
                examCategories.Add(Program.HXOKARDIOGRAFIKH_CATEGORIES.USER3);
                #endregion
                #region Load Default & Extra Fields
                // Backend choice: OleDb when the application is not on SQL, SqlClient when it is
                // on SQL but not CE, and SqlCe otherwise. All three branches run the same four
                // queries into the same table names.
                if (!Program.ApplicationIsOnSQL)
                {
                    // Field definitions are ordered by FieldOrder. The grid builders keep that
                    // order, so it becomes the row order users see within the default and the
                    // extra group.
                    oledaDefaultFields = new System.Data.OleDb.OleDbDataAdapter("select * from " + Program.DefaultTable_Name + " where FieldExamination=" + (int)SEL_EXAMINATION + " order by FieldOrder", Program.oleConn);
                    oledaDefaultFields.Fill(ds, "defaultFields");

                    oledaExtraFields = new System.Data.OleDb.OleDbDataAdapter("select * from " + Program.ExtraFieldsTable_Name + " where FieldExamination=" + (int)SEL_EXAMINATION + " order by FieldOrder", Program.oleConn);
                    oledaExtraFields.Fill(ds, "extraFields");

                    oledaExaminations = new System.Data.OleDb.OleDbDataAdapter("select * from Hxokardiografikes" + Program.ExetasisTable_Name + " where ID=" + selectedExaminationID, Program.oleConn);
                    // Command builders are attached only to the examination and extra-value
                    // adapters. These are the two tables whose adapters can then generate insert,
                    // update and delete commands, while the field definition tables are only read.
                    olecbExaminations = new System.Data.OleDb.OleDbCommandBuilder(oledaExaminations);
                    oledaExaminations.Fill(ds, "hxokardiografikes");

                    // Extra values are selected by ExamID alone, not by category.
                    // LoadSelectedExamination then matches them to grid rows purely by extra field
                    // ID.
                    oledaExtraValues = new System.Data.OleDb.OleDbDataAdapter("select * from " + Program.ExtraFieldValuesTable_Name + " where ExamID=" + selectedExaminationID, Program.oleConn);
                    olecbExtraValues = new System.Data.OleDb.OleDbCommandBuilder(oledaExtraValues);
                    oledaExtraValues.Fill(ds, "extravalues");
                }
                else if (!Program.ApplicationIsOnCESQL)
                {
                    sqldaDefaultFields = new System.Data.SqlClient.SqlDataAdapter("select * from " + Program.DefaultTable_Name + " where FieldExamination=" + (int)SEL_EXAMINATION + " order by FieldOrder", Program.sqlConn);
                    sqldaDefaultFields.Fill(ds, "defaultFields");

                    sqldaExtraFields = new System.Data.SqlClient.SqlDataAdapter("select * from " + Program.ExtraFieldsTable_Name + " where FieldExamination=" + (int)SEL_EXAMINATION + " order by FieldOrder", Program.sqlConn);
                    sqldaExtraFields.Fill(ds, "extraFields");

                    sqldaExaminations = new System.Data.SqlClient.SqlDataAdapter("select * from Hxokardiografikes" + Program.ExetasisTable_Name + " where ID=" + selectedExaminationID, Program.sqlConn);
                    sqlcbExaminations = new System.Data.SqlClient.SqlCommandBuilder(sqldaExaminations);
                    sqldaExaminations.Fill(ds, "hxokardiografikes");

                    sqldaExtraValues = new System.Data.SqlClient.SqlDataAdapter("select * from " + Program.ExtraFieldValuesTable_Name + " where ExamID=" + selectedExaminationID, Program.sqlConn);
                    sqlcbExtraValues = new System.Data.SqlClient.SqlCommandBuilder(sqldaExtraValues);
                    sqldaExtraValues.Fill(ds, "extravalues");
                }
                else
                {
                    sqlCedaDefaultFields = new System.Data.SqlServerCe.SqlCeDataAdapter("select * from " + Program.DefaultTable_Name + " where FieldExamination=" + (int)SEL_EXAMINATION + " order by FieldOrder", Program.sqlCeConn);
                    sqlCedaDefaultFields.Fill(ds, "defaultFields");

                    sqlCedaExtraFields = new System.Data.SqlServerCe.SqlCeDataAdapter("select * from " + Program.ExtraFieldsTable_Name + " where FieldExamination=" + (int)SEL_EXAMINATION + " order by FieldOrder", Program.sqlCeConn);
                    sqlCedaExtraFields.Fill(ds, "extraFields");

                    sqlCedaExaminations = new System.Data.SqlServerCe.SqlCeDataAdapter("select * from Hxokardiografikes" + Program.ExetasisTable_Name + " where ID=" + selectedExaminationID, Program.sqlCeConn);
                    sqlCecbExaminations = new System.Data.SqlServerCe.SqlCeCommandBuilder(sqlCedaExaminations);
                    sqlCedaExaminations.Fill(ds, "hxokardiografikes");

                    sqlCedaExtraValues = new System.Data.SqlServerCe.SqlCeDataAdapter("select * from " + Program.ExtraFieldValuesTable_Name + " where ExamID=" + selectedExaminationID, Program.sqlCeConn);
                    sqlCecbExtraValues = new System.Data.SqlServerCe.SqlCeCommandBuilder(sqlCedaExtraValues);
                    sqlCedaExtraValues.Fill(ds, "extravalues");
                }
                #endregion

                #region Load Grids

                // The grids are built only after all four tables are filled, because every builder
                // reads "defaultFields" and "extraFields" from ds.
                LoadMmodeGrid();
                LoadAneparkeiesGrid();
                LoadAortiGrid();
                LoadArKolposGrid();
                LoadDexiaKoiliaGrid();
                LoadMetatopisiAGrid();
                LoadMitroeidisGrid();
                LoadOlikiMetatopisiGrid();
                LoadOtherGrid();
                LoadPneumonikesFlevesGrid();
                LoadPneumonikiGrid();
                LoadTdiMKDLVGrid();
                LoadTdiOpisthiouLVGrid();
                LoadTdiPlagiouRVGrid();
                LoadTdiPlagouLVGrid();
                LoadTdiProsthiouLVGrid();
                LoadTrigloxinaGrid();
                LoadUser1Grid();
                LoadUser2Grid();
                LoadUser3Grid();
                #endregion

                #region Show/Hide & Rename Tabs
                // Each tab's visibility comes from its own boolean setting. Only the tab headers
                // are affected, and the grids behind hidden tabs are still built and filled.
                utcHxokardiografikes.Tabs["tpMMode2"].Visible = Properties.Settings.Default.HXO_ShowMmode == true ? true : false;
                utcHxokardiografikes.Tabs["tpAneparkeies"].Visible = Properties.Settings.Default.HXO_ShowAneparkeies == true ? true : false;
                utcHxokardiografikes.Tabs["tpDexiaKoilia"].Visible = Properties.Settings.Default.HXO_ShowDexiaKoilia == true ? true : false;
                utcHxokardiografikes.Tabs["tpAorti"].Visible = Properties.Settings.Default.HXO_ShowAorti == true ? true : false;
                utcHxokardiografikes.Tabs["tpMitroeidis"].Visible = Properties.Settings.Default.HXO_ShowMitroidis == true ? true : false;
                utcHxokardiografikes.Tabs["tpOlikiMetatopisi"].Visible = Properties.Settings.Default.HXO_ShowOlikiMetatopisi == true ? true : false;
                utcHxokardiografikes.Tabs["tpMetatopisiA"].Visible = Properties.Settings.Default.HXO_ShowMetatopisiA == true ? true : false;
                utcHxokardiografikes.Tabs["tpPneumonikesFleves"].Visible = Properties.Settings.Default.HXO_ShowPneumonikesFleves == true ? true : false;
                utcHxokardiografikes.Tabs["tpPneumoniki"].Visible = Properties.Settings.Default.HXO_ShowPneumoniki == true ? true : false;
                utcHxokardiografikes.Tabs["tpTrigloxina"].Visible = Properties.Settings.Default.HXO_ShowTrigloxina == true ? true : false;
                utcHxokardiografikes.Tabs["tpTdiPlagiouRV"].Visible = Properties.Settings.Default.HXO_ShowTdiPlagiouRV == true ? true : false;
                utcHxokardiografikes.Tabs["tpTDIMKDLV"].Visible = Properties.Settings.Default.HXO_ShowTdiMkdLV == true ? true : false;
                utcHxokardiografikes.Tabs["tpTDIPlagiouLV"].Visible = Properties.Settings.Default.HXO_ShowTdiPlagiouLV == true ? true : false;
                utcHxokardiografikes.Tabs["tpTDIProsthiouLV"].Visible = Properties.Settings.Default.HXO_ShowTdiEmprosthiouLV == true ? true : false;
                utcHxokardiografikes.Tabs["tpTDIOpisthiouLV"].Visible = Properties.Settings.Default.HXO_ShowTdiOpisthiouLV == true ? true : false;
                utcHxokardiografikes.Tabs["tpArKolpos"].Visible = Properties.Settings.Default.HXO_ShowArKolpos == true ? true : false;
                utcHxokardiografikes.Tabs["tpKT"].Visible = Properties.Settings.Default.HXO_ShowKinitikotita == true ? true : false;
                utcHxokardiografikes.Tabs["tpOther"].Visible = Properties.Settings.Default.HXO_ShowOther == true ? true : false;
                utcHxokardiografikes.Tabs["tpUser1"].Visible = Properties.Settings.Default.HXO_ShowUser1 == true ? true : false;
                utcHxokardiografikes.Tabs["tpUser2"].Visible = Properties.Settings.Default.HXO_ShowUser2 == true ? true : false;
                utcHxokardiografikes.Tabs["tpUser3"].Visible = Properties.Settings.Default.HXO_ShowUser3 == true ? true : false;

                // Tab captions are replaced by user-configurable setting strings, overriding the
                // designer text.
                utcHxokardiografikes.Tabs["tpMMode2"].Text = Properties.Settings.Default.HXO_MmodeString;
                utcHxokardiografikes.Tabs["tpAneparkeies"].Text = Properties.Settings.Default.HXO_AneparkeiesString;
                utcHxokardiografikes.Tabs["tpDexiaKoilia"].Text = Properties.Settings.Default.HXO_DexiaKoiliaString;
                utcHxokardiografikes.Tabs["tpAorti"].Text = Properties.Settings.Default.HXO_AortiString;
                utcHxokardiografikes.Tabs["tpMitroeidis"].Text = Properties.Settings.Default.HXO_MitroeidisString;
                utcHxokardiografikes.Tabs["tpOlikiMetatopisi"].Text = Properties.Settings.Default.HXO_OlikiMetatopisiString;
                utcHxokardiografikes.Tabs["tpMetatopisiA"].Text = Properties.Settings.Default.HXO_MetatopisiAString;
                utcHxokardiografikes.Tabs["tpPneumonikesFleves"].Text = Properties.Settings.Default.HXO_PneumonikesFlevesString;
                utcHxokardiografikes.Tabs["tpPneumoniki"].Text = Properties.Settings.Default.HXO_PneumonikiString;
                utcHxokardiografikes.Tabs["tpTrigloxina"].Text = Properties.Settings.Default.HXO_TrigloxinaString;
                utcHxokardiografikes.Tabs["tpTdiPlagiouRV"].Text = Properties.Settings.Default.HXO_TDIPlagiouRVString;
                utcHxokardiografikes.Tabs["tpTDIMKDLV"].Text = Properties.Settings.Default.HXO_TDIMKDString;
                utcHxokardiografikes.Tabs["tpTDIPlagiouLV"].Text = Properties.Settings.Default.HXO_TDIPlagiouLVString;
                utcHxokardiografikes.Tabs["tpTDIProsthiouLV"].Text = Properties.Settings.Default.HXO_TDIProsthiouLVString;
                utcHxokardiografikes.Tabs["tpTDIOpisthiouLV"].Text = Properties.Settings.Default.HXO_TDIOpisthiouString;
                utcHxokardiografikes.Tabs["tpArKolpos"].Text = Properties.Settings.Default.HXO_ArKolposString;
                utcHxokardiografikes.Tabs["tpKT"].Text = Properties.Settings.Default.HXO_KinitikotitaString;
                utcHxokardiografikes.Tabs["tpOther"].Text = Properties.Settings.Default.HXO_OtherString;
                utcHxokardiografikes.Tabs["tpUser1"].Text = Properties.Settings.Default.HXO_User1String;
                utcHxokardiografikes.Tabs["tpUser2"].Text = Properties.Settings.Default.HXO_User2String;
                utcHxokardiografikes.Tabs["tpUser3"].Text = Properties.Settings.Default.HXO_User3String;

                // Walks the visible tabs and selects the first one it meets, so the form does not
                // open on a tab that settings just hid.
                for (int i = 0; i < utcHxokardiografikes.VisibleTabs.Count; i++)
                {
                    if (utcHxokardiografikes.VisibleTabs[i].Visible)
                    {
                        utcHxokardiografikes.VisibleTabs[i].Selected = true;
                        break;
                    }
                }
                #endregion

                #region Load Selected Examination
                // A missing row means no examination has this ID. Only when one exists are the
                // values loaded, because LoadSelectedExamination reads Rows[0] without checking.
                DataRow dr = ds.Tables["hxokardiografikes"].Rows.Count > 0 ? ds.Tables["hxokardiografikes"].Rows[0] : null;
                if (dr != null)
                {
                    LoadSelectedExamination();
                }
                else
                {
                    // The cursor is reset first so the message box is not shown under the wait
                    // cursor.
                    Cursor = Cursors.Default;
                    Functions.ShowCustomMessageBox("Η ηχοκαρδιογραφική εξέταση έχει διαγραφεί από τα δεδομένα!");
                    // Setting inserted before closing presumably lets a closing handler skip its
                    // unsaved-changes handling.
                    inserted = true;
                    this.Close();
                } 
                #endregion

                // Reached on both paths, including after Close was requested in the missing-row
                // branch.
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                Functions.ShowCustomMessageBox("ΣΦΑΛΜΑ: " + ex.Message);
            }
        }

        /// <summary>
        /// Copies the examination row into the header controls and into column 3 (value) and column
        /// 4 (colour) of every grid row. It relies on the column layout the grid builders create: 0
        /// is true for a default field and false for an extra field, 1 is the key, 2 is the label,
        /// 3 is the value and 4 is the colour.
        /// </summary>
        private void LoadSelectedExamination()
        {
            DataRow dr = ds.Tables["hxokardiografikes"].Rows[0];

            #region fill examination date,remarks,kinitikotita

            // Direct casts throw on DBNull or a wrong type. The exception propagates to Load's
            // catch, which shows the error, leaving the remaining grids unfilled.
            udtExetasiDate.Value = (DateTime)dr["ExetasiDate"];
            uteRemarks.Text = (string)dr["HxoRemarks"];
            uteKinitikotitaToixwmatwn.Text = (string)dr["Kinitikotita"];

            #endregion

            #region fill default & extra grids

            // Advances in step with the foreach, so examGrids[n] is compared with
            // examCategories[n].
            int categoryIndex = 0;
            foreach (UltraGrid grid in examGrids)
            {
                #region default fields
                foreach (DataRow r in ds.Tables["defaultFields"].Rows)
                {
                    // Only default definitions of this grid's category are considered, which keeps
                    // a field name from being looked up in other categories' grids.
                    if ((int)r["FieldCategory"] == (int)examCategories[categoryIndex])
                    {
                        string checkName = (string)r["FieldName"];

                        for (int i = 0; i < grid.Rows.Count; i++)
                        {
                            // A default row is identified by its key column holding the field name
                            // and its type flag being true. Extra rows, whose key is a numeric ID
                            // string, are skipped.
                            if (((string)grid.Rows[i].Cells[1].Value == checkName) && (bool)grid.Rows[i].Cells[0].Value)
                            {
                                // The examination table has one column per default field, named by
                                // the definition's FieldName, and its value is read as a string.
                                grid.Rows[i].Cells[3].Value = (string)dr[checkName];

                                // Each value column has a colour column named by replacing every
                                // "Field" in its name with "Color". For example, "Field12" gives
                                // "Color12".
                                var colorColumn = checkName.Replace("Field", "Color");
                                grid.Rows[i].Cells[3].Appearance.ForeColor = Functions.GetColorFromValuelist((int)dr[colorColumn]);
                                // The raw colour number is kept in hidden cell 4 alongside the
                                // displayed foreground colour.
                                grid.Rows[i].Cells[4].Value = (int)dr[colorColumn];
                            }
                        }
                    }
                }
                #endregion

                #region extra fields
                // Every stored extra value is tried against every extra row of the current grid.
                // Since the match is by ID only, a value lands in whichever grid holds the row
                // with that ID.
                foreach (DataRow r in ds.Tables["extravalues"].Rows)
                {
                    for (int i = 0; i < grid.Rows.Count; i++)
                    {
                        if (!((bool)grid.Rows[i].Cells[0].Value))
                        {
                            // Extra rows store their definition ID as a string, created from an
                            // int by the builders, so converting it back to int succeeds for rows
                            // built here.
                            int checkId = Convert.ToInt32((string)grid.Rows[i].Cells[1].Value);

                            if (checkId == (int)r["FieldExaminationID"])
                            {
                                grid.Rows[i].Cells[3].Value = (string)r["FieldValue"];
                                grid.Rows[i].Cells[3].Appearance.ForeColor = Functions.GetColorFromValuelist((int)r["FieldColor"]);
                                grid.Rows[i].Cells[4].Value = (int)r["FieldColor"];
                            }
                        }
                    }
                }
                #endregion

                categoryIndex++;
            }

            #endregion
        }

        #region Graphic Methods

        #region MMODE Methods
        /// <summary>
        /// Builds this grid the same way as LoadCategoryGrid, but for the MMODE2 category and with
        /// an explicit row counter. Default rows get type true and their FieldName as key, while
        /// extra rows get type false and their ID as key.
        /// </summary>
        private void LoadMmodeGrid()
        {
            List<int> hideIndexes = new List<int>();
            // Counts rows added so far in both loops, so it always equals the new row's position
            // in dt. Hidden-row indexes depend on this.
            int index = 0;

            #region declarations

            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("Type", typeof(bool)));
            dt.Columns.Add(new DataColumn("ID", typeof(string)));
            dt.Columns.Add(new DataColumn("Στοιχεία", typeof(string)));
            dt.Columns.Add(new DataColumn("Τιμές", typeof(string)));
            // The column positions here are the layout LoadSelectedExamination addresses by index,
            // so reordering them would break value loading.
            dt.Columns.Add(new DataColumn("Χρώμα", typeof(int)));

            #endregion

            #region MMODE

            foreach (DataRow r in ds.Tables["defaultFields"].Rows)
            {
                if ((int)r["FieldCategory"] == (int)Program.HXOKARDIOGRAFIKH_CATEGORIES.MMODE2)
                {
                    DataRow drDefault = dt.NewRow();
                    drDefault[0] = true;
                    drDefault[1] = (string)r["FieldName"];
                    // The label is FieldClientName. When the AddFisiologikes setting is on and
                    // FisiologikiTimi is not empty, the text is appended in parentheses, so "X"
                    // with "3-5" shows as "X (3-5)".
                    drDefault[2] = Properties.Settings.Default.AddFisiologikes == true ? ((string)r["FisiologikiTimi"] != "" ? (string)r["FieldClientName"] + " (" + (string)r["FisiologikiTimi"] + ")" : (string)r["FieldClientName"]) : (string)r["FieldClientName"];
                    drDefault[3] = "";
                    drDefault[4] = 0;

                    dt.Rows.Add(drDefault);

                    if (!(bool)r["ShowField"])
                    {
                        // Hidden fields still get a row, so they keep their place for value
                        // loading. Only the grid row is hidden after binding.
                        hideIndexes.Add(index);
                    }

                    index++;

                }
            }

            foreach (DataRow r in ds.Tables["extraFields"].Rows)
            {
                if ((int)r["FieldCategory"] == (int)Program.HXOKARDIOGRAFIKH_CATEGORIES.MMODE2)
                {
                    DataRow drEx = dt.NewRow();
                    drEx[0] = false;
                    drEx[1] = ((int)r["ID"]).ToString();
                    // Extra fields use FieldName as the label, unlike default rows, which use
                    // FieldClientName.
                    drEx[2] = Properties.Settings.Default.AddFisiologikes == true ? ((string)r["FisiologikiTimi"] != "" ? (string)r["FieldName"] + " (" + (string)r["FisiologikiTimi"] + ")" : (string)r["FieldName"]) : (string)r["FieldName"];
                    drEx[3] = "";
                    drEx[4] = 0;

                    dt.Rows.Add(drEx);

                    if (!(bool)r["ShowField"])
                    {
                        hideIndexes.Add(index);
                    }

                    index++;
                }
            }

            // Type, key and label become read-only. Only value and colour remain editable in the
            // table.
            dt.Columns[0].ReadOnly = true;
            dt.Columns[1].ReadOnly = true;
            dt.Columns[2].ReadOnly = true;
            ugMMODE.DataSource = dt;
            ugMMODE.DisplayLayout.Bands[0].Columns[2].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            // Type and key stay bound but hidden, since LoadSelectedExamination still reads them
            // by cell index.
            ugMMODE.DisplayLayout.Bands[0].Columns[0].Hidden = true;
            ugMMODE.DisplayLayout.Bands[0].Columns[1].Hidden = true;
            // The label column is 140 wide and the value column 180, matching LoadCategoryGrid.
            ugMMODE.DisplayLayout.Bands[0].Columns[2].Width = 140;
            ugMMODE.DisplayLayout.Bands[0].Columns[3].Width = 180;

            // Hiding is applied only after DataSource is set, because grid rows exist only once
            // bound. It relies on grid rows following dt's row order.
            foreach (int i in hideIndexes)
            {
                ugMMODE.Rows[i].Hidden = true;
            }

            #endregion
        } 
        #endregion

        #region Category Grid Methods
        /// <summary>
        /// One-line wrappers giving each category its own load method, all delegating to
        /// LoadCategoryGrid with the matching grid and category.
        /// </summary>
        private void LoadAneparkeiesGrid() { LoadCategoryGrid(ugAneparkeies, Program.HXOKARDIOGRAFIKH_CATEGORIES.ANEPARKEIES); }
        private void LoadAortiGrid() { LoadCategoryGrid(ugAorti, Program.HXOKARDIOGRAFIKH_CATEGORIES.AORTH); }
        private void LoadArKolposGrid() { LoadCategoryGrid(ugArKolpos, Program.HXOKARDIOGRAFIKH_CATEGORIES.AR_KOLPOS); }
        private void LoadDexiaKoiliaGrid() { LoadCategoryGrid(ugDexiaKoilia, Program.HXOKARDIOGRAFIKH_CATEGORIES.DEXIA_KOILIA); }
        private void LoadMetatopisiAGrid() { LoadCategoryGrid(ugMetatopisiA, Program.HXOKARDIOGRAFIKH_CATEGORIES.METATOPISH_KYMATOS_A); }
        private void LoadMitroeidisGrid() { LoadCategoryGrid(ugMitroidis, Program.HXOKARDIOGRAFIKH_CATEGORIES.MITROEIDIS); }
        private void LoadOlikiMetatopisiGrid() { LoadCategoryGrid(ugOliki, Program.HXOKARDIOGRAFIKH_CATEGORIES.OLIKH_METATOPISH); }
        private void LoadOtherGrid() { LoadCategoryGrid(ugOther, Program.HXOKARDIOGRAFIKH_CATEGORIES.OTHER); }
        private void LoadPneumonikesFlevesGrid() { LoadCategoryGrid(ugPneumonikesFleves, Program.HXOKARDIOGRAFIKH_CATEGORIES.PNEYMONIKES_FLEVES); }
        private void LoadPneumonikiGrid() { LoadCategoryGrid(ugPneumoniki, Program.HXOKARDIOGRAFIKH_CATEGORIES.PNEYMONIKH); }
        private void LoadTdiMKDLVGrid() { LoadCategoryGrid(ugTDIMKDLV, Program.HXOKARDIOGRAFIKH_CATEGORIES.TDI_MKD_LV); }
        private void LoadTdiOpisthiouLVGrid() { LoadCategoryGrid(ugTDIOpisthiouLV, Program.HXOKARDIOGRAFIKH_CATEGORIES.TDI_OPISTHIOY_LV); }
        private void LoadTdiPlagiouRVGrid() { LoadCategoryGrid(ugTDIPlagiouRV, Program.HXOKARDIOGRAFIKH_CATEGORIES.TDI_PLAGIOU_RV); }
        private void LoadTdiPlagouLVGrid() { LoadCategoryGrid(ugTDIPlagiouLV, Program.HXOKARDIOGRAFIKH_CATEGORIES.TDI_PLAGIOU_LV); }
        private void LoadTdiProsthiouLVGrid() { LoadCategoryGrid(ugTDIProsthiouLV, Program.HXOKARDIOGRAFIKH_CATEGORIES.TDI_PROSTHIOY_LV); }
        private void LoadTrigloxinaGrid() { LoadCategoryGrid(ugTriglixina, Program.HXOKARDIOGRAFIKH_CATEGORIES.TRIGLOXINA); }
        private void LoadUser1Grid() { LoadCategoryGrid(ugUser1, Program.HXOKARDIOGRAFIKH_CATEGORIES.USER1); }
        private void LoadUser2Grid() { LoadCategoryGrid(ugUser2, Program.HXOKARDIOGRAFIKH_CATEGORIES.USER2); }
        private void LoadUser3Grid() { LoadCategoryGrid(ugUser3, Program.HXOKARDIOGRAFIKH_CATEGORIES.USER3); }

        /// <summary>
        /// Builds a category's grid as LoadMmodeGrid builds the M-mode one: default fields, then
        /// extra fields, each group in FieldOrder; fields not shown stay in the table as hidden rows.
        /// </summary>
        private void LoadCategoryGrid(UltraGrid grid, Program.HXOKARDIOGRAFIKH_CATEGORIES category)
        {
            List<int> hideIndexes = new List<int>();
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("Type", typeof(bool)));
            dt.Columns.Add(new DataColumn("ID", typeof(string)));
            dt.Columns.Add(new DataColumn("Στοιχεία", typeof(string)));
            dt.Columns.Add(new DataColumn("Τιμές", typeof(string)));
            dt.Columns.Add(new DataColumn("Χρώμα", typeof(int)));

            // Two passes over the same code: true reads default definitions, false reads extra
            // ones. Running true first puts every default row above the extra rows.
            foreach (bool isDefault in new[] { true, false })
            {
                foreach (DataRow r in ds.Tables[isDefault ? "defaultFields" : "extraFields"].Rows)
                {
                    if ((int)r["FieldCategory"] != (int)category)
                        continue;
                    string label = (string)r[isDefault ? "FieldClientName" : "FieldName"];
                    if (Properties.Settings.Default.AddFisiologikes && (string)r["FisiologikiTimi"] != "")
                        label += " (" + (string)r["FisiologikiTimi"] + ")";
                    if (!(bool)r["ShowField"])
                        hideIndexes.Add(dt.Rows.Count);
                    // Values are given in column order: type flag, key (FieldName for defaults, ID
                    // as string for extras), label, empty value and colour 0.
                    dt.Rows.Add(isDefault, isDefault ? (string)r["FieldName"] : ((int)r["ID"]).ToString(), label, "", 0);
                }
            }

            dt.Columns[0].ReadOnly = true;
            dt.Columns[1].ReadOnly = true;
            dt.Columns[2].ReadOnly = true;
            // Binding happens after all rows are added, so the hidden indexes collected above
            // match grid row positions.
            grid.DataSource = dt;
            grid.DisplayLayout.Bands[0].Columns[2].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            grid.DisplayLayout.Bands[0].Columns[0].Hidden = true;
            grid.DisplayLayout.Bands[0].Columns[1].Hidden = true;
            grid.DisplayLayout.Bands[0].Columns[2].Width = 140;
            grid.DisplayLayout.Bands[0].Columns[3].Width = 180;
            foreach (int i in hideIndexes)
            {
                grid.Rows[i].Hidden = true;
            }
        }
        #endregion
        #endregion
    }
}
