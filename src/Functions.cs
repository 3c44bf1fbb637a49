using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using RalroFen.WinForms;

namespace RalroFen
{
    /// <summary>Helpers shared by the program's windows.</summary>
    static class Functions
    {
        /// <summary>Runs a select on the configured backend; @ID takes the id when one is given.</summary>
        public static DataTable Query(string sql, object id)
        {
            DataSet ds = new DataSet();
            if (!Program.ApplicationIsOnSQL)
            {
                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, Program.oleConn);
                if (id != null) adapter.SelectCommand.Parameters.AddWithValue("@ID", id);
                adapter.Fill(ds, "t");
            }
            else if (!Program.ApplicationIsOnCESQL)
            {
                SqlDataAdapter adapter = new SqlDataAdapter(sql, Program.sqlConn);
                if (id != null) adapter.SelectCommand.Parameters.AddWithValue("@ID", id);
                adapter.Fill(ds, "t");
            }
            else
            {
                SqlCeDataAdapter adapter = new SqlCeDataAdapter(sql, Program.sqlCeConn);
                if (id != null) adapter.SelectCommand.Parameters.AddWithValue("@ID", id);
                adapter.Fill(ds, "t");
            }
            return ds.Tables["t"];
        }

        /// <summary>Shows a message in the program's message box, titled with the company name.</summary>
        public static void ShowCustomMessageBox(string message)
        {
            MessageBoxError mb = new MessageBoxError();
            mb.Text = Program.CompanyName;
            mb.ultraLabelMessage.Text = message;
            mb.ShowDialog();
        }

        /// <summary>Adds this year's Greek public holidays, Orthodox Easter's movable ones included.</summary>
        public static void LoadHolidaysOnUltraCalendar(UltraCalendarInfo calendarInfo)
        {
            LoadHolidaysOnUltraCalendar(calendarInfo, DateTime.Today.Year);
        }

        public static void LoadHolidaysOnUltraCalendar(UltraCalendarInfo calendarInfo, int year)
        {
            calendarInfo.Holidays.Add(new DateTime(year, 1, 1), "Πρωτοχρονιά");
            calendarInfo.Holidays.Add(new DateTime(year, 1, 6), "Θεοφάνεια");
            calendarInfo.Holidays.Add(new DateTime(year, 3, 25), "Ευαγγελισμός της Θεοτόκου");
            calendarInfo.Holidays.Add(new DateTime(year, 5, 1), "Πρωτομαγιά");
            calendarInfo.Holidays.Add(new DateTime(year, 8, 15), "Κοίμηση της Θεοτόκου");
            calendarInfo.Holidays.Add(new DateTime(year, 10, 28), "Επέτειος του Όχι");
            calendarInfo.Holidays.Add(new DateTime(year, 12, 25), "Χριστούγεννα");
            calendarInfo.Holidays.Add(new DateTime(year, 12, 26), "Σύναξη της Θεοτόκου");
            // Orthodox Easter: Meeus' Julian calendar rule, moved to the Gregorian calendar
            // (13 days from 1900 to 2099).
            int d = (19 * (year % 19) + 15) % 30;
            int e = (2 * (year % 4) + 4 * (year % 7) - d + 34) % 7;
            int month = (d + e + 114) / 31;
            int day = (d + e + 114) % 31 + 1;
            DateTime easter = new DateTime(year, month, day).AddDays(13);
            calendarInfo.Holidays.Add(easter.AddDays(-48), "Καθαρά Δευτέρα");
            calendarInfo.Holidays.Add(easter.AddDays(-2), "Μεγάλη Παρασκευή");
            calendarInfo.Holidays.Add(easter, "Κυριακή του Πάσχα");
            calendarInfo.Holidays.Add(easter.AddDays(1), "Δευτέρα του Πάσχα");
            calendarInfo.Holidays.Add(easter.AddDays(50), "Αγίου Πνεύματος");
        }

