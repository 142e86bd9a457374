/*
 * Covers conversion of full-width characters, the check for unsigned decimals, and insurer-name
 * lookup for codes outside the known range.
 */
using chexianCounter;
using Xunit;

namespace chexianCounter.Tests
{
    /// <summary>
    /// Utils与GetGongsiName
    /// </summary>
    public class UtilsTests
    {
        [Fact]
        public void ToDBCMapsFullWidthDigitsAndSpace()
        {
            // Full-width digits, the full-width point and letters, and the ideographic space all
            // map to their ASCII forms.
            Assert.Equal("12.5 a", Utils.ToDBC("１２．５　ａ"));
        }

        [Theory]
        [InlineData("12", true)]
        [InlineData("12.", true)]
        [InlineData("12.5", true)]
        [InlineData("", false)]
        [InlineData(".5", false)]
        [InlineData("-1", false)]
        [InlineData("1e3", false)]
        [InlineData(null, false)]
        public void IsDoubleTakesUnsignedDecimals(string text, bool expected)
        {
            // Only a leading digit run with an optional point and fraction passes; a leading
            // point, a sign, an exponent, an empty string and null all fail.
            Assert.Equal(expected, Utils.IsDouble(text));
        }

        [Theory]
        [InlineData(0)]
        [InlineData(16)]
        public void UnknownInsurerName(int id)
        {
            // Codes 0 and 16 lie just outside the 15 insurers listed on the form and both give 未知.
            Assert.Equal("未知", GetGongsiName.getName(id));
        }
    }
}
