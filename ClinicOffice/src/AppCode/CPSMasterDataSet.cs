using System;
using System.Data.SqlTypes;

namespace ClinicOffice.AppCode
{
	public static class CPSMasterDataSet
	{
		// true for a SQL type value holding null
		public static bool IsSqlDBNull(object Value)
		{
			return Value is INullable && ((INullable)Value).IsNull;
		}
	}
}