        /// <summary>Reads an ID string such as "3;7;12" ("" for none).</summary>
        public static List<int> GetIdsFromIDString(string idString)
        {
            List<int> ids = new List<int>();
            foreach (string id in idString.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                ids.Add(Convert.ToInt32(id));
            return ids;
        }

        /// <summary>The keys of the ticked nodes joined with ';'.</summary>
        public static string GetIDsStringFromTree(UltraTree tree)
        {
            List<string> ids = new List<string>();
            foreach (UltraTreeNode node in AllNodes(tree.Nodes))
                if (node.CheckedState == CheckState.Checked)
                    ids.Add(node.Key);
            return string.Join(";", ids);
        }

        /// <summary>Ticks the nodes whose keys are in the ID string and unticks the rest.</summary>
        public static void LoadIDStringOnTree(UltraTree tree, string idString)
        {
            List<int> ids = GetIdsFromIDString(idString);
            foreach (UltraTreeNode node in AllNodes(tree.Nodes))
            {
                int id;
                node.CheckedState = int.TryParse(node.Key, out id) && ids.Contains(id) ? CheckState.Checked : CheckState.Unchecked;
            }
        }

        /// <summary>Shows the tabs in the saved order: the list holds tab indexes, first shown first.</summary>
        public static void LoadUltraTabControlTabOrder(UltraTabControl tabControl, List<int> order)
        {
            for (int i = 0; i < order.Count; i++)
                tabControl.Tabs[order[i]].VisibleIndex = i;
        }

        /// <summary>A click ticks or unticks the node instead of selecting it.</summary>
        public static void UltraTreeBeforeSelectFunction(object sender, BeforeSelectEventArgs e)
        {
            UltraTreeNode node = e.NewSelections[0];
            node.CheckedState = node.CheckedState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
            e.Cancel = true;
        }

        /// <summary>Whole years from the birth date to today; -1 when there is none.</summary>
        public static int GetAge(object birthDate)
        {
            if (birthDate == DBNull.Value)
                return -1;
            DateTime born = (DateTime)birthDate;
            int age = DateTime.Today.Year - born.Year;
            return born.Date > DateTime.Today.AddYears(-age) ? age - 1 : age;
        }

        /// <summary>Body mass index: weight in kg over the square of the height in metres.</summary>
        public static double CalculateBMI(int heightCm, double weightKg)
        {
            double height = heightCm / 100d;
            return Math.Round(weightKg / (height * height), 2);
        }

        /// <summary>Waist to hip ratio.</summary>
        public static double CalculateWHR(double waist, double hip)
        {
            return Math.Round(waist / hip, 2);
        }

        public static bool CheckIfTreeHasCheckedNodes(UltraTree tree)
        {
            foreach (UltraTreeNode node in AllNodes(tree.Nodes))
                if (node.CheckedState == CheckState.Checked)
                    return true;
            return false;
        }

        /// <summary>The key of the ticked node of an option tree, -1 when none is ticked.</summary>
        public static int GetOptionNodeFromTree(UltraTree tree)
        {
            foreach (UltraTreeNode node in AllNodes(tree.Nodes))
                if (node.CheckedState == CheckState.Checked)
                    return Convert.ToInt32(node.Key);
            return -1;
        }

        public static bool ChildrenNodesAreAllChecked(UltraTreeNode node)
        {
            foreach (UltraTreeNode child in node.Nodes)
                if (child.CheckedState != CheckState.Checked)
                    return false;
            return true;
        }

        public static bool ChildrenNodesAreAllUnChecked(UltraTreeNode node)
        {
            foreach (UltraTreeNode child in node.Nodes)
                if (child.CheckedState != CheckState.Unchecked)
                    return false;
            return true;
        }

        /// <summary>The colours that a field's value can be shown in, by their stored number.</summary>
        private static readonly Color[] ValueColors = { Color.Black, Color.Red, Color.Blue, Color.Green, Color.Orange, Color.Purple };

        public static Color GetColorFromValuelist(int colorIndex)
        {
            return colorIndex >= 0 && colorIndex < ValueColors.Length ? ValueColors[colorIndex] : Color.Black;
        }

        /// <summary>
        /// The IDs of the drugs ticked in a category/drug tree, looked up by name in the drugs table.
        /// </summary>
        public static List<int> GetFarmakaIDsForAllergies(UltraTree tree, DataTable farmaka)
        {
            List<int> ids = new List<int>();
            foreach (UltraTreeNode category in tree.Nodes)
                foreach (UltraTreeNode drug in category.Nodes)
                    if (drug.CheckedState == CheckState.Checked)
                        foreach (DataRow row in farmaka.Select("Name = '" + drug.Text.Replace("'", "''") + "'"))
                            ids.Add((int)row["ID"]);
            return ids;
        }

        private static IEnumerable<UltraTreeNode> AllNodes(TreeNodesCollection nodes)
        {
            foreach (UltraTreeNode node in nodes)
            {
                yield return node;
                foreach (UltraTreeNode child in AllNodes(node.Nodes))
                    yield return child;
            }
        }
    }
}
