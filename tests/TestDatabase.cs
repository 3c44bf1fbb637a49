using System;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RalroFen.Tests
{
    /// <summary>Opens a new database file, made from the shipped schema, for one test class; runs statements on it.</summary>
    static class TestDatabase
    {
        public static void Open(string name)
        {
            string file = Path.Combine(Path.GetTempPath(), name + "-" + Guid.NewGuid().ToString("N") + ".sdf");
            Program.OpenDatabase(file);
        }

        /// <summary>Runs a statement on the test database; @p0, @p1... take the values.</summary>
        public static void Exec(string sql, params object[] values)
        {
            SqlCeCommand c = new SqlCeCommand(sql, Program.sqlCeConn);
            for (int i = 0; i < values.Length; i++)
                c.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            c.ExecuteNonQuery();
        }

        /// <summary>Runs act on the dialog of type T once it shows, then closes it; disposing the timer stops the wait.</summary>
        public static Timer OnDialog<T>(Action<T> act) where T : Form
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (f == null) return;
                timer.Stop();
                act(f);
                f.Close();
            };
            timer.Start();
            return timer;
        }

        /// <summary>A window's private field, such as one of its controls.</summary>
        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }
    }
}
