/*
 * Drives the examination editor window through its load, change handlers and dialogs against a
 * test database that the constructor opens for every test, since xUnit builds a new instance per
 * test. Helpers store entry-list rows and one examination row, open the form for an examination
 * ID, call its private event handlers by reflection and read which top-level tree nodes are
 * ticked. Dialogs the form opens are answered through OnDialog callbacks registered before the
 * action that shows them, and controls are reached by name through Get. The tests cover loading
 * into every section, the BMI and WHR arithmetic, on-demand entries, stock-text insertion and the
 * no-row error path.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using RalroFen.WinForms;
using RalroFen.WinForms.Examinations;
using Xunit;
using static RalroFen.Tests.TestDatabase;

namespace RalroFen.Tests
{
    public class EditExaminationTests
    {
        public EditExaminationTests() { TestDatabase.Open("exam"); }

        /// <summary>
        /// Inserts an active entry of the given type and returns its ID as the largest ID in
        /// EntryLists, which is the new row while IDs only grow; the name goes into the SQL text as
        /// is, so it must hold no single quote.
        /// </summary>
        static int Entry(int type, string name)
        {
            Exec("insert into EntryLists (EntryType, EntryName, EntryIsActive) values (" + type + ", '" + name + "', 1)");
            DataSet ds = new DataSet();
            new SqlCeDataAdapter("select max(ID) as ID from EntryLists", Program.sqlCeConn).Fill(ds, "t");
            return Convert.ToInt32(ds.Tables["t"].Rows[0]["ID"]);
        }

        /// <summary>Stores examination 1: empty values except those given as name, value pairs.</summary>
        static void Exam(params object[] values)
        {
            DataSet ds = new DataSet();
            SqlCeDataAdapter a = new SqlCeDataAdapter("select * from Examinations", Program.sqlCeConn);
            new SqlCeCommandBuilder(a);
            a.Fill(ds, "exams");
            DataTable t = ds.Tables["exams"];
            DataRow r = t.NewRow();
            // Every column but ID gets a value of its own type: an empty string for text, a fixed
            // date for dates, and zero converted to the column type otherwise, which gives 0, 0.0,
            // or false for a bool column.
            foreach (DataColumn c in t.Columns)
                if (c.ColumnName != "ID")
                    r[c] = c.DataType == typeof(string) ? "" : c.DataType == typeof(DateTime) ? (object)new DateTime(2021, 5, 6) : Convert.ChangeType(0, c.DataType);
            // Pairs override those defaults: an even index holds a column name and the next index
            // its value, so an odd count throws on the last name.
            for (int i = 0; i < values.Length; i += 2)
                r[(string)values[i]] = values[i + 1];
            t.Rows.Add(r);
            a.Update(ds, "exams");
        }

        static void Call(object form, string handler, params object[] args)
        {
            // GetMethod returns null for a wrong handler name, so Invoke then fails with a
            // NullReferenceException; an exception inside the handler arrives wrapped in a
            // TargetInvocationException.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        static EditExamination Open(int id)
        {
            // The IDs are set before Show, which raises Load the first time a form is shown, so
            // everything the form does on loading sees them.
            EditExamination form = new EditExamination { selectedExaminationID = id, selectedPatientID = 1 };
            form.Show();
            return form;
        }

        static string[] Ticked(UltraTree tree)
        {
            // Only top-level nodes are examined, since enumerating Nodes yields no children; the
            // texts keep node order.
            return tree.Nodes.Where(n => n.Checked).Select(n => n.Text).ToArray();
        }

        [Fact]
        public void AStoredExaminationShowsInEverySection()
        {
            // Each entry type feeds one tree: the assertions below find type 2 in
            // utAitiesProseleusis, 10 in utDermaAkraOidima, 33 in ut24WRH_Rythmos and 15 in
            // utDiagnosi.
            int dyspnoia = Entry(2, "Δύσπνοια");
            Entry(2, "Ζάλη");
            int oidima = Entry(10, "Οιδήματα κάτω άκρων");
            int sinus = Entry(33, "Φλεβοκομβικός");
            int diag = Entry(15, "Υπέρταση");
            // Selections are stored as ID text in the IDs columns, one ID each here, so each tree
            // should show exactly one tick. Varos 81 at Ypsos 180 gives 81 / 1.80² = 25, matching
            // the stored BMI, and 90 / 100 gives the WHR of 0.9 checked below.
            Exam("ProselefsiDate", new DateTime(2020, 3, 4), "AitiaProselefsisIDs", dyspnoia.ToString(), "ParousaNososRemarks", "Από μηνός",
                "Ypsos", 180, "Varos", 81d, "BMI", 25d, "PeriferiaMesis", 90d, "PeriferiaIsxiou", 100d, "Lipos", 20.5,
                "Systoliki", 140, "Diastoliki", 90, "DermaAkraOidimaIDs", oidima.ToString(), "DermaAkraOidimaRemarks", "Ήπια",
                "KoiliaRemarks", "Μαλακή", "WRH24IDs", sinus.ToString(), "OpsimaRemarks", "Αρνητικά",
                "DiagnosiIDs", diag.ToString(), "DiagnosiRemarks", "Στάδιο 1");
            // The form reads this setting while loading, so it is cleared only around Open and set
            // back right after; the Koilia tab then stays hidden while Anapneustiko shows.
            Properties.Settings.Default.EXAM_Koilia = false;
            EditExamination form = Open(1);
            Properties.Settings.Default.EXAM_Koilia = true;

            Assert.Equal(new DateTime(2020, 3, 4), Get<UltraDateTimeEditor>(form, "udteProseleusiDate").DateTime);
            Assert.Equal(new[] { "Δύσπνοια" }, Ticked(Get<UltraTree>(form, "utAitiesProseleusis")));
            Assert.Equal("Από μηνός", Get<UltraTextEditor>(form, "uteParousaNososRemarks").Text);
            Assert.Equal(25d, Get<UltraNumericEditor>(form, "uneEmfanisi_BMI").Value);
            Assert.Equal(0.9, Get<UltraNumericEditor>(form, "uneEmfanisi_WHR").Value);
            Assert.Equal(20.5, Get<UltraNumericEditor>(form, "uneLipos").Value);
            Assert.Equal(140, Get<UltraNumericEditor>(form, "uneSystoliki").Value);
            Assert.Equal(90, Get<UltraNumericEditor>(form, "uneDiastoliki").Value);
            Assert.Equal(new[] { "Οιδήματα κάτω άκρων" }, Ticked(Get<UltraTree>(form, "utDermaAkraOidima")));
            Assert.Equal("Ήπια", Get<UltraTextEditor>(form, "uteDermaAkraOidimaRemarks").Text);
            Assert.Equal("Μαλακή", Get<UltraTextEditor>(form, "uteKoiliaRemarks").Text);
            Assert.Equal(new[] { "Φλεβοκομβικός" }, Ticked(Get<UltraTree>(form, "ut24WRH_Rythmos")));
            Assert.Equal("Αρνητικά", Get<UltraTextEditor>(form, "uteOpsimaRemarks").Text);
            Assert.Equal(new[] { "Υπέρταση" }, Ticked(Get<UltraTree>(form, "utDiagnosi")));
            Assert.Equal("Στάδιο 1", Get<UltraTextEditor>(form, "uteDiagnosiRemarks").Text);
            Assert.False(Get<Infragistics.Win.UltraWinTabControl.UltraTabControl>(form, "utcAntikeimenikiExetasi").Tabs["Koilia"].Visible);
            Assert.True(Get<Infragistics.Win.UltraWinTabControl.UltraTabControl>(form, "utcAntikeimenikiExetasi").Tabs["Anapneustiko"].Visible);
            form.Close();

            // An examination stored with only its date and a remark opens without an error box.
            Exec("insert into Examinations (ID, PatientID, ProselefsiDate, ParousaNososRemarks) values (2, 1, @p0, 'Πόνος')", new DateTime(2024, 3, 10));
            string message = null;
            // Any MessageBoxError that appears while Open(2) loads sets message, so Assert.Null
            // proves that none was shown.
            using (OnDialog<MessageBoxError>(d => message = d.ultraLabelMessage.Text))
                Open(2).Close();
            Assert.Null(message);
        }

        [Fact]
        public void BmiAndWhrFollowTheirInputsAndAnEmptyValueGivesWhrZero()
        {
            // With no pairs, Exam stores a row of defaults, so the editors start from zero values.
            Exam();
            EditExamination form = Open(1);
            Get<UltraNumericEditor>(form, "uneEmfanisi_Ypsos").Value = 170;
            Get<UltraNumericEditor>(form, "uneEmfanisi_Baros").Value = 70d;
            // 24.22 is 70 / 1.70², that is 70 / 2.89 = 24.2215, rounded to two places.
            Assert.Equal(24.22, Get<UltraNumericEditor>(form, "uneEmfanisi_BMI").Value);
            Get<UltraNumericEditor>(form, "unePeriferiaMesis").Value = 85d;
            Get<UltraNumericEditor>(form, "unePeriferiaIsxiou").Value = 100d;
            // WHR is waist over hip: 85 / 100 = 0.85.
            Assert.Equal(0.85, Get<UltraNumericEditor>(form, "uneEmfanisi_WHR").Value);
            // Clearing the hip value sets WHR to 0 rather than keeping 0.85.
            Get<UltraNumericEditor>(form, "unePeriferiaIsxiou").Value = null;
            Assert.Equal(0d, Get<UltraNumericEditor>(form, "uneEmfanisi_WHR").Value);
            form.Close();
        }

        [Fact]
        public void AnEntryAddedOnDemandShowsOnTheReloadAndTheTicksStay()
        {
            Exam();
            int dyspnoia = Entry(2, "Δύσπνοια");
            // Type 6 belongs to another list, so utAitiesProseleusis starts with Δύσπνοια alone as
            // node 0.
            Entry(6, "Καλή");
            EditExamination form = Open(1);
            UltraTree tree = Get<UltraTree>(form, "utAitiesProseleusis");
            tree.Nodes[0].Checked = true;
            // The dialog is scripted before the click that opens it: it fills in the new name and
            // presses Insert, which stores the entry.
            OnDialog<InsertNewEntryOnDemand>(d =>
            {
                d.Controls.Find("ultraTextEditorNewEntryName", true)[0].Text = "Αίσθημα παλμών";
                ((Button)d.Controls.Find("ultraButtonInsert", true)[0]).PerformClick();
            });
            // The click handler opens InsertNewEntryOnDemand, then the drop-down handler reloads
            // the tree, which comes back with the new entry sorted before Δύσπνοια and with the
            // earlier tick kept.
            Call(form, "ubAitiesProseleusis_InsertNew_Click", null, EventArgs.Empty);
            Call(form, "uddbAitiesProseleusis_DroppingDown", null, new System.ComponentModel.CancelEventArgs());
            Assert.Equal(new[] { "Αίσθημα παλμών", "Δύσπνοια" }, tree.Nodes.Select(n => n.Text).ToArray());
            Assert.Equal(new[] { "Δύσπνοια" }, Ticked(tree));
            form.Close();
        }

        [Fact]
        public void AStockTextGoesInAtTheCaret()
        {
            Exam("ParousaNososRemarks", "Πόνος στήθους");
            Exec("insert into Records (RecordTitle, RecordType, RecordText, IsOpened) values ('Κόπωση', 0, 'με κόπωση ', 0)");
            EditExamination form = Open(1);
            UltraTextEditor remarks = Get<UltraTextEditor>(form, "uteParousaNososRemarks");
            // Caret 6 sits after 'Πόνος ' (five letters and a space), so the stock text 'με κόπωση
            // ' lands right before 'στήθους'.
            remarks.SelectionStart = 6;
            // The SelectRecord dialog is answered by sending BeforeSelect for its first title, the
            // only record stored, which picks that record's text.
            OnDialog<SelectRecord>(d =>
            {
                UltraTree titles = (UltraTree)d.Controls.Find("utRecords", true)[0];
                Call(d, "utRecords_BeforeSelect", titles, new BeforeSelectEventArgs(titles.Nodes[0]));
            });
            // The 'add' button of the remarks editor opens the record dialog and inserts the
            // chosen text at the caret.
            Call(form, "uteParousaNososRemarks_EditorButtonClick", remarks, new EditorButtonEventArgs(new EditorButton("add")));
            Assert.Equal("Πόνος με κόπωση στήθους", remarks.Text);
            form.Close();
        }

        [Fact]
        public void AnExaminationWithNoRowShowsTheErrorAndLeavesTheWindowEmpty()
        {
            // An examination and an entry are stored, so the empty editor and empty tree below
            // come from the missing ID 99 and not from an empty database.
            Exam("ParousaNososRemarks", "Κάτι");
            Entry(2, "Δύσπνοια");
            string message = null;
            // The handler is registered before Open because the load itself shows the message box.
            OnDialog<MessageBoxError>(d => message = d.ultraLabelMessage.Text);
            EditExamination form = Open(99);
            Assert.StartsWith("ΣΦΑΛΜΑ: ", message);
            // After the error the load fills nothing: not the remarks, and not even the reasons
            // tree, although an entry of type 2 exists.
            Assert.Equal("", Get<UltraTextEditor>(form, "uteParousaNososRemarks").Text);
            Assert.Equal(0, Get<UltraTree>(form, "utAitiesProseleusis").Nodes.Count);
            form.Close();
        }
    }
}
