using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;

namespace RalroFen.WinForms.Examinations
{
	partial class EditExamination
	{
		private UltraDateTimeEditor udteProseleusiDate;
		private UltraLabel ulProseleusiDate;
		private UltraTree utAitiesProseleusis;
		private UltraPopupControlContainer upccAitiesProseleusis;
		private UltraDropDownButton uddbAitiesProseleusis;
		private UltraButton ubAitiesProseleusis;
		private UltraLabel ulParousaNosos;
		private UltraTextEditor uteParousaNososRemarks;
		private UltraTabControl utcAntikeimenikiExetasi;
		private UltraTabControl utcParaklinikesExetaseis;
		private UltraTabPageControl utpcGenikiEmfanisi;
		private UltraTree utEmfanisiGeniki;
		private UltraPopupControlContainer upccEmfanisiGeniki;
		private UltraDropDownButton uddbEmfanisiGeniki;
		private UltraButton ubEmfanisiGeniki;
		private UltraTextEditor uteEmfanisiRemarks;
		private UltraTabPageControl utpcSwmatometrika;
		private UltraLabel ulEmfanisi_Ypsos;
		private UltraNumericEditor uneEmfanisi_Ypsos;
		private UltraLabel ulEmfanisi_Baros;
		private UltraNumericEditor uneEmfanisi_Baros;
		private UltraLabel ulEmfanisi_BMI;
		private UltraNumericEditor uneEmfanisi_BMI;
		private UltraLabel ulEmfanisi_WHR;
		private UltraNumericEditor uneEmfanisi_WHR;
		private UltraLabel ulPeriferiaMesis;
		private UltraNumericEditor unePeriferiaMesis;
		private UltraLabel ulPeriferiaIsxiou;
		private UltraNumericEditor unePeriferiaIsxiou;
		private UltraLabel ulLipos;
		private UltraNumericEditor uneLipos;
		private UltraLabel ulPDP_Trikefalos;
		private UltraNumericEditor unePDP_Trikefalos;
		private UltraLabel ulPDP_Dikefalos;
		private UltraNumericEditor unePDP_Dikefalos;
		private UltraLabel ulPDP_Omoplati;
		private UltraNumericEditor unePDP_Omoplati;
		private UltraLabel ulPDP_AnwLagoniwn;
		private UltraNumericEditor unePDP_AnwLagoniwn;
		private UltraLabel ulLiposPercentage;
		private UltraNumericEditor uneLiposPercentage;
		private UltraLabel ulAtipiMaza;
		private UltraNumericEditor uneAtipiMaza;
		private UltraTextEditor uteSwmatometrikaRemarks;
		private UltraTabPageControl utpcArtiriakosSfygmos;
		private UltraTextEditor uteArtiriakosSfigmosRemarks;
		private UltraTree utAntikeimeniki_PoiotitaArtiriakouSfigmou;
		private UltraTabPageControl utpcArtiriakiPiesi;
		private UltraLabel ulSystoliki;
		private UltraNumericEditor uneSystoliki;
		private UltraLabel ulDiastoliki;
		private UltraNumericEditor uneDiastoliki;
		private UltraTextEditor uteArtiriakiPiesiRemarks;
		private UltraTabPageControl utpcKardiakiExetasi;
		private UltraTextEditor uteKardiakiExetasiRemarks;
		private UltraTabPageControl utpcKoilia;
		private UltraTextEditor uteKoiliaRemarks;
		private UltraTabPageControl utpcDermaAkraOidima;
		private UltraTextEditor uteDermaAkraOidimaRemarks;
		private UltraTree utDermaAkraOidima;
		private UltraTabPageControl utpcAnapneustiko;
		private UltraTextEditor uteAnapneustikoRemarks;
		private UltraTree utAnapneustiko;
		private UltraTabPageControl utpcAAI;
		private UltraTextEditor uteAAIRemarks;
		private UltraTree utAAI;
		private UltraTabPageControl utpcHolter;
		private UltraTextEditor uteHolterPieshsRemarks;
		private UltraTabPageControl utpcSpirometrisi;
		private UltraTextEditor uteSpirometrisiRemarks;
		private UltraTabPageControl utpcRadioisotopiki;
		private UltraTextEditor uteRadioRemarks;
		private UltraTabPageControl utpc24WRH;
		private UltraTextEditor ute24WRHRemarks;
		private UltraTree ut24WRH_Eyrhmata;
		private UltraTree ut24WRH_Rythmos;
		private UltraTabPageControl utpcOpsimaDynamika;
		private UltraTextEditor uteOpsimaRemarks;
		private UltraTabPageControl utpcDexiosKathetiriasmos;
		private UltraTextEditor uteDexiosKathetiriasmosRemarks;
		private UltraTabPageControl utpcAktinografia;
		private UltraTextEditor uteAktinografiaThwrakosRemarks;
		private UltraTree utAktinografiaThwrakos;
		private UltraTabPageControl utpcHlektrokardiografima;
		private UltraTextEditor uteHlektrokardiografimaRemarks;
		private UltraTree utHlektrokardiografima;
		private FlowLayoutPanel flpThesis;
		private PictureBox pbThesi1;
		private PictureBox pbThesi2;
		private PictureBox pbThesi3;
		private PictureBox pbThesi4;
		private PictureBox pbThesi5;
		private PictureBox pbThesi6;
		private PictureBox pbThesi7;
		private PictureBox pbThesi8;
		private PictureBox pbThesi9;
		private PictureBox pbThesi10;
		private PictureBox pbThesi11;
		private PictureBox pbThesi12;
		private UltraLabel ulDiagnosi;
		private UltraTree utDiagnosi;
		private UltraTextEditor uteDiagnosiRemarks;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager uttm;

