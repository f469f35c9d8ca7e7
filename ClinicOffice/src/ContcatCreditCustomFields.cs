/// This file contains database classes. DO NOT CHANGE!

using System;
using System.Data;

namespace ClinicOffice
{
// [BEGIN-AUTOGEN-DB-cContcat]
// This class implements the DataRow wrapper for database table contcat
public class cContcat : cDBBaseRec
{
    /// <summary>
    /// Wraps one contcat row. Value columns are exposed as Nullable types so they can carry null.
    /// </summary>
	public cContcat() : base()
	{
	}

	/// <summary>
	/// Loads the contcat row with the given id. The object comes back only when both database calls
	/// succeed; any failure ends the whole process instead of throwing an exception to the caller.
	/// </summary>
	public cContcat(long id) : base()
	{
        // The || short-circuits, so QuerySingleRecord runs only after CheckDBID has accepted the
        // id. this.row, as the base constructor left it, is passed as the target of the query.
        if(!gDBW.CheckDBID("contcat", id) || !gDBW.QuerySingleRecord("contcat", id, this.row))
        {
            // Application.Exit asks Windows Forms to close its forms and message loops. The empty
            // catch keeps any exception from it from stopping the steps below.
            try { System.Windows.Forms.Application.Exit(); } catch { }
            // Blocks the calling thread for 1000 ms before the forced exit that follows.
            System.Threading.Thread.Sleep(1000);
            // Environment.Exit ends the process with exit code 0, the same code as a normal exit,
            // so the code itself does not mark the failed lookup. No statement after the
            // constructor call ever runs on this path.
            Environment.Exit(0);
        }
	}

	/// <summary>
	/// Wraps an existing DataRow without any database query. Nothing here checks that the row is
	/// non-null or that it comes from the contcat table.
	/// </summary>
	public cContcat(System.Data.DataRow Row) : base()
	{
		// Only the reference is stored, so this wrapper and the caller share one DataRow object
		// and see each other's changes to it.
		this.row = Row;
	}
		
	/// <summary>
	/// The override is empty, so this table adds no default column values of its own.
	/// </summary>
	protected override void PopulateRowDefaults()
	{
	}
	
	/// <summary>
	/// name is a reference-type column, so the getter uses a plain string cast. That cast passes
	/// null through and throws only if GetValue returns a non-string object.
	/// </summary>
	public string name {
		get { return (string)this.GetValue("name", true); }
		set { this.SetValueString("name", value); }
	}
	
	/// <summary>
	/// The cast to bool? succeeds only when GetValue returns null or a boxed bool. DBNull.Value or
	/// a boxed value of any other type throws InvalidCastException. The same rule holds for every
	/// Nullable getter in this file: a boxed int read as long? also throws.
	/// </summary>
	public System.Nullable<bool> deleted {
		get { return (System.Nullable<bool>)this.GetValue("deleted", true); }
		set { this.SetValueBoolean("deleted", value); }
	}
	
	/// <summary>
	/// The setter goes through SetValueReference with staff as the target table, as every
	/// *_staff_id setter in these classes does. Nothing in these wrappers fills the audit columns
	/// on its own.
	/// </summary>
	public System.Nullable<long> updatedby_staff_id {
		get { return (System.Nullable<long>)this.GetValue("updatedby_staff_id", true); }
		set { this.SetValueReference("updatedby_staff_id", value, "staff"); }
	}
	
	/// <summary>
	/// updatedon and createdon change only through their setters. No class here stamps them when a
	/// row is created or changed.
	/// </summary>
	public System.Nullable<System.DateTime> updatedon {
		get { return (System.Nullable<System.DateTime>)this.GetValue("updatedon", true); }
		set { this.SetValueDateTime("updatedon", value); }
	}
	
	public System.Nullable<long> createdby_staff_id {
		get { return (System.Nullable<long>)this.GetValue("createdby_staff_id", true); }
		set { this.SetValueReference("createdby_staff_id", value, "staff"); }
	}
	
