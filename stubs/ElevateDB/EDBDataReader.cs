// Stand-in for Elevate.ElevateDB.Data.EDBDataReader: hands each call on to the Npgsql reader.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace Elevate.ElevateDB.Data
{
	public class EDBDataReader : DbDataReader
	{
		private NpgsqlDataReader r;

		internal EDBDataReader(NpgsqlDataReader Reader)
		{
			r = Reader;
		}

		public override int Depth { get { return r.Depth; } }
		public override int FieldCount { get { return r.FieldCount; } }
		public override bool HasRows { get { return r.HasRows; } }
		public override bool IsClosed { get { return r.IsClosed; } }
		public override int RecordsAffected { get { return r.RecordsAffected; } }
		public override object this[int ordinal] { get { return r[ordinal]; } }
		public override object this[string name] { get { return r[name]; } }
		public override void Close() { r.Close(); }
		public override DataTable GetSchemaTable() { return r.GetSchemaTable(); }
		public override bool GetBoolean(int i) { return r.GetBoolean(i); }
		public override byte GetByte(int i) { return r.GetByte(i); }
		public override long GetBytes(int i, long o, byte[] b, int bo, int l) { return r.GetBytes(i, o, b, bo, l); }
		public override char GetChar(int i) { return r.GetChar(i); }
		public override long GetChars(int i, long o, char[] b, int bo, int l) { return r.GetChars(i, o, b, bo, l); }
		public override string GetDataTypeName(int i) { return r.GetDataTypeName(i); }
		public override DateTime GetDateTime(int i) { return r.GetDateTime(i); }
		public override decimal GetDecimal(int i) { return r.GetDecimal(i); }
		public override double GetDouble(int i) { return r.GetDouble(i); }
		public override IEnumerator GetEnumerator() { return r.GetEnumerator(); }
		public override Type GetFieldType(int i) { return r.GetFieldType(i); }
		public override float GetFloat(int i) { return r.GetFloat(i); }
		public override Guid GetGuid(int i) { return r.GetGuid(i); }
		public override short GetInt16(int i) { return r.GetInt16(i); }
		public override int GetInt32(int i) { return r.GetInt32(i); }
		public override long GetInt64(int i) { return r.GetInt64(i); }
		public override string GetName(int i) { return r.GetName(i); }
		public override int GetOrdinal(string name) { return r.GetOrdinal(name); }
		public override string GetString(int i) { return r.GetString(i); }
		public override object GetValue(int i) { return r.GetValue(i); }
		public override int GetValues(object[] values) { return r.GetValues(values); }
		public override bool IsDBNull(int i) { return r.IsDBNull(i); }
		public override bool NextResult() { return r.NextResult(); }
		public override bool Read() { return r.Read(); }
	}
}
