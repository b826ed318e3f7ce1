/*
 * Prints an A4 supplier monthly ledger from an output date, a year-month range and a supplier code
 * range, with a running balance and month totals for each supplier. Load connects to the database
 * from the local settings and fills in the defaults, and the Enter handlers set job so the F5, F6
 * and F7 search dialogs know which code box to fill. button6_Click checks the inputs, stores them
 * in shared fields, runs ks.sir_new_data_set and then hands over to A4_sirmas_loop. A4_sirmas_loop
 * calls A4_mtran_loop for each supplier that has printable rows, and A4_mtran_loop drives
 * page_next, A4_header, A4_meisai and A4_tukikei. These methods share the bf record buffer and the
 * pry, counter and total fields.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace 販売管理システム２
{
    public partial class getuji_05 : Form
    {
        private CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        /// <summary>
        /// Holds the local settings, which supply the server path, and the control record read in
        /// Load. cntl_rec supplies the era/Western switch, the nendo used to select supplier data,
        /// the unit names, the quantity and price width switches and the grid colour switch used
        /// while printing.
        /// </summary>
        private cfile cf = new cfile();
        /// <summary>
        /// Walks the suppliers in the code range in A4_sirmas_loop. Each row only supplies a code,
        /// and the full record is then re-read into bf.sirmas_rec.
        /// </summary>
        private CalsaLio.ComDBRecordset m_SIRMAS = new CalsaLio.ComDBRecordset();
        private CalsaLio.ComDBRecordset m_SIRDAT = new CalsaLio.ComDBRecordset();
        /// <summary>
        /// m_MTRAN is the probe A4_sirmas_loop uses to decide whether a supplier has any printable
        /// row. m_MTRAN1 is the separate recordset A4_mtran_loop prints from, so the probe keeps
        /// its position while a supplier is printed.
        /// </summary>
        private CalsaLio.ComDBRecordset m_MTRAN = new CalsaLio.ComDBRecordset();
        private CalsaLio.ComDBRecordset m_MTRAN1 = new CalsaLio.ComDBRecordset();
        private CalsaLio.ComDBRecordset m_DEL = new CalsaLio.ComDBRecordset();
        private CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
        /// <summary>
        /// Created in Load after bf, because it takes bf. button6_Click sets its code range and
        /// then calls sir_new_data_set before printing.
        /// </summary>
        private Class_keisan1 ks;
        /// <summary>
        /// Shared record buffer. SirMAS_read, Sirdata_read and Mtrn_read fill sirmas_rec,
        /// sirdata_rec and mtran_rec from the SQL string set just before each call. The print
        /// methods read whatever was loaded last.
        /// </summary>
        private Class_CntlData bf;
        private CalsaLio.ComPrnCommonM m_prnCom = new CalsaLio.ComPrnCommonM();
        /// <summary>
        /// Which code box a search result goes to: 1 for fcNumberCtl1, 2 for fcNumberCtl2, and 0
        /// once botan_syori(0) has run.
        /// </summary>
        private int job;
        /// <summary>
        /// button6_Click sets today, st_ymd, en_ymd, st_code and en_code, and the print methods
        /// read them. pry is the current print row offset from yyy and counter is the line count on
        /// the page; page_next resets both. wk_page counts pages across the whole print job.
        /// </summary>
        private int xxx, yyy, pry, wk_page, counter, flg, flg1, page, nendo, tuki, skbn, zero, today, st_ymd, en_ymd, st_code, en_code;
        /// <summary>
        /// siire_tuki and siharai_tuki are the current month's purchase and payment sums, which
        /// A4_tukikei clears. k_zandaka is the running balance. hani_flag is 1 when checkBox1 is
        /// ticked.
        /// </summary>
        private int siire_tuki, siharai_tuki, k_zandaka, hani_flag;
        private float ofx, ofy, ofx1, ofy1;
        public getuji_05()
        {
            InitializeComponent();
        }
        private void getuji_05_Load(object sender, EventArgs e)
        {
            // ks is built from bf, so bf must exist first. Both share db, whose path is set just
            // below, before ConnectionDataBase runs.
            bf = new Class_CntlData(db);
            ks = new Class_keisan1(db, bf);
            // local_read supplies the server path, and cntl_read supplies the control record used
            // by the form and by the print.
            cf.local_read();
            cf.cntl_read();
            string wpath = "";
            wpath = cf.local_rec.serv_pass;
            // Trailing blanks are trimmed from the stored path before it is handed to db as
            // path_word.
            wpath = wpath.TrimEnd();
            db.path_word = wpath;
            try
            {
                // If the first connection fails, the user is told and hosyu_01 is shown modally so
                // the data location can be set. The local settings are then reread and the
                // connection is tried once more with the new path.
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
                // Any exception from the connect path is shown as a message, and Load carries on
                // with the rest of its setup.
                MessageBox.Show(ex.Message);
            }
            // nkbn 1 selects Japanese-era formats and any other value selects Western formats. The
            // output date box shows year, month and day; the two range boxes show year and month
            // only.
            if (cf.cntl_rec.nkbn == 1)
            {
                fcDateCtl1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
                fcDateCtl2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYM_Model2;
                fcDateCtl3.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYM_Model2;
            }
            else
            {
                fcDateCtl1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model2;
                fcDateCtl2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYM_Model2;
                fcDateCtl3.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYM_Model2;
            }
            DateTime dt1x = DateTime.Today;
            // Today as a yyyymmdd integer: 13 November 2024 gives 20241113.
            int hizuke = dt1x.Year * 10000 + dt1x.Month * 100 + dt1x.Day;
            int i = 0;
            //月末入れ
            if (hizuke > (int)com.AddDateTime(cf.cntl_rec.hizuke[1], 0, 1, 0))
            {
                // When today is later than the date com.AddDateTime computes from control date
                // hizuke[1] with offsets 0, 1, 0, that computed date is used instead, so the
                // default never runs past it.
                hizuke = com.AddDateTime(cf.cntl_rec.hizuke[1], 0, 1, 0);
            }
            // The day part is replaced by GetMonthDay's result. For example, 20241113 becomes
            // 20241100 plus that value, which is 20241130 when it returns 30; this gives the
            // month-end default named in the comment above.
            i = com.GetMonthDay(hizuke);
            hizuke = hizuke / 100 * 100 + i;
            //月末処理終
            fcDateCtl1.ValueNumberDate = hizuke;
            // All three boxes start on the same date; the range boxes display only its year and
            // month.
            fcDateCtl2.ValueNumberDate = hizuke;
            fcDateCtl3.ValueNumberDate = hizuke;
            // The default code range is 1 to 999, which fits the three-character code field that
            // A4_header prints.
            fcNumberCtl1.ValueNumber = 1;
            fcNumberCtl2.ValueNumber = 999;
            fcNumberCtl1.FC_Revers = true;
            fcNumberCtl2.FC_Revers = true;
            // Ticked by default, so hani_flag is 1 unless the user clears it. The flag goes to
            // sir_new_data_set and also picks the opening label on a supplier's first page.
            checkBox1.Checked = true;
            // The form starts with the search buttons disabled, which matches the initial focus on
            // the output date box.
            botan_syori(0);
            fcDateCtl1.Focus();
        }

        private void getuji_05_FormClosed(object sender, FormClosedEventArgs e)
        {
            // State 0 is ConnectionState.Closed, so the database is disconnected only when the
            // connection is not already closed.
            if (db.GetConnection.State != 0)
            {
                db.UnConnectionDataBase();
            }
        }
        /// <summary>
        /// sw 0 clears job and disables the three search buttons. sw 1 enables them and relies on
        /// the caller having set job first. The print and exit buttons are recoloured in either
        /// case, and any other sw does only that.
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
            // Catches key-down and system-key-down messages (0x100 and 0x104) before the focused
            // control handles them.
            if ((msg.Msg == 0x100) || (msg.Msg == 0x104))  /* WM_KEYDOWN and WM_SYSKEYDOWN */
            {
                switch (keyData)
                {
                    // Return and Down step forward through output date, range start, range end,
                    // code start and code end; the last box keeps focus. Returning true swallows
                    // the key, so the controls never receive Enter or Down.
                    case Keys.Return:
                    case Keys.Down:
                        if (fcDateCtl1.Focused)
                            fcDateCtl2.Focus();
                        else if (fcDateCtl2.Focused)
                            fcDateCtl3.Focus();
                        else if (fcDateCtl3.Focused)
                            fcNumberCtl1.Focus();
                        else if (fcNumberCtl1.Focused)
                            fcNumberCtl2.Focus();
                        else if (fcNumberCtl2.Focused)
                            fcNumberCtl2.Focus();
                        return true;
                    // Up steps back through the same order and stays on the output date box at the
                    // top.
                    case Keys.Up:
                        if (fcDateCtl1.Focused)
                            fcDateCtl1.Focus();
                        else if (fcDateCtl2.Focused)
                            fcDateCtl1.Focus();
                        else if (fcDateCtl3.Focused)
                            fcDateCtl2.Focus();
                        else if (fcNumberCtl1.Focused)
                            fcDateCtl3.Focus();
                        else if (fcNumberCtl2.Focused)
                            fcNumberCtl1.Focus();
                        return true;
                    // Function keys call the click handlers with null arguments, so each handler's
                    // own Enabled check is the only guard. Returning false leaves the key unmarked
                    // as handled.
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
        /// Entering any date box disables the search buttons, since the searches only ever fill the
        /// two code boxes.
        /// </summary>
        private void fcDateCtl1_Enter(object sender, EventArgs e)
        {
            fcDateCtl1.BackColor = System.Drawing.Color.AliceBlue;
            botan_syori(0);
        }
        private void fcDateCtl2_Enter(object sender, EventArgs e)
        {
            fcDateCtl2.BackColor = System.Drawing.Color.AliceBlue;
            botan_syori(0);
        }
        private void fcDateCtl3_Enter(object sender, EventArgs e)
        {
            fcDateCtl3.BackColor = System.Drawing.Color.AliceBlue;
            botan_syori(0);
        }
        /// <summary>
        /// Entering a code box records in job which box has focus before botan_syori(1) enables the
        /// searches. The search handlers read job to decide where the chosen code goes.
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
        /// <summary>
        /// Focus on the checkbox disables the searches and resets job to 0, just as the date boxes
        /// do.
        /// </summary>
        private void checkBox1_Enter(object sender, EventArgs e)
        {
            botan_syori(0);
        }
        private void fcDateCtl1_Leave(object sender, EventArgs e)
        {
            fcDateCtl1.BackColor = System.Drawing.Color.White;
            // A yyyymmdd value whose last two digits are 00 has no day, so the message is shown
            // and focus returns to the box. button6_Click repeats the same test on today before
            // printing.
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
        private void fcDateCtl2_Leave(object sender, EventArgs e)
        {
            fcDateCtl2.BackColor = System.Drawing.Color.White;
        }
        private void fcDateCtl3_Leave(object sender, EventArgs e)
        {
            fcDateCtl3.BackColor = System.Drawing.Color.White;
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
            // F5 reaches this handler through ProcessCmdKey even while the button is disabled.
            // This guard keeps the search closed when a date box or the checkbox has focus.
            if (button4.Enabled == false)
            {
                return;
            }
            // Modal kana search. A returned code above zero counts as a chosen supplier; zero or
            // less counts as cancelled.
            kensaku_2 ken2 = new kensaku_2();
            ken2.ShowDialog();
            if (ken2.code > 0)
            {
                // job 1 writes the start code and moves focus to the end code box; any other job
                // writes the end code. On cancel, focus goes back to the box that job names.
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

        private void button5_Click(object sender, EventArgs e)
        {
            // Same guard as button4_Click, for the F6 path through ProcessCmdKey.
            if (button5.Enabled == false)
            {
                return;
            }
            kensaku_3 ken3 = new kensaku_3();
            // code1 is set to 2 before the dialog opens; button1_Click gives kensaku_7 the same
            // value.
            ken3.code1 = 2;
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

        private void button1_Click(object sender, EventArgs e)
        {
            // There is no Enabled check here, so F7 opens the name search whatever has focus. With
            // job 0, a chosen code goes into fcNumberCtl2 through the else branch.
            kensaku_7 ken7 = new kensaku_7();
            ken7.code1 = 2;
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
            int flg = 0;
            // hani_flag mirrors the checkbox: 1 when ticked, 0 when cleared.
            hani_flag = 0;
            if (checkBox1.Checked == true)
            {
                hani_flag = 1;
            }
            st_ymd = com.ConvToInt(fcDateCtl2.ValueNumberDate);
            // The range start is forced to the first of its month, so 20240413 becomes 20240401.
            // en_ymd gets the same treatment here, and its day is replaced below.
            st_ymd = st_ymd / 100 * 100 + 1;
            en_ymd = com.ConvToInt(fcDateCtl3.ValueNumberDate);
            en_ymd = en_ymd / 100 * 100 + 1;
            today = com.ConvToInt(fcDateCtl1.ValueNumberDate);
            //年月入力終了
            if (today % 100 == 0)
            {
                string msg = "日付入力が不正です！！";
                string caption = "《 確認 》";
                MessageBoxButtons btn = System.Windows.Forms.MessageBoxButtons.OK;
                MessageBoxIcon icon = System.Windows.Forms.MessageBoxIcon.Asterisk;
                System.Windows.Forms.MessageBox.Show(msg, caption, btn, icon);
                fcDateCtl1.Focus();
                return;
            }
            st_code = com.ConvToInt(fcNumberCtl1.ValueNumber);
            en_code = com.ConvToInt(fcNumberCtl2.ValueNumber);
            int i2 = com.GetMonthDay(en_ymd);
            //月末処理終了
            en_ymd = en_ymd / 100 * 100 + i2;
            // flg collects errors as bits: 1 for a reversed or non-positive date range and 2 for a
            // reversed or non-positive code range. Any set bit blocks printing. This flg is a
            // local, so the field of the same name is untouched.
            if (st_ymd > en_ymd || en_ymd <= 0)
            {
                flg = 1;
            }
            if (st_code > en_code || en_code <= 0)
            {
                flg = flg + 2;
            }
            if (flg > 0)
            {
                //”範囲が不正です!!” 
                string msg = "範囲が不正です！！";
                string caption = "《 確認 》";
                MessageBoxButtons btn = System.Windows.Forms.MessageBoxButtons.OK;
                MessageBoxIcon icon = System.Windows.Forms.MessageBoxIcon.Asterisk;
                System.Windows.Forms.MessageBox.Show(msg, caption, btn, icon);
                // Focus goes to the start code box whichever of the two ranges failed.
                fcNumberCtl1.Focus();
                return;
            }
            else
            {
                //”しばらくお待ちください。”
                getuji_01_sub2 frm2 = new getuji_01_sub2();
                // The wait form opens with sw 1, and DoEvents lets it paint before
                // sir_new_data_set runs on the UI thread.
                frm2.sw = 1;
                frm2.Show();
                Application.DoEvents();
                // The code range must be set on ks before sir_new_data_set is called with 2, 0,
                // the carry-over flag and the range start. Its return value reuses i2.
                ks.st_code = st_code;
                ks.ed_code = en_code;
                i2 = ks.sir_new_data_set(2, 0, hani_flag, st_ymd);
                //閉じる
                frm2.Close();
                // -1 means the basic file is in use on another computer, and -2 means the detail
                // data is in use on another computer; either one stops the print. Any other value
                // goes on to printing.
                switch (i2)
                {
                    case -1:
                        string msg = "基本ファイルは他のコンピュータが使用しています。";
                        string caption = "《 ロック 》";
                        MessageBoxButtons btn = System.Windows.Forms.MessageBoxButtons.OK;
                        MessageBoxIcon icon = System.Windows.Forms.MessageBoxIcon.Asterisk;
                        System.Windows.Forms.MessageBox.Show(msg, caption, btn, icon);
                        fcDateCtl1.Focus();
                        return;
                    case -2:
                        //”明細データは他のコンピュータが使用しています。”
                        string msg1 = "明細データは他のコンピュータが使用しています。";
                        string caption1 = "《 ロック 》";
                        MessageBoxButtons btn1 = System.Windows.Forms.MessageBoxButtons.OK;
                        MessageBoxIcon icon1 = System.Windows.Forms.MessageBoxIcon.Asterisk;
                        System.Windows.Forms.MessageBox.Show(msg1, caption1, btn1, icon1);
                        fcDateCtl1.Focus();
                        return;
                }
                // Prints every supplier in range from the supplier data and detail rows as they
                // stand after sir_new_data_set.
                A4_sirmas_loop();
                fcDateCtl1.Focus();
                return;
            }
        }
        private void A4_sirmas_loop()
        {
            // If StartDocument returns false, nothing is printed and the wait form is never shown.
            if (m_prnCom.StartDocument() == false)
            {
                return;
            }
            // A4 job with a title; the two AutoHaba flags are set right after PrnInit, before any
            // page starts.
            m_prnCom.PrnInit("【仕入先月次元帳印刷】", System.Drawing.Printing.PaperKind.A4, false);
            m_prnCom.m_AutoHaba = true;
            m_prnCom.m_AutoHabaFull = true;
            //一覧印刷開始
            getuji_01_sub2 frm2 = new getuji_01_sub2();
            frm2.sw = 2;
            frm2.Show();
            Application.DoEvents();
            //ページヘッダー印刷場所
            xxx = 10;
            yyy = 6;
            //ページヘッダー印刷場所終
            pry = 0;
            // wk_page is reset once per job, so page numbers run on across suppliers. pry 0 means
            // no page is open yet.
            wk_page = 0;
            k_zandaka = 0;
            int i1, i2;
            //仕入先マスタデータ
            string select = "select * from 仕れ先マスタデータファイル where code between " + st_code + " and " + en_code + " order by code";
            if (m_SIRMAS.Open(select, db.GetConnection) && !m_SIRMAS.EOF())
            {
                m_SIRMAS.MoveFirst();
                bf.sirmas_sql = "select * from 仕れ先マスタデータファイル where code = " + com.ConvToInt(m_SIRMAS.OReader("code"));
                i1 = bf.SirMAS_read();
                while (i1 == 0 && (bf.sirmas_rec.code <= en_code))
                {
                    // Supplier data is looked up for the control record's nendo. A supplier
                    // without such a row is skipped and gets no page.
                    bf.sirdata_sql = "select * from 仕れ先データファイル where code = " + bf.sirmas_rec.code + " and nendo = " + cf.cntl_rec.nendo;
                    if (bf.Sirdata_read() == 0)
                    {
                        // i2 stays 99 until a detail row qualifies: ymd at or before en_ymd and
                        // kbn 31–36 or 41–47. The first such row sets i2 to 0, and A4_mtran_loop
                        // then prints the whole supplier from its own recordset. The i2 == 99 test
                        // then ends this scan.
                        i2 = 99;
                        select = "select * from 明細ファイル  where tcode = " + bf.sirmas_rec.code;
                        select = select + " and ymd between " + st_ymd + " and " + en_ymd + " order by denno,gyo";
                        if (m_MTRAN.Open(select, db.GetConnection) && !m_MTRAN.EOF())
                        {
                            //明細データを読み込む
                            bf.mtrn_sql = "select * from 明細ファイル where tcode = " + bf.sirmas_rec.code;
                            // Each probe row is re-read by its full key (tcode, ymd, denno, gyo),
                            // so bf.mtran_rec holds the complete record for the tests below.
                            bf.mtrn_sql += " and ymd = " + com.ConvToInt(m_MTRAN.OReader("ymd"));
                            bf.mtrn_sql += " and denno = " + com.ConvToInt(m_MTRAN.OReader("denno"));
                            bf.mtrn_sql += " and gyo =" + com.ConvToInt(m_MTRAN.OReader("gyo"));
                            i1 = bf.Mtrn_read();
                            while (i1 == 0 && bf.mtran_rec.tcode == bf.sirmas_rec.code && i2 == 99)
                            {
                                if (bf.mtran_rec.ymd <= en_ymd)
                                {
                                    //伝票訂正もある
                                    if (((bf.mtran_rec.kbn >= 31 && bf.mtran_rec.kbn <= 36) || (bf.mtran_rec.kbn >= 41 && bf.mtran_rec.kbn <= 47)))
                                    {
                                        i2 = 0;
                                    }
                                }
                                if (i2 == 0)
                                {
                                    A4_mtran_loop();
                                }
                                // Advance the probe. At its end, i1 is forced to 99 to leave the
                                // loop, because no read runs then.
                                m_MTRAN.MoveNext();
                                if (m_MTRAN.EOF() == false)
                                {
                                    //明細データを読み込む
                                    bf.mtrn_sql = "select * from 明細ファイル where tcode = " + bf.sirmas_rec.code;
                                    bf.mtrn_sql += " and ymd = " + com.ConvToInt(m_MTRAN.OReader("ymd"));
                                    bf.mtrn_sql += " and denno = " + com.ConvToInt(m_MTRAN.OReader("denno"));
                                    bf.mtrn_sql += " and gyo =" + com.ConvToInt(m_MTRAN.OReader("gyo"));
                                    i1 = bf.Mtrn_read();
                                }
                                else
                                {
                                    i1 = 99;
                                }
                            }
                        }
                    }
                    // Moving to the next supplier always reassigns i1, either from the read result
                    // or as 99, which also replaces whatever the detail loop left in it.
                    m_SIRMAS.MoveNext();
                    if (m_SIRMAS.EOF() == false)
                    {
                        bf.sirmas_sql = "select * from 仕れ先マスタデータファイル where code = " + com.ConvToInt(m_SIRMAS.OReader("code"));
                        i1 = bf.SirMAS_read();
                    }
                    else
                    {
                        i1 = 99;
                    }
                }
            }
            //マスター終了
            m_prnCom.EndDocument();
            frm2.Close();
        }
        private void A4_mtran_loop()
        {
            int i1;
            // These locals hide the fields of the same names. They hold the year (ymd / 10000) and
            // the month of the month being totalled, and stay -1 until the first row prints.
            int nendo = -1, tuki = -1;
            siire_tuki = 0;
            siharai_tuki = 0;
            // The running balance starts from kuri[1] of the supplier data row read in
            // A4_sirmas_loop. pry 0 marks that this supplier has no page yet, so every supplier
            // begins on a fresh page.
            k_zandaka = bf.sirdata_rec.kuri[1];
            pry = 0;
            // Same query as the probe, but on m_MTRAN1 and ordered by denno and gyo. Month changes
            // are detected between consecutive rows in that order.
            string select = "select * from 明細ファイル  where tcode = " + bf.sirmas_rec.code;
            select = select + " and ymd between " + st_ymd + " and " + en_ymd + " order by denno,gyo";
            if (m_MTRAN1.Open(select, db.GetConnection) && !m_MTRAN1.EOF())
            {
                //明細データを読み込む
                bf.mtrn_sql = "select * from 明細ファイル where tcode = " + bf.sirmas_rec.code;
                bf.mtrn_sql += " and ymd = " + com.ConvToInt(m_MTRAN1.OReader("ymd"));
                bf.mtrn_sql += " and denno = " + com.ConvToInt(m_MTRAN1.OReader("denno"));
                bf.mtrn_sql += " and gyo =" + com.ConvToInt(m_MTRAN1.OReader("gyo"));
                i1 = bf.Mtrn_read();
                while (i1 == 0 && bf.mtran_rec.tcode == bf.sirmas_rec.code)
                {
                    // Same qualifying test as the probe: ymd at or before en_ymd and kbn 31–36 or
                    // 41–47. Other rows are read past without printing.
                    if (bf.mtran_rec.ymd <= en_ymd)
                    {
                        //伝票訂正もある
                        if (((bf.mtran_rec.kbn >= 31 && bf.mtran_rec.kbn <= 36) || (bf.mtran_rec.kbn >= 41 && bf.mtran_rec.kbn <= 47)))
                        {
                            // The first qualifying row starts the page, prints the header and
                            // opening balance through page_next(0), and takes the month from that
                            // row's date: ymd 20240415 gives nendo 2024 and tuki 4.
                            if (pry == 0)
                            {
                                m_prnCom.StartPage();
                                page_next(0);
                                nendo = (int)bf.mtran_rec.ymd / 10000;
                                tuki = (int)(bf.mtran_rec.ymd % 10000) / 100;
                            }
                            // When this row's month differs from the one being totalled, the
                            // previous month's total line prints first, breaking the page if it is
                            // full, and the monthly sums are cleared. The new month is then taken
                            // from this row.
                            if (tuki != (int)(bf.mtran_rec.ymd % 10000) / 100)
                            {
                                if (counter > 33)
                                {
                                    m_prnCom.EndPage();
                                    m_prnCom.StartPage();
                                    page_next(1);
                                }
                                A4_tukikei(nendo, tuki);
                                pry = pry + 2;
                                counter = counter + 1;
                                nendo = (int)bf.mtran_rec.ymd / 10000;
                                tuki = (int)(bf.mtran_rec.ymd % 10000) / 100;
                            }
                            // counter above 33 means the page is full. page_next sets counter to 2
                            // and each line adds 1, so a page holds 32 lines (counter 2 to 33) at
                            // pry 10, 12 … 72.
                            if (counter > 33)
                            {
                                m_prnCom.EndPage();
                                m_prnCom.StartPage();
                                page_next(1);
                            }
                            // The detail line updates the month sums and the balance; pry then
                            // moves down two units for the next line.
                            A4_meisai();
                            pry = pry + 2;
                            counter = counter + 1;
                        }
                    }
                    m_MTRAN1.MoveNext();
                    if (m_MTRAN1.EOF() == false)
                    {
                        //明細データを読み込む
                        bf.mtrn_sql = "select * from 明細ファイル where tcode = " + bf.sirmas_rec.code;
                        bf.mtrn_sql += " and ymd = " + com.ConvToInt(m_MTRAN1.OReader("ymd"));
                        bf.mtrn_sql += " and denno = " + com.ConvToInt(m_MTRAN1.OReader("denno"));
                        bf.mtrn_sql += " and gyo =" + com.ConvToInt(m_MTRAN1.OReader("gyo"));
                        i1 = bf.Mtrn_read();
                    }
                    else
                    {
                        i1 = 99;
                    }
                }
            }
            // pry above 0 means at least one line printed for this supplier, so the last month's
            // total closes it and the page is ended. A supplier with no qualifying rows gets no
            // page.
            if (pry > 0)
            {
                if (counter > 33)
                {
                    m_prnCom.EndPage();
                    m_prnCom.StartPage();
                    page_next(1);
                }
                A4_tukikei(nendo, tuki);
                m_prnCom.EndPage();
            }
        }
        private void page_next(short sw)
        {
            // Each new page gets the full header and grid, then the carry-forward line at yyy + 8.
            A4_header();
            switch (sw)
            {
                case 0:
                    // On a supplier's first page (sw 0), the label reads 前年度繰越高 when hani_flag is
                    // 1 and 前葉繰越高 otherwise. Continuation pages (sw 1) always read 前葉繰越高.
                    if (hani_flag == 1)
                    {
                        m_prnCom.MdispAve(xxx + 13, yyy + 8, "前年度繰越高", 16 + 8, 5);
                    }
                    else
                    {
                        m_prnCom.MdispAve(xxx + 13, yyy + 8, "前葉繰越高", 16 + 8, 5);
                    }
                    break;
                case 1:
                    m_prnCom.MdispAve(xxx + 13, yyy + 8, "前葉繰越高", 16 + 8, 5);
                    break;
            }
            // The balance carried onto this page: kuri[1] on a first page, or the running
            // k_zandaka after a break. The "#" format prints nothing for 0, which leaves ten
            // blanks.
            m_prnCom.Mdisp(xxx + 90, yyy + 8, k_zandaka.ToString("##########").PadLeft(10, ' '), 5);
            // Body lines start at pry 10 with counter 2, the values the page-full test in
            // A4_mtran_loop counts from.
            pry = 10;
            counter = 2;
        }
        private void A4_header()
        {
            string wk;
            short i;
            m_prnCom.Sfont(2, 10, 100, 0, 0, 0, 0);
            wk = "仕入先コード【 ";
            // The code is formatted with "###" and padded to three characters, so a code of 0
            // would print as blanks.
            wk = wk + bf.sirmas_rec.code.ToString("###").PadLeft(3, ' ');
            wk = wk + " 】";
            m_prnCom.Mdisp(xxx, yyy - 1, wk, 0);
            wk = bf.sirmas_rec.name1;
            // The name is drawn with the sixth Sfont argument set to 1, and the font is set back
            // right after for the rest of the header.
            m_prnCom.Sfont(2, 10, 100, 0, 0, 1, 0);
            m_prnCom.Mdisp(xxx + 25, yyy - 1, wk, 0);
            m_prnCom.Sfont(2, 10, 100, 0, 0, 0, 0);
            // Incremented on every page and never reset per supplier, so Page: counts through the
            // whole job.
            wk_page = wk_page + 1;
            wk = "Page:";
            wk = wk + wk_page.ToString("####").PadLeft(4, ' ');
            m_prnCom.Mdisp(xxx + 92, yyy, wk, 5);
            m_prnCom.Mdisp(xxx + 69, yyy + 2, cf.cntl_rec.syamei, 5);
            // nkbn 0 prints Western dates, and any other value prints era dates with the NGjj
            // pattern. The output date is followed by 現在.
            if (cf.cntl_rec.nkbn == 0)
            {
                wk = com.DateString2("YYYY年MM月dd日", today);
            }
            else
            {
                wk = com.DateString2("NGjj年MM月dd日", today);
            }
            wk = wk + "　現在";
            ofx = xxx * 0.1765f * 10;
            ofy = (yyy + 2) * 0.353f * 10 - 1.765f;
            m_prnCom.Mdisp(xxx, yyy + 2, wk, 5);
            // The period line shows only the year and month of st_ymd and en_ymd.
            if (cf.cntl_rec.nkbn == 0)
            {
                wk = com.DateString2("YYYY年MM月", st_ymd);
            }
            else
            {
                wk = com.DateString2("NGjj年MM月", st_ymd);
            }
            wk = wk + "～";
            if (cf.cntl_rec.nkbn == 0)
            {
                wk = wk + com.DateString2("YYYY年MM月", en_ymd);
            }
            else
            {
                wk = wk + com.DateString2("NGjj年MM月", en_ymd);
            }
            m_prnCom.Mdisp(xxx + 28, yyy + 2, wk, 5);
            // The year label comes from whichever detail row is loaded in bf.mtran_rec when the
            // page starts, not from the range.
            if (cf.cntl_rec.nkbn == 0)
            {
                int wYear = bf.mtran_rec.ymd / 10000;
                wk = wYear.ToString("####").PadLeft(4, ' ');
                wk = wk + "年";
                m_prnCom.Mdisp(xxx + 1, yyy + 4, wk, 0);
            }
            else
            {
                string dummyGengo = "";
                int dummyNen = 0;
                int dummyGetudo = 0;
                int dummyKyo = 0;

                // For era dates, ConvertSeiToWa splits the row date, and only the era year number
                // it fills is printed.
                com.ConvertSeiToWa(bf.mtran_rec.ymd, ref dummyGengo, ref dummyNen, ref dummyGetudo, ref dummyKyo);

                wk = dummyNen.ToString("##").PadLeft(2, ' ');
                wk = wk + "年";
                m_prnCom.Mdisp(xxx + 1 + 1, yyy + 4, wk, 0);
            }
            m_prnCom.Mdisp(xxx + 1, yyy + 5, "月", 0);
            m_prnCom.Mdisp(xxx + 1 + 4, yyy + 5, "日", 0);
            m_prnCom.Mdisp(xxx + 1 + 8, yyy + 5, "     商       品       名", 5);
            m_prnCom.Mdisp(xxx + 1 + 8 + 33, yyy + 5, " 数   量", 5);
            m_prnCom.Mdisp(xxx + 1 + 8 + 33 + 9, yyy + 5, " 単位", 5);
            m_prnCom.Mdisp(xxx + 1 + 8 + 33 + 9 + 6, yyy + 5, "  単   価", 5);
            m_prnCom.MdispAve(xxx + 1 + 8 + 33 + 9 + 6 + 12, yyy + 5, "仕入金額", 9, 5);
            m_prnCom.MdispAve(xxx + 1 + 8 + 33 + 9 + 6 + 12 + 11, yyy + 5, "支払金額", 9, 5);
            m_prnCom.MdispAve(xxx + 1 + 8 + 33 + 9 + 6 + 12 + 11 + 11, yyy + 5, "残高金額", 9, 5);
            // mot_color_sw 0 draws the grid in the default colour using the style arguments of
            // each call. Any other value draws it in LightCoral and MediumBlue, then restores
            // black with a 0.1 line width so later text and lines print in black.
            if (cf.cntl_rec.mot_color_sw == 0)
            {
                // The row layout is "6" followed by 32 entries of ",2", the same count as the 32
                // body lines a page holds (counter 2 to 33).
                string wholeLine = "6";
                for (i = 0; i < (31 + 1); i++)
                {
                    wholeLine = wholeLine + ",2";
                }
                m_prnCom.Ptable(xxx, yyy + 3, "101", wholeLine, 0, 0);
                m_prnCom.Ptable(xxx, yyy + 3, "101", "4,66", 4, 0);
                m_prnCom.Pline(xxx + 1 + 3, yyy + 3 + 4, xxx + 1 + 3, yyy + 3 + 4 + 66, 0, 0, 0);
                m_prnCom.Pline(xxx + 1 + 3 + 4, yyy + 3, xxx + 1 + 3 + 4, yyy + 3 + 4 + 66, 0, 5, 0);
                m_prnCom.Pline(xxx + 1 + 3 + 4 + 34, yyy + 3, xxx + 1 + 3 + 4 + 34, yyy + 3 + 4 + 66, 0, 5, 0);
                m_prnCom.Pline(xxx + 1 + 3 + 5 + 34 + 8, yyy + 3, xxx + 1 + 3 + 5 + 34 + 8, yyy + 3 + 4 + 66, 0, 5, 0);
                m_prnCom.Pline(xxx + 1 + 3 + 5 + 34 + 8 + 6, yyy + 3, xxx + 1 + 3 + 5 + 34 + 8 + 6, yyy + 3 + 4 + 66, 0, 5, 0);
                m_prnCom.Pline(xxx + 1 + 3 + 5 + 34 + 8 + 6 + 11, yyy + 3, xxx + 1 + 3 + 5 + 34 + 8 + 6 + 11, yyy + 3 + 4 + 66, 0, 5, 0);
                m_prnCom.Pline(xxx + 1 + 3 + 5 + 34 + 8 + 6 + 11 + 11, yyy + 3, xxx + 1 + 3 + 5 + 34 + 8 + 6 + 11 + 11, yyy + 3 + 4 + 66, 0, 5, 0);
                m_prnCom.Pline(xxx + 1 + 3 + 5 + 34 + 8 + 6 + 11 + 11 + 11, yyy + 3, xxx + 1 + 3 + 5 + 34 + 8 + 6 + 11 + 11 + 11, yyy + 3 + 4 + 66, 0, 5, 0);
                // These lines start at yyy + 7 rather than yyy + 3, so they cross only the body
                // and not the heading row.
                m_prnCom.Pline(xxx + 45, yyy + 3 + 4, xxx + 45, yyy + 3 + 4 + 66, 0, 2, 0);
                m_prnCom.Pline(xxx + 48, yyy + 3 + 4, xxx + 48, yyy + 3 + 4 + 66, 0, 1, 0);
                m_prnCom.Pline(xxx + 59, yyy + 3 + 4, xxx + 59, yyy + 3 + 4 + 66, 0, 2, 0);
                m_prnCom.Pline(xxx + 62, yyy + 3 + 4, xxx + 62, yyy + 3 + 4 + 66, 0, 2, 0);
                m_prnCom.Pline(xxx + 65, yyy + 3 + 4, xxx + 65, yyy + 3 + 4 + 66, 0, 1, 0);
                m_prnCom.Pline(xxx + 69, yyy + 3 + 4, xxx + 69, yyy + 3 + 4 + 66, 0, 2, 0);
                m_prnCom.Pline(xxx + 72, yyy + 3 + 4, xxx + 72, yyy + 3 + 4 + 66, 0, 2, 0);
                m_prnCom.Pline(xxx + 75, yyy + 3 + 4, xxx + 75, yyy + 3 + 4 + 66, 0, 2, 0);
                m_prnCom.Pline(xxx + 80, yyy + 3 + 4, xxx + 80, yyy + 3 + 4 + 66, 0, 2, 0);
                m_prnCom.Pline(xxx + 83, yyy + 3 + 4, xxx + 83, yyy + 3 + 4 + 66, 0, 2, 0);
                m_prnCom.Pline(xxx + 86, yyy + 3 + 4, xxx + 86, yyy + 3 + 4 + 66, 0, 2, 0);
                m_prnCom.Pline(xxx + 91, yyy + 3 + 4, xxx + 91, yyy + 3 + 4 + 66, 0, 2, 0);
                m_prnCom.Pline(xxx + 94, yyy + 3 + 4, xxx + 94, yyy + 3 + 4 + 66, 0, 2, 0);
                m_prnCom.Pline(xxx + 97, yyy + 3 + 4, xxx + 97, yyy + 3 + 4 + 66, 0, 2, 0);
            }
            else
            {
                string wholeLine = "6";
                for (i = 0; i < (31 + 1); i++)
                {
                    wholeLine = wholeLine + ",2";
                }
                m_prnCom.PrnSetColor(Color.LightCoral, Brushes.LightCoral);
                m_prnCom.PrnSetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid, 0.3f);
                m_prnCom.Ptable(xxx, yyy + 3, "101", wholeLine, 0, 1);
                m_prnCom.Ptable(xxx, yyy + 3, "101", "4,66", 4, 0);
                m_prnCom.Pline(xxx + 1 + 3, yyy + 3 + 4, xxx + 1 + 3, yyy + 3 + 4 + 66, 0, 0, 0);
                m_prnCom.Pline(xxx + 1 + 3 + 4, yyy + 3, xxx + 1 + 3 + 4, yyy + 3 + 4 + 66, 0, 5, 0);
                m_prnCom.Pline(xxx + 1 + 3 + 4 + 34, yyy + 3, xxx + 1 + 3 + 4 + 34, yyy + 3 + 4 + 66, 0, 5, 0);
                m_prnCom.Pline(xxx + 1 + 3 + 5 + 34 + 8, yyy + 3, xxx + 1 + 3 + 5 + 34 + 8, yyy + 3 + 4 + 66, 0, 5, 0);
                m_prnCom.Pline(xxx + 1 + 3 + 5 + 34 + 8 + 6, yyy + 3, xxx + 1 + 3 + 5 + 34 + 8 + 6, yyy + 3 + 4 + 66, 0, 5, 0);
                m_prnCom.Pline(xxx + 1 + 3 + 5 + 34 + 8 + 6 + 11, yyy + 3, xxx + 1 + 3 + 5 + 34 + 8 + 6 + 11, yyy + 3 + 4 + 66, 0, 5, 0);
                m_prnCom.Pline(xxx + 1 + 3 + 5 + 34 + 8 + 6 + 11 + 11, yyy + 3, xxx + 1 + 3 + 5 + 34 + 8 + 6 + 11 + 11, yyy + 3 + 4 + 66, 0, 5, 0);
                m_prnCom.Pline(xxx + 1 + 3 + 5 + 34 + 8 + 6 + 11 + 11 + 11, yyy + 3, xxx + 1 + 3 + 5 + 34 + 8 + 6 + 11 + 11 + 11, yyy + 3 + 4 + 66, 0, 5, 0);
                m_prnCom.Pline(xxx + 48, yyy + 3 + 4, xxx + 48, yyy + 3 + 4 + 66, 0, 0, 0);
                m_prnCom.Pline(xxx + 65, yyy + 3 + 4, xxx + 65, yyy + 3 + 4 + 66, 0, 0, 0);
                m_prnCom.PrnSetColor(Color.MediumBlue, Brushes.MediumBlue);
                m_prnCom.PrnSetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid, 0.1f);
                m_prnCom.Pline(xxx + 45, yyy + 3 + 4, xxx + 45, yyy + 3 + 4 + 66, 0, 0, 0);
                m_prnCom.Pline(xxx + 59, yyy + 3 + 4, xxx + 59, yyy + 3 + 4 + 66, 0, 0, 0);
                m_prnCom.Pline(xxx + 62, yyy + 3 + 4, xxx + 62, yyy + 3 + 4 + 66, 0, 0, 0);
                m_prnCom.Pline(xxx + 69, yyy + 3 + 4, xxx + 69, yyy + 3 + 4 + 66, 0, 0, 0);
                m_prnCom.Pline(xxx + 72, yyy + 3 + 4, xxx + 72, yyy + 3 + 4 + 66, 0, 0, 0);
                m_prnCom.Pline(xxx + 75, yyy + 3 + 4, xxx + 75, yyy + 3 + 4 + 66, 0, 0, 0);
                m_prnCom.Pline(xxx + 80, yyy + 3 + 4, xxx + 80, yyy + 3 + 4 + 66, 0, 0, 0);
                m_prnCom.Pline(xxx + 83, yyy + 3 + 4, xxx + 83, yyy + 3 + 4 + 66, 0, 0, 0);
                m_prnCom.Pline(xxx + 86, yyy + 3 + 4, xxx + 86, yyy + 3 + 4 + 66, 0, 0, 0);
                m_prnCom.Pline(xxx + 91, yyy + 3 + 4, xxx + 91, yyy + 3 + 4 + 66, 0, 0, 0);
                m_prnCom.Pline(xxx + 94, yyy + 3 + 4, xxx + 94, yyy + 3 + 4 + 66, 0, 0, 0);
                m_prnCom.Pline(xxx + 97, yyy + 3 + 4, xxx + 97, yyy + 3 + 4 + 66, 0, 0, 0);
                m_prnCom.PrnSetColor(Color.Black, Brushes.Black);
                m_prnCom.PrnSetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid, 0.1f);
            }

        }
        private void A4_meisai()
        {
            string wk;
            int i;
            // Month and day come from the yyyymmdd value: 20240415 % 10000 / 100 gives 4, and
            // 20240415 % 100 gives 15.
            m_prnCom.Mdisp(xxx + 1, yyy + pry, (bf.mtran_rec.ymd % 10000 / 100).ToString("##").PadLeft(2, ' '), 5);
            m_prnCom.Mdisp(xxx + 1 + 4, yyy + pry, (bf.mtran_rec.ymd % 100).ToString("##").PadLeft(2, ' '), 5);
            m_prnCom.Mdisp(xxx + 1 + 8, yyy + pry, bf.mtran_rec.hinmei, 5);
            // A zero quantity leaves the column blank. Otherwise suryo_sw chooses whether the
            // stored value is shown divided by 100, divided by 10 or as it is, in widths 6, 7 or
            // 8. Any other suryo_sw prints nothing.
            if (bf.mtran_rec.suryo != 0)
            {
                switch (cf.cntl_rec.suryo_sw)
                {
                    case 0:
                        m_prnCom.Mdisp(xxx + 1 + 8 + 33, yyy + pry, (bf.mtran_rec.suryo / 100).ToString("######").PadLeft(6, ' '), 5);
                        break;
                    case 1:
                        m_prnCom.Mdisp(xxx + 1 + 8 + 33, yyy + pry, (bf.mtran_rec.suryo / 10).ToString("#######").PadLeft(7, ' '), 5);
                        break;
                    case 2:
                        m_prnCom.Mdisp(xxx + 1 + 8 + 33, yyy + pry, bf.mtran_rec.suryo.ToString("########").PadLeft(8, ' '), 5);
                        break;
                }
            }
            // Unit codes 1 to 30 pick the matching name from the control record; codes outside
            // that range print no unit.
            if (bf.mtran_rec.tani >= 1 && bf.mtran_rec.tani <= 30)
            {
                wk = "";
                i = (int)bf.mtran_rec.tani;
                switch (i)
                {
                    case 1:
                        wk = cf.cntl_rec.tani1;
                        break;
                    case 2:
                        wk = cf.cntl_rec.tani2;
                        break;
                    case 3:
                        wk = cf.cntl_rec.tani3;
                        break;
                    case 4:
                        wk = cf.cntl_rec.tani4;
                        break;
                    case 5:
                        wk = cf.cntl_rec.tani5;
                        break;
                    case 6:
                        wk = cf.cntl_rec.tani6;
                        break;
                    case 7:
                        wk = cf.cntl_rec.tani7;
                        break;
                    case 8:
                        wk = cf.cntl_rec.tani8;
                        break;
                    case 9:
                        wk = cf.cntl_rec.tani9;
                        break;
                    case 10:
                        wk = cf.cntl_rec.tani10;
                        break;
                    case 11:
                        wk = cf.cntl_rec.tani11;
                        break;
                    case 12:
                        wk = cf.cntl_rec.tani12;
                        break;
                    case 13:
                        wk = cf.cntl_rec.tani13;
                        break;
                    case 14:
                        wk = cf.cntl_rec.tani14;
                        break;
                    case 15:
                        wk = cf.cntl_rec.tani15;
                        break;
                    case 16:
                        wk = cf.cntl_rec.tani16;
                        break;
                    case 17:
                        wk = cf.cntl_rec.tani17;
                        break;
                    case 18:
                        wk = cf.cntl_rec.tani18;
                        break;
                    case 19:
                        wk = cf.cntl_rec.tani19;
                        break;
                    case 20:
                        wk = cf.cntl_rec.tani20;
                        break;
                    case 21:
                        wk = cf.cntl_rec.tani21;
                        break;
                    case 22:
                        wk = cf.cntl_rec.tani22;
                        break;
                    case 23:
                        wk = cf.cntl_rec.tani23;
                        break;
                    case 24:
                        wk = cf.cntl_rec.tani24;
                        break;
                    case 25:
                        wk = cf.cntl_rec.tani25;
                        break;
                    case 26:
                        wk = cf.cntl_rec.tani26;
                        break;
                    case 27:
                        wk = cf.cntl_rec.tani27;
                        break;
                    case 28:
                        wk = cf.cntl_rec.tani28;
                        break;
                    case 29:
                        wk = cf.cntl_rec.tani29;
                        break;
                    case 30:
                        wk = cf.cntl_rec.tani30;
                        break;
                }
                m_prnCom.Mdisp(xxx + 52, yyy + pry, wk, 5);
            }
            // A zero price stays blank. tanka_sw only changes the field width (9, 10 or 11
            // characters), and any other value prints nothing.
            if (bf.mtran_rec.tanka != 0)
            {
                switch (cf.cntl_rec.tanka_sw)
                {
                    case 0:
                        m_prnCom.Mdisp(xxx + 56, yyy + pry, bf.mtran_rec.tanka.ToString("#########").PadLeft(9, ' '), 5);
                        break;
                    case 1:
                        m_prnCom.Mdisp(xxx + 56, yyy + pry, bf.mtran_rec.tanka.ToString("##########").PadLeft(10, ' '), 5);
                        break;
                    case 2:
                        m_prnCom.Mdisp(xxx + 56, yyy + pry, bf.mtran_rec.tanka.ToString("###########").PadLeft(11, ' '), 5);
                        break;
                }
            }
            // kbn 31–36 count as purchases: the amount prints in the purchase column and is added
            // to the month sum and the balance.
            if ((bf.mtran_rec.kbn >= 31 && bf.mtran_rec.kbn <= 36))
            {
                m_prnCom.Mdisp(xxx + 68, yyy + pry, bf.mtran_rec.kingaku.ToString("##########").PadLeft(10, ' '), 5);
                siire_tuki = siire_tuki + bf.mtran_rec.kingaku;
                k_zandaka = k_zandaka + bf.mtran_rec.kingaku;
            }
            // kbn 31, 36 and 41–47 count as payments and are subtracted. 31 and 36 pass both
            // tests, so they show in both columns and leave the balance unchanged. From 10000, kbn
            // 32 for 3000 gives 13000, kbn 41 for 2000 gives 11000, and kbn 31 for 500 stays
            // 11000.
            if (bf.mtran_rec.kbn == 31 || bf.mtran_rec.kbn == 36 || (bf.mtran_rec.kbn >= 41 && bf.mtran_rec.kbn <= 47))
            {
                m_prnCom.Mdisp(xxx + 79, yyy + pry, bf.mtran_rec.kingaku.ToString("##########").PadLeft(10, ' '), 5);
                siharai_tuki = siharai_tuki + bf.mtran_rec.kingaku;
                k_zandaka = k_zandaka - bf.mtran_rec.kingaku;
            }
            // Every detail line ends with the balance after that row.
            m_prnCom.Mdisp(xxx + 90, yyy + pry, k_zandaka.ToString("##########").PadLeft(10, ' '), 5);
        }
        private void A4_tukikei(int nendo, int tuki)
        {
            int st_ymd, en_ymd;
            // These locals hide the fields. st_ymd is the first of the totalled month (nendo 2024,
            // tuki 2 gives 20240201), and en_ymd holds GetMonthDay's result, which prints as the
            // day of the total line.
            st_ymd = nendo * 10000 + tuki * 100 + 1;
            en_ymd = com.GetMonthDay(st_ymd);
            m_prnCom.Mdisp(xxx + 1, yyy + pry, tuki.ToString("##").PadLeft(2, ' '), 5);
            m_prnCom.Mdisp(xxx + 1 + 4, yyy + pry, en_ymd.ToString("##").PadLeft(2, ' '), 5);
            // Month totals and the balance at that point go on the current line; the caller
            // advances pry and counter afterwards.
            m_prnCom.MdispAve(xxx + 13, yyy + pry, "月末合計", 16 + 8, 5);
            m_prnCom.Mdisp(xxx + 68, yyy + pry, siire_tuki.ToString("##########").PadLeft(10, ' '), 5);
            m_prnCom.Mdisp(xxx + 79, yyy + pry, siharai_tuki.ToString("##########").PadLeft(10, ' '), 5);
            m_prnCom.Mdisp(xxx + 90, yyy + pry, k_zandaka.ToString("##########").PadLeft(10, ' '), 5);
            // Clearing the sums here makes the next month start from zero, while the balance
            // carries on.
            siire_tuki = 0;
            siharai_tuki = 0;
        }

        private void button7_Click(object sender, EventArgs e)
        {
            // Closing the form raises getuji_05_FormClosed, which disconnects the database if the
            // connection is not closed.
            this.Close();
        }
    }
}