	public System.Nullable<System.DateTime> createdon {
		get { return (System.Nullable<System.DateTime>)this.GetValue("createdon", true); }
		set { this.SetValueDateTime("createdon", value); }
	}
	
}
// [END-AUTOGEN-DB-cContcat]

// [BEGIN-AUTOGEN-DB-cCredit]
// This class implements the DataRow wrapper for database table credit
public class cCredit : cDBBaseRec
{
	public cCredit() : base()
	{
	}

	/// <summary>
	/// Follows the same load-or-exit contract as cContcat(long), against the credit table.
	/// </summary>
	public cCredit(long id) : base()
	{
        if(!gDBW.CheckDBID("credit", id) || !gDBW.QuerySingleRecord("credit", id, this.row))
        {
            try { System.Windows.Forms.Application.Exit(); } catch { }
            System.Threading.Thread.Sleep(1000);
            Environment.Exit(0);
        }
	}

	/// <summary>
	/// Keeps the caller's DataRow reference, as cContcat(DataRow) does.
	/// </summary>
	public cCredit(System.Data.DataRow Row) : base()
	{
		this.row = Row;
	}
		
	/// <summary>
	/// Adds no credit-specific defaults.
	/// </summary>
	protected override void PopulateRowDefaults()
	{
	}
	
	/// <summary>
	/// creditnum is a 32-bit int, so the largest value it can hold is 2,147,483,647. A long above
	/// that needs an explicit cast before it can be assigned.
	/// </summary>
	public System.Nullable<int> creditnum {
		get { return (System.Nullable<int>)this.GetValue("creditnum", true); }
		set { this.SetValueInteger("creditnum", value); }
	}
	
	/// <summary>
	/// datetime is not a C# keyword, so it is a legal property name. It is distinct from the
	/// System.DateTime type named in its own signature.
	/// </summary>
	public System.Nullable<System.DateTime> datetime {
		get { return (System.Nullable<System.DateTime>)this.GetValue("datetime", true); }
		set { this.SetValueDateTime("datetime", value); }
	}
	
	/// <summary>
	/// per_id names the person table as its reference target. staff_id, clinic_id and room_id name
	/// staff, clinic and room.
	/// </summary>
	public System.Nullable<long> per_id {
		get { return (System.Nullable<long>)this.GetValue("per_id", true); }
		set { this.SetValueReference("per_id", value, "person"); }
	}
	
	public System.Nullable<long> staff_id {
		get { return (System.Nullable<long>)this.GetValue("staff_id", true); }
		set { this.SetValueReference("staff_id", value, "staff"); }
	}
	
	public System.Nullable<long> clinic_id {
		get { return (System.Nullable<long>)this.GetValue("clinic_id", true); }
		set { this.SetValueReference("clinic_id", value, "clinic"); }
	}
	
	public System.Nullable<long> room_id {
		get { return (System.Nullable<long>)this.GetValue("room_id", true); }
		set { this.SetValueReference("room_id", value, "room"); }
	}
	
	/// <summary>
	/// nettotal, taxtotal and total are three independent decimal columns. This class computes none
	/// of them from the others or from creditline rows, so any agreement between them depends on
	/// whoever sets them.
	/// </summary>
	public System.Nullable<decimal> nettotal {
		get { return (System.Nullable<decimal>)this.GetValue("nettotal", true); }
		set { this.SetValueDecimal("nettotal", value); }
	}
	
	public System.Nullable<decimal> taxtotal {
		get { return (System.Nullable<decimal>)this.GetValue("taxtotal", true); }
		set { this.SetValueDecimal("taxtotal", value); }
	}
	
	public System.Nullable<decimal> total {
		get { return (System.Nullable<decimal>)this.GetValue("total", true); }
		set { this.SetValueDecimal("total", value); }
	}
	
	public string address {
		get { return (string)this.GetValue("address", true); }
		set { this.SetValueString("address", value); }
	}
	
