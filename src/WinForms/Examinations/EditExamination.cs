/*
 * Loads one examination record and several lookup tables from whichever database backend is
 * active, then fills the form's tabbed sections from them. The Load handler first chooses an
 * OleDb, SqlClient or SQL Server CE adapter, and every branch fills the same named tables into the
 * shared DataSet ds. It then hides tabs according to user settings and draws the twelve position
 * signs. Each section is filled in two steps: its tree is built from the "entrylists" rows of one
 * entry type, and then the stored ID string and remarks from examRow are applied to it. The
 * dropdown handlers query one entry type again and rebuild a tree while keeping its current
 * selection. The remarks editors share a pattern of a full-text tooltip and an "add" button that
 * inserts a stored record text at the caret.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.SqlServerCe;

namespace RalroFen.WinForms.Examinations
{
	public partial class EditExamination : System.Windows.Forms.Form
	{
		/// <summary>
		/// Used as is in the examination query, so it must be set before the form loads; with the
		/// default -1 the query normally matches no row, Rows[0] throws, and the load ends in the
		/// catch with an error message.
		/// </summary>
		public int selectedExaminationID = -1;
		public int selectedPatientID = -1;

		/// <summary>
		/// Each of the twelve sign fields starts as MINUS; LoadThesis reads them in order to draw
		/// pbThesi1 through pbThesi12.
		/// </summary>
		private Program.TYPE_OF_SIGN thesi1Type = Program.TYPE_OF_SIGN.MINUS;
		private Program.TYPE_OF_SIGN thesi2Type = Program.TYPE_OF_SIGN.MINUS;
		private Program.TYPE_OF_SIGN thesi3Type = Program.TYPE_OF_SIGN.MINUS;
		private Program.TYPE_OF_SIGN thesi4Type = Program.TYPE_OF_SIGN.MINUS;
		private Program.TYPE_OF_SIGN thesi5Type = Program.TYPE_OF_SIGN.MINUS;
		private Program.TYPE_OF_SIGN thesi6Type = Program.TYPE_OF_SIGN.MINUS;
		private Program.TYPE_OF_SIGN thesi7Type = Program.TYPE_OF_SIGN.MINUS;
		private Program.TYPE_OF_SIGN thesi8Type = Program.TYPE_OF_SIGN.MINUS;
		private Program.TYPE_OF_SIGN thesi9Type = Program.TYPE_OF_SIGN.MINUS;
		private Program.TYPE_OF_SIGN thesi10Type = Program.TYPE_OF_SIGN.MINUS;
		private Program.TYPE_OF_SIGN thesi11Type = Program.TYPE_OF_SIGN.MINUS;
		private Program.TYPE_OF_SIGN thesi12Type = Program.TYPE_OF_SIGN.MINUS;
		private System.Windows.Forms.PictureBox selectedPictureBox = new PictureBox();

		/// <summary>
		/// Shared by the Load handler and the dropdown handlers; each dropdown replaces it with a
		/// new DataSet that holds only that query's "EntryLists" table.
		/// </summary>
		private DataSet ds = new DataSet();

		/// <summary>
		/// These adapter and builder instances are replaced by a new one on every query, so at any
		/// moment they hold only the adapter of the most recent query for their backend.
		/// </summary>
		private SqlDataAdapter sqlda = new SqlDataAdapter();
		private SqlCommandBuilder sqlcb = new SqlCommandBuilder();

		private SqlCeDataAdapter sqlCeda = new SqlCeDataAdapter();
		private SqlCeCommandBuilder sqlCecb = new SqlCeCommandBuilder();

		private OleDbDataAdapter oleda = new OleDbDataAdapter();
		private OleDbCommandBuilder olecb;

		private SqlDataAdapter sqldaapps = new SqlDataAdapter();
		private SqlCommandBuilder sqlcbapps = new SqlCommandBuilder();

		private SqlCeDataAdapter sqlCedaapps = new SqlCeDataAdapter();
		private SqlCeCommandBuilder sqlCecbapps = new SqlCeCommandBuilder();

		private OleDbDataAdapter oledaapps = new OleDbDataAdapter();
		private OleDbCommandBuilder olecbapps;

		/// <summary>
		/// InitializeComponent only builds the designer controls; no data is read until the Load
		/// event.
		/// </summary>
		public EditExamination()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Looks up each tab by its string key and sets its visibility from a boolean user setting,
		/// so a key that does not match a designer tab fails at the indexer and the load stops in
		/// its catch.
		/// </summary>
		private void LoadSettings()
		{
			// Setup visibility of TABS

			utcAntikeimenikiExetasi.Tabs["GenikiEmfanisi"].Visible = RalroFen.Properties.Settings.Default.EXAM_GenikiEmfanisi;
			utcAntikeimenikiExetasi.Tabs["Swmatometrika"].Visible = RalroFen.Properties.Settings.Default.EXAM_Swmatometrika;
			utcAntikeimenikiExetasi.Tabs["ArtiriakosSfygmos"].Visible = RalroFen.Properties.Settings.Default.EXAM_ArtiriakosSfygmos;
			utcAntikeimenikiExetasi.Tabs["ArtiriakiPiesi"].Visible = RalroFen.Properties.Settings.Default.EXAM_ArtiriakiPiesi;
			utcAntikeimenikiExetasi.Tabs["KardiakiExetasi"].Visible = RalroFen.Properties.Settings.Default.EXAM_KardiakiExetasi;
			utcAntikeimenikiExetasi.Tabs["Koilia"].Visible = RalroFen.Properties.Settings.Default.EXAM_Koilia;
			utcAntikeimenikiExetasi.Tabs["Derma-Akra-Oidima"].Visible = RalroFen.Properties.Settings.Default.EXAM_DermaAkraOidima;
			utcAntikeimenikiExetasi.Tabs["Anapneustiko"].Visible = RalroFen.Properties.Settings.Default.EXAM_Anapneustiko;

			utcParaklinikesExetaseis.Tabs["AAI"].Visible = RalroFen.Properties.Settings.Default.EXAM_AAI;
			utcParaklinikesExetaseis.Tabs["Holter"].Visible = RalroFen.Properties.Settings.Default.EXAM_Holter;
			utcParaklinikesExetaseis.Tabs["Spirometrisi"].Visible = RalroFen.Properties.Settings.Default.EXAM_Spirometrisi;
			utcParaklinikesExetaseis.Tabs["Radioisotopiki"].Visible = RalroFen.Properties.Settings.Default.EXAM_Radioisotopiki;
			utcParaklinikesExetaseis.Tabs["24WRH_EKG"].Visible = RalroFen.Properties.Settings.Default.EXAM_24WRH_EKG;
			utcParaklinikesExetaseis.Tabs["OpsimaDynamika"].Visible = RalroFen.Properties.Settings.Default.EXAM_OpsimaDynamika;
			utcParaklinikesExetaseis.Tabs["DexiosKathetiriasmos"].Visible = RalroFen.Properties.Settings.Default.EXAM_DexiosKathetiriasmos;
			utcParaklinikesExetaseis.Tabs["Aktinografia"].Visible = RalroFen.Properties.Settings.Default.EXAM_Aktinografia;
			utcParaklinikesExetaseis.Tabs["Hlektrokardiografima"].Visible = RalroFen.Properties.Settings.Default.EXAM_Hlektrogardiografima;
		}

		private void EditExamination_Load(object sender, System.EventArgs e)
		{

			try
			{
				// The date starts as now and is replaced by the stored ProselefsiDate in
				// LoadParousaNososOfExamOnForm; if an earlier step throws, the current time stays
				// on screen.
				udteProseleusiDate.Value = System.DateTime.Now;

				// ApplicationIsOnSQL false selects OleDb over Program.oleConn; otherwise
				// ApplicationIsOnCESQL chooses between SqlClient and SQL Server CE. Every branch
				// fills the same five table names, so the code after this block does not depend on
				// the backend.
				if (Program.ApplicationIsOnSQL == false)
				{ 
					oleda = new OleDbDataAdapter("select * from " + Program.ExaminationsTable_Name + " where ID=" + selectedExaminationID.ToString(), Program.oleConn);
					oleda.Fill(ds, "exams");
					// Takes the first matching row as the examination being edited; every later
					// section loader reads from this row.
					examRow = ds.Tables["exams"].Rows[0];


					// Sorting by EntryName here is what puts every section tree built from this
					// table in alphabetical order.
					oleda = new OleDbDataAdapter("select * from " + Program.EntryListsTable_Name + " order by EntryName", Program.oleConn);
					oleda.Fill(ds, "entrylists");

					oleda = new OleDbDataAdapter("select * from " + Program.EntryLists2Table_Name + " order by EntryName", Program.oleConn);
					oleda.Fill(ds, "entrylists2");

					oleda = new OleDbDataAdapter("select * from " + Program.RecordsTable_Name + " order by RecordTitle", Program.oleConn);
					oleda.Fill(ds, "records");

					oleda = new OleDbDataAdapter("select * from " + Program.Records2Table_Name + " order by RecordTitle", Program.oleConn);
					oleda.Fill(ds, "records2");
				}
				else
				{
					if (Program.ApplicationIsOnCESQL == false)
					{ 
						sqlda = new SqlDataAdapter("select * from " + Program.ExaminationsTable_Name + " where ID=" + selectedExaminationID.ToString(), Program.sqlConn);
						sqlda.Fill(ds, "exams");
						examRow = ds.Tables["exams"].Rows[0];

						sqlda = new SqlDataAdapter("select * from " + Program.EntryListsTable_Name + " order by EntryName", Program.sqlConn);
						sqlda.Fill(ds, "entrylists");

						sqlda = new SqlDataAdapter("select * from " + Program.EntryLists2Table_Name + " order by EntryName", Program.sqlConn);
						sqlda.Fill(ds, "entrylists2");

						sqlda = new SqlDataAdapter("select * from " + Program.RecordsTable_Name + " order by RecordTitle", Program.sqlConn);
						sqlda.Fill(ds, "records");

						sqlda = new SqlDataAdapter("select * from " + Program.Records2Table_Name + " order by RecordTitle", Program.sqlConn);
						sqlda.Fill(ds, "records2");
					}
					else
					{ 
						sqlCeda = new SqlCeDataAdapter("select * from " + Program.ExaminationsTable_Name + " where ID=" + selectedExaminationID.ToString(), Program.sqlCeConn);
						sqlCeda.Fill(ds, "exams");
						examRow = ds.Tables["exams"].Rows[0];

						sqlCeda = new SqlCeDataAdapter("select * from " + Program.EntryListsTable_Name + " order by EntryName", Program.sqlCeConn);
						sqlCeda.Fill(ds, "entrylists");

						sqlCeda = new SqlCeDataAdapter("select * from " + Program.EntryLists2Table_Name + " order by EntryName", Program.sqlCeConn);
						sqlCeda.Fill(ds, "entrylists2");
					
						sqlCeda = new SqlCeDataAdapter("select * from " + Program.RecordsTable_Name + " order by RecordTitle", Program.sqlCeConn);
						sqlCeda.Fill(ds, "records");

						sqlCeda = new SqlCeDataAdapter("select * from " + Program.Records2Table_Name + " order by RecordTitle", Program.sqlCeConn);
						sqlCeda.Fill(ds, "records2");
					}
				}

				// Makes ID the primary key of the loaded exams table, so its rows can be found by
				// ID within the DataSet.
				DataColumn[] pk = { ds.Tables["exams"].Columns["ID"] };
				ds.Tables["exams"].PrimaryKey = pk;

				// Tab visibility is applied before any data reaches the controls, so hidden tabs
				// are still filled.
				LoadSettings();

				LoadThesis();
								
				
				// Each section builds its tree first and applies the stored IDs second, because
				// the IDs can only be applied to nodes that already exist. Sections without a tree
				// have only the second step.
				LoadParousaNososControls(ds);
				LoadParousaNososOfExamOnForm(examRow);			

				LoadEmfanisiSwmatormetrikaControls(ds);
				LoadEmfanisiSwmatometrikaOfExamOnForm(examRow);
			
				LoadArtiriakosSfigmosControls(ds);
				LoadArtiriakosSfigmosOfExamOnForm(examRow);

				LoadArtiriakiPiesiOfExamOnForm(examRow);

				LoadDermaAkraOidimaControls(ds);
				LoadDermaAkraOidimaOfExamOnForm(examRow);

				LoadAnapneustikoControls(ds);
				LoadAnapneustikoOfExamOnForm(examRow);
				
				LoadKardiakiExetasiOfExamOnForm(examRow);

				LoadKoiliaOfExamOnForm(examRow);

				LoadHlektrokardiografimaControls(ds);
				LoadHlektrokardiografimaOfExamOnForm(examRow);

				LoadAktinografiaThwrakosControls(ds);
				LoadAktinografiaThwrakosOfExamOnForm(examRow);

				LoadAAIControls(ds);
				LoadAAIOfExamOnForm(examRow);

				LoadHolterPieshsOfExamOnForm(examRow);
				Load24WRHControls(ds);
				Load24WRHOfExamOnForm(examRow);

				LoadDexiosKathetiriasmosOfExamOnForm(examRow);
				LoadSpirometrisiOfExamOnForm(examRow);
				LoadRadioOfExamOnForm(examRow);
				LoadOpsimaOfExamOfForm(examRow);

				LoadDiagnosiControls(ds);
				LoadDiagnosiOfExamOnForm(examRow);

				// Any exception in a section loader skips every section after it, so a single bad
				// column leaves the rest of the form unfilled.
				this.Cursor = Cursors.Default;
			}

			catch (System.Exception e0)
			{
				this.Cursor = Cursors.Default;
				Functions.ShowCustomMessageBox("ΣΦΑΛΜΑ: " + e0.Message);
			}
		}

		

		

		#region Paroysa Nosos Functions


		/// <summary>
		/// Keeps only rows whose EntryType unboxes to AITIES_PROSELEUSIS. The unbox needs the
		/// stored value to be boxed as the enum's underlying integer type, or it throws
		/// InvalidCastException.
		/// </summary>
		private void LoadParousaNososControls(DataSet ds)
		{
			utAitiesProseleusis.Nodes.Clear();

			foreach (DataRow r in ds.Tables["entrylists"].Rows)
			{
				if ((Program.TYPE_OF_ENTRY_LISTS)r["EntryType"] == Program.TYPE_OF_ENTRY_LISTS.AITIES_PROSELEUSIS)
				{
					// The node key is the row ID as decimal text, so ID 7 becomes key "7", and the
					// node shows EntryName.
					utAitiesProseleusis.Nodes.Add(((int)r["ID"]).ToString(), r["EntryName"].ToString());
				}
			}
		}

		private void LoadParousaNososOfExamOnForm(DataRow row)
		{
		    // These are direct casts, so a DBNull in ProselefsiDate, AitiaProselefsisIDs or
		    // ParousaNososRemarks throws InvalidCastException and ends the whole load.
		    udteProseleusiDate.Value = (DateTime)row["ProselefsiDate"];
            Functions.LoadIDStringOnTree(utAitiesProseleusis, (string)row["AitiaProselefsisIDs"]);
            uteParousaNososRemarks.Text = (string)row["ParousaNososRemarks"];
		}

		private void ubAitiesProseleusis_InsertNew_Click(object sender, System.EventArgs e)
		{
			// Opens the insert dialog preset to this entry type. The tree is not refreshed here;
			// the dropdown handler queries the table again the next time the list opens.
			InsertNewEntryOnDemand ine = new InsertNewEntryOnDemand();
			ine.SELECTED_TYPE = Program.TYPE_OF_ENTRY_LISTS.AITIES_PROSELEUSIS;
			ine.ShowDialog();
		}
		
		private void uddbAitiesProseleusis_DroppingDown(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				// The selection string is read before the nodes are cleared and applied again
				// after the rebuild, so what was chosen survives the requery.
				string IDs= Functions.GetIDsStringFromTree(utAitiesProseleusis);

				// Replaces the form-wide DataSet, so the tables loaded in
				// EditExamination_Load, including "exams" and its primary key, are no longer
				// reachable through ds after the first dropdown.
				ds = new DataSet();

				if (Program.ApplicationIsOnSQL == false)
				{ 
					// Filters by the enum's integer value in the query itself, so every row
					// returned belongs to this type and the loop below adds them without checking
					// EntryType.
					oleda = new OleDbDataAdapter("select * from " + Program.EntryListsTable_Name + " where EntryType=" + Convert.ToInt32(Program.TYPE_OF_ENTRY_LISTS.AITIES_PROSELEUSIS).ToString() + " order by EntryName", Program.oleConn);
					olecb = new OleDbCommandBuilder(oleda);
					oleda.Fill(ds, "EntryLists");
				}
				else
				{
					if (Program.ApplicationIsOnCESQL == false)
					{ 
						sqlda = new SqlDataAdapter("select * from " + Program.EntryListsTable_Name + " where EntryType=" + Convert.ToInt32(Program.TYPE_OF_ENTRY_LISTS.AITIES_PROSELEUSIS).ToString() + " order by EntryName", Program.sqlConn);
						sqlcb = new SqlCommandBuilder(sqlda);
						sqlda.Fill(ds, "EntryLists");
					}
					else
					{ 
						sqlCeda = new SqlCeDataAdapter("select * from " + Program.EntryListsTable_Name + " where EntryType=" + Convert.ToInt32(Program.TYPE_OF_ENTRY_LISTS.AITIES_PROSELEUSIS).ToString() + " order by EntryName", Program.sqlCeConn);
						sqlCecb = new SqlCeCommandBuilder(sqlCeda);
						sqlCeda.Fill(ds, "EntryLists");
					}
				}
				
				utAitiesProseleusis.Nodes.Clear();

				// The table name here is "EntryLists", as filled above, not the lowercase
				// "entrylists" of the Load handler.
				foreach (DataRow r in ds.Tables["EntryLists"].Rows)
				{
					utAitiesProseleusis.Nodes.Add(((int)r["ID"]).ToString(), r["EntryName"].ToString());
				}

                Functions.LoadIDStringOnTree(utAitiesProseleusis, IDs);
				this.Cursor = Cursors.Default;
			}
			catch (System.Exception e0)
			{
				this.Cursor = Cursors.Default;
				// The error is shown in a MessageBoxError dialog titled with Program.CompanyName,
				// and the cursor is reset first so it does not stay busy behind the dialog.
				MessageBoxError mm = new MessageBoxError();
				mm.Text = Program.CompanyName;
				mm.ultraLabelMessage.Text = "ΣΦΑΛΜΑ: " + e0.Message;
				mm.ShowDialog();
			}
		}

        private void utAitiesProseleusis_BeforeSelect(object sender, Infragistics.Win.UltraWinTree.BeforeSelectEventArgs e)
        {
            // Selection rules are shared by all trees through
            // Functions.UltraTreeBeforeSelectFunction.
            Functions.UltraTreeBeforeSelectFunction(sender, e);
        }

		private void uteParousaNososRemarks_TextChanged(object sender, System.EventArgs e)
		{
			// The tooltip is rebuilt on every text change so the "tip" button always shows the
			// current full text.
			uttm.SetUltraToolTip(uteParousaNososRemarks, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(uteParousaNososRemarks.Text, Infragistics.Win.ToolTipImage.Default, "Πλήρες Κείμενο", Infragistics.Win.DefaultableBoolean.True));
		}

		private void uteParousaNososRemarks_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			// The editor buttons are told apart by key: "tip" shows the tooltip, and any exception
			// it throws is ignored; "add" inserts a stored record.
			if (e.Button.Key == "tip")
			{
				try
				{
					uttm.ShowToolTip(uteParousaNososRemarks);
				}
				catch
				{
				}
			}
			else if (e.Button.Key == "add")
			{
				// The caret position is read before the modal dialog opens. The chosen text is
				// inserted there and the caret moves to the end, e.g. "abc" with the caret at 1
				// and "X" chosen becomes "aXbc" with the caret at 4.
				int caretPosition = uteParousaNososRemarks.SelectionStart;
				SelectRecord sr = new SelectRecord();
				sr.RECORD_TYPE = Program.TYPE_OF_RECORDS.PAROYSA_NOSOS_REMARKS;
				sr.ShowDialog();
				if (sr.selected)
				{
					uteParousaNososRemarks.Text = uteParousaNososRemarks.Text.Insert(caretPosition, sr.selectedText);
					uteParousaNososRemarks.SelectionStart = uteParousaNososRemarks.Text.Length;
				}
			}
		}
		
		#endregion

		#region Emfanish Functions


		/// <summary>
		/// Same filter and key scheme as the presenting-reasons tree, for the GENIKH_EMFANISH entry
		/// type.
		/// </summary>
		private void LoadEmfanisiSwmatormetrikaControls(DataSet ds)
		{
			utEmfanisiGeniki.Nodes.Clear();
		
			foreach (DataRow r in ds.Tables["entrylists"].Rows)
			{
				if ((Program.TYPE_OF_ENTRY_LISTS)r["EntryType"] == Program.TYPE_OF_ENTRY_LISTS.GENIKH_EMFANISH)
				{
					utEmfanisiGeniki.Nodes.Add(((int)r["ID"]).ToString(), r["EntryName"].ToString());
				}
			}
		}
		/// <summary>
		/// Ypsos is cast to int and the measurements to double, so these column types must match
		/// exactly. If the BMI and WHR handlers are attached to the editors' ValueChanged events,
		/// setting height and weight recomputes BMI before the stored BMI overwrites it. Because
		/// the circumferences are set after the stored WHR, that value is replaced by one computed
		/// from them.
		/// </summary>
		private void LoadEmfanisiSwmatometrikaOfExamOnForm(DataRow row)
		{
            uneEmfanisi_Ypsos.Value = (int)row["Ypsos"];
            uneEmfanisi_Baros.Value = (double)row["Varos"];
            uneEmfanisi_BMI.Value = (double)row["BMI"];
            uneEmfanisi_WHR.Value = (double)row["WHR"];
            
            Functions.LoadIDStringOnTree(utEmfanisiGeniki, (string)row["GenikiEmfanisiIDs"]);
            
            uteEmfanisiRemarks.Text = (string)row["GenikiEmfanisiRemarks"];
            uteSwmatometrikaRemarks.Text = (string)row["SwmatometrikaRemarks"];
            unePeriferiaMesis.Value = (double)row["PeriferiaMesis"];
            unePeriferiaIsxiou.Value = (double)row["PeriferiaIsxiou"];
            unePDP_Trikefalos.Value = (double)row["PDP_Trikefalos"];
            unePDP_Dikefalos.Value = (double)row["PDP_Dikefalos"];
            unePDP_Omoplati.Value = (double)row["PDP_Omoplati"];
            unePDP_AnwLagoniwn.Value = (double)row["PDP_AnwLagoniwn"];
            uneLipos.Value = (double)row["Lipos"];
            uneLiposPercentage.Value = (double)row["LiposPercentage"];
            uneAtipiMaza.Value = (double)row["AtipiMaza"];
		}

		private void uteEmfanisiRemarks_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			if (e.Button.Key == "tip")
			{
				try
				{
					uttm.ShowToolTip(uteEmfanisiRemarks);
				}
				catch
				{
				}
			}
			else if (e.Button.Key == "add")
			{
				// Same caret-then-insert steps as the presenting-illness remarks, with
				// EMFANISH_REMARKS records.
				int caretPosition = uteEmfanisiRemarks.SelectionStart;
				SelectRecord sr = new SelectRecord();
				sr.RECORD_TYPE = Program.TYPE_OF_RECORDS.EMFANISH_REMARKS;
				sr.ShowDialog();
				if (sr.selected)
				{
					uteEmfanisiRemarks.Text = uteEmfanisiRemarks.Text.Insert(caretPosition, sr.selectedText);
					uteEmfanisiRemarks.SelectionStart = uteEmfanisiRemarks.Text.Length;
				}
			}
		}

		private void uteEmfanisiRemarks_TextChanged(object sender, System.EventArgs e)
		{
			uttm.SetUltraToolTip(uteEmfanisiRemarks, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(uteEmfanisiRemarks.Text, Infragistics.Win.ToolTipImage.Default, "Πλήρες Κείμενο", Infragistics.Win.DefaultableBoolean.True));
		}

		private void uteSwmatometrikaRemarks_TextChanged(object sender, System.EventArgs e)
		{
			uttm.SetUltraToolTip(uteSwmatometrikaRemarks, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(uteSwmatometrikaRemarks.Text, Infragistics.Win.ToolTipImage.Default, "Πλήρες Κείμενο", Infragistics.Win.DefaultableBoolean.True));
		}

		private void uteSwmatometrikaRemarks_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			if (e.Button.Key == "tip")
			{
				try
				{
					uttm.ShowToolTip(uteSwmatometrikaRemarks);
				}
				catch
				{
				}
			}
			else if (e.Button.Key=="add")
			{
				// Uses SWMATOMETRIKA_REMARKS records, inserting at the caret read before the
				// dialog opened.
				int caretPosition = uteSwmatometrikaRemarks.SelectionStart;
				SelectRecord sr = new SelectRecord();
				sr.RECORD_TYPE = Program.TYPE_OF_RECORDS.SWMATOMETRIKA_REMARKS;
				sr.ShowDialog();
				if (sr.selected)
				{
					uteSwmatometrikaRemarks.Text = uteSwmatometrikaRemarks.Text.Insert(caretPosition, sr.selectedText);
					uteSwmatometrikaRemarks.SelectionStart = uteSwmatometrikaRemarks.Text.Length;
				}
			}
		}

		private void uneEmfanisi_Ypsos_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
                // BMI is recomputed from the current height and weight whenever either one
                // changes; if the calculation or a cast throws, the exception is ignored and the
                // BMI already shown stays.
                uneEmfanisi_BMI.Value = Functions.CalculateBMI((int)uneEmfanisi_Ypsos.Value, (double)uneEmfanisi_Baros.Value); 
			}
			catch
			{
			}
		}

		private void uneEmfanisi_Baros_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
                uneEmfanisi_BMI.Value = Functions.CalculateBMI((int)uneEmfanisi_Ypsos.Value, (double)uneEmfanisi_Baros.Value); 
			}
			catch
			{
			}
		}

		private void unePeriferiaMesis_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
                // Unlike BMI, a failed WHR calculation (for example an empty circumference whose
                // cast throws) resets the ratio to 0.
                uneEmfanisi_WHR.Value = Functions.CalculateWHR((double)unePeriferiaMesis.Value, (double)unePeriferiaIsxiou.Value); 
			}
			catch
			{
				uneEmfanisi_WHR.Value = 0d;
			}
		}

		private void unePeriferiaIsxiou_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				uneEmfanisi_WHR.Value = Functions.CalculateWHR((double)unePeriferiaMesis.Value, (double)unePeriferiaIsxiou.Value); 
			}
			catch
			{
				uneEmfanisi_WHR.Value = 0d;
			}
		}

        private void utEmfanisiGeniki_BeforeSelect(object sender, Infragistics.Win.UltraWinTree.BeforeSelectEventArgs e)
        {
            Functions.UltraTreeBeforeSelectFunction(sender, e);
        }

		private void uddbEmfanisiGeniki_DroppingDown(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				string IDs= Functions.GetIDsStringFromTree(utEmfanisiGeniki);

				// Like the presenting-reasons dropdown, this replaces the shared DataSet, so
				// afterwards ds holds only this type's entries.
				ds = new DataSet();

				if (Program.ApplicationIsOnSQL == false)
				{ 
					oleda = new OleDbDataAdapter("select * from " + Program.EntryListsTable_Name + " where EntryType=" + Convert.ToInt32(Program.TYPE_OF_ENTRY_LISTS.GENIKH_EMFANISH).ToString() + " order by EntryName", Program.oleConn);
					olecb = new OleDbCommandBuilder(oleda);
					oleda.Fill(ds, "EntryLists");
				}
				else
				{
					if (Program.ApplicationIsOnCESQL == false)
					{ 
						sqlda = new SqlDataAdapter("select * from " + Program.EntryListsTable_Name + " where EntryType=" + Convert.ToInt32(Program.TYPE_OF_ENTRY_LISTS.GENIKH_EMFANISH).ToString() + " order by EntryName", Program.sqlConn);
						sqlcb = new SqlCommandBuilder(sqlda);
						sqlda.Fill(ds, "EntryLists");
					}
					else
					{ 
						sqlCeda = new SqlCeDataAdapter("select * from " + Program.EntryListsTable_Name + " where EntryType=" + Convert.ToInt32(Program.TYPE_OF_ENTRY_LISTS.GENIKH_EMFANISH).ToString() + " order by EntryName", Program.sqlCeConn);
						sqlCecb = new SqlCeCommandBuilder(sqlCeda);
						sqlCeda.Fill(ds, "EntryLists");
					}
				}
		

				utEmfanisiGeniki.Nodes.Clear();

				foreach (DataRow r in ds.Tables["EntryLists"].Rows)
				{
					utEmfanisiGeniki.Nodes.Add(((int)r["ID"]).ToString(), r["EntryName"].ToString());
				}

                Functions.LoadIDStringOnTree(utEmfanisiGeniki, IDs);
				this.Cursor = Cursors.Default;
			}
			catch (System.Exception e0)
			{
				this.Cursor = Cursors.Default;
				MessageBoxError mm = new MessageBoxError();
				mm.Text = Program.CompanyName;
				mm.ultraLabelMessage.Text = "ΣΦΑΛΜΑ: " + e0.Message;
				mm.ShowDialog();
			}
		
		}

		private void ubEmfanisiGeniki_InsertNew_Click(object sender, System.EventArgs e)
		{
			// Preset to GENIKH_EMFANISH; the new entry appears after the next dropdown requery.
			InsertNewEntryOnDemand ine = new InsertNewEntryOnDemand();
			ine.SELECTED_TYPE = Program.TYPE_OF_ENTRY_LISTS.GENIKH_EMFANISH;
			ine.ShowDialog();
		}
		#endregion

		#region Artiriakos Sfigmos Functions


		/// <summary>
		/// Builds the arterial pulse quality tree from the POIOTHTA_ARTHRIAKOY_SFIGMOY entries, in
		/// the same way as the other trees.
		/// </summary>
		private void LoadArtiriakosSfigmosControls(DataSet ds)
		{
			utAntikeimeniki_PoiotitaArtiriakouSfigmou.Nodes.Clear();
		
			foreach (DataRow r in ds.Tables["entrylists"].Rows)
			{
				if ((Program.TYPE_OF_ENTRY_LISTS)r["EntryType"] == Program.TYPE_OF_ENTRY_LISTS.POIOTHTA_ARTHRIAKOY_SFIGMOY)
				{
					utAntikeimeniki_PoiotitaArtiriakouSfigmou.Nodes.Add(((int)r["ID"]).ToString(), r["EntryName"].ToString());
				}
			}
		}

		private void LoadArtiriakosSfigmosOfExamOnForm(DataRow row)
		{
			// Reads ArtiriakosSfigmosIDs and ArtiriakosSfigmosRemarks.
			LoadTreeAndRemarksOfExam(row, "ArtiriakosSfigmos", utAntikeimeniki_PoiotitaArtiriakouSfigmou, uteArtiriakosSfigmosRemarks);
		}

		#endregion

		#region Other Sections Functions

		/// <summary>
		/// Set in the Load handler and shared by every ...OfExamOnForm method; it stays null if the
		/// examination query fails.
		/// </summary>
		private DataRow examRow;

		/// <summary>
		/// Shows each position's sign in its picture box: a plus for PLUS, a minus otherwise.
		/// </summary>
		private void LoadThesis()
		{
			// The two arrays are index-aligned: types[i] belongs to boxes[i], and the drawn label
			// is i + 1 followed by the sign, e.g. index 2 with PLUS draws "3+".
			Program.TYPE_OF_SIGN[] types = { thesi1Type, thesi2Type, thesi3Type, thesi4Type, thesi5Type, thesi6Type, thesi7Type, thesi8Type, thesi9Type, thesi10Type, thesi11Type, thesi12Type };
			PictureBox[] boxes = { pbThesi1, pbThesi2, pbThesi3, pbThesi4, pbThesi5, pbThesi6, pbThesi7, pbThesi8, pbThesi9, pbThesi10, pbThesi11, pbThesi12 };
			for (int i = 0; i < boxes.Length; i++)
			{
				// The bitmap takes the box's size at the time of the call and the text is drawn at
				// offset (2, 8) in the form's Font.
				Bitmap b = new Bitmap(boxes[i].Width, boxes[i].Height);
				using (Graphics g = Graphics.FromImage(b))
					g.DrawString((i + 1) + (types[i] == Program.TYPE_OF_SIGN.PLUS ? "+" : "−"), Font, Brushes.Black, 2, 8);
				boxes[i].Image = b;
			}
		}

		/// <summary>
		/// Fills a section's tree from the preloaded "entrylists" table with the entries of its
		/// type, keyed by ID as the trees above.
		/// </summary>
		private void LoadEntryTree(Infragistics.Win.UltraWinTree.UltraTree tree, DataSet ds, Program.TYPE_OF_ENTRY_LISTS type)
		{
			tree.Nodes.Clear();
			foreach (DataRow r in ds.Tables["entrylists"].Rows)
			{
				// The same unboxing rule as above applies: EntryType must be stored as the enum's
				// underlying integer type.
				if ((Program.TYPE_OF_ENTRY_LISTS)r["EntryType"] == type)
				{
					tree.Nodes.Add(((int)r["ID"]).ToString(), r["EntryName"].ToString());
				}
			}
		}

		/// <summary>Ticks the section's stored IDs (column section + "IDs") and shows its remarks (section + "Remarks").</summary>
		private void LoadTreeAndRemarksOfExam(DataRow row, string section, Infragistics.Win.UltraWinTree.UltraTree tree, Infragistics.Win.UltraWinEditors.UltraTextEditor remarks)
		{
			// For "DermaAkraOidima" this reads DermaAkraOidimaIDs and DermaAkraOidimaRemarks; a
			// DBNull in either column throws InvalidCastException.
			Functions.LoadIDStringOnTree(tree, (string)row[section + "IDs"]);
			remarks.Text = (string)row[section + "Remarks"];
		}

		private void LoadArtiriakiPiesiOfExamOnForm(DataRow row)
		{
			// The pressures are direct int casts, so both columns must hold integers, not nulls or
			// decimals.
			uneSystoliki.Value = (int)row["Systoliki"];
			uneDiastoliki.Value = (int)row["Diastoliki"];
			uteArtiriakiPiesiRemarks.Text = (string)row["ArtiriakiPiesiRemarks"];
		}

		private void LoadDermaAkraOidimaControls(DataSet ds)
		{
			// Depends on the "entrylists" table filled by the Load handler, so it is valid only
			// before a dropdown replaces ds.
			LoadEntryTree(utDermaAkraOidima, ds, Program.TYPE_OF_ENTRY_LISTS.DERMA_AKRA_OIDIMATA);
		}

		private void LoadDermaAkraOidimaOfExamOnForm(DataRow row)
		{
			LoadTreeAndRemarksOfExam(row, "DermaAkraOidima", utDermaAkraOidima, uteDermaAkraOidimaRemarks);
		}

		private void LoadAnapneustikoControls(DataSet ds)
		{
			LoadEntryTree(utAnapneustiko, ds, Program.TYPE_OF_ENTRY_LISTS.ANAPNEUSTIKO);
		}

		private void LoadAnapneustikoOfExamOnForm(DataRow row)
		{
			LoadTreeAndRemarksOfExam(row, "Anapneustiko", utAnapneustiko, uteAnapneustikoRemarks);
		}

		/// <summary>
		/// The cardiac examination section has remarks only, with no tree.
		/// </summary>
		private void LoadKardiakiExetasiOfExamOnForm(DataRow row)
		{
			uteKardiakiExetasiRemarks.Text = (string)row["KardiakiExetasiRemarks"];
		}

		private void LoadKoiliaOfExamOnForm(DataRow row)
		{
			uteKoiliaRemarks.Text = (string)row["KoiliaRemarks"];
		}

		private void LoadHlektrokardiografimaControls(DataSet ds)
		{
			LoadEntryTree(utHlektrokardiografima, ds, Program.TYPE_OF_ENTRY_LISTS.HLEKTROKARDIOGRAFIMA);
		}

		private void LoadHlektrokardiografimaOfExamOnForm(DataRow row)
		{
			LoadTreeAndRemarksOfExam(row, "Hlektrokardiografima", utHlektrokardiografima, uteHlektrokardiografimaRemarks);
		}

		private void LoadAktinografiaThwrakosControls(DataSet ds)
		{
			LoadEntryTree(utAktinografiaThwrakos, ds, Program.TYPE_OF_ENTRY_LISTS.AKTINOGRAFIA_THWRAKOS);
		}

		private void LoadAktinografiaThwrakosOfExamOnForm(DataRow row)
		{
			LoadTreeAndRemarksOfExam(row, "AktinografiaThwrakos", utAktinografiaThwrakos, uteAktinografiaThwrakosRemarks);
		}

		private void LoadAAIControls(DataSet ds)
		{
			LoadEntryTree(utAAI, ds, Program.TYPE_OF_ENTRY_LISTS.AAI);
		}

		private void LoadAAIOfExamOnForm(DataRow row)
		{
			LoadTreeAndRemarksOfExam(row, "AAI", utAAI, uteAAIRemarks);
		}

		private void LoadHolterPieshsOfExamOnForm(DataRow row)
		{
			uteHolterPieshsRemarks.Text = (string)row["HolterPieshsRemarks"];
		}

		/// <summary>The 24-hour ECG has two trees: the rhythm (WRH24IDs) and the findings (WRH24EyrhmataIDs).</summary>
		private void Load24WRHControls(DataSet ds)
		{
			// Both trees come from the same preloaded table and differ only in the entry type they
			// keep.
			LoadEntryTree(ut24WRH_Rythmos, ds, Program.TYPE_OF_ENTRY_LISTS.WRH24_RYTHMOS);
			LoadEntryTree(ut24WRH_Eyrhmata, ds, Program.TYPE_OF_ENTRY_LISTS.WRH24_EYRHMATA);
		}

		private void Load24WRHOfExamOnForm(DataRow row)
		{
			// The rhythm tree uses the shared helper (WRH24IDs, WRH24Remarks); the findings tree
			// has no remarks column, so only its ID string is applied.
			LoadTreeAndRemarksOfExam(row, "WRH24", ut24WRH_Rythmos, ute24WRHRemarks);
			Functions.LoadIDStringOnTree(ut24WRH_Eyrhmata, (string)row["WRH24EyrhmataIDs"]);
		}

		private void LoadDexiosKathetiriasmosOfExamOnForm(DataRow row)
		{
			uteDexiosKathetiriasmosRemarks.Text = (string)row["DexiosKathetiriasmosRemarks"];
		}

		private void LoadSpirometrisiOfExamOnForm(DataRow row)
		{
			uteSpirometrisiRemarks.Text = (string)row["SpirometrisiRemarks"];
		}

		private void LoadRadioOfExamOnForm(DataRow row)
		{
			uteRadioRemarks.Text = (string)row["RadioRemarks"];
		}

		private void LoadOpsimaOfExamOfForm(DataRow row)
		{
			// A DBNull in OpsimaRemarks throws here and skips the diagnosis section, which loads
			// after this one.
			uteOpsimaRemarks.Text = (string)row["OpsimaRemarks"];
		}

		private void LoadDiagnosiControls(DataSet ds)
		{
			// Loads the diagnosis tree from the DIAGNWSEIS entries; this is the last step of the
			// Load sequence.
			LoadEntryTree(utDiagnosi, ds, Program.TYPE_OF_ENTRY_LISTS.DIAGNWSEIS);
		}

		private void LoadDiagnosiOfExamOnForm(DataRow row)
		{
			// Reads DiagnosiIDs and DiagnosiRemarks from the examination row.
			LoadTreeAndRemarksOfExam(row, "Diagnosi", utDiagnosi, uteDiagnosiRemarks);
		}

		#endregion

	}
}