		private void InitializeComponent()
		{
			Override override1 = new Override();
			EditorButton editorButton1 = new EditorButton("tip");
			EditorButton editorButton2 = new EditorButton("add");
			UltraTab ultraTab1 = new UltraTab();
			Override override2 = new Override();
			EditorButton editorButton3 = new EditorButton("tip");
			EditorButton editorButton4 = new EditorButton("add");
			UltraTab ultraTab2 = new UltraTab();
			EditorButton editorButton5 = new EditorButton("tip");
			EditorButton editorButton6 = new EditorButton("add");
			UltraTab ultraTab3 = new UltraTab();
			Override override3 = new Override();
			UltraTab ultraTab4 = new UltraTab();
			UltraTab ultraTab5 = new UltraTab();
			UltraTab ultraTab6 = new UltraTab();
			UltraTab ultraTab7 = new UltraTab();
			Override override4 = new Override();
			UltraTab ultraTab8 = new UltraTab();
			Override override5 = new Override();
			UltraTab ultraTab9 = new UltraTab();
			Override override6 = new Override();
			UltraTab ultraTab10 = new UltraTab();
			UltraTab ultraTab11 = new UltraTab();
			UltraTab ultraTab12 = new UltraTab();
			UltraTab ultraTab13 = new UltraTab();
			Override override7 = new Override();
			Override override8 = new Override();
			UltraTab ultraTab14 = new UltraTab();
			UltraTab ultraTab15 = new UltraTab();
			UltraTab ultraTab16 = new UltraTab();
			Override override9 = new Override();
			UltraTab ultraTab17 = new UltraTab();
			Override override10 = new Override();
			Override override11 = new Override();
			this.udteProseleusiDate = new UltraDateTimeEditor();
			this.ulProseleusiDate = new UltraLabel();
			this.utAitiesProseleusis = new UltraTree();
			this.upccAitiesProseleusis = new UltraPopupControlContainer();
			this.uddbAitiesProseleusis = new UltraDropDownButton();
			this.ubAitiesProseleusis = new UltraButton();
			this.ulParousaNosos = new UltraLabel();
			this.uteParousaNososRemarks = new UltraTextEditor();
			this.utcAntikeimenikiExetasi = new UltraTabControl();
			this.utcParaklinikesExetaseis = new UltraTabControl();
			this.utpcGenikiEmfanisi = new UltraTabPageControl();
			this.utEmfanisiGeniki = new UltraTree();
			this.upccEmfanisiGeniki = new UltraPopupControlContainer();
			this.uddbEmfanisiGeniki = new UltraDropDownButton();
			this.ubEmfanisiGeniki = new UltraButton();
			this.uteEmfanisiRemarks = new UltraTextEditor();
			this.utpcSwmatometrika = new UltraTabPageControl();
			this.ulEmfanisi_Ypsos = new UltraLabel();
			this.uneEmfanisi_Ypsos = new UltraNumericEditor();
			this.ulEmfanisi_Baros = new UltraLabel();
			this.uneEmfanisi_Baros = new UltraNumericEditor();
			this.ulEmfanisi_BMI = new UltraLabel();
			this.uneEmfanisi_BMI = new UltraNumericEditor();
			this.ulEmfanisi_WHR = new UltraLabel();
			this.uneEmfanisi_WHR = new UltraNumericEditor();
			this.ulPeriferiaMesis = new UltraLabel();
			this.unePeriferiaMesis = new UltraNumericEditor();
			this.ulPeriferiaIsxiou = new UltraLabel();
			this.unePeriferiaIsxiou = new UltraNumericEditor();
			this.ulLipos = new UltraLabel();
			this.uneLipos = new UltraNumericEditor();
			this.ulPDP_Trikefalos = new UltraLabel();
			this.unePDP_Trikefalos = new UltraNumericEditor();
			this.ulPDP_Dikefalos = new UltraLabel();
			this.unePDP_Dikefalos = new UltraNumericEditor();
			this.ulPDP_Omoplati = new UltraLabel();
			this.unePDP_Omoplati = new UltraNumericEditor();
			this.ulPDP_AnwLagoniwn = new UltraLabel();
			this.unePDP_AnwLagoniwn = new UltraNumericEditor();
			this.ulLiposPercentage = new UltraLabel();
			this.uneLiposPercentage = new UltraNumericEditor();
			this.ulAtipiMaza = new UltraLabel();
			this.uneAtipiMaza = new UltraNumericEditor();
			this.uteSwmatometrikaRemarks = new UltraTextEditor();
			this.utpcArtiriakosSfygmos = new UltraTabPageControl();
			this.uteArtiriakosSfigmosRemarks = new UltraTextEditor();
			this.utAntikeimeniki_PoiotitaArtiriakouSfigmou = new UltraTree();
			this.utpcArtiriakiPiesi = new UltraTabPageControl();
			this.ulSystoliki = new UltraLabel();
			this.uneSystoliki = new UltraNumericEditor();
			this.ulDiastoliki = new UltraLabel();
			this.uneDiastoliki = new UltraNumericEditor();
			this.uteArtiriakiPiesiRemarks = new UltraTextEditor();
			this.utpcKardiakiExetasi = new UltraTabPageControl();
			this.uteKardiakiExetasiRemarks = new UltraTextEditor();
			this.utpcKoilia = new UltraTabPageControl();
			this.uteKoiliaRemarks = new UltraTextEditor();
			this.utpcDermaAkraOidima = new UltraTabPageControl();
			this.uteDermaAkraOidimaRemarks = new UltraTextEditor();
			this.utDermaAkraOidima = new UltraTree();
			this.utpcAnapneustiko = new UltraTabPageControl();
			this.uteAnapneustikoRemarks = new UltraTextEditor();
			this.utAnapneustiko = new UltraTree();
			this.utpcAAI = new UltraTabPageControl();
			this.uteAAIRemarks = new UltraTextEditor();
			this.utAAI = new UltraTree();
			this.utpcHolter = new UltraTabPageControl();
			this.uteHolterPieshsRemarks = new UltraTextEditor();
			this.utpcSpirometrisi = new UltraTabPageControl();
			this.uteSpirometrisiRemarks = new UltraTextEditor();
			this.utpcRadioisotopiki = new UltraTabPageControl();
			this.uteRadioRemarks = new UltraTextEditor();
			this.utpc24WRH = new UltraTabPageControl();
			this.ute24WRHRemarks = new UltraTextEditor();
			this.ut24WRH_Eyrhmata = new UltraTree();
			this.ut24WRH_Rythmos = new UltraTree();
			this.utpcOpsimaDynamika = new UltraTabPageControl();
			this.uteOpsimaRemarks = new UltraTextEditor();
			this.utpcDexiosKathetiriasmos = new UltraTabPageControl();
			this.uteDexiosKathetiriasmosRemarks = new UltraTextEditor();
			this.utpcAktinografia = new UltraTabPageControl();
			this.uteAktinografiaThwrakosRemarks = new UltraTextEditor();
			this.utAktinografiaThwrakos = new UltraTree();
			this.utpcHlektrokardiografima = new UltraTabPageControl();
			this.uteHlektrokardiografimaRemarks = new UltraTextEditor();
			this.utHlektrokardiografima = new UltraTree();
			this.flpThesis = new FlowLayoutPanel();
			this.pbThesi1 = new PictureBox();
			this.pbThesi2 = new PictureBox();
			this.pbThesi3 = new PictureBox();
			this.pbThesi4 = new PictureBox();
			this.pbThesi5 = new PictureBox();
			this.pbThesi6 = new PictureBox();
			this.pbThesi7 = new PictureBox();
			this.pbThesi8 = new PictureBox();
			this.pbThesi9 = new PictureBox();
			this.pbThesi10 = new PictureBox();
			this.pbThesi11 = new PictureBox();
			this.pbThesi12 = new PictureBox();
			this.ulDiagnosi = new UltraLabel();
			this.utDiagnosi = new UltraTree();
			this.uteDiagnosiRemarks = new UltraTextEditor();
			this.uttm = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager();
			this.SuspendLayout();
			// 
			// udteProseleusiDate
			// 
			this.udteProseleusiDate.Location = new Point(110, 10);
			this.udteProseleusiDate.Name = "udteProseleusiDate";
			this.udteProseleusiDate.Size = new Size(120, 21);
			// 
			// ulProseleusiDate
			// 
			this.ulProseleusiDate.Location = new Point(10, 12);
			this.ulProseleusiDate.Name = "ulProseleusiDate";
			this.ulProseleusiDate.Size = new Size(95, 20);
			this.ulProseleusiDate.Text = "Ημερομηνία";
			// 
			// utAitiesProseleusis
			// 
			this.utAitiesProseleusis.Name = "utAitiesProseleusis";
			this.utAitiesProseleusis.Size = new Size(300, 250);
			override1.NodeStyle = NodeStyle.CheckBox;
			this.utAitiesProseleusis.Override = override1;
			this.utAitiesProseleusis.BeforeSelect += new BeforeNodeSelectEventHandler(this.utAitiesProseleusis_BeforeSelect);
			// 
			// upccAitiesProseleusis
			// 
			this.upccAitiesProseleusis.PopupControl = this.utAitiesProseleusis;
			// 
			// uddbAitiesProseleusis
			// 
			this.uddbAitiesProseleusis.Location = new Point(250, 8);
			this.uddbAitiesProseleusis.Name = "uddbAitiesProseleusis";
			this.uddbAitiesProseleusis.PopupItem = this.upccAitiesProseleusis;
			this.uddbAitiesProseleusis.Size = new Size(200, 25);
			this.uddbAitiesProseleusis.Text = "Αιτίες προσέλευσης";
			this.uddbAitiesProseleusis.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uddbAitiesProseleusis_DroppingDown);
			// 
			// ubAitiesProseleusis
			// 
			this.ubAitiesProseleusis.Location = new Point(455, 8);
			this.ubAitiesProseleusis.Name = "ubAitiesProseleusis";
			this.ubAitiesProseleusis.Size = new Size(60, 25);
			this.ubAitiesProseleusis.Text = "Νέα";
			this.ubAitiesProseleusis.Click += new System.EventHandler(this.ubAitiesProseleusis_InsertNew_Click);
			// 
			// ulParousaNosos
			// 
			this.ulParousaNosos.Location = new Point(10, 42);
			this.ulParousaNosos.Name = "ulParousaNosos";
			this.ulParousaNosos.Size = new Size(95, 20);
			this.ulParousaNosos.Text = "Παρούσα νόσος";
			// 
			// uteParousaNososRemarks
			// 
			this.uteParousaNososRemarks.Multiline = true;
			this.uteParousaNososRemarks.Location = new Point(110, 40);
			this.uteParousaNososRemarks.Name = "uteParousaNososRemarks";
			this.uteParousaNososRemarks.Size = new Size(880, 60);
			editorButton1.Text = "?";
			this.uteParousaNososRemarks.ButtonsRight.Add(editorButton1);
			editorButton2.Text = "+";
			this.uteParousaNososRemarks.ButtonsRight.Add(editorButton2);
			this.uteParousaNososRemarks.EditorButtonClick += new EditorButtonEventHandler(this.uteParousaNososRemarks_EditorButtonClick);
			this.uteParousaNososRemarks.TextChanged += new System.EventHandler(this.uteParousaNososRemarks_TextChanged);
			// 
			// utcAntikeimenikiExetasi
			// 
			this.utcAntikeimenikiExetasi.Location = new Point(10, 110);
			this.utcAntikeimenikiExetasi.Name = "utcAntikeimenikiExetasi";
			this.utcAntikeimenikiExetasi.Size = new Size(485, 330);
			this.utcAntikeimenikiExetasi.Controls.Add(this.utpcGenikiEmfanisi);
			this.utcAntikeimenikiExetasi.Controls.Add(this.utpcSwmatometrika);
			this.utcAntikeimenikiExetasi.Controls.Add(this.utpcArtiriakosSfygmos);
			this.utcAntikeimenikiExetasi.Controls.Add(this.utpcArtiriakiPiesi);
			this.utcAntikeimenikiExetasi.Controls.Add(this.utpcKardiakiExetasi);
			this.utcAntikeimenikiExetasi.Controls.Add(this.utpcKoilia);
			this.utcAntikeimenikiExetasi.Controls.Add(this.utpcDermaAkraOidima);
			this.utcAntikeimenikiExetasi.Controls.Add(this.utpcAnapneustiko);
			ultraTab1.Key = "GenikiEmfanisi";
			ultraTab1.Text = "Γενική εμφάνιση";
			ultraTab1.TabPage = this.utpcGenikiEmfanisi;
			ultraTab2.Key = "Swmatometrika";
			ultraTab2.Text = "Σωματομετρικά";
			ultraTab2.TabPage = this.utpcSwmatometrika;
			ultraTab3.Key = "ArtiriakosSfygmos";
			ultraTab3.Text = "Αρτηριακός σφυγμός";
			ultraTab3.TabPage = this.utpcArtiriakosSfygmos;
			ultraTab4.Key = "ArtiriakiPiesi";
			ultraTab4.Text = "Αρτηριακή πίεση";
			ultraTab4.TabPage = this.utpcArtiriakiPiesi;
			ultraTab5.Key = "KardiakiExetasi";
			ultraTab5.Text = "Καρδιακή εξέταση";
			ultraTab5.TabPage = this.utpcKardiakiExetasi;
			ultraTab6.Key = "Koilia";
			ultraTab6.Text = "Κοιλία";
			ultraTab6.TabPage = this.utpcKoilia;
			ultraTab7.Key = "Derma-Akra-Oidima";
			ultraTab7.Text = "Δέρμα - άκρα - οιδήματα";
			ultraTab7.TabPage = this.utpcDermaAkraOidima;
			ultraTab8.Key = "Anapneustiko";
			ultraTab8.Text = "Αναπνευστικό";
			ultraTab8.TabPage = this.utpcAnapneustiko;
			this.utcAntikeimenikiExetasi.Tabs.AddRange(new UltraTab[] {
			ultraTab1,
			ultraTab2,
			ultraTab3,
			ultraTab4,
			ultraTab5,
			ultraTab6,
			ultraTab7,
			ultraTab8});
			// 
			// utcParaklinikesExetaseis
			// 
			this.utcParaklinikesExetaseis.Location = new Point(505, 110);
			this.utcParaklinikesExetaseis.Name = "utcParaklinikesExetaseis";
			this.utcParaklinikesExetaseis.Size = new Size(485, 330);
			this.utcParaklinikesExetaseis.Controls.Add(this.utpcAAI);
			this.utcParaklinikesExetaseis.Controls.Add(this.utpcHolter);
			this.utcParaklinikesExetaseis.Controls.Add(this.utpcSpirometrisi);
			this.utcParaklinikesExetaseis.Controls.Add(this.utpcRadioisotopiki);
			this.utcParaklinikesExetaseis.Controls.Add(this.utpc24WRH);
			this.utcParaklinikesExetaseis.Controls.Add(this.utpcOpsimaDynamika);
			this.utcParaklinikesExetaseis.Controls.Add(this.utpcDexiosKathetiriasmos);
			this.utcParaklinikesExetaseis.Controls.Add(this.utpcAktinografia);
			this.utcParaklinikesExetaseis.Controls.Add(this.utpcHlektrokardiografima);
			ultraTab9.Key = "AAI";
			ultraTab9.Text = "ΑΑΙ";
			ultraTab9.TabPage = this.utpcAAI;
			ultraTab10.Key = "Holter";
			ultraTab10.Text = "Holter πίεσης";
			ultraTab10.TabPage = this.utpcHolter;
			ultraTab11.Key = "Spirometrisi";
			ultraTab11.Text = "Σπιρομέτρηση";
			ultraTab11.TabPage = this.utpcSpirometrisi;
			ultraTab12.Key = "Radioisotopiki";
			ultraTab12.Text = "Ραδιοϊσοτοπική";
			ultraTab12.TabPage = this.utpcRadioisotopiki;
			ultraTab13.Key = "24WRH_EKG";
			ultraTab13.Text = "24ωρο ΗΚΓ";
			ultraTab13.TabPage = this.utpc24WRH;
			ultraTab14.Key = "OpsimaDynamika";
			ultraTab14.Text = "Όψιμα δυναμικά";
			ultraTab14.TabPage = this.utpcOpsimaDynamika;
			ultraTab15.Key = "DexiosKathetiriasmos";
			ultraTab15.Text = "Δεξιός καθετηριασμός";
			ultraTab15.TabPage = this.utpcDexiosKathetiriasmos;
			ultraTab16.Key = "Aktinografia";
			ultraTab16.Text = "Ακτινογραφία θώρακος";
			ultraTab16.TabPage = this.utpcAktinografia;
			ultraTab17.Key = "Hlektrokardiografima";
			ultraTab17.Text = "ΗΚΓ";
			ultraTab17.TabPage = this.utpcHlektrokardiografima;
			this.utcParaklinikesExetaseis.Tabs.AddRange(new UltraTab[] {
			ultraTab9,
			ultraTab10,
			ultraTab11,
			ultraTab12,
			ultraTab13,
			ultraTab14,
			ultraTab15,
			ultraTab16,
			ultraTab17});
			// 
			// utpcGenikiEmfanisi
			// 
			this.utpcGenikiEmfanisi.Name = "utpcGenikiEmfanisi";
			this.utpcGenikiEmfanisi.Controls.Add(this.uddbEmfanisiGeniki);
			this.utpcGenikiEmfanisi.Controls.Add(this.ubEmfanisiGeniki);
			this.utpcGenikiEmfanisi.Controls.Add(this.uteEmfanisiRemarks);
			// 
			// utEmfanisiGeniki
			// 
			this.utEmfanisiGeniki.Name = "utEmfanisiGeniki";
			this.utEmfanisiGeniki.Size = new Size(300, 250);
			override2.NodeStyle = NodeStyle.CheckBox;
			this.utEmfanisiGeniki.Override = override2;
			this.utEmfanisiGeniki.BeforeSelect += new BeforeNodeSelectEventHandler(this.utEmfanisiGeniki_BeforeSelect);
			// 
			// upccEmfanisiGeniki
			// 
			this.upccEmfanisiGeniki.PopupControl = this.utEmfanisiGeniki;
			// 
			// uddbEmfanisiGeniki
			// 
			this.uddbEmfanisiGeniki.Location = new Point(5, 5);
			this.uddbEmfanisiGeniki.Name = "uddbEmfanisiGeniki";
			this.uddbEmfanisiGeniki.PopupItem = this.upccEmfanisiGeniki;
			this.uddbEmfanisiGeniki.Size = new Size(200, 25);
			this.uddbEmfanisiGeniki.Text = "Γενική εμφάνιση";
			this.uddbEmfanisiGeniki.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uddbEmfanisiGeniki_DroppingDown);
			// 
			// ubEmfanisiGeniki
			// 
			this.ubEmfanisiGeniki.Location = new Point(210, 5);
			this.ubEmfanisiGeniki.Name = "ubEmfanisiGeniki";
			this.ubEmfanisiGeniki.Size = new Size(60, 25);
			this.ubEmfanisiGeniki.Text = "Νέα";
			this.ubEmfanisiGeniki.Click += new System.EventHandler(this.ubEmfanisiGeniki_InsertNew_Click);
			// 
			// uteEmfanisiRemarks
			// 
			this.uteEmfanisiRemarks.Multiline = true;
			this.uteEmfanisiRemarks.Location = new Point(5, 35);
			this.uteEmfanisiRemarks.Name = "uteEmfanisiRemarks";
			this.uteEmfanisiRemarks.Size = new Size(470, 250);
			editorButton3.Text = "?";
			this.uteEmfanisiRemarks.ButtonsRight.Add(editorButton3);
			editorButton4.Text = "+";
			this.uteEmfanisiRemarks.ButtonsRight.Add(editorButton4);
			this.uteEmfanisiRemarks.EditorButtonClick += new EditorButtonEventHandler(this.uteEmfanisiRemarks_EditorButtonClick);
			this.uteEmfanisiRemarks.TextChanged += new System.EventHandler(this.uteEmfanisiRemarks_TextChanged);
			// 
			// utpcSwmatometrika
			// 
			this.utpcSwmatometrika.Name = "utpcSwmatometrika";
			this.utpcSwmatometrika.Controls.Add(this.ulEmfanisi_Ypsos);
			this.utpcSwmatometrika.Controls.Add(this.uneEmfanisi_Ypsos);
			this.utpcSwmatometrika.Controls.Add(this.ulEmfanisi_Baros);
			this.utpcSwmatometrika.Controls.Add(this.uneEmfanisi_Baros);
			this.utpcSwmatometrika.Controls.Add(this.ulEmfanisi_BMI);
			this.utpcSwmatometrika.Controls.Add(this.uneEmfanisi_BMI);
			this.utpcSwmatometrika.Controls.Add(this.ulEmfanisi_WHR);
			this.utpcSwmatometrika.Controls.Add(this.uneEmfanisi_WHR);
			this.utpcSwmatometrika.Controls.Add(this.ulPeriferiaMesis);
			this.utpcSwmatometrika.Controls.Add(this.unePeriferiaMesis);
			this.utpcSwmatometrika.Controls.Add(this.ulPeriferiaIsxiou);
			this.utpcSwmatometrika.Controls.Add(this.unePeriferiaIsxiou);
			this.utpcSwmatometrika.Controls.Add(this.ulLipos);
			this.utpcSwmatometrika.Controls.Add(this.uneLipos);
			this.utpcSwmatometrika.Controls.Add(this.ulPDP_Trikefalos);
			this.utpcSwmatometrika.Controls.Add(this.unePDP_Trikefalos);
			this.utpcSwmatometrika.Controls.Add(this.ulPDP_Dikefalos);
			this.utpcSwmatometrika.Controls.Add(this.unePDP_Dikefalos);
			this.utpcSwmatometrika.Controls.Add(this.ulPDP_Omoplati);
			this.utpcSwmatometrika.Controls.Add(this.unePDP_Omoplati);
			this.utpcSwmatometrika.Controls.Add(this.ulPDP_AnwLagoniwn);
			this.utpcSwmatometrika.Controls.Add(this.unePDP_AnwLagoniwn);
			this.utpcSwmatometrika.Controls.Add(this.ulLiposPercentage);
			this.utpcSwmatometrika.Controls.Add(this.uneLiposPercentage);
			this.utpcSwmatometrika.Controls.Add(this.ulAtipiMaza);
			this.utpcSwmatometrika.Controls.Add(this.uneAtipiMaza);
			this.utpcSwmatometrika.Controls.Add(this.uteSwmatometrikaRemarks);
			// 
			// ulEmfanisi_Ypsos
			// 
			this.ulEmfanisi_Ypsos.Location = new Point(5, 7);
			this.ulEmfanisi_Ypsos.Name = "ulEmfanisi_Ypsos";
			this.ulEmfanisi_Ypsos.Size = new Size(130, 20);
			this.ulEmfanisi_Ypsos.Text = "Ύψος (cm)";
			// 
			// uneEmfanisi_Ypsos
			// 
			this.uneEmfanisi_Ypsos.Location = new Point(140, 5);
			this.uneEmfanisi_Ypsos.Name = "uneEmfanisi_Ypsos";
			this.uneEmfanisi_Ypsos.Size = new Size(90, 21);
			this.uneEmfanisi_Ypsos.ValueChanged += new System.EventHandler(this.uneEmfanisi_Ypsos_ValueChanged);
			// 
			// ulEmfanisi_Baros
			// 
			this.ulEmfanisi_Baros.Location = new Point(5, 32);
			this.ulEmfanisi_Baros.Name = "ulEmfanisi_Baros";
			this.ulEmfanisi_Baros.Size = new Size(130, 20);
			this.ulEmfanisi_Baros.Text = "Βάρος (kg)";
			// 
			// uneEmfanisi_Baros
			// 
			this.uneEmfanisi_Baros.Location = new Point(140, 30);
			this.uneEmfanisi_Baros.Name = "uneEmfanisi_Baros";
			this.uneEmfanisi_Baros.NumericType = NumericType.Double;
			this.uneEmfanisi_Baros.Size = new Size(90, 21);
			this.uneEmfanisi_Baros.ValueChanged += new System.EventHandler(this.uneEmfanisi_Baros_ValueChanged);
			// 
			// ulEmfanisi_BMI
			// 
			this.ulEmfanisi_BMI.Location = new Point(5, 57);
			this.ulEmfanisi_BMI.Name = "ulEmfanisi_BMI";
			this.ulEmfanisi_BMI.Size = new Size(130, 20);
			this.ulEmfanisi_BMI.Text = "BMI";
			// 
			// uneEmfanisi_BMI
			// 
			this.uneEmfanisi_BMI.Location = new Point(140, 55);
			this.uneEmfanisi_BMI.Name = "uneEmfanisi_BMI";
			this.uneEmfanisi_BMI.NumericType = NumericType.Double;
			this.uneEmfanisi_BMI.Size = new Size(90, 21);
			// 
			// ulEmfanisi_WHR
			// 
			this.ulEmfanisi_WHR.Location = new Point(5, 82);
			this.ulEmfanisi_WHR.Name = "ulEmfanisi_WHR";
			this.ulEmfanisi_WHR.Size = new Size(130, 20);
			this.ulEmfanisi_WHR.Text = "WHR";
			// 
			// uneEmfanisi_WHR
			// 
			this.uneEmfanisi_WHR.Location = new Point(140, 80);
			this.uneEmfanisi_WHR.Name = "uneEmfanisi_WHR";
			this.uneEmfanisi_WHR.NumericType = NumericType.Double;
			this.uneEmfanisi_WHR.Size = new Size(90, 21);
			// 
			// ulPeriferiaMesis
			// 
			this.ulPeriferiaMesis.Location = new Point(5, 107);
			this.ulPeriferiaMesis.Name = "ulPeriferiaMesis";
			this.ulPeriferiaMesis.Size = new Size(130, 20);
			this.ulPeriferiaMesis.Text = "Περιφέρεια μέσης";
			// 
			// unePeriferiaMesis
			// 
			this.unePeriferiaMesis.Location = new Point(140, 105);
			this.unePeriferiaMesis.Name = "unePeriferiaMesis";
			this.unePeriferiaMesis.NumericType = NumericType.Double;
			this.unePeriferiaMesis.Size = new Size(90, 21);
			this.unePeriferiaMesis.ValueChanged += new System.EventHandler(this.unePeriferiaMesis_ValueChanged);
			// 
			// ulPeriferiaIsxiou
			// 
			this.ulPeriferiaIsxiou.Location = new Point(5, 132);
			this.ulPeriferiaIsxiou.Name = "ulPeriferiaIsxiou";
			this.ulPeriferiaIsxiou.Size = new Size(130, 20);
			this.ulPeriferiaIsxiou.Text = "Περιφέρεια ισχίου";
			// 
			// unePeriferiaIsxiou
			// 
			this.unePeriferiaIsxiou.Location = new Point(140, 130);
			this.unePeriferiaIsxiou.Name = "unePeriferiaIsxiou";
			this.unePeriferiaIsxiou.NumericType = NumericType.Double;
			this.unePeriferiaIsxiou.Size = new Size(90, 21);
			this.unePeriferiaIsxiou.ValueChanged += new System.EventHandler(this.unePeriferiaIsxiou_ValueChanged);
			// 
			// ulLipos
			// 
			this.ulLipos.Location = new Point(5, 157);
			this.ulLipos.Name = "ulLipos";
			this.ulLipos.Size = new Size(130, 20);
			this.ulLipos.Text = "Λίπος (kg)";
			// 
			// uneLipos
			// 
			this.uneLipos.Location = new Point(140, 155);
			this.uneLipos.Name = "uneLipos";
			this.uneLipos.NumericType = NumericType.Double;
			this.uneLipos.Size = new Size(90, 21);
			// 
			// ulPDP_Trikefalos
			// 
			this.ulPDP_Trikefalos.Location = new Point(245, 7);
			this.ulPDP_Trikefalos.Name = "ulPDP_Trikefalos";
			this.ulPDP_Trikefalos.Size = new Size(130, 20);
			this.ulPDP_Trikefalos.Text = "ΠΔΠ τρικεφάλου";
			// 
			// unePDP_Trikefalos
			// 
			this.unePDP_Trikefalos.Location = new Point(380, 5);
			this.unePDP_Trikefalos.Name = "unePDP_Trikefalos";
			this.unePDP_Trikefalos.NumericType = NumericType.Double;
			this.unePDP_Trikefalos.Size = new Size(90, 21);
			// 
			// ulPDP_Dikefalos
			// 
			this.ulPDP_Dikefalos.Location = new Point(245, 32);
			this.ulPDP_Dikefalos.Name = "ulPDP_Dikefalos";
			this.ulPDP_Dikefalos.Size = new Size(130, 20);
			this.ulPDP_Dikefalos.Text = "ΠΔΠ δικεφάλου";
			// 
			// unePDP_Dikefalos
			// 
			this.unePDP_Dikefalos.Location = new Point(380, 30);
			this.unePDP_Dikefalos.Name = "unePDP_Dikefalos";
			this.unePDP_Dikefalos.NumericType = NumericType.Double;
			this.unePDP_Dikefalos.Size = new Size(90, 21);
			// 
			// ulPDP_Omoplati
			// 
			this.ulPDP_Omoplati.Location = new Point(245, 57);
			this.ulPDP_Omoplati.Name = "ulPDP_Omoplati";
			this.ulPDP_Omoplati.Size = new Size(130, 20);
			this.ulPDP_Omoplati.Text = "ΠΔΠ ωμοπλάτης";
			// 
			// unePDP_Omoplati
			// 
			this.unePDP_Omoplati.Location = new Point(380, 55);
			this.unePDP_Omoplati.Name = "unePDP_Omoplati";
			this.unePDP_Omoplati.NumericType = NumericType.Double;
			this.unePDP_Omoplati.Size = new Size(90, 21);
			// 
			// ulPDP_AnwLagoniwn
			// 
			this.ulPDP_AnwLagoniwn.Location = new Point(245, 82);
			this.ulPDP_AnwLagoniwn.Name = "ulPDP_AnwLagoniwn";
			this.ulPDP_AnwLagoniwn.Size = new Size(130, 20);
			this.ulPDP_AnwLagoniwn.Text = "ΠΔΠ άνω λαγονίων";
			// 
			// unePDP_AnwLagoniwn
			// 
			this.unePDP_AnwLagoniwn.Location = new Point(380, 80);
			this.unePDP_AnwLagoniwn.Name = "unePDP_AnwLagoniwn";
			this.unePDP_AnwLagoniwn.NumericType = NumericType.Double;
			this.unePDP_AnwLagoniwn.Size = new Size(90, 21);
			// 
			// ulLiposPercentage
			// 
			this.ulLiposPercentage.Location = new Point(245, 107);
			this.ulLiposPercentage.Name = "ulLiposPercentage";
			this.ulLiposPercentage.Size = new Size(130, 20);
			this.ulLiposPercentage.Text = "Λίπος (%)";
			// 
			// uneLiposPercentage
			// 
			this.uneLiposPercentage.Location = new Point(380, 105);
			this.uneLiposPercentage.Name = "uneLiposPercentage";
			this.uneLiposPercentage.NumericType = NumericType.Double;
			this.uneLiposPercentage.Size = new Size(90, 21);
			// 
			// ulAtipiMaza
			// 
			this.ulAtipiMaza.Location = new Point(245, 132);
			this.ulAtipiMaza.Name = "ulAtipiMaza";
			this.ulAtipiMaza.Size = new Size(130, 20);
			this.ulAtipiMaza.Text = "Άλιπη μάζα";
			// 
			// uneAtipiMaza
			// 
			this.uneAtipiMaza.Location = new Point(380, 130);
			this.uneAtipiMaza.Name = "uneAtipiMaza";
			this.uneAtipiMaza.NumericType = NumericType.Double;
			this.uneAtipiMaza.Size = new Size(90, 21);
			// 
			// uteSwmatometrikaRemarks
			// 
			this.uteSwmatometrikaRemarks.Multiline = true;
			this.uteSwmatometrikaRemarks.Location = new Point(5, 185);
			this.uteSwmatometrikaRemarks.Name = "uteSwmatometrikaRemarks";
			this.uteSwmatometrikaRemarks.Size = new Size(470, 110);
			editorButton5.Text = "?";
			this.uteSwmatometrikaRemarks.ButtonsRight.Add(editorButton5);
			editorButton6.Text = "+";
			this.uteSwmatometrikaRemarks.ButtonsRight.Add(editorButton6);
			this.uteSwmatometrikaRemarks.EditorButtonClick += new EditorButtonEventHandler(this.uteSwmatometrikaRemarks_EditorButtonClick);
			this.uteSwmatometrikaRemarks.TextChanged += new System.EventHandler(this.uteSwmatometrikaRemarks_TextChanged);
			// 
			// utpcArtiriakosSfygmos
			// 
			this.utpcArtiriakosSfygmos.Name = "utpcArtiriakosSfygmos";
			this.utpcArtiriakosSfygmos.Controls.Add(this.uteArtiriakosSfigmosRemarks);
			this.utpcArtiriakosSfygmos.Controls.Add(this.utAntikeimeniki_PoiotitaArtiriakouSfigmou);
			// 
			// uteArtiriakosSfigmosRemarks
			// 
			this.uteArtiriakosSfigmosRemarks.Multiline = true;
			this.uteArtiriakosSfigmosRemarks.Dock = DockStyle.Fill;
			this.uteArtiriakosSfigmosRemarks.Name = "uteArtiriakosSfigmosRemarks";
			// 
			// utAntikeimeniki_PoiotitaArtiriakouSfigmou
			// 
			this.utAntikeimeniki_PoiotitaArtiriakouSfigmou.Dock = DockStyle.Left;
			this.utAntikeimeniki_PoiotitaArtiriakouSfigmou.Name = "utAntikeimeniki_PoiotitaArtiriakouSfigmou";
			this.utAntikeimeniki_PoiotitaArtiriakouSfigmou.Size = new Size(220, 100);
			override3.NodeStyle = NodeStyle.CheckBox;
			this.utAntikeimeniki_PoiotitaArtiriakouSfigmou.Override = override3;
			// 
			// utpcArtiriakiPiesi
			// 
			this.utpcArtiriakiPiesi.Name = "utpcArtiriakiPiesi";
			this.utpcArtiriakiPiesi.Controls.Add(this.ulSystoliki);
			this.utpcArtiriakiPiesi.Controls.Add(this.uneSystoliki);
			this.utpcArtiriakiPiesi.Controls.Add(this.ulDiastoliki);
			this.utpcArtiriakiPiesi.Controls.Add(this.uneDiastoliki);
			this.utpcArtiriakiPiesi.Controls.Add(this.uteArtiriakiPiesiRemarks);
			// 
			// ulSystoliki
			// 
			this.ulSystoliki.Location = new Point(5, 7);
			this.ulSystoliki.Name = "ulSystoliki";
			this.ulSystoliki.Size = new Size(130, 20);
			this.ulSystoliki.Text = "Συστολική (mmHg)";
			// 
			// uneSystoliki
			// 
			this.uneSystoliki.Location = new Point(140, 5);
			this.uneSystoliki.Name = "uneSystoliki";
			this.uneSystoliki.Size = new Size(90, 21);
			// 
			// ulDiastoliki
			// 
			this.ulDiastoliki.Location = new Point(5, 32);
			this.ulDiastoliki.Name = "ulDiastoliki";
			this.ulDiastoliki.Size = new Size(130, 20);
			this.ulDiastoliki.Text = "Διαστολική (mmHg)";
			// 
			// uneDiastoliki
			// 
			this.uneDiastoliki.Location = new Point(140, 30);
			this.uneDiastoliki.Name = "uneDiastoliki";
			this.uneDiastoliki.Size = new Size(90, 21);
			// 
			// uteArtiriakiPiesiRemarks
			// 
			this.uteArtiriakiPiesiRemarks.Multiline = true;
			this.uteArtiriakiPiesiRemarks.Location = new Point(5, 60);
			this.uteArtiriakiPiesiRemarks.Name = "uteArtiriakiPiesiRemarks";
			this.uteArtiriakiPiesiRemarks.Size = new Size(470, 235);
			// 
			// utpcKardiakiExetasi
			// 
			this.utpcKardiakiExetasi.Name = "utpcKardiakiExetasi";
			this.utpcKardiakiExetasi.Controls.Add(this.uteKardiakiExetasiRemarks);
			// 
			// uteKardiakiExetasiRemarks
			// 
			this.uteKardiakiExetasiRemarks.Multiline = true;
			this.uteKardiakiExetasiRemarks.Dock = DockStyle.Fill;
			this.uteKardiakiExetasiRemarks.Name = "uteKardiakiExetasiRemarks";
			// 
			// utpcKoilia
			// 
			this.utpcKoilia.Name = "utpcKoilia";
			this.utpcKoilia.Controls.Add(this.uteKoiliaRemarks);
			// 
			// uteKoiliaRemarks
			// 
			this.uteKoiliaRemarks.Multiline = true;
			this.uteKoiliaRemarks.Dock = DockStyle.Fill;
			this.uteKoiliaRemarks.Name = "uteKoiliaRemarks";
			// 
			// utpcDermaAkraOidima
			// 
			this.utpcDermaAkraOidima.Name = "utpcDermaAkraOidima";
			this.utpcDermaAkraOidima.Controls.Add(this.uteDermaAkraOidimaRemarks);
			this.utpcDermaAkraOidima.Controls.Add(this.utDermaAkraOidima);
			// 
			// uteDermaAkraOidimaRemarks
			// 
			this.uteDermaAkraOidimaRemarks.Multiline = true;
			this.uteDermaAkraOidimaRemarks.Dock = DockStyle.Fill;
			this.uteDermaAkraOidimaRemarks.Name = "uteDermaAkraOidimaRemarks";
			// 
			// utDermaAkraOidima
			// 
			this.utDermaAkraOidima.Dock = DockStyle.Left;
			this.utDermaAkraOidima.Name = "utDermaAkraOidima";
			this.utDermaAkraOidima.Size = new Size(220, 100);
			override4.NodeStyle = NodeStyle.CheckBox;
			this.utDermaAkraOidima.Override = override4;
			// 
			// utpcAnapneustiko
			// 
			this.utpcAnapneustiko.Name = "utpcAnapneustiko";
			this.utpcAnapneustiko.Controls.Add(this.uteAnapneustikoRemarks);
			this.utpcAnapneustiko.Controls.Add(this.utAnapneustiko);
			// 
			// uteAnapneustikoRemarks
			// 
			this.uteAnapneustikoRemarks.Multiline = true;
			this.uteAnapneustikoRemarks.Dock = DockStyle.Fill;
			this.uteAnapneustikoRemarks.Name = "uteAnapneustikoRemarks";
			// 
			// utAnapneustiko
			// 
			this.utAnapneustiko.Dock = DockStyle.Left;
			this.utAnapneustiko.Name = "utAnapneustiko";
			this.utAnapneustiko.Size = new Size(220, 100);
			override5.NodeStyle = NodeStyle.CheckBox;
			this.utAnapneustiko.Override = override5;
			// 
			// utpcAAI
			// 
			this.utpcAAI.Name = "utpcAAI";
			this.utpcAAI.Controls.Add(this.uteAAIRemarks);
			this.utpcAAI.Controls.Add(this.utAAI);
			// 
			// uteAAIRemarks
			// 
			this.uteAAIRemarks.Multiline = true;
			this.uteAAIRemarks.Dock = DockStyle.Fill;
			this.uteAAIRemarks.Name = "uteAAIRemarks";
			// 
			// utAAI
			// 
			this.utAAI.Dock = DockStyle.Left;
			this.utAAI.Name = "utAAI";
			this.utAAI.Size = new Size(220, 100);
			override6.NodeStyle = NodeStyle.CheckBox;
			this.utAAI.Override = override6;
			// 
			// utpcHolter
			// 
			this.utpcHolter.Name = "utpcHolter";
			this.utpcHolter.Controls.Add(this.uteHolterPieshsRemarks);
			// 
			// uteHolterPieshsRemarks
			// 
			this.uteHolterPieshsRemarks.Multiline = true;
			this.uteHolterPieshsRemarks.Dock = DockStyle.Fill;
			this.uteHolterPieshsRemarks.Name = "uteHolterPieshsRemarks";
			// 
			// utpcSpirometrisi
			// 
			this.utpcSpirometrisi.Name = "utpcSpirometrisi";
			this.utpcSpirometrisi.Controls.Add(this.uteSpirometrisiRemarks);
			// 
			// uteSpirometrisiRemarks
			// 
			this.uteSpirometrisiRemarks.Multiline = true;
			this.uteSpirometrisiRemarks.Dock = DockStyle.Fill;
			this.uteSpirometrisiRemarks.Name = "uteSpirometrisiRemarks";
			// 
			// utpcRadioisotopiki
			// 
			this.utpcRadioisotopiki.Name = "utpcRadioisotopiki";
			this.utpcRadioisotopiki.Controls.Add(this.uteRadioRemarks);
			// 
			// uteRadioRemarks
			// 
			this.uteRadioRemarks.Multiline = true;
			this.uteRadioRemarks.Dock = DockStyle.Fill;
			this.uteRadioRemarks.Name = "uteRadioRemarks";
			// 
			// utpc24WRH
			// 
			this.utpc24WRH.Name = "utpc24WRH";
			this.utpc24WRH.Controls.Add(this.ute24WRHRemarks);
			this.utpc24WRH.Controls.Add(this.ut24WRH_Eyrhmata);
			this.utpc24WRH.Controls.Add(this.ut24WRH_Rythmos);
			// 
			// ute24WRHRemarks
			// 
			this.ute24WRHRemarks.Multiline = true;
			this.ute24WRHRemarks.Dock = DockStyle.Fill;
			this.ute24WRHRemarks.Name = "ute24WRHRemarks";
			// 
			// ut24WRH_Eyrhmata
			// 
			this.ut24WRH_Eyrhmata.Dock = DockStyle.Left;
			this.ut24WRH_Eyrhmata.Name = "ut24WRH_Eyrhmata";
			this.ut24WRH_Eyrhmata.Size = new Size(150, 100);
			override7.NodeStyle = NodeStyle.CheckBox;
			this.ut24WRH_Eyrhmata.Override = override7;
			// 
			// ut24WRH_Rythmos
			// 
			this.ut24WRH_Rythmos.Dock = DockStyle.Left;
			this.ut24WRH_Rythmos.Name = "ut24WRH_Rythmos";
			this.ut24WRH_Rythmos.Size = new Size(150, 100);
			override8.NodeStyle = NodeStyle.CheckBox;
			this.ut24WRH_Rythmos.Override = override8;
			// 
			// utpcOpsimaDynamika
			// 
			this.utpcOpsimaDynamika.Name = "utpcOpsimaDynamika";
			this.utpcOpsimaDynamika.Controls.Add(this.uteOpsimaRemarks);
			// 
			// uteOpsimaRemarks
			// 
			this.uteOpsimaRemarks.Multiline = true;
			this.uteOpsimaRemarks.Dock = DockStyle.Fill;
			this.uteOpsimaRemarks.Name = "uteOpsimaRemarks";
			// 
			// utpcDexiosKathetiriasmos
			// 
			this.utpcDexiosKathetiriasmos.Name = "utpcDexiosKathetiriasmos";
			this.utpcDexiosKathetiriasmos.Controls.Add(this.uteDexiosKathetiriasmosRemarks);
			// 
			// uteDexiosKathetiriasmosRemarks
			// 
			this.uteDexiosKathetiriasmosRemarks.Multiline = true;
			this.uteDexiosKathetiriasmosRemarks.Dock = DockStyle.Fill;
			this.uteDexiosKathetiriasmosRemarks.Name = "uteDexiosKathetiriasmosRemarks";
			// 
			// utpcAktinografia
			// 
			this.utpcAktinografia.Name = "utpcAktinografia";
			this.utpcAktinografia.Controls.Add(this.uteAktinografiaThwrakosRemarks);
			this.utpcAktinografia.Controls.Add(this.utAktinografiaThwrakos);
			// 
			// uteAktinografiaThwrakosRemarks
			// 
			this.uteAktinografiaThwrakosRemarks.Multiline = true;
			this.uteAktinografiaThwrakosRemarks.Dock = DockStyle.Fill;
			this.uteAktinografiaThwrakosRemarks.Name = "uteAktinografiaThwrakosRemarks";
			// 
			// utAktinografiaThwrakos
			// 
			this.utAktinografiaThwrakos.Dock = DockStyle.Left;
			this.utAktinografiaThwrakos.Name = "utAktinografiaThwrakos";
			this.utAktinografiaThwrakos.Size = new Size(220, 100);
			override9.NodeStyle = NodeStyle.CheckBox;
			this.utAktinografiaThwrakos.Override = override9;
			// 
			// utpcHlektrokardiografima
			// 
			this.utpcHlektrokardiografima.Name = "utpcHlektrokardiografima";
			this.utpcHlektrokardiografima.Controls.Add(this.uteHlektrokardiografimaRemarks);
			this.utpcHlektrokardiografima.Controls.Add(this.utHlektrokardiografima);
			this.utpcHlektrokardiografima.Controls.Add(this.flpThesis);
			// 
			// uteHlektrokardiografimaRemarks
			// 
			this.uteHlektrokardiografimaRemarks.Multiline = true;
			this.uteHlektrokardiografimaRemarks.Dock = DockStyle.Fill;
			this.uteHlektrokardiografimaRemarks.Name = "uteHlektrokardiografimaRemarks";
			// 
			// utHlektrokardiografima
			// 
			this.utHlektrokardiografima.Dock = DockStyle.Left;
			this.utHlektrokardiografima.Name = "utHlektrokardiografima";
			this.utHlektrokardiografima.Size = new Size(220, 100);
			override10.NodeStyle = NodeStyle.CheckBox;
			this.utHlektrokardiografima.Override = override10;
			// 
			// flpThesis
			// 
			this.flpThesis.Dock = DockStyle.Bottom;
			this.flpThesis.Name = "flpThesis";
			this.flpThesis.Size = new Size(100, 38);
			this.flpThesis.Controls.Add(this.pbThesi1);
			this.flpThesis.Controls.Add(this.pbThesi2);
			this.flpThesis.Controls.Add(this.pbThesi3);
			this.flpThesis.Controls.Add(this.pbThesi4);
			this.flpThesis.Controls.Add(this.pbThesi5);
			this.flpThesis.Controls.Add(this.pbThesi6);
			this.flpThesis.Controls.Add(this.pbThesi7);
			this.flpThesis.Controls.Add(this.pbThesi8);
			this.flpThesis.Controls.Add(this.pbThesi9);
			this.flpThesis.Controls.Add(this.pbThesi10);
			this.flpThesis.Controls.Add(this.pbThesi11);
			this.flpThesis.Controls.Add(this.pbThesi12);
			// 
			// pbThesi1
			// 
			this.pbThesi1.Name = "pbThesi1";
			this.pbThesi1.Size = new Size(32, 32);
			// 
			// pbThesi2
			// 
			this.pbThesi2.Name = "pbThesi2";
			this.pbThesi2.Size = new Size(32, 32);
			// 
			// pbThesi3
			// 
			this.pbThesi3.Name = "pbThesi3";
			this.pbThesi3.Size = new Size(32, 32);
			// 
			// pbThesi4
			// 
			this.pbThesi4.Name = "pbThesi4";
			this.pbThesi4.Size = new Size(32, 32);
			// 
			// pbThesi5
			// 
			this.pbThesi5.Name = "pbThesi5";
			this.pbThesi5.Size = new Size(32, 32);
			// 
			// pbThesi6
			// 
			this.pbThesi6.Name = "pbThesi6";
			this.pbThesi6.Size = new Size(32, 32);
			// 
			// pbThesi7
			// 
			this.pbThesi7.Name = "pbThesi7";
			this.pbThesi7.Size = new Size(32, 32);
			// 
			// pbThesi8
			// 
			this.pbThesi8.Name = "pbThesi8";
			this.pbThesi8.Size = new Size(32, 32);
			// 
			// pbThesi9
			// 
			this.pbThesi9.Name = "pbThesi9";
			this.pbThesi9.Size = new Size(32, 32);
			// 
			// pbThesi10
			// 
			this.pbThesi10.Name = "pbThesi10";
			this.pbThesi10.Size = new Size(32, 32);
			// 
			// pbThesi11
			// 
			this.pbThesi11.Name = "pbThesi11";
			this.pbThesi11.Size = new Size(32, 32);
			// 
			// pbThesi12
			// 
			this.pbThesi12.Name = "pbThesi12";
			this.pbThesi12.Size = new Size(32, 32);
			// 
			// ulDiagnosi
			// 
			this.ulDiagnosi.Location = new Point(10, 450);
			this.ulDiagnosi.Name = "ulDiagnosi";
			this.ulDiagnosi.Size = new Size(130, 20);
			this.ulDiagnosi.Text = "Διάγνωση";
			// 
			// utDiagnosi
			// 
			this.utDiagnosi.Location = new Point(10, 472);
			this.utDiagnosi.Name = "utDiagnosi";
			this.utDiagnosi.Size = new Size(300, 158);
			override11.NodeStyle = NodeStyle.CheckBox;
			this.utDiagnosi.Override = override11;
			// 
			// uteDiagnosiRemarks
			// 
			this.uteDiagnosiRemarks.Multiline = true;
			this.uteDiagnosiRemarks.Location = new Point(315, 472);
			this.uteDiagnosiRemarks.Name = "uteDiagnosiRemarks";
			this.uteDiagnosiRemarks.Size = new Size(675, 158);
			// 
			// EditExamination
			// 
			this.ClientSize = new Size(1000, 640);
			this.Controls.Add(this.udteProseleusiDate);
			this.Controls.Add(this.ulProseleusiDate);
			this.Controls.Add(this.uddbAitiesProseleusis);
			this.Controls.Add(this.ubAitiesProseleusis);
			this.Controls.Add(this.ulParousaNosos);
			this.Controls.Add(this.uteParousaNososRemarks);
			this.Controls.Add(this.utcAntikeimenikiExetasi);
			this.Controls.Add(this.utcParaklinikesExetaseis);
			this.Controls.Add(this.ulDiagnosi);
			this.Controls.Add(this.utDiagnosi);
			this.Controls.Add(this.uteDiagnosiRemarks);
			this.Name = "EditExamination";
			this.Text = "Εξέταση";
			this.Load += new System.EventHandler(this.EditExamination_Load);
			this.ResumeLayout(false);
		}
	}
}