	public string notes {
		get { return (string)this.GetValue("notes", true); }
		set { this.SetValueString("notes", value); }
	}
	
	/// <summary>
	/// printed is a nullable bool and can hold true, false or null. Code that tests it needs
	/// GetValueOrDefault or an explicit comparison, because an if on bool? alone does not compile.
	/// </summary>
	public System.Nullable<bool> printed {
		get { return (System.Nullable<bool>)this.GetValue("printed", true); }
		set { this.SetValueBoolean("printed", value); }
	}
	
	public System.Nullable<long> updatedby_staff_id {
		get { return (System.Nullable<long>)this.GetValue("updatedby_staff_id", true); }
		set { this.SetValueReference("updatedby_staff_id", value, "staff"); }
	}
	
	public System.Nullable<System.DateTime> updatedon {
		get { return (System.Nullable<System.DateTime>)this.GetValue("updatedon", true); }
		set { this.SetValueDateTime("updatedon", value); }
	}
	
	public System.Nullable<long> createdby_staff_id {
		get { return (System.Nullable<long>)this.GetValue("createdby_staff_id", true); }
		set { this.SetValueReference("createdby_staff_id", value, "staff"); }
	}
	
	public System.Nullable<System.DateTime> createdon {
		get { return (System.Nullable<System.DateTime>)this.GetValue("createdon", true); }
		set { this.SetValueDateTime("createdon", value); }
	}
	
}
// [END-AUTOGEN-DB-cCredit]

// [BEGIN-AUTOGEN-DB-cCreditline]
// This class implements the DataRow wrapper for database table creditline
public class cCreditline : cDBBaseRec
{
	public cCreditline() : base()
	{
	}

	/// <summary>
	/// Follows the same load-or-exit contract as cContcat(long), for the creditline table.
	/// </summary>
	public cCreditline(long id) : base()
	{
        if(!gDBW.CheckDBID("creditline", id) || !gDBW.QuerySingleRecord("creditline", id, this.row))
        {
            try { System.Windows.Forms.Application.Exit(); } catch { }
            System.Threading.Thread.Sleep(1000);
            Environment.Exit(0);
        }
	}

	/// <summary>
	/// Keeps the caller's DataRow reference rather than loading a row.
	/// </summary>
	public cCreditline(System.Data.DataRow Row) : base()
	{
		this.row = Row;
	}
		
	/// <summary>
	/// Adds no creditline-specific defaults.
	/// </summary>
	protected override void PopulateRowDefaults()
	{
	}
	
	/// <summary>
	/// The reference target is credit, the table wrapped by cCredit.
	/// </summary>
	public System.Nullable<long> credit_id {
		get { return (System.Nullable<long>)this.GetValue("credit_id", true); }
		set { this.SetValueReference("credit_id", value, "credit"); }
	}
	
	/// <summary>
	/// Unlike credit_id and staff_id, this setter passes an empty string where the other reference
	/// setters pass a table name.
	/// </summary>
	public System.Nullable<long> item_id {
		get { return (System.Nullable<long>)this.GetValue("item_id", true); }
		set { this.SetValueReference("item_id", value, ""); }
	}
	
	/// <summary>
	/// linenum and quantity are 16-bit shorts, limited to -32,768 through 32,767. Assigning the int
	/// 40000 needs an explicit cast, and in an unchecked context that cast wraps to -25,536.
	/// </summary>
	public System.Nullable<short> linenum {
		get { return (System.Nullable<short>)this.GetValue("linenum", true); }
		set { this.SetValueSmallInteger("linenum", value); }
	}
	
	public string description {
		get { return (string)this.GetValue("description", true); }
		set { this.SetValueString("description", value); }
	}
	
	public System.Nullable<short> quantity {
		get { return (System.Nullable<short>)this.GetValue("quantity", true); }
		set { this.SetValueSmallInteger("quantity", value); }
	}
	
