namespace DorvoZa.Control 
{
    partial class FcDatePropertyPage
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FcDatePropertyPage));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupCustom = new System.Windows.Forms.GroupBox();
            this.btnFormatCustom = new System.Windows.Forms.Button();
            this.textFormatCustom = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textFormatSample = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.listFormat = new System.Windows.Forms.ListBox();
            this.chkDefaultDate = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chkUpDownEnable = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.radioTimeAm = new System.Windows.Forms.RadioButton();
            this.radioTimeJpn = new System.Windows.Forms.RadioButton();
            this.groupTime = new System.Windows.Forms.GroupBox();
            this.radioWareki4 = new System.Windows.Forms.RadioButton();
            this.radioWareki2 = new System.Windows.Forms.RadioButton();
            this.radioWareki1 = new System.Windows.Forms.RadioButton();
            this.groupWareki = new System.Windows.Forms.GroupBox();
            this.comboShiftDate = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboShiftTime = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.comboSpaceTime = new System.Windows.Forms.ComboBox();
            this.comboSpaceDate = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chkEnterMove = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioBtnEvent = new System.Windows.Forms.RadioButton();
            this.radioBtnCalendar = new System.Windows.Forms.RadioButton();
            this.radioBtnNon = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupCustom.SuspendLayout();
            this.groupTime.SuspendLayout();
            this.groupWareki.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupCustom);
            this.groupBox1.Controls.Add(this.textFormatSample);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.listFormat);
            this.groupBox1.Location = new System.Drawing.Point(12, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(319, 417);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "日付様式設定";
            // 
            // groupCustom
            // 
            this.groupCustom.Controls.Add(this.btnFormatCustom);
            this.groupCustom.Controls.Add(this.textFormatCustom);
            this.groupCustom.Controls.Add(this.label2);
            this.groupCustom.Location = new System.Drawing.Point(8, 288);
            this.groupCustom.Name = "groupCustom";
            this.groupCustom.Size = new System.Drawing.Size(299, 72);
            this.groupCustom.TabIndex = 3;
            this.groupCustom.TabStop = false;
            this.groupCustom.Text = "ユーザー指定様式";
            // 
            // btnFormatCustom
            // 
            this.btnFormatCustom.Location = new System.Drawing.Point(134, 44);
            this.btnFormatCustom.Name = "btnFormatCustom";
            this.btnFormatCustom.Size = new System.Drawing.Size(159, 23);
            this.btnFormatCustom.TabIndex = 3;
            this.btnFormatCustom.Text = "ユーザー指定様式の設定";
            this.btnFormatCustom.UseVisualStyleBackColor = true;
            this.btnFormatCustom.Click += new System.EventHandler(this.btnFormatCustom_Click);
            // 
            // textFormatCustom
            // 
            this.textFormatCustom.Location = new System.Drawing.Point(70, 21);
            this.textFormatCustom.Name = "textFormatCustom";
            this.textFormatCustom.Size = new System.Drawing.Size(223, 19);
            this.textFormatCustom.TabIndex = 2;
            this.textFormatCustom.TextChanged += new System.EventHandler(this.textFormatCustom_TextChanged);
            this.textFormatCustom.Leave += new System.EventHandler(this.textFormatCustom_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "様式入力";
            // 
            // textFormatSample
            // 
            this.textFormatSample.BackColor = System.Drawing.SystemColors.Window;
            this.textFormatSample.Location = new System.Drawing.Point(87, 376);
            this.textFormatSample.Name = "textFormatSample";
            this.textFormatSample.ReadOnly = true;
            this.textFormatSample.Size = new System.Drawing.Size(220, 19);
            this.textFormatSample.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 379);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "サンプル表示";
            // 
            // listFormat
            // 
            this.listFormat.FormattingEnabled = true;
            this.listFormat.ItemHeight = 12;
            this.listFormat.Location = new System.Drawing.Point(6, 22);
            this.listFormat.Name = "listFormat";
            this.listFormat.Size = new System.Drawing.Size(301, 256);
            this.listFormat.TabIndex = 0;
            this.listFormat.SelectedIndexChanged += new System.EventHandler(this.listFormat_SelectedIndexChanged);
            // 
            // chkDefaultDate
            // 
            this.chkDefaultDate.AutoSize = true;
            this.chkDefaultDate.Location = new System.Drawing.Point(353, 17);
            this.chkDefaultDate.Name = "chkDefaultDate";
            this.chkDefaultDate.Size = new System.Drawing.Size(178, 16);
            this.chkDefaultDate.TabIndex = 1;
            this.chkDefaultDate.Text = "今日の日付をデフォルト表示する";
            this.chkDefaultDate.UseVisualStyleBackColor = true;
            this.chkDefaultDate.Click += new System.EventHandler(this.chkDefaultDate_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(28, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(277, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "※入力中の年・月・日・時・分・秒を増減します";
            // 
            // chkUpDownEnable
            // 
            this.chkUpDownEnable.AutoSize = true;
            this.chkUpDownEnable.Location = new System.Drawing.Point(11, 20);
            this.chkUpDownEnable.Name = "chkUpDownEnable";
            this.chkUpDownEnable.Size = new System.Drawing.Size(153, 16);
            this.chkUpDownEnable.TabIndex = 2;
            this.chkUpDownEnable.Text = "矢印上下キーを有効にする";
            this.chkUpDownEnable.UseVisualStyleBackColor = true;
            this.chkUpDownEnable.Click += new System.EventHandler(this.chkUpDownEnable_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(647, 438);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(566, 440);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "設定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // radioTimeAm
            // 
            this.radioTimeAm.AutoSize = true;
            this.radioTimeAm.Location = new System.Drawing.Point(7, 16);
            this.radioTimeAm.Name = "radioTimeAm";
            this.radioTimeAm.Size = new System.Drawing.Size(88, 16);
            this.radioTimeAm.TabIndex = 0;
            this.radioTimeAm.TabStop = true;
            this.radioTimeAm.Text = "AM PM 表示";
            this.radioTimeAm.UseVisualStyleBackColor = true;
            this.radioTimeAm.Click += new System.EventHandler(this.radioTimeAm_Click);
            // 
            // radioTimeJpn
            // 
            this.radioTimeJpn.AutoSize = true;
            this.radioTimeJpn.Location = new System.Drawing.Point(121, 16);
            this.radioTimeJpn.Name = "radioTimeJpn";
            this.radioTimeJpn.Size = new System.Drawing.Size(103, 16);
            this.radioTimeJpn.TabIndex = 0;
            this.radioTimeJpn.TabStop = true;
            this.radioTimeJpn.Text = "午前 午後 表示";
            this.radioTimeJpn.UseVisualStyleBackColor = true;
            this.radioTimeJpn.Click += new System.EventHandler(this.radioTimeJpn_Click);
            // 
            // groupTime
            // 
            this.groupTime.Controls.Add(this.radioTimeJpn);
            this.groupTime.Controls.Add(this.radioTimeAm);
            this.groupTime.Location = new System.Drawing.Point(353, 386);
            this.groupTime.Name = "groupTime";
            this.groupTime.Size = new System.Drawing.Size(368, 41);
            this.groupTime.TabIndex = 3;
            this.groupTime.TabStop = false;
            this.groupTime.Text = "時刻表示選択(12時間表示の時刻表示)";
            // 
            // radioWareki4
            // 
            this.radioWareki4.AutoSize = true;
            this.radioWareki4.Location = new System.Drawing.Point(7, 16);
            this.radioWareki4.Name = "radioWareki4";
            this.radioWareki4.Size = new System.Drawing.Size(111, 16);
            this.radioWareki4.TabIndex = 0;
            this.radioWareki4.TabStop = true;
            this.radioWareki4.Text = "全角２文字(平成)";
            this.radioWareki4.UseVisualStyleBackColor = true;
            this.radioWareki4.Click += new System.EventHandler(this.radioWareki4_Click);
            // 
            // radioWareki2
            // 
            this.radioWareki2.AutoSize = true;
            this.radioWareki2.Location = new System.Drawing.Point(121, 16);
            this.radioWareki2.Name = "radioWareki2";
            this.radioWareki2.Size = new System.Drawing.Size(99, 16);
            this.radioWareki2.TabIndex = 0;
            this.radioWareki2.TabStop = true;
            this.radioWareki2.Text = "全角１文字(平)";
            this.radioWareki2.UseVisualStyleBackColor = true;
            this.radioWareki2.Click += new System.EventHandler(this.radioWareki2_Click);
            // 
            // radioWareki1
            // 
            this.radioWareki1.AutoSize = true;
            this.radioWareki1.Location = new System.Drawing.Point(225, 16);
            this.radioWareki1.Name = "radioWareki1";
            this.radioWareki1.Size = new System.Drawing.Size(102, 16);
            this.radioWareki1.TabIndex = 0;
            this.radioWareki1.TabStop = true;
            this.radioWareki1.Text = "シンボル文字(H)";
            this.radioWareki1.UseVisualStyleBackColor = true;
            this.radioWareki1.Click += new System.EventHandler(this.radioWareki1_Click);
            // 
            // groupWareki
            // 
            this.groupWareki.Controls.Add(this.radioWareki1);
            this.groupWareki.Controls.Add(this.radioWareki2);
            this.groupWareki.Controls.Add(this.radioWareki4);
            this.groupWareki.Location = new System.Drawing.Point(353, 335);
            this.groupWareki.Name = "groupWareki";
            this.groupWareki.Size = new System.Drawing.Size(368, 41);
            this.groupWareki.TabIndex = 3;
            this.groupWareki.TabStop = false;
            this.groupWareki.Text = "和暦年号表示選択";
            // 
            // comboShiftDate
            // 
            this.comboShiftDate.FormattingEnabled = true;
            this.comboShiftDate.Items.AddRange(new object[] {
            "　割り当て無し",
            "　西暦和暦切替",
            "　和暦年号切替",
            "　カレンダー表示入力"});
            this.comboShiftDate.Location = new System.Drawing.Point(43, 72);
            this.comboShiftDate.Name = "comboShiftDate";
            this.comboShiftDate.Size = new System.Drawing.Size(138, 20);
            this.comboShiftDate.TabIndex = 5;
            this.comboShiftDate.SelectedIndexChanged += new System.EventHandler(this.comboShiftDate_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(9, 57);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(277, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "シフトキーの割り当て";
            // 
            // comboShiftTime
            // 
            this.comboShiftTime.FormattingEnabled = true;
            this.comboShiftTime.Items.AddRange(new object[] {
            "　割り当て無し",
            "　12・24時間切替",
            "　AM・PM切替"});
            this.comboShiftTime.Location = new System.Drawing.Point(219, 72);
            this.comboShiftTime.Name = "comboShiftTime";
            this.comboShiftTime.Size = new System.Drawing.Size(138, 20);
            this.comboShiftTime.TabIndex = 7;
            this.comboShiftTime.SelectedIndexChanged += new System.EventHandler(this.comboShiftTime_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(9, 98);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(277, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "スペースキーの割り当て";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 72);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 8;
            this.label8.Text = "日付";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(188, 76);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 9;
            this.label9.Text = "時刻";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(188, 117);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 13;
            this.label10.Text = "時刻";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 113);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 12;
            this.label11.Text = "日付";
            // 
            // comboSpaceTime
            // 
            this.comboSpaceTime.FormattingEnabled = true;
            this.comboSpaceTime.Items.AddRange(new object[] {
            "　割り当て無し",
            "　12・24時間切替",
            "　AM・PM切替"});
            this.comboSpaceTime.Location = new System.Drawing.Point(219, 113);
            this.comboSpaceTime.Name = "comboSpaceTime";
            this.comboSpaceTime.Size = new System.Drawing.Size(138, 20);
            this.comboSpaceTime.TabIndex = 11;
            this.comboSpaceTime.SelectedIndexChanged += new System.EventHandler(this.comboSpaceTime_SelectedIndexChanged);
            // 
            // comboSpaceDate
            // 
            this.comboSpaceDate.FormattingEnabled = true;
            this.comboSpaceDate.Items.AddRange(new object[] {
            "　割り当て無し",
            "　西暦和暦切替",
            "　和暦年号切替",
            "　カレンダー表示入力"});
            this.comboSpaceDate.Location = new System.Drawing.Point(43, 113);
            this.comboSpaceDate.Name = "comboSpaceDate";
            this.comboSpaceDate.Size = new System.Drawing.Size(138, 20);
            this.comboSpaceDate.TabIndex = 10;
            this.comboSpaceDate.SelectedIndexChanged += new System.EventHandler(this.comboSpaceDate_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.chkUpDownEnable);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.comboShiftDate);
            this.groupBox2.Controls.Add(this.comboSpaceTime);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.comboSpaceDate);
            this.groupBox2.Controls.Add(this.comboShiftTime);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Location = new System.Drawing.Point(353, 120);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(368, 206);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "キー割り当て設定";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(19, 185);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(343, 11);
            this.label13.TabIndex = 16;
            this.label13.Text = "※AM・PM切替　　：　12時間表示のAM・PMを切り替えします";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(19, 171);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(343, 13);
            this.label12.TabIndex = 15;
            this.label12.Text = "※12・24時間切替：　時刻の12時間・24時間入力を切り替えします";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(19, 155);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(346, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "※和暦年号切替. ：　年号文字を切り替えます　(平成→明治→大正...)";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(19, 141);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(338, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "※西暦和暦切替. ：　西暦と和暦入力を切り替えします";
            // 
            // chkEnterMove
            // 
            this.chkEnterMove.AutoSize = true;
            this.chkEnterMove.Location = new System.Drawing.Point(353, 42);
            this.chkEnterMove.Name = "chkEnterMove";
            this.chkEnterMove.Size = new System.Drawing.Size(174, 16);
            this.chkEnterMove.TabIndex = 17;
            this.chkEnterMove.Text = "エンターにてフォーカスを移動する";
            this.chkEnterMove.UseVisualStyleBackColor = true;
            this.chkEnterMove.Click += new System.EventHandler(this.chkEnterMove_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioBtnEvent);
            this.groupBox3.Controls.Add(this.radioBtnCalendar);
            this.groupBox3.Controls.Add(this.radioBtnNon);
            this.groupBox3.Location = new System.Drawing.Point(353, 70);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(368, 41);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "ボタン設定";
            // 
            // radioBtnEvent
            // 
            this.radioBtnEvent.AutoSize = true;
            this.radioBtnEvent.Location = new System.Drawing.Point(228, 16);
            this.radioBtnEvent.Name = "radioBtnEvent";
            this.radioBtnEvent.Size = new System.Drawing.Size(119, 16);
            this.radioBtnEvent.TabIndex = 0;
            this.radioBtnEvent.TabStop = true;
            this.radioBtnEvent.Text = "イベントボタンを表示";
            this.radioBtnEvent.UseVisualStyleBackColor = true;
            this.radioBtnEvent.Click += new System.EventHandler(this.radioBtnEvent_Click);
            // 
            // radioBtnCalendar
            // 
            this.radioBtnCalendar.AutoSize = true;
            this.radioBtnCalendar.Location = new System.Drawing.Point(65, 16);
            this.radioBtnCalendar.Name = "radioBtnCalendar";
            this.radioBtnCalendar.Size = new System.Drawing.Size(153, 16);
            this.radioBtnCalendar.TabIndex = 0;
            this.radioBtnCalendar.TabStop = true;
            this.radioBtnCalendar.Text = "カレンダー表示ボタンを表示";
            this.radioBtnCalendar.UseVisualStyleBackColor = true;
            this.radioBtnCalendar.Click += new System.EventHandler(this.radioBtnCalendar_Click);
            // 
            // radioBtnNon
            // 
            this.radioBtnNon.AutoSize = true;
            this.radioBtnNon.Location = new System.Drawing.Point(7, 16);
            this.radioBtnNon.Name = "radioBtnNon";
            this.radioBtnNon.Size = new System.Drawing.Size(44, 16);
            this.radioBtnNon.TabIndex = 0;
            this.radioBtnNon.TabStop = true;
            this.radioBtnNon.Text = "無し";
            this.radioBtnNon.UseVisualStyleBackColor = true;
            this.radioBtnNon.Click += new System.EventHandler(this.radioBtnNon_Click);
            // 
            // FcDatePropertyPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 469);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.chkEnterMove);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupWareki);
            this.Controls.Add(this.groupTime);
            this.Controls.Add(this.chkDefaultDate);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FcDatePropertyPage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FcDate詳細設定";
            this.Load += new System.EventHandler(this.FcDatePropertyPage_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupCustom.ResumeLayout(false);
            this.groupCustom.PerformLayout();
            this.groupTime.ResumeLayout(false);
            this.groupTime.PerformLayout();
            this.groupWareki.ResumeLayout(false);
            this.groupWareki.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListBox listFormat;
        private System.Windows.Forms.TextBox textFormatSample;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupCustom;
        private System.Windows.Forms.Button btnFormatCustom;
        private System.Windows.Forms.TextBox textFormatCustom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkDefaultDate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkUpDownEnable;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.RadioButton radioTimeAm;
        private System.Windows.Forms.RadioButton radioTimeJpn;
        private System.Windows.Forms.GroupBox groupTime;
        private System.Windows.Forms.RadioButton radioWareki4;
        private System.Windows.Forms.RadioButton radioWareki2;
        private System.Windows.Forms.RadioButton radioWareki1;
        private System.Windows.Forms.GroupBox groupWareki;
        private System.Windows.Forms.ComboBox comboShiftDate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboShiftTime;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboSpaceTime;
        private System.Windows.Forms.ComboBox comboSpaceDate;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox chkEnterMove;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioBtnEvent;
        private System.Windows.Forms.RadioButton radioBtnCalendar;
        private System.Windows.Forms.RadioButton radioBtnNon;
    }
}
