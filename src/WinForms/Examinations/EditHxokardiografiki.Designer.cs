using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

namespace RalroFen.WinForms.Examinations
{
    partial class EditHxokardiografiki
    {
        private UltraTabControl utcHxokardiografikes;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraTabPageControl ultraTabPageControl3;
        private UltraTabPageControl ultraTabPageControl4;
        private UltraTabPageControl ultraTabPageControl5;
        private UltraTabPageControl ultraTabPageControl6;
        private UltraTabPageControl ultraTabPageControl7;
        private UltraTabPageControl ultraTabPageControl8;
        private UltraTabPageControl ultraTabPageControl9;
        private UltraTabPageControl ultraTabPageControl10;
        private UltraTabPageControl ultraTabPageControl11;
        private UltraTabPageControl ultraTabPageControl12;
        private UltraTabPageControl ultraTabPageControl13;
        private UltraTabPageControl ultraTabPageControl14;
        private UltraTabPageControl ultraTabPageControl15;
        private UltraTabPageControl ultraTabPageControl16;
        private UltraTabPageControl ultraTabPageControl17;
        private UltraTabPageControl ultraTabPageControl18;
        private UltraTabPageControl ultraTabPageControl19;
        private UltraTabPageControl ultraTabPageControl20;
        private UltraTabPageControl ultraTabPageControl21;
        private UltraGrid ugMMODE;
        private UltraGrid ugAneparkeies;
        private UltraGrid ugDexiaKoilia;
        private UltraGrid ugAorti;
        private UltraGrid ugMitroidis;
        private UltraGrid ugOliki;
        private UltraGrid ugMetatopisiA;
        private UltraGrid ugPneumonikesFleves;
        private UltraGrid ugPneumoniki;
        private UltraGrid ugTriglixina;
        private UltraGrid ugTDIPlagiouRV;
        private UltraGrid ugTDIMKDLV;
        private UltraGrid ugTDIPlagiouLV;
        private UltraGrid ugTDIProsthiouLV;
        private UltraGrid ugTDIOpisthiouLV;
        private UltraGrid ugArKolpos;
        private UltraTextEditor uteKinitikotitaToixwmatwn;
        private UltraGrid ugOther;
        private UltraGrid ugUser1;
        private UltraGrid ugUser2;
        private UltraGrid ugUser3;
        private UltraDateTimeEditor udtExetasiDate;
        private UltraTextEditor uteRemarks;
        private UltraLabel ultraLabelDate;
        private UltraLabel ultraLabelRemarks;

