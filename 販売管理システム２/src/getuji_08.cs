/*
 * Prints a monthly A4 sales ledger for one target month, listing detail rows whose class is 11 to
 * 19 and whose customer code is below the control file's tokcd_sw. Each row shows per-department
 * gross profit or sales amount, and the report ends with month totals and totals from a derived
 * year start. Load opens the database using the path in the local file and sets default dates, and
 * F7, F9 and F12 run the display, print and close buttons. Printing passes button6_Click's checks,
 * then A4_loop walks the detail query once. Every kept row feeds nen_keisan, while rows inside the
 * month also feed tuki_keisan, A4_print and A4_print2. Page position, page count and running
 * totals are fields that A4_loop resets before each run.
 */
using System;
using System.Windows.Forms;
using ADODB;

namespace 販売管理システム２
{
	public class getuji_08 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Button button5;

		//**************************
		//  共通変数
		//**************************
		CalsaLio.ComCommon com = new CalsaLio.ComCommon();
		/// <summary>
		/// Shared record buffer: callers set one of its *_sql strings and then call the matching
		/// *_read, which fills mtran_rec, tokmas_rec, tanto_rec or hinmas_rec.
		/// </summary>
		private Class_CntlData bf;
		/// <summary>
		/// Holds the local settings (serv_pass) and the control record read at Load; cntl_rec
		/// supplies the hizuke span, date style nkbn, paper_sw, number formats and the five
		/// department labels.
		/// </summary>
		cfile cf = new cfile();
		/// <summary>
		/// Walks only the keys of the detail query; each row's full data is re-read through
		/// bf.Mtrn_read.
		/// </summary>
		CalsaLio.ComDBRecordset m_MTRAN = new CalsaLio.ComDBRecordset();
		CalsaLio.ComDBRecordset m_TOKMAS = new CalsaLio.ComDBRecordset();
		CalsaLio.ComDBRecordset m_TANTO = new CalsaLio.ComDBRecordset();
		CalsaLio.ComDBRecordset m_HINMAS = new CalsaLio.ComDBRecordset();
		CalsaLio.ComDBRecordset m_TOKTAN = new CalsaLio.ComDBRecordset();
		CalsaLio.ComDBRecordset m_BUNRUI = new CalsaLio.ComDBRecordset();
		CalsaLio.ComDBRecordset m_DEL = new CalsaLio.ComDBRecordset();
		CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
		private DorvoZa.Control.FcDate fcDateCtl1;
		private DorvoZa.Control.FcDate fcDateCtl2;
		CalsaLio.ComPrnCommonM m_prnCom = new CalsaLio.ComPrnCommonM();

		/// <summary>
		/// First day of the target month as yyyymm01, set by button6_Click before A4_loop runs.
		/// </summary>
		int syori_ymd;
		/// <summary>
		/// First and last day of the target month; rows from st_ymd on are printed.
		/// </summary>
		int st_ymd;
		int en_ymd;

		/// <summary>
		/// Voucher number last printed by A4_print; 0 after a header forces the voucher columns
		/// onto the first row of each page.
		/// </summary>
		int wk_denno;
		/// <summary>
		/// xxx and yyy are the page origin used by every Mdisp call; pry is the current row offset,
		/// and 0 means no page has been started yet.
		/// </summary>
		int xxx, yyy, pry;
		int page;
		/// <summary>
		/// wk_kbn is 0 for the gross-profit report and 1 for the sales report; wk_number counts
		/// detail rows since the last header.
		/// </summary>
		int wk_kbn, wk_number;

		/// <summary>
		/// Month totals: [0] sales, [1] class 15–16 amounts, [2] cost, [3]–[7] gross profit for
		/// departments 1–4 and other, [8] total gross profit.
		/// </summary>
		int[] goukei = new int[9];
		/// <summary>
		/// Month sales for departments 1–4 in [0]–[3], other in [4], total in [5].
		/// </summary>
		int[] goukei2 = new int[6];
		/// <summary>
		/// Year-to-date totals, with the same slot layout as goukei and goukei2.
		/// </summary>
		int[] nenkei = new int[9];
		int[] nenkei2 = new int[9];

