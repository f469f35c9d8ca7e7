/*
 * Models a msgreceipt row on top of cDBBaseRec. Each constructor passes the table name to the
 * base, either alone or with an id or a DataRow, and the nullable properties carry column values
 * with no checks in their setters.
 */
using System;
using System.Data;
using System.Data.Common;

namespace ClinicOffice
{
    public class cMsgreceipt : cDBBaseRec
    {
        #region constructors
        public cMsgreceipt() :base("msgreceipt")
        {
        }

        public cMsgreceipt(long id) : base("msgreceipt", id)
        {
        }

        public cMsgreceipt(DataRow Row) : base("msgreceipt", Row)
        {
        }
        #endregion

        #region Overrideable Members
        protected override void PopulateRowDefaults()
        {
        }
        #endregion

        #region Accessor Methods

        public long? msg_id { get; set; }
        public long? staff_id { get; set; }
        /// <summary>
        /// Being nullable, an unset read value stays null instead of being taken as false.
        /// </summary>
        public bool? read { get; set; }
        public long? updatedby_staff_id { get; set; }
        public DateTime? updatedon { get; set; }
        public long? createdby_staff_id { get; set; }
        public DateTime? createdon { get; set; }

        #endregion
    }
}
