namespace 販売管理システム２
{
    partial class nenji_06_sub1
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
            this.fcGrid1 = new DorvoZa.Control.FcGrid();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.button1 = new System.Windows.Forms.Button();
            this.fcDateCtl1 = new DorvoZa.Control.FcDate();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Location = new System.Drawing.Point(-1, 1);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(886, 27);
            this.label13.TabIndex = 117;
            this.label13.Text = "【 全得意先 月別集計処理 】";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fcGrid1
            // 
            this.fcGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fcGrid1.Location = new System.Drawing.Point(12, 65);
            this.fcGrid1.Margin = new System.Windows.Forms.Padding(34964, 2457, 34964, 2457);
            this.fcGrid1.Name = "fcGrid1";
            this.fcGrid1.Size = new System.Drawing.Size(850, 313);
            this.fcGrid1.TabIndex = 309;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(700, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 27);
            this.label1.TabIndex = 311;
            this.label1.Text = "年度";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButton1);
            this.panel2.Controls.Add(this.radioButton2);
            this.panel2.Location = new System.Drawing.Point(13, 385);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(327, 42);
            this.panel2.TabIndex = 312;
            // 
            // radioButton1
            // 
            this.radioButton1.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton1.Location = new System.Drawing.Point(3, 4);
            this.radioButton1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(151, 31);
            this.radioButton1.TabIndex = 299;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "＜＜前年／F3";
            this.radioButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Click += new System.EventHandler(this.radioButton1_Click);
            // 
            // radioButton2
            // 
            this.radioButton2.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton2.Location = new System.Drawing.Point(161, 5);
            this.radioButton2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(151, 31);
            this.radioButton2.TabIndex = 300;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "次年＞＞／F4";
            this.radioButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Click += new System.EventHandler(this.radioButton2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(742, 386);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 34);
            this.button1.TabIndex = 313;
            this.button1.Text = "戻る／ESC";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // fcDateCtl1
            // 
            this.fcDateCtl1.FC_CalendarBtn = false;
            this.fcDateCtl1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateY_Model2;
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
            this.fcDateCtl1.Location = new System.Drawing.Point(760, 33);
            this.fcDateCtl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDateCtl1.Name = "fcDateCtl1";
            this.fcDateCtl1.Size = new System.Drawing.Size(102, 26);
            this.fcDateCtl1.TabIndex = 314;
            this.fcDateCtl1.Text = "令和 06年";
            this.fcDateCtl1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDateCtl1.ValueDateTime = new System.DateTime(2024, 11, 13, 0, 0, 0, 0);
            this.fcDateCtl1.ValueNumberDate = 20241113;
            this.fcDateCtl1.ValueNumberDateTime = 20241113000000L;
            this.fcDateCtl1.ValueNumberTime = 0;
            // 
            // nenji_06_sub1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 430);
            this.Controls.Add(this.fcDateCtl1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.fcGrid1);
            this.Controls.Add(this.label13);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "nenji_06_sub1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 全得意先 月別集計処理 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.nenji_06_sub1_FormClosed);
            this.Load += new System.EventHandler(this.nenji_06_sub1_Load);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label13;
        private DorvoZa.Control.FcGrid fcGrid1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Button button1;
        private DorvoZa.Control.FcDate fcDateCtl1;
    }
}