	/// <summary>
	/// unitcost, net, tax and total are decimal, but taxpercent is double. C# has no implicit
	/// conversion between decimal and double, so 50.00m * (decimal)20.0 compiles, while 50.00m *
	/// 20.0 does not.
	/// </summary>
	public System.Nullable<decimal> unitcost {
		get { return (System.Nullable<decimal>)this.GetValue("unitcost", true); }
		set { this.SetValueDecimal("unitcost", value); }
	}
	
	public System.Nullable<double> taxpercent {
		get { return (System.Nullable<double>)this.GetValue("taxpercent", true); }
		set { this.SetValueDouble("taxpercent", value); }
	}
	
	/// <summary>
	/// net, tax and total are stored as they are set. Nothing in this class checks that total
	/// equals net plus tax.
	/// </summary>
	public System.Nullable<decimal> net {
		get { return (System.Nullable<decimal>)this.GetValue("net", true); }
		set { this.SetValueDecimal("net", value); }
	}
	
	public System.Nullable<decimal> tax {
		get { return (System.Nullable<decimal>)this.GetValue("tax", true); }
		set { this.SetValueDecimal("tax", value); }
	}
	
	public System.Nullable<decimal> total {
		get { return (System.Nullable<decimal>)this.GetValue("total", true); }
		set { this.SetValueDecimal("total", value); }
	}
	
	/// <summary>
	/// staff_id is a separate staff reference from the updatedby and createdby audit columns below,
	/// and it can differ from both.
	/// </summary>
	public System.Nullable<long> staff_id {
		get { return (System.Nullable<long>)this.GetValue("staff_id", true); }
		set { this.SetValueReference("staff_id", value, "staff"); }
	}
	
	public System.Nullable<long> updatedby_staff_id {
		get { return (System.Nullable<long>)this.GetValue("updatedby_staff_id", true); }
		set { this.SetValueReference("updatedby_staff_id", value, "staff"); }
	}
	
	public System.Nullable<System.DateTime> updatedon {
		get { return (System.Nullable<System.DateTime>)this.GetValue("updatedon", true); }
		set { this.SetValueDateTime("updatedon", value); }
	}
	
	public System.Nullable<long> createdby_staff_id {
		get { return (System.Nullable<long>)this.GetValue("createdby_staff_id", true); }
		set { this.SetValueReference("createdby_staff_id", value, "staff"); }
	}
	
	public System.Nullable<System.DateTime> createdon {
		get { return (System.Nullable<System.DateTime>)this.GetValue("createdon", true); }
		set { this.SetValueDateTime("createdon", value); }
	}
	
}
// [END-AUTOGEN-DB-cCreditline]

// [BEGIN-AUTOGEN-DB-cCustom_app_fields]
// This class implements the DataRow wrapper for database table custom_app_fields
public class cCustom_app_fields : cDBBaseRec
{
	public cCustom_app_fields() : base()
	{
	}

	/// <summary>
	/// Follows the same load-or-exit contract as cContcat(long), for custom_app_fields.
	/// </summary>
	public cCustom_app_fields(long id) : base()
	{
        if(!gDBW.CheckDBID("custom_app_fields", id) || !gDBW.QuerySingleRecord("custom_app_fields", id, this.row))
        {
            try { System.Windows.Forms.Application.Exit(); } catch { }
            System.Threading.Thread.Sleep(1000);
            Environment.Exit(0);
        }
	}

	/// <summary>
	/// Keeps the caller's DataRow reference, so changes made through it are visible to the caller.
	/// </summary>
	public cCustom_app_fields(System.Data.DataRow Row) : base()
	{
		this.row = Row;
	}
		
	/// <summary>
	/// Adds no defaults for custom_app_fields.
	/// </summary>
	protected override void PopulateRowDefaults()
	{
	}
	
	/// <summary>
	/// The reference target is the app table.
	/// </summary>
	public System.Nullable<long> app_id {
		get { return (System.Nullable<long>)this.GetValue("app_id", true); }
		set { this.SetValueReference("app_id", value, "app"); }
	}
	
