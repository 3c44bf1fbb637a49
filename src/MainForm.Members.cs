using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using RalroFen.WinForms;
using RalroFen.WinForms.Examinations;
using RalroFen.WinForms.InnStatistics;

namespace RalroFen
{
    /// <summary>
    /// The main window's start-up, tool clicks and the patient views that the patient selection
    /// (MainForm.PatientsList.cs) fills and clears.
    /// </summary>
    public partial class MainForm
    {
        /// <summary>The selected patient's ID.</summary>
        private int spID;
        private DataRow drPatient;
        /// <summary>Entry lists by ID, for the names of the patient's pick-list fields and fund.</summary>
        private DataTable dtEntries;
        /// <summary>The record trees by their main tab's key, the custom exam kinds' trees included.</summary>
        private Dictionary<string, UltraTree> recordTrees;

        /// <summary>Column and caption pairs of the patient's details and of the three history tabs.</summary>
        private static readonly string[][] PatientFields =
        {
            new[] { "LastName", "Επώνυμο", "FirstName", "Όνομα", "FatherName", "Πατρώνυμο", "BirthDate", "Ημερομηνία γέννησης",
                "Sex", "Φύλο", "IsAmesaAsfalismenos", "Άμεσα ασφαλισμένος", "IsMarried", "Έγγαμος", "HasChildren", "Έχει παιδιά",
                "Profession", "Επάγγελμα", "StoryTellerType", "Ιστοριοδότης", "StoryTellerIntegrity", "Αξιοπιστία ιστοριοδότη" },
            new[] { "SN_StefaniaiaNososExists", "Στεφανιαία νόσος", "SN_XroniaStatheriStithagxoi", "Χρόνια σταθερή στηθάγχη",
                "SN_IstorikoEmfragmatosExists", "Ιστορικό εμφράγματος", "KA_KardiakiAneparkia", "Καρδιακή ανεπάρκεια",
                "KA_KardiakiAneparkiaTypeID", "Είδος καρδιακής ανεπάρκειας", "V_Valvidopatheia", "Βαλβιδοπάθεια",
                "V_ValvidopatheiaIDs", "Είδη βαλβιδοπάθειας", "AI_ArithmiologikoIstoriko", "Αρρυθμιολογικό ιστορικό",
                "AI_ArithmiologikoIstorikoIds", "Αρρυθμίες", "SYGGENEIS_Exists", "Συγγενής καρδιοπάθεια",
                "SYGGENEIS_IDs", "Είδη συγγενούς καρδιοπάθειας" },
            new[] { "LAI_AEE", "ΑΕΕ", "LAI_Artiriopatheias", "Αρτηριοπάθεια", "LAI_NefrikiNosos", "Νεφρική νόσος",
                "LAI_XroniaPneumonikiNosos", "Χρόνια πνευμονική νόσος", "LAI_NososThyreoeidous", "Νόσος θυρεοειδούς",
                "LAI_NososKolagonou", "Νόσος κολλαγόνου", "LAI_NososGES", "Νόσος ΓΕΣ", "LAI_Neoplasia", "Νεοπλασία",
                "LAI_NososProstati", "Νόσος προστάτη", "LAI_AllesEpembaseis", "Άλλες επεμβάσεις", "LAI_AllesEpembaseisIDs", "Είδη επεμβάσεων",
                "Allergies", "Αλλεργίες" },
            new[] { "IsSmoker", "Καπνιστής", "IsSmokerHowMuch", "Είδος καπνίσματος", "Dislipidaimia", "Δυσλιπιδαιμία",
                "ArtiriakiYpertasi", "Αρτηριακή υπέρταση", "SakxarodisDiabitis", "Σακχαρώδης διαβήτης",
                "KlironomikiEpibarinsi", "Κληρονομική επιβάρυνση", "AlloiParagontesKindinou", "Άλλοι παράγοντες κινδύνου",
                "AlloiParagontesKindinouIDs", "Είδη άλλων παραγόντων" }
        };

        public MainForm()
        {
            InitializeComponent();
            recordTrees = new Dictionary<string, UltraTree>
            {
                { "tpExaminations", utExaminations }, { "tpExetaseisAimatos", utExetasisAimatos },
                { "tpHxokardiografikes", utHxokardiografikes }, { "tpStefaniografies", utStefaniografies },
                { "tpEpembasis", utEpembaseis }, { "tpTestKoposis", utTestKoposis }, { "tpAggeioplastikes", utAggeioplastikes }
            };
        }

