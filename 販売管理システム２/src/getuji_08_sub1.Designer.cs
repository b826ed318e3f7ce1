namespace 販売管理システム２
{
    partial class getuji_08_sub1
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.fcGrid1 = new DorvoZa.Control.FcGrid();
            this.fcGrid2 = new DorvoZa.Control.FcGrid();
            this.fcDateCtl2 = new DorvoZa.Control.FcDate();
            this.SuspendLayout();
            // 
            // radioButton2
            // 
            this.radioButton2.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(168, 43);
            this.radioButton2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(152, 29);
            this.radioButton2.TabIndex = 274;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "売上粗利一覧表";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Click += new System.EventHandler(this.radioButton2_Click);
            // 
            // radioButton1
            // 
            this.radioButton1.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(16, 43);
            this.radioButton1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(152, 29);
            this.radioButton1.TabIndex = 273;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "売上金額一覧表";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Click += new System.EventHandler(this.radioButton1_Click);
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Location = new System.Drawing.Point(-1, 1);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(1220, 27);
            this.label13.TabIndex = 275;
            this.label13.Text = "売上管理表問合せ";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(711, 40);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(43, 36);
            this.button2.TabIndex = 279;
            this.button2.Text = ">>";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(665, 40);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(43, 36);
            this.button1.TabIndex = 278;
            this.button1.Text = "<<";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(378, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(136, 27);
            this.label2.TabIndex = 277;
            this.label2.Text = "処　 理　年　 月";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(1077, 39);
            this.button3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(122, 36);
            this.button3.TabIndex = 281;
            this.button3.Text = "中止/ESC";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(760, 41);
            this.button6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(135, 36);
            this.button6.TabIndex = 280;
            this.button6.Text = "明細表示/F8\r\n";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // fcGrid1
            // 
            this.fcGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fcGrid1.Location = new System.Drawing.Point(18, 94);
            this.fcGrid1.Margin = new System.Windows.Forms.Padding(3070, 437, 3070, 437);
            this.fcGrid1.Name = "fcGrid1";
            this.fcGrid1.Size = new System.Drawing.Size(1149, 103);
            this.fcGrid1.TabIndex = 282;
            // 
            // fcGrid2
            // 
            this.fcGrid2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fcGrid2.Location = new System.Drawing.Point(16, 220);
            this.fcGrid2.Margin = new System.Windows.Forms.Padding(4604, 583, 4604, 583);
            this.fcGrid2.Name = "fcGrid2";
            this.fcGrid2.Size = new System.Drawing.Size(1183, 416);
            this.fcGrid2.TabIndex = 283;
            // 
            // fcDateCtl2
            // 
            this.fcDateCtl2.FC_CalendarBtn = false;
            this.fcDateCtl2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYM_Model2;
            this.fcDateCtl2.FC_DateFormatCustom = "";
            this.fcDateCtl2.FC_DefaultDate = true;
            this.fcDateCtl2.FC_EnterMove = false;
            this.fcDateCtl2.FC_EventBtn = false;
            this.fcDateCtl2.FC_NengoSelect = default(DorvoZa.Control.FcDate.eNengoSelect);
            this.fcDateCtl2.FC_ShiftKeyDateControl = default(DorvoZa.Control.FcDate.eKeyDateControl);
            this.fcDateCtl2.FC_ShiftKeyTimeControl = default(DorvoZa.Control.FcDate.eKeyTimeControl);
            this.fcDateCtl2.FC_SpaceKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.DrpoDownCalendar;
            this.fcDateCtl2.FC_SpaceKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDateCtl2.FC_TimeZoneSelect = default(DorvoZa.Control.FcDate.eTimeZoneSelect);
            this.fcDateCtl2.FC_UpDownEnable = true;
            this.fcDateCtl2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.fcDateCtl2.Location = new System.Drawing.Point(511, 47);
            this.fcDateCtl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDateCtl2.Name = "fcDateCtl2";
            this.fcDateCtl2.Size = new System.Drawing.Size(148, 26);
            this.fcDateCtl2.TabIndex = 284;
            this.fcDateCtl2.Text = "令和 06年11月";
            this.fcDateCtl2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDateCtl2.ValueDateTime = new System.DateTime(2024, 11, 13, 0, 0, 0, 0);
            this.fcDateCtl2.ValueNumberDate = 20241113;
            this.fcDateCtl2.ValueNumberDateTime = 20241113000000L;
            this.fcDateCtl2.ValueNumberTime = 0;
            // 
            // getuji_08_sub1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1218, 661);
            this.Controls.Add(this.fcDateCtl2);
            this.Controls.Add(this.fcGrid2);
            this.Controls.Add(this.fcGrid1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "getuji_08_sub1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 売上管理表問合せ 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.getuji_08_sub1_FormClosed);
            this.Load += new System.EventHandler(this.getuji_08_sub1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button6;
        private DorvoZa.Control.FcGrid fcGrid1;
        private DorvoZa.Control.FcGrid fcGrid2;
        private DorvoZa.Control.FcDate fcDateCtl2;
    }
}
