/*
 * Prices one motor insurance quote. An OfferTempInfo is assigned through otinfo, whose setter
 * derives the age value UseYearMonth and zeroes the cached premiums. Each cover method then reads
 * the CarProperty and CarKind codes, cover amounts and selection flags from it, and looks up a
 * base amount or rate in hard-coded tables. The base covers, add-ons and special clauses return
 * doubles rounded to two decimals, and the clauses are fixed percentages of a base cover premium.
 * The ZongE methods add these groups together as decimals and recompute every part on each call,
 * so the total does not depend on call order while otinfo is unchanged. The static Ratio_All
 * stands apart: it returns a discount factor from a company id, a claims code and a vehicle code,
 * and reads no instance state.
 */
using System;

namespace chexianCounter
{
    /// <summary>
    /// 保费计算器
    /// </summary>
    public class CountBaoFei
    {
        /* 声明全局变量 */
        protected double UseYearMonth;
        /// <summary>
        /// These fields hold the last computed premium for each cover. Each method returns the
        /// field, so the field's current value is returned whenever the cover is not selected or no
        /// table row matches; on a new instance, or once otinfo is given another quote, that value
        /// is 0.
        /// </summary>
        private double db_jqx = 0;//交强险
        /// <summary>
        /// Written by Base_Destroy whenever BaseDestroy is positive. Its rate table ends in a
        /// catch-all branch, so every positive amount replaces the cached figure, whatever the
        /// CarProperty and CarKind codes are.
        /// </summary>
        private double db_base_destroy = 0;//基本险-车损
        /// <summary>
        /// Written by Base_Third only when the rounded BaseThird amount and the CarProperty and
        /// CarKind codes match a table row. Any other combination leaves the figure from the last
        /// match in place until otinfo is assigned again.
        /// </summary>
        private double db_base_third = 0;//基本险-第三方
        /// <summary>
        /// Written by Base_Lose whenever BaseLose is positive. An unmatched CarProperty or CarKind
        /// leaves both table values at 0, so the stored premium becomes 0 rather than keeping the
        /// earlier one.
        /// </summary>
        private double db_base_lose = 0;//基本险-盗抢
        /// <summary>
        /// Written by Append_GlassBreak whenever AppendGlassBreakSel is positive. A selection other
        /// than 1 or 2 gives a rate of 0, so 0 is stored.
        /// </summary>
        private double db_append_glassbreak = 0; //附加 - 玻璃破碎险
        /// <summary>
        /// Written by Append_SelfBurn only for CarProperty 1 with a positive AppendSelfBurn. Its
        /// age bands end in a catch-all, so a qualifying quote always replaces the figure.
        /// </summary>
        private double db_append_selfburn = 0;//附加 -自燃损失险

        /// <summary>
        /// Backing store for otinfo. It stays null after the parameterless constructor, and every
        /// premium method reads members of otinfo, so a quote must be assigned before any of them
        /// is called.
        /// </summary>
        private OfferTempInfo m_otinfo;

        /// <summary>
        /// Leaves m_otinfo null and UseYearMonth at 0. Any premium method called before a quote is
        /// assigned through otinfo will throw a NullReferenceException when it reads the quote's
        /// members.
        /// </summary>
        public CountBaoFei()
        {
        }

        public CountBaoFei(OfferTempInfo info)
        {
            // The quote is kept so that every premium method reads its vehicle type, kind, cover
            // amounts and option flags from this one object. It goes through the setter on otinfo,
            // which computes UseYearMonth, as it does again when the quote is swapped later.
            otinfo = info;
        }

        /// <summary>
        /// Assigning a quote is the one point where per-quote state is rebuilt: the age value is
        /// recomputed and the cached premiums are cleared. Changing members of the held object in
        /// place does neither, so a caller that edits a quote should assign it again before
        /// pricing.
        /// </summary>
        public OfferTempInfo otinfo
        {
            set
            {
                // The object is stored before its dates are read, so assigning null stores null
                // and then throws on the next line. UseYearMonth is the first element of the array
                // that GetDateTimeDiff.toResult returns for the registration date and the cover
                // start date. Base_Destroy, Append_SelfBurn and db_zhejiulv compare it against
                // multiples of 12.
                m_otinfo = value;
                //车辆使用时间，并清空上一张报价单的保费
                UseYearMonth = GetDateTimeDiff.toResult(value.CarRegistDate, value.CarStartSafeDate, diffResultFormat.mm)[0];
                // Only these six fields need clearing. Base_Driver, Base_Fare and the Extra_
                // methods build their results in locals that start at 0 on each call, so nothing
                // carries over from one quote to the next for them.
                db_jqx = db_base_destroy = db_base_third = db_base_lose = db_append_glassbreak = db_append_selfburn = 0;
            }
            get { return m_otinfo; }
        }

        #region 基础信息


        /// <summary>
        /// 交强险基础保费
        /// </summary>
        /// <returns></returns>
        public decimal Jqx()
        {
            // Jqx acts as an on/off flag: only the value 1 looks up a base amount. Any other value
            // skips the lookup, and the ratio below is then applied to whatever db_jqx already
            // holds.
            if (otinfo.Jqx == 1)
            {
                // The codes are compared through their ToString text, so only values whose text is
                // exactly "1", "2" or "3" for CarProperty and "1" or "2" for CarKind select an
                // amount. Any other code leaves db_jqx unchanged.
                switch (otinfo.CarProperty.ToString())
                {
                    case "1":
                        switch (otinfo.CarKind.ToString())
                        {
                            case "1":
                                db_jqx = 950;
                                break;
                            case "2":
                                db_jqx = 1100;
                                break;
                        }

                        break;
                    // For CarProperty 2, CarKind 1 costs the same 950 as under CarProperty 1,
                    // while CarKind 2 is the lowest of the three kind-2 amounts.
                    case "2":
                        switch (otinfo.CarKind.ToString())
                        {
                            case "1":
                                db_jqx = 950;
                                break;
                            case "2":
                                db_jqx = 1070;
                                break;
                        }

                        break;
                    case "3":
                        switch (otinfo.CarKind.ToString())
                        {
                            case "1":
                                db_jqx = 1000;
                                break;
                            case "2":
                                db_jqx = 1130;
                                break;
                        }

                        break;
                }
            }
            // The base is multiplied by JqxRatio in decimal, then rounded to a whole number by
            // formatting with "0" and parsing the text back. For example, CarProperty 2 and
            // CarKind 2 give 1070, and a JqxRatio of 0.9 gives 963; a JqxRatio of 1.1 on 950 gives
            // 1045.
            return Convert.ToDecimal((Convert.ToDecimal(db_jqx)*(otinfo.JqxRatio)).ToString("0"));
        }

        /// <summary>
        /// Passes the tax amount stored on the quote through unchanged, so that ZongE_Fading can
        /// add it to the compulsory premium in decimal without any rounding.
        /// </summary>
        public decimal VehicleAndVesselTax()
        {
            return  otinfo.VehicleAndVesselTax;
        }

