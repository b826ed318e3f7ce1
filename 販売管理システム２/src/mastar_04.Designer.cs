namespace 販売管理システム２
{
    partial class mastar_04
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
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.fcGrid1 = new DorvoZa.Control.FcGrid();
            this.fcNumber1 = new DorvoZa.Control.FcNumber();
            this.fcText5 = new DorvoZa.Control.FcText();
            this.button3 = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.fcDate2 = new DorvoZa.Control.FcDate();
            this.fcNumber6 = new DorvoZa.Control.FcNumber();
            this.label22 = new System.Windows.Forms.Label();
            this.fcNumber5 = new DorvoZa.Control.FcNumber();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.fcNumber2 = new DorvoZa.Control.FcNumber();
            this.fcText1 = new DorvoZa.Control.FcText();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(569, 554);
            this.button5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(111, 38);
            this.button5.TabIndex = 9;
            this.button5.Text = "終了/F12";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(443, 554);
            this.button4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(111, 38);
            this.button4.TabIndex = 8;
            this.button4.Text = "更新/F9";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(34, 554);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(111, 38);
            this.button2.TabIndex = 5;
            this.button2.Text = "中止/F1";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(317, 554);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(111, 38);
            this.button1.TabIndex = 7;
            this.button1.Text = "削除/F6";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Honeydew;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(286, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 19);
            this.label2.TabIndex = 70;
            this.label2.Text = "部門名";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fcGrid1
            // 
            this.fcGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fcGrid1.Location = new System.Drawing.Point(7, 114);
            this.fcGrid1.Margin = new System.Windows.Forms.Padding(300, 92, 300, 92);
            this.fcGrid1.Name = "fcGrid1";
            this.fcGrid1.Size = new System.Drawing.Size(670, 426);
            this.fcGrid1.TabIndex = 4;
            this.fcGrid1.FcGrid_MouseClick += new DorvoZa.Control.FcGrid_MouseEventHandler(this.fcGrid1_FcGrid_MouseClick);
            this.fcGrid1.FcGrid_KeyDown += new DorvoZa.Control.FcGrid_KeyEventHandle(this.fcGrid1_FcGrid_KeyDown);
            this.fcGrid1.FcGrid_CellMove += new DorvoZa.Control.FcGrid_GridEventHandle(this.fcGrid1_FcGrid_CellMove);
            this.fcGrid1.Leave += new System.EventHandler(this.fcGrid1_Leave);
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
            this.fcNumber1.FC_NumericFormat = "########";
            this.fcNumber1.FC_PlusDisp = false;
            this.fcNumber1.FC_Revers = true;
            this.fcNumber1.FC_ZeroDisp = false;
            this.fcNumber1.ForeColor = System.Drawing.Color.Black;
            this.fcNumber1.Location = new System.Drawing.Point(744, 10);
            this.fcNumber1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber1.Name = "fcNumber1";
            this.fcNumber1.Size = new System.Drawing.Size(77, 26);
            this.fcNumber1.TabIndex = 0;
            this.fcNumber1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber1.ValueNumber = 0m;
            this.fcNumber1.ValueNumberInt = 0;
            this.fcNumber1.Visible = false;
            this.fcNumber1.WordWrap = false;
            this.fcNumber1.Enter += new System.EventHandler(this.fcNumber1_Enter);
            this.fcNumber1.Leave += new System.EventHandler(this.fcNumber1_Leave);
            // 
            // fcText5
            // 
            this.fcText5.ImeMode = System.Windows.Forms.ImeMode.On;
            this.fcText5.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText5.Location = new System.Drawing.Point(827, 10);
            this.fcText5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcText5.MaxByteLength = 32;
            this.fcText5.MaxLength = 16;
            this.fcText5.Name = "fcText5";
            this.fcText5.Size = new System.Drawing.Size(211, 26);
            this.fcText5.TabIndex = 73;
            this.fcText5.Visible = false;
            this.fcText5.WordWrap = false;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(160, 554);
            this.button3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(111, 38);
            this.button3.TabIndex = 6;
            this.button3.Text = "検索/F5";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.SystemColors.Control;
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(740, 9);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(17, 27);
            this.label23.TabIndex = 81;
            this.label23.Text = "【";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label23.Visible = false;
            // 
            // fcDate2
            // 
            this.fcDate2.FC_CalendarBtn = true;
            this.fcDate2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
            this.fcDate2.FC_DateFormatCustom = "";
            this.fcDate2.FC_DefaultDate = false;
            this.fcDate2.FC_EnterMove = false;
            this.fcDate2.FC_EventBtn = false;
            this.fcDate2.FC_NengoSelect = default(DorvoZa.Control.FcDate.eNengoSelect);
            this.fcDate2.FC_ShiftKeyDateControl = default(DorvoZa.Control.FcDate.eKeyDateControl);
            this.fcDate2.FC_ShiftKeyTimeControl = default(DorvoZa.Control.FcDate.eKeyTimeControl);
            this.fcDate2.FC_SpaceKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.DrpoDownCalendar;
            this.fcDate2.FC_SpaceKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDate2.FC_TimeZoneSelect = default(DorvoZa.Control.FcDate.eTimeZoneSelect);
            this.fcDate2.FC_UpDownEnable = true;
            this.fcDate2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.fcDate2.Location = new System.Drawing.Point(776, 41);
            this.fcDate2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDate2.Name = "fcDate2";
            this.fcDate2.Size = new System.Drawing.Size(176, 26);
            this.fcDate2.TabIndex = 1;
            this.fcDate2.TabStop = false;
            this.fcDate2.Text = "令和 00年00月00日";
            this.fcDate2.ValueDateTime = null;
            this.fcDate2.ValueNumberDate = 0;
            this.fcDate2.ValueNumberDateTime = 0L;
            this.fcDate2.ValueNumberTime = 0;
            this.fcDate2.Visible = false;
            // 
            // fcNumber6
            // 
            this.fcNumber6.FC_CalcBtn = false;
            this.fcNumber6.FC_EnterMove = true;
            this.fcNumber6.FC_EventBtn = false;
            this.fcNumber6.FC_MinusColor = default(DorvoZa.Control.FcNumber.eMinusColor);
            this.fcNumber6.FC_MinusSymbol = default(DorvoZa.Control.FcNumber.eMinusSymbol);
            this.fcNumber6.FC_MoneyDisp = default(DorvoZa.Control.FcNumber.eMoneyDisp);
            this.fcNumber6.FC_NullInfoDisp = false;
            this.fcNumber6.FC_NullInfoText = "入力してください。";
            this.fcNumber6.FC_NumericFormat = "##0.00";
            this.fcNumber6.FC_PlusDisp = false;
            this.fcNumber6.FC_Revers = true;
            this.fcNumber6.FC_ZeroDisp = false;
            this.fcNumber6.ForeColor = System.Drawing.Color.Black;
            this.fcNumber6.Location = new System.Drawing.Point(1123, 42);
            this.fcNumber6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber6.Name = "fcNumber6";
            this.fcNumber6.Size = new System.Drawing.Size(75, 26);
            this.fcNumber6.TabIndex = 3;
            this.fcNumber6.TabStop = false;
            this.fcNumber6.Text = "0";
            this.fcNumber6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber6.ValueNumber = 0m;
            this.fcNumber6.ValueNumberInt = 0;
            this.fcNumber6.Visible = false;
            // 
            // label22
            // 
            this.label22.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label22.Location = new System.Drawing.Point(956, 41);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(42, 27);
            this.label22.TabIndex = 78;
            this.label22.Text = "から";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label22.Visible = false;
            // 
            // fcNumber5
            // 
            this.fcNumber5.FC_CalcBtn = false;
            this.fcNumber5.FC_EnterMove = true;
            this.fcNumber5.FC_EventBtn = false;
            this.fcNumber5.FC_MinusColor = default(DorvoZa.Control.FcNumber.eMinusColor);
            this.fcNumber5.FC_MinusSymbol = default(DorvoZa.Control.FcNumber.eMinusSymbol);
            this.fcNumber5.FC_MoneyDisp = default(DorvoZa.Control.FcNumber.eMoneyDisp);
            this.fcNumber5.FC_NullInfoDisp = false;
            this.fcNumber5.FC_NullInfoText = "入力してください。";
            this.fcNumber5.FC_NumericFormat = "##0.00";
            this.fcNumber5.FC_PlusDisp = false;
            this.fcNumber5.FC_Revers = true;
            this.fcNumber5.FC_ZeroDisp = false;
            this.fcNumber5.ForeColor = System.Drawing.Color.Black;
            this.fcNumber5.Location = new System.Drawing.Point(998, 42);
            this.fcNumber5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber5.Name = "fcNumber5";
            this.fcNumber5.Size = new System.Drawing.Size(75, 26);
            this.fcNumber5.TabIndex = 2;
            this.fcNumber5.TabStop = false;
            this.fcNumber5.Text = "0";
            this.fcNumber5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber5.ValueNumber = 0m;
            this.fcNumber5.ValueNumberInt = 0;
            this.fcNumber5.Visible = false;
            // 
            // label21
            // 
            this.label21.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label21.Location = new System.Drawing.Point(1077, 42);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(49, 27);
            this.label21.TabIndex = 79;
            this.label21.Text = "％が";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label21.Visible = false;
            // 
            // label20
            // 
            this.label20.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label20.Location = new System.Drawing.Point(1204, 41);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(91, 27);
            this.label20.TabIndex = 80;
            this.label20.Text = "％に変更";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label20.Visible = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(1263, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 27);
            this.label1.TabIndex = 82;
            this.label1.Text = "】";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Visible = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Aquamarine;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(9, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(158, 27);
            this.label3.TabIndex = 83;
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.LightSalmon;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(9, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(158, 27);
            this.label4.TabIndex = 88;
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.SystemColors.Control;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(1264, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 27);
            this.label5.TabIndex = 87;
            this.label5.Text = "】";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Visible = false;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.SystemColors.Control;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(741, 36);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 27);
            this.label6.TabIndex = 86;
            this.label6.Text = "【";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Visible = false;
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
            this.fcNumber2.FC_NumericFormat = "########";
            this.fcNumber2.FC_PlusDisp = false;
            this.fcNumber2.FC_Revers = true;
            this.fcNumber2.FC_ZeroDisp = false;
            this.fcNumber2.ForeColor = System.Drawing.Color.Black;
            this.fcNumber2.Location = new System.Drawing.Point(745, 37);
            this.fcNumber2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber2.Name = "fcNumber2";
            this.fcNumber2.Size = new System.Drawing.Size(77, 26);
            this.fcNumber2.TabIndex = 84;
            this.fcNumber2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber2.ValueNumber = 0m;
            this.fcNumber2.ValueNumberInt = 0;
            this.fcNumber2.Visible = false;
            this.fcNumber2.WordWrap = false;
            // 
            // fcText1
            // 
            this.fcText1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.fcText1.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText1.Location = new System.Drawing.Point(828, 37);
            this.fcText1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcText1.MaxByteLength = 32;
            this.fcText1.MaxLength = 16;
            this.fcText1.Name = "fcText1";
            this.fcText1.Size = new System.Drawing.Size(211, 26);
            this.fcText1.TabIndex = 85;
            this.fcText1.Visible = false;
            this.fcText1.WordWrap = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Honeydew;
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new System.Drawing.Point(83, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(495, 92);
            this.groupBox1.TabIndex = 89;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Thistle;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(325, 27);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(158, 27);
            this.label9.TabIndex = 91;
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.GreenYellow;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(325, 57);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(158, 27);
            this.label10.TabIndex = 92;
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.LightCyan;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(167, 27);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(158, 27);
            this.label7.TabIndex = 89;
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.MistyRose;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(167, 57);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(158, 27);
            this.label8.TabIndex = 90;
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mastar_04
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(691, 605);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.fcNumber2);
            this.Controls.Add(this.fcText1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.fcDate2);
            this.Controls.Add(this.fcNumber6);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.fcNumber5);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.fcNumber1);
            this.Controls.Add(this.fcText5);
            this.Controls.Add(this.fcGrid1);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "mastar_04";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 分類マスタ入力 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.mastar_04_FormClosed);
            this.Load += new System.EventHandler(this.mastar_04_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label2;
        private DorvoZa.Control.FcGrid fcGrid1;
        private DorvoZa.Control.FcNumber fcNumber1;
        private DorvoZa.Control.FcText fcText5;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label23;
        private DorvoZa.Control.FcDate fcDate2;
        private DorvoZa.Control.FcNumber fcNumber6;
        private System.Windows.Forms.Label label22;
        private DorvoZa.Control.FcNumber fcNumber5;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private DorvoZa.Control.FcNumber fcNumber2;
        private DorvoZa.Control.FcText fcText1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
    }
}
