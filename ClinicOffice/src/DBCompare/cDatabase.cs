using System;
using System.Collections.Generic;
using ClinicOffice;

namespace DBCompare
{
    public class cDatabase
    {
        public List<cTable> Tables = new List<cTable>();

        public void AddTable(cTable tbl)
        {
            Tables.Add(tbl);
        }

        /// <summary>
        /// Fills this object with every table of DB, with its fields, indexes and constraints.
        /// </summary>
        public void BuildFromDatabase(DatabaseBase DB)
        {
            foreach (string TableName in DB.GetTableList())
            {
                cTable tbl = new cTable(this);
                tbl.Name = TableName;
                tbl.BuildFields(DB.GetTableSchema(TableName));
                tbl.BuildIndexes(DB.GetIndexSchema(TableName));
                tbl.BuildConstraints(DB.GetConstraintSchema(TableName));
                AddTable(tbl);
            }
        }

        public cTable FindTable(string Name)
        {
            foreach (cTable tbl in Tables)
            {
                if (tbl.Name.Equals(Name))
                    return tbl;
            }
            return null;
        }

        /// <summary>
        /// Each missing table is reported from both sides, and tables present in both are compared
        /// field by field. Names are compared with case sensitivity.
        /// </summary>
        public void BuildDifferenceList(cDatabase db2, List<string> diff, bool IgnoreFieldSizeDifferences)
        {
            // Find all tables that are in THIS database but not in db2
            foreach (cTable tbl1 in Tables)
            {
                cTable tbl2 = db2.FindTable(tbl1.Name);
                if (tbl2 == null)
                    diff.Add("Missing Table: " + tbl1.Name);
                else
                    tbl1.BuildDifferenceList(tbl2, diff, IgnoreFieldSizeDifferences);
            }


            // Find all tables that are in db2 but not in THIS database
            foreach (cTable tbl2 in db2.Tables)
            {
                cTable tbl1 = FindTable(tbl2.Name);
                if (tbl1 == null)
                    diff.Add("Table not in Source: " + tbl2.Name);
            }
        }
    }
}
