using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;


namespace ClinicOffice
{
	/// <summary>
	/// Record wrapper for one rule row. Every property maps to one column with the same name.
	/// Getters read through the typed helpers of cDBBaseRec, and setters write straight into
	/// thisRow with no checks or conversion.
	/// </summary>
	public class cPcrule : cDBBaseRec
	{
		// ------------------------------------------------------------------------------------------
		// constructors
		// ------------------------------------------------------------------------------------------

		//Constructor for new database record
		[MethodImpl(MethodImplOptions.NoInlining)]
		public cPcrule(){base.Init(-1);}

		//Constructor for new database record based on an id
		[MethodImpl(MethodImplOptions.NoInlining)]
		public cPcrule(long id){base.Init(id);}
		/// <summary>
		/// Wraps a row that has already been loaded, for example one taken from a DataTable. No id
		/// is passed, so the base works from the row itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public cPcrule(DataRow Row){base.Init(Row);}

		// ------------------------------------------------------------------------------------------
		// methods
		// ------------------------------------------------------------------------------------------
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override protected void PopulateRowDefaults()
		{
		}

		/// <summary>
		/// Each column name is a string literal that has to match the database column exactly.
		/// Renaming a property does not rename its column, and a typo only shows up when the row is
		/// read or written.
		/// </summary>
		public String name    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.textValue("name");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["name"] = value;}}

		public String description    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.textValue("description");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["description"] = value;}}

		/// <summary>
		/// ruletype is held as a short. A value assigned to it is stored without any check against
		/// a known set.
		/// </summary>
		public short? ruletype    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.shortVal("ruletype");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["ruletype"] = value;}}

		public String definition    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.textValue("definition");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["definition"] = value;}}

		/// <summary>
		/// lastrun and nextrundue are independent columns. Setting one never moves the other, and
		/// nothing here stops nextrundue from being earlier than lastrun.
		/// </summary>
		public DateTime? lastrun    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.dateVal("lastrun");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["lastrun"] = value;}}

		public DateTime? nextrundue    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.dateVal("nextrundue");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["nextrundue"] = value;}}

		public short? autoruntype    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.shortVal("autoruntype");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["autoruntype"] = value;}}

		public DateTime? autoruntime    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.dateVal("autoruntime");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["autoruntime"] = value;}}

		/// <summary>
		/// The setter does not check autoruninterval against autorunintervaltype. A zero or
		/// negative interval is written as given.
		/// </summary>
		public int? autoruninterval    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.intVal("autoruninterval");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["autoruninterval"] = value;}}

		public short? autorunintervaltype    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.shortVal("autorunintervaltype");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["autorunintervaltype"] = value;}}

		/// <summary>
		/// This is stored as plain text. The setter does not parse or validate its contents.
		/// </summary>
		public String autorundays    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.textValue("autorundays");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["autorundays"] = value;}}

		public String autocomputer    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.textValue("autocomputer");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["autocomputer"] = value;}}

		/// <summary>
		/// This is stored as one text value, not as separate ids. The setter writes whatever string
		/// it is given.
		/// </summary>
		public String autostaff_ids    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.textValue("autostaff_ids");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["autostaff_ids"] = value;}}

		public DateTime? starteddt    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.dateVal("starteddt");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["starteddt"] = value;}}

		/// <summary>
		/// This class never sets the audit columns itself. PopulateRowDefaults is empty, so whoever
		/// saves the row has to fill them in.
		/// </summary>
		public long? updatedby_staff_id    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.longVal("updatedby_staff_id");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["updatedby_staff_id"] = value;}}

		public DateTime? updatedon    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.dateVal("updatedon");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["updatedon"] = value;}}

		public long? createdby_staff_id    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.longVal("createdby_staff_id");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["createdby_staff_id"] = value;}}

		public DateTime? createdon    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.dateVal("createdon");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["createdon"] = value;}}
	}
}
namespace ClinicOffice
{
	/// <summary>
	/// Record wrapper for one person row. The same row can be a patient, a contact or both,
	/// depending on the ispatient and iscontact flags.
	/// </summary>
	public class Person : cDBBaseRec
	{
		// ------------------------------------------------------------------------------------------
		// constructors
		// ------------------------------------------------------------------------------------------

		//Constructor for new database record
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Person(){base.Init(-1);}

