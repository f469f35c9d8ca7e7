namespace ClinicOffice
{
	public partial class cStaff : cDBBaseRec
	{
		// the staff member using the program, whose id goes into the audit stamps
		public static cStaff CurrentSTAFF;
	}
}
