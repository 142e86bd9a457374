/*
 * Builds the quote form's drop-down lists, then on each click reads and checks the typed amounts,
 * packs them with the selections into an OfferTempInfo, and lists every premium that CountBaoFei
 * computes from it. The numeric fields are read in a fixed order and the first bad one stops the
 * run, so only one error message is shown at a time. The choice lists store ItemInfo objects, and
 * calculation reads their Itemvalue codes back from the selected item, never the display text.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace chexianCounter
{
    /// <summary>
    /// 主窗口：录入报价信息，计算并列出各项保费
    /// </summary>
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();

            #region 填充下拉菜单
            // Company codes run 1 to 15, and each name comes from GetGongsiName, the same lookup
            // used again for the first result row.
            ItemInfo[] gongsi = new ItemInfo[15];
            for (int i = 1; i <= 15; i++)
            {
                gongsi[i - 1] = NewItem(i, GetGongsiName.getName(i));
            }
            FillList(cmbBaoXianGongSi, gongsi);
            FillList(cmbCarProperty, NewItem(1, "铁牌号码"), NewItem(2, "黄牌号码"), NewItem(3, "绿牌"));
            FillList(cmbCarKind, NewItem(1, "6座以下"), NewItem(2, "6座及以上"));
            FillList(cmbCarOrigin, NewItem(1, "国产"), NewItem(2, "进口"));
            ItemInfo[] useddanger = new ItemInfo[7];
            for (int i = 1; i <= 7; i++)
            {
                // Use-type codes 1 to 7 are shown as their own digits.
                useddanger[i - 1] = NewItem(i, i.ToString());
            }
            FillList(cmbUsedDanger, useddanger);
            // Code 0 means no glass cover, so the default first item leaves glass uninsured.
            FillList(cmbAppendGlassBreakSel, NewItem(0, "不投保"), NewItem(1, "国产"), NewItem(2, "进口"));
            #endregion
        }

        #region 下拉菜单

        private static ItemInfo NewItem(int value, string text)
        {
            ItemInfo item = new ItemInfo();
            item.Itemvalue = value;
            item.Itemtext = text;
            return item;
        }

        /// <summary>
        /// 填充下拉菜单：显示Itemtext，取值Itemvalue，默认选中第一项
        /// </summary>
        private static void FillList(ComboBox cmb, params ItemInfo[] items)
        {
            cmb.DisplayMember = "Itemtext";
            cmb.ValueMember = "Itemvalue";
            cmb.Items.AddRange(items);
            // Every list is given at least one item here, so this never throws, and SelectedValue
            // can always cast a selected item.
            cmb.SelectedIndex = 0;
        }

        private static int SelectedValue(ComboBox cmb)
        {
            // This only works for combos filled by FillList, whose items are all ItemInfo.
            return ((ItemInfo)cmb.SelectedItem).Itemvalue;
        }

        #endregion

        #region 计算

        /// <summary>
        /// 读取数字输入框：全角转半角后须为不小于0的数字，否则在窗口中提示并返回false
        /// </summary>
        private bool ReadNumber(Control box, string name, out decimal value)
        {
            string text = Utils.ToDBC(box.Text);
            value = 0;
            if (!Utils.IsDouble(text))
            {
                lblMessage.Text = name + "：请输入有效的数字";
                return false;
            }
            // Invariant culture makes "." the decimal point whatever the system locale is, so the
            // text must already pass IsDouble in that form.
            value = decimal.Parse(text, CultureInfo.InvariantCulture);
            return true;
        }

        private void AddRow(string name, object amount)
        {
            // Amounts are shown through ToString in the current culture, so decimals and doubles
            // keep their full digits with no rounding here.
            lvResult.Items.Add(new ListViewItem(new string[] { name, amount.ToString() }));
        }

        private void btnCount_Click(object sender, EventArgs e)
        {
            // Clearing first means a failed read leaves the list empty instead of showing the
            // previous quote.
            lvResult.Items.Clear();
            lblMessage.Text = "";

            decimal carPrice, tax, baseDestroy, baseThird, baseDriver, baseFare, fareCount, baseLose, selfBurn;
            // The || chain short-circuits: once one field fails, the later fields are not read and
            // its message stays in lblMessage.
            if (!ReadNumber(txtCarPrice, "新车购置价", out carPrice)
                || !ReadNumber(txtVehicleAndVesselTax, "车船税", out tax)
                || !ReadNumber(txtBaseDestroy, "车损险", out baseDestroy)
                || !ReadNumber(txtBaseThird, "第三者责任险", out baseThird)
                || !ReadNumber(txtBaseDriver, "司机座位险", out baseDriver)
                || !ReadNumber(txtBaseFare, "乘客座位险", out baseFare)
                // Mono下数字框首次键入的数不提交到Value，故与输入框一样读其文本
                || !ReadNumber(nudBaseFareCount, "乘客座位数", out fareCount)
                || !ReadNumber(txtBaseLose, "盗抢险", out baseLose)
                || !ReadNumber(txtAppendSelfBurn, "自燃损失险", out selfBurn))
            {
                return;
            }

            OfferTempInfo info = new OfferTempInfo();
            info.BaoXianGongSi = SelectedValue(cmbBaoXianGongSi);
            info.CarProperty = SelectedValue(cmbCarProperty);
            info.CarKind = SelectedValue(cmbCarKind);
            info.CarOrigin = SelectedValue(cmbCarOrigin);
            info.UsedDanger = SelectedValue(cmbUsedDanger);
            info.AppendGlassBreakSel = SelectedValue(cmbAppendGlassBreakSel);
            info.CarRegistDate = dtpCarRegistDate.Value;
            info.CarStartSafeDate = dtpCarStartSafeDate.Value;
            info.Jqx = chkJqx.Checked ? 1 : 0;
            info.ExtraDestroy = chkExtraDestroy.Checked ? 1 : 0;
            info.ExtraThird = chkExtraThird.Checked ? 1 : 0;
            info.ExtraOnCar = chkExtraOnCar.Checked ? 1 : 0;
            info.ExtraLose = chkExtraLose.Checked ? 1 : 0;
            info.ExtraWeiXiu = chkExtraWeiXiu.Checked ? 1 : 0;
            info.CarPrice = carPrice;
            info.VehicleAndVesselTax = tax;
            info.BaseDestroy = baseDestroy;
            info.BaseThird = baseThird;
            info.BaseDriver = baseDriver;
            info.BaseFare = baseFare;
            // The cast truncates, so a typed 2.7 seats becomes 2.
            info.BaseFareCount = (int)fareCount;
            info.BaseLose = baseLose;
            info.AppendSelfBurn = selfBurn;
            // 1为交强险，其他为商业险
            info.JqxRatio = Ratio.Ratio_All(info.BaoXianGongSi, info.UsedDanger, 1);
            // Both ratios depend only on company and use type and must be set before CountBaoFei
            // is built, because Jqx() and the commercial totals read them from info.
            info.Discount = Ratio.Ratio_All(info.BaoXianGongSi, info.UsedDanger, 2);

            // 每次计算新建实例：其字段保留上次的保费
            CountBaoFei count = new CountBaoFei(info);
            // TotalPrice is stored on info before the rows are added, so the last row reuses it
            // instead of calling ZongE again.
            info.TotalPrice = count.ZongE();

            AddRow("保险公司", GetGongsiName.getName(info.BaoXianGongSi));
            AddRow("交强险浮动率", info.JqxRatio);
            AddRow("交强险", count.Jqx());
            AddRow("车船税", count.VehicleAndVesselTax());
            AddRow("法定合计", count.ZongE_Fading());
            AddRow("折旧率", count.db_zhejiulv());
            AddRow("车损险", count.Base_Destroy());
            AddRow("第三者责任险", count.Base_Third());
            AddRow("司机座位险", count.Base_Driver());
            AddRow("乘客座位险", count.Base_Fare());
            AddRow("盗抢险", count.Base_Lose());
            AddRow("基本险合计", count.ZongE_Jiben());
            AddRow("玻璃单独破碎险", count.Append_GlassBreak());
            AddRow("自燃损失险", count.Append_SelfBurn());
            AddRow("车损维修特约", count.Extra_WeiXiu());
            AddRow("附加险合计", count.ZongE_Fujia());
            AddRow("车损特约", count.Extra_Destroy());
            AddRow("三者特约", count.Extra_Third());
            AddRow("车上人员特约", count.Extra_OnCar());
            AddRow("盗抢特约", count.Extra_Lose());
            AddRow("特约合计", count.ZongE_Teyue());
            AddRow("商业险浮动率", info.Discount);
            AddRow("商业险合计", count.ZongE_Shangye());
            AddRow("总额", info.TotalPrice);
        }

        #endregion
    }
}
