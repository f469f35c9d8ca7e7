/*
 * Exposes a company's name, notes, primary_per_id and audit fields as typed nullable properties
 * over cDBBaseRec. Getters cast base.DataItem results and setters write back under the same field
 * names. The constructors and PopulateRowDefaults only defer to the base.
 */
using System;
using System.Data;

// ClinicOffice Class Library
// COMPANY

namespace ClinicOffice
{
	public class cCompany : cDBBaseRec
	{
        public cCompany( )
		{ }

        public cCompany( long id )
			: base( id )
		{ }

        public cCompany( DataRow Row )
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

		public string notes
		{
			get { return ( string )base.DataItem( "notes" ); }
			set { base.DataItem( "notes", value ); }
		}

		/// <summary>
		/// Only the id is held here; nothing in this class loads or checks the record it refers to,
		/// so any stored id reads back unchanged.
		/// </summary>
		public long? primary_per_id
		{
			get { return ( long? )base.DataItem( "primary_per_id" ); }
			set { base.DataItem( "primary_per_id", value ); }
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