		//Constructor for new database record based on an id
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Person(long id){base.Init(id);}
		/// <summary>
		/// Wraps a row that has already been loaded. This is the overload to use when many people
		/// come from a single query.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Person(DataRow Row){base.Init(Row);}

		// ------------------------------------------------------------------------------------------
		// methods
		// ------------------------------------------------------------------------------------------
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override protected void PopulateRowDefaults()
		{
		}

		/// <summary>
		/// The name parts are independent columns. No property here builds a full name, so callers
		/// do any joining themselves.
		/// </summary>
		public String title    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.textValue("title");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["title"] = value;}}

		public String firstname    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.textValue("firstname");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["firstname"] = value;}}

		public String middlename    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.textValue("middlename");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["middlename"] = value;}}

		public String lastname    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.textValue("lastname");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["lastname"] = value;}}

		public String knownas    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.textValue("knownas");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["knownas"] = value;}}

		public String company    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.textValue("company");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["company"] = value;}}

		public String address1    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.textValue("address1");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["address1"] = value;}}

		public String address2    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.textValue("address2");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["address2"] = value;}}

		public String address3    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.textValue("address3");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["address3"] = value;}}

		public String towncity    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.textValue("towncity");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["towncity"] = value;}}

		public String county    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.textValue("county");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["county"] = value;}}

		/// <summary>
		/// The setter does not format or validate the postcode.
		/// </summary>
		public String postcode    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.textValue("postcode");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["postcode"] = value;}}

		public String country    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.textValue("country");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["country"] = value;}}

		public String telephone    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.textValue("telephone");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["telephone"] = value;}}

		public String worktel    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.textValue("worktel");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["worktel"] = value;}}

		public String mobile    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.textValue("mobile");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["mobile"] = value;}}

		public String fax    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.textValue("fax");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["fax"] = value;}}

		/// <summary>
		/// The setter does not validate the email address format.
		/// </summary>
		public String email    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.textValue("email");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["email"] = value;}}

		public String webpage    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.textValue("webpage");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["webpage"] = value;}}

		public String notes    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.textValue("notes");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["notes"] = value;}}

		/// <summary>
		/// The getter goes through objVal rather than a typed helper, so callers get an untyped
		/// value and have to cast it themselves. The setter stores the object exactly as passed.
		/// </summary>
		public Object portrait    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.objVal("portrait");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["portrait"] = value;}}

		public long? clinic_id    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.longVal("clinic_id");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["clinic_id"] = value;}}

		/// <summary>
		/// ispatient and iscontact are separate columns. Setting one never clears the other, so a
		/// row can have both true or both false.
		/// </summary>
		public bool? ispatient    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.boolVal("ispatient");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["ispatient"] = value;}}

		public bool? iscontact    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.boolVal("iscontact");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["iscontact"] = value;}}

		public long? patcat_id    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.longVal("patcat_id");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["patcat_id"] = value;}}

		public long? patstatus_id    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.longVal("patstatus_id");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["patstatus_id"] = value;}}

		public long? referredcat_id    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.longVal("referredcat_id");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["referredcat_id"] = value;}}

		/// <summary>
		/// None of the *_id setters check that the referenced row exists. Any long value, or null,
		/// is written as given.
		/// </summary>
		public long? refby_per_id    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.longVal("refby_per_id");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["refby_per_id"] = value;}}

		public long? maritalstatus_id    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.longVal("maritalstatus_id");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["maritalstatus_id"] = value;}}

		public long? occupation_id    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.longVal("occupation_id");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["occupation_id"] = value;}}

		public long? practitioner_staff_id    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.longVal("practitioner_staff_id");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["practitioner_staff_id"] = value;}}

		public long? gp_per_id    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.longVal("gp_per_id");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["gp_per_id"] = value;}}

		public long? resp_per_id    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.longVal("resp_per_id");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["resp_per_id"] = value;}}

		public long? insurance_per_id    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.longVal("insurance_per_id");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["insurance_per_id"] = value;}}

		public long? invrecip_per_id    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.longVal("invrecip_per_id");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["invrecip_per_id"] = value;}}

		public long? familyhead_per_id    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.longVal("familyhead_per_id");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["familyhead_per_id"] = value;}}

		public long? contcat_id    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.longVal("contcat_id");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["contcat_id"] = value;}}

		public long? company_id    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.longVal("company_id");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["company_id"] = value;}}

		public DateTime? registrationdate    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.dateVal("registrationdate");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["registrationdate"] = value;}}

		/// <summary>
		/// Nothing here checks that code is unique across rows.
		/// </summary>
		public int? code    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.intVal("code");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["code"] = value;}}

		public bool? consent    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.boolVal("consent");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["consent"] = value;}}

		public String insuranceref    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.textValue("insuranceref");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["insuranceref"] = value;}}

		/// <summary>
		/// The setter writes any double, including values below 0 or above 100. No range check
		/// happens here.
		/// </summary>
		public Double? discpercent    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.floatVal("discpercent");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["discpercent"] = value;}}

		/// <summary>
		/// The setter writes zero or negative day counts unchanged.
		/// </summary>
		public int? invduedays    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.intVal("invduedays");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["invduedays"] = value;}}

		/// <summary>
		/// Nothing here checks that dob is in the past or earlier than registrationdate.
		/// </summary>
		public DateTime? dob    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.dateVal("dob");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["dob"] = value;}}

		public String sex    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.textValue("sex");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["sex"] = value;}}

		/// <summary>
		/// height and weight are stored as text, not numbers. Callers that need arithmetic have to
		/// parse them.
		/// </summary>
		public String height    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.textValue("height");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["height"] = value;}}

		public String weight    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.textValue("weight");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["weight"] = value;}}

		/// <summary>
		/// archived and deleted are separate flags. Setting deleted does not change archived, and
		/// the reverse is also true.
		/// </summary>
		public bool? archived    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.boolVal("archived");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["archived"] = value;}}

		public short? onlinestatus    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.shortVal("onlinestatus");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["onlinestatus"] = value;}}

		public bool? deleted    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.boolVal("deleted");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["deleted"] = value;}}

		/// <summary>
		/// This class never sets the audit columns itself. Callers that change a person have to set
		/// them before saving.
		/// </summary>
		public long? updatedby_staff_id    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.longVal("updatedby_staff_id");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["updatedby_staff_id"] = value;}}

		public DateTime? updatedon    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.dateVal("updatedon");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["updatedon"] = value;}}

		public long? createdby_staff_id    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.longVal("createdby_staff_id");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["createdby_staff_id"] = value;}}

		public DateTime? createdon    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.dateVal("createdon");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["createdon"] = value;}}
	}
}
namespace ClinicOffice
{
	/// <summary>
	/// Record wrapper for one stored password row. It follows the same one-property-per-column
	/// pattern as the other records in this file.
	/// </summary>
	public class cPerpasswd : cDBBaseRec
	{
		// ------------------------------------------------------------------------------------------
		// constructors
		// ------------------------------------------------------------------------------------------

