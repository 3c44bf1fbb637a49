using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;

namespace RalroFen.WinForms.InnStatistics
{
    partial class SimplePatientsStats
    {
        private void InitializeComponent()
        {
            Override overrideTypeOfStatistics = new Override();
            UltraTab ultraTab1 = new UltraTab();
            UltraTab ultraTab2 = new UltraTab();
            PopupMenuTool popupMenuTool1 = new PopupMenuTool("FilterTools");
            PopupMenuTool popupMenuTool2 = new PopupMenuTool("ChartTypes");
            this.SimplePatientsStats_Fill_Panel = new Panel();
            this.ultraTabControl1 = new UltraTabControl();
            this.ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new UltraTabPageControl();
            this.ultraTabPageControl2 = new UltraTabPageControl();
            this.ultraGroupBox1 = new UltraGroupBox();
            this.ultraGroupBox2 = new UltraGroupBox();
            this.ultraGroupBox3 = new UltraGroupBox();
            this.ultraGroupBox4 = new UltraGroupBox();
            this.ultraGroupBox5 = new UltraGroupBox();
            this.ultraGroupBox6 = new UltraGroupBox();
            this.ultraGroupBox7 = new UltraGroupBox();
            this.ultraGroupBox8 = new UltraGroupBox();
            this.utTypeOfStatistics = new UltraTree();
            this.ultraLabel1 = new UltraLabel();
            this.uneLowerLimit = new UltraNumericEditor();
            this.ubCreateStatistics = new UltraButton();
            this.ultraChart1 = new UltraChart();
            this.ugStats = new UltraGrid();
            this.ugPrint = new UltraGrid();
            this.ulTotal = new UltraLabel();
            this.ulFilters = new UltraLabel();
            this.ubExportToExcel = new UltraButton();
            this.ubPrintStats = new UltraButton();
            this.ubClose = new UltraButton();
            this.ubClearFilters = new UltraButton();
            this.ultraToolbarsManager2 = new UltraToolbarsManager();
            this.saveFileDialog1 = new SaveFileDialog();
            this.saveFileDialogExcel = new SaveFileDialog();
            this.printDialog1 = new PrintDialog();
            this.ultraGridPrintDocument1 = new UltraGridPrintDocument();
            this.ultraPrintPreviewDialog1 = new UltraPrintPreviewDialog();
            this.ultraGridExcelExporter1 = new UltraGridExcelExporter();
            this.uceAge = new UltraCheckEditor();
            this.ulFrom = new UltraLabel();
            this.uneFrom = new UltraNumericEditor();
            this.ulTo = new UltraLabel();
            this.uneTo = new UltraNumericEditor();
            this.uceSex = new UltraCheckEditor();
            this.uosSex = new UltraOptionSet();
            this.uceChlidren = new UltraCheckEditor();
            this.uosChildren = new UltraOptionSet();
            this.uceAgamos = new UltraCheckEditor();
            this.uosAgamos = new UltraOptionSet();
            this.uceIsAmesa = new UltraCheckEditor();
            this.uosAmesa = new UltraOptionSet();
            this.uceProfession = new UltraCheckEditor();
            this.uddbProfession = new UltraDropDownButton();
            this.upccProfession = new UltraPopupControlContainer();
            this.utProfessions = new UltraTree();
            this.uceTameio = new UltraCheckEditor();
            this.uddbTameia = new UltraDropDownButton();
            this.upccTameia = new UltraPopupControlContainer();
            this.utTameia = new UltraTree();
            this.uceDislipidaimia = new UltraCheckEditor();
            this.uosDislipidaimia = new UltraOptionSet();
            this.uceArtiriakiYpertasi = new UltraCheckEditor();
            this.uosArtiriakiYpertasi = new UltraOptionSet();
            this.uceDiabitis = new UltraCheckEditor();
            this.uosDiabitis = new UltraOptionSet();
            this.uceIsSmoker = new UltraCheckEditor();
            this.uosIsSmoker = new UltraOptionSet();
            this.uceSmokerHow = new UltraCheckEditor();
            this.uddbSmokerHow = new UltraDropDownButton();
            this.upccSmokerHow = new UltraPopupControlContainer();
            this.utSmokerHow = new UltraTree();
            this.uceKlironimiki = new UltraCheckEditor();
            this.uosKlironimiki = new UltraOptionSet();
            this.uceAllergies = new UltraCheckEditor();
            this.uosAllergies = new UltraOptionSet();
            this.uceAlloiParagontes = new UltraCheckEditor();
            this.uosAlloiParagontes = new UltraOptionSet();
            this.uceTyposAlloiParagontes = new UltraCheckEditor();
            this.uddbTyposAlloiParagontes = new UltraDropDownButton();
            this.upccTyposAlloiParagontes = new UltraPopupControlContainer();
            this.utTyposAlloiParagontes = new UltraTree();
            this.uceStefaniaia = new UltraCheckEditor();
            this.uosStefaniaia = new UltraOptionSet();
            this.uceXronia = new UltraCheckEditor();
            this.uosXronia = new UltraOptionSet();
            this.uceEmfragma = new UltraCheckEditor();
            this.uosEmfragma = new UltraOptionSet();
            this.uceKardiakiAneparkeia = new UltraCheckEditor();
            this.uosKardiakiAneparkeia = new UltraOptionSet();
            this.uceTyposAneparkeias = new UltraCheckEditor();
            this.uddbTyposKardiakis = new UltraDropDownButton();
            this.upccTyposKardiakis = new UltraPopupControlContainer();
            this.utTyposKardiakeis = new UltraTree();
            this.uceValvidopatheia = new UltraCheckEditor();
            this.uosValvidopatheia = new UltraOptionSet();
            this.uceEidosValvidopatheias = new UltraCheckEditor();
            this.uddbEidosValvidopatheias = new UltraDropDownButton();
            this.upccEidosValvidopatheias = new UltraPopupControlContainer();
            this.utEidosValvidopatheias = new UltraTree();
            this.uceArrythmiologiko = new UltraCheckEditor();
            this.uosArrythmiologiko = new UltraOptionSet();
            this.uceEidosArrythmiologikou = new UltraCheckEditor();
            this.uddbEidosArrythmiologikou = new UltraDropDownButton();
            this.upccEidosArrythmiologikou = new UltraPopupControlContainer();
            this.utEidosArrythmiologikou = new UltraTree();
            this.uceSiggenis = new UltraCheckEditor();
            this.uosSiggenins = new UltraOptionSet();
            this.uceTyposSiggenis = new UltraCheckEditor();
            this.uddbTyposSiggenis = new UltraDropDownButton();
            this.upccTyposSiggenis = new UltraPopupControlContainer();
            this.utTyposSiggenis = new UltraTree();
            this.uceAEE = new UltraCheckEditor();
            this.uosAEE = new UltraOptionSet();
            this.uceArtiriopatheia = new UltraCheckEditor();
            this.uosArtiriopatheia = new UltraOptionSet();
            this.uceNefriki = new UltraCheckEditor();
            this.uosNefriki = new UltraOptionSet();
            this.uceXroniaPneumoniki = new UltraCheckEditor();
            this.uosXroniaPneumoniki = new UltraOptionSet();
            this.uceThyreoeidis = new UltraCheckEditor();
            this.uosThyreoeidis = new UltraOptionSet();
            this.uceKolagono = new UltraCheckEditor();
            this.uosKolagono = new UltraOptionSet();
            this.uceGES = new UltraCheckEditor();
            this.uosGES = new UltraOptionSet();
            this.uceNeoplasia = new UltraCheckEditor();
            this.uosNeoplasia = new UltraOptionSet();
            this.uceProstatis = new UltraCheckEditor();
            this.uosProstatis = new UltraOptionSet();
            this.uceAllesEpembaseis = new UltraCheckEditor();
            this.uosAllesEpembaseis = new UltraOptionSet();
            this.uceFarmaka = new UltraCheckEditor();
            this.uddbFarmaka = new UltraDropDownButton();
            this.upccFarmaka = new UltraPopupControlContainer();
            this.utFarmaka = new UltraTree();
            this.uceFarmakaDate = new UltraCheckEditor();
            this.ulFarmakaFrom = new UltraLabel();
            this.udtFarmakaFrom = new UltraDateTimeEditor();
            this.ulFarmakaTo = new UltraLabel();
            this.udtFarmakaTo = new UltraDateTimeEditor();
            this.SuspendLayout();
            // 
            // SimplePatientsStats_Fill_Panel
            // 
            this.SimplePatientsStats_Fill_Panel.Controls.Add(this.ultraTabControl1);
            this.SimplePatientsStats_Fill_Panel.Controls.Add(this.ultraLabel1);
            this.SimplePatientsStats_Fill_Panel.Controls.Add(this.uneLowerLimit);
            this.SimplePatientsStats_Fill_Panel.Controls.Add(this.ubCreateStatistics);
            this.SimplePatientsStats_Fill_Panel.Controls.Add(this.ultraGroupBox2);
            this.SimplePatientsStats_Fill_Panel.Controls.Add(this.ultraGroupBox3);
            this.SimplePatientsStats_Fill_Panel.Controls.Add(this.ugPrint);
            this.SimplePatientsStats_Fill_Panel.Controls.Add(this.ulTotal);
            this.SimplePatientsStats_Fill_Panel.Controls.Add(this.ulFilters);
            this.SimplePatientsStats_Fill_Panel.Controls.Add(this.ubExportToExcel);
            this.SimplePatientsStats_Fill_Panel.Controls.Add(this.ubPrintStats);
            this.SimplePatientsStats_Fill_Panel.Controls.Add(this.ubClose);
            this.SimplePatientsStats_Fill_Panel.Dock = DockStyle.Fill;
            this.SimplePatientsStats_Fill_Panel.Name = "SimplePatientsStats_Fill_Panel";
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Location = new Point(3, 3);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new Size(390, 600);
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Στατιστική ανάλυση";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Φίλτρα";
            this.ultraTabControl1.Tabs.AddRange(new UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox1);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.utTypeOfStatistics);
            this.ultraGroupBox1.Dock = DockStyle.Fill;
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Text = "Επιλέξτε στατιστική ανάλυση";
            // 
            // utTypeOfStatistics
            // 
            this.utTypeOfStatistics.Dock = DockStyle.Fill;
            this.utTypeOfStatistics.Name = "utTypeOfStatistics";
            overrideTypeOfStatistics.NodeStyle = NodeStyle.OptionTree;
            this.utTypeOfStatistics.Override = overrideTypeOfStatistics;
            this.utTypeOfStatistics.BeforeSelect += new BeforeNodeSelectEventHandler(this.utTypeOfStatistics_BeforeSelect);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.AutoScroll = true;
            this.ultraTabPageControl2.Controls.Add(this.ubClearFilters);
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox4);
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox5);
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox6);
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox7);
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox8);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            // 
            // ubClearFilters
            // 
            this.ubClearFilters.Location = new Point(3, 3);
            this.ubClearFilters.Name = "ubClearFilters";
            this.ubClearFilters.Size = new Size(352, 28);
            this.ubClearFilters.Text = "Καθαρισμός φίλτρων";
            this.ubClearFilters.Click += new EventHandler(this.ubClearFilters_Click);
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.Controls.Add(this.uceAge);
            this.ultraGroupBox4.Controls.Add(this.ulFrom);
            this.ultraGroupBox4.Controls.Add(this.uneFrom);
            this.ultraGroupBox4.Controls.Add(this.ulTo);
            this.ultraGroupBox4.Controls.Add(this.uneTo);
            this.ultraGroupBox4.Location = new Point(3, 35);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new Size(352, 50);
            this.ultraGroupBox4.Text = "Στοιχεία ασθενή";
            this.uceAge.Location = new Point(6, 20);
            this.uceAge.Size = new Size(80, 24);
            this.uceAge.Text = "Ηλικία";
            this.uceAge.CheckedChanged += new EventHandler(this.uceAge_CheckedChanged);
            this.ulFrom.Enabled = false;
            this.ulFrom.Location = new Point(90, 24);
            this.ulFrom.Size = new Size(30, 20);
            this.ulFrom.Text = "από";
            this.uneFrom.Enabled = false;
            this.uneFrom.Location = new Point(120, 20);
            this.uneFrom.Size = new Size(60, 22);
            this.ulTo.Enabled = false;
            this.ulTo.Location = new Point(186, 24);
            this.ulTo.Size = new Size(30, 20);
            this.ulTo.Text = "έως";
            this.uneTo.Enabled = false;
            this.uneTo.Location = new Point(216, 20);
            this.uneTo.Size = new Size(60, 22);
            this.uneTo.Value = 120;
            this.uosSex.Items.AddRange(new ValueListItem[] {
            new ValueListItem(0, "Άνδρας"),
            new ValueListItem(1, "Γυναίκα")});
            AddFilterRow(this.ultraGroupBox4, this.uceSex, this.uosSex, "Φύλο", this.uceSex_CheckedChanged);
            AddFilterRow(this.ultraGroupBox4, this.uceChlidren, this.uosChildren, "Έχει παιδιά", this.uceChlidren_CheckedChanged);
            AddFilterRow(this.ultraGroupBox4, this.uceAgamos, this.uosAgamos, "Έγγαμος", this.uceAgamos_CheckedChanged);
            AddFilterRow(this.ultraGroupBox4, this.uceIsAmesa, this.uosAmesa, "Άμεσα ασφαλισμένος", this.uceIsAmesa_CheckedChanged);
            AddTreeFilterRow(this.ultraGroupBox4, this.uceProfession, this.uddbProfession, this.upccProfession, this.utProfessions, "Επάγγελμα", this.uceProfession_CheckedChanged, this.uddbProfession_DroppingDown);
            AddTreeFilterRow(this.ultraGroupBox4, this.uceTameio, this.uddbTameia, this.upccTameia, this.utTameia, "Ασφαλιστικό ταμείο", this.uceTameio_CheckedChanged, this.uddbTameia_DroppingDown);
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.Location = new Point(3, this.ultraGroupBox4.Bottom + 4);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Text = "Παράγοντες κινδύνου";
            AddFilterRow(this.ultraGroupBox5, this.uceDislipidaimia, this.uosDislipidaimia, "Δυσλιπιδαιμία", this.uceDislipidaimia_CheckedChanged);
            AddFilterRow(this.ultraGroupBox5, this.uceArtiriakiYpertasi, this.uosArtiriakiYpertasi, "Αρτηριακή υπέρταση", this.uceArtiriakiYpertasi_CheckedChanged);
            AddFilterRow(this.ultraGroupBox5, this.uceDiabitis, this.uosDiabitis, "Σακχαρώδης διαβήτης", this.uceDiabitis_CheckedChanged);
            AddFilterRow(this.ultraGroupBox5, this.uceIsSmoker, this.uosIsSmoker, "Καπνιστής", this.uceIsSmoker_CheckedChanged);
            AddTreeFilterRow(this.ultraGroupBox5, this.uceSmokerHow, this.uddbSmokerHow, this.upccSmokerHow, this.utSmokerHow, "Είδος καπνίσματος", this.uceSmokerHow_CheckedChanged, this.uddbSmokerHow_DroppingDown);
            AddFilterRow(this.ultraGroupBox5, this.uceKlironimiki, this.uosKlironimiki, "Κληρονομική επιβάρυνση", this.uceKlironimiki_CheckedChanged);
            AddFilterRow(this.ultraGroupBox5, this.uceAllergies, this.uosAllergies, "Αλλεργίες", this.uceAllergies_CheckedChanged);
            AddFilterRow(this.ultraGroupBox5, this.uceAlloiParagontes, this.uosAlloiParagontes, "Άλλοι παράγοντες κινδύνου", this.uceAlloiParagontes_CheckedChanged);
            AddTreeFilterRow(this.ultraGroupBox5, this.uceTyposAlloiParagontes, this.uddbTyposAlloiParagontes, this.upccTyposAlloiParagontes, this.utTyposAlloiParagontes, "Είδος άλλων παραγόντων", this.uceTyposAlloiParagontes_CheckedChanged, this.uddbTyposAlloiParagontes_DroppingDown);
            // 
            // ultraGroupBox6
            // 
            this.ultraGroupBox6.Location = new Point(3, this.ultraGroupBox5.Bottom + 4);
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.Text = "Καρδιολογικό ιστορικό";
            AddFilterRow(this.ultraGroupBox6, this.uceStefaniaia, this.uosStefaniaia, "Στεφανιαία νόσος", this.uceStefaniaia_CheckedChanged);
            AddFilterRow(this.ultraGroupBox6, this.uceXronia, this.uosXronia, "Χρόνια σταθερή στηθάγχη", this.uceXronia_CheckedChanged);
            AddFilterRow(this.ultraGroupBox6, this.uceEmfragma, this.uosEmfragma, "Ιστορικό εμφράγματος", this.uceEmfragma_CheckedChanged);
            AddFilterRow(this.ultraGroupBox6, this.uceKardiakiAneparkeia, this.uosKardiakiAneparkeia, "Καρδιακή ανεπάρκεια", this.uceKardiakiAneparkeia_CheckedChanged);
            AddTreeFilterRow(this.ultraGroupBox6, this.uceTyposAneparkeias, this.uddbTyposKardiakis, this.upccTyposKardiakis, this.utTyposKardiakeis, "Είδος καρδιακής ανεπάρκειας", this.uceTyposAneparkeias_CheckedChanged, this.uddbTyposKardiakis_DroppingDown);
            AddFilterRow(this.ultraGroupBox6, this.uceValvidopatheia, this.uosValvidopatheia, "Βαλβιδοπάθεια", this.uceValvidopatheia_CheckedChanged);
            AddTreeFilterRow(this.ultraGroupBox6, this.uceEidosValvidopatheias, this.uddbEidosValvidopatheias, this.upccEidosValvidopatheias, this.utEidosValvidopatheias, "Είδος βαλβιδοπάθειας", this.uceEidosValvidopatheias_CheckedChanged, this.uddbEidosValvidopatheias_DroppingDown);
            AddFilterRow(this.ultraGroupBox6, this.uceArrythmiologiko, this.uosArrythmiologiko, "Αρρυθμιολογικό ιστορικό", this.uceArrythmiologiko_CheckedChanged);
            AddTreeFilterRow(this.ultraGroupBox6, this.uceEidosArrythmiologikou, this.uddbEidosArrythmiologikou, this.upccEidosArrythmiologikou, this.utEidosArrythmiologikou, "Είδος αρρυθμιολογικού", this.uceEidosArrythmiologikou_CheckedChanged, this.uddbEidosArrythmiologikou_DroppingDown);
            AddFilterRow(this.ultraGroupBox6, this.uceSiggenis, this.uosSiggenins, "Συγγενής καρδιοπάθεια", this.uceSiggenis_CheckedChanged);
            AddTreeFilterRow(this.ultraGroupBox6, this.uceTyposSiggenis, this.uddbTyposSiggenis, this.upccTyposSiggenis, this.utTyposSiggenis, "Είδος συγγενούς καρδιοπάθειας", this.uceTyposSiggenis_CheckedChanged, this.uddbTyposSiggenis_DroppingDown);
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Location = new Point(3, this.ultraGroupBox6.Bottom + 4);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Text = "Λοιπό ατομικό ιστορικό";
            AddFilterRow(this.ultraGroupBox7, this.uceAEE, this.uosAEE, "ΑΕΕ", this.uceAEE_CheckedChanged);
            AddFilterRow(this.ultraGroupBox7, this.uceArtiriopatheia, this.uosArtiriopatheia, "Αρτηριοπάθεια", this.uceArtiriopatheia_CheckedChanged);
            AddFilterRow(this.ultraGroupBox7, this.uceNefriki, this.uosNefriki, "Νεφρική νόσος", this.uceNefriki_CheckedChanged);
            AddFilterRow(this.ultraGroupBox7, this.uceXroniaPneumoniki, this.uosXroniaPneumoniki, "Χρόνια πνευμονική νόσος", this.uceXroniaPneumoniki_CheckedChanged);
            AddFilterRow(this.ultraGroupBox7, this.uceThyreoeidis, this.uosThyreoeidis, "Νόσος θυρεοειδούς", this.uceThyreoeidis_CheckedChanged);
            AddFilterRow(this.ultraGroupBox7, this.uceKolagono, this.uosKolagono, "Νόσος κολαγόνου", this.uceKolagono_CheckedChanged);
            AddFilterRow(this.ultraGroupBox7, this.uceGES, this.uosGES, "Νόσος ΓΕΣ", this.uceGES_CheckedChanged);
            AddFilterRow(this.ultraGroupBox7, this.uceNeoplasia, this.uosNeoplasia, "Νεοπλασία", this.uceNeoplasia_CheckedChanged);
            AddFilterRow(this.ultraGroupBox7, this.uceProstatis, this.uosProstatis, "Νόσος προστάτη", this.uceProstatis_CheckedChanged);
            AddFilterRow(this.ultraGroupBox7, this.uceAllesEpembaseis, this.uosAllesEpembaseis, "Άλλες επεμβάσεις", this.uceAllesEpembaseis_CheckedChanged);
            // 
            // ultraGroupBox8
            // 
            this.ultraGroupBox8.Location = new Point(3, this.ultraGroupBox7.Bottom + 4);
            this.ultraGroupBox8.Name = "ultraGroupBox8";
            this.ultraGroupBox8.Text = "Φαρμακευτική αγωγή";
            AddFilterRow(this.ultraGroupBox8, this.uceFarmaka, this.uddbFarmaka, "Φάρμακα", this.uceFarmaka_CheckedChanged);
            this.uddbFarmaka.Text = "Επιλογή...";
            this.uddbFarmaka.PopupItem = this.upccFarmaka;
            this.uddbFarmaka.DroppingDown += new CancelEventHandler(this.uddbFarmaka_DroppingDown);
            this.upccFarmaka.PopupControl = this.utFarmaka;
            this.utFarmaka.Size = new Size(300, 350);
            this.utFarmaka.Override = new Override { NodeStyle = NodeStyle.CheckBoxTriState };
            this.utFarmaka.BeforeSelect += new BeforeNodeSelectEventHandler(this.utFarmaka_BeforeSelect);
            this.utFarmaka.AfterCheck += new AfterNodeChangedEventHandler(this.utFarmaka_AfterCheck);
            this.uceFarmakaDate.Location = new Point(6, 46);
            this.uceFarmakaDate.Size = new Size(300, 24);
            this.uceFarmakaDate.Text = "Μόνο αγωγές μέσα σε διάστημα ημερομηνιών";
            this.uceFarmakaDate.CheckedChanged += new EventHandler(this.uceFarmakaDate_CheckedChanged);
            this.ulFarmakaFrom.Enabled = false;
            this.ulFarmakaFrom.Location = new Point(6, 76);
            this.ulFarmakaFrom.Size = new Size(30, 20);
            this.ulFarmakaFrom.Text = "από";
            this.udtFarmakaFrom.Enabled = false;
            this.udtFarmakaFrom.Location = new Point(36, 72);
            this.udtFarmakaFrom.Size = new Size(130, 22);
            this.ulFarmakaTo.Enabled = false;
            this.ulFarmakaTo.Location = new Point(176, 76);
            this.ulFarmakaTo.Size = new Size(30, 20);
            this.ulFarmakaTo.Text = "έως";
            this.udtFarmakaTo.Enabled = false;
            this.udtFarmakaTo.Location = new Point(206, 72);
            this.udtFarmakaTo.Size = new Size(130, 22);
            this.ultraGroupBox8.Controls.Add(this.uceFarmakaDate);
            this.ultraGroupBox8.Controls.Add(this.ulFarmakaFrom);
            this.ultraGroupBox8.Controls.Add(this.udtFarmakaFrom);
            this.ultraGroupBox8.Controls.Add(this.ulFarmakaTo);
            this.ultraGroupBox8.Controls.Add(this.udtFarmakaTo);
            this.ultraGroupBox8.Height = 104;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new Point(6, 612);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(200, 20);
            this.ultraLabel1.Text = "Ελάχιστο πλήθος ανά ομάδα";
            // 
            // uneLowerLimit
            // 
            this.uneLowerLimit.Location = new Point(210, 610);
            this.uneLowerLimit.Name = "uneLowerLimit";
            this.uneLowerLimit.Size = new Size(80, 22);
            // 
            // ubCreateStatistics
            // 
            this.ubCreateStatistics.Location = new Point(3, 640);
            this.ubCreateStatistics.Name = "ubCreateStatistics";
            this.ubCreateStatistics.Size = new Size(390, 35);
            this.ubCreateStatistics.Text = "Δημιουργία στατιστικής";
            this.ubCreateStatistics.Click += new EventHandler(this.ubCreateStatistics_Click);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.ultraChart1);
            this.ultraGroupBox2.Location = new Point(400, 3);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new Size(790, 400);
            this.ultraGroupBox2.Text = "Γράφημα";
            // 
            // ultraChart1
            // 
            this.ultraChart1.Dock = DockStyle.Fill;
            this.ultraChart1.Name = "ultraChart1";
            this.ultraChart1.InvalidDataReceived += new Infragistics.UltraChart.Shared.Events.ChartDataInvalidEventHandler(this.ultraChart1_InvalidDataReceived);
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Controls.Add(this.ugStats);
            this.ultraGroupBox3.Location = new Point(400, 407);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new Size(790, 235);
            this.ultraGroupBox3.Text = "Πίνακας";
            // 
            // ugStats
            // 
            this.ugStats.Dock = DockStyle.Fill;
            this.ugStats.Name = "ugStats";
            // 
            // ugPrint
            // 
            this.ugPrint.Name = "ugPrint";
            this.ugPrint.Visible = false;
            // 
            // ulTotal
            // 
            this.ulTotal.Location = new Point(400, 648);
            this.ulTotal.Name = "ulTotal";
            this.ulTotal.Size = new Size(250, 20);
            this.ulTotal.Visible = false;
            // 
            // ulFilters
            // 
            this.ulFilters.Location = new Point(660, 648);
            this.ulFilters.Name = "ulFilters";
            this.ulFilters.Size = new Size(250, 20);
            this.ulFilters.Visible = false;
            // 
            // ubExportToExcel
            // 
            this.ubExportToExcel.Location = new Point(400, 676);
            this.ubExportToExcel.Name = "ubExportToExcel";
            this.ubExportToExcel.Size = new Size(185, 35);
            this.ubExportToExcel.Text = "Εξαγωγή σε Excel";
            this.ubExportToExcel.Click += new EventHandler(this.ubExportToExcel_Click);
            // 
            // ubPrintStats
            // 
            this.ubPrintStats.Location = new Point(590, 676);
            this.ubPrintStats.Name = "ubPrintStats";
            this.ubPrintStats.Size = new Size(185, 35);
            this.ubPrintStats.Text = "Εκτύπωση πίνακα";
            this.ubPrintStats.Click += new EventHandler(this.ubPrintStats_Click);
            // 
            // ubClose
            // 
            this.ubClose.Location = new Point(1005, 676);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(185, 35);
            this.ubClose.Text = "Κλείσιμο";
            this.ubClose.Click += new EventHandler(this.ubClose_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "PNG (*.png)|*.png|JPEG (*.jpg)|*.jpg|BMP (*.bmp)|*.bmp|GIF (*.gif)|*.gif";
            this.saveFileDialog1.FileOk += new CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // saveFileDialogExcel
            // 
            this.saveFileDialogExcel.FileOk += new CancelEventHandler(this.saveFileDialogExcel_FileOk);
            // 
            // ultraToolbarsManager2
            // 
            this.ultraToolbarsManager2.DockWithinContainer = this;
            popupMenuTool1.SharedProps.Caption = "Φίλτρο";
            popupMenuTool2.SharedProps.Caption = "Είδος γραφήματος";
            ToolBase[] filterTools = new ToolBase[] {
            Tool("SelectAll", "Επιλογή όλων"),
            Tool("ClearAll", "Αποεπιλογή όλων")};
            ToolBase[] chartTypeTools = new ToolBase[] {
            Tool("Columns", "Στήλες"),
            Tool("Columns3D", "Στήλες 3D"),
            Tool("Cylinder3D", "Κύλινδροι 3D"),
            Tool("Pie", "Πίτα"),
            Tool("Pie3D", "Πίτα 3D"),
            Tool("Linear", "Γραμμή"),
            Tool("Linear3D", "Γραμμή 3D"),
            Tool("Kampiles", "Καμπύλες"),
            Tool("Kampiles3D", "Καμπύλες 3D"),
            Tool("SplineArea", "Περιοχή")};
            this.ultraToolbarsManager2.Tools.AddRange(new ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            Tool("ChangeColors", "Αλλαγή χρωμάτων"),
            Tool("ShowHideValues", "Τιμές"),
            Tool("ShowHideLegend", "Υπόμνημα"),
            Tool("RotateXAxis", "Περιστροφή ετικετών"),
            Tool("PrintGraph", "Εκτύπωση γραφήματος"),
            Tool("ExportGraphToImage", "Αποθήκευση ως εικόνα")});
            this.ultraToolbarsManager2.Tools.AddRange(filterTools);
            this.ultraToolbarsManager2.Tools.AddRange(chartTypeTools);
            popupMenuTool1.Tools.AddRange(filterTools);
            popupMenuTool2.Tools.AddRange(chartTypeTools);
            this.ultraToolbarsManager2.ToolClick += new ToolClickEventHandler(this.ultraToolbarsManager2_ToolClick);
            // 
            // SimplePatientsStats
            // 
            this.ClientSize = new Size(1195, 745);
            this.Controls.Add(this.SimplePatientsStats_Fill_Panel);
            this.Name = "SimplePatientsStats";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Απλή στατιστική ασθενών";
            this.Load += new EventHandler(this.SimplePatientsStats_Load);
            this.ResumeLayout(false);
        }

        static ButtonTool Tool(string key, string caption)
        {
            ButtonTool tool = new ButtonTool(key);
            tool.SharedProps.Caption = caption;
            return tool;
        }

        /// <summary>
        /// Lays out a filter row under the group box's last one: the tick box, then the editor it
        /// enables (a Ναι/Όχι option set unless it has its items, or a drop-down button), disabled.
        /// </summary>
        static void AddFilterRow(UltraGroupBox box, UltraCheckEditor check, Control editor, string text, EventHandler checkedChanged)
        {
            int y = box.Controls.Count == 0 ? 20 : box.Controls[box.Controls.Count - 1].Bottom + 2;
            check.Location = new Point(6, y);
            check.Size = new Size(178, 24);
            check.Text = text;
            check.CheckedChanged += checkedChanged;
            editor.Location = new Point(186, y);
            editor.Size = new Size(160, 24);
            editor.Enabled = false;
            UltraOptionSet options = editor as UltraOptionSet;
            if (options != null && options.Controls.Count == 0)
                options.Items.AddRange(new ValueListItem[] { new ValueListItem(true, "Ναι"), new ValueListItem(false, "Όχι") });
            if (options != null)
                options.CheckedIndex = 0;
            box.Controls.Add(check);
            box.Controls.Add(editor);
            box.Size = new Size(352, editor.Bottom + 8);
        }

        /// <summary>A filter row whose drop-down button shows a tick tree in its popup container.</summary>
        void AddTreeFilterRow(UltraGroupBox box, UltraCheckEditor check, UltraDropDownButton button, UltraPopupControlContainer popup, UltraTree tree, string text, EventHandler checkedChanged, CancelEventHandler droppingDown)
        {
            AddFilterRow(box, check, button, text, checkedChanged);
            button.Text = "Επιλογή...";
            button.PopupItem = popup;
            button.DroppingDown += droppingDown;
            popup.PopupControl = tree;
            tree.Size = new Size(300, 300);
            tree.Override = new Override { NodeStyle = NodeStyle.CheckBox };
            tree.BeforeSelect += this.tree_BeforeSelect;
        }
    }
}
