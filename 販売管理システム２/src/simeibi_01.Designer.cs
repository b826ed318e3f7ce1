namespace 販売管理システム２
{
    partial class simeibi_01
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
            this.fcNumber1 = new DorvoZa.Control.FcNumber();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.fcDate4 = new DorvoZa.Control.FcDate();
            this.label7 = new System.Windows.Forms.Label();
            this.fcDate3 = new DorvoZa.Control.FcDate();
            this.label5 = new System.Windows.Forms.Label();
            this.fcDate2 = new DorvoZa.Control.FcDate();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Location = new System.Drawing.Point(0, 1);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(1104, 27);
            this.label13.TabIndex = 116;
            this.label13.Text = "【 請求一覧表 】";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fcNumber1
            // 
            this.fcNumber1.FC_CalcBtn = false;
            this.fcNumber1.FC_EnterMove = true;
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
            this.fcNumber1.Location = new System.Drawing.Point(142, 42);
            this.fcNumber1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber1.Name = "fcNumber1";
            this.fcNumber1.Size = new System.Drawing.Size(74, 26);
            this.fcNumber1.TabIndex = 125;
            this.fcNumber1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber1.ValueNumber = 0m;
            this.fcNumber1.ValueNumberInt = 0;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(13, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(127, 26);
            this.label2.TabIndex = 124;
            this.label2.Text = "締　　 　　　 日";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Location = new System.Drawing.Point(551, 83);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 27);
            this.label6.TabIndex = 138;
            this.label6.Text = "まで";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcDate4
            // 
            this.fcDate4.FC_CalendarBtn = true;
            this.fcDate4.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
            this.fcDate4.FC_DateFormatCustom = "";
            this.fcDate4.FC_DefaultDate = false;
            this.fcDate4.FC_EnterMove = false;
            this.fcDate4.FC_EventBtn = false;
            this.fcDate4.FC_NengoSelect = DorvoZa.Control.FcDate.eNengoSelect.Nomal;
            this.fcDate4.FC_ShiftKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.False;
            this.fcDate4.FC_ShiftKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDate4.FC_SpaceKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.DrpoDownCalendar;
            this.fcDate4.FC_SpaceKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDate4.FC_TimeZoneSelect = DorvoZa.Control.FcDate.eTimeZoneSelect.Nomal;
            this.fcDate4.FC_UpDownEnable = true;
            this.fcDate4.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.fcDate4.Location = new System.Drawing.Point(354, 83);
            this.fcDate4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDate4.Name = "fcDate4";
            this.fcDate4.Size = new System.Drawing.Size(191, 26);
            this.fcDate4.TabIndex = 137;
            this.fcDate4.Text = "令和 00年00月00日";
            this.fcDate4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDate4.ValueDateTime = null;
            this.fcDate4.ValueNumberDate = 0;
            this.fcDate4.ValueNumberDateTime = 0L;
            this.fcDate4.ValueNumberTime = 0;
            this.fcDate4.Leave += new System.EventHandler(this.fcDate4_Leave);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Location = new System.Drawing.Point(223, 83);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(128, 26);
            this.label7.TabIndex = 136;
            this.label7.Text = "日　付　範　囲";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcDate3
            // 
            this.fcDate3.FC_CalendarBtn = false;
            this.fcDate3.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
            this.fcDate3.FC_DateFormatCustom = "";
            this.fcDate3.FC_DefaultDate = false;
            this.fcDate3.FC_EnterMove = false;
            this.fcDate3.FC_EventBtn = false;
            this.fcDate3.FC_NengoSelect = DorvoZa.Control.FcDate.eNengoSelect.Nomal;
            this.fcDate3.FC_ShiftKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.False;
            this.fcDate3.FC_ShiftKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDate3.FC_SpaceKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.DrpoDownCalendar;
            this.fcDate3.FC_SpaceKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDate3.FC_TimeZoneSelect = DorvoZa.Control.FcDate.eTimeZoneSelect.Nomal;
            this.fcDate3.FC_UpDownEnable = true;
            this.fcDate3.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.fcDate3.Location = new System.Drawing.Point(586, 42);
            this.fcDate3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDate3.Name = "fcDate3";
            this.fcDate3.Size = new System.Drawing.Size(188, 26);
            this.fcDate3.TabIndex = 135;
            this.fcDate3.Text = "令和 00年00月00日";
            this.fcDate3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDate3.ValueDateTime = null;
            this.fcDate3.ValueNumberDate = 0;
            this.fcDate3.ValueNumberDateTime = 0L;
            this.fcDate3.ValueNumberTime = 0;
            this.fcDate3.Enter += new System.EventHandler(this.fcDate3_Enter);
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Location = new System.Drawing.Point(551, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 27);
            this.label5.TabIndex = 134;
            this.label5.Text = "～";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcDate2
            // 
            this.fcDate2.FC_CalendarBtn = false;
            this.fcDate2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
            this.fcDate2.FC_DateFormatCustom = "";
            this.fcDate2.FC_DefaultDate = false;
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
            this.fcDate2.Location = new System.Drawing.Point(354, 42);
            this.fcDate2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDate2.Name = "fcDate2";
            this.fcDate2.Size = new System.Drawing.Size(191, 26);
            this.fcDate2.TabIndex = 133;
            this.fcDate2.Text = "令和 00年00月00日";
            this.fcDate2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDate2.ValueDateTime = null;
            this.fcDate2.ValueNumberDate = 0;
            this.fcDate2.ValueNumberDateTime = 0L;
            this.fcDate2.ValueNumberTime = 0;
            this.fcDate2.Enter += new System.EventHandler(this.fcDate2_Enter);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Location = new System.Drawing.Point(223, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(128, 27);
            this.label4.TabIndex = 132;
            this.label4.Text = "日　付　範　囲";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.ForeColor = System.Drawing.Color.Blue;
            this.checkBox1.Location = new System.Drawing.Point(631, 83);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(269, 23);
            this.checkBox1.TabIndex = 139;
            this.checkBox1.Text = "金額ゼロの得意先は表示しない";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(938, 36);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(117, 36);
            this.button2.TabIndex = 141;
            this.button2.Text = "終了/F12";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(783, 36);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(141, 36);
            this.button1.TabIndex = 140;
            this.button1.Text = "画面表示/F8";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // simeibi_01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1069, 130);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.fcDate4);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.fcDate3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.fcDate2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.fcNumber1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label13);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "simeibi_01";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 請求一覧表 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.simeibi_01_FormClosed);
            this.Load += new System.EventHandler(this.simeibi_01_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label13;
        private DorvoZa.Control.FcNumber fcNumber1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private DorvoZa.Control.FcDate fcDate4;
        private System.Windows.Forms.Label label7;
        private DorvoZa.Control.FcDate fcDate3;
        private System.Windows.Forms.Label label5;
        private DorvoZa.Control.FcDate fcDate2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
    }
}
