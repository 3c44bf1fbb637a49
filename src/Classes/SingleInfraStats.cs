using System;
using System.Collections.Generic;
using System.Data;
using Infragistics.Win.UltraWinChart;

namespace RalroFen.Classes
{
    /// <summary>
    /// Counts the records that pass every filter, grouped by the values of X_AxisDataField, and
    /// hands the counts to a chart and a table. Filter i is described by entry i of each of the
    /// thirteen Filters lists.
    /// </summary>
    class SingleInfraStats
    {
        /// <summary>Empty until the window hands its patients, so a chart tool used first draws no data.</summary>
        public DataTable RecordsDataTable = new DataTable();
        /// <summary>Entry and fund look-ups, keyed by ID, that name the groups.</summary>
        public DataTable EntriesDataTable;
        public DataTable TameiaDataTable;
        public string DataName = "";
        /// <summary>A group with fewer records than this is left out.</summary>
        public int LowerDataLimit;
        public bool Y_AxisIsFromEntries;
        public string X_AxisDataField;
        public Program.DATA_TYPE X_AxisDataType;
        /// <summary>Values of X_AxisDataField (an age, an ID, a number) that are not counted.</summary>
        public List<int> ExcludeValues = new List<int>();
        public string X_AxisName = "";
        public string Y_AxisName = "";

        public List<string> FiltersDataFields = new List<string>();
        public List<Program.DATA_TYPE> FiltersDataType = new List<Program.DATA_TYPE>();
        /// <summary>An int for AGE and INTEGER (a range), a bool for BOOL (the value to match).</summary>
        public List<object> FiltersStartValues = new List<object>();
        public List<object> FiltersEndValues = new List<object>();
        public List<List<int>> FiltersIdStrings = new List<List<int>>();
        /// <summary>
        /// EXTERNAL_TABLE: a record passes when a row of the table has its compare field equal to
        /// the record's field and its field among the IDs, within the dates when UseDate.
        /// </summary>
        public List<DataTable> FiltersExternalTable = new List<DataTable>();
        public List<string> FiltersExternalTableFields = new List<string>();
        public List<string> FiltersExternalTalbeFieldsToCompare = new List<string>();
        public List<List<int>> FiltersExternalTableIDsToCompare = new List<List<int>>();
        public List<DateTime?> FiltersExternalDateFrom = new List<DateTime?>();
        public List<DateTime?> FiltersExternalDateTo = new List<DateTime?>();
        public List<bool> FiltersExternalUseDate = new List<bool>();
        public List<string> FiltersExternalDateField = new List<string>();

        public int Total_Records { get { return RecordsDataTable.Rows.Count; } }
        /// <summary>The records that passed the filters at the last count.</summary>
        public int Total_Filtered { get; private set; }

        public void CreateColumnGraph(UltraChart chart)
        {
            chart.Data.DataSource = GetTableWithData();
            chart.Data.DataBind();
        }

        public void CreatePieGraph(UltraChart chart)
        {
            CreateColumnGraph(chart);
        }

        /// <summary>
        /// Counts again: one row a group in value order, with its name, its count and its shares
        /// (%) of the filtered and of all records.
        /// </summary>
        public DataTable GetTableWithData()
        {
            SortedDictionary<int, int> counts = new SortedDictionary<int, int>();
            Total_Filtered = 0;
            foreach (DataRow row in RecordsDataTable.Rows)
            {
                if (!Passes(row))
                    continue;
                Total_Filtered++;
                foreach (int value in Values(row[X_AxisDataField]))
                    if (!ExcludeValues.Contains(value))
                        counts[value] = (counts.ContainsKey(value) ? counts[value] : 0) + 1;
            }
            DataTable table = new DataTable();
            table.Columns.Add(Y_AxisName, typeof(string));
            table.Columns.Add(X_AxisName, typeof(int));
            table.Columns.Add(DataName + "(% στα φίλτρα)", typeof(double));
            table.Columns.Add(DataName + "(% στο σύνολο)", typeof(double));
            foreach (KeyValuePair<int, int> group in counts)
                if (group.Value >= LowerDataLimit)
                    table.Rows.Add(Name(group.Key), group.Value, Share(group.Value, Total_Filtered), Share(group.Value, Total_Records));
            return table;
        }

