namespace 販売管理システム２
{
    partial class nenji_09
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
            this.label13 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.fcDate1 = new DorvoZa.Control.FcDate();
            this.label2 = new System.Windows.Forms.Label();
            this.fcDate2 = new DorvoZa.Control.FcDate();
            this.label5 = new System.Windows.Forms.Label();
            this.fcDate3 = new DorvoZa.Control.FcDate();
            this.label3 = new System.Windows.Forms.Label();
            this.fcDate4 = new DorvoZa.Control.FcDate();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(0, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(640, 27);
            this.label13.TabIndex = 0;
            this.label13.Text = "【 年度更新処理 】";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(40, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(480, 26);
            this.label1.TabIndex = 1;
            this.label1.Text = "年度を更新し、残高・在庫を翌年度へ繰り越します。";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label4.Location = new System.Drawing.Point(40, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(140, 26);
            this.label4.TabIndex = 2;
            this.label4.Text = "現在の年度";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcDate1
            // 
            this.fcDate1.FC_CalendarBtn = false;
            this.fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model2;
            this.fcDate1.FC_DateFormatCustom = "";
            this.fcDate1.FC_DefaultDate = true;
            this.fcDate1.FC_EnterMove = false;
            this.fcDate1.FC_EventBtn = false;
            this.fcDate1.FC_NengoSelect = DorvoZa.Control.FcDate.eNengoSelect.Nomal;
            this.fcDate1.FC_ShiftKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.False;
            this.fcDate1.FC_ShiftKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDate1.FC_SpaceKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.False;
            this.fcDate1.FC_SpaceKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDate1.FC_TimeZoneSelect = DorvoZa.Control.FcDate.eTimeZoneSelect.Nomal;
            this.fcDate1.FC_UpDownEnable = true;
            this.fcDate1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.fcDate1.Location = new System.Drawing.Point(184, 76);
            this.fcDate1.Name = "fcDate1";
            this.fcDate1.Size = new System.Drawing.Size(191, 26);
            this.fcDate1.TabIndex = 3;
            this.fcDate1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDate1.Enter += new System.EventHandler(this.fcDate_Enter);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(378, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 26);
            this.label2.TabIndex = 4;
            this.label2.Text = "～";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fcDate2
            // 
            this.fcDate2.FC_CalendarBtn = false;
            this.fcDate2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model2;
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
            this.fcDate2.Location = new System.Drawing.Point(412, 76);
            this.fcDate2.Name = "fcDate2";
            this.fcDate2.Size = new System.Drawing.Size(191, 26);
            this.fcDate2.TabIndex = 5;
            this.fcDate2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDate2.Enter += new System.EventHandler(this.fcDate_Enter);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label5.Location = new System.Drawing.Point(40, 112);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(140, 26);
            this.label5.TabIndex = 6;
            this.label5.Text = "更新後の年度";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcDate3
            // 
            this.fcDate3.FC_CalendarBtn = false;
            this.fcDate3.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model2;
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
            this.fcDate3.Location = new System.Drawing.Point(184, 112);
            this.fcDate3.Name = "fcDate3";
            this.fcDate3.Size = new System.Drawing.Size(191, 26);
            this.fcDate3.TabIndex = 7;
            this.fcDate3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDate3.Enter += new System.EventHandler(this.fcDate_Enter);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(378, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 26);
            this.label3.TabIndex = 8;
            this.label3.Text = "～";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fcDate4
            // 
            this.fcDate4.FC_CalendarBtn = false;
            this.fcDate4.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model2;
            this.fcDate4.FC_DateFormatCustom = "";
            this.fcDate4.FC_DefaultDate = true;
            this.fcDate4.FC_EnterMove = false;
            this.fcDate4.FC_EventBtn = false;
            this.fcDate4.FC_NengoSelect = DorvoZa.Control.FcDate.eNengoSelect.Nomal;
            this.fcDate4.FC_ShiftKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.False;
            this.fcDate4.FC_ShiftKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDate4.FC_SpaceKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.False;
            this.fcDate4.FC_SpaceKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDate4.FC_TimeZoneSelect = DorvoZa.Control.FcDate.eTimeZoneSelect.Nomal;
            this.fcDate4.FC_UpDownEnable = true;
            this.fcDate4.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.fcDate4.Location = new System.Drawing.Point(412, 112);
            this.fcDate4.Name = "fcDate4";
            this.fcDate4.Size = new System.Drawing.Size(191, 26);
            this.fcDate4.TabIndex = 9;
            this.fcDate4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDate4.Enter += new System.EventHandler(this.fcDate_Enter);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(150, 160);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(130, 36);
            this.button1.TabIndex = 10;
            this.button1.Text = "実行/F9";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(280, 160);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(130, 36);
            this.button2.TabIndex = 11;
            this.button2.Text = "終了/F12";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // nenji_09
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 215);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.fcDate4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.fcDate3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.fcDate2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.fcDate1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label13);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "nenji_09";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 年度更新処理 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.nenji_09_FormClosed);
            this.Load += new System.EventHandler(this.nenji_09_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private DorvoZa.Control.FcDate fcDate1;
        private System.Windows.Forms.Label label2;
        private DorvoZa.Control.FcDate fcDate2;
        private System.Windows.Forms.Label label5;
        private DorvoZa.Control.FcDate fcDate3;
        private System.Windows.Forms.Label label3;
        private DorvoZa.Control.FcDate fcDate4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}