        /// <summary>
        /// 折旧率(1-9）年
        /// </summary>
        /// <returns></returns>
        public double db_zhejiulv()
        {
            double db_zhejiulv = 0;
            // Maps the age value to a rate by upper-inclusive bands of 12: up to 12 gives 0.1,
            // then 0.12, 0.14, 0.16, 0.18, 0.21, 0.24, 0.27 and 0.3, and anything above 108 gives
            // 0.35. A value of exactly 24 gives 0.12, while Base_Destroy and Append_SelfBurn test
            // with < and so already put 24 in their next band. For example, 30 gives 0.14, and
            // zero or a negative value lands in the first band.
            if (UseYearMonth <= 12)
                db_zhejiulv = 0.1;
            else if (UseYearMonth <= 24)
                db_zhejiulv = 0.12;
            else if (UseYearMonth <= 36)
                db_zhejiulv = 0.14;
            else if (UseYearMonth <= 48)
                db_zhejiulv = 0.16;
            else if (UseYearMonth <= 60)
                db_zhejiulv = 0.18;
            else if (UseYearMonth <= 72)
                db_zhejiulv = 0.21;
            else if (UseYearMonth <= 84)
                db_zhejiulv = 0.24;
            else if (UseYearMonth <= 96)
                db_zhejiulv = 0.27;
            else if (UseYearMonth <= 108)
                db_zhejiulv = 0.3;
            else if (UseYearMonth <= 120)
                db_zhejiulv = 0.35;
            else
                db_zhejiulv = 0.35;

            return db_zhejiulv;
        }

        /// <summary>
        /// 车辆损失险
        /// </summary>
        /// <returns></returns>
        public double Base_Destroy()
        {
            // BaseDestroy is the insured amount. A value of 0 or less skips the tables and returns
            // the cached field. Otherwise the premium is a fixed base (jichujin) plus a rate
            // applied to the amount scaled by 10000.
            if (otinfo.BaseDestroy > 0)
            {
                double jichujin = 0, ratio = 0;

                // Four age bands select the table: below 12, 12 to below 24, 24 to below 72, and
                // 72 or more. Within each band the CarProperty/CarKind pairs are tested in order,
                // and the final else takes CarProperty 3 with CarKind 2 as well as any code
                // outside these pairs.
                if (UseYearMonth < 12)
                {
                    if (otinfo.CarProperty.ToString() == "1" && otinfo.CarKind.ToString() == "1")
                    {
                        jichujin = 619;
                        ratio = 0.0147;
                    }
                    else if (otinfo.CarProperty.ToString() == "1" && otinfo.CarKind.ToString() == "2")
                    {
                        jichujin = 743;
                        ratio = 0.0147;
                    }
                    else if (otinfo.CarProperty.ToString() == "2" && otinfo.CarKind.ToString() == "1")
                    {
                        jichujin = 324;
                        ratio = 0.0108;
                    }
                    else if (otinfo.CarProperty.ToString() == "2" && otinfo.CarKind.ToString() == "2")
                    {
                        jichujin = 389;
                        ratio = 0.0102;
                    }
                    else if (otinfo.CarProperty.ToString() == "3" && otinfo.CarKind.ToString() == "1")
                    {
                        jichujin = 419;
                        ratio = 0.0139;
                    }
                    else
                    {
                        jichujin = 502;
                        ratio = 0.0132;
                    }
                }
                else if (UseYearMonth >= 12 && UseYearMonth < 24)
                {
                    // In this band both the base and the rate are a little lower than in the first
                    // band for every pair. For example, CarProperty 1 with CarKind 1 drops from
                    // 619 and 0.0147 to 590 and 0.014.
                    if (otinfo.CarProperty.ToString() == "1" && otinfo.CarKind.ToString() == "1")
                    {
                        jichujin = 590;
                        ratio = 0.014;
                    }
                    else if (otinfo.CarProperty.ToString() == "1" && otinfo.CarKind.ToString() == "2")
                    {
                        jichujin = 708;
                        ratio = 0.014;
                    }
                    else if (otinfo.CarProperty.ToString() == "2" && otinfo.CarKind.ToString() == "1")
                    {
                        jichujin = 309;
                        ratio = 0.0103;
                    }
                    else if (otinfo.CarProperty.ToString() == "2" && otinfo.CarKind.ToString() == "2")
                    {
                        jichujin = 371;
                        ratio = 0.0097;
                    }
                    else if (otinfo.CarProperty.ToString() == "3" && otinfo.CarKind.ToString() == "1")
                    {
                        jichujin = 399;
                        ratio = 0.0132;
                    }
                    else
                    {
                        jichujin = 479;
                        ratio = 0.0125;
                    }
                }
                else if (UseYearMonth >= 24 && UseYearMonth < 72)
                {
                    // This band spans four years of age values, from 24 up to but not including
                    // 72, and it carries the lowest bases of the four bands.
                    if (otinfo.CarProperty.ToString() == "1" && otinfo.CarKind.ToString() == "1")
                    {
                        jichujin = 584;
                        ratio = 0.0139;
                    }
                    else if (otinfo.CarProperty.ToString() == "1" && otinfo.CarKind.ToString() == "2")
                    {
                        jichujin = 701;
                        ratio = 0.0139;
                    }
                    else if (otinfo.CarProperty.ToString() == "2" && otinfo.CarKind.ToString() == "1")
                    {
                        jichujin = 306;
                        ratio = 0.0101;
                    }
                    else if (otinfo.CarProperty.ToString() == "2" && otinfo.CarKind.ToString() == "2")
                    {
                        jichujin = 367;
                        ratio = 0.0096;
                    }
                    else if (otinfo.CarProperty.ToString() == "3" && otinfo.CarKind.ToString() == "1")
                    {
                        jichujin = 395;
                        ratio = 0.0131;
                    }
                    else
                    {
                        jichujin = 474;
                        ratio = 0.0124;
                    }
                }
                else
                {
                    // Age values of 72 or more, together with any value the tests above do not
                    // catch, land here. The bases rise again to sit between those of the first and
                    // second bands.
                    if (otinfo.CarProperty.ToString() == "1" && otinfo.CarKind.ToString() == "1")
                    {
                        jichujin = 602;
                        ratio = 0.0143;
                    }
                    else if (otinfo.CarProperty.ToString() == "1" && otinfo.CarKind.ToString() == "2")
                    {
                        jichujin = 722;
                        ratio = 0.0143;
                    }
                    else if (otinfo.CarProperty.ToString() == "2" && otinfo.CarKind.ToString() == "1")
                    {
                        jichujin = 315;
                        ratio = 0.0105;
                    }
                    else if (otinfo.CarProperty.ToString() == "2" && otinfo.CarKind.ToString() == "2")
                    {
                        jichujin = 378;
                        ratio = 0.0099;
                    }
                    else if (otinfo.CarProperty.ToString() == "3" && otinfo.CarKind.ToString() == "1")
                    {
                        jichujin = 407;
                        ratio = 0.0135;
                    }
                    else
                    {
                        jichujin = 488;
                        ratio = 0.0128;
                    }
                }
                // The premium is amount × rate × 10000 + base. For example, an age of 30 with
                // CarProperty 1, CarKind 1 and BaseDestroy 10 gives 10 × 0.0139 × 10000 + 584 =
                // 1390 + 584 = 1974.
                db_base_destroy = Convert.ToDouble(otinfo.BaseDestroy) * ratio * 10000 + jichujin;

            }

            // Rounds to two decimals by formatting with "0.00" and parsing the text back.
            // Extra_WeiXiu and Extra_Destroy take their percentages from this rounded figure, not
            // from the raw field.
            return Convert.ToDouble(db_base_destroy.ToString("0.00"));
        }

