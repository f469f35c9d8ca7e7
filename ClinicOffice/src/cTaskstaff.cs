/*
 * Wraps one record that pairs a task_id with a staff_id, plus the four audit columns. Each
 * property reads or writes its column through cDBBaseRec's GetValue and SetValue and casts the
 * result to a nullable type. The three constructors forward to the matching base constructor.
 * PopulateRowDefaults stamps the creator and creation time from PSTerm.mRepo.
 */
using System;
using System.Data;

namespace ClinicOffice
{
	/// <summary>
	/// In the app, an instance of cTaskstaff represents a row in the taskstafftable
	/// </summary>
	public class cTaskstaff : cDBBaseRec
	{
		#region properties

		public long? task_id
		{
			get { return (long?)GetValue("task_id",  typeof(long)); }
			set { SetValue("task_id",  typeof(long), value); }
		}

		public long? staff_id
		{
			get { return (long?)GetValue("staff_id",  typeof(long)); }
			set { SetValue("staff_id",  typeof(long), value); }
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

		public cTaskstaff(): base()
		{
		}
		
		public cTaskstaff(long id): base(id)
		{
		}
		
		public cTaskstaff(DataRow Row): base(Row)
		{
		}
		
		#region cDBBaseRec implementation
		
		/// <summary>
		/// Neither task_id nor staff_id gets a default here, so a caller has to assign both.
		/// </summary>
		protected override void PopulateRowDefaults()
		{
			this.createdby_staff_id = PSTerm.mRepo.staff_id;
			this.createdon = PSTerm.mRepo.GetServerTimeLocal();
		}

		#endregion
	}
}
