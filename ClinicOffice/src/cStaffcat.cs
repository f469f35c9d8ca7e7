/*
 * Wraps one staff category record: Name and the audit columns are read and written by column name
 * through cDBBaseRec's GetValue and SetValue, then cast to string or a nullable type. The
 * constructors forward a blank record, an id or a DataRow to the base class. PopulateRowDefaults
 * clears deleted and stamps the creator and creation time.
 */
using System;
using System.Data;

namespace ClinicOffice
{
	/// <summary>
	/// In the app, an instance of cStaffcat represents a row in the staffcattable
	/// </summary>
	public class cStaffcat : cDBBaseRec
	{
		#region properties

		/// <summary>
		/// The property is Name but the column string is lowercase "name".
		/// </summary>
		public string Name
		{
			get { return (string)GetValue("name",  typeof(string)); }
			set { SetValue("name",  typeof(string), value); }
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

		public cStaffcat(): base()
		{
		}
		
		public cStaffcat(long id): base(id)
		{
		}
		
		public cStaffcat(DataRow Row): base(Row)
		{
		}
		
		#region cDBBaseRec implementation
		
		/// <summary>
		/// Sets deleted to false and takes createdby_staff_id and createdon from PSTerm.mRepo, the
		/// time via its GetServerTimeLocal(). Both update columns are left unset.
		/// </summary>
		protected override void PopulateRowDefaults()
		{
			this.deleted = false;
			this.createdby_staff_id = PSTerm.mRepo.staff_id;
			this.createdon = PSTerm.mRepo.GetServerTimeLocal();
		}

		#endregion
	}
}
