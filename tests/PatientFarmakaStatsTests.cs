/*
 * Opens the PatientFarmakaStats filter form on a seeded test database and reads its private fields
 * by reflection. One test checks the first ticks of the lookup trees and that each filter check
 * box enables exactly the editors on its row. It also checks that each drop-down button makes its
 * popup tree the active filter tree, and that the clear button unticks every box. The other test
 * checks the tick link between a drug group and its drugs. The constructor shows a new form and
 * Dispose closes it, once per test.
 */
using System;
using System.Data.SqlServerCe;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using RalroFen.WinForms.InnStatistics;
using Xunit;

namespace RalroFen.Tests
{
    public class PatientFarmakaStatsTests : IDisposable
    {
        readonly PatientFarmakaStats form;

        public PatientFarmakaStatsTests()
        {
            TestDatabase.Open("farmakastats");
            foreach (string sql in new[] {
                "insert into Tameia (ID, ArxikaTameiou) values (1, 'ΙΚΑ')",
                "insert into EntryLists (ID, EntryType, EntryName) values (2, 8, 'Ιδιώτης')",
                "insert into EntryLists (ID, EntryType, EntryName) values (3, 23, 'Γιατρός')",
                "insert into EntryLists2 (ID, EntryType, EntryName) values (5, 0, 'Β-αναστολείς')",
                "insert into Farmaka (Name, CategoryID) values ('Lopressor', 5)",
                "insert into Farmaka (Name, CategoryID) values ('Inderal', 5)" })
                new SqlCeCommand(sql, Program.sqlCeConn).ExecuteNonQuery();
            form = new PatientFarmakaStats();
            form.Show();
        }

        public void Dispose() { form.Close(); }

        T Field<T>(string name)
        {
            // An unknown field name makes GetField return null, and the call then throws.
            return (T)typeof(PatientFarmakaStats).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void FilterPanelTicksEnableTheirEditorsDropDownsSetTheActiveTreeAndClearingUnticksAll()
        {
            // At the start the Tameia row is unticked, while the -2 node and the profession are
            // ticked.
            Assert.Equal(CheckState.Unchecked, Field<UltraTree>("utTameia").Nodes["1"].CheckedState);
            Assert.Equal(CheckState.Checked, Field<UltraTree>("utTameia").Nodes["-2"].CheckedState);
            Assert.Equal(CheckState.Checked, Field<UltraTree>("utProfessions").Nodes["3"].CheckedState);
            UltraTreeNode group = Field<UltraTree>("utFarmaka").Nodes["5"];
            // Drugs sit under their category node, sorted by name rather than by insertion.
            Assert.Equal(new[] { "Inderal", "Lopressor" }, group.Nodes.Select(n => n.Text));

            Control[] boxes = form.Controls.OfType<UltraCheckEditor>().ToArray();
            // Every control except the check boxes and the clear button counts as an editor.
            Control[] editors = form.Controls.Cast<Control>().Where(c => !(c is UltraCheckEditor) && c.Name != "ubClearFilters").ToArray();
            Assert.Equal(38, boxes.Length);
            foreach (UltraCheckEditor box in boxes)
            {
                // A box's editors stand on its row, to its right.
                box.Checked = true;
                // An editor belongs to a box when its top is within 8 pixels of the box's and its
                // left lies less than 360 pixels to the right. Ticking a box must enable exactly
                // that set, and unticking must leave every editor disabled.
                Assert.Equal(editors.Where(c => Math.Abs(c.Top - box.Top) < 8 && c.Left > box.Left && c.Left < box.Left + 360).Select(c => c.Name),
                    editors.Where(c => c.Enabled).Select(c => c.Name));
                box.Checked = false;
                Assert.DoesNotContain(editors, c => c.Enabled);
            }
            // Four editors share uneFrom's row.
            Assert.Equal(4, editors.Count(c => c.Top == Field<Control>("uneFrom").Top));

            foreach (UltraCheckEditor box in boxes) box.Checked = true;
            foreach (UltraDropDownButton button in form.Controls.OfType<UltraDropDownButton>())
            {
                button.PerformClick();
                // Opening a drop-down stores the tree inside its popup as activeFilterTree.
                Assert.Same(((UltraPopupControlContainer)button.PopupItem).PopupControl, Field<UltraTree>("activeFilterTree"));
            }
            // This runs with every box ticked, so clearing must untick all 38.
            Field<Button>("ubClearFilters").PerformClick();
            Assert.DoesNotContain(boxes, c => ((UltraCheckEditor)c).Checked);
        }

        [Fact]
        public void DrugGroupTickFollowsItsDrugsAndSetsThem()
        {
            UltraTreeNode group = Field<UltraTree>("utFarmaka").Nodes["5"];
            // Ticking or unticking the group sets every drug under it the same way.
            group.CheckedState = CheckState.Checked;
            Assert.All(group.Nodes, n => Assert.Equal(CheckState.Checked, n.CheckedState));
            group.CheckedState = CheckState.Unchecked;
            Assert.All(group.Nodes, n => Assert.Equal(CheckState.Unchecked, n.CheckedState));

            // One ticked drug of two makes the group Indeterminate and leaves its sibling alone.
            // The group is Checked only when all its drugs are, and Unchecked only when none are.
            group.Nodes[0].CheckedState = CheckState.Checked;
            Assert.Equal(CheckState.Indeterminate, group.CheckedState);
            Assert.Equal(CheckState.Unchecked, group.Nodes[1].CheckedState);
            group.Nodes[1].CheckedState = CheckState.Checked;
            Assert.Equal(CheckState.Checked, group.CheckedState);
            group.Nodes[0].CheckedState = CheckState.Unchecked;
            Assert.Equal(CheckState.Indeterminate, group.CheckedState);
            group.Nodes[1].CheckedState = CheckState.Unchecked;
            Assert.Equal(CheckState.Unchecked, group.CheckedState);
        }
    }
}
