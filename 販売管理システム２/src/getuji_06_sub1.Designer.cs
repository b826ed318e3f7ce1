namespace 販売管理システム２ {
    partial class getuji_06_sub1 {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.label13 = new System.Windows.Forms.Label();
            this.button8 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.fcDate1 = new DorvoZa.Control.FcDate();
            this.fcGrid1 = new DorvoZa.Control.FcGrid();
            this.fcGrid2 = new DorvoZa.Control.FcGrid();
            this.label5 = new System.Windows.Forms.Label();
            this.fcNumberCtl1 = new DorvoZa.Control.FcNumberCtl();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Location = new System.Drawing.Point(-1, -1);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(1291, 27);
            this.label13.TabIndex = 183;
            this.label13.Text = "得意先月次売上順位表問合せ";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(325, 24);
            this.button8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(61, 36);
            this.button8.TabIndex = 226;
            this.button8.Text = "＞＞";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(257, 24);
            this.button7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(61, 36);
            this.button7.TabIndex = 225;
            this.button7.Text = "＜＜";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(24, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 27);
            this.label3.TabIndex = 224;
            this.label3.Text = "処理年月";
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
            this.fcDate1.Location = new System.Drawing.Point(117, 28);
            this.fcDate1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDate1.Name = "fcDate1";
            this.fcDate1.Size = new System.Drawing.Size(133, 26);
            this.fcDate1.TabIndex = 223;
            this.fcDate1.Text = "令和 06年11月";
            this.fcDate1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDate1.ValueDateTime = new System.DateTime(2024, 11, 13, 0, 0, 0, 0);
            this.fcDate1.ValueNumberDate = 20241113;
            this.fcDate1.ValueNumberDateTime = ((long)(20241113000000));
            this.fcDate1.ValueNumberTime = 0;
            this.fcDate1.Enter += new System.EventHandler(this.fcDate1_Enter);
            this.fcDate1.Leave += new System.EventHandler(this.fcDate1_Leave);
            // 
            // fcGrid1
            // 
            this.fcGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fcGrid1.Location = new System.Drawing.Point(17, 104);
            this.fcGrid1.Margin = new System.Windows.Forms.Padding(1364, 246, 1364, 246);
            this.fcGrid1.Name = "fcGrid1";
            this.fcGrid1.Size = new System.Drawing.Size(996, 54);
            this.fcGrid1.TabIndex = 227;
            // 
            // fcGrid2
            // 
            this.fcGrid2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fcGrid2.Location = new System.Drawing.Point(17, 183);
            this.fcGrid2.Margin = new System.Windows.Forms.Padding(2047, 328, 2047, 328);
            this.fcGrid2.Name = "fcGrid2";
            this.fcGrid2.Size = new System.Drawing.Size(1254, 452);
            this.fcGrid2.TabIndex = 228;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Location = new System.Drawing.Point(221, 69);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 27);
            this.label5.TabIndex = 243;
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
            this.fcNumberCtl1.Location = new System.Drawing.Point(117, 69);
            this.fcNumberCtl1.Margin = new System.Windows.Forms.Padding(16, 11, 16, 11);
            this.fcNumberCtl1.MarginLeft = 3;
            this.fcNumberCtl1.MarginRight = 6;
            this.fcNumberCtl1.Name = "fcNumberCtl1";
            this.fcNumberCtl1.ReadOnly = false;
            this.fcNumberCtl1.Size = new System.Drawing.Size(100, 27);
            this.fcNumberCtl1.TabIndex = 241;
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
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Location = new System.Drawing.Point(24, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 27);
            this.label4.TabIndex = 242;
            this.label4.Text = "　    上位";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.ForeColor = System.Drawing.Color.Blue;
            this.checkBox2.Location = new System.Drawing.Point(743, 74);
            this.checkBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(269, 23);
            this.checkBox2.TabIndex = 245;
            this.checkBox2.Text = "金額ゼロの得意先は表示しない";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.ForeColor = System.Drawing.Color.Blue;
            this.checkBox1.Location = new System.Drawing.Point(743, 32);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(236, 23);
            this.checkBox1.TabIndex = 244;
            this.checkBox1.Text = "年度開始より繰越計算する";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(392, 64);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(140, 36);
            this.button1.TabIndex = 248;
            this.button1.Text = "中止/ESC";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(392, 24);
            this.button6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(140, 36);
            this.button6.TabIndex = 247;
            this.button6.Text = "明細表示/F8\r\n";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // getuji_06_sub1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1290, 656);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.fcNumberCtl1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.fcGrid2);
            this.Controls.Add(this.fcGrid1);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.fcDate1);
            this.Controls.Add(this.label13);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "getuji_06_sub1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 得意先月次売上順位表問合せ 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.getuji_06_sub1_FormClosed);
            this.Load += new System.EventHandler(this.getuji_06_sub1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Label label3;
        private DorvoZa.Control.FcDate fcDate1;
        private DorvoZa.Control.FcGrid fcGrid1;
        private DorvoZa.Control.FcGrid fcGrid2;
        private System.Windows.Forms.Label label5;
        private DorvoZa.Control.FcNumberCtl fcNumberCtl1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button6;
    }
}
