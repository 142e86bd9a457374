/*
 * Looks up one multiplier for a given insurer code, usage code and coverage type, and returns it
 * as a four-decimal value. A single static method checks the coverage flag to pick the compulsory
 * or the commercial table, then the insurer id to pick a switch of seven usage codes, and assigns
 * the matching factor to n1. It then multiplies n1 by five other factors and rounds the product
 * through a formatted string into a decimal. Nothing is kept between calls, so calls can come in
 * any order.
 */
using System;

namespace chexianCounter
{
    /// <summary>
    /// Holds no state; callers use only the static Ratio_All, passing plain integer codes and
    /// reading back a decimal factor.
    /// </summary>
    public class Ratio
    {
        //计算综合系数
        /// <param name="gongsiid">保险公司</param>
        /// <param name="usedDanger">使用性质</param>
        /// <param name="carProperty">险种：1为交强险，其他为商业险</param>
        public static decimal Ratio_All(int gongsiid, int usedDanger, int carProperty)
        {
            #region 变量定义
            // Raw double product of the factors; it is read only once, after the multiplication,
            // where it is formatted and parsed into the decimal result.
            double CountRatio = 1;   //计算结果
            // The only factor the branches below assign. Starting at 1 means an insurer id or
            // usage code that no branch matches leaves a neutral factor, so the method returns
            // 1.0000 rather than failing.
            double n1 = 1;   //车险综合改革系数1
            // This and the following factors are multiplied into the result at the end; since each
            // starts at 1, they leave the product unchanged unless assigned.
            double n2 = 1;   //交强险费率浮动系数
            double n3 = 1;   //商业车险费率浮动系数-没赔
            double n4 = 1;   //商业车险费率浮动系数-赔付
            double n5 = 1;   //车险理赔欺诈用机动车号牌系数
            double n6 = 1;   //车险理赔欺诈用机动车认识码黑名单系数
            #endregion

            // Only a value of exactly 1 selects the compulsory table; 0, 2, negative numbers or
            // any other value fall through to the commercial table. The two tables use the same
            // insurer ids and usage codes 1–7 but hold different numbers. For example, insurer 1
            // with usage code 3 gives 0.830 here and 0.855 in the commercial table.
            if (carProperty == 1)
            {
                #region  交强险 --新
                //浮动比率(先上后下)：人保，太平洋，平安，东京海上，太平，安华，华泰，国寿财，阳光，永诚，大地，鼎诚，大众，恒邦，紫金
                if (gongsiid == 1)
                {
                    // The usage code is matched as its decimal string, so only 1 to 7 hit a case;
                    // 0, 8 or -1 match nothing and n1 stays 1. The case labels differ from one
                    // insurer to the next, so the same code does not mean the same usage across
                    // insurers.
                    switch (usedDanger.ToString())
                    {
                        // A factor of 0 makes the whole product 0, so codes 1 and 2 for this
                        // insurer return 0.0000.
                        case "1": n1 = 0; break; //国家机关
                        case "2": n1 = 0; break; //党派机关
                        case "3": n1 = 0.830; break;  //非营业企业 
                        case "4": n1 = 0.780; break; //事业团
                        case "5": n1 = 0.780; break; //社会团体 
                        case "6": n1 = 0.780; break; //教育团体
                        case "7": n1 = 0.780; break;  //宗教团体
                    }
                }
                // This test starts a new if chain rather than continuing with else-if. Because
                // gongsiid holds only one value, at most one insurer block still assigns n1.
                if (gongsiid == 2)
                {
                    switch (usedDanger.ToString())
                    {
                        // For this insurer the factors fall from 0.95 for code 1 to 0.75 for codes
                        // 4 to 7, and none is 0.
                        case "1": n1 = 0.95; break; //政府机关 
                        case "2": n1 = 0.88; break; //事业团体 
                        case "3": n1 = 0.8; break;  //社会团体
                        case "4": n1 = 0.75; break; //非营业企业 
                        case "5": n1 = 0.75; break; //教育团体
                        case "6": n1 = 0.75; break; //宗教团体 
                        case "7": n1 = 0.75; break;  //公务车
                    }
                }
                else if (gongsiid == 3)
                {
                    // Code 1 gives 0, while codes 2 and 3 give 1.2 and 1.1. This means the
                    // returned factor can exceed 1 as well as fall below it.
                    switch (usedDanger.ToString())
                    {
                        case "1": n1 = 0; break; //加油站切换到非营业用车
                        case "2": n1 = 1.2; break; //国家机关
                        case "3": n1 = 1.1; break; //事业团体
                        case "4": n1 = 0.77; break;  //社会团体
                        case "5": n1 = 0.77; break; //政治团体
                        case "6": n1 = 0.77; break; //慈善团体
                        case "7": n1 = 0.77; break;  //宗教团体
                    }
                }
                else if (gongsiid == 4)
                {
                    // Codes 1 and 2 give 0; code 3 at 0.96 is the highest nonzero factor in this
                    // block.
                    switch (usedDanger.ToString())
                    {
                        case "1": n1 = 0; break; //机关
                        case "2": n1 = 0; break; //团级及以上单位
                        case "3": n1 = 0.96; break; //社会团体
                        case "4": n1 = 0.770; break;  //非营业企业
                        case "5": n1 = 0.760; break; //营业车改非营业车
                        case "6": n1 = 0.76; break; //非营业车换营业车
                        case "7": n1 = 0.76; break;  //摩托车
                    }
                }
                else if (gongsiid == 5)
                {
                    switch (usedDanger.ToString())
                    {
                        case "1": n1 = 0; break; //机关
                        case "2": n1 = 0; break; //事业团体，社会团体，非营业企业，教育团体，宗教团体
                        case "3": n1 = 0.88; break; //非营业车换营业车
                        case "4": n1 = 0.830; break;  //未过户车辆
                        case "5": n1 = 0.780; break; //营业车改非营业车
                        case "6": n1 = 0.780; break; //摩托车
                        case "7": n1 = 0.780; break;  //进口车
                    }
                }
                else if (gongsiid == 6)
                {
                    switch (usedDanger.ToString())
                    {
                        // Code 1 gives 1.15, so the method returns 1.1500 for this insurer and
                        // usage.
                        case "1": n1 = 1.15; break; //机关及企事业单位
                        case "2": n1 = 0.93; break; //营业救护车系数
                        case "3": n1 = 0.83; break; //非营业救护车系数
                        case "4": n1 = 0.780; break;  //摩托系数
                        case "5": n1 = 0.780; break; //拖拉机系数
                        case "6": n1 = 0.780; break; //过渡期证明号，未过户车辆
                        case "7": n1 = 0.780; break;  //未知档期月、在保期间
                    }
                }
                else if (gongsiid == 7)
                {
                    switch (usedDanger.ToString())
                    {
                        // This insurer's factors run from 1.17 for code 1 down to 0.760 for codes
                        // 5 to 7.
                        case "1": n1 = 1.17; break; //机关及企事业单位
                        case "2": n1 = 1.1; break; //营业救护车系数
                        case "3": n1 = 0.910; break; //非营业救护车系数
                        case "4": n1 = 0.810; break;  //摩托系数
                        case "5": n1 = 0.760; break; //拖拉机系数
                        case "6": n1 = 0.760; break; //过渡期证明号，未过户车辆
                        case "7": n1 = 0.760; break;  //未知档期月、在保期间
                    }
                }
                else if (gongsiid == 8)
                {
                    switch (usedDanger.ToString())
                    {
                        // Codes 1 and 2 share 0.86, and every code from 3 to 7 gives 0.76.
                        case "1": n1 = 0.86; break; //机关及企事业单位，系事业团体。团级及以上单位
                        case "2": n1 = 0.86; break; //社会团体，非营业企业，教育团体，宗教团体
                        case "3": n1 = 0.76; break; //未过户，过渡期证明号
                        case "4": n1 = 0.76; break;  //营业客车
                        case "5": n1 = 0.76; break; //非营业车号营业车
                        case "6": n1 = 0.76; break; //摩托车
                        case "7": n1 = 0.760; break;  //拖拉机
                    }
                }
                else if (gongsiid == 9)
                {
                    switch (usedDanger.ToString())
                    {
                        case "1": n1 = 1.1; break; //机关
                        case "2": n1 = 0.86; break; //事业团体
                        case "3": n1 = 0.81; break; //社会团体，非营业企业，教育团体，宗教团体
                        case "4": n1 = 0.77; break;  //未过户，过渡期，营留号，在保期间
                        case "5": n1 = 0.76; break; //营业车改非营业车
                        case "6": n1 = 0.76; break; //摩托车
                        case "7": n1 = 0.76; break;  //拖拉机
                    }
                }
                else if (gongsiid == 10)
                {
                    switch (usedDanger.ToString())
                    {
                        case "1": n1 = 1.1; break; //国家机关
                        case "2": n1 = 0.86; break; //政党机关，军队（武警）机关
                        case "3": n1 = 0.86; break; //已使用未过户（进口车除外）
                        case "4": n1 = 0.76; break;  //营业客车，一年以内新车
                        case "5": n1 = 0.76; break; //非营业车号营业车
                        case "6": n1 = 0.76; break; //摩托车
                        case "7": n1 = 0.76; break;  //拖拉机
                    }
                }
                else if (gongsiid == 11)
                {
                    switch (usedDanger.ToString())
                    {
                        // At 1.3, code 1 here is the largest factor in the compulsory table.
                        case "1": n1 = 1.3; break; //国家机关
                        case "2": n1 = 0.88; break; //事业团体
                        case "3": n1 = 0.81; break; //社会团体
                        case "4": n1 = 0.76; break;  //非营业企业
                        case "5": n1 = 0.76; break; //教育团体
                        case "6": n1 = 0.76; break; //宗教团体
                        case "7": n1 = 0.76; break;  //军队
                    }
                }
                else if (gongsiid == 12 || gongsiid == 13)
                {
                    //没有三种类型车辆使用性质的系数
                }
                else if (gongsiid == 14)
                {
                    // Insurers 12 and 13, handled in the empty branch just above, assign nothing,
                    // so like any id outside 1–15 they return 1.0000 for every usage code. In this
                    // block the cases carry no labels; codes 1 and 2 give 0.
                    switch (usedDanger.ToString())
                    {
                        case "1": n1 = 0; break;
                        case "2": n1 = 0; break;
                        case "3": n1 = 0.87; break;
                        case "4": n1 = 0.82; break;
                        case "5": n1 = 0.770; break;
                        case "6": n1 = 0.77; break;
                        case "7": n1 = 0.770; break;
                    }
                }
                else if (gongsiid == 15)
                {
                    switch (usedDanger.ToString())
                    {
                        // Code 1 gives 0, code 2 gives 1.2 and code 3 gives 1.1; codes 4 to 7 all
                        // give 0.8.
                        case "1": n1 = 0; break; //国家机关
                        case "2": n1 = 1.2; break; //非营业企业
                        case "3": n1 = 1.1; break; //非营业企事业单位
                        case "4": n1 = 0.8; break;  //机关、部队、事业团体
                        case "5": n1 = 0.8; break; //社会团体
                        case "6": n1 = 0.8; break; //教育团体
                        case "7": n1 = 0.8; break;  //宗教团体
                    }
                }
                #endregion 
            }
            else
            {
                #region  商业险 --新
                //浮动比率(先上后下)：人保，太平洋，平安，东京海上，太平，安华，华泰，国寿财，阳光，永诚，大地，鼎诚，大众，恒邦，紫金
                if (gongsiid == 1)
                {
                    // The commercial factors for this insurer are slightly higher than the
                    // compulsory ones for the same codes: 0.855 against 0.830 for code 3, and
                    // 0.800 against 0.780 for codes 4 to 7.
                    switch (usedDanger.ToString())
                    {
                        case "1": n1 = 0; break; //国家机关
                        case "2": n1 = 0; break; //党派机关
                        case "3": n1 = 0.855; break;  //非营业企业 
                        case "4": n1 = 0.800; break; //事业团
                        case "5": n1 = 0.800; break; //社会团体 
                        case "6": n1 = 0.800; break; //教育团体
                        case "7": n1 = 0.800; break;  //宗教团体
                    }
                }
                // As in the compulsory table, a new if chain starts here; only the block whose id
                // equals gongsiid runs.
                if (gongsiid == 2)
                {
                    switch (usedDanger.ToString())
                    {
                        // Code 1 sets the factor to exactly 1, so the result is 1.0000. That is
                        // the same value an unmatched code or insurer gives, so the return value
                        // alone cannot tell these cases apart.
                        case "1": n1 = 1; break; //部级以上（含部级，地级）
                        case "2": n1 = 0.93; break; //省（部）级单位
                        case "3": n1 = 0.85; break;  //地厅（市）级单位
                        case "4": n1 = 0.8; break; //市（地）级以下（含市、地级）
                        case "5": n1 = 0.8; break; //非营业个人、机关及对未婚使用6年没有发生出险的可以按照新车费率
                        case "6": n1 = 0.8; break; //企业（指对拉丝杆过全部保险期限，没有发生交通事故的企业投保车辆可以使用新车费率）
                        case "7": n1 = 0.8; break;  //出租租赁（6人以下）
                    }
                }
                else if (gongsiid == 3)
                {
                    switch (usedDanger.ToString())
                    {
                        // Codes 4 to 7 give 0.81 here, compared with 0.77 for the same codes in
                        // the compulsory table.
                        case "1": n1 = 0; break; //加油站切换到非营业用车
                        case "2": n1 = 1.2; break; //国家机关
                        case "3": n1 = 1.1; break; //事业团体
                        case "4": n1 = 0.81; break;  //社会团体
                        case "5": n1 = 0.81; break; //政治团体
                        case "6": n1 = 0.81; break; //慈善团体
                        case "7": n1 = 0.81; break;  //宗教团体
                    }
                }
                else if (gongsiid == 4)
                {
                    switch (usedDanger.ToString())
                    {
                        case "1": n1 = 0; break; //机关
                        case "2": n1 = 0; break; //团级及以上单位
                        // Code 3 sets exactly 1, which again gives the same result as an unmatched
                        // code.
                        case "3": n1 = 1; break; //社会团体
                        case "4": n1 = 0.810; break;  //非营业企业
                        case "5": n1 = 0.8; break; //营业车改非营业车
                        case "6": n1 = 0.8; break; //非营业车换营业车
                        case "7": n1 = 0.8; break;  //摩托车
                    }
                }
                else if (gongsiid == 5)
                {
                    switch (usedDanger.ToString())
                    {
                        case "1": n1 = 0; break; //机关
                        case "2": n1 = 0; break; //事业团体，社会团体，非营业企业，教育团体，宗教团体
                        case "3": n1 = 0.9; break; //非营业车换营业车
                        case "4": n1 = 0.855; break;  //未过户车辆
                        case "5": n1 = 0.8; break; //营业车改非营业车
                        case "6": n1 = 0.8; break; //摩托车
                        case "7": n1 = 0.8; break;  //进口车
                    }
                }
                else if (gongsiid == 6)
                {
                    switch (usedDanger.ToString())
                    {
                        case "1": n1 = 1.15; break; //机关及企事业单位
                        case "2": n1 = 0.95; break; //营业救护车系数
                        case "3": n1 = 0.85; break; //非营业救护车系数
                        case "4": n1 = 0.8; break;  //摩托系数
                        case "5": n1 = 0.8; break; //拖拉机系数
                        case "6": n1 = 0.8; break; //过渡期证明号，未过户车辆
                        case "7": n1 = 0.8; break;  //未知档期月、在保期间
                    }
                }
                else if (gongsiid == 7)
                {
                    switch (usedDanger.ToString())
                    {
                        // Matches the compulsory block's 1.17 and 1.1 for codes 1 and 2. From code
                        // 3 on, the factors are higher: 0.95 against 0.910 for code 3, and 0.855
                        // against 0.810 for code 4.
                        case "1": n1 = 1.17; break; //机关及企事业单位
                        case "2": n1 = 1.1; break; //营业救护车系数
                        case "3": n1 = 0.95; break; //非营业救护车系数
                        case "4": n1 = 0.855; break;  //摩托系数
                        case "5": n1 = 0.8; break; //拖拉机系数
                        case "6": n1 = 0.8; break; //过渡期证明号，未过户车辆
                        case "7": n1 = 0.8; break;  //未知档期月、在保期间
                    }
                }
                else if (gongsiid == 8)
                {
                    switch (usedDanger.ToString())
                    {
                        case "1": n1 = 0.9; break; //机关及企事业单位，系事业团体
                        case "2": n1 = 0.9; break; //团级及以上单位，社会团体，非营业企业，教育团体，宗教团体
                        case "3": n1 = 0.8; break; //未过户，过渡期证明号
                        case "4": n1 = 0.8; break; //一年以内新车
                        case "5": n1 = 0.8; break; //非营业车号营业车
                        case "6": n1 = 0.8; break; //摩托车
                        case "7": n1 = 0.800; break;  //拖拉机
                    }
                }
                else if (gongsiid == 9)
                {
                    switch (usedDanger.ToString())
                    {
                        case "1": n1 = 1.1; break; //机关
                        case "2": n1 = 0.9; break; //事业团体
                        case "3": n1 = 0.855; break; //社会团体，非营业企业，教育团体，宗教团体
                        case "4": n1 = 0.81; break;  //未过户，过渡期，营留号，在保期间
                        case "5": n1 = 0.8; break; //营业车改非营业车
                        case "6": n1 = 0.8; break; //摩托车
                        case "7": n1 = 0.8; break;  //拖拉机
                    }
                }
                else if (gongsiid == 10)
                {
                    switch (usedDanger.ToString())
                    {
                        case "1": n1 = 1.1; break; //国家机关
                        case "2": n1 = 0.9; break; //政党机关，军队（武警）机关
                        case "3": n1 = 0.9; break; //已使用未过户（进口车除外）
                        case "4": n1 = 0.8; break;  //营业客车，一年以内新车
                        case "5": n1 = 0.8; break; //非营业车号营业车
                        case "6": n1 = 0.8; break; //摩托车
                        case "7": n1 = 0.8; break;  //拖拉机
                    }
                }
                else if (gongsiid == 11)
                {
                    switch (usedDanger.ToString())
                    {
                        // At 1.3, code 1 here is also the largest factor in the commercial table.
                        case "1": n1 = 1.3; break; //国家机关
                        case "2": n1 = 0.93; break; //事业团体
                        case "3": n1 = 0.85; break; //社会团体
                        case "4": n1 = 0.8; break;  //非营业企业
                        case "5": n1 = 0.8; break; //教育团体
                        case "6": n1 = 0.8; break; //宗教团体
                        case "7": n1 = 0.8; break;  //军队
                    }
                }
                else if (gongsiid == 12 || gongsiid == 13)
                {
                    //没有三种类型车辆使用性质的系数
                }
                else if (gongsiid == 14)
                {
                    // Unlike this insurer's compulsory block, these cases carry labels. Codes 1
                    // and 2 still give 0, and the nonzero factors run from 0.9 down to 0.800.
                    switch (usedDanger.ToString())
                    {
                        case "1": n1 = 0; break; //国家机关
                        case "2": n1 = 0; break; //非营业企业
                        case "3": n1 = 0.9; break; //非营业企事业单位
                        case "4": n1 = 0.855; break;  //机关、部队、事业团体
                        case "5": n1 = 0.800; break; //社会团体
                        case "6": n1 = 0.800; break; //教育团体
                        case "7": n1 = 0.800; break;  //宗教团体
                    }
                }
                else if (gongsiid == 15)
                {
                    switch (usedDanger.ToString())
                    {
                        // Identical to this insurer's compulsory block: 0, 1.2, 1.1, then 0.8 for
                        // codes 4 to 7.
                        case "1": n1 = 0; break; //国家机关
                        case "2": n1 = 1.2; break; //非营业企业
                        case "3": n1 = 1.1; break; //非营业企事业单位
                        case "4": n1 = 0.8; break;  //机关、部队、事业团体
                        case "5": n1 = 0.8; break; //社会团体
                        case "6": n1 = 0.8; break; //教育团体
                        case "7": n1 = 0.8; break;  //宗教团体
                    }
                }
                #endregion
            }

            #region  计算
            // The factors are multiplied in double. The return below formats the product with four
            // decimal places and parses it back, giving a decimal with four decimal places. Both
            // the formatting and the parsing use the current culture, so the decimal separator
            // matches in both steps. For example, insurer 7, compulsory, code 4: n1 is 0.810, the
            // other factors are still 1, the product is 0.81, it is formatted as "0.8100" and
            // returned as 0.8100. A zero factor instead yields "0.0000" and a decimal zero. Every
            // table entry has at most three decimals, so this step only pads the value.
            CountRatio = n1 * n2 * n3 * n4 * n5 * n6;
            #endregion

            #region  转换成4位小数的结果 
            //保留小数点
            return Convert.ToDecimal(CountRatio.ToString("0.0000"));
            #endregion
        }
    }
}