        /// <summary>
        /// Third-party liability has no formula. The premium is read straight from a table keyed by
        /// CarProperty, CarKind and the cover amount, so only the listed amounts can be priced.
        /// </summary>
        public double Base_Third()
        {
            // Any positive BaseThird enters the lookup. A value of 0 or less returns the cached
            // field untouched.
            if (otinfo.BaseThird > 0)
            {
                // The three CarProperty blocks are separate if statements rather than an else
                // chain. The codes exclude one another, so at most one block assigns a value.
                if (otinfo.CarProperty.ToString() == "1")//铁牌号码
                {
                    switch (otinfo.CarKind.ToString())
                    {
                        case "1":
                            // The amount is rounded to a whole number and matched as text against
                            // 5, 10, 15, 20, 30, 50, 100, 150 and 200. An amount such as 40, or
                            // 7.6 (which formats as "8"), matches no case and leaves db_base_third
                            // unchanged.
                            switch (otinfo.BaseThird.ToString("0"))
                            {
                                case "5":
                                    db_base_third = 807;
                                    break;
                                case "10":
                                    db_base_third = 1166;
                                    break;
                                case "15":
                                    db_base_third = 1329;
                                    break;
                                case "20":
                                    db_base_third = 1445;
                                    break;
                                case "30":
                                    db_base_third = 1630;
                                    break;
                                case "50":
                                    db_base_third = 1956;
                                    break;
                                case "100":
                                    db_base_third = 2548;
                                    break;
                                case "150":
                                    db_base_third = 3081;
                                    break;
                                case "200":
                                    db_base_third = 3614;
                                    break;
                            }

                            break;
                        case "2":
                            switch (otinfo.BaseThird.ToString("0"))
                            {
                                case "5":
                                    db_base_third = 843;
                                    break;
                                case "10":
                                    db_base_third = 1186;
                                    break;
                                case "15":
                                    db_base_third = 1342;
                                    break;
                                case "20":
                                    db_base_third = 1446;
                                    break;
                                case "30":
                                    db_base_third = 1620;
                                    break;
                                case "50":
                                    db_base_third = 1928;
                                    break;
                                case "100":
                                    db_base_third = 2512;
                                    break;
                                case "150":
                                    db_base_third = 3038;
                                    break;
                                case "200":
                                    db_base_third = 3563;
                                    break;
                            }

                            break;
                    }
                }

                // For example, CarProperty 2, CarKind 1 and an amount of 50 give 1811 from this
                // block. Here CarKind 2 costs less than CarKind 1 for every amount.
                if (otinfo.CarProperty.ToString() == "2") //黄牌号码
                {
                    switch (otinfo.CarKind.ToString())
                    {
                        case "1":
                            switch (otinfo.BaseThird.ToString("0"))
                            {
                                case "5":
                                    db_base_third = 791;
                                    break;
                                case "10":
                                    db_base_third = 1114;
                                    break;
                                case "15":
                                    db_base_third = 1260;
                                    break;
                                case "20":
                                    db_base_third = 1358;
                                    break;
                                case "30":
                                    db_base_third = 1521;
                                    break;
                                case "50":
                                    db_base_third = 1811;
                                    break;
                                case "100":
                                    db_base_third = 2358;
                                    break;
                                case "150":
                                    db_base_third = 2850;
                                    break;
                                case "200":
                                    db_base_third = 3343;
                                    break;
                            }

                            break;
                        case "2":
                            switch (otinfo.BaseThird.ToString("0"))
                            {
                                case "5":
                                    db_base_third = 762;
                                    break;
                                case "10":
                                    db_base_third = 1074;
                                    break;
                                case "15":
                                    db_base_third = 1214;
                                    break;
                                case "20":
                                    db_base_third = 1309;
                                    break;
                                case "30":
                                    db_base_third = 1466;
                                    break;
                                case "50":
                                    db_base_third = 1745;
                                    break;
                                case "100":
                                    db_base_third = 2273;
                                    break;
                                case "150":
                                    db_base_third = 2748;
                                    break;
                                case "200":
                                    db_base_third = 3223;
                                    break;
                            }

                            break;
                    }
                }

                // A CarProperty other than 1, 2 or 3, or a CarKind other than 1 or 2, falls
                // through every block and also keeps the cached value.
                if (otinfo.CarProperty.ToString() == "3") //绿牌
                {
                    switch (otinfo.CarKind.ToString())
                    {
                        case "1":
                            switch (otinfo.BaseThird.ToString("0"))
                            {
                                case "5":
                                    db_base_third = 832;
                                    break;
                                case "10":
                                    db_base_third = 1172;
                                    break;
                                case "15":
                                    db_base_third = 1326;
                                    break;
                                case "20":
                                    db_base_third = 1430;
                                    break;
                                case "30":
                                    db_base_third = 1601;
                                    break;
                                case "50":
                                    db_base_third = 1905;
                                    break;
                                case "100":
                                    db_base_third = 2482;
                                    break;
                                case "150":
                                    db_base_third = 3001;
                                    break;
                                case "200":
                                    db_base_third = 3521;
                                    break;
                            }

                            break;
                        case "2":
                            switch (otinfo.BaseThird.ToString("0"))
                            {
                                case "5":
                                    db_base_third = 777;
                                    break;
                                case "10":
                                    db_base_third = 1106;
                                    break;
                                case "15":
                                    db_base_third = 1254;
                                    break;
                                case "20":
                                    db_base_third = 1356;
                                    break;
                                case "30":
                                    db_base_third = 1524;
                                    break;
                                case "50":
                                    db_base_third = 1819;
                                    break;
                                case "100":
                                    db_base_third = 2370;
                                    break;
                                case "150":
                                    db_base_third = 2866;
                                    break;
                                case "200":
                                    db_base_third = 3362;
                                    break;
                            }

                            break;
                    }
                }

            }
            // The table values are whole numbers, so the two-decimal rounding does not change a
            // looked-up premium. It only normalises the value returned.
            return Convert.ToDouble(db_base_third.ToString("0.00"));
        }

