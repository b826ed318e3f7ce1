namespace 販売管理システム２
{
    partial class getuji_04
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
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.fcNumberCtl1 = new DorvoZa.Control.FcNumberCtl();
            this.label5 = new System.Windows.Forms.Label();
            this.fcNumberCtl2 = new DorvoZa.Control.FcNumberCtl();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.fcDateCtl1 = new DorvoZa.Control.FcDate();
            this.fcDateCtl2 = new DorvoZa.Control.FcDate();
            this.fcDateCtl3 = new DorvoZa.Control.FcDate();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Location = new System.Drawing.Point(-3, -2);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(852, 27);
            this.label13.TabIndex = 182;
            this.label13.Text = "【 得意先月次元帳 】";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(190, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(132, 27);
            this.label1.TabIndex = 186;
            this.label1.Text = "出　力　 日　付";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(188, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(132, 27);
            this.label3.TabIndex = 206;
            this.label3.Text = "日　付 　範　囲";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(466, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 27);
            this.label2.TabIndex = 208;
            this.label2.Text = "～";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Location = new System.Drawing.Point(188, 140);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(132, 27);
            this.label4.TabIndex = 210;
            this.label4.Text = "得　　 意　　 先";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.fcNumberCtl1.FC_Revers = false;
            this.fcNumberCtl1.FC_ZeroDisp = true;
            this.fcNumberCtl1.Location = new System.Drawing.Point(326, 138);
            this.fcNumberCtl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.fcNumberCtl1.MarginLeft = 3;
            this.fcNumberCtl1.MarginRight = 6;
            this.fcNumberCtl1.Name = "fcNumberCtl1";
            this.fcNumberCtl1.ReadOnly = false;
            this.fcNumberCtl1.Size = new System.Drawing.Size(133, 27);
            this.fcNumberCtl1.TabIndex = 3;
            this.fcNumberCtl1.ValueNumber = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fcNumberCtl1.ValueNumberInt = 0;
            this.fcNumberCtl1.VerticalAlign = DorvoZa.Control.FcNumberCtl.eVerticalAlign.Middle;
            this.fcNumberCtl1.Enter += new System.EventHandler(this.fcNumberCtl1_Enter);
            this.fcNumberCtl1.Leave += new System.EventHandler(this.fcNumberCtl1_Leave);
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Location = new System.Drawing.Point(463, 140);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 27);
            this.label5.TabIndex = 212;
            this.label5.Text = "～";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.fcNumberCtl2.FC_Revers = false;
            this.fcNumberCtl2.FC_ZeroDisp = true;
            this.fcNumberCtl2.Location = new System.Drawing.Point(501, 138);
            this.fcNumberCtl2.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.fcNumberCtl2.MarginLeft = 3;
            this.fcNumberCtl2.MarginRight = 6;
            this.fcNumberCtl2.Name = "fcNumberCtl2";
            this.fcNumberCtl2.ReadOnly = false;
            this.fcNumberCtl2.Size = new System.Drawing.Size(133, 27);
            this.fcNumberCtl2.TabIndex = 4;
            this.fcNumberCtl2.ValueNumber = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fcNumberCtl2.ValueNumberInt = 0;
            this.fcNumberCtl2.VerticalAlign = DorvoZa.Control.FcNumberCtl.eVerticalAlign.Middle;
            this.fcNumberCtl2.Enter += new System.EventHandler(this.fcNumberCtl2_Enter);
            this.fcNumberCtl2.Leave += new System.EventHandler(this.fcNumberCtl2_Leave);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.ForeColor = System.Drawing.Color.Blue;
            this.checkBox1.Location = new System.Drawing.Point(191, 191);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(236, 23);
            this.checkBox1.TabIndex = 221;
            this.checkBox1.Text = "年度開始より繰越計算する";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Enter += new System.EventHandler(this.checkBox1_Enter);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(693, 239);
            this.button7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(140, 36);
            this.button7.TabIndex = 226;
            this.button7.Text = "終了/F12";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(551, 239);
            this.button6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(140, 36);
            this.button6.TabIndex = 225;
            this.button6.Text = "印刷/F9\r\n";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(279, 239);
            this.button5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(134, 36);
            this.button5.TabIndex = 224;
            this.button5.Text = "CD検索/F6";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(143, 239);
            this.button4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(134, 36);
            this.button4.TabIndex = 223;
            this.button4.Text = "カナ検索/F5";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(7, 239);
            this.button3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(134, 36);
            this.button3.TabIndex = 222;
            this.button3.Text = "地区検索/F4";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(415, 239);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(134, 36);
            this.button1.TabIndex = 227;
            this.button1.Text = "名称検索/F7";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // fcDateCtl1
            // 
            this.fcDateCtl1.FC_CalendarBtn = false;
            this.fcDateCtl1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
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
            this.fcDateCtl1.Location = new System.Drawing.Point(328, 38);
            this.fcDateCtl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDateCtl1.Name = "fcDateCtl1";
            this.fcDateCtl1.Size = new System.Drawing.Size(175, 26);
            this.fcDateCtl1.TabIndex = 228;
            this.fcDateCtl1.Text = "令和 06年11月13日";
            this.fcDateCtl1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDateCtl1.ValueDateTime = new System.DateTime(2024, 11, 13, 0, 0, 0, 0);
            this.fcDateCtl1.ValueNumberDate = 20241113;
            this.fcDateCtl1.ValueNumberDateTime = ((long)(20241113000000));
            this.fcDateCtl1.ValueNumberTime = 0;
            // 
            // fcDateCtl2
            // 
            this.fcDateCtl2.FC_CalendarBtn = false;
            this.fcDateCtl2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYM_Model2;
            this.fcDateCtl2.FC_DateFormatCustom = "";
            this.fcDateCtl2.FC_DefaultDate = true;
            this.fcDateCtl2.FC_EnterMove = false;
            this.fcDateCtl2.FC_EventBtn = false;
            this.fcDateCtl2.FC_NengoSelect = DorvoZa.Control.FcDate.eNengoSelect.Nomal;
            this.fcDateCtl2.FC_ShiftKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.False;
            this.fcDateCtl2.FC_ShiftKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDateCtl2.FC_SpaceKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.DrpoDownCalendar;
            this.fcDateCtl2.FC_SpaceKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDateCtl2.FC_TimeZoneSelect = DorvoZa.Control.FcDate.eTimeZoneSelect.Nomal;
            this.fcDateCtl2.FC_UpDownEnable = true;
            this.fcDateCtl2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.fcDateCtl2.Location = new System.Drawing.Point(328, 90);
            this.fcDateCtl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDateCtl2.Name = "fcDateCtl2";
            this.fcDateCtl2.Size = new System.Drawing.Size(132, 26);
            this.fcDateCtl2.TabIndex = 229;
            this.fcDateCtl2.Text = "令和 06年11月";
            this.fcDateCtl2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDateCtl2.ValueDateTime = new System.DateTime(2024, 11, 13, 0, 0, 0, 0);
            this.fcDateCtl2.ValueNumberDate = 20241113;
            this.fcDateCtl2.ValueNumberDateTime = ((long)(20241113000000));
            this.fcDateCtl2.ValueNumberTime = 0;
            // 
            // fcDateCtl3
            // 
            this.fcDateCtl3.FC_CalendarBtn = false;
            this.fcDateCtl3.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYM_Model2;
            this.fcDateCtl3.FC_DateFormatCustom = "";
            this.fcDateCtl3.FC_DefaultDate = true;
            this.fcDateCtl3.FC_EnterMove = false;
            this.fcDateCtl3.FC_EventBtn = false;
            this.fcDateCtl3.FC_NengoSelect = DorvoZa.Control.FcDate.eNengoSelect.Nomal;
            this.fcDateCtl3.FC_ShiftKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.False;
            this.fcDateCtl3.FC_ShiftKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDateCtl3.FC_SpaceKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.DrpoDownCalendar;
            this.fcDateCtl3.FC_SpaceKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDateCtl3.FC_TimeZoneSelect = DorvoZa.Control.FcDate.eTimeZoneSelect.Nomal;
            this.fcDateCtl3.FC_UpDownEnable = true;
            this.fcDateCtl3.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.fcDateCtl3.Location = new System.Drawing.Point(501, 89);
            this.fcDateCtl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDateCtl3.Name = "fcDateCtl3";
            this.fcDateCtl3.Size = new System.Drawing.Size(133, 26);
            this.fcDateCtl3.TabIndex = 230;
            this.fcDateCtl3.Text = "令和 06年11月";
            this.fcDateCtl3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDateCtl3.ValueDateTime = new System.DateTime(2024, 11, 13, 0, 0, 0, 0);
            this.fcDateCtl3.ValueNumberDate = 20241113;
            this.fcDateCtl3.ValueNumberDateTime = ((long)(20241113000000));
            this.fcDateCtl3.ValueNumberTime = 0;
            // 
            // getuji_04
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(847, 284);
            this.Controls.Add(this.fcDateCtl3);
            this.Controls.Add(this.fcDateCtl2);
            this.Controls.Add(this.fcDateCtl1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.fcNumberCtl2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.fcNumberCtl1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label13);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "getuji_04";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 得意先月次元帳 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.getuji_04_FormClosed);
            this.Load += new System.EventHandler(this.getuji_04_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private DorvoZa.Control.FcNumberCtl fcNumberCtl1;
        private System.Windows.Forms.Label label5;
        private DorvoZa.Control.FcNumberCtl fcNumberCtl2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button1;
        private DorvoZa.Control.FcDate fcDateCtl1;
        private DorvoZa.Control.FcDate fcDateCtl2;
        private DorvoZa.Control.FcDate fcDateCtl3;
    }
}
