/*
 * Builds a customer monthly sales ranking and prints it on A4 portrait, or passes the chosen month
 * and options to a separate display form. Load connects to the database and fills in default
 * dates. The print button checks the input, runs ks.tok_new_data_set, and then narabi_set rebuilds
 * the 得意先並び替え table from the customer master and data files. A4_loop2 then reads that table back
 * by uri_age descending and prints the top rows with page headers, ten-row rules and a totals
 * line. Fields such as syori_ymd, today, junban, dflg, pry and goukei carry state from the button
 * handler into the print helpers, so narabi_set must run before A4_loop2.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace 販売管理システム２
{
	/// <summary>
	/// Window for choosing the output date, range month, top count and two options; F7, F9 and F12
	/// run the same code as the display, print and close buttons.
	/// </summary>
	public class getuji_06 : Form
	{
		/// <summary>
		/// Shared helper for int conversion, yyyymmdd date arithmetic and date formatting; every
		/// date in this form is held as an int of the form yyyymmdd.
		/// </summary>
		CalsaLio.ComCommon com = new CalsaLio.ComCommon();

		/// <summary>
		/// Holds the local settings record, read for the database path, and the control record
		/// whose fields hizuke, nkbn, nendo, tokcd_sw, paper_sw and syamei steer the default dates,
		/// the date style, the data year, the code limit, the paper choice and the printed company
		/// name.
		/// </summary>
		cfile cf = new cfile();

		CalsaLio.ComDBRecordset m_TOKMAS = new CalsaLio.ComDBRecordset();
		CalsaLio.ComDBRecordset m_TOKDAT = new CalsaLio.ComDBRecordset();
		/// <summary>
		/// Runs the DELETE and INSERT statements in narabi_set and afterwards reads the ranking
		/// table row by row in A4_loop2; A4_print takes code and name1 from its current row.
		/// </summary>
		CalsaLio.ComDBRecordset m_NARABI = new CalsaLio.ComDBRecordset();
		CalsaLio.ComDBRecordset m_MTRAN1 = new CalsaLio.ComDBRecordset();
		CalsaLio.ComDBRecordset m_DEL = new CalsaLio.ComDBRecordset();

		/// <summary>
		/// Connection used by every query here; its path comes from the local settings in Load and
		/// it is released in FormClosed.
		/// </summary>
		CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();

		/// <summary>
		/// Print engine; the calls go StartDocument, PrnInit, then a StartPage and EndPage pair for
		/// each page, and EndDocument last.
		/// </summary>
		CalsaLio.ComPrnCommonM m_prnCom = new CalsaLio.ComPrnCommonM();

		private Class_keisan1 ks;					//クラス計算
		/// <summary>
		/// Tokmas_read and Tokdata_read fill tokmas_rec and tokdata_rec from the SQL set just
		/// before, and those records keep the last customer read, which A4_print relies on.
		/// </summary>
		private Class_CntlData bf;					//基本データ
		/// <summary>
		/// Set to 1 when checkBox1 is ticked at print time and passed on to tok_new_data_set.
		/// </summary>
		private int kaisi;							//繰越区分
		/// <summary>
		/// Set to 1 when checkBox2 is ticked; A4_loop2 then skips customers whose seven amounts are
		/// all zero.
		/// </summary>
		private int dflg;							//金額ゼロ区分

		/// <summary>
		/// Maximum number of ranked rows to print, taken from fcNumberCtl1; it must be above zero.
		/// </summary>
		private int junban;							//上位印刷件数
		/// <summary>
		/// Totals per column in print order: carry-over, receipts, adjustment, sales, returns, tax,
		/// new balance, gross profit.
		/// </summary>
		private int[] goukei = new int[8];			//合計



		/// <summary>
		/// Output date as yyyymmdd, set in button6_Click and printed as the "as of" date in every
		/// page header.
		/// </summary>
		private int today;							//処理日

		/// <summary>
		/// First day of the range month as yyyymmdd, e.g. 20241101; it picks the muri slot in
		/// narabi_set and the period printed by A4_header.
		/// </summary>
		private int syori_ymd;						//処理年月日

		/// <summary>
		/// xxx and yyy are the print origin, and every position in the A4 helpers is an offset from
		/// them.
		/// </summary>
		private int xxx;                    //伝票の基準位置
		private int yyy;                    //伝票の基準位置
		/// <summary>
		/// Next free line, counted from yyy, on the current page; 0 means no page has been started
		/// yet.
		/// </summary>
		private int pry;                    //印刷行数
		/// <summary>
		/// Incremented in A4_header before it is printed, so the first page shows as 1.
		/// </summary>
		private int page;					//ページ
		private int wk_number;              //明細数のカウンタ

		/// <summary>
		/// These four are written only by zahyou.
		/// </summary>
		private float ofx;                  //変換値Ｘ
		private float ofy;                  //変換値Ｙ
		private float ofx1;                 //変換値Ｘ１
		private float ofy1;                 //変換値Ｙ１

		public getuji_06()
		{
			InitializeComponent();
		}

		/// <summary>
		/// ロード
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void getuji_06_Load(object sender, EventArgs e)
		{
			//基本データ
			bf = new Class_CntlData(db);

			//クラス計算
			ks = new Class_keisan1(db, bf);

			//個別設定ファイル読込
			cf.local_read();

			//コントロールファイルの読込
			cf.cntl_read();

			//処理ファイルのパス名
			String wk = "";
			// Trailing spaces are trimmed from the stored path before it is handed to the
			// connection.
			wk = cf.local_rec.serv_pass;
			wk = wk.TrimEnd();      //末尾の空白を除去
			db.path_word = wk;

			try
			{
				//ＤＢへ接続する
				if (db.ConnectionDataBase() == false)
				{
					//トリガーファイルからパス名が読取れなかった時
					MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

					//孫画面を開く
					hosyu_01 f4 = new hosyu_01();
					// ShowDialog blocks until the settings form closes; then the local settings
					// are read again and the connection is tried once more with the new path.
					f4.ShowDialog(); //子画面を開く

					//ＤＢへ接続する
					cf.local_read();
					wk = cf.local_rec.serv_pass;
					wk = wk.TrimEnd();
					db.path_word = wk;
					db.ConnectionDataBase();
				}
			}
			catch (Exception ex)
			{
				// A connection exception only shows its message, and loading continues, so the
				// date controls are still set up.
				MessageBox.Show(ex.Message);
			}

			//システム日付が西暦の時
			if (cf.cntl_rec.nkbn == 1)
			{
				//出力日付
                fcDateCtl1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
				
				//範囲日付
                fcDateCtl2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYM_Model2;
			}
			else
			{
				//出力日付
                fcDateCtl1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model2;
				
				//範囲日付
                fcDateCtl2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYM_Model2;
			}


			button1.BackColor = System.Drawing.Color.Aquamarine;
			button2.BackColor = System.Drawing.Color.Aquamarine;
			button5.BackColor = System.Drawing.Color.Aquamarine;
			button6.BackColor = System.Drawing.Color.Aquamarine;
			button7.BackColor = System.Drawing.Color.Aquamarine;

			//前回日付は、出力日付と範囲日付に表示
			int tuki;
            // This local DateTime hides the int field today, which Load never sets.
            DateTime today = DateTime.Today;

            // Today's date is used as yyyymmdd, but it is capped at one month after hizuke[1].
            tuki = today.Year * 10000 + today.Month * 100 + today.Day;
			if (tuki > com.AddDateTime(cf.cntl_rec.hizuke[1], 0, 1, 0))
			{
				tuki = com.AddDateTime(cf.cntl_rec.hizuke[1], 0, 1, 0);
			}

			//締日計算
			int nengetu;
			// GetMonthDay gives a day for that date, and that day replaces the day part; A4_header
			// uses the same call to end the printed period. For 20241126 the result keeps 202411
			// and takes its day from GetMonthDay.
			nengetu = com.GetMonthDay(tuki);

			//入力日付：YYYY/MM/DD形式
            tuki = (tuki / 100) * 100 + nengetu;

            //出力日付
            fcDateCtl1.ValueNumberDate = tuki;

            //範囲日付
            fcDateCtl2.ValueNumberDate = tuki;

            //上位件数
            fcNumberCtl1.ValueNumber = 100;

			// Both options start ticked: carry-over is calculated from the start of the year, and
			// zero-amount customers are left out.
			checkBox1.Checked = true;
			checkBox2.Checked = true;

			
			//得意先月次売上順位表
            fcDateCtl1.Focus();
		}

		/// <summary>
		/// アプリケーションが終了する前に発生するイベントです。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void getuji_06_FormClosed(object sender, FormClosedEventArgs e)
		{
			//DBとの接続を解除
			if (db.GetConnection.State != 0)
			{
				// The connection opened or reopened in Load is closed here when the form closes.
				db.UnConnectionDataBase();
			}
		}

		/// <summary>
		/// キー制御
		/// </summary>
		/// <param name="msg"></param>
		/// <param name="keyData"></param>
		/// <returns></returns>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// 256 and 260 are the Windows key-down and system-key-down messages.
			if (msg.Msg == 256 || msg.Msg == 260)
			{
				// keyData carries modifier bits, so combinations such as Shift+Enter or Ctrl+Up
				// match none of these cases and go to base processing.
				switch (keyData)
				{
					// Enter and Down move to the next field and stay on the count field. Returning
					// true swallows the key.
					case Keys.Return:
					case Keys.Down:
						if (fcDateCtl1.Focused == true)
						{
							fcDateCtl2.Focus();
						}
						else if (fcDateCtl2.Focused == true)
						{
							fcNumberCtl1.Focus();
						}
						else if (fcNumberCtl1.Focused == true)
						{
							fcNumberCtl1.Focus();
						}
						return true;
					// Up moves back one field and stays on the output date.
					case Keys.Up:
						if (fcDateCtl1.Focused == true)
						{
							fcDateCtl1.Focus();
						}
						else if (fcDateCtl2.Focused == true)
						{
							fcDateCtl1.Focus();
						}
						else if (fcNumberCtl1.Focused == true)
						{
							fcDateCtl2.Focus();
						}
						return true;
					// The function keys run the button handlers with null arguments, which those
					// handlers do not use; returning false lets the key go on to the focused
					// control.
					case Keys.F7:
						{
							this.button5_Click(null, null);
							return false;
						}
					case Keys.F9:
						{
							this.button6_Click(null, null);
							return false;
						}
					case Keys.F12:
						{
							this.button7_Click(null, null);
							return false;
						}
				}
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		//ENTER時、淡青色
		private void fcDateCtl1_Enter(object sender, EventArgs e)
		{
			fcDateCtl1.BackColor = Color.AliceBlue;
		}

		//LEAVE時、白色
		private void fcDateCtl1_Leave(object sender, EventArgs e)
		{
			fcDateCtl1.BackColor = Color.White;

			//締日チェック
			if (com.ConvToInt(fcDateCtl1.ValueNumberDate) % 100 == 0)
			{
				// An output date whose day part is 00 is refused, and focus is sent back to the
				// field.
				MessageBox.Show("日付入力が不正です！！", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                fcDateCtl1.Focus();
                return;
			}
		}

		//ENTER時、淡青色
		private void fcDateCtl2_Enter(object sender, EventArgs e)
		{
			fcDateCtl2.BackColor = Color.AliceBlue;
		}

		//LEAVE時、白色
		private void fcDateCtl2_Leave(object sender, EventArgs e)
		{
			fcDateCtl2.BackColor = Color.White;
		}

		//ENTER時、淡青色
		private void fcNumberCtl1_Enter(object sender, EventArgs e)
		{
			fcNumberCtl1.BackColor = Color.AliceBlue;
		}

		//LEAVE時、白色
		private void fcNumberCtl1_Leave(object sender, EventArgs e)
		{
			fcNumberCtl1.BackColor = Color.White;
		}

		//画面表示
		private void button5_Click(object sender, EventArgs e)
		{
			// The child form gets the range date as entered, day included; only the print path
			// reduces it to the 1st.
			getuji_06_sub1 f2 = new getuji_06_sub1();

			//年月
			f2.synen = com.ConvToInt(fcDateCtl2.ValueNumberDate);

			//件数
			f2.jyuni = com.ConvToInt(fcNumberCtl1.ValueNumber);

			//繰越区分
			f2.nkbn = 0;
			// The child form receives 1 for a checked box and 0 otherwise. The same rule is used
			// for printing.
			if (checkBox1.Checked == true)
			{
				f2.nkbn = 1;
			}

			//金額ゼロ区分
			f2.zkbn = 0;
			if (checkBox2.Checked == true)
			{
				f2.zkbn = 1;
			}

			//画面展開
			f2.ShowDialog(); //子画面を開く

            fcDateCtl1.Focus();
        }

		//印刷
		private void button6_Click(object sender, EventArgs e)
		{
			short ii;
		
			int ret = 0;
			kaisi = 0;
			// kaisi and dflg are read from the check boxes each time the print runs, so a change
			// only affects the next run.
			if (checkBox1.Checked == true)
			{
				kaisi = 1;
			}
			dflg = 0;
			if (checkBox2.Checked == true)
			{
				dflg = 1;
			}

            // The output date goes into the field today before it is checked; A4_header prints it
            // later.
            today = com.ConvToInt(fcDateCtl1.ValueNumberDate);

            //--入力チェック
            if (today % 100 == 0)
			{
                //日付入力が不正です！！
                MessageBox.Show("日付入力が不正です！！", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                fcDateCtl1.Focus();
                return;
			}
            syori_ymd = com.ConvToInt(fcDateCtl2.ValueNumberDate);
            // The range month is reduced to its 1st, e.g. 20241126 becomes 20241101.
            syori_ymd = syori_ymd / 100 * 100 + 1;      //日に変換
			junban = com.ConvToInt(fcNumberCtl1.ValueNumber);
			// Example: a range of 1980-01 reduces to 19800101 and is refused, while 1980-02 gives
			// 19800201 and passes.
			ii = 0;
			// ii only needs to be nonzero. Bit 1 flags a month not after 1980-01-01 and bit 2 a
			// count of zero or less.
			if (syori_ymd <= 19800101)
			{
				ii = 1;
			}
			if (junban <= 0)
			{
				ii += 2;
			}
			if (ii > 0)
			{
                //範囲が不正です
                MessageBox.Show("範囲が不正です！！", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Focus goes to the count field for either range error, including a month that is
                // too early.
                fcNumberCtl1.Focus();
                return;
			}
			//--処理中画面の表示
			getuji_01_sub2 f3 = new getuji_01_sub2();
			f3.sw = 1;
			f3.Show();
			// DoEvents lets the progress form paint before the long database work holds up the UI
			// thread.
			System.Windows.Forms.Application.DoEvents();

			//得意先新規データチェック
			ret = ks.tok_new_data_set(2, 0, kaisi, syori_ymd);
			// tok_new_data_set gets the fixed arguments 2 and 0 plus kaisi and syori_ymd; -2 and
			// -1 are lock failures that close the progress form and end the run, and any other
			// value goes on to the rebuild.
			if (ret == -2)
			{
				f3.Close();
                //明細データの排他エラー
                MessageBox.Show("明細データは他のコンピュータが使用しています。", "《 ロック 》", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                fcDateCtl1.Focus();
                return;
            }
			else if (ret == -1)
			{
				f3.Close();
                //基本データの排他エラー
                MessageBox.Show("基本ファイルは他のコンピュータが使用しています。", "《 ロック 》", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                fcDateCtl1.Focus();
                return;
            }
			//明細並び変え
			narabi_set();

			// This progress form is closed before printing, and A4_loop2 opens its own.
			f3.Close();
		
			//A4縦印刷ループ
			if (cf.cntl_rec.paper_sw == 0)
			{
				// Printing only happens when paper_sw is 0; with any other value the ranking table
				// is rebuilt but nothing is printed.
				A4_loop2();
			}
            fcDateCtl1.Focus();
        }

		//************************************************************
		//	Ａ４縦印刷ループ
		//************************************************************
		private void A4_loop2()
		{
			int nofu;
			// cnt starts at 1, so with junban 100 the loop stops after the 100th printed row.
			short cnt = 1;
			short i, j;

			//処理中画面の表示
			getuji_01_sub2 f3 = new getuji_01_sub2();
			f3.sw = 2;
			f3.Show();
			System.Windows.Forms.Application.DoEvents();

			//プレビュー
			if (m_prnCom.StartDocument() == false)
			{
				// If StartDocument fails, the run ends with the progress form closed and no
				// document.
				f3.Close();
				return;
			}
			m_prnCom.PrnInit("得意先月次売上順位表印刷", System.Drawing.Printing.PaperKind.A4, true);
			m_prnCom.m_AutoHaba = true;
			m_prnCom.m_AutoHabaFull = true;

			//各位置調整
			xxx = 10;      //開始位置Ｘ
			yyy = 7;      //開始位置Ｙ
			
			pry = 0;      //行数
			page = 0;      //ページ
			

			for (j = 0; j < 8; j++)
			{
				// goukei is a field that keeps its values between runs, so the totals are reset to
				// zero at the start of each run.
				goukei[j] = 0;
			}
			//---明細抽出
			string sql;
			// Highest uri_age comes first. Customers with equal amounts have no fixed order
			// between them.
			sql = "select * from 得意先並び替え order by uri_age DESC";

			// If the query fails or the table is empty, no page is started: pry stays 0, the
			// totals block is skipped and only EndDocument runs.
			if (m_NARABI.Open(sql, db.GetConnection) == true)
			{
				if (!m_NARABI.EOF())
				{
					nofu = 0;
					m_NARABI.MoveFirst();
					// cnt only advances for printed rows, so customers skipped as zero-amount do
					// not use up one of the junban places.
					while(nofu == 0 && cnt <= junban)
					{
						//得意先マスタ読込
						bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + com.ConvToInt(m_NARABI.OReader("code"));
						// Each ranked code is read again from the master and from the data file
						// for the control year, because the ranking table holds only id, code,
						// uri_age and name1.
						bf.Tokmas_read();

						//得意先データ読込
						bf.tokdata_sql = "select * from 得意先データファイル where code = " + bf.tokmas_rec.code + " and nendo = " + cf.cntl_rec.nendo;
						int ret = bf.Tokdata_read();

						//金額ゼロの得意先条件
						i = 0;
						if (dflg == 1)
						{
							// 999 marks the row to be skipped. Any nonzero figure among the seven
							// fields keeps it. A row whose data read failed is never printed.
							i = 999;
							if (bf.tokdata_rec.kuri[1] != 0) i = 0;
							if (bf.tokdata_rec.nyu[1] != 0) i = 0;
							if (bf.tokdata_rec.cyo[1] != 0) i = 0;
							if (bf.tokdata_rec.uri[1] != 0) i = 0;
							if (bf.tokdata_rec.hen[1] != 0) i = 0;
							if (bf.tokdata_rec.zei[1] != 0) i = 0;
							if (bf.tokdata_rec.ara[1] != 0) i = 0;
						}
						//表
						if (ret == 0 && i == 0)
						{
							//１ページ目
							if (pry == 0)
							{
								m_prnCom.StartPage();		//ページ開始
								A4_header();
								// Rows 0 to 3 hold the title, the date line, the column grid and
								// the heading box, so detail lines start at yyy + 4.
								pry = 4;
								wk_number = 0;
							}

							//２ページ目以降
							if (pry > 46)
							{
								// At a break pry is 47, so A4_footer(3) draws a grid of 44 rows
								// from yyy + 3 and a box down to yyy + 48 before the new page and
								// its header start.
								A4_footer(3);
								m_prnCom.EndPage();			//ページ終了
								
								m_prnCom.StartPage();		//ページ開始
								A4_header();
								pry = 4;
								wk_number = 0;
							}

							//１０件ごとに区切り線を引く
							wk_number++;
							// wk_number counts rows on the current page. A rule is drawn before
							// the 11th, 21st and later rows, and it takes up a line of its own.
							if (wk_number > 1 && wk_number % 10 == 1)
							{
								m_prnCom.Pline(xxx + 1, yyy + pry + 1, xxx + 161, yyy + pry + 1, 1, 0, 5);
								pry++;
							}

							//印刷
							A4_print();

							//行数
							pry++;
							cnt++;
						}

						// Reaching EOF sets nofu to 99, which ends the loop even when fewer than
						// junban rows qualified.
						m_NARABI.MoveNext();
						if (!m_NARABI.EOF())
						{
							nofu = 0;
						}
						else
						{
							nofu = 99;
						}
					}
				}
			}


			//小計処理
			if (pry > 0)
			{
				//２ページ目以降
				if (pry > 46)
				{
					A4_footer(3);
					m_prnCom.EndPage();			 //ページ終了
					
					m_prnCom.StartPage();		 //ページ開始
					A4_header();
					// This is one less than for detail rows because A4_goukei prints at pry + 1,
					// which puts the totals on line yyy + 4 of the new page.
					pry = 3;
				}
				
				//合計印刷処理
				A4_goukei();
				// minus 1 on the last page makes the grid reach the totals line; e.g. with pry 10
				// the totals print at yyy + 11, the grid has 9 rows from yyy + 3 and the box runs
				// from yyy + 4 to yyy + 13.
				A4_footer(1);
				
				m_prnCom.EndPage();			 //ページ終了
			}
			


			m_prnCom.EndDocument();		//プレビュー

			//処理中画面を閉じる
			f3.Close();
		}

		//A4縦　見出し
		private void A4_header()
		{
			string wk;
			int tuki;
			
			//締日
			string gengo = "";
			int nengetu = 0, yobi = 0, seireki = 0;
			com.ConvertSeiToWa(syori_ymd, ref gengo, ref nengetu, ref yobi, ref seireki);
			// GetMonthDay gives the day that ends the printed period; for syori_ymd 20241101 the
			// period runs from 20241101 to 202411 plus that day.
			nengetu = com.GetMonthDay(syori_ymd);

            //今月
            tuki = syori_ymd / 100 * 100 + nengetu;

            //タイトル印刷
            m_prnCom.Sfont(2, 15.0, 200, 0, 0, 0, 0);
            m_prnCom.Mdisp(5140, 900, "＊＊＊得意先月次売上順位表＊＊＊", 1);
            m_prnCom.Sfont(2, 10.0, 90, 0, 0, 0, 0);

			//今月
			if (cf.cntl_rec.nkbn == 0)
			{
				// nkbn 0 prints dates with the YYYY pattern, and any other value uses the NGjj
				// pattern; the output date and both ends of the period follow the same rule.
				wk = com.DateString2("YYYY年MM月dd日", today);
			}
			else
			{
				wk = com.DateString2("NGjj年MM月dd日", today);
			}
			wk = wk + "  現在";
			m_prnCom.Mdisp(xxx + 2, yyy, wk, 0);

			//期間
			if (cf.cntl_rec.nkbn == 0)
			{
				wk = com.DateString2("YYYY年MM月dd日", syori_ymd / 100 * 100 + 1);
			}
			else
			{
				wk = com.DateString2("NGjj年MM月dd日", syori_ymd / 100 * 100 + 1);
			}
			wk = wk + "～";
			if (cf.cntl_rec.nkbn == 0)
			{
				wk = wk + com.DateString2("YYYY年MM月dd日", tuki);
			}
			else
			{
				wk = wk + com.DateString2("NGjj年MM月dd日", tuki);
			}
			m_prnCom.Mdisp(xxx + 36, yyy, wk, 0);

			//ページ数
			page++;
			wk = "Page:";
			// The page number is right-aligned in four characters after "Page:".
			wk = wk + page.ToString("####").PadLeft(4, ' ');
			m_prnCom.Mdisp(xxx + 152, yyy - 2, wk, 0);

			//会社名
			m_prnCom.Mdisp(xxx + 130, yyy, cf.cntl_rec.syamei, 0);

			//帳票
			wk = "10,34,15,15,13,15,15,13,15,15";
			// This width list must match the one in A4_footer or the grid columns will not line
			// up.
			m_prnCom.Ptable(xxx + 1, yyy + 1, wk, "2", 1, 1);
			
			//見出し
			m_prnCom.Pbox(xxx + 1, yyy + 2, xxx + 161, yyy + 4, 5, 0, 5);
			// Heading labels sit on line yyy + 2 inside the box drawn from yyy + 2 to yyy + 4, at
			// x offsets close to those A4_print uses for the same columns.
			m_prnCom.Mdisp(xxx + 2, yyy + 2, "得意先CD", 0);
			m_prnCom.MdispAve(xxx + 20, yyy + 2, "得意先名", 16, 0);
			m_prnCom.MdispAve(xxx + 47, yyy + 2, "前月繰越額", 11, 0);
			m_prnCom.MdispAve(xxx + 62, yyy + 2, "当月入金額", 11, 0);
			m_prnCom.MdispAve(xxx + 76, yyy + 2, "当月調整額", 11, 0);
			m_prnCom.MdispAve(xxx + 90, yyy + 2, "当月売上額", 11, 0);
			m_prnCom.MdispAve(xxx + 105, yyy + 2, "当月返品額", 11, 0);
			m_prnCom.MdispAve(xxx + 119, yyy + 2, "当月消費税", 11, 0);
			m_prnCom.MdispAve(xxx + 133, yyy + 2, "当月繰越額", 11, 0);
			m_prnCom.MdispAve(xxx + 148, yyy + 2, "当月粗利額", 11, 0);
		}

		//明細
		private void A4_print()
		{
			//得意先
			m_prnCom.Mdisp(xxx + 2, yyy + pry, com.ConvToInt(m_NARABI.OReader("code")).ToString("########").PadLeft(8, ' '), 0);
			// These x offsets must stay in step with A4_goukei so that the totals line up under
			// their figures; the adjustment and tax columns use an 11-wide format and the other
			// amounts 13.
			m_prnCom.Mdisp(xxx + 12, yyy + pry, com.ConvToString(m_NARABI.OReader("name1")), 0);
			m_prnCom.Mdisp(xxx + 46, yyy + pry, bf.tokdata_rec.kuri[1].ToString("#,###,###,##0").PadLeft(13, ' '), 0);
			// Each figure is added to goukei as it is printed, so the totals cover exactly the
			// rows on the report and leave out skipped customers and those past junban.
			goukei[0] = goukei[0] + bf.tokdata_rec.kuri[1];
			m_prnCom.Mdisp(xxx + 61, yyy + pry, bf.tokdata_rec.nyu[1].ToString("#,###,###,##0").PadLeft(13, ' '), 0);
			goukei[1] = goukei[1] + bf.tokdata_rec.nyu[1];
			m_prnCom.Mdisp(xxx + 76, yyy + pry, bf.tokdata_rec.cyo[1].ToString("###,###,##0").PadLeft(11, ' '), 0);
			goukei[2] = goukei[2] + bf.tokdata_rec.cyo[1];
			m_prnCom.Mdisp(xxx + 89, yyy + pry, bf.tokdata_rec.uri[1].ToString("#,###,###,##0").PadLeft(13, ' '), 0);
			goukei[3] = goukei[3] + bf.tokdata_rec.uri[1];
			m_prnCom.Mdisp(xxx + 104, yyy + pry, bf.tokdata_rec.hen[1].ToString("#,###,###,##0").PadLeft(13, ' '), 0);
			goukei[4] = goukei[4] + bf.tokdata_rec.hen[1];
			m_prnCom.Mdisp(xxx + 119, yyy + pry, bf.tokdata_rec.zei[1].ToString("###,###,##0").PadLeft(11, ' '), 0);
			goukei[5] = goukei[5] + bf.tokdata_rec.zei[1];

			//11-10+８+９
			int kuri = bf.tokdata_rec.kuri[1] - bf.tokdata_rec.nyu[1] - bf.tokdata_rec.cyo[1] + bf.tokdata_rec.uri[1] + bf.tokdata_rec.hen[1] + bf.tokdata_rec.zei[1];
			// The new balance is carry-over minus receipts minus adjustment, plus sales, returns
			// and tax as stored; e.g. 1000 - 300 - 0 + 500 + 0 + 40 = 1240.
			m_prnCom.Mdisp(xxx + 132, yyy + pry, kuri.ToString("#,###,###,##0").PadLeft(13, ' '), 0);
			goukei[6] = goukei[6] + kuri;

			m_prnCom.Mdisp(xxx + 147, yyy + pry, bf.tokdata_rec.ara[1].ToString("#,###,###,##0").PadLeft(13, ' '), 0);
			goukei[7] = goukei[7] + bf.tokdata_rec.ara[1];
		}

		//A4縦　合計印刷
		private void A4_goukei()
		{
			// The totals go one line below pry, after a rule across the full width; pry itself is
			// not advanced.
			m_prnCom.Pline(xxx + 1, yyy + pry + 1, xxx + 161, yyy + pry + 1, 1, 0, 5);
			m_prnCom.Mdisp(xxx + 12, yyy + pry + 1, "【 合  計 】", 0);
			m_prnCom.Mdisp(xxx + 46, yyy + pry + 1, goukei[0].ToString("#,###,###,##0").PadLeft(13, ' '), 0);
			m_prnCom.Mdisp(xxx + 61, yyy + pry + 1, goukei[1].ToString("#,###,###,##0").PadLeft(13, ' '), 0);
			m_prnCom.Mdisp(xxx + 76, yyy + pry + 1, goukei[2].ToString("###,###,##0").PadLeft(11, ' '), 0);
			m_prnCom.Mdisp(xxx + 89, yyy + pry + 1, goukei[3].ToString("#,###,###,##0").PadLeft(13, ' '), 0);
			m_prnCom.Mdisp(xxx + 104, yyy + pry + 1, goukei[4].ToString("#,###,###,##0").PadLeft(13, ' '), 0);
			m_prnCom.Mdisp(xxx + 119, yyy + pry + 1, goukei[5].ToString("###,###,##0").PadLeft(11, ' '), 0);
			m_prnCom.Mdisp(xxx + 132, yyy + pry + 1, goukei[6].ToString("#,###,###,##0").PadLeft(13, ' '), 0);
			m_prnCom.Mdisp(xxx + 147, yyy + pry + 1, goukei[7].ToString("#,###,###,##0").PadLeft(13, ' '), 0);
		}

		//A4縦　フッター
		private void A4_footer(short minus)
		{
			// minus is 3 at a page break and 1 on the last page, so the final grid reaches down
			// over the totals line.
			string wk = com.ConvToString(pry - minus);
			// The grid starts at yyy + 3 and the box at yyy + 4, just under the heading box drawn
			// by A4_header.
			m_prnCom.Ptable(xxx + 1, yyy + 3, "10,34,15,15,13,15,15,13,15,15", wk, 1, 1);
			m_prnCom.Pbox(xxx + 1, yyy + 4, xxx + 161, yyy + 4 + pry - minus, 5, 0, 5);
		}

		//終了
		private void button7_Click(object sender, EventArgs e)
		{
			// Closing raises FormClosed, which disconnects the database.
			Close();
		}

		//前月
		private void button1_Click(object sender, EventArgs e)
		{
			//範囲月
			int ip = com.ConvToInt(fcDateCtl2.ValueNumberDate);
			// e.g. 20241126: the output date becomes 20241031 and the range month 20241001.
			ip = ip / 100 * 100 + 1;

			//前月末
			int fromdt_zen = com.AddDateTime(ip, 0, 0, -1);
			
			//前月
			int todt_zen = com.AddDateTime(ip, 0, -1, 0);

			//範囲月
			fcDateCtl2.ValueNumberDate = todt_zen;
			
			//出力日付
			fcDateCtl1.ValueNumberDate = fromdt_zen;
		}

		//翌月
		private void button2_Click(object sender, EventArgs e)
		{
			//範囲月
			int ip = com.ConvToInt(fcDateCtl2.ValueNumberDate);
			// Example for 20241126: ip becomes 20241101, the range month becomes 20241201, and the
			// output date is 20241201 moved one month forward and one day back.
			ip = ip / 100 * 100 + 1;
			
			//翌月
			int todt_zen = com.AddDateTime(ip, 0, 1, 0);
	
			//翌月末
			int fromdt_zen = com.AddDateTime(todt_zen, 0, 1, -1);
		

			//範囲月
			fcDateCtl2.ValueNumberDate = todt_zen;
			
			//出力日付
			fcDateCtl1.ValueNumberDate = fromdt_zen;
		}

		//***********************************************
		//	明細並び変え
		//***********************************************
		private void narabi_set()
		{
			int nofu, w1;
			// Row ids count down from 999999, one per inserted customer. They carry no rank; the
			// rank comes from the uri_age sort when printing.
			int i = 999999;

			string sql;
			string wk;

			//得意先並び替えの削除
			sql = "DELETE * FROM 得意先並び替え";
			// The ranking table is emptied and rebuilt on every print, so it only ever holds the
			// latest run.
			m_NARABI.Open(sql, db.GetConnection);

			
			//---得意先マスタ---
			sql = "select * from 得意先マスタファイル order by code";

			// The master is walked in code order; each row's code is then fetched again through
			// bf, so that tokmas_rec holds the full record the loop tests against tokcd_sw.
			if (m_TOKMAS.Open(sql, db.GetConnection) == true)
			{
				//---得意先マスタ---
				if (!m_TOKMAS.EOF())
				{
					m_TOKMAS.MoveFirst();
					//当月対象得意先

					bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + com.ConvToInt(m_TOKMAS.OReader("code")) + "";
					// A nonzero result from this first master read ends the rebuild before any row
					// is inserted.
					nofu = bf.Tokmas_read();
				
					// The master is read in code order, so the loop ends at the first code above
					// tokcd_sw. A customer with no data row for this nendo is skipped, because
					// nofu is overwritten by the next master read.
					while (nofu == 0 && bf.tokmas_rec.code <= cf.cntl_rec.tokcd_sw)
					{
						//得意先データ読込
						bf.tokdata_sql = "select * from 得意先データファイル where code = " + bf.tokmas_rec.code + " and nendo = " + cf.cntl_rec.nendo;
						nofu = bf.Tokdata_read();
						
						if (nofu == 0)
						{
							//--売掛残
							if (syori_ymd > cf.cntl_rec.hizuke[1])
							{
								w1 = 12;
							}
							else
							{
								// Picks which month's slot of muri ranks the customers. The month
								// is taken from syori_ymd, so 20241101 gives 1101 / 100 - 1 = 10.
								// Any date after hizuke[1] uses slot 12 instead.
								w1 = syori_ymd % 10000 / 100 - 1;
							}

							// The statement is built as literal text: id, code and uri_age are
							// numbers written in as they are, and only name1 is quoted.
							sql = "insert into 得意先並び替え ( ";
							sql = sql + " id";
							sql = sql + ",code";
							sql = sql + ",uri_age";
							sql = sql + ",name1";
							sql = sql + " ) VALUES ( ";
							sql = sql + " " + i;
							sql = sql + "," + bf.tokmas_rec.code;
							sql = sql + "," + bf.tokdata_rec.muri[w1];
							// Single quotes in the name are doubled so the SQL literal stays
							// intact, and a null name is stored as an empty string.
							wk = "'" + (bf.tokmas_rec.name1 ?? "").Replace("'", "''") + "'";
							sql = sql + "," + wk;
							sql = sql + " )";
							// Each insert runs through m_NARABI.Open as its own statement.
							m_NARABI.Open(sql, db.GetConnection);

							//--番号
							i = i - 1;
						}

						m_TOKMAS.MoveNext();
						if (!m_TOKMAS.EOF())
						{
							bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + com.ConvToInt(m_TOKMAS.OReader("code")) + "";
							nofu = bf.Tokmas_read();
						}
						else
						{
							nofu = 99;
						}
					}
				}
			}
		}

		//座標補正
		void zahyou(int x1, int y1, int x2, int y2)
		{
			ofx = 0; ofy1 = 0; ofx1 = 0; ofy1 = 0;
			// Converts twips to millimetres at 1440 twips and 25.4 mm per inch, so 1440 becomes
			// 25.4.
			ofx = (float)x1 / 1440 * (float)25.4;
			ofy = (float)y1 / 1440 * (float)25.4;
			ofx1 = (float)x2 / 1440 * (float)25.4;
			ofy1 = (float)y2 / 1440 * (float)25.4;
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// 必要なデザイナ変数です。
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

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.label13 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.fcNumberCtl1 = new DorvoZa.Control.FcNumberCtl();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.fcDateCtl1 = new DorvoZa.Control.FcDate();
            this.fcDateCtl2 = new DorvoZa.Control.FcDate();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Location = new System.Drawing.Point(-1, -2);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(452, 27);
            this.label13.TabIndex = 233;
            this.label13.Text = "【 得意先月次売上順位表 】";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(35, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(137, 27);
            this.label1.TabIndex = 235;
            this.label1.Text = "出　 力　日　 付";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(35, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(141, 27);
            this.label2.TabIndex = 237;
            this.label2.Text = "集　 計　範　 囲";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Location = new System.Drawing.Point(306, 137);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 27);
            this.label5.TabIndex = 240;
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
            this.fcNumberCtl1.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Red;
            this.fcNumberCtl1.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            this.fcNumberCtl1.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            this.fcNumberCtl1.FC_NullInfoDisp = false;
            this.fcNumberCtl1.FC_NullInfoText = "入力してください。";
            this.fcNumberCtl1.FC_NumericFormat = "######";
            this.fcNumberCtl1.FC_PlusDisp = false;
            this.fcNumberCtl1.FC_Revers = false;
            this.fcNumberCtl1.FC_ZeroDisp = true;
            this.fcNumberCtl1.Location = new System.Drawing.Point(234, 137);
            this.fcNumberCtl1.Margin = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.fcNumberCtl1.MarginLeft = 3;
            this.fcNumberCtl1.MarginRight = 6;
            this.fcNumberCtl1.Name = "fcNumberCtl1";
            this.fcNumberCtl1.ReadOnly = false;
            this.fcNumberCtl1.Size = new System.Drawing.Size(68, 27);
            this.fcNumberCtl1.TabIndex = 238;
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
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Location = new System.Drawing.Point(35, 137);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(196, 27);
            this.label4.TabIndex = 239;
            this.label4.Text = "出　 力　範　 囲   上位";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.ForeColor = System.Drawing.Color.Blue;
            this.checkBox1.Location = new System.Drawing.Point(35, 185);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(236, 23);
            this.checkBox1.TabIndex = 241;
            this.checkBox1.Text = "年度開始より繰越計算する";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.ForeColor = System.Drawing.Color.Blue;
            this.checkBox2.Location = new System.Drawing.Point(35, 234);
            this.checkBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(269, 23);
            this.checkBox2.TabIndex = 242;
            this.checkBox2.Text = "金額ゼロの得意先は印刷しない";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(288, 280);
            this.button7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(133, 36);
            this.button7.TabIndex = 246;
            this.button7.Text = "終了/F12";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(155, 280);
            this.button6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(133, 36);
            this.button6.TabIndex = 245;
            this.button6.Text = "印刷/F9\r\n";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(22, 280);
            this.button5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(133, 36);
            this.button5.TabIndex = 244;
            this.button5.Text = "画面表示/F7";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(321, 84);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(43, 36);
            this.button1.TabIndex = 247;
            this.button1.Text = "<<";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(368, 84);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(43, 36);
            this.button2.TabIndex = 248;
            this.button2.Text = ">>";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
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
            this.fcDateCtl1.Location = new System.Drawing.Point(177, 39);
            this.fcDateCtl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDateCtl1.Name = "fcDateCtl1";
            this.fcDateCtl1.Size = new System.Drawing.Size(175, 26);
            this.fcDateCtl1.TabIndex = 249;
            this.fcDateCtl1.Text = "令和 06年11月26日";
            this.fcDateCtl1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDateCtl1.ValueDateTime = new System.Nullable<System.DateTime>(new System.DateTime(2024, 11, 26, 0, 0, 0, 0));
            this.fcDateCtl1.ValueNumberDate = 20241126;
            this.fcDateCtl1.ValueNumberDateTime = 20241126000000L;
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
            this.fcDateCtl2.Location = new System.Drawing.Point(177, 88);
            this.fcDateCtl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDateCtl2.Name = "fcDateCtl2";
            this.fcDateCtl2.Size = new System.Drawing.Size(138, 26);
            this.fcDateCtl2.TabIndex = 250;
            this.fcDateCtl2.Text = "令和 06年11月";
            this.fcDateCtl2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDateCtl2.ValueDateTime = new System.Nullable<System.DateTime>(new System.DateTime(2024, 11, 26, 0, 0, 0, 0));
            this.fcDateCtl2.ValueNumberDate = 20241126;
            this.fcDateCtl2.ValueNumberDateTime = 20241126000000L;
            this.fcDateCtl2.ValueNumberTime = 0;
            // 
            // getuji_06
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 327);
            this.Controls.Add(this.fcDateCtl2);
            this.Controls.Add(this.fcDateCtl1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.fcNumberCtl1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label13);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "getuji_06";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 得意先月次売上順位表 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.getuji_06_FormClosed);
            this.Load += new System.EventHandler(this.getuji_06_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#endregion

		private Label label13;
		private Label label1;
		private Label label2;
		private Label label5;
		/// <summary>
		/// Top count; its display format allows up to six digits, and the value is read as junban
		/// for printing and as jyuni for the display form.
		/// </summary>
		private DorvoZa.Control.FcNumberCtl fcNumberCtl1;
		private Label label4;
		private CheckBox checkBox1;
		private CheckBox checkBox2;
		private Button button7;
		private Button button6;
		private Button button5;
		private Button button1;
		private Button button2;
		/// <summary>
		/// fcDateCtl1 is the output date printed as the as-of date; fcDateCtl2 is the range month,
		/// whose day is dropped before it is used for printing.
		/// </summary>
		private DorvoZa.Control.FcDate fcDateCtl1;
		private DorvoZa.Control.FcDate fcDateCtl2;
	}
}
