/*
 * Tests the patient statistics window end to end, and the grouping engine SingleInfraStats on its
 * own. The form's private controls and handlers are reached by reflection through Get, Call and
 * Tick, so renaming a field or handler breaks these tests. The first test seeds a test database,
 * draws every statistic, applies filters, and exports while Dialogs answers the modal windows. The
 * other tests feed in-memory tables and filters into SingleInfraStats through AddFilter. Expected
 * strings list ordinal-sorted "name=count" pairs or joined rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using NPOI.HSSF.UserModel;
using RalroFen.Classes;
using RalroFen.WinForms;
using RalroFen.WinForms.InnStatistics;
using Xunit;
using static RalroFen.Tests.TestDatabase;
using S = RalroFen.Program.SIMPLE_PATIENT_STATISTICS;
using D = RalroFen.Program.DATA_TYPE;

namespace RalroFen.Tests
{
    public class SimplePatientsStatsTests
    {
        /// <summary>
        /// Every lookup uses these flags, so a field or handler that becomes public or static is
        /// not found, and the null result then fails the test.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Set in the first test only; Get and Call read it, so they work only after the form is
        /// built.
        /// </summary>
        SimplePatientsStats form;

        T Get<T>(string field) { return (T)typeof(SimplePatientsStats).GetField(field, Private).GetValue(form); }
        /// <summary>
        /// Handlers are invoked with the sender and event args they declare; any exception they
        /// throw surfaces wrapped in a TargetInvocationException.
        /// </summary>
        void Call(string handler, params object[] args) { typeof(SimplePatientsStats).GetMethod(handler, Private).Invoke(form, args); }
        void Tick(string check, bool on = true) { Get<UltraCheckEditor>(check).Checked = on; }

        /// <summary>
        /// Runs the action while a timer answers each modal window on its second sighting: a file
        /// dialog saves as file, anything else is closed with No. Gives their messages or types.
        /// </summary>
        static List<string> Dialogs(Action action, FileDialog fileDialog = null, string file = null)
        {
            // Holds each window's message, or its type name, in order of first sighting; callers
            // assert on the whole list.
            List<string> seen = new List<string>();
            // A Windows Forms timer ticks on the UI thread, so it runs inside the message loop of
            // the modal window the action opens.
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                // The list is copied first because closing a form changes OpenForms while it is
                // being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    string text = f is MessageBoxError ? ((MessageBoxError)f).ultraLabelMessage.Text : f.GetType().Name;
                    // On first sighting a window is only recorded, so it stays open for at least
                    // one more tick (300 to 600 ms) before it is answered.
                    if (!seen.Contains(text)) { seen.Add(text); continue; }
                    // A window whose type is DialogForm gets the path typed into the file dialog's
                    // private combo box and the save button clicked, but only when a dialog was
                    // passed; every other modal window closes with No.
                    if (fileDialog == null || f.GetType().Name != "DialogForm")
                        f.DialogResult = DialogResult.No;
                    else
                    {
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Private).GetValue(fileDialog)).Text = file;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", Private).GetValue(fileDialog)).PerformClick();
                    }
                }
            };
            timer.Start();
            // The timer stops even if the action throws, so it cannot answer windows opened by
            // later steps.
            try { action(); } finally { timer.Stop(); }
            return seen;
        }

        /// <summary>Draws the statistic and gives the table's groups, "name=count", by name.</summary>
        string Stats(S kind)
        {
            // Tree node keys are the statistic's enum value as text; checking the node chooses
            // that statistic.
            Get<UltraTree>("utTypeOfStatistics").Nodes[((int)kind).ToString()].CheckedState = CheckState.Checked;
            Call("ubCreateStatistics_Click", null, EventArgs.Empty);
            DataTable chart = Get<UltraChart>("ultraChart1").Data.DataSource;
            Assert.Equal(Get<UltraGrid>("ugStats").Rows.Count, chart.Rows.Count);
            // Ordinal order compares code points, so "Όχι" (U+038C) comes before "Ναι" (U+039D)
            // whatever order the table had.
            return string.Join(", ", chart.Rows.Cast<DataRow>().Select(r => r[0] + "=" + r[1]).OrderBy(x => x, StringComparer.Ordinal));
        }

        [Fact]
        public void TheWindowDrawsEachStatisticUnderTheFiltersExportsAndPrints()
        {
            // Exec runs SQL against this database with its extra arguments bound to @p0, @p1 and
            // so on.
            TestDatabase.Open("simplestats");
            DateTime today = DateTime.Today;
            Exec("insert into Tameia (ID, ArxikaTameiou) values (1, 'ΙΚΑ'), (2, 'ΟΓΑ')");
            Exec("insert into EntryLists (ID, EntryType, EntryName) values (10, 8, 'Ιδιωτική'), (20, 23, 'Ιατρός'), (21, 23, 'Δάσκαλος'), (30, 4, 'Στένωση'), (31, 4, 'Πρόπτωση')");
            Exec("insert into EntryLists2 (ID, EntryType, EntryName) values (1, 0, 'Αντιυπερτασικά')");
            Exec("insert into Farmaka (ID, Name, CategoryID) values (1, 'Ramipril', 1), (2, 'Amlodipine', 1)");
            // Patient 1 took Ramipril in 2020, patient 3 took it on 2023-06-01, and patient 2 took
            // Amlodipine then.
            Exec("insert into FarmakeutikesAgoges (PatientID, FarmakoID, AgogiDate) values (1, 1, @p0), (2, 2, @p1), (3, 1, @p1)", new DateTime(2020, 1, 10), new DateTime(2023, 6, 1));
            // Columns follow the insert below. Patient 4 turns 30 tomorrow, so is 29; patient 5
            // has no birth date and no age group, so the ages add up to 4.
            object[][] patients =
            {
                new object[] { 1, today.AddYears(-70), 0, 1, true, 20, "30;31", 1, true },
                new object[] { 2, today.AddYears(-70).AddDays(-5), 1, 1, false, 21, "30", 2, false },
                new object[] { 3, today.AddYears(-45), 0, 2, true, 20, "", 1, null },
                new object[] { 4, today.AddYears(-30).AddDays(1), 1, -10, false, 20, "31", null, null },
                new object[] { 5, null, 1, 0, true, -1, null, null, null },
            };
            foreach (object[] p in patients)
                Exec("insert into Patients (ID, BirthDate, Sex, AsfalistikoTameio, IsSmoker, Profession, V_ValvidopatheiaIDs, SakxarodisDiabitisType, LAI_NefrikiNosos) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)", p);

            form = new SimplePatientsStats();
            form.Show();
            // With no statistic checked, drawing only shows a single warning message.
            Assert.Equal(new[] { "Δεν έχετε επιλέξει κάποια στατιστική ανάλυση..." }, Dialogs(() => Call("ubCreateStatistics_Click", null, EventArgs.Empty)));

            // The chart tools work before any statistic is drawn.
            UltraChart chart = Get<UltraChart>("ultraChart1");
            // Pie, legend and rotate tools are clicked on an empty chart and must not fail.
            UltraToolbarsManager tools = Get<UltraToolbarsManager>("ultraToolbarsManager2");
            foreach (string key in new[] { "Pie", "ShowHideLegend", "RotateXAxis" })
                Call("ultraToolbarsManager2_ToolClick", tools, new ToolClickEventArgs(tools.Tools[key]));
            Assert.Equal(ChartType.PieChart, chart.ChartType);
            Assert.False(chart.Legend.Visible);
            Assert.Equal(TextOrientation.VerticalLeftFacing, chart.Axis.X.Labels.Orientation);
            Assert.Equal(0, chart.Data.DataSource.Rows.Count);

            // Smoker flags true, false, true, false, true give Ναι=3 and Όχι=2.
            Assert.Equal("Όχι=2, Ναι=3", Stats(S.BY_KAPNISMA));
            Assert.Equal("29=1, 45=1, 70=2", Stats(S.BY_AGE));
            Assert.Equal("Άνδρες=2, Γυναίκες=3", Stats(S.BY_SEX));
            // Null diabetes types are skipped; profession -1 and null or empty valve strings count
            // in no group.
            Assert.Equal("Τύπος 1=2, Τύπος 2=1", Stats(S.BY_DIABHTHS_TYPE));
            Assert.Equal("Δάσκαλος=1, Ιατρός=3", Stats(S.BY_PROFESSION));
            // Valve IDs are split on ';', so "30;31" counts once under each of its two names.
            Assert.Equal("Πρόπτωση=2, Στένωση=2", Stats(S.BY_VALVIDOPATHEIA_EIDOS));
            Assert.Equal("Όχι=1, Ναι=1", Stats(S.BY_NEFRIKH_NOSOS));
            // Fund -10 shows as EntryLists entry 10, and fund 0 counts nowhere, so the groups add
            // up to 4 of the 5 patients.
            Assert.Equal("ΙΚΑ=2, Ιδιωτική=1, ΟΓΑ=1", Stats(S.BY_TAMEIO));
            Assert.Equal("Σύνολο ασθενών: 5", Get<Label>("ulTotal").Text);
            UltraGridRow top = Get<UltraGrid>("ugStats").Rows[0];
            // Cells are name, count, percent of filtered patients, and percent of all patients;
            // with no filter both percents are 2 of 5, which is 40.
            Assert.Equal(new object[] { "ΙΚΑ", 2, 40.0, 40.0 }, Enumerable.Range(0, 4).Select(i => top.Cells[i].Value));

            // Age 40 to 80 and smokers: patients 1 and 3.
            Tick("uceAge");
            Get<UltraNumericEditor>("uneFrom").Value = 40;
            Get<UltraNumericEditor>("uneTo").Value = 80;
            Tick("uceIsSmoker");
            Assert.Equal("Άνδρες=2", Stats(S.BY_SEX));
            // Counts patients that pass the filters, not the sum of the groups.
            Assert.Equal("Ασθενείς στα φίλτρα: 2", Get<Label>("ulFilters").Text);
            // Women insured with ΙΚΑ or the other fund (ticked from the start): patients 2 and 4.
            Call("ubClearFilters_Click", null, EventArgs.Empty);
            Tick("uceSex");
            Get<UltraOptionSet>("uosSex").CheckedIndex = 1;
            Tick("uceTameio");
            Get<UltraTree>("utTameia").Nodes["1"].CheckedState = CheckState.Checked;
            Assert.Equal("Γυναίκες=2", Stats(S.BY_SEX));
            // Ramipril at any time (patients 1 and 3), then only in 2023 (patient 3).
            Call("ubClearFilters_Click", null, EventArgs.Empty);
            Tick("uceFarmaka");
            // The first node is the category, and the drugs are its children.
            Get<UltraTree>("utFarmaka").Nodes[0].Nodes.First(n => n.Text == "Ramipril").CheckedState = CheckState.Checked;
            Assert.Equal("Άνδρες=2", Stats(S.BY_SEX));
            Tick("uceFarmakaDate");
            Get<UltraDateTimeEditor>("udtFarmakaFrom").Value = new DateTime(2023, 1, 1);
            Get<UltraDateTimeEditor>("udtFarmakaTo").Value = new DateTime(2023, 6, 1);
            // The range is inclusive at its end, since the 2023-06-01 treatment passes and the
            // 2020 one does not.
            Assert.Equal("Άνδρες=1", Stats(S.BY_SEX));

            string png = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            Get<SaveFileDialog>("saveFileDialog1").FileName = png;
            // The FileOk handler is called directly with the file name already set; it must report
            // success once.
            Assert.Equal(new[] { "Το αρχείο εικόνας δημιουργήθηκε επιτυχώς" }, Dialogs(() => Call("saveFileDialog1_FileOk", null, null)));
            using (Image image = Image.FromFile(png))
                Assert.Equal(System.Drawing.Imaging.ImageFormat.Png, image.RawFormat);

            // Redrawing under the drug and date filters still in force gives Άνδρες=1, which the
            // sheet must hold in row 1, under the header row.
            Stats(S.BY_SEX);
            string xls = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            // The Excel dialog is passed so Dialogs types the path and saves on the window's
            // second sighting.
            Dialogs(() => Call("ubExportToExcel_Click", null, EventArgs.Empty), Get<SaveFileDialog>("saveFileDialogExcel"), xls);
            using (FileStream stream = File.OpenRead(xls))
            {
                NPOI.SS.UserModel.ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                Assert.Equal("Άνδρες", sheet.GetRow(1).GetCell(0).StringCellValue);
                Assert.Equal(1, sheet.GetRow(1).GetCell(1).NumericCellValue);
            }

            UltraGridPrintDocument printed = Get<UltraGridPrintDocument>("ultraGridPrintDocument1");
            // Printing opens exactly one preview window, bound to the print document that prints
            // ugPrint.
            Assert.Equal(new[] { "UltraPrintPreviewDialog" }, Dialogs(() => Call("ubPrintStats_Click", null, EventArgs.Empty)));
            Assert.Same(printed, Get<UltraPrintPreviewDialog>("ultraPrintPreviewDialog1").Document);
            Assert.Same(Get<UltraGrid>("ugPrint"), printed.Grid);
            Dialogs(() => Call("ubPrintStats_Click", null, EventArgs.Empty));
            Assert.Equal("ΣΤΑΤΙΣΤΙΚΑ ΑΣΘΕΝΩΝ", printed.Header.TextCenter);

            Call("ubClearFilters_Click", null, EventArgs.Empty);
            // After clearing, no check box field on the form may stay checked.
            Assert.DoesNotContain(typeof(SimplePatientsStats).GetFields(Private)
                .Where(f => f.FieldType == typeof(UltraCheckEditor)), f => ((UltraCheckEditor)f.GetValue(form)).Checked);
            form.Close();
        }

        /// <summary>
        /// Appends one entry to each parallel filter list, so all lists stay the same length and
        /// index i describes filter i. IDs go to FiltersIdStrings, or for an external table to the
        /// compared IDs. The date window runs from `from` to three days later and is used only when
        /// `from` is given.
        /// </summary>
        static void AddFilter(SingleInfraStats s, D type, string field, object start, object end, int[] ids, DataTable external = null, DateTime? from = null)
        {
            s.FiltersDataFields.Add(field);
            s.FiltersDataType.Add(type);
            s.FiltersStartValues.Add(start);
            s.FiltersEndValues.Add(end);
            s.FiltersIdStrings.Add(external == null && ids != null ? ids.ToList() : new List<int>());
            s.FiltersExternalTable.Add(external);
            s.FiltersExternalTableFields.Add("FarmakoID");
            s.FiltersExternalTalbeFieldsToCompare.Add("PatientID");
            s.FiltersExternalTableIDsToCompare.Add(external != null ? ids.ToList() : null);
            s.FiltersExternalDateFrom.Add(from);
            s.FiltersExternalDateTo.Add(from?.AddDays(3));
            s.FiltersExternalUseDate.Add(from != null);
            s.FiltersExternalDateField.Add("AgogiDate");
        }

        /// <summary>
        /// Each column spec is a type letter then a name: d is DateTime, b is bool, s is string,
        /// and anything else is int, so "iID" gives an int column ID.
        /// </summary>
        static DataTable Table(string columns, params object[][] rows)
        {
            DataTable table = new DataTable();
            foreach (string column in columns.Split(' '))
                table.Columns.Add(column.Substring(1), column[0] == 'd' ? typeof(DateTime) : column[0] == 'b' ? typeof(bool) : column[0] == 's' ? typeof(string) : typeof(int));
            foreach (object[] row in rows)
                table.Rows.Add(row);
            return table;
        }

        /// <summary>
        /// Each row's values are joined by spaces: name, count, percent of filtered, and percent of
        /// all.
        /// </summary>
        static string Groups(SingleInfraStats s)
        {
            return string.Join(", ", s.GetTableWithData().Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
        }

        [Fact]
        public void ARecordPassesAFilterByItsKind()
        {
            // Record 1 is 40, record 2 is 40 and 41 tomorrow, record 3 has no values; counted by ID.
            DataTable records = Table("iID dBirthDate iNumber bFlag sIds",
                new object[] { 1, DateTime.Today.AddYears(-40), 5, true, "1;2" },
                new object[] { 2, DateTime.Today.AddYears(-41).AddDays(1), 7, false, "3" },
                new object[] { 3, null, null, null, null });
            DataTable agoges = Table("iPatientID iFarmakoID dAgogiDate",
                new object[] { 1, 10, new DateTime(2023, 1, 1) },
                new object[] { 2, 11, new DateTime(2023, 1, 5) },
                new object[] { 3, 10, new DateTime(2022, 12, 31) });
            // A fresh engine is built per case, grouped by ID, so the result lists the IDs that
            // pass; the end defaults to the start.
            string Passing(D type, string field, object start, object end = null, int[] ids = null, DateTime? from = null)
            {
                SingleInfraStats s = new SingleInfraStats { RecordsDataTable = records, X_AxisDataField = "ID", X_AxisDataType = D.INTEGER };
                AddFilter(s, type, field, start, end ?? start, ids, type == D.EXTERNAL_TABLE ? agoges : null, from);
                return string.Join(";", s.GetTableWithData().Rows.Cast<DataRow>().Select(r => r[0]));
            }
            // Record 2 is still 40 until tomorrow, and record 3 with no birth date never passes.
            Assert.Equal("1;2", Passing(D.AGE, "BirthDate", 40));
            Assert.Equal("", Passing(D.AGE, "BirthDate", 41, 50));
            Assert.Equal("2", Passing(D.INTEGER, "Number", 6, 7));
            Assert.Equal("2", Passing(D.BOOL, "Flag", false));
            // Record 1 passes because its Number, 5, is one of the IDs.
            Assert.Equal("1", Passing(D.INTEGER_ON_IDSTRING, "Number", 0, 0, new[] { 5, 6 }));
            // -5 does not match record 1's 5, so only record 2, with 7, passes.
            Assert.Equal("2", Passing(D.TAMEIO, "Number", 0, 0, new[] { -5, 7 }));
            // "1;2" contains 2, so record 1 passes; "3" does not.
            Assert.Equal("1", Passing(D.ID_STRING, "Ids", 0, 0, new[] { 2, 9 }));
            // The window is 2023-01-01 to 01-04. Patient 1's drug 10 on 01-01 passes; patient 2 on
            // 01-05 and patient 3 on 2022-12-31 fall outside.
            Assert.Equal("1", Passing(D.EXTERNAL_TABLE, "ID", true, true, new[] { 10, 11 }, new DateTime(2023, 1, 1)));
        }

        [Fact]
        public void GroupsLeaveOutExcludedValuesAndSmallGroupsAndShareTheFilteredAndAll()
        {
            DataTable entries = Table("iID sEntryName", new object[] { 1, "Στένωση" }, new object[] { 2, "Πρόπτωση" });
            entries.PrimaryKey = new[] { entries.Columns["ID"] };
            SingleInfraStats s = new SingleInfraStats
            {
                RecordsDataTable = Table("sIds bFlag", new object[] { "1;2", true }, new object[] { "1", true }, new object[] { "1;4", true }, new object[] { "-1", true }, new object[] { "2", false }),
                EntriesDataTable = entries, Y_AxisIsFromEntries = true, X_AxisDataField = "Ids", X_AxisDataType = D.ID_STRING
            };
            // The "-1" row forms no group but still counts in Total_Filtered; the Flag false row
            // is filtered out, which leaves 4.
            s.ExcludeValues.Add(-1);
            AddFilter(s, D.BOOL, "Flag", true, true, null);
            // ID 1 appears in three kept rows, so 3/4 is 75 and 3/5 is 60; ID 4 has no entry, so
            // its name shows as 4.
            Assert.Equal("Στένωση 3 75 60, Πρόπτωση 1 25 20, 4 1 25 20", Groups(s));
            Assert.Equal(4, s.Total_Filtered);
            // Groups counted once drop out below this limit.
            s.LowerDataLimit = 2;
            Assert.Equal("Στένωση 3 75 60", Groups(s));
        }
    }
}
