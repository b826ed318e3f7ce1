/*
 * Runs the supplier cutoff update for one cutoff day from a small confirmation screen. On load it
 * reads local and control settings, connects the shared database (with one retry after a
 * maintenance dialog), and shows the cutoff day and the period range that ks gives for it.
 * Confirming (OK, F9, Enter or Down) locks through ks.sir_new_data_set. It then walks every
 * supplier with that cutoff, marking its purchase lines in the range and rolling its balance
 * forward. Last, it advances the stored dates in cf.cntl_rec and writes them to the control file
 * and to row ID 1 of 基本ファイル.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace 販売管理システム２
{
	public class simeibi_06 : System.Windows.Forms.Form
	{
		//クラス宣言
		Class_keisan1 ks;
		/// <summary>
		/// Created in Load with db. Holds the current supplier master, supplier data and detail
		/// records (sirmas_rec, sirdata_rec, mtran_rec) and the SQL strings their read methods use.
		/// </summary>
		Class_CntlData bf;

		/// <summary>
		/// Supplies the conversions (ConvToInt, ConvToString) and GetMonthDay, which this screen
		/// compares with a yyyymmdd day part to detect month end.
		/// </summary>
		CalsaLio.ComCommon com = new CalsaLio.ComCommon();
		/// <summary>
		/// local_rec carries the server path; cntl_rec carries the control values this screen reads
		/// and changes: hizuke, sir_sime and nendo.
		/// </summary>
		cfile cf = new cfile();


		/// <summary>
		/// Detail lines for one supplier and date range, read in meisai_set.
		/// </summary>
		CalsaLio.ComDBRecordset m_MTRAN = new CalsaLio.ComDBRecordset();
		/// <summary>
		/// Supplier codes with the chosen cutoff, walked in mot_kousin_syori.
		/// </summary>
		CalsaLio.ComDBRecordset m_SIMAS = new CalsaLio.ComDBRecordset();
		CalsaLio.ComDBRecordset m_SIDTA = new CalsaLio.ComDBRecordset();
		/// <summary>
		/// Reused in hizuke_kousin_s, first to test for row ID 1 of 基本ファイル and then to run the
		/// insert or update.
		/// </summary>
		CalsaLio.ComDBRecordset m_DEL = new CalsaLio.ComDBRecordset();


        /// <summary>
        /// The one connection that every recordset and the bf/ks helpers use. Its path is set in
        /// Load, and it is closed in FormClosed.
        /// </summary>
        CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
		/// <summary>
		/// The cutoff day entered on screen. 99 means month end.
		/// </summary>
		int wk_sime;

        /// <summary>
        /// Order matters here: bf must exist before ks, which takes it, and cf.cntl_rec must be
        /// read before the cutoff and range fields are filled from it.
        /// </summary>
        private void simeibi_06_Load(object sender, System.EventArgs e)
		{
			// クラスのインスタンス作成
			bf = new Class_CntlData(db);
			ks = new Class_keisan1(db,bf);

            //  共通情報より取得	
            cf.local_read();
            cf.cntl_read();

            // サーバ
            string ConStr;
            ConStr = cf.local_rec.serv_pass;    //DB_sqlで読み込んだサーバパスを記憶
            // Trailing spaces are stripped from the stored path before it is used as the
            // connection path.
            ConStr = ConStr.TrimEnd();
            db.path_word = ConStr;

            //サーバー接続 ////////////////////////////////////////////////////////////
            try
            {
                //DB_sqlで読み込んだサーバパスに繋がるならtrueを返します。?初回時のみ繋げない為エラーが起きます。
                //エラーが起きたら下記をおこなう。
                //繋げないならfalseが返ってきます。
                if (db.ConnectionDataBase() == false)
                {
                    // strTitle is passed as the message text and strMessage as the caption, so the
                    // names are the reverse of what is shown. The same holds for the other dialogs
                    // here.
                    string strTitle = "データが見つかりませんでした、データの場所を指定してください。";
                    string strMessage = "【 確認 】";
                    MessageBoxButtons msgButton = MessageBoxButtons.OK;
                    MessageBoxIcon msgIcon = MessageBoxIcon.Information;

                    MessageBox.Show(strTitle, strMessage, msgButton, msgIcon);

                    //修正のフォームを開く
                    hosyu_01 frm = new hosyu_01();
                    // Modal, so the retry below only runs after the maintenance form is closed.
                    frm.ShowDialog();          //開く

                    //もう一度接続を試みる
                    cf.local_read();
                    ConStr = cf.local_rec.serv_pass;
                    ConStr = ConStr.TrimEnd();
                    db.path_word = ConStr;
                    // Load carries on after this second attempt whatever it returns.
                    db.ConnectionDataBase();
                }
            }
            catch (Exception ex)
            {
                // Only the message is shown. The rest of Load still runs after an exception.
                MessageBox.Show(ex.Message);
            }

            button1.BackColor = Color.Aquamarine;   //OKボタン
            button2.BackColor = Color.Aquamarine;   //終了ボタン


            // An nkbn of 1 shows the dates in the Japanese era format. Any other value shows the
            // Western format.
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
            // When the stored day equals GetMonthDay of that date, the field shows 99, which this
            // screen uses for a month-end cutoff. Otherwise it shows the day itself, e.g. 15 for
            // 20241115.
            int k = cf.cntl_rec.hizuke[7];
            int l = k %  100;
            // Example: hizuke[7] = 20241130 gives l = 30. If GetMonthDay returns 30, the field
            // shows 99.
            int m = com.GetMonthDay(cf.cntl_rec.hizuke[7]);
            if (l == m)
            {
                fcNumber1.ValueNumber = 99;
            }
            else
            {
                fcNumber1.ValueNumber = l;
            }
            wk_sime = com.ConvToInt(fcNumber1.ValueNumber);
            // Start and end of the range come from ks for the cutoff now in the field. fcDate2 and
            // fcDate3 only display them.
            fcDate2.ValueNumberDate = ks.start_ymd_mot((short)wk_sime);
            fcDate3.ValueNumberDate = ks.end_ymd_mot((short)wk_sime);
            fcNumber1.Focus();
        }

        /// <summary>
        /// Runs after every Close, including the one at the end of a completed update, so the
        /// connection is released on each exit path.
        /// </summary>
        private void simeibi_06_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            //サーバー切断 ////////////////////////////////////////////////////////////
            //状態プロパティがOpenならば
            if (db.GetConnection.State != ADODB.ObjectStateEnum.adStateClosed)
            {
                db.UnConnectionDataBase();      //切断
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Handles WM_KEYDOWN and WM_SYSKEYDOWN only.
			if (msg.Msg == 0x100 || msg.Msg == 0x104)
			{
				switch (keyData)
				{
                    case Keys.Return:
					case Keys.Down:
						// Enter and Down refresh the range only when sime_chk returns 0, but the
						// confirmation runs either way. Returning true consumes the key.
						int w_sime = com.ConvToInt(fcNumber1.ValueNumber);
						// sime_chk is called again inside button1_Click via meisai_set, so a
						// nonzero result here only skips the display refresh.
						if (ks.sime_chk((short)w_sime) == 0)
						{
							fcDate2.ValueNumberDate = ks.start_ymd_mot((short)w_sime);
							fcDate3.ValueNumberDate = ks.end_ymd_mot((short)w_sime);
						}
						else
						{
							fcNumber1.Focus();
						}
                        // button1_Click ignores sender and e, so nulls are enough.
                        button1_Click(null, null);
                        return true;
					// Up is consumed, so focus never moves backward out of the cutoff field.
					case Keys.Up:
						if (fcNumber1.Focused == true)
						{
							fcNumber1.Focus();
						}
						return true;
                    case Keys.F9:
						//OK
						button1_Click(null, null);
						// Returns false, so the key still goes on to normal processing after the
						// dialog.
						return false;
					case Keys.F12:
						//終了
						button2_Click(null, null);
						return false;
                    default:
                        break;
				}
			}
			// Other keys, and every non-keydown message, get the normal form handling.
			return base.ProcessCmdKey(ref msg, keyData);
		}
		
		/// <summary>
		/// The date fields are display-only. Focus is sent back to the cutoff field.
		/// </summary>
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
			// Answering No leaves all data unchanged and returns focus to the cutoff field.
			string strTitle = ("仕入先締日更新処理を開始してもよろしいですか？");
			string strMessage = ("《 確認 》");
			MessageBoxButtons msgButton = MessageBoxButtons.YesNo;
			MessageBoxIcon msgIcon = MessageBoxIcon.Question;

			if (MessageBox.Show(strTitle, strMessage, msgButton, msgIcon) == DialogResult.No)
			{
				//キャンセルする為、何もしない
				fcNumber1.Focus();
				return;
			}
			// Uses the cutoff as it stands in the field when OK is confirmed, not the value set at
			// load.
			wk_sime = com.ConvToInt(fcNumber1.ValueNumber);
			//基本ファイル、明細ファイル、仕入末残データファイル
			int ret = ks.sir_new_data_set(1, (short)wk_sime, 0, 0);
			if (ret == -2)
			{
				strTitle = "明細データは他のコンピュータが使用しています。";
				strMessage = "《 ロック 》";
				msgButton = MessageBoxButtons.OK;
				msgIcon = MessageBoxIcon.Asterisk;

				MessageBox.Show(strTitle, strMessage, msgButton, msgIcon);

				// Puts the prompt label back to its designer text before returning for another
				// try.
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
            // Supplier balances and line flags are processed before hizuke_kousin_s moves the
            // stored dates in cf.cntl_rec.
            mot_kousin_syori((short)wk_sime);
            hizuke_kousin_s((short)wk_sime);

            const string strTitle1 = "終了しました。";
            const string strMessage1 = "《 確認 》";
            const MessageBoxButtons msgButton1 = MessageBoxButtons.OK;
            const MessageBoxIcon msgIcon1 = MessageBoxIcon.Information;

            MessageBox.Show(strTitle1, strMessage1, msgButton1, msgIcon1);
            // Closing fires FormClosed, which disconnects the database.
            Close();
            return;
		}

		// 締日更新処理
		private void hizuke_kousin_s(short sime)
		{
			// Advances two stored yyyymmdd dates for cutoff sime: hizuke[6] and hizuke[7], whose
			// day part Load reads as the cutoff. sir_sime holds up to six cutoff days in slots 0
			// to 5, with 0 for an empty slot and 99 for month end.
			int i;
			int w_sime = 99;
			// Finds which of the six slots in sir_sime holds this cutoff. There is no break, so a
			// later duplicate slot wins. If no slot matches, w_sime stays 99 and nothing is
			// updated or written.
			for (i = 0; i < 6; i++)
			{
				if (cf.cntl_rec.sir_sime[i] == sime)
				{
					w_sime = i;
				}
			}
			if (w_sime == 99)
			{
				return;
			}
            
			// 支払予定日付更新
            int idate_1 = cf.cntl_rec.hizuke[6] / 10000;
            int idate_2 = (cf.cntl_rec.hizuke[6] % 10000) / 100;
            int idate_3 = cf.cntl_rec.hizuke[6] % 100;
			// For a month-end cutoff the new day is the day after sir_sime[0], in the same month.
			// If sir_sime[0] is also 99, the new date is the 1st of the next month.
			if (cf.cntl_rec.sir_sime[w_sime] == 99)
			{
				if (cf.cntl_rec.sir_sime[0] == 99)
				{
					// Month roll-over: 12 becomes 1 of the next year, e.g. 202412 becomes 202501.
					// The same pattern recurs below.
					idate_2++;
					if (idate_2 > 12)
					{
						idate_1++;
						idate_2 = 1;
					}
					idate_3 = 1;
				}
				else
				{
                    idate_3 = cf.cntl_rec.sir_sime[0] + 1;
                }

            }
            else
			{
                // Otherwise the next slot decides the new day. A 0 means no further cutoff this
                // month, so the date moves to the day after sir_sime[0] next month. A 99 gives the
                // 1st of next month. Any other value gives the day after it, in the same month.
                // Slot 5 always wraps to the next month.
                if (w_sime + 1 < 6)
                {
                    // Example: sir_sime = {15, 99, 0, ...} and sime = 15 give w_sime = 0. Slot 1
                    // is 99, so hizuke[6] = 20241101 becomes 20241201.
                    switch (cf.cntl_rec.sir_sime[(w_sime + 1)])
                    {
                        case 0:
                            idate_2++;
                            if (idate_2 > 12)
                            {
                                idate_1++;
                                idate_2 = 1;
                            }
                            idate_3 = cf.cntl_rec.sir_sime[0] + 1;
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
                            idate_3 = cf.cntl_rec.sir_sime[(w_sime + 1)] + 1;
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
                    idate_3 = cf.cntl_rec.sir_sime[0] + 1;
                }
			}
			cf.cntl_rec.hizuke[6] = (idate_1 * 10000) + (idate_2 * 100) + idate_3;
            // hizuke[7] is now moved to the next cutoff date, using the same slot rules as
            // hizuke[6] above.
            idate_1 = cf.cntl_rec.hizuke[7] / 10000;
            idate_2 = (cf.cntl_rec.hizuke[7] % 10000) / 100;
            idate_3 = cf.cntl_rec.hizuke[7] % 100;

			// Example: sir_sime = {15, 99, 0, ...}, sime = 99 and hizuke[7] = 20241130 give
			// 20241230 here, then day 15, so 20241215. With sir_sime[0] = 99 the day becomes the
			// month's last day instead.
			if (cf.cntl_rec.sir_sime[w_sime] == 99)
			{
				idate_2++;
                if (idate_2 > 12)
				{
					idate_1++;
					idate_2 = 1;
				}
                // The month is written back before GetMonthDay is called, so that call sees the
                // new month. The day field is replaced right after.
                cf.cntl_rec.hizuke[7] = (idate_1 * 10000) + (idate_2 * 100) + idate_3;
                if (cf.cntl_rec.sir_sime[0] == 99)
                {
                    idate_3 = com.GetMonthDay(cf.cntl_rec.hizuke[7]);
                }
                else
                {
                    idate_3 = cf.cntl_rec.sir_sime[0];
                }
            }
            else
			{
                if (w_sime + 1 < 6)
                {
                    // Example: sir_sime = {15, 99, 0, ...}, sime = 15 and hizuke[7] = 20241115
                    // take case 99 and give 20241130.
                    switch (cf.cntl_rec.sir_sime[(w_sime + 1)])
                    {
                        case 0:
                            idate_2++;
                            if (idate_2 > 12)
                            {
                                idate_1++;
                                idate_2 = 1;
                            }
                            // The next month keeps the first cutoff day, e.g. slots {10, 25, 0,
                            // ...} with sime 25 take 20241125 to 20241210.
                            idate_3 = cf.cntl_rec.sir_sime[0];
                            break;
                        //月末締支払
                        case 99:
                            // Unlike case 0, the month is not advanced here. The month end is
                            // taken for the current month of hizuke[7].
                            idate_3 = com.GetMonthDay(cf.cntl_rec.hizuke[7]);
                            break;
                        default:
                            idate_3 = cf.cntl_rec.sir_sime[(w_sime + 1)];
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
                    idate_3 = cf.cntl_rec.sir_sime[0];
                }
            }


			// From the new hizuke[7], works out the day after the previous period's end. A
			// month-end date gives the 1st of its own month, e.g. 20241130 gives 20241101. Any
			// other date gives the next day one month back, e.g. 20241120 gives 20241021 and
			// 20240115 gives 20231216.
			cf.cntl_rec.hizuke[7] = (idate_1 * 10000) + (idate_2 * 100) + idate_3;
            idate_1 = cf.cntl_rec.hizuke[7] / 10000;
            idate_2 = (cf.cntl_rec.hizuke[7] % 10000) / 100;
            idate_3 = cf.cntl_rec.hizuke[7] % 100;
            if (com.GetMonthDay(cf.cntl_rec.hizuke[7]) == idate_3)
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

            // A day part of 0 plus 1 gives the 1st. Continuing the 20241130 example, idate_4 =
            // 20241101, and a hizuke[6] of 20241201 is brought down to it.
            int idate_4 = (idate_1 * 10000) + (idate_2 * 100) + idate_3 + 1;

            // hizuke[6] is only ever lowered to idate_4 here, never raised.
            if((cf.cntl_rec.hizuke[6]) > idate_4)
            {
                cf.cntl_rec.hizuke[6] = idate_4;
            }


			// Writes the updated cf.cntl_rec before the database copy of the dates is written.
			cf.cntl_write();
            //仕入締日のみ書き込み
            string w_hizuke = "";
            // Stores all ten hizuke values comma-separated, with a trailing comma, in row ID 1.
            // The row is inserted if it does not exist, otherwise updated.
            for (int i2 = 0; i2 < 10; i2++)
            {
                // ConvToString of each value followed by a comma, so ten values always give ten
                // commas.
                w_hizuke += (com.ConvToString(cf.cntl_rec.hizuke[i2]) + ",");
            }
			string sql1;
            sql1 = "select * from 基本ファイル where ID = " + 1;
            m_DEL.Open(sql1, db.GetConnection);
            if (m_DEL.EOF())
            {
                sql1 = "insert into 基本ファイル ( ";
                sql1 = sql1 + "ID";
                sql1 = sql1 + ",hizuke";
                sql1 = sql1 + " ) VALUES ( ";
                sql1 = sql1 + 1;
                sql1 = sql1 + ",'" + w_hizuke + "'";
                sql1 = sql1 + ")";
            }
            else
            {
                sql1 = "UPDATE 基本ファイル SET ";
                sql1 = sql1 + " hizuke = '" + w_hizuke + "'";
                sql1 = sql1 + " WHERE ID = 1";
            }
            // The same recordset object is opened with the insert or update statement to run it.
            m_DEL.Open(sql1, db.GetConnection);
        }

		// マスタ更新処理
		private void mot_kousin_syori(short sime)
		{
			int ErrorFlag = 0;
			string w_sql = string.Empty;
			w_sql = "select * from 仕れ先マスタデータファイル where sime = " + sime + "  order by code";
			if (m_SIMAS.Open(w_sql, db.GetConnection) == true)
			{
				if (m_SIMAS.EOF() == false)
				{
					m_SIMAS.MoveFirst();
					// The list row only supplies the code. The full record is loaded into
					// bf.sirmas_rec by SirMAS_read, which returns 0 on success.
					bf.sirmas_sql = "select * from 仕れ先マスタデータファイル where code = " + com.ConvToInt(m_SIMAS.OReader("code"));
					ErrorFlag = bf.SirMAS_read();
					// The loop ends at the end of the supplier list (99) or on any nonzero read or
					// write result. A failure for one supplier therefore stops processing of every
					// supplier after it.
					while (ErrorFlag == 0)
					{
						// Each supplier is re-read by code, and only those whose cutoff still
						// equals sime are updated. Their data row is looked up for the current
						// nendo.
						if (bf.sirmas_rec.sime == sime)
						{
							bf.sirdata_sql = "select * from 仕れ先データファイル where code = " + bf.sirmas_rec.code + " and nendo = " + cf.cntl_rec.nendo;
							// A supplier with no data row for this nendo gets a nonzero ErrorFlag,
							// which ends the loop, so later suppliers are not processed.
							ErrorFlag = bf.Sirdata_read();
							if (ErrorFlag == 0)
							{
								// The return value of meisai_set and the second argument are not
								// used.
								meisai_set(sime, 0);
								mot_sirdata_set();
								ErrorFlag = bf.Sirdata_write();
							}

						}
						m_SIMAS.MoveNext();
						if (m_SIMAS.EOF() == false)
						{
							bf.sirmas_sql = "select * from 仕れ先マスタデータファイル where code = " + com.ConvToInt(m_SIMAS.OReader("code"));
							ErrorFlag = bf.SirMAS_read();
						}
						else
						{
							// 99 is the sentinel for the end of the list. It stops the loop
							// without being treated as a read error.
							ErrorFlag = 99;
						}
					}
				}
			}

			return;
        }

		// 末残データファイル 更新処理
		private void mot_sirdata_set()
		{
            //仕入先は2月締にしないので0にする
            int w_zan;
            //繰越金額（月初残高）＋(未払金額－(支払金額＋調整金額))＋(仕入金額＋返品金額＋消費税額)
            w_zan = (bf.sirdata_rec.kuri[0]) - (bf.sirdata_rec.harai[0] + bf.sirdata_rec.cyo[0]) + (bf.sirdata_rec.sir[0] + bf.sirdata_rec.hen[0] + bf.sirdata_rec.zei[0]);
            // Example: kuri 1000, harai 300, cyo 0, sir 500, hen -50 and zei 45 give w_zan = 1000
            // - 300 + 495 = 1195. hen is added with its stored sign.
            bf.sirdata_rec.den[0] = 0;
            bf.sirdata_rec.kuri[0] = w_zan;
            bf.sirdata_rec.harai[0] = 0;
            bf.sirdata_rec.cyo[0] = 0;
            bf.sirdata_rec.sir[0] = 0;
            bf.sirdata_rec.hen[0] = 0;
            bf.sirdata_rec.zei[0] = 0;

        }

        //----------------------------------------------------------
        /// <summary>
        /// 明細ファイルセット
        /// </summary>
        /// <param name="sime">締日</param>
        /// <param name="ymd">日付</param>
        /// <returns>int</returns>
        //----------------------------------------------------------
        private int meisai_set(short sime, int ymd)
        {
			int ret = 0;
			int ErrorFlag;
			int f;
            // The result of sime_chk is discarded here. start_ymd and end_ymd come straight from
            // ks for this cutoff.
            ks.sime_chk(sime);
			int start_ymd = ks.start_ymd_mot(sime);
			int end_ymd = ks.end_ymd_mot(sime);

			//明細ファイルが存在するかチェック
			string w_sql;
			//明細テーブルから、コード指定で検索結果が0件だったら処理しない
			w_sql = "select * from 明細ファイル where tcode = " + bf.sirmas_rec.code + " and ymd between " + start_ymd + " and " + end_ymd;
			w_sql = w_sql + " order by denno,gyo";
            if (m_MTRAN.Open(w_sql, db.GetConnection) == true)
            {
                if (!m_MTRAN.EOF())
                {
                    m_MTRAN.MoveFirst();

                    // Each line is re-read by its full key (tcode, ymd, denno, gyo) so that
                    // Mtrn_write1 updates the record held in bf.mtran_rec.
                    bf.mtrn_sql = "select * from 明細ファイル where tcode = " + bf.sirmas_rec.code;
                    bf.mtrn_sql = bf.mtrn_sql + " and ymd = " + com.ConvToInt(m_MTRAN.OReader("ymd"));
                    bf.mtrn_sql = bf.mtrn_sql + " and denno = " + com.ConvToInt(m_MTRAN.OReader("denno"));
                    bf.mtrn_sql = bf.mtrn_sql + " and gyo = " + com.ConvToInt(m_MTRAN.OReader("gyo"));

                    ErrorFlag = bf.Mtrn_read();
                    // Stops on a read failure, on a record for another supplier, on a date past
                    // end_ymd, or at the end of the list (99).
                    while (ErrorFlag == 0 && bf.mtran_rec.tcode == bf.sirmas_rec.code && bf.mtran_rec.ymd <= end_ymd)
                    {
                        f = kbn_check();
                        if (f == 0)
                        {
                            // Only lines that pass kbn_check are marked sflag = 1. All other lines
                            // are left as they are.
                            bf.mtran_rec.sflag = 1;
                            // The result of the write is not checked, so one failed write does not
                            // stop the remaining lines.
                            bf.Mtrn_write1();
                        }

                        m_MTRAN.MoveNext();
                        if (!m_MTRAN.EOF())
                        {
                            bf.mtrn_sql = "select * from 明細ファイル where tcode = " + bf.sirmas_rec.code;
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
            // Always 0 as written.
            return ret;
		}
        //----------------------------------------------------------

        //----------------------------------------------------------
        /// <summary>
        /// 明細区分チェック
        /// </summary>
        /// <returns></returns>
        //----------------------------------------------------------
        private int kbn_check()
		{
			// Returns 0 when kbn is 31 to 39 or 41 to 49, and 9 for anything else, e.g. 40 or 30
			// gives 9.
			int ret = 9;
			//仕入先
			if (((bf.mtran_rec.kbn >= 31 && bf.mtran_rec.kbn <= 39)) || ((bf.mtran_rec.kbn >= 41 && bf.mtran_rec.kbn <= 49)))
			{
				ret = 0;
			}
			return ret;
		}

		//------------------------------------------------------------------------
		// 関数名 ：lock_set
		// 機能説明：基本ファイルの更新は、年度更新、締日変更ののみとしております。
		// 　　　　　ですので、締日更新する場合の処理はこの関数をcallして下さい。
		// 引数　　：なし
		// 返り値　：int  0:正常に終了した場合
		//------------------------------------------------------------------------
		private int lock_set()

		{
			//共通情報等を初期化
			cf.cntl_read();

			return (0);
		}

		//終了
		private void button2_Click(object sender, EventArgs e)
		{
			// Also reached by F12. Closing disconnects through FormClosed.
			Close();
		}

		private void fcDate2_Leave(object sender, EventArgs e)
		{
            // A day part of 00 is rejected, e.g. 20241100.
            if (com.ConvToInt(fcDate2.ValueNumberDate) % 100 == 0)
            {
                string strTitle = ("日付入力が不正です！！");
                string strMessage = ("《 確認 》");
                MessageBoxButtons msgButton = MessageBoxButtons.OK;
                MessageBoxIcon msgIcon = MessageBoxIcon.Information;

                MessageBox.Show(strTitle, strMessage, msgButton, msgIcon);
                fcDate2.Focus();
                return;
            }
        }

		private void fcDate3_Leave(object sender, EventArgs e)
		{
            // Same check as fcDate2_Leave, applied to the end date, with focus sent back to
            // fcDate3.
            if (com.ConvToInt(fcDate3.ValueNumberDate) % 100 == 0)
            {
                string strTitle = ("日付入力が不正です！！");
                string strMessage = ("《 確認 》");
                MessageBoxButtons msgButton = MessageBoxButtons.OK;
                MessageBoxIcon msgIcon = MessageBoxIcon.Information;

                MessageBox.Show(strTitle, strMessage, msgButton, msgIcon);
                fcDate3.Focus();
                return;
            }
        }


		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// Disposes the designer's component container along with the form.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
        #region "デザイナ"

        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label13;
        private DorvoZa.Control.FcDate fcDate3;
        private System.Windows.Forms.Label label5;
        private DorvoZa.Control.FcDate fcDate2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Cutoff day entry, 1 to 31 or 99, with format "###". Its designer value of 0 is replaced
        /// in Load.
        /// </summary>
        private DorvoZa.Control.FcNumber fcNumber1;
        private System.Windows.Forms.Label label2;
        private System.ComponentModel.IContainer components;

		public simeibi_06()
		{
			// Builds the controls only. Data and the connection are set up in Load.
			InitializeComponent();
		}
		
		/// <summary>
		/// Designer layout. The dates set here are replaced in Load by the range from ks, and the
		/// date format is switched there according to cntl_rec.nkbn.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.label14 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.fcDate3 = new DorvoZa.Control.FcDate();
			this.label5 = new System.Windows.Forms.Label();
			this.fcDate2 = new DorvoZa.Control.FcDate();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.fcNumber1 = new DorvoZa.Control.FcNumber();
			this.label2 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(353, 367);
			this.button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(244, 36);
			this.button2.TabIndex = 188;
			this.button2.Text = "終了/F12";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(43, 367);
			this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(244, 36);
			this.button1.TabIndex = 187;
			this.button1.Text = "OK/F9";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// label14
			// 
			this.label14.ForeColor = System.Drawing.Color.Black;
			this.label14.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label14.Location = new System.Drawing.Point(124, 317);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(468, 27);
			this.label14.TabIndex = 186;
			this.label14.Text = "上記の設定および確認はよろしいですか？";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label12
			// 
			this.label12.ForeColor = System.Drawing.Color.Purple;
			this.label12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label12.Location = new System.Drawing.Point(124, 241);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(468, 27);
			this.label12.TabIndex = 185;
			this.label12.Text = "データの成否を確認してください。";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label11
			// 
			this.label11.ForeColor = System.Drawing.Color.Purple;
			this.label11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label11.Location = new System.Drawing.Point(124, 196);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(468, 27);
			this.label11.TabIndex = 184;
			this.label11.Text = "入力・修正・削除が不可能となります。";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label10
			// 
			this.label10.ForeColor = System.Drawing.Color.Purple;
			this.label10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label10.Location = new System.Drawing.Point(124, 151);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(468, 27);
			this.label10.TabIndex = 183;
			this.label10.Text = "締日更新を実行すすると、今回更新範囲のデータは、";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label9
			// 
			this.label9.ForeColor = System.Drawing.Color.Red;
			this.label9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label9.Location = new System.Drawing.Point(26, 155);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(84, 26);
			this.label9.TabIndex = 182;
			this.label9.Text = "警告！！";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.label8.ForeColor = System.Drawing.Color.Black;
			this.label8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label8.Location = new System.Drawing.Point(252, 57);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(63, 26);
			this.label8.TabIndex = 181;
			this.label8.Text = "日締 】";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label1.Location = new System.Drawing.Point(596, 104);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(17, 26);
			this.label1.TabIndex = 180;
			this.label1.Text = "】";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label13
			// 
			this.label13.ForeColor = System.Drawing.Color.Black;
			this.label13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label13.Location = new System.Drawing.Point(-1, 1);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(651, 27);
			this.label13.TabIndex = 179;
			this.label13.Text = "【 仕入先締日更新 】";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// fcDate3
			// 
			this.fcDate3.FC_CalendarBtn = false;
			this.fcDate3.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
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
			this.fcDate3.Location = new System.Drawing.Point(399, 104);
			this.fcDate3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcDate3.Name = "fcDate3";
			this.fcDate3.Size = new System.Drawing.Size(191, 26);
			this.fcDate3.TabIndex = 175;
			this.fcDate3.Text = "令和 06年11月13日";
			this.fcDate3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.fcDate3.ValueDateTime = new System.Nullable<System.DateTime>(new System.DateTime(2024, 11, 13, 0, 0, 0, 0));
			this.fcDate3.ValueNumberDate = 20241113;
			this.fcDate3.ValueNumberDateTime = ((long)(20241113000000));
			this.fcDate3.ValueNumberTime = 0;
			this.fcDate3.Enter += new System.EventHandler(this.fcDate3_Enter);
			this.fcDate3.Leave += new System.EventHandler(this.fcDate3_Leave);
			// 
			// label5
			// 
			this.label5.ForeColor = System.Drawing.Color.Black;
			this.label5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label5.Location = new System.Drawing.Point(367, 104);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(29, 26);
			this.label5.TabIndex = 174;
			this.label5.Text = "～";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// fcDate2
			// 
			this.fcDate2.FC_CalendarBtn = false;
			this.fcDate2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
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
			this.fcDate2.Location = new System.Drawing.Point(171, 104);
			this.fcDate2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcDate2.Name = "fcDate2";
			this.fcDate2.Size = new System.Drawing.Size(191, 26);
			this.fcDate2.TabIndex = 173;
			this.fcDate2.Text = "令和 06年11月13日";
			this.fcDate2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.fcDate2.ValueDateTime = new System.Nullable<System.DateTime>(new System.DateTime(2024, 11, 13, 0, 0, 0, 0));
			this.fcDate2.ValueNumberDate = 20241113;
			this.fcDate2.ValueNumberDateTime = ((long)(20241113000000));
			this.fcDate2.ValueNumberTime = 0;
			this.fcDate2.Enter += new System.EventHandler(this.fcDate2_Enter);
			this.fcDate2.Leave += new System.EventHandler(this.fcDate2_Leave);
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.label4.ForeColor = System.Drawing.Color.Black;
			this.label4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label4.Location = new System.Drawing.Point(26, 104);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(138, 26);
			this.label4.TabIndex = 172;
			this.label4.Text = "今回更新範囲【";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.ForeColor = System.Drawing.Color.Red;
			this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label3.Location = new System.Drawing.Point(318, 57);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(94, 26);
			this.label3.TabIndex = 171;
			this.label3.Text = "末締は９９";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.fcNumber1.FC_NumericFormat = "###";
			this.fcNumber1.FC_PlusDisp = false;
			this.fcNumber1.FC_Revers = true;
			this.fcNumber1.FC_ZeroDisp = false;
			this.fcNumber1.ForeColor = System.Drawing.Color.Black;
			this.fcNumber1.Location = new System.Drawing.Point(171, 57);
			this.fcNumber1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.fcNumber1.Name = "fcNumber1";
			this.fcNumber1.Size = new System.Drawing.Size(74, 26);
			this.fcNumber1.TabIndex = 170;
			this.fcNumber1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.fcNumber1.ValueNumber = 0;
			this.fcNumber1.ValueNumberInt = 0;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label2.Location = new System.Drawing.Point(26, 57);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(138, 26);
			this.label2.TabIndex = 169;
			this.label2.Text = "今回元帳日付【";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// simeibi_06
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(649, 414);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.fcDate3);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.fcDate2);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.fcNumber1);
			this.Controls.Add(this.label2);
			this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "simeibi_06";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "【 仕入先締日更新 】";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.simeibi_06_FormClosed);
			this.Load += new System.EventHandler(this.simeibi_06_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion
    }
}
