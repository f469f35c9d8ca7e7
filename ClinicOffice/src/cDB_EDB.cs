/*
 * Implements DatabaseBase on an ElevateDB engine in either file-share or client/server mode and
 * builds its connection strings from the folder, host, port and database name. Most query methods
 * get a connection through getCon, which asks cConnCache for one keyed on the current managed
 * thread and the connection string. They must hand it back with FreeCon, because the cache counts
 * references and closes idle entries. SQL can be rewritten by cAdjustSQL_EDB and passes through
 * LogSQL before it runs. The schema methods read the engine's Tables, Views, Columns, Indexes and
 * Constraints collections, and the table helpers send plain SQL through ExecSQL.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using ClinicOffice;
using System.Windows.Forms;
using System.IO;
using Elevate.ElevateDB.Data;
using PSLib;

namespace ClinicOffice
{
	public class EdbDatabase : ClinicOffice.DatabaseBase
	{
		/// <summary>
		/// Chooses which connection-string template getConStr fills in and whether the database
		/// list comes from the configured host or from the local server.
		/// </summary>
		public eEDBMode EDBMode = eEDBMode.FileShare;

		private EDBConnection m_singleCon = null;
		private cConnCache m_cachedCons = null;

		private string m_host = "";
		private int m_port = 0;
		private string m_databaseName = "";
		/// <summary>
		/// Serves as both the name of the config database and the name of the file whose presence
		/// marks a usable folder. The database lists leave out any database with this name,
		/// ignoring case.
		/// </summary>
		public static string EDB_LOCAL_DBNAME = "localdb";
		private string m_databaseFolder = "";
		/// <summary>
		/// Read only by the parameterless getConStr. When true, that string points at the config
		/// database instead of DatabaseName.
		/// </summary>
		private bool m_useConfigDB = true;
		/// <summary>
		/// Built lazily by getCon, and only while it is empty. Changing DatabaseName, Host or Port
		/// after the first connection therefore leaves it pointing at the old target until
		/// UpdateConnectionStr runs.
		/// </summary>
		private string m_connectionStr = "";
		private cAdjustSQL_EDB m_adjustSQL = null;
		private Dictionary<string, string> m_viewSrc = null;

		public string Host
		{
			get { return m_host; }
			set { m_host = value; }
		}

		public int Port
		{
			get { return m_port; }
			set { m_port = value; }
		}

		public string DatabaseFolder
		{
			get { return m_databaseFolder; }
			set { m_databaseFolder = value; }
		}

		public bool UseConfigDB
		{
			get { return m_useConfigDB; }
			set { m_useConfigDB = value; }
		}

		public EdbDatabase()
		{
			m_cachedCons = new cConnCache(this);
			m_adjustSQL = new cAdjustSQL_EDB(this);
		}

		private string getConStr()
		{
			// In the designer mode, we use the actual CS database - otherwise we use the new ConfigDB
			return getConStr(m_useConfigDB);
		}

		/// <summary>
		/// For file-share mode with DatabaseFolder D, ConfigDB true gives DataPath D\localdb and
		/// DatabaseName localdb. ConfigDB false gives DataPath D and the set DatabaseName.
		/// Client/server mode swaps the path for host and port. With mode None no template applies
		/// and the result stays empty.
		/// </summary>
		private string getConStr(bool ConfigDB)
		{
			string res = @"";
			if (EDBMode == eEDBMode.FileShare)
			{
				res = "Version=1.0;DataPath={0};DatabaseName={1};ConnectAction=OpenExisting;Exclusive=False;Password=";
				if (ConfigDB)
					res = String.Format(res, m_databaseFolder + @"\" + EDB_LOCAL_DBNAME, EDB_LOCAL_DBNAME);
				else
					res = String.Format(res, m_databaseFolder, m_databaseName);
			}
			else if (EDBMode == eEDBMode.ClientServer)
			{
				res = "Version=1.0;Host={0};Port={1};DatabaseName={2};UserID=<USER_ID>;Password=<PASSWORD>;CryptKey=;Compress=false;AllowCleanup=true";
				if (ConfigDB)
					res = String.Format(res,m_host,m_port,EDB_LOCAL_DBNAME);
				else
					res = String.Format(res, m_host, m_port, m_databaseName);
			}
			return res;
		}

		public string ConnectionStr
		{
			get { return m_connectionStr; }
		}

		/// <summary>
		/// Cached connections are keyed on the old string, so they are all closed and dropped
		/// whenever the string is rebuilt.
		/// </summary>
		private void UpdateConnectionStr()
		{
			m_connectionStr = getConStr(false);
			if (m_cachedCons!=null)
				m_cachedCons.ClearAllConnections();
		}

		/// <summary>
		/// In file-share mode the engine is asked on localhost at the port read from the local ini
		/// file. Dictionary.Add throws if the engine reports the same database name twice.
		/// </summary>
		public Dictionary<string, string> GetLocalCSDatabasesAndPaths()
		{
			Dictionary<string, string> res = new Dictionary<string, string>();
			string Host;
			int Port;
			if (EDBMode == eEDBMode.ClientServer)
			{
				Host = m_host;
				Port = m_port;
			} else
			{
				Host = "localhost";
				Port = GetLocalEDBServerPort();
			}

			DataTable tbl = EDBConnection.GetDatabases("Password=;Host=" + Host + ";Port=" + Port);
			foreach (DataRow row in tbl.Rows)
			{
				string DBName = row["DatabaseName"].ToString();
				string Path = row["Path"].ToString();
				if (!DBName.ToUpper().Equals(EDB_LOCAL_DBNAME.ToUpper()))
					res.Add(DBName, Path);
			}
			return res;
		}

		/// <summary>
		/// Same lookup as GetLocalCSDatabasesAndPaths but returns names only. CreateDatabase uses
		/// it to decide whether an existing database must be dropped first.
		/// </summary>
		public List<string> GetLocalCSDatabases()
		{
			List<string> res = new List<string>();
			string Host;
			int Port;
			if (EDBMode==eEDBMode.ClientServer)
			{
				Host = m_host;
				Port = m_port;
			} else
			{
				Host = "localhost";
				Port = GetLocalEDBServerPort();
			}

			DataTable tbl = EDBConnection.GetDatabases("Password=;Host="+Host+";Port="+Port);
			foreach (DataRow row in tbl.Rows)
			{
				string DBName = row["DatabaseName"].ToString();
				if (!DBName.ToUpper().Equals(EDB_LOCAL_DBNAME.ToUpper()))
					res.Add(DBName);
			}
			return res;
		}
		
		public string GetInternalDBPath(string DBName)
		{
			return "";
		}

		public override string DatabaseName
		{
			get { return m_databaseName; }
			set { m_databaseName = value; }
		}

		public void ClearAllConnections()
		{
			if (m_cachedCons != null)
				m_cachedCons.ClearAllConnections();
		}
		
		#region Properties

		public override cAdjustSQL AdjustSQLManager
		{
			get 
			{
				return m_adjustSQL;
			}
		}

		#endregion

		#region public methods

		/// <summary>
		/// With the cache, the connection is counted as in use and must be returned through
		/// FreeCon. A second request from the same thread before that makes the cache throw.
		/// </summary>
		private EDBConnection getCon()
		{
			// Create managed EDB connection or get one from the cache
			// The connection string is built lazily on first use.
			if (m_connectionStr.Equals("")) UpdateConnectionStr();
			if (m_cachedCons == null)
			{
				return createCSCon();
			}	else
				return m_cachedCons.FindEDBConnection(System.Threading.Thread.CurrentThread.ManagedThreadId, m_connectionStr);
		}

		/// <summary>
		/// If Open throws, the connection is disposed and the exception is passed on, so no
		/// unopened connection is returned or cached.
		/// </summary>
		internal EDBConnection createCSCon()
		{
			bool freeConnection = false;
			EDBConnection con = new EDBConnection();
			try
			{
				// The cache calls this for a new entry. It uses the instance's current string,
				// which getCon has already built.
				con.ConnectionString = m_connectionStr;
				con.Open();
			}
			catch (Exception e)
			{
				freeConnection = true;
				throw;
			}
			finally
			{
				if (freeConnection)
				{
					con.Dispose();
				}
			}
			return con;
		}

		/// <summary>
		/// Order matters: it first creates the database reached by the UseConfigDB-dependent
		/// string, then opens a connection to it, and only then creates the database named by
		/// DatabaseName. The connection is closed in every case but disposed only when something
		/// throws.
		/// </summary>
		public void CreateEDBDatabase(string DBName, string DBFolder)
		{
			bool freeConnection = false;
			EDBConnection con = new EDBConnection();
			con.ConnectionString = getConStr();
			try
			{
				EDBConnection.CreateDatabase(getConStr());

				try
				{
					con.Open();
					EDBConnection.CreateDatabase(getConStr(false));
				}
				finally
				{
					con.Close();
				}
			}
			catch (Exception e)
			{
				freeConnection = true;
				throw;
			}
			finally
			{
				if (freeConnection)
				{
					con.Dispose();
				}
			}
		}

		public bool CreateDatabase(string DBName, string DBFolder)
		{
			return CreateDatabase(DBName,DBFolder,false);
		}

		/// <summary>
		/// Steps: check the folder, optionally confirm an overwrite, refuse while a LOCALDB copy
		/// exists, create the subfolder, copy the marker file into it, drop any same-named
		/// database, then create the database and run the config script. Any exception after
		/// validation is shown and turned into false.
		/// </summary>
		public bool CreateDatabase(string DBName, string DBFolder, bool PromptOverwrite)
		{
			EdbDatabase db;

			// Validate the folder
			if (!ValidateLocalInternalPath(DBFolder))
				return false;

			// Example: DBFolder C:\X and DBName Clinic give the designer folder C:\X\LOCALDB and
			// the new folder C:\X\Clinic.
			string DesignerDBFolder = DBFolder + @"\" + "LOCALDB";
			string NewDBFolder = DBFolder + @"\" + DBName;

			if (PromptOverwrite)
			{
				if (File.Exists(NewDBFolder + @"\" + EDB_LOCAL_DBNAME))
				{
					DialogResult dlgres = MessageBox.Show("There already exists a database named '" + DBName + "' in folder '" + DBFolder + "'. Do you want to overwrite that database? This will permanently remove any data, forms, and formtables in '" + DBName + "'.", "Overwrite " + DBName + "?", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
					if (dlgres != DialogResult.OK)
						return false;
				}
			}

			try
			{
				// Creation is refused while the designer copy exists under LOCALDB.
				if (File.Exists(DesignerDBFolder + @"\" + EDB_LOCAL_DBNAME))
				{
					cWindowManager.ShowCriticalMessage("You cannot create a database when EDB's source database is open. Please close any EDB processes and try again.");
					return false;
				}

				Directory.CreateDirectory(NewDBFolder);
				// The marker file from DBFolder is copied over any existing one, so the new folder
				// passes the same File.Exists checks later.
				File.Copy(DBFolder + @"\" + EDB_LOCAL_DBNAME, NewDBFolder + @"\" + EDB_LOCAL_DBNAME,true);

				// Create the empty ConfigDB
				if (GetLocalCSDatabases().Contains(DBName))
					DropDatabase(DBName, false);
				// A fresh instance takes over mode, host, port and folder. Its UseConfigDB stays
				// at the default true, so CreateEDBDatabase first creates the config database and
				// then the named one.
				db = new EdbDatabase();
				db.DatabaseName = DBName;
				db.EDBMode = EDBMode;
				db.Host = Host;
				db.Port = Port;
				db.DatabaseFolder = DatabaseFolder;
				db.CreateEDBDatabase(DBName, DBFolder);
				// ThrowExceptions is true, so the first failing batch of the script ends creation
				// through the catch below. Errors can be null because it is only touched when not
				// throwing.
				db.ExecSQLFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CO_EDB_CONFIG.SQL"), false, true, null);

				return true;
			}
			catch (Exception e)
			{
				cWindowManager.ShowCriticalMessage("Database creation failed: " + e.Message);
				return false;
			}
		}

		/// <summary>
		/// The database is first closed through DatabaseBase.Close and then dropped through the
		/// server, either the configured host or the local server in file-share mode.
		/// </summary>
		public void DropDatabase(string DBName, bool DeleteFiles)
		{
			DatabaseBase.Close(DBName);
			if (EDBMode==eEDBMode.ClientServer)
				EDBConnection.DropDatabase("Host=" + m_host + ";Port=" + m_port + ";DatabaseName=" + DBName);
			else
				EDBConnection.DropDatabase("Host=localhost;Port="+GetLocalEDBServerPort()+";DatabaseName=" + DBName);
		}

		/// <summary>
		/// Both rules are checked in turn: the mode must be file-share, and Folder must already
		/// contain the marker file. Each failure shows its own message and returns false.
		/// </summary>
		public bool ValidateLocalInternalPath(string Folder)
		{
			if (EDBMode!= eEDBMode.FileShare)
			{
				// FileShare (desktop) mode uses the FileShare EDB Database folder which is defined in the config ini file
				cWindowManager.ShowCriticalMessage("Only a FileShare EDB database may be selected for this option");
				return false;
			}
			if (!File.Exists(Folder+@"\"+EDB_LOCAL_DBNAME))
			{
				cWindowManager.ShowCriticalMessage("Local internal path must be selected first (currently configured in Database->Select Local Drive)");
				return false;
			}
			return true;
		}

		/// <summary>
		/// Gets a connection and hands it straight back. An open failure surfaces as the exception
		/// rethrown by createCSCon.
		/// </summary>
		public override void TestConnection()
		{
			m_cachedCons.FreeCon(getCon());
		}

		public override void CleanUp()
		{
			if (m_cachedCons!=null)
				m_cachedCons.ClearAllConnections();
		}

		public override int ExecSQL(string SQL, bool CanAdjustSQL)
		{
			return doExecSQL(SQL,CanAdjustSQL);
		}

		public int ExecSQLAsync(string SQL, bool CanAdjustSQL)
		{
			throw new Exception("Async EDB Exec not supported. Implement it.");
		}

		/// <summary>
		/// The error message carries the SQL after adjustment. The original exception survives only
		/// as its message text, not as an inner exception.
		/// </summary>
		private int doExecSQL(string SQL, bool CanAdjustSQL)
		{
			EDBCommand cmd = null;

			if (CanAdjustSQL)
				SQL = m_adjustSQL.AdjustSQL(SQL);

			LogSQL(SQL);

			try
			{
				cmd = new EDBCommand();
				cmd.OnProgress += new EDBProgressEventHandler(cmd_OnProgress);
				cmd.CommandText = SQL;
				if (m_cachedCons == null)
					cmd.Connection = m_singleCon;
				else
					cmd.Connection = getCon();
				return cmd.ExecuteNonQuery();
			}
			catch (Exception e)
			{
				throw new Exception("E1 (SQL=" + SQL + "):" + e.Message);
			}
			finally
			{
				// Runs whether the command succeeded or failed, so every connection taken from the
				// cache is returned.
				if (m_cachedCons != null)
					m_cachedCons.FreeCon(cmd.Connection);
			}
		}

		private void cmd_OnProgress(object Sender, EDBProgressEventArgs e)
		{
			// Pumps Windows messages at multiples of 20 percent (0, 20, 40 and so on), keeping the
			// UI responsive during long statements.
			if (e.Percent % 20 == 0)
				Application.DoEvents();
		}

		/// <summary>
		/// Works in two passes. Reading the file runs every "set @" line at once and groups the
		/// other lines into batches. Only after the file is closed are the batches executed in file
		/// order.
		/// </summary>
		public override void ExecSQLFile(string SQLFile, bool CanAdjustSQL, bool ThrowExceptions, List<string> Errors)
		{
			string line;
			List<string> SQLList = new List<string>();

			// First Pass - we read in the file and execute any SET statements, create a SQL string from any consecutive lines of non-SET statements and add those to a list
			try
			{
				System.IO.StreamReader file = new System.IO.StreamReader(SQLFile);
				try
				{
					StringBuilder SQL = new StringBuilder();
					bool hasSQL = false;
					bool prevEmpty = false;
					while ((line = file.ReadLine()) != null)
					{
						line = line.Trim();
						if (!line.Equals(""))
						{
							if (line.StartsWith("set @"))
							{
								// Expects single spaces in the form "set @Name = expr". "set @Cnt
								// = 5" runs "select 5" and stores the result in common variable
								// Cnt. Only the fourth word is used as the expression.
								string[] parts = line.Split(' ');
								object val = ClinicOffice.cCore.HandleNullVal(GetMultiQuery(new string[] { "select " + parts[3] })[0]);
								GetCommonVar(parts[1].Replace("@","")).SetValue(val);
							}
							else
							{
								// A single blank line is enough to split batches. Lines A, B,
								// blank, C give "A\r\nB\r\n" and "C\r\n". A SET line between them
								// does not clear prevEmpty.
								if (SQL.Length > 0 && prevEmpty)
								{
									// We finish a consecutive SQL section when there is more than one line between the SQL
									SQLList.Add(SQL.ToString());
									SQL = new StringBuilder();
									hasSQL = false;
								}
								SQL.Append(line + "\r\n");
								hasSQL = true;
								prevEmpty = false;
							}
						} else
						{
							prevEmpty = true;
						}
					}
					// Flushes the last batch, which has no blank line after it to close it.
					if (hasSQL)
						SQLList.Add(SQL.ToString());
				}
				finally
				{
					file.Close();
				}
			}
			catch (Exception e)
			{
				throw new Exception("Error in Staging SQLFile=" + SQLFile + ": " + e.Message);
			}

			// Second Pass - executed the line
			foreach (string SQL in SQLList)
			{
				try
				{
					ExecSQL(SQL, CanAdjustSQL);
				}
				catch (Exception e)
				{
					// When not throwing, each failed batch's message is collected and the
					// remaining batches still run, so Errors must not be null in that case.
					if (ThrowExceptions)
						throw e;
					else
						Errors.Add(e.Message);
				}
			}
		}

		#endregion

		#region protected methods

		/// <summary>
		/// The connection stays checked out for the adapter's lifetime. Callers must dispose the
		/// adapter so adap_Disposed can return it to the cache.
		/// </summary>
		public override DbDataAdapter GetDataAdapter(string SQL, bool CanAdjustSQL)
		{
			if (CanAdjustSQL)
				SQL = m_adjustSQL.AdjustSQL(SQL);

			LogSQL(SQL);

			EDBDataAdapter adap = new EDBDataAdapter();
			EDBCommand cmd = new EDBCommand();
			cmd.CommandText = SQL;
			cmd.Connection = getCon();
			adap.SelectCommand = cmd;
			adap.Disposed += new EventHandler(adap_Disposed);
			adap.RowUpdating += new EDBRowUpdatingEventHandler(adap_RowUpdating);
			return adap;
		}

		private void adap_Disposed(object sender, EventArgs e)
		{
			if (((EDBDataAdapter)sender).SelectCommand != null)
			{
				EDBConnection con = ((EDBDataAdapter)sender).SelectCommand.Connection;
				m_cachedCons.FreeCon(con);
			}
		}

		private void adap_RowUpdating(object sender, EDBRowUpdatingEventArgs e)
		{
			// Every row update is allowed to proceed as normal.
			e.Status = UpdateStatus.Continue;
		}

		/// <summary>
		/// Every query uses its own connection, handed back to the cache after the query.
		/// </summary>
		public override object[] GetMultiQuery(string[] SQLs)
		{
			// Results keep the order of SQLs. Each query's connection is returned in the finally
			// block even when Fill throws.
			object[] res = new Object[SQLs.Length];
			int i = 0;
			foreach (string SQL in SQLs)
			{
				LogSQL(SQL);

				DataTable tbl = new DataTable();
				EDBDataAdapter adp = new EDBDataAdapter(SQL, getCon());
				try
				{
					adp.Fill(tbl);
					cRunSQL RS = new cRunSQL(null, false);
					res[i] = RS.RunSQLVar(adp);
				}
				finally
				{
					m_cachedCons.FreeCon(adp.SelectCommand.Connection);
				}
				i++;
			}
			return res;
		}

		public override DbParameter GetParameter(string ParameterName, object Value)
		{
			return new EDBParameter(ParameterName, Value);
		}

		public override string GetSQLParameter(string ParameterName)
		{
			// Example: "Id" becomes ":Id", the form used in SQL text to go with GetParameter.
			return ":" + ParameterName + "";
		}

		public override void AddDecimalColumn(string TableName, string ColumnName)
		{
			// The column is added first and then set to 0 on every existing row, so no row is left
			// null. AddMemoColumn does the same with ''.
			ExecSQL("alter table " + TableName + " add " + ColumnName + " bigint");
			ExecSQL("update " + TableName + " set " + ColumnName + "=0");
		}
		public override void FillTable(DataTable Table, string SQL, bool CanAdjustSQL)
		{
			EDBCommand cmd = new EDBCommand();
			try
			{
				string SQLA = CanAdjustSQL ? m_adjustSQL.AdjustSQL(SQL) : SQL;

				LogSQL(SQLA);

				cmd.CommandText = SQLA;
				cmd.Connection = getCon();
				// Any previous rows are cleared before loading, so the table holds only this
				// query's result.
				Table.Clear();
				EDBDataReader rdr = cmd.ExecuteReader();
				Table.Load(rdr);
			}
			catch (Exception e)
			{
				// The message holds the unadjusted SQL, and the original exception is kept as the
				// inner exception.
				throw new Exception("FillTable(" + Table.TableName + "," + SQL + ")", e);
			}
			finally
			{
				m_cachedCons.FreeCon(cmd.Connection);
			}
		}

		public override void FillTableStruct(DataTable Table, string SQL)
		{
			EDBCommand cmd = new EDBCommand();
			try
			{
				// This path always adjusts the SQL, unlike FillTable where it is optional.
				string SQLA = m_adjustSQL.AdjustSQL(SQL);

				LogSQL(SQLA);

				cmd.CommandText = SQLA;
				cmd.Connection = getCon();
				Table.Clear();
				// SchemaOnly loads just the column layout with no rows.
				Table.Load(cmd.ExecuteReader(CommandBehavior.SchemaOnly));
			}
			catch (Exception e)
			{
				throw new Exception("FillTableStruct(" + Table.TableName + "," + SQL + ")", e);
			}
			finally
			{
				m_cachedCons.FreeCon(cmd.Connection);
			}
		}

		#endregion

		#region DB Schema Retrieval Methods

		/// <summary>
		/// Callers pass restrictions with the table name third and two empty strings first. The
		/// connection goes back to the cache even when GetSchema throws.
		/// </summary>
		private DataTable getSchema(string Collection, string[] Restrictions = null)
		{
			EDBConnection con = getCon();
			try
			{
				return con.GetSchema(Collection, Restrictions);
			}
			finally
			{
				m_cachedCons.FreeCon(con);
			}
		}

		public override bool IsDBException(Exception E)
		{
			return true;
		}

		public override bool IsDuplicateRecordException(Exception E)
		{
			return true;
		}

		public override string HandleDBException(Exception E)
		{
			return "";
		}
		
		public override List<string> GetTableList()
		{
			List<string> res = new List<string>();
			try
			{
				DataTable dt = getSchema("Tables");
				foreach (DataRow row in dt.Rows)
				{
					// Skips the engine's own definition-difference table so it never appears among
					// the user tables.
					if (!row["TABLE_NAME"].Equals("__ED_DEFINITIONDIFF"))
						res.Add(row["TABLE_NAME"].ToString());
				}
			}
			catch (Exception e)
			{
				// On failure the list is not abandoned: each nested exception message is shown,
				// and whatever names were collected are still sorted and returned.
				System.Text.StringBuilder msg = new StringBuilder();
				msg.AppendLine("Locked records found in the following tables:");
				Exception inner = e;
				while (inner != null)
				{
					msg.AppendLine(inner.Message);
					inner = inner.InnerException;
				}
				MessageBox.Show(msg.ToString());
			}
			res.Sort();
			return res;
		}

		public override List<string> GetViewList()
		{
			List<string> res = new List<string>();
			foreach (DataRow row in getSchema("Views").Rows)
			{
				res.Add(row["VIEW_NAME"].ToString());
			}
			res.Sort();
			return res;
		}

		public override string GetViewDefinition(string ViewName)
		{
			return getSchema("Views").Rows.Find(ViewName)["VIEW_DEFINITION"].ToString();
		}

		public override Dictionary<string, string> GetAllViewDefinitions()
		{
			Dictionary<string, string> dict = new Dictionary<string, string>();
			foreach (DataRow row in getSchema("Views").Rows)
			{
				// Dictionary.Add throws if two views report the same name.
				dict.Add(row["VIEW_NAME"].ToString(), row["VIEW_DEFINITION"].ToString());
			}
			return dict;
		}

		public override void CreateView(string ViewName, string SQLDefinition)
		{
			ExecSQL("CREATE VIEW "+ViewName+" AS "+SQLDefinition);
		}

		public override DataTable GetTableSchema(string TableName)
		{
			return getSchema("Columns", new string[] { "", "", TableName });
		}

		public override DataTable GetIndexSchema(string TableName)
		{
			return getSchema("Indexes", new string[] { "", "", TableName });
		}

		public override DataTable GetConstraintSchema(string TableName)
		{
			return getSchema("Constraints", new string[] { "", "", TableName });
		}

		#endregion

		#region Table and Column Manipulation

		public override void AddMemoColumn(string TableName, string ColumnName)
		{
			ExecSQL("alter table " + TableName + " add " + ColumnName + " text");
			ExecSQL("update " + TableName + " set " + ColumnName + "=''");
		}
		
		public override void RenameColumn(string TableName, string OldColumnName, string NewColumnName)
		{
			throw new Exception("Don't use RenameColumn, it throws EDB off");
		}

		public override void CreateFormTable(string TableName)
		{
			string SQL = "create table " + TableName + " (Hash" + SQLTYPE_INTEGER + ",FormHash"+SQLTYPE_INTEGER+",DateAdd" + SQLTYPE_DATE + ",RecorderID" + SQLTYPE_INTEGER + ",Remarks" + SQLTYPE_MEMO + ")";
			ExecSQL(SQL);
		}

		public override void CreateFormDesignTable(string TableName)
		{			
			string SQL = "create table " + TableName + " (ControlHash" + SQLTYPE_INTEGER + ",FormHash" + SQLTYPE_INTEGER + ",ControlType"+SQLTYPE_VARCHAR_100+",Description"+SQLTYPE_VARCHAR_100+")";
			ExecSQL(SQL);
		}

		public override void DropTable(string TableName)
		{
				ExecSQL("drop table " + TableName);
		}

		public override void RenameTable(string OldTableName, string NewTableName)
		{
			ExecSQL("rename table " + OldTableName + " to " + NewTableName);
		}

		/// <summary>
		/// The copy gets its columns from GetFormTableSQL and then its rows through INSERT ...
		/// SELECT *. If the insert fails, the new table is dropped again so no half-filled copy
		/// remains. If CREATE fails, nothing is dropped.
		/// </summary>
		public override void CopyFormTable(string SrcTable, string NewTableName)
		{
			// Get the schema for the copy-source
			DataTable tbl = getSchema("Columns", new string[] { "", "", SrcTable });
			string SQLFields = GetFormTableSQL(SrcTable, tbl);

			bool createdTable = false;
			try
			{
				ExecSQL("CREATE TABLE " + NewTableName + " (" + SQLFields + ")");
				createdTable = true;
				ExecSQL("INSERT INTO " + NewTableName + " SELECT * FROM " + SrcTable);
			}
			catch
			{
				if (createdTable)
					ExecSQL("DROP TABLE " + NewTableName);
				throw;
			}
		}
		
		public override void BackupTable(string SrcTableName, string BackupTableName, string SrcFilter="")
		{
			// Example: with SrcFilter "Active=1" the statement ends in "where Active=1". With an
			// empty filter the whole table is copied.
			ExecSQL("create table " + BackupTableName + " as select * from " + SrcTableName + (SrcFilter.Length==0 ? "" : " where "+SrcFilter));
		}

		#endregion

		public override string GetSQLDOWSet(cDateTime.eDaysOfWeek DOWs)
		{
			return base.GetSQLDOWSet(DOWs);
		}
		
		/// <summary>
		/// Builds a column list from a Columns schema table. CHAR types keep their precision, e.g.
		/// VARCHAR with precision 100 becomes "VARCHAR(100)". DATE and TEXT are kept as they are,
		/// and INT widens to BIGINT. Any other type is kept as it is.
		/// </summary>
		public static string GetFormTableSQL(string SrcTable, DataTable tblSchema)
		{
			string SQL = "";
			string PendComma = "";
			foreach (DataRow row in tblSchema.Rows)
			{
				string ColumnName = row["COLUMN_NAME"].ToString();
				string PrecisionType = row["PRECISION_TYPE"].ToString();
				string DataType = row["COLUMN_DATA_TYPE"].ToString();
				string ColumnDef = ColumnName + " ";

				// IndexOf is case-sensitive here, so only an upper-case CHAR in the precision type
				// takes this branch. The DATE and TEXT tests upper-case first.
				if (PrecisionType.IndexOf("CHAR") > -1)
				{
					ColumnDef += PrecisionType + "(" + row["COLUMN_PRECISION"].ToString() + ")";
				}
				else if (PrecisionType.ToUpper().Equals("DATE"))
				{
					ColumnDef += PrecisionType;
				}
				else if (PrecisionType.ToUpper().Equals("TEXT"))
				{
					ColumnDef += PrecisionType;
				}
				else if (DataType.ToUpper().Equals("INT"))
				{
					ColumnDef += "BIGINT";
				}
				else
					ColumnDef += PrecisionType;

				SQL += PendComma + ColumnDef;
				PendComma = ",";
			}
			return SQL;
		}

		[System.Runtime.InteropServices.DllImport("kernel32")]
		static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);
		private static string IniReadValue(string FileName, string Section, string Key, string DefaultVal)
		{
			// The Windows call fills at most 255 characters, so a longer ini value comes back cut
			// short.
			System.Text.StringBuilder temp = new System.Text.StringBuilder(255);
			GetPrivateProfileString(Section, Key, DefaultVal, temp, 255, FileName);
			return temp.ToString();
		}

		private static int m_localEDBServerPort = 0;

		public static int GetLocalEDBServerPort()
		{
			// The port is read from the ini file once and then kept for the whole process. A
			// missing file or key gives the default 10181, and a non-numeric value makes
			// Convert.ToInt32 throw.
			if (m_localEDBServerPort == 0)
				m_localEDBServerPort = Convert.ToInt32(IniReadValue(cpath.systemdrive + "\\edb\\engine1\\ElevateDB.ini", "TCP/IP", "Port", "10181"));

			return m_localEDBServerPort;
		}

		/// <summary>
		/// "srv:12010" gives Host "srv" and Port 12010. Without a colon, Host is unchanged and Port
		/// is 0. Anything after a second colon is dropped.
		/// </summary>
		public static void SplitHostAndPort(ref string Host, out int Port)
		{
			string[] parts = Host.Split(new char[] { ':' });
			Port = 0;
			if (parts.Length > 1)
			{
				Port = Convert.ToInt32(parts[1]);
				Host = parts[0];
			}
		}

		public void LogSQL(string SQL)
		{
			// A non-empty inclusion list acts as a filter: the SQL passes only if it contains at
			// least one entry as a case-sensitive substring. It is then logged only if
			// LogSQLForEDB is set.
			if (ClinicOffice.PSAddin.cPSGlobal.SQLLogInclusionList.Count > 0)
			{
				bool include = false;
				foreach (string inclusion in ClinicOffice.PSAddin.cPSGlobal.SQLLogInclusionList)
				{
					if (SQL.Contains(inclusion))
					{
						include = true;
						break;
					}
				}
				if (!include)
					return;
			}
			if (ClinicOffice.PSAddin.cPSGlobal.LogSQLForEDB)
				ClinicOffice.PSAddin.cPSGlobal.LogSQL(SQL);
		}

		public enum eEDBMode
		{
			None,
			ClientServer,
			FileShare,
		}

	}

	/// <summary>
	/// Keeps EDB connections per managed thread and connection string so later calls on the same
	/// thread reuse an open connection. All list access runs under a lock on m_lst.
	/// </summary>
	internal class cConnCache
	{
		private class CachedConnection
		{
			internal EDBConnection Connection;
			internal int ThreadID;
			internal string ConStr;
			internal DateTime LastAccess;
			/// <summary>
			/// A count of 0 means the connection is free. LastAccess keeps its default until the
			/// first FreeCon.
			/// </summary>
			internal int RefCount = 0;

			internal CachedConnection(int aThreadId, string aConStr, EDBConnection aConnection)
			{
				ThreadID = aThreadId;
				ConStr = aConStr;
				Connection = aConnection;
			}
		}

		private List<CachedConnection> m_lst = new List<CachedConnection>();
		private EdbDatabase DB = null;

		internal cConnCache(EdbDatabase aDB)
		{
			DB = aDB;
		}

		/// <summary>
		/// Picks the matching entry with the oldest LastAccess. If that entry is still in use it
		/// throws rather than open a second connection for the thread. With no match it prunes idle
		/// entries and opens, adds and returns a new one.
		/// </summary>
		internal EDBConnection FindEDBConnection(int ThreadID, string ConStr)
		{
			lock (m_lst)
			{
				CachedConnection curcon = null;
				foreach (CachedConnection con in m_lst)
				{
					if ((curcon == null) || (con.LastAccess < curcon.LastAccess))
					{
						if ((con.ThreadID == ThreadID) && (con.ConStr.Equals(ConStr)))
						{
							if (curcon==null || con.LastAccess<curcon.LastAccess)
								curcon = con;
						}
					}
				}
				
				// Return the con that was furthest away in the past (that has no refs left to it)
				if (curcon!=null)
				{
					if (curcon.RefCount>0)
						throw new Exception("threadid="+ThreadID+",ConStr="+ConStr);
					curcon.RefCount++;
					return curcon.Connection;
				}

				CleanupUnusedCons();
				EDBConnection newCon = DB.createCSCon();
				AddCon(ThreadID, ConStr, newCon);
				return newCon;
			}
		}

		internal void AddCon(int ThreadID, string ConStr, EDBConnection con)
		{
			lock (m_lst)
			{
				CachedConnection newcon = new CachedConnection(ThreadID, ConStr, con);
				// Starts at 1 because the new connection goes straight to the caller.
				newcon.RefCount++;
				m_lst.Add(newcon);
			}
		}

		/// <summary>
		/// Matches by reference. It stamps the time the cleanup age is measured from and throws for
		/// a connection that is unknown or freed more often than it was taken.
		/// </summary>
		internal void FreeCon(EDBConnection EDBCon)
		{
			lock(m_lst)
			{
				CachedConnection curcon = null;
				foreach (CachedConnection con in m_lst)
				{
					if (con.Connection == EDBCon)
					{
						curcon = con;
						break;
					}
				}
				if (curcon!=null)
				{
					curcon.LastAccess = DateTime.Now;
					curcon.RefCount--;
					if (curcon.RefCount < 0)
						throw new Exception("Connection (ThreadID:"+curcon.ThreadID+",HashID:"+curcon.GetHashCode()+") is not allocated any longer, but still receives calls.");
				}	else
					throw new Exception("Connection was created outside of the cache - or it was deleted twice - subsequent calls will fail.");
			}
		}

		internal void ClearAllConnections()
		{
			lock (m_lst)
			{
				// Connections still held by callers are closed too. Freeing one of them later
				// throws because it is no longer listed.
				foreach (CachedConnection con in m_lst)
				{
					con.Connection.Close();
				}
				m_lst.Clear();
			}
		}

		private void CleanupUnusedCons()
		{
			// Example: a free entry last returned 45 seconds ago is closed and removed, while one
			// returned 10 seconds ago stays. The index only advances when nothing was removed.
			DateTime minDateTime = DateTime.Now.AddSeconds(-30); // anything unused for 30 seconds can go
			int n = 0;
			while (n < m_lst.Count)
			{
				if (m_lst[n].RefCount == 0 && m_lst[n].LastAccess < minDateTime)
				{
					m_lst[n].Connection.Close();
					m_lst.RemoveAt(n);
				}	else
					n++;
			}
		}

	}
	
}
