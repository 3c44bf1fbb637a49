using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RalroFen.Tests
{
    /// <summary>Opens a new database file, made from the shipped schema, for one test class.</summary>
    static class TestDatabase
    {
        public static void Open(string name)
        {
            string file = Path.Combine(Path.GetTempPath(), name + "-" + Guid.NewGuid().ToString("N") + ".sdf");
            Program.OpenDatabase(file);
        }
    }
}
