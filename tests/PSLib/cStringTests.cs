using PSLib;
using Xunit;

namespace Tests.PSLibTests
{
	public class cStringTests
	{
		[Fact]
		public void StrGetBetween_takes_the_text_between_the_first_pair_and_empty_when_missing()
		{
			Assert.Equal( "1", cString.StrGetBetween( "#1#Sent#", "#", "#" ) );
			Assert.Equal( "", cString.StrGetBetween( "no marks", "#", "#" ) );
		}
	}
}
