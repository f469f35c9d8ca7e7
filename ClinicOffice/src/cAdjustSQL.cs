/*
 * Replaces @name tokens in SQL text with SQL literals of the database's common variables. SQLValue
 * turns each value into a literal, and subclasses may override either step.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace ClinicOffice
{
	// Adjusts a statement before it is run: each @name of a common variable of the database gets its value.
	public class cAdjustSQL
	{
		private DatabaseBase m_db;

		public cAdjustSQL(DatabaseBase DB)
		{
			m_db = DB;
		}

		public virtual string AdjustSQL(string SQL)
		{
			// \w+ takes letters, digits and underscores. A name with no variable is left as
			// written, so @x stays @x until x is set.
			return Regex.Replace(SQL, @"@(\w+)", delegate(Match m)
			{
				cCommonVar v;
				return m_db.FindCommonVar(m.Groups[1].Value, out v) ? SQLValue(v.Value) : m.Value;
			});
		}

		protected virtual string SQLValue(object Value)
		{
			if (Value == null || Value == DBNull.Value)
				return "NULL";
			if (Value is bool)
				return (bool)Value ? "TRUE" : "FALSE";
			if (Value is DateTime)
				return "'" + ((DateTime)Value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
			// Quotes inside are doubled, so O'Neil becomes 'O''Neil'.
			if (Value is string)
				return "'" + ((string)Value).Replace("'", "''") + "'";
			// Invariant culture keeps a dot decimal separator, so 1.5 is written as 1.5 under any
			// locale.
			return Convert.ToString(Value, CultureInfo.InvariantCulture);
		}
	}

	public class cAdjustSQL_EDB : cAdjustSQL
	{
		public cAdjustSQL_EDB(DatabaseBase DB) : base(DB)
		{
		}
	}
}
