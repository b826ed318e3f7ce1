namespace 販売管理システム２
{
    partial class simeibi_05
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
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.fcNumber1 = new DorvoZa.Control.FcNumber();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.fcNumberCtl2 = new DorvoZa.Control.FcNumberCtl();
            this.label5 = new System.Windows.Forms.Label();
            this.fcNumberCtl1 = new DorvoZa.Control.FcNumberCtl();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.fcDateCtl1 = new DorvoZa.Control.FcDate();
            this.fcDateCtl2 = new DorvoZa.Control.FcDate();
            this.fcDateCtl3 = new DorvoZa.Control.FcDate();
            this.SuspendLayout();
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(540, 239);
            this.button7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(122, 36);
            this.button7.TabIndex = 243;
            this.button7.Text = "終了/F12";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(410, 239);
            this.button6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(122, 36);
            this.button6.TabIndex = 242;
            this.button6.Text = "印刷/F9\r\n";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(140, 239);
            this.button5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(122, 36);
            this.button5.TabIndex = 241;
            this.button5.Text = "CD検索/F6";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(10, 239);
            this.button4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(122, 36);
            this.button4.TabIndex = 240;
            this.button4.Text = "カナ検索/F5";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // fcNumber1
            // 
            this.fcNumber1.FC_CalcBtn = false;
            this.fcNumber1.FC_EnterMove = false;
            this.fcNumber1.FC_EventBtn = false;
            this.fcNumber1.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            this.fcNumber1.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            this.fcNumber1.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            this.fcNumber1.FC_NullInfoDisp = false;
            this.fcNumber1.FC_NullInfoText = "入力してください。";
            this.fcNumber1.FC_NumericFormat = "###";
            this.fcNumber1.FC_PlusDisp = false;
            this.fcNumber1.FC_Revers = true;
            this.fcNumber1.FC_ZeroDisp = false;
            this.fcNumber1.ForeColor = System.Drawing.Color.Black;
            this.fcNumber1.Location = new System.Drawing.Point(244, 89);
            this.fcNumber1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber1.Name = "fcNumber1";
            this.fcNumber1.Size = new System.Drawing.Size(74, 26);
            this.fcNumber1.TabIndex = 238;
            this.fcNumber1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber1.ValueNumber = 0m;
            this.fcNumber1.ValueNumberInt = 0;
            this.fcNumber1.Enter += new System.EventHandler(this.fcNumber1_Enter);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Location = new System.Drawing.Point(106, 89);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(132, 27);
            this.label6.TabIndex = 239;
            this.label6.Text = "締　　 　　　 日";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Location = new System.Drawing.Point(324, 89);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(94, 26);
            this.label7.TabIndex = 240;
            this.label7.Text = "末締は９９";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.fcNumberCtl2.Location = new System.Drawing.Point(419, 191);
            this.fcNumberCtl2.Margin = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.fcNumberCtl2.MarginLeft = 3;
            this.fcNumberCtl2.MarginRight = 6;
            this.fcNumberCtl2.Name = "fcNumberCtl2";
            this.fcNumberCtl2.ReadOnly = false;
            this.fcNumberCtl2.Size = new System.Drawing.Size(133, 27);
            this.fcNumberCtl2.TabIndex = 231;
            this.fcNumberCtl2.ValueNumber = new decimal(new int[] { 0, 0, 0, 0 });
            this.fcNumberCtl2.ValueNumberInt = 0;
            this.fcNumberCtl2.VerticalAlign = DorvoZa.Control.FcNumberCtl.eVerticalAlign.Middle;
            this.fcNumberCtl2.Enter += new System.EventHandler(this.fcNumberCtl2_Enter);
            this.fcNumberCtl2.Leave += new System.EventHandler(this.fcNumberCtl2_Leave);
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Location = new System.Drawing.Point(381, 191);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 27);
            this.label5.TabIndex = 237;
            this.label5.Text = "～";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.fcNumberCtl1.Location = new System.Drawing.Point(244, 191);
            this.fcNumberCtl1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.fcNumberCtl1.MarginLeft = 3;
            this.fcNumberCtl1.MarginRight = 6;
            this.fcNumberCtl1.Name = "fcNumberCtl1";
            this.fcNumberCtl1.ReadOnly = false;
            this.fcNumberCtl1.Size = new System.Drawing.Size(133, 27);
            this.fcNumberCtl1.TabIndex = 230;
            this.fcNumberCtl1.ValueNumber = new decimal(new int[] { 0, 0, 0, 0 });
            this.fcNumberCtl1.ValueNumberInt = 0;
            this.fcNumberCtl1.VerticalAlign = DorvoZa.Control.FcNumberCtl.eVerticalAlign.Middle;
            this.fcNumberCtl1.Enter += new System.EventHandler(this.fcNumberCtl1_Enter);
            this.fcNumberCtl1.Leave += new System.EventHandler(this.fcNumberCtl1_Leave);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Location = new System.Drawing.Point(106, 191);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(132, 27);
            this.label4.TabIndex = 236;
            this.label4.Text = "仕　　 入　　 先";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(422, 140);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 27);
            this.label2.TabIndex = 235;
            this.label2.Text = "～";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(106, 140);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(132, 27);
            this.label3.TabIndex = 234;
            this.label3.Text = "日　付 　範　囲";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(108, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(132, 27);
            this.label1.TabIndex = 233;
            this.label1.Text = "出　力　 日　付";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Location = new System.Drawing.Point(0, -2);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(676, 27);
            this.label13.TabIndex = 232;
            this.label13.Text = "【 仕入先締日元帳 】";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(270, 239);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(132, 36);
            this.button1.TabIndex = 244;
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
            this.fcDateCtl1.Location = new System.Drawing.Point(244, 38);
            this.fcDateCtl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDateCtl1.Name = "fcDateCtl1";
            this.fcDateCtl1.Size = new System.Drawing.Size(175, 26);
            this.fcDateCtl1.TabIndex = 245;
            this.fcDateCtl1.Text = "令和 06年11月13日";
            this.fcDateCtl1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDateCtl1.ValueDateTime = new System.DateTime(2024, 11, 13, 0, 0, 0, 0);
            this.fcDateCtl1.ValueNumberDate = 20241113;
            this.fcDateCtl1.ValueNumberDateTime = ((long)(20241113000000));
            this.fcDateCtl1.ValueNumberTime = 0;
            this.fcDateCtl1.Enter += new System.EventHandler(this.fcDateCtl1_Enter);
            this.fcDateCtl1.Leave += new System.EventHandler(this.fcDateCtl1_Leave);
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
            this.fcDateCtl2.Location = new System.Drawing.Point(244, 140);
            this.fcDateCtl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDateCtl2.Name = "fcDateCtl2";
            this.fcDateCtl2.Size = new System.Drawing.Size(175, 26);
            this.fcDateCtl2.TabIndex = 246;
            this.fcDateCtl2.Text = "令和 06年11月";
            this.fcDateCtl2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDateCtl2.ValueDateTime = new System.DateTime(2024, 11, 13, 0, 0, 0, 0);
            this.fcDateCtl2.ValueNumberDate = 20241113;
            this.fcDateCtl2.ValueNumberDateTime = ((long)(20241113000000));
            this.fcDateCtl2.ValueNumberTime = 0;
            this.fcDateCtl2.Enter += new System.EventHandler(this.fcDateCtl2_Enter);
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
            this.fcDateCtl3.Location = new System.Drawing.Point(457, 140);
            this.fcDateCtl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDateCtl3.Name = "fcDateCtl3";
            this.fcDateCtl3.Size = new System.Drawing.Size(175, 26);
            this.fcDateCtl3.TabIndex = 247;
            this.fcDateCtl3.Text = "令和 06年11月";
            this.fcDateCtl3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDateCtl3.ValueDateTime = new System.DateTime(2024, 11, 13, 0, 0, 0, 0);
            this.fcDateCtl3.ValueNumberDate = 20241113;
            this.fcDateCtl3.ValueNumberDateTime = ((long)(20241113000000));
            this.fcDateCtl3.ValueNumberTime = 0;
            this.fcDateCtl3.Enter += new System.EventHandler(this.fcDateCtl3_Enter);
            // 
            // simeibi_05
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(675, 284);
            this.Controls.Add(this.fcDateCtl3);
            this.Controls.Add(this.fcDateCtl2);
            this.Controls.Add(this.fcDateCtl1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.fcNumber1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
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
            this.Name = "simeibi_05";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 仕入先締日元帳 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.simeibi_05_FormClosed);
            this.Load += new System.EventHandler(this.simeibi_05_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private DorvoZa.Control.FcNumber fcNumber1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private DorvoZa.Control.FcNumberCtl fcNumberCtl2;
        private System.Windows.Forms.Label label5;
        private DorvoZa.Control.FcNumberCtl fcNumberCtl1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button button1;
        private DorvoZa.Control.FcDate fcDateCtl1;
        private DorvoZa.Control.FcDate fcDateCtl2;
        private DorvoZa.Control.FcDate fcDateCtl3;
    }
}
