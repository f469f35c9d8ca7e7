/*
 * Wraps one item row and gives typed nullable access to its code, text, costs, tax percentage,
 * category and supplier ids, flags, a default staff id and five numbered pairs of pb quantity and
 * sale cost columns. As with the other records, it is bound to data through the empty constructor,
 * an id passed to the inherited Find, or a DataRow that must belong to the record's own table. New
 * rows start with inactive and hasdefaultstaff set to false, and are stamped with the current date
 * and staff id as both creator and last updater. The string setters check lengths before writing,
 * so a rejected value never reaches the row.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ClinicOffice {
  public class cItem : cDBBaseRec {
    #region Constructors etc

    public cItem() { }
    /// <summary>
    /// Delegates to the inherited Find with the given id, and this class adds no lookup of its own.
    /// </summary>
    public cItem(long id) { this.Find(id); }

    public cItem(DataRow Row) {
      if (Row == null) { throw new ArgumentNullException("Null DataRow not allowed"); }

      // Rows are matched by table instance, not by schema. A row from a cloned or separately
      // filled table with the same columns throws DifferentSourceTableException.
      if (Row.Table != this.Table) { throw new DifferentSourceTableException(this.Table.TableName, Row.Table.TableName); }

      this.DataRow = Row;
    }

    protected override void PopulateRowDefaults() {
      // This runs before the item defaults, so the assignments below win for any column the base
      // also sets, and DefaultRow is called last.
      base.PopulateRowDefaults();
      // Put defaults before calling inherited routine
      // Any fields which should be initialised should be done here		

      this.DataRow["inactive"] = false;
      // hasdefaultstaff starts false and default_staff_id is not set here, so a new item has no
      // default staff member recorded in either column.
      this.DataRow["hasdefaultstaff"] = false;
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
    public string itemcode {
      set {
        if (value == null) {
          this.DataRow["itemcode"] = DBNull.Value;
        }
        else {
          // Codes of up to 13 characters are accepted. A 14-character code throws before the row
          // is touched, and null clears the column without a length check.
          if (value.Length > 13) throw new InvalidStringValueException("Attempt to put a value > 13 characters into Item.itemcode");
          this.DataRow["itemcode"] = value;
        }
      }
      get { return DBValueToString(this.DataRow["itemcode"]); }
    }

    /// <exception cref="InvalidStringValueException">Trying to put an invalid value into a string field</exception> 
    public string description {
      set {
        if (value == null) {
          this.DataRow["description"] = DBNull.Value;
        }
        else {
          if (value.Length > 1000) throw new InvalidStringValueException("Attempt to put a value > 1000 characters into Item.description");
          this.DataRow["description"] = value;
        }
      }
      get { return DBValueToString(this.DataRow["description"]); }
    }
    public decimal? salecost {
      set { this.DataRow["salecost"] = DecimalToDBValue(value); }
      get { return DBValueToDecimal(this.DataRow["salecost"]); }
    }
    public decimal? purchasecost {
      set { this.DataRow["purchasecost"] = DecimalToDBValue(value); }
      get { return DBValueToDecimal(this.DataRow["purchasecost"]); }
    }
    /// <exception cref="InvalidValueException">Value must fit in a Double</exception> 
    public double? taxpercent {
      set { this.DataRow["taxpercent"] = DoubleToDBValue(value); }
      get { return DBValueToDouble(this.DataRow["taxpercent"]); }
    }
    public long? itemcat_id {
      set { this.DataRow["itemcat_id"] = LongToDBValue(value); }
      get { return DBValueToLong(this.DataRow["itemcat_id"]); }
    }
    public long? supplier_per_id {
      set { this.DataRow["supplier_per_id"] = LongToDBValue(value); }
      get { return DBValueToLong(this.DataRow["supplier_per_id"]); }
    }
    public string notes {
      set {
        if (value == null) {
          this.DataRow["notes"] = DBNull.Value;
        }
        else {
          // This uses the same 1000-character inclusive limit and null handling as description,
          // and the check runs before the write.
          if (value.Length > 1000) throw new InvalidStringValueException("Attempt to put a value > 1000 characters into Item.notes");
          this.DataRow["notes"] = value;
        }
      }
      get { return DBValueToString(this.DataRow["notes"]); }
    }
    public bool? inactive {
      set { this.DataRow["inactive"] = BoolToDBValue(value); }
      // The getter's type is bool?, so callers testing inactive must decide how an unset value
      // counts. New rows get false from PopulateRowDefaults.
      get { return DBValueToBool(this.DataRow["inactive"]); }
    }
    public bool? hasdefaultstaff {
      set { this.DataRow["hasdefaultstaff"] = BoolToDBValue(value); }
      get { return DBValueToBool(this.DataRow["hasdefaultstaff"]); }
    }
    public long? default_staff_id {
      set { this.DataRow["default_staff_id"] = LongToDBValue(value); }
      get { return DBValueToLong(this.DataRow["default_staff_id"]); }
    }
    /// <exception cref="InvalidValueException">Value must fit in a Int16</exception> 
    public short? pb1_qty {
      // The five pbN_qty and pbN_salecost pairs follow the same pattern: each column is set and
      // read on its own. Nothing here checks that quantities rise from pb1 to pb5, or that a
      // quantity has a matching cost. For example, pb2_qty can be set while pb2_salecost stays
      // null.
      set { this.DataRow["pb1_qty"] = ShortToDBValue(value); }
      get { return DBValueToShort(this.DataRow["pb1_qty"]); }
    }
    public decimal? pb1_salecost {
      set { this.DataRow["pb1_salecost"] = DecimalToDBValue(value); }
      get { return DBValueToDecimal(this.DataRow["pb1_salecost"]); }
    }
    /// <exception cref="InvalidValueException">Value must fit in a Int16</exception> 
    public short? pb2_qty {
      set { this.DataRow["pb2_qty"] = ShortToDBValue(value); }
      get { return DBValueToShort(this.DataRow["pb2_qty"]); }
    }
    public decimal? pb2_salecost {
      set { this.DataRow["pb2_salecost"] = DecimalToDBValue(value); }
      get { return DBValueToDecimal(this.DataRow["pb2_salecost"]); }
    }
    /// <exception cref="InvalidValueException">Value must fit in a Int16</exception> 
    public short? pb3_qty {
      set { this.DataRow["pb3_qty"] = ShortToDBValue(value); }
      get { return DBValueToShort(this.DataRow["pb3_qty"]); }
    }
    public decimal? pb3_salecost {
      set { this.DataRow["pb3_salecost"] = DecimalToDBValue(value); }
      get { return DBValueToDecimal(this.DataRow["pb3_salecost"]); }
    }
    /// <exception cref="InvalidValueException">Value must fit in a Int16</exception> 
    public short? pb4_qty {
      set { this.DataRow["pb4_qty"] = ShortToDBValue(value); }
      get { return DBValueToShort(this.DataRow["pb4_qty"]); }
    }
    public decimal? pb4_salecost {
      set { this.DataRow["pb4_salecost"] = DecimalToDBValue(value); }
      get { return DBValueToDecimal(this.DataRow["pb4_salecost"]); }
    }
    /// <exception cref="InvalidValueException">Value must fit in a Int16</exception> 
    public short? pb5_qty {
      set { this.DataRow["pb5_qty"] = ShortToDBValue(value); }
      get { return DBValueToShort(this.DataRow["pb5_qty"]); }
    }
    public decimal? pb5_salecost {
      set { this.DataRow["pb5_salecost"] = DecimalToDBValue(value); }
      get { return DBValueToDecimal(this.DataRow["pb5_salecost"]); }
    }


    public long? updatedby_staff_id
    {
      set { this.DataRow["updatedby_staff_id"] = LongToDBValue(value); }
      get { return DBValueToLong(this.DataRow["updatedby_staff_id"]); }
    }
    public DateTime? updatedon
    {
      // The cast to object lets the conditional mix DBNull.Value with the boxed DateTime, and a
      // null value clears the column.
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
