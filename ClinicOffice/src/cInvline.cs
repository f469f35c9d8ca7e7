/*
 * Wraps one invoice line row held in an inherited DataRow and exposes each column as a typed
 * nullable property that converts to and from database values. A record is bound to data in one of
 * three ways: the empty constructor, an id handed to the inherited Find, or an existing DataRow
 * that must come from this record's own table. When a new row is populated, PopulateRowDefaults
 * clears the deleted flag and stamps the audit columns with the current date and staff id. Net,
 * tax and total are plain stored columns, and nothing here works them out from quantity, unit cost
 * or tax percent.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ClinicOffice {
  public class cInvline : cDBBaseRec {
    #region Constructors etc

    public cInvline() { }
    public cInvline(long id) { this.Find(id); }

    public cInvline(DataRow Row) {
      // The null check runs before Row.Table is read, so a null argument raises
      // ArgumentNullException rather than a NullReferenceException.
      if (Row == null) { throw new ArgumentNullException("Null DataRow not allowed"); }

      // This compares DataTable objects by reference. A row from a copy, or from another table
      // with the same columns, is still rejected, so the row must belong to the exact table
      // instance this record uses.
      if (Row.Table != this.Table) { throw new DifferentSourceTableException(this.Table.TableName, Row.Table.TableName); }

      this.DataRow = Row;
    }

    protected override void PopulateRowDefaults() {
      // Base defaults are applied first, so the assignments below overwrite any value the base
      // gave the same columns. DefaultRow runs only after they are in place.
      base.PopulateRowDefaults();
      // Put defaults before calling inherited routine
      // Any fields which should be initialised should be done here		

      this.DataRow["deleted"] = false;
      this.DataRow["updatedon"] = g.CurrentDate();
      this.DataRow["updatedby_staff_id"] = g.CurrentStaffID;
      this.DataRow["createdon"] = g.CurrentDate();
      this.DataRow["createdby_staff_id"] = g.CurrentStaffID;


      // Leave inherited routine here
      DefaultRow();
    }


    #endregion

    #region fields

    public long? inv_id {
      set { this.DataRow["inv_id"] = LongToDBValue(value); }
      get { return DBValueToLong(this.DataRow["inv_id"]); }
    }
    public long? item_id {
      set { this.DataRow["item_id"] = LongToDBValue(value); }
      get { return DBValueToLong(this.DataRow["item_id"]); }
    }
    /// <exception cref="InvalidValueException">Value must fit in a Int16</exception> 
    public short? linenum {
      set { this.DataRow["linenum"] = ShortToDBValue(value); }
      get { return DBValueToShort(this.DataRow["linenum"]); }
    }
    /// <exception cref="InvalidStringValueException">Trying to put an invalid value into a string field</exception> 
    public string description {
      set {
        if (value == null) {
          this.DataRow["description"] = DBNull.Value;
        }
        else {
          // The limit is inclusive: a 1000-character string is stored, but a 1001-character one
          // throws. Because the check comes before the write, the column keeps its old value when
          // it throws. Null skips the check and clears the column.
          if (value.Length > 1000) throw new InvalidStringValueException("Attempt to put a value > 1000 characters into Invline.description");
          this.DataRow["description"] = value;
        }
      }
      get { return DBValueToString(this.DataRow["description"]); }
    }
    /// <exception cref="InvalidValueException">Value must fit in a Int16</exception> 
    public short? quantity {
      set { this.DataRow["quantity"] = ShortToDBValue(value); }
      get { return DBValueToShort(this.DataRow["quantity"]); }
    }
    public decimal? unitcost {
      set { this.DataRow["unitcost"] = DecimalToDBValue(value); }
      get { return DBValueToDecimal(this.DataRow["unitcost"]); }
    }
    /// <exception cref="InvalidValueException">Value must fit in a Double</exception> 
    public double? taxpercent {
      set { this.DataRow["taxpercent"] = DoubleToDBValue(value); }
      get { return DBValueToDouble(this.DataRow["taxpercent"]); }
    }
    public decimal? Net {
      set { this.DataRow["net"] = DecimalToDBValue(value); }
      get { return DBValueToDecimal(this.DataRow["net"]); }
    }
    public decimal? Tax {
      set { this.DataRow["tax"] = DecimalToDBValue(value); }
      get { return DBValueToDecimal(this.DataRow["tax"]); }
    }
    public decimal? total {
      set { this.DataRow["total"] = DecimalToDBValue(value); }
      get { return DBValueToDecimal(this.DataRow["total"]); }
    }
    public long? staff_id {
      set { this.DataRow["staff_id"] = LongToDBValue(value); }
      get { return DBValueToLong(this.DataRow["staff_id"]); }
    }


    public long? updatedby_staff_id
    {
      set { this.DataRow["updatedby_staff_id"] = LongToDBValue(value); }
      get { return DBValueToLong(this.DataRow["updatedby_staff_id"]); }
    }
    public DateTime? updatedon
    {
      // The cast to object gives both branches of the conditional a common type, and null is
      // stored as DBNull.Value.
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
