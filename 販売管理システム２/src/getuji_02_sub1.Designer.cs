namespace 販売管理システム２
{
    partial class getuji_02_sub1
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.button8 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.fcDate1 = new DorvoZa.Control.FcDate();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.fcGrid1 = new DorvoZa.Control.FcGrid();
            this.fcGrid2 = new DorvoZa.Control.FcGrid();
            this.fcGrid3 = new DorvoZa.Control.FcGrid();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Location = new System.Drawing.Point(0, -1);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(1182, 27);
            this.label13.TabIndex = 182;
            this.label13.Text = "【 担当者・分類月報 】";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButton2);
            this.panel1.Controls.Add(this.radioButton1);
            this.panel1.Location = new System.Drawing.Point(13, 30);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(142, 68);
            this.panel1.TabIndex = 188;
            // 
            // radioButton2
            // 
            this.radioButton2.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton2.Location = new System.Drawing.Point(0, 37);
            this.radioButton2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(139, 31);
            this.radioButton2.TabIndex = 186;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "\u3000  分類月報\u3000";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Click += new System.EventHandler(this.radioButton2_Click);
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
            this.radioButton1.Text = "\u3000担当者月報\u3000";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Click += new System.EventHandler(this.radioButton1_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.radioButton5);
            this.panel3.Controls.Add(this.radioButton6);
            this.panel3.Location = new System.Drawing.Point(167, 31);
            this.panel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(124, 66);
            this.panel3.TabIndex = 218;
            // 
            // radioButton5
            // 
            this.radioButton5.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(0, 0);
            this.radioButton5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(121, 29);
            this.radioButton5.TabIndex = 186;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "\u3000売上月報\u3000";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.Click += new System.EventHandler(this.radioButton5_Click);
            // 
            // radioButton6
            // 
            this.radioButton6.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(0, 32);
            this.radioButton6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(121, 29);
            this.radioButton6.TabIndex = 185;
            this.radioButton6.TabStop = true;
            this.radioButton6.Text = "\u3000粗利月報\u3000";
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.Click += new System.EventHandler(this.radioButton6_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(704, 30);
            this.button8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(61, 36);
            this.button8.TabIndex = 222;
            this.button8.Text = "＞＞";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(637, 30);
            this.button7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(61, 36);
            this.button7.TabIndex = 221;
            this.button7.Text = "＜＜";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(360, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 27);
            this.label3.TabIndex = 220;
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
            this.fcDate1.Location = new System.Drawing.Point(454, 34);
            this.fcDate1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDate1.Name = "fcDate1";
            this.fcDate1.Size = new System.Drawing.Size(175, 26);
            this.fcDate1.TabIndex = 219;
            this.fcDate1.Text = "令和 06年11月";
            this.fcDate1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDate1.ValueDateTime = new System.DateTime(2024, 11, 13, 0, 0, 0, 0);
            this.fcDate1.ValueNumberDate = 20241113;
            this.fcDate1.ValueNumberDateTime = 20241113000000L;
            this.fcDate1.ValueNumberTime = 0;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.ForeColor = System.Drawing.Color.Blue;
            this.checkBox1.Location = new System.Drawing.Point(371, 74);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(205, 23);
            this.checkBox1.TabIndex = 223;
            this.checkBox1.Text = "年度全範囲集計をする";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(771, 74);
            this.button6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(146, 36);
            this.button6.TabIndex = 225;
            this.button6.Text = "中止/ESC";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(771, 30);
            this.button5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(146, 36);
            this.button5.TabIndex = 224;
            this.button5.Text = "明細表示/F8";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // fcGrid1
            // 
            this.fcGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fcGrid1.Location = new System.Drawing.Point(13, 124);
            this.fcGrid1.Margin = new System.Windows.Forms.Padding(910, 184, 910, 184);
            this.fcGrid1.Name = "fcGrid1";
            this.fcGrid1.Size = new System.Drawing.Size(996, 78);
            this.fcGrid1.TabIndex = 226;
            // 
            // fcGrid2
            // 
            this.fcGrid2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fcGrid2.Location = new System.Drawing.Point(13, 215);
            this.fcGrid2.Margin = new System.Windows.Forms.Padding(910, 184, 910, 184);
            this.fcGrid2.Name = "fcGrid2";
            this.fcGrid2.Size = new System.Drawing.Size(1193, 53);
            this.fcGrid2.TabIndex = 227;
            // 
            // fcGrid3
            // 
            this.fcGrid3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fcGrid3.Location = new System.Drawing.Point(13, 267);
            this.fcGrid3.Margin = new System.Windows.Forms.Padding(1364, 246, 1364, 246);
            this.fcGrid3.Name = "fcGrid3";
            this.fcGrid3.Size = new System.Drawing.Size(1210, 327);
            this.fcGrid3.TabIndex = 228;
            // 
            // getuji_02_sub1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1248, 647);
            this.Controls.Add(this.fcGrid3);
            this.Controls.Add(this.fcGrid2);
            this.Controls.Add(this.fcGrid1);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.fcDate1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label13);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "getuji_02_sub1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 担当者・分類月報問合せ 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.getuji_02_sub1_FormClosed);
            this.Load += new System.EventHandler(this.getuji_02_sub1_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Label label3;
        private DorvoZa.Control.FcDate fcDate1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button5;
        private DorvoZa.Control.FcGrid fcGrid1;
        private DorvoZa.Control.FcGrid fcGrid2;
        private DorvoZa.Control.FcGrid fcGrid3;
    }
}
