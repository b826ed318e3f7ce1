namespace 販売管理システム２
{
    partial class simeibi_03
    {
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
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.label14 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.fcDate3 = new DorvoZa.Control.FcDate();
			this.label5 = new System.Windows.Forms.Label();
			this.fcDate2 = new DorvoZa.Control.FcDate();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.fcNumber1 = new DorvoZa.Control.FcNumber();
			this.label2 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(353, 367);
			this.button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(244, 36);
			this.button2.TabIndex = 188;
			this.button2.Text = "終了/F12";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(43, 367);
			this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(244, 36);
			this.button1.TabIndex = 187;
			this.button1.Text = "OK/F9";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// label14
			// 
			this.label14.ForeColor = System.Drawing.Color.Black;
			this.label14.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label14.Location = new System.Drawing.Point(124, 317);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(468, 27);
			this.label14.TabIndex = 186;
			this.label14.Text = "上記の設定および確認はよろしいですか？";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label12
			// 
			this.label12.ForeColor = System.Drawing.Color.Purple;
			this.label12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label12.Location = new System.Drawing.Point(124, 241);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(468, 27);
			this.label12.TabIndex = 185;
			this.label12.Text = "データの成否を確認してください。";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label11
			// 
			this.label11.ForeColor = System.Drawing.Color.Purple;
			this.label11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label11.Location = new System.Drawing.Point(124, 196);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(468, 27);
			this.label11.TabIndex = 184;
			this.label11.Text = "入力・修正・削除が不可能となります。";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label10
			// 
			this.label10.ForeColor = System.Drawing.Color.Purple;
			this.label10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label10.Location = new System.Drawing.Point(124, 151);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(468, 27);
			this.label10.TabIndex = 183;
			this.label10.Text = "締日更新を実行すすると、今回更新範囲のデータは、";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label9
			// 
			this.label9.ForeColor = System.Drawing.Color.Red;
			this.label9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label9.Location = new System.Drawing.Point(26, 155);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(84, 26);
			this.label9.TabIndex = 182;
			this.label9.Text = "警告！！";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.label8.ForeColor = System.Drawing.Color.Black;
			this.label8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label8.Location = new System.Drawing.Point(252, 57);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(63, 26);
			this.label8.TabIndex = 181;
			this.label8.Text = "日締 】";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label1.Location = new System.Drawing.Point(596, 104);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(17, 26);
			this.label1.TabIndex = 180;
			this.label1.Text = "】";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label13
			// 
			this.label13.ForeColor = System.Drawing.Color.Black;
			this.label13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label13.Location = new System.Drawing.Point(-1, 1);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(651, 27);
			this.label13.TabIndex = 179;
			this.label13.Text = "【 得意先請求更新 】";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// fcDate3
			// 
			this.fcDate3.FC_CalendarBtn = false;
			this.fcDate3.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
			this.fcDate3.FC_DateFormatCustom = "";
			this.fcDate3.FC_DefaultDate = true;
			this.fcDate3.FC_EnterMove = false;
			this.fcDate3.FC_EventBtn = false;
			this.fcDate3.FC_NengoSelect = DorvoZa.Control.FcDate.eNengoSelect.Nomal;
			this.fcDate3.FC_ShiftKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.False;
			this.fcDate3.FC_ShiftKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
			this.fcDate3.FC_SpaceKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.False;
			this.fcDate3.FC_SpaceKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
			this.fcDate3.FC_TimeZoneSelect = DorvoZa.Control.FcDate.eTimeZoneSelect.Nomal;
			this.fcDate3.FC_UpDownEnable = true;
			this.fcDate3.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.fcDate3.Location = new System.Drawing.Point(399, 104);
			this.fcDate3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcDate3.Name = "fcDate3";
			this.fcDate3.Size = new System.Drawing.Size(191, 26);
			this.fcDate3.TabIndex = 175;
			this.fcDate3.Text = "令和 06年11月13日";
			this.fcDate3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.fcDate3.ValueDateTime = new System.Nullable<System.DateTime>(new System.DateTime(2024, 11, 13, 0, 0, 0, 0));
			this.fcDate3.ValueNumberDate = 20241113;
			this.fcDate3.ValueNumberDateTime = ((long)(20241113000000));
			this.fcDate3.ValueNumberTime = 0;
			this.fcDate3.Enter += new System.EventHandler(this.fcDate3_Enter);
			this.fcDate3.Leave += new System.EventHandler(this.fcDate3_Leave);
			// 
			// label5
			// 
			this.label5.ForeColor = System.Drawing.Color.Black;
			this.label5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label5.Location = new System.Drawing.Point(367, 104);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(29, 26);
			this.label5.TabIndex = 174;
			this.label5.Text = "～";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.fcDate2.FC_SpaceKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.False;
			this.fcDate2.FC_SpaceKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
			this.fcDate2.FC_TimeZoneSelect = DorvoZa.Control.FcDate.eTimeZoneSelect.Nomal;
			this.fcDate2.FC_UpDownEnable = true;
			this.fcDate2.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.fcDate2.Location = new System.Drawing.Point(171, 104);
			this.fcDate2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcDate2.Name = "fcDate2";
			this.fcDate2.Size = new System.Drawing.Size(191, 26);
			this.fcDate2.TabIndex = 173;
			this.fcDate2.Text = "令和 06年11月13日";
			this.fcDate2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.fcDate2.ValueDateTime = new System.Nullable<System.DateTime>(new System.DateTime(2024, 11, 13, 0, 0, 0, 0));
			this.fcDate2.ValueNumberDate = 20241113;
			this.fcDate2.ValueNumberDateTime = ((long)(20241113000000));
			this.fcDate2.ValueNumberTime = 0;
			this.fcDate2.Enter += new System.EventHandler(this.fcDate2_Enter);
			this.fcDate2.Leave += new System.EventHandler(this.fcDate2_Leave);
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.label4.ForeColor = System.Drawing.Color.Black;
			this.label4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label4.Location = new System.Drawing.Point(26, 104);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(138, 26);
			this.label4.TabIndex = 172;
			this.label4.Text = "今回更新範囲【";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.ForeColor = System.Drawing.Color.Red;
			this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label3.Location = new System.Drawing.Point(318, 57);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(94, 26);
			this.label3.TabIndex = 171;
			this.label3.Text = "末締は９９";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.fcNumber1.Location = new System.Drawing.Point(171, 57);
			this.fcNumber1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcNumber1.Name = "fcNumber1";
			this.fcNumber1.Size = new System.Drawing.Size(74, 26);
			this.fcNumber1.TabIndex = 170;
			this.fcNumber1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.fcNumber1.ValueNumber = 0;
			this.fcNumber1.ValueNumberInt = 0;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label2.Location = new System.Drawing.Point(26, 57);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(138, 26);
			this.label2.TabIndex = 169;
			this.label2.Text = "今回請求日付【";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// simeibi_03
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(649, 414);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.fcDate3);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.fcDate2);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.fcNumber1);
			this.Controls.Add(this.label2);
			this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "simeibi_03";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "【 得意先請求更新 】";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.simeibi_03_FormClosed);
			this.Load += new System.EventHandler(this.simeibi_03_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label13;
        private DorvoZa.Control.FcDate fcDate3;
        private System.Windows.Forms.Label label5;
        private DorvoZa.Control.FcDate fcDate2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private DorvoZa.Control.FcNumber fcNumber1;
        private System.Windows.Forms.Label label2;
        private System.ComponentModel.IContainer components;
    }
}
