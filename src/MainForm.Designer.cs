using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;

namespace RalroFen
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components;
        private UltraToolbarsManager ultraToolbarsManager1;
        private UltraCalendarInfo ucInfo;
        private UltraExplorerBar ubePatientsList;
        private UltraTabControl utbMain;
        private UltraTabControl utcPatientIstoriko;
        private UltraTabControl utcAntikeimenikiExetasi;
        private UltraTabControl utcParaklinikesExetaseis;
        private UltraTabControl utcExetasisAimatos;
        private UltraTabControl utcHxokardiografikes;
        private UltraTree utExaminations;
        private UltraTree utExetasisAimatos;
        private UltraTree utHxokardiografikes;
        private UltraTree utStefaniografies;
        private UltraTree utEpembaseis;
        private UltraTree utTestKoposis;
        private UltraTree utAggeioplastikes;
        private UltraOptionSet uosPatientWhatToShow;
        private UltraOptionSet uosExamWhatToShow;
        private UltraOptionSet uosExetasisAimatosWhatToShow;
        private UltraOptionSet uosHxokardiografikesWhatToShow;
        private UltraOptionSet uosStefaniografiesWhatToShow;
        private UltraOptionSet uosEpembaseisWhatToShow;
        private UltraOptionSet uosWhatToShowTK;
        private UltraOptionSet uosAggeioplastikesWhatToShow;
        private UltraGrid ugSinopsi;
        private UltraGrid ugPatient;
        private UltraGrid ugKardiologikoIstoriko;
        private UltraGrid ugLoipoAtomiko;
        private UltraGrid ugParagontesKindynou;
        private UltraGrid ugFarmakeutikesAgoges;
        private UltraLabel ulAsfalistikoTameio;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ultraToolbarsManager1 = new UltraToolbarsManager();
            this.ucInfo = new UltraCalendarInfo();
            this.ubePatientsList = new UltraExplorerBar();
            this.utbMain = new UltraTabControl();
            this.utcPatientIstoriko = new UltraTabControl();
            this.utcAntikeimenikiExetasi = new UltraTabControl();
            this.utcParaklinikesExetaseis = new UltraTabControl();
            this.utcExetasisAimatos = new UltraTabControl();
            this.utcHxokardiografikes = new UltraTabControl();
            this.utExaminations = new UltraTree();
            this.utExetasisAimatos = new UltraTree();
            this.utHxokardiografikes = new UltraTree();
            this.utStefaniografies = new UltraTree();
            this.utEpembaseis = new UltraTree();
            this.utTestKoposis = new UltraTree();
            this.utAggeioplastikes = new UltraTree();
            this.uosPatientWhatToShow = new UltraOptionSet();
            this.uosExamWhatToShow = new UltraOptionSet();
            this.uosExetasisAimatosWhatToShow = new UltraOptionSet();
            this.uosHxokardiografikesWhatToShow = new UltraOptionSet();
            this.uosStefaniografiesWhatToShow = new UltraOptionSet();
            this.uosEpembaseisWhatToShow = new UltraOptionSet();
            this.uosWhatToShowTK = new UltraOptionSet();
            this.uosAggeioplastikesWhatToShow = new UltraOptionSet();
            this.ugSinopsi = new UltraGrid();
            this.ugPatient = new UltraGrid();
            this.ugKardiologikoIstoriko = new UltraGrid();
            this.ugLoipoAtomiko = new UltraGrid();
            this.ugParagontesKindynou = new UltraGrid();
            this.ugFarmakeutikesAgoges = new UltraGrid();
            this.ulAsfalistikoTameio = new UltraLabel();
            this.SuspendLayout();
            // 
            // ultraToolbarsManager1 (CreateToolbarButtons puts it on the window)
            // 
            ButtonTool insertNewEntry = new ButtonTool("InsertNewEntry");
            insertNewEntry.SharedProps.Caption = "Νέα καταχώρηση";
            ButtonTool editExamination = new ButtonTool("EditExamination");
            editExamination.SharedProps.Caption = "Εξέταση";
            ButtonTool simplePatientsStats = new ButtonTool("SimplePatientsStats");
            simplePatientsStats.SharedProps.Caption = "Στατιστικά ασθενών";
            ButtonTool patientFarmakaStats = new ButtonTool("PatientFarmakaStats");
            patientFarmakaStats.SharedProps.Caption = "Στατιστικά φαρμάκων";
            ButtonTool appSettings = new ButtonTool("AppSettings");
            appSettings.SharedProps.Caption = "Ρυθμίσεις";
            ButtonTool insertNewHKG = new ButtonTool("InsertNewHKG");
            insertNewHKG.SharedProps.Caption = "Νέο υπερηχοκαρδιογράφημα";
            ButtonTool editHxokardiografiki = new ButtonTool("EditHxokardiografiki");
            editHxokardiografiki.SharedProps.Caption = "Υπερηχοκαρδιογράφημα";
            ButtonTool deleteHxokardiografikes = new ButtonTool("DeleteHxokardiografikes");
            deleteHxokardiografikes.SharedProps.Caption = "Διαγραφή υπερηχοκαρδιογραφήματος";
            ButtonTool insertNewStefaniografia = new ButtonTool("InsertNewStefaniografia");
            insertNewStefaniografia.SharedProps.Caption = "Νέα στεφανιογραφία";
            ButtonTool editStefaniografia = new ButtonTool("EditStefaniografia");
            editStefaniografia.SharedProps.Caption = "Στεφανιογραφία";
            ButtonTool deleteStefaniografies = new ButtonTool("DeleteStefaniografies");
            deleteStefaniografies.SharedProps.Caption = "Διαγραφή στεφανιογραφίας";
            ButtonTool insertNewEpembasi = new ButtonTool("InsertNewEpembasi");
            insertNewEpembasi.SharedProps.Caption = "Νέα επέμβαση";
            ButtonTool editEpembasi = new ButtonTool("EditEpembasi");
            editEpembasi.SharedProps.Caption = "Επέμβαση";
            ButtonTool deleteEpembasis = new ButtonTool("DeleteEpembasis");
            deleteEpembasis.SharedProps.Caption = "Διαγραφή επέμβασης";
            ButtonTool insertNewTestKoposis = new ButtonTool("InsertNewTestKoposis");
            insertNewTestKoposis.SharedProps.Caption = "Νέο τεστ κόπωσης";
            ButtonTool editTestKoposis = new ButtonTool("EditTestKoposis");
            editTestKoposis.SharedProps.Caption = "Τεστ κόπωσης";
            ButtonTool deleteTestKoposis = new ButtonTool("DeleteTestKoposis");
            deleteTestKoposis.SharedProps.Caption = "Διαγραφή τεστ κόπωσης";
            ButtonTool insertNewAggeioplastiki = new ButtonTool("InsertNewAggeioplastiki");
            insertNewAggeioplastiki.SharedProps.Caption = "Νέα αγγειοπλαστική";
            ButtonTool editAggeioplastiki = new ButtonTool("EditAggeioplastiki");
            editAggeioplastiki.SharedProps.Caption = "Αγγειοπλαστική";
            ButtonTool deleteAggeioplastiki = new ButtonTool("DeleteAggeioplastiki");
            deleteAggeioplastiki.SharedProps.Caption = "Διαγραφή αγγειοπλαστικής";
            this.ultraToolbarsManager1.Tools.AddRange(new ToolBase[] {
            insertNewEntry, editExamination, simplePatientsStats, patientFarmakaStats, appSettings,
            insertNewHKG, editHxokardiografiki, deleteHxokardiografikes,
            insertNewStefaniografia, editStefaniografia, deleteStefaniografies,
            insertNewEpembasi, editEpembasi, deleteEpembasis,
            insertNewTestKoposis, editTestKoposis, deleteTestKoposis,
            insertNewAggeioplastiki, editAggeioplastiki, deleteAggeioplastiki});
            this.ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // ubePatientsList
            // 
            this.ubePatientsList.Dock = DockStyle.Left;
            this.ubePatientsList.Name = "ubePatientsList";
            this.ubePatientsList.Width = 220;
            this.ubePatientsList.GroupClick += new GroupClickEventHandler(this.ubePatientsList_GroupClick);
            // 
            // utbMain
            // 
            this.utbMain.Dock = DockStyle.Fill;
            this.utbMain.Name = "utbMain";
            // 
            // tpSinopsi
            // 
            this.ugSinopsi.Dock = DockStyle.Fill;
            this.ugSinopsi.Name = "ugSinopsi";
            AddTab(this.utbMain, "tpSinopsi", "Σύνοψη").Controls.Add(this.ugSinopsi);
            // 
            // tpPatient
            // 
            this.uosPatientWhatToShow.Dock = DockStyle.Top;
            this.uosPatientWhatToShow.Height = 28;
            this.uosPatientWhatToShow.Items.AddRange(WhatToShowItems());
            this.uosPatientWhatToShow.Name = "uosPatientWhatToShow";
            this.ulAsfalistikoTameio.Dock = DockStyle.Top;
            this.ulAsfalistikoTameio.Name = "ulAsfalistikoTameio";
            this.ugPatient.Dock = DockStyle.Top;
            this.ugPatient.Height = 240;
            this.ugPatient.Name = "ugPatient";
            this.utcPatientIstoriko.Dock = DockStyle.Fill;
            this.utcPatientIstoriko.Name = "utcPatientIstoriko";
            this.ugKardiologikoIstoriko.Dock = DockStyle.Fill;
            this.ugKardiologikoIstoriko.Name = "ugKardiologikoIstoriko";
            this.ugLoipoAtomiko.Dock = DockStyle.Fill;
            this.ugLoipoAtomiko.Name = "ugLoipoAtomiko";
            this.ugParagontesKindynou.Dock = DockStyle.Fill;
            this.ugParagontesKindynou.Name = "ugParagontesKindynou";
            AddTab(this.utcPatientIstoriko, "utKardiologikoIstoriko", "Καρδιολογικό ιστορικό").Controls.Add(this.ugKardiologikoIstoriko);
            AddTab(this.utcPatientIstoriko, "utLoipoAtomiko", "Λοιπό ατομικό ιστορικό").Controls.Add(this.ugLoipoAtomiko);
            AddTab(this.utcPatientIstoriko, "utParagontesKindynou", "Παράγοντες κινδύνου").Controls.Add(this.ugParagontesKindynou);
            UltraTabPageControl tpPatient = AddTab(this.utbMain, "tpPatient", "Ασθενής");
            tpPatient.Controls.Add(this.utcPatientIstoriko);
            tpPatient.Controls.Add(this.ugPatient);
            tpPatient.Controls.Add(this.ulAsfalistikoTameio);
            tpPatient.Controls.Add(this.uosPatientWhatToShow);
            // 
            // tpExaminations
            // 
            this.utcParaklinikesExetaseis.Name = "utcParaklinikesExetaseis";
            AddTabs(this.utcParaklinikesExetaseis, "AAI", "ΑΑΙ", "Holter", "Holter πίεσης", "Spirometrisi", "Σπιρομέτρηση",
                "Radioisotopiki", "Ραδιοϊσοτοπική μελέτη", "24WRH_EKG", "24ωρο ΗΚΓ", "OpsimaDynamika", "Όψιμα δυναμικά",
                "DexiosKathetiriasmos", "Δεξιός καθετηριασμός", "Aktinografia", "Ακτινογραφία θώρακος",
                "Hlektrokardiografima", "Ηλεκτροκαρδιογράφημα");
            this.utcAntikeimenikiExetasi.Height = 260;
            this.utcAntikeimenikiExetasi.Name = "utcAntikeimenikiExetasi";
            AddTabs(this.utcAntikeimenikiExetasi, "GenikiEmfanisi", "Γενική εμφάνιση", "Swmatometrika", "Σωματομετρικά",
                "ArtiriakosSfygmos", "Αρτηριακός σφυγμός", "ArtiriakiPiesi", "Αρτηριακή πίεση", "KardiakiExetasi", "Καρδιακή εξέταση",
                "Koilia", "Κοιλία", "Derma-Akra-Oidima", "Δέρμα - άκρα - οιδήματα", "Anapneustiko", "Αναπνευστικό");
            this.uosExamWhatToShow.Name = "uosExamWhatToShow";
            this.utExaminations.Name = "utExaminations";
            AddRecordTab(this.utbMain, "tpExaminations", "Εξετάσεις", this.utExaminations, this.uosExamWhatToShow,
                this.utcParaklinikesExetaseis, this.utcAntikeimenikiExetasi);
            // 
            // tpExetaseisAimatos
            // 
            this.utcExetasisAimatos.Name = "utcExetasisAimatos";
            AddTabs(this.utcExetasisAimatos, "tpGenikiAimatos", "Γενική αίματος", "tpLipidaimikoProfil", "Λιπιδαιμικό προφίλ",
                "tpBioximika", "Βιοχημικές", "tpPiktikosElegxos", "Πηκτικός έλεγχος", "tpOrmonologikes", "Ορμονολογικές",
                "tpOther", "Λοιπές");
            this.uosExetasisAimatosWhatToShow.Name = "uosExetasisAimatosWhatToShow";
            this.utExetasisAimatos.Name = "utExetasisAimatos";
            AddRecordTab(this.utbMain, "tpExetaseisAimatos", "Αιματολογικές εξετάσεις", this.utExetasisAimatos,
                this.uosExetasisAimatosWhatToShow, this.utcExetasisAimatos);
            // 
            // tpHxokardiografikes
            // 
            this.utcHxokardiografikes.Name = "utcHxokardiografikes";
            AddTabs(this.utcHxokardiografikes, "tpMMode2", "M-mode", "tpAneparkeies", "Ανεπάρκειες", "tpDexiaKoilia", "Δεξιά κοιλία",
                "tpAorti", "Αορτή", "tpMitroeidis", "Μιτροειδής", "tpOlikiMetatopisi", "Ολική μετατόπιση", "tpMetatopisiA", "Μετατόπιση κύματος Α",
                "tpPneumonikesFleves", "Πνευμονικές φλέβες", "tpPneumoniki", "Πνευμονική", "tpTrigloxina", "Τριγλώχινα",
                "tpTdiPlagiouRV", "TDI πλαγίου RV", "tpTDIMKDLV", "TDI ΜΚΔ LV", "tpTDIPlagiouLV", "TDI πλαγίου LV",
                "tpTDIProsthiouLV", "TDI πρόσθιου LV", "tpTDIOpisthiouLV", "TDI οπίσθιου LV", "tpArKolpos", "Αριστερός κόλπος",
                "tpOther", "Άλλα", "tpKT", "Κινητικότητα τοιχωμάτων", "tpUser1", "Χρήστη 1", "tpUser2", "Χρήστη 2", "tpUser3", "Χρήστη 3");
            this.uosHxokardiografikesWhatToShow.Name = "uosHxokardiografikesWhatToShow";
            this.utHxokardiografikes.Name = "utHxokardiografikes";
            AddRecordTab(this.utbMain, "tpHxokardiografikes", "Υπερηχοκαρδιογραφήματα", this.utHxokardiografikes,
                this.uosHxokardiografikesWhatToShow, this.utcHxokardiografikes);
            // 
            // tpStefaniografies, tpEpembasis, tpTestKoposis, tpAggeioplastikes
            // 
            this.uosStefaniografiesWhatToShow.Name = "uosStefaniografiesWhatToShow";
            this.utStefaniografies.Name = "utStefaniografies";
            AddRecordTab(this.utbMain, "tpStefaniografies", "Στεφανιογραφίες", this.utStefaniografies, this.uosStefaniografiesWhatToShow);
            this.uosEpembaseisWhatToShow.Name = "uosEpembaseisWhatToShow";
            this.utEpembaseis.Name = "utEpembaseis";
            AddRecordTab(this.utbMain, "tpEpembasis", "Επεμβάσεις", this.utEpembaseis, this.uosEpembaseisWhatToShow);
            this.uosWhatToShowTK.Name = "uosWhatToShowTK";
            this.utTestKoposis.Name = "utTestKoposis";
            AddRecordTab(this.utbMain, "tpTestKoposis", "Τεστ κόπωσης", this.utTestKoposis, this.uosWhatToShowTK);
            this.uosAggeioplastikesWhatToShow.Name = "uosAggeioplastikesWhatToShow";
            this.utAggeioplastikes.Name = "utAggeioplastikes";
            AddRecordTab(this.utbMain, "tpAggeioplastikes", "Αγγειοπλαστικές", this.utAggeioplastikes, this.uosAggeioplastikesWhatToShow);
            // 
            // tpFarmakeutikesAgoges
            // 
            this.ugFarmakeutikesAgoges.Dock = DockStyle.Fill;
            this.ugFarmakeutikesAgoges.Name = "ugFarmakeutikesAgoges";
            AddTab(this.utbMain, "tpFarmakeutikesAgoges", "Φαρμακευτικές αγωγές").Controls.Add(this.ugFarmakeutikesAgoges);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(1200, 760);
            this.Controls.Add(this.utbMain);
            this.Controls.Add(this.ubePatientsList);
            this.Name = "MainForm";
            this.Text = "Καρδιολογικό Ιατρείο";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ResumeLayout(false);
        }
    }
}
