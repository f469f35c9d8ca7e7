/*
 * Wraps a record held by the cDBBaseRec base as typed nullable properties. Each getter casts what
 * base.DataItem returns for a field name, and each setter hands the value back under the same
 * name. The three constructors pass an id, a DataRow or nothing to the base. PopulateRowDefaults
 * adds no defaults of its own, so loading, defaults and saving are left to the base.
 */
using System;
using System.Data;

// ClinicOffice Class Library
// CAS

namespace ClinicOffice
{
	public class CaseRecord : cDBBaseRec
	{
		/// <summary>
		/// This field is public, static and not readonly, so every instance shares one value and
		/// any code may reassign it. None of the other record classes in these files declares a
		/// matching field.
		/// </summary>
		public static string table = "cas";
        public CaseRecord( )
		{ }

        public CaseRecord( long id )
			: base( id )
		{ }

        public CaseRecord( DataRow Row )
			: base( Row )
		{ }

        protected override void PopulateRowDefaults( )
		{
			base.PopulateRowDefaults( );

		}

		public int? caseref
		{
			get { return ( int? )base.DataItem( "caseref" ); }
			set { base.DataItem( "caseref", value ); }
		}

		public DateTime? startdate
		{
			get { return ( DateTime? )base.DataItem( "startdate" ); }
			set { base.DataItem( "startdate", value ); }
		}

		public DateTime? finishdate
		{
			get { return ( DateTime? )base.DataItem( "finishdate" ); }
			set { base.DataItem( "finishdate", value ); }
		}

		public long? PersonId
		{
			// The property name differs from the field name: reads and writes go to "per_id".
			get { return ( long? )base.DataItem( "per_id" ); }
			set { base.DataItem( "per_id", value ); }
		}

		public long? staff_id
		{
			get { return ( long? )base.DataItem( "staff_id" ); }
			set { base.DataItem( "staff_id", value ); }
		}

		public long? casetype_id
		{
			get { return ( long? )base.DataItem( "casetype_id" ); }
			set { base.DataItem( "casetype_id", value ); }
		}

		public long? outcome_id
		{
			get { return ( long? )base.DataItem( "outcome_id" ); }
			set { base.DataItem( "outcome_id", value ); }
		}

		public string notes
		{
			get { return ( string )base.DataItem( "notes" ); }
			set { base.DataItem( "notes", value ); }
		}

		public bool? locked
		{
			get { return ( bool? )base.DataItem( "locked" ); }
			set { base.DataItem( "locked", value ); }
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
