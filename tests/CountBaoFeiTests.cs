/*
 * Unit tests that pin CountBaoFei's results for chosen car ages, plate types, seat classes and
 * cover amounts. Each quote is built by Info, which fixes the registration date and moves the
 * policy start forward by a given number of months. Expected values are exact, so any change to a
 * rate table or age band shows up here.
 */
using System;
using chexianCounter;
using Xunit;

namespace chexianCounter.Tests
{
    /// <summary>
    /// CountBaoFei：车龄分段与各险种费率表
    /// </summary>
    public class CountBaoFeiTests
    {
        /// <summary>
        /// 车龄为months个月的报价，默认铁牌6座以下
        /// </summary>
        private static OfferTempInfo Info(int months, int carProperty = 1, int carKind = 1)
        {
            // Fields not set here keep their defaults, so any cover left at 0 is expected to price
            // at 0.
            OfferTempInfo info = new OfferTempInfo();
            // The 15th of the month keeps AddMonths from moving the day.
            info.CarRegistDate = new DateTime(2010, 1, 15);
            info.CarStartSafeDate = info.CarRegistDate.AddMonths(months);
            info.CarProperty = carProperty;
            info.CarKind = carKind;
            return info;
        }

        #region 车龄

        /// <summary>
        /// The limits 12 to 13 show that the rate changes as soon as a car passes a whole year.
        /// </summary>
        [Theory]
        [InlineData(12, 0.1)]
        [InlineData(13, 0.12)]
        [InlineData(109, 0.35)]
        public void DepreciationRisesByYear(int months, double expected)
        {
            Assert.Equal(expected, new CountBaoFei(Info(months)).db_zhejiulv());
        }

        /// <summary>
        /// With 11 and 12 months giving different values, a car under one year old is in its own
        /// band.
        /// </summary>
        [Theory]
        [InlineData(11, 1, 1, 2089)]
        [InlineData(12, 1, 1, 1990)]
        [InlineData(24, 1, 1, 1974)]
        [InlineData(72, 1, 1, 2032)]
        [InlineData(11, 3, 2, 1822)]
        public void VehicleDamageByAgeBandAndLastRow(int months, int carProperty, int carKind, double expected)
        {
            OfferTempInfo info = Info(months, carProperty, carKind);
            info.BaseDestroy = 10;
            Assert.Equal(expected, new CountBaoFei(info).Base_Destroy());
        }

        /// <summary>
        /// On a price of 15, the expected values are 12, 20, 30 and 50 per unit of price across the
        /// age bands; for plate type 2 the result is 0.
        /// </summary>
        [Theory]
        [InlineData(23, 1, 180)]
        [InlineData(24, 1, 300)]
        [InlineData(48, 1, 450)]
        [InlineData(72, 1, 750)]
        [InlineData(24, 2, 0)]
        public void SelfBurnOnlyForPropertyOneOnCarPrice(int months, int carProperty, double expected)
        {
            OfferTempInfo info = Info(months, carProperty);
            info.CarPrice = 15;
            info.AppendSelfBurn = 1;
            Assert.Equal(expected, new CountBaoFei(info).Append_SelfBurn());
        }

        /// <summary>
        /// Setting otinfo again must recompute the car age; 11 months gives depreciation 0.1 and,
        /// with no damage cover set, a premium of 0.
        /// </summary>
        [Fact]
        public void QuoteGivenThroughSetterGetsItsOwnAgeAndPremiums()
        {
            OfferTempInfo info = Info(72);
            info.BaseDestroy = 10;
            CountBaoFei count = new CountBaoFei();
            count.otinfo = info;
            Assert.Equal(2032, count.Base_Destroy());
            Assert.Equal(0.21, count.db_zhejiulv());

            count.otinfo = Info(11);
            Assert.Equal(0, count.Base_Destroy());
            Assert.Equal(0.1, count.db_zhejiulv());
        }

        #endregion

        #region 费率表

        /// <summary>
        /// With Jqx 0 the result is 0 whatever the ratio.
        /// </summary>
        [Theory]
        [InlineData(1, 2, 2, 0.86, 920)]
        [InlineData(1, 3, 2, 0.77, 870)]
        [InlineData(0, 1, 1, 0.8, 0)]
        public void CompulsoryScaledByRatioAndRounded(int jqx, int carProperty, int carKind, decimal ratio, decimal expected)
        {
            OfferTempInfo info = Info(0, carProperty, carKind);
            info.Jqx = jqx;
            info.JqxRatio = ratio;
            Assert.Equal(expected, new CountBaoFei(info).Jqx());
        }

        /// <summary>
        /// The level 25 is expected to give 0 for plate type 1, small cars.
        /// </summary>
        [Theory]
        [InlineData(3, 2, 50, 1819)]
        [InlineData(1, 1, 4.6, 807)]
        [InlineData(1, 1, 25, 0)]
        public void ThirdPartyByPricedLevel(int carProperty, int carKind, decimal level, double expected)
        {
            OfferTempInfo info = Info(0, carProperty, carKind);
            info.BaseThird = level;
            Assert.Equal(expected, new CountBaoFei(info).Base_Third());
        }

        [Fact]
        public void DriverFareAndTheftRates()
        {
            OfferTempInfo info = Info(0, 2, 2);
            info.BaseDriver = 5;
            info.BaseFare = 2;
            // Zero seats must give 0 even with a per-seat amount of 2.
            info.BaseFareCount = 0;
            CountBaoFei count = new CountBaoFei(info);
            Assert.Equal(190, count.Base_Driver());
            Assert.Equal(0, count.Base_Fare());

            // Plate type 4 is outside the three the form offers and is expected to give no theft
            // premium.
            info = Info(0, 4, 1);
            info.BaseLose = 20;
            Assert.Equal(0, new CountBaoFei(info).Base_Lose());
        }

        /// <summary>
        /// Glass option 3 is not offered by the form and gives 0.
        /// </summary>
        [Theory]
        [InlineData(1, 240)]
        [InlineData(2, 130)]
        [InlineData(3, 0)]
        public void GlassByOrigin(int glass, double expected)
        {
            OfferTempInfo info = Info(0, 2, 1);
            info.BaseDestroy = 10;
            info.AppendGlassBreakSel = glass;
            Assert.Equal(expected, new CountBaoFei(info).Append_GlassBreak());
        }

        /// <summary>
        /// At 11 months with damage cover 10 the damage premium is 2089, so 208.9 is 10% of it and
        /// 313.35 is 15% of it.
        /// </summary>
        [Theory]
        [InlineData(1, 208.9)]
        [InlineData(2, 313.35)]
        public void RepairClauseByCarOrigin(int carOrigin, double expected)
        {
            OfferTempInfo info = Info(11);
            info.BaseDestroy = 10;
            info.CarOrigin = carOrigin;
            info.ExtraWeiXiu = 1;
            Assert.Equal(expected, new CountBaoFei(info).Extra_WeiXiu());
        }

        [Fact]
        public void TheftClauseIsTwentyPercent()
        {
            // ExtraLose must be 1 for the clause to be charged.
            OfferTempInfo info = Info(0);
            info.BaseLose = 20;
            info.ExtraLose = 1;
            Assert.Equal(188, new CountBaoFei(info).Extra_Lose());
        }

        #endregion
    }
}
