/*
 * Opens EditHxokardiografiki on one stored echo and checks what its grids and tabs show under
 * different settings. The constructor opens the hxo test database, sets the licence flag, hides
 * one default M-mode field and adds extra fields and the echo's values. Dispose reloads the
 * settings so that values a test changes do not carry into the next test; xUnit runs the
 * constructor and Dispose around every test. Labels reads the third cell of each grid row and
 * marks hidden rows with a leading dash, so the expected arrays list hidden rows too, in grid
 * order.
 */
using System;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using RalroFen.Properties;
using RalroFen.WinForms;
using RalroFen.WinForms.Examinations;
using Xunit;
using static RalroFen.Tests.TestDatabase;

namespace RalroFen.Tests
{
    /// <summary>The echo window, reached behind its licence: the flag is set for these tests only.</summary>
    public class EditHxokardiografikiTests : IDisposable
    {
        public EditHxokardiografikiTests()
        {
            TestDatabase.Open("hxo");
            Settings.Default.RalroFenHas_HXO = true;
            // An M-mode field hidden, two M-mode extra fields (stored out of field order, the first
            // one hidden), one in the last category, an echo with values and colours.
            Exec("update DefaultFields set ShowField=0 where FieldName='MmodeField2'");
            // The grid lists Extra A, hidden and labelled with its '1-2' in brackets, before Extra
            // B, which gets no brackets because its text is empty.
            Exec("insert into ExtraFields values (10, 0, 0, 'Extra B', '', 1, 2)");
            Exec("insert into ExtraFields values (11, 0, 0, 'Extra A', '1-2', 0, 1)");
            // Category 19 puts this field in the ugUser3 grid, and ugOther stays empty.
            Exec("insert into ExtraFields values (12, 0, 19, 'Δικό μου', '', 1, 1)");
            // The colour codes come back as cell colours: the assertions below expect 1 to show
            // red, 3 green, and the extra value's 2 blue.
            Exec("insert into Hxokardiografikes (ID, PatientID, ExetasiDate, HxoRemarks, Kinitikotita, MmodeField1, MmodeColor1, AortiField4, AortiColor4) values (1, 5, '2021-05-06 00:00:00', 'Καλή λειτουργία', 'Φυσιολογική', '50', 1, '1.2', 3)");
            // The value '7' belongs to extra field 11, Extra A, and appears in that row even
            // though the row is hidden.
            Exec("insert into ExtraFieldValues values (1, 1, 11, '7', 2)");
        }

        public void Dispose()
        {
            // Reload discards the unsaved changes that the tests make to Settings.Default, the
            // licence flag included, by rereading the stored values.
            Settings.Default.Reload();
        }

        static string[] Labels(UltraGrid grid)
        {
            string[] labels = new string[grid.Rows.Count];
            for (int i = 0; i < labels.Length; i++)
                labels[i] = (grid.Rows[i].Hidden ? "-" : "") + grid.Rows[i].Cells[2].Value;
            return labels;
        }

        static EditHxokardiografiki Open(int id)
        {
            EditHxokardiografiki form = new EditHxokardiografiki { selectedExaminationID = id };
            form.Show();
            return form;
        }

