/*
 * Collects an output date, a target month and a rank count, then builds and prints an A4 ranking
 * of products by sales for that month. Printing takes a fixed path: button6_Click validates the
 * inputs and calls ks.hin_new_data_set, then hinuriage_keyset refills the 商品並び替え table, and
 * finally A4_loop reads that table back in descending kingaku order. The fields tuki, junni, dflg,
 * today, syori_ymd and gokei carry state from the first two steps into the A4 routines, so those
 * routines only give correct output when called after them. The display button hands the same
 * settings to getuji_07_sub1 instead of printing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 販売管理システム２
{
    public partial class getuji_07 : Form
    {
        CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        cfile cf = new cfile();
        /// <summary>
        /// Assigned in Load, after bf, because its constructor takes bf.
        /// </summary>
        Class_keisan1 ks;
        Class_CntlData bf;
        CalsaLio.ComDBRecordset m_HINMAS = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_HINDAT = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_NARABI = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_MTRAN1 = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_DEL = new CalsaLio.ComDBRecordset();
        /// <summary>
        /// gokei is the sales total over every row inserted by hinuriage_keyset, and A4_print uses
        /// it as the denominator for both percentage columns; end_code holds the result of
        /// ks.hin_new_data_set.
        /// </summary>
        int gokei,end_code;
        /// <summary>
        /// Index into the per-month arrays of bf.hindata_rec, set in button6_Click and shared by
        /// the table build and the print routines.
        /// </summary>
        int tuki;
        CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
        CalsaLio.ComPrnCommonM m_prnCom = new CalsaLio.ComPrnCommonM();
        public getuji_07()
        {
            InitializeComponent();
        }
        private void getuji_07_Load(object sender, EventArgs e)
        {
            bf = new Class_CntlData(db);
            ks = new Class_keisan1(db, bf);

            // Both reads must happen before the cf.local_rec and cf.cntl_rec fields below are
            // used.
            cf.local_read();
            cf.cntl_read();

            string s = "";
            s = cf.local_rec.serv_pass;
            s = s.TrimEnd();
            db.path_word = s;

            try
            {
                // If the first connection fails, the user is shown hosyu_01, then the path is
                // re-read and one more connection attempt is made.
                if (db.ConnectionDataBase() == false)
                {
                    MessageBoxButtons b = MessageBoxButtons.OK;
                    MessageBoxIcon i = MessageBoxIcon.Asterisk;
                    MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", b, i);
                    hosyu_01 f = new hosyu_01();
                    f.ShowDialog();
                    cf.local_read();
                    s = cf.local_rec.serv_pass;
                    s = s.TrimEnd();
                    db.path_word = s;
                    db.ConnectionDataBase();
                }
            }
            catch (Exception ex)
            {
                // An exception is only reported, and the rest of Load still runs.
                MessageBox.Show(ex.Message);
            }

            button1.BackColor = Color.Aquamarine;
            button2.BackColor = Color.Aquamarine;
            button5.BackColor = Color.Aquamarine;
            button6.BackColor = Color.Aquamarine;
            button7.BackColor = Color.Aquamarine;

            // nkbn 1 selects the Japanese-era date formats; any other value selects the western
            // ones.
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

            DateTime t = DateTime.Today;
            // Packs today as yyyymmdd, e.g. 26 Nov 2024 gives 2024*10000 + 11*100 + 26 = 20241126.
            int n = t.Year * 10000 + t.Month * 100 + t.Day;
            // Caps the default date at the value com.AddDateTime returns for cf.cntl_rec.hizuke[1]
            // with offsets (0, 1, 0).
            if ((n) > com.AddDateTime(cf.cntl_rec.hizuke[1], 0, 1, 0)) n = (com.AddDateTime(cf.cntl_rec.hizuke[1], 0, 1, 0));
            int d = com.GetMonthDay(n);
            // Swaps the day part for com.GetMonthDay's result, e.g. 20241126 becomes 20241130 when
            // it returns 30.
            n = n / 100 * 100 + d;
            fcDateCtl1.ValueNumberDate = n;
            fcDateCtl2.ValueNumberDate = n;
            fcNumberCtl1.ValueNumber = 100;

            checkBox1.Checked = true;
            fcDateCtl1.Focus();
        }
        private void getuji_07_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The connection is closed on any state other than 0.
            if (db.GetConnection.State != 0)
            {
                db.UnConnectionDataBase();
            }
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 0x100 and 0x104 are the Windows WM_KEYDOWN and WM_SYSKEYDOWN messages, so only key
            // presses are handled here.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                switch (keyData)
                {
                    // Return and Down move focus along fcDateCtl1, fcDateCtl2, fcNumberCtl1; on
                    // the last field focus stays put. Returning true marks the key as handled, so
                    // it is not passed on.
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
                    // Up walks the same chain backwards, and the first field keeps focus.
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
                    // The function keys run the button handlers with null arguments, then return
                    // false so the key is not marked handled.
                    case Keys.F7:
                        {
                            button5_Click(null, null);
                            return false;
                        }
                    case Keys.F9:
                        {
                            button6_Click(null, null);
                            return false;
                        }
                    case Keys.F12:
                        {
                            button7_Click(null, null);
                            return false;
                        }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void fcDateCtl1_Enter(object sender, EventArgs e)
        {
            fcDateCtl1.BackColor = Color.AliceBlue;
        }
        private void fcDateCtl1_Leave(object sender, EventArgs e)
        {
            fcDateCtl1.BackColor = Color.White;
            // A packed date whose last two digits are 00 has no day, e.g. 20241100, and is
            // rejected.
            if(com.ConvToInt(fcDateCtl1.ValueNumberDate)%100==0)
            {
                string s = "日付入力が不正です！！";
                string s1 = "《 確認 》";
                MessageBoxButtons b = MessageBoxButtons.OK;
                MessageBoxIcon i = MessageBoxIcon.Asterisk;
                MessageBox.Show(s, s1, b, i);
                fcDateCtl1.Focus();
                return;
            }
        }
        private void fcDateCtl2_Enter(object sender, EventArgs e)
        {
            fcDateCtl2.BackColor = Color.AliceBlue;
        }
        private void fcDateCtl2_Leave(object sender, EventArgs e)
        {
            fcDateCtl2.BackColor = Color.White;
        }
        private void fcNumberCtl1_Enter(object sender, EventArgs e)
        {
            fcNumberCtl1.BackColor = Color.AliceBlue;
        }
        private void fcNumberCtl1_Leave(object sender, EventArgs e)
        {
            fcNumberCtl1.BackColor = Color.White;
        }
        private void button5_Click(object sender, EventArgs e)
        {
            getuji_07_sub1 f = new getuji_07_sub1();
            // Passes the month control's packed date, the rank count and 1 or 0 from the checkbox
            // to the display form.
            f.snen = com.ConvToInt(fcDateCtl2.ValueNumberDate);
            f.sjyun = com.ConvToInt(fcNumberCtl1.ValueNumber);
            f.ikbn = 0;
            if (checkBox1.Checked == true) f.ikbn = 1;
            f.ShowDialog();
            fcDateCtl1.Focus();
        }
        /// <summary>
        /// Set by button6_Click and read by A4_loop: junni caps how many rows are printed, and dflg
        /// 1 turns on the zero-amount filter.
        /// </summary>
        int junni;
        int dflg;
        private void button6_Click(object sender, EventArgs e)
        {
            short error_flg = 0;
            junni = com.ConvToInt(fcNumberCtl1.ValueNumber);
            dflg = 0;
            if (checkBox1.Checked == true) dflg = 1;
            today = com.ConvToInt(fcDateCtl1.ValueNumberDate);
            // Uses the same no-day check as fcDateCtl1_Leave, because F9 can reach this handler
            // without focus ever leaving the date field.
            if ((today % 100) == 0)
            {
                string s = "日付入力が不正です！！";
                string s1 = "《 確認 》";
                MessageBoxButtons b = MessageBoxButtons.OK;
                MessageBoxIcon i = MessageBoxIcon.Asterisk;
                MessageBox.Show(s, s1, b, i);
                fcDateCtl1.Focus();
                return;
            }

            syori_ymd = com.ConvToInt(fcDateCtl2.ValueNumberDate);
            // Forces the target month to its first day, e.g. 20241126 becomes 20241101.
            syori_ymd = (syori_ymd/100*100)+1;
            // error_flg adds 1 for a date on or before 19801 01 01 and 2 for a rank count of zero
            // or less, but any nonzero value gives the same message.
            if (syori_ymd <= 19800101) error_flg = 1;
            if (junni <= 0) error_flg += 2;
            if (error_flg > 0)
            {
                string s = "範囲が不正です！！";
                string s1 = "《 確認 》";
                MessageBoxButtons b = MessageBoxButtons.OK;
                MessageBoxIcon i = MessageBoxIcon.Asterisk;
                MessageBox.Show(s, s1, b, i);
                fcDateCtl2.Focus();
                return;
            }

            getuji_01_sub2 f = new getuji_01_sub2();
            f.sw = 1;
            f.Show();
            System.Windows.Forms.Application.DoEvents();
            // According to the messages shown, -1 and -2 mean one of two files is in use on
            // another computer; in either case the progress form is closed and nothing is built.
            end_code = ks.hin_new_data_set(3, 1, syori_ymd);
            if (end_code == -1)
            {
                f.Close();
                string s = "基本ファイルは他のコンピュータが使用しています。";
                string s1 = "《 ロック 》";
                MessageBoxButtons b = MessageBoxButtons.OK;
                MessageBoxIcon i = MessageBoxIcon.Asterisk;
                MessageBox.Show(s, s1, b, i);
                fcDateCtl1.Focus();
                return;
            }
            if (end_code == -2)
            {
                f.Close();
                string s = "明細データは他のコンピュータが使用しています。";
                string s1 = "《 ロック 》";
                MessageBoxButtons b = MessageBoxButtons.OK;
                MessageBoxIcon i = MessageBoxIcon.Asterisk;
                MessageBox.Show(s, s1, b, i);
                fcDateCtl1.Focus();
                return;
            }

            int syori = com.ConvToInt(fcDateCtl2.ValueNumberDate);
            // tuki is 12 when the month is later than cf.cntl_rec.hizuke[1], otherwise month minus
            // one, e.g. 20241101 gives 1101 / 100 - 1 = 10.
            if (syori_ymd > cf.cntl_rec.hizuke[1]) tuki = 12;
            else tuki = syori_ymd % 10000 / 100 - 1;

            // The table has to be rebuilt before the progress form closes and A4_loop reads it
            // back.
            hinuriage_keyset();
            f.Close();
            // When paper_sw is not 0, the table is rebuilt but nothing is printed.
            if (cf.cntl_rec.paper_sw == 0) A4_loop();
            fcDateCtl1.Focus();
            return;
        }
        private void button7_Click(object sender, EventArgs e)
        {
            Close();
            return;
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // Steps back one month from the first day of the current month, and sets the output
            // date to the result of the (0, 0, -1) offset from that first day, e.g. 20241101 gives
            // 20241031.
            int d = com.ConvToInt(fcDateCtl2.ValueNumberDate);
            d = (d / 100 * 100) + 1;
            int n1 = com.AddDateTime(d, 0, 0, -1);
            d = com.AddDateTime(d, 0, -1, 0);
            fcDateCtl2.ValueNumberDate = d;
            fcDateCtl1.ValueNumberDate = n1;
        }
        private void button2_Click(object sender, EventArgs e)
        {
            // Steps forward one month, and sets the output date from the new first day with
            // offsets (0, 1, -1), the same rule that Load and A4_header use for month ends.
            int d = com.ConvToInt(fcDateCtl2.ValueNumberDate);
            d = (d / 100 * 100) + 1;
            d = com.AddDateTime(d, 0, 1, 0);
            int n1 = com.AddDateTime(d, 0, 1, -1);
            fcDateCtl2.ValueNumberDate = d;
            fcDateCtl1.ValueNumberDate = n1;
        }
        /// <summary>
        /// Doubles single quotes so a value can sit inside a single-quoted SQL literal, e.g. a'b
        /// becomes a''b; null becomes an empty string.
        /// </summary>
        private string sqlEscape(string s)
        {
            return (s ?? "").Replace("'", "''");
        }
        /// <summary>
        /// Empties 商品並び替え, then walks the product master in code order, and for each code that
        /// com.Zenkaku_Check rejects reads this year's data row. Rows whose syukokin for tuki is
        /// above 0 are inserted with their urikin as kingaku, and that urikin is added to gokei.
        /// </summary>
        private void hinuriage_keyset()
        {
            int end_code,n=999999,i;

            // The old ranking rows must go first, because A4_loop reads the whole table.
            string w = "DELETE * FROM 商品並び替え";
            m_NARABI.Open(w, db.GetConnection);
            gokei = 0;

            string w1 = "select * from 商品マスタファイル order by code";
            if (m_HINMAS.Open(w1, db.GetConnection) && !m_HINMAS.EOF())
            {
                i = 0;
                m_HINMAS.MoveFirst();
                // Each master row is re-read by its code through bf, so bf.hinmas_rec always holds
                // the current product.
                bf.hinmas_sql = "select * from 商品マスタファイル where code = '" + sqlEscape(com.ConvToString(m_HINMAS.OReader("code"))) + "'";
                end_code = bf.Hinmas_read();

                if (com.Zenkaku_Check(bf.hinmas_rec.code) == true)
                {
                    // 何もしない
                }
                else
                {
                    while ((com.Zenkaku_Check(bf.hinmas_rec.code) == true && i == 0))
                    {
                        m_HINMAS.MoveNext();
                        if (!m_HINMAS.EOF())
                        {
                            bf.hinmas_sql = "select * from 商品マスタファイル where code = '" + sqlEscape(com.ConvToString(m_HINMAS.OReader("code"))) + "'";
                            i = bf.Hinmas_read();
                        }
                        else
                        {
                            i = 99;
                        }
                    }
                    i = 0;
                }

                // The loop runs while bf.Hinmas_read returns 0 and ends with 99 once the master
                // cursor passes its last row.
                while (end_code == 0)
                {
                    if(com.Zenkaku_Check(bf.hinmas_rec.code) == false)
                    {
                        string txt = bf.hinmas_rec.code;
                        txt = txt.TrimEnd();
                        bf.hindata_sql = "select * from 商品データファイル where code = '" + sqlEscape(txt) + "' and nendo = " + cf.cntl_rec.nendo;
                        end_code = bf.Hindata_read();
                        if ((end_code == 0) && (bf.hindata_rec.syukokin[tuki] > 0))
                        {
                            w1 = "insert into 商品並び替え ( ";
                            w1 += " id";
                            w1 += ",hincode";
                            w1 += ",kingaku";
                            w1 += ",name1";
                            w1 += " ) VALUES ( ";
                            // ids count down from 999999, one per inserted row, so every row gets
                            // a different id.
                            w1 += " " + n;
                            w1 += ",'" + sqlEscape(bf.hinmas_rec.code) + "'";
                            w1 += "," + bf.hindata_rec.urikin[tuki];
                            w1 += ",'" + sqlEscape(bf.hinmas_rec.name) + "'";
                            w1 += " )";
                            m_NARABI.Open(w1, db.GetConnection);

                            // gokei counts every inserted row, including rows later cut by junni
                            // or by dflg, so a truncated ranking's cumulative percentage ends
                            // below 100.
                            gokei += (bf.hindata_rec.urikin[tuki]);
                            n--;
                        }
                    }

                    m_HINMAS.MoveNext();
                    if (!m_HINMAS.EOF())
                    {
                        bf.hinmas_sql = "select * from 商品マスタファイル where code = '" + sqlEscape(com.ConvToString(m_HINMAS.OReader("code"))) + "'";
                        end_code = bf.Hinmas_read();
                    }
                    else
                    {
                        end_code = 99;
                    }
                }
            }
        }

        #region A4印刷処理
        /// <summary>
        /// xxx and yyy are the print origin in Mdisp units; pry is the current row offset on the
        /// page, and 0 means no page has been started yet.
        /// </summary>
        short xxx, yyy, pry;
        /// <summary>
        /// Running print totals: [0] quantity in hundredths, [1] urikin, [2] ararikin.
        /// </summary>
        int[] goukei = new int[3];
        short page;
        int wk_number;
        int today,syori_ymd;
        float ofx, ofy, ofx1, ofy1;
        /// <summary>
        /// Prints rows from 商品並び替え in descending kingaku order until junni rows have been printed
        /// or the table ends. It opens a new page whenever pry passes 44, and ends with a closing
        /// rule, a totals line and a footer.
        /// </summary>
        private void A4_loop()
        {
            int i, j;
            int end_code;
            short p_cnt = 0;

            // If StartDocument fails, nothing is printed and the progress form is never shown.
            if (!m_prnCom.StartDocument()) return;
            getuji_01_sub2 f = new getuji_01_sub2();
            f.sw = 2;
            f.Show();
            System.Windows.Forms.Application.DoEvents();
            xxx = 10;
            yyy = 7;
            pry = 0;
            page = 0;
            wk_number = 1;
            for (j = 0; j < 3; j++) goukei[j] = 0;

            m_prnCom.PrnInit("【商品月次売上順位表】", System.Drawing.Printing.PaperKind.A4,true);
            m_prnCom.m_AutoHaba = true;
            m_prnCom.m_AutoHabaFull = true;

            string w1 = "select * from 商品並び替え order by kingaku DESC";
            if (m_NARABI.Open(w1, db.GetConnection) && !m_NARABI.EOF())
            {
                end_code = 0;
                m_NARABI.MoveFirst();
                // p_cnt counts only printed rows, so rows skipped by the filter or by a failed
                // data read do not use up the junni limit.
                while (end_code == 0 && (p_cnt < junni))
                {
                    string w = com.ConvToString(m_NARABI.OReader("hincode"));
                    w = w.TrimEnd();
                    bf.hinmas_sql = "select * from 商品マスタファイル where code = '" + sqlEscape(w) + "'";
                    bf.Hinmas_read();

                    bf.hindata_sql = "select * from 商品データファイル where code = '" + sqlEscape(w) + "' and nendo = " + cf.cntl_rec.nendo;
                    int rc = bf.Hindata_read();

                    i = 0;
                    // With dflg 1, a row whose syukokin for tuki is 0 is skipped by setting i to
                    // 999.
                    if (dflg == 1)
                    {
                        i = 999;
                        if ((bf.hindata_rec.syukokin[tuki] != 0))
                        {
                            i = 0;
                        }
                    }

                    if (rc == 0)
                    {
                        if (i == 0)
                        {
                            if (pry == 0)
                            {
                                m_prnCom.StartPage();
                                A4_header();
                                pry = 4;
                            }
                            // A full page gets footer(3), because pry is one past the last row.
                            // wk_number goes back to 1 so the dotted rules restart on each page.
                            if (pry > 44)
                            {
                                A4_footer(3);
                                m_prnCom.EndPage();
                                m_prnCom.StartPage();
                                A4_header();
                                pry = 4;
                                wk_number = 1;
                            }
                            wk_number++;
                            if (wk_number > 1)
                            {
                                //9行おきに1行ドットを引く
                                if ((wk_number % 10) == 1)
                                {
                                    m_prnCom.Pline(xxx + 1, yyy + pry + 1, xxx + 111, yyy + pry + 1, 1, 0, 5);
                                    pry++;
                                }
                            }
                            A4_print();
                            pry++;
                            p_cnt++;
                        }
                    }
                    m_NARABI.MoveNext();
                    if (!m_NARABI.EOF())
                    {
                        end_code = 0;
                    }
                    else
                    {
                        end_code = 99;
                    }

                }
            }
            // pry is still 0 when no row was printed, and then only the document is ended.
            if (pry > 0)
            {
                // Checks for overflow again, because the closing rule and totals need room after
                // the last row.
                if (pry > 44)
                {
                    A4_footer(3);
                    m_prnCom.EndPage();
                    m_prnCom.StartPage();
                    A4_header();
                    pry = 4;
                }
                m_prnCom.Pline(xxx + 1, yyy + pry + 1, xxx + 111, yyy + pry + 1, 1, 0, 5);
                pry++;
                A4_goukei();
                // footer(2) instead of 3 so the box also covers the totals line, which is drawn at
                // pry without advancing it.
                A4_footer(2);
                m_prnCom.EndPage();
            }
            m_prnCom.EndDocument();
            f.Close();
        }
        /// <summary>
        /// Each call advances the page number. The period shown runs from syori_ymd to the month
        /// end derived from it, e.g. 20241101 to 20241130 when com.GetMonthDay returns 30.
        /// </summary>
        private void A4_header()
        {
            string s;
            int nen = 0, tsk = 0, hi = 0, wrk_ymd;
            string gg = "";
            
            com.ConvertSeiToWa(syori_ymd, ref gg, ref nen, ref tsk, ref hi);
            wrk_ymd = syori_ymd / 100 * 100 + hi;
            hi = com.GetMonthDay(wrk_ymd);
            wrk_ymd = (wrk_ymd / 100 * 100) + hi;

            m_prnCom.Sfont(2, 15.0, 200, 0,0,0,0);
            m_prnCom.Mdisp(3530 + 1010, 900, "＊＊＊商品月次売上順位表＊＊＊", 1);
            m_prnCom.Sfont(2, 10.0, 110, 0, 0, 0, 0);
            // nkbn 0 uses western dates, and any other value uses the era pattern.
            if (cf.cntl_rec.nkbn == 0)
            {
                s = com.DateString2("YYYY年MM月dd日", today);
            }
            else
            {
                s = com.DateString2("NGjj年MM月dd日", today);
            }
            s = s + "　現在";
            m_prnCom.Mdisp(xxx + 2, yyy, s, 0);

            if (cf.cntl_rec.nkbn == 0)
            {
                s = com.DateString2("YYYY年MM月dd日", syori_ymd);
            }
            else
            {
                s = com.DateString2("NGjj年MM月dd日", syori_ymd);
            }
            s = s + "～";
            if (cf.cntl_rec.nkbn == 0)
            {
                s = s + com.DateString2("YYYY年MM月dd日", wrk_ymd);
            }
            else
            {
                s = s + com.DateString2("NGjj年MM月dd日", wrk_ymd);
            }

            m_prnCom.Mdisp(xxx + 32, yyy, s, 0);
            page++;
            s = "Page:";
            s = s + page.ToString("####").PadLeft(4);
            m_prnCom.Mdisp(xxx + 101, yyy - 2, s, 0);
            m_prnCom.Mdisp(xxx + 79, yyy, cf.cntl_rec.syamei, 0);

            // Column widths 14+34+10+15+15+10+12 add up to 110, which matches the box from xxx+1
            // to xxx+111; A4_footer repeats the same widths.
            m_prnCom.Ptable(xxx + 1, yyy + 1, "14,34,10,15,15,10,12", "2", 1, 1);
            m_prnCom.Pbox(xxx + 1, yyy + 2, xxx + 111, yyy + 4, 5, 0, 5);
            m_prnCom.Mdisp(xxx + 2, yyy + 2, "商品コード", 0);
            m_prnCom.MdispAve(xxx + 24, yyy + 2, "商品名", 16, 0);
            m_prnCom.Mdisp(xxx + 50, yyy + 2, "売 上 数", 0);
            m_prnCom.MdispAve(xxx + 61, yyy + 2, "売上金額", 11, 0);
            m_prnCom.MdispAve(xxx + 76, yyy + 2, "粗利金額", 11, 0);
            m_prnCom.MdispAve(xxx + 90, yyy + 2, "構 成 率％", 8, 0);
            m_prnCom.MdispAve(xxx + 100, yyy + 2, "構成率累計％", 9, 0);
        }
        /// <summary>
        /// Prints the current sort-table row. Quantity comes from bf.hindata_rec, so the caller
        /// must read the data row for the same code first.
        /// </summary>
        private void A4_print()
        {
            m_prnCom.Mdisp(xxx + 2, yyy + pry, com.ConvToString(m_NARABI.OReader("hincode")), 0);
            m_prnCom.Mdisp(xxx + 16, yyy + pry, com.ConvToString(m_NARABI.OReader("name1")), 0);

            // Quantities are stored in hundredths. With 12345, suryo_sw 2 prints 123.45, 1 prints
            // 123.5 and 0 prints 123; any other value prints nothing, but the quantity still
            // counts toward the total.
            switch(cf.cntl_rec.suryo_sw)
            {
                case 0:
                    m_prnCom.Mdisp(xxx + 50, yyy + pry, (bf.hindata_rec.syukosu[tuki] / 100d).ToString("########").PadLeft(8), 0);
                    break;
                case 1:
                    m_prnCom.Mdisp(xxx + 50, yyy + pry, (bf.hindata_rec.syukosu[tuki] / 100d).ToString("#####0.0").PadLeft(8), 0);
                    break;
                case 2:
                    m_prnCom.Mdisp(xxx + 50, yyy + pry, (bf.hindata_rec.syukosu[tuki] / 100d).ToString("####0.00").PadLeft(8), 0);
                    break;
            }
            goukei[0] += bf.hindata_rec.syukosu[tuki];

            // With an all-'#' format, 0 formats as an empty string, so a zero amount prints as
            // blanks.
            m_prnCom.Mdisp(xxx + 60, yyy + pry, bf.hindata_rec.urikin[tuki].ToString("#,###,###,###").PadLeft(12), 0);
            goukei[1] += bf.hindata_rec.urikin[tuki];

            m_prnCom.Mdisp(xxx + 75, yyy + pry, bf.hindata_rec.ararikin[tuki].ToString("#,###,###,###").PadLeft(12), 0);
            goukei[2] += bf.hindata_rec.ararikin[tuki];

            double prt_cnt;
            string s;
            // The gokei check keeps a 0 denominator out of the division. For example, urikin 25000
            // over gokei 200000 gives 12.5, printed as "   12.50".
            if (gokei > 0)
            {
                prt_cnt = bf.hindata_rec.urikin[tuki] / (double)gokei * 100;
                s = com.ToHalfJust(prt_cnt, 2).ToString("####0.00").PadLeft(8);
            }
            else
            {
                s = "    0.00";
            }
            m_prnCom.Mdisp(xxx + 90, yyy + pry, s, 0);

            if (gokei > 0)
            {
                // The cumulative share uses goukei[1], so the row's urikin has to be added above
                // before this point.
                prt_cnt = goukei[1] / (double)gokei * 100;
                s = com.ToHalfJust(prt_cnt, 2).ToString("####0.00").PadLeft(8);
            }
            else
            {
                s = "    0.00";
            }
            m_prnCom.Mdisp(xxx + 102, yyy + pry, s, 0);
        }
        /// <summary>
        /// Prints the totals at the current pry in the same columns and formats as A4_print.
        /// </summary>
        private void A4_goukei()
        {
            m_prnCom.Mdisp(xxx + 16, yyy + pry, "【 合  計 】", 0);
            switch (cf.cntl_rec.suryo_sw)
            {
                case 0:
                    m_prnCom.Mdisp(xxx + 50, yyy + pry, (goukei[0] / 100d).ToString("########").PadLeft(8), 0);
                    break;
                case 1:
                    m_prnCom.Mdisp(xxx + 50, yyy + pry, (goukei[0] / 100d).ToString("#####0.0").PadLeft(8), 0);
                    break;
                case 2:
                    m_prnCom.Mdisp(xxx + 50, yyy + pry, (goukei[0] / 100d).ToString("####0.00").PadLeft(8), 0);
                    break;
            }
            m_prnCom.Mdisp(xxx + 60, yyy + pry, goukei[1].ToString("#,###,###,###").PadLeft(12), 0);
            m_prnCom.Mdisp(xxx + 75, yyy + pry, goukei[2].ToString("#,###,###,###").PadLeft(12), 0);
        }
        /// <summary>
        /// Draws the body grid and box with pry minus minus rows; for example, pry 45 with minus 3
        /// gives 42 rows.
        /// </summary>
        private void A4_footer(short minus)
        {
            string s = com.ConvToString(pry - minus);
            m_prnCom.Ptable(xxx + 1, yyy + 3, "14,34,10,15,15,10,12", s, 1, 1);
            m_prnCom.Pbox(xxx + 1, yyy + 4, xxx + 111, (yyy + 4) + (pry - minus), 5, 0, 5);
        }
#endregion
        #region パラメータ印刷サブルーチン
        /// <summary>
        /// Converts two points from twips to millimetres at 1440 per inch and 25.4 mm per inch, so
        /// 1440 becomes 25.4.
        /// </summary>
        private void zahyou(int x1, int y1, int x2, int y2)
        {
            ofx = 0;
            ofy1 = 0;
            ofx1 = 0;
            ofy1 = 0;
            ofx = (float)x1 / 1440 * 25.4f;
            ofy = (float)y1 / 1440 * 25.4f;
            ofx1 = (float)x2 / 1440 * 25.4f;
            ofy1 = (float)y2 / 1440 * 25.4f;
        }
        #endregion
    }
}
