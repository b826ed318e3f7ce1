namespace 販売管理システム２{
	partial class mastar_05_sub1 {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.fcNumber2 = new DorvoZa.Control.FcNumber();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.fcDate1 = new DorvoZa.Control.FcDate();
			this.label4 = new System.Windows.Forms.Label();
			this.fcNumber1 = new DorvoZa.Control.FcNumber();
			this.fcText3 = new DorvoZa.Control.FcText();
			this.fcText1 = new DorvoZa.Control.FcText();
			this.label6 = new System.Windows.Forms.Label();
			this.button18 = new System.Windows.Forms.Button();
			this.fcGrid1 = new DorvoZa.Control.FcGrid();
			this.SuspendLayout();
			// 
			// fcNumber2
			// 
			this.fcNumber2.FC_CalcBtn = false;
			this.fcNumber2.FC_EnterMove = true;
			this.fcNumber2.FC_EventBtn = false;
			this.fcNumber2.FC_MinusColor = default(DorvoZa.Control.FcNumber.eMinusColor);
			this.fcNumber2.FC_MinusSymbol = default(DorvoZa.Control.FcNumber.eMinusSymbol);
			this.fcNumber2.FC_MoneyDisp = default(DorvoZa.Control.FcNumber.eMoneyDisp);
			this.fcNumber2.FC_NullInfoDisp = false;
			this.fcNumber2.FC_NullInfoText = "入力してください。";
			this.fcNumber2.FC_NumericFormat = "###,###,###";
			this.fcNumber2.FC_PlusDisp = false;
			this.fcNumber2.FC_Revers = true;
			this.fcNumber2.FC_ZeroDisp = false;
			this.fcNumber2.ForeColor = System.Drawing.Color.Black;
			this.fcNumber2.Location = new System.Drawing.Point(400, 42);
			this.fcNumber2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcNumber2.Name = "fcNumber2";
			this.fcNumber2.Size = new System.Drawing.Size(147, 26);
			this.fcNumber2.TabIndex = 38;
			this.fcNumber2.TabStop = false;
			this.fcNumber2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.fcNumber2.ValueNumber = new decimal(new int[] { 0, 0, 0, 0 });
			this.fcNumber2.ValueNumberInt = 0;
			this.fcNumber2.Enter += new System.EventHandler(this.fcNumber2_Enter);
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Location = new System.Drawing.Point(282, 42);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(112, 27);
			this.label2.TabIndex = 37;
			this.label2.Text = "繰越在金額";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(7, 42);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(112, 27);
			this.label1.TabIndex = 36;
			this.label1.Text = "繰越在庫数";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// fcDate1
			// 
			this.fcDate1.FC_CalendarBtn = false;
			this.fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateY_Model2;
			this.fcDate1.FC_DateFormatCustom = "";
			this.fcDate1.FC_DefaultDate = false;
			this.fcDate1.FC_EnterMove = false;
			this.fcDate1.FC_EventBtn = false;
			this.fcDate1.FC_NengoSelect = default(DorvoZa.Control.FcDate.eNengoSelect);
			this.fcDate1.FC_ShiftKeyDateControl = default(DorvoZa.Control.FcDate.eKeyDateControl);
			this.fcDate1.FC_ShiftKeyTimeControl = default(DorvoZa.Control.FcDate.eKeyTimeControl);
			this.fcDate1.FC_SpaceKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.DrpoDownCalendar;
			this.fcDate1.FC_SpaceKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
			this.fcDate1.FC_TimeZoneSelect = default(DorvoZa.Control.FcDate.eTimeZoneSelect);
			this.fcDate1.FC_UpDownEnable = true;
			this.fcDate1.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.fcDate1.Location = new System.Drawing.Point(802, 7);
			this.fcDate1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcDate1.Name = "fcDate1";
			this.fcDate1.Size = new System.Drawing.Size(108, 26);
			this.fcDate1.TabIndex = 35;
			this.fcDate1.Text = "令和 00年";
			this.fcDate1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.fcDate1.ValueDateTime = null;
			this.fcDate1.ValueNumberDate = 0;
			this.fcDate1.ValueNumberDateTime = ((long)(0));
			this.fcDate1.ValueNumberTime = 0;
			this.fcDate1.Enter += new System.EventHandler(this.fcDate1_Enter);
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.label4.ForeColor = System.Drawing.Color.Black;
			this.label4.Location = new System.Drawing.Point(748, 7);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(49, 27);
			this.label4.TabIndex = 34;
			this.label4.Text = "年度";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// fcNumber1
			// 
			this.fcNumber1.FC_CalcBtn = false;
			this.fcNumber1.FC_EnterMove = true;
			this.fcNumber1.FC_EventBtn = false;
			this.fcNumber1.FC_MinusColor = default(DorvoZa.Control.FcNumber.eMinusColor);
			this.fcNumber1.FC_MinusSymbol = default(DorvoZa.Control.FcNumber.eMinusSymbol);
			this.fcNumber1.FC_MoneyDisp = default(DorvoZa.Control.FcNumber.eMoneyDisp);
			this.fcNumber1.FC_NullInfoDisp = false;
			this.fcNumber1.FC_NullInfoText = "入力してください。";
			this.fcNumber1.FC_NumericFormat = "###,###,###.##";
			this.fcNumber1.FC_PlusDisp = false;
			this.fcNumber1.FC_Revers = true;
			this.fcNumber1.FC_ZeroDisp = false;
			this.fcNumber1.ForeColor = System.Drawing.Color.Black;
			this.fcNumber1.Location = new System.Drawing.Point(125, 42);
			this.fcNumber1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcNumber1.Name = "fcNumber1";
			this.fcNumber1.Size = new System.Drawing.Size(147, 26);
			this.fcNumber1.TabIndex = 33;
			this.fcNumber1.TabStop = false;
			this.fcNumber1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.fcNumber1.ValueNumber = new decimal(new int[] { 0, 0, 0, 0 });
			this.fcNumber1.ValueNumberInt = 0;
			this.fcNumber1.Enter += new System.EventHandler(this.fcNumber1_Enter);
			// 
			// fcText3
			// 
			this.fcText3.ImeMode = System.Windows.Forms.ImeMode.On;
			this.fcText3.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
			this.fcText3.Location = new System.Drawing.Point(241, 7);
			this.fcText3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcText3.MaxByteLength = 32;
			this.fcText3.MaxLength = 16;
			this.fcText3.Name = "fcText3";
			this.fcText3.Size = new System.Drawing.Size(306, 26);
			this.fcText3.TabIndex = 32;
			this.fcText3.Enter += new System.EventHandler(this.fcText3_Enter);
			// 
			// fcText1
			// 
			this.fcText1.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.fcText1.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
			this.fcText1.Location = new System.Drawing.Point(92, 7);
			this.fcText1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcText1.MaxByteLength = 12;
			this.fcText1.MaxLength = 12;
			this.fcText1.Name = "fcText1";
			this.fcText1.Size = new System.Drawing.Size(142, 26);
			this.fcText1.TabIndex = 30;
			this.fcText1.Enter += new System.EventHandler(this.fcText1_Enter);
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.label6.ForeColor = System.Drawing.Color.Black;
			this.label6.Location = new System.Drawing.Point(7, 7);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(79, 27);
			this.label6.TabIndex = 31;
			this.label6.Text = "商品";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// button18
			// 
			this.button18.Location = new System.Drawing.Point(799, 450);
			this.button18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.button18.Name = "button18";
			this.button18.Size = new System.Drawing.Size(126, 38);
			this.button18.TabIndex = 39;
			this.button18.Text = "戻る/ESC";
			this.button18.UseVisualStyleBackColor = true;
			this.button18.Click += new System.EventHandler(this.button18_Click);
			// 
			// fcGrid1
			// 
			this.fcGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.fcGrid1.Location = new System.Drawing.Point(11, 80);
			this.fcGrid1.Margin = new System.Windows.Forms.Padding(450, 122, 450, 122);
			this.fcGrid1.Name = "fcGrid1";
			this.fcGrid1.Size = new System.Drawing.Size(907, 354);
			this.fcGrid1.TabIndex = 40;
			// 
			// mastar_05_sub1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(932, 499);
			this.Controls.Add(this.fcGrid1);
			this.Controls.Add(this.button18);
			this.Controls.Add(this.fcNumber2);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.fcDate1);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.fcNumber1);
			this.Controls.Add(this.fcText3);
			this.Controls.Add(this.fcText1);
			this.Controls.Add(this.label6);
			this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Margin = new System.Windows.Forms.Padding(5);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "mastar_05_sub1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "【 商品マスタ　年画面 】";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.mastar_05_sub1_FormClosed);
			this.Load += new System.EventHandler(this.mastar_05_sub1_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DorvoZa.Control.FcNumber fcNumber2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private DorvoZa.Control.FcDate fcDate1;
		private System.Windows.Forms.Label label4;
		private DorvoZa.Control.FcNumber fcNumber1;
		private DorvoZa.Control.FcText fcText3;
		private DorvoZa.Control.FcText fcText1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button button18;
		private DorvoZa.Control.FcGrid fcGrid1;
	}
}
