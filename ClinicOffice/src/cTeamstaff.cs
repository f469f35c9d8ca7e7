/*
 * Wraps one record that pairs a team_id with a staff_id, plus the four audit columns. Each
 * property reads or writes its column through cDBBaseRec's GetValue and SetValue and casts the
 * result to long? or DateTime?. The three constructors forward to the matching base constructor.
 * PopulateRowDefaults stamps the creator and creation time from PSTerm.mRepo.
 */
using System;
using System.Data;

namespace ClinicOffice
{
	/// <summary>
	/// In the app, an instance of cTeamstaff represents a row in the teamstafftable
	/// </summary>
	public class cTeamstaff : cDBBaseRec
	{
		#region properties

		public long? team_id
		{
			get { return (long?)GetValue("team_id",  typeof(long)); }
			set { SetValue("team_id",  typeof(long), value); }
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

		public cTeamstaff(): base()
		{
		}
		
		public cTeamstaff(long id): base(id)
		{
		}
		
		public cTeamstaff(DataRow Row): base(Row)
		{
		}
		
		#region cDBBaseRec implementation
		
		/// <summary>
		/// team_id and staff_id are left unassigned here and have to be set by the caller.
		/// </summary>
		protected override void PopulateRowDefaults()
		{
			this.createdby_staff_id = PSTerm.mRepo.staff_id;
			this.createdon = PSTerm.mRepo.GetServerTimeLocal();
		}

		#endregion
	}
}
