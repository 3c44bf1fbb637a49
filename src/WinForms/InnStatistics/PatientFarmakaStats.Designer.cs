namespace RalroFen.WinForms.InnStatistics
{
    partial class PatientFarmakaStats
    {
        private System.ComponentModel.IContainer components = null;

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
            this.uceSex = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uosSex = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uceAge = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ulFrom = new Infragistics.Win.Misc.UltraLabel();
            this.uneFrom = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulTo = new Infragistics.Win.Misc.UltraLabel();
            this.uneTo = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uceProfession = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uddbProfession = new Infragistics.Win.Misc.UltraDropDownButton();
            this.uceTameio = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uddbTameia = new Infragistics.Win.Misc.UltraDropDownButton();
            this.uceIsAmesa = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uosAmesa = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uceAgamos = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uosAgamos = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uceChlidren = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uosChildren = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uceDislipidaimia = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uosDislipidaimia = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uceArtiriakiYpertasi = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uosArtiriakiYpertasi = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uceDiabitis = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uosDiabitis = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uceIsSmoker = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uosIsSmoker = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uceSmokerHow = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uddbSmokerHow = new Infragistics.Win.Misc.UltraDropDownButton();
            this.uceKlironimiki = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uosKlironimiki = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uceAllergies = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uosAllergies = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uceAlloiParagontes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uosAlloiParagontes = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uceTyposAlloiParagontes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uddbTyposAlloiParagontes = new Infragistics.Win.Misc.UltraDropDownButton();
            this.uceStefaniaia = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uosStefaniaia = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uceXronia = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uosXronia = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uceEmfragma = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uosEmfragma = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uceKardiakiAneparkeia = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uosKardiakiAneparkeia = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uceTyposAneparkeias = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uddbTyposKardiakis = new Infragistics.Win.Misc.UltraDropDownButton();
            this.uceValvidopatheia = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uosValvidopatheia = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uceEidosValvidopatheias = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uddbEidosValvidopatheias = new Infragistics.Win.Misc.UltraDropDownButton();
            this.uceArrythmiologiko = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uosArrythmiologiko = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uceEidosArrythmiologikou = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uddbEidosArrythmiologikou = new Infragistics.Win.Misc.UltraDropDownButton();
            this.uceSiggenis = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uosSiggenins = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uceTyposSiggenis = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uddbTyposSiggenis = new Infragistics.Win.Misc.UltraDropDownButton();
            this.uceAEE = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uosAEE = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uceArtiriopatheia = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uosArtiriopatheia = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uceXroniaPneumoniki = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uosXroniaPneumoniki = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uceThyreoeidis = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uosThyreoeidis = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uceNefriki = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uosNefriki = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uceKolagono = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uosKolagono = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uceGES = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uosGES = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uceNeoplasia = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uosNeoplasia = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uceProstatis = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uosProstatis = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uceAllesEpembaseis = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uosAllesEpembaseis = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uceFarmaka = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uddbFarmaka = new Infragistics.Win.Misc.UltraDropDownButton();
            this.ubClearFilters = new Infragistics.Win.Misc.UltraButton();
            this.utProfessions = new Infragistics.Win.UltraWinTree.UltraTree();
            this.utTameia = new Infragistics.Win.UltraWinTree.UltraTree();
            this.utSmokerHow = new Infragistics.Win.UltraWinTree.UltraTree();
            this.utTyposAlloiParagontes = new Infragistics.Win.UltraWinTree.UltraTree();
            this.utTyposKardiakeis = new Infragistics.Win.UltraWinTree.UltraTree();
            this.utEidosValvidopatheias = new Infragistics.Win.UltraWinTree.UltraTree();
            this.utEidosArrythmiologikou = new Infragistics.Win.UltraWinTree.UltraTree();
            this.utTyposSiggenis = new Infragistics.Win.UltraWinTree.UltraTree();
            this.utFarmaka = new Infragistics.Win.UltraWinTree.UltraTree();
            this.upccProfession = new Infragistics.Win.Misc.UltraPopupControlContainer();
            this.upccTameia = new Infragistics.Win.Misc.UltraPopupControlContainer();
            this.upccSmokerHow = new Infragistics.Win.Misc.UltraPopupControlContainer();
            this.upccTyposAlloiParagontes = new Infragistics.Win.Misc.UltraPopupControlContainer();
            this.upccTyposKardiakis = new Infragistics.Win.Misc.UltraPopupControlContainer();
            this.upccEidosValvidopatheias = new Infragistics.Win.Misc.UltraPopupControlContainer();
            this.upccEidosArrythmiologikou = new Infragistics.Win.Misc.UltraPopupControlContainer();
            this.upccTyposSiggenis = new Infragistics.Win.Misc.UltraPopupControlContainer();
            this.upccFarmaka = new Infragistics.Win.Misc.UltraPopupControlContainer();
            this.SuspendLayout();
            // uceSex
            this.uceSex.Location = new System.Drawing.Point(12, 12);
            this.uceSex.Name = "uceSex";
            this.uceSex.Size = new System.Drawing.Size(190, 24);
            this.uceSex.Text = "Φύλο";
            this.uceSex.CheckedChanged += new System.EventHandler(this.uceSex_CheckedChanged);
            // uosSex
            this.uosSex.Enabled = false;
            this.uosSex.Items.AddRange(new Infragistics.Win.ValueListItem[] { new Infragistics.Win.ValueListItem(0, "Άνδρας"), new Infragistics.Win.ValueListItem(1, "Γυναίκα") });
            this.uosSex.Location = new System.Drawing.Point(207, 12);
            this.uosSex.Name = "uosSex";
            this.uosSex.Size = new System.Drawing.Size(160, 24);
            // uceAge
            this.uceAge.Location = new System.Drawing.Point(12, 40);
            this.uceAge.Name = "uceAge";
            this.uceAge.Size = new System.Drawing.Size(190, 24);
            this.uceAge.Text = "Ηλικία";
            this.uceAge.CheckedChanged += new System.EventHandler(this.uceAge_CheckedChanged);
            // ulFrom
            this.ulFrom.Enabled = false;
            this.ulFrom.Location = new System.Drawing.Point(207, 44);
            this.ulFrom.Name = "ulFrom";
            this.ulFrom.Size = new System.Drawing.Size(30, 20);
            this.ulFrom.Text = "Από";
            // uneFrom
            this.uneFrom.Enabled = false;
            this.uneFrom.Location = new System.Drawing.Point(237, 40);
            this.uneFrom.Name = "uneFrom";
            this.uneFrom.Size = new System.Drawing.Size(45, 24);
            // ulTo
            this.ulTo.Enabled = false;
            this.ulTo.Location = new System.Drawing.Point(287, 44);
            this.ulTo.Name = "ulTo";
            this.ulTo.Size = new System.Drawing.Size(30, 20);
            this.ulTo.Text = "Έως";
            // uneTo
            this.uneTo.Enabled = false;
            this.uneTo.Location = new System.Drawing.Point(317, 40);
            this.uneTo.Name = "uneTo";
            this.uneTo.Size = new System.Drawing.Size(45, 24);
            // uceProfession
            this.uceProfession.Location = new System.Drawing.Point(12, 68);
            this.uceProfession.Name = "uceProfession";
            this.uceProfession.Size = new System.Drawing.Size(190, 24);
            this.uceProfession.Text = "Επάγγελμα";
            this.uceProfession.CheckedChanged += new System.EventHandler(this.uceProfession_CheckedChanged);
            // uddbProfession
            this.uddbProfession.Enabled = false;
            this.uddbProfession.Location = new System.Drawing.Point(207, 68);
            this.uddbProfession.Name = "uddbProfession";
            this.uddbProfession.PopupItem = this.upccProfession;
            this.uddbProfession.Size = new System.Drawing.Size(160, 24);
            this.uddbProfession.Text = "Επιλογή...";
            this.uddbProfession.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uddbProfession_DroppingDown);
            // uceTameio
            this.uceTameio.Location = new System.Drawing.Point(12, 96);
            this.uceTameio.Name = "uceTameio";
            this.uceTameio.Size = new System.Drawing.Size(190, 24);
            this.uceTameio.Text = "Ασφαλιστικό ταμείο";
            this.uceTameio.CheckedChanged += new System.EventHandler(this.uceTameio_CheckedChanged);
            // uddbTameia
            this.uddbTameia.Enabled = false;
            this.uddbTameia.Location = new System.Drawing.Point(207, 96);
            this.uddbTameia.Name = "uddbTameia";
            this.uddbTameia.PopupItem = this.upccTameia;
            this.uddbTameia.Size = new System.Drawing.Size(160, 24);
            this.uddbTameia.Text = "Επιλογή...";
            this.uddbTameia.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uddbTameia_DroppingDown);
            // uceIsAmesa
            this.uceIsAmesa.Location = new System.Drawing.Point(12, 124);
            this.uceIsAmesa.Name = "uceIsAmesa";
            this.uceIsAmesa.Size = new System.Drawing.Size(190, 24);
            this.uceIsAmesa.Text = "Άμεσα ασφαλισμένος";
            this.uceIsAmesa.CheckedChanged += new System.EventHandler(this.uceIsAmesa_CheckedChanged);
            // uosAmesa
            this.uosAmesa.Enabled = false;
            this.uosAmesa.Items.AddRange(new Infragistics.Win.ValueListItem[] { new Infragistics.Win.ValueListItem(true, "Ναι"), new Infragistics.Win.ValueListItem(false, "Όχι") });
            this.uosAmesa.Location = new System.Drawing.Point(207, 124);
            this.uosAmesa.Name = "uosAmesa";
            this.uosAmesa.Size = new System.Drawing.Size(160, 24);
            // uceAgamos
            this.uceAgamos.Location = new System.Drawing.Point(12, 152);
            this.uceAgamos.Name = "uceAgamos";
            this.uceAgamos.Size = new System.Drawing.Size(190, 24);
            this.uceAgamos.Text = "Έγγαμος";
            this.uceAgamos.CheckedChanged += new System.EventHandler(this.uceAgamos_CheckedChanged);
            // uosAgamos
            this.uosAgamos.Enabled = false;
            this.uosAgamos.Items.AddRange(new Infragistics.Win.ValueListItem[] { new Infragistics.Win.ValueListItem(true, "Ναι"), new Infragistics.Win.ValueListItem(false, "Όχι") });
            this.uosAgamos.Location = new System.Drawing.Point(207, 152);
            this.uosAgamos.Name = "uosAgamos";
            this.uosAgamos.Size = new System.Drawing.Size(160, 24);
            // uceChlidren
            this.uceChlidren.Location = new System.Drawing.Point(12, 180);
            this.uceChlidren.Name = "uceChlidren";
            this.uceChlidren.Size = new System.Drawing.Size(190, 24);
            this.uceChlidren.Text = "Παιδιά";
            this.uceChlidren.CheckedChanged += new System.EventHandler(this.uceChlidren_CheckedChanged);
            // uosChildren
            this.uosChildren.Enabled = false;
            this.uosChildren.Items.AddRange(new Infragistics.Win.ValueListItem[] { new Infragistics.Win.ValueListItem(true, "Ναι"), new Infragistics.Win.ValueListItem(false, "Όχι") });
            this.uosChildren.Location = new System.Drawing.Point(207, 180);
            this.uosChildren.Name = "uosChildren";
            this.uosChildren.Size = new System.Drawing.Size(160, 24);
            // uceDislipidaimia
            this.uceDislipidaimia.Location = new System.Drawing.Point(12, 208);
            this.uceDislipidaimia.Name = "uceDislipidaimia";
            this.uceDislipidaimia.Size = new System.Drawing.Size(190, 24);
            this.uceDislipidaimia.Text = "Δυσλιπιδαιμία";
            this.uceDislipidaimia.CheckedChanged += new System.EventHandler(this.uceDislipidaimia_CheckedChanged);
            // uosDislipidaimia
            this.uosDislipidaimia.Enabled = false;
            this.uosDislipidaimia.Items.AddRange(new Infragistics.Win.ValueListItem[] { new Infragistics.Win.ValueListItem(true, "Ναι"), new Infragistics.Win.ValueListItem(false, "Όχι") });
            this.uosDislipidaimia.Location = new System.Drawing.Point(207, 208);
            this.uosDislipidaimia.Name = "uosDislipidaimia";
            this.uosDislipidaimia.Size = new System.Drawing.Size(160, 24);
            // uceArtiriakiYpertasi
            this.uceArtiriakiYpertasi.Location = new System.Drawing.Point(12, 236);
            this.uceArtiriakiYpertasi.Name = "uceArtiriakiYpertasi";
            this.uceArtiriakiYpertasi.Size = new System.Drawing.Size(190, 24);
            this.uceArtiriakiYpertasi.Text = "Αρτηριακή υπέρταση";
            this.uceArtiriakiYpertasi.CheckedChanged += new System.EventHandler(this.uceArtiriakiYpertasi_CheckedChanged);
            // uosArtiriakiYpertasi
            this.uosArtiriakiYpertasi.Enabled = false;
            this.uosArtiriakiYpertasi.Items.AddRange(new Infragistics.Win.ValueListItem[] { new Infragistics.Win.ValueListItem(true, "Ναι"), new Infragistics.Win.ValueListItem(false, "Όχι") });
            this.uosArtiriakiYpertasi.Location = new System.Drawing.Point(207, 236);
            this.uosArtiriakiYpertasi.Name = "uosArtiriakiYpertasi";
            this.uosArtiriakiYpertasi.Size = new System.Drawing.Size(160, 24);
            // uceDiabitis
            this.uceDiabitis.Location = new System.Drawing.Point(12, 264);
            this.uceDiabitis.Name = "uceDiabitis";
            this.uceDiabitis.Size = new System.Drawing.Size(190, 24);
            this.uceDiabitis.Text = "Σακχαρώδης διαβήτης";
            this.uceDiabitis.CheckedChanged += new System.EventHandler(this.uceDiabitis_CheckedChanged);
            // uosDiabitis
            this.uosDiabitis.Enabled = false;
            this.uosDiabitis.Items.AddRange(new Infragistics.Win.ValueListItem[] { new Infragistics.Win.ValueListItem(true, "Ναι"), new Infragistics.Win.ValueListItem(false, "Όχι") });
            this.uosDiabitis.Location = new System.Drawing.Point(207, 264);
            this.uosDiabitis.Name = "uosDiabitis";
            this.uosDiabitis.Size = new System.Drawing.Size(160, 24);
            // uceIsSmoker
            this.uceIsSmoker.Location = new System.Drawing.Point(12, 292);
            this.uceIsSmoker.Name = "uceIsSmoker";
            this.uceIsSmoker.Size = new System.Drawing.Size(190, 24);
            this.uceIsSmoker.Text = "Καπνιστής";
            this.uceIsSmoker.CheckedChanged += new System.EventHandler(this.uceIsSmoker_CheckedChanged);
            // uosIsSmoker
            this.uosIsSmoker.Enabled = false;
            this.uosIsSmoker.Items.AddRange(new Infragistics.Win.ValueListItem[] { new Infragistics.Win.ValueListItem(true, "Ναι"), new Infragistics.Win.ValueListItem(false, "Όχι") });
            this.uosIsSmoker.Location = new System.Drawing.Point(207, 292);
            this.uosIsSmoker.Name = "uosIsSmoker";
            this.uosIsSmoker.Size = new System.Drawing.Size(160, 24);
            // uceSmokerHow
            this.uceSmokerHow.Location = new System.Drawing.Point(12, 320);
            this.uceSmokerHow.Name = "uceSmokerHow";
            this.uceSmokerHow.Size = new System.Drawing.Size(190, 24);
            this.uceSmokerHow.Text = "Κάπνισμα";
            this.uceSmokerHow.CheckedChanged += new System.EventHandler(this.uceSmokerHow_CheckedChanged);
            // uddbSmokerHow
            this.uddbSmokerHow.Enabled = false;
            this.uddbSmokerHow.Location = new System.Drawing.Point(207, 320);
            this.uddbSmokerHow.Name = "uddbSmokerHow";
            this.uddbSmokerHow.PopupItem = this.upccSmokerHow;
            this.uddbSmokerHow.Size = new System.Drawing.Size(160, 24);
            this.uddbSmokerHow.Text = "Επιλογή...";
            this.uddbSmokerHow.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uddbSmokerHow_DroppingDown);
            // uceKlironimiki
            this.uceKlironimiki.Location = new System.Drawing.Point(12, 348);
            this.uceKlironimiki.Name = "uceKlironimiki";
            this.uceKlironimiki.Size = new System.Drawing.Size(190, 24);
            this.uceKlironimiki.Text = "Κληρονομική επιβάρυνση";
            this.uceKlironimiki.CheckedChanged += new System.EventHandler(this.uceKlironimiki_CheckedChanged);
            // uosKlironimiki
            this.uosKlironimiki.Enabled = false;
            this.uosKlironimiki.Items.AddRange(new Infragistics.Win.ValueListItem[] { new Infragistics.Win.ValueListItem(true, "Ναι"), new Infragistics.Win.ValueListItem(false, "Όχι") });
            this.uosKlironimiki.Location = new System.Drawing.Point(207, 348);
            this.uosKlironimiki.Name = "uosKlironimiki";
            this.uosKlironimiki.Size = new System.Drawing.Size(160, 24);
            // uceAllergies
            this.uceAllergies.Location = new System.Drawing.Point(377, 12);
            this.uceAllergies.Name = "uceAllergies";
            this.uceAllergies.Size = new System.Drawing.Size(190, 24);
            this.uceAllergies.Text = "Αλλεργίες";
            this.uceAllergies.CheckedChanged += new System.EventHandler(this.uceAllergies_CheckedChanged);
            // uosAllergies
            this.uosAllergies.Enabled = false;
            this.uosAllergies.Items.AddRange(new Infragistics.Win.ValueListItem[] { new Infragistics.Win.ValueListItem(true, "Ναι"), new Infragistics.Win.ValueListItem(false, "Όχι") });
            this.uosAllergies.Location = new System.Drawing.Point(572, 12);
            this.uosAllergies.Name = "uosAllergies";
            this.uosAllergies.Size = new System.Drawing.Size(160, 24);
            // uceAlloiParagontes
            this.uceAlloiParagontes.Location = new System.Drawing.Point(377, 40);
            this.uceAlloiParagontes.Name = "uceAlloiParagontes";
            this.uceAlloiParagontes.Size = new System.Drawing.Size(190, 24);
            this.uceAlloiParagontes.Text = "Άλλοι παράγοντες κινδύνου";
            this.uceAlloiParagontes.CheckedChanged += new System.EventHandler(this.uceAlloiParagontes_CheckedChanged);
            // uosAlloiParagontes
            this.uosAlloiParagontes.Enabled = false;
            this.uosAlloiParagontes.Items.AddRange(new Infragistics.Win.ValueListItem[] { new Infragistics.Win.ValueListItem(true, "Ναι"), new Infragistics.Win.ValueListItem(false, "Όχι") });
            this.uosAlloiParagontes.Location = new System.Drawing.Point(572, 40);
            this.uosAlloiParagontes.Name = "uosAlloiParagontes";
            this.uosAlloiParagontes.Size = new System.Drawing.Size(160, 24);
            // uceTyposAlloiParagontes
            this.uceTyposAlloiParagontes.Location = new System.Drawing.Point(377, 68);
            this.uceTyposAlloiParagontes.Name = "uceTyposAlloiParagontes";
            this.uceTyposAlloiParagontes.Size = new System.Drawing.Size(190, 24);
            this.uceTyposAlloiParagontes.Text = "Είδος παραγόντων κινδύνου";
            this.uceTyposAlloiParagontes.CheckedChanged += new System.EventHandler(this.uceTyposAlloiParagontes_CheckedChanged);
            // uddbTyposAlloiParagontes
            this.uddbTyposAlloiParagontes.Enabled = false;
            this.uddbTyposAlloiParagontes.Location = new System.Drawing.Point(572, 68);
            this.uddbTyposAlloiParagontes.Name = "uddbTyposAlloiParagontes";
            this.uddbTyposAlloiParagontes.PopupItem = this.upccTyposAlloiParagontes;
            this.uddbTyposAlloiParagontes.Size = new System.Drawing.Size(160, 24);
            this.uddbTyposAlloiParagontes.Text = "Επιλογή...";
            this.uddbTyposAlloiParagontes.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uddbTyposAlloiParagontes_DroppingDown);
            // uceStefaniaia
            this.uceStefaniaia.Location = new System.Drawing.Point(377, 96);
            this.uceStefaniaia.Name = "uceStefaniaia";
            this.uceStefaniaia.Size = new System.Drawing.Size(190, 24);
            this.uceStefaniaia.Text = "Στεφανιαία νόσος";
            this.uceStefaniaia.CheckedChanged += new System.EventHandler(this.uceStefaniaia_CheckedChanged);
            // uosStefaniaia
            this.uosStefaniaia.Enabled = false;
            this.uosStefaniaia.Items.AddRange(new Infragistics.Win.ValueListItem[] { new Infragistics.Win.ValueListItem(true, "Ναι"), new Infragistics.Win.ValueListItem(false, "Όχι") });
            this.uosStefaniaia.Location = new System.Drawing.Point(572, 96);
            this.uosStefaniaia.Name = "uosStefaniaia";
            this.uosStefaniaia.Size = new System.Drawing.Size(160, 24);
            // uceXronia
            this.uceXronia.Location = new System.Drawing.Point(377, 124);
            this.uceXronia.Name = "uceXronia";
            this.uceXronia.Size = new System.Drawing.Size(190, 24);
            this.uceXronia.Text = "Χρόνια σταθερή στηθάγχη";
            this.uceXronia.CheckedChanged += new System.EventHandler(this.uceXronia_CheckedChanged);
            // uosXronia
            this.uosXronia.Enabled = false;
            this.uosXronia.Items.AddRange(new Infragistics.Win.ValueListItem[] { new Infragistics.Win.ValueListItem(true, "Ναι"), new Infragistics.Win.ValueListItem(false, "Όχι") });
            this.uosXronia.Location = new System.Drawing.Point(572, 124);
            this.uosXronia.Name = "uosXronia";
            this.uosXronia.Size = new System.Drawing.Size(160, 24);
            // uceEmfragma
            this.uceEmfragma.Location = new System.Drawing.Point(377, 152);
            this.uceEmfragma.Name = "uceEmfragma";
            this.uceEmfragma.Size = new System.Drawing.Size(190, 24);
            this.uceEmfragma.Text = "Ιστορικό εμφράγματος";
            this.uceEmfragma.CheckedChanged += new System.EventHandler(this.uceEmfragma_CheckedChanged);
            // uosEmfragma
            this.uosEmfragma.Enabled = false;
            this.uosEmfragma.Items.AddRange(new Infragistics.Win.ValueListItem[] { new Infragistics.Win.ValueListItem(true, "Ναι"), new Infragistics.Win.ValueListItem(false, "Όχι") });
            this.uosEmfragma.Location = new System.Drawing.Point(572, 152);
            this.uosEmfragma.Name = "uosEmfragma";
            this.uosEmfragma.Size = new System.Drawing.Size(160, 24);
            // uceKardiakiAneparkeia
            this.uceKardiakiAneparkeia.Location = new System.Drawing.Point(377, 180);
            this.uceKardiakiAneparkeia.Name = "uceKardiakiAneparkeia";
            this.uceKardiakiAneparkeia.Size = new System.Drawing.Size(190, 24);
            this.uceKardiakiAneparkeia.Text = "Καρδιακή ανεπάρκεια";
            this.uceKardiakiAneparkeia.CheckedChanged += new System.EventHandler(this.uceKardiakiAneparkeia_CheckedChanged);
            // uosKardiakiAneparkeia
            this.uosKardiakiAneparkeia.Enabled = false;
            this.uosKardiakiAneparkeia.Items.AddRange(new Infragistics.Win.ValueListItem[] { new Infragistics.Win.ValueListItem(true, "Ναι"), new Infragistics.Win.ValueListItem(false, "Όχι") });
            this.uosKardiakiAneparkeia.Location = new System.Drawing.Point(572, 180);
            this.uosKardiakiAneparkeia.Name = "uosKardiakiAneparkeia";
            this.uosKardiakiAneparkeia.Size = new System.Drawing.Size(160, 24);
            // uceTyposAneparkeias
            this.uceTyposAneparkeias.Location = new System.Drawing.Point(377, 208);
            this.uceTyposAneparkeias.Name = "uceTyposAneparkeias";
            this.uceTyposAneparkeias.Size = new System.Drawing.Size(190, 24);
            this.uceTyposAneparkeias.Text = "Τύπος ανεπάρκειας";
            this.uceTyposAneparkeias.CheckedChanged += new System.EventHandler(this.uceTyposAneparkeias_CheckedChanged);
            // uddbTyposKardiakis
            this.uddbTyposKardiakis.Enabled = false;
            this.uddbTyposKardiakis.Location = new System.Drawing.Point(572, 208);
            this.uddbTyposKardiakis.Name = "uddbTyposKardiakis";
            this.uddbTyposKardiakis.PopupItem = this.upccTyposKardiakis;
            this.uddbTyposKardiakis.Size = new System.Drawing.Size(160, 24);
            this.uddbTyposKardiakis.Text = "Επιλογή...";
            this.uddbTyposKardiakis.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uddbTyposKardiakis_DroppingDown);
            // uceValvidopatheia
            this.uceValvidopatheia.Location = new System.Drawing.Point(377, 236);
            this.uceValvidopatheia.Name = "uceValvidopatheia";
            this.uceValvidopatheia.Size = new System.Drawing.Size(190, 24);
            this.uceValvidopatheia.Text = "Βαλβιδοπάθεια";
            this.uceValvidopatheia.CheckedChanged += new System.EventHandler(this.uceValvidopatheia_CheckedChanged);
            // uosValvidopatheia
            this.uosValvidopatheia.Enabled = false;
            this.uosValvidopatheia.Items.AddRange(new Infragistics.Win.ValueListItem[] { new Infragistics.Win.ValueListItem(true, "Ναι"), new Infragistics.Win.ValueListItem(false, "Όχι") });
            this.uosValvidopatheia.Location = new System.Drawing.Point(572, 236);
            this.uosValvidopatheia.Name = "uosValvidopatheia";
            this.uosValvidopatheia.Size = new System.Drawing.Size(160, 24);
            // uceEidosValvidopatheias
            this.uceEidosValvidopatheias.Location = new System.Drawing.Point(377, 264);
            this.uceEidosValvidopatheias.Name = "uceEidosValvidopatheias";
            this.uceEidosValvidopatheias.Size = new System.Drawing.Size(190, 24);
            this.uceEidosValvidopatheias.Text = "Είδος βαλβιδοπάθειας";
            this.uceEidosValvidopatheias.CheckedChanged += new System.EventHandler(this.uceEidosValvidopatheias_CheckedChanged);
            // uddbEidosValvidopatheias
            this.uddbEidosValvidopatheias.Enabled = false;
            this.uddbEidosValvidopatheias.Location = new System.Drawing.Point(572, 264);
            this.uddbEidosValvidopatheias.Name = "uddbEidosValvidopatheias";
            this.uddbEidosValvidopatheias.PopupItem = this.upccEidosValvidopatheias;
            this.uddbEidosValvidopatheias.Size = new System.Drawing.Size(160, 24);
            this.uddbEidosValvidopatheias.Text = "Επιλογή...";
            this.uddbEidosValvidopatheias.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uddbEidosValvidopatheias_DroppingDown);
            // uceArrythmiologiko
            this.uceArrythmiologiko.Location = new System.Drawing.Point(377, 292);
            this.uceArrythmiologiko.Name = "uceArrythmiologiko";
            this.uceArrythmiologiko.Size = new System.Drawing.Size(190, 24);
            this.uceArrythmiologiko.Text = "Αρρυθμιολογικό ιστορικό";
            this.uceArrythmiologiko.CheckedChanged += new System.EventHandler(this.uceArrythmiologiko_CheckedChanged);
            // uosArrythmiologiko
            this.uosArrythmiologiko.Enabled = false;
            this.uosArrythmiologiko.Items.AddRange(new Infragistics.Win.ValueListItem[] { new Infragistics.Win.ValueListItem(true, "Ναι"), new Infragistics.Win.ValueListItem(false, "Όχι") });
            this.uosArrythmiologiko.Location = new System.Drawing.Point(572, 292);
            this.uosArrythmiologiko.Name = "uosArrythmiologiko";
            this.uosArrythmiologiko.Size = new System.Drawing.Size(160, 24);
            // uceEidosArrythmiologikou
            this.uceEidosArrythmiologikou.Location = new System.Drawing.Point(377, 320);
            this.uceEidosArrythmiologikou.Name = "uceEidosArrythmiologikou";
            this.uceEidosArrythmiologikou.Size = new System.Drawing.Size(190, 24);
            this.uceEidosArrythmiologikou.Text = "Είδος αρρυθμίας";
            this.uceEidosArrythmiologikou.CheckedChanged += new System.EventHandler(this.uceEidosArrythmiologikou_CheckedChanged);
            // uddbEidosArrythmiologikou
            this.uddbEidosArrythmiologikou.Enabled = false;
            this.uddbEidosArrythmiologikou.Location = new System.Drawing.Point(572, 320);
            this.uddbEidosArrythmiologikou.Name = "uddbEidosArrythmiologikou";
            this.uddbEidosArrythmiologikou.PopupItem = this.upccEidosArrythmiologikou;
            this.uddbEidosArrythmiologikou.Size = new System.Drawing.Size(160, 24);
            this.uddbEidosArrythmiologikou.Text = "Επιλογή...";
            this.uddbEidosArrythmiologikou.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uddbEidosArrythmiologikou_DroppingDown);
            // uceSiggenis
            this.uceSiggenis.Location = new System.Drawing.Point(377, 348);
            this.uceSiggenis.Name = "uceSiggenis";
            this.uceSiggenis.Size = new System.Drawing.Size(190, 24);
            this.uceSiggenis.Text = "Συγγενής καρδιοπάθεια";
            this.uceSiggenis.CheckedChanged += new System.EventHandler(this.uceSiggenis_CheckedChanged);
            // uosSiggenins
            this.uosSiggenins.Enabled = false;
            this.uosSiggenins.Items.AddRange(new Infragistics.Win.ValueListItem[] { new Infragistics.Win.ValueListItem(true, "Ναι"), new Infragistics.Win.ValueListItem(false, "Όχι") });
            this.uosSiggenins.Location = new System.Drawing.Point(572, 348);
            this.uosSiggenins.Name = "uosSiggenins";
            this.uosSiggenins.Size = new System.Drawing.Size(160, 24);
            // uceTyposSiggenis
            this.uceTyposSiggenis.Location = new System.Drawing.Point(742, 12);
            this.uceTyposSiggenis.Name = "uceTyposSiggenis";
            this.uceTyposSiggenis.Size = new System.Drawing.Size(190, 24);
            this.uceTyposSiggenis.Text = "Τύπος συγγενούς";
            this.uceTyposSiggenis.CheckedChanged += new System.EventHandler(this.uceTyposSiggenis_CheckedChanged);
            // uddbTyposSiggenis
            this.uddbTyposSiggenis.Enabled = false;
            this.uddbTyposSiggenis.Location = new System.Drawing.Point(937, 12);
            this.uddbTyposSiggenis.Name = "uddbTyposSiggenis";
            this.uddbTyposSiggenis.PopupItem = this.upccTyposSiggenis;
            this.uddbTyposSiggenis.Size = new System.Drawing.Size(160, 24);
            this.uddbTyposSiggenis.Text = "Επιλογή...";
            this.uddbTyposSiggenis.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uddbTyposSiggenis_DroppingDown);
            // uceAEE
            this.uceAEE.Location = new System.Drawing.Point(742, 40);
            this.uceAEE.Name = "uceAEE";
            this.uceAEE.Size = new System.Drawing.Size(190, 24);
            this.uceAEE.Text = "Εγκεφαλικό επεισόδιο";
            this.uceAEE.CheckedChanged += new System.EventHandler(this.uceAEE_CheckedChanged);
            // uosAEE
            this.uosAEE.Enabled = false;
            this.uosAEE.Items.AddRange(new Infragistics.Win.ValueListItem[] { new Infragistics.Win.ValueListItem(true, "Ναι"), new Infragistics.Win.ValueListItem(false, "Όχι") });
            this.uosAEE.Location = new System.Drawing.Point(937, 40);
            this.uosAEE.Name = "uosAEE";
            this.uosAEE.Size = new System.Drawing.Size(160, 24);
            // uceArtiriopatheia
            this.uceArtiriopatheia.Location = new System.Drawing.Point(742, 68);
            this.uceArtiriopatheia.Name = "uceArtiriopatheia";
            this.uceArtiriopatheia.Size = new System.Drawing.Size(190, 24);
            this.uceArtiriopatheia.Text = "Περιφερική αρτηριοπάθεια";
            this.uceArtiriopatheia.CheckedChanged += new System.EventHandler(this.uceArtiriopatheia_CheckedChanged);
            // uosArtiriopatheia
            this.uosArtiriopatheia.Enabled = false;
            this.uosArtiriopatheia.Items.AddRange(new Infragistics.Win.ValueListItem[] { new Infragistics.Win.ValueListItem(true, "Ναι"), new Infragistics.Win.ValueListItem(false, "Όχι") });
            this.uosArtiriopatheia.Location = new System.Drawing.Point(937, 68);
            this.uosArtiriopatheia.Name = "uosArtiriopatheia";
            this.uosArtiriopatheia.Size = new System.Drawing.Size(160, 24);
            // uceXroniaPneumoniki
            this.uceXroniaPneumoniki.Location = new System.Drawing.Point(742, 96);
            this.uceXroniaPneumoniki.Name = "uceXroniaPneumoniki";
            this.uceXroniaPneumoniki.Size = new System.Drawing.Size(190, 24);
            this.uceXroniaPneumoniki.Text = "Χρόνια πνευμονική νόσος";
            this.uceXroniaPneumoniki.CheckedChanged += new System.EventHandler(this.uceXroniaPneumoniki_CheckedChanged);
            // uosXroniaPneumoniki
            this.uosXroniaPneumoniki.Enabled = false;
            this.uosXroniaPneumoniki.Items.AddRange(new Infragistics.Win.ValueListItem[] { new Infragistics.Win.ValueListItem(true, "Ναι"), new Infragistics.Win.ValueListItem(false, "Όχι") });
            this.uosXroniaPneumoniki.Location = new System.Drawing.Point(937, 96);
            this.uosXroniaPneumoniki.Name = "uosXroniaPneumoniki";
            this.uosXroniaPneumoniki.Size = new System.Drawing.Size(160, 24);
            // uceThyreoeidis
            this.uceThyreoeidis.Location = new System.Drawing.Point(742, 124);
            this.uceThyreoeidis.Name = "uceThyreoeidis";
            this.uceThyreoeidis.Size = new System.Drawing.Size(190, 24);
            this.uceThyreoeidis.Text = "Νόσος θυρεοειδούς";
            this.uceThyreoeidis.CheckedChanged += new System.EventHandler(this.uceThyreoeidis_CheckedChanged);
            // uosThyreoeidis
            this.uosThyreoeidis.Enabled = false;
            this.uosThyreoeidis.Items.AddRange(new Infragistics.Win.ValueListItem[] { new Infragistics.Win.ValueListItem(true, "Ναι"), new Infragistics.Win.ValueListItem(false, "Όχι") });
            this.uosThyreoeidis.Location = new System.Drawing.Point(937, 124);
            this.uosThyreoeidis.Name = "uosThyreoeidis";
            this.uosThyreoeidis.Size = new System.Drawing.Size(160, 24);
            // uceNefriki
            this.uceNefriki.Location = new System.Drawing.Point(742, 152);
            this.uceNefriki.Name = "uceNefriki";
            this.uceNefriki.Size = new System.Drawing.Size(190, 24);
            this.uceNefriki.Text = "Νεφρική νόσος";
            this.uceNefriki.CheckedChanged += new System.EventHandler(this.uceNefriki_CheckedChanged);
            // uosNefriki
            this.uosNefriki.Enabled = false;
            this.uosNefriki.Items.AddRange(new Infragistics.Win.ValueListItem[] { new Infragistics.Win.ValueListItem(true, "Ναι"), new Infragistics.Win.ValueListItem(false, "Όχι") });
            this.uosNefriki.Location = new System.Drawing.Point(937, 152);
            this.uosNefriki.Name = "uosNefriki";
            this.uosNefriki.Size = new System.Drawing.Size(160, 24);
            // uceKolagono
            this.uceKolagono.Location = new System.Drawing.Point(742, 180);
            this.uceKolagono.Name = "uceKolagono";
            this.uceKolagono.Size = new System.Drawing.Size(190, 24);
            this.uceKolagono.Text = "Νόσος κολλαγόνου";
            this.uceKolagono.CheckedChanged += new System.EventHandler(this.uceKolagono_CheckedChanged);
            // uosKolagono
            this.uosKolagono.Enabled = false;
            this.uosKolagono.Items.AddRange(new Infragistics.Win.ValueListItem[] { new Infragistics.Win.ValueListItem(true, "Ναι"), new Infragistics.Win.ValueListItem(false, "Όχι") });
            this.uosKolagono.Location = new System.Drawing.Point(937, 180);
            this.uosKolagono.Name = "uosKolagono";
            this.uosKolagono.Size = new System.Drawing.Size(160, 24);
            // uceGES
            this.uceGES.Location = new System.Drawing.Point(742, 208);
            this.uceGES.Name = "uceGES";
            this.uceGES.Size = new System.Drawing.Size(190, 24);
            this.uceGES.Text = "Νόσος ΓΕΣ";
            this.uceGES.CheckedChanged += new System.EventHandler(this.uceGES_CheckedChanged);
            // uosGES
            this.uosGES.Enabled = false;
            this.uosGES.Items.AddRange(new Infragistics.Win.ValueListItem[] { new Infragistics.Win.ValueListItem(true, "Ναι"), new Infragistics.Win.ValueListItem(false, "Όχι") });
            this.uosGES.Location = new System.Drawing.Point(937, 208);
            this.uosGES.Name = "uosGES";
            this.uosGES.Size = new System.Drawing.Size(160, 24);
            // uceNeoplasia
            this.uceNeoplasia.Location = new System.Drawing.Point(742, 236);
            this.uceNeoplasia.Name = "uceNeoplasia";
            this.uceNeoplasia.Size = new System.Drawing.Size(190, 24);
            this.uceNeoplasia.Text = "Νεοπλασία";
            this.uceNeoplasia.CheckedChanged += new System.EventHandler(this.uceNeoplasia_CheckedChanged);
            // uosNeoplasia
            this.uosNeoplasia.Enabled = false;
            this.uosNeoplasia.Items.AddRange(new Infragistics.Win.ValueListItem[] { new Infragistics.Win.ValueListItem(true, "Ναι"), new Infragistics.Win.ValueListItem(false, "Όχι") });
            this.uosNeoplasia.Location = new System.Drawing.Point(937, 236);
            this.uosNeoplasia.Name = "uosNeoplasia";
            this.uosNeoplasia.Size = new System.Drawing.Size(160, 24);
            // uceProstatis
            this.uceProstatis.Location = new System.Drawing.Point(742, 264);
            this.uceProstatis.Name = "uceProstatis";
            this.uceProstatis.Size = new System.Drawing.Size(190, 24);
            this.uceProstatis.Text = "Νόσος προστάτη";
            this.uceProstatis.CheckedChanged += new System.EventHandler(this.uceProstatis_CheckedChanged);
            // uosProstatis
            this.uosProstatis.Enabled = false;
            this.uosProstatis.Items.AddRange(new Infragistics.Win.ValueListItem[] { new Infragistics.Win.ValueListItem(true, "Ναι"), new Infragistics.Win.ValueListItem(false, "Όχι") });
            this.uosProstatis.Location = new System.Drawing.Point(937, 264);
            this.uosProstatis.Name = "uosProstatis";
            this.uosProstatis.Size = new System.Drawing.Size(160, 24);
            // uceAllesEpembaseis
            this.uceAllesEpembaseis.Location = new System.Drawing.Point(742, 292);
            this.uceAllesEpembaseis.Name = "uceAllesEpembaseis";
            this.uceAllesEpembaseis.Size = new System.Drawing.Size(190, 24);
            this.uceAllesEpembaseis.Text = "Άλλες επεμβάσεις";
            this.uceAllesEpembaseis.CheckedChanged += new System.EventHandler(this.uceAllesEpembaseis_CheckedChanged);
            // uosAllesEpembaseis
            this.uosAllesEpembaseis.Enabled = false;
            this.uosAllesEpembaseis.Items.AddRange(new Infragistics.Win.ValueListItem[] { new Infragistics.Win.ValueListItem(true, "Ναι"), new Infragistics.Win.ValueListItem(false, "Όχι") });
            this.uosAllesEpembaseis.Location = new System.Drawing.Point(937, 292);
            this.uosAllesEpembaseis.Name = "uosAllesEpembaseis";
            this.uosAllesEpembaseis.Size = new System.Drawing.Size(160, 24);
            // uceFarmaka
            this.uceFarmaka.Location = new System.Drawing.Point(742, 320);
            this.uceFarmaka.Name = "uceFarmaka";
            this.uceFarmaka.Size = new System.Drawing.Size(190, 24);
            this.uceFarmaka.Text = "Φάρμακα";
            this.uceFarmaka.CheckedChanged += new System.EventHandler(this.uceFarmaka_CheckedChanged);
            // uddbFarmaka
            this.uddbFarmaka.Enabled = false;
            this.uddbFarmaka.Location = new System.Drawing.Point(937, 320);
            this.uddbFarmaka.Name = "uddbFarmaka";
            this.uddbFarmaka.PopupItem = this.upccFarmaka;
            this.uddbFarmaka.Size = new System.Drawing.Size(160, 24);
            this.uddbFarmaka.Text = "Επιλογή...";
            this.uddbFarmaka.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uddbFarmaka_DroppingDown);
            // ubClearFilters
            this.ubClearFilters.Location = new System.Drawing.Point(742, 348);
            this.ubClearFilters.Name = "ubClearFilters";
            this.ubClearFilters.Size = new System.Drawing.Size(190, 26);
            this.ubClearFilters.Text = "Καθαρισμός φίλτρων";
            this.ubClearFilters.Click += new System.EventHandler(this.ubClearFilters_Click);
            // utProfessions
            this.utProfessions.Name = "utProfessions";
            this.utProfessions.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            this.utProfessions.Size = new System.Drawing.Size(280, 240);
            this.utProfessions.BeforeSelect += new Infragistics.Win.UltraWinTree.BeforeNodeSelectEventHandler(this.tree_BeforeSelect);
            // utTameia
            this.utTameia.Name = "utTameia";
            this.utTameia.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            this.utTameia.Size = new System.Drawing.Size(280, 240);
            this.utTameia.BeforeSelect += new Infragistics.Win.UltraWinTree.BeforeNodeSelectEventHandler(this.tree_BeforeSelect);
            // utSmokerHow
            this.utSmokerHow.Name = "utSmokerHow";
            this.utSmokerHow.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            this.utSmokerHow.Size = new System.Drawing.Size(280, 240);
            this.utSmokerHow.BeforeSelect += new Infragistics.Win.UltraWinTree.BeforeNodeSelectEventHandler(this.tree_BeforeSelect);
            // utTyposAlloiParagontes
            this.utTyposAlloiParagontes.Name = "utTyposAlloiParagontes";
            this.utTyposAlloiParagontes.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            this.utTyposAlloiParagontes.Size = new System.Drawing.Size(280, 240);
            this.utTyposAlloiParagontes.BeforeSelect += new Infragistics.Win.UltraWinTree.BeforeNodeSelectEventHandler(this.tree_BeforeSelect);
            // utTyposKardiakeis
            this.utTyposKardiakeis.Name = "utTyposKardiakeis";
            this.utTyposKardiakeis.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            this.utTyposKardiakeis.Size = new System.Drawing.Size(280, 240);
            this.utTyposKardiakeis.BeforeSelect += new Infragistics.Win.UltraWinTree.BeforeNodeSelectEventHandler(this.tree_BeforeSelect);
            // utEidosValvidopatheias
            this.utEidosValvidopatheias.Name = "utEidosValvidopatheias";
            this.utEidosValvidopatheias.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            this.utEidosValvidopatheias.Size = new System.Drawing.Size(280, 240);
            this.utEidosValvidopatheias.BeforeSelect += new Infragistics.Win.UltraWinTree.BeforeNodeSelectEventHandler(this.tree_BeforeSelect);
            // utEidosArrythmiologikou
            this.utEidosArrythmiologikou.Name = "utEidosArrythmiologikou";
            this.utEidosArrythmiologikou.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            this.utEidosArrythmiologikou.Size = new System.Drawing.Size(280, 240);
            this.utEidosArrythmiologikou.BeforeSelect += new Infragistics.Win.UltraWinTree.BeforeNodeSelectEventHandler(this.tree_BeforeSelect);
            // utTyposSiggenis
            this.utTyposSiggenis.Name = "utTyposSiggenis";
            this.utTyposSiggenis.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            this.utTyposSiggenis.Size = new System.Drawing.Size(280, 240);
            this.utTyposSiggenis.BeforeSelect += new Infragistics.Win.UltraWinTree.BeforeNodeSelectEventHandler(this.tree_BeforeSelect);
            // utFarmaka
            this.utFarmaka.Name = "utFarmaka";
            this.utFarmaka.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBoxTriState;
            this.utFarmaka.Size = new System.Drawing.Size(280, 240);
            this.utFarmaka.BeforeSelect += new Infragistics.Win.UltraWinTree.BeforeNodeSelectEventHandler(this.utFarmaka_BeforeSelect);
            this.utFarmaka.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.utFarmaka_AfterCheck);
            // upccProfession
            this.upccProfession.PopupControl = this.utProfessions;
            // upccTameia
            this.upccTameia.PopupControl = this.utTameia;
            // upccSmokerHow
            this.upccSmokerHow.PopupControl = this.utSmokerHow;
            // upccTyposAlloiParagontes
            this.upccTyposAlloiParagontes.PopupControl = this.utTyposAlloiParagontes;
            // upccTyposKardiakis
            this.upccTyposKardiakis.PopupControl = this.utTyposKardiakeis;
            // upccEidosValvidopatheias
            this.upccEidosValvidopatheias.PopupControl = this.utEidosValvidopatheias;
            // upccEidosArrythmiologikou
            this.upccEidosArrythmiologikou.PopupControl = this.utEidosArrythmiologikou;
            // upccTyposSiggenis
            this.upccTyposSiggenis.PopupControl = this.utTyposSiggenis;
            // upccFarmaka
            this.upccFarmaka.PopupControl = this.utFarmaka;
            // PatientFarmakaStats
            this.ClientSize = new System.Drawing.Size(1110, 386);
            this.Controls.Add(this.uceSex);
            this.Controls.Add(this.uosSex);
            this.Controls.Add(this.uceAge);
            this.Controls.Add(this.ulFrom);
            this.Controls.Add(this.uneFrom);
            this.Controls.Add(this.ulTo);
            this.Controls.Add(this.uneTo);
            this.Controls.Add(this.uceProfession);
            this.Controls.Add(this.uddbProfession);
            this.Controls.Add(this.uceTameio);
            this.Controls.Add(this.uddbTameia);
            this.Controls.Add(this.uceIsAmesa);
            this.Controls.Add(this.uosAmesa);
            this.Controls.Add(this.uceAgamos);
            this.Controls.Add(this.uosAgamos);
            this.Controls.Add(this.uceChlidren);
            this.Controls.Add(this.uosChildren);
            this.Controls.Add(this.uceDislipidaimia);
            this.Controls.Add(this.uosDislipidaimia);
            this.Controls.Add(this.uceArtiriakiYpertasi);
            this.Controls.Add(this.uosArtiriakiYpertasi);
            this.Controls.Add(this.uceDiabitis);
            this.Controls.Add(this.uosDiabitis);
            this.Controls.Add(this.uceIsSmoker);
            this.Controls.Add(this.uosIsSmoker);
            this.Controls.Add(this.uceSmokerHow);
            this.Controls.Add(this.uddbSmokerHow);
            this.Controls.Add(this.uceKlironimiki);
            this.Controls.Add(this.uosKlironimiki);
            this.Controls.Add(this.uceAllergies);
            this.Controls.Add(this.uosAllergies);
            this.Controls.Add(this.uceAlloiParagontes);
            this.Controls.Add(this.uosAlloiParagontes);
            this.Controls.Add(this.uceTyposAlloiParagontes);
            this.Controls.Add(this.uddbTyposAlloiParagontes);
            this.Controls.Add(this.uceStefaniaia);
            this.Controls.Add(this.uosStefaniaia);
            this.Controls.Add(this.uceXronia);
            this.Controls.Add(this.uosXronia);
            this.Controls.Add(this.uceEmfragma);
            this.Controls.Add(this.uosEmfragma);
            this.Controls.Add(this.uceKardiakiAneparkeia);
            this.Controls.Add(this.uosKardiakiAneparkeia);
            this.Controls.Add(this.uceTyposAneparkeias);
            this.Controls.Add(this.uddbTyposKardiakis);
            this.Controls.Add(this.uceValvidopatheia);
            this.Controls.Add(this.uosValvidopatheia);
            this.Controls.Add(this.uceEidosValvidopatheias);
            this.Controls.Add(this.uddbEidosValvidopatheias);
            this.Controls.Add(this.uceArrythmiologiko);
            this.Controls.Add(this.uosArrythmiologiko);
            this.Controls.Add(this.uceEidosArrythmiologikou);
            this.Controls.Add(this.uddbEidosArrythmiologikou);
            this.Controls.Add(this.uceSiggenis);
            this.Controls.Add(this.uosSiggenins);
            this.Controls.Add(this.uceTyposSiggenis);
            this.Controls.Add(this.uddbTyposSiggenis);
            this.Controls.Add(this.uceAEE);
            this.Controls.Add(this.uosAEE);
            this.Controls.Add(this.uceArtiriopatheia);
            this.Controls.Add(this.uosArtiriopatheia);
            this.Controls.Add(this.uceXroniaPneumoniki);
            this.Controls.Add(this.uosXroniaPneumoniki);
            this.Controls.Add(this.uceThyreoeidis);
            this.Controls.Add(this.uosThyreoeidis);
            this.Controls.Add(this.uceNefriki);
            this.Controls.Add(this.uosNefriki);
            this.Controls.Add(this.uceKolagono);
            this.Controls.Add(this.uosKolagono);
            this.Controls.Add(this.uceGES);
            this.Controls.Add(this.uosGES);
            this.Controls.Add(this.uceNeoplasia);
            this.Controls.Add(this.uosNeoplasia);
            this.Controls.Add(this.uceProstatis);
            this.Controls.Add(this.uosProstatis);
            this.Controls.Add(this.uceAllesEpembaseis);
            this.Controls.Add(this.uosAllesEpembaseis);
            this.Controls.Add(this.uceFarmaka);
            this.Controls.Add(this.uddbFarmaka);
            this.Controls.Add(this.ubClearFilters);
            this.Name = "PatientFarmakaStats";
            this.Text = "Στατιστικά φαρμάκων ασθενών";
            this.Load += new System.EventHandler(this.PatientFarmakaStats_Load);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceSex;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosSex;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceAge;
        private Infragistics.Win.Misc.UltraLabel ulFrom;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneFrom;
        private Infragistics.Win.Misc.UltraLabel ulTo;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneTo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceProfession;
        private Infragistics.Win.Misc.UltraDropDownButton uddbProfession;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceTameio;
        private Infragistics.Win.Misc.UltraDropDownButton uddbTameia;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIsAmesa;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosAmesa;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceAgamos;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosAgamos;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceChlidren;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosChildren;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceDislipidaimia;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosDislipidaimia;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArtiriakiYpertasi;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosArtiriakiYpertasi;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceDiabitis;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosDiabitis;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIsSmoker;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosIsSmoker;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceSmokerHow;
        private Infragistics.Win.Misc.UltraDropDownButton uddbSmokerHow;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceKlironimiki;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosKlironimiki;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceAllergies;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosAllergies;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceAlloiParagontes;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosAlloiParagontes;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceTyposAlloiParagontes;
        private Infragistics.Win.Misc.UltraDropDownButton uddbTyposAlloiParagontes;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceStefaniaia;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosStefaniaia;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceXronia;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosXronia;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceEmfragma;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosEmfragma;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceKardiakiAneparkeia;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosKardiakiAneparkeia;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceTyposAneparkeias;
        private Infragistics.Win.Misc.UltraDropDownButton uddbTyposKardiakis;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceValvidopatheia;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosValvidopatheia;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceEidosValvidopatheias;
        private Infragistics.Win.Misc.UltraDropDownButton uddbEidosValvidopatheias;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArrythmiologiko;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosArrythmiologiko;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceEidosArrythmiologikou;
        private Infragistics.Win.Misc.UltraDropDownButton uddbEidosArrythmiologikou;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceSiggenis;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosSiggenins;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceTyposSiggenis;
        private Infragistics.Win.Misc.UltraDropDownButton uddbTyposSiggenis;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceAEE;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosAEE;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArtiriopatheia;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosArtiriopatheia;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceXroniaPneumoniki;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosXroniaPneumoniki;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceThyreoeidis;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosThyreoeidis;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceNefriki;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosNefriki;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceKolagono;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosKolagono;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceGES;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosGES;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceNeoplasia;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosNeoplasia;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceProstatis;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosProstatis;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceAllesEpembaseis;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosAllesEpembaseis;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceFarmaka;
        private Infragistics.Win.Misc.UltraDropDownButton uddbFarmaka;
        private Infragistics.Win.Misc.UltraButton ubClearFilters;
        private Infragistics.Win.UltraWinTree.UltraTree utProfessions;
        private Infragistics.Win.UltraWinTree.UltraTree utTameia;
        private Infragistics.Win.UltraWinTree.UltraTree utSmokerHow;
        private Infragistics.Win.UltraWinTree.UltraTree utTyposAlloiParagontes;
        private Infragistics.Win.UltraWinTree.UltraTree utTyposKardiakeis;
        private Infragistics.Win.UltraWinTree.UltraTree utEidosValvidopatheias;
        private Infragistics.Win.UltraWinTree.UltraTree utEidosArrythmiologikou;
        private Infragistics.Win.UltraWinTree.UltraTree utTyposSiggenis;
        private Infragistics.Win.UltraWinTree.UltraTree utFarmaka;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccProfession;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccTameia;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccSmokerHow;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccTyposAlloiParagontes;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccTyposKardiakis;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccEidosValvidopatheias;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccEidosArrythmiologikou;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccTyposSiggenis;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccFarmaka;
    }
}