        static double Share(int count, int total)
        {
            return Math.Round(100.0 * count / total, 2);
        }

        /// <summary>
        /// The values a record is counted under: each ID of an ID string, or its one value (1 or 0
        /// for a bool, the age for AGE).
        /// </summary>
        List<int> Values(object field)
        {
            if (X_AxisDataType == Program.DATA_TYPE.AGE)
                return new List<int> { Functions.GetAge(field) };
            if (field == DBNull.Value)
                return new List<int>();
            if (X_AxisDataType == Program.DATA_TYPE.ID_STRING)
                return Functions.GetIdsFromIDString((string)field);
            return new List<int> { field is bool ? ((bool)field ? 1 : 0) : (int)field };
        }

        string Name(int value)
        {
            switch (X_AxisDataType)
            {
                case Program.DATA_TYPE.BOOL:
                    return value == 1 ? "Ναι" : "Όχι";
                case Program.DATA_TYPE.SEX:
                    return value == 0 ? "Άνδρες" : value == 1 ? "Γυναίκες" : value.ToString();
                case Program.DATA_TYPE.TYPE:
                    return "Τύπος " + value;
                case Program.DATA_TYPE.TAMEIO:
                    // A positive ID is a fund, a negative one an entry of the other funds list.
                    return value > 0 ? Find(TameiaDataTable, value, "ArxikaTameiou") : Find(EntriesDataTable, -value, "EntryName");
            }
            return Y_AxisIsFromEntries ? Find(EntriesDataTable, value, "EntryName") : value.ToString();
        }

        static string Find(DataTable table, int id, string field)
        {
            DataRow row = table.Rows.Find(id);
            return row == null ? id.ToString() : (string)row[field];
        }

        bool Passes(DataRow row)
        {
            for (int i = 0; i < FiltersDataFields.Count; i++)
            {
                object value = row[FiltersDataFields[i]];
                bool pass;
                switch (FiltersDataType[i])
                {
                    case Program.DATA_TYPE.AGE:
                        int age = Functions.GetAge(value);
                        pass = age >= (int)FiltersStartValues[i] && age <= (int)FiltersEndValues[i];
                        break;
                    case Program.DATA_TYPE.INTEGER:
                        pass = value is int && (int)value >= (int)FiltersStartValues[i] && (int)value <= (int)FiltersEndValues[i];
                        break;
                    case Program.DATA_TYPE.BOOL:
                        pass = value.Equals(FiltersStartValues[i]);
                        break;
                    case Program.DATA_TYPE.ID_STRING:
                        pass = value is string && Functions.GetIdsFromIDString((string)value).Exists(FiltersIdStrings[i].Contains);
                        break;
                    case Program.DATA_TYPE.EXTERNAL_TABLE:
                        pass = InExternalTable(i, value);
                        break;
                    default:
                        // INTEGER_ON_IDSTRING and TAMEIO: the value is one of the ticked IDs.
                        pass = value is int && FiltersIdStrings[i].Contains((int)value);
                        break;
                }
                if (!pass)
                    return false;
            }
            return true;
        }

        bool InExternalTable(int i, object value)
        {
            foreach (DataRow row in FiltersExternalTable[i].Rows)
            {
                object id = row[FiltersExternalTableFields[i]];
                if (!row[FiltersExternalTalbeFieldsToCompare[i]].Equals(value) || !(id is int) || !FiltersExternalTableIDsToCompare[i].Contains((int)id))
                    continue;
                if (!FiltersExternalUseDate[i])
                    return true;
                object date = row[FiltersExternalDateField[i]];
                if (date is DateTime && ((DateTime)date).Date >= FiltersExternalDateFrom[i].Value.Date && ((DateTime)date).Date <= FiltersExternalDateTo[i].Value.Date)
                    return true;
            }
            return false;
        }
    }
}
