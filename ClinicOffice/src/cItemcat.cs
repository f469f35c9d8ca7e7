/*
 * Wraps an item category row with a name of at most 20 characters, a deleted flag and the audit
 * columns. It is bound to data the same three ways as the other records. New rows receive only the
 * audit defaults, with the current date and staff id as both creator and last updater.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ClinicOffice {
  public class cItemcat : cDBBaseRec {
    #region Constructors etc

    public cItemcat() { }
    public cItemcat(long id) { this.Find(id); }

    public cItemcat(DataRow Row) {
      if (Row == null) { throw new ArgumentNullException("Null DataRow not allowed"); }

      if (Row.Table != this.Table) { throw new DifferentSourceTableException(this.Table.TableName, Row.Table.TableName); }

      this.DataRow = Row;
    }

    protected override void PopulateRowDefaults() {
      // Unlike the invoice line and layout records, this method sets no deleted default, so the
      // deleted value of a new category is left to the base routine and DefaultRow.
      base.PopulateRowDefaults();
      // Put defaults before calling inherited routine
      // Any fields which should be initialised should be done here		

      this.DataRow["updatedon"] = g.CurrentDate();
      this.DataRow["updatedby_staff_id"] = g.CurrentStaffID;
      this.DataRow["createdon"] = g.CurrentDate();
      this.DataRow["createdby_staff_id"] = g.CurrentStaffID;

      // Leave inherited routine here
      DefaultRow();
    }


    #endregion

    #region fields

    /// <exception cref="InvalidStringValueException">Trying to put an invalid value into a string field</exception> 
    public string Name {
      set {
        if (value == null) {
          this.DataRow["name"] = DBNull.Value;
        }
        else {
          // A 20-character name is stored, but 21 characters throws before the write and the
          // previous name stays in place. Null clears the column.
          if (value.Length > 20) throw new InvalidStringValueException("Attempt to put a value > 20 characters into Itemcat.name");
          this.DataRow["name"] = value;
        }
      }
      get { return DBValueToString(this.DataRow["name"]); }
    }
    public bool? deleted {
      set { this.DataRow["deleted"] = BoolToDBValue(value); }
      get { return DBValueToBool(this.DataRow["deleted"]); }
    }


    public long? updatedby_staff_id
    {
      set { this.DataRow["updatedby_staff_id"] = LongToDBValue(value); }
      get { return DBValueToLong(this.DataRow["updatedby_staff_id"]); }
    }
    public DateTime? updatedon
    {
      // The cast to object gives both branches a common type, and null is written as DBNull.Value.
      set { this.DataRow["updatedon"] = (value == null ? DBNull.Value : (object)value); }
      get { return DBValueToNullableDateTime(this.DataRow["updatedon"]); }
    }
    public long? createdby_staff_id
    {
      set { this.DataRow["createdby_staff_id"] = LongToDBValue(value); }
      get { return DBValueToLong(this.DataRow["createdby_staff_id"]); }
    }
    public DateTime? createdon
    {
      set { this.DataRow["createdon"] = (value == null ? DBNull.Value : (object)value); }
      get { return DBValueToNullableDateTime(this.DataRow["createdon"]); }
    }

    #endregion
  }
}
