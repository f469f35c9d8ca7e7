/*
 * Exposes a charge record's links (clinic_id, invto_per_id, patient_per_id, app_id, item_id,
 * invline_id, staff_id), its quantity and money fields, and its audit fields as typed nullable
 * properties over cDBBaseRec. Getters cast what base.DataItem returns, and setters pass values
 * back under the same field names. The constructors and PopulateRowDefaults only defer to the
 * base.
 */
using System;
using System.Data;

// ClinicOffice Class Library
// CHARGE

namespace ClinicOffice
{
	public class cCharge : cDBBaseRec
	{
        public cCharge( )
		{ }

        public cCharge( long id )
			: base( id )
		{ }

        public cCharge( DataRow Row )
			: base( Row )
		{ }

        protected override void PopulateRowDefaults( )
		{
			base.PopulateRowDefaults( );

		}

		public long? clinic_id
		{
			get { return ( long? )base.DataItem( "clinic_id" ); }
			set { base.DataItem( "clinic_id", value ); }
		}

		public long? invto_per_id
		{
			get { return ( long? )base.DataItem( "invto_per_id" ); }
			set { base.DataItem( "invto_per_id", value ); }
		}

		public long? patient_per_id
		{
			get { return ( long? )base.DataItem( "patient_per_id" ); }
			set { base.DataItem( "patient_per_id", value ); }
		}

		public long? app_id
		{
			get { return ( long? )base.DataItem( "app_id" ); }
			set { base.DataItem( "app_id", value ); }
		}

		/// <summary>
		/// A property named datetime does not clash with System.DateTime, because C# names are
		/// case-sensitive.
		/// </summary>
		public DateTime? datetime
		{
			get { return ( DateTime? )base.DataItem( "datetime" ); }
			set { base.DataItem( "datetime", value ); }
		}

		public short? quantity
		{
			// Unboxing to short? needs a boxed Int16 or null. A field holding 3 as Int16 reads
			// back as 3, while the same 3 boxed as Int32 throws InvalidCastException.
			get { return ( short? )base.DataItem( "quantity" ); }
			set { base.DataItem( "quantity", value ); }
		}

		public long? item_id
		{
			get { return ( long? )base.DataItem( "item_id" ); }
			set { base.DataItem( "item_id", value ); }
		}

		public string description
		{
			get { return ( string )base.DataItem( "description" ); }
			set { base.DataItem( "description", value ); }
		}

		public decimal? unitcost
		{
			get { return ( decimal? )base.DataItem( "unitcost" ); }
			set { base.DataItem( "unitcost", value ); }
		}

		public double? taxpercent
		{
			// This is a double? while the money fields are decimal?, so any arithmetic that
			// combines taxpercent with net needs an explicit conversion; C# has no implicit
			// conversion between double and decimal.
			get { return ( double? )base.DataItem( "taxpercent" ); }
			set { base.DataItem( "taxpercent", value ); }
		}

		/// <summary>
		/// net, tax and total are stored independently, and nothing in this class ties them
		/// together. Setting net to 10.00 leaves tax and total at whatever they held before.
		/// </summary>
		public decimal? net
		{
			get { return ( decimal? )base.DataItem( "net" ); }
			set { base.DataItem( "net", value ); }
		}

		public decimal? tax
		{
			get { return ( decimal? )base.DataItem( "tax" ); }
			set { base.DataItem( "tax", value ); }
		}

		public decimal? total
		{
			get { return ( decimal? )base.DataItem( "total" ); }
			set { base.DataItem( "total", value ); }
		}

		public string notes
		{
			get { return ( string )base.DataItem( "notes" ); }
			set { base.DataItem( "notes", value ); }
		}

		public long? staff_id
		{
			get { return ( long? )base.DataItem( "staff_id" ); }
			set { base.DataItem( "staff_id", value ); }
		}

		public long? invline_id
		{
			get { return ( long? )base.DataItem( "invline_id" ); }
			set { base.DataItem( "invline_id", value ); }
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
