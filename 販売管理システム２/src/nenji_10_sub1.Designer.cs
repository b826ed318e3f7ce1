namespace 販売管理システム２
{
    partial class nenji_10_sub1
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

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label13 = new System.Windows.Forms.Label();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.button6 = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.fcNumberCtl2 = new DorvoZa.Control.FcNumberCtl();
            this.fcNumberCtl1 = new DorvoZa.Control.FcNumberCtl();
            this.label4 = new System.Windows.Forms.Label();
            this.fcGrid1 = new DorvoZa.Control.FcGrid();
            this.button3 = new System.Windows.Forms.Button();
            this.fcGrid2 = new DorvoZa.Control.FcGrid();
            this.fcDateCtl1 = new DorvoZa.Control.FcDate();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Location = new System.Drawing.Point(0, -1);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(1205, 27);
            this.label13.TabIndex = 277;
            this.label13.Text = "【 仕入先年間仕入一覧表問合せ 】";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radioButton2
            // 
            this.radioButton2.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(13, 69);
            this.radioButton2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(184, 29);
            this.radioButton2.TabIndex = 280;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "仕入先仕入　上位順";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Click += new System.EventHandler(this.radioButton2_Click);
            // 
            // radioButton1
            // 
            this.radioButton1.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton1.Location = new System.Drawing.Point(13, 31);
            this.radioButton1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(184, 31);
            this.radioButton1.TabIndex = 279;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "仕入先コード順";
            this.radioButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Click += new System.EventHandler(this.radioButton1_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(910, 34);
            this.button6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(144, 36);
            this.button6.TabIndex = 290;
            this.button6.Text = "集計処理/F8\r\n";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(486, 77);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(257, 23);
            this.checkBox1.TabIndex = 289;
            this.checkBox1.Text = "金額ゼロのデータは表示しない";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(746, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 27);
            this.label3.TabIndex = 288;
            this.label3.Text = "～";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fcNumberCtl2
            // 
            this.fcNumberCtl2.BackColor = System.Drawing.Color.White;
            this.fcNumberCtl2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fcNumberCtl2.FC_CalcBtn = false;
            this.fcNumberCtl2.FC_EnterMove = false;
            this.fcNumberCtl2.FC_EventBtn = false;
            this.fcNumberCtl2.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            this.fcNumberCtl2.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            this.fcNumberCtl2.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            this.fcNumberCtl2.FC_NullInfoDisp = false;
            this.fcNumberCtl2.FC_NullInfoText = "入力してください。";
            this.fcNumberCtl2.FC_NumericFormat = "######";
            this.fcNumberCtl2.FC_PlusDisp = false;
            this.fcNumberCtl2.FC_Revers = true;
            this.fcNumberCtl2.FC_ZeroDisp = true;
            this.fcNumberCtl2.Location = new System.Drawing.Point(786, 37);
            this.fcNumberCtl2.Margin = new System.Windows.Forms.Padding(133, 52, 133, 52);
            this.fcNumberCtl2.MarginLeft = 3;
            this.fcNumberCtl2.MarginRight = 6;
            this.fcNumberCtl2.Name = "fcNumberCtl2";
            this.fcNumberCtl2.ReadOnly = false;
            this.fcNumberCtl2.Size = new System.Drawing.Size(113, 27);
            this.fcNumberCtl2.TabIndex = 287;
            this.fcNumberCtl2.ValueNumber = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fcNumberCtl2.ValueNumberInt = 0;
            this.fcNumberCtl2.VerticalAlign = DorvoZa.Control.FcNumberCtl.eVerticalAlign.Middle;
            // 
            // fcNumberCtl1
            // 
            this.fcNumberCtl1.BackColor = System.Drawing.Color.White;
            this.fcNumberCtl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fcNumberCtl1.FC_CalcBtn = false;
            this.fcNumberCtl1.FC_EnterMove = false;
            this.fcNumberCtl1.FC_EventBtn = false;
            this.fcNumberCtl1.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            this.fcNumberCtl1.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            this.fcNumberCtl1.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            this.fcNumberCtl1.FC_NullInfoDisp = false;
            this.fcNumberCtl1.FC_NullInfoText = "入力してください。";
            this.fcNumberCtl1.FC_NumericFormat = "######";
            this.fcNumberCtl1.FC_PlusDisp = false;
            this.fcNumberCtl1.FC_Revers = true;
            this.fcNumberCtl1.FC_ZeroDisp = true;
            this.fcNumberCtl1.Location = new System.Drawing.Point(626, 37);
            this.fcNumberCtl1.Margin = new System.Windows.Forms.Padding(88, 40, 88, 40);
            this.fcNumberCtl1.MarginLeft = 3;
            this.fcNumberCtl1.MarginRight = 6;
            this.fcNumberCtl1.Name = "fcNumberCtl1";
            this.fcNumberCtl1.ReadOnly = false;
            this.fcNumberCtl1.Size = new System.Drawing.Size(113, 27);
            this.fcNumberCtl1.TabIndex = 285;
            this.fcNumberCtl1.ValueNumber = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fcNumberCtl1.ValueNumberInt = 0;
            this.fcNumberCtl1.VerticalAlign = DorvoZa.Control.FcNumberCtl.eVerticalAlign.Middle;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Location = new System.Drawing.Point(484, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(138, 27);
            this.label4.TabIndex = 286;
            this.label4.Text = "出　 力  範　 囲";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcGrid1
            // 
            this.fcGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fcGrid1.Location = new System.Drawing.Point(14, 108);
            this.fcGrid1.Margin = new System.Windows.Forms.Padding(11512, 1232, 11512, 1232);
            this.fcGrid1.Name = "fcGrid1";
            this.fcGrid1.Size = new System.Drawing.Size(927, 53);
            this.fcGrid1.TabIndex = 291;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(1060, 34);
            this.button3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(122, 36);
            this.button3.TabIndex = 292;
            this.button3.Text = "中止/ESC";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // fcGrid2
            // 
            this.fcGrid2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fcGrid2.Location = new System.Drawing.Point(13, 175);
            this.fcGrid2.Margin = new System.Windows.Forms.Padding(17267, 1642, 17267, 1642);
            this.fcGrid2.Name = "fcGrid2";
            this.fcGrid2.Size = new System.Drawing.Size(1173, 444);
            this.fcGrid2.TabIndex = 293;
            // 
            // fcDateCtl1
            // 
            this.fcDateCtl1.FC_CalendarBtn = false;
            this.fcDateCtl1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateY_Model2;
            this.fcDateCtl1.FC_DateFormatCustom = "";
            this.fcDateCtl1.FC_DefaultDate = true;
            this.fcDateCtl1.FC_EnterMove = false;
            this.fcDateCtl1.FC_EventBtn = false;
            this.fcDateCtl1.FC_NengoSelect = DorvoZa.Control.FcDate.eNengoSelect.Nomal;
            this.fcDateCtl1.FC_ShiftKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.False;
            this.fcDateCtl1.FC_ShiftKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDateCtl1.FC_SpaceKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.DrpoDownCalendar;
            this.fcDateCtl1.FC_SpaceKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDateCtl1.FC_TimeZoneSelect = DorvoZa.Control.FcDate.eTimeZoneSelect.Nomal;
            this.fcDateCtl1.FC_UpDownEnable = true;
            this.fcDateCtl1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.fcDateCtl1.Location = new System.Drawing.Point(292, 36);
            this.fcDateCtl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDateCtl1.Name = "fcDateCtl1";
            this.fcDateCtl1.Size = new System.Drawing.Size(100, 26);
            this.fcDateCtl1.TabIndex = 295;
            this.fcDateCtl1.Text = "令和 06年";
            this.fcDateCtl1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDateCtl1.ValueDateTime = new System.DateTime(2024, 11, 13, 0, 0, 0, 0);
            this.fcDateCtl1.ValueNumberDate = 20241113;
            this.fcDateCtl1.ValueNumberDateTime = ((long)(20241113000000L));
            this.fcDateCtl1.ValueNumberTime = 0;
            this.fcDateCtl1.Click += new System.EventHandler(this.fcDateCtl1_Click);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(207, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 27);
            this.label1.TabIndex = 294;
            this.label1.Text = "処理年度";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nenji_10_sub1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1203, 638);
            this.Controls.Add(this.fcDateCtl1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.fcGrid2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.fcGrid1);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.fcNumberCtl2);
            this.Controls.Add(this.fcNumberCtl1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.label13);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "nenji_10_sub1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 仕入先年間仕入一覧表問合せ 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.nenji_10_sub1_FormClosed);
            this.Load += new System.EventHandler(this.nenji_10_sub1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label3;
        private DorvoZa.Control.FcNumberCtl fcNumberCtl2;
        private DorvoZa.Control.FcNumberCtl fcNumberCtl1;
        private System.Windows.Forms.Label label4;
        private DorvoZa.Control.FcGrid fcGrid1;
        private System.Windows.Forms.Button button3;
        private DorvoZa.Control.FcGrid fcGrid2;
        private DorvoZa.Control.FcDate fcDateCtl1;
        private System.Windows.Forms.Label label1;
    }
}
