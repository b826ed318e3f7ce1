/*
 * Closes one customer billing period for the closing day on screen. Load connects to the database,
 * offering the settings form and one more attempt if the first connection fails. It then derives
 * the closing day from the current period end and shows the period range. Confirming calls
 * tok_new_data_set, stopping on either lock result; otherwise sei_kousin_syori rolls each matching
 * customer's balance and flags its period lines, and hizuke_kousin_t then advances hizuke[2]/[3]
 * and saves them. Every step shares db, the cf control record and the bf record buffers, so Load
 * must have run first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace 販売管理システム２
{
	/// <summary>
	/// 得意先請求更新: the customer twin of simeibi_06. It closes the billing period of one closing
	/// day: the period's balance becomes the carry-over, its lines are flagged, and the billing
	/// dates hizuke[2]/[3] move on.
	/// </summary>
	public partial class simeibi_03 : System.Windows.Forms.Form
	{
		//クラス宣言
		Class_keisan1 ks;
		/// <summary>
		/// Shared record buffer: each read fills a *_rec field from the matching *_sql string, so
		/// the SQL must be set immediately before each read.
		/// </summary>
		Class_CntlData bf;

		CalsaLio.ComCommon com = new CalsaLio.ComCommon();
		cfile cf = new cfile();


		/// <summary>
		/// Cursor over the current customer's lines in the period; meisai_set re-reads each row
		/// through bf before updating it.
		/// </summary>
		CalsaLio.ComDBRecordset m_MTRAN = new CalsaLio.ComDBRecordset();
		/// <summary>
		/// Cursor over the customers whose sime equals the closing day, in code order.
		/// </summary>
		CalsaLio.ComDBRecordset m_TOKMAS = new CalsaLio.ComDBRecordset();
		/// <summary>
		/// Used only by hizuke_kousin_t to find, insert or update row ID 1 of 基本ファイル.
		/// </summary>
		CalsaLio.ComDBRecordset m_DEL = new CalsaLio.ComDBRecordset();


        CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
		/// <summary>
		/// The closing day entered on screen. 99 means month end.
		/// </summary>
		int wk_sime;

		public simeibi_03()
		{
			InitializeComponent();
		}

        private void simeibi_03_Load(object sender, System.EventArgs e)
		{
			// クラスのインスタンス作成
			bf = new Class_CntlData(db);
			ks = new Class_keisan1(db,bf);

            //  共通情報より取得	
            cf.local_read();
            cf.cntl_read();

            // サーバ
            string ConStr;
            // TrimEnd removes the trailing blanks the stored setting may carry before it becomes
            // the connection path.
            ConStr = cf.local_rec.serv_pass;
            ConStr = ConStr.TrimEnd();
            db.path_word = ConStr;

            //サーバー接続 ////////////////////////////////////////////////////////////
            try
            {
                // On failure hosyu_01 opens modally; then the local settings are reread and the
                // connection is tried once more.
                if (db.ConnectionDataBase() == false)
                {
                    string strTitle = "データが見つかりませんでした、データの場所を指定してください。";
                    string strMessage = "【 確認 】";
                    MessageBoxButtons msgButton = MessageBoxButtons.OK;
                    MessageBoxIcon msgIcon = MessageBoxIcon.Information;

                    MessageBox.Show(strTitle, strMessage, msgButton, msgIcon);

                    //修正のフォームを開く
                    hosyu_01 frm = new hosyu_01();
                    frm.ShowDialog();          //開く

                    //もう一度接続を試みる
                    cf.local_read();
                    ConStr = cf.local_rec.serv_pass;
                    ConStr = ConStr.TrimEnd();
                    db.path_word = ConStr;
                    db.ConnectionDataBase();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            button1.BackColor = Color.Aquamarine;   //OKボタン
            button2.BackColor = Color.Aquamarine;   //終了ボタン

            if ( cf.cntl_rec.nkbn == 1 )
            {
                //和暦
                fcDate2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
                fcDate3.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
            }
            else
            {
                //西暦
                fcDate2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model2;
                fcDate3.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model2;
            }
            // The end of the billing period (hizuke[3]) gives the closing day: 99 for a month end,
            // otherwise its day.
            int l = cf.cntl_rec.hizuke[3] % 100;
            // Example: hizuke[3] = 20240120 gives l = 20, so the closing day is 20; when l equals
            // GetMonthDay's value for that date, 99 is shown instead.
            if (l == com.GetMonthDay(cf.cntl_rec.hizuke[3]))
            {
                fcNumber1.ValueNumber = 99;
            }
            else
            {
                fcNumber1.ValueNumber = l;
            }
            wk_sime = com.ConvToInt(fcNumber1.ValueNumber);
            // The range fields are always computed from the closing day and are never typed
            // directly, because their Enter handlers send focus back to fcNumber1.
            fcDate2.ValueNumberDate = ks.start_ymd_sei((short)wk_sime);
            fcDate3.ValueNumberDate = ks.end_ymd_sei((short)wk_sime);
            fcNumber1.Focus();
        }

        private void simeibi_03_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            //サーバー切断 ////////////////////////////////////////////////////////////
            if (db.GetConnection.State != ADODB.ObjectStateEnum.adStateClosed)
            {
                db.UnConnectionDataBase();      //切断
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// 0x100 and 0x104 are the Win32 key-down and system-key-down messages, so each key
			// press is handled once, not again on release.
			if (msg.Msg == 0x100 || msg.Msg == 0x104)
			{
				switch (keyData)
				{
                    case Keys.Return:
					case Keys.Down:
						// If sime_chk returns 0 the range is refreshed for the typed day;
						// otherwise focus returns to the field. button1_Click runs in both cases,
						// and returning true consumes the key.
						int w_sime = com.ConvToInt(fcNumber1.ValueNumber);
						if (ks.sime_chk((short)w_sime) == 0)
						{
							fcDate2.ValueNumberDate = ks.start_ymd_sei((short)w_sime);
							fcDate3.ValueNumberDate = ks.end_ymd_sei((short)w_sime);
						}
						else
						{
							fcNumber1.Focus();
						}
                        button1_Click(null, null);
                        return true;
					case Keys.Up:
						fcNumber1.Focus();
						return true;
                    case Keys.F9:
						//OK
						button1_Click(null, null);
						// Returning false after the handler lets the key continue through normal
						// processing.
						return false;
					case Keys.F12:
						//終了
						button2_Click(null, null);
						return false;
                    default:
                        break;
				}
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		
		private void fcDate2_Enter(object sender, EventArgs e)
		{
			fcNumber1.Focus();
		}

		private void fcDate3_Enter(object sender, EventArgs e)
		{
			fcNumber1.Focus();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			string strTitle = ("得意先請求更新処理を開始してもよろしいですか？");
			string strMessage = ("《 確認 》");
			MessageBoxButtons msgButton = MessageBoxButtons.YesNo;
			MessageBoxIcon msgIcon = MessageBoxIcon.Question;

			if (MessageBox.Show(strTitle, strMessage, msgButton, msgIcon) == DialogResult.No)
			{
				//キャンセルする為、何もしない
				fcNumber1.Focus();
				return;
			}
			wk_sime = com.ConvToInt(fcNumber1.ValueNumber);
			//基本ファイル、明細ファイル、得意先データファイル
			int ret = ks.tok_new_data_set(1, (short)wk_sime, 0, com.ConvToInt(fcDate3.ValueNumberDate));
			if (ret == -2)
			{
				strTitle = "明細データは他のコンピュータが使用しています。";
				strMessage = "《 ロック 》";
				msgButton = MessageBoxButtons.OK;
				msgIcon = MessageBoxIcon.Asterisk;

				MessageBox.Show(strTitle, strMessage, msgButton, msgIcon);

				label14.Text = "上記の設定および確認はよろしいですか？";
				fcNumber1.Focus();
				return;
			}
			else if (ret == -1)
			{
				strTitle = "基本ファイルは他のコンピュータが使用しています。";
				strMessage = "《 ロック 》";
				msgButton = MessageBoxButtons.OK;
				msgIcon = MessageBoxIcon.Asterisk;

				MessageBox.Show(strTitle, strMessage, msgButton, msgIcon);

				label14.Text = "上記の設定および確認はよろしいですか？";
				fcNumber1.Focus();
				return;
			}
            // Balances and line flags are processed before hizuke_kousin_t moves the billing
            // dates, because the period is worked out from them.
            sei_kousin_syori((short)wk_sime);
            // hizuke_kousin_t reads cf.cntl_rec.hizuke as it was during the balance pass and then
            // overwrites it, so it must run last.
            hizuke_kousin_t((short)wk_sime);

            MessageBox.Show("終了しました。", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
		}

		// 締日更新処理: as simeibi_06's hizuke_kousin_s, on sei_sime and hizuke[2]/[3].
		private void hizuke_kousin_t(short sime)
		{
			int i;
			int w_sime = 99;
			// Finds where the closing day sits among the six sei_sime slots; with duplicates the
			// last match wins. If there is no match, w_sime stays 99 and nothing is moved or
			// saved.
			for (i = 0; i < 6; i++)
			{
				if (cf.cntl_rec.sei_sime[i] == sime)
				{
					w_sime = i;
				}
			}
			if (w_sime == 99)
			{
				return;
			}

			// 請求開始日付更新
            int idate_1 = cf.cntl_rec.hizuke[2] / 10000;
            int idate_2 = (cf.cntl_rec.hizuke[2] % 10000) / 100;
            int idate_3 = cf.cntl_rec.hizuke[2] % 100;
			// For a month-end closing, the start becomes the 1st of the next month when slot 0 is
			// also month end; otherwise it becomes day sei_sime[0] + 1 of the same month.
			if (cf.cntl_rec.sei_sime[w_sime] == 99)
			{
				if (cf.cntl_rec.sei_sime[0] == 99)
				{
					idate_2++;
					// A month of 13 rolls over to January of the next year, e.g. 2024/12 becomes
					// 2025/01.
					if (idate_2 > 12)
					{
						idate_1++;
						idate_2 = 1;
					}
					idate_3 = 1;
				}
				else
				{
                    idate_3 = cf.cntl_rec.sei_sime[0] + 1;
                }
            }
            else
			{
                // Otherwise the next slot chooses the start. A value of 0, or running past slot 5,
                // moves to the next month at day sei_sime[0] + 1; 99 moves to the 1st of the next
                // month; any other value sets day sei_sime[w_sime + 1] + 1 in the same month.
                if (w_sime + 1 < 6)
                {
                    switch (cf.cntl_rec.sei_sime[(w_sime + 1)])
                    {
                        case 0:
                            idate_2++;
                            if (idate_2 > 12)
                            {
                                idate_1++;
                                idate_2 = 1;
                            }
                            idate_3 = cf.cntl_rec.sei_sime[0] + 1;
                            break;
                        case 99:
                            idate_2++;
                            if (idate_2 > 12)
                            {
                                idate_1++;
                                idate_2 = 1;
                            }
                            idate_3 = 1;
                            break;
                        default:
                            idate_3 = cf.cntl_rec.sei_sime[(w_sime + 1)] + 1;
                            break;
                    }
                }
                else
                {
                    idate_2++;
                    if (idate_2 > 12)
                    {
                        idate_1++;
                        idate_2 = 1;
                    }
                    idate_3 = cf.cntl_rec.sei_sime[0] + 1;
                }
			}
			// Recombines the parts as year × 10000 + month × 100 + day.
			cf.cntl_rec.hizuke[2] = (idate_1 * 10000) + (idate_2 * 100) + idate_3;

			// 請求締日付更新
            idate_1 = cf.cntl_rec.hizuke[3] / 10000;
            idate_2 = (cf.cntl_rec.hizuke[3] % 10000) / 100;
            idate_3 = cf.cntl_rec.hizuke[3] % 100;
			if (cf.cntl_rec.sei_sime[w_sime] == 99)
			{
				idate_2++;
                if (idate_2 > 12)
				{
					idate_1++;
					idate_2 = 1;
				}
                // The new year and month are stored first with the old day, so GetMonthDay is
                // asked about the new month before the day is replaced.
                cf.cntl_rec.hizuke[3] = (idate_1 * 10000) + (idate_2 * 100) + idate_3;
                if (cf.cntl_rec.sei_sime[0] == 99)
                {
                    idate_3 = com.GetMonthDay(cf.cntl_rec.hizuke[3]);
                }
                else
                {
                    idate_3 = cf.cntl_rec.sei_sime[0];
                }
            }
            else
			{
                // Same slot rules as for the start, but the end takes the slot value itself. A
                // next slot of 99 keeps the month and takes GetMonthDay's day for it.
                if (w_sime + 1 < 6)
                {
                    switch (cf.cntl_rec.sei_sime[(w_sime + 1)])
                    {
                        case 0:
                            idate_2++;
                            if (idate_2 > 12)
                            {
                                idate_1++;
                                idate_2 = 1;
                            }
                            idate_3 = cf.cntl_rec.sei_sime[0];
                            break;
                        //月末締請求
                        case 99:
                            idate_3 = com.GetMonthDay(cf.cntl_rec.hizuke[3]);
                            break;
                        default:
                            idate_3 = cf.cntl_rec.sei_sime[(w_sime + 1)];
                            break;
                    }
                }
                else
                {
                    idate_2++;
                    if (idate_2 > 12)
                    {
                        idate_1++;
                        idate_2 = 1;
                    }
                    idate_3 = cf.cntl_rec.sei_sime[0];
                }
            }

			// The start may not lie later than the day after the previous period's end.
			cf.cntl_rec.hizuke[3] = (idate_1 * 10000) + (idate_2 * 100) + idate_3;
            idate_1 = cf.cntl_rec.hizuke[3] / 10000;
            idate_2 = (cf.cntl_rec.hizuke[3] % 10000) / 100;
            idate_3 = cf.cntl_rec.hizuke[3] % 100;
            // Builds idate_4. For an end on GetMonthDay's day, idate_4 is the 1st of that month;
            // otherwise it is the day after the end, one month earlier. Example: 20240520 gives
            // 20240421, and 20250120 gives 20241221.
            if (com.GetMonthDay(cf.cntl_rec.hizuke[3]) == idate_3)
            {
                idate_3 = 0;
            }
            else
            {
                idate_2--;
                if (idate_2 < 1)
                {
                    idate_2 = 12;
                    idate_1--;
                }
            }

            int idate_4 = (idate_1 * 10000) + (idate_2 * 100) + idate_3 + 1;

            // Only lowers the start; a start already at or before idate_4 is kept.
            if((cf.cntl_rec.hizuke[2]) > idate_4)
            {
                cf.cntl_rec.hizuke[2] = idate_4;
            }


			// The control record is written first, then the same ten values go to the database
			// row.
			cf.cntl_write();
            // All ten hizuke values go to row ID 1 of 基本ファイル, comma-separated with a trailing
            // comma, as simeibi_06 stores them.
            string w_hizuke = "";
            for (int i2 = 0; i2 < 10; i2++)
            {
                w_hizuke += (com.ConvToString(cf.cntl_rec.hizuke[i2]) + ",");
            }
            // Row ID 1 is inserted if it is missing and updated otherwise, so exactly one row
            // holds the dates.
            m_DEL.Open("select * from 基本ファイル where ID = ?", db.GetConnection, 1);
            if (m_DEL.EOF())
            {
                m_DEL.Open("insert into 基本ファイル ( ID, hizuke ) VALUES ( ?, ? )", db.GetConnection, 1, w_hizuke);
            }
            else
            {
                m_DEL.Open("UPDATE 基本ファイル SET hizuke = ? WHERE ID = ?", db.GetConnection, w_hizuke, 1);
            }
        }

		// マスタ更新処理
		private void sei_kousin_syori(short sime)
		{
			int ErrorFlag = 0;
			// If Open fails or finds no customers, nothing is updated.
			if (m_TOKMAS.Open("select * from 得意先マスタファイル where sime = ? order by code", db.GetConnection, (int)sime) == true)
			{
				if (m_TOKMAS.EOF() == false)
				{
					m_TOKMAS.MoveFirst();
					// Each cursor row is re-read by code into bf.tokmas_rec, which the later steps
					// use.
					bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + com.ConvToInt(m_TOKMAS.OReader("code"));
					ErrorFlag = bf.Tokmas_read();
					// As in simeibi_06, a failed read or write stops the customers after it.
					while (ErrorFlag == 0)
					{
						if (bf.tokmas_rec.sime == sime)
						{
							// Reads only the 得意先データファイル row for the current nendo in cf.
							bf.tokdata_sql = "select * from 得意先データファイル where code = " + bf.tokmas_rec.code + " and nendo = " + cf.cntl_rec.nendo;
							ErrorFlag = bf.Tokdata_read();
							if (ErrorFlag == 0)
							{
								meisai_set(sime);
								sei_tokdata_set();
								ErrorFlag = bf.Tokdata_write();
							}

						}
						// ErrorFlag from Tokdata_read or Tokdata_write is overwritten by the next
						// Tokmas_read. The loop therefore ends only on a failed master read or on
						// 99 at the end of the cursor.
						m_TOKMAS.MoveNext();
						if (m_TOKMAS.EOF() == false)
						{
							bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + com.ConvToInt(m_TOKMAS.OReader("code"));
							ErrorFlag = bf.Tokmas_read();
						}
						else
						{
							ErrorFlag = 99;
						}
					}
				}
			}
        }

		// 得意先データファイル 更新処理
		private void sei_tokdata_set()
		{
            int w_zan;
            //繰越金額（前回請求額）－(入金金額＋調整金額)＋(売上金額＋返品金額＋消費税額)
            w_zan = (bf.tokdata_rec.kuri[0]) - (bf.tokdata_rec.nyu[0] + bf.tokdata_rec.cyo[0]) + (bf.tokdata_rec.uri[0] + bf.tokdata_rec.hen[0] + bf.tokdata_rec.zei[0]);
            // Only slot [0] is cleared, and den[0] and ara[0] are zeroed although the balance does
            // not use them.
            bf.tokdata_rec.den[0] = 0;
            bf.tokdata_rec.kuri[0] = w_zan;
            bf.tokdata_rec.nyu[0] = 0;
            bf.tokdata_rec.cyo[0] = 0;
            bf.tokdata_rec.uri[0] = 0;
            bf.tokdata_rec.hen[0] = 0;
            bf.tokdata_rec.ara[0] = 0;
            bf.tokdata_rec.zei[0] = 0;
        }

        //----------------------------------------------------------
        /// <summary>
        /// 明細ファイルセット: flags the customer's lines of the billing period (sflag = 1).
        /// </summary>
        //----------------------------------------------------------
        private void meisai_set(short sime)
        {
			int ErrorFlag;
			// Uses the same ks range functions as the screen, so the flagged lines match the dates
			// shown.
			int start_ymd = ks.start_ymd_sei(sime);
			int end_ymd = ks.end_ymd_sei(sime);

            if (m_MTRAN.Open("select * from 明細ファイル where tcode = ? and ymd between ? and ? order by denno,gyo", db.GetConnection, bf.tokmas_rec.code, start_ymd, end_ymd) == true)
            {
                if (!m_MTRAN.EOF())
                {
                    m_MTRAN.MoveFirst();

                    // Each cursor row is re-read into bf.mtran_rec by tcode, ymd, denno and gyo
                    // before it can be written.
                    bf.mtrn_sql = "select * from 明細ファイル where tcode = " + bf.tokmas_rec.code;
                    bf.mtrn_sql = bf.mtrn_sql + " and ymd = " + com.ConvToInt(m_MTRAN.OReader("ymd"));
                    bf.mtrn_sql = bf.mtrn_sql + " and denno = " + com.ConvToInt(m_MTRAN.OReader("denno"));
                    bf.mtrn_sql = bf.mtrn_sql + " and gyo = " + com.ConvToInt(m_MTRAN.OReader("gyo"));

                    ErrorFlag = bf.Mtrn_read();
                    // The loop stops on a failed read, on a line for another customer, on a date
                    // past end_ymd, or at the end of the cursor (99).
                    while (ErrorFlag == 0 && bf.mtran_rec.tcode == bf.tokmas_rec.code && bf.mtran_rec.ymd <= end_ymd)
                    {
                        // Only lines whose kind passes kbn_check get sflag = 1; all other lines
                        // are left as read.
                        if (kbn_check() == 0)
                        {
                            bf.mtran_rec.sflag = 1;
                            bf.Mtrn_write1();
                        }

                        m_MTRAN.MoveNext();
                        if (!m_MTRAN.EOF())
                        {
                            bf.mtrn_sql = "select * from 明細ファイル where tcode = " + bf.tokmas_rec.code;
                            bf.mtrn_sql = bf.mtrn_sql + " and ymd = " + com.ConvToInt(m_MTRAN.OReader("ymd"));
                            bf.mtrn_sql = bf.mtrn_sql + " and denno = " + com.ConvToInt(m_MTRAN.OReader("denno"));
                            bf.mtrn_sql = bf.mtrn_sql + " and gyo = " + com.ConvToInt(m_MTRAN.OReader("gyo"));
                            ErrorFlag = bf.Mtrn_read();
                        }
                        else
                        {
                            ErrorFlag = 99;
                        }
                    }
                }
            }
		}

        /// <summary>
        /// 明細区分チェック: 0 for the customer kinds 11 to 29.
        /// </summary>
        private int kbn_check()
		{
			// Any kind outside 11 to 29 returns 9.
			int ret = 9;
			//得意先
			if (bf.mtran_rec.kbn >= 11 && bf.mtran_rec.kbn <= 29)
			{
				ret = 0;
			}
			return ret;
		}

		//終了
		private void button2_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void fcDate2_Leave(object sender, EventArgs e)
		{
            // A value ending in 00, such as the blank 00年00月00日 or 20240400, has no valid day; it
            // is rejected and focus is returned.
            if (com.ConvToInt(fcDate2.ValueNumberDate) % 100 == 0)
            {
                MessageBox.Show("日付入力が不正です！！", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Information);
                fcDate2.Focus();
                return;
            }
        }

		private void fcDate3_Leave(object sender, EventArgs e)
		{
            if (com.ConvToInt(fcDate3.ValueNumberDate) % 100 == 0)
            {
                MessageBox.Show("日付入力が不正です！！", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Information);
                fcDate3.Focus();
                return;
            }
        }
    }
}
