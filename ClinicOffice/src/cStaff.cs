/*
 * Maps one staff record onto typed properties, each of which passes its column name and the
 * underlying non-nullable type to the GetValue or SetValue inherited from cDBBaseRec. The getter
 * then casts the returned object to string or to a nullable type. The three constructors hand a
 * blank record, an id or a DataRow straight to the base class. PopulateRowDefaults fills starting
 * values and stamps the creator and creation time from PSTerm.mRepo.
 */
using System;
using System.Data;

namespace ClinicOffice
{
	/// <summary>
	/// In the app, an instance of cStaff represents a row in the stafftable
	/// </summary>
	public partial class cStaff : cDBBaseRec
	{
		#region properties

		public string knownas
		{
			get { return (string)GetValue("knownas",  typeof(string)); }
			set { SetValue("knownas",  typeof(string), value); }
		}

		public string username
		{
			get { return (string)GetValue("username",  typeof(string)); }
			set { SetValue("username",  typeof(string), value); }
		}

		public string password
		{
			get { return (string)GetValue("password",  typeof(string)); }
			set { SetValue("password",  typeof(string), value); }
		}

		public string jobtitle
		{
			get { return (string)GetValue("jobtitle",  typeof(string)); }
			set { SetValue("jobtitle",  typeof(string), value); }
		}

		public bool? ispractitioner
		{
			get { return (bool?)GetValue("ispractitioner",  typeof(bool)); }
			set { SetValue("ispractitioner",  typeof(bool), value); }
		}

		public bool? isdummylogon
		{
			get { return (bool?)GetValue("isdummylogon",  typeof(bool)); }
			set { SetValue("isdummylogon",  typeof(bool), value); }
		}

		public short? prefapplength
		{
			// (short?) unboxes only null or a boxed short, so a boxed int from GetValue would
			// throw InvalidCastException. When changing a column's type, keep the typeof argument
			// and the cast in step.
			get { return (short?)GetValue("prefapplength",  typeof(short)); }
			set { SetValue("prefapplength",  typeof(short), value); }
		}

		/// <summary>
		/// PersonId and AccessGroupId are stored under column names that differ from the property
		/// names (per_id and accgrp_id), so trace them by the string, not the property.
		/// </summary>
		public long? PersonId
		{
			get { return (long?)GetValue("per_id",  typeof(long)); }
			set { SetValue("per_id",  typeof(long), value); }
		}

		public long? staffcat_id
		{
			get { return (long?)GetValue("staffcat_id",  typeof(long)); }
			set { SetValue("staffcat_id",  typeof(long), value); }
		}

		public long? AccessGroupId
		{
			get { return (long?)GetValue("accgrp_id",  typeof(long)); }
			set { SetValue("accgrp_id",  typeof(long), value); }
		}

		public int? color
		{
			get { return (int?)GetValue("color",  typeof(int)); }
			set { SetValue("color",  typeof(int), value); }
		}

		public bool? allowonlinebooking
		{
			get { return (bool?)GetValue("allowonlinebooking",  typeof(bool)); }
			set { SetValue("allowonlinebooking",  typeof(bool), value); }
		}

		public bool? deleted
		{
			get { return (bool?)GetValue("deleted",  typeof(bool)); }
			set { SetValue("deleted",  typeof(bool), value); }
		}

		public long? updatedby_staff_id
		{
			get { return (long?)GetValue("updatedby_staff_id",  typeof(long)); }
			set { SetValue("updatedby_staff_id",  typeof(long), value); }
		}

		public DateTime? updatedon
		{
			get { return (DateTime?)GetValue("updatedon",  typeof(DateTime)); }
			set { SetValue("updatedon",  typeof(DateTime), value); }
		}

		public long? createdby_staff_id
		{
			get { return (long?)GetValue("createdby_staff_id",  typeof(long)); }
			set { SetValue("createdby_staff_id",  typeof(long), value); }
		}

		public DateTime? createdon
		{
			get { return (DateTime?)GetValue("createdon",  typeof(DateTime)); }
			set { SetValue("createdon",  typeof(DateTime), value); }
		}

		#endregion

		public cStaff(): base()
		{
		}
		
		public cStaff(long id): base(id)
		{
		}
		
		public cStaff(DataRow Row): base(Row)
		{
		}
		
		#region cDBBaseRec implementation
		
		/// <summary>
		/// Assigns through the property setters, so each default reaches SetValue exactly as a
		/// caller's assignment would. The updatedby_staff_id and updatedon columns are not touched.
		/// </summary>
		protected override void PopulateRowDefaults()
		{
			// The literal 45 is an int constant that converts implicitly to short?.
			this.prefapplength = 45;
			this.allowonlinebooking = true;
			this.deleted = false;
			// The creator id and creation time both come from the shared PSTerm.mRepo, the time
			// via GetServerTimeLocal() rather than this machine's DateTime.Now.
			this.createdby_staff_id = PSTerm.mRepo.staff_id;
			this.createdon = PSTerm.mRepo.GetServerTimeLocal();
		}

		#endregion
	}
}
