/*
 * Checks, against a SQL Server Compact database, that rows written through a data adapter read
 * back with the CLR types the program casts them to. An examination row goes in through an adapter
 * whose command builder supplies the insert. A second adapter filters it back by patient with a
 * parameter, and each column is cast as the program would cast it, so a wrong type fails on the
 * cast itself. An entry-list row then repeats the round trip for a bool column.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using Xunit;

namespace RalroFen.Tests
{
    public class DataLayerTests
    {
        [Fact]
        public void RowsWrittenThroughTheAdapterComeBackWithTheTypesTheCodeCasts()
        {
            TestDatabase.Open("data");
            DataSet ds = new DataSet();
            SqlCeDataAdapter adapter = new SqlCeDataAdapter("select * from " + Program.ExaminationsTable_Name, Program.sqlCeConn);
            // The builder attaches itself to the adapter and gives it the insert command that
            // Update needs for the added row; without it Update throws.
            new SqlCeCommandBuilder(adapter);
            adapter.Fill(ds, "exams");
            DataRow row = ds.Tables["exams"].NewRow();
            row["PatientID"] = 7;
            row["ProselefsiDate"] = new DateTime(2020, 3, 4);
            row["Ypsos"] = 180;
            row["Varos"] = 81.5;
            row["ParousaNososRemarks"] = "Δύσπνοια";
            ds.Tables["exams"].Rows.Add(row);
            adapter.Update(ds, "exams");

            DataSet back = new DataSet();
            adapter = new SqlCeDataAdapter("select * from " + Program.ExaminationsTable_Name + " where PatientID=@PatientID order by ProselefsiDate", Program.sqlCeConn);
            adapter.SelectCommand.Parameters.AddWithValue("@PatientID", 7);
            adapter.Fill(back, "exams");
            // Rows[0] is patient 7's earliest examination by ProselefsiDate, which is the row just
            // written if the database held none before it.
            DataRow r = back.Tables["exams"].Rows[0];
            Assert.IsType<int>(r["ID"]);
            Assert.Equal(new DateTime(2020, 3, 4), (DateTime)r["ProselefsiDate"]);
            Assert.Equal(180, (int)r["Ypsos"]);
            Assert.Equal(81.5, (double)r["Varos"]);
            Assert.Equal("Δύσπνοια", (string)r["ParousaNososRemarks"]);

            DataSet entries = new DataSet();
            adapter = new SqlCeDataAdapter("select * from " + Program.EntryListsTable_Name, Program.sqlCeConn);
            new SqlCeCommandBuilder(adapter);
            adapter.Fill(entries, "entries");
            // Rows.Add fills columns by position, so this relies on the order ID, EntryType,
            // EntryName, EntryIsActive; null for ID leaves that column to its default.
            entries.Tables["entries"].Rows.Add(null, 3, "Συστολική", true);
            adapter.Update(entries, "entries");
            entries = new DataSet();
            // Only EntryType 3 rows are read back, so Rows[0] is the row just added if the table
            // held no other row of that type.
            new SqlCeDataAdapter("select * from " + Program.EntryListsTable_Name + " where EntryType=3", Program.sqlCeConn).Fill(entries, "entries");
            Assert.True((bool)entries.Tables["entries"].Rows[0]["EntryIsActive"]);
        }
    }
}