		/// <summary>
		/// Results of zahyou, in millimetres.
		/// </summary>
		float ofx, ofy;
		float ofx1, ofy1;

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public getuji_08()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// 使用されているリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label13 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.button7 = new System.Windows.Forms.Button();
			this.button6 = new System.Windows.Forms.Button();
			this.button5 = new System.Windows.Forms.Button();
			this.fcDateCtl1 = new DorvoZa.Control.FcDate();
			this.fcDateCtl2 = new DorvoZa.Control.FcDate();
			this.SuspendLayout();
			// 
			// label13
			// 
			this.label13.ForeColor = System.Drawing.Color.Black;
			this.label13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label13.Location = new System.Drawing.Point(0, 0);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(491, 27);
			this.label13.TabIndex = 250;
			this.label13.Text = "【 売上管理表 】";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(356, 137);
			this.button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(43, 36);
			this.button2.TabIndex = 269;
			this.button2.Text = ">>";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(309, 137);
			this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(43, 36);
			this.button1.TabIndex = 268;
			this.button1.Text = "<<";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label2.Location = new System.Drawing.Point(23, 142);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(141, 27);
			this.label2.TabIndex = 267;
			this.label2.Text = "処　 理　年　 月";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label1.Location = new System.Drawing.Point(23, 40);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(141, 27);
			this.label1.TabIndex = 265;
			this.label1.Text = "出　 力　日　 付";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label3.Location = new System.Drawing.Point(23, 91);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(141, 27);
			this.label3.TabIndex = 270;
			this.label3.Text = "処　 理　区　 分";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// radioButton1
			// 
			this.radioButton1.Appearance = System.Windows.Forms.Appearance.Button;
			this.radioButton1.AutoSize = true;
			this.radioButton1.Location = new System.Drawing.Point(165, 91);
			this.radioButton1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(152, 29);
			this.radioButton1.TabIndex = 271;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "売上金額一覧表";
			this.radioButton1.UseVisualStyleBackColor = true;
			this.radioButton1.Click += new System.EventHandler(this.radioButton1_Click);
			// 
			// radioButton2
			// 
			this.radioButton2.Appearance = System.Windows.Forms.Appearance.Button;
			this.radioButton2.AutoSize = true;
			this.radioButton2.Location = new System.Drawing.Point(318, 91);
			this.radioButton2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(152, 29);
			this.radioButton2.TabIndex = 272;
			this.radioButton2.TabStop = true;
			this.radioButton2.Text = "売上粗利一覧表";
			this.radioButton2.UseVisualStyleBackColor = true;
			this.radioButton2.Click += new System.EventHandler(this.radioButton2_Click);
			// 
			// button7
			// 
			this.button7.Location = new System.Drawing.Point(341, 187);
			this.button7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(129, 36);
			this.button7.TabIndex = 275;
			this.button7.Text = "終了/F12";
			this.button7.UseVisualStyleBackColor = true;
			this.button7.Click += new System.EventHandler(this.button7_Click);
			// 
			// button6
			// 
			this.button6.Location = new System.Drawing.Point(182, 187);
			this.button6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(129, 36);
			this.button6.TabIndex = 274;
			this.button6.Text = "印刷/F9\r\n";
			this.button6.UseVisualStyleBackColor = true;
			this.button6.Click += new System.EventHandler(this.button6_Click);
			// 
			// button5
			// 
			this.button5.Location = new System.Drawing.Point(22, 187);
			this.button5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(129, 36);
			this.button5.TabIndex = 273;
			this.button5.Text = "画面表示/F7";
			this.button5.UseVisualStyleBackColor = true;
			this.button5.Click += new System.EventHandler(this.button5_Click);
			// 
			// fcDateCtl1
			// 
			this.fcDateCtl1.FC_CalendarBtn = false;
			this.fcDateCtl1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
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
			this.fcDateCtl1.Location = new System.Drawing.Point(167, 41);
			this.fcDateCtl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcDateCtl1.Name = "fcDateCtl1";
			this.fcDateCtl1.Size = new System.Drawing.Size(175, 26);
			this.fcDateCtl1.TabIndex = 276;
			this.fcDateCtl1.Text = "令和 06年11月26日";
			this.fcDateCtl1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.fcDateCtl1.ValueDateTime = new System.DateTime(2024, 11, 26, 0, 0, 0, 0);
			this.fcDateCtl1.ValueNumberDate = 20241126;
			this.fcDateCtl1.ValueNumberDateTime = 20241126000000;
			this.fcDateCtl1.ValueNumberTime = 0;
			// 
			// fcDateCtl2
			// 
			this.fcDateCtl2.FC_CalendarBtn = false;
			this.fcDateCtl2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYM_Model2;
			this.fcDateCtl2.FC_DateFormatCustom = "";
			this.fcDateCtl2.FC_DefaultDate = true;
			this.fcDateCtl2.FC_EnterMove = false;
			this.fcDateCtl2.FC_EventBtn = false;
			this.fcDateCtl2.FC_NengoSelect = DorvoZa.Control.FcDate.eNengoSelect.Nomal;
			this.fcDateCtl2.FC_ShiftKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.False;
			this.fcDateCtl2.FC_ShiftKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
			this.fcDateCtl2.FC_SpaceKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.DrpoDownCalendar;
			this.fcDateCtl2.FC_SpaceKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
			this.fcDateCtl2.FC_TimeZoneSelect = DorvoZa.Control.FcDate.eTimeZoneSelect.Nomal;
			this.fcDateCtl2.FC_UpDownEnable = true;
			this.fcDateCtl2.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.fcDateCtl2.Location = new System.Drawing.Point(167, 142);
			this.fcDateCtl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcDateCtl2.Name = "fcDateCtl2";
			this.fcDateCtl2.Size = new System.Drawing.Size(139, 26);
			this.fcDateCtl2.TabIndex = 277;
			this.fcDateCtl2.Text = "令和 06年11月";
			this.fcDateCtl2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.fcDateCtl2.ValueDateTime = new System.DateTime(2024, 11, 26, 0, 0, 0, 0);
			this.fcDateCtl2.ValueNumberDate = 20241126;
			this.fcDateCtl2.ValueNumberDateTime = 20241126000000;
			this.fcDateCtl2.ValueNumberTime = 0;
			// 
			// getuji_08
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(491, 244);
			this.Controls.Add(this.fcDateCtl2);
			this.Controls.Add(this.fcDateCtl1);
			this.Controls.Add(this.button7);
			this.Controls.Add(this.button6);
			this.Controls.Add(this.button5);
			this.Controls.Add(this.radioButton2);
			this.Controls.Add(this.radioButton1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label13);
			this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "getuji_08";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "【 売上管理表 】";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.getuji_08_FormClosed);
			this.Load += new System.EventHandler(this.getuji_08_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Load must finish before any button works, because it fills cf, creates bf and opens db.
		/// </summary>
		private void getuji_08_Load(object sender, System.EventArgs e)
		{
			// コントロールＢＦの初期化
			bf = new Class_CntlData(db);

			//LocalFileRead
			cf.local_read();
			cf.cntl_read();

			//環境設定ファイルの「DB_NAME」欄の文字列を切り取りデータベースに設定する
			string path = "";
			path = cf.local_rec.serv_pass;
			path = path.TrimEnd();
			db.path_word = path;
			int nen;
			int month;
			try
			{
				// On failure the user picks the data location in hosyu_01, then the path is
				// re-read and one more connect is tried without checking its result.
				if (!db.ConnectionDataBase())
				{
					System.Windows.Forms.MessageBoxButtons btn_OK = System.Windows.Forms.MessageBoxButtons.OK;
					System.Windows.Forms.MessageBoxIcon img_info = System.Windows.Forms.MessageBoxIcon.Information;
					System.Windows.Forms.MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", btn_OK, img_info);
					hosyu_01 f = new hosyu_01();
					f.ShowDialog();
					cf.local_read();
					path = cf.local_rec.serv_pass;
					path = path.TrimEnd();
					db.path_word = path;
					db.ConnectionDataBase();
				}
			}
			catch (Exception er)
			{
				System.Windows.Forms.MessageBox.Show(er.Message);
			}

			// nkbn 1 selects era-style entry fields, and any other value selects western ones.
			if (cf.cntl_rec.nkbn == 1)
			{
				fcDateCtl1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
				fcDateCtl2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYM_Model2;
			}
			else
			{
				fcDateCtl1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model2;
				fcDateCtl2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYM_Model2;
			}

			button5.BackColor = System.Drawing.Color.Aquamarine;
			button6.BackColor = System.Drawing.Color.Aquamarine;
			button7.BackColor = System.Drawing.Color.Aquamarine;
			button1.BackColor = System.Drawing.Color.Honeydew;
			button2.BackColor = System.Drawing.Color.LightCyan;

			//          出力日付・対象年月の初期値
			System.DateTime vBaseDay;
			vBaseDay = System.DateTime.Today;
			// Today as yyyymmdd, e.g. 26 Nov 2024 gives 20241126.
			nen = vBaseDay.Year * 10000 + vBaseDay.Month * 100 + vBaseDay.Day;

			// Caps the default at the value AddDateTime returns for the control span end hizuke[1]
			// with offsets 0, 1, 0.
			if (nen > com.AddDateTime(cf.cntl_rec.hizuke[1], 0, 1, 0))
			{
				nen = com.AddDateTime(cf.cntl_rec.hizuke[1], 0, 1, 0);
			}

			month = com.GetMonthDay(nen);
			// Replaces the day with GetMonthDay's result, e.g. 20241126 becomes 20241100 plus that
			// day number.
			nen = (nen / 100 * 100) + month;
			fcDateCtl1.ValueNumberDate = nen;
			fcDateCtl2.ValueNumberDate = nen;

			// The sales-amount report is the default choice.
			radioButton1.Checked = true;
			radioButton2.Checked = false;
			fcDateCtl1.Focus();
		}

		/// <summary>
		/// ADODB state 0 is closed, so only an open connection is released.
		/// </summary>
		private void getuji_08_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			if (db.GetConnection.State != 0)
			{
				db.UnConnectionDataBase();
			}
		}

		/// <summary>
		/// 0x100 and 0x104 are the key-down and system-key-down messages, so each key acts once per
		/// press.
		/// </summary>
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			//Enterキー押下時
			if (msg.Msg == 0x100 || msg.Msg == 0x104)
			{
				switch (keyData)
				{
					// Enter and Down move from the output date to the target month and stay there;
					// returning true consumes the key.
					case System.Windows.Forms.Keys.Enter:
					case System.Windows.Forms.Keys.Down:
						{
							if (fcDateCtl1.Focused)
							{
								fcDateCtl2.Focus();
							}
							else if (fcDateCtl2.Focused)
							{
								fcDateCtl2.Focus();
							}
							return true;
						}
					case System.Windows.Forms.Keys.Up:
						{
							if (fcDateCtl1.Focused)
							{
								fcDateCtl1.Focus();
							}
							else if (fcDateCtl2.Focused)
							{
								fcDateCtl1.Focus();
							}
							return true;
						}


					// Function keys run the button handlers and return false without passing the
					// key to the base class.
					case System.Windows.Forms.Keys.F7:
						{
							button5_Click(null, null);
							return false;
						}

					case System.Windows.Forms.Keys.F9:
						{
							button6_Click(null, null);
							return false;
						}
					case System.Windows.Forms.Keys.F12:
						{
							button7_Click(null, null);
							return false;
						}
				}
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Opens the on-screen view modally, passing the target month and sy_kbn 1 for sales or 2
		/// for gross profit.
		/// </summary>
		private void button5_Click(object sender, System.EventArgs e)
		{
			getuji_08_sub1 frm = new getuji_08_sub1();
			frm.sy_nen = com.ConvToInt(fcDateCtl2.ValueNumberDate);

			frm.sy_kbn = 0;

			if (radioButton1.Checked)
			{
				frm.sy_kbn = 1;

			}
			else
			{
				frm.sy_kbn = 2;
			}

			frm.ShowDialog();
			fcDateCtl1.Focus();
		}

		/// <summary>
		/// Checks the inputs, then prints only when the control record's paper_sw is 0.
		/// </summary>
		private void button6_Click(object sender, System.EventArgs e)
		{
			// A day part of 00 means the output date is incomplete.
			if (com.ConvToInt(fcDateCtl1.ValueNumberDate) % 100 == 0)
			{
				string msg = "日付入力が不正です！！";
				string caption = "《 確認 》";
				System.Windows.Forms.MessageBoxButtons btn = System.Windows.Forms.MessageBoxButtons.OK;
				System.Windows.Forms.MessageBoxIcon icon = System.Windows.Forms.MessageBoxIcon.Information;
				System.Windows.Forms.MessageBox.Show(msg, caption, btn, icon);
				fcDateCtl1.Focus();
				return;
			}
			//
			if (radioButton2.Checked)
			{
				// The gross-profit button gives wk_kbn 0, which A4_header and A4_print2 read.
				wk_kbn = 0;
			}
			else
			{
				wk_kbn = 1;
			}

			syori_ymd = com.ConvToInt(fcDateCtl2.ValueNumberDate);
			// Forces day 01, e.g. 20241130 becomes 20241101; anything up to 19800101 is rejected.
			syori_ymd = (syori_ymd / 100 * 100) + 1;
			if (syori_ymd <= 19800101)
			{
				string msg = "範囲が不正です！！";
				string caption = "《 確認 》";
				System.Windows.Forms.MessageBoxButtons btn = System.Windows.Forms.MessageBoxButtons.OK;
				System.Windows.Forms.MessageBoxIcon icon = System.Windows.Forms.MessageBoxIcon.Information;
				System.Windows.Forms.MessageBox.Show(msg, caption, btn, icon);
				fcDateCtl2.Focus();
				return;
			}

			if (cf.cntl_rec.paper_sw == 0)
			{
				A4_loop();
			}
			fcDateCtl1.Focus();
		}

		//*****************************************
		//　Ａ４　印刷処理
		//*****************************************
		private void A4_loop()
		{
			// Runs the whole print job: works out the year start modoru, reads details from modoru
			// to the month end, prints the month's rows with page breaks, then the totals page
			// section.
			int i;
			int st_nen = 0, st_month = 0;
			int modoru = 0, mm;
			int wk_ymd, wk_nen, sa;
			int staff;

			// A false return means the print dialog was cancelled, so nothing is started.
			if (!m_prnCom.StartDocument())
			{
				// この段階で、ユーザがプリンターにキャンセルしている
				return;
			}
			m_prnCom.PrnInit("【売上管理表】", System.Drawing.Printing.PaperKind.A4, true);
			m_prnCom.m_AutoHaba = true;
			m_prnCom.m_AutoHabaFull = true;

			// Progress window shown non-modally; DoEvents lets it paint before the long loop and
			// it is closed after EndDocument.
			getuji_01_sub2 frm = new getuji_01_sub2();
			frm.sw = 2;
			frm.Show();
			Application.DoEvents();

			wk_ymd = com.ConvToInt(fcDateCtl2.ValueNumberDate);
			wk_ymd = (wk_ymd / 100 * 100) + 1;

			xxx = 10;
			yyy = 7;
			pry = 0;
			page = 0;

			int end_st_ymd;
			// en_ymd uses GetMonthDay's day number, e.g. syori_ymd 20240201 gives st_ymd 20240201
			// and en_ymd 20240200 plus that number.
			end_st_ymd = com.GetMonthDay(syori_ymd);

			st_ymd = (syori_ymd / 100 * 100) + 1;
			en_ymd = (syori_ymd / 100 * 100) + end_st_ymd;

			st_nen = syori_ymd / 10000;
			st_month = (syori_ymd % 10000) / 100;

			//月計と年度計の前にクリアしておく
			for (i = 0; i <= 8; i++)
			{
				goukei[i] = 0;
				nenkei[i] = 0;
			}
			for (i = 0; i <= 5; i++)
			{
				goukei2[i] = 0;
				nenkei2[i] = 0;
			}

			// When the month lies inside the control span, the year total starts at the span start
			// hizuke[0].
			if (cf.cntl_rec.hizuke[0] <= st_ymd && cf.cntl_rec.hizuke[1] >= st_ymd)
			{
				modoru = cf.cntl_rec.hizuke[0];
			}
			else
			{
				// Month before the span: the year is the target year, less one when the target
				// month is January or February, and the month is taken from hizuke[0]. Example:
				// hizuke[0] 20240401 with target 202402 gives modoru 20230401.
				if (cf.cntl_rec.hizuke[0] > st_ymd)
				{
					int modoru2;
					wk_nen = wk_ymd / 10000;
					wk_ymd = wk_ymd / 10000;
					if (wk_nen >= wk_ymd)
					{
						sa = wk_nen - st_nen;
						wk_nen = wk_nen - sa;
						if (st_month <= 2)
						{
							wk_nen = wk_nen - 1;
						}
					}
					else
					{
						sa = wk_ymd;
						wk_nen = 0;
					}
					mm = cf.cntl_rec.hizuke[0] % 10000;
					mm = mm / 100;
					if (wk_nen <= 0)
					{
						modoru2 = ((sa + wk_nen) * 10000) + (mm * 100) + 1;
					}
					else
					{
						modoru2 = (wk_nen * 10000) + (mm * 100) + 1;
					}
					modoru = modoru2;
				}
				if (cf.cntl_rec.hizuke[1] < st_ymd)
				{
					// Same derivation for a month after the span, using the month of hizuke[0].
					// Example: hizuke[0] 20240301 with target 202506 gives modoru 20250301.
					int modoru2;
					wk_nen = wk_ymd / 10000;
					wk_ymd = wk_ymd / 10000;
					mm = cf.cntl_rec.hizuke[0] % 10000;
					mm = mm / 100;
					if (wk_nen >= wk_ymd)
					{
						sa = st_nen - wk_nen;
						wk_nen = wk_nen + sa;
						if (st_month < mm)
						{
							wk_nen = wk_nen - 1;
						}
					}
					else
					{
						sa = wk_ymd;
						wk_nen = 0;
					}
					if (wk_nen <= 0)
					{
						modoru2 = ((sa + wk_nen) * 10000) + (mm * 100) + 1;
					}
					else
					{
						modoru2 = (wk_nen * 10000) + (mm * 100) + 1;
					}
					modoru = modoru2;
				}
			}

			// Dates are yyyymmdd integers, so the range compares numerically; rows come in voucher
			// and line order, not by date.
			string sql = "select * from 明細ファイル where ymd between " + modoru + " and " + en_ymd + " order by denno,gyo";
			m_MTRAN.Open(sql, db.GetConnection);
			if (m_MTRAN.EOF() != true)
			{
				m_MTRAN.MoveFirst();
				// Re-reads the current row by date, voucher and line so bf.mtran_rec holds it; a
				// result of 0 keeps the loop running.
				bf.mtrn_sql = "select * from 明細ファイル where ymd = " + com.ConvToInt(m_MTRAN.OReader("ymd")) + " and denno = " + com.ConvToInt(m_MTRAN.OReader("denno"));
				bf.mtrn_sql += " and gyo = " + com.ConvToInt(m_MTRAN.OReader("gyo"));

				staff = bf.Mtrn_read();

				// Only classes 11–19 with a customer code below tokcd_sw are counted or printed;
				// other rows are skipped but still advance the cursor.
				while (staff == 0 && bf.mtran_rec.ymd <= en_ymd)
				{
					//総計の計算
					if (bf.mtran_rec.kbn >= 11 && bf.mtran_rec.kbn <= 19 && bf.mtran_rec.tcode < cf.cntl_rec.tokcd_sw)
					{
						// Year totals take every kept row from modoru on, while only rows from
						// st_ymd on are printed and added to the month totals.
						nen_keisan();

						if (bf.mtran_rec.ymd >= st_ymd)
						{
							// The first page is opened lazily, so a month with no printable rows
							// produces no page.
							if (pry == 0)
							{
								m_prnCom.StartPage();
								A4_header();
								pry = 4;
								wk_denno = 0;//ヘッダ印刷したら伝票番号初期化して罫線ひけるように
								wk_number = 0;
							}
							// Row 46 is the last detail row on a page; the footer is drawn with 3
							// subtracted from pry before the page is ejected.
							if (pry > 46)
							{
								A4_footer(3);
								m_prnCom.EndPage();
								m_prnCom.StartPage();
								A4_header();
								pry = 4;
								wk_denno = 0;//ヘッダ印刷したら伝票番号初期化して罫線ひけるように
								wk_number = 0;
							}
							// Customer and staff names are fetched per row for A4_print; staff is
							// matched on code and the control year nendo.
							bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + bf.mtran_rec.tcode;
							bf.Tokmas_read();
							bf.tanto_sql = "select * from 担当者マスタファイル where code = " + bf.mtran_rec.tanto;
							bf.tanto_sql += " and nendo = " + cf.cntl_rec.nendo;
							bf.Tanto_read();

							tuki_keisan();


							wk_number++;
							//一定行間隔でちょっと線いれてわかりやすく
							if (wk_number > 1)
							{
								// After every tenth row (before rows 11, 21, …) a thin rule is
								// drawn, and it takes up a row of its own.
								if (wk_number % 10 == 1)
								{
									m_prnCom.Pline(xxx + 1, yyy + pry + 1, xxx + 201, yyy + pry + 1, 1, 0, 5);
									pry = pry + 1;
								}
							}



							// Voucher columns are printed only on the first row of each voucher,
							// or on the first row after a header.
							if (wk_denno != bf.mtran_rec.denno)
							{
								A4_print();
								wk_denno = bf.mtran_rec.denno;
							}

							A4_print2();
							pry = pry + 1;
						}
					}

					m_MTRAN.MoveNext();
					if (m_MTRAN.EOF() != true)
					{
						bf.mtrn_sql = "select * from 明細ファイル where ymd = " + com.ConvToInt(m_MTRAN.OReader("ymd")) + " and denno = " + com.ConvToInt(m_MTRAN.OReader("denno"));
						bf.mtrn_sql += " and gyo = " + com.ConvToInt(m_MTRAN.OReader("gyo"));

						staff = bf.Mtrn_read();
					}
					else
					{
						// EOF ends the loop; 99 is a non-zero status like a failed read.
						staff = 99;
						break;
					}

				}
			}

			// Totals are printed only if some page was started; year-to-date rows alone do not
			// make a page.
			if (pry > 0)
			{
				if (pry > 46)
				{
					A4_footer(3);
					m_prnCom.EndPage();
					m_prnCom.StartPage();
					A4_header();
					// A page started here holds no detail rows, so the totals begin one row higher
					// than after a normal header.
					pry = 3;
				}
				m_prnCom.Pline(xxx + 1, yyy + pry + 1, xxx + 201, yyy + pry + 1, 1, 0, 5);
				pry = pry + 1;
				A4_goukei();
				pry = pry + 2;
				m_prnCom.Pline(xxx + 1, yyy + pry + 1, xxx + 201, yyy + pry + 1, 1, 0, 5);
				pry = pry + 1;
				pry = pry + 1;
				A4_nendokei();

				A4_footer(1);
				m_prnCom.EndPage();
			}
			m_prnCom.EndDocument();
			frm.Close();
		}


		//*****************************************
		//　Ａ４　ヘッダー部分印刷処理
		//*****************************************
		private void A4_header()
		{
			short j;
			int kyou;
			// Draws the title, dates, page number, company name and column headings, and bumps the
			// page count.
			string wk_sybr;

			wk_sybr = "＊＊＊売上管理表＊＊＊";
			// The title suffix follows wk_kbn: 0 labels the gross-profit report, and anything else
			// the sales report.
			if (wk_kbn == 0)
			{
				wk_sybr += "【 粗利金額 】";
			}
			else
			{
				wk_sybr += "【 売上金額 】";
			}

			// フォント設定
			m_prnCom.Sfont((int)2, (double)15.0, (int)200, (int)0, (int)0, (int)0, (int)0);

			m_prnCom.Mdisp(5600, 900, wk_sybr, 1);

			m_prnCom.Sfont((int)2, (double)10.0, (int)75, (int)0, (int)0, (int)0, (int)0);

			// The range printed runs from the first of the target month to the output date in
			// fcDateCtl1.
			kyou = com.ConvToInt(fcDateCtl1.ValueNumberDate);

			// nkbn 0 prints western years, and any other value prints the era form.
			if (cf.cntl_rec.nkbn == 0)
			{
				wk_sybr = com.DateString2("YYYY年MM月dd日", kyou);
			}
			else
			{
				wk_sybr = com.DateString2("NGjj年MM月dd日", kyou);
			}

			wk_sybr += "　現在";
			m_prnCom.Mdisp(xxx + 2, yyy, wk_sybr, 0);

			if (cf.cntl_rec.nkbn == 0)
			{
				wk_sybr = com.DateString2("YYYY年MM月dd日", syori_ymd / 100 * 100 + 1);
			}
			else
			{
				wk_sybr = com.DateString2("NGjj年MM月dd日", syori_ymd / 100 * 100 + 1);
			}

			wk_sybr += "～";

			if (cf.cntl_rec.nkbn == 0)
			{
				wk_sybr += com.DateString2("YYYY年MM月dd日", kyou);
			}
			else
			{
				wk_sybr += com.DateString2("NGjj年MM月dd日", kyou);
			}
			m_prnCom.Mdisp(xxx + 36, yyy, wk_sybr, 0);
			page = page + 1;
			wk_sybr = "Page:";
			// Page number right-aligned in four characters after "Page:".
			wk_sybr = wk_sybr + page.ToString("####").PadLeft(4, ' ');
			m_prnCom.Mdisp(xxx + 191, yyy - 2, wk_sybr, 0);
			m_prnCom.Mdisp(xxx + 169, yyy, cf.cntl_rec.syamei, 0);

			// Column widths are the same list that A4_footer uses, so the header grid lines up
			// with the body grid.
			m_prnCom.Ptable((int)xxx + 1, (int)yyy + 1, "8,8,24,24,6,10,12,12,12,12,12,12,12,12,12,12", "2", (int)1, (int)1);
			m_prnCom.Pbox(xxx + 1, yyy + 2, xxx + 201, yyy + 4, 5, 0, 5);

			m_prnCom.Mdisp((int)(xxx + 2), (int)(yyy + 2), "伝票CD", 0);
			m_prnCom.Mdisp((int)(xxx + 10), (int)(yyy + 2), "日  付", 0);
			m_prnCom.MdispAve((int)(xxx + 21), (int)(yyy + 2), "得意先名", (int)16, 0);
			m_prnCom.MdispAve((int)(xxx + 45), (int)(yyy + 2), "商品名", (int)16, 0);
			m_prnCom.Mdisp((int)(xxx + 66), (int)(yyy + 2), "区分", 0);
			m_prnCom.MdispAve((int)(xxx + 72), (int)(yyy + 2), "数量", (int)8, 0);
			m_prnCom.MdispAve((int)(xxx + 83), (int)(yyy + 2), "単価", (int)8, 0);
			m_prnCom.MdispAve((int)(xxx + 95), (int)(yyy + 2), "金額", (int)8, 0);
			m_prnCom.MdispAve((int)(xxx + 106), (int)(yyy + 2), "消費税", (int)10, 0);
			m_prnCom.MdispAve((int)(xxx + 119), (int)(yyy + 2), "原価", (int)8, 0);

			// The five department headings sit 12 units apart from xxx+130, the same columns
			// A4_print2 and the totals use; empty labels leave the heading blank.
			for (j = 0; j <= 4; j++)
			{
				string wk_bumon = "";
				switch (j)
				{
					case 0:
						wk_bumon = cf.cntl_rec.bumon1;
						break;
					case 1:
						wk_bumon = cf.cntl_rec.bumon2;
						break;
					case 2:
						wk_bumon = cf.cntl_rec.bumon3;
						break;
					case 3:
						wk_bumon = cf.cntl_rec.bumon4;
						break;
					case 4:
						wk_bumon = cf.cntl_rec.bumon5;
						break;
				}

				//出力内容が空白なら出力しない
				if (wk_bumon != null && wk_bumon != "")
				{
					wk_bumon = wk_bumon.TrimEnd();
					// Labels longer than 10 bytes are drawn with MdispAve at width 10, and shorter
					// ones are drawn as they are.
					if (com.GetLengthB(wk_bumon) > 10)
					{
						m_prnCom.MdispAve((int)(xxx + 130 + (j * 12)), (int)(yyy + 2), wk_bumon, (int)10, 0);
					}
					else
					{
						m_prnCom.Mdisp(xxx + 130 + (j * 12), yyy + 2, wk_bumon, 0);
					}
				}
			}

			m_prnCom.MdispAve((int)(xxx + 190), (int)(yyy + 2), "担当者", (int)10, 0);

		}

		private void A4_print()
		{
			// Voucher number right-aligned to 6, then " MM.DD" taken from the yyyymmdd date, e.g.
			// 20241105 gives " 11.05".
			m_prnCom.Mdisp(xxx + 2, yyy + pry, bf.mtran_rec.denno.ToString("######").PadLeft(6, ' '), 0);

			string hizuke;
			hizuke = " ";
			hizuke += ((bf.mtran_rec.ymd % 10000) / 100).ToString("00").PadLeft(2, ' ');
			hizuke += ".";
			hizuke += (bf.mtran_rec.ymd % 100).ToString("00").PadLeft(2, ' ');
			m_prnCom.Mdisp(xxx + 10, yyy + pry, hizuke, 0);

			// Padding with spaces before moji_kiri means the name always fills 22 byte columns.
			hizuke = bf.tokmas_rec.name1;
			hizuke = hizuke.TrimEnd();
			hizuke += "                              ";
			hizuke = moji_kiri(hizuke, 22);
			m_prnCom.Mdisp(xxx + 18, yyy + pry, hizuke, 0);

			m_prnCom.Mdisp(xxx + 190, yyy + pry, bf.tanto_rec.name, 0);
		}

		private void A4_print2()
		{
			string hizuke;
			hizuke = bf.mtran_rec.hinmei;
			hizuke = hizuke.TrimEnd();
			hizuke += "                      ";
			hizuke = moji_kiri(hizuke, 22);
			m_prnCom.Mdisp(xxx + 42, yyy + pry, hizuke, 0);

			m_prnCom.Mdisp(xxx + 66, yyy + pry, bf.mtran_rec.kbn.ToString("###").PadLeft(3, ' '), 0);

			if (bf.mtran_rec.kbn >= 11 && bf.mtran_rec.kbn <= 14)
			{
				switch (cf.cntl_rec.suryo_sw)
				{
					case 0:
						// Quantity is stored times 100, so suryo 1234 prints 12 with suryo_sw 0
						// and 12.34 with suryo_sw 2.
						m_prnCom.Mdisp(xxx + 72, yyy + pry, (bf.mtran_rec.suryo / 100d).ToString("#######0").PadLeft(8, ' '), 0);
						break;
					case 1:
						m_prnCom.Mdisp(xxx + 72, yyy + pry, (bf.mtran_rec.suryo / 100d).ToString("#####0.0").PadLeft(8, ' '), 0);
						break;
					case 2:
						m_prnCom.Mdisp(xxx + 72, yyy + pry, (bf.mtran_rec.suryo / 100d).ToString("####0.00").PadLeft(8, ' '), 0);
						break;
				}

				// Price scale follows tanka_sw: raw, divided by 10 or divided by 100, e.g. 12345
				// with tanka_sw 2 prints 123.45.
				switch (cf.cntl_rec.tanka_sw)
				{
					case 0:
						m_prnCom.Mdisp(xxx + 82, yyy + pry, bf.mtran_rec.tanka.ToString("#########0").PadLeft(10, ' '), 0);
						break;
					case 1:
						m_prnCom.Mdisp(xxx + 82, yyy + pry, (bf.mtran_rec.tanka / 10d).ToString("#######0.0").PadLeft(10, ' '), 0);
						break;
					case 2:
						m_prnCom.Mdisp(xxx + 82, yyy + pry, (bf.mtran_rec.tanka / 100d).ToString("######0.00").PadLeft(10, ' '), 0);
						break;
				}
				m_prnCom.Mdisp(xxx + 94, yyy + pry, bf.mtran_rec.kingaku.ToString("#########0").PadLeft(10, ' '), 0);
				m_prnCom.Mdisp(xxx + 118, yyy + pry, bf.mtran_rec.genka.ToString("#########0").PadLeft(10, ' '), 0);

				int wk_arari;

				// The department column holds gross profit for the gross-profit report and sales
				// amount otherwise.
				if (wk_kbn == 0)
				{
					wk_arari = bf.mtran_rec.arari;
				}
				else
				{
					wk_arari = bf.mtran_rec.kingaku;
				}

				// The product master's department replaces the row's own when the product is
				// found; otherwise the row's value is kept.
				bf.hinmas_sql = "select * from 商品マスタファイル where code = '" + sql_moji(bf.mtran_rec.hincd) + "'";
				if (bf.Hinmas_read() == 0)
				{
					bf.mtran_rec.bumon = bf.hinmas_rec.bumon;
				}

				// Departments 1–4 have their own columns; any other value, including 0, goes to
				// the fifth column.
				switch (bf.mtran_rec.bumon)
				{
					case 1:
						m_prnCom.Mdisp(xxx + 130, yyy + pry, wk_arari.ToString("#########0").PadLeft(10, ' '), 0);
						break;
					case 2:
						m_prnCom.Mdisp(xxx + 142, yyy + pry, wk_arari.ToString("#########0").PadLeft(10, ' '), 0);
						break;
					case 3:
						m_prnCom.Mdisp(xxx + 154, yyy + pry, wk_arari.ToString("#########0").PadLeft(10, ' '), 0);
						break;
					case 4:
						m_prnCom.Mdisp(xxx + 166, yyy + pry, wk_arari.ToString("#########0").PadLeft(10, ' '), 0);
						break;
					default:
						m_prnCom.Mdisp(xxx + 178, yyy + pry, wk_arari.ToString("#########0").PadLeft(10, ' '), 0);
						break;
				}
			}

			if (bf.mtran_rec.kbn >= 15 && bf.mtran_rec.kbn <= 16)
			{
				m_prnCom.Mdisp(xxx + 106, yyy + pry, bf.mtran_rec.kingaku.ToString("#########0").PadLeft(10, ' '), 0);
			}
		}

		private void A4_goukei()
		{
			// Sales, tax and cost go on the lower row; per-department and total gross profit go on
			// the upper row from xxx+130.
			short j;

			m_prnCom.Sfont((int)2, (double)10.0, (int)75, (int)0, (int)0, (int)0, (int)0);
			m_prnCom.Mdisp(xxx + 18, yyy + pry + 1, "【 月 次 計 】", 5);


			m_prnCom.Mdisp(xxx + 42, yyy + pry, "【 粗 利 金 額 】", 0);
			m_prnCom.Mdisp(xxx + 42, yyy + pry + 1, "【 売 上 金 額 】", 0);

			for (j = 0; j < 9; j++)
			{
				if (j <= 2)
				{
					m_prnCom.Mdisp(xxx + 94 + 12 * j, yyy + pry + 1, goukei[j].ToString("#########0").PadLeft(10, ' '), 0);
				}
				else
				{
					m_prnCom.Mdisp(xxx + 94 + 12 * j, yyy + pry, goukei[j].ToString("#########0").PadLeft(10, ' '), 0);
				}
			}

			// Per-department sales and total sales go on the lower row under the matching
			// department columns.
			for (j = 0; j < 6; j++)
			{
				m_prnCom.Mdisp(xxx + 130 + (j * 12), yyy + pry + 1, goukei2[j].ToString("#########0").PadLeft(10, ' '), 0);
			}
		}

		private void A4_nendokei()
		{
			// Same layout as A4_goukei, using the year-to-date arrays.
			int j;

			m_prnCom.Sfont((int)2, (double)10.0, (int)75, (int)0, (int)0, (int)0, (int)0);
			m_prnCom.Mdisp(xxx + 18, yyy + pry + 1, "【 年 度 計 】", 5);


			m_prnCom.Mdisp(xxx + 42, yyy + pry, "【 粗 利 金 額 】", 0);
			m_prnCom.Mdisp(xxx + 42, yyy + pry + 1, "【 売 上 金 額 】", 0);

			for (j = 0; j < 9; j++)
			{
				if (j <= 2)
				{
					m_prnCom.Mdisp(xxx + 94 + 12 * j, yyy + pry + 1, nenkei[j].ToString("#########0").PadLeft(10, ' '), 0);
				}
				else
				{
					m_prnCom.Mdisp(xxx + 94 + 12 * j, yyy + pry, nenkei[j].ToString("#########0").PadLeft(10, ' '), 0);
				}
			}


			for (j = 0; j < 6; j++)
			{
				m_prnCom.Mdisp(xxx + 130 + (j * 12), yyy + pry + 1, nenkei2[j].ToString("#########0").PadLeft(10, ' '), 0);
			}

		}


		private void A4_footer(short minus)
		{
			// Grid and box height is pry minus the argument, e.g. pry 47 with 3 gives 44 rows.
			string hizuke;
			hizuke = com.ConvToString(pry - minus);
			//枠線
			//罫線
			m_prnCom.Sfont((int)2, (double)10.0, (int)75, (int)0, (int)0, (int)0, (int)0);
			m_prnCom.Ptable((int)xxx + 1, (int)yyy + 3, "8,8,24,24,6,10,12,12,12,12,12,12,12,12,12,12", hizuke, (int)1, (int)1);
			m_prnCom.Pbox((int)xxx + 1, (int)yyy + 4, (int)xxx + 201, (int)yyy + 4 + pry - minus, (int)5, (int)0, (int)5);
		}

		private string moji_kiri(string moji, int su)
		{
			// Copies characters until the running width reaches su, counting 1 for single-byte
			// characters and 2 for others. For example, su 22 keeps 22 half-width characters or 11
			// full-width ones, and a full-width character crossing the limit makes the result 23
			// wide.
			string finish;
			finish = "";
			int len;
			int ct;
			int count = 0;
			string item;
			//***** 最大文字数再セット *****

			len = com.GetLengthB(moji);

			for (ct = 0; ct < len; ct++)
			{
				item = moji.Substring(ct, 1);

				if (com.GetLengthB(item) == 1)
				{
					finish += item;
					count += 1;
				}
				else
				{
					finish += item;
					count += 2;
				}
				if (count >= su)
				{
					// Moving ct forward ends the loop once the width limit is reached.
					ct = 100;
				}
			}
			return finish;
		}

		private string sql_moji(string moji)
		{
			// Null becomes an empty string, and single quotes are doubled so the code fits inside
			// the quoted SQL literal.
			if (moji == null)
			{
				return "";
			}
			return moji.Replace("'", "''");
		}

		private void button7_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// Applies AddDateTime with offsets 0, -1, 0 to the first of the target month, then
			// sets the output date to that month with GetMonthDay's day.
			int syo;
			syo = com.ConvToInt(fcDateCtl2.ValueNumberDate);
			syo = (syo / 100 * 100) + 1;
			syo = com.AddDateTime(syo, 0, -1, 0);
			fcDateCtl2.ValueNumberDate = syo;
			int month = com.GetMonthDay(syo);
			syo = (syo / 100 * 100) + month;
			fcDateCtl1.ValueNumberDate = syo;
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			// Same as button1_Click with offsets 0, 1, 0.
			int syo;
			syo = com.ConvToInt(fcDateCtl2.ValueNumberDate);
			syo = (syo / 100 * 100) + 1;
			syo = com.AddDateTime(syo, 0, 1, 0);
			fcDateCtl2.ValueNumberDate = syo;
			int month = com.GetMonthDay(syo);
			syo = (syo / 100 * 100) + month;
			fcDateCtl1.ValueNumberDate = syo;
		}


		private void radioButton1_Click(object sender, System.EventArgs e)
		{
			// Sets both buttons explicitly so exactly one report type is checked.
			radioButton1.Checked = true;
			radioButton2.Checked = false;
		}

		private void radioButton2_Click(object sender, System.EventArgs e)
		{
			radioButton2.Checked = true;
			radioButton1.Checked = false;
		}

		/// <summary>
		/// Adds the current row to the year totals; it is called for every kept row, including rows
		/// before st_ymd.
		/// </summary>
		private void nen_keisan()
		{
			//年度計
			if (bf.mtran_rec.kbn >= 11 && bf.mtran_rec.kbn <= 14)
			{
				nenkei[0] += bf.mtran_rec.kingaku;
				nenkei[2] += bf.mtran_rec.genka;
				nenkei[8] += bf.mtran_rec.arari;
				nenkei2[5] += bf.mtran_rec.kingaku;

				bf.hinmas_sql = "select * from 商品マスタファイル where code = '" + sql_moji(bf.mtran_rec.hincd) + "'";
				if (bf.Hinmas_read() == 0)
				{
					bf.mtran_rec.bumon = bf.hinmas_rec.bumon;
				}

				switch (bf.mtran_rec.bumon)
				{
					case 1:
						nenkei[3] += bf.mtran_rec.arari;
						nenkei2[0] += bf.mtran_rec.kingaku;
						break;
					case 2:
						nenkei[4] += bf.mtran_rec.arari;
						nenkei2[1] += bf.mtran_rec.kingaku;
						break;
					case 3:
						nenkei[5] += bf.mtran_rec.arari;
						nenkei2[2] += bf.mtran_rec.kingaku;
						break;
					case 4:
						nenkei[6] += bf.mtran_rec.arari;
						nenkei2[3] += bf.mtran_rec.kingaku;
						break;
					default:
						nenkei[7] += bf.mtran_rec.arari;
						nenkei2[4] += bf.mtran_rec.kingaku;
						break;
				}
			}

			if (bf.mtran_rec.kbn >= 15 && bf.mtran_rec.kbn <= 16)
			{
				nenkei[1] += bf.mtran_rec.kingaku;
			}
		}

		/// <summary>
		/// Adds the current row to the month totals, looking up the product department again in the
		/// same way as nen_keisan.
		/// </summary>
		private void tuki_keisan()
		{
			//月次計
			if (bf.mtran_rec.kbn >= 11 && bf.mtran_rec.kbn <= 14)
			{
				goukei[0] += bf.mtran_rec.kingaku;
				goukei[2] += bf.mtran_rec.genka;
				goukei[8] += bf.mtran_rec.arari;
				goukei2[5] += bf.mtran_rec.kingaku;

				bf.hinmas_sql = "select * from 商品マスタファイル where code = '" + sql_moji(bf.mtran_rec.hincd) + "'";
				if (bf.Hinmas_read() == 0)
				{
					bf.mtran_rec.bumon = bf.hinmas_rec.bumon;
				}

				switch (bf.mtran_rec.bumon)
				{
					case 1:
						goukei[3] += bf.mtran_rec.arari;
						goukei2[0] += bf.mtran_rec.kingaku;
						break;
					case 2:
						goukei[4] += bf.mtran_rec.arari;
						goukei2[1] += bf.mtran_rec.kingaku;
						break;
					case 3:
						goukei[5] += bf.mtran_rec.arari;
						goukei2[2] += bf.mtran_rec.kingaku;
						break;
					case 4:
						goukei[6] += bf.mtran_rec.arari;
						goukei2[3] += bf.mtran_rec.kingaku;
						break;
					default:
						goukei[7] += bf.mtran_rec.arari;
						goukei2[4] += bf.mtran_rec.kingaku;
						break;
				}
			}

			if (bf.mtran_rec.kbn >= 15 && bf.mtran_rec.kbn <= 16)
			{
				goukei[1] += bf.mtran_rec.kingaku;
			}
		}

		//
		//            印刷座標処理
		//
		//
		void zahyou(int x1, int y1, int x2, int y2)
		{
			// Values are taken as 1440 per inch and turned into millimetres, e.g. 1440 gives 25.4.
			ofx = 0;
			ofy1 = 0;
			ofx1 = 0;
			ofy1 = 0;

			ofx = (float)x1 / 1440 * (float)25.4;
			ofy = (float)y1 / 1440 * (float)25.4;

			ofx1 = (float)x2 / 1440 * (float)25.4;
			ofy1 = (float)y2 / 1440 * (float)25.4;
		}
		/// <summary>
		/// Restores the colour and, as button6_Click does, refocuses the field when the day part is
		/// 00.
		/// </summary>
		private void fcDateCtl1_Leave(object sender, System.EventArgs e)
		{
			fcDateCtl1.BackColor = System.Drawing.Color.White;
			if (com.ConvToInt(fcDateCtl1.ValueNumberDate) % 100 == 0)
			{
				string msg = "日付入力が不正です！！";
				string caption = "《 確認 》";
				System.Windows.Forms.MessageBoxButtons btn = System.Windows.Forms.MessageBoxButtons.OK;
				System.Windows.Forms.MessageBoxIcon icon = System.Windows.Forms.MessageBoxIcon.Information;
				System.Windows.Forms.MessageBox.Show(msg, caption, btn, icon);
				fcDateCtl1.Focus();
				return;
			}
		}

		private void fcDateCtl1_Enter(object sender, System.EventArgs e)
		{
			fcDateCtl1.BackColor = System.Drawing.Color.AliceBlue;
		}

		private void fcDateCtl2_Enter(object sender, System.EventArgs e)
		{
			fcDateCtl2.BackColor = System.Drawing.Color.AliceBlue;
		}

		private void fcDateCtl2_Leave(object sender, System.EventArgs e)
		{
			fcDateCtl2.BackColor = System.Drawing.Color.White;
		}
	}
}
