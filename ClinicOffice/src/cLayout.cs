/*
 * Wraps a saved layout row: a section and name, optional staff and report ids, two untyped data
 * columns, print layout text, a preview field name and the audit columns. Binding to data and
 * defaulting new rows work as in the other records: a new row is marked not deleted and stamped
 * with the current date and staff id. Unlike the other records, the string and data properties
 * write values straight into the row and read them back with no helper conversion or length check.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ClinicOffice {
  public class cLayout : cDBBaseRec {
    #region Constructors etc

    public cLayout() { }
    public cLayout(long id) { this.Find(id); }

    public cLayout(DataRow Row) {
      if (Row == null) { throw new ArgumentNullException("Null DataRow not allowed"); }

      // This is the same instance check as the other records, so only rows from this record's own
      // DataTable are accepted.
      if (Row.Table != this.Table) { throw new DifferentSourceTableException(this.Table.TableName, Row.Table.TableName); }

      this.DataRow = Row;
    }

    protected override void PopulateRowDefaults() {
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

    public string section {
      set {
        this.DataRow["section"] = value;
      }
      get {
        // The direct cast needs the column to hold a string. If it holds DBNull.Value, the cast
        // throws InvalidCastException instead of returning null. Name, printlayout and
        // previewfield read the same way.
        return (string)this.DataRow["section"];
      }
    }

    public string Name {
      set {
        this.DataRow["name"] = value;
      }
      get {
        return (string)this.DataRow["name"];
      }
    }

    public long? staff_id {
      set {
        this.DataRow["staff_id"] = LongToDBValue(value);
      }
      get {
        return DBValueToLong(this.DataRow["staff_id"]);
      }
    }

    public long? report_id {
      set {
        this.DataRow["report_id"] = LongToDBValue(value);
      }
      get {
        return DBValueToLong(this.DataRow["report_id"]);
      }
    }

    /// <summary>
    /// The value is passed through as object in both directions. For an empty column the caller
    /// gets DBNull.Value, and the caller is responsible for the type of what is stored. data2
    /// behaves the same way.
    /// </summary>
    public object data {
      set {
        this.DataRow["data"] = value;
      }
      get {
        return this.DataRow["data"];
      }
    }

    public object data2 {
      set {
        this.DataRow["data2"] = value;
      }
      get {
        return this.DataRow["data2"];
      }
    }

    public string printlayout {
      set {
        this.DataRow["printlayout"] = value;
      }
      get {
        return (string)this.DataRow["printlayout"];
      }
    }

    /// <summary>
    /// Field to preview
    /// </summary>
    public string previewfield {
      set {
        this.DataRow["previewfield"] = value;
      }
      get {
        return (string)this.DataRow["previewfield"];
      }
    }


    public long? updatedby_staff_id
    {
      set { this.DataRow["updatedby_staff_id"] = LongToDBValue(value); }
      get { return DBValueToLong(this.DataRow["updatedby_staff_id"]); }
    }
    public DateTime? updatedon
    {
      // The cast to object lets the conditional return either DBNull.Value or the boxed DateTime.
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
