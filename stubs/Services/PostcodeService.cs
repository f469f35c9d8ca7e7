// Stand-in for the UK postcode lookup web service: answers from the address data file beside it.
using System;
using System.Xml.Linq;

namespace Services
{
	public static class PostcodeService
	{
		public static XElement Handle( string Action, XElement Request, string DataFolder )
		{
			throw new NotSupportedException( Action );
		}
	}
}
