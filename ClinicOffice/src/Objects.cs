/*
 * Three record classes, cPcrule, Person and cPerpasswd, each expose the columns of one database
 * row as typed properties on top of cDBBaseRec. Each constructor passes a -1 placeholder, a known
 * id or an already loaded DataRow straight to base.Init, and the properties then work on the
 * inherited thisRow, so Init must have run before any property is touched. Every getter hands its
 * column name to a typed base helper such as textValue, longVal or dateVal, while every setter
 * writes the value into thisRow under the same name with no conversion or checking. None of the
 * classes adds defaults, as each PopulateRowDefaults override is empty.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace ClinicOffice
{
	/// <summary>
	/// Each property name equals its column name, and the getter and the setter repeat that string
	/// separately, so renaming a column means changing both strings or the property would read one
	/// column and write another.
	/// </summary>
	public class cPcrule : cDBBaseRec
	{
		// ------------------------------------------------------------------------------------------
		// constructors
		// ------------------------------------------------------------------------------------------

		//Constructor for new database record
		public cPcrule(){base.Init(-1);}

		//Constructor for new database record based on an id
		public cPcrule(long id){base.Init(id);}
		/// <summary>
		/// Takes a row that has already been obtained, so Init gets the DataRow itself instead of
		/// an id or the -1 used for a new record.
		/// </summary>
		public cPcrule(DataRow Row){base.Init(Row);}

		// ------------------------------------------------------------------------------------------
		// methods
		// ------------------------------------------------------------------------------------------
		override protected void PopulateRowDefaults()
		{
		}

		public String name    {get{return this.textValue("name");} set{this.thisRow["name"] = value;}}

		public String description    {get{return this.textValue("description");} set{this.thisRow["description"] = value;}}

		/// <summary>
		/// Any short value is written through unchanged; this class attaches no meaning to the
		/// codes and rejects none.
		/// </summary>
		public short? ruletype    {get{return this.shortVal("ruletype");} set{this.thisRow["ruletype"] = value;}}

		public String definition    {get{return this.textValue("definition");} set{this.thisRow["definition"] = value;}}

		/// <summary>
		/// The run times are plain settable dates; nothing in this class computes nextrundue from
		/// lastrun or from the auto-run settings below.
		/// </summary>
		public DateTime? lastrun    {get{return this.dateVal("lastrun");} set{this.thisRow["lastrun"] = value;}}

		public DateTime? nextrundue    {get{return this.dateVal("nextrundue");} set{this.thisRow["nextrundue"] = value;}}

		public short? autoruntype    {get{return this.shortVal("autoruntype");} set{this.thisRow["autoruntype"] = value;}}

		public DateTime? autoruntime    {get{return this.dateVal("autoruntime");} set{this.thisRow["autoruntime"] = value;}}

		/// <summary>
		/// The interval is a bare count whose unit is held separately in autorunintervaltype, so
		/// the two columns only make sense read together.
		/// </summary>
		public int? autoruninterval    {get{return this.intVal("autoruninterval");} set{this.thisRow["autoruninterval"] = value;}}

		public short? autorunintervaltype    {get{return this.shortVal("autorunintervaltype");} set{this.thisRow["autorunintervaltype"] = value;}}

		/// <summary>
		/// Stored as a single string rather than a list; this class does no splitting or validation
		/// of its contents.
		/// </summary>
		public String autorundays    {get{return this.textValue("autorundays");} set{this.thisRow["autorundays"] = value;}}

		public String autocomputer    {get{return this.textValue("autocomputer");} set{this.thisRow["autocomputer"] = value;}}

		/// <summary>
		/// Like autorundays, several ids kept in one text column; any parsing is left to whoever
		/// reads it.
		/// </summary>
		public String autostaff_ids    {get{return this.textValue("autostaff_ids");} set{this.thisRow["autostaff_ids"] = value;}}

		public DateTime? starteddt    {get{return this.dateVal("starteddt");} set{this.thisRow["starteddt"] = value;}}

		/// <summary>
		/// The audit columns are ordinary settable properties and nothing in this class fills them
		/// when a value changes, so they hold only what a caller writes.
		/// </summary>
		public long? updatedby_staff_id    {get{return this.longVal("updatedby_staff_id");} set{this.thisRow["updatedby_staff_id"] = value;}}

		public DateTime? updatedon    {get{return this.dateVal("updatedon");} set{this.thisRow["updatedon"] = value;}}

		public long? createdby_staff_id    {get{return this.longVal("createdby_staff_id");} set{this.thisRow["createdby_staff_id"] = value;}}

		public DateTime? createdon    {get{return this.dateVal("createdon");} set{this.thisRow["createdon"] = value;}}
	}
}
namespace ClinicOffice
{
	/// <summary>
	/// One row type carries both patients and contacts together with address, phone, billing and
	/// clinical fields; the many id columns hold numeric keys of other records, which this class
	/// only stores and never loads.
	/// </summary>
	public class Person : cDBBaseRec
	{
		// ------------------------------------------------------------------------------------------
		// constructors
		// ------------------------------------------------------------------------------------------

		//Constructor for new database record
		public Person(){base.Init(-1);}

		//Constructor for new database record based on an id
		public Person(long id){base.Init(id);}
		/// <summary>
		/// Takes a row that has already been obtained, for example from a DataTable, so Init gets
		/// the row rather than an id.
		/// </summary>
		public Person(DataRow Row){base.Init(Row);}

		// ------------------------------------------------------------------------------------------
		// methods
		// ------------------------------------------------------------------------------------------
		override protected void PopulateRowDefaults()
		{
		}

		public String title    {get{return this.textValue("title");} set{this.thisRow["title"] = value;}}

		public String firstname    {get{return this.textValue("firstname");} set{this.thisRow["firstname"] = value;}}

		public String middlename    {get{return this.textValue("middlename");} set{this.thisRow["middlename"] = value;}}

		public String lastname    {get{return this.textValue("lastname");} set{this.thisRow["lastname"] = value;}}

		public String knownas    {get{return this.textValue("knownas");} set{this.thisRow["knownas"] = value;}}

		public String company    {get{return this.textValue("company");} set{this.thisRow["company"] = value;}}

		public String address1    {get{return this.textValue("address1");} set{this.thisRow["address1"] = value;}}

		public String address2    {get{return this.textValue("address2");} set{this.thisRow["address2"] = value;}}

		public String address3    {get{return this.textValue("address3");} set{this.thisRow["address3"] = value;}}

		public String towncity    {get{return this.textValue("towncity");} set{this.thisRow["towncity"] = value;}}

		public String county    {get{return this.textValue("county");} set{this.thisRow["county"] = value;}}

		public String postcode    {get{return this.textValue("postcode");} set{this.thisRow["postcode"] = value;}}

		public String country    {get{return this.textValue("country");} set{this.thisRow["country"] = value;}}

		public String telephone    {get{return this.textValue("telephone");} set{this.thisRow["telephone"] = value;}}

		public String worktel    {get{return this.textValue("worktel");} set{this.thisRow["worktel"] = value;}}

		public String mobile    {get{return this.textValue("mobile");} set{this.thisRow["mobile"] = value;}}

		public String fax    {get{return this.textValue("fax");} set{this.thisRow["fax"] = value;}}

		public String email    {get{return this.textValue("email");} set{this.thisRow["email"] = value;}}

		public String webpage    {get{return this.textValue("webpage");} set{this.thisRow["webpage"] = value;}}

		public String notes    {get{return this.textValue("notes");} set{this.thisRow["notes"] = value;}}

		/// <summary>
		/// Typed as Object because objVal is used without conversion; callers cast the result to
		/// whatever type the column holds.
		/// </summary>
		public Object portrait    {get{return this.objVal("portrait");} set{this.thisRow["portrait"] = value;}}

		/// <summary>
		/// This and the following id columns are plain long? values; the setters do not check that
		/// a matching record exists.
		/// </summary>
		public long? clinic_id    {get{return this.longVal("clinic_id");} set{this.thisRow["clinic_id"] = value;}}

		/// <summary>
		/// Nothing here keeps ispatient and iscontact exclusive; both flags may be true, both
		/// false, or either unset.
		/// </summary>
		public bool? ispatient    {get{return this.boolVal("ispatient");} set{this.thisRow["ispatient"] = value;}}

		public bool? iscontact    {get{return this.boolVal("iscontact");} set{this.thisRow["iscontact"] = value;}}

		public long? patcat_id    {get{return this.longVal("patcat_id");} set{this.thisRow["patcat_id"] = value;}}

		public long? patstatus_id    {get{return this.longVal("patstatus_id");} set{this.thisRow["patstatus_id"] = value;}}

		public long? referredcat_id    {get{return this.longVal("referredcat_id");} set{this.thisRow["referredcat_id"] = value;}}

		public long? refby_per_id    {get{return this.longVal("refby_per_id");} set{this.thisRow["refby_per_id"] = value;}}

		public long? maritalstatus_id    {get{return this.longVal("maritalstatus_id");} set{this.thisRow["maritalstatus_id"] = value;}}

		public long? occupation_id    {get{return this.longVal("occupation_id");} set{this.thisRow["occupation_id"] = value;}}

		public long? practitioner_staff_id    {get{return this.longVal("practitioner_staff_id");} set{this.thisRow["practitioner_staff_id"] = value;}}

		public long? gp_per_id    {get{return this.longVal("gp_per_id");} set{this.thisRow["gp_per_id"] = value;}}

		public long? resp_per_id    {get{return this.longVal("resp_per_id");} set{this.thisRow["resp_per_id"] = value;}}

		public long? insurance_per_id    {get{return this.longVal("insurance_per_id");} set{this.thisRow["insurance_per_id"] = value;}}

		public long? invrecip_per_id    {get{return this.longVal("invrecip_per_id");} set{this.thisRow["invrecip_per_id"] = value;}}

		public long? familyhead_per_id    {get{return this.longVal("familyhead_per_id");} set{this.thisRow["familyhead_per_id"] = value;}}

		public long? contcat_id    {get{return this.longVal("contcat_id");} set{this.thisRow["contcat_id"] = value;}}

		public long? company_id    {get{return this.longVal("company_id");} set{this.thisRow["company_id"] = value;}}

		public DateTime? registrationdate    {get{return this.dateVal("registrationdate");} set{this.thisRow["registrationdate"] = value;}}

		/// <summary>
		/// An int column kept apart from the record id passed to the constructor; this class does
		/// not assign it or check it for duplicates.
		/// </summary>
		public int? code    {get{return this.intVal("code");} set{this.thisRow["code"] = value;}}

		public bool? consent    {get{return this.boolVal("consent");} set{this.thisRow["consent"] = value;}}

		public String insuranceref    {get{return this.textValue("insuranceref");} set{this.thisRow["insuranceref"] = value;}}

		/// <summary>
		/// floatVal yields a Double?; the setter accepts any double, so values such as 150 or -5
		/// are written without a range check.
		/// </summary>
		public Double? discpercent    {get{return this.floatVal("discpercent");} set{this.thisRow["discpercent"] = value;}}

		/// <summary>
		/// A plain count of days with no lower or upper bound enforced here; zero or a negative
		/// number is written as given.
		/// </summary>
		public int? invduedays    {get{return this.intVal("invduedays");} set{this.thisRow["invduedays"] = value;}}

		public DateTime? dob    {get{return this.dateVal("dob");} set{this.thisRow["dob"] = value;}}

		public String sex    {get{return this.textValue("sex");} set{this.thisRow["sex"] = value;}}

		/// <summary>
		/// Height and weight are kept as text rather than numbers, so their units and format are
		/// whatever the caller writes.
		/// </summary>
		public String height    {get{return this.textValue("height");} set{this.thisRow["height"] = value;}}

		public String weight    {get{return this.textValue("weight");} set{this.thisRow["weight"] = value;}}

		public bool? archived    {get{return this.boolVal("archived");} set{this.thisRow["archived"] = value;}}

		public short? onlinestatus    {get{return this.shortVal("onlinestatus");} set{this.thisRow["onlinestatus"] = value;}}

		/// <summary>
		/// Setting deleted changes only this column value in the row; the class itself removes
		/// nothing.
		/// </summary>
		public bool? deleted    {get{return this.boolVal("deleted");} set{this.thisRow["deleted"] = value;}}

		public long? updatedby_staff_id    {get{return this.longVal("updatedby_staff_id");} set{this.thisRow["updatedby_staff_id"] = value;}}

		public DateTime? updatedon    {get{return this.dateVal("updatedon");} set{this.thisRow["updatedon"] = value;}}

		public long? createdby_staff_id    {get{return this.longVal("createdby_staff_id");} set{this.thisRow["createdby_staff_id"] = value;}}

		public DateTime? createdon    {get{return this.dateVal("createdon");} set{this.thisRow["createdon"] = value;}}
	}
}
namespace ClinicOffice
{
	/// <summary>
	/// Ties a per_id key to a password string and a passwdtype code, with the same audit columns as
	/// the other records.
	/// </summary>
	public class cPerpasswd : cDBBaseRec
	{
		// ------------------------------------------------------------------------------------------
		// constructors
		// ------------------------------------------------------------------------------------------

		//Constructor for new database record
		public cPerpasswd(){base.Init(-1);}

		//Constructor for new database record based on an id
		public cPerpasswd(long id){base.Init(id);}
		/// <summary>
		/// Takes a row that has already been obtained, so Init gets the DataRow in place of an id.
		/// </summary>
		public cPerpasswd(DataRow Row){base.Init(Row);}

		// ------------------------------------------------------------------------------------------
		// methods
		// ------------------------------------------------------------------------------------------
		override protected void PopulateRowDefaults()
		{
		}

		/// <summary>
		/// Holds the key of the record this password belongs to; the class does not check that the
		/// key exists or that it appears only once.
		/// </summary>
		public long? per_id    {get{return this.longVal("per_id");} set{this.thisRow["per_id"] = value;}}

		/// <summary>
		/// The string is read back and written exactly as given; this class applies no hashing or
		/// encoding, so any change to the value has to happen before the setter is called.
		/// </summary>
		public String passwd    {get{return this.textValue("passwd");} set{this.thisRow["passwd"] = value;}}

		/// <summary>
		/// A short code stored unchanged, with no values listed or checked in this class.
		/// </summary>
		public short? passwdtype    {get{return this.shortVal("passwdtype");} set{this.thisRow["passwdtype"] = value;}}

		public long? updatedby_staff_id    {get{return this.longVal("updatedby_staff_id");} set{this.thisRow["updatedby_staff_id"] = value;}}

		public DateTime? updatedon    {get{return this.dateVal("updatedon");} set{this.thisRow["updatedon"] = value;}}

		public long? createdby_staff_id    {get{return this.longVal("createdby_staff_id");} set{this.thisRow["createdby_staff_id"] = value;}}

		public DateTime? createdon    {get{return this.dateVal("createdon");} set{this.thisRow["createdon"] = value;}}
	}
}
