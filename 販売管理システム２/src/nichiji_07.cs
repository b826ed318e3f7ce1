/*
 * Builds the daily report screen for sales, receipts, purchases and payments, and prints the
 * chosen report on A4. The report kinds offered depend on a control setting, and the user picks
 * either a date range or a slip-number range. Load must run first: it creates the data helpers on
 * the shared connection, connects, and fills the default ranges that the print loops later read
 * from the controls. On printing, button2_Click checks the ranges and derives wk_type2 (kind 0–3,
 * plus 4 in slip-number mode), then hands control to one of four loops. Each loop walks a detail
 * cursor, re-reads every row into bf, filters by category code and prints headers, rows, subtotals
 * and footers. The loops share their state through fields: the row cursor pry, page, the group
 * keys wk_ymd/wk_den and the syokei/goukei accumulators.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace 販売管理システム２
{
	/// <summary>
	/// nichiji_07 の概略の説明です。
	/// </summary>
	public class nichiji_07 : System.Windows.Forms.Form
	{
		private CalsaLio.ComCommon com = new CalsaLio.ComCommon();
		cfile cf = new cfile();
		Class_keisan1 ks;
		CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
		Class_CntlData bf;
		CalsaLio.ComDBRecordset m_KIHON = new CalsaLio.ComDBRecordset();
		CalsaLio.ComDBRecordset m_DEL = new CalsaLio.ComDBRecordset();
		CalsaLio.ComPrnCommonM m_prnCom = new CalsaLio.ComPrnCommonM();
		/// <summary>
		/// Detail-row cursor that drives every print loop; each loop re-opens it with its own
		/// query, and each row's full record is then re-read through bf.
		/// </summary>
		CalsaLio.ComDBRecordset m_mtran1 = new CalsaLio.ComDBRecordset();
		/// <summary>
		/// Set only by zahyou, which stores four converted coordinates here.
		/// </summary>
		float ofx,ofx1,ofy,ofy1;
		/// <summary>
		/// wk_type is the combo index 0–3; wk_type2 is the same plus 4 in slip-number mode, so 0–7,
		/// and the loops and headers branch on it.
		/// </summary>
		int wk_type2,wk_type;				// 処理区分
		int page;							// ページ
		/// <summary>
		/// Current print row on the page; 0 means no page has been started yet, which the loops use
		/// both to open the first page and to decide whether any closing output is needed.
		/// </summary>
		short pry;							// 行
		/// <summary>
		/// Reset to 10 and 7 by each loop before any output; every print coordinate is relative to
		/// these.
		/// </summary>
		short xxx,yyy;						// 印刷上下位置調整
		int today;							// 本日日付
		int start_ymd;						// 開始日付
		int end_ymd;						// 終了日付
		int start_den;						// 開始伝票番号
		int end_den;						// 終了伝票番号
		int eof_sw;
		/// <summary>
		/// Key of the group being printed: a change in ymd (date mode) or denno (slip mode) closes
		/// the group with a subtotal.
		/// </summary>
		int wk_ymd;
		int wk_den;
		/// <summary>
		/// 1 once a sales row has been printed in the current group; the next sales row then gets a
		/// separator line above it, and the sales subtotal switches its layout.
		/// </summary>
		short wk_sen;
		/// <summary>
		/// Five slots, but the loops use at most indices 0–2; button2_Click clears 0–3 before each
		/// print.
		/// </summary>
		int[] syokei = new int[5];			// 各小計
		int[] goukei = new int[5];			// 各合計
		short flg = 99;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Label label6;
		private DorvoZa.Control.FcDate fcDate1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label2;
		private DorvoZa.Control.FcDate fcDate3;
		private DorvoZa.Control.FcDate fcDate2;
		private System.Windows.Forms.RadioButton radioButton1;
		private DorvoZa.Control.FcText fcText1;
		private System.Windows.Forms.Panel panel2;
		private DorvoZa.Control.FcText fcText2;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.Label label3;
		private DorvoZa.Control.FcNumber fcNumber2;
		private DorvoZa.Control.FcNumber fcNumber1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button3;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Only builds the designer controls; database setup waits for the Load event.
		/// </summary>
		public nichiji_07()
		{
			// Windows フォーム デザイナ サポートに必要です。
			InitializeComponent();
		}

		private void nichiji_07_Load(object sender, System.EventArgs e)
		{
            // bf and ks are built here on db, so every print path depends on Load having run; bf
            // carries the SQL text and the record buffers that the print methods read.
            bf = new Class_CntlData(db);
            ks = new Class_keisan1(db,bf);

			// Local settings give the data location, and control settings give date style, report
			// options and default slip ranges used below.
			cf.local_read();
            cf.cntl_read();
			string wk = "";
			// The stored path is right-trimmed before it is given to db, so padded values from the
			// settings record still connect.
			wk = cf.local_rec.serv_pass;
			wk = wk.TrimEnd();
			db.path_word = wk;
			try
			{
				// When the first connection fails, the user is sent to hosyu_01 to set the data
				// location; local settings are then re-read and one more connection is attempted
				// with no further prompt.
				if(!db.ConnectionDataBase())
				{
					System.Windows.Forms.MessageBoxButtons ButtonMsg = System.Windows.Forms.MessageBoxButtons.OK; 
					System.Windows.Forms.MessageBoxIcon     MsgIcon = System.Windows.Forms.MessageBoxIcon.Information; 
					System.Windows.Forms.MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。","【 確認 】",
						ButtonMsg,MsgIcon);
					hosyu_01 frm = new hosyu_01();
					frm.ShowDialog();
					cf.local_read();
					wk = cf.local_rec.serv_pass;
					wk = wk.TrimEnd();
					db.path_word = wk;
					db.ConnectionDataBase();
				}
			}
			catch(Exception ex)
			{
				// A connection exception is only shown; loading continues, so the form opens even
				// without a database.
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}

			// nkbn 1 puts the three date inputs in Japanese-era format; any other value uses the
			// Western format. The headers and rows test nkbn == 0 for the Western format.
			if(cf.cntl_rec.nkbn == 1)	// 年月表示
			{
				fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
				fcDate2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
				fcDate3.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
			}
			else
			{
				fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model2;
				fcDate2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model2;
				fcDate3.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model2;
			}
			// With sire_sw 1 the combo offers four kinds (indexes 0–3); otherwise only sales and
			// receipts, so index 2 and 3 cannot be chosen.
			if(cf.cntl_rec.sire_sw == 1)
			{
				this.Text = "【 売上・入金・仕入・支払日報 】";
				label13.Text = "【 売上・入金・仕入・支払日報 】";
				comboBox1.Items.Clear();
				comboBox1.Items.Add(new CalsaLio.MyComboBoxItem(com.ConvToString(1),"１：売上日報"));
				comboBox1.Items.Add(new CalsaLio.MyComboBoxItem(com.ConvToString(2),"２：入金日報"));
				comboBox1.Items.Add(new CalsaLio.MyComboBoxItem(com.ConvToString(3),"３：仕入日報"));
				comboBox1.Items.Add(new CalsaLio.MyComboBoxItem(com.ConvToString(4),"４：支払日報"));
			}
			else
			{
				this.Text = "【 売上・入金日報 】";
				label13.Text = "【 売上・入金日報 】";
				comboBox1.Items.Clear();
				comboBox1.Items.Add(new CalsaLio.MyComboBoxItem(com.ConvToString(1),"１：売上日報"));
				comboBox1.Items.Add(new CalsaLio.MyComboBoxItem(com.ConvToString(2),"２：入金日報"));
			}
			// Owner drawing routes each item through comboBox1_DrawItem.
			comboBox1.DrawMode = DrawMode.OwnerDrawVariable;
			button1.BackColor = Color.Aquamarine;
			button2.BackColor = Color.Aquamarine;
			button3.BackColor = Color.Aquamarine;
			// Start date defaults to the first day of the end date's month: 20241113 / 100 * 100 +
			// 1 = 20241101.
			int ymd = com.ConvToInt(fcDate3.ValueNumberDate);
			ymd = (ymd / 100 * 100) + 1;
			fcDate2.ValueNumberDate = ymd;
			// Defaults to sales, date mode, slip range 1 to d_eno[0], with the slip fields
			// disabled to match date mode.
			comboBox1.SelectedIndex = 0;
			radioButton1.Checked = true;
			radioButton2.Checked = false;
			fcNumber1.ValueNumber = 1;
			fcNumber2.ValueNumber = cf.cntl_rec.d_eno[0];
			fcNumber1.Enabled = false;
			fcNumber2.Enabled = false;
			fcDate1.Focus();
		}

		private void nichiji_07_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Disconnects only when the connection State is nonzero, so closing a form whose
			// connection never opened does not call UnConnectionDataBase.
			if(db.GetConnection.State != 0)
				db.UnConnectionDataBase();
		}

		/// <summary>
		/// 特定のコントロールでのキー押下時の処理
		/// </summary>
		/// <param name="msg">キーが押された位置</param>
		/// <param name="keyData">キーデータ</param>
		/// <returns>上記以外はベースへ投げて終了</returns>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// 256 and 260 are the Windows WM_KEYDOWN and WM_SYSKEYDOWN messages; other messages go
			// straight to the base class.
			if(msg.Msg == 256 || msg.Msg == 260)
			{
				switch(keyData)
				{
					// Enter and Down move forward: fcDate1, comboBox1, then fcDate2 or fcNumber1
					// depending on the selected mode, then fcDate3 or fcNumber2. The last field of
					// each chain keeps focus.
					case Keys.Down:
					case Keys.Return:			// Enterを押した
						if(fcDate1.Focused)
						{
							comboBox1.Focus();
						}
						else if(comboBox1.Focused)
						{
							if(radioButton1.Checked)
								fcDate2.Focus();
							else
								fcNumber1.Focus();
						}
						else if(fcDate2.Focused)
						{
							fcDate3.Focus();
						}
						else if(fcDate3.Focused)
						{
							fcDate3.Focus();
						}
						else if(fcNumber1.Focused)
						{
							fcNumber2.Focus();
						}
						else if(fcNumber2.Focused)
						{
							fcNumber2.Focus();
						}
						// Returning true marks the key as handled, so the focused control never
						// sees Enter or the arrow key.
						return true;

					// Up walks the same chain backwards; both range starts return to comboBox1,
					// and fcDate1 stays put.
					case Keys.Up:				// ↑キーを押した
						if(fcDate1.Focused)
						{
							fcDate1.Focus();
						}
						else if(comboBox1.Focused)
						{
							fcDate1.Focus();
						}
						else if(fcDate2.Focused)
						{
							comboBox1.Focus();
						}
						else if(fcDate3.Focused)
						{
							fcDate2.Focus();
						}
						else if(fcNumber1.Focused)
						{
							comboBox1.Focus();
						}
						else if(fcNumber2.Focused)
						{
							fcNumber1.Focus();
						}
						return true;

					// Function keys run the button handlers with null arguments, which none of
					// them read, and return false without passing the key to the base class.
					case Keys.F7:
						button1_Click(null,null);
						return false;

					case Keys.F9:
						button2_Click(null,null);
						return false;
					
					case Keys.F12:
						button3_Click(null,null);
						return false;

				}
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// fcText1 and fcText2 are caption boxes inside the panels; entering one sends focus back
		/// to comboBox1 so they are never edited.
		/// </summary>
		private void fcText1_Enter(object sender, System.EventArgs e)
		{
			comboBox1.Focus();
		}

		private void fcText2_Enter(object sender, System.EventArgs e)
		{
			comboBox1.Focus();
		}

		/// <summary>
		/// Refills the slip range defaults only when the drop-down closes: sales and receipts use
		/// den_uri_hani[0] and d_eno[0], while purchases and payments use den_sir_hani[0] and
		/// d_eno[1].
		/// </summary>
		private void comboBox1_DropDownClosed(object sender, System.EventArgs e)
		{
			int ct = comboBox1.SelectedIndex;
			switch(ct)
			{
				case 0:
				case 1:
					fcNumber1.ValueNumber = cf.cntl_rec.den_uri_hani[0];
					fcNumber2.ValueNumber = cf.cntl_rec.d_eno[0];
					break;
				case 2:
				case 3:
					fcNumber1.ValueNumber = cf.cntl_rec.den_sir_hani[0];
					fcNumber2.ValueNumber = cf.cntl_rec.d_eno[1];
					break;
			}
		}

		/// <summary>
		/// The two radio buttons sit in different panels, so WinForms does not group them. Each
		/// click handler sets both Checked values and enables only its own range inputs.
		/// </summary>
		private void radioButton1_Click(object sender, System.EventArgs e)
		{
			radioButton1.Checked = true;
			radioButton2.Checked = false;
			fcNumber1.Enabled = false;
			fcNumber2.Enabled = false;
			fcDate2.Enabled = true;
			fcDate3.Enabled = true;
		}

		private void radioButton2_Click(object sender, System.EventArgs e)
		{
			radioButton1.Checked = false;
			radioButton2.Checked = true;
			fcNumber1.Enabled = true;
			fcNumber2.Enabled = true;
			fcDate2.Enabled = false;
			fcDate3.Enabled = false;
		}

		/// <summary>
		/// Screen display: opens nichiji_07_sub1 modally with the kind and the active range, and
		/// sets the other range to 0.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			nichiji_07_sub1 frm = new nichiji_07_sub1();
			frm.kbn = comboBox1.SelectedIndex;
			if(radioButton1.Checked)
			{
				frm.symd = com.ConvToInt(fcDate2.ValueNumberDate);
				frm.eymd = com.ConvToInt(fcDate3.ValueNumberDate);
				frm.scode = 0;
				frm.ecode = 0;
			}
			else
			{
				frm.symd = 0;
				frm.eymd = 0;
				frm.scode = com.ConvToInt(fcNumber1.ValueNumber);
				frm.ecode = com.ConvToInt(fcNumber2.ValueNumber);
			}
			frm.ShowDialog();
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			string wk;
			int sy,sy1;
			int type=0;
			// Clears subtotals and totals before each print; only slots 0–3 are reset.
			for(short i = 0; i < 4; i++)
			{
				syokei[i] = 0;
				goukei[i] = 0;
			}
			wk_type = comboBox1.SelectedIndex;
			sy = comboBox1.SelectedIndex;
			// In slip-number mode wk_type2 becomes 4–7, which chooses the denno-ordered query and
			// slip headings in the loops.
			if(!radioButton1.Checked)
			{
				sy += 4; 
				wk_type2 = wk_type + 4;
			}
			else
			{
				wk_type2 = wk_type;
			}
			// Dates below 19000000, or a start after the end, set type 1. Both ranges are checked
			// whatever the mode, so a bad date range also blocks a slip-number print.
			sy = com.ConvToInt(fcDate2.ValueNumberDate);
			sy1 = com.ConvToInt(fcDate3.ValueNumberDate);
			if(sy < 19000000 || sy1 < 19000000 || sy > sy1)
				type = 1;
			sy = com.ConvToInt(fcNumber1.ValueNumber);
			sy1 = com.ConvToInt(fcNumber2.ValueNumber);
			// A slip end of 0 or less, or a start above the end, adds 2; with both ranges bad type
			// is 3. Any nonzero type shows one message and returns before printing.
			if(sy1 <= 0 || sy > sy1)
			{
				if(type == 0)
					type = 2;
				else
					type += 2;
			}
			if(type > 0)
			{
				string MsgText = "範囲が不正です！";
				string CAP = "《 確認 》";
				System.Windows.Forms.MessageBoxButtons MsgBoxButtons = System.Windows.Forms.MessageBoxButtons.OK;
				System.Windows.Forms.MessageBoxIcon MsgIcon = System.Windows.Forms.MessageBoxIcon.Information;
				System.Windows.Forms.MessageBox.Show(MsgText, CAP, MsgBoxButtons,MsgIcon);
				// Focus goes back to the start of the active mode's inputs; date mode returns to
				// fcDate1, not fcDate2.
				if(radioButton1.Checked)
					fcDate1.Focus();
				else
					fcNumber1.Focus();
				return;
			}
			// Printing happens only when paper_sw is 0 (A4); any other value leaves the click with
			// no output.
			if(cf.cntl_rec.paper_sw == 0)	// Ａ４
			{
				// If the document cannot be started, nothing further is printed.
				if(!m_prnCom.StartDocument())
					return;
				wk = "";
				page = 0;
				flg = 99;
				switch(wk_type)
				{
					case 0:	// 売上
						wk = "【 売上日報 】";
						break;
					case 1:	// 入金
						wk = "【 入金日報 】";
						break;
					case 2:	// 仕入
						wk = "【 仕入日報 】";
						break;
					case 3:	// 支払
						wk = "【 支払日報 】";
						break;
				}
				// The title chosen from wk_type is passed to PrnInit with A4 paper before any page
				// is started.
				m_prnCom.PrnInit(wk,System.Drawing.Printing.PaperKind.A4,true);
				m_prnCom.m_AutoHaba = true;
				m_prnCom.m_AutoHabaFull = true;
				// Both modes of a kind share one loop; the loop itself switches on wk_type2 to
				// pick its query and grouping key.
				switch(wk_type2)
				{
					case 0:
					case 4:
						A4_uriage_loop();
						break;
					case 1:
					case 5:
						A4_nyukin_loop();
						break;
					case 2:
					case 6:
						A4_sire_loop();
						break;
					case 3:
					case 7:
						A4_harai_loop();
						break;
				}
				// Ends the document after the loop has closed its last page.
				m_prnCom.EndDocument();
			}
		}

		/*****************【　売　上　日　報　】*****************/
		/***** Ａ４縦 *****/
		private void A4_uriage_loop()
		{
			// Sales report loop. Rows are taken in key order, sales rows (kbn 11–19) are printed
			// two lines each, and a subtotal is printed when the key changes. A total and a
			// closing footer finish the last page.
			int type = 0;
			int kjs,kjs1,kjs2;
			kjs = 0;
			kjs1 = 0;
			kjs2 = 0;
			page = 0;
			xxx = 10;					// 印刷左位置調整
			yyy = 7;					// 印刷上位置調整 
			pry = 0;
			wk_ymd = 0;
			wk_den = 0;
			string mtrn_key;
			// The range is read again from the controls, so the values already checked in
			// button2_Click must still be in the inputs.
			today = com.ConvToInt(fcDate1.ValueNumberDate);
			start_ymd = com.ConvToInt(fcDate2.ValueNumberDate);
			end_ymd = com.ConvToInt(fcDate3.ValueNumberDate);
			start_den = com.ConvToInt(fcNumber1.ValueNumber);
			end_den = com.ConvToInt(fcNumber2.ValueNumber);
			switch(wk_type2)
			{
				case 0:		// 売上日
					// The query gives only a lower bound; rows are ordered, so the loop stops at
					// the first row past end_ymd.
					mtrn_key = "select * from 明細ファイル where ymd >= " + start_ymd.ToString() + " order by ymd,denno,gyo";
					m_mtran1.Open(mtrn_key,db.GetConnection);
					if(!m_mtran1.EOF())
					{
						m_mtran1.MoveFirst();
						type = 0;
						// The group key is seeded from the first row, so that row does not count
						// as a group change.
						wk_ymd = com.ConvToInt(m_mtran1.OReader("ymd"));
						if(type == 0 &&
							com.ConvToInt(m_mtran1.OReader("ymd")) <= end_ymd)
							kjs = 0;
						else
							kjs = 1;
					}
					else
					{
						// An empty result sets kjs 1, so the loop body never runs, and pry stays 0
						// so no page is produced.
						type = 99;
						kjs = 1;
					}
					break;
				case 4:		// 売上伝票
					// Slip mode orders by denno,gyo and stops at the first denno above end_den.
					mtrn_key = "select * from 明細ファイル where denno >= " + start_den.ToString() + " order by denno,gyo";
					m_mtran1.Open(mtrn_key,db.GetConnection);
					if(!m_mtran1.EOF())
					{
						m_mtran1.MoveFirst();
						type = 0;
						wk_den = com.ConvToInt(m_mtran1.OReader("denno"));
						if(type == 0 &&
							com.ConvToInt(m_mtran1.OReader("denno")) <= end_den)
							kjs = 0;
						else
							kjs = 1;
					}
					else
					{
						type = 99;
						kjs = 1;
					}
					break;
			}
			while(kjs == 0)
			{
				// Re-reads the full row by ymd, denno and gyo into bf.mtran_rec; a row that fails
				// to read, or whose kbn is outside 11–19, is skipped but the cursor still
				// advances.
				bf.mtrn_sql = "select * from 明細ファイル where ymd = " + com.ConvToInt(m_mtran1.OReader("ymd"));
				bf.mtrn_sql += " and denno = " + com.ConvToInt(m_mtran1.OReader("denno"));
				bf.mtrn_sql += " and gyo = " + com.ConvToInt(m_mtran1.OReader("gyo"));
				if(bf.Mtrn_read() == 0 && (bf.mtran_rec.kbn >= 11 && bf.mtran_rec.kbn <= 19))
				{
					// First qualifying row opens page 1; the header fills rows 0–4, so the body
					// starts at row 5.
					if(pry == 0)
					{
						m_prnCom.StartPage();
						page++;
						A4_uriage_header();
						pry = 5;
						kjs1 = 0;
						wk_sen = 0;
					}
					// 印刷行が４７になったらフッタ部印刷
					if(pry > 46)
					{
						A4_uriage_footer(4);
						m_prnCom.EndPage();
						m_prnCom.StartPage();
						page++;
						A4_uriage_header();
						pry = 5;
						wk_sen = 0;
					}
					kjs1 = 0;
					// kjs1 flags a change of the grouping key: the date in date mode, the slip
					// number in slip mode.
					switch(wk_type2)
					{
						case 0:
							if(bf.mtran_rec.ymd != wk_ymd)
								kjs1 = 1;
							break;
						case 4:
							if(bf.mtran_rec.denno != wk_den)
								kjs1 = 1;
							break;
					}
					if(kjs1 == 1)
					{
						// A subtotal is printed only if a row has been printed since the last one
						// (kjs2), which skips a subtotal before the first group.
						if(kjs2 == 1)
						{
							A4_uriage_syokei();
							pry += 2;
						}
						// Both keys are updated, whichever mode is active, so the next comparison
						// uses this row.
						wk_ymd = bf.mtran_rec.ymd;
						wk_den = bf.mtran_rec.denno;
						kjs1 = 0;
						kjs2 = 0;
						wk_sen = 0;
					}
					A4_uriage_print();
					pry += 2;
					kjs2 = 1;
					wk_sen = 1;
				}
				// After advancing, the loop continues only while rows remain and the key is within
				// the upper bound.
				m_mtran1.MoveNext();
				if(!m_mtran1.EOF())
				{
					type = 0;
					switch(wk_type2)
					{
						case 0:
							if(type == 0 &&
								com.ConvToInt(m_mtran1.OReader("ymd")) <= end_ymd)
								kjs = 0;
							else
								kjs = 1;
							break;
						case 4:
							if(type == 0 &&
								com.ConvToInt(m_mtran1.OReader("denno")) <= end_den)
								kjs = 0;
							else
								kjs = 1;
							break;
					}
				
				}
				else
				{
					type = 99;
					kjs = 1;
				}
			}
			// Closing output happens only if a page was started, that is, if at least one row
			// qualified.
			if(pry > 0)
			{
				// Beyond row 44 there is no room for a subtotal and a total (two lines each), so
				// they move to a fresh page.
				if(pry > 44)
				{
					A4_uriage_footer(4);
					m_prnCom.EndPage();
					m_prnCom.StartPage();
					page++;
					A4_uriage_header();
					pry = 5;
					wk_sen = 0;
				}
				if(kjs2 == 1)
				{
					A4_uriage_syokei();
					pry += 2;
				}
				A4_uriage_goukei();
				// The closing footer subtracts 3 instead of 4, because the total row sits at pry
				// without a following increment.
				A4_uriage_footer(3);
				m_prnCom.EndPage();
			}
		}
		private void A4_uriage_header()
		{
			// Title in a larger font at fixed coordinates, then the body font; the column widths
			// string given to Ptable must stay in step with the footer's string.
			m_prnCom.Sfont(2,12,240,0,0,0,0);
			m_prnCom.Mdisp(5760,900,"＊＊＊売上日報＊＊＊",1);
			m_prnCom.Sfont(2,10,90,0,0,0,0);
			string wk;
			// nkbn 0 prints the Western date; any other value prints the era date.
			if(cf.cntl_rec.nkbn == 0)
				wk = com.DateString2("YYYY年MM月dd日",today);
			else
				wk = com.DateString2("NGjj年MM月dd日",today);
			wk += "　現在";
			m_prnCom.Mdisp(xxx + 1,yyy,wk,0);
			// Date mode shows the date range; slip mode (wk_type2 4) shows the slip range padded
			// to six characters.
			if(wk_type2 == 0)
			{
				if(cf.cntl_rec.nkbn == 0)
					wk = com.DateString2("YYYY年MM月dd日",start_ymd);
				else
					wk = com.DateString2("NGjj年MM月dd日",start_ymd);
				wk += " ～ ";
				if(cf.cntl_rec.nkbn == 0)
					wk += com.DateString2("YYYY年MM月dd日",end_ymd);
				else
					wk += com.DateString2("NGjj年MM月dd日",end_ymd);
			}
			else
			{
				wk = start_den.ToString("######").PadLeft(6,' ');
				wk += " ～ ";
				wk += end_den.ToString("######").PadLeft(6,' ');
			}
			m_prnCom.Mdisp(xxx + 40,yyy,wk,0);
			wk = "Page:";
			wk += page.ToString("####").PadLeft(4,' ');
			m_prnCom.Mdisp(xxx + 153,yyy - 2,wk,0);
			m_prnCom.Mdisp(xxx + 131,yyy,cf.cntl_rec.syamei,0);
			// Column headings span rows yyy+2 and yyy+3, matching the two lines each detail row
			// uses.
			m_prnCom.Ptable(xxx + 1,yyy + 1,"12,42,6,14,34,8,15,15,12,3","3",1,1);
			m_prnCom.Pbox(xxx + 1,yyy + 2,xxx + 162,yyy + 5,5,0,5);
			m_prnCom.MdispAve(xxx + 2,yyy + 2,"売上日",10,0);
			m_prnCom.Mdisp(xxx + 2,yyy + 3,"伝票No－行",0);
			m_prnCom.Mdisp(xxx + 14,yyy + 2,"得意先コード      得   意   先   名",0);
			m_prnCom.Mdisp(xxx + 14,yyy + 3,"請求先コード      請   求   先   名",0);
			m_prnCom.Mdisp(xxx + 56,yyy + 2,"担当",0);
			m_prnCom.Mdisp(xxx + 56,yyy + 3,"区分",0);
			m_prnCom.Mdisp(xxx + 62,yyy + 2,"商品コード",0);
			m_prnCom.MdispAve(xxx + 84,yyy + 2,"商品名",16,0);
			m_prnCom.Mdisp(xxx + 110,yyy + 2,"数  量",0);
			m_prnCom.Mdisp(xxx + 110,yyy + 3,"単  位",0);
			m_prnCom.MdispAve(xxx + 120,yyy + 2,"単価",9,0);
			m_prnCom.MdispAve(xxx + 120,yyy + 3,"金額",9,0);
			m_prnCom.MdispAve(xxx + 134,yyy + 2,"原単価",11,0);
			m_prnCom.MdispAve(xxx + 134,yyy + 3,"原価",11,0);
			m_prnCom.Mdisp(xxx + 148,yyy + 2,"消  費  税",0);
			m_prnCom.Mdisp(xxx + 160,yyy + 2,"S",0);
		}

		private void A4_uriage_print()
		{
			int sy_ymd;
			string sy_str,wk_ymd;
			int yy=0,mm=0,dd=0;
			// A dividing line goes above every row after the first in a group.
			if(wk_sen == 1)
				m_prnCom.Pline(xxx + 1,yyy + pry,xxx + 162,yyy + pry,1,2,0);
			// Western date from yyyymmdd: 20241113 / 10000 = 2024, % 10000 / 100 = 11, % 100 = 13,
			// printed as "2024.11.13".
			if(cf.cntl_rec.nkbn == 0)	// 西暦
			{
				sy_ymd = bf.mtran_rec.ymd / 10000;
				sy_str = sy_ymd.ToString("####").PadLeft(4,' ');
				sy_str += ".";
				sy_ymd = bf.mtran_rec.ymd % 10000 / 100;
				sy_str += sy_ymd.ToString("##").PadLeft(2,' ');
				sy_str += ".";
				sy_ymd = bf.mtran_rec.ymd % 100;
				sy_str += sy_ymd.ToString("##").PadLeft(2,' ');
				m_prnCom.Mdisp(xxx + 2,yyy + pry,sy_str,0);
			}
			else						// 和暦
			{
				// Era date from the conversion's year, month and day outputs; the string output is
				// not used.
				com.ConvertSeiToWa_Ryaku(bf.mtran_rec.ymd,out wk_ymd,out yy,out mm,out dd);
				sy_str = yy.ToString("##").PadLeft(2,' ');
				sy_str += ".";
				sy_str += mm.ToString("##").PadLeft(2,' ');
				sy_str += ".";
				sy_str += dd.ToString("##").PadLeft(2,' ');
				m_prnCom.Mdisp(xxx + 4,yyy + pry,sy_str,0);
			}
			sy_str = bf.mtran_rec.denno.ToString("######").PadLeft(6,' ');
			sy_str += "-";
			sy_str += bf.mtran_rec.gyo.ToString("###").PadLeft(3,' ');
			m_prnCom.Mdisp(xxx + 2,yyy + pry + 1,sy_str,0);
			m_prnCom.Mdisp(xxx + 14,yyy + pry,bf.mtran_rec.tcode.ToString("######").PadLeft(6,' '),0);
			bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + bf.mtran_rec.tcode;
			if(bf.Tokmas_read() == 0)
				m_prnCom.Mdisp(xxx + 22,yyy + pry,bf.tokmas_rec.name1,0);

			m_prnCom.Mdisp(xxx + 14,yyy + pry + 1,bf.mtran_rec.scode.ToString("######").PadLeft(6,' '),0);
			bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + bf.mtran_rec.scode;
			if(bf.Tokmas_read() == 0)
				m_prnCom.Mdisp(xxx + 22,yyy + pry + 1,bf.tokmas_rec.name1,0);
			m_prnCom.Mdisp(xxx + 56,yyy + pry,bf.mtran_rec.tanto.ToString("####").PadLeft(4,' '),0);
			m_prnCom.Mdisp(xxx + 56,yyy + pry + 1,bf.mtran_rec.kbn.ToString("####").PadLeft(4,' '),0);
			m_prnCom.Mdisp(xxx + 62,yyy + pry,bf.mtran_rec.hincd,0);
			m_prnCom.Mdisp(xxx + 76,yyy + pry,bf.mtran_rec.hinmei,0);
			// Quantity is held ×100; suryo_sw 0, 1 or 2 selects 0, 1 or 2 decimals, e.g. 1250
			// shows "12.50" with suryo_sw 2. A zero quantity prints nothing.
			if(bf.mtran_rec.suryo != 0)
			{
				switch(cf.cntl_rec.suryo_sw)
				{
					case 0:
						m_prnCom.Mdisp(xxx + 110,yyy + pry,(bf.mtran_rec.suryo / 100.00).ToString("######").PadLeft(6,' '),0);
						break;
					case 1:
						m_prnCom.Mdisp(xxx + 110,yyy + pry,(bf.mtran_rec.suryo / 100.00).ToString("###0.0").PadLeft(6,' '),0);
						break;
					case 2:
						m_prnCom.Mdisp(xxx + 110,yyy + pry,(bf.mtran_rec.suryo / 100.00).ToString("##0.00").PadLeft(6,' '),0);
						break;
				}
			}
			sy_str = "";
			// Unit code 1–30 selects tani1–tani30 from the control record; any other code prints a
			// blank unit.
			switch(bf.mtran_rec.tani)
			{
				case 1:
					sy_str = cf.cntl_rec.tani1;
					break;
				case 2:
					sy_str = cf.cntl_rec.tani2;
					break;
				case 3:
					sy_str = cf.cntl_rec.tani3;
					break;
				case 4:
					sy_str = cf.cntl_rec.tani4;
					break;
				case 5:
					sy_str = cf.cntl_rec.tani5;
					break;
				case 6:
					sy_str = cf.cntl_rec.tani6;
					break;
				case 7:
					sy_str = cf.cntl_rec.tani7;
					break;
				case 8:
					sy_str = cf.cntl_rec.tani8;
					break;
				case 9:
					sy_str = cf.cntl_rec.tani9;
					break;
				case 10:
					sy_str = cf.cntl_rec.tani10;
					break;
				case 11:
					sy_str = cf.cntl_rec.tani11;
					break;
				case 12:
					sy_str = cf.cntl_rec.tani12;
					break;
				case 13:
					sy_str = cf.cntl_rec.tani13;
					break;
				case 14:
					sy_str = cf.cntl_rec.tani14;
					break;
				case 15:
					sy_str = cf.cntl_rec.tani15;
					break;
				case 16:
					sy_str = cf.cntl_rec.tani16;
					break;
				case 17:
					sy_str = cf.cntl_rec.tani17;
					break;
				case 18:
					sy_str = cf.cntl_rec.tani18;
					break;
				case 19:
					sy_str = cf.cntl_rec.tani19;
					break;
				case 20:
					sy_str = cf.cntl_rec.tani20;
					break;
				case 21:
					sy_str = cf.cntl_rec.tani21;
					break;
				case 22:
					sy_str = cf.cntl_rec.tani22;
					break;
				case 23:
					sy_str = cf.cntl_rec.tani23;
					break;
				case 24:
					sy_str = cf.cntl_rec.tani24;
					break;
				case 25:
					sy_str = cf.cntl_rec.tani25;
					break;
				case 26:
					sy_str = cf.cntl_rec.tani26;
					break;
				case 27:
					sy_str = cf.cntl_rec.tani27;
					break;
				case 28:
					sy_str = cf.cntl_rec.tani28;
					break;
				case 29:
					sy_str = cf.cntl_rec.tani29;
					break;
				case 30:
					sy_str = cf.cntl_rec.tani30;
					break;
			}
			m_prnCom.Mdisp(xxx + 110,yyy + pry + 1,sy_str,0);
			// Unit price scales with tanka_sw: 0 as is, 1 divided by 10, 2 divided by 100, e.g.
			// 12345 with tanka_sw 2 shows "123.45". A zero price is left blank.
			if(bf.mtran_rec.tanka != 0)
			{
				switch(cf.cntl_rec.tanka_sw)
				{
					case 0:
						m_prnCom.Mdisp(xxx + 118, yyy + pry, (bf.mtran_rec.tanka).ToString("#,###,###,##0").PadLeft(13, ' '), 0);
						break;
					case 1:
						m_prnCom.Mdisp(xxx + 118, yyy + pry, (bf.mtran_rec.tanka / 10.00).ToString("###,###,##0.0").PadLeft(13, ' '), 0);
						break;
					case 2:
						m_prnCom.Mdisp(xxx + 118, yyy + pry, (bf.mtran_rec.tanka / 100.00).ToString("##,###,##0.00").PadLeft(13, ' '), 0);
						break;
				}
			}
			if(bf.mtran_rec.kbn >= 15 && bf.mtran_rec.kbn <= 16)
				m_prnCom.Mdisp(xxx + 148,yyy + pry,bf.mtran_rec.kingaku.ToString("##,###,##0").PadLeft(10,' '),0);
			else
				m_prnCom.Mdisp(xxx + 118,yyy + pry + 1,bf.mtran_rec.kingaku.ToString("#,###,###,##0").PadLeft(13,' '),0);
			// Cost unit price uses the same tanka_sw scaling but, unlike the unit price, is
			// printed even when zero.
			switch(cf.cntl_rec.tanka_sw)
			{
				case 0:
					m_prnCom.Mdisp(xxx + 133, yyy + pry, (bf.mtran_rec.gtanka).ToString("#,###,###,##0").PadLeft(13, ' '), 0);
					break;
				case 1:
					m_prnCom.Mdisp(xxx + 133, yyy + pry, (bf.mtran_rec.gtanka / 10.00).ToString("###,###,##0.0").PadLeft(13, ' '), 0);
					break;
				case 2:
					m_prnCom.Mdisp(xxx + 133, yyy + pry, (bf.mtran_rec.gtanka / 100.00).ToString("##,###,##0.00").PadLeft(13, ' '), 0);
					break;
			}
			m_prnCom.Mdisp(xxx + 133,yyy + pry + 1,bf.mtran_rec.genka.ToString("#,###,###,##0").PadLeft(13,' '),0);
			if(bf.mtran_rec.sflag != 0)
				m_prnCom.Mdisp(xxx + 160,yyy + pry,bf.mtran_rec.sflag.ToString("#").PadLeft(1,' '),0);
			// The same kbn split feeds the subtotals: slot 2 for kbn 15–16, slot 0 for other
			// amounts, and cost always adds to slot 1.
			if(bf.mtran_rec.kbn >= 15 && bf.mtran_rec.kbn <= 16)
				syokei[2] += bf.mtran_rec.kingaku;
			else
				syokei[0] += bf.mtran_rec.kingaku;
			syokei[1] += bf.mtran_rec.genka;
		}
		private void A4_uriage_syokei()
		{
			string wk;
			short j;
			// After a separator line the subtotal is drawn with the final argument 1, its
			// coordinates scaled by the Mhigh values with a quarter-unit vertical offset;
			// otherwise it uses the plain row coordinates.
			if(wk_sen == 1)
			{
				int haba,tate;
				haba = m_prnCom.Mhigh(0);
				tate = m_prnCom.Mhigh(1);
				m_prnCom.Pline(xxx + 1,yyy + pry,xxx + 162,yyy + pry,1,2,0);
				m_prnCom.Mdisp((xxx + 14) * tate,((yyy + pry) * haba) + (haba / 4)," 【 小　計 】",1);
				wk = "粗利益（";
				// Gross profit is amount minus cost: 10,000 sold at 7,000 cost prints 3,000.
				wk += (syokei[0] - syokei[1]).ToString("#,###,###,##0").PadLeft(13,' ');
				wk += "）";
				m_prnCom.Mdisp((xxx + 76) * tate,((yyy + pry) * haba) + (haba / 4),wk,1);
				m_prnCom.Mdisp((xxx + 118) * tate,((yyy + pry) * haba) + (haba / 4),syokei[0].ToString("#,###,###,##0").PadLeft(13,' '),1);
				m_prnCom.Mdisp((xxx + 133) * tate,((yyy + pry) * haba) + (haba / 4),syokei[1].ToString("#,###,###,##0").PadLeft(13,' '),1);
				m_prnCom.Mdisp((xxx + 148) * tate,((yyy + pry) * haba) + (haba / 4),syokei[2].ToString("##,###,##0").PadLeft(10,' '),1);
			}
			else
			{
				m_prnCom.Mdisp(xxx + 14,yyy + pry," 【 小　計 】",0);
				wk = "粗利益（";
				wk += (syokei[0] - syokei[1]).ToString("#,###,###,##0").PadLeft(13,' ');
				wk += "）";
				m_prnCom.Mdisp(xxx + 76,yyy + pry,wk,0);
				m_prnCom.Mdisp(xxx + 118,yyy + pry,syokei[0].ToString("#,###,###,##0").PadLeft(13,' '),0);
				m_prnCom.Mdisp(xxx + 133,yyy + pry,syokei[1].ToString("#,###,###,##0").PadLeft(13,' '),0);
				m_prnCom.Mdisp(xxx + 148,yyy + pry,syokei[2].ToString("##,###,##0").PadLeft(10,' '),0);
			}
			// Underlines the subtotal, rolls slots 0–2 into the totals, and clears slots 0–3 for
			// the next group.
			m_prnCom.Pline(xxx + 1,yyy + pry + 2,xxx + 162,yyy + pry + 2,1,0,5);
			goukei[0] += syokei[0];
			goukei[1] += syokei[1];
			goukei[2] += syokei[2];
			for(j = 0; j < 4; j++)
				syokei[j] = 0;
		}

		private void A4_uriage_goukei()
		{
			// Same columns as the subtotal but from goukei, with no line and no reset.
			m_prnCom.Mdisp(xxx + 14,yyy + pry," 【 合　計 】",0);
			string wk = "粗利益（";
			wk += (goukei[0] - goukei[1]).ToString("#,###,###,##0").PadLeft(13,' ');
			wk += "）";
			m_prnCom.Mdisp(xxx + 76,yyy + pry,wk,0);
			m_prnCom.Mdisp(xxx + 118,yyy + pry,goukei[0].ToString("#,###,###,##0").PadLeft(13,' '),0);
			m_prnCom.Mdisp(xxx + 133,yyy + pry,goukei[1].ToString("#,###,###,##0").PadLeft(13,' '),0);
			m_prnCom.Mdisp(xxx + 148,yyy + pry,goukei[2].ToString("##,###,##0").PadLeft(10,' '),0);
		}

		// Ａ４印刷時フッタ部印刷
		private void A4_uriage_footer(short minus)
		{
			string wk;
			// Row count for Ptable and the box bottom are both pry - minus: at pry 47 with minus 4
			// the table gets "43" rows and the box ends at yyy + 48.
			wk = com.ConvToString(pry - minus);
			m_prnCom.Ptable(xxx + 1,yyy + 4,"12,42,6,14,34,8,15,15,12,3",wk,1,1);
			m_prnCom.Pbox(xxx + 1,yyy + 5,xxx + 162,(yyy + 5 + pry) - minus,5,0,5);
		}

		/*****************【　入　金　日　報　】*****************/
		/***** Ａ４縦 *****/
		private void A4_nyukin_loop()
		{
			// Receipts report loop. One line per row, body from row 4, and footers subtract 3
			// mid-report and 2 at the end; kjs1 here records that a row was printed since the last
			// subtotal.
			int type = 0;
			int kjs,kjs1,kjs2,kjs3;
			kjs = 0;
			kjs1 = 0;
			kjs2 = 0;
			page = 0;
			xxx = 10;					// 印刷左位置調整
			yyy = 7;					// 印刷上位置調整 
			pry = 0;
			wk_ymd = 0;
			wk_den = 0;
			string mtrn_key;
			today = com.ConvToInt(fcDate1.ValueNumberDate);
			start_ymd = com.ConvToInt(fcDate2.ValueNumberDate);
			end_ymd = com.ConvToInt(fcDate3.ValueNumberDate);
			start_den = com.ConvToInt(fcNumber1.ValueNumber);
			end_den = com.ConvToInt(fcNumber2.ValueNumber);
			switch(wk_type2)
			{
				case 1:		// 入金日
					mtrn_key = "select * from 明細ファイル where ymd >= " + start_ymd.ToString() + " order by ymd,denno,gyo";
					m_mtran1.Open(mtrn_key,db.GetConnection);
					if(!m_mtran1.EOF())
					{
						m_mtran1.MoveFirst();
						type = 0;
						wk_ymd = com.ConvToInt(m_mtran1.OReader("ymd"));
						if(type == 0 &&
							com.ConvToInt(m_mtran1.OReader("ymd")) <= end_ymd)
							kjs = 0;
						else
							kjs = 1;
					}
					else
					{
						type = 99;
						kjs = 1;
					}
					break;
				case 5:		// 入金伝票
					mtrn_key = "select * from 明細ファイル where denno >= " + start_den.ToString() + " order by denno,gyo";
					m_mtran1.Open(mtrn_key,db.GetConnection);
					if(!m_mtran1.EOF())
					{
						m_mtran1.MoveFirst();
						type = 0;
						wk_den = com.ConvToInt(m_mtran1.OReader("denno"));
						if(type == 0 &&
							com.ConvToInt(m_mtran1.OReader("denno")) <= end_den)
							kjs = 0;
						else
							kjs = 1;
					}
					else
					{
						type = 99;
						kjs = 1;
					}
					break;
			}
			while(kjs == 0)
			{
				bf.mtrn_sql = "select * from 明細ファイル where ymd = " + com.ConvToInt(m_mtran1.OReader("ymd"));
				bf.mtrn_sql += " and denno = " + com.ConvToInt(m_mtran1.OReader("denno"));
				bf.mtrn_sql += " and gyo = " + com.ConvToInt(m_mtran1.OReader("gyo"));
				// The read result is kept in type and tested after the category check.
				type = bf.Mtrn_read();
				kjs2 = 0;
				// A row qualifies as a receipt when kbn is 21–27, or when it is a sales row (kbn
				// 10–19) carrying a receipt code n_kbn of 21–27.
				if((bf.mtran_rec.kbn >= 21 && bf.mtran_rec.kbn <= 27) ||
					(bf.mtran_rec.kbn >= 10 && bf.mtran_rec.kbn <= 19 &&
						bf.mtran_rec.n_kbn >= 21 && bf.mtran_rec.n_kbn <= 27))
					kjs2 = 1;
				if(kjs2 == 1 && type == 0)
				{
					if(pry == 0)
					{
						m_prnCom.StartPage();
						page++;
						A4_nyukin_header();
						// The header uses rows 0–3, so receipt rows start at row 4.
						pry = 4;
						kjs1 = 0;
					}
					// 印刷行が４７になったらフッタ部印刷
					if(pry > 46)
					{
						A4_nyukin_footer(3);
						m_prnCom.EndPage();
						m_prnCom.StartPage();
						page++;
						A4_nyukin_header();
						pry = 4;
					}
					kjs3 = 0;
					switch(wk_type2)
					{
						case 1:		// 入金日
							if(bf.mtran_rec.ymd != wk_ymd)
								kjs3 = 1;
							break;
						case 5:		// 入金伝票
							if(bf.mtran_rec.denno != wk_den)
								kjs3 = 1;
							break;
					}
					// On a key change, the previous group's subtotal is printed only if a row was
					// printed since the last one.
					if(kjs3 == 1)
					{
						if(kjs1 == 1)
						{
							A4_nyukin_syokei();
							pry += 2;
						}
						wk_ymd = bf.mtran_rec.ymd;
						wk_den = bf.mtran_rec.denno;
						kjs1 = 0;
					}
					A4_nyukin_print();
					pry += 1;
					kjs1 = 1;
				}
				m_mtran1.MoveNext();
				if(!m_mtran1.EOF())
				{
					type = 0;
					switch(wk_type2)
					{
						case 1:		// 入金日
							if(type == 0 &&
								com.ConvToInt(m_mtran1.OReader("ymd")) <= end_ymd)
								kjs = 0;
							else
								kjs = 1;
							break;
						case 5:		// 入金伝票
							if(type == 0 &&
								com.ConvToInt(m_mtran1.OReader("denno")) <= end_den)
								kjs = 0;
							else
								kjs = 1;
							break;
					}
				
				}
				else
				{
					type = 99;
					kjs = 1;
				}
			}
			// Same closing rules as sales: a new page past row 44, then the pending subtotal, the
			// total and footer(2).
			if(pry > 0)
			{
				if(pry > 44)
				{
					A4_nyukin_footer(3);
					m_prnCom.EndPage();
					m_prnCom.StartPage();
					page++;
					A4_nyukin_header();
					pry = 4;
				}
				if(kjs1 == 1)
				{
					A4_nyukin_syokei();
					pry += 2;
				}
				A4_nyukin_goukei();
				A4_nyukin_footer(2);
				m_prnCom.EndPage();
			}
		}
		private void A4_nyukin_header()
		{
			m_prnCom.Sfont(2,12,240,0,0,0,0);
			m_prnCom.Mdisp(6040,900,"＊＊＊入金日報＊＊＊",1);
			m_prnCom.Sfont(2,10,96,0,0,0,0);
			string wk;
			if(cf.cntl_rec.nkbn == 0)
				wk = com.DateString2("YYYY年MM月dd日",today);
			else
				wk = com.DateString2("NGjj年MM月dd日",today);
			wk += "　現在";
			m_prnCom.Mdisp(xxx + 1,yyy,wk,0);
			// Date range heading only for wk_type2 1; slip mode 5 shows slip numbers.
			if(wk_type2 == 1)
			{
				if(cf.cntl_rec.nkbn == 0)
					wk = com.DateString2("YYYY年MM月dd日",start_ymd);
				else
					wk = com.DateString2("NGjj年MM月dd日",start_ymd);
				wk += " ～ ";
				if(cf.cntl_rec.nkbn == 0)
					wk += com.DateString2("YYYY年MM月dd日",end_ymd);
				else
					wk += com.DateString2("NGjj年MM月dd日",end_ymd);
			}
			else
			{
				wk = start_den.ToString("######").PadLeft(6,' ');
				wk += " ～ ";
				wk += end_den.ToString("######").PadLeft(6,' ');
			}
			m_prnCom.Mdisp(xxx + 40,yyy,wk,0);
			wk = "Page:";
			wk += page.ToString("####").PadLeft(4,' ');
			m_prnCom.Mdisp(xxx + 146,yyy - 2,wk,0);
			m_prnCom.Mdisp(xxx + 124,yyy,cf.cntl_rec.syamei,0);
			m_prnCom.Ptable(xxx + 1,yyy + 1,"12,10,34,8,6,15,12,12,42,3","2",1,1);
			m_prnCom.Pbox(xxx + 1,yyy + 2,xxx + 155,yyy + 4,5,0,5);
			m_prnCom.MdispAve(xxx + 2,yyy + 2,"入金日",10,0);
			m_prnCom.Mdisp(xxx + 14,yyy + 2,"入金先CD",0);
			m_prnCom.MdispAve(xxx + 32,yyy + 2,"入金先名",16,0);
			m_prnCom.Mdisp(xxx + 58,yyy + 2,"伝票NO",0);
			m_prnCom.Mdisp(xxx + 66,yyy + 2,"区分",0);
			m_prnCom.MdispAve(xxx + 73,yyy + 2,"入金額",11,0);
			m_prnCom.MdispAve(xxx + 87,yyy + 2,"調整額",10,0);
			m_prnCom.MdispAve(xxx + 99,yyy + 2,"手数料",10,0);
			m_prnCom.MdispAve(xxx + 120,yyy + 2,"摘要",24,0);
			m_prnCom.Mdisp(xxx + 153,yyy + 2,"S",0);
		}

		private void A4_nyukin_print()
		{
			string sy_str,wk_ymd;
			int yy=0,mm=0,dd=0;
			int sy_ymd,gohyou = 0;
			// The printed category is kbn for receipt rows 21–29, or n_kbn for a sales row
			// carrying a receipt; otherwise it prints 0.
			if((bf.mtran_rec.kbn >= 21 && bf.mtran_rec.kbn <= 29))
				gohyou = bf.mtran_rec.kbn;
			else if(bf.mtran_rec.kbn >= 10 && bf.mtran_rec.kbn <= 19 &&
						bf.mtran_rec.n_kbn >= 21 && bf.mtran_rec.n_kbn <= 29)
				gohyou = bf.mtran_rec.n_kbn;
			if(cf.cntl_rec.nkbn == 0)	// 西暦
			{
				sy_ymd = bf.mtran_rec.ymd / 10000;
				sy_str = sy_ymd.ToString("####").PadLeft(4,' ');
				sy_str += ".";
				sy_ymd = bf.mtran_rec.ymd % 10000 / 100;
				sy_str += sy_ymd.ToString("##").PadLeft(2,' ');
				sy_str += ".";
				sy_ymd = bf.mtran_rec.ymd % 100;
				sy_str += sy_ymd.ToString("##").PadLeft(2,' ');
				m_prnCom.Mdisp(xxx + 2,yyy + pry,sy_str,0);
			}
			else						// 和暦
			{
				com.ConvertSeiToWa_Ryaku(bf.mtran_rec.ymd,out wk_ymd,out yy,out mm,out dd);
				sy_str = yy.ToString("##").PadLeft(2,' ');
				sy_str += ".";
				sy_str += mm.ToString("##").PadLeft(2,' ');
				sy_str += ".";
				sy_str += dd.ToString("##").PadLeft(2,' ');
				m_prnCom.Mdisp(xxx + 3,yyy + pry,sy_str,0);
			}
			m_prnCom.Mdisp(xxx + 14,yyy + pry,bf.mtran_rec.tcode.ToString("########").PadLeft(8,' '),0);
			bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + bf.mtran_rec.tcode;
			if(bf.Tokmas_read() == 0)
				m_prnCom.Mdisp(xxx + 24,yyy + pry,bf.tokmas_rec.name1,0);
			m_prnCom.Mdisp(xxx + 58,yyy + pry,bf.mtran_rec.denno.ToString("######").PadLeft(6,' '),0);
			m_prnCom.Mdisp(xxx + 66,yyy + pry,gohyou.ToString("####").PadLeft(4,' '),0);
			// Receipt rows split by kbn: 21–25 go to 入金額 (slot 0), 26 to 調整額 (slot 1), 27 to 手数料
			// (slot 2). Zero amounts are neither printed nor added.
			if((bf.mtran_rec.kbn >= 21 && bf.mtran_rec.kbn <= 29))
			{
				if(bf.mtran_rec.kbn >= 21 && bf.mtran_rec.kbn <= 25 && bf.mtran_rec.kingaku != 0)
				{
						m_prnCom.Mdisp(xxx + 72,yyy + pry,bf.mtran_rec.kingaku.ToString("#,###,###,##0").PadLeft(13,' '),0);
						syokei[0] += bf.mtran_rec.kingaku;
				}
				if(bf.mtran_rec.kbn == 26 && bf.mtran_rec.kingaku != 0)
				{
					m_prnCom.Mdisp(xxx + 87,yyy + pry,bf.mtran_rec.kingaku.ToString("##,###,##0").PadLeft(10,' '),0);
					syokei[1] += bf.mtran_rec.kingaku;
				}
				if(bf.mtran_rec.kbn == 27 && bf.mtran_rec.kingaku != 0)
				{
					m_prnCom.Mdisp(xxx + 99,yyy + pry,bf.mtran_rec.kingaku.ToString("##,###,##0").PadLeft(10,' '),0);
					syokei[2] += bf.mtran_rec.kingaku;
				}
			}
			else if(bf.mtran_rec.kbn >= 10 && bf.mtran_rec.kbn <= 19 &&
						bf.mtran_rec.n_kbn >= 21 && bf.mtran_rec.n_kbn <= 29)
			{
				// For a sales row carrying a receipt, n_kin feeds slot 0 when n_kbn is 21–25 and
				// n_cyo feeds slot 1 when n_kbn is 26; no fee is taken from such rows.
				if(bf.mtran_rec.n_kbn >= 21 && bf.mtran_rec.n_kbn <= 25 && bf.mtran_rec.n_kin != 0)
				{
						m_prnCom.Mdisp(xxx + 72,yyy + pry,bf.mtran_rec.n_kin.ToString("#,###,###,##0").PadLeft(13,' '),0);
						syokei[0] += bf.mtran_rec.n_kin;
				}
				if(bf.mtran_rec.n_kbn == 26 && bf.mtran_rec.n_cyo != 0)
				{
					m_prnCom.Mdisp(xxx + 87,yyy + pry,bf.mtran_rec.n_cyo.ToString("##,###,##0").PadLeft(10,' '),0);
					syokei[1] += bf.mtran_rec.n_cyo;
				}
			}
			// The remark comes from hinmei for receipt rows and from r_tekiyo for sales rows with
			// kbn 11–19.
			if((bf.mtran_rec.kbn >= 21 && bf.mtran_rec.kbn <= 29))
				m_prnCom.Mdisp(xxx + 113,yyy + pry,bf.mtran_rec.hinmei,0);
			else if(bf.mtran_rec.kbn >= 11 && bf.mtran_rec.kbn <= 19 &&
						bf.mtran_rec.n_kbn >= 21 && bf.mtran_rec.n_kbn <= 29)
				m_prnCom.Mdisp(xxx + 113,yyy + pry,bf.mtran_rec.r_tekiyo,0);
			if(bf.mtran_rec.sflag != 0)
				m_prnCom.Mdisp(xxx + 153,yyy + pry,bf.mtran_rec.sflag.ToString("#").PadLeft(1,' '),0);
		}
		private void A4_nyukin_syokei()
		{
			int wk_sya;
			m_prnCom.Mdisp(xxx + 24,yyy + pry,"【 小   計 】",0);
			// These formats have no trailing 0, so a zero subtotal prints as blanks.
			m_prnCom.Mdisp(xxx + 72,yyy + pry, (syokei[0]).ToString("#,###,###,###").PadLeft(13,' '),0); 
			m_prnCom.Mdisp(xxx + 87,yyy + pry, (syokei[1]).ToString("##,###,###").PadLeft(10,' '),0); 
			m_prnCom.Mdisp(xxx + 99,yyy + pry, (syokei[2]).ToString("##,###,###").PadLeft(10,' '),0); 
			string wk;
			// Receipt total is the sum of all three slots: 50,000 + 0 + 660 prints 50,660.
			wk_sya = syokei[0] + syokei[1] + syokei[2];
			wk = "【 入金計： ";
			wk += wk_sya.ToString("#,###,###,###").PadLeft(13,' ');
			wk += " 】";
			m_prnCom.Mdisp(xxx + 113,yyy + pry,wk,0);
			m_prnCom.Pline(xxx + 1,yyy + pry + 2,xxx + 155,yyy + pry + 2,1,0,5);
			// Rolls slots 0–2 into the totals and clears them for the next group.
			for(short i = 0; i < 3; i++)
			{
				goukei[i] += syokei[i];
				syokei[i] = 0;
			}
		}

		private void A4_nyukin_goukei()
		{
			m_prnCom.Mdisp(xxx + 24,yyy + pry,"【 合   計 】",0);
			m_prnCom.Mdisp(xxx + 72,yyy + pry, (goukei[0]).ToString("#,###,###,###").PadLeft(13,' '),0); 
			m_prnCom.Mdisp(xxx + 87,yyy + pry, (goukei[1]).ToString("##,###,###").PadLeft(10,' '),0); 
			m_prnCom.Mdisp(xxx + 99,yyy + pry, (goukei[2]).ToString("##,###,###").PadLeft(10,' '),0); 
			string wk;
			int wk_goukei;
			// Grand receipt total sums the three total slots in the same way as the subtotal.
			wk_goukei = goukei[0] + goukei[1] + goukei[2];
			wk = "【 入金計： ";
			wk += wk_goukei.ToString("#,###,###,###").PadLeft(13,' ');
			wk += " 】";
			m_prnCom.Mdisp(xxx + 113,yyy + pry,wk,0);
		}

		// Ａ４印刷時フッタ部印刷
		private void A4_nyukin_footer(short minus)
		{
			string wk;
			// Same arithmetic as the sales footer, with the table one row higher and the box
			// ending at column xxx + 155.
			wk = com.ConvToString(pry - minus);
			m_prnCom.Ptable(xxx + 1,yyy + 3,"12,10,34,8,6,15,12,12,42,3",wk,1,1);
			m_prnCom.Pbox(xxx + 1,yyy + 4,xxx + 155,(yyy + 4 + pry) - minus,5,0,5);
		}

		/*****************【　仕　入　日　報　】*****************/
		/***** Ａ４縦 *****/
		private void A4_sire_loop()
		{
			// Purchase report loop. It has the same structure and page rules as the sales loop,
			// but selects kbn 31–39 and has no separator-line logic.
			int type = 0;
			int kjs,kjs1,kjs2;
			kjs = 0;
			kjs1 = 0;
			kjs2 = 0;
			page = 0;
			xxx = 10;					// 印刷左位置調整
			yyy = 7;					// 印刷上位置調整 
			pry = 0;
			wk_ymd = 0;
			wk_den = 0;
			string mtrn_key;
			today = com.ConvToInt(fcDate1.ValueNumberDate);
			start_ymd = com.ConvToInt(fcDate2.ValueNumberDate);
			end_ymd = com.ConvToInt(fcDate3.ValueNumberDate);
			start_den = com.ConvToInt(fcNumber1.ValueNumber);
			end_den = com.ConvToInt(fcNumber2.ValueNumber);
			switch(wk_type2)
			{
				case 2:		// 仕入日
					mtrn_key = "select * from 明細ファイル where ymd >= " + start_ymd.ToString() + " order by ymd,denno,gyo";
					m_mtran1.Open(mtrn_key,db.GetConnection);
					if(!m_mtran1.EOF())
					{
						m_mtran1.MoveFirst();
						type = 0;
						wk_ymd = com.ConvToInt(m_mtran1.OReader("ymd"));
						if(type == 0 &&
							com.ConvToInt(m_mtran1.OReader("ymd")) <= end_ymd)
							kjs = 0;
						else
							kjs = 1;
					}
					else
					{
						type = 99;
						kjs = 1;
					}
					break;
				case 6:		// 仕入伝票
					mtrn_key = "select * from 明細ファイル where denno >= " + start_den.ToString() + " order by denno,gyo";
					m_mtran1.Open(mtrn_key,db.GetConnection);
					if(!m_mtran1.EOF())
					{
						m_mtran1.MoveFirst();
						type = 0;
						wk_den = com.ConvToInt(m_mtran1.OReader("denno"));
						if(type == 0 &&
							com.ConvToInt(m_mtran1.OReader("denno")) <= end_den)
							kjs = 0;
						else
							kjs = 1;
					}
					else
					{
						type = 99;
						kjs = 1;
					}
					break;
			}
			while(kjs == 0)
			{
				bf.mtrn_sql = "select * from 明細ファイル where ymd = " + com.ConvToInt(m_mtran1.OReader("ymd"));
				bf.mtrn_sql += " and denno = " + com.ConvToInt(m_mtran1.OReader("denno"));
				bf.mtrn_sql += " and gyo = " + com.ConvToInt(m_mtran1.OReader("gyo"));
				// Only rows that read successfully and have kbn 31–39 are printed; other rows only
				// advance the cursor.
				if(bf.Mtrn_read() == 0 && (bf.mtran_rec.kbn >= 31 && bf.mtran_rec.kbn <= 39))
				{
					if(pry == 0)
					{
						m_prnCom.StartPage();
						page++;
						A4_sire_header();
						pry = 5;
						kjs1 = 0;
					}
					// 印刷行が４７になったらフッタ部印刷
					if(pry > 46)
					{
						A4_sire_footer(4);
						m_prnCom.EndPage();
						m_prnCom.StartPage();
						page++;
						A4_sire_header();
						pry = 5;
					}
					kjs1 = 0;
					switch(wk_type2)
					{
						case 2:		// 仕入日
							if(bf.mtran_rec.ymd != wk_ymd)
								kjs1 = 1;
							break;
						case 6:		// 仕入伝票
							if(bf.mtran_rec.denno != wk_den)
								kjs1 = 1;
							break;
					}
					// kjs2 marks that a row was printed since the last subtotal; it gates the
					// subtotal on a key change and at the end.
					if(kjs1 == 1)
					{
						if(kjs2 == 1)
						{
							A4_sire_syokei();
							pry += 2;
						}
						wk_ymd = bf.mtran_rec.ymd;
						wk_den = bf.mtran_rec.denno;
						kjs2 = 0;
					}
					A4_sire_print();
					pry += 2;
					kjs2 = 1;
				}
				m_mtran1.MoveNext();
				if(!m_mtran1.EOF())
				{
					type = 0;
					switch(wk_type2)
					{
						case 2:		// 仕入日
							if(type == 0 &&
								com.ConvToInt(m_mtran1.OReader("ymd")) <= end_ymd)
								kjs = 0;
							else
								kjs = 1;
							break;
						case 6:		// 仕入伝票
							if(type == 0 &&
								com.ConvToInt(m_mtran1.OReader("denno")) <= end_den)
								kjs = 0;
							else
								kjs = 1;
							break;
					}
				}
				else
				{
					type = 99;
					kjs = 1;
				}
			}
			// Closing output mirrors the sales loop: a new page past row 44, the pending subtotal,
			// the total and footer(3).
			if(pry > 0)
			{
				if(pry > 44)
				{
					A4_sire_footer(4);
					m_prnCom.EndPage();
					m_prnCom.StartPage();
					page++;
					A4_sire_header();
					pry = 5;
				}
				if(kjs2 == 1)
				{
					A4_sire_syokei();
					pry += 2;
				}
				A4_sire_goukei();
				A4_sire_footer(3);
				m_prnCom.EndPage();
			}
		}
		private void A4_sire_header()
		{
			m_prnCom.Sfont(2,12,240,0,0,0,0);
			m_prnCom.Mdisp(6040,900,"＊＊＊仕入日報＊＊＊",1);
			m_prnCom.Sfont(2,10,100,0,0,0,0);
			string wk;
			if(cf.cntl_rec.nkbn == 0)
				wk = com.DateString2("YYYY年MM月dd日",today);
			else
				wk = com.DateString2("NGjj年MM月dd日",today);
			wk += "　現在";
			m_prnCom.Mdisp(xxx + 1,yyy,wk,0);
			if(wk_type2 == 2)
			{
				if(cf.cntl_rec.nkbn == 0)
					wk = com.DateString2("YYYY年MM月dd日",start_ymd);
				else
					wk = com.DateString2("NGjj年MM月dd日",start_ymd);
				wk += " ～ ";
				if(cf.cntl_rec.nkbn == 0)
					wk += com.DateString2("YYYY年MM月dd日",end_ymd);
				else
					wk += com.DateString2("NGjj年MM月dd日",end_ymd);
			}
			else
			{
				wk = start_den.ToString("######").PadLeft(6,' ');
				wk += " ～ ";
				wk += end_den.ToString("######").PadLeft(6,' ');
			}
			m_prnCom.Mdisp(xxx + 40,yyy,wk,0);
			wk = "Page:";
			wk += page.ToString("####").PadLeft(4,' ');
			m_prnCom.Mdisp(xxx + 138,yyy - 2,wk,0);
			m_prnCom.Mdisp(xxx + 116,yyy,cf.cntl_rec.syamei,0);
			m_prnCom.Ptable(xxx + 1,yyy + 1,"12,34,8,6,14,34,8,15,12,3","3",1,1);
			m_prnCom.Pbox(xxx + 1,yyy + 2,xxx + 147,yyy + 5,5,0,5);
			m_prnCom.MdispAve(xxx + 2,yyy + 2,"仕入日",10,0);
			m_prnCom.Mdisp(xxx + 14,yyy + 2,"仕入先コード",0);
			m_prnCom.Mdisp(xxx + 14,yyy + 3,"仕    入    先    名",0);
			m_prnCom.Mdisp(xxx + 48,yyy + 2,"伝票NO",0);
			m_prnCom.Mdisp(xxx + 48,yyy + 3,"担当CD",0);
			m_prnCom.Mdisp(xxx + 56,yyy + 2,"行NO",0);
			m_prnCom.Mdisp(xxx + 56,yyy + 3,"区分",0);
			m_prnCom.Mdisp(xxx + 62,yyy + 2,"商品コード",0);
			m_prnCom.MdispAve(xxx + 84,yyy + 2,"商品名",16,0);
			m_prnCom.Mdisp(xxx + 110,yyy + 2,"数  量",0);
			m_prnCom.Mdisp(xxx + 110,yyy + 3,"単  位",0);
			m_prnCom.MdispAve(xxx + 120,yyy + 2,"単価",9,0);
			m_prnCom.MdispAve(xxx + 120,yyy + 3,"金額",9,0);
			m_prnCom.Mdisp(xxx + 133,yyy + 2,"消  費  税",0);
			m_prnCom.Mdisp(xxx + 145,yyy + 2,"S",0);
		}

		private void A4_sire_print()
		{
			int sy_ymd;
			string sy_str,wk_ymd;
			int yy=0,mm=0,dd=0;
			if(cf.cntl_rec.nkbn == 0)	// 西暦
			{
				sy_ymd = bf.mtran_rec.ymd / 10000;
				sy_str = sy_ymd.ToString("####").PadLeft(4,' ');
				sy_str += ".";
				sy_ymd = bf.mtran_rec.ymd % 10000 / 100;
				sy_str += sy_ymd.ToString("##").PadLeft(2,' ');
				sy_str += ".";
				sy_ymd = bf.mtran_rec.ymd % 100;
				sy_str += sy_ymd.ToString("##").PadLeft(2,' ');
				m_prnCom.Mdisp(xxx + 2,yyy + pry,sy_str,0);
			}
			else						// 和暦
			{
				com.ConvertSeiToWa_Ryaku(bf.mtran_rec.ymd,out wk_ymd,out yy,out mm,out dd);
				sy_str = yy.ToString("##").PadLeft(2,' ');
				sy_str += ".";
				sy_str += mm.ToString("##").PadLeft(2,' ');
				sy_str += ".";
				sy_str += dd.ToString("##").PadLeft(2,' ');
				m_prnCom.Mdisp(xxx + 3,yyy + pry,sy_str,0);
			}
			m_prnCom.Mdisp(xxx + 14,yyy + pry,bf.mtran_rec.tcode.ToString("###").PadLeft(3,' '),0);
			bf.sirmas_sql = "select * from 仕れ先マスタデータファイル where code = " + bf.mtran_rec.tcode;
			if(bf.SirMAS_read() == 0)
				m_prnCom.Mdisp(xxx + 14,yyy + pry + 1,bf.sirmas_rec.name1,0);
			m_prnCom.Mdisp(xxx + 48,yyy + pry,bf.mtran_rec.denno.ToString("######").PadLeft(6,' '),0);
			m_prnCom.Mdisp(xxx + 48,yyy + pry + 1,bf.mtran_rec.tanto.ToString("######").PadLeft(6,' '),0);
			m_prnCom.Mdisp(xxx + 56,yyy + pry,bf.mtran_rec.gyo.ToString("####").PadLeft(4,' '),0);
			m_prnCom.Mdisp(xxx + 56,yyy + pry + 1,bf.mtran_rec.kbn.ToString("####").PadLeft(4,' '),0);
			m_prnCom.Mdisp(xxx + 62,yyy + pry,bf.mtran_rec.hincd,0);
			m_prnCom.Mdisp(xxx + 76,yyy + pry,bf.mtran_rec.hinmei,0);
			// Quantity is held ×100 and shown with 0, 1 or 2 decimals by suryo_sw; zero is left
			// blank.
			if(bf.mtran_rec.suryo != 0)
			{
				switch(cf.cntl_rec.suryo_sw)
				{
					case 0:
						m_prnCom.Mdisp(xxx + 110,yyy + pry,(bf.mtran_rec.suryo / 100).ToString("######").PadLeft(6,' '),0);
						break;
					case 1:
						m_prnCom.Mdisp(xxx + 110,yyy + pry,(bf.mtran_rec.suryo / 100.00).ToString("###0.0").PadLeft(6,' '),0);
						break;
					case 2:
						m_prnCom.Mdisp(xxx + 110,yyy + pry,(bf.mtran_rec.suryo / 100.00).ToString("##0.00").PadLeft(6,' '),0);
						break;
				}
			}
			sy_str = "";
			switch(bf.mtran_rec.tani)
			{
				case 1:
					sy_str = cf.cntl_rec.tani1;
					break;
				case 2:
					sy_str = cf.cntl_rec.tani2;
					break;
				case 3:
					sy_str = cf.cntl_rec.tani3;
					break;
				case 4:
					sy_str = cf.cntl_rec.tani4;
					break;
				case 5:
					sy_str = cf.cntl_rec.tani5;
					break;
				case 6:
					sy_str = cf.cntl_rec.tani6;
					break;
				case 7:
					sy_str = cf.cntl_rec.tani7;
					break;
				case 8:
					sy_str = cf.cntl_rec.tani8;
					break;
				case 9:
					sy_str = cf.cntl_rec.tani9;
					break;
				case 10:
					sy_str = cf.cntl_rec.tani10;
					break;
				case 11:
					sy_str = cf.cntl_rec.tani11;
					break;
				case 12:
					sy_str = cf.cntl_rec.tani12;
					break;
				case 13:
					sy_str = cf.cntl_rec.tani13;
					break;
				case 14:
					sy_str = cf.cntl_rec.tani14;
					break;
				case 15:
					sy_str = cf.cntl_rec.tani15;
					break;
				case 16:
					sy_str = cf.cntl_rec.tani16;
					break;
				case 17:
					sy_str = cf.cntl_rec.tani17;
					break;
				case 18:
					sy_str = cf.cntl_rec.tani18;
					break;
				case 19:
					sy_str = cf.cntl_rec.tani19;
					break;
				case 20:
					sy_str = cf.cntl_rec.tani20;
					break;
				case 21:
					sy_str = cf.cntl_rec.tani21;
					break;
				case 22:
					sy_str = cf.cntl_rec.tani22;
					break;
				case 23:
					sy_str = cf.cntl_rec.tani23;
					break;
				case 24:
					sy_str = cf.cntl_rec.tani24;
					break;
				case 25:
					sy_str = cf.cntl_rec.tani25;
					break;
				case 26:
					sy_str = cf.cntl_rec.tani26;
					break;
				case 27:
					sy_str = cf.cntl_rec.tani27;
					break;
				case 28:
					sy_str = cf.cntl_rec.tani28;
					break;
				case 29:
					sy_str = cf.cntl_rec.tani29;
					break;
				case 30:
					sy_str = cf.cntl_rec.tani30;
					break;
			}
			m_prnCom.Mdisp(xxx + 110,yyy + pry + 1,sy_str,0);
			// Unit price is divided by 1, 10 or 100 according to tanka_sw; zero is left blank.
			if(bf.mtran_rec.tanka != 0)
			{
				switch(cf.cntl_rec.tanka_sw)
				{
					case 0:
						m_prnCom.Mdisp(xxx + 118, yyy + pry, bf.mtran_rec.tanka.ToString("#,###,###,##0").PadLeft(13, ' '), 0);
						break;
					case 1:
						m_prnCom.Mdisp(xxx + 118, yyy + pry, (bf.mtran_rec.tanka / 10.00).ToString("###,###,##0.00").PadLeft(13, ' '), 0);
						break;
					case 2:
						m_prnCom.Mdisp(xxx + 118, yyy + pry, (bf.mtran_rec.tanka / 100.00).ToString("##,###,##0.00").PadLeft(13, ' '), 0);
						break;
				}
			}
			if(bf.mtran_rec.kbn >= 35 && bf.mtran_rec.kbn <= 36)
				m_prnCom.Mdisp(xxx + 133,yyy + pry,bf.mtran_rec.kingaku.ToString("##,###,##0").PadLeft(10,' '),0);
			else
				m_prnCom.Mdisp(xxx + 118,yyy + pry + 1,bf.mtran_rec.kingaku.ToString("#,###,###,##0").PadLeft(13,' '),0);
			if(bf.mtran_rec.sflag != 0)
				m_prnCom.Mdisp(xxx + 145,yyy + pry,bf.mtran_rec.sflag.ToString("#").PadLeft(1,' '),0);
			if(bf.mtran_rec.kbn >= 35 && bf.mtran_rec.kbn <= 36)
				syokei[1] += bf.mtran_rec.kingaku;
			else
				syokei[0] += bf.mtran_rec.kingaku;
		}
		private void A4_sire_syokei()
		{
			// Purchase subtotals use only slots 0 and 1; after printing they roll into the totals
			// and are cleared.
			m_prnCom.Mdisp(xxx + 14,yyy + pry,"【 小　計 】",0);
			m_prnCom.Mdisp(xxx + 118,yyy + pry,(syokei[0]).ToString("#,###,###,##0").PadLeft(13,' '),0); 
			m_prnCom.Mdisp(xxx + 133,yyy + pry,(syokei[1]).ToString("##,###,##0").PadLeft(10,' '),0); 
			m_prnCom.Pline(xxx + 1,yyy + pry + 2,xxx + 147,yyy + pry + 2,1,0,5);
			goukei[0] += syokei[0];
			syokei[0] = 0;
			goukei[1] += syokei[1];
			syokei[1] = 0;
		}

		private void A4_sire_goukei()
		{
			// Totals print in the same two columns as the subtotals.
			m_prnCom.Mdisp(xxx + 14,yyy + pry,"【 合　計 】",0);
			m_prnCom.Mdisp(xxx + 118,yyy + pry, (goukei[0]).ToString("#,###,###,##0").PadLeft(13,' '),0); 
			m_prnCom.Mdisp(xxx + 133,yyy + pry, (goukei[1]).ToString("##,###,##0").PadLeft(10,' '),0); 
		}

		// Ａ４印刷時フッタ部印刷
		private void A4_sire_footer(short minus)
		{
			string wk;
			// Same footer arithmetic as sales, with the box ending at column xxx + 147.
			wk = com.ConvToString(pry - minus);
			m_prnCom.Ptable(xxx + 1,yyy + 4,"12,34,8,6,14,34,8,15,12,3",wk,1,1);
			m_prnCom.Pbox(xxx + 1,yyy + 5,xxx + 147,(yyy + 5 + pry) - minus,5,0,5);
		}

		/*****************【　支　払　日　報　】*****************/
		/***** Ａ４縦 *****/
		private void A4_harai_loop()
		{
			// Payment report loop. It selects kbn 41–49, prints one line per row from row 4, and
			// uses footers that subtract 3 mid-report and 2 at the end.
			int type = 0;
			int kjs,kjs1,kjs2;
			kjs = 0;
			kjs1 = 0;
			kjs2 = 0;
			page = 0;
			xxx = 10;					// 印刷左位置調整
			yyy = 7;					// 印刷上位置調整 
			pry = 0;
			wk_ymd = 0;
			wk_den = 0;
			string mtrn_key;
			today = com.ConvToInt(fcDate1.ValueNumberDate);
			start_ymd = com.ConvToInt(fcDate2.ValueNumberDate);
			end_ymd = com.ConvToInt(fcDate3.ValueNumberDate);
			start_den = com.ConvToInt(fcNumber1.ValueNumber);
			end_den = com.ConvToInt(fcNumber2.ValueNumber);
			switch(wk_type2)
			{
				case 3:		// 支払日
					mtrn_key = "select * from 明細ファイル where ymd >= " + start_ymd.ToString() + " order by ymd,denno,gyo";
					m_mtran1.Open(mtrn_key,db.GetConnection);
					if(!m_mtran1.EOF())
					{
						m_mtran1.MoveFirst();
						type = 0;
						wk_ymd = com.ConvToInt(m_mtran1.OReader("ymd"));
						if(type == 0 &&
							com.ConvToInt(m_mtran1.OReader("ymd")) <= end_ymd)
							kjs = 0;
						else
							kjs = 1;
					}
					else
					{
						type = 99;
						kjs = 1;
					}
					break;
				case 7:		// 支払伝票
					mtrn_key = "select * from 明細ファイル where denno >= " + start_den.ToString() + " order by denno,gyo";
					m_mtran1.Open(mtrn_key,db.GetConnection);
					if(!m_mtran1.EOF())
					{
						m_mtran1.MoveFirst();
						type = 0;
						wk_den = com.ConvToInt(m_mtran1.OReader("denno"));
						if(type == 0 &&
							com.ConvToInt(m_mtran1.OReader("denno")) <= end_den)
							kjs = 0;
						else
							kjs = 1;
					}
					else
					{
						type = 99;
						kjs = 1;
					}
					break;
			}
			while(kjs == 0)
			{
				bf.mtrn_sql = "select * from 明細ファイル where ymd = " + com.ConvToInt(m_mtran1.OReader("ymd"));
				bf.mtrn_sql += " and denno = " + com.ConvToInt(m_mtran1.OReader("denno"));
				bf.mtrn_sql += " and gyo = " + com.ConvToInt(m_mtran1.OReader("gyo"));
				// Only rows that read successfully and have kbn 41–49 are printed; others just
				// advance the cursor.
				if(bf.Mtrn_read() == 0 && (bf.mtran_rec.kbn >= 41 && bf.mtran_rec.kbn <= 49))
				{
					if(pry == 0)
					{
						m_prnCom.StartPage();
						page++;
						A4_harai_header();
						pry = 4;
						kjs1 = 0;
					}
					// 印刷行が４７になったらフッタ部印刷
					if(pry > 46)
					{
						A4_harai_footer(3);
						m_prnCom.EndPage();
						m_prnCom.StartPage();
						page++;
						A4_harai_header();
						pry = 4;
					}
					kjs1 = 0;
					switch(wk_type2)
					{
						case 3:		// 支払日
							if(bf.mtran_rec.ymd != wk_ymd)
								kjs1 = 1;
							break;
						case 7:		// 支払伝票
							if(bf.mtran_rec.denno != wk_den)
								kjs1 = 1;
							break;
					}
					// On a key change the previous group's subtotal prints only if a row was
					// printed since the last one (kjs2).
					if(kjs1 == 1)
					{
						if(kjs2 == 1)
						{
							A4_harai_syokei();
							pry += 2;
						}
						wk_ymd = bf.mtran_rec.ymd;
						wk_den = bf.mtran_rec.denno;
						kjs2 = 0;
					}
					A4_harai_print();
					pry += 1;
					kjs2 = 1;
				}
				m_mtran1.MoveNext();
				if(!m_mtran1.EOF())
				{
					type = 0;
					switch(wk_type2)
					{
						case 3:		// 支払日
							if(type == 0 &&
								com.ConvToInt(m_mtran1.OReader("ymd")) <= end_ymd)
								kjs = 0;
							else
								kjs = 1;
							break;
						case 7:		// 支払伝票
							if(type == 0 &&
								com.ConvToInt(m_mtran1.OReader("denno")) <= end_den)
								kjs = 0;
							else
								kjs = 1;
							break;
					}
				
				}
				else
				{
					type = 99;
					kjs = 1;
				}
			}
			// Closing output: a new page past row 44, the pending subtotal, the total and
			// footer(2).
			if(pry > 0)
			{
				if(pry > 44)
				{
					A4_harai_footer(3);
					m_prnCom.EndPage();
					m_prnCom.StartPage();
					page++;
					A4_harai_header();
					pry = 4;
				}
				if(kjs2 == 1)
				{
					A4_harai_syokei();
					pry += 2;
				}
				A4_harai_goukei();
				A4_harai_footer(2);
				m_prnCom.EndPage();
			}
		}
		private void A4_harai_header()
		{
			m_prnCom.Sfont(2,12,240,0,0,0,0);
			m_prnCom.Mdisp(6040,900,"＊＊＊支払日報＊＊＊",1);
			m_prnCom.Sfont(2,10,94,0,0,0,0);
			string wk;
			if(cf.cntl_rec.nkbn == 0)
				wk = com.DateString2("YYYY年MM月dd日",today);
			else
				wk = com.DateString2("NGjj年MM月dd日",today);
			wk += "　現在";
			m_prnCom.Mdisp(xxx + 1,yyy,wk,0);
			if(wk_type2 == 3)
			{
				if(cf.cntl_rec.nkbn == 0)
					wk = com.DateString2("YYYY年MM月dd日",start_ymd);
				else
					wk = com.DateString2("NGjj年MM月dd日",start_ymd);
				wk += " ～ ";
				if(cf.cntl_rec.nkbn == 0)
					wk += com.DateString2("YYYY年MM月dd日",end_ymd);
				else
					wk += com.DateString2("NGjj年MM月dd日",end_ymd);
			}
			else
			{
				wk = start_den.ToString("######").PadLeft(6,' ');
				wk += " ～ ";
				wk += end_den.ToString("######").PadLeft(6,' ');
			}
			m_prnCom.Mdisp(xxx + 40,yyy,wk,0);
			wk = "Page:";
			wk += page.ToString("####").PadLeft(4,' ');
			m_prnCom.Mdisp(xxx + 146,yyy - 2,wk,0);
			m_prnCom.Mdisp(xxx + 123,yyy,cf.cntl_rec.syamei,0);
			m_prnCom.Ptable(xxx + 1,yyy + 1,"12,10,34,8,6,15,12,12,42,3","2",1,1);
			m_prnCom.Pbox(xxx + 1,yyy + 2,xxx + 155,yyy + 4,5,0,5);
			m_prnCom.MdispAve(xxx + 2,yyy + 2,"支払日",10,0);
			m_prnCom.Mdisp(xxx + 14,yyy + 2,"支払先CD",0);
			m_prnCom.MdispAve(xxx + 32,yyy + 2,"支払先名",16,0);
			m_prnCom.Mdisp(xxx + 58,yyy + 2,"伝票NO",0);
			m_prnCom.Mdisp(xxx + 66,yyy + 2,"区分",0);
			m_prnCom.MdispAve(xxx + 73,yyy + 2,"支払額",11,0);
			m_prnCom.Mdisp(xxx + 87,yyy + 2,"調  整  額",0);
			m_prnCom.Mdisp(xxx + 99,yyy + 2,"手  数  料",0);
			m_prnCom.MdispAve(xxx + 117,yyy + 2,"摘要",24,0);
			m_prnCom.Mdisp(xxx + 153,yyy + 2,"S",0);
		}

		private void A4_harai_print()
		{
			string sy_str,wk_ymd;
			int yy=0,mm=0,dd=0,sy_ymd;
			if(cf.cntl_rec.nkbn == 0)	// 西暦
			{
				sy_ymd = bf.mtran_rec.ymd / 10000;
				sy_str = sy_ymd.ToString("####").PadLeft(4,' ');
				sy_str += ".";
				sy_ymd = bf.mtran_rec.ymd % 10000 / 100;
				sy_str += sy_ymd.ToString("##").PadLeft(2,' ');
				sy_str += ".";
				sy_ymd = bf.mtran_rec.ymd % 100;
				sy_str += sy_ymd.ToString("##").PadLeft(2,' ');
				m_prnCom.Mdisp(xxx + 2,yyy + pry,sy_str,0);
			}
			else						// 和暦
			{
				com.ConvertSeiToWa_Ryaku(bf.mtran_rec.ymd,out wk_ymd,out yy,out mm,out dd);
				sy_str = yy.ToString("##").PadLeft(2,' ');
				sy_str += ".";
				sy_str += mm.ToString("##").PadLeft(2,' ');
				sy_str += ".";
				sy_str += dd.ToString("##").PadLeft(2,' ');
				m_prnCom.Mdisp(xxx + 3,yyy + pry,sy_str,0);
			}
			// Payee code and name come from the supplier master; the name is printed only when
			// SirMAS_read returns 0.
			m_prnCom.Mdisp(xxx + 14,yyy + pry,bf.mtran_rec.tcode.ToString("########").PadLeft(8,' '),0);
			bf.sirmas_sql = "select * from 仕れ先マスタデータファイル where code = " + bf.mtran_rec.tcode;
			if(bf.SirMAS_read() == 0)
				m_prnCom.Mdisp(xxx + 24,yyy + pry,bf.sirmas_rec.name1,0);
			m_prnCom.Mdisp(xxx + 58,yyy + pry,bf.mtran_rec.denno.ToString("######").PadLeft(6,' '),0);
			m_prnCom.Mdisp(xxx + 66,yyy + pry,bf.mtran_rec.kbn.ToString("####").PadLeft(4,' '),0);

			// kbn 41–45 go to 支払額 (slot 0) even when zero, 46 to 調整額 (slot 1), 47 to 手数料 (slot 2);
			// kbn 48–49 rows print with no amount.
			if(bf.mtran_rec.kbn >= 41 && bf.mtran_rec.kbn <= 45)
			{
					m_prnCom.Mdisp(xxx + 72,yyy + pry,bf.mtran_rec.kingaku.ToString("#,###,###,##0").PadLeft(13,' '),0);
					syokei[0] += bf.mtran_rec.kingaku;
			}
			if(bf.mtran_rec.kbn == 46)
			{
				m_prnCom.Mdisp(xxx + 87,yyy + pry,bf.mtran_rec.kingaku.ToString("##,###,##0").PadLeft(10,' '),0);
				syokei[1] += bf.mtran_rec.kingaku;
			}
			if(bf.mtran_rec.kbn == 47)
			{
				m_prnCom.Mdisp(xxx + 99,yyy + pry,bf.mtran_rec.kingaku.ToString("##,###,##0").PadLeft(10,' '),0);
				syokei[2] += bf.mtran_rec.kingaku;
			}
			m_prnCom.Mdisp(xxx + 113,yyy + pry,bf.mtran_rec.hinmei,0);
			
			// The flag is printed only when it is positive.
			if(bf.mtran_rec.sflag > 0)
				m_prnCom.Mdisp(xxx + 153,yyy + pry,bf.mtran_rec.sflag.ToString("#").PadLeft(1,' '),0);
		}
		private void A4_harai_syokei()
		{
			int i;
			int wk_sya;
			m_prnCom.Mdisp(xxx + 24,yyy + pry,"【 小   計 】",0);
			m_prnCom.Mdisp(xxx + 72,yyy + pry,(syokei[0]).ToString("#,###,###,##0").PadLeft(13,' '),0); 
			m_prnCom.Mdisp(xxx + 87,yyy + pry,(syokei[1]).ToString("##,###,##0").PadLeft(10,' '),0); 
			m_prnCom.Mdisp(xxx + 99,yyy + pry,(syokei[2]).ToString("##,###,##0").PadLeft(10,' '),0); 
			string wk;
			// Payment total is the sum of the three slots; these formats end in 0, so a zero
			// subtotal prints "0".
			wk_sya = syokei[0] + syokei[1] + syokei[2];
			wk = "【 支払計： ";
			wk += wk_sya.ToString("#,###,###,##0").PadLeft(13,' ');
			wk += " 】";
			m_prnCom.Mdisp(xxx + 113,yyy + pry,wk,0);
			m_prnCom.Pline(xxx + 1,yyy + pry + 2,xxx + 155,yyy + pry + 2,1,0,5);
			// Rolls slots 0–2 into the totals and clears them.
			for(i = 0; i < 3; i++)
			{
				goukei[i] += syokei[i];
				syokei[i] = 0;
			}
		}

		private void A4_harai_goukei()
		{
			m_prnCom.Mdisp(xxx + 24,yyy + pry,"【 合   計 】",0);
			m_prnCom.Mdisp(xxx + 72,yyy + pry, (goukei[0]).ToString("#,###,###,##0").PadLeft(13,' '),0); 
			m_prnCom.Mdisp(xxx + 87,yyy + pry, (goukei[1]).ToString("##,###,##0").PadLeft(10,' '),0); 
			m_prnCom.Mdisp(xxx + 99,yyy + pry, (goukei[2]).ToString("##,###,##0").PadLeft(10,' '),0); 
			string wk;
			int wk_goukei;
			// Grand payment total sums the three total slots.
			wk_goukei = goukei[0] + goukei[1] + goukei[2];
			wk = "【 支払計： ";
			wk += wk_goukei.ToString("#,###,###,##0").PadLeft(13,' ');
			wk += " 】";
			m_prnCom.Mdisp(xxx + 113,yyy + pry,wk,0);
		}

		// Ａ４印刷時フッタ部印刷
		private void A4_harai_footer(short minus)
		{
			string wk;
			// Same footer arithmetic as the receipts footer.
			wk = com.ConvToString(pry - minus);
			m_prnCom.Ptable(xxx + 1,yyy + 3,"12,10,34,8,6,15,12,12,42,3",wk,1,1);
			m_prnCom.Pbox(xxx + 1,yyy + 4,xxx + 155,(yyy + 4 + pry) - minus,5,0,5);
		}

		/// <summary>
		/// Converts four values from twips to millimetres (divide by 1440 per inch, times 25.4) and
		/// stores them in the offset fields; 1440 becomes 25.4.
		/// </summary>
		private void zahyou(int x1,int y1,int x2,int y2)
		{
			ofx = 0;ofy1 = 0;ofx1 = 0;ofy1 = 0;
			ofx = x1 / 1440F * 25.4F;
			ofy = y1 / 1440F * 25.4F;
			ofx1 = x2 / 1440F * 25.4F;
			ofy1 = y2 / 1440F * 25.4F;
		}
		private void button3_Click(object sender, System.EventArgs e)
		{
			// Closing fires FormClosed, which releases the database connection.
			this.Close();
		}

		private void comboBox1_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			// Drawing of each combo item is delegated to the shared helper.
			com.com_saihyouji(sender,e);
		}

		#region 〇〇日付チェック処理
		/// <summary>
		/// fcDate1日付「～Leave」発生時の処理
		/// </summary>
		private void fcDate1_Leave(object sender, System.EventArgs e)
		{
			// Rejects any date whose last two digits are 00, such as 20241100, then puts focus
			// back on this input.
			if(com.ConvToInt(fcDate1.ValueNumberDate) % 100 == 0)
			{
				string MsgText = "日付入力が不正です！！";
				string CAP = "《 確認 》";
				System.Windows.Forms.MessageBoxButtons MsgBoxButtons = System.Windows.Forms.MessageBoxButtons.OK;
				System.Windows.Forms.MessageBoxIcon MsgIcon = System.Windows.Forms.MessageBoxIcon.Information;
				System.Windows.Forms.MessageBox.Show(MsgText, CAP, MsgBoxButtons,MsgIcon);
				fcDate1.Focus();
				return;
			}
		}
		/// <summary>
		/// fcDate2日付「～Leave」発生時の処理
		/// </summary>
		private void fcDate2_Leave(object sender, System.EventArgs e)
		{
			// Same day-of-month check for the range start.
			if(com.ConvToInt(fcDate2.ValueNumberDate) % 100 == 0)
			{
				string MsgText = "日付入力が不正です！！";
				string CAP = "《 確認 》";
				System.Windows.Forms.MessageBoxButtons MsgBoxButtons = System.Windows.Forms.MessageBoxButtons.OK;
				System.Windows.Forms.MessageBoxIcon MsgIcon = System.Windows.Forms.MessageBoxIcon.Information;
				System.Windows.Forms.MessageBox.Show(MsgText, CAP, MsgBoxButtons,MsgIcon);
				fcDate2.Focus();
				return;
			}
		}
		/// <summary>
		/// fcDate3日付「～Leave」発生時の処理
		/// </summary>
		private void fcDate3_Leave(object sender, System.EventArgs e)
		{
			// Same day-of-month check for the range end.
			if(com.ConvToInt(fcDate3.ValueNumberDate) % 100 == 0)
			{
				string MsgText = "日付入力が不正です！！";
				string CAP = "《 確認 》";
				System.Windows.Forms.MessageBoxButtons MsgBoxButtons = System.Windows.Forms.MessageBoxButtons.OK;
				System.Windows.Forms.MessageBoxIcon MsgIcon = System.Windows.Forms.MessageBoxIcon.Information;
				System.Windows.Forms.MessageBox.Show(MsgText, CAP, MsgBoxButtons,MsgIcon);
				fcDate3.Focus();
				return;
			}
		}
		#endregion

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are disposed only on explicit disposal; the base class then
			// releases the form.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。Code エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.fcDate1 = new DorvoZa.Control.FcDate();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.fcText1 = new DorvoZa.Control.FcText();
            this.label2 = new System.Windows.Forms.Label();
            this.fcDate3 = new DorvoZa.Control.FcDate();
            this.fcDate2 = new DorvoZa.Control.FcDate();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.fcNumber2 = new DorvoZa.Control.FcNumber();
            this.fcNumber1 = new DorvoZa.Control.FcNumber();
            this.fcText2 = new DorvoZa.Control.FcText();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Location = new System.Drawing.Point(1, -1);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(442, 27);
            this.label13.TabIndex = 114;
            this.label13.Text = "【 売上・入金・仕入・支払日報 】";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(147, 68);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(175, 27);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox1_DrawItem);
            this.comboBox1.DropDownClosed += new System.EventHandler(this.comboBox1_DropDownClosed);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Location = new System.Drawing.Point(13, 69);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(124, 27);
            this.label6.TabIndex = 115;
            this.label6.Text = "処　理　区　分";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcDate1
            // 
            this.fcDate1.FC_CalendarBtn = true;
            this.fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
            this.fcDate1.FC_DateFormatCustom = "";
            this.fcDate1.FC_DefaultDate = true;
            this.fcDate1.FC_EnterMove = false;
            this.fcDate1.FC_EventBtn = false;
            this.fcDate1.FC_NengoSelect = DorvoZa.Control.FcDate.eNengoSelect.Nomal;
            this.fcDate1.FC_ShiftKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.False;
            this.fcDate1.FC_ShiftKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDate1.FC_SpaceKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.Change_2;
            this.fcDate1.FC_SpaceKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.Change_2;
            this.fcDate1.FC_TimeZoneSelect = DorvoZa.Control.FcDate.eTimeZoneSelect.Nomal;
            this.fcDate1.FC_UpDownEnable = true;
            this.fcDate1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.fcDate1.Location = new System.Drawing.Point(148, 30);
            this.fcDate1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDate1.Name = "fcDate1";
            this.fcDate1.Size = new System.Drawing.Size(175, 26);
            this.fcDate1.TabIndex = 0;
            this.fcDate1.Text = "令和 06年11月13日";
            this.fcDate1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDate1.ValueDateTime = new System.DateTime(2024, 11, 13, 0, 0, 0, 0);
            this.fcDate1.ValueNumberDate = 20241113;
            this.fcDate1.ValueNumberDateTime = 20241113000000L;
            this.fcDate1.ValueNumberTime = 0;
            this.fcDate1.Leave += new System.EventHandler(this.fcDate1_Leave);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(13, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 27);
            this.label1.TabIndex = 117;
            this.label1.Text = "出　力  日  付";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.fcText1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.fcDate3);
            this.panel1.Controls.Add(this.fcDate2);
            this.panel1.Controls.Add(this.radioButton1);
            this.panel1.Location = new System.Drawing.Point(13, 107);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(434, 108);
            this.panel1.TabIndex = 119;
            // 
            // fcText1
            // 
            this.fcText1.BackColor = System.Drawing.SystemColors.Control;
            this.fcText1.ForeColor = System.Drawing.Color.Blue;
            this.fcText1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.fcText1.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText1.Location = new System.Drawing.Point(230, 15);
            this.fcText1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcText1.MaxByteLength = 32;
            this.fcText1.MaxLength = 16;
            this.fcText1.Name = "fcText1";
            this.fcText1.Size = new System.Drawing.Size(174, 26);
            this.fcText1.TabIndex = 126;
            this.fcText1.Text = "　日付範囲を設定";
            this.fcText1.Enter += new System.EventHandler(this.fcText1_Enter);
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(197, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 27);
            this.label2.TabIndex = 121;
            this.label2.Text = "～";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcDate3
            // 
            this.fcDate3.FC_CalendarBtn = true;
            this.fcDate3.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
            this.fcDate3.FC_DateFormatCustom = "";
            this.fcDate3.FC_DefaultDate = true;
            this.fcDate3.FC_EnterMove = false;
            this.fcDate3.FC_EventBtn = false;
            this.fcDate3.FC_NengoSelect = DorvoZa.Control.FcDate.eNengoSelect.Nomal;
            this.fcDate3.FC_ShiftKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.False;
            this.fcDate3.FC_ShiftKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDate3.FC_SpaceKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.Change_2;
            this.fcDate3.FC_SpaceKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.Change_2;
            this.fcDate3.FC_TimeZoneSelect = DorvoZa.Control.FcDate.eTimeZoneSelect.Nomal;
            this.fcDate3.FC_UpDownEnable = true;
            this.fcDate3.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.fcDate3.Location = new System.Drawing.Point(230, 58);
            this.fcDate3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDate3.Name = "fcDate3";
            this.fcDate3.Size = new System.Drawing.Size(175, 26);
            this.fcDate3.TabIndex = 2;
            this.fcDate3.Text = "令和 06年11月13日";
            this.fcDate3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDate3.ValueDateTime = new System.DateTime(2024, 11, 13, 0, 0, 0, 0);
            this.fcDate3.ValueNumberDate = 20241113;
            this.fcDate3.ValueNumberDateTime = 20241113000000L;
            this.fcDate3.ValueNumberTime = 0;
            this.fcDate3.Leave += new System.EventHandler(this.fcDate3_Leave);
            // 
            // fcDate2
            // 
            this.fcDate2.FC_CalendarBtn = true;
            this.fcDate2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
            this.fcDate2.FC_DateFormatCustom = "";
            this.fcDate2.FC_DefaultDate = true;
            this.fcDate2.FC_EnterMove = false;
            this.fcDate2.FC_EventBtn = false;
            this.fcDate2.FC_NengoSelect = DorvoZa.Control.FcDate.eNengoSelect.Nomal;
            this.fcDate2.FC_ShiftKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.False;
            this.fcDate2.FC_ShiftKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDate2.FC_SpaceKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.Change_2;
            this.fcDate2.FC_SpaceKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.Change_2;
            this.fcDate2.FC_TimeZoneSelect = DorvoZa.Control.FcDate.eTimeZoneSelect.Nomal;
            this.fcDate2.FC_UpDownEnable = true;
            this.fcDate2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.fcDate2.Location = new System.Drawing.Point(14, 58);
            this.fcDate2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDate2.Name = "fcDate2";
            this.fcDate2.Size = new System.Drawing.Size(175, 26);
            this.fcDate2.TabIndex = 1;
            this.fcDate2.Text = "令和 06年11月13日";
            this.fcDate2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDate2.ValueDateTime = new System.DateTime(2024, 11, 13, 0, 0, 0, 0);
            this.fcDate2.ValueNumberDate = 20241113;
            this.fcDate2.ValueNumberDateTime = 20241113000000L;
            this.fcDate2.ValueNumberTime = 0;
            this.fcDate2.Leave += new System.EventHandler(this.fcDate2_Leave);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.ForeColor = System.Drawing.Color.Blue;
            this.radioButton1.Location = new System.Drawing.Point(14, 17);
            this.radioButton1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(219, 23);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "伝票日付順で印刷する。";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Click += new System.EventHandler(this.radioButton1_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.fcNumber2);
            this.panel2.Controls.Add(this.fcNumber1);
            this.panel2.Controls.Add(this.fcText2);
            this.panel2.Controls.Add(this.radioButton2);
            this.panel2.Location = new System.Drawing.Point(13, 232);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(434, 110);
            this.panel2.TabIndex = 120;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(156, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 27);
            this.label3.TabIndex = 122;
            this.label3.Text = "～";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcNumber2
            // 
            this.fcNumber2.FC_CalcBtn = false;
            this.fcNumber2.FC_EnterMove = true;
            this.fcNumber2.FC_EventBtn = false;
            this.fcNumber2.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            this.fcNumber2.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            this.fcNumber2.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            this.fcNumber2.FC_NullInfoDisp = false;
            this.fcNumber2.FC_NullInfoText = "入力してください。";
            this.fcNumber2.FC_NumericFormat = "########";
            this.fcNumber2.FC_PlusDisp = false;
            this.fcNumber2.FC_Revers = true;
            this.fcNumber2.FC_ZeroDisp = false;
            this.fcNumber2.ForeColor = System.Drawing.Color.Black;
            this.fcNumber2.Location = new System.Drawing.Point(189, 57);
            this.fcNumber2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber2.Name = "fcNumber2";
            this.fcNumber2.Size = new System.Drawing.Size(134, 26);
            this.fcNumber2.TabIndex = 2;
            this.fcNumber2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber2.ValueNumber = 0M;
            this.fcNumber2.ValueNumberInt = 0;
            // 
            // fcNumber1
            // 
            this.fcNumber1.FC_CalcBtn = false;
            this.fcNumber1.FC_EnterMove = true;
            this.fcNumber1.FC_EventBtn = false;
            this.fcNumber1.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            this.fcNumber1.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            this.fcNumber1.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            this.fcNumber1.FC_NullInfoDisp = false;
            this.fcNumber1.FC_NullInfoText = "入力してください。";
            this.fcNumber1.FC_NumericFormat = "########";
            this.fcNumber1.FC_PlusDisp = false;
            this.fcNumber1.FC_Revers = true;
            this.fcNumber1.FC_ZeroDisp = false;
            this.fcNumber1.ForeColor = System.Drawing.Color.Black;
            this.fcNumber1.Location = new System.Drawing.Point(14, 57);
            this.fcNumber1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber1.Name = "fcNumber1";
            this.fcNumber1.Size = new System.Drawing.Size(134, 26);
            this.fcNumber1.TabIndex = 1;
            this.fcNumber1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber1.ValueNumber = 0M;
            this.fcNumber1.ValueNumberInt = 0;
            // 
            // fcText2
            // 
            this.fcText2.BackColor = System.Drawing.SystemColors.Control;
            this.fcText2.ForeColor = System.Drawing.Color.Blue;
            this.fcText2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.fcText2.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText2.Location = new System.Drawing.Point(230, 13);
            this.fcText2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcText2.MaxByteLength = 32;
            this.fcText2.MaxLength = 16;
            this.fcText2.Name = "fcText2";
            this.fcText2.Size = new System.Drawing.Size(174, 26);
            this.fcText2.TabIndex = 127;
            this.fcText2.Text = "　伝票範囲を設定";
            this.fcText2.Enter += new System.EventHandler(this.fcText2_Enter);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.ForeColor = System.Drawing.Color.Blue;
            this.radioButton2.Location = new System.Drawing.Point(14, 14);
            this.radioButton2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(219, 23);
            this.radioButton2.TabIndex = 0;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "伝票番号順で印刷する。";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Click += new System.EventHandler(this.radioButton2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(13, 357);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(124, 36);
            this.button1.TabIndex = 2;
            this.button1.Text = "画面表示/F7";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(161, 357);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(124, 36);
            this.button2.TabIndex = 3;
            this.button2.Text = "印　　刷/F9";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(323, 358);
            this.button3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(124, 36);
            this.button3.TabIndex = 4;
            this.button3.Text = "終　了/F12";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // nichiji_07
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 407);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.fcDate1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label13);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "nichiji_07";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 売上・入金・仕入・支払日報 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.nichiji_07_FormClosed);
            this.Load += new System.EventHandler(this.nichiji_07_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
	}
}
