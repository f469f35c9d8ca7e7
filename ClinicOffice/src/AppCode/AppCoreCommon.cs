using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace ClinicOffice.AppCode
{
	public static class AppCoreCommon
	{
		// Calls the named public static method of the named type; a type without it is made by
		// its constructor taking these arguments (newFromRow is the DataRow constructor).
		public static object callMethod(string TypeName, string MethodName, object[] Args)
		{
			Type t = null;

			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
				if ((t = a.GetType(TypeName)) != null)
					break;

			MethodInfo mi = t.GetMethod(MethodName, BindingFlags.Public | BindingFlags.Static);

			return mi != null ? mi.Invoke(null, Args) : Activator.CreateInstance(t, Args);
		}

		// date/time columns are written as they are, without a time zone
		public static void FormatDateTimeFieldsForXML(DataTable Table)
		{
			foreach (DataColumn col in Table.Columns)
				if (col.DataType == typeof(DateTime))
					col.DateTimeMode = DataSetDateTime.Unspecified;
		}

		// The tables (the current database's when null), each after the tables its xxx_id columns refer to.
		public static LinkedList<DataTable> SortTablesIntoDependencyOrderForOpsCSV(DataSet Tables)
		{
			if (Tables == null)
				Tables = CViewManager.CurrentAppSchema;

			LinkedList<DataTable> res = new LinkedList<DataTable>();
			HashSet<string> seen = new HashSet<string>();

			foreach (DataTable t in Tables.Tables)
				AddAfterReferenced(Tables, t, seen, res);

			return res;
		}

		private static void AddAfterReferenced(DataSet Tables, DataTable t, HashSet<string> seen, LinkedList<DataTable> res)
		{
			if (!seen.Add(t.TableName))
				return;

			foreach (DataRow col in t.Rows)
			{
				string name = Convert.ToString(col["name"]);

				if (!name.EndsWith("_id"))
					continue;

				name = name.Substring(0, name.Length - 3);
				name = name.Substring(name.LastIndexOf('_') + 1);

				if (Tables.Tables.Contains(name))
					AddAfterReferenced(Tables, Tables.Tables[name], seen, res);
			}

			res.AddLast(t);
		}
	}
}
