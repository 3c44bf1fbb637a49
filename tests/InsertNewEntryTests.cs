/*
 * Drives the InsertNewEntry form against a test database seeded with two active entries of type 2
 * and one of type 3. Private button handlers are invoked by reflection. Message boxes are captured
 * and closed by a timer, so the call that raised them can return. One test walks the entry tab and
 * the stock-text tab through refusals and successful inserts. The other checks the startup tab and
 * category chosen from isNotOrdinary and RECORD_TYPE, and which type nodes are absent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using RalroFen.WinForms;
using Xunit;
using static RalroFen.Tests.TestDatabase;

namespace RalroFen.Tests
{
    public class InsertNewEntryTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this Open call and these inserts run
        /// again before each one.
        /// </summary>
        public InsertNewEntryTests()
        {
            TestDatabase.Open("entry");
            Exec("insert into EntryLists (EntryType, EntryName, EntryIsActive) values (2, 'Ζάλη', 1)");
            Exec("insert into EntryLists (EntryType, EntryName, EntryIsActive) values (2, 'Άλγος', 1)");
            Exec("insert into EntryLists (EntryType, EntryName, EntryIsActive) values (3, 'Συστολική', 1)");
        }

        static void Click(object form, string handler)
        {
            // Looks the handler up among non-public instance methods and calls it with a null
            // sender and empty args. A misspelt name makes GetMethod return null, and the call
            // then throws.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        static List<string> Texts(UltraTree tree)
        {
            List<string> texts = new List<string>();
            foreach (UltraTreeNode node in tree.Nodes)
                texts.Add(node.Text);
            return texts;
        }

        /// <summary>Runs the action and returns the texts of the message boxes it showed.</summary>
        internal static List<string> Messages(Action action)
        {
            List<string> messages = new List<string>();
            // A message box runs its own message loop while action() waits. This timer still fires
            // there every 50 ms, records the label of the first MessageBoxError it finds and
            // closes it so action() can return. Boxes of other form types are not captured.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f is MessageBoxError)
                    {
                        messages.Add(((MessageBoxError)f).ultraLabelMessage.Text);
                        f.Close();
                        break;
                    }
            };
            timer.Start();
            action();
            timer.Stop();
            return messages;
        }

        [Fact]
        public void ListsAddsAndRefusesEntriesAndStockTexts()
        {
            InsertNewEntry form = new InsertNewEntry();
            form.Show();
            UltraTree types = Get<UltraTree>(form, "ultraTreeEntryType");
            UltraTree entries = Get<UltraTree>(form, "ultraTreeSelectedTypeEntries");
            UltraTextEditor name = Get<UltraTextEditor>(form, "ultraTextEditorNewEntryName");

            // With no category ticked, insert refuses with exactly one message.
            Assert.Equal(new[] { "Θα πρέπει να επιλέξετε την κατηγορία της νέας εγγραφής" },
                Messages(() => Click(form, "ultraButtonInsert_Click")));

            types.Nodes["2"].CheckedState = CheckState.Checked;
            // Ticking category 2 lists its entries sorted by text, not in insertion order.
            Assert.Equal(new[] { "Άλγος", "Ζάλη" }, Texts(entries));

            Assert.Equal(new[] { "Δεν έχετε εισάγει την ονομασία της νέας εγγραφής" },
                Messages(() => Click(form, "ultraButtonInsert_Click")));

            name.Text = "Δύσπνοια";
            // A new name is accepted with no message and appears in its sorted place.
            Assert.Empty(Messages(() => Click(form, "ultraButtonInsert_Click")));
            Assert.Equal(new[] { "Άλγος", "Δύσπνοια", "Ζάλη" }, Texts(entries));

            name.Text = "Ζάλη";
            // A name already in the category gives one message, and the count stays at three.
            Assert.Single(Messages(() => Click(form, "ultraButtonInsert_Click")));
            Assert.Equal(3, entries.Nodes.Count);

            // The stock texts tab.
            UltraTree categories = Get<UltraTree>(form, "ultraTreeRecordsCategories");
            UltraTree records = Get<UltraTree>(form, "ultraTreeRecordsOfCategory");
            categories.Nodes["5"].CheckedState = CheckState.Checked;
            Get<UltraTextEditor>(form, "ultraTextEditorTitle").Text = "Φυσιολογική";
            // A title alone is refused; the full text is required as well.
            Assert.Equal(new[] { "Δεν έχετε εισάγει το κείμενο της νέας καταχώρησης" },
                Messages(() => Click(form, "ultraButtonInsertRecord_Click")));
            Get<UltraTextEditor>(form, "ultraTextEditorFullText").Text = "Ήχοι καθαροί, χωρίς φυσήματα";
            Assert.Empty(Messages(() => Click(form, "ultraButtonInsertRecord_Click")));
            Assert.Equal(new[] { "Φυσιολογική" }, Texts(records));
            form.Close();
        }

        [Fact]
        public void OpensOnTheStockTextCategoryWhenNotOrdinaryAndHidesUnlicensedCategories()
        {
            InsertNewEntry form = new InsertNewEntry();
            // Both fields are set before Show. The asserts after it show the form opening on the
            // second tab with category 2 ticked.
            form.isNotOrdinary = true;
            form.RECORD_TYPE = Program.TYPE_OF_RECORDS.SWMATOMETRIKA_REMARKS;
            form.Show();
            UltraTabControl tabs = Get<UltraTabControl>(form, "ultraTabControl1");
            Assert.Same(tabs.Tabs[1], tabs.SelectedTab);
            Assert.Equal(CheckState.Checked, Get<UltraTree>(form, "ultraTreeRecordsCategories").Nodes["2"].CheckedState);
            UltraTree types = Get<UltraTree>(form, "ultraTreeEntryType");
            // Under default settings, types 36 and 43 have no node while 33 has one.
            Assert.Null(types.Nodes["36"]);
            Assert.Null(types.Nodes["43"]);
            Assert.NotNull(types.Nodes["33"]);
            form.Close();

            // Categories 38-42 are hidden by their licence flags, so category 46 is not the 47th node.
            form = new InsertNewEntry();
            form.isNotOrdinary = true;
            form.RECORD_TYPE = (Program.TYPE_OF_RECORDS)46;
            form.Show();
            Assert.Equal(CheckState.Checked, Get<UltraTree>(form, "ultraTreeRecordsCategories").Nodes["46"].CheckedState);
            form.Close();
        }
    }
}