        /// <summary>
        /// 基本险-司机险
        /// </summary>
        /// <returns></returns>
        public double Base_Driver()
        {
            // Unlike the field-backed covers, the driver premium lives in a local that starts at
            // 0. An unselected cover therefore always returns 0, whatever earlier calls produced.
            double result = 0;
            if (otinfo.BaseDriver > 0)
            {
                double ratio = 0;
                // The rate comes from CarProperty and CarKind. An unmatched pair keeps the rate at
                // 0, which makes the premium 0 even for a positive amount.
                if (otinfo.CarProperty.ToString() == "1")
                {
                    switch (otinfo.CarKind.ToString())
                    {
                        case "1":
                            ratio = 0.0042;
                            break;
                        case "2":
                            ratio = 0.0040;
                            break;
                    }
                }
                if (otinfo.CarProperty.ToString() == "2")
                {
                    switch (otinfo.CarKind.ToString())
                    {
                        case "1":
                            ratio = 0.0041;
                            break;
                        case "2":
                            ratio = 0.0038;
                            break;
                    }
                }
                if (otinfo.CarProperty.ToString() == "3")
                {
                    switch (otinfo.CarKind.ToString())
                    {
                        case "1":
                            ratio = 0.0042;
                            break;
                        case "2":
                            ratio = 0.0039;
                            break;
                    }
                }
                // Rate × amount × 10000 for the single driver seat, with the leading 1 standing
                // for that seat. For example, CarProperty 1, CarKind 1 and BaseDriver 1 give
                // 0.0042 × 1 × 10000 = 42.
                result = 1 * ratio * Convert.ToDouble(otinfo.BaseDriver)*10000;
            }

            return Convert.ToDouble(result.ToString("0.00"));
        }

        /// <summary>
        /// 乘客险 同司机险
        /// </summary>
        /// <returns></returns>
        public double Base_Fare()
        {
            // Passenger cover is priced per seat. The seat count BaseFareCount both gates the
            // calculation and multiplies the per-seat amount BaseFare.
            double result = 0;
            // A positive seat count is the only gate, so a BaseFare of 0 still enters the block
            // and yields 0.
            if (otinfo.BaseFareCount > 0)
            {
                double ratio = 0;
                if (otinfo.CarProperty.ToString() == "1")
                {
                    switch (otinfo.CarKind.ToString())
                    {
                        case "1":
                            ratio = 0.0027;
                            break;
                        case "2":
                            ratio = 0.0026;
                            break;
                    }
                }
                if (otinfo.CarProperty.ToString() == "2")
                {
                    switch (otinfo.CarKind.ToString())
                    {
                        case "1":
                            ratio = 0.0025;
                            break;
                        case "2":
                            ratio = 0.0023;
                            break;
                    }
                }
                if (otinfo.CarProperty.ToString() == "3")
                {
                    switch (otinfo.CarKind.ToString())
                    {
                        case "1":
                            ratio = 0.0026;
                            break;
                        case "2":
                            ratio = 0.0023;
                            break;
                    }
                }

                // Seats × rate × per-seat amount × 10000. For example, CarProperty 1, CarKind 1,
                // four seats and BaseFare 1 give 4 × 0.0027 × 1 × 10000 = 108.
                result = otinfo.BaseFareCount * ratio * Convert.ToDouble(otinfo.BaseFare) * 10000;
            }

            return Convert.ToDouble(result.ToString("0.00"));
        }

        /// <summary>
        /// 司机险+乘客险
        /// </summary>
        /// <returns></returns>
        public double Base_Driver_Fare()
        {
            // Adds the two rounded results. Both come from locals, so the sum depends only on the
            // current quote. Extra_OnCar and ZongE_Jiben both reach the driver and passenger
            // premiums through this method; with the examples above it returns 42 + 108 = 150.
            return Base_Driver() + Base_Fare();
        }

        /// <summary>
        /// Theft cover has the same base-plus-rate shape as Base_Destroy, but with no age bands. A
        /// BaseLose of 0 or less returns the cached field.
        /// </summary>
        public double Base_Lose()
        {
            if (otinfo.BaseLose > 0)
            {
                // Both values start at 0 and are set only by a matching CarProperty/CarKind pair.
                // An unmatched pair therefore stores a premium of 0 rather than keeping the
                // previous one.
                double jichujin = 0, ratio = 0;
                if (otinfo.CarProperty.ToString() == "1")
                {
                    switch (otinfo.CarKind.ToString())
                    {
                        case "1":
                            jichujin = 120;
                            ratio = 0.0041;
                            break;
                        case "2":
                            jichujin = 140;
                            ratio = 0.0045;
                            break;
                    }
                }
                if (otinfo.CarProperty.ToString() == "2")
                {
                    switch (otinfo.CarKind.ToString())
                    {
                        case "1":
                            jichujin = 110;
                            ratio = 0.0036;
                            break;
                        case "2":
                            jichujin = 120;
                            ratio = 0.0043;
                            break;
                    }
                }
                if (otinfo.CarProperty.ToString() == "3")
                {
                    switch (otinfo.CarKind.ToString())
                    {
                        case "1":
                            jichujin = 120;
                            ratio = 0.0039;
                            break;
                        case "2":
                            jichujin = 130;
                            ratio = 0.0049;
                            break;
                    }
                }
                // The premium is amount × 10000 × rate + base. For example, CarProperty 1, CarKind
                // 2 and BaseLose 15 give 15 × 10000 × 0.0045 + 140 = 675 + 140 = 815.
                db_base_lose = Convert.ToDouble(otinfo.BaseLose) * 10000 * ratio + jichujin;
            }

            // Extra_Lose takes its 20% from this two-decimal result.
            return Convert.ToDouble(db_base_lose.ToString("0.00"));
        }


        /// <summary>
        /// 附加险-玻璃单独破碎险
        /// </summary>
        /// <returns></returns>
        public double Append_GlassBreak()
        {
            // AppendGlassBreakSel serves both as the on/off switch (when positive) and as the
            // glass selection. The values 1 and 2 select the two rates, and any other positive
            // value leaves the rate at 0, so 0 is stored.
            if (otinfo.AppendGlassBreakSel > 0)
            {
                double ratio = 0;

                // Within each CarProperty the rate does not depend on CarKind. Property 1 uses
                // 0.0032 or 0.0019, and properties 2 and 3 use 0.0024 or 0.0013. A CarKind other
                // than 1 or 2 still leaves the rate at 0.
                if (otinfo.CarProperty.ToString() == "1")
                {
                    switch (otinfo.CarKind.ToString())
                    {
                        case "1":
                            {
                                if (otinfo.AppendGlassBreakSel.ToString() == "1")//国产
                                {
                                    ratio = 0.0032;
                                }
                                if (otinfo.AppendGlassBreakSel.ToString() == "2")//进口
                                {
                                    ratio = 0.0019;
                                }
                            }
                            break;
                        case "2":
                            {
                                if (otinfo.AppendGlassBreakSel.ToString() == "1")//国产
                                {
                                    ratio = 0.0032;
                                }
                                if (otinfo.AppendGlassBreakSel.ToString() == "2")//进口
                                {
                                    ratio = 0.0019;
                                }
                            }
                            break;
                    }
                }
                if (otinfo.CarProperty.ToString() == "2")
                {
                    switch (otinfo.CarKind.ToString())
                    {
                        case "1":
                            {
                                if (otinfo.AppendGlassBreakSel.ToString() == "1")//国产
                                {
                                    ratio = 0.0024;
                                }
                                if (otinfo.AppendGlassBreakSel.ToString() == "2")//进口
                                {
                                    ratio = 0.0013;
                                }
                            }
                            break;
                        case "2":
                            {
                                if (otinfo.AppendGlassBreakSel.ToString() == "1")//国产
                                {
                                    ratio = 0.0024;
                                }
                                if (otinfo.AppendGlassBreakSel.ToString() == "2")//进口
                                {
                                    ratio = 0.0013;
                                }
                            }
                            break;
                    }
                }
                if (otinfo.CarProperty.ToString() == "3")
                {
                    switch (otinfo.CarKind.ToString())
                    {
                        case "1":
                            {
                                if (otinfo.AppendGlassBreakSel.ToString() == "1")//国产
                                {
                                    ratio = 0.0024;
                                }
                                if (otinfo.AppendGlassBreakSel.ToString() == "2")//进口
                                {
                                    ratio = 0.0013;
                                }
                            }
                            break;
                        case "2":
                            {
                                if (otinfo.AppendGlassBreakSel.ToString() == "1")//国产
                                {
                                    ratio = 0.0024;
                                }
                                if (otinfo.AppendGlassBreakSel.ToString() == "2")//进口
                                {
                                    ratio = 0.0013;
                                }
                            }
                            break;
                    }
                }

                // The rate is applied to the vehicle damage amount BaseDestroy, not to CarPrice,
                // so this premium follows the same amount as Base_Destroy even when that cover is
                // not chosen. For example, CarProperty 1, selection 1 and BaseDestroy 10 give 10 ×
                // 0.0032 × 10000 = 320.
                db_append_glassbreak = Convert.ToDouble(otinfo.BaseDestroy) * ratio * 10000;

            }

            return Convert.ToDouble(db_append_glassbreak.ToString("0.00"));
        }

