// Stand-in for the SMS web service: keeps accounts and credits, records the messages it accepts.
using System;
using System.Xml.Linq;

namespace Services
{
	public static class SmsService
	{
		public static XElement Handle( string Action, XElement Request, string DataFolder )
		{
			throw new NotSupportedException( Action );
		}
	}
}
