/*
 * Small helpers and data types. Utils turns full-width characters into ASCII and tests whether
 * text is a plain unsigned decimal number. OfferTempInfo carries one record as settable
 * properties, ItemInfo pairs display text with an integer value, and GetGongsiName turns a numeric
 * code into a fixed name string. None of these types shares state: each static helper works only
 * on its argument, and the two data classes are filled and read through their properties in any
 * order.
 */
using System;

namespace chexianCounter
{
    public class Utils
    {
        /// <summary>
        /// Maps full-width forms to their ASCII counterparts one character at a time, and a null
        /// input throws at ToCharArray.
        /// </summary>
        public static string ToDBC(string input)
        {
            // ToCharArray yields a new array, so the edits never touch the input string, and new
            // string(c) at the end builds the result.
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                // 12288 is U+3000, the ideographic space. It sits outside the contiguous block
                // tested below, so it needs its own mapping to an ordinary space (32).
                if (c[i] == 12288)
                {
                    c[i] = (char)32;
                    // The continue only skips a comparison, since 12288 already lies below 65281
                    // and would fail the range test anyway.
                    continue;
                }
                // Covers 65281..65374 (U+FF01..U+FF5E), which lie exactly 65248 above ASCII
                // 33..126. Full-width '１' (65297) becomes '1' (49), and full-width 'Ａ' (65313)
                // becomes 'A' (65). Ordinary ASCII and every other character pass through
                // unchanged.
                if (c[i] > 65280 && c[i] < 65375)
                    c[i] = (char)(c[i] - 65248);
            }
            return new string(c);
        }

