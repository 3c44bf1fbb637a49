/*
 * Copies saved user preferences from Properties.Settings.Default onto the main form's
 * designer-built controls: the calendar's holidays, each section's "what to show" option set, and
 * the visibility, order and captions of nested tabs. It also shows or hides the module tabs and
 * their toolbar tools. Control runs once from top to bottom in a single method with no return
 * value, so its only effect is on the controls it touches. Tab order is applied before visibility,
 * and visibility before selecting a first tab, so the selected tab follows the user's order and is
 * never one just hidden. CreateToolbarButtons runs only after every setting has been applied.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using System.Security.Cryptography;
using System.Xml.Serialization;
using FileDialog = System.Windows.Forms.FileDialog;
using BorderStyle = System.Windows.Forms.BorderStyle;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;

namespace RalroFen
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Applies saved preferences to the main form: holidays, "what to show" option sets, tab
        /// visibility, tab order and captions, then shows tabs and toolbar tools only for the
        /// modules whose RalroFenHas_ flag is set. Every tab and tool key used here must exist in
        /// the designer, or the indexer lookup fails at start-up.
        /// </summary>
        private void LoadSettingsForMainForm()
        {
            //Load holidays if user wants it
            if (Properties.Settings.Default.AppLoadHolidays && ucInfo.Holidays.Count == 0)
            {
                // Holidays load only when the setting is on and the calendar has none yet, so
                // calling this method again does not add the same holidays twice.
                Functions.LoadHolidaysOnUltraCalendar(ucInfo);
            }

            //Load Patient's option sets
            uosPatientWhatToShow.CheckedIndex = Properties.Settings.Default.PatientsViewOnlyNonBlanks ? 1 : 0;
            // Each patient history tab's Visible comes straight from its boolean setting. Hidden
            // tabs stay in the Tabs collection, so later lookups by key still find them.
            utcPatientIstoriko.Tabs["utKardiologikoIstoriko"].Visible = Properties.Settings.Default.PAT_ShowKardiologikoIstoriko;
            utcPatientIstoriko.Tabs["utLoipoAtomiko"].Visible = Properties.Settings.Default.PAT_ShowLoipoAtomiko;
            utcPatientIstoriko.Tabs["utParagontesKindynou"].Visible = Properties.Settings.Default.PAT_ShowParagontesKindynou;
            
            //Load Exam's option sets
            uosExamWhatToShow.CheckedIndex = Properties.Settings.Default.ExamsViewOnlyNonBlanks ? 1 : 0;
            // The exam tab keys are literal strings matched against the keys set in the designer,
            // including the hyphenated "Derma-Akra-Oidima". Renaming a key on either side breaks
            // this lookup.
            utcAntikeimenikiExetasi.Tabs["GenikiEmfanisi"].Visible = Properties.Settings.Default.EXAM_GenikiEmfanisi;
            utcAntikeimenikiExetasi.Tabs["Swmatometrika"].Visible = Properties.Settings.Default.EXAM_Swmatometrika;
            utcAntikeimenikiExetasi.Tabs["ArtiriakosSfygmos"].Visible = Properties.Settings.Default.EXAM_ArtiriakosSfygmos;
            utcAntikeimenikiExetasi.Tabs["ArtiriakiPiesi"].Visible = Properties.Settings.Default.EXAM_ArtiriakiPiesi;
            utcAntikeimenikiExetasi.Tabs["KardiakiExetasi"].Visible = Properties.Settings.Default.EXAM_KardiakiExetasi;
            utcAntikeimenikiExetasi.Tabs["Koilia"].Visible = Properties.Settings.Default.EXAM_Koilia;
            utcAntikeimenikiExetasi.Tabs["Derma-Akra-Oidima"].Visible = Properties.Settings.Default.EXAM_DermaAkraOidima;
            utcAntikeimenikiExetasi.Tabs["Anapneustiko"].Visible = Properties.Settings.Default.EXAM_Anapneustiko;
            // The paraclinical exam tabs follow the same pattern, but on a second tab control,
            // utcParaklinikesExetaseis.
            utcParaklinikesExetaseis.Tabs["AAI"].Visible = Properties.Settings.Default.EXAM_AAI;
            utcParaklinikesExetaseis.Tabs["Holter"].Visible = Properties.Settings.Default.EXAM_Holter;
            utcParaklinikesExetaseis.Tabs["Spirometrisi"].Visible = Properties.Settings.Default.EXAM_Spirometrisi;
            utcParaklinikesExetaseis.Tabs["Radioisotopiki"].Visible = Properties.Settings.Default.EXAM_Radioisotopiki;
            utcParaklinikesExetaseis.Tabs["24WRH_EKG"].Visible = Properties.Settings.Default.EXAM_24WRH_EKG;
            utcParaklinikesExetaseis.Tabs["OpsimaDynamika"].Visible = Properties.Settings.Default.EXAM_OpsimaDynamika;
            utcParaklinikesExetaseis.Tabs["DexiosKathetiriasmos"].Visible = Properties.Settings.Default.EXAM_DexiosKathetiriasmos;
            utcParaklinikesExetaseis.Tabs["Aktinografia"].Visible = Properties.Settings.Default.EXAM_Aktinografia;
            utcParaklinikesExetaseis.Tabs["Hlektrokardiografima"].Visible = Properties.Settings.Default.EXAM_Hlektrogardiografima;

            //Load Aimatos' option sets
            if (Properties.Settings.Default.AIMA_TabOrder != "NA")
            {
                // "NA" means no custom order was saved. Otherwise Functions.GetIdsFromIDString
                // turns the stored string into a list of integers, and
                // Functions.LoadUltraTabControlTabOrder applies that list to the blood-test tabs.
                List<Int32> tabOrder = Functions.GetIdsFromIDString(Properties.Settings.Default.AIMA_TabOrder);
                Functions.LoadUltraTabControlTabOrder(utcExetasisAimatos, tabOrder);
            }
            else
            {
                // With no saved order, the tabs go back to their default order, so an order left
                // from an earlier load does not carry over.
                utcExetasisAimatos.RestoreTabOrder();
            }
            // CheckedIndex 1 selects the "only non-blanks" option and 0 the other one. The same
            // true-to-1, false-to-0 mapping is used for every option set in this method.
            uosExetasisAimatosWhatToShow.CheckedIndex = Properties.Settings.Default.AimatosViewOnlyNonBlanks ? 1 : 0;
            // Visibility is set after the order so that the selection loop below sees both. Hiding
            // a tab does not change the order just loaded.
            utcExetasisAimatos.Tabs["tpGenikiAimatos"].Visible = Properties.Settings.Default.AIMATOS_ShowGeniki;
            utcExetasisAimatos.Tabs["tpLipidaimikoProfil"].Visible = Properties.Settings.Default.AIMATOS_ShowLipidaimiko;
            utcExetasisAimatos.Tabs["tpBioximika"].Visible = Properties.Settings.Default.AIMATOS_ShowBioximika;
            utcExetasisAimatos.Tabs["tpPiktikosElegxos"].Visible = Properties.Settings.Default.AIMATOS_ShowPiktikos;
            utcExetasisAimatos.Tabs["tpOrmonologikes"].Visible = Properties.Settings.Default.AIMATOS_ShowOrmonologikes;
            utcExetasisAimatos.Tabs["tpOther"].Visible = Properties.Settings.Default.AIMATOS_ShowOther;
            // Selects the first entry of VisibleTabs that is visible, then stops. For example, if
            // tpGenikiAimatos is hidden and the saved order puts tpBioximika before
            // tpLipidaimikoProfil, tpBioximika becomes selected. If no tab is visible, the loop
            // selects nothing.
            for (int i = 0; i < utcExetasisAimatos.VisibleTabs.Count; i++)
            {
                if (utcExetasisAimatos.VisibleTabs[i].Visible)
                {
                    utcExetasisAimatos.VisibleTabs[i].Selected = true;
                    break;
                }
            }

            //Load Hxokardiografikes' option sets
            if (Properties.Settings.Default.RalroFenHas_HXO)
            {
                // The echocardiography section is set up only when its module flag is on. When the
                // flag is off, none of the nested order, option, visibility or caption settings
                // are read, and utcHxokardiografikes keeps its designer state.
                utbMain.Tabs["tpHxokardiografikes"].Visible = true;
                // The "NA" handling here is the same as for the blood-test tabs, using
                // HXO_TabOrder and utcHxokardiografikes.
                if (Properties.Settings.Default.HXO_TabOrder != "NA")
                {
                    List<Int32> tabOrder = Functions.GetIdsFromIDString(Properties.Settings.Default.HXO_TabOrder);
                    Functions.LoadUltraTabControlTabOrder(utcHxokardiografikes, tabOrder);
                }
                else
                {
                    utcHxokardiografikes.RestoreTabOrder();
                }
                uosHxokardiografikesWhatToShow.CheckedIndex = Properties.Settings.Default.HxokardiografikesViewOnlyNonBlanks ? 1 : 0;
                // Each echo sub-tab, including the three user tabs, is shown or hidden by its own
                // HXO_Show setting.
                utcHxokardiografikes.Tabs["tpMMode2"].Visible = Properties.Settings.Default.HXO_ShowMmode;
                utcHxokardiografikes.Tabs["tpAneparkeies"].Visible = Properties.Settings.Default.HXO_ShowAneparkeies;
                utcHxokardiografikes.Tabs["tpDexiaKoilia"].Visible = Properties.Settings.Default.HXO_ShowDexiaKoilia;
                utcHxokardiografikes.Tabs["tpAorti"].Visible = Properties.Settings.Default.HXO_ShowAorti;
                utcHxokardiografikes.Tabs["tpMitroeidis"].Visible = Properties.Settings.Default.HXO_ShowMitroidis;
                utcHxokardiografikes.Tabs["tpOlikiMetatopisi"].Visible = Properties.Settings.Default.HXO_ShowOlikiMetatopisi;
                utcHxokardiografikes.Tabs["tpMetatopisiA"].Visible = Properties.Settings.Default.HXO_ShowMetatopisiA;
                utcHxokardiografikes.Tabs["tpPneumonikesFleves"].Visible = Properties.Settings.Default.HXO_ShowPneumonikesFleves;
                utcHxokardiografikes.Tabs["tpPneumoniki"].Visible = Properties.Settings.Default.HXO_ShowPneumoniki;
                utcHxokardiografikes.Tabs["tpTrigloxina"].Visible = Properties.Settings.Default.HXO_ShowTrigloxina;
                utcHxokardiografikes.Tabs["tpTdiPlagiouRV"].Visible = Properties.Settings.Default.HXO_ShowTdiPlagiouRV;
                utcHxokardiografikes.Tabs["tpTDIMKDLV"].Visible = Properties.Settings.Default.HXO_ShowTdiMkdLV;
                utcHxokardiografikes.Tabs["tpTDIPlagiouLV"].Visible = Properties.Settings.Default.HXO_ShowTdiPlagiouLV;
                utcHxokardiografikes.Tabs["tpTDIProsthiouLV"].Visible = Properties.Settings.Default.HXO_ShowTdiEmprosthiouLV;
                utcHxokardiografikes.Tabs["tpTDIOpisthiouLV"].Visible = Properties.Settings.Default.HXO_ShowTdiOpisthiouLV;
                utcHxokardiografikes.Tabs["tpArKolpos"].Visible = Properties.Settings.Default.HXO_ShowArKolpos;
                utcHxokardiografikes.Tabs["tpOther"].Visible = Properties.Settings.Default.HXO_ShowOther;
                utcHxokardiografikes.Tabs["tpKT"].Visible = Properties.Settings.Default.HXO_ShowKinitikotita;
                utcHxokardiografikes.Tabs["tpUser1"].Visible = Properties.Settings.Default.HXO_ShowUser1;
                utcHxokardiografikes.Tabs["tpUser2"].Visible = Properties.Settings.Default.HXO_ShowUser2;
                utcHxokardiografikes.Tabs["tpUser3"].Visible = Properties.Settings.Default.HXO_ShowUser3;
                // Captions come from settings strings, so the user can rename the sub-tabs. Only
                // Text changes, and the keys used for lookup stay fixed, so a renamed tab is still
                // found by its original key.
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
                // Runs after both visibility and captions are set, so the first visible echo tab
                // in the current order becomes selected.
                for (int i = 0; i < utcHxokardiografikes.VisibleTabs.Count; i++)
                {
                    if (utcHxokardiografikes.VisibleTabs[i].Visible)
                    {
                        utcHxokardiografikes.VisibleTabs[i].Selected = true;
                        break;
                    }
                }
            }
            else
            {
                // Only the main tab is hidden here. The nested echo settings are left as they
                // were.
                utbMain.Tabs["tpHxokardiografikes"].Visible = false;
            }

            //Load Stefaniografies' option sets
            if (Properties.Settings.Default.RalroFenHas_STEF)
            {
                // The angiography module has no nested tabs to configure. Only the main tab's
                // visibility and its option set depend on the settings.
                utbMain.Tabs["tpStefaniografies"].Visible = true;
                uosStefaniografiesWhatToShow.CheckedIndex = Properties.Settings.Default.StefsViewOnlyNonBlanks ? 1 : 0;
            }
            else
            {
                utbMain.Tabs["tpStefaniografies"].Visible = false;
            }

            //Load Epembaseis' option sets
            if (Properties.Settings.Default.RalroFenHas_EPEMBASEIS)
            {
                // The interventions module is handled in the same way: tab visibility plus one
                // option set, and both are skipped when the flag is off.
                utbMain.Tabs["tpEpembasis"].Visible = true;
                uosEpembaseisWhatToShow.CheckedIndex = Properties.Settings.Default.EpembaseisViewOnlyNonBlanks ? 1 : 0;
            }
            else
            {
                utbMain.Tabs["tpEpembasis"].Visible = false;
            }

            //Load Test Koposis' option sets
            if (Properties.Settings.Default.RalroFenHas_TK)
            {
                // The stress test tab and its option set follow RalroFenHas_TK. In this block the
                // option set is named uosWhatToShowTK.
                utbMain.Tabs["tpTestKoposis"].Visible = true;
                uosWhatToShowTK.CheckedIndex = Properties.Settings.Default.TestKoposisViewOnlyNonBlanks ? 1 : 0;
            }
            else
            {
                utbMain.Tabs["tpTestKoposis"].Visible = false;
            }

            //Load Agegioplastikes' option sets
            if (Properties.Settings.Default.RalroFenHas_AGGEIO)
            {
                utbMain.Tabs["tpAggeioplastikes"].Visible = true;
                // The angioplasty option set uses the same true-to-1, false-to-0 mapping as the
                // other "what to show" sets.
                uosAggeioplastikesWhatToShow.CheckedIndex = Properties.Settings.Default.AggeioplastikesViewOnlyNonBlanks
                                                                ? 1
                                                                : 0;
            }
            else
            {
                utbMain.Tabs["tpAggeioplastikes"].Visible = false;
            }

            //Load hxokardiografikes toolbar option
            if (Properties.Settings.Default.RalroFenHas_HXO)
            {
                // The echo flag is read again here, so the insert, edit and delete tools are
                // visible exactly when the echo tab is. Setting Visible through SharedProps
                // affects every place where the tool appears, not a single instance.
                ultraToolbarsManager1.Tools["InsertNewHKG"].SharedProps.Visible = true;
                ultraToolbarsManager1.Tools["EditHxokardiografiki"].SharedProps.Visible = true;
                ultraToolbarsManager1.Tools["DeleteHxokardiografikes"].SharedProps.Visible = true;
            }
            else
            {
                // When the module is off, all three echo tools are hidden together, so no entry
                // point into the hidden module is left on the toolbars.
                ultraToolbarsManager1.Tools["InsertNewHKG"].SharedProps.Visible = false;
                ultraToolbarsManager1.Tools["EditHxokardiografiki"].SharedProps.Visible = false;
                ultraToolbarsManager1.Tools["DeleteHxokardiografikes"].SharedProps.Visible = false;
            }

            //Load aggeioplatikes toolbar option
            if (Properties.Settings.Default.RalroFenHas_AGGEIO)
            {
                // These angioplasty tools follow the RalroFenHas_AGGEIO flag, the same flag as the
                // angioplasty tab.
                ultraToolbarsManager1.Tools["InsertNewAggeioplastiki"].SharedProps.Visible = true;
                // Edit and delete switch along with insert. Each of the four later tool blocks
                // toggles its three tools as one set.
                ultraToolbarsManager1.Tools["EditAggeioplastiki"].SharedProps.Visible = true;
                ultraToolbarsManager1.Tools["DeleteAggeioplastiki"].SharedProps.Visible = true;
            }
            else
            {
                // As with the echo tools, all three are hidden in the false branch. Otherwise a
                // tool left visible from the designer would stay reachable.
                ultraToolbarsManager1.Tools["InsertNewAggeioplastiki"].SharedProps.Visible = false;
                ultraToolbarsManager1.Tools["EditAggeioplastiki"].SharedProps.Visible = false;
                ultraToolbarsManager1.Tools["DeleteAggeioplastiki"].SharedProps.Visible = false;
            }

            //Load epembaseis toolbar option
            if (Properties.Settings.Default.RalroFenHas_EPEMBASEIS)
            {
                // These intervention tools follow the RalroFenHas_EPEMBASEIS flag, the same flag
                // as the interventions tab.
                ultraToolbarsManager1.Tools["InsertNewEpembasi"].SharedProps.Visible = true;
                // Each tool key must match a key in ultraToolbarsManager1's Tools collection. The
                // indexer is given no fallback for a missing key.
                ultraToolbarsManager1.Tools["EditEpembasi"].SharedProps.Visible = true;
                ultraToolbarsManager1.Tools["DeleteEpembasis"].SharedProps.Visible = true;
            }
            else
            {
                // The interventions tools are hidden together when their module flag is off.
                ultraToolbarsManager1.Tools["InsertNewEpembasi"].SharedProps.Visible = false;
                ultraToolbarsManager1.Tools["EditEpembasi"].SharedProps.Visible = false;
                ultraToolbarsManager1.Tools["DeleteEpembasis"].SharedProps.Visible = false;
            }

            //Load stefaniografies toolbar option
            if (Properties.Settings.Default.RalroFenHas_STEF)
            {
                // These angiography tools follow the RalroFenHas_STEF flag, the same flag as the
                // angiography tab.
                ultraToolbarsManager1.Tools["InsertNewStefaniografia"].SharedProps.Visible = true;
                // The angiography tools are looked up by key in the same way, and an unmatched key
                // has no fallback.
                ultraToolbarsManager1.Tools["EditStefaniografia"].SharedProps.Visible = true;
                ultraToolbarsManager1.Tools["DeleteStefaniografies"].SharedProps.Visible = true;
            }
            else
            {
                // The angiography tools are hidden together when their module flag is off.
                ultraToolbarsManager1.Tools["InsertNewStefaniografia"].SharedProps.Visible = false;
                ultraToolbarsManager1.Tools["EditStefaniografia"].SharedProps.Visible = false;
                ultraToolbarsManager1.Tools["DeleteStefaniografies"].SharedProps.Visible = false;
            }

            //Load Test Koposis toolbar option
            if (Properties.Settings.Default.RalroFenHas_TK)
            {
                // These stress test tools follow the RalroFenHas_TK flag, the same flag as the
                // stress test tab.
                ultraToolbarsManager1.Tools["InsertNewTestKoposis"].SharedProps.Visible = true;
                // The stress test tools switch as one set under RalroFenHas_TK.
                ultraToolbarsManager1.Tools["EditTestKoposis"].SharedProps.Visible = true;
                ultraToolbarsManager1.Tools["DeleteTestKoposis"].SharedProps.Visible = true;
            }
            else
            {
                // When the stress test module is off, all three of its tools are hidden, matching
                // the hidden tab.
                ultraToolbarsManager1.Tools["InsertNewTestKoposis"].SharedProps.Visible = false;
                ultraToolbarsManager1.Tools["EditTestKoposis"].SharedProps.Visible = false;
                ultraToolbarsManager1.Tools["DeleteTestKoposis"].SharedProps.Visible = false;
            }

            // Runs last, once every tab and toolbar tool above has taken its visibility from the
            // settings.
            CreateToolbarButtons();
        }
    }
}
