/*
 * Prints invoices for one billing closing day. The user enters an issue date, a closing day and a
 * customer code range, and the closing day's current billing period is shown from ks. Load
 * connects the database and fills defaults from the control record. The print button checks the
 * inputs, has ks total the period into each customer's data record, then walks the customers. For
 * each customer, A4_seikyu, A4_header, A4_midasi and A4_meisai draw the invoice through the shared
 * position fields xxx, yyy, pry and wk_page. The job field records which code field gets the
 * result of a search dialog.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace 販売管理システム２
{
    public partial class simeibi_02 : Form
    {
        /// <summary>
        /// 請求書発行: prints one invoice per customer of the chosen billing closing day in a code
        /// range: carry-over, receipts, sales, tax and balance of the current billing period
        /// (start_ymd_sei .. end_ymd_sei) and its lines, with the invoice settings of kden.dat.
        /// Printing goes through ComPrnCommonM as in getuji_04.
        /// </summary>
        private CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        /// <summary>
        /// Holds the local, control and invoice-setting records; local_read and cntl_read run in
        /// Load, and kden_read runs before each print run.
        /// </summary>
        private cfile cf = new cfile();
        /// <summary>
        /// Cursor over the customers of the chosen closing day and code range, ordered by code;
        /// used only in A4_tokmas_loop.
        /// </summary>
        private CalsaLio.ComDBRecordset m_TOKMAS = new CalsaLio.ComDBRecordset();
        /// <summary>
        /// Cursor over one customer's lines within the period, ordered by date, slip number and
        /// line; used only in A4_seikyu.
        /// </summary>
        private CalsaLio.ComDBRecordset m_MTRAN = new CalsaLio.ComDBRecordset();
        /// <summary>
        /// One connection shared with bf and ks, which are both built on it in Load.
        /// </summary>
        private CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
        /// <summary>
        /// Created in Load, so kikan_set and the print path need Load to have run first.
        /// </summary>
        private Class_keisan1 ks;
        private Class_CntlData bf;
        private CalsaLio.ComPrnCommonM m_prnCom = new CalsaLio.ComPrnCommonM();
        /// <summary>
        /// 0 when no code field is active, 1 for the start code field, 2 for the end code field;
        /// search results go to the start field only when it is 1.
        /// </summary>
        private int job;
        /// <summary>
        /// xxx and yyy are the page origin in columns and rows, and pry is the row offset below yyy
        /// for the next heading or line. wk_page counts pages within one invoice. The remaining
        /// fields are copied from the form by button6_Click before any print routine reads them.
        /// </summary>
        private int xxx, yyy, pry, wk_page, today, st_ymd, en_ymd, st_code, en_code;
        /// <summary>
        /// The closing day as entered (99 for month end); set by kikan_set and used in the customer
        /// query and by ks.
        /// </summary>
        private int sime;
        public simeibi_02()
        {
            InitializeComponent();
        }
        private void simeibi_02_Load(object sender, EventArgs e)
        {
            // bf is built first because ks takes it as an argument.
            bf = new Class_CntlData(db);
            ks = new Class_keisan1(db, bf);
            // local_read supplies the server path below; cntl_read supplies the date style, the
            // period end, the default end code and the print settings.
            cf.local_read();
            cf.cntl_read();
            string wpath = "";
            wpath = cf.local_rec.serv_pass;
            wpath = wpath.TrimEnd();
            db.path_word = wpath;
            try
            {
                // If the first connect fails, hosyu_01 lets the user set the data location; the
                // local record is read again and the connect retried once, and the retry's result
                // is not checked.
                if (db.ConnectionDataBase() == false)
                {
                    MessageBoxButtons btn = System.Windows.Forms.MessageBoxButtons.OK;
                    MessageBoxIcon icon = System.Windows.Forms.MessageBoxIcon.Information;
                    System.Windows.Forms.MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", btn, icon);
                    hosyu_01 frmint = new hosyu_01();
                    frmint.ShowDialog();
                    cf.local_read();
                    wpath = cf.local_rec.serv_pass;
                    wpath = wpath.TrimEnd();
                    db.path_word = wpath;
                    db.ConnectionDataBase();
                }
            }
            catch (Exception ex)
            {
                // Any exception is only shown, and loading goes on with the defaults below.
                MessageBox.Show(ex.Message);
            }
            // nkbn 1 selects the Japanese era style for all three dates; any other value uses the
            // western style.
            if (cf.cntl_rec.nkbn == 1)
            {
                fcDateCtl1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
                fcDateCtl2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
                fcDateCtl3.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
            }
            else
            {
                fcDateCtl1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model2;
                fcDateCtl2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model2;
                fcDateCtl3.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model2;
            }
            DateTime dt1x = DateTime.Today;
            // The date controls take dates as yyyymmdd integers, built here from today's year,
            // month and day.
            fcDateCtl1.ValueNumberDate = dt1x.Year * 10000 + dt1x.Month * 100 + dt1x.Day;
            // The end of the current billing period (hizuke[3]) gives the closing day, 99 for a
            // month end.
            int l = cf.cntl_rec.hizuke[3] % 100;
            // The day part of hizuke[3] is compared with com.GetMonthDay of the same date; equal
            // gives 99, otherwise the day itself, so a period ending on day 20 gives 20.
            if (l == com.GetMonthDay(cf.cntl_rec.hizuke[3]))
            {
                fcNumber1.ValueNumber = 99;
            }
            else
            {
                fcNumber1.ValueNumber = l;
            }
            // Runs after fcNumber1 is set, since it reads the closing day from it.
            kikan_set();
            // The default code range runs from 1000 to cntl_rec.tokcd_sw, as in getuji_04.
            fcNumberCtl1.ValueNumber = 1000;
            fcNumberCtl2.ValueNumber = cf.cntl_rec.tokcd_sw;
            fcNumberCtl1.FC_Revers = true;
            fcNumberCtl2.FC_Revers = true;
            // The search buttons stay disabled until a customer code field has focus.
            botan_syori(0);
            fcDateCtl1.Focus();
        }

        /// <summary>
        /// Shows the current period of the closing day entered.
        /// </summary>
        private void kikan_set()
        {
            // Closing day changes reach the period only here, which runs when Enter or Down leaves
            // fcNumber1 and again at print time.
            sime = com.ConvToInt(fcNumber1.ValueNumber);
            fcDateCtl2.ValueNumberDate = ks.start_ymd_sei((short)sime);
            fcDateCtl3.ValueNumberDate = ks.end_ymd_sei((short)sime);
        }

        private void simeibi_02_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disconnects only when the connection state is nonzero, so a form whose connect never
            // opened skips the call.
            if (db.GetConnection.State != 0)
            {
                db.UnConnectionDataBase();
            }
        }
        /// <summary>
        /// sw 0 disables and greys the three search buttons and also resets job to 0; sw 1 enables
        /// and highlights them. The print and end buttons are highlighted whatever sw is.
        /// </summary>
        private void botan_syori(int sw)
        {
            switch (sw)
            {
                case 0:
                    job = 0;
                    button1.Enabled = false;
                    button4.Enabled = false;
                    button5.Enabled = false;
                    button1.BackColor = SystemColors.Control;
                    button4.BackColor = System.Drawing.SystemColors.Control;
                    button5.BackColor = System.Drawing.SystemColors.Control;
                    break;
                case 1:
                    button1.Enabled = true;
                    button4.Enabled = true;
                    button5.Enabled = true;
                    button1.BackColor = System.Drawing.Color.Aquamarine;
                    button4.BackColor = System.Drawing.Color.Aquamarine;
                    button5.BackColor = System.Drawing.Color.Aquamarine;
                    break;
            }
            button6.BackColor = System.Drawing.Color.Aquamarine;
            button7.BackColor = System.Drawing.Color.Aquamarine;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((msg.Msg == 0x100) || (msg.Msg == 0x104))  /* WM_KEYDOWN and WM_SYSKEYDOWN */
            {
                switch (keyData)
                {
                    // Enter and Down step forward through the fields, and the key is consumed by
                    // returning true. Leaving fcNumber1 recomputes the period first. The end code
                    // field keeps focus.
                    case Keys.Return:
                    case Keys.Down:
                        if (fcDateCtl1.Focused)
                            fcNumber1.Focus();
                        else if (fcNumber1.Focused)
                        {
                            kikan_set();
                            fcNumberCtl1.Focus();
                        }
                        else if (fcNumberCtl1.Focused)
                            fcNumberCtl2.Focus();
                        else if (fcNumberCtl2.Focused)
                            fcNumberCtl2.Focus();
                        return true;
                    // Up steps back one field; the issue date field keeps focus.
                    case Keys.Up:
                        if (fcDateCtl1.Focused)
                            fcDateCtl1.Focus();
                        else if (fcNumber1.Focused)
                            fcDateCtl1.Focus();
                        else if (fcNumberCtl1.Focused)
                            fcNumber1.Focus();
                        else if (fcNumberCtl2.Focused)
                            fcNumberCtl1.Focus();
                        return true;
                    // Function keys call the button handlers and return false, so normal key
                    // handling still follows.
                    case Keys.F5:
                        //カナ検索
                        button4_Click(null, null);
                        return false;
                    case Keys.F6:
                        //コード検索
                        button5_Click(null, null);
                        return false;
                    case Keys.F7:
                        //名称検索
                        button1_Click(null, null);
                        return false;
                    case Keys.F9:
                        //印刷
                        button6_Click(null, null);
                        return false;
                    case Keys.F12:
                        //終了
                        button7_Click(null, null);
                        return false;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Entering the issue date turns the search buttons off, since they only serve the code
        /// fields.
        /// </summary>
        private void fcDateCtl1_Enter(object sender, EventArgs e)
        {
            fcDateCtl1.BackColor = System.Drawing.Color.AliceBlue;
            botan_syori(0);
        }
        /// <summary>
        /// The period dates only show the period of the closing day; focus goes back to it.
        /// </summary>
        private void fcDateCtl2_Enter(object sender, EventArgs e)
        {
            fcNumber1.Focus();
        }
        private void fcDateCtl3_Enter(object sender, EventArgs e)
        {
            fcNumber1.Focus();
        }
        private void fcNumber1_Enter(object sender, EventArgs e)
        {
            botan_syori(0);
        }
        /// <summary>
        /// job is set before the buttons are enabled; botan_syori(1) leaves job as it is.
        /// </summary>
        private void fcNumberCtl1_Enter(object sender, EventArgs e)
        {
            fcNumberCtl1.BackColor = System.Drawing.Color.AliceBlue;
            job = 1;
            botan_syori(1);
        }
        private void fcNumberCtl2_Enter(object sender, EventArgs e)
        {
            fcNumberCtl2.BackColor = System.Drawing.Color.AliceBlue;
            job = 2;
            botan_syori(1);
        }
        private void fcDateCtl1_Leave(object sender, EventArgs e)
        {
            fcDateCtl1.BackColor = System.Drawing.Color.White;
            // A day part of 00 is not a valid day; a warning is shown and focus is returned to the
            // field.
            if (com.ConvToInt(fcDateCtl1.ValueNumberDate) % 100 == 0)
            {
                string msg = "日付入力が不正です！！";
                string caption = "《 確認 》";
                MessageBoxButtons btn = System.Windows.Forms.MessageBoxButtons.OK;
                MessageBoxIcon icon = System.Windows.Forms.MessageBoxIcon.Asterisk;
                System.Windows.Forms.MessageBox.Show(msg, caption, btn, icon);
                fcDateCtl1.Focus();
                return;
            }
        }
        private void fcNumberCtl1_Leave(object sender, EventArgs e)
        {
            fcNumberCtl1.BackColor = System.Drawing.Color.White;
        }
        private void fcNumberCtl2_Leave(object sender, EventArgs e)
        {
            fcNumberCtl2.BackColor = System.Drawing.Color.White;
        }
        private void button4_Click(object sender, EventArgs e)
        {
            // The Enabled test makes F5 do nothing unless a code field has focus.
            if (button4.Enabled == false)
            {
                return;
            }
            kensaku_1 ken2 = new kensaku_1();
            ken2.code1 = 1;
            ken2.ShowDialog();
            // A code above 0 is a selection. A start-code pick moves on to the end field, and an
            // end-code pick stays there. Otherwise the values are unchanged and focus returns to
            // the active field. Any job other than 1 writes the end field.
            if (ken2.code > 0)
            {
                if (job == 1)
                {
                    fcNumberCtl1.ValueNumber = (decimal)ken2.code;
                    fcNumberCtl2.Focus();
                }
                else
                {
                    fcNumberCtl2.ValueNumber = (decimal)ken2.code;
                    fcNumberCtl2.Focus();
                }
            }
            else
            {
                if (job == 1)
                {
                    fcNumberCtl1.Focus();
                }
                else
                {
                    fcNumberCtl2.Focus();
                }
            }

        }

        /// <summary>
        /// Same flow as button4_Click with the kensaku_3 dialog, and the same Enabled test for F6.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            if (button5.Enabled == false)
            {
                return;
            }
            kensaku_3 ken3 = new kensaku_3();
            ken3.code1 = 1;
            ken3.ShowDialog();
            if (ken3.code > 0)
            {
                if (job == 1)
                {
                    fcNumberCtl1.ValueNumber = (decimal)ken3.code;
                    fcNumberCtl2.Focus();
                }
                else
                {
                    fcNumberCtl2.ValueNumber = (decimal)ken3.code;
                    fcNumberCtl2.Focus();
                }
            }
            else
            {
                if (job == 1)
                {
                    fcNumberCtl1.Focus();
                }
                else
                {
                    fcNumberCtl2.Focus();
                }
            }
        }

        /// <summary>
        /// Same result handling as button4_Click with the kensaku_7 dialog.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            kensaku_7 ken7 = new kensaku_7();
            ken7.code1 = 1;
            ken7.ShowDialog();
            if (ken7.code > 0)
            {
                if (job == 1)
                {
                    fcNumberCtl1.ValueNumber = (decimal)ken7.code;
                    fcNumberCtl2.Focus();
                }
                else
                {
                    fcNumberCtl2.ValueNumber = (decimal)ken7.code;
                    fcNumberCtl2.Focus();
                }
            }
            else
            {
                if (job == 1)
                {
                    fcNumberCtl1.Focus();
                }
                else
                {
                    fcNumberCtl2.Focus();
                }
            }
        }

        private void button6_Click(object sender, EventArgs e)
        {
            //印刷
            kikan_set();
            // The period is taken from the controls just refreshed by kikan_set, so a closing day
            // typed without pressing Enter still counts.
            st_ymd = com.ConvToInt(fcDateCtl2.ValueNumberDate);
            en_ymd = com.ConvToInt(fcDateCtl3.ValueNumberDate);
            today = com.ConvToInt(fcDateCtl1.ValueNumberDate);
            // Repeats the day check of fcDateCtl1_Leave, because F9 can print while the field
            // still has focus.
            if (today % 100 == 0)
            {
                MessageBox.Show("日付入力が不正です！！", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                fcDateCtl1.Focus();
                return;
            }
            st_code = com.ConvToInt(fcNumberCtl1.ValueNumber);
            en_code = com.ConvToInt(fcNumberCtl2.ValueNumber);
            // The start code must not exceed the end code, and the end code must be positive:
            // 1000..999 is refused, while 0..5 passes.
            if (st_code > en_code || en_code <= 0)
            {
                MessageBox.Show("範囲が不正です！！", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                fcNumberCtl1.Focus();
                return;
            }
            //”しばらくお待ちください。”
            getuji_01_sub2 frm2 = new getuji_01_sub2();
            frm2.sw = 1;
            // DoEvents lets the waiting window paint before the long totalling call.
            frm2.Show();
            Application.DoEvents();
            // Mode 1 totals the current billing period of the customers of this closing day into
            // slot 0 of 得意先データファイル; the end date counts for a closing day not registered.
            ks.st_code = st_code;
            // ks reads the code range from these fields, so they are set before tok_new_data_set.
            ks.ed_code = en_code;
            int i2 = ks.tok_new_data_set(1, (short)sime, 0, en_ymd);
            frm2.Close();
            // -1 and -2 report a lock and stop; every other return value goes on to printing.
            switch (i2)
            {
                case -1:
                    MessageBox.Show("基本ファイルは他のコンピュータが使用しています。", "《 ロック 》", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    fcDateCtl1.Focus();
                    return;
                case -2:
                    MessageBox.Show("明細データは他のコンピュータが使用しています。", "《 ロック 》", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    fcDateCtl1.Focus();
                    return;
            }
            A4_tokmas_loop();
            fcDateCtl1.Focus();
        }

        /// <summary>
        /// One document for all customers of the closing day in st_code..en_code that have a data
        /// record for the year; each gets its own invoice.
        /// </summary>
        private void A4_tokmas_loop()
        {
            // If StartDocument fails, nothing is printed and no waiting window is shown.
            if (m_prnCom.StartDocument() == false)
            {
                return;
            }
            m_prnCom.PrnInit("【請求書発行】", System.Drawing.Printing.PaperKind.A4, false);
            m_prnCom.m_AutoHaba = true;
            m_prnCom.m_AutoHabaFull = true;
            getuji_01_sub2 frm2 = new getuji_01_sub2();
            frm2.sw = 2;
            frm2.Show();
            Application.DoEvents();
            // Re-read here so the invoice settings currently stored are used for this run.
            cf.kden_read();
            xxx = 10;
            yyy = 6;
            // The query is parameterised with closing day, start code and end code in that order,
            // matching the three placeholders.
            if (m_TOKMAS.Open("select * from 得意先マスタファイル where sime = ? and code between ? and ? order by code", db.GetConnection, sime, st_code, en_code))
            {
                while (m_TOKMAS.EOF() == false)
                {
                    bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + com.ConvToInt(m_TOKMAS.OReader("code"));
                    bf.tokdata_sql = "select * from 得意先データファイル where code = " + com.ConvToInt(m_TOKMAS.OReader("code")) + " and nendo = " + cf.cntl_rec.nendo;
                    // Both reads must return 0, so customers with no data record for the current
                    // year are skipped without notice.
                    if (bf.Tokmas_read() == 0 && bf.Tokdata_read() == 0)
                    {
                        A4_seikyu();
                    }
                    m_TOKMAS.MoveNext();
                }
            }
            // EndDocument also runs when the customer query fails to open.
            m_prnCom.EndDocument();
            frm2.Close();
        }

        /// <summary>
        /// Prints the invoice of bf.tokmas_rec / bf.tokdata_rec: the heading and totals on the
        /// first page, then the period's lines of kinds 11 to 29, 30 rows a page.
        /// </summary>
        private void A4_seikyu()
        {
            // Slot 0 holds the totals just built by tok_new_data_set. Example: kuri 50,000, nyu
            // 30,000, cyo 500 give sagaku 19,500. With uri 40,000, hen -2,000 and zei 3,800,
            // konkai is 61,300.
            int sagaku = bf.tokdata_rec.kuri[0] - bf.tokdata_rec.nyu[0] - bf.tokdata_rec.cyo[0];
            int konkai = sagaku + bf.tokdata_rec.uri[0] + bf.tokdata_rec.hen[0] + bf.tokdata_rec.zei[0];
            wk_page = 0;
            m_prnCom.StartPage();
            A4_header();
            // 金額欄
            string[] title = { "前回御請求額", "御入金額", "差引繰越額", "今回御買上額", "消費税額", "今回御請求額" };
            // Receipts combine nyu and cyo, and sales combine uri and hen, so the example prints
            // 30,500 and 38,000, and the six boxes add up: 19,500 + 38,000 + 3,800 = 61,300.
            int[] kin = { bf.tokdata_rec.kuri[0], bf.tokdata_rec.nyu[0] + bf.tokdata_rec.cyo[0], sagaku, bf.tokdata_rec.uri[0] + bf.tokdata_rec.hen[0], bf.tokdata_rec.zei[0], konkai };
            // Six boxes 16 columns wide start at row yyy+20; each title is centred in 14 columns
            // and each amount right-aligned in 14 characters, with zero printed as 0.
            m_prnCom.Ptable(xxx, yyy + 20, "16,16,16,16,16,16", "2,2", 4, 0);
            for (int i = 0; i < 6; i++)
            {
                m_prnCom.MdispAve(xxx + 1 + i * 16, yyy + 20, title[i], 14, 5);
                m_prnCom.Mdisp(xxx + 1 + i * 16, yyy + 22, kin[i].ToString("###,###,##0").PadLeft(14, ' '), 5);
            }
            // A4_midasi prints the heading at row 26 and moves pry to 28. A line is printed while
            // pry is at most 72, so the first page holds 23 lines. Later pages restart at 20, with
            // lines from 22, and hold 26 lines.
            pry = 26;
            A4_midasi();
            int ret;
            // The loop runs only when the cursor opened and has at least one row.
            if (m_MTRAN.Open("select * from 明細ファイル where tcode = ? and ymd between ? and ? order by ymd,denno,gyo", db.GetConnection, bf.tokmas_rec.code, st_ymd, en_ymd) && !m_MTRAN.EOF())
            {
                ret = 0;
                while (ret == 0)
                {
                    // Each cursor row is re-read by its full key into bf.mtran_rec; rows whose
                    // read does not return 0 are skipped.
                    bf.mtrn_sql = "select * from 明細ファイル where tcode = " + bf.tokmas_rec.code;
                    bf.mtrn_sql += " and ymd = " + com.ConvToInt(m_MTRAN.OReader("ymd"));
                    bf.mtrn_sql += " and denno = " + com.ConvToInt(m_MTRAN.OReader("denno"));
                    bf.mtrn_sql += " and gyo = " + com.ConvToInt(m_MTRAN.OReader("gyo"));
                    if (bf.Mtrn_read() == 0)
                    {
                        // As in sei_data_set: lines already closed (sflag 1) are left out unless
                        // mente_sw is set.
                        if (cf.cntl_rec.mente_sw != 0)
                        {
                            // Only the in-memory record is changed, so with mente_sw set every
                            // line of the period qualifies.
                            bf.mtran_rec.sflag = 0;
                        }
                        if (bf.mtran_rec.sflag == 0 && bf.mtran_rec.kbn >= 11 && bf.mtran_rec.kbn <= 29)
                        {
                            // The page break is checked before a line is printed, so a page never
                            // starts with headings and no line after them.
                            if (pry > 72)
                            {
                                m_prnCom.EndPage();
                                m_prnCom.StartPage();
                                A4_header();
                                pry = 20;
                                A4_midasi();
                            }
                            A4_meisai();
                            pry = pry + 2;
                        }
                    }
                    m_MTRAN.MoveNext();
                    if (m_MTRAN.EOF())
                    {
                        // Reaching the end of the cursor sets ret to 99, which ends the loop.
                        ret = 99;
                    }
                }
            }
            // Closes the last page, including the first page when the customer has no lines.
            m_prnCom.EndPage();
        }

        /// <summary>
        /// Customer address and name, the title, the dates and the own-company block. The company
        /// block takes the invoice title words of kden.dat (hosyu_02_sub2) when seikyu_sw is a print
        /// pattern (1 or 2), and the company record of cntl.dat otherwise.
        /// </summary>
        private void A4_header()
        {
            string wk;
            // wk_page is reset in A4_seikyu, so page numbers restart at 1 for each customer.
            wk_page++;
            // The 10-point font is set first, because the grid positions below assume it.
            m_prnCom.Sfont(2, 10, 100, 0, 0, 0, 0);
            m_prnCom.Mdisp(xxx + 92, yyy - 2, "Page:" + wk_page.ToString("###0").PadLeft(4, ' '), 5);
            // 「御請求書」: its offset is set in mm in hosyu_02_sub2 (one column is 1.765 mm, one row
            // 3.53 mm).
            Mdisp_po(xxx + 40 + (int)(cf.kden_rec.seikyu_title_xset / 1.765), yyy + (int)(cf.kden_rec.seikyu_title_yset / 3.53), "御　請　求　書", 20, 1);
            // 宛先
            if (bf.tokmas_rec.yubin.Trim() != "")
            {
                // The postal code line is printed only when one is stored; the two address lines
                // are always printed.
                m_prnCom.Mdisp(xxx, yyy + 4, "〒" + bf.tokmas_rec.yubin.Trim(), 0);
            }
            m_prnCom.Mdisp(xxx, yyy + 6, bf.tokmas_rec.add1, 0);
            m_prnCom.Mdisp(xxx, yyy + 8, bf.tokmas_rec.add2, 0);
            string keisyo = "";
            // Honorific numbers 1 to 5 pick the matching cntl_rec.keisyo text; any other value
            // prints the name with no honorific.
            switch (bf.tokmas_rec.keisyo[0])
            {
                case 1: keisyo = cf.cntl_rec.keisyo1; break;
                case 2: keisyo = cf.cntl_rec.keisyo2; break;
                case 3: keisyo = cf.cntl_rec.keisyo3; break;
                case 4: keisyo = cf.cntl_rec.keisyo4; break;
                case 5: keisyo = cf.cntl_rec.keisyo5; break;
            }
            Mdisp_po(xxx, yyy + 11, bf.tokmas_rec.name1.TrimEnd() + "　" + (keisyo ?? "").Trim(), 14, 1);
            m_prnCom.Mdisp(xxx, yyy + 14, "得意先コード【 " + bf.tokmas_rec.code.ToString("######").PadLeft(6, ' ') + " 】", 0);
            // 日付
            if (cf.cntl_rec.nkbn == 0)
            {
                wk = com.DateString2("YYYY年MM月dd日", en_ymd) + "締切分";
            }
            else
            {
                wk = com.DateString2("NGjj年MM月dd日", en_ymd) + "締切分";
            }
            m_prnCom.Mdisp(xxx + 62, yyy + 2, wk, 5);
            if (cf.cntl_rec.nkbn == 0)
            {
                wk = "発行日 " + com.DateString2("YYYY年MM月dd日", today);
            }
            else
            {
                wk = "発行日 " + com.DateString2("NGjj年MM月dd日", today);
            }
            m_prnCom.Mdisp(xxx + 62, yyy + 4, wk, 5);
            // 自社
            if (cf.kden_rec.seikyu_sw > 0)
            {
                string[] word = { cf.kden_rec.seikyu_word1, cf.kden_rec.seikyu_word2, cf.kden_rec.seikyu_word3, cf.kden_rec.seikyu_word4, cf.kden_rec.seikyu_word5, cf.kden_rec.seikyu_word6, cf.kden_rec.seikyu_word7, cf.kden_rec.seikyu_word8 };
                // The company words start at row yyy+6, two rows apart. Blank words are skipped
                // without leaving a gap, and word9 follows in the default font right under the
                // last word printed.
                int y = yyy + 6;
                for (int i = 0; i < 8; i++)
                {
                    if (word[i] == null || word[i].Trim() == "")
                    {
                        continue;
                    }
                    // Point sizes below 7 are unset; 10 is used then.
                    Mdisp_po(xxx + 62, y, word[i].Trim(), cf.kden_rec.seikyu_point[i] >= 7 ? cf.kden_rec.seikyu_point[i] : 10, 0);
                    y = y + 2;
                }
                if (cf.kden_rec.seikyu_word9 != null && cf.kden_rec.seikyu_word9.Trim() != "")
                {
                    m_prnCom.Mdisp(xxx + 62, y, cf.kden_rec.seikyu_word9.Trim(), 0);
                }
            }
            else
            {
                // Without an invoice print pattern, the control record's company name, address and
                // phone number fill the same block.
                Mdisp_po(xxx + 62, yyy + 7, cf.cntl_rec.syamei, 12, 1);
                m_prnCom.Mdisp(xxx + 62, yyy + 10, cf.cntl_rec.add1, 0);
                m_prnCom.Mdisp(xxx + 62, yyy + 12, cf.cntl_rec.add2, 0);
                m_prnCom.Mdisp(xxx + 62, yyy + 14, "TEL " + cf.cntl_rec.tel, 0);
            }
        }

        /// <summary>
        /// Prints at row y of the 10-point grid in a font of po points (Mdisp's rows grow with the
        /// point size), then sets the 10-point font back.
        /// </summary>
        private void Mdisp_po(int x, int y, string moji, double po, int sen)
        {
            m_prnCom.Sfont(2, po, 100, 0, 0, sen, 0);
            // y*10/po is rounded half to even: row 17 at 20 points gives 8.5 and prints at row 8,
            // and row 17 at 14 points gives 12.14, so row 12.
            m_prnCom.Mdisp(x, (int)Math.Round(y * 10 / po), moji, 0);
            // Resetting the font keeps later Mdisp calls on the 10-point grid.
            m_prnCom.Sfont(2, 10, 100, 0, 0, 0, 0);
        }

        /// <summary>
        /// Column headings of the lines at pry; the lines start two rows below.
        /// </summary>
        private void A4_midasi()
        {
            // The underline lies half a row below the headings and spans 97 columns from xxx.
            m_prnCom.Pline(xxx, yyy + pry + 1, xxx + 97, yyy + pry + 1, 0, 0, 0);
            m_prnCom.Mdisp(xxx + 1, yyy + pry, "月/日", 5);
            m_prnCom.Mdisp(xxx + 8, yyy + pry, "伝票番号", 5);
            m_prnCom.Mdisp(xxx + 18, yyy + pry, "     品       名", 5);
            m_prnCom.Mdisp(xxx + 52, yyy + pry, " 数   量", 5);
            m_prnCom.Mdisp(xxx + 62, yyy + pry, "  単   価", 5);
            m_prnCom.MdispAve(xxx + 74, yyy + pry, "御買上額", 10, 5);
            m_prnCom.MdispAve(xxx + 86, yyy + pry, "御入金額", 10, 5);
            // Each caller prints its first line two rows below the headings.
            pry = pry + 2;
        }

        /// <summary>
        /// One line at pry: sales kinds (11 to 19) in the sales column, receipts and adjustments
        /// (21 to 29) in the receipt column.
        /// </summary>
        private void A4_meisai()
        {
            // ymd is yyyymmdd, so %10000/100 gives the month and %100 the day: a value ending in
            // 0315 prints 03/15.
            m_prnCom.Mdisp(xxx + 1, yyy + pry, (bf.mtran_rec.ymd % 10000 / 100).ToString("00") + "/" + (bf.mtran_rec.ymd % 100).ToString("00"), 5);
            m_prnCom.Mdisp(xxx + 8, yyy + pry, bf.mtran_rec.denno.ToString("########").PadLeft(8, ' '), 5);
            m_prnCom.Mdisp(xxx + 18, yyy + pry, bf.mtran_rec.hinmei, 5);
            // A zero quantity or unit price leaves its column blank.
            if (bf.mtran_rec.suryo != 0)
            {
                // Quantities are stored times 100: suryo_sw 0 prints them divided by 100, 1 by 10, 2 as stored.
                switch (cf.cntl_rec.suryo_sw)
                {
                    case 0:
                        m_prnCom.Mdisp(xxx + 52, yyy + pry, (bf.mtran_rec.suryo / 100).ToString("###,###,##0").PadLeft(9, ' '), 5);
                        break;
                    case 1:
                        m_prnCom.Mdisp(xxx + 52, yyy + pry, (bf.mtran_rec.suryo / 10).ToString("###,###,##0").PadLeft(9, ' '), 5);
                        break;
                    case 2:
                        m_prnCom.Mdisp(xxx + 52, yyy + pry, bf.mtran_rec.suryo.ToString("###,###,##0").PadLeft(9, ' '), 5);
                        break;
                }
            }
            if (bf.mtran_rec.tanka != 0)
            {
                m_prnCom.Mdisp(xxx + 62, yyy + pry, bf.mtran_rec.tanka.ToString("###,###,##0").PadLeft(10, ' '), 5);
            }
            // A4_seikyu passes only kinds 11 to 29 here, so the else branch covers 21 to 29.
            if (bf.mtran_rec.kbn >= 11 && bf.mtran_rec.kbn <= 19)
            {
                m_prnCom.Mdisp(xxx + 74, yyy + pry, bf.mtran_rec.kingaku.ToString("###,###,##0").PadLeft(11, ' '), 5);
            }
            else
            {
                m_prnCom.Mdisp(xxx + 86, yyy + pry, bf.mtran_rec.kingaku.ToString("###,###,##0").PadLeft(11, ' '), 5);
            }
        }

        private void button7_Click(object sender, EventArgs e)
        {
            // Closing the form triggers simeibi_02_FormClosed, which releases the connection.
            this.Close();
        }
    }
}
