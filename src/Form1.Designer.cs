namespace chexianCounter
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblBaoXianGongSi = new System.Windows.Forms.Label();
            this.cmbBaoXianGongSi = new System.Windows.Forms.ComboBox();
            this.lblCarProperty = new System.Windows.Forms.Label();
            this.cmbCarProperty = new System.Windows.Forms.ComboBox();
            this.lblCarKind = new System.Windows.Forms.Label();
            this.cmbCarKind = new System.Windows.Forms.ComboBox();
            this.lblCarOrigin = new System.Windows.Forms.Label();
            this.cmbCarOrigin = new System.Windows.Forms.ComboBox();
            this.lblUsedDanger = new System.Windows.Forms.Label();
            this.cmbUsedDanger = new System.Windows.Forms.ComboBox();
            this.lblCarRegistDate = new System.Windows.Forms.Label();
            this.dtpCarRegistDate = new System.Windows.Forms.DateTimePicker();
            this.lblCarStartSafeDate = new System.Windows.Forms.Label();
            this.dtpCarStartSafeDate = new System.Windows.Forms.DateTimePicker();
            this.lblCarPrice = new System.Windows.Forms.Label();
            this.txtCarPrice = new System.Windows.Forms.TextBox();
            this.lblVehicleAndVesselTax = new System.Windows.Forms.Label();
            this.txtVehicleAndVesselTax = new System.Windows.Forms.TextBox();
            this.chkJqx = new System.Windows.Forms.CheckBox();
            this.lblBaseDestroy = new System.Windows.Forms.Label();
            this.txtBaseDestroy = new System.Windows.Forms.TextBox();
            this.lblBaseThird = new System.Windows.Forms.Label();
            this.txtBaseThird = new System.Windows.Forms.TextBox();
            this.lblBaseDriver = new System.Windows.Forms.Label();
            this.txtBaseDriver = new System.Windows.Forms.TextBox();
            this.lblBaseFare = new System.Windows.Forms.Label();
            this.txtBaseFare = new System.Windows.Forms.TextBox();
            this.lblBaseFareCount = new System.Windows.Forms.Label();
            this.nudBaseFareCount = new System.Windows.Forms.NumericUpDown();
            this.lblBaseLose = new System.Windows.Forms.Label();
            this.txtBaseLose = new System.Windows.Forms.TextBox();
            this.lblAppendGlassBreakSel = new System.Windows.Forms.Label();
            this.cmbAppendGlassBreakSel = new System.Windows.Forms.ComboBox();
            this.lblAppendSelfBurn = new System.Windows.Forms.Label();
            this.txtAppendSelfBurn = new System.Windows.Forms.TextBox();
            this.chkExtraDestroy = new System.Windows.Forms.CheckBox();
            this.chkExtraThird = new System.Windows.Forms.CheckBox();
            this.chkExtraOnCar = new System.Windows.Forms.CheckBox();
            this.chkExtraLose = new System.Windows.Forms.CheckBox();
            this.chkExtraWeiXiu = new System.Windows.Forms.CheckBox();
            this.btnCount = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            this.lvResult = new System.Windows.Forms.ListView();
            this.colItem = new System.Windows.Forms.ColumnHeader();
            this.colAmount = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.nudBaseFareCount)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBaoXianGongSi
            // 
            this.lblBaoXianGongSi.Location = new System.Drawing.Point(12, 19);
            this.lblBaoXianGongSi.Name = "lblBaoXianGongSi";
            this.lblBaoXianGongSi.Size = new System.Drawing.Size(115, 20);
            this.lblBaoXianGongSi.Text = "保险公司";
            // 
            // cmbBaoXianGongSi
            // 
            this.cmbBaoXianGongSi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaoXianGongSi.Location = new System.Drawing.Point(130, 15);
            this.cmbBaoXianGongSi.Name = "cmbBaoXianGongSi";
            this.cmbBaoXianGongSi.Size = new System.Drawing.Size(348, 24);
            // 
            // lblCarProperty
            // 
            this.lblCarProperty.Location = new System.Drawing.Point(12, 51);
            this.lblCarProperty.Name = "lblCarProperty";
            this.lblCarProperty.Size = new System.Drawing.Size(115, 20);
            this.lblCarProperty.Text = "车辆性质";
            // 
            // cmbCarProperty
            // 
            this.cmbCarProperty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCarProperty.Location = new System.Drawing.Point(130, 47);
            this.cmbCarProperty.Name = "cmbCarProperty";
            this.cmbCarProperty.Size = new System.Drawing.Size(110, 24);
            // 
            // lblCarKind
            // 
            this.lblCarKind.Location = new System.Drawing.Point(250, 51);
            this.lblCarKind.Name = "lblCarKind";
            this.lblCarKind.Size = new System.Drawing.Size(115, 20);
            this.lblCarKind.Text = "车辆类型";
            // 
            // cmbCarKind
            // 
            this.cmbCarKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCarKind.Location = new System.Drawing.Point(368, 47);
            this.cmbCarKind.Name = "cmbCarKind";
            this.cmbCarKind.Size = new System.Drawing.Size(110, 24);
            // 
            // lblCarOrigin
            // 
            this.lblCarOrigin.Location = new System.Drawing.Point(12, 83);
            this.lblCarOrigin.Name = "lblCarOrigin";
            this.lblCarOrigin.Size = new System.Drawing.Size(115, 20);
            this.lblCarOrigin.Text = "车辆产地";
            // 
            // cmbCarOrigin
            // 
            this.cmbCarOrigin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCarOrigin.Location = new System.Drawing.Point(130, 79);
            this.cmbCarOrigin.Name = "cmbCarOrigin";
            this.cmbCarOrigin.Size = new System.Drawing.Size(110, 24);
            // 
            // lblUsedDanger
            // 
            this.lblUsedDanger.Location = new System.Drawing.Point(250, 83);
            this.lblUsedDanger.Name = "lblUsedDanger";
            this.lblUsedDanger.Size = new System.Drawing.Size(115, 20);
            this.lblUsedDanger.Text = "使用性质";
            // 
            // cmbUsedDanger
            // 
            this.cmbUsedDanger.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUsedDanger.Location = new System.Drawing.Point(368, 79);
            this.cmbUsedDanger.Name = "cmbUsedDanger";
            this.cmbUsedDanger.Size = new System.Drawing.Size(110, 24);
            // 
            // lblCarRegistDate
            // 
            this.lblCarRegistDate.Location = new System.Drawing.Point(12, 115);
            this.lblCarRegistDate.Name = "lblCarRegistDate";
            this.lblCarRegistDate.Size = new System.Drawing.Size(115, 20);
            this.lblCarRegistDate.Text = "首次登记日期";
            // 
            // dtpCarRegistDate
            // 
            this.dtpCarRegistDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCarRegistDate.Location = new System.Drawing.Point(130, 111);
            this.dtpCarRegistDate.Name = "dtpCarRegistDate";
            this.dtpCarRegistDate.Size = new System.Drawing.Size(110, 24);
            // 
            // lblCarStartSafeDate
            // 
            this.lblCarStartSafeDate.Location = new System.Drawing.Point(250, 115);
            this.lblCarStartSafeDate.Name = "lblCarStartSafeDate";
            this.lblCarStartSafeDate.Size = new System.Drawing.Size(115, 20);
            this.lblCarStartSafeDate.Text = "保险起始日";
            // 
            // dtpCarStartSafeDate
            // 
            this.dtpCarStartSafeDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCarStartSafeDate.Location = new System.Drawing.Point(368, 111);
            this.dtpCarStartSafeDate.Name = "dtpCarStartSafeDate";
            this.dtpCarStartSafeDate.Size = new System.Drawing.Size(110, 24);
            // 
            // lblCarPrice
            // 
            this.lblCarPrice.Location = new System.Drawing.Point(12, 147);
            this.lblCarPrice.Name = "lblCarPrice";
            this.lblCarPrice.Size = new System.Drawing.Size(115, 20);
            this.lblCarPrice.Text = "新车购置价(万元)";
            // 
            // txtCarPrice
            // 
            this.txtCarPrice.Location = new System.Drawing.Point(130, 143);
            this.txtCarPrice.Name = "txtCarPrice";
            this.txtCarPrice.Size = new System.Drawing.Size(110, 24);
            this.txtCarPrice.Text = "0";
            // 
            // lblVehicleAndVesselTax
            // 
            this.lblVehicleAndVesselTax.Location = new System.Drawing.Point(250, 147);
            this.lblVehicleAndVesselTax.Name = "lblVehicleAndVesselTax";
            this.lblVehicleAndVesselTax.Size = new System.Drawing.Size(115, 20);
            this.lblVehicleAndVesselTax.Text = "车船税(元)";
            // 
            // txtVehicleAndVesselTax
            // 
            this.txtVehicleAndVesselTax.Location = new System.Drawing.Point(368, 143);
            this.txtVehicleAndVesselTax.Name = "txtVehicleAndVesselTax";
            this.txtVehicleAndVesselTax.Size = new System.Drawing.Size(110, 24);
            this.txtVehicleAndVesselTax.Text = "0";
            // 
            // chkJqx
            // 
            this.chkJqx.Location = new System.Drawing.Point(12, 175);
            this.chkJqx.Name = "chkJqx";
            this.chkJqx.Size = new System.Drawing.Size(110, 24);
            this.chkJqx.Text = "交强险";
            this.chkJqx.UseVisualStyleBackColor = true;
            // 
            // lblBaseDestroy
            // 
            this.lblBaseDestroy.Location = new System.Drawing.Point(12, 211);
            this.lblBaseDestroy.Name = "lblBaseDestroy";
            this.lblBaseDestroy.Size = new System.Drawing.Size(115, 20);
            this.lblBaseDestroy.Text = "车损险(万元)";
            // 
            // txtBaseDestroy
            // 
            this.txtBaseDestroy.Location = new System.Drawing.Point(130, 207);
            this.txtBaseDestroy.Name = "txtBaseDestroy";
            this.txtBaseDestroy.Size = new System.Drawing.Size(110, 24);
            this.txtBaseDestroy.Text = "0";
            // 
            // lblBaseThird
            // 
            this.lblBaseThird.Location = new System.Drawing.Point(250, 211);
            this.lblBaseThird.Name = "lblBaseThird";
            this.lblBaseThird.Size = new System.Drawing.Size(115, 20);
            this.lblBaseThird.Text = "第三者责任险(万元)";
            // 
            // txtBaseThird
            // 
            this.txtBaseThird.Location = new System.Drawing.Point(368, 207);
            this.txtBaseThird.Name = "txtBaseThird";
            this.txtBaseThird.Size = new System.Drawing.Size(110, 24);
            this.txtBaseThird.Text = "0";
            // 
            // lblBaseDriver
            // 
            this.lblBaseDriver.Location = new System.Drawing.Point(12, 243);
            this.lblBaseDriver.Name = "lblBaseDriver";
            this.lblBaseDriver.Size = new System.Drawing.Size(115, 20);
            this.lblBaseDriver.Text = "司机座位险(万元)";
            // 
            // txtBaseDriver
            // 
            this.txtBaseDriver.Location = new System.Drawing.Point(130, 239);
            this.txtBaseDriver.Name = "txtBaseDriver";
            this.txtBaseDriver.Size = new System.Drawing.Size(110, 24);
            this.txtBaseDriver.Text = "0";
            // 
            // lblBaseFare
            // 
            this.lblBaseFare.Location = new System.Drawing.Point(250, 243);
            this.lblBaseFare.Name = "lblBaseFare";
            this.lblBaseFare.Size = new System.Drawing.Size(115, 20);
            this.lblBaseFare.Text = "乘客座位险(每座)";
            // 
            // txtBaseFare
            // 
            this.txtBaseFare.Location = new System.Drawing.Point(368, 239);
            this.txtBaseFare.Name = "txtBaseFare";
            this.txtBaseFare.Size = new System.Drawing.Size(110, 24);
            this.txtBaseFare.Text = "0";
            // 
            // lblBaseFareCount
            // 
            this.lblBaseFareCount.Location = new System.Drawing.Point(12, 275);
            this.lblBaseFareCount.Name = "lblBaseFareCount";
            this.lblBaseFareCount.Size = new System.Drawing.Size(115, 20);
            this.lblBaseFareCount.Text = "乘客座位数";
            // 
            // nudBaseFareCount
            // 
            this.nudBaseFareCount.Location = new System.Drawing.Point(130, 271);
            this.nudBaseFareCount.Name = "nudBaseFareCount";
            this.nudBaseFareCount.Size = new System.Drawing.Size(110, 24);
            // 
            // lblBaseLose
            // 
            this.lblBaseLose.Location = new System.Drawing.Point(250, 275);
            this.lblBaseLose.Name = "lblBaseLose";
            this.lblBaseLose.Size = new System.Drawing.Size(115, 20);
            this.lblBaseLose.Text = "盗抢险(万元)";
            // 
            // txtBaseLose
            // 
            this.txtBaseLose.Location = new System.Drawing.Point(368, 271);
            this.txtBaseLose.Name = "txtBaseLose";
            this.txtBaseLose.Size = new System.Drawing.Size(110, 24);
            this.txtBaseLose.Text = "0";
            // 
            // lblAppendGlassBreakSel
            // 
            this.lblAppendGlassBreakSel.Location = new System.Drawing.Point(12, 307);
            this.lblAppendGlassBreakSel.Name = "lblAppendGlassBreakSel";
            this.lblAppendGlassBreakSel.Size = new System.Drawing.Size(115, 20);
            this.lblAppendGlassBreakSel.Text = "玻璃单独破碎险";
            // 
            // cmbAppendGlassBreakSel
            // 
            this.cmbAppendGlassBreakSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAppendGlassBreakSel.Location = new System.Drawing.Point(130, 303);
            this.cmbAppendGlassBreakSel.Name = "cmbAppendGlassBreakSel";
            this.cmbAppendGlassBreakSel.Size = new System.Drawing.Size(110, 24);
            // 
            // lblAppendSelfBurn
            // 
            this.lblAppendSelfBurn.Location = new System.Drawing.Point(250, 307);
            this.lblAppendSelfBurn.Name = "lblAppendSelfBurn";
            this.lblAppendSelfBurn.Size = new System.Drawing.Size(115, 20);
            this.lblAppendSelfBurn.Text = "自燃损失险(万元)";
            // 
            // txtAppendSelfBurn
            // 
            this.txtAppendSelfBurn.Location = new System.Drawing.Point(368, 303);
            this.txtAppendSelfBurn.Name = "txtAppendSelfBurn";
            this.txtAppendSelfBurn.Size = new System.Drawing.Size(110, 24);
            this.txtAppendSelfBurn.Text = "0";
            // 
            // chkExtraDestroy
            // 
            this.chkExtraDestroy.Location = new System.Drawing.Point(12, 335);
            this.chkExtraDestroy.Name = "chkExtraDestroy";
            this.chkExtraDestroy.Size = new System.Drawing.Size(110, 24);
            this.chkExtraDestroy.Text = "车损特约";
            this.chkExtraDestroy.UseVisualStyleBackColor = true;
            // 
            // chkExtraThird
            // 
            this.chkExtraThird.Location = new System.Drawing.Point(170, 335);
            this.chkExtraThird.Name = "chkExtraThird";
            this.chkExtraThird.Size = new System.Drawing.Size(110, 24);
            this.chkExtraThird.Text = "三者特约";
            this.chkExtraThird.UseVisualStyleBackColor = true;
            // 
            // chkExtraOnCar
            // 
            this.chkExtraOnCar.Location = new System.Drawing.Point(328, 335);
            this.chkExtraOnCar.Name = "chkExtraOnCar";
            this.chkExtraOnCar.Size = new System.Drawing.Size(130, 24);
            this.chkExtraOnCar.Text = "车上人员特约";
            this.chkExtraOnCar.UseVisualStyleBackColor = true;
            // 
            // chkExtraLose
            // 
            this.chkExtraLose.Location = new System.Drawing.Point(12, 367);
            this.chkExtraLose.Name = "chkExtraLose";
            this.chkExtraLose.Size = new System.Drawing.Size(110, 24);
            this.chkExtraLose.Text = "盗抢特约";
            this.chkExtraLose.UseVisualStyleBackColor = true;
            // 
            // chkExtraWeiXiu
            // 
            this.chkExtraWeiXiu.Location = new System.Drawing.Point(170, 367);
            this.chkExtraWeiXiu.Name = "chkExtraWeiXiu";
            this.chkExtraWeiXiu.Size = new System.Drawing.Size(130, 24);
            this.chkExtraWeiXiu.Text = "车损维修特约";
            this.chkExtraWeiXiu.UseVisualStyleBackColor = true;
            // 
            // btnCount
            // 
            this.btnCount.Location = new System.Drawing.Point(12, 403);
            this.btnCount.Name = "btnCount";
            this.btnCount.Size = new System.Drawing.Size(100, 30);
            this.btnCount.Text = "计算";
            this.btnCount.UseVisualStyleBackColor = true;
            this.btnCount.Click += new System.EventHandler(this.btnCount_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(12, 443);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(466, 40);
            // 
            // lvResult
            // 
            this.lvResult.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colItem,
            this.colAmount});
            this.lvResult.FullRowSelect = true;
            this.lvResult.GridLines = true;
            this.lvResult.Location = new System.Drawing.Point(495, 12);
            this.lvResult.Name = "lvResult";
            this.lvResult.Size = new System.Drawing.Size(330, 560);
            this.lvResult.UseCompatibleStateImageBehavior = false;
            this.lvResult.View = System.Windows.Forms.View.Details;
            // 
            // colItem
            // 
            this.colItem.Text = "项目";
            this.colItem.Width = 110;
            // 
            // colAmount
            // 
            this.colAmount.Text = "金额";
            this.colAmount.Width = 200;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 585);
            this.Controls.Add(this.lvResult);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnCount);
            this.Controls.Add(this.chkExtraWeiXiu);
            this.Controls.Add(this.chkExtraLose);
            this.Controls.Add(this.chkExtraOnCar);
            this.Controls.Add(this.chkExtraThird);
            this.Controls.Add(this.chkExtraDestroy);
            this.Controls.Add(this.txtAppendSelfBurn);
            this.Controls.Add(this.lblAppendSelfBurn);
            this.Controls.Add(this.cmbAppendGlassBreakSel);
            this.Controls.Add(this.lblAppendGlassBreakSel);
            this.Controls.Add(this.txtBaseLose);
            this.Controls.Add(this.lblBaseLose);
            this.Controls.Add(this.nudBaseFareCount);
            this.Controls.Add(this.lblBaseFareCount);
            this.Controls.Add(this.txtBaseFare);
            this.Controls.Add(this.lblBaseFare);
            this.Controls.Add(this.txtBaseDriver);
            this.Controls.Add(this.lblBaseDriver);
            this.Controls.Add(this.txtBaseThird);
            this.Controls.Add(this.lblBaseThird);
            this.Controls.Add(this.txtBaseDestroy);
            this.Controls.Add(this.lblBaseDestroy);
            this.Controls.Add(this.chkJqx);
            this.Controls.Add(this.txtVehicleAndVesselTax);
            this.Controls.Add(this.lblVehicleAndVesselTax);
            this.Controls.Add(this.txtCarPrice);
            this.Controls.Add(this.lblCarPrice);
            this.Controls.Add(this.dtpCarStartSafeDate);
            this.Controls.Add(this.lblCarStartSafeDate);
            this.Controls.Add(this.dtpCarRegistDate);
            this.Controls.Add(this.lblCarRegistDate);
            this.Controls.Add(this.cmbUsedDanger);
            this.Controls.Add(this.lblUsedDanger);
            this.Controls.Add(this.cmbCarOrigin);
            this.Controls.Add(this.lblCarOrigin);
            this.Controls.Add(this.cmbCarKind);
            this.Controls.Add(this.lblCarKind);
            this.Controls.Add(this.cmbCarProperty);
            this.Controls.Add(this.lblCarProperty);
            this.Controls.Add(this.cmbBaoXianGongSi);
            this.Controls.Add(this.lblBaoXianGongSi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "保费计算器";
            ((System.ComponentModel.ISupportInitialize)(this.nudBaseFareCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblBaoXianGongSi;
        private System.Windows.Forms.ComboBox cmbBaoXianGongSi;
        private System.Windows.Forms.Label lblCarProperty;
        private System.Windows.Forms.ComboBox cmbCarProperty;
        private System.Windows.Forms.Label lblCarKind;
        private System.Windows.Forms.ComboBox cmbCarKind;
        private System.Windows.Forms.Label lblCarOrigin;
        private System.Windows.Forms.ComboBox cmbCarOrigin;
        private System.Windows.Forms.Label lblUsedDanger;
        private System.Windows.Forms.ComboBox cmbUsedDanger;
        private System.Windows.Forms.Label lblCarRegistDate;
        private System.Windows.Forms.DateTimePicker dtpCarRegistDate;
        private System.Windows.Forms.Label lblCarStartSafeDate;
        private System.Windows.Forms.DateTimePicker dtpCarStartSafeDate;
        private System.Windows.Forms.Label lblCarPrice;
        private System.Windows.Forms.TextBox txtCarPrice;
        private System.Windows.Forms.Label lblVehicleAndVesselTax;
        private System.Windows.Forms.TextBox txtVehicleAndVesselTax;
        private System.Windows.Forms.CheckBox chkJqx;
        private System.Windows.Forms.Label lblBaseDestroy;
        private System.Windows.Forms.TextBox txtBaseDestroy;
        private System.Windows.Forms.Label lblBaseThird;
        private System.Windows.Forms.TextBox txtBaseThird;
        private System.Windows.Forms.Label lblBaseDriver;
        private System.Windows.Forms.TextBox txtBaseDriver;
        private System.Windows.Forms.Label lblBaseFare;
        private System.Windows.Forms.TextBox txtBaseFare;
        private System.Windows.Forms.Label lblBaseFareCount;
        private System.Windows.Forms.NumericUpDown nudBaseFareCount;
        private System.Windows.Forms.Label lblBaseLose;
        private System.Windows.Forms.TextBox txtBaseLose;
        private System.Windows.Forms.Label lblAppendGlassBreakSel;
        private System.Windows.Forms.ComboBox cmbAppendGlassBreakSel;
        private System.Windows.Forms.Label lblAppendSelfBurn;
        private System.Windows.Forms.TextBox txtAppendSelfBurn;
        private System.Windows.Forms.CheckBox chkExtraDestroy;
        private System.Windows.Forms.CheckBox chkExtraThird;
        private System.Windows.Forms.CheckBox chkExtraOnCar;
        private System.Windows.Forms.CheckBox chkExtraLose;
        private System.Windows.Forms.CheckBox chkExtraWeiXiu;
        private System.Windows.Forms.Button btnCount;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.ListView lvResult;
        private System.Windows.Forms.ColumnHeader colItem;
        private System.Windows.Forms.ColumnHeader colAmount;
    }
}