        /// <summary>
        /// 附加险-自燃损失险
        /// </summary>
        /// <returns></returns>
        public double Append_SelfBurn()
        {
            // Only CarProperty 1 can carry this cover. For any other property, or an
            // AppendSelfBurn of 0 or less, the cached field is returned untouched.
            if (otinfo.CarProperty.ToString() == "1"
                && otinfo.AppendSelfBurn > 0)
            {
                double ratio = 0;

                // The age bands use < tests: below 24 gives 0.0012, 24 to below 48 gives 0.002, 48
                // to below 72 gives 0.003, and 72 or more gives 0.005. An age of exactly 24
                // therefore already takes the second rate.
                if (UseYearMonth < 24)
                {
                    ratio = 0.0012;
                }
                else if (UseYearMonth >= 24 && UseYearMonth < 48)
                {
                    ratio = 0.0020;
                }
                else if (UseYearMonth >= 48 && UseYearMonth < 72)
                {
                    ratio = 0.0030;
                }
                else
                {
                    ratio = 0.0050;
                }
                // The rate applies to CarPrice, while AppendSelfBurn only switches the cover on.
                // For example, CarPrice 15 with an age of 30 gives 15 × 0.002 × 10000 = 300.
                db_append_selfburn = Convert.ToDouble(otinfo.CarPrice) * ratio * 10000;
            }

            return Convert.ToDouble(db_append_selfburn.ToString("0.00"));
        }

        /// <summary>
        /// 特约险-车损维修特约
        /// </summary>
        /// <returns></returns>
        public double Extra_WeiXiu()
        {
            // Only an ExtraWeiXiu of exactly 1 turns the clause on; 0, 2 or any other value
            // returns 0.
            double result = 0;
            if (otinfo.ExtraWeiXiu == 1)
            {
                // The repair clause is 10% of the vehicle damage premium when CarOrigin is 1, and
                // 15% for any other origin. For example, 2089 × 0.1 = 208.9. Base_Destroy is
                // recomputed on each branch call.
                result = otinfo.CarOrigin == 1 ? Base_Destroy()*0.1 : Base_Destroy()*0.15;
            }

            // The percentage is taken from the already rounded Base_Destroy result and is then
            // rounded to two decimals a second time.
            return Convert.ToDouble(result.ToString("0.00"));
        }

        /// <summary>
        /// 特约-车损险
        /// </summary>
        /// <returns></returns>
        public double Extra_Destroy()
        {
            // A 15% surcharge on the rounded vehicle damage premium, returned only when
            // ExtraDestroy is exactly 1. For example, a Base_Destroy of 1974 gives 296.1. It does
            // not depend on CarOrigin, unlike Extra_WeiXiu.
            double result = 0;
            if (otinfo.ExtraDestroy == 1)
                result = Base_Destroy()*0.15;
            return Convert.ToDouble(result.ToString("0.00"));
        }

        /// <summary>
        /// 特约-第三方
        /// </summary>
        /// <returns></returns>
        public double Extra_Third()
        {
            // 15% of the rounded third-party premium when ExtraThird is exactly 1; for example, a
            // table premium of 1811 gives 271.65. An amount outside the table makes Base_Third
            // return its cached value, so the clause follows that value.
            double result = 0;
            if (otinfo.ExtraThird == 1)
                result = Base_Third() * 0.15;

            return Convert.ToDouble(result.ToString("0.00"));
        }

        /// <summary>
        /// 特约-车上人员
        /// </summary>
        /// <returns></returns>
        public double Extra_OnCar()
        {
            // 15% of the driver and passenger total from Base_Driver_Fare when ExtraOnCar is
            // exactly 1. With the earlier examples, 42 + 108 = 150 gives 22.5.
            double result = 0;
            if (otinfo.ExtraOnCar == 1)
                result = Base_Driver_Fare()*0.15;

            return Convert.ToDouble(result.ToString("0.00"));
        }

        /// <summary>
        /// 特约-盗抢险
        /// </summary>
        /// <returns></returns>
        public double Extra_Lose()
        {
            // This clause uses 20% rather than 15%: an ExtraLose of exactly 1 takes a fifth of the
            // rounded theft premium, so 815 gives 163.
            double result = 0;
            if (otinfo.ExtraLose == 1)
            {
                result = Base_Lose()*0.2;
            }

            return Convert.ToDouble(result.ToString("0.00"));
        }

        #endregion

        #region 统计信息

        /// <summary>
        /// 总额-法定
        /// </summary>
        /// <returns></returns>
        public decimal ZongE_Fading()
        {
            // The statutory total in decimal is the rounded compulsory premium plus the stored
            // tax. For example, 963 + 300 = 1263. Neither part passes through a double.
            return Jqx() + VehicleAndVesselTax();
        }

        /// <summary>
        /// 总额-基本
        /// </summary>
        /// <returns></returns>
        public decimal ZongE_Jiben()
        {
            // Sums the rounded doubles of the four base covers and converts to decimal once.
            // Convert.ToDecimal keeps at most 15 significant digits of a double, which drops the
            // tiny binary error that double addition of two-decimal values can leave. Passenger
            // cover is counted through Base_Driver_Fare.
            return Convert.ToDecimal(Base_Destroy()+Base_Third()+Base_Driver_Fare()+Base_Lose());
        }
        /// <summary>
        /// 总额-附加
        /// </summary>
        /// <returns></returns>
        public decimal ZongE_Fujia()
        {
            // The add-on total includes the repair clause Extra_WeiXiu alongside Append_GlassBreak
            // and Append_SelfBurn. That clause is left out of ZongE_Teyue, so it is counted once
            // in ZongE_Shangye.
            return Convert.ToDecimal(Append_GlassBreak()+ Append_SelfBurn()+Extra_WeiXiu());
        }

