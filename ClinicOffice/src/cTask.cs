/*
 * Wraps one task record with a name, priority, flags, due and reminder times, notes and a
 * clinic_id. Each property goes through cDBBaseRec's GetValue and SetValue by column name and
 * type, and the getter casts the result to string or a nullable type. The constructors forward a
 * blank record, an id or a DataRow to the base class. PopulateRowDefaults stamps only the creator
 * and the creation time.
 */
using System;
using System.Data;

namespace ClinicOffice
{
	/// <summary>
	/// In the app, an instance of cTask represents a row in the tasktable
	/// </summary>
	public class cTask : cDBBaseRec
	{
		#region properties

		public string Name
		{
			get { return (string)GetValue("name",  typeof(string)); }
			set { SetValue("name",  typeof(string), value); }
		}

		/// <summary>
		/// priority is stored as short, so the getter's (short?) cast unboxes only null or a boxed
		/// short.
		/// </summary>
		public short? priority
		{
			get { return (short?)GetValue("priority",  typeof(short)); }
			set { SetValue("priority",  typeof(short), value); }
		}

		public bool? isglobal
		{
			get { return (bool?)GetValue("isglobal",  typeof(bool)); }
			set { SetValue("isglobal",  typeof(bool), value); }
		}

		public bool? iscompleted
		{
			get { return (bool?)GetValue("iscompleted",  typeof(bool)); }
			set { SetValue("iscompleted",  typeof(bool), value); }
		}

		/// <summary>
		/// DueDate is backed by the column "due", not "duedate".
		/// </summary>
		public DateTime? DueDate
		{
			get { return (DateTime?)GetValue("due",  typeof(DateTime)); }
			set { SetValue("due",  typeof(DateTime), value); }
		}

		public DateTime? reminder
		{
			get { return (DateTime?)GetValue("reminder",  typeof(DateTime)); }
			set { SetValue("reminder",  typeof(DateTime), value); }
		}

		public string notes
		{
			get { return (string)GetValue("notes",  typeof(string)); }
			set { SetValue("notes",  typeof(string), value); }
		}

		public long? clinic_id
		{
			get { return (long?)GetValue("clinic_id",  typeof(long)); }
			set { SetValue("clinic_id",  typeof(long), value); }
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

		public cTask(): base()
		{
		}
		
		public cTask(long id): base(id)
		{
		}
		
		public cTask(DataRow Row): base(Row)
		{
		}
		
		#region cDBBaseRec implementation
		
		/// <summary>
		/// Only the two creation stamps are set from PSTerm.mRepo. isglobal, iscompleted, priority
		/// and the dates keep whatever the base class leaves in them.
		/// </summary>
		protected override void PopulateRowDefaults()
		{
			this.createdby_staff_id = PSTerm.mRepo.staff_id;
			this.createdon = PSTerm.mRepo.GetServerTimeLocal();
		}

		#endregion
	}
}