        /// <summary>Adds one tab per custom exam kind, lists the patients, then applies the settings.</summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            foreach (DataRow row in Functions.Query("select ID, ExamName from CustomExams order by ID", null).Rows)
            {
                string id = ((int)row["ID"]).ToString();
                UltraGroupBox gb = new UltraGroupBox { Name = "gbCustomExams" + id, Text = (string)row["ExamName"], Dock = DockStyle.Fill };
                UltraTree tree = new UltraTree { Name = "customExamTree" + id };
                SetUpRecordTree(tree, DockStyle.Fill);
                gb.Controls.Add(tree);
                AddTab(utbMain, "tpCustomExam" + id, (string)row["ExamName"]).Controls.Add(gb);
                recordTrees.Add("tpCustomExam" + id, tree);
            }
            foreach (DataRow row in Functions.Query("select ID, LastName, FirstName from " + Program.PatientsTable_Name + " order by LastName, FirstName", null).Rows)
                ubePatientsList.Groups.Add(((int)row["ID"]).ToString(), row["LastName"] + " " + row["FirstName"]);
            LoadSettingsForMainForm();
        }

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // A record tool opens the record ticked in its tree: Functions.GetOptionNodeFromTree(utHxokardiografikes).
            switch (e.Tool.Key)
            {
                case "InsertNewEntry":
                    using (InsertNewEntry f = new InsertNewEntry()) f.ShowDialog(this);
                    break;
                case "EditExamination":
                    if (Functions.CheckIfTreeHasCheckedNodes(utExaminations))
                        using (EditExamination f = new EditExamination { selectedExaminationID = Functions.GetOptionNodeFromTree(utExaminations), selectedPatientID = spID }) f.ShowDialog(this);
                    break;
                case "EditHxokardiografiki":
                    if (Functions.CheckIfTreeHasCheckedNodes(utHxokardiografikes))
                        using (EditHxokardiografiki f = new EditHxokardiografiki { selectedExaminationID = Functions.GetOptionNodeFromTree(utHxokardiografikes), selectedPatientID = spID }) f.ShowDialog(this);
                    break;
                case "SimplePatientsStats":
                    using (SimplePatientsStats f = new SimplePatientsStats()) f.ShowDialog(this);
                    break;
                case "PatientFarmakaStats":
                    using (PatientFarmakaStats f = new PatientFarmakaStats()) f.ShowDialog(this);
                    break;
                case "AppSettings":
                    using (AppSettings f = new AppSettings()) f.ShowDialog(this);
                    break;
            }
        }

        /// <summary>
        /// Shows the toolbar at the top of the window with the tools visible now; the manager
        /// redraws it whenever a tool's visibility changes, so it is docked once.
        /// </summary>
        private void CreateToolbarButtons()
        {
            if (ultraToolbarsManager1.DockWithinContainer == null)
                ultraToolbarsManager1.DockWithinContainer = this;
        }

        /// <summary>Adds a tab with its own page; the designer and the custom exam tabs use it.</summary>
        private static UltraTabPageControl AddTab(UltraTabControl utc, string key, string text)
        {
            UltraTabPageControl page = new UltraTabPageControl { Name = key };
            utc.Controls.Add(page);
            utc.Tabs.AddRange(new[] { new UltraTab { Key = key, Text = text, TabPage = page } });
            return page;
        }

        /// <summary>
        /// A module's tab: its record tree on the left, its option set on top and its views (the
        /// first one fills, the others go on top) in the rest.
        /// </summary>
        private static void AddRecordTab(UltraTabControl utc, string key, string text, UltraTree tree, UltraOptionSet uos, params Control[] views)
        {
            UltraTabPageControl page = AddTab(utc, key, text);
            foreach (Control view in views)
            {
                view.Dock = view == views[0] ? DockStyle.Fill : DockStyle.Top;
                page.Controls.Add(view);
            }
            uos.Dock = DockStyle.Top;
            uos.Height = 28;
            uos.Items.AddRange(WhatToShowItems());
            page.Controls.Add(uos);
            SetUpRecordTree(tree, DockStyle.Left);
            page.Controls.Add(tree);
        }

        /// <summary>A click ticks one record (BeforeSelect); the ticked node's key is the record a tool opens.</summary>
        private static void SetUpRecordTree(UltraTree tree, DockStyle dock)
        {
            tree.Dock = dock;
            tree.Width = 160;
            tree.Override.NodeStyle = NodeStyle.OptionTree;
            tree.BeforeSelect += Functions.UltraTreeBeforeSelectFunction;
        }

        private static void AddTabs(UltraTabControl utc, params string[] keysAndTexts)
        {
            for (int i = 0; i < keysAndTexts.Length; i += 2)
                AddTab(utc, keysAndTexts[i], keysAndTexts[i + 1]);
        }

        /// <summary>The items of the "what to show" option sets: index 0 all values, 1 only non-blank ones.</summary>
        private static ValueListItem[] WhatToShowItems()
        {
            return new[] { new ValueListItem(0, "Όλες οι τιμές"), new ValueListItem(1, "Μόνο οι συμπληρωμένες τιμές") };
        }

        /// <summary>A row of a table keyed by ID, null when the id is not an int or not found.</summary>
        private static DataRow Find(DataTable table, object id)
        {
            return id is int ? table.Rows.Find(id) : null;
        }

        private static DataTable NewLines(string caption, string value)
        {
            DataTable lines = new DataTable();
            lines.Columns.Add(caption);
            lines.Columns.Add(value);
            return lines;
        }

        private static void Show(UltraGrid grid, DataTable table, int columnWidth)
        {
            grid.DataSource = table;
            foreach (UltraGridColumn c in grid.DisplayLayout.Bands[0].Columns)
                c.Width = columnWidth;
        }

        /// <summary>Empties the pages of sub-tab controls, where a module shows the selected record.</summary>
        private static void ClearPages(params UltraTabControl[] utcs)
        {
            foreach (UltraTabControl utc in utcs)
                foreach (UltraTab tab in utc.Tabs)
                    tab.TabPage.Controls.Clear();
        }

        private void ClearHxokardiografikesGrids() { ClearPages(utcHxokardiografikes); }
        private void ClearExetaseisAimatosGrids() { ClearPages(utcExetasisAimatos); }
        private void ClearExaminationControls() { ClearPages(utcAntikeimenikiExetasi, utcParaklinikesExetaseis); }
        // These modules' tabs hold only their tree, which the caller empties, and their option set.
        private void ClearStefaniografiaGrids() { }
        private void ClearAggeioplastikesGrids() { }
        private void ClearEpembaseisGrids() { }
        private void ClearTestKoposisGrids() { }

        private void ClearCustomExamsControls()
        {
            foreach (KeyValuePair<string, UltraTree> p in recordTrees)
                if (p.Key.StartsWith("tpCustomExam")) p.Value.Nodes.Clear();
        }

        private void ClearFarmakeutikesAgoges()
        {
            ugFarmakeutikesAgoges.DataSource = null;
        }

        /// <summary>One row per treatment: date, drug, and the drug's category, form and packaging from the lookups.</summary>
        private void LoadFarmakeutikesAgogesOnGrid(DataSet ds)
        {
            DataTable t = new DataTable();
            foreach (string c in new[] { "Ημερομηνία", "Φάρμακο", "Κατηγορία", "Μορφή", "Συσκευασία" })
                t.Columns.Add(c);
            foreach (DataRow a in ds.Tables["agoges"].Rows)
            {
                DataRow f = Find(ds.Tables["farmaka"], a["FarmakoID"]);
                t.Rows.Add(((DateTime)a["AgogiDate"]).ToShortDateString(), f == null ? "" : f["Name"],
                    EntryName(ds.Tables["farmakacategories"], f, "CategoryID"),
                    EntryName(ds.Tables["farmakamorfes"], f, "MorfiID"),
                    EntryName(ds.Tables["farmakasyskeuasies"], f, "SyskevasiaID"));
            }
            Show(ugFarmakeutikesAgoges, t, 180);
        }

        private static string EntryName(DataTable lookup, DataRow row, string column)
        {
            DataRow r = row == null ? null : Find(lookup, row[column]);
            return r == null ? "" : (string)r["EntryName"];
        }

        /// <summary>
        /// Shows the patient's details and his history on the three utcPatientIstoriko tabs. With
        /// "only non-blank values" ticked, fields that are empty, unset or a "no" are left out.
        /// </summary>
        private void LoadPatientOnMainForm(int spID)
        {
            drPatient = Functions.Query("select * from " + Program.PatientsTable_Name + " where ID=@ID", spID).Rows[0];
            dtEntries = Functions.Query("select * from " + Program.EntryListsTable_Name, null);
            dtEntries.PrimaryKey = new[] { dtEntries.Columns["ID"] };
            UltraGrid[] grids = { ugPatient, ugKardiologikoIstoriko, ugLoipoAtomiko, ugParagontesKindynou };
            for (int g = 0; g < grids.Length; g++)
            {
                DataTable lines = NewLines("Στοιχείο", "Τιμή");
                for (int i = 0; i < PatientFields[g].Length; i += 2)
                {
                    object value = drPatient[PatientFields[g][i]];
                    string text = FieldText(PatientFields[g][i], value);
                    if (uosPatientWhatToShow.CheckedIndex != 1 || (text != "" && !false.Equals(value)))
                        lines.Rows.Add(PatientFields[g][i + 1], text);
                }
                Show(grids[g], lines, 250);
            }
        }

        /// <summary>A patient field as text; pick-list IDs (a number or an ID string) become entry names.</summary>
        private string FieldText(string column, object value)
        {
            if (value is bool) return (bool)value ? "Ναι" : "Όχι";
            if (value is DateTime) return ((DateTime)value).ToShortDateString();
            if (column == "Sex") return value.Equals(0) ? "Άνδρας" : value.Equals(1) ? "Γυναίκα" : "";
            if (!(value is int) && !column.EndsWith("IDs", StringComparison.OrdinalIgnoreCase)) return value.ToString();
            List<string> names = new List<string>();
            foreach (int id in value is int ? new List<int> { (int)value } : Functions.GetIdsFromIDString(value.ToString()))
            {
                DataRow r = dtEntries.Rows.Find(id);
                if (r != null) names.Add((string)r["EntryName"]);
            }
            return string.Join(", ", names);
        }

        /// <summary>The patient's fund: a positive ID is a row of the funds table, a negative one an entry of type 8.</summary>
        private void LoadAsfaslistikaTameiaControls()
        {
            object id = drPatient["AsfalistikoTameio"];
            string name = "";
            if (id is int && (int)id > 0)
            {
                foreach (DataRow r in Functions.Query("select * from " + Program.TameiaTable_Name + " where ID=@ID", id).Rows)
                    name = (string)r["ArxikaTameiou"];
            }
            else if (id is int)
            {
                DataRow r = Find(dtEntries, -(int)id);
                if (r != null && (int)r["EntryType"] == 8) name = (string)r["EntryName"];
            }
            ulAsfalistikoTameio.Text = "Ασφαλιστικό ταμείο: " + name;
        }

        /// <summary>The summary: name, age and the latest date of each kind of record loaded for the patient.</summary>
        private void LoadPatientSinopsiOnMainForm(int spID)
        {
            DataTable lines = NewLines("Σύνοψη", "Τιμή");
            lines.Rows.Add("Ασθενής", drPatient["LastName"] + " " + drPatient["FirstName"]);
            int age = Functions.GetAge(drPatient["BirthDate"]);
            if (age != -1)
                lines.Rows.Add("Ηλικία", age);
            // The trees' nodes, like the grid's rows, are in date order: the last one is the latest.
            foreach (UltraTab tab in utbMain.Tabs)
            {
                UltraTree tree;
                if (recordTrees.TryGetValue(tab.Key, out tree) && tree.Nodes.Count > 0)
                    lines.Rows.Add(tab.Text + " (τελευταία)", tree.Nodes[tree.Nodes.Count - 1].Text);
            }
            if (ugFarmakeutikesAgoges.Rows.Count > 0)
                lines.Rows.Add(utbMain.Tabs["tpFarmakeutikesAgoges"].Text + " (τελευταία)", ugFarmakeutikesAgoges.Rows[ugFarmakeutikesAgoges.Rows.Count - 1].Cells[0].Value);
            Show(ugSinopsi, lines, 250);
        }
    }
}
