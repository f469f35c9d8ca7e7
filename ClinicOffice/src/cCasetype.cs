/*
 * Exposes a record's name, deleted flag and created/updated audit fields as typed nullable
 * properties over cDBBaseRec. Getters cast base.DataItem results and setters write back under the
 * same field names, while the constructors and PopulateRowDefaults only defer to the base.
 */
using System;
using System.Data;

// ClinicOffice Class Library
// CASETYPE

namespace ClinicOffice
{
	public class cCasetype : cDBBaseRec
	{
        public cCasetype( )
		{ }

        public cCasetype( long id )
			: base( id )
		{ }

        public cCasetype( DataRow Row )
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

		public bool? deleted
		{
			// The unboxing cast accepts only null or a boxed bool; any other boxed type, DBNull
			// included, throws InvalidCastException here.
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
