/*
 * Reads referential-integrity rules, each naming a master table and field, a child table and field
 * and an action, and turns them into lists of SQL statements for the caller to run in list order.
 * A delete walks the rules recursively: cascading children are deleted before their parents,
 * set-null children are cleared, and restricting children are gathered into one union query. That
 * query is run against the current database before the list is returned, and any row it finds
 * raises an error. Merge and cleanup statements are built from the same rules.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using PSLib;

namespace ClinicOffice
{
	/// <summary>
	/// One referential-integrity rule as five strings. The constructor receives them together as an
	/// array.
	/// </summary>
	public class cRI_Item
	{
		public string mtable;
		public string mfield;
		public string ctable;
		public string cfield;
		public string Operator;

		/// <summary>
		/// vals needs at least five entries; fewer throws IndexOutOfRangeException, and any after
		/// the fifth are ignored.
		/// </summary>
		public cRI_Item(string[] vals)
		{
            mtable = vals[0];
            mfield = vals[1];
            ctable = vals[2];
            cfield = vals[3];
            Operator = vals[4];
        }
    }

	public class cDB_RefInt
	{
		/// <summary>
		/// Static, so every caller in the process shares one instance of the rule set through
		/// RefInt.
		/// </summary>
		private static cDB_RefInt m_refInt;
		private List<cRI_Item> m_list;
		/// <summary>
		/// Holds the union query of restricting children for the delete being built; it is reset
		/// only by the top-level GetDeleteSQL call and read by TestRestrictSQL at its end.
		/// </summary>
		private string m_SQLRestrict;

        #region RefInt

        /// <summary>
        /// The file is read only on the first access, so later edits to it are not picked up
        /// through this property.
        /// </summary>
        public static cDB_RefInt RefInt
		{
            get
			{
                // The rules file ships beside the assembly: one rule a line, "#" starts a comment line.
                if (m_refInt == null)
                    m_refInt = new cDB_RefInt(File.ReadAllLines(Path.Combine(Path.GetDirectoryName(typeof(cDB_RefInt).Assembly.Location), "CO_REFINT.txt")));
                return m_refInt;
			}
		}

        #endregion
        #region Items

        public List<cRI_Item> Items
        {
            get
            {
                return m_list;
            }
        }

        #endregion
        #region cDB_RefInt

        public cDB_RefInt(string[] Lines)
		{
            m_list = new List<cRI_Item>();
            foreach (string Line in Lines)
            {
                string s = Line.Trim();
                // Trimming comes first, so indented comment lines and whitespace-only lines are
                // skipped too.
                if (s.Equals("") || s.StartsWith("#"))
                    continue;
                // For example "patient, id, visit, patient_id, Cascade" gives five values, each
                // trimmed in the loop below.
                string[] vals = s.Split(',');
                for (int i = 0; i < vals.Length; i++)
                    vals[i] = vals[i].Trim();
                m_list.Add(new cRI_Item(vals));
            }
        }
		#endregion


		private List<cRI_Item> GetListForTable(string MasterTable)
		{
            List<cRI_Item> res = new List<cRI_Item>();
            foreach (cRI_Item item in m_list)
            {
                // The master table name matches case-insensitively, and the rules keep their file
                // order.
                if (item.mtable.Equals(MasterTable, System.StringComparison.OrdinalIgnoreCase))
                    res.Add(item);
            }
            return res;
        }

        public List<string> GetAnyReferencesSQL(string MasterTable, long ID)
		{
            List<string> res = new List<string>();
            // One count query per rule of the table; with rule patient,id,visit,patient_id and ID
            // 7 it gives "select count(*) from visit where patient_id in (select id from patient
            // where id=7)". A table with no rules gives an empty list.
            foreach (cRI_Item item in GetListForTable(MasterTable))
                res.Add("select count(*) from " + item.ctable + " where " + item.cfield + " in (select " + item.mfield + " from " + MasterTable + " where id=" + ID + ")");
            return res;
        }

		#region GetDeleteSQL
		private void TestRestrictSQL(string TableName)
		{
            // Empty means no restricting rule was met anywhere in the tree, so no query runs.
            if (m_SQLRestrict.Length == 0)
                return;
            DataTable tbl = new DataTable();
            DatabaseBase.CurrentDB.FillTable(tbl, m_SQLRestrict, false);
            // The first column is the child table name, selected as a literal. The throw happens
            // before the list is returned, so the caller gets no statements.
            if (tbl.Rows.Count > 0)
                throw new PSExc.ErrorException("The " + TableName + " record cannot be deleted, records in " + tbl.Rows[0][0].ToString() + " refer to it.");
        }

        public List<string> GetDeleteSQL(string TableName, string Where)
		{
            return GetDeleteSQL(TableName, Where, false);
        }

        /// <summary>
        /// Kept private so outside callers reach only the overloads without the InRecursion flag.
        /// </summary>
        private List<string> GetDeleteSQL(string TableName, string Where, bool InRecursion)
		{
            List<string> res = new List<string>();
            // The restricting children of the whole tree are collected into one query, tested once at the top.
            if (!InRecursion)
                m_SQLRestrict = "";
            foreach (cRI_Item item in GetListForTable(TableName))
            {
                // The parent's condition is nested, so each cascade level adds one subquery, e.g.
                // "fk in (select id from child where child_fk in (select id from master where
                // id=5))".
                string ChildWhere = item.cfield + " in (select " + item.mfield + " from " + TableName + " where " + Where + ")";
                // Operators that match none of the three cases add nothing.
                switch (cCore.GetEnum<eConstraintAction>(item.Operator))
                {
                    case eConstraintAction.Cascade:
                        // Recursing with true keeps m_SQLRestrict growing across levels and puts
                        // grandchild statements before this level's own delete.
                        res.AddRange(GetDeleteSQL(item.ctable, ChildWhere, true));
                        break;
                    case eConstraintAction.SetNull:
                        res.Add("update " + item.ctable + " set " + item.cfield + "=null where " + ChildWhere);
                        break;
                    case eConstraintAction.Restrict:
                        m_SQLRestrict += (m_SQLRestrict.Length > 0 ? " union all " : "") + "select '" + item.ctable + "' from " + item.ctable + " where " + ChildWhere;
                        break;
                }
            }
            // Added last, after all statements for its children.
            res.Add("delete from " + TableName + " where " + Where);
            if (!InRecursion)
                TestRestrictSQL(TableName);
            return res;
        }

        public List<string> GetDeleteSQLWhereID(string TableName, long id)
		{
            return GetDeleteSQLWhereID(TableName, id, false);
        }

        /// <summary>
        /// Private for the same reason as the GetDeleteSQL overload with the flag.
        /// </summary>
        private List<string> GetDeleteSQLWhereID(string TableName, long id, bool InRecursion)
		{
            return GetDeleteSQL(TableName, "id=" + id, InRecursion);
        }

        #endregion

        public List<string> GetMergeSQL(string TableName, long MasterID, long SlaveID)
		{
            // The slave's children are moved to the master, then the slave is deleted.
            List<string> res = new List<string>();
            foreach (cRI_Item item in GetListForTable(TableName))
                res.Add("update " + item.ctable + " set " + item.cfield + "=(select " + item.mfield + " from " + TableName + " where id=" + MasterID + ") where " + item.cfield + " in (select " + item.mfield + " from " + TableName + " where id=" + SlaveID + ")");
            res.Add("delete from " + TableName + " where id=" + SlaveID);
            return res;
        }

        public List<string> GetCleanUpSQL()
		{
            // Children whose master row is gone: cascading ones are deleted, set-null ones are cleared.
            List<string> res = new List<string>();
            foreach (cRI_Item item in m_list)
            {
                // Both null checks matter, because NOT IN against a subquery that yields a null
                // matches no rows in SQL.
                string Orphans = item.cfield + " is not null and " + item.cfield + " not in (select " + item.mfield + " from " + item.mtable + " where " + item.mfield + " is not null)";
                // Restrict rules produce no cleanup statement.
                switch (cCore.GetEnum<eConstraintAction>(item.Operator))
                {
                    case eConstraintAction.Cascade:
                        res.Add("delete from " + item.ctable + " where " + Orphans);
                        break;
                    case eConstraintAction.SetNull:
                        res.Add("update " + item.ctable + " set " + item.cfield + "=null where " + Orphans);
                        break;
                }
            }
            return res;
        }
    }

}
