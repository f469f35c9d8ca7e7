/*
 * Wraps one team record holding a name and a color, plus the audit columns. Every property goes
 * through cDBBaseRec's GetValue and SetValue by column name and type and casts the result to
 * string or a nullable type. The constructors forward to the base class, and PopulateRowDefaults
 * stamps the creator and creation time.
 */
using System;
using System.Data;

namespace ClinicOffice
{
	/// <summary>
	/// In the app, an instance of cTeam represents a row in the teamtable
	/// </summary>
	public class cTeam : cDBBaseRec
	{
		#region properties

		public string Name
		{
			get { return (string)GetValue("name",  typeof(string)); }
			set { SetValue("name",  typeof(string), value); }
		}

		/// <summary>
		/// color is an int? column, read back through a (int?) cast.
		/// </summary>
		public int? color
		{
			get { return (int?)GetValue("color",  typeof(int)); }
			set { SetValue("color",  typeof(int), value); }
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

		public cTeam(): base()
		{
		}
		
		public cTeam(long id): base(id)
		{
		}
		
		public cTeam(DataRow Row): base(Row)
		{
		}
		
		#region cDBBaseRec implementation
		
		/// <summary>
		/// Name and color get no default; only createdby_staff_id and createdon are set, from
		/// PSTerm.mRepo.
		/// </summary>
		protected override void PopulateRowDefaults()
		{
			this.createdby_staff_id = PSTerm.mRepo.staff_id;
			this.createdon = PSTerm.mRepo.GetServerTimeLocal();
		}

		#endregion
	}
}