        /// <summary>
        /// Tests the object's ToString text against a pattern of one or more ASCII digits,
        /// optionally followed by a dot and further digits.
        /// </summary>
        public static bool IsDouble(object Expression)
        {
            if (Expression != null)
                return System.Text.RegularExpressions.Regex.IsMatch(Expression.ToString(), @"^([0-9])[0-9]*(\.\d*)?$");
            // Only null reaches here. Any other object is judged by its text, so a boxed 5 passes
            // and a boxed -5 does not.
            return false;
        }
    }

    /// <summary>
    /// Holds one record as plain get/set properties, with no validation or logic, and each property
    /// reads and writes only its own backing field. Until a property is set, the string is null,
    /// numbers are 0 and dates are DateTime.MinValue, so a reader cannot tell an unset value from a
    /// real zero.
    /// </summary>
    public class OfferTempInfo
    {
        #region 私有

        private int m_id;
        private string m_listnumber;
        private int m_uid;
        private int m_carproperty;
        private int m_carorigin;
        private int m_carkind;
        private decimal m_carprice;
        /// <summary>
        /// The three DateTime fields keep whatever time of day the caller stores, because nothing
        /// here truncates them to a date.
        /// </summary>
        private DateTime m_carregistdate;
        private int m_useddanger;
        private int m_usedtraffic;
        private int m_usedavgyearkm;
        private DateTime m_carstartsafedate;
        private int m_package;
        private int m_jqx;
        private decimal m_jqxratio;
        private decimal m_basethird;
        private decimal m_basedestroy;
        private decimal m_basedriver;
        private decimal m_basefare;
        private int m_basefarecount;
        private decimal m_baselose;
        private int m_appendglassbreaksel;
        private decimal m_appendselfburn;
        private int m_extrathird;
        private int m_extradestroy;
        private int m_extraoncar;
        private int m_extralose;
        private int m_extraweixiu;
        private decimal m_vehicleandvesseltax;
        private int m_baoxiangongsi;
        /// <summary>
        /// TotalPrice and Discount are stored on their own. Nothing here derives either one from
        /// the other or from the base amounts, so whoever fills the record must keep them
        /// consistent.
        /// </summary>
        private decimal m_totalprice;
        private decimal m_discount;
        private DateTime m_createdate;
        #endregion

        #region 属性
        /// 描述:ID
        /// 类型:int
        /// 长度:4
        /// 小数位:0
        /// 允许为空:False
        /// 是否自增列:True
        public int Id
        {
            set { m_id = value; }
            get { return m_id; }
        }
        /// 描述:列表编号
        /// 类型:string
        /// 长度:50
        /// 小数位:0
        /// 允许为空:False
        /// 是否自增列:False
        public string ListNumber
        {
            set { m_listnumber = value; }
            get { return m_listnumber; }
        }
        /// 描述:用户ID
        /// 类型:int
        /// 长度:4
        /// 小数位:0
        /// 允许为空:False
        /// 是否自增列:False
        public int Uid
        {
            set { m_uid = value; }
            get { return m_uid; }
        }
        /// 描述:车辆性质
        /// 类型:int
        /// 长度:4
        /// 小数位:0
        /// 允许为空:False
        /// 是否自增列:False
        public int CarProperty
        {
            set { m_carproperty = value; }
            get { return m_carproperty; }
        }
        /// 描述:使用性质
        /// 类型:int
        /// 长度:4
        /// 小数位:0
        /// 允许为空:False
        /// 是否自增列:False
        public int CarOrigin
        {
            set { m_carorigin = value; }
            get { return m_carorigin; }
        }
        /// 描述:车辆类型
        /// 类型:int
        /// 长度:4
        /// 小数位:0
        /// 允许为空:False
        /// 是否自增列:False
        public int CarKind
        {
            set { m_carkind = value; }
            get { return m_carkind; }
        }
        /// 描述:新车购置价
        /// 类型:obj
        /// 长度:38
        /// 小数位:18
        /// 允许为空:False
        /// 是否自增列:False
        public decimal CarPrice
        {
            set { m_carprice = value; }
            get { return m_carprice; }
        }
        /// 描述:首次登记日期
        /// 类型:DateTime
        /// 长度:8
        /// 小数位:3
        /// 允许为空:False
        /// 是否自增列:False
        public DateTime CarRegistDate
        {
            set { m_carregistdate = value; }
            get { return m_carregistdate; }
        }
        /// 描述:已使用情况（事故）
        /// 类型:int
        /// 长度:4
        /// 小数位:0
        /// 允许为空:False
        /// 是否自增列:False
        public int UsedDanger
        {
            set { m_useddanger = value; }
            get { return m_useddanger; }
        }
        /// 描述:已使用情况（违章）
        /// 类型:int
        /// 长度:4
        /// 小数位:0
        /// 允许为空:False
        /// 是否自增列:False
        public int UsedTraffic
        {
            set { m_usedtraffic = value; }
            get { return m_usedtraffic; }
        }
        /// 描述:已使用情况（年均公里）
        /// 类型:int
        /// 长度:4
        /// 小数位:0
        /// 允许为空:False
        /// 是否自增列:False
        public int UsedAvgYearKm
        {
            set { m_usedavgyearkm = value; }
            get { return m_usedavgyearkm; }
        }
        /// 描述:保险起始日
        /// 类型:DateTime
        /// 长度:8
        /// 小数位:3
        /// 允许为空:False
        /// 是否自增列:False
        public DateTime CarStartSafeDate
        {
            set { m_carstartsafedate = value; }
            get { return m_carstartsafedate; }
        }
        /// 描述:保险套餐
        /// 类型:int
        /// 长度:4
        /// 小数位:0
        /// 允许为空:False
        /// 是否自增列:False
        public int Package
        {
            set { m_package = value; }
            get { return m_package; }
        }
        /// 描述:交强险
        /// 类型:int
        /// 长度:4
        /// 小数位:0
        /// 允许为空:False
        /// 是否自增列:False
        public int Jqx
        {
            set { m_jqx = value; }
            get { return m_jqx; }
        }
        /// 描述:交强险费率
        /// 类型:obj
        /// 长度:38
        /// 小数位:18
        /// 允许为空:False
        /// 是否自增列:False
        public decimal JqxRatio
        {
            set { m_jqxratio = value; }
            get { return m_jqxratio; }
        }
        /// 描述:基三者
        /// 类型:obj
        /// 长度:38
        /// 小数位:18
        /// 允许为空:False
        /// 是否自增列:False
        public decimal BaseThird
        {
            set { m_basethird = value; }
            get { return m_basethird; }
        }
        /// 描述:基本险(车损险)
        /// 类型:obj
        /// 长度:38
        /// 小数位:18
        /// 允许为空:False
        /// 是否自增列:False
        public decimal BaseDestroy
        {
            set { m_basedestroy = value; }
            get { return m_basedestroy; }
        }
        /// 描述:基本险(座位险)
        /// 类型:obj
        /// 长度:38
        /// 小数位:18
        /// 允许为空:False
        /// 是否自增列:False
        public decimal BaseDriver
        {
            set { m_basedriver = value; }
            get { return m_basedriver; }
        }
        /// 描述:基本险(车上人员)
        /// 类型:obj
        /// 长度:38
        /// 小数位:18
        /// 允许为空:False
        /// 是否自增列:False
        public decimal BaseFare
        {
            set { m_basefare = value; }
            get { return m_basefare; }
        }
        /// 描述:基本险(车上人员-人数)
        /// 类型:int
        /// 长度:4
        /// 小数位:0
        /// 允许为空:False
        /// 是否自增列:False
        public int BaseFareCount
        {
            set { m_basefarecount = value; }
            get { return m_basefarecount; }
        }
        /// 描述:基本险(盗窃险)
        /// 类型:obj
        /// 长度:38
        /// 小数位:18
        /// 允许为空:False
        /// 是否自增列:False
        public decimal BaseLose
        {
            set { m_baselose = value; }
            get { return m_baselose; }
        }
        /// 描述:附加险（玻璃破碎）
        /// 类型:int
        /// 长度:4
        /// 小数位:0
        /// 允许为空:False
        /// 是否自增列:False
        public int AppendGlassBreakSel
        {
            set { m_appendglassbreaksel = value; }
            get { return m_appendglassbreaksel; }
        }
        /// 描述:附加险（自燃）
        /// 类型:obj
        /// 长度:38
        /// 小数位:18
        /// 允许为空:False
        /// 是否自增列:False
        public decimal AppendSelfBurn
        {
            set { m_appendselfburn = value; }
            get { return m_appendselfburn; }
        }
        /// 描述:投保护理人员伤亡险1
        /// 类型:int
        /// 长度:4
        /// 小数位:0
        /// 允许为空:False
        /// 是否自增列:False
        public int ExtraDestroy
        {
            set { m_extradestroy = value; }
            get { return m_extradestroy; }
        }
        /// 描述:投保第三者责任2
        /// 类型:int
        /// 长度:4
        /// 小数位:0
        /// 允许为空:False
        /// 是否自增列:False
        public int ExtraThird
        {
            set { m_extrathird = value; }
            get { return m_extrathird; }
        }
        /// 描述:投保车上人员责任3
        /// 类型:int
        /// 长度:4
        /// 小数位:0
        /// 允许为空:False
        /// 是否自增列:False
        public int ExtraOnCar
        {
            set { m_extraoncar = value; }
            get { return m_extraoncar; }
        }
        /// 描述:投保盗抢险4
        /// 类型:int
        /// 长度:4
        /// 小数位:0
        /// 允许为空:False
        /// 是否自增列:False
        public int ExtraLose
        {
            set { m_extralose = value; }
            get { return m_extralose; }
        }
        /// 描述:投保维修费用5
        /// 类型:int
        /// 长度:4
        /// 小数位:0
        /// 允许为空:False
        /// 是否自增列:False
        public int ExtraWeiXiu
        {
            set { m_extraweixiu = value; }
            get { return m_extraweixiu; }
        }
        /// 描述:车船税
        /// 类型:obj
        /// 长度:38
        /// 小数位:18
        /// 允许为空:False
        /// 是否自增列:False
        public decimal VehicleAndVesselTax
        {
            set { m_vehicleandvesseltax = value; }
            get { return m_vehicleandvesseltax; }
        }
        /// 描述:保险公司
        /// 类型:int
        /// 长度:4
        /// 小数位:0
        /// 允许为空:False
        /// 是否自增列:False
        public int BaoXianGongSi
        {
            set { m_baoxiangongsi = value; }
            get { return m_baoxiangongsi; }
        }
        /// 描述:全险报价
        /// 类型:obj
        /// 长度:38
        /// 小数位:18
        /// 允许为空:False
        /// 是否自增列:False
        public decimal TotalPrice
        {
            set { m_totalprice = value; }
            get { return m_totalprice; }
        }
        /// 描述:车主打他折扣
        /// 类型:obj
        /// 长度:38
        /// 小数位:18
        /// 允许为空:False
        /// 是否自增列:False
        public decimal Discount
        {
            set { m_discount = value; }
            get { return m_discount; }
        }
        /// 描述:建档日期
        /// 类型:DateTime
        /// 长度:8
        /// 小数位:3
        /// 允许为空:False
        /// 是否自增列:False
        public DateTime Createdate
        {
            set { m_createdate = value; }
            get { return m_createdate; }
        }
        #endregion
    }

    /// <summary>
    /// 下拉菜单类
    /// </summary>
    public class ItemInfo
    {
        /// <summary>
        /// Itemtext stays null and Itemvalue stays 0 until set, and the class has no other
        /// behaviour.
        /// </summary>
        private string itemtext;
        private int itemvalue;

        public string Itemtext
        {
            get { return itemtext; }
            set { itemtext = value; }
        }

        public int Itemvalue
        {
            get { return itemvalue; }
            set { itemvalue = value; }
        }
    }

    public class GetGongsiName
    {
        /// <summary>
        /// Codes 1 through 15 each map to one fixed string. Any other code, including 0 and
        /// negatives, yields "未知".
        /// </summary>
        public static string getName(int id)
        {
            // The initial value and the default branch agree, so unknown codes return "未知" even if
            // either one is removed.
            string result = "未知";
            switch (id)
            {
                case 1: result = "中国平安财产保险股份有限公司"; break;
                case 2: result = "长安责任保险股份有限公司"; break;
                case 3: result = "华安财产保险股份有限公司"; break;
                case 4: result = "民安保险有限公司"; break;
                case 5: result = "中国大地财产保险股份有限公司"; break;
                case 6: result = "中国人寿保险股份有限公司"; break;
                case 7: result = "阳光财产保险股份有限公司"; break;
                case 8: result = "永诚财产保险股份有限公司"; break;
                case 9: result = "中银保险有限公司"; break;
                case 10: result = "天安保险股份有限公司"; break;
                case 11: result = "太平财产保险有限公司"; break;
                case 12: result = "中国太平洋财产保险股份有限公司"; break;
                case 13: result = "安邦财产保险股份有限公司"; break;
                case 14: result = "华泰财产保险股份有限公司"; break;
                case 15: result = "中国人保财险股份有限公司"; break;
                default: result = "未知"; break;
            }
            return result;
        }
    }
}
