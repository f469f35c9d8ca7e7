// Stand-in for Elevate.ElevateDB.Data.EDBDataAdapter and its row-updating event: a DbDataAdapter over
// EDBCommand.
using System;
using System.Data;
using System.Data.Common;

namespace Elevate.ElevateDB.Data
{
	public class EDBRowUpdatingEventArgs : RowUpdatingEventArgs
	{
		public EDBRowUpdatingEventArgs(DataRow row, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
			: base(row, command, statementType, tableMapping)
		{
		}
	}

	public delegate void EDBRowUpdatingEventHandler(object sender, EDBRowUpdatingEventArgs e);

	public class EDBDataAdapter : DbDataAdapter, IDbDataAdapter
	{
		private EDBCommand m_select;
		private bool m_disposing = false;

		public event EDBRowUpdatingEventHandler RowUpdating;

		public EDBDataAdapter()
		{
		}

		public EDBDataAdapter(string SQL, EDBConnection Connection)
		{
			SelectCommand = new EDBCommand();
			SelectCommand.CommandText = SQL;
			SelectCommand.Connection = Connection;
		}

		public new EDBCommand SelectCommand
		{
			get { return m_select; }
			set { m_select = value; }
		}

		// The select command stays set while Disposed is raised, so its handlers can hand the connection back.
		IDbCommand IDbDataAdapter.SelectCommand
		{
			get { return m_select; }
			set { if (!m_disposing) m_select = (EDBCommand)value; }
		}

		protected override void Dispose(bool disposing)
		{
			m_disposing = true;
			base.Dispose(disposing);
		}

		protected override RowUpdatingEventArgs CreateRowUpdatingEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
		{
			return new EDBRowUpdatingEventArgs(dataRow, command, statementType, tableMapping);
		}

		protected override void OnRowUpdating(RowUpdatingEventArgs value)
		{
			if (RowUpdating != null)
				RowUpdating(this, (EDBRowUpdatingEventArgs)value);
		}
	}
}
