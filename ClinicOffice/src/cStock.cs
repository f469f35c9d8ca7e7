/*
 * Wraps one stock record that ties an item_id to a clinic_id and carries counts and reorder
 * settings. Every property reads or writes its column through cDBBaseRec's GetValue and SetValue,
 * casting the result to a nullable type, so an unset column reads back as null. The constructors
 * forward a blank record, an id or a DataRow to the base class, and PopulateRowDefaults supplies
 * starting values.
 */
using System;
using System.Data;

namespace ClinicOffice
{
	/// <summary>
	/// In the app, an instance of cStock represents a row in the stocktable
	/// </summary>
	public class cStock : cDBBaseRec
	{
		#region properties

		public long? item_id
		{
			get { return (long?)GetValue("item_id",  typeof(long)); }
			set { SetValue("item_id",  typeof(long), value); }
		}

		public long? clinic_id
		{
			get { return (long?)GetValue("clinic_id",  typeof(long)); }
			set { SetValue("clinic_id",  typeof(long), value); }
		}

		public bool? monitorstock
		{
			get { return (bool?)GetValue("monitorstock",  typeof(bool)); }
			set { SetValue("monitorstock",  typeof(bool), value); }
		}

		/// <summary>
		/// instock, reorderreminder and reorderquantity are int? columns. Nothing in this class
		/// relates them to one another or keeps them within a range.
		/// </summary>
		public int? instock
		{
			get { return (int?)GetValue("instock",  typeof(int)); }
			set { SetValue("instock",  typeof(int), value); }
		}

		public int? reorderreminder
		{
			get { return (int?)GetValue("reorderreminder",  typeof(int)); }
			set { SetValue("reorderreminder",  typeof(int), value); }
		}

		public int? reorderquantity
		{
			get { return (int?)GetValue("reorderquantity",  typeof(int)); }
			set { SetValue("reorderquantity",  typeof(int), value); }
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

		public cStock(): base()
		{
		}
		
		public cStock(long id): base(id)
		{
		}
		
		public cStock(DataRow Row): base(Row)
		{
		}
		
		#region cDBBaseRec implementation
		
		/// <summary>
		/// Only monitorstock gets a value here, false. The stock counts and reorder settings stay
		/// unassigned, and the creator and creation time are stamped from PSTerm.mRepo.
		/// </summary>
		protected override void PopulateRowDefaults()
		{
			this.monitorstock = false;
			this.createdby_staff_id = PSTerm.mRepo.staff_id;
			this.createdon = PSTerm.mRepo.GetServerTimeLocal();
		}

		#endregion
	}
}