	/// <summary>
	/// Besides app_id, this class exposes only the four audit columns.
	/// </summary>
	public System.Nullable<long> updatedby_staff_id {
		get { return (System.Nullable<long>)this.GetValue("updatedby_staff_id", true); }
		set { this.SetValueReference("updatedby_staff_id", value, "staff"); }
	}
	
	public System.Nullable<System.DateTime> updatedon {
		get { return (System.Nullable<System.DateTime>)this.GetValue("updatedon", true); }
		set { this.SetValueDateTime("updatedon", value); }
	}
	
	public System.Nullable<long> createdby_staff_id {
		get { return (System.Nullable<long>)this.GetValue("createdby_staff_id", true); }
		set { this.SetValueReference("createdby_staff_id", value, "staff"); }
	}
	
	public System.Nullable<System.DateTime> createdon {
		get { return (System.Nullable<System.DateTime>)this.GetValue("createdon", true); }
		set { this.SetValueDateTime("createdon", value); }
	}
	
}
// [END-AUTOGEN-DB-cCustom_app_fields]

// [BEGIN-AUTOGEN-DB-cCustom_app_fields_design]
// This class implements the DataRow wrapper for database table custom_app_fields_design
public class cCustom_app_fields_design : cDBBaseRec
{
	public cCustom_app_fields_design() : base()
	{
	}

	/// <summary>
	/// Follows the same load-or-exit contract as cContcat(long), for custom_app_fields_design.
	/// </summary>
	public cCustom_app_fields_design(long id) : base()
	{
        if(!gDBW.CheckDBID("custom_app_fields_design", id) || !gDBW.QuerySingleRecord("custom_app_fields_design", id, this.row))
        {
            try { System.Windows.Forms.Application.Exit(); } catch { }
            System.Threading.Thread.Sleep(1000);
            Environment.Exit(0);
        }
	}

	/// <summary>
	/// Keeps the caller's DataRow reference without querying.
	/// </summary>
	public cCustom_app_fields_design(System.Data.DataRow Row) : base()
	{
		this.row = Row;
	}
		
	/// <summary>
	/// Adds no defaults for design rows.
	/// </summary>
	protected override void PopulateRowDefaults()
	{
	}
	
	/// <summary>
	/// fieldname and displayname are separate strings. Nothing in this class ties one to the other
	/// or rejects null or empty text in either.
	/// </summary>
	public string fieldname {
		get { return (string)this.GetValue("fieldname", true); }
		set { this.SetValueString("fieldname", value); }
	}
	
	public string displayname {
		get { return (string)this.GetValue("displayname", true); }
		set { this.SetValueString("displayname", value); }
	}
	
	/// <summary>
	/// rowindex and colindex are 32-bit ints with no range check in this class, so negative values
	/// pass through these setters just as positive ones do.
	/// </summary>
	public System.Nullable<int> rowindex {
		get { return (System.Nullable<int>)this.GetValue("rowindex", true); }
		set { this.SetValueInteger("rowindex", value); }
	}
	
	public System.Nullable<int> colindex {
		get { return (System.Nullable<int>)this.GetValue("colindex", true); }
		set { this.SetValueInteger("colindex", value); }
	}
	
	/// <summary>
	/// The reference target is the formlist table, the same target used by
	/// cCustom_case_fields_design.
	/// </summary>
	public System.Nullable<long> formlist_id {
		get { return (System.Nullable<long>)this.GetValue("formlist_id", true); }
		set { this.SetValueReference("formlist_id", value, "formlist"); }
	}
	
	public string notes {
		get { return (string)this.GetValue("notes", true); }
		set { this.SetValueString("notes", value); }
	}
	