		//Constructor for new database record
		[MethodImpl(MethodImplOptions.NoInlining)]
		public cPerpasswd(){base.Init(-1);}

		//Constructor for new database record based on an id
		[MethodImpl(MethodImplOptions.NoInlining)]
		public cPerpasswd(long id){base.Init(id);}
		/// <summary>
		/// Wraps a row that has already been loaded.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public cPerpasswd(DataRow Row){base.Init(Row);}

		// ------------------------------------------------------------------------------------------
		// methods
		// ------------------------------------------------------------------------------------------
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override protected void PopulateRowDefaults()
		{
		}

		/// <summary>
		/// The setter does not check that per_id refers to an existing person row. It is written as
		/// given.
		/// </summary>
		public long? per_id    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.longVal("per_id");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["per_id"] = value;}}

		/// <summary>
		/// passwd and passwdtype are separate columns. Setting one never updates the other, so
		/// callers have to keep the pair consistent themselves.
		/// </summary>
		public String passwd    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.textValue("passwd");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["passwd"] = value;}}

		public short? passwdtype    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.shortVal("passwdtype");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["passwdtype"] = value;}}

		/// <summary>
		/// This class never sets the audit columns itself. Callers have to set them before saving.
		/// </summary>
		public long? updatedby_staff_id    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.longVal("updatedby_staff_id");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["updatedby_staff_id"] = value;}}

		public DateTime? updatedon    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.dateVal("updatedon");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["updatedon"] = value;}}

		public long? createdby_staff_id    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.longVal("createdby_staff_id");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["createdby_staff_id"] = value;}}

		public DateTime? createdon    {[MethodImpl(MethodImplOptions.NoInlining)] get{return this.dateVal("createdon");} [MethodImpl(MethodImplOptions.NoInlining)] set{this.thisRow["createdon"] = value;}}
	}
}