        /// <summary>
        /// 总额-特约
        /// </summary>
        /// <returns></returns>
        public decimal ZongE_Teyue()
        {
            // Adds the four percentage clauses on damage, theft, occupants and third party. Each
            // one re-runs its base cover, so the figure is built from the current quote rather
            // than from earlier return values.
            return Convert.ToDecimal(Extra_Destroy()+Extra_Lose()+Extra_OnCar()+Extra_Third());
        }

        /// <summary>
        /// 商业险总价
        /// </summary>
        /// <returns></returns>
        public decimal ZongE_Shangye()
        {
            // The commercial total is add-ons plus base covers plus clauses. Every part
            // recomputes, so calling this before or after the individual methods gives the same
            // figure for an unchanged quote.
            return ZongE_Fujia()+ZongE_Jiben()+ZongE_Teyue();
        }

        /// <summary>
        /// 总额
        /// </summary>
        /// <returns></returns>
        public decimal ZongE()
        {
            // The grand total is the commercial part plus the statutory part. For example, a
            // commercial total of 5000 and a statutory total of 1263 give 6263.
            return ZongE_Shangye()+ZongE_Fading();
        }
        #endregion

        #region 折扣浮动率

        /// <summary>
        /// 折扣浮动率-全折
        /// </summary>
        /// <param name="gongsiid">公司id</param>
        /// <param name="usedDanger">下1年险种是否出险</param>
        /// <param name="carProperty">车辆类型</param>
        /// <returns></returns>
        public static decimal Ratio_All(int gongsiid, int usedDanger,int carProperty)
        {
            // The method is static and depends only on its three arguments, so it can be called
            // without a quote. Seven factors are multiplied, but only ratio_uesedDanger is
            // assigned below, so the result equals that factor.
            double db_ratio = 1;

            double ratio_uesedDanger = 1;//险种出险浮动率
            double ratio_changeAuto = 1; //特殊自主改造价格险折扣系数
            double ratio_newcar = 1;//新车特别浮动率
            double ratio_nolose = 1; //累计赔款
            double ratio_erzhuan = 1;//二转三是否可以享受
            double ratio_overage = 1; //重置保险浮动率
            double ratio_biaoxing = 1; //是否是标准型机动车浮动率

            // A carProperty of 1 selects the first table. Every other value, including 2 and 3,
            // selects the second table, and each entry there is equal to or greater than the
            // matching entry in the first.
            if (carProperty == 1)
            {
                // Company ids 1 to 11, 14 and 15 have rows; any other id, such as 12 or 13, leaves
                // the factor at 1. Within a row the usedDanger codes 1 to 7 are matched as text,
                // and any other code also leaves 1.
                if (gongsiid == 1)
                {
                    switch (usedDanger.ToString())
                    {
                        case "1":
                            // A factor of 0 passes unchanged through the product and makes
                            // Ratio_All return 0. The same happens in both tables for codes 1 and
                            // 2 of companies 1, 4, 5 and 14, and for code 1 of companies 3 and 15.
                            ratio_uesedDanger = 0;
                            break;
                        case "2":
                            ratio_uesedDanger = 0;
                            break;
                        case "3":
                            ratio_uesedDanger = 0.83;
                            break;
                        case "4":
                            ratio_uesedDanger = 0.78;
                            break;
                        case "5":
                            ratio_uesedDanger = 0.78;
                            break;
                        case "6":
                            ratio_uesedDanger = 0.78;
                            break;
                        case "7":
                            ratio_uesedDanger = 0.78;
                            break;
                    }
                }

                // Company 1 is a standalone if, and the else-if chain starts here at 2. An id
                // matches at most one branch, so the split does not change which row is used.
                if (gongsiid == 2)
                {
                    switch (usedDanger.ToString())
                    {
                        case "1":
                            ratio_uesedDanger = 0.95;
                            break;
                        case "2":
                            ratio_uesedDanger = 0.88;
                            break;
                        case "3":
                            ratio_uesedDanger = 0.80;
                            break;
                        case "4":
                            ratio_uesedDanger = 0.75;
                            break;
                        case "5":
                            ratio_uesedDanger = 0.75;
                            break;
                        case "6":
                            ratio_uesedDanger = 0.75;
                            break;
                        case "7":
                            ratio_uesedDanger = 0.75;
                            break;
                    }
                }
                else if (gongsiid == 3)
                {
                    switch (usedDanger.ToString())
                    {
                        case "1":
                            ratio_uesedDanger = 0;
                            break;
                        case "2":
                            ratio_uesedDanger = 1.2;
                            break;
                        case "3":
                            ratio_uesedDanger = 1.1;
                            break;
                        case "4":
                            ratio_uesedDanger = 0.77;
                            break;
                        case "5":
                            ratio_uesedDanger = 0.77;
                            break;
                        case "6":
                            ratio_uesedDanger = 0.77;
                            break;
                        case "7":
                            ratio_uesedDanger = 0.77;
                            break;
                    }
                }

                else if (gongsiid == 4)
                {
                    switch (usedDanger.ToString())
                    {
                        case "1":
                            ratio_uesedDanger = 0;
                            break;
                        case "2":
                            ratio_uesedDanger = 0;
                            break;
                        case "3":
                            ratio_uesedDanger = 0.96;
                            break;
                        case "4":
                            ratio_uesedDanger = 0.77;
                            break;
                        case "5":
                            ratio_uesedDanger = 0.76;
                            break;
                        case "6":
                            ratio_uesedDanger = 0.76;
                            break;
                        case "7":
                            ratio_uesedDanger = 0.76;
                            break;
                    }
                }

                else if (gongsiid == 5)
                {
                    switch (usedDanger.ToString())
                    {
                        case "1":
                            ratio_uesedDanger = 0;
                            break;
                        case "2":
                            ratio_uesedDanger = 0;
                            break;
                        case "3":
                            ratio_uesedDanger = 0.88;
                            break;
                        case "4":
                            ratio_uesedDanger = 0.83;
                            break;
                        case "5":
                            ratio_uesedDanger = 0.78;
                            break;
                        case "6":
                            ratio_uesedDanger = 0.78;
                            break;
                        case "7":
                            ratio_uesedDanger = 0.78;
                            break;
                    }
                }

                else if (gongsiid == 6)
                {
                    switch (usedDanger.ToString())
                    {
                        case "1":
                            ratio_uesedDanger = 1.15;
                            break;
                        case "2":
                            ratio_uesedDanger = 0.93;
                            break;
                        case "3":
                            ratio_uesedDanger = 0.83;
                            break;
                        case "4":
                            ratio_uesedDanger = 0.78;
                            break;
                        case "5":
                            ratio_uesedDanger = 0.78;
                            break;
                        case "6":
                            ratio_uesedDanger = 0.78;
                            break;
                        case "7":
                            ratio_uesedDanger = 0.78;
                            break;
                    }
                }

                else if (gongsiid == 7)
                {
                    switch (usedDanger.ToString())
                    {
                        case "1":
                            ratio_uesedDanger = 1.17;
                            break;
                        case "2":
                            ratio_uesedDanger = 1.1;
                            break;
                        case "3":
                            ratio_uesedDanger = 0.91;
                            break;
                        case "4":
                            ratio_uesedDanger = 0.81;
                            break;
                        case "5":
                            ratio_uesedDanger = 0.76;
                            break;
                        case "6":
                            ratio_uesedDanger = 0.76;
                            break;
                        case "7":
                            ratio_uesedDanger = 0.76;
                            break;
                    }
                }

                else if (gongsiid == 8)
                {
                    switch (usedDanger.ToString())
                    {
                        case "1":
                            ratio_uesedDanger = 0.86;
                            break;
                        case "2":
                            ratio_uesedDanger = 0.86;
                            break;
                        case "3":
                            ratio_uesedDanger = 0.76;
                            break;
                        case "4":
                            ratio_uesedDanger = 0.76;
                            break;
                        case "5":
                            ratio_uesedDanger = 0.76;
                            break;
                        case "6":
                            ratio_uesedDanger = 0.76;
                            break;
                        case "7":
                            ratio_uesedDanger = 0.76;
                            break;
                    }
                }


                else if (gongsiid == 9)
                {
                    switch (usedDanger.ToString())
                    {
                        case "1":
                            ratio_uesedDanger = 1.1;
                            break;
                        case "2":
                            ratio_uesedDanger = 0.86;
                            break;
                        case "3":
                            ratio_uesedDanger = 0.81;
                            break;
                        case "4":
                            ratio_uesedDanger = 0.77;
                            break;
                        case "5":
                            ratio_uesedDanger = 0.76;
                            break;
                        case "6":
                            ratio_uesedDanger = 0.76;
                            break;
                        case "7":
                            ratio_uesedDanger = 0.76;
                            break;
                    }
                }

                else if (gongsiid == 10)
                {
                    switch (usedDanger.ToString())
                    {
                        case "1":
                            ratio_uesedDanger = 1.1;
                            break;
                        case "2":
                            ratio_uesedDanger = 0.86;
                            break;
                        case "3":
                            ratio_uesedDanger = 0.86;
                            break;
                        case "4":
                            ratio_uesedDanger = 0.76;
                            break;
                        case "5":
                            ratio_uesedDanger = 0.76;
                            break;
                        case "6":
                            ratio_uesedDanger = 0.76;
                            break;
                        case "7":
                            ratio_uesedDanger = 0.76;
                            break;
                    }
                }

                else if (gongsiid == 11)
                {
                    switch (usedDanger.ToString())
                    {
                        case "1":
                            ratio_uesedDanger = 1.3;
                            break;
                        case "2":
                            ratio_uesedDanger = 0.88;
                            break;
                        case "3":
                            ratio_uesedDanger = 0.81;
                            break;
                        case "4":
                            ratio_uesedDanger = 0.76;
                            break;
                        case "5":
                            ratio_uesedDanger = 0.76;
                            break;
                        case "6":
                            ratio_uesedDanger = 0.76;
                            break;
                        case "7":
                            ratio_uesedDanger = 0.76;
                            break;
                    }
                }

                else if (gongsiid == 14)
                {
                    switch (usedDanger.ToString())
                    {
                        case "1":
                            ratio_uesedDanger = 0;
                            break;
                        case "2":
                            ratio_uesedDanger = 0;
                            break;
                        case "3":
                            ratio_uesedDanger = 0.87;
                            break;
                        case "4":
                            ratio_uesedDanger = 0.82;
                            break;
                        case "5":
                            ratio_uesedDanger = 0.77;
                            break;
                        case "6":
                            ratio_uesedDanger = 0.77;
                            break;
                        case "7":
                            ratio_uesedDanger = 0.77;
                            break;
                    }
                }


                else if (gongsiid == 15)
                {
                    switch (usedDanger.ToString())
                    {
                        case "1":
                            ratio_uesedDanger = 0;
                            break;
                        case "2":
                            ratio_uesedDanger = 1.2;
                            break;
                        case "3":
                            ratio_uesedDanger = 1.1;
                            break;
                        case "4":
                            ratio_uesedDanger = 0.8;
                            break;
                        case "5":
                            ratio_uesedDanger = 0.8;
                            break;
                        case "6":
                            ratio_uesedDanger = 0.8;
                            break;
                        case "7":
                            ratio_uesedDanger = 0.8;
                            break;
                    }
                }
            }
            else
            {
                // The second table has the same company ids and codes as the first. For example,
                // company 2 with code 3 gives 0.85 here against 0.80 when carProperty is 1.
                if (gongsiid == 1)
                {
                    switch (usedDanger.ToString())
                    {
                        case "1":
                            ratio_uesedDanger = 0;
                            break;
                        case "2":
                            ratio_uesedDanger = 0;
                            break;
                        case "3":
                            ratio_uesedDanger = 0.855;
                            break;
                        case "4":
                            ratio_uesedDanger = 0.80;
                            break;
                        case "5":
                            ratio_uesedDanger = 0.80;
                            break;
                        case "6":
                            ratio_uesedDanger = 0.80;
                            break;
                        case "7":
                            ratio_uesedDanger = 0.80;
                            break;
                    }
                }

                // As in the first table, company 1 is a separate if and the else-if chain for the
                // remaining ids begins here.
                if (gongsiid == 2)
                {
                    switch (usedDanger.ToString())
                    {
                        case "1":
                            ratio_uesedDanger = 1;
                            break;
                        case "2":
                            ratio_uesedDanger = 0.93;
                            break;
                        case "3":
                            ratio_uesedDanger = 0.85;
                            break;
                        case "4":
                            ratio_uesedDanger = 0.8;
                            break;
                        case "5":
                            ratio_uesedDanger = 0.8;
                            break;
                        case "6":
                            ratio_uesedDanger = 0.8;
                            break;
                        case "7":
                            ratio_uesedDanger = 0.8;
                            break;
                    }
                }
                else if (gongsiid == 3)
                {
                    switch (usedDanger.ToString())
                    {
                        case "1":
                            ratio_uesedDanger = 0;
                            break;
                        case "2":
                            ratio_uesedDanger = 1.2;
                            break;
                        case "3":
                            ratio_uesedDanger = 1.1;
                            break;
                        case "4":
                            ratio_uesedDanger = 0.81;
                            break;
                        case "5":
                            ratio_uesedDanger = 0.81;
                            break;
                        case "6":
                            ratio_uesedDanger = 0.81;
                            break;
                        case "7":
                            ratio_uesedDanger = 0.81;
                            break;
                    }
                }

                else if (gongsiid == 4)
                {
                    switch (usedDanger.ToString())
                    {
                        case "1":
                            ratio_uesedDanger = 0;
                            break;
                        case "2":
                            ratio_uesedDanger = 0;
                            break;
                        case "3":
                            ratio_uesedDanger = 1.0;
                            break;
                        case "4":
                            ratio_uesedDanger = 0.81;
                            break;
                        case "5":
                            ratio_uesedDanger = 0.80;
                            break;
                        case "6":
                            ratio_uesedDanger = 0.80;
                            break;
                        case "7":
                            ratio_uesedDanger = 0.80;
                            break;
                    }
                }

                else if (gongsiid == 5)
                {
                    switch (usedDanger.ToString())
                    {
                        case "1":
                            ratio_uesedDanger = 0;
                            break;
                        case "2":
                            ratio_uesedDanger = 0;
                            break;
                        case "3":
                            ratio_uesedDanger = 0.90;
                            break;
                        case "4":
                            ratio_uesedDanger = 0.855;
                            break;
                        case "5":
                            ratio_uesedDanger = 0.80;
                            break;
                        case "6":
                            ratio_uesedDanger = 0.80;
                            break;
                        case "7":
                            ratio_uesedDanger = 0.80;
                            break;
                    }
                }

                else if (gongsiid == 6)
                {
                    switch (usedDanger.ToString())
                    {
                        case "1":
                            ratio_uesedDanger = 1.15;
                            break;
                        case "2":
                            ratio_uesedDanger = 0.95;
                            break;
                        case "3":
                            ratio_uesedDanger = 0.85;
                            break;
                        case "4":
                            ratio_uesedDanger = 0.8;
                            break;
                        case "5":
                            ratio_uesedDanger = 0.8;
                            break;
                        case "6":
                            ratio_uesedDanger = 0.8;
                            break;
                        case "7":
                            ratio_uesedDanger = 0.8;
                            break;
                    }
                }

                else if (gongsiid == 7)
                {
                    switch (usedDanger.ToString())
                    {
                        case "1":
                            ratio_uesedDanger = 1.17;
                            break;
                        case "2":
                            ratio_uesedDanger = 1.1;
                            break;
                        case "3":
                            ratio_uesedDanger = 0.95;
                            break;
                        case "4":
                            ratio_uesedDanger = 0.855;
                            break;
                        case "5":
                            ratio_uesedDanger = 0.8;
                            break;
                        case "6":
                            ratio_uesedDanger = 0.8;
                            break;
                        case "7":
                            ratio_uesedDanger = 0.8;
                            break;
                    }
                }

                else if (gongsiid == 8)
                {
                    switch (usedDanger.ToString())
                    {
                        case "1":
                            ratio_uesedDanger = 0.9;
                            break;
                        case "2":
                            ratio_uesedDanger = 0.9;
                            break;
                        case "3":
                            ratio_uesedDanger = 0.8;
                            break;
                        case "4":
                            ratio_uesedDanger = 0.8;
                            break;
                        case "5":
                            ratio_uesedDanger = 0.8;
                            break;
                        case "6":
                            ratio_uesedDanger = 0.8;
                            break;
                        case "7":
                            ratio_uesedDanger = 0.8;
                            break;
                    }
                }


                else if (gongsiid == 9)
                {
                    switch (usedDanger.ToString())
                    {
                        case "1":
                            ratio_uesedDanger = 1.1;
                            break;
                        case "2":
                            ratio_uesedDanger = 0.9;
                            break;
                        case "3":
                            ratio_uesedDanger = 0.855;
                            break;
                        case "4":
                            ratio_uesedDanger = 0.81;
                            break;
                        case "5":
                            ratio_uesedDanger = 0.8;
                            break;
                        case "6":
                            ratio_uesedDanger = 0.8;
                            break;
                        case "7":
                            ratio_uesedDanger = 0.8;
                            break;
                    }
                }

                else if (gongsiid == 10)
                {
                    switch (usedDanger.ToString())
                    {
                        case "1":
                            ratio_uesedDanger = 1.1;
                            break;
                        case "2":
                            ratio_uesedDanger = 0.9;
                            break;
                        case "3":
                            ratio_uesedDanger = 0.9;
                            break;
                        case "4":
                            ratio_uesedDanger = 0.8;
                            break;
                        case "5":
                            ratio_uesedDanger = 0.8;
                            break;
                        case "6":
                            ratio_uesedDanger = 0.8;
                            break;
                        case "7":
                            ratio_uesedDanger = 0.8;
                            break;
                    }
                }

                else if (gongsiid == 11)
                {
                    switch (usedDanger.ToString())
                    {
                        case "1":
                            ratio_uesedDanger = 1.3;
                            break;
                        case "2":
                            ratio_uesedDanger = 0.93;
                            break;
                        case "3":
                            ratio_uesedDanger = 0.85;
                            break;
                        case "4":
                            ratio_uesedDanger = 0.8;
                            break;
                        case "5":
                            ratio_uesedDanger = 0.8;
                            break;
                        case "6":
                            ratio_uesedDanger = 0.8;
                            break;
                        case "7":
                            ratio_uesedDanger = 0.8;
                            break;
                    }
                }

                else if (gongsiid == 14)
                {
                    switch (usedDanger.ToString())
                    {
                        case "1":
                            ratio_uesedDanger = 0;
                            break;
                        case "2":
                            ratio_uesedDanger = 0;
                            break;
                        case "3":
                            ratio_uesedDanger = 0.9;
                            break;
                        case "4":
                            ratio_uesedDanger = 0.855;
                            break;
                        case "5":
                            ratio_uesedDanger = 0.8;
                            break;
                        case "6":
                            ratio_uesedDanger = 0.8;
                            break;
                        case "7":
                            ratio_uesedDanger = 0.8;
                            break;
                    }
                }


                else if (gongsiid == 15)
                {
                    switch (usedDanger.ToString())
                    {
                        case "1":
                            ratio_uesedDanger = 0;
                            break;
                        case "2":
                            ratio_uesedDanger = 1.2;
                            break;
                        case "3":
                            ratio_uesedDanger = 1.1;
                            break;
                        case "4":
                            ratio_uesedDanger = 0.80;
                            break;
                        case "5":
                            ratio_uesedDanger = 0.80;
                            break;
                        case "6":
                            ratio_uesedDanger = 0.80;
                            break;
                        case "7":
                            ratio_uesedDanger = 0.80;
                            break;
                    }
                }
            }


            // Six of the seven factors stay at 1, so the product is the claims factor alone. For
            // example, 0.855 × 1 × 1 × 1 × 1 × 1 × 1 = 0.855.
            db_ratio = ratio_uesedDanger * ratio_changeAuto * ratio_newcar * ratio_nolose * ratio_erzhuan * ratio_overage * ratio_biaoxing;
            // Rounds to four decimals by formatting with "0.0000" and parsing the text back into a
            // decimal. For example, carProperty 1, company 2 and code 3 give 0.8, which becomes
            // "0.8000" and then 0.8000.
            return Convert.ToDecimal(db_ratio.ToString("0.0000"));
        }
        #endregion
    }
}