	/// <summary>
	/// options is a 16-bit short, read and written through the small-integer accessors. It has the
	/// same type as the options column of cCustom_case_fields_design.
	/// </summary>
	public System.Nullable<short> options {
		get { return (System.Nullable<short>)this.GetValue("options", true); }
		set { this.SetValueSmallInteger("options", value); }
	}
	
	public System.Nullable<long> updatedby_staff_id {
		get { return (System.Nullable<long>)this.GetValue("updatedby_staff_id", true); }
		set { this.SetValueReference("updatedby_staff_id", value, "staff"); }
	}
	
	public System.Nullable<System.DateTime> updatedon {
		get { return (System.Nullable<System.DateTime>)this.GetValue("updatedon", true); }
		set { this.SetValueDateTime("updatedon", value); }
	}
	
	public System.Nullable<long> createdby_staff_id {
		get { return (System.Nullable<long>)this.GetValue("createdby_staff_id", true); }
		set { this.SetValueReference("createdby_staff_id", value, "staff"); }
	}
	
	public System.Nullable<System.DateTime> createdon {
		get { return (System.Nullable<System.DateTime>)this.GetValue("createdon", true); }
		set { this.SetValueDateTime("createdon", value); }
	}
	
}
// [END-AUTOGEN-DB-cCustom_app_fields_design]

// [BEGIN-AUTOGEN-DB-cCustom_case_fields]
// This class implements the DataRow wrapper for database table custom_case_fields
public class cCustom_case_fields : cDBBaseRec
{
	public cCustom_case_fields() : base()
	{
	}

	/// <summary>
	/// Follows the same load-or-exit contract as cContcat(long), for custom_case_fields.
	/// </summary>
	public cCustom_case_fields(long id) : base()
	{
        if(!gDBW.CheckDBID("custom_case_fields", id) || !gDBW.QuerySingleRecord("custom_case_fields", id, this.row))
        {
            try { System.Windows.Forms.Application.Exit(); } catch { }
            System.Threading.Thread.Sleep(1000);
            Environment.Exit(0);
        }
	}

	/// <summary>
	/// Keeps the caller's DataRow reference as given.
	/// </summary>
	public cCustom_case_fields(System.Data.DataRow Row) : base()
	{
		this.row = Row;
	}
		
	/// <summary>
	/// Adds no defaults for custom_case_fields.
	/// </summary>
	protected override void PopulateRowDefaults()
	{
	}
	
	/// <summary>
	/// per_id, cas_id and sess_id all pass an empty string as their reference target.
	/// cCredit.per_id names person for the same column name.
	/// </summary>
	public System.Nullable<long> per_id {
		get { return (System.Nullable<long>)this.GetValue("per_id", true); }
		set { this.SetValueReference("per_id", value, ""); }
	}
	
	public System.Nullable<long> cas_id {
		get { return (System.Nullable<long>)this.GetValue("cas_id", true); }
		set { this.SetValueReference("cas_id", value, ""); }
	}
	
	public System.Nullable<long> sess_id {
		get { return (System.Nullable<long>)this.GetValue("sess_id", true); }
		set { this.SetValueReference("sess_id", value, ""); }
	}
	
	/// <summary>
	/// The audit columns here name staff, unlike the three id columns above.
	/// </summary>
	public System.Nullable<long> updatedby_staff_id {
		get { return (System.Nullable<long>)this.GetValue("updatedby_staff_id", true); }
		set { this.SetValueReference("updatedby_staff_id", value, "staff"); }
	}
	
	public System.Nullable<System.DateTime> updatedon {
		get { return (System.Nullable<System.DateTime>)this.GetValue("updatedon", true); }
		set { this.SetValueDateTime("updatedon", value); }
	}
	
	public System.Nullable<long> createdby_staff_id {
		get { return (System.Nullable<long>)this.GetValue("createdby_staff_id", true); }
		set { this.SetValueReference("createdby_staff_id", value, "staff"); }
	}
	
