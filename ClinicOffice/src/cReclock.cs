/*
 * Keeps record locks as rows of a reclock table, one row per table name and record id, each owned
 * by a staff id and a machine name. Acquire looks the pair up through Find and either returns the
 * existing row or inserts a new one stamped with the current staff, machine, IPv4 address and
 * local time. Release, ForceRemoveLock and RemoveAllLocksForUser delete rows, and every query goes
 * through RunSQL, which binds name, value pairs as parameters. Ownership checks compare staff id
 * and machine name together, so a lock the same staff member took on another PC counts as someone
 * else's.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Net;
using System.Net.Sockets;

namespace ClinicOffice
{
    public class cRecLock
    {
        /// <summary>
        /// Private, so instances come only from Acquire or Find, which fill every property from the
        /// session or from a table row.
        /// </summary>
        private cRecLock()
        {
        }

        /// <summary>
        /// The result is never null, and Success is true when a row was inserted or the found row
        /// passes IsMyLock. For example, staff 7 on PC A who finds a row for staff 7 on PC B gets
        /// that row back with Success false.
        /// </summary>
        public static cRecLock Acquire(string aTableName, long aRecID, out bool Success)
        {
            cRecLock result = null;
            Success = false;

            // An existing lock is handed back: granted again when it is mine, else refused (the caller can show who holds it).
            result = Find(aTableName, aRecID);
            if (result != null)
            {
                Success = result.IsMyLock();
                return result;
            }

            result = new cRecLock();
            result.TableName = aTableName;
            result.RecID = aRecID;
            // The owner is whoever is logged in when this runs; IsMyLock and Release later compare
            // against the same staff id and machine name.
            result.StaffID = cStaff.CurrentSTAFF.id;
            result.PCName = Environment.MachineName;
            result.IPAddress = GetIPAddress();
            result.LockDateTime = DateTime.Now;
            RunSQL("insert into reclock (tablename, recid, staff_id, pcname, ipaddress, lockdatetime) values (:tablename, :recid, :staff_id, :pcname, :ipaddress, :lockdatetime)",
                "tablename", result.TableName, "recid", result.RecID, "staff_id", result.StaffID, "pcname", result.PCName, "ipaddress", result.IPAddress, "lockdatetime", result.LockDateTime);
            Success = true;
            return result;
        }

        public static bool IsLocked(string aTableName, long aRecID)
        {
            return Find(aTableName, aRecID) != null;
        }

        /// <summary>
        /// Deletes the lock whoever owns it; the holder learns of this only when IsStillValidLock,
        /// finding no row, returns false.
        /// </summary>
        public static void ForceRemoveLock(string aTableName, long aRecID)
        {
            RunSQL("delete from reclock where tablename=:tablename and recid=:recid", "tablename", aTableName, "recid", aRecID);
        }

        public static void RemoveAllLocksForUser()
        {
            // Matches on staff id alone, so it also deletes this user's locks taken from other
            // machines.
            RunSQL("delete from reclock where staff_id=:staff_id", "staff_id", cStaff.CurrentSTAFF.id);
        }

        private static cRecLock Find(string aTableName, long aRecID)
        {
            DataTable tbl = RunSQL("select * from reclock where tablename=:tablename and recid=:recid", "tablename", aTableName, "recid", aRecID);
            // An empty result means the record is unlocked; when rows exist, only the first is
            // read.
            if (tbl.Rows.Count == 0)
                return null;
            cRecLock result = new cRecLock();
            result.TableName = tbl.Rows[0]["tablename"].ToString();
            result.RecID = Convert.ToInt64(tbl.Rows[0]["recid"]);
            result.StaffID = Convert.ToInt64(tbl.Rows[0]["staff_id"]);
            result.PCName = tbl.Rows[0]["pcname"].ToString();
            result.IPAddress = tbl.Rows[0]["ipaddress"].ToString();
            result.LockDateTime = Convert.ToDateTime(tbl.Rows[0]["lockdatetime"]);
            return result;
        }

        /// <summary>
        /// Runs SQL on the current database with its parameters given as name, value pairs; the rows a
        /// select returns come back as a table.
        /// </summary>
        private static DataTable RunSQL(string SQL, params object[] NamesAndValues)
        {
            DataTable tbl = new DataTable();
            DbDataAdapter adap = DatabaseBase.CurrentDB.GetDataAdapter(SQL, false);
            try
            {
                // Entries are taken two at a time, name then value, so the array needs an even
                // length or the i + 1 index falls outside it.
                for (int i = 0; i < NamesAndValues.Length; i += 2)
                    adap.SelectCommand.Parameters.Add(DatabaseBase.CurrentDB.GetParameter(NamesAndValues[i].ToString(), NamesAndValues[i + 1]));
                // The test is case-sensitive and looks only at the start of the text. Only SQL
                // that begins with lowercase "select" fills the table; anything else runs as a
                // non-query through the adapter's select command and leaves the returned table
                // empty.
                if (SQL.StartsWith("select"))
                    adap.Fill(tbl);
                else
                    adap.SelectCommand.ExecuteNonQuery();
            }
            finally
            {
                // The adapter is disposed even when a command throws, and the exception still
                // reaches the caller.
                adap.Dispose();
            }
            return tbl;
        }

        /// <summary>
        /// Returns the first IPv4 address DNS lists for this host, skipping IPv6 entries, or an
        /// empty string when there is none.
        /// </summary>
        private static string GetIPAddress()
        {
            foreach (IPAddress a in Dns.GetHostAddresses(Dns.GetHostName()))
            {
                if (a.AddressFamily == AddressFamily.InterNetwork)
                    return a.ToString();
            }
            return "";
        }

        private string tableName;
        private long recId;
        private long staffId;
        private string pcName;
        private string ipAddress;
        private DateTime lockDateTime;

        public string TableName
        {
            get { return tableName; }
            set { tableName = value; }
        }

        public long RecID
        {
            get { return recId; }
            set { recId = value; }
        }

        public long StaffID
        {
            get { return staffId; }
            set { staffId = value; }
        }

        public string PCName
        {
            get { return pcName; }
            set { pcName = value; }
        }

        public string IPAddress
        {
            get { return ipAddress; }
            set { ipAddress = value; }
        }

        public DateTime LockDateTime
        {
            get { return lockDateTime; }
            set { lockDateTime = value; }
        }

        public void Release()
        {
            // Deletes nothing unless this object's staff id and machine match the session. The
            // where clause repeats staff_id and pcname, so a row now held by someone else
            // survives.
            if (IsMyLock())
                RunSQL("delete from reclock where tablename=:tablename and recid=:recid and staff_id=:staff_id and pcname=:pcname",
                    "tablename", tableName, "recid", recId, "staff_id", staffId, "pcname", pcName);
        }

        public bool IsMyLock()
        {
            // Machine names are compared with string Equals, which is ordinal and case-sensitive.
            return (staffId == cStaff.CurrentSTAFF.id) && pcName.Equals(Environment.MachineName);
        }

        /// <summary>
        /// False once the lock has been force-removed or taken over since it was acquired.
        /// </summary>
        public bool IsStillValidLock()
        {
            cRecLock current = Find(tableName, recId);
            // The lock time is not compared, so a row deleted and then taken again by the same
            // staff member on the same machine still counts as valid.
            return (current != null) && (current.StaffID == staffId) && current.PCName.Equals(pcName);
        }
    }
}
