/*
 * Each test drives the main form the way a user would: it sets combo boxes, date pickers, text
 * boxes and check boxes by control name, then clicks the count button and reads the result list
 * back as a name-to-value map. Helpers resolve controls by name across all nested containers and
 * parse result cells as decimals. Expected figures line up with the insurer ratios checked in
 * RatioTests. Tests run one at a time because each one creates and shows its own form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using chexianCounter;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace chexianCounter.Tests
{
    /// <summary>
    /// 主窗口：如Program一样创建Form1，填写控件，点击计算，读取结果列表
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance per test, so every test gets a fresh form and no state
        /// carries over between tests.
        /// </summary>
        private readonly Form1 form = new Form1();

        public Form1Tests()
        {
            // Show raises the form's Load event, so whatever the form sets up there is in place
            // before a test reads or sets controls.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private T Get<T>(string name) where T : Control
        {
            // Searches nested containers too; a missing name throws IndexOutOfRangeException, and
            // a wrong type throws InvalidCastException.
            return (T)form.Controls.Find(name, true)[0];
        }

        private void Select(string name, int value)
        {
            ComboBox cmb = Get<ComboBox>(name);
            // Items are assumed to be ItemInfo. If no value matches, the selection stays as it
            // was; if several match, the last one wins.
            foreach (ItemInfo item in cmb.Items)
            {
                if (item.Itemvalue == value)
                    cmb.SelectedItem = item;
            }
        }

        private void SetText(string name, string text)
        {
            Get<TextBox>(name).Text = text;
        }

        private Dictionary<string, string> Count()
        {
            // The result list is read only after the click, so each map reflects one count. A
            // repeated row title would make Add throw.
            Get<Button>("btnCount").PerformClick();
            Dictionary<string, string> rows = new Dictionary<string, string>();
            foreach (ListViewItem item in Get<ListView>("lvResult").Items)
            {
                rows.Add(item.Text, item.SubItems[1].Text);
            }
            return rows;
        }

        private static decimal Number(Dictionary<string, string> rows, string name)
        {
            // Parses with the current culture, so the result cells must use its decimal separator.
            return decimal.Parse(rows[name]);
        }

        [Fact]
        public void OpensWithListsFilled()
        {
            ComboBox gongsi = Get<ComboBox>("cmbBaoXianGongSi");
            Assert.Equal(15, gongsi.Items.Count);
            Assert.Equal("中国平安财产保险股份有限公司", gongsi.GetItemText(gongsi.Items[0]));
            Assert.Equal("中国人保财险股份有限公司", gongsi.GetItemText(gongsi.Items[14]));
            Assert.Equal(3, Get<ComboBox>("cmbCarProperty").Items.Count);
            Assert.Equal(2, Get<ComboBox>("cmbCarKind").Items.Count);
            Assert.Equal(2, Get<ComboBox>("cmbCarOrigin").Items.Count);
            Assert.Equal(7, Get<ComboBox>("cmbUsedDanger").Items.Count);
            Assert.Equal(3, Get<ComboBox>("cmbAppendGlassBreakSel").Items.Count);
            Assert.Equal("保费计算器", form.Text);
        }

        [Fact]
        public void WholeQuoteThenCoversRemoved()
        {
            // Insurer code 2 shows as 长安; with use code 3, RatioTests gives 0.8 for cover 1 and
            // 0.85 for cover 2, matching 交强险浮动率 and 商业险浮动率 below.
            Select("cmbBaoXianGongSi", 2);
            Select("cmbUsedDanger", 3);
            Select("cmbAppendGlassBreakSel", 1);
            Get<DateTimePicker>("dtpCarRegistDate").Value = new DateTime(2019, 5, 20);
            Get<DateTimePicker>("dtpCarStartSafeDate").Value = new DateTime(2021, 3, 10);
            SetText("txtCarPrice", "15");
            SetText("txtVehicleAndVesselTax", "300");
            SetText("txtBaseDestroy", "10");
            SetText("txtBaseThird", "10");
            SetText("txtBaseDriver", "5");
            SetText("txtBaseFare", "2");
            // 如同键盘输入：只改文本，不改Value
            Get<NumericUpDown>("nudBaseFareCount").Text = "4";
            SetText("txtBaseLose", "20");
            SetText("txtAppendSelfBurn", "15");
            string[] checks = { "chkJqx", "chkExtraDestroy", "chkExtraThird", "chkExtraOnCar", "chkExtraLose", "chkExtraWeiXiu" };
            foreach (string name in checks)
                Get<CheckBox>(name).Checked = true;

            Dictionary<string, string> rows = Count();
            Assert.Equal("长安责任保险股份有限公司", rows["保险公司"]);
            // The totals add up: 1990+1166+210+216+940=4522, 320+180+199=699,
            // 298.5+174.9+63.9+188=725.3, and 4522+699+725.3=5946.3. Then 760+300=1060 and
            // 1060+5946.3=7006.3.
            decimal[] expected = { 0.8m, 760, 300, 1060, 0.12m, 1990, 1166, 210, 216, 940, 4522, 320, 180, 199, 699,
                298.5m, 174.9m, 63.9m, 188, 725.3m, 0.85m, 5946.3m, 7006.3m };
            string[] names = { "交强险浮动率", "交强险", "车船税", "法定合计", "折旧率", "车损险", "第三者责任险", "司机座位险",
                "乘客座位险", "盗抢险", "基本险合计", "玻璃单独破碎险", "自燃损失险", "车损维修特约", "附加险合计",
                "车损特约", "三者特约", "车上人员特约", "盗抢特约", "特约合计", "商业险浮动率", "商业险合计", "总额" };
            // The extra row is 保险公司, which holds a name rather than a number.
            Assert.Equal(names.Length + 1, rows.Count);
            for (int i = 0; i < names.Length; i++)
                Assert.True(expected[i] == Number(rows, names[i]), names[i] + ": " + rows[names[i]]);

            // 取消各险种后再算：新的CountBaoFei不保留上次的保费
            foreach (string name in checks)
                Get<CheckBox>(name).Checked = false;
            foreach (string name in new[] { "txtBaseDestroy", "txtBaseThird", "txtBaseDriver", "txtBaseLose", "txtAppendSelfBurn" })
                SetText(name, "0");
            Select("cmbAppendGlassBreakSel", 0);
            rows = Count();
            foreach (string name in new[] { "交强险", "车损险", "第三者责任险", "盗抢险", "玻璃单独破碎险", "自燃损失险", "特约合计" })
                Assert.Equal(0m, Number(rows, name));
            // The fare and passenger-count inputs were left as they were, so this premium stays
            // the same as in the first count.
            Assert.Equal(216m, Number(rows, "乘客座位险"));
            // With 交强险 at zero, the non-commercial part of the total is the 300 vessel tax alone.
            Assert.Equal(300m, Number(rows, "总额") - Number(rows, "商业险合计"));
        }

        [Theory]
        [InlineData("txtBaseDestroy", "", "车损险")]
        [InlineData("txtCarPrice", "abc", "新车购置价")]
        public void BadNumberRefused(string box, string text, string field)
        {
            // A valid count first fills the list, so the empty list after the bad input shows that
            // a refused count clears earlier rows.
            SetText("txtBaseDestroy", "10");
            Assert.NotEmpty(Count());

            SetText(box, text);
            Assert.Empty(Count());
            // The message names the field whose input failed.
            Assert.Contains(field, Get<Label>("lblMessage").Text);
        }

        [Fact]
        public void FullWidthDigitsAccepted()
        {
            SetText("txtBaseDestroy", "１０");
            Dictionary<string, string> rows = Count();
            // An empty message shows the full-width text was converted and accepted, not refused.
            Assert.Equal("", Get<Label>("lblMessage").Text);
            // 车龄不足12个月，铁牌6座以下：10 × 0.0147 × 10000 + 619
            Assert.Equal(2089m, Number(rows, "车损险"));
        }
    }
}
