/*
 * Exercises the static helpers in Functions on small in-memory controls, with no database or form.
 * Id strings are parsed and then written back through a check-box tree. Synthetic BeforeSelect
 * events drive the option-tree handler. A saved order is applied to a tab control, a year's
 * holidays are loaded into a calendar info object, and the two body-measure formulas are checked
 * to two decimals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace RalroFen.Tests
{
    public class FunctionsTests
    {
        /// <summary>
        /// Builds a tree in the given style with one root node per key, so tests can reach nodes
        /// through Nodes[key] and the helpers can read integer ids from the keys.
        /// </summary>
        static UltraTree Tree(NodeStyle style, params string[] keys)
        {
            UltraTree tree = new UltraTree();
            tree.Override.NodeStyle = style;
            foreach (string key in keys)
                tree.Nodes.Add(key, "Κόμβος " + key);
            return tree;
        }

        [Fact]
        public void IdStringsRoundTripThroughATree()
        {
            Assert.Equal(new List<int> { 3, -7, 12 }, Functions.GetIdsFromIDString("3;-7;12"));
            Assert.Empty(Functions.GetIdsFromIDString(""));
            UltraTree tree = Tree(NodeStyle.CheckBox, "3", "-7", "12", "5");
            // Loading a shorter or empty string later must untick the nodes ticked before, as the
            // asserts below show. Negative ids such as -7 pass through unchanged.
            Functions.LoadIDStringOnTree(tree, "3;-7;12");
            Assert.Equal("3;-7;12", Functions.GetIDsStringFromTree(tree));
            Functions.LoadIDStringOnTree(tree, "5");
            Assert.Equal("5", Functions.GetIDsStringFromTree(tree));
            Functions.LoadIDStringOnTree(tree, "");
            Assert.Equal("", Functions.GetIDsStringFromTree(tree));
            Assert.False(Functions.CheckIfTreeHasCheckedNodes(tree));
        }

        [Fact]
        public void AnOptionTreeKeepsOneTickAndAClickTogglesIt()
        {
            UltraTree tree = Tree(NodeStyle.OptionTree, "4", "9");
            // GetOptionNodeFromTree returns -1 while no node is ticked.
            Assert.Equal(-1, Functions.GetOptionNodeFromTree(tree));
            Functions.UltraTreeBeforeSelectFunction(tree, new BeforeSelectEventArgs(tree.Nodes["4"]));
            BeforeSelectEventArgs click = new BeforeSelectEventArgs(tree.Nodes["9"]);
            // A click on a second node is cancelled as a selection and moves the tick from 4 to 9
            // instead, so one node stays ticked.
            Functions.UltraTreeBeforeSelectFunction(tree, click);
            Assert.True(click.Cancel);
            Assert.Equal(CheckState.Unchecked, tree.Nodes["4"].CheckedState);
            Assert.Equal(9, Functions.GetOptionNodeFromTree(tree));
            // Clicking the ticked node unticks it, so an option tree can end up with nothing
            // ticked.
            Functions.UltraTreeBeforeSelectFunction(tree, new BeforeSelectEventArgs(tree.Nodes["9"]));
            Assert.False(Functions.CheckIfTreeHasCheckedNodes(tree));
        }

        [Fact]
        public void ASavedTabOrderIsShownFirstToLast()
        {
            UltraTabControl tabs = new UltraTabControl();
            tabs.Tabs.AddRange(new[] { new UltraTab { Key = "a" }, new UltraTab { Key = "b" }, new UltraTab { Key = "c" } });
            // Each id is an index into the original tab order, so "2;0;1" shows c, a, b.
            Functions.LoadUltraTabControlTabOrder(tabs, Functions.GetIdsFromIDString("2;0;1"));
            Assert.Equal(new[] { "c", "a", "b" }, tabs.VisibleTabs.Cast<UltraTab>().Select(t => t.Key));
            tabs.RestoreTabOrder();
            Assert.Equal(new[] { "a", "b", "c" }, tabs.VisibleTabs.Cast<UltraTab>().Select(t => t.Key));
        }

        [Fact]
        public void TheHolidaysOfAYearIncludeOrthodoxEastersMovableOnes()
        {
            UltraCalendarInfo info = new UltraCalendarInfo();
            Functions.LoadHolidaysOnUltraCalendar(info, 2024);
            List<DateTime> dates = info.Holidays.Select(h => h.Date).ToList();
            Assert.Equal(13, dates.Count);
            // Orthodox Easter 2024 fell on 5 May, Clean Monday on 18 March, Whit Monday on 24 June.
            Assert.Contains(new DateTime(2024, 5, 5), dates);
            Assert.Contains(new DateTime(2024, 5, 6), dates);
            Assert.Contains(new DateTime(2024, 5, 3), dates);
            Assert.Contains(new DateTime(2024, 3, 18), dates);
            Assert.Contains(new DateTime(2024, 6, 24), dates);
            Assert.Contains(new DateTime(2024, 10, 28), dates);
            // Clearing first stops the 2025 assert from passing on leftovers from 2024.
            info.Holidays.Clear();
            Functions.LoadHolidaysOnUltraCalendar(info, 2025);
            Assert.Contains(new DateTime(2025, 4, 20), info.Holidays.Select(h => h.Date));
        }

        [Fact]
        public void BmiAndWhrFollowTheirInputs()
        {
            // 180 and 80 give 80 / 1.8² = 24.69, so height goes in centimetres and weight in
            // kilograms; 90 and 100 give 90 / 100 = 0.9.
            Assert.Equal(24.69, Functions.CalculateBMI(180, 80), 2);
            Assert.Equal(0.9, Functions.CalculateWHR(90, 100), 2);
        }
    }
}
