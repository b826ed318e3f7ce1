/*
 * Prints a monthly account sheet on A4 for each customer in a chosen code range. The user enters
 * an output date, a month range and a code range; the print button walks the customers in code
 * order and prints each one's qualifying detail rows with a running balance, a per-month tax line
 * and a month-end total. Load connects to the database and fills in defaults. Enter handlers and
 * ProcessCmdKey move focus and set job, which picks the code box that the search dialogs fill.
 * button6_Click checks the inputs and stores them in fields, then A4_tokmas_loop, A4_mtran_chk and
 * A4_mtran_loop read records through bf and call the printing helpers. Those helpers share pry,
 * counter, k_zandaka and the monthly totals as fields, so they must run in the order A4_mtran_loop
 * calls them.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using ADODB;


namespace 販売管理システム２
{
    public partial class getuji_04 : System.Windows.Forms.Form
    {
        CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        cfile cf = new cfile();
        /// <summary>
        /// Recordset used to step through the customer codes in the chosen range; each code is then
        /// read again as a single record through bf.
        /// </summary>
        CalsaLio.ComDBRecordset m_TOKMAS = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_TOKDAT = new CalsaLio.ComDBRecordset();
        /// <summary>
        /// Recordset shared by A4_mtran_chk and A4_mtran_loop; each call reopens it with its own
        /// query before use.
        /// </summary>
        CalsaLio.ComDBRecordset m_MTRAN = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_DEL = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
        /// <summary>
        /// Print helper that every A4_ method draws through; one document spans all customers
        /// printed in a single run.
        /// </summary>
        CalsaLio.ComPrnCommonM m_prnCom = new CalsaLio.ComPrnCommonM();

        Class_CntlData bf;
        Class_keisan1 ks;

        /// <summary>
        /// Sales for the current month split into two tax buckets: index 0 holds rows dated before
        /// cntl_rec.zhenko, index 1 holds rows on or after it. A4_zeikei uses cntl_rec.zeiritu with
        /// the same index and then zeroes both buckets.
        /// </summary>
        int[] uriage_zei = new int[2];
        /// <summary>
        /// Decides which code box a search result goes into: 1 for the start code, 2 for the end
        /// code, 0 while a date field or the check box has focus.
        /// </summary>
        int job;
        /// <summary>
        /// xxx and yyy are the print origin (10 and 6, set in A4_tokmas_loop); every column and row
        /// position is an offset from them.
        /// </summary>
        int xxx;
        int yyy;
        /// <summary>
        /// Vertical offset of the next printed line below yyy. 0 means no page has been started for
        /// the current customer; page_next sets it to 10 and each printed line adds 2.
        /// </summary>
        int pry;
        /// <summary>
        /// Running page number across the whole print job, reset only in A4_tokmas_loop and raised
        /// once per page in A4_header.
        /// </summary>
        int wk_page;
        /// <summary>
        /// Line count on the current page. page_next sets it to 2 and each line adds 1, so a page
        /// holds the lines numbered 2 to 33 (32 lines) before a new page is started.
        /// </summary>
        int counter;
        int flg;
        int flg1;
        int page;
        int nendo;
        int tuki;
        int skbn;
        int zero;
        /// <summary>
        /// Output date as yyyymmdd, printed in the header as the "as of" date.
        /// </summary>
        int today;
        /// <summary>
        /// st_ymd is the first day of the start month and en_ymd the last day of the end month,
        /// both yyyymmdd; the detail queries select rows whose ymd lies between them.
        /// </summary>
        int st_ymd;
        int en_ymd;
        int st_code;
        int en_code;
        int uriage_tuki;
        int jyunyu_tuki;
        /// <summary>
        /// Running balance for the customer being printed: it starts at the carried-over amount,
        /// goes up with sales and tax and down with receipts, and page_next prints it as the amount
        /// carried onto each new page.
        /// </summary>
        int k_zandaka;
        /// <summary>
        /// 1 when the check box is ticked; it is passed on with the data rebuild call and decides
        /// the label on each customer's first page.
        /// </summary>
        int hani_flag;

        float ofx;
        float ofy;
        float ofx1;
        float ofy1;

		public getuji_04()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sets up the record helpers, connects to the database, picks the date display style and
        /// fills the inputs with defaults.
        /// </summary>
        private void getuji_04_Load(object sender, EventArgs e)
        {
            string wstr;

            // 構造体クラスの初期化
            bf = new Class_CntlData(db);
            // ks is built after bf and takes it as an argument, so this order must stay.
            ks = new Class_keisan1(db, bf);

            cf.local_read();
            cf.cntl_read();

            // The connection path comes from the local settings record with trailing spaces
            // removed before it is handed to db.
            wstr = "";
            wstr = cf.local_rec.serv_pass;
            wstr = wstr.TrimEnd();
            db.path_word = wstr;

            // サーバーデータベースへ接続（不可の場合は、パス指定）
            try
            {
                // サーバーデータベースへ接続（不可の場合は、パス指定）
                //データベース接続文字列取得
                if (db.ConnectionDataBase() == false)
                {
                    MessageBoxButtons btns = MessageBoxButtons.OK;
                    MessageBoxIcon icon = MessageBoxIcon.Information;
                    MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", btns, icon);

                    hosyu_01 f = new hosyu_01();
                    f.ShowDialog();

                    //データベース接続文字列取得
                    cf.local_read();
                    wstr = cf.local_rec.serv_pass;
                    wstr = wstr.TrimEnd();
                    db.path_word = wstr;
                    db.ConnectionDataBase();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


            // nkbn 1 selects Japanese era display for all three date boxes; any other value
            // selects the western year formats.
            if (cf.cntl_rec.nkbn == 1)
            {
                this.fcDateCtl1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
                this.fcDateCtl2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYM_Model2;
                this.fcDateCtl3.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYM_Model2;
            }
            else
            {
                this.fcDateCtl1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model2;
                this.fcDateCtl2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYM_Model2;
                this.fcDateCtl3.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYM_Model2;
            }

            // The default date is today unless that is later than one month after
            // cntl_rec.hizuke[1], in which case that limit is used. It is then moved to its month
            // end, e.g. 20241113 becomes 20241100 plus GetMonthDay's value, which gives 20241130
            // when it returns 30 for November.
            DateTime sys = DateTime.Today;
            int int_date = sys.Year * 10000 + sys.Month * 100 + sys.Day;
            if (int_date > com.AddDateTime(cf.cntl_rec.hizuke[1], 0, 1, 0))
            {
                int_date = com.AddDateTime(cf.cntl_rec.hizuke[1], 0, 1, 0);
            }
            int month_day = com.GetMonthDay(int_date);
            int_date = int_date / 100 * 100 + month_day;
            this.fcDateCtl1.ValueNumberDate = int_date;

            this.fcDateCtl2.ValueNumberDate = int_date;

            this.fcDateCtl3.ValueNumberDate = int_date;

            // The start code defaults to 1000 and the end code to the value in cntl_rec.tokcd_sw.
            this.fcNumberCtl1.ValueNumber = 1000;
            this.fcNumberCtl2.ValueNumber = cf.cntl_rec.tokcd_sw;

            this.fcNumberCtl1.FC_Revers = true;
            this.fcNumberCtl2.FC_Revers = true;
            // Starts with the search buttons off and the year-start option ticked, with focus on
            // the output date.
            botan_syori(0);
            this.checkBox1.Checked = true;
            this.fcDateCtl1.Focus();

        }



        /// <summary>
        /// Closes the database connection when the form closes; a nonzero ADODB State means the
        /// connection is still open.
        /// </summary>
        private void getuji_04_FormClosed(object sender, FormClosedEventArgs e)
        {
            // サーバーデータベースを切断
            if (db.GetConnection.State != 0)
            {
                db.UnConnectionDataBase();
            }
        }
        /// <summary>
        /// Turns the four search buttons (F4 to F7) on or off together. sw 0 turns them off, greys
        /// them and resets job to 0; sw 1 turns them on and colours them, but leaves job as the
        /// caller set it. Any other value leaves them unchanged. Print and exit are coloured in
        /// every case.
        /// </summary>
        private void botan_syori(short sw)
        {
            switch (sw)
            {
                case 0:
                    this.job = 0;
                    this.button3.Enabled = false;
                    this.button4.Enabled = false;
                    this.button5.Enabled = false;
                    this.button1.Enabled = false;
                    this.button1.BackColor = System.Drawing.SystemColors.Control;
                    this.button3.BackColor = System.Drawing.SystemColors.Control;
                    this.button4.BackColor = System.Drawing.SystemColors.Control;
                    this.button5.BackColor = System.Drawing.SystemColors.Control;
                    break;
                case 1:
                    this.button3.Enabled = true;
                    this.button4.Enabled = true;
                    this.button5.Enabled = true;
                    this.button1.Enabled = true;
                    this.button1.BackColor = System.Drawing.Color.Aquamarine;
                    this.button3.BackColor = System.Drawing.Color.Aquamarine;
                    this.button4.BackColor = System.Drawing.Color.Aquamarine;
                    this.button5.BackColor = System.Drawing.Color.Aquamarine;
                    break;
            }
            this.button6.BackColor = System.Drawing.Color.Aquamarine;
            this.button7.BackColor = System.Drawing.Color.Aquamarine;
        }

        /// <summary>
        /// Intercepts keys before the focused control sees them. Return and Down move focus forward
        /// through output date, start month, end month, start code and end code, and the end code
        /// keeps focus. Up moves focus back, and the output date keeps focus. Both are consumed by
        /// returning true.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //システムメッセージを調査して、対応するキーが押されたかどうかを調査
            //上下左右で変倍
            if ((msg.Msg == 0x0100) || (msg.Msg == 0x0104))
            {
                switch (keyData)
                {
                    case Keys.Return:
                    case Keys.Down:
                        if (this.fcDateCtl1.Focused == true)
                        {
                            this.fcDateCtl2.Focus();
                        }
                        else if (this.fcDateCtl2.Focused == true)
                        {
                            this.fcDateCtl3.Focus();
                        }
                        else if (this.fcDateCtl3.Focused == true)
                        {
                            this.fcNumberCtl1.Focus();
                        }
                        else if (this.fcNumberCtl1.Focused == true)
                        {
                            this.fcNumberCtl2.Focus();
                        }
                        else if (this.fcNumberCtl2.Focused == true)
                        {
                            this.fcNumberCtl2.Focus();
                        }
                        return true;
                    case Keys.Up:
                        if (this.fcDateCtl1.Focused == true)
                        {
                            this.fcDateCtl1.Focus();
                        }
                        else if (this.fcDateCtl2.Focused == true)
                        {
                            this.fcDateCtl1.Focus();
                        }
                        else if (this.fcDateCtl3.Focused == true)
                        {
                            this.fcDateCtl2.Focus();
                        }
                        else if (this.fcNumberCtl1.Focused == true)
                        {
                            this.fcDateCtl3.Focus();
                        }
                        else if (this.fcNumberCtl2.Focused == true)
                        {
                            this.fcNumberCtl1.Focus();
                        }
                        return true;
                    // Function keys run the matching button handler and then return false without
                    // calling the base method. Handlers for F4 to F6 check their button's Enabled
                    // flag, so those keys do nothing while a date field has focus.
                    case Keys.F4:
                        button3_Click(null, null);
                        return false;
                    case Keys.F5:
                        button4_Click(null, null);
                        return false;
                    case Keys.F6:
                        button5_Click(null, null);
                        return false;
                    case Keys.F7:
                        button1_Click(null, null);
                        return false;
                    case Keys.F9:
                        button6_Click(null, null);
                        return false;
                    case Keys.F12:
                        button7_Click(null, null);
                        return false;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Enter handlers highlight the field that has focus; date fields also switch the search
        /// buttons off, since searches only fill the code boxes.
        /// </summary>
        private void fcDateCtl1_Enter(object sender, EventArgs e)
        {
            this.fcDateCtl1.BackColor = System.Drawing.Color.AliceBlue;
            botan_syori(0);
        }

        private void fcDateCtl2_Enter(object sender, EventArgs e)
        {
            this.fcDateCtl2.BackColor = System.Drawing.Color.AliceBlue;
            botan_syori(0);
        }

        /// <summary>
        /// Leave handlers set the field colour back to white.
        /// </summary>
        private void fcDateCtl2_Leave(object sender, EventArgs e)
        {
            this.fcDateCtl2.BackColor = System.Drawing.Color.White;
        }

        private void fcDateCtl3_Leave(object sender, EventArgs e)
        {
            this.fcDateCtl2.BackColor = System.Drawing.Color.White;
        }

        private void fcNumberCtl1_Leave(object sender, EventArgs e)
        {
            this.fcNumberCtl1.BackColor = System.Drawing.Color.White;
        }

        private void fcNumberCtl2_Leave(object sender, EventArgs e)
        {
            this.fcNumberCtl2.BackColor = System.Drawing.Color.White;
        }

        private void fcDateCtl3_Enter(object sender, EventArgs e)
        {
            this.fcDateCtl3.BackColor = System.Drawing.Color.AliceBlue;
            botan_syori(0);
        }

        /// <summary>
        /// Entering the start code sets job to 1, so a search result lands in fcNumberCtl1; the
        /// search buttons are then switched on.
        /// </summary>
        private void fcNumberCtl1_Enter(object sender, EventArgs e)
        {
            this.fcNumberCtl1.BackColor = System.Drawing.Color.AliceBlue;
            this.job = 1;
            botan_syori(1);
        }

        /// <summary>
        /// Entering the end code sets job to 2 so a search result lands in fcNumberCtl2.
        /// </summary>
        private void fcNumberCtl2_Enter(object sender, EventArgs e)
        {
            this.fcNumberCtl2.BackColor = System.Drawing.Color.AliceBlue;
            this.job = 2;
            botan_syori(1);
        }

        private void checkBox1_Enter(object sender, EventArgs e)
        {
            botan_syori(0);
        }

        /// <summary>
        /// Rejects an output date whose day part is 00 (ValueNumberDate % 100 == 0) and puts focus
        /// back on the field.
        /// </summary>
        private void fcDateCtl1_Leave(object sender, EventArgs e)
        {
            if (com.ConvToInt(this.fcDateCtl1.ValueNumberDate) % 100 == 0)       // 表示日付が1/33の時
            {
                string msg = "日付入力が不正です！！";
                string ss = "《 確認 》";
                MessageBoxButtons btns = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Information;
                MessageBox.Show(msg, ss, btns, icon);
                this.fcDateCtl1.Focus();
                return;
            }
        }

        /// <summary>
        /// Two-step search: the first dialog, opened with code1 4, returns a code that is passed to
        /// the second dialog as tiku, and the second dialog's code is taken as the customer code. A
        /// code of 0 or less from either step means no selection; focus then returns to the code
        /// box being edited.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (this.button3.Enabled == false)
            {
                return;
            }

            kensaku_4 skensaku_4 = new kensaku_4();
            skensaku_4.code1 = 4;
            skensaku_4.ShowDialog();
            if (skensaku_4.code > 0)
            {
                kensaku_5 skensaku_5 = new kensaku_5();
                skensaku_5.code1 = 1;
                skensaku_5.tiku = skensaku_4.code;
                skensaku_5.ShowDialog();
                if (skensaku_5.code > 0)
                {
                    // After a pick, focus always moves to the end code box, whichever box got the
                    // value; job 1 fills the start code and any other job fills the end code.
                    if (this.job == 1)
                    {
                        this.fcNumberCtl1.ValueNumber = skensaku_5.code;
                        this.fcNumberCtl2.Focus();
                    }
                    else
                    {
                        this.fcNumberCtl2.ValueNumber = skensaku_5.code;
                        this.fcNumberCtl2.Focus();
                    }
                }
                else
                {
                    if (this.job == 1)
                    {
                        this.fcNumberCtl1.Focus();
                    }
                    else
                    {
                        this.fcNumberCtl2.Focus();
                    }
                }
            }
            else
            {
                if (this.job == 1)
                {
                    this.fcNumberCtl1.Focus();
                }
                else
                {
                    this.fcNumberCtl2.Focus();
                }
            }
        }

        /// <summary>
        /// Opens one search dialog with code1 1. A positive code goes into the box chosen by job,
        /// and focus then moves to the end code; otherwise focus returns to the box being edited.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (this.button4.Enabled == false)
            {
                return;
            }
            kensaku_1 skensaku_1 = new kensaku_1();
            skensaku_1.code1 = 1;
            skensaku_1.ShowDialog();
            if (skensaku_1.code > 0)
            {
                if (this.job == 1)
                {
                    this.fcNumberCtl1.ValueNumber = skensaku_1.code;
                    this.fcNumberCtl2.Focus();
                }
                else
                {
                    this.fcNumberCtl2.ValueNumber = skensaku_1.code;
                    this.fcNumberCtl2.Focus();
                }
            }
            else
            {
                if (this.job == 1)
                {
                    this.fcNumberCtl1.Focus();
                }
                else
                {
                    this.fcNumberCtl2.Focus();
                }
            }
        }

        /// <summary>
        /// Same flow as button4_Click with a different search dialog; a code of 0 or less leaves
        /// both boxes unchanged.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            if (this.button5.Enabled == false)
            {
                return;
            }
            kensaku_3 skensaku_3 = new kensaku_3();
            skensaku_3.code1 = 1;
            skensaku_3.ShowDialog();
            if (skensaku_3.code > 0)
            {
                if (this.job == 1)
                {
                    this.fcNumberCtl1.ValueNumber = skensaku_3.code;
                    this.fcNumberCtl2.Focus();
                }
                else
                {
                    this.fcNumberCtl2.ValueNumber = skensaku_3.code;
                    this.fcNumberCtl2.Focus();
                }
            }
            else
            {
                if (this.job == 1)
                {
                    this.fcNumberCtl1.Focus();
                }
                else
                {
                    this.fcNumberCtl2.Focus();
                }
            }
        }

        /// <summary>
        /// Same flow as the other single-dialog searches, using kensaku_7. This handler has no
        /// Enabled check, so F7 runs it even while a date field has focus, when job is 0 and a
        /// result goes to the end code.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            kensaku_7 skensaku_7 = new kensaku_7();
            skensaku_7.code1 = 1;
            skensaku_7.ShowDialog();
            if (skensaku_7.code > 0)
            {
                if (this.job == 1)
                {
                    this.fcNumberCtl1.ValueNumber = skensaku_7.code;
                    this.fcNumberCtl2.Focus();
                }
                else
                {
                    this.fcNumberCtl2.ValueNumber = skensaku_7.code;
                    this.fcNumberCtl2.Focus();
                }
            }
            else
            {
                if (this.job == 1)
                {
                    this.fcNumberCtl1.Focus();
                }
                else
                {
                    this.fcNumberCtl2.Focus();
                }
            }
        }
        
        /// <summary>
        /// Checks the inputs, rebuilds the customer data for the range and then prints. The start
        /// month becomes its first day and the end month its last day, e.g. 202411xx becomes
        /// 20241101 for the start and, when GetMonthDay returns 30, 20241130 for the end.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            int s;
            short k = 0;
            st_ymd = com.ConvToInt(this.fcDateCtl2.ValueNumberDate);
            st_ymd = st_ymd / 100 * 100 + 1;
            en_ymd = com.ConvToInt(this.fcDateCtl3.ValueNumberDate);
            en_ymd = en_ymd / 100 * 100 + 1;
            today = com.ConvToInt(this.fcDateCtl1.ValueNumberDate);
            st_code = com.ConvToInt(this.fcNumberCtl1.ValueNumber);
            en_code = com.ConvToInt(this.fcNumberCtl2.ValueNumber);

            // The output date must have a nonzero day part; otherwise printing stops with a
            // message.
            if (today % 100 == 0)       // 表示日付が1/33の時
            {
                string msg = "日付入力が不正です！！";
                string ss = "《 確認 》";
                MessageBoxButtons btns = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Information;
                MessageBox.Show(msg, ss, btns, icon);
                this.fcDateCtl1.Focus();
                return;
            }

            hani_flag = 0;

            if (checkBox1.Checked == true)    // 年度開始より
            {
                hani_flag = 1;
            }
            int day = com.GetMonthDay(en_ymd);
            en_ymd = en_ymd / 100 * 100 + day;
            // k gathers the failures: 1 if the start code is above the end code or the end code is
            // 0 or less, plus 2 if the start date is after the end date or the end date is 0 or
            // less. Any nonzero total shows one message and sends focus to the start month.
            if (st_code > en_code || en_code <= 0)
            {
                k = 1;
            }
            if (st_ymd > en_ymd || en_ymd <= 0)
            {
                k += 2;
            }
            if (k > 0)
            {
                string msg = "範囲が不正です！！";
                string ss = "《 確認 》";
                MessageBoxButtons btns = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Information;
                MessageBox.Show(msg, ss, btns, icon);
                this.fcDateCtl2.Focus();
                return;
            }

            // The end month may not pass the last day of the month after cntl_rec.hizuke[1]; if it
            // does, focus moves to the end month and nothing is printed, without a message.
            int min = com.AddDateTime(cf.cntl_rec.hizuke[1], 0, 1, 0);
            day = com.GetMonthDay(min);
            min = min / 100 * 100 + day;
            if (en_ymd > min)
            {
                this.fcDateCtl3.Focus();
                return;
            }

            // s is the raw start month value, day included, handed to the rebuild call together
            // with the code range and hani_flag.
            s = com.ConvToInt(this.fcDateCtl2.ValueNumberDate);
            // A progress form (sw 1) is shown while the data is rebuilt; DoEvents lets it paint
            // before the blocking call, and it is closed before printing begins.
            getuji_01_sub2 printProg = new getuji_01_sub2();
            printProg.sw = 1;
            printProg.Show();
            Application.DoEvents();
            ks.st_code = st_code;
            ks.ed_code = en_code;
            ks.tok_new_data_set(2, 0, hani_flag, s);
            printProg.Close();
            A4_tokmas_loop();
            this.fcDateCtl1.Focus();
        }

        /// <summary>
        /// Prints every customer in the code range into one document. Each customer is printed only
        /// if its record for the current fiscal year (cntl_rec.nendo) can be read and A4_mtran_chk
        /// finds at least one qualifying row.
        /// </summary>
        void A4_tokmas_loop()
        {
            int ret;

            // Page origin and page numbering are reset once per run, so page numbers keep counting
            // across customers.
            xxx = 10;
            yyy = 6;
            pry = 0;
            wk_page = 0;

            // If the document cannot be started, the method returns before the progress form is
            // shown, so nothing needs closing.
            if (m_prnCom.StartDocument() == false)
            {
                return;
            }
            m_prnCom.PrnInit("【 得意先月次元帳印刷】", PaperKind.A4, false);

            m_prnCom.m_AutoHaba = true;
            m_prnCom.m_AutoHabaFull = true;

            getuji_01_sub2 printProg = new getuji_01_sub2();

            printProg.sw = 2;
            printProg.Show();
            Application.DoEvents();
            k_zandaka = 0;
            // k_zandaka is cleared before the first customer; A4_mtran_loop later loads each
            // customer's own opening balance.
            string sql = "select * from 得意先マスタファイル where code between " + st_code + " and " + en_code + " order by code";
            if (m_TOKMAS.Open(sql, db.GetConnection) == true)
            {
                if (m_TOKMAS.EOF() == false)
                {
                    m_TOKMAS.MoveFirst();
                    // The code list only supplies keys; each customer is read again by code
                    // through bf, and a nonzero return from Tokmas_read ends the loop.
                    bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + com.ConvToInt(m_TOKMAS.OReader("code"));
                    ret = bf.Tokmas_read();//得意先マスターを読む
                    while (ret == 0 && bf.tokmas_rec.code <= en_code)
                    {
                        bf.tokdata_sql = "select * from 得意先データファイル where code = " + bf.tokmas_rec.code + " and nendo = " + cf.cntl_rec.nendo;
                        if (bf.Tokdata_read() == 0)
                        {
                            //データがあれば印刷させる
                            //明細読み
                            if (A4_mtran_chk() == 0)
                            {
                                A4_mtran_loop();
                            }
                        }
                        // ret 99 marks the end of the code list and stops the while loop the same
                        // way a failed read does.
                        m_TOKMAS.MoveNext();
                        if (m_TOKMAS.EOF() == false)
                        {
                            bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + com.ConvToInt(m_TOKMAS.OReader("code"));
                            ret = bf.Tokmas_read();//得意先マスターを読む
                        }
                        else
                        {
                            ret = 99;
                        }
                    }
                }
            }
            // The document is ended even when the code query failed or found no rows.
            m_prnCom.EndDocument();
            printProg.Close();
        }

        /// <summary>
        /// Returns 0 when the customer has at least one row in the date range with kbn 11 to 16 or
        /// 21 to 27, otherwise -1. Inside the loop 888 means a row was found, 99 means the rows ran
        /// out, and any other nonzero value is a failed read; everything except 888 gives -1.
        /// </summary>
        int A4_mtran_chk()
        {
            int ret = 0;
            String sql;
            sql = "select * from 明細ファイル  where scode = " + bf.tokmas_rec.code;
            sql = sql + " and ymd between " + st_ymd + " and " + en_ymd;
            sql = sql + " order by scode";
            if (m_MTRAN.Open(sql, db.GetConnection) == true)
            {
                if (m_MTRAN.EOF() == false)
                {
                    m_MTRAN.MoveFirst();
                    // Each row is read again through bf using its ymd; the loop ends at the first
                    // row outside this customer or past en_ymd, even if the query had more rows.
                    bf.mtrn_sql = "select * from 明細ファイル  where scode = " + bf.tokmas_rec.code;
                    bf.mtrn_sql = bf.mtrn_sql + "and ymd = " + com.ConvToInt(m_MTRAN.OReader("ymd"));
                    ret = bf.Mtrn_read();//明細を読む
                    while (ret == 0 && (bf.mtran_rec.scode == bf.tokmas_rec.code && bf.mtran_rec.ymd <= en_ymd))
                    {
                        if ((bf.mtran_rec.kbn >= 11 && bf.mtran_rec.kbn <= 16) || (bf.mtran_rec.kbn >= 21 && bf.mtran_rec.kbn <= 27))
                        {
                            ret = 888;
                        }
                        // Once a qualifying row sets ret to 888, the loop ends without moving to
                        // the next row.
                        if (ret != 888)
                        {
                            m_MTRAN.MoveNext();
                            if (m_MTRAN.EOF() == false)
                            {
                                bf.mtrn_sql = "select * from 明細ファイル  where scode = " + bf.tokmas_rec.code;
                                bf.mtrn_sql = bf.mtrn_sql + " and ymd = " + com.ConvToInt(m_MTRAN.OReader("ymd"));
                                ret = bf.Mtrn_read();//明細を読む
                            }
                            else
                            {
                                ret = 99;
                            }
                        }
                    }
                }
            }
            if (ret == 888)
            {
                return 0;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Prints one customer. The first qualifying row starts a page; every change of month
        /// prints a tax line (only when zkbn is 3) and a month total before the new row; after the
        /// last row the final month's tax and total lines are printed and the page is closed.
        /// </summary>
        void A4_mtran_loop()
        {
            int ret;
            // wk_nen and wk_tuki hold the year and month of the group being totalled; -1 means no
            // row has been printed yet.
            int wk_nen = -1;
            int wk_tuki = -1;

            uriage_tuki = 0;
            jyunyu_tuki = 0;
            uriage_zei[0] = 0;
            uriage_zei[1] = 0;
            // The running balance starts from tokdata_rec.kuri[1], the amount carried into the
            // first page.
            k_zandaka = bf.tokdata_rec.kuri[1];
            pry = 0;
            counter = 2;

            String sql;
            sql = "select * from 明細ファイル  where scode = " + bf.tokmas_rec.code;
            sql = sql + " and ymd between " + st_ymd + " and " + en_ymd;
            // Rows are ordered by slip number and line, and each is read again through bf by code,
            // denno, gyo and ymd before it is used.
            sql = sql + " order by scode,denno,gyo";

            if (m_MTRAN.Open(sql, db.GetConnection) == true)
            {
                if (m_MTRAN.EOF() == false)
                {
                    m_MTRAN.MoveFirst();
                    bf.mtrn_sql = "select * from 明細ファイル  where scode = " + bf.tokmas_rec.code;
                    bf.mtrn_sql = bf.mtrn_sql + " and denno = " + com.ConvToInt(m_MTRAN.OReader("denno"));
                    bf.mtrn_sql = bf.mtrn_sql + " and gyo = " + com.ConvToInt(m_MTRAN.OReader("gyo"));
                    bf.mtrn_sql = bf.mtrn_sql + " and ymd = " + com.ConvToInt(m_MTRAN.OReader("ymd"));
                    ret = bf.Mtrn_read();//明細を読む
                    while (ret == 0 && (bf.mtran_rec.scode == bf.tokmas_rec.code && bf.mtran_rec.ymd <= en_ymd))
                    {
                        // Only kbn 11 to 16 and 21 to 27 are printed; other rows are skipped and
                        // do not change any total.
                        if ((((bf.mtran_rec.kbn >= 11 && bf.mtran_rec.kbn <= 16) || (bf.mtran_rec.kbn >= 21 && bf.mtran_rec.kbn <= 27))))
                        {
                            if (pry == 0)
                            {
                                // First printed row for this customer: page_next(0) prints the
                                // header and opening balance and sets pry to 10 and counter to 2,
                                // and the row's year and month start the first group.
                                m_prnCom.StartPage();
                                page_next(0);
                                wk_nen = bf.mtran_rec.ymd / 10000;
                                wk_tuki = bf.mtran_rec.ymd % 10000 / 100;
                            }
                            // Month change, e.g. wk_tuki 10 and a row dated 20241105: the October
                            // tax and total lines are printed before the November row. The check
                            // at counter > 32 starts a new page first.
                            if (wk_tuki != bf.mtran_rec.ymd % 10000 / 100)
                            {
                                if (counter > 32)
                                {
                                    m_prnCom.EndPage();
                                    m_prnCom.StartPage();
                                    page_next(1);
                                }
                                if (bf.tokmas_rec.zkbn == 3)
                                {
                                    A4_zeikei(wk_nen, wk_tuki);
                                    pry = pry + 2;
                                    counter ++;
                                }
                                // Each line checks counter > 33 before printing, so the page
                                // breaks just before a 33rd body line: counter runs 2 to 33 over
                                // 32 lines while pry runs 10 to 72 in steps of 2.
                                if (counter > 33)
                                {
                                    m_prnCom.EndPage();
                                    m_prnCom.StartPage();
                                    page_next(1);
                                }
                                A4_tukikei(wk_nen, wk_tuki);
                                pry = pry + 2;
                                counter ++;
                                wk_nen = bf.mtran_rec.ymd / 10000;
                                wk_tuki = bf.mtran_rec.ymd % 10000 / 100;
                            }

                            if (counter > 33)
                            {
                                m_prnCom.EndPage();
                                m_prnCom.StartPage();
                                page_next(1);
                            }
                            A4_meisai();
                            pry = pry + 2;
                            counter ++;
                        }
                        // Reading the next row happens for skipped rows too; 99 marks the end of
                        // the result set.
                        m_MTRAN.MoveNext();
                        if (m_MTRAN.EOF() == false)
                        {
                            bf.mtrn_sql = "select * from 明細ファイル  where scode = " + bf.tokmas_rec.code;
                            bf.mtrn_sql = bf.mtrn_sql + " and denno = " + com.ConvToInt(m_MTRAN.OReader("denno"));
                            bf.mtrn_sql = bf.mtrn_sql + " and gyo = " + com.ConvToInt(m_MTRAN.OReader("gyo"));
                            bf.mtrn_sql = bf.mtrn_sql + " and ymd = " + com.ConvToInt(m_MTRAN.OReader("ymd"));
                            ret = bf.Mtrn_read();//明細を読む
                        }
                        else
                        {
                            ret = 99;
                        }
                    }
                }
            }
            // pry above 0 means at least one row was printed, so the last month still needs its
            // tax and total lines; the final total does not add to pry or counter because the page
            // is closed right after it.
            if (pry > 0)
            {
                if (counter > 33)
                {
                    m_prnCom.EndPage();
                    m_prnCom.StartPage();
                    page_next(1);
                }
                if (bf.tokmas_rec.zkbn == 3)
                {
                    A4_zeikei(wk_nen, wk_tuki);
                    pry = pry + 2;
                    counter++;
                }
                if (counter > 33)
                {
                    m_prnCom.EndPage();
                    m_prnCom.StartPage();
                    page_next(1);
                }
                A4_tukikei(wk_nen, wk_tuki);
                m_prnCom.EndPage();
            }
        }

        /// <summary>
        /// Starts the body of a new page: prints the header, then a carry-over line with the
        /// current k_zandaka. On the first page (sw 0) the label depends on hani_flag; later pages
        /// (sw 1) always use the page carry-over label. pry and counter are reset so the first body
        /// line prints at yyy + 10.
        /// </summary>
        void page_next(short sw)
        {
            A4_header();
            switch (sw)
            {
                case 0:
                    if (hani_flag == 1)
                    {
                        m_prnCom.MdispAve(xxx + 13, yyy + 8, "前年度繰越高", 24, 5);
                    }
                    else
                    {
                        m_prnCom.MdispAve(xxx + 13, yyy + 8, "前葉繰越高", 24, 5);
                    }
                    break;

                case 1:
                    m_prnCom.MdispAve(xxx + 13, yyy + 8, "前葉繰越高", 24, 5);
                    break;
            }

            //金額などをセット
            m_prnCom.Mdisp(xxx + 90, yyy + 8, "" + k_zandaka.ToString("#########0").PadLeft(10, ' '), 5);
            pry = 10;
            counter = 2;
        }

        /// <summary>
        /// Draws the page header and the ruled grid. The page number goes up here, once per call,
        /// and the year shown comes from the detail row currently held in bf.mtran_rec.
        /// </summary>
        void A4_header()
        {
            m_prnCom.Sfont(2, 10, 100, 0, 0, 0, 0);
            string strData = "得意先コード【 ";
            strData += bf.tokmas_rec.code.ToString("######").PadLeft(6, ' ');
            strData += " 】";
            m_prnCom.Mdisp(xxx, yyy - 1, strData, 0);

            m_prnCom.Sfont(2, 10, 100, 0, 0, 1, 0);
            m_prnCom.Mdisp(xxx + 28, yyy - 1, bf.tokmas_rec.name1, 0);
            m_prnCom.Sfont(2, 10, 100, 0, 0, 0, 0);

            wk_page ++;
            strData = "Page:";
            strData += wk_page.ToString("####").PadLeft(4, ' ');
            m_prnCom.Mdisp(xxx + 92, yyy, strData, 5);

            m_prnCom.Mdisp(xxx + 69, yyy + 2, cf.cntl_rec.syamei, 5);
            // nkbn 0 prints dates with a western year, any other value with a Japanese era year;
            // the same choice is made for the output date, the month range and the year above the
            // grid.
            if (cf.cntl_rec.nkbn == 0)
            {
                strData = com.DateString2("YYYY年MM月dd日", today);
            }
            else
            {
                strData = com.DateString2("NGjj年MM月dd日", today);
            }
            strData += "　現在";
            m_prnCom.Mdisp(xxx, yyy + 2, strData, 5);
            if (cf.cntl_rec.nkbn == 0)
            {
                strData = com.DateString2("YYYY年MM月", st_ymd);
            }
            else
            {
                strData = com.DateString2("NGjj年MM月", st_ymd);
            }
            strData += "～";
            if (cf.cntl_rec.nkbn == 0)
            {
                strData += com.DateString2("YYYY年MM月", en_ymd);
            }
            else
            {
                strData += com.DateString2("NGjj年MM月", en_ymd);
            }
            m_prnCom.Mdisp(xxx + 28, yyy + 2, strData, 5);

            if(cf.cntl_rec.nkbn == 0)
            {
                int wDate = bf.mtran_rec.ymd / 10000;
                strData = wDate.ToString("####").PadLeft(4, ' ');
                strData += "年";
                m_prnCom.Mdisp(xxx + 1, yyy + 4, strData, 0);
            }
            else
            {
                string ss = "";
                int e = 0, y = 0, d = 0;
                // For era display, the year of the current detail row is turned into an era year
                // through ConvertSeiToWa, and e is printed as the year.
                com.ConvertSeiToWa(bf.mtran_rec.ymd, ref ss, ref e, ref y, ref d);
                strData = e.ToString("##").PadLeft(2, ' ');
                strData += "年";
                m_prnCom.Mdisp(xxx + 2, yyy + 4, strData, 0);
            }

            m_prnCom.Mdisp(xxx + 1, yyy + 5, "月", 0);
            m_prnCom.Mdisp(xxx + 5, yyy + 5, "日", 0);
            m_prnCom.Mdisp(xxx + 9, yyy + 5, "     商       品       名", 5);
            m_prnCom.Mdisp(xxx + 42, yyy + 5, " 数   量", 5);
            m_prnCom.Mdisp(xxx + 51, yyy + 5, " 単位", 5);
            m_prnCom.Mdisp(xxx + 57, yyy + 5, "  単   価", 5);
            m_prnCom.MdispAve(xxx + 69, yyy + 5, "売上金額", 9, 5);
            m_prnCom.MdispAve(xxx + 80, yyy + 5, "受入金額", 9, 5);
            m_prnCom.MdispAve(xxx + 91, yyy + 5, "残高金額", 9, 5);

            // mot_color_sw 0 draws the grid in the default pen with mixed line styles between the
            // digit columns; any other value draws it in light coral with solid thin lines.
            if (cf.cntl_rec.mot_color_sw == 0)
            {
                // Row spec: one 6-unit header row followed by 32 rows of 2 units each, the same
                // count as the 32 body lines counter allows per page.
                strData = "6";
                for (short i = 0; i < 32; i++)
                {
                    strData += ",2";
                }
                m_prnCom.Ptable(xxx, yyy + 3, "101", strData, 0, 0);
                m_prnCom.Ptable(xxx, yyy + 3, "101", "4,66", 4, 0);
                m_prnCom.Pline(xxx + 4, yyy + 7, xxx + 4, yyy + 73, 0, 0, 0);

                m_prnCom.Pline(xxx + 8, yyy + 3, xxx + 8, yyy + 73, 0, 5, 0);
                m_prnCom.Pline(xxx + 42, yyy + 3, xxx + 42, yyy + 73, 0, 5, 0);
                m_prnCom.Pline(xxx + 51, yyy + 3, xxx + 51, yyy + 73, 0, 5, 0);
                m_prnCom.Pline(xxx + 57, yyy + 3, xxx + 57, yyy + 73, 0, 5, 0);
                m_prnCom.Pline(xxx + 68, yyy + 3, xxx + 68, yyy + 73, 0, 5, 0);
                m_prnCom.Pline(xxx + 79, yyy + 3, xxx + 79, yyy + 73, 0, 5, 0);
                m_prnCom.Pline(xxx + 90, yyy + 3, xxx + 90, yyy + 73, 0, 5, 0);

                m_prnCom.Pline(xxx + 45, yyy + 7, xxx + 45, yyy + 73, 0, 2, 0);
                m_prnCom.Pline(xxx + 48, yyy + 7, xxx + 48, yyy + 73, 0, 1, 0);
                m_prnCom.Pline(xxx + 59, yyy + 7, xxx + 59, yyy + 73, 0, 2, 0);
                m_prnCom.Pline(xxx + 62, yyy + 7, xxx + 62, yyy + 73, 0, 2, 0);
                m_prnCom.Pline(xxx + 65, yyy + 7, xxx + 65, yyy + 73, 0, 1, 0);
                m_prnCom.Pline(xxx + 69, yyy + 7, xxx + 69, yyy + 73, 0, 2, 0);
                m_prnCom.Pline(xxx + 72, yyy + 7, xxx + 72, yyy + 73, 0, 2, 0);
                m_prnCom.Pline(xxx + 75, yyy + 7, xxx + 75, yyy + 73, 0, 2, 0);
                m_prnCom.Pline(xxx + 80, yyy + 7, xxx + 80, yyy + 73, 0, 2, 0);
                m_prnCom.Pline(xxx + 83, yyy + 7, xxx + 83, yyy + 73, 0, 2, 0);
                m_prnCom.Pline(xxx + 86, yyy + 7, xxx + 86, yyy + 73, 0, 2, 0);
                m_prnCom.Pline(xxx + 91, yyy + 7, xxx + 91, yyy + 73, 0, 2, 0);
                m_prnCom.Pline(xxx + 94, yyy + 7, xxx + 94, yyy + 73, 0, 2, 0);
                m_prnCom.Pline(xxx + 97, yyy + 7, xxx + 97, yyy + 73, 0, 2, 0);
            }
            else
            {
                m_prnCom.PrnSetColor(Color.LightCoral, Brushes.LightCoral);
                m_prnCom.PrnSetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid, 0.3f);

                strData = "6";
                for (short i = 0; i < 32; i++)
                {
                    strData += ",2";
                }
                m_prnCom.Ptable(xxx, yyy + 3, "101", strData, 0, 0);
                m_prnCom.Ptable(xxx, yyy + 3, "101", "4,66", 4, 0);
                m_prnCom.Pline(xxx + 4, yyy + 7, xxx + 4, yyy + 73, 0, 0, 0);

                m_prnCom.Pline(xxx + 8, yyy + 3, xxx + 8, yyy + 73, 0, 5, 0);
                m_prnCom.Pline(xxx + 42, yyy + 3, xxx + 42, yyy + 73, 0, 5, 0);
                m_prnCom.Pline(xxx + 51, yyy + 3, xxx + 51, yyy + 73, 0, 5, 0);
                m_prnCom.Pline(xxx + 57, yyy + 3, xxx + 57, yyy + 73, 0, 5, 0);
                m_prnCom.Pline(xxx + 68, yyy + 3, xxx + 68, yyy + 73, 0, 5, 0);
                m_prnCom.Pline(xxx + 79, yyy + 3, xxx + 79, yyy + 73, 0, 5, 0);
                m_prnCom.Pline(xxx + 90, yyy + 3, xxx + 90, yyy + 73, 0, 5, 0);

                m_prnCom.Pline(xxx + 45, yyy + 7, xxx + 45, yyy + 73, 0, 0, 0);
                m_prnCom.Pline(xxx + 48, yyy + 7, xxx + 48, yyy + 73, 0, 0, 0);
                m_prnCom.Pline(xxx + 59, yyy + 7, xxx + 59, yyy + 73, 0, 0, 0);
                m_prnCom.Pline(xxx + 62, yyy + 7, xxx + 62, yyy + 73, 0, 0, 0);
                m_prnCom.Pline(xxx + 65, yyy + 7, xxx + 65, yyy + 73, 0, 0, 0);
                m_prnCom.Pline(xxx + 69, yyy + 7, xxx + 69, yyy + 73, 0, 0, 0);
                m_prnCom.Pline(xxx + 72, yyy + 7, xxx + 72, yyy + 73, 0, 0, 0);
                m_prnCom.Pline(xxx + 75, yyy + 7, xxx + 75, yyy + 73, 0, 0, 0);
                m_prnCom.Pline(xxx + 80, yyy + 7, xxx + 80, yyy + 73, 0, 0, 0);
                m_prnCom.Pline(xxx + 83, yyy + 7, xxx + 83, yyy + 73, 0, 0, 0);
                m_prnCom.Pline(xxx + 86, yyy + 7, xxx + 86, yyy + 73, 0, 0, 0);
                m_prnCom.Pline(xxx + 91, yyy + 7, xxx + 91, yyy + 73, 0, 0, 0);
                m_prnCom.Pline(xxx + 94, yyy + 7, xxx + 94, yyy + 73, 0, 0, 0);
                m_prnCom.Pline(xxx + 97, yyy + 7, xxx + 97, yyy + 73, 0, 0, 0);

                // The pen is set back to black and 0.1 width afterwards so that the text printed
                // later on the page is not drawn in the grid colour.
                m_prnCom.PrnSetColor(Color.Black, Brushes.Black);
                m_prnCom.PrnSetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid, 0.1f);
            }
        }

        /// <summary>
        /// Prints one detail line at yyy + pry and updates the monthly totals and the running
        /// balance from its kbn and kingaku.
        /// </summary>
        void A4_meisai()
        {
            short wk_zei;

            m_prnCom.Mdisp(xxx + 1, yyy + pry, (bf.mtran_rec.ymd % 10000 / 100).ToString("##").PadLeft(2, ' '), 5);
            m_prnCom.Mdisp(xxx + 5, yyy + pry, (bf.mtran_rec.ymd % 100).ToString("##").PadLeft(2, ' '), 5);
            m_prnCom.Mdisp(xxx + 9, yyy + pry, bf.mtran_rec.hinmei, 5);

            // A zero quantity prints nothing. suryo_sw sets the scale: 0 prints suryo / 100, 1
            // prints suryo / 10, 2 prints it as stored, each right-aligned to 6, 7 or 8
            // characters.
            if (bf.mtran_rec.suryo != 0)
            {
                switch (cf.cntl_rec.suryo_sw)
                {
                    case 0:
                        m_prnCom.Mdisp(xxx + 42, yyy + pry, (bf.mtran_rec.suryo / 100).ToString("######").PadLeft(6, ' '), 5);
                        break;
                    case 1:
                        m_prnCom.Mdisp(xxx + 42, yyy + pry, (bf.mtran_rec.suryo / 10).ToString("#######").PadLeft(7, ' '), 5);
                        break;
                    case 2:
                        m_prnCom.Mdisp(xxx + 42, yyy + pry, "" + bf.mtran_rec.suryo.ToString("########").PadLeft(8, ' '), 5);
                        break;
                }
            }

            // tani 1 to 30 picks the matching unit name from the control record; other values
            // print no unit.
            if (bf.mtran_rec.tani >= 1 && bf.mtran_rec.tani <= 30)
            {
                string str_tani = "";
                switch (bf.mtran_rec.tani)
                {
                    case 1:
                        str_tani = cf.cntl_rec.tani1;
                        break;
                    case 2:
                        str_tani = cf.cntl_rec.tani2;
                        break;
                    case 3:
                        str_tani = cf.cntl_rec.tani3;
                        break;
                    case 4:
                        str_tani = cf.cntl_rec.tani4;
                        break;
                    case 5:
                        str_tani = cf.cntl_rec.tani5;
                        break;
                    case 6:
                        str_tani = cf.cntl_rec.tani6;
                        break;
                    case 7:
                        str_tani = cf.cntl_rec.tani7;
                        break;
                    case 8:
                        str_tani = cf.cntl_rec.tani8;
                        break;
                    case 9:
                        str_tani = cf.cntl_rec.tani9;
                        break;
                    case 10:
                        str_tani = cf.cntl_rec.tani10;
                        break;
                    case 11:
                        str_tani = cf.cntl_rec.tani11;
                        break;
                    case 12:
                        str_tani = cf.cntl_rec.tani12;
                        break;
                    case 13:
                        str_tani = cf.cntl_rec.tani13;
                        break;
                    case 14:
                        str_tani = cf.cntl_rec.tani14;
                        break;
                    case 15:
                        str_tani = cf.cntl_rec.tani15;
                        break;
                    case 16:
                        str_tani = cf.cntl_rec.tani16;
                        break;
                    case 17:
                        str_tani = cf.cntl_rec.tani17;
                        break;
                    case 18:
                        str_tani = cf.cntl_rec.tani18;
                        break;
                    case 19:
                        str_tani = cf.cntl_rec.tani19;
                        break;
                    case 20:
                        str_tani = cf.cntl_rec.tani20;
                        break;
                    case 21:
                        str_tani = cf.cntl_rec.tani21;
                        break;
                    case 22:
                        str_tani = cf.cntl_rec.tani22;
                        break;
                    case 23:
                        str_tani = cf.cntl_rec.tani23;
                        break;
                    case 24:
                        str_tani = cf.cntl_rec.tani24;
                        break;
                    case 25:
                        str_tani = cf.cntl_rec.tani25;
                        break;
                    case 26:
                        str_tani = cf.cntl_rec.tani26;
                        break;
                    case 27:
                        str_tani = cf.cntl_rec.tani27;
                        break;
                    case 28:
                        str_tani = cf.cntl_rec.tani28;
                        break;
                    case 29:
                        str_tani = cf.cntl_rec.tani29;
                        break;
                    case 30:
                        str_tani = cf.cntl_rec.tani30;
                        break;
                }
                m_prnCom.Mdisp(xxx + 52, yyy + pry, str_tani, 5);
            }
            // A zero unit price prints nothing; tanka_sw 0, 1 or 2 sets the field width to 9, 10
            // or 11.
            if (bf.mtran_rec.tanka != 0)
            {
                switch (cf.cntl_rec.tanka_sw)
                {
                    case 0:
                        m_prnCom.Mdisp(xxx + 56, yyy + pry, "" + bf.mtran_rec.tanka.ToString("#########").PadLeft(9, ' '), 5);
                        break;
                    case 1: 
                        m_prnCom.Mdisp(xxx + 56, yyy + pry, "" + bf.mtran_rec.tanka.ToString("##########").PadLeft(10, ' '), 5);
                        break;
                    case 2:
                        m_prnCom.Mdisp(xxx + 56, yyy + pry, "" + bf.mtran_rec.tanka.ToString("###########").PadLeft(11, ' '), 5);
                        break;
                }
            }

            // kbn 11 to 16 counts as a sale: it goes into the sales column, the month total, the
            // tax bucket chosen by date against zhenko, and the balance.
            if (bf.mtran_rec.kbn >= 11 && bf.mtran_rec.kbn <= 16)
            {
                m_prnCom.Mdisp(xxx + 68, yyy + pry, "" + bf.mtran_rec.kingaku.ToString("##########").PadLeft(10, ' '), 5);
                uriage_tuki = uriage_tuki + bf.mtran_rec.kingaku;
                if (bf.mtran_rec.ymd < cf.cntl_rec.zhenko)
                {
                    wk_zei = 0;
                }
                else
                {
                    wk_zei = 1;
                }
                uriage_zei[wk_zei] = uriage_zei[wk_zei] + bf.mtran_rec.kingaku;
                k_zandaka = k_zandaka + bf.mtran_rec.kingaku;
            }

            // kbn 11, 16 and 21 to 27 count as a receipt and are subtracted from the balance. kbn
            // 11 and 16 fall into both branches, so they show in both columns and leave the
            // balance as it was, e.g. 1000 plus 500 minus 500 stays 1000.
            if (bf.mtran_rec.kbn == 11 || bf.mtran_rec.kbn == 16 || (bf.mtran_rec.kbn >= 21 && bf.mtran_rec.kbn <= 27))
            {
               m_prnCom.Mdisp(xxx + 79, yyy + pry, "" + bf.mtran_rec.kingaku.ToString("##########").PadLeft(10, ' '), 5);
                jyunyu_tuki = jyunyu_tuki + bf.mtran_rec.kingaku;
                k_zandaka = k_zandaka - bf.mtran_rec.kingaku;
            }
            m_prnCom.Mdisp(xxx + 90, yyy + pry, "" + k_zandaka.ToString("##########").PadLeft(10, ' '), 5);
        }
        
        /// <summary>
        /// Prints the tax line for one month from the two sales buckets, using zeiritu with the
        /// same index. zei_sw 1, 5 or 9 picks the rounding call, e.g. 12345 at a rate of 10 gives
        /// 1234.5 before rounding.
        /// </summary>
        void A4_zeikei(int nendo, int tuki)
        {
            int day;
            double zei = 0;
            int sozei = 0;
            for (short i = 0; i < 2; i++)
            {
                if (uriage_zei[i] > 0)
                {
                    double uriage = uriage_zei[i];
                    double ritu = cf.cntl_rec.zeiritu[i];
                    switch (cf.cntl_rec.zei_sw)
                    {
                        case 1:
                            zei = com.ToRoundDown(uriage * ritu / 100, 0);
                            break;
                        case 5:
                            zei = com.ToHalfJust(uriage * ritu / 100, 0);
                            break;
                        case 9:
                            zei = com.ToRoundUp(uriage * ritu / 100, 0);
                            break;
                    }
                    sozei = sozei + (int)zei;
                }
                else
                {
                    uriage_zei[i] = uriage_zei[i] * -1;
                    double uriage = uriage_zei[i];
                    double ritu = cf.cntl_rec.zeiritu[i];
                    switch (cf.cntl_rec.zei_sw)
                    {
                        case 1:
                            zei = com.ToRoundDown(uriage * ritu / 100, 0);
                            break;
                        case 5:
                            zei = com.ToHalfJust(uriage * ritu / 100, 0);
                            break;
                        case 9:
                            zei = com.ToRoundUp(uriage * ritu / 100, 0);
                            break;
                    }
                    int wkZei = (int)zei;
                    wkZei = wkZei * -1;
                    sozei = sozei + wkZei;
                }
            }
            // The line is dated the last day of its month, built from the year and month passed in
            // with day 1.
            day = com.GetMonthDay(nendo * 10000 + tuki * 100 + 1);
            m_prnCom.Mdisp(xxx + 1, yyy + pry, tuki.ToString("##").PadLeft(2, ' '), 5);
            m_prnCom.Mdisp(xxx + 5, yyy + pry, day.ToString("##").PadLeft(2, ' '), 5);
            m_prnCom.Mdisp(xxx + 9, yyy + pry, "消   費   税", 5);
            m_prnCom.Mdisp(xxx + 68, yyy + pry, "" + sozei.ToString("#########0").PadLeft(10, ' '), 5);
            // Tax adds to both the month's sales total and the running balance; the buckets are
            // then cleared for the next month.
            uriage_tuki += sozei;
            k_zandaka += sozei;
            m_prnCom.Mdisp(xxx + 90, yyy + pry, "" + k_zandaka.ToString("#########0").PadLeft(10, ' '), 5);
            uriage_zei[0] = 0;
            uriage_zei[1] = 0;
        }
        
        /// <summary>
        /// Prints the month-end line with the month's sales and receipt totals and the current
        /// balance, dated the month's last day, then clears both monthly totals; the balance
        /// carries on into the next month.
        /// </summary>
        void A4_tukikei(int nendo, int tuki)
        {
            int day;
            day = com.GetMonthDay(nendo * 10000 + tuki * 100 + 1);
            m_prnCom.Mdisp(xxx + 1, yyy + pry, tuki.ToString("##").PadLeft(2, ' '), 5);
            m_prnCom.Mdisp(xxx + 5, yyy + pry, day.ToString("##").PadLeft(2, ' '), 5);
            m_prnCom.MdispAve(xxx + 13, yyy + pry, "月末合計", 24, 5);
            m_prnCom.Mdisp(xxx + 68, yyy + pry, "" + uriage_tuki.ToString("#########0").PadLeft(10, ' '), 5);
            m_prnCom.Mdisp(xxx + 79, yyy + pry, "" + jyunyu_tuki.ToString("#########0").PadLeft(10, ' '), 5);
            m_prnCom.Mdisp(xxx + 90, yyy + pry, "" + k_zandaka.ToString("#########0").PadLeft(10, ' '), 5);
            uriage_tuki = 0;
            jyunyu_tuki = 0;
        }

        /// <summary>
        /// Closing the form raises FormClosed, which closes the database connection.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
