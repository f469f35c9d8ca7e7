// Stand-in for Elevate.ElevateDB.Data.EDBCommand, EDBParameter and the progress event: statements are
// put in PostgreSQL's words (EDBServer.Translate) and run through Npgsql on the command's connection.
using System;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace Elevate.ElevateDB.Data
{
	public class EDBProgressEventArgs : EventArgs
	{
		public int Percent;

		public EDBProgressEventArgs(int Percent)
		{
			this.Percent = Percent;
		}
	}

	public delegate void EDBProgressEventHandler(object Sender, EDBProgressEventArgs e);

	public class EDBParameter : NpgsqlParameter
	{
		public EDBParameter()
		{
		}

		public EDBParameter(string ParameterName, object Value) : base(ParameterName, Value)
		{
		}
	}

	public class EDBCommand : DbCommand
	{
		private NpgsqlCommand m_cmd = new NpgsqlCommand();
		private EDBConnection m_con;

		public event EDBProgressEventHandler OnProgress;

		public override string CommandText { get; set; }
		public override int CommandTimeout { get { return m_cmd.CommandTimeout; } set { m_cmd.CommandTimeout = value; } }
		public override CommandType CommandType { get { return m_cmd.CommandType; } set { m_cmd.CommandType = value; } }
		public override bool DesignTimeVisible { get; set; }
		public override UpdateRowSource UpdatedRowSource { get { return m_cmd.UpdatedRowSource; } set { m_cmd.UpdatedRowSource = value; } }
		public new EDBConnection Connection { get { return m_con; } set { m_con = value; } }
		protected override DbConnection DbConnection { get { return m_con; } set { m_con = (EDBConnection)value; } }
		protected override DbParameterCollection DbParameterCollection { get { return m_cmd.Parameters; } }
		protected override DbTransaction DbTransaction { get; set; }

		public override void Cancel()
		{
			m_cmd.Cancel();
		}

		public override void Prepare()
		{
		}

		protected override DbParameter CreateDbParameter()
		{
			return new EDBParameter();
		}

		private NpgsqlCommand Pg()
		{
			if (m_con == null || m_con.Pg == null)
				throw new InvalidOperationException("ElevateDB Error #1000 The connection is not open");
			m_cmd.Connection = m_con.Pg;
			m_cmd.CommandText = EDBServer.Translate(CommandText);
			return m_cmd;
		}

		private void Progress(int Percent)
		{
			if (OnProgress != null)
				OnProgress(this, new EDBProgressEventArgs(Percent));
		}

		public override int ExecuteNonQuery()
		{
			NpgsqlCommand cmd = Pg();
			Progress(0);
			int n = cmd.ExecuteNonQuery();
			Progress(100);
			return n;
		}

		public override object ExecuteScalar()
		{
			return Pg().ExecuteScalar();
		}

		public new EDBDataReader ExecuteReader()
		{
			return ExecuteReader(CommandBehavior.Default);
		}

		public new EDBDataReader ExecuteReader(CommandBehavior behavior)
		{
			return new EDBDataReader(Pg().ExecuteReader(behavior));
		}

		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
		{
			return ExecuteReader(behavior);
		}
	}
}
