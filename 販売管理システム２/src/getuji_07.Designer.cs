namespace 販売管理システム２
{
    partial class getuji_07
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
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.fcNumberCtl1 = new DorvoZa.Control.FcNumberCtl();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.fcDateCtl1 = new DorvoZa.Control.FcDate();
            this.fcDateCtl2 = new DorvoZa.Control.FcDate();
            this.SuspendLayout();
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(356, 86);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(43, 36);
            this.button2.TabIndex = 263;
            this.button2.Text = ">>";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(309, 86);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(43, 36);
            this.button1.TabIndex = 262;
            this.button1.Text = "<<";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(277, 226);
            this.button7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(130, 36);
            this.button7.TabIndex = 261;
            this.button7.Text = "終了/F12";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(147, 226);
            this.button6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(130, 36);
            this.button6.TabIndex = 260;
            this.button6.Text = "印刷/F9\r\n";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(17, 226);
            this.button5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(130, 36);
            this.button5.TabIndex = 259;
            this.button5.Text = "画面表示/F7";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.ForeColor = System.Drawing.Color.Blue;
            this.checkBox1.Location = new System.Drawing.Point(20, 188);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(295, 23);
            this.checkBox1.TabIndex = 257;
            this.checkBox1.Text = "出庫金額ゼロのデータは表示しない";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Location = new System.Drawing.Point(290, 139);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 27);
            this.label5.TabIndex = 256;
            this.label5.Text = "社まで";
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
            this.fcNumberCtl1.Location = new System.Drawing.Point(220, 139);
            this.fcNumberCtl1.Margin = new System.Windows.Forms.Padding(16, 11, 16, 11);
            this.fcNumberCtl1.MarginLeft = 3;
            this.fcNumberCtl1.MarginRight = 6;
            this.fcNumberCtl1.Name = "fcNumberCtl1";
            this.fcNumberCtl1.ReadOnly = false;
            this.fcNumberCtl1.Size = new System.Drawing.Size(68, 27);
            this.fcNumberCtl1.TabIndex = 254;
            this.fcNumberCtl1.ValueNumber = 0m;
            this.fcNumberCtl1.ValueNumberInt = 0;
            this.fcNumberCtl1.VerticalAlign = DorvoZa.Control.FcNumberCtl.eVerticalAlign.Middle;
            this.fcNumberCtl1.Enter += new System.EventHandler(this.fcNumberCtl1_Enter);
            this.fcNumberCtl1.Leave += new System.EventHandler(this.fcNumberCtl1_Leave);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Location = new System.Drawing.Point(20, 139);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(197, 27);
            this.label4.TabIndex = 255;
            this.label4.Text = "出\u3000 力\u3000範\u3000 囲   上位";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(20, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(142, 27);
            this.label2.TabIndex = 253;
            this.label2.Text = "集\u3000 計\u3000範\u3000 囲";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(20, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(142, 27);
            this.label1.TabIndex = 251;
            this.label1.Text = "出\u3000 力\u3000日\u3000 付";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Location = new System.Drawing.Point(0, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(426, 27);
            this.label13.TabIndex = 249;
            this.label13.Text = "【 商品月次売上順位表 】";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.fcDateCtl1.Location = new System.Drawing.Point(167, 42);
            this.fcDateCtl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDateCtl1.Name = "fcDateCtl1";
            this.fcDateCtl1.Size = new System.Drawing.Size(175, 26);
            this.fcDateCtl1.TabIndex = 264;
            this.fcDateCtl1.Text = "令和 06年11月26日";
            this.fcDateCtl1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDateCtl1.ValueDateTime = new System.DateTime(2024, 11, 26, 0, 0, 0, 0);
            this.fcDateCtl1.ValueNumberDate = 20241126;
            this.fcDateCtl1.ValueNumberDateTime = 20241126000000L;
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
            this.fcDateCtl2.Location = new System.Drawing.Point(167, 90);
            this.fcDateCtl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDateCtl2.Name = "fcDateCtl2";
            this.fcDateCtl2.Size = new System.Drawing.Size(136, 26);
            this.fcDateCtl2.TabIndex = 265;
            this.fcDateCtl2.Text = "令和 06年11月";
            this.fcDateCtl2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDateCtl2.ValueDateTime = new System.DateTime(2024, 11, 26, 0, 0, 0, 0);
            this.fcDateCtl2.ValueNumberDate = 20241126;
            this.fcDateCtl2.ValueNumberDateTime = 20241126000000L;
            this.fcDateCtl2.ValueNumberTime = 0;
            // 
            // getuji_07
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(429, 276);
            this.Controls.Add(this.fcDateCtl2);
            this.Controls.Add(this.fcDateCtl1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.fcNumberCtl1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label13);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "getuji_07";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 商品月次売上順位表 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.getuji_07_FormClosed);
            this.Load += new System.EventHandler(this.getuji_07_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label5;
        private DorvoZa.Control.FcNumberCtl fcNumberCtl1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label13;
        private DorvoZa.Control.FcDate fcDateCtl1;
        private DorvoZa.Control.FcDate fcDateCtl2;
    }
}
