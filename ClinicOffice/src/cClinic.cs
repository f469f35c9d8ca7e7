/*
 * Exposes a clinic's name, prefix, address, defaultinterval, online-booking and deleted flags, and
 * audit fields as typed nullable properties over cDBBaseRec. Getters cast base.DataItem results
 * and setters write back under the same names. The constructors and PopulateRowDefaults only defer
 * to the base.
 */
using System;
using System.Data;

// ClinicOffice Class Library
// CLINIC

namespace ClinicOffice
{
	public class cClinic : cDBBaseRec
	{
        public cClinic( )
		{ }

        public cClinic( long id )
			: base( id )
		{ }

        public cClinic( DataRow Row )
			: base( Row )
		{ }

        protected override void PopulateRowDefaults( )
		{
			base.PopulateRowDefaults( );

		}

		public string name
		{
			get { return ( string )base.DataItem( "name" ); }
			set { base.DataItem( "name", value ); }
		}

		public string prefix
		{
			get { return ( string )base.DataItem( "prefix" ); }
			set { base.DataItem( "prefix", value ); }
		}

		public string address
		{
			get { return ( string )base.DataItem( "address" ); }
			set { base.DataItem( "address", value ); }
		}

		/// <summary>
		/// As a short?, this property's range stops at 32767, and a field value boxed as Int32
		/// throws InvalidCastException when read.
		/// </summary>
		public short? defaultinterval
		{
			get { return ( short? )base.DataItem( "defaultinterval" ); }
			set { base.DataItem( "defaultinterval", value ); }
		}

		public bool? allowonlinebooking
		{
			get { return ( bool? )base.DataItem( "allowonlinebooking" ); }
			set { base.DataItem( "allowonlinebooking", value ); }
		}

		/// <summary>
		/// deleted is only a stored flag; this class does not filter or refuse anything based on
		/// it.
		/// </summary>
		public bool? deleted
		{
			get { return ( bool? )base.DataItem( "deleted" ); }
			set { base.DataItem( "deleted", value ); }
		}

		public long? updatedby_staff_id
		{
			get { return ( long? )base.DataItem( "updatedby_staff_id" ); }
			set { base.DataItem( "updatedby_staff_id", value ); }
		}

		public DateTime? updatedon
		{
			get { return ( DateTime? )base.DataItem( "updatedon" ); }
			set { base.DataItem( "updatedon", value ); }
		}

		public long? createdby_staff_id
		{
			get { return ( long? )base.DataItem( "createdby_staff_id" ); }
			set { base.DataItem( "createdby_staff_id", value ); }
		}

		public DateTime? createdon
		{
			get { return ( DateTime? )base.DataItem( "createdon" ); }
			set { base.DataItem( "createdon", value ); }
		}

	}
}
