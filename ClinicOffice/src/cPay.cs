/*
 * Record class for the pay table built on cDBBaseRec. It is created empty, by id or from a
 * DataRow, and its nullable auto-properties hold the column values, including several long id
 * columns and a decimal amount, with no checks when set.
 */
using System;
using System.Data;
using System.Data.Common;

namespace ClinicOffice
{
    public class cPay : cDBBaseRec
    {
        #region constructors
        public cPay() :base("pay")
        {
        }

        public cPay(long id) : base("pay", id)
        {
        }

        public cPay(DataRow Row) : base("pay", Row)
        {
        }
        #endregion

        #region Overrideable Members
        protected override void PopulateRowDefaults()
        {
        }
        #endregion

        #region Accessor Methods

        public int? paynum { get; set; }
        public DateTime? datetime { get; set; }
        public long? per_id { get; set; }
        public long? paymethod_id { get; set; }
        public long? clinic_id { get; set; }
        public string reference { get; set; }
        /// <summary>
        /// A decimal keeps values such as 0.10 exact, which a double would not. A null amount is
        /// different from an amount of 0.
        /// </summary>
        public decimal? amount { get; set; }
        public long? updatedby_staff_id { get; set; }
        public DateTime? updatedon { get; set; }
        public long? createdby_staff_id { get; set; }
        public DateTime? createdon { get; set; }

        #endregion
    }
}
