/*
 * Exposes a chart definition's name, classref, report link, startup flag, field names, numeric
 * option codes, control data, print layout and audit fields as typed nullable properties over
 * cDBBaseRec. Getters cast base.DataItem results and setters write back under the same field
 * names. The constructors and PopulateRowDefaults only defer to the base.
 */
using System;
using System.Data;
using System.Windows.Forms;

// ClinicOffice Class Library
// CHART

namespace ClinicOffice
{
	public class cChart : cDBBaseRec
	{
        public cChart( )
		{ }

        public cChart( long id )
			: base( id )
		{ }

        public cChart( DataRow Row )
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

		public string classref
		{
			get { return ( string )base.DataItem( "classref" ); }
			set { base.DataItem( "classref", value ); }
		}

		public long? report_id
		{
			get { return ( long? )base.DataItem( "report_id" ); }
			set { base.DataItem( "report_id", value ); }
		}

		public bool? showatstartup
		{
			get { return ( bool? )base.DataItem( "showatstartup" ); }
			set { base.DataItem( "showatstartup", value ); }
		}

		/// <summary>
		/// valuefield, argumentfield and seriesfield hold field names as plain strings; nothing
		/// here checks that such fields exist.
		/// </summary>
		public string valuefield
		{
			get { return ( string )base.DataItem( "valuefield" ); }
			set { base.DataItem( "valuefield", value ); }
		}

		public string argumentfield
		{
			get { return ( string )base.DataItem( "argumentfield" ); }
			set { base.DataItem( "argumentfield", value ); }
		}

		public string seriesfield
		{
			get { return ( string )base.DataItem( "seriesfield" ); }
			set { base.DataItem( "seriesfield", value ); }
		}

		/// <summary>
		/// charttype, valuefieldop and dategroupop are kept as raw short? codes; nothing in this
		/// class checks their range or maps them to meanings.
		/// </summary>
		public short? charttype
		{
			get { return ( short? )base.DataItem( "charttype" ); }
			set { base.DataItem( "charttype", value ); }
		}

		public short? valuefieldop
		{
			get { return ( short? )base.DataItem( "valuefieldop" ); }
			set { base.DataItem( "valuefieldop", value ); }
		}

		public short? dategroupop
		{
			get { return ( short? )base.DataItem( "dategroupop" ); }
			set { base.DataItem( "dategroupop", value ); }
		}

		/// <summary>
		/// The cast to object does nothing, so the getter returns whatever DataItem yields
		/// unchanged, DBNull or null included. The setter accepts any object with no type check
		/// here.
		/// </summary>
		public object chartcontrol
		{
			get { return ( object )base.DataItem( "chartcontrol" ); }
			set { base.DataItem( "chartcontrol", value ); }
		}

		public string printlayout
		{
			get { return ( string )base.DataItem( "printlayout" ); }
			set { base.DataItem( "printlayout", value ); }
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
