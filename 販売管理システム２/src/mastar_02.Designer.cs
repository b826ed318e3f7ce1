namespace 販売管理システム２
{
    partial class mastar_02
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.fcGrid1 = new DorvoZa.Control.FcGrid();
            this.label8 = new System.Windows.Forms.Label();
            this.fcDate6 = new DorvoZa.Control.FcDate();
            this.label5 = new System.Windows.Forms.Label();
            this.fcDate7 = new DorvoZa.Control.FcDate();
            this.label7 = new System.Windows.Forms.Label();
            this.fcDate4 = new DorvoZa.Control.FcDate();
            this.label3 = new System.Windows.Forms.Label();
            this.fcDate5 = new DorvoZa.Control.FcDate();
            this.label4 = new System.Windows.Forms.Label();
            this.fcDate3 = new DorvoZa.Control.FcDate();
            this.label2 = new System.Windows.Forms.Label();
            this.fcDate2 = new DorvoZa.Control.FcDate();
            this.label1 = new System.Windows.Forms.Label();
            this.fcDate1 = new DorvoZa.Control.FcDate();
            this.label6 = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Location = new System.Drawing.Point(452, 228);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(76, 27);
            this.label10.TabIndex = 97;
            this.label10.Text = "末締99";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Location = new System.Drawing.Point(454, 201);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(83, 27);
            this.label9.TabIndex = 96;
            this.label9.Text = "末締99";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcGrid1
            // 
            this.fcGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fcGrid1.Location = new System.Drawing.Point(77, 201);
            this.fcGrid1.Margin = new System.Windows.Forms.Padding(133, 52, 133, 52);
            this.fcGrid1.Name = "fcGrid1";
            this.fcGrid1.Size = new System.Drawing.Size(371, 54);
            this.fcGrid1.TabIndex = 85;
            this.fcGrid1.FcGrid_KeyDown += new DorvoZa.Control.FcGrid_KeyEventHandle(this.fcGrid1_FcGrid_KeyDown);
            // 
            // label8
            // 
            this.label8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Location = new System.Drawing.Point(7, 160);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(550, 27);
            this.label8.TabIndex = 95;
            this.label8.Text = "注意：この設定はシステム管理者の方以外設定を変更しないで下さい。";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcDate6
            // 
            this.fcDate6.FC_CalendarBtn = true;
            this.fcDate6.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
            this.fcDate6.FC_DateFormatCustom = "";
            this.fcDate6.FC_DefaultDate = false;
            this.fcDate6.FC_EnterMove = false;
            this.fcDate6.FC_EventBtn = false;
            this.fcDate6.FC_NengoSelect = DorvoZa.Control.FcDate.eNengoSelect.Nomal;
            this.fcDate6.FC_ShiftKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.False;
            this.fcDate6.FC_ShiftKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDate6.FC_SpaceKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.DrpoDownCalendar;
            this.fcDate6.FC_SpaceKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDate6.FC_TimeZoneSelect = DorvoZa.Control.FcDate.eTimeZoneSelect.Nomal;
            this.fcDate6.FC_UpDownEnable = true;
            this.fcDate6.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.fcDate6.Location = new System.Drawing.Point(115, 116);
            this.fcDate6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDate6.Name = "fcDate6";
            this.fcDate6.Size = new System.Drawing.Size(181, 26);
            this.fcDate6.TabIndex = 83;
            this.fcDate6.Text = "令和 00年00月00日";
            this.fcDate6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDate6.ValueDateTime = null;
            this.fcDate6.ValueNumberDate = 0;
            this.fcDate6.ValueNumberDateTime = ((long)(0));
            this.fcDate6.ValueNumberTime = 0;
            this.fcDate6.Enter += new System.EventHandler(this.fcDate6_Enter);
            this.fcDate6.Leave += new System.EventHandler(this.fcDate6_Leave);
            // 
            // label5
            // 
            this.label5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Location = new System.Drawing.Point(303, 116);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 27);
            this.label5.TabIndex = 94;
            this.label5.Text = "～";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcDate7
            // 
            this.fcDate7.FC_CalendarBtn = true;
            this.fcDate7.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
            this.fcDate7.FC_DateFormatCustom = "";
            this.fcDate7.FC_DefaultDate = false;
            this.fcDate7.FC_EnterMove = false;
            this.fcDate7.FC_EventBtn = false;
            this.fcDate7.FC_NengoSelect = DorvoZa.Control.FcDate.eNengoSelect.Nomal;
            this.fcDate7.FC_ShiftKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.False;
            this.fcDate7.FC_ShiftKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDate7.FC_SpaceKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.DrpoDownCalendar;
            this.fcDate7.FC_SpaceKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDate7.FC_TimeZoneSelect = DorvoZa.Control.FcDate.eTimeZoneSelect.Nomal;
            this.fcDate7.FC_UpDownEnable = true;
            this.fcDate7.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.fcDate7.Location = new System.Drawing.Point(342, 116);
            this.fcDate7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDate7.Name = "fcDate7";
            this.fcDate7.Size = new System.Drawing.Size(181, 26);
            this.fcDate7.TabIndex = 84;
            this.fcDate7.Text = "令和 00年00月00日";
            this.fcDate7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDate7.ValueDateTime = null;
            this.fcDate7.ValueNumberDate = 0;
            this.fcDate7.ValueNumberDateTime = ((long)(0));
            this.fcDate7.ValueNumberTime = 0;
            this.fcDate7.Enter += new System.EventHandler(this.fcDate7_Enter);
            this.fcDate7.Leave += new System.EventHandler(this.fcDate7_Leave);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Location = new System.Drawing.Point(22, 116);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(87, 27);
            this.label7.TabIndex = 93;
            this.label7.Text = "仕入元帳";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.fcDate4.Location = new System.Drawing.Point(115, 80);
            this.fcDate4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDate4.Name = "fcDate4";
            this.fcDate4.Size = new System.Drawing.Size(181, 26);
            this.fcDate4.TabIndex = 81;
            this.fcDate4.Text = "令和 00年00月00日";
            this.fcDate4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDate4.ValueDateTime = null;
            this.fcDate4.ValueNumberDate = 0;
            this.fcDate4.ValueNumberDateTime = ((long)(0));
            this.fcDate4.ValueNumberTime = 0;
            this.fcDate4.Enter += new System.EventHandler(this.fcDate4_Enter);
            this.fcDate4.Leave += new System.EventHandler(this.fcDate4_Leave);
            // 
            // label3
            // 
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(303, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 27);
            this.label3.TabIndex = 92;
            this.label3.Text = "～";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcDate5
            // 
            this.fcDate5.FC_CalendarBtn = true;
            this.fcDate5.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
            this.fcDate5.FC_DateFormatCustom = "";
            this.fcDate5.FC_DefaultDate = false;
            this.fcDate5.FC_EnterMove = false;
            this.fcDate5.FC_EventBtn = false;
            this.fcDate5.FC_NengoSelect = DorvoZa.Control.FcDate.eNengoSelect.Nomal;
            this.fcDate5.FC_ShiftKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.False;
            this.fcDate5.FC_ShiftKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDate5.FC_SpaceKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.DrpoDownCalendar;
            this.fcDate5.FC_SpaceKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDate5.FC_TimeZoneSelect = DorvoZa.Control.FcDate.eTimeZoneSelect.Nomal;
            this.fcDate5.FC_UpDownEnable = true;
            this.fcDate5.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.fcDate5.Location = new System.Drawing.Point(342, 80);
            this.fcDate5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDate5.Name = "fcDate5";
            this.fcDate5.Size = new System.Drawing.Size(181, 26);
            this.fcDate5.TabIndex = 82;
            this.fcDate5.Text = "令和 00年00月00日";
            this.fcDate5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDate5.ValueDateTime = null;
            this.fcDate5.ValueNumberDate = 0;
            this.fcDate5.ValueNumberDateTime = ((long)(0));
            this.fcDate5.ValueNumberTime = 0;
            this.fcDate5.Enter += new System.EventHandler(this.fcDate5_Enter);
            this.fcDate5.Leave += new System.EventHandler(this.fcDate5_Leave);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Location = new System.Drawing.Point(22, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 27);
            this.label4.TabIndex = 91;
            this.label4.Text = "請求処理";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcDate3
            // 
            this.fcDate3.FC_CalendarBtn = true;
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
            this.fcDate3.Location = new System.Drawing.Point(342, 44);
            this.fcDate3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDate3.Name = "fcDate3";
            this.fcDate3.Size = new System.Drawing.Size(181, 26);
            this.fcDate3.TabIndex = 80;
            this.fcDate3.Text = "令和 00年00月00日";
            this.fcDate3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDate3.ValueDateTime = null;
            this.fcDate3.ValueNumberDate = 0;
            this.fcDate3.ValueNumberDateTime = ((long)(0));
            this.fcDate3.ValueNumberTime = 0;
            this.fcDate3.Enter += new System.EventHandler(this.fcDate3_Enter);
            this.fcDate3.Leave += new System.EventHandler(this.fcDate3_Leave);
            // 
            // label2
            // 
            this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(303, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 27);
            this.label2.TabIndex = 90;
            this.label2.Text = "～";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcDate2
            // 
            this.fcDate2.FC_CalendarBtn = true;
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
            this.fcDate2.Location = new System.Drawing.Point(115, 44);
            this.fcDate2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDate2.Name = "fcDate2";
            this.fcDate2.Size = new System.Drawing.Size(181, 26);
            this.fcDate2.TabIndex = 79;
            this.fcDate2.Text = "令和 00年00月00日";
            this.fcDate2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDate2.ValueDateTime = null;
            this.fcDate2.ValueNumberDate = 0;
            this.fcDate2.ValueNumberDateTime = ((long)(0));
            this.fcDate2.ValueNumberTime = 0;
            this.fcDate2.Enter += new System.EventHandler(this.fcDate2_Enter);
            this.fcDate2.Leave += new System.EventHandler(this.fcDate2_Leave);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(22, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 27);
            this.label1.TabIndex = 89;
            this.label1.Text = "年度処理";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcDate1
            // 
            this.fcDate1.FC_CalendarBtn = true;
            this.fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateY_Model2;
            this.fcDate1.FC_DateFormatCustom = "";
            this.fcDate1.FC_DefaultDate = false;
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
            this.fcDate1.Location = new System.Drawing.Point(115, 9);
            this.fcDate1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDate1.Name = "fcDate1";
            this.fcDate1.Size = new System.Drawing.Size(107, 26);
            this.fcDate1.TabIndex = 78;
            this.fcDate1.Text = "令和 00年";
            this.fcDate1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDate1.ValueDateTime = null;
            this.fcDate1.ValueNumberDate = 0;
            this.fcDate1.ValueNumberDateTime = ((long)(0));
            this.fcDate1.ValueNumberTime = 0;
            this.fcDate1.Enter += new System.EventHandler(this.fcDate1_Enter);
            this.fcDate1.Leave += new System.EventHandler(this.fcDate1_Leave);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Location = new System.Drawing.Point(22, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(87, 27);
            this.label6.TabIndex = 88;
            this.label6.Text = "年      度";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(414, 281);
            this.button6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(109, 40);
            this.button6.TabIndex = 87;
            this.button6.Text = "終了/F12";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(296, 281);
            this.button5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(109, 40);
            this.button5.TabIndex = 86;
            this.button5.Text = "更新/F9";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // mastar_02
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(559, 330);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.fcGrid1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.fcDate6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.fcDate7);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.fcDate4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.fcDate5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.fcDate3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.fcDate2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.fcDate1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button5);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "mastar_02";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 日付マスタ入力 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.mastar_02_FormClosed);
            this.Load += new System.EventHandler(this.mastar_02_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private DorvoZa.Control.FcGrid fcGrid1;
        private System.Windows.Forms.Label label8;
        private DorvoZa.Control.FcDate fcDate6;
        private System.Windows.Forms.Label label5;
        private DorvoZa.Control.FcDate fcDate7;
        private System.Windows.Forms.Label label7;
        private DorvoZa.Control.FcDate fcDate4;
        private System.Windows.Forms.Label label3;
        private DorvoZa.Control.FcDate fcDate5;
        private System.Windows.Forms.Label label4;
        private DorvoZa.Control.FcDate fcDate3;
        private System.Windows.Forms.Label label2;
        private DorvoZa.Control.FcDate fcDate2;
        private System.Windows.Forms.Label label1;
        private DorvoZa.Control.FcDate fcDate1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button5;
    }
}
