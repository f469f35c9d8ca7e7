using System;

namespace ClinicOffice
{
    /// <summary>
    /// Describes one lock on a record: which table and row, which staff member, from which PC and
    /// IP address, and when.
    /// </summary>
    public class cRecLock
    {
        /// <summary>
        /// Private, so new instances can only be made inside this class.
        /// </summary>
        private cRecLock()
        {
        }

        /// <summary>
        /// The static members below work on a table name and record id pair rather than on an
        /// instance.
        /// </summary>
        public static cRecLock Acquire(string aTableName, long aRecID, out bool Success)
        {
            cRecLock result = null;
            Success = false;

            return result;
        }

        public static bool IsLocked(string aTableName, long aRecID)
        {
            bool result = true;

            return result;
        }

        public static void ForceRemoveLock(string aTableName, long aRecID)
        {
        }

        public static void RemoveAllLocksForUser()
        {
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
        }

        public bool IsMyLock()
        {
            bool retVal = true;

            return retVal;
        }

        public bool IsStillValidLock()
        {
            bool result = true;
            return result;
        }
    }
}