        [Fact]
        public void StoredEchoShowsInItsCategoryGridsUnderTheTabSettings()
        {
            // With tab order '2;1;0', the assertions expect tpAneparkeies first and tpMMode2
            // second among the visible tabs, and tpDexiaKoilia is hidden by the next setting.
            Settings.Default.HXO_TabOrder = "2;1;0";
            Settings.Default.HXO_ShowDexiaKoilia = false;
            // This caption replaces the tab's text; as the first visible tab, it is also the
            // selected one.
            Settings.Default.HXO_AneparkeiesString = "Βαλβίδες";
            EditHxokardiografiki form = Open(1);

            Assert.Equal(new DateTime(2021, 5, 6), Get<UltraDateTimeEditor>(form, "udtExetasiDate").Value);
            Assert.Equal("Καλή λειτουργία", Get<TextBox>(form, "uteRemarks").Text);
            Assert.Equal("Φυσιολογική", Get<TextBox>(form, "uteKinitikotitaToixwmatwn").Text);

            UltraGrid mmode = Get<UltraGrid>(form, "ugMMODE");
            Assert.Equal(new[] { "LVEDD (35-56 mm)", "-LVESD (20-40 mm)", "IVSd (6-11 mm)", "LVPWd (6-11 mm)", "FS (25-45 %)", "EF (55-75 %)", "Ρίζα αορτής (20-37 mm)", "-Extra A (1-2)", "Extra B" }, Labels(mmode));
            // Rows[0] is LVEDD, field 1: its value cell shows MmodeField1's '50', and the next
            // cell holds colour code 1, drawn in red.
            Assert.Equal("50", mmode.Rows[0].Cells[3].Value);
            Assert.Equal(1, mmode.Rows[0].Cells[4].Value);
            Assert.Equal(Color.Red, mmode.Rows[0].Cells[3].Appearance.ForeColor);
            // Row 7 is the hidden Extra A, counted in the index; row 8, Extra B, has no stored
            // value and shows an empty string rather than null.
            Assert.Equal("7", mmode.Rows[7].Cells[3].Value);
            Assert.Equal(Color.Blue, mmode.Rows[7].Cells[3].Appearance.ForeColor);
            Assert.Equal("", mmode.Rows[8].Cells[3].Value);

            UltraGrid aorti = Get<UltraGrid>(form, "ugAorti");
            Assert.Equal(new[] { "Vmax (<2.5 m/s)", "Peak PG", "Mean PG", "AVA (3-4 cm²)" }, Labels(aorti));
            // Row 3 is AVA, the fourth field, so AortiField4 and AortiColor4 fill it: fields count
            // from 1, rows from 0.
            Assert.Equal("1.2", aorti.Rows[3].Cells[3].Value);
            Assert.Equal(3, aorti.Rows[3].Cells[4].Value);
            Assert.Equal(Color.Green, aorti.Rows[3].Cells[3].Appearance.ForeColor);
            Assert.Equal(new[] { "Δικό μου" }, Labels(Get<UltraGrid>(form, "ugUser3")));
            // No extra field has the category of ugOther, so that grid has no rows.
            Assert.Empty(Labels(Get<UltraGrid>(form, "ugOther")));

            UltraTabControl tabs = Get<UltraTabControl>(form, "utcHxokardiografikes");
            Assert.False(tabs.Tabs["tpDexiaKoilia"].Visible);
            Assert.Equal("tpAneparkeies", tabs.VisibleTabs[0].Key);
            Assert.Equal("tpMMode2", tabs.VisibleTabs[1].Key);
            Assert.Equal("Βαλβίδες", tabs.SelectedTab.Text);
            Assert.True(tabs.Tabs["tpAneparkeies"].Selected);
            form.Close();
        }

        [Fact]
        public void WithoutNormalValuesTheLabelsAreTheNamesAlone()
        {
            // Without normal values the bracketed ranges go, while hidden rows keep their dash.
            Settings.Default.AddFisiologikes = false;
            EditHxokardiografiki form = Open(1);
            Assert.Equal(new[] { "LVEDD", "-LVESD", "IVSd", "LVPWd", "FS", "EF", "Ρίζα αορτής", "-Extra A", "Extra B" }, Labels(Get<UltraGrid>(form, "ugMMODE")));
            form.Close();
        }

        [Fact]
        public void AnEchoWithNoRowShowsTheDeletedMessageAndCloses()
        {
            string message = null;
            // The handler is registered before Open because the load itself shows the message.
            OnDialog<MessageBoxError>(box => message = box.ultraLabelMessage.Text);
            EditHxokardiografiki form = Open(99);
            Assert.Equal("Η ηχοκαρδιογραφική εξέταση έχει διαγραφεί από τα δεδομένα!", message);
            // After the message the form disposes of itself, so this test does not close it.
            Assert.True(form.IsDisposed);
        }
    }
}
