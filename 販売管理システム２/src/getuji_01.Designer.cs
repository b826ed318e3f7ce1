namespace 販売管理システム２
{
    partial class getuji_01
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
            this.label13 = new System.Windows.Forms.Label();
            this.fcDate2 = new DorvoZa.Control.FcDate();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.fcDate1 = new DorvoZa.Control.FcDate();
            this.fcNumber3 = new DorvoZa.Control.FcNumber();
            this.label9 = new System.Windows.Forms.Label();
            this.fcNumber2 = new DorvoZa.Control.FcNumber();
            this.label8 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Location = new System.Drawing.Point(1, -2);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(922, 27);
            this.label13.TabIndex = 180;
            this.label13.Text = "【 得意先・仕入先月報 】";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fcDate2
            // 
            this.fcDate2.FC_CalendarBtn = false;
            this.fcDate2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
            this.fcDate2.FC_DateFormatCustom = "";
            this.fcDate2.FC_DefaultDate = true;
            this.fcDate2.FC_EnterMove = false;
            this.fcDate2.FC_EventBtn = false;
            this.fcDate2.FC_NengoSelect = DorvoZa.Control.FcDate.eNengoSelect.Nomal;
            this.fcDate2.FC_ShiftKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.False;
            this.fcDate2.FC_ShiftKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDate2.FC_SpaceKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.DrpoDownCalendar;
            this.fcDate2.FC_SpaceKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDate2.FC_TimeZoneSelect = DorvoZa.Control.FcDate.eTimeZoneSelect.Nomal;
            this.fcDate2.FC_UpDownEnable = true;
            this.fcDate2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.fcDate2.Location = new System.Drawing.Point(336, 36);
            this.fcDate2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDate2.Name = "fcDate2";
            this.fcDate2.Size = new System.Drawing.Size(175, 26);
            this.fcDate2.TabIndex = 182;
            this.fcDate2.Text = "令和 06年11月12日";
            this.fcDate2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDate2.ValueDateTime = new System.DateTime(2024, 11, 12, 0, 0, 0, 0);
            this.fcDate2.ValueNumberDate = 20241112;
            this.fcDate2.ValueNumberDateTime = ((long)(20241112000000L));
            this.fcDate2.ValueNumberTime = 0;
            this.fcDate2.Enter += new System.EventHandler(this.fcDate2_Enter);
            this.fcDate2.Leave += new System.EventHandler(this.fcDate2_Leave);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Location = new System.Drawing.Point(197, 82);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(132, 27);
            this.label4.TabIndex = 181;
            this.label4.Text = "処　理　区　分";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(197, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 27);
            this.label1.TabIndex = 183;
            this.label1.Text = "出　力　日　付";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButton2);
            this.panel1.Controls.Add(this.radioButton1);
            this.panel1.Location = new System.Drawing.Point(336, 77);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(283, 32);
            this.panel1.TabIndex = 184;
            // 
            // radioButton2
            // 
            this.radioButton2.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(140, 1);
            this.radioButton2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(140, 29);
            this.radioButton2.TabIndex = 186;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "　仕入先月報　";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Click += new System.EventHandler(this.radioButton2_Click);
            this.radioButton2.Enter += new System.EventHandler(this.radioButton2_Enter);
            // 
            // radioButton1
            // 
            this.radioButton1.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(0, 1);
            this.radioButton1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(140, 29);
            this.radioButton1.TabIndex = 185;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "　得意先月報　";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Click += new System.EventHandler(this.radioButton1_Click);
            this.radioButton1.Enter += new System.EventHandler(this.radioButton1_Enter);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButton3);
            this.panel2.Controls.Add(this.radioButton4);
            this.panel2.Location = new System.Drawing.Point(336, 125);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(364, 32);
            this.panel2.TabIndex = 186;
            // 
            // radioButton3
            // 
            this.radioButton3.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(0, 1);
            this.radioButton3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(185, 29);
            this.radioButton3.TabIndex = 186;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "　指定月１ヶ月集計　";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.Click += new System.EventHandler(this.radioButton3_Click);
            this.radioButton3.Enter += new System.EventHandler(this.radioButton3_Enter);
            // 
            // radioButton4
            // 
            this.radioButton4.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(184, 1);
            this.radioButton4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(178, 29);
            this.radioButton4.TabIndex = 185;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "　年度全範囲集計　";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.Click += new System.EventHandler(this.radioButton4_Click);
            this.radioButton4.Enter += new System.EventHandler(this.radioButton4_Enter);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(197, 128);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(132, 27);
            this.label2.TabIndex = 185;
            this.label2.Text = "範　囲　指　定";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(197, 175);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(132, 27);
            this.label3.TabIndex = 188;
            this.label3.Text = "日　付　範　囲";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.fcDate1.Location = new System.Drawing.Point(336, 175);
            this.fcDate1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDate1.Name = "fcDate1";
            this.fcDate1.Size = new System.Drawing.Size(143, 26);
            this.fcDate1.TabIndex = 187;
            this.fcDate1.Text = "令和 06年11月";
            this.fcDate1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDate1.ValueDateTime = new System.DateTime(2024, 11, 12, 0, 0, 0, 0);
            this.fcDate1.ValueNumberDate = 20241112;
            this.fcDate1.ValueNumberDateTime = ((long)(20241112000000L));
            this.fcDate1.ValueNumberTime = 0;
            this.fcDate1.Enter += new System.EventHandler(this.fcDate1_Enter);
            // 
            // fcNumber3
            // 
            this.fcNumber3.FC_CalcBtn = false;
            this.fcNumber3.FC_EnterMove = true;
            this.fcNumber3.FC_EventBtn = false;
            this.fcNumber3.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            this.fcNumber3.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            this.fcNumber3.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            this.fcNumber3.FC_NullInfoDisp = false;
            this.fcNumber3.FC_NullInfoText = "入力してください。";
            this.fcNumber3.FC_NumericFormat = "########";
            this.fcNumber3.FC_PlusDisp = false;
            this.fcNumber3.FC_Revers = true;
            this.fcNumber3.FC_ZeroDisp = false;
            this.fcNumber3.ForeColor = System.Drawing.Color.Black;
            this.fcNumber3.Location = new System.Drawing.Point(476, 221);
            this.fcNumber3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber3.Name = "fcNumber3";
            this.fcNumber3.Size = new System.Drawing.Size(103, 26);
            this.fcNumber3.TabIndex = 192;
            this.fcNumber3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber3.ValueNumber = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fcNumber3.ValueNumberInt = 0;
            this.fcNumber3.Enter += new System.EventHandler(this.fcNumber3_Enter);
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.Blue;
            this.label9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Location = new System.Drawing.Point(446, 221);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 27);
            this.label9.TabIndex = 191;
            this.label9.Text = "～";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcNumber2
            // 
            this.fcNumber2.FC_CalcBtn = false;
            this.fcNumber2.FC_EnterMove = true;
            this.fcNumber2.FC_EventBtn = false;
            this.fcNumber2.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            this.fcNumber2.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            this.fcNumber2.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            this.fcNumber2.FC_NullInfoDisp = false;
            this.fcNumber2.FC_NullInfoText = "入力してください。";
            this.fcNumber2.FC_NumericFormat = "########";
            this.fcNumber2.FC_PlusDisp = false;
            this.fcNumber2.FC_Revers = true;
            this.fcNumber2.FC_ZeroDisp = false;
            this.fcNumber2.ForeColor = System.Drawing.Color.Black;
            this.fcNumber2.Location = new System.Drawing.Point(336, 221);
            this.fcNumber2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber2.Name = "fcNumber2";
            this.fcNumber2.Size = new System.Drawing.Size(103, 26);
            this.fcNumber2.TabIndex = 190;
            this.fcNumber2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber2.ValueNumber = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fcNumber2.ValueNumberInt = 0;
            this.fcNumber2.Enter += new System.EventHandler(this.fcNumber2_Enter);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Location = new System.Drawing.Point(197, 221);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(132, 27);
            this.label8.TabIndex = 189;
            this.label8.Text = "得 意 先 範 囲";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.ForeColor = System.Drawing.Color.Blue;
            this.checkBox1.Location = new System.Drawing.Point(200, 267);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(267, 23);
            this.checkBox1.TabIndex = 193;
            this.checkBox1.Text = "金額ゼロの得意先を印刷しない";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Enter += new System.EventHandler(this.checkBox1_Enter);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(783, 299);
            this.button6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(129, 36);
            this.button6.TabIndex = 199;
            this.button6.Text = "終　　了/F12";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(654, 299);
            this.button5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(129, 36);
            this.button5.TabIndex = 198;
            this.button5.Text = "印　　刷/F9";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(525, 299);
            this.button4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(129, 36);
            this.button4.TabIndex = 197;
            this.button4.Text = "画面表示/F8";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(264, 299);
            this.button3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(129, 36);
            this.button3.TabIndex = 196;
            this.button3.Text = "CD検索/F6";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(135, 299);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(129, 36);
            this.button2.TabIndex = 195;
            this.button2.Text = "カナ検索/F5";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(6, 299);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(129, 36);
            this.button1.TabIndex = 194;
            this.button1.Text = "地区検索/F4";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(486, 169);
            this.button7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(61, 36);
            this.button7.TabIndex = 200;
            this.button7.Text = "＜＜";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(554, 167);
            this.button8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(61, 36);
            this.button8.TabIndex = 201;
            this.button8.Text = "＞＞";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(394, 298);
            this.button9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(129, 36);
            this.button9.TabIndex = 202;
            this.button9.Text = "名称検索/F7";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // getuji_01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(923, 354);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.fcNumber3);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.fcNumber2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.fcDate1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.fcDate2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label13);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "getuji_01";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 得意先・仕入月報 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.getuji_01_FormClosed);
            this.Load += new System.EventHandler(this.getuji_01_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label13;
        private DorvoZa.Control.FcDate fcDate2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DorvoZa.Control.FcDate fcDate1;
        private DorvoZa.Control.FcNumber fcNumber3;
        private System.Windows.Forms.Label label9;
        private DorvoZa.Control.FcNumber fcNumber2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
    }
}
