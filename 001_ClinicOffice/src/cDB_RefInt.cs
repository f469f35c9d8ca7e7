using System.Collections.Generic;
using PSLib;
using System.Runtime.CompilerServices;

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

        [MethodImpl(MethodImplOptions.NoInlining)]
		public cRI_Item(string[] vals)
		{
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
		private string m_SQLRestrict;

        #region RefInt

        public static cDB_RefInt RefInt
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
			{
                return null;
			}
		}

        #endregion
        #region Items

        public List<cRI_Item> Items
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        #endregion
        #region cDB_RefInt

        [MethodImpl(MethodImplOptions.NoInlining)]
        public cDB_RefInt(string[] Lines)
		{
        }
		#endregion


		[MethodImpl(MethodImplOptions.NoInlining)]
		private List<cRI_Item> GetListForTable(string MasterTable)
		{
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<string> GetAnyReferencesSQL(string MasterTable, long ID)
		{
            return null;
        }

		#region GetDeleteSQL
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void TestRestrictSQL(string TableName)
		{
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<string> GetDeleteSQL(string TableName, string Where)
		{
            return null;
        }

        /// <summary>
        /// Kept private so outside callers reach only the overloads without the InRecursion flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<string> GetDeleteSQL(string TableName, string Where, bool InRecursion)
		{
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<string> GetDeleteSQLWhereID(string TableName, long id)
		{
            return null;
        }

        /// <summary>
        /// Private for the same reason as the GetDeleteSQL overload with the flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<string> GetDeleteSQLWhereID(string TableName, long id, bool InRecursion)
		{
            return null;
        }

        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<string> GetMergeSQL(string TableName, long MasterID, long SlaveID)
		{
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<string> GetCleanUpSQL()
		{
            return null;
        }
    }

}