	public System.Nullable<System.DateTime> createdon {
		get { return (System.Nullable<System.DateTime>)this.GetValue("createdon", true); }
		set { this.SetValueDateTime("createdon", value); }
	}
	
}
// [END-AUTOGEN-DB-cCustom_case_fields]

// [BEGIN-AUTOGEN-DB-cCustom_case_fields_design]
// This class implements the DataRow wrapper for database table custom_case_fields_design
public class cCustom_case_fields_design : cDBBaseRec
{
	public cCustom_case_fields_design() : base()
	{
	}

	/// <summary>
	/// Follows the same load-or-exit contract as cContcat(long), for custom_case_fields_design.
	/// </summary>
	public cCustom_case_fields_design(long id) : base()
	{
        if(!gDBW.CheckDBID("custom_case_fields_design", id) || !gDBW.QuerySingleRecord("custom_case_fields_design", id, this.row))
        {
            try { System.Windows.Forms.Application.Exit(); } catch { }
            System.Threading.Thread.Sleep(1000);
            Environment.Exit(0);
        }
	}

	/// <summary>
	/// Keeps the caller's DataRow reference without any query.
	/// </summary>
	public cCustom_case_fields_design(System.Data.DataRow Row) : base()
	{
		this.row = Row;
	}
		
	/// <summary>
	/// Adds no defaults for case design rows.
	/// </summary>
	protected override void PopulateRowDefaults()
	{
	}
	
	/// <summary>
	/// This class matches cCustom_app_fields_design name for name and type for type.
	/// </summary>
	public string fieldname {
		get { return (string)this.GetValue("fieldname", true); }
		set { this.SetValueString("fieldname", value); }
	}
	
	public string displayname {
		get { return (string)this.GetValue("displayname", true); }
		set { this.SetValueString("displayname", value); }
	}
	
	public System.Nullable<int> rowindex {
		get { return (System.Nullable<int>)this.GetValue("rowindex", true); }
		set { this.SetValueInteger("rowindex", value); }
	}
	
	public System.Nullable<int> colindex {
		get { return (System.Nullable<int>)this.GetValue("colindex", true); }
		set { this.SetValueInteger("colindex", value); }
	}
	
	/// <summary>
	/// Like the app design table, formlist_id names formlist as its reference target.
	/// </summary>
	public System.Nullable<long> formlist_id {
		get { return (System.Nullable<long>)this.GetValue("formlist_id", true); }
		set { this.SetValueReference("formlist_id", value, "formlist"); }
	}
	
	public string notes {
		get { return (string)this.GetValue("notes", true); }
		set { this.SetValueString("notes", value); }
	}
	
	/// <summary>
	/// options is limited to the short range of -32,768 through 32,767, as in the app design table.
	/// </summary>
	public System.Nullable<short> options {
		get { return (System.Nullable<short>)this.GetValue("options", true); }
		set { this.SetValueSmallInteger("options", value); }
	}
	
	public System.Nullable<long> updatedby_staff_id {
		get { return (System.Nullable<long>)this.GetValue("updatedby_staff_id", true); }
		set { this.SetValueReference("updatedby_staff_id", value, "staff"); }
	}
	
	public System.Nullable<System.DateTime> updatedon {
		get { return (System.Nullable<System.DateTime>)this.GetValue("updatedon", true); }
		set { this.SetValueDateTime("updatedon", value); }
	}
	
	public System.Nullable<long> createdby_staff_id {
		get { return (System.Nullable<long>)this.GetValue("createdby_staff_id", true); }
		set { this.SetValueReference("createdby_staff_id", value, "staff"); }
	}
	
	/// <summary>
	/// createdon, like the other DateTime columns, reads back as null when GetValue returns null.
	/// Any other non-DateTime value throws on the cast.
	/// </summary>
	public System.Nullable<System.DateTime> createdon {
		get { return (System.Nullable<System.DateTime>)this.GetValue("createdon", true); }
		set { this.SetValueDateTime("createdon", value); }
	}
	
}
// [END-AUTOGEN-DB-cCustom_case_fields_design]

}