        private void InitializeComponent()
        {
            UltraTab ultraTab1 = new UltraTab();
            UltraTab ultraTab2 = new UltraTab();
            UltraTab ultraTab3 = new UltraTab();
            UltraTab ultraTab4 = new UltraTab();
            UltraTab ultraTab5 = new UltraTab();
            UltraTab ultraTab6 = new UltraTab();
            UltraTab ultraTab7 = new UltraTab();
            UltraTab ultraTab8 = new UltraTab();
            UltraTab ultraTab9 = new UltraTab();
            UltraTab ultraTab10 = new UltraTab();
            UltraTab ultraTab11 = new UltraTab();
            UltraTab ultraTab12 = new UltraTab();
            UltraTab ultraTab13 = new UltraTab();
            UltraTab ultraTab14 = new UltraTab();
            UltraTab ultraTab15 = new UltraTab();
            UltraTab ultraTab16 = new UltraTab();
            UltraTab ultraTab17 = new UltraTab();
            UltraTab ultraTab18 = new UltraTab();
            UltraTab ultraTab19 = new UltraTab();
            UltraTab ultraTab20 = new UltraTab();
            UltraTab ultraTab21 = new UltraTab();
            this.utcHxokardiografikes = new UltraTabControl();
            this.ultraTabPageControl1 = new UltraTabPageControl();
            this.ugMMODE = new UltraGrid();
            this.ultraTabPageControl2 = new UltraTabPageControl();
            this.ugAneparkeies = new UltraGrid();
            this.ultraTabPageControl3 = new UltraTabPageControl();
            this.ugDexiaKoilia = new UltraGrid();
            this.ultraTabPageControl4 = new UltraTabPageControl();
            this.ugAorti = new UltraGrid();
            this.ultraTabPageControl5 = new UltraTabPageControl();
            this.ugMitroidis = new UltraGrid();
            this.ultraTabPageControl6 = new UltraTabPageControl();
            this.ugOliki = new UltraGrid();
            this.ultraTabPageControl7 = new UltraTabPageControl();
            this.ugMetatopisiA = new UltraGrid();
            this.ultraTabPageControl8 = new UltraTabPageControl();
            this.ugPneumonikesFleves = new UltraGrid();
            this.ultraTabPageControl9 = new UltraTabPageControl();
            this.ugPneumoniki = new UltraGrid();
            this.ultraTabPageControl10 = new UltraTabPageControl();
            this.ugTriglixina = new UltraGrid();
            this.ultraTabPageControl11 = new UltraTabPageControl();
            this.ugTDIPlagiouRV = new UltraGrid();
            this.ultraTabPageControl12 = new UltraTabPageControl();
            this.ugTDIMKDLV = new UltraGrid();
            this.ultraTabPageControl13 = new UltraTabPageControl();
            this.ugTDIPlagiouLV = new UltraGrid();
            this.ultraTabPageControl14 = new UltraTabPageControl();
            this.ugTDIProsthiouLV = new UltraGrid();
            this.ultraTabPageControl15 = new UltraTabPageControl();
            this.ugTDIOpisthiouLV = new UltraGrid();
            this.ultraTabPageControl16 = new UltraTabPageControl();
            this.ugArKolpos = new UltraGrid();
            this.ultraTabPageControl17 = new UltraTabPageControl();
            this.uteKinitikotitaToixwmatwn = new UltraTextEditor();
            this.ultraTabPageControl18 = new UltraTabPageControl();
            this.ugOther = new UltraGrid();
            this.ultraTabPageControl19 = new UltraTabPageControl();
            this.ugUser1 = new UltraGrid();
            this.ultraTabPageControl20 = new UltraTabPageControl();
            this.ugUser2 = new UltraGrid();
            this.ultraTabPageControl21 = new UltraTabPageControl();
            this.ugUser3 = new UltraGrid();
            this.udtExetasiDate = new UltraDateTimeEditor();
            this.uteRemarks = new UltraTextEditor();
            this.ultraLabelDate = new UltraLabel();
            this.ultraLabelRemarks = new UltraLabel();
            this.SuspendLayout();
            // tpMMode2
            this.ultraTabPageControl1.Controls.Add(this.ugMMODE);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ugMMODE.Dock = DockStyle.Fill;
            this.ugMMODE.Name = "ugMMODE";
            ultraTab1.Key = "tpMMode2";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "M-mode";
            // tpAneparkeies
            this.ultraTabPageControl2.Controls.Add(this.ugAneparkeies);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ugAneparkeies.Dock = DockStyle.Fill;
            this.ugAneparkeies.Name = "ugAneparkeies";
            ultraTab2.Key = "tpAneparkeies";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Ανεπάρκειες";
            // tpDexiaKoilia
            this.ultraTabPageControl3.Controls.Add(this.ugDexiaKoilia);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ugDexiaKoilia.Dock = DockStyle.Fill;
            this.ugDexiaKoilia.Name = "ugDexiaKoilia";
            ultraTab3.Key = "tpDexiaKoilia";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Δεξιά κοιλία";
            // tpAorti
            this.ultraTabPageControl4.Controls.Add(this.ugAorti);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ugAorti.Dock = DockStyle.Fill;
            this.ugAorti.Name = "ugAorti";
            ultraTab4.Key = "tpAorti";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Αορτή";
            // tpMitroeidis
            this.ultraTabPageControl5.Controls.Add(this.ugMitroidis);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ugMitroidis.Dock = DockStyle.Fill;
            this.ugMitroidis.Name = "ugMitroidis";
            ultraTab5.Key = "tpMitroeidis";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "Μιτροειδής";
            // tpOlikiMetatopisi
            this.ultraTabPageControl6.Controls.Add(this.ugOliki);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ugOliki.Dock = DockStyle.Fill;
            this.ugOliki.Name = "ugOliki";
            ultraTab6.Key = "tpOlikiMetatopisi";
            ultraTab6.TabPage = this.ultraTabPageControl6;
            ultraTab6.Text = "Ολική μετατόπιση";
            // tpMetatopisiA
            this.ultraTabPageControl7.Controls.Add(this.ugMetatopisiA);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ugMetatopisiA.Dock = DockStyle.Fill;
            this.ugMetatopisiA.Name = "ugMetatopisiA";
            ultraTab7.Key = "tpMetatopisiA";
            ultraTab7.TabPage = this.ultraTabPageControl7;
            ultraTab7.Text = "Μετατόπιση κύματος Α";
            // tpPneumonikesFleves
            this.ultraTabPageControl8.Controls.Add(this.ugPneumonikesFleves);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ugPneumonikesFleves.Dock = DockStyle.Fill;
            this.ugPneumonikesFleves.Name = "ugPneumonikesFleves";
            ultraTab8.Key = "tpPneumonikesFleves";
            ultraTab8.TabPage = this.ultraTabPageControl8;
            ultraTab8.Text = "Πνευμονικές φλέβες";
            // tpPneumoniki
            this.ultraTabPageControl9.Controls.Add(this.ugPneumoniki);
            this.ultraTabPageControl9.Name = "ultraTabPageControl9";
            this.ugPneumoniki.Dock = DockStyle.Fill;
            this.ugPneumoniki.Name = "ugPneumoniki";
            ultraTab9.Key = "tpPneumoniki";
            ultraTab9.TabPage = this.ultraTabPageControl9;
            ultraTab9.Text = "Πνευμονική";
            // tpTrigloxina
            this.ultraTabPageControl10.Controls.Add(this.ugTriglixina);
            this.ultraTabPageControl10.Name = "ultraTabPageControl10";
            this.ugTriglixina.Dock = DockStyle.Fill;
            this.ugTriglixina.Name = "ugTriglixina";
            ultraTab10.Key = "tpTrigloxina";
            ultraTab10.TabPage = this.ultraTabPageControl10;
            ultraTab10.Text = "Τριγλώχινα";
            // tpTdiPlagiouRV
            this.ultraTabPageControl11.Controls.Add(this.ugTDIPlagiouRV);
            this.ultraTabPageControl11.Name = "ultraTabPageControl11";
            this.ugTDIPlagiouRV.Dock = DockStyle.Fill;
            this.ugTDIPlagiouRV.Name = "ugTDIPlagiouRV";
            ultraTab11.Key = "tpTdiPlagiouRV";
            ultraTab11.TabPage = this.ultraTabPageControl11;
            ultraTab11.Text = "TDI πλαγίου RV";
            // tpTDIMKDLV
            this.ultraTabPageControl12.Controls.Add(this.ugTDIMKDLV);
            this.ultraTabPageControl12.Name = "ultraTabPageControl12";
            this.ugTDIMKDLV.Dock = DockStyle.Fill;
            this.ugTDIMKDLV.Name = "ugTDIMKDLV";
            ultraTab12.Key = "tpTDIMKDLV";
            ultraTab12.TabPage = this.ultraTabPageControl12;
            ultraTab12.Text = "TDI ΜΚΔ LV";
            // tpTDIPlagiouLV
            this.ultraTabPageControl13.Controls.Add(this.ugTDIPlagiouLV);
            this.ultraTabPageControl13.Name = "ultraTabPageControl13";
            this.ugTDIPlagiouLV.Dock = DockStyle.Fill;
            this.ugTDIPlagiouLV.Name = "ugTDIPlagiouLV";
            ultraTab13.Key = "tpTDIPlagiouLV";
            ultraTab13.TabPage = this.ultraTabPageControl13;
            ultraTab13.Text = "TDI πλαγίου LV";
            // tpTDIProsthiouLV
            this.ultraTabPageControl14.Controls.Add(this.ugTDIProsthiouLV);
            this.ultraTabPageControl14.Name = "ultraTabPageControl14";
            this.ugTDIProsthiouLV.Dock = DockStyle.Fill;
            this.ugTDIProsthiouLV.Name = "ugTDIProsthiouLV";
            ultraTab14.Key = "tpTDIProsthiouLV";
            ultraTab14.TabPage = this.ultraTabPageControl14;
            ultraTab14.Text = "TDI πρόσθιου LV";
            // tpTDIOpisthiouLV
            this.ultraTabPageControl15.Controls.Add(this.ugTDIOpisthiouLV);
            this.ultraTabPageControl15.Name = "ultraTabPageControl15";
            this.ugTDIOpisthiouLV.Dock = DockStyle.Fill;
            this.ugTDIOpisthiouLV.Name = "ugTDIOpisthiouLV";
            ultraTab15.Key = "tpTDIOpisthiouLV";
            ultraTab15.TabPage = this.ultraTabPageControl15;
            ultraTab15.Text = "TDI οπίσθιου LV";
            // tpArKolpos
            this.ultraTabPageControl16.Controls.Add(this.ugArKolpos);
            this.ultraTabPageControl16.Name = "ultraTabPageControl16";
            this.ugArKolpos.Dock = DockStyle.Fill;
            this.ugArKolpos.Name = "ugArKolpos";
            ultraTab16.Key = "tpArKolpos";
            ultraTab16.TabPage = this.ultraTabPageControl16;
            ultraTab16.Text = "Αριστερός κόλπος";
            // tpKT
            this.ultraTabPageControl17.Controls.Add(this.uteKinitikotitaToixwmatwn);
            this.ultraTabPageControl17.Name = "ultraTabPageControl17";
            this.uteKinitikotitaToixwmatwn.Dock = DockStyle.Fill;
            this.uteKinitikotitaToixwmatwn.Multiline = true;
            this.uteKinitikotitaToixwmatwn.Name = "uteKinitikotitaToixwmatwn";
            ultraTab17.Key = "tpKT";
            ultraTab17.TabPage = this.ultraTabPageControl17;
            ultraTab17.Text = "Κινητικότητα τοιχωμάτων";
            // tpOther
            this.ultraTabPageControl18.Controls.Add(this.ugOther);
            this.ultraTabPageControl18.Name = "ultraTabPageControl18";
            this.ugOther.Dock = DockStyle.Fill;
            this.ugOther.Name = "ugOther";
            ultraTab18.Key = "tpOther";
            ultraTab18.TabPage = this.ultraTabPageControl18;
            ultraTab18.Text = "Άλλα";
            // tpUser1
            this.ultraTabPageControl19.Controls.Add(this.ugUser1);
            this.ultraTabPageControl19.Name = "ultraTabPageControl19";
            this.ugUser1.Dock = DockStyle.Fill;
            this.ugUser1.Name = "ugUser1";
            ultraTab19.Key = "tpUser1";
            ultraTab19.TabPage = this.ultraTabPageControl19;
            ultraTab19.Text = "Χρήστη 1";
            // tpUser2
            this.ultraTabPageControl20.Controls.Add(this.ugUser2);
            this.ultraTabPageControl20.Name = "ultraTabPageControl20";
            this.ugUser2.Dock = DockStyle.Fill;
            this.ugUser2.Name = "ugUser2";
            ultraTab20.Key = "tpUser2";
            ultraTab20.TabPage = this.ultraTabPageControl20;
            ultraTab20.Text = "Χρήστη 2";
            // tpUser3
            this.ultraTabPageControl21.Controls.Add(this.ugUser3);
            this.ultraTabPageControl21.Name = "ultraTabPageControl21";
            this.ugUser3.Dock = DockStyle.Fill;
            this.ugUser3.Name = "ugUser3";
            ultraTab21.Key = "tpUser3";
            ultraTab21.TabPage = this.ultraTabPageControl21;
            ultraTab21.Text = "Χρήστη 3";
            // 
            // utcHxokardiografikes
            // 
            this.utcHxokardiografikes.Controls.Add(this.ultraTabPageControl1);
            this.utcHxokardiografikes.Controls.Add(this.ultraTabPageControl2);
            this.utcHxokardiografikes.Controls.Add(this.ultraTabPageControl3);
            this.utcHxokardiografikes.Controls.Add(this.ultraTabPageControl4);
            this.utcHxokardiografikes.Controls.Add(this.ultraTabPageControl5);
            this.utcHxokardiografikes.Controls.Add(this.ultraTabPageControl6);
            this.utcHxokardiografikes.Controls.Add(this.ultraTabPageControl7);
            this.utcHxokardiografikes.Controls.Add(this.ultraTabPageControl8);
            this.utcHxokardiografikes.Controls.Add(this.ultraTabPageControl9);
            this.utcHxokardiografikes.Controls.Add(this.ultraTabPageControl10);
            this.utcHxokardiografikes.Controls.Add(this.ultraTabPageControl11);
            this.utcHxokardiografikes.Controls.Add(this.ultraTabPageControl12);
            this.utcHxokardiografikes.Controls.Add(this.ultraTabPageControl13);
            this.utcHxokardiografikes.Controls.Add(this.ultraTabPageControl14);
            this.utcHxokardiografikes.Controls.Add(this.ultraTabPageControl15);
            this.utcHxokardiografikes.Controls.Add(this.ultraTabPageControl16);
            this.utcHxokardiografikes.Controls.Add(this.ultraTabPageControl17);
            this.utcHxokardiografikes.Controls.Add(this.ultraTabPageControl18);
            this.utcHxokardiografikes.Controls.Add(this.ultraTabPageControl19);
            this.utcHxokardiografikes.Controls.Add(this.ultraTabPageControl20);
            this.utcHxokardiografikes.Controls.Add(this.ultraTabPageControl21);
            this.utcHxokardiografikes.Location = new Point(12, 40);
            this.utcHxokardiografikes.Name = "utcHxokardiografikes";
            this.utcHxokardiografikes.Size = new Size(776, 420);
            this.utcHxokardiografikes.Tabs.AddRange(new UltraTab[] {
            ultraTab1, ultraTab2, ultraTab3, ultraTab4, ultraTab5, ultraTab6, ultraTab7, ultraTab8, ultraTab9, ultraTab10, ultraTab11, ultraTab12, ultraTab13, ultraTab14, ultraTab15, ultraTab16, ultraTab17, ultraTab18, ultraTab19, ultraTab20, ultraTab21});
            // 
            // ultraLabelDate
            // 
            this.ultraLabelDate.Location = new Point(12, 14);
            this.ultraLabelDate.Name = "ultraLabelDate";
            this.ultraLabelDate.Size = new Size(130, 20);
            this.ultraLabelDate.Text = "Ημερομηνία εξέτασης";
            // 
            // udtExetasiDate
            // 
            this.udtExetasiDate.Location = new Point(148, 10);
            this.udtExetasiDate.Name = "udtExetasiDate";
            this.udtExetasiDate.Size = new Size(120, 22);
            // 
            // ultraLabelRemarks
            // 
            this.ultraLabelRemarks.Location = new Point(12, 468);
            this.ultraLabelRemarks.Name = "ultraLabelRemarks";
            this.ultraLabelRemarks.Size = new Size(130, 20);
            this.ultraLabelRemarks.Text = "Σχόλια";
            // 
            // uteRemarks
            // 
            this.uteRemarks.Location = new Point(12, 490);
            this.uteRemarks.Multiline = true;
            this.uteRemarks.Name = "uteRemarks";
            this.uteRemarks.Size = new Size(776, 98);
            // 
            // EditHxokardiografiki
            // 
            this.ClientSize = new Size(800, 600);
            this.Controls.Add(this.ultraLabelDate);
            this.Controls.Add(this.udtExetasiDate);
            this.Controls.Add(this.utcHxokardiografikes);
            this.Controls.Add(this.ultraLabelRemarks);
            this.Controls.Add(this.uteRemarks);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "EditHxokardiografiki";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Ηχοκαρδιογραφική εξέταση";
            this.Load += new System.EventHandler(this.EditHxokardiografiki_Load);
            this.ResumeLayout(false);
        }
    }
}
