/*
 * Checks the ratio lookup for pairs of insurer code and use code, with cover 1 and cover 2.
 * Combinations with no rate give 1, and one listed combination gives 0.
 */
using chexianCounter;
using Xunit;

namespace chexianCounter.Tests
{
    /// <summary>
    /// Ratio.Ratio_All：按保险公司、使用性质和险种取浮动率
    /// </summary>
    public class RatioTests
    {
        [Theory]
        [InlineData(1, 3, 1, 0.83)]
        [InlineData(1, 3, 2, 0.855)]
        [InlineData(1, 1, 1, 0)]
        [InlineData(12, 3, 1, 1)]
        [InlineData(13, 3, 2, 1)]
        [InlineData(5, 8, 1, 1)]
        [InlineData(2, 3, 1, 0.8)]
        [InlineData(2, 3, 2, 0.85)]
        public void RatioByInsurerCodeAndCover(int gongsiid, int usedDanger, int cover, decimal expected)
        {
            Assert.Equal(expected, Ratio.Ratio_All(gongsiid, usedDanger, cover));
        }
    }
}
