using Xunit;

public class ConvertTests
{
	[Theory]
	[InlineData("2.345", 2, "2.35")]
	[InlineData("-0.125", 2, "-0.13")]
	[InlineData("12.3456", 2, "12.35")]
	[InlineData("2.5", 0, "3")]
	[InlineData("abc", 2, "abc")]
	[InlineData("1e5", 2, "1e5")]
	[InlineData("", 2, "")]
	[InlineData(null, 2, null)]
	public void ToRound_RoundsPlainDecimalsHalfAwayFromZero(string val, int rank, string expected)
	{
		Assert.Equal(expected, new CConvert2to4(null, "", "", "", "", null, null).ToRound(val, rank));
	}
}
