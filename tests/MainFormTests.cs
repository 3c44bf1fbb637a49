/*
 * Opens MainForm on a test database seeded with lookups, three patients and records for one
 * patient. It checks what settings, licence flags and patient clicks make the form show.
 * Settings.Default is changed before the form opens and reset in Dispose after each test. A
 * patient is selected by a reflected mouse click on the explorer bar. Grids are flattened to
 * strings so whole contents can be compared in one assert. Dialogs opened by tools are caught and
 * closed by a timer.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using RalroFen.Properties;
using RalroFen.WinForms;
using Xunit;
using static RalroFen.Tests.TestDatabase;

namespace RalroFen.Tests
{
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// The tab and tool keys that licence flags control. AssertLicensed expects every one of
        /// them hidden except those passed in.
        /// </summary>
        static readonly string[] LicensedTabs = { "tpHxokardiografikes", "tpStefaniografies", "tpEpembasis", "tpTestKoposis", "tpAggeioplastikes" };
        static readonly string[] LicensedTools = { "InsertNewHKG", "EditHxokardiografiki", "DeleteHxokardiografikes",
            "InsertNewStefaniografia", "EditStefaniografia", "DeleteStefaniografies", "InsertNewEpembasi", "EditEpembasi", "DeleteEpembasis",
            "InsertNewTestKoposis", "EditTestKoposis", "DeleteTestKoposis", "InsertNewAggeioplastiki", "EditAggeioplastiki", "DeleteAggeioplastiki" };

        public MainFormTests()
        {
            TestDatabase.Open("main");
            // Patient 1 points at these ids: fund -7 resolves to the row with id 7, profession 9
            // to id 9, and valve list "5" to id 5.
            Exec("insert into EntryLists values (5, 4, 'Στένωση αορτής', 1), (7, 8, 'ΤΕΒΕ', 1), (9, 23, 'Ιατρός', 1)");
            Exec("insert into EntryLists2 values (1, 0, 'Αντιαιμοπεταλιακά', 1), (2, 1, 'Δισκία', 1), (4, 2, 'Κουτί 30', 1)");
            Exec("insert into Tameia values (2, 'ΙΚΑ')");
            // Drug 3 resolves its three lookups to EntryLists2 ids 1, 2 and 4. Drug 4 has a known
            // id 1, an unknown id 99 and a null, so only its first lookup resolves.
            Exec("insert into Farmaka values (3, 'Ασπιρίνη', 1, 2, 4), (4, 'Μετοπρολόλη', 1, 99, null)");
            Exec("insert into CustomExams values (1, 'Triplex')");
            // Only patient 1 has a birth date, is a smoker and has records beyond drugs. Patient 3
            // has drug treatments only, and patient 2 has nothing.
            Exec("insert into Patients (ID, LastName, FirstName, FatherName, BirthDate, Sex, AsfalistikoTameio, Profession, IsSmoker, Dislipidaimia, V_ValvidopatheiaIDs)" +
                " values (1, 'Παπαδόπουλος', 'Γιώργος', '', @p0, 0, -7, 9, 1, 0, '5'), (2, 'Αλεξίου', 'Μαρία', 'Νίκος', null, 1, 2, -1, 0, 0, ''), (3, 'Γεωργίου', 'Νίκος', '', null, 0, 0, -1, 0, 0, '')",
                new DateTime(1960, 5, 2));
            // In both pairs the higher id has the older date, so tree order can be told apart from
            // id order.
            Exec("insert into Examinations (ID, PatientID, ProselefsiDate) values (10, 1, @p0), (11, 1, @p1)", new DateTime(2021, 6, 1), new DateTime(2020, 1, 15));
            Exec("insert into ExetaseisAimatos values (12, 1, @p0), (13, 1, @p1)", new DateTime(2022, 3, 1), new DateTime(2019, 8, 9));
            Exec("insert into Hxokardiografikes (ID, PatientID, ExetasiDate) values (20, 1, @p0)", new DateTime(2021, 7, 7));
            Exec("insert into CustomExamsActual values (30, 1, 1, @p0)", new DateTime(2019, 3, 3));
            // Treatment 42 points at drug 77, which Farmaka lacks.
            Exec("insert into FarmakeutikesAgoges values (40, 1, 3, @p0), (41, 3, 4, @p1), (42, 3, 77, @p2)",
                new DateTime(2022, 2, 2), new DateTime(2023, 1, 5), new DateTime(2022, 12, 1));
        }

        /// <summary>
        /// Settings.Default is one shared object, so it is reset to defaults after each test;
        /// otherwise a flag set by one test would reach the next.
        /// </summary>
        public void Dispose() { Settings.Default.Reset(); }

        static MainForm Open()
        {
            MainForm f = new MainForm();
            f.Show();
            // DoEvents runs the messages queued during Show before the test reads any control.
            Application.DoEvents();
            return f;
        }

        /// <summary>Clicks the patient's line in the list, which raises GroupClick.</summary>
        static void Click(MainForm f, string patientID)
        {
            UltraExplorerBar bar = Get<UltraExplorerBar>(f, "ubePatientsList");
            // The patient's group is found by Key, and a left click is raised two pixels inside
            // its item rectangle. Calling the protected Control.OnMouseClick needs no real mouse
            // input.
            Rectangle r = bar.GetItemRectangle(bar.Groups.ToList().FindIndex(g => g.Key == patientID));
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(bar, new object[] { new MouseEventArgs(MouseButtons.Left, 1, r.X + 2, r.Y + 2, 0) });
        }

        static string[] Keys(Control tree) { return ((UltraTree)tree).Nodes.Select(n => n.Key).ToArray(); }

        static string Cells(UltraGrid g)
        {
            // Cells in a row are joined by '|' and rows by ';'. Null values become empty text, so
            // unresolved lookups show as adjacent bars.
            return string.Join(";", g.Rows.Select(r => string.Join("|", Enumerable.Range(0, r.Cells.Count).Select(i => r.Cells[i].Value))));
        }

        static void AssertLicensed(MainForm f, string tab, params string[] tools)
        {
            UltraTabControl main = Get<UltraTabControl>(f, "utbMain");
            foreach (string k in LicensedTabs) Assert.Equal(k == tab, main.Tabs[k].Visible);
            UltraToolbarsManager m = Get<UltraToolbarsManager>(f, "ultraToolbarsManager1");
            foreach (string k in LicensedTools) Assert.Equal(tools.Contains(k), m.Tools[k].SharedProps.Visible);
            // The shown tool strip holds five items besides the licensed tools, so the expected
            // count is 5 plus the tools passed in.
            Assert.Equal(5 + tools.Length, f.Controls.OfType<ToolStrip>().Single().Items.Count);
        }

        [Fact]
        public void DefaultSettingsShowTheUnlicensedLayoutWithHolidaysOnce()
        {
            using (MainForm f = Open())
            {
                AssertLicensed(f, null);
                // Patients are listed as last name then first name, sorted by text rather than by
                // ID.
                Assert.Equal(new[] { "Αλεξίου Μαρία", "Γεωργίου Νίκος", "Παπαδόπουλος Γιώργος" }, Get<UltraExplorerBar>(f, "ubePatientsList").Groups.Select(g => g.Text));
                int holidays = Get<UltraCalendarInfo>(f, "ucInfo").Holidays.Count;
                Assert.Equal(13, holidays);
                // Reloading settings on an open form must not add the holidays a second time.
                typeof(MainForm).GetMethod("LoadSettingsForMainForm", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
                Assert.Equal(holidays, Get<UltraCalendarInfo>(f, "ucInfo").Holidays.Count);
            }
        }

        [Fact]
        public void SavedSettingsHideRenameAndReorderTabs()
        {
            Settings s = Settings.Default;
            s.AppLoadHolidays = false;
            s.PAT_ShowLoipoAtomiko = false;
            s.EXAM_DermaAkraOidima = false;
            s.EXAM_24WRH_EKG = false;
            s.AIMATOS_ShowGeniki = false;
            // This reverses the six blood-test tabs. With the general tab hidden, five stay
            // visible; tpOther comes first, so it was at index 5.
            s.AIMA_TabOrder = "5;4;3;2;1;0";
            s.PatientsViewOnlyNonBlanks = true;
            s.RalroFenHas_HXO = true;
            // Tab 20 (tpUser3) moves first and tab 0 second. The asserts show that tab 0's text is
            // taken from HXO_MmodeString, and that tabs left out of the list stay.
            s.HXO_TabOrder = "20;0";
            s.HXO_ShowAorti = false;
            s.HXO_MmodeString = "Μ-Mode 2";
            using (MainForm f = Open())
            {
                Assert.Equal(0, Get<UltraCalendarInfo>(f, "ucInfo").Holidays.Count);
                Assert.False(Get<UltraTabControl>(f, "utcPatientIstoriko").Tabs["utLoipoAtomiko"].Visible);
                Assert.False(Get<UltraTabControl>(f, "utcAntikeimenikiExetasi").Tabs["Derma-Akra-Oidima"].Visible);
                Assert.False(Get<UltraTabControl>(f, "utcParaklinikesExetaseis").Tabs["24WRH_EKG"].Visible);
                // Showing only non-blanks appears as option index 1.
                Assert.Equal(1, Get<Infragistics.Win.UltraWinEditors.UltraOptionSet>(f, "uosPatientWhatToShow").CheckedIndex);
                UltraTabControl aima = Get<UltraTabControl>(f, "utcExetasisAimatos");
                Assert.Equal(new[] { "tpOther", "tpOrmonologikes", "tpPiktikosElegxos", "tpBioximika", "tpLipidaimikoProfil" }, aima.VisibleTabs.Select(t => t.Key));
                Assert.True(aima.Tabs["tpOther"].Selected);
                UltraTabControl hxo = Get<UltraTabControl>(f, "utcHxokardiografikes");
                Assert.Equal("tpUser3", hxo.VisibleTabs[0].Key);
                Assert.Equal("Μ-Mode 2", hxo.VisibleTabs[1].Text);
                Assert.False(hxo.Tabs["tpAorti"].Visible);
                AssertLicensed(f, "tpHxokardiografikes", "InsertNewHKG", "EditHxokardiografiki", "DeleteHxokardiografikes");
            }
        }

        [Theory]
        [InlineData("RalroFenHas_STEF", "tpStefaniografies", "InsertNewStefaniografia", "EditStefaniografia", "DeleteStefaniografies")]
        [InlineData("RalroFenHas_EPEMBASEIS", "tpEpembasis", "InsertNewEpembasi", "EditEpembasi", "DeleteEpembasis")]
        [InlineData("RalroFenHas_TK", "tpTestKoposis", "InsertNewTestKoposis", "EditTestKoposis", "DeleteTestKoposis")]
        [InlineData("RalroFenHas_AGGEIO", "tpAggeioplastikes", "InsertNewAggeioplastiki", "EditAggeioplastiki", "DeleteAggeioplastiki")]
        public void ALicenceFlagShowsOnlyItsModulesTabAndTools(string flag, string tab, params string[] tools)
        {
            // Only this one flag is set, so only its module's tab and tools may show.
            Settings.Default[flag] = true;
            using (MainForm f = Open())
                AssertLicensed(f, tab, tools);
        }

        [Fact]
        public void ClickingAPatientLoadsHisRecordsAndAnotherLeavesNothingOfTheFirst()
        {
            Settings.Default.RalroFenHas_HXO = true;
            using (MainForm f = Open())
            {
                UltraTabControl main = Get<UltraTabControl>(f, "utbMain");
                main.Tabs["tpPatient"].Selected = true;
                Click(f, "1");
                // Records are listed oldest first: examination 11 from 2020 comes before 10 from
                // 2021, and blood test 13 from 2019 before 12 from 2022.
                Assert.Equal(new[] { "11", "10" }, Keys(Get<UltraTree>(f, "utExaminations")));
                Assert.Equal(new[] { "13", "12" }, Keys(Get<UltraTree>(f, "utExetasisAimatos")));
                Assert.Equal(new[] { "20" }, Keys(Get<UltraTree>(f, "utHxokardiografikes")));
                Assert.Equal(new[] { "30" }, Keys(f.Controls.Find("customExamTree1", true).Single()));
                Assert.Equal(new DateTime(2022, 2, 2).ToShortDateString() + "|Ασπιρίνη|Αντιαιμοπεταλιακά|Δισκία|Κουτί 30", Cells(Get<UltraGrid>(f, "ugFarmakeutikesAgoges")));
                Assert.Contains("Επώνυμο|Παπαδόπουλος", Cells(Get<UltraGrid>(f, "ugPatient")));
                Assert.Contains("Επάγγελμα|Ιατρός", Cells(Get<UltraGrid>(f, "ugPatient")));
                Assert.Contains("Είδη βαλβιδοπάθειας|Στένωση αορτής", Cells(Get<UltraGrid>(f, "ugKardiologikoIstoriko")));
                // Fund -7 is looked up among EntryLists ids as 7. Patient 2's positive fund 2
                // comes from Tameia instead.
                Assert.Equal("Ασφαλιστικό ταμείο: ΤΕΒΕ", Get<Control>(f, "ulAsfalistikoTameio").Text);
                Assert.True(main.Tabs["tpSinopsi"].Selected);
                string summary = Cells(Get<UltraGrid>(f, "ugSinopsi"));
                // The summary takes the latest date of each record type, here the 2021 examination
                // rather than the 2020 one.
                Assert.Contains("Εξετάσεις (τελευταία)|" + new DateTime(2021, 6, 1).ToShortDateString(), summary);
                Assert.Contains("Triplex (τελευταία)|" + new DateTime(2019, 3, 3).ToShortDateString(), summary);
                // Age is the current year minus 1960, less one until this year's birthday has been
                // reached.
                Assert.Contains("Ηλικία|" + (DateTime.Today.Year - 1960 - (DateTime.Today < new DateTime(DateTime.Today.Year, 5, 2) ? 1 : 0)), summary);

                // Patient 2 has no records, so every tree and grid must come back empty. The
                // summary holds only the name, because there is no birth date to give an age.
                Click(f, "2");
                foreach (string tree in new[] { "utExaminations", "utExetasisAimatos", "utHxokardiografikes" })
                    Assert.Empty(Keys(Get<UltraTree>(f, tree)));
                Assert.Empty(Keys(f.Controls.Find("customExamTree1", true).Single()));
                Assert.Equal("", Cells(Get<UltraGrid>(f, "ugFarmakeutikesAgoges")));
                Assert.DoesNotContain("Παπαδόπουλος", Cells(Get<UltraGrid>(f, "ugPatient")));
                Assert.Equal("Ασφαλιστικό ταμείο: ΙΚΑ", Get<Control>(f, "ulAsfalistikoTameio").Text);
                Assert.Equal("Ασθενής|Αλεξίου Μαρία", Cells(Get<UltraGrid>(f, "ugSinopsi")));
            }
        }

        [Fact]
        public void ToolsOpenTheirWindowsWithTheTickedRecord()
        {
            Settings.Default.RalroFenHas_HXO = true;
            using (MainForm f = Open())
            {
                Click(f, "1");
                Get<UltraTree>(f, "utExaminations").Nodes["11"].CheckedState = CheckState.Checked;
                Get<UltraTree>(f, "utHxokardiografikes").Nodes["20"].CheckedState = CheckState.Checked;
                UltraToolbarsManager m = Get<UltraToolbarsManager>(f, "ultraToolbarsManager1");
                List<string> opened = new List<string>();
                Timer t = new Timer { Interval = 100 };
                t.Tick += (s, e) =>
                {
                    // The newest open form other than the main form is taken as the dialog. If it
                    // has a public selectedExaminationID field, the value is appended to its type
                    // name, as in EditExamination11.
                    Form d = Application.OpenForms.Cast<Form>().LastOrDefault(x => x != f);
                    if (d == null) return;
                    FieldInfo id = d.GetType().GetField("selectedExaminationID");
                    opened.Add(d.GetType().Name + (id == null ? "" : id.GetValue(d).ToString()));
                    d.Close();
                };
                t.Start();
                // Each tool is clicked through the strip item whose text equals its caption. If a
                // dialog blocks the click, the timer's Close lets the loop go on.
                foreach (string key in new[] { "InsertNewEntry", "EditExamination", "EditHxokardiografiki", "SimplePatientsStats", "PatientFarmakaStats", "AppSettings" })
                    f.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == m.Tools[key].SharedProps.Caption).PerformClick();
                t.Stop();
                // Error boxes the timer closes are ignored; the other windows must open in click
                // order, carrying the ticked ids 11 and 20.
                Assert.Equal(new[] { "InsertNewEntry", "EditExamination11", "EditHxokardiografiki20", "SimplePatientsStats", "PatientFarmakaStats", "AppSettings" },
                    opened.Where(n => n != "MessageBoxError"));
            }
        }

        [Fact]
        public void ADatabaseErrorShowsTheMessageAndResetsTheCursor()
        {
            using (MainForm f = Open())
            {
                // Dropping a table that patient loading reads makes the next click fail. The
                // handler given to OnDialog records the error box's text.
                Exec("drop table CustomExamsActual");
                string message = null;
                OnDialog<MessageBoxError>(d => message = d.ultraLabelMessage.Text);
                Click(f, "1");
                Assert.StartsWith("Σφάλμα: ", message);
                // After the failure the form's cursor must be Default again.
                Assert.Equal(Cursors.Default, f.Cursor);
            }
        }

        [Fact]
        public void OnlyNonBlankValuesLeaveOutEmptyUnsetAndNoFields()
        {
            Settings.Default.PatientsViewOnlyNonBlanks = true;
            using (MainForm f = Open())
            {
                Click(f, "1");
                string details = Cells(Get<UltraGrid>(f, "ugPatient")), risks = Cells(Get<UltraGrid>(f, "ugParagontesKindynou"));
                // With only non-blanks shown, the empty father name, an unset field and a false
                // flag are all left out, while the true smoker flag stays.
                Assert.DoesNotContain("Πατρώνυμο", details);
                Assert.DoesNotContain("Έγγαμος", details);
                Assert.DoesNotContain("Δυσλιπιδαιμία", risks);
                Assert.Contains("Καπνιστής|Ναι", risks);

                // Option 0 shows every field, so the same click now lists the empty father name
                // and the false flag.
                Get<Infragistics.Win.UltraWinEditors.UltraOptionSet>(f, "uosPatientWhatToShow").CheckedIndex = 0;
                Click(f, "1");
                Assert.Contains("Πατρώνυμο|", Cells(Get<UltraGrid>(f, "ugPatient")));
                Assert.Contains("Δυσλιπιδαιμία|Όχι", Cells(Get<UltraGrid>(f, "ugParagontesKindynou")));
            }
        }

        [Fact]
        public void DrugRowsTakeTheirNamesFromTheLookupsAndLeaveMissingOnesBlank()
        {
            using (MainForm f = Open())
            {
                Click(f, "3");
                // Rows are ordered by date. Treatment 42's missing drug leaves all four cells
                // blank; drug 4 shows its name and first lookup, while 99 and null stay blank.
                Assert.Equal(new DateTime(2022, 12, 1).ToShortDateString() + "||||;" + new DateTime(2023, 1, 5).ToShortDateString() + "|Μετοπρολόλη|Αντιαιμοπεταλιακά||",
                    Cells(Get<UltraGrid>(f, "ugFarmakeutikesAgoges")));
            }
        }
    }
}
