namespace 販売管理システム２
{
    partial class getuji_03_sub1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label8 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.button8 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.fcGrid1 = new DorvoZa.Control.FcGrid();
            this.fcGrid2 = new DorvoZa.Control.FcGrid();
            this.fcDate1 = new DorvoZa.Control.FcDate();
            this.fcText4 = new DorvoZa.Control.FcText();
            this.fcNumber2 = new DorvoZa.Control.FcNumber();
            this.fcText1 = new DorvoZa.Control.FcText();
            this.fcNumber1 = new DorvoZa.Control.FcNumber();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Blue;
            this.label8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Location = new System.Drawing.Point(6, 64);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(99, 27);
            this.label8.TabIndex = 218;
            this.label8.Text = "分類コード";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Location = new System.Drawing.Point(-2, 1);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(1238, 27);
            this.label13.TabIndex = 221;
            this.label13.Text = "【 商品在庫月報問合せ 】";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(360, 94);
            this.button8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(61, 36);
            this.button8.TabIndex = 225;
            this.button8.Text = "＞＞";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(292, 94);
            this.button7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(61, 36);
            this.button7.TabIndex = 224;
            this.button7.Text = "＜＜";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(6, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 27);
            this.label3.TabIndex = 223;
            this.label3.Text = "処理年月";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.ForeColor = System.Drawing.Color.Blue;
            this.checkBox2.Location = new System.Drawing.Point(852, 87);
            this.checkBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(257, 23);
            this.checkBox2.TabIndex = 227;
            this.checkBox2.Text = "数量ゼロのデータは印刷しない";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Enter += new System.EventHandler(this.checkBox2_Enter);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.ForeColor = System.Drawing.Color.Blue;
            this.checkBox1.Location = new System.Drawing.Point(852, 45);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(198, 23);
            this.checkBox1.TabIndex = 226;
            this.checkBox1.Text = "年度開始より計算する";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Enter += new System.EventHandler(this.checkBox1_Enter);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(601, 94);
            this.button6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(124, 36);
            this.button6.TabIndex = 229;
            this.button6.Text = "中止/ESC";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(438, 94);
            this.button5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(147, 36);
            this.button5.TabIndex = 228;
            this.button5.Text = "明細表示/F8";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(721, 25);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 36);
            this.button1.TabIndex = 230;
            this.button1.Text = "検索/F5";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // fcGrid1
            // 
            this.fcGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fcGrid1.Location = new System.Drawing.Point(13, 137);
            this.fcGrid1.Margin = new System.Windows.Forms.Padding(1364, 246, 1364, 246);
            this.fcGrid1.Name = "fcGrid1";
            this.fcGrid1.Size = new System.Drawing.Size(1044, 53);
            this.fcGrid1.TabIndex = 231;
            this.fcGrid1.Enter += new System.EventHandler(this.fcGrid1_Enter);
            // 
            // fcGrid2
            // 
            this.fcGrid2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fcGrid2.Location = new System.Drawing.Point(13, 200);
            this.fcGrid2.Margin = new System.Windows.Forms.Padding(2047, 328, 2047, 328);
            this.fcGrid2.Name = "fcGrid2";
            this.fcGrid2.Size = new System.Drawing.Size(1233, 431);
            this.fcGrid2.TabIndex = 232;
            this.fcGrid2.Enter += new System.EventHandler(this.fcGrid2_Enter);
            // 
            // fcDate1
            // 
            this.fcDate1.FC_CalendarBtn = false;
            this.fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYM_Model2;
            this.fcDate1.FC_DateFormatCustom = "";
            this.fcDate1.FC_DefaultDate = true;
            this.fcDate1.FC_EnterMove = false;
            this.fcDate1.FC_EventBtn = false;
            this.fcDate1.FC_NengoSelect = DorvoZa.Control.FcDate.eNengoSelect.Nomal;
            this.fcDate1.FC_ShiftKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.False;
            this.fcDate1.FC_ShiftKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDate1.FC_SpaceKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.DrpoDownCalendar;
            this.fcDate1.FC_SpaceKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDate1.FC_TimeZoneSelect = DorvoZa.Control.FcDate.eTimeZoneSelect.Nomal;
            this.fcDate1.FC_UpDownEnable = true;
            this.fcDate1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.fcDate1.Location = new System.Drawing.Point(110, 99);
            this.fcDate1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDate1.Name = "fcDate1";
            this.fcDate1.Size = new System.Drawing.Size(175, 26);
            this.fcDate1.TabIndex = 222;
            this.fcDate1.Text = "令和 06年10月";
            this.fcDate1.ValueDateTime = new System.DateTime(2024, 10, 24, 0, 0, 0, 0);
            this.fcDate1.ValueNumberDate = 20241024;
            this.fcDate1.ValueNumberDateTime = 20241024000000L;
            this.fcDate1.ValueNumberTime = 0;
            this.fcDate1.Enter += new System.EventHandler(this.fcDate1_Enter);
            // 
            // fcText4
            // 
            this.fcText4.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText4.Location = new System.Drawing.Point(509, 64);
            this.fcText4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcText4.Name = "fcText4";
            this.fcText4.Size = new System.Drawing.Size(348, 26);
            this.fcText4.TabIndex = 220;
            this.fcText4.Visible = false;
            this.fcText4.Enter += new System.EventHandler(this.fcText4_Enter);
            // 
            // fcNumber2
            // 
            this.fcNumber2.FC_CalcBtn = false;
            this.fcNumber2.FC_EnterMove = true;
            this.fcNumber2.FC_EventBtn = false;
            this.fcNumber2.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Red;
            this.fcNumber2.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            this.fcNumber2.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            this.fcNumber2.FC_NullInfoDisp = false;
            this.fcNumber2.FC_NullInfoText = "入力してください。";
            this.fcNumber2.FC_NumericFormat = "########";
            this.fcNumber2.FC_PlusDisp = false;
            this.fcNumber2.FC_Revers = true;
            this.fcNumber2.FC_ZeroDisp = false;
            this.fcNumber2.ForeColor = System.Drawing.Color.Black;
            this.fcNumber2.Location = new System.Drawing.Point(403, 64);
            this.fcNumber2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber2.Name = "fcNumber2";
            this.fcNumber2.Size = new System.Drawing.Size(103, 26);
            this.fcNumber2.TabIndex = 219;
            this.fcNumber2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber2.ValueNumber = 0m;
            this.fcNumber2.ValueNumberInt = 0;
            this.fcNumber2.Visible = false;
            this.fcNumber2.Enter += new System.EventHandler(this.fcNumber2_Enter);
            this.fcNumber2.Leave += new System.EventHandler(this.fcNumber2_Leave);
            // 
            // fcText1
            // 
            this.fcText1.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText1.Location = new System.Drawing.Point(510, 30);
            this.fcText1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcText1.Name = "fcText1";
            this.fcText1.Size = new System.Drawing.Size(181, 26);
            this.fcText1.TabIndex = 235;
            this.fcText1.Visible = false;
            this.fcText1.Enter += new System.EventHandler(this.fcText1_Enter);
            // 
            // fcNumber1
            // 
            this.fcNumber1.FC_CalcBtn = false;
            this.fcNumber1.FC_EnterMove = true;
            this.fcNumber1.FC_EventBtn = false;
            this.fcNumber1.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Red;
            this.fcNumber1.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            this.fcNumber1.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            this.fcNumber1.FC_NullInfoDisp = false;
            this.fcNumber1.FC_NullInfoText = "入力してください。";
            this.fcNumber1.FC_NumericFormat = "########";
            this.fcNumber1.FC_PlusDisp = false;
            this.fcNumber1.FC_Revers = true;
            this.fcNumber1.FC_ZeroDisp = false;
            this.fcNumber1.ForeColor = System.Drawing.Color.Black;
            this.fcNumber1.Location = new System.Drawing.Point(404, 30);
            this.fcNumber1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber1.Name = "fcNumber1";
            this.fcNumber1.Size = new System.Drawing.Size(103, 26);
            this.fcNumber1.TabIndex = 234;
            this.fcNumber1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber1.ValueNumber = 0m;
            this.fcNumber1.ValueNumberInt = 0;
            this.fcNumber1.Visible = false;
            this.fcNumber1.Enter += new System.EventHandler(this.fcNumber1_Enter);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(7, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 27);
            this.label1.TabIndex = 233;
            this.label1.Text = "部門コード";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(110, 34);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(270, 27);
            this.comboBox1.TabIndex = 236;
            this.comboBox1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox1_DrawItem);
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(110, 65);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(411, 27);
            this.comboBox2.TabIndex = 237;
            this.comboBox2.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox2_DrawItem);
            // 
            // getuji_03_sub1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1272, 647);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.fcText1);
            this.Controls.Add(this.fcNumber1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.fcGrid2);
            this.Controls.Add(this.fcGrid1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.fcDate1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.fcText4);
            this.Controls.Add(this.fcNumber2);
            this.Controls.Add(this.label8);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "getuji_03_sub1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 商品在庫月報問合せ 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.getuji_03_sub1_FormClosed);
            this.Load += new System.EventHandler(this.getuji_03_sub1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DorvoZa.Control.FcNumber fcNumber2;
        private System.Windows.Forms.Label label8;
        private DorvoZa.Control.FcText fcText4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Label label3;
        private DorvoZa.Control.FcDate fcDate1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button1;
        private DorvoZa.Control.FcGrid fcGrid1;
        private DorvoZa.Control.FcGrid fcGrid2;
        private DorvoZa.Control.FcText fcText1;
        private DorvoZa.Control.FcNumber fcNumber1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox2;
    }
}
