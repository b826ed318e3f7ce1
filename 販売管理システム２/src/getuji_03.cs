/*
 * Validates the report inputs, prepares the month's data and prints a paged A4 report; the screen
 * button hands the same inputs to getuji_03_sub1 instead. The print path is button5_Click, then
 * A4_loop1 over the category rows in range, then A4_loop2 over each category's item rows, then
 * A4_print for each printed item. The line counter pry, the page number, the four-slot subtotal
 * and grand-total arrays and syori_ymd are fields that these methods share and change in turn.
 * A4_header also rewrites syori_ymd as it prints the period. A4_syokei folds each printed
 * category's subtotal into the grand totals before the next category starts, and A4_goukei and a
 * last A4_footer close the run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace 販売管理システム２
{
    /// <summary>
    /// Monthly stock report form. It collects the report date, processing month, category range and
    /// two options, then shows the result on screen or prints it on A4 with category subtotals and
    /// grand totals.
    /// </summary>
    public class getuji_03 : Form
    {
        /// <summary>
        /// Supplies the conversions and date arithmetic used throughout. Dates in this form are
        /// handled as yyyymmdd ints, such as 20240229, which is why day parts are read with % 100
        /// and months are rebuilt with / 100 * 100.
        /// </summary>
        private CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        private cfile cf = new cfile();
        /// <summary>
        /// Holds the item rows of the current category in kana, code order. A4_print also reads
        /// genka from its current row, so the row must not move while an item is being printed.
        /// </summary>
        private CalsaLio.ComDBRecordset m_HINMAS = new CalsaLio.ComDBRecordset();
        private CalsaLio.ComDBRecordset m_HINDAT = new CalsaLio.ComDBRecordset();
        /// <summary>
        /// Holds the category rows in the chosen range. Each row only supplies the code for the
        /// re-read through bf.Bunrui_read.
        /// </summary>
        private CalsaLio.ComDBRecordset m_BUNRUI = new CalsaLio.ComDBRecordset();
        private CalsaLio.ComDBRecordset m_DEL = new CalsaLio.ComDBRecordset();
        /// <summary>
        /// The connection is opened in the Load handler and closed in FormClosed. Every recordset
        /// opened in this form uses GetConnection.
        /// </summary>
        private CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
        /// <summary>
        /// Receives every page and drawing call for the report. Body positions are passed as
        /// offsets from xxx and yyy, while the title uses its own absolute position.
        /// </summary>
        private CalsaLio.ComPrnCommonM m_prnCom = new CalsaLio.ComPrnCommonM();
        private Class_keisan1 ks;
        private Class_CntlData bf;
        /// <summary>
        /// Slot 0 is brought forward, 1 is in, 2 is out and 3 is the closing figure, in both the
        /// quantity and the amount arrays. Quantities are held in hundredths, and amounts in whole
        /// units.
        /// </summary>
        private int[] syokei_su = new int[4];
        private int[] syokei_kin = new int[4];
        /// <summary>
        /// Only A4_syokei adds into the grand totals, and only A4_goukei prints them.
        /// </summary>
        private int[] goukei_su = new int[4];
        private int[] goukei_kin = new int[4];
        /// <summary>
        /// Left and top origin for every body position, set to 10 and 7 at the start of each print
        /// run.
        /// </summary>
        private int xxx;
        private int yyy;
        /// <summary>
        /// Body line counter relative to yyy. 0 means no page is open, a new page starts it at 4,
        /// and 46 is the last body line before a break.
        /// </summary>
        private int pry;
        /// <summary>
        /// Incremented in A4_header, so the first page prints as 1.
        /// </summary>
        private int page;
        /// <summary>
        /// dflg holds the zero-skip option and nstart holds the start-of-year option. button5 takes
        /// both from the checkboxes before printing.
        /// </summary>
        private int dflg;
        private int nstart;
        /// <summary>
        /// Set to 1 by A4_loop2 once the current category has printed an item.
        /// </summary>
        private int wk_check;
        private int print_switch;
        /// <summary>
        /// Inclusive category code range. It is checked in button5 and then used by both the
        /// category query and the loop condition.
        /// </summary>
        private int st_code;
        private int en_code;
        private int wk_buncd;
        /// <summary>
        /// job is not cleared when a range field is left. Clicking the search button moves focus to
        /// the button, and the result still goes to the field entered last.
        /// </summary>
        private int job;
        private int sflg;
        private int sflg1;
        private int sflg2;
        /// <summary>
        /// Set to the month end by button5, then changed to day 1 by the first A4_header, so after
        /// the first page it holds the 1st of the month.
        /// </summary>
        private int syori_ymd;
        /// <summary>
        /// The report date from fcDate2. A local DateTime named today in the Load handler hides
        /// this field, so the field is first set in button5.
        /// </summary>
        private int today;
        /// <summary>
        /// Millimetre results written by zahyou.
        /// </summary>
        private float ofx;
        private float ofy;
        private float ofx1;
        private float ofy1;
        private IContainer components;
        private Label label13;
        private Label label1;
        private DorvoZa.Control.FcDate fcDate2;
        private DorvoZa.Control.FcNumber fcNumber3;
        private Label label9;
        private DorvoZa.Control.FcNumber fcNumber2;
        private Label label8;
        private Button button8;
        private Button button7;
        private Label label3;
        private DorvoZa.Control.FcDate fcDate1;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private Button button6;
        private Button button5;
        private Button button4;
        private Button button3;
        public getuji_03()
        {
            this.InitializeComponent();
        }
        private void getuji_03_Load(object sender, EventArgs e)
        {
            // bf is created before ks, because ks is built from both db and bf.
            this.bf = new Class_CntlData(this.db);
            this.ks = new Class_keisan1(this.db, this.bf);
            // The settings read here feed the rest of the form: local_rec gives the connection
            // path, and cntl_rec gives nkbn, hizuke, nendo, paper_sw, suryo_sw and syamei.
            this.cf.local_read();
            this.cf.cntl_read();
            string text = this.cf.local_rec.serv_pass;
            text = text.TrimEnd();
            // The path is trimmed first, so trailing padding stored in serv_pass never reaches the
            // connection.
            this.db.path_word = text;
            try
            {
                // If the connection fails, the user can choose the data location in hosyu_01. The
                // connection is then tried once more, and that result is not checked.
                if (!this.db.ConnectionDataBase())
                {
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBoxIcon icon = MessageBoxIcon.Asterisk;
                    MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", buttons, icon);
                    new hosyu_01().ShowDialog();
                    // local_read runs again so that the location chosen in the dialog is picked up
                    // before the second connection attempt.
                    this.cf.local_read();
                    text = this.cf.local_rec.serv_pass;
                    text = text.TrimEnd();
                    this.db.path_word = text;
                    this.db.ConnectionDataBase();
                }
            }
            catch (Exception ex)
            {
                // An exception from connecting is only shown. The handler then goes on to set the
                // date formats and default values.
                MessageBox.Show(ex.Message);
            }
            // nkbn 1 shows Japanese-era dates and any other value shows Western dates.
            if (this.cf.cntl_rec.nkbn == 1)
            {
                this.fcDate2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
                this.fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYM_Model2;
            }
            else
            {
                this.fcDate2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model2;
                this.fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYM_Model2;
            }
            // The default date is today as yyyymmdd, capped at one month after hizuke[1], then
            // moved to the month end. Example: 20241113 becomes 20241130.
            DateTime today = DateTime.Today;
            int num = today.Year * 10000 + today.Month * 100 + today.Day;
            // Example: a hizuke[1] of 20240315 caps the default at 20240415, which the next lines
            // move to 20240430.
            if (num > this.com.AddDateTime(this.cf.cntl_rec.hizuke[1], 0, 1, 0))
            {
                num = this.com.AddDateTime(this.cf.cntl_rec.hizuke[1], 0, 1, 0);
            }
            int monthDay = this.com.GetMonthDay(num);
            num = num / 100 * 100 + monthDay;
            // fcDate1 gets a full date even though its format shows only year and month. Later
            // code takes the month from it with / 100 * 100.
            this.fcDate2.ValueNumberDate = num;
            this.fcDate1.ValueNumberDate = num;
            // The range starts as 1 to 99, and both options start checked.
            this.fcNumber2.ValueNumber = 1M;
            this.fcNumber3.ValueNumber = 99M;
            this.checkBox2.Checked = true;
            this.checkBox1.Checked = true;
            // Focus starts on fcDate2, so the search button starts disabled. Only entering a range
            // field enables it.
            this.botan_syori(0);
            this.fcDate2.Focus();
        }
        private void getuji_03_FormClosed(object sender, FormClosedEventArgs e)
        {
            // 0 is the ADODB closed state, so only an open connection is closed.
            if (this.db.GetConnection.State != 0)
            {
                this.db.UnConnectionDataBase();
            }
        }
        /// <summary>
        /// sw 0 disables the search button and 1 enables it; the other three buttons are recoloured
        /// every time.
        /// </summary>
        private void botan_syori(int sw)
        {
            switch (sw)
            {
                case 0:
                    this.button3.BackColor = SystemColors.Control;
                    this.button3.Enabled = false;
                    break;
                case 1:
                    this.button3.BackColor = Color.Aquamarine;
                    this.button3.Enabled = true;
                    break;
            }
            // A sw other than 0 or 1 leaves button3 as it was. The other three buttons are
            // recoloured either way.
            this.button4.BackColor = Color.Aquamarine;
            this.button5.BackColor = Color.Aquamarine;
            this.button6.BackColor = Color.Aquamarine;
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 256 and 260 are WM_KEYDOWN and WM_SYSKEYDOWN. Return and Down move forward and Up
            // moves back through fcDate2, fcDate1, fcNumber2, fcNumber3, and the first and last
            // fields keep focus at the ends. Returning true keeps the key from reaching the
            // control.
            if (msg.Msg == 256 || msg.Msg == 260)
            {
                switch (keyData)
                {
                    case Keys.Return:
                    case Keys.Down:
                        {
                            if (this.fcDate2.Focused)
                            {
                                this.fcDate1.Focus();
                            }
                            else if (this.fcDate1.Focused)
                            {
                                this.fcNumber2.Focus();
                            }
                            else if (this.fcNumber2.Focused)
                            {
                                this.fcNumber3.Focus();
                            }
                            else if (this.fcNumber3.Focused)
                            {
                                this.fcNumber3.Focus();
                            }
                            return true;
                        }
                    case Keys.Up:
                        {
                            if (this.fcDate2.Focused)
                            {
                                this.fcDate2.Focus();
                            }
                            else if (this.fcDate1.Focused)
                            {
                                this.fcDate2.Focus();
                            }
                            else if (this.fcNumber2.Focused)
                            {
                                this.fcDate1.Focus();
                            }
                            else if (this.fcNumber3.Focused)
                            {
                                this.fcNumber2.Focus();
                            }
                            return true;
                        }
                    // Function keys call the button handlers directly and then return false, so
                    // normal key processing still follows.
                    case Keys.F6:
                        // F6 reaches the search only while button3 is enabled, that is, after a
                        // range field was entered. F7, F9 and F12 run whichever field has focus.
                        if (this.button3.Enabled)
                        {
                            this.button3_Click(null, null);
                        }
                        return false;
                    case Keys.F7:
                        this.button4_Click(null, null);
                        return false;
                    case Keys.F9:
                        this.button5_Click(null, null);
                        return false;
                    case Keys.F12:
                        this.button6_Click(null, null);
                        return false;
                }
            }
            // Other keys, and every message that is not a key-down, go through normal processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void fcDate2_Enter(object sender, EventArgs e)
        {
            this.fcDate2.BackColor = Color.AliceBlue;
            // Date fields and checkboxes disable the search, since its result can only go into
            // fcNumber2 or fcNumber3.
            this.botan_syori(0);
        }
        private void fcDate1_Enter(object sender, EventArgs e)
        {
            this.fcDate1.BackColor = Color.AliceBlue;
            this.botan_syori(0);
        }
        private void fcNumber2_Enter(object sender, EventArgs e)
        {
            this.fcNumber2.BackColor = Color.AliceBlue;
            // job records which range field a search result goes into: 1 is the start, 2 is the
            // end.
            this.job = 1;
            this.botan_syori(1);
        }
        private void fcNumber3_Enter(object sender, EventArgs e)
        {
            this.fcNumber3.BackColor = Color.AliceBlue;
            this.job = 2;
            this.botan_syori(1);
        }
        private void checkBox1_Enter(object sender, EventArgs e)
        {
            this.botan_syori(0);
        }
        private void checkBox2_Enter(object sender, EventArgs e)
        {
            this.botan_syori(0);
        }
        private void fcNumber2_Leave(object sender, EventArgs e)
        {
            this.fcNumber2.BackColor = Color.White;
        }
        private void fcNumber3_Leave(object sender, EventArgs e)
        {
            this.fcNumber3.BackColor = Color.White;
        }
        /// <summary>
        /// Two-step lookup: the code chosen in kensaku_4_1 is passed to kensaku_4, and its result
        /// goes into the field job points at. On cancel, focus returns to that field; after a start
        /// pick, focus moves to the end field.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            kensaku_4_1 kensaku_4_ = new kensaku_4_1();
            kensaku_4_.code1 = 1;
            kensaku_4_.ShowDialog();
            // A code above 0 from either dialog counts as a pick, and 0 or less counts as a
            // cancel. Each cancel sends focus back to the field that job names.
            if (kensaku_4_.code > 0)
            {
                kensaku_4 kensaku_ = new kensaku_4();
                kensaku_.code1 = 2;
                kensaku_.code = kensaku_4_.code;
                // The second dialog opens only after a pick in the first, and it is started from
                // that pick's code.
                kensaku_.ShowDialog();
                if (kensaku_.code > 0)
                {
                    if (this.job == 1)
                    {
                        this.fcNumber2.ValueNumber = (decimal)kensaku_.code;
                        this.fcNumber3.Focus();
                        return;
                    }
                    // An end pick fills fcNumber3 and keeps focus there.
                    this.fcNumber3.ValueNumber = (decimal)kensaku_.code;
                    this.fcNumber3.Focus();
                    return;
                }
                else
                {
                    if (this.job == 1)
                    {
                        this.fcNumber2.Focus();
                        return;
                    }
                    this.fcNumber3.Focus();
                    return;
                }
            }
            else
            {
                if (this.job == 1)
                {
                    this.fcNumber2.Focus();
                    return;
                }
                this.fcNumber3.Focus();
            }
        }
        private void button4_Click(object sender, EventArgs e)
        {
            // The screen view gets the same inputs as the print, and both code and sbun take the
            // range start.
            getuji_03_sub1 getuji_03_sub = new getuji_03_sub1();
            // fcDate2 is not passed to the screen view, and unlike button5 nothing is validated
            // before the dialog opens. syhi is the raw fcDate1 value, not moved to the month end.
            getuji_03_sub.code = this.com.ConvToInt(this.fcNumber2.ValueNumber);
            getuji_03_sub.syhi = this.com.ConvToInt(this.fcDate1.ValueNumberDate);
            getuji_03_sub.zenkbn = 0;
            // zenkbn follows checkBox1 and zerokbn follows checkBox2, the same pair that become
            // nstart and dflg when printing.
            if (this.checkBox1.Checked)
            {
                getuji_03_sub.zenkbn = 1;
            }
            getuji_03_sub.zerokbn = 0;
            if (this.checkBox2.Checked)
            {
                getuji_03_sub.zerokbn = 1;
            }
            getuji_03_sub.sbun = this.com.ConvToInt(this.fcNumber2.ValueNumber);
            getuji_03_sub.ebun = this.com.ConvToInt(this.fcNumber3.ValueNumber);
            getuji_03_sub.ShowDialog();
            this.fcDate1.Focus();
        }
        private void button5_Click(object sender, EventArgs e)
        {
            this.sflg1 = 0;
            int num = this.com.ConvToInt(this.fcDate1.ValueNumberDate);
            this.dflg = 0;
            if (this.checkBox2.Checked)
            {
                this.dflg = 1;
            }
            this.nstart = 0;
            if (this.checkBox1.Checked)
            {
                this.nstart = 1;
            }
            // The range and both dates are copied into fields because A4_loop1, A4_loop2 and
            // A4_header read them from there, not from the controls.
            this.st_code = this.com.ConvToInt(this.fcNumber2.ValueNumber);
            this.en_code = this.com.ConvToInt(this.fcNumber3.ValueNumber);
            this.syori_ymd = this.com.ConvToInt(this.fcDate1.ValueNumberDate);
            this.today = this.com.ConvToInt(this.fcDate2.ValueNumberDate);
            // A zero day part means the report date has no day, so the run stops here.
            if (this.today % 100 == 0)
            {
                string text = "日付入力が不正です！！";
                string caption = "《 確認 》";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Asterisk;
                MessageBox.Show(text, caption, buttons, icon);
                this.fcDate2.Focus();
                return;
            }
            // Start may be 0, but the end must be positive and not below the start. Example: 1–99
            // passes, while 5–3 and 0–0 are rejected.
            if (this.st_code > this.en_code || this.en_code <= 0)
            {
                string text = "範囲が不正です！！";
                string caption = "《 確認 》";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Asterisk;
                MessageBox.Show(text, caption, buttons, icon);
                this.fcNumber2.Focus();
                return;
            }
            // The progress window is shown, and DoEvents lets it paint before the blocking data
            // call. It is closed before any result message appears.
            getuji_01_sub2 getuji_01_sub = new getuji_01_sub2();
            getuji_01_sub.sw = 1;
            getuji_01_sub.Show();
            Application.DoEvents();
            // The processing month is moved to its last day before hin_new_data_set. Example:
            // 20241113 becomes 20241130.
            int monthDay = this.com.GetMonthDay(this.syori_ymd);
            this.syori_ymd = this.syori_ymd / 100 * 100 + (int)((short)monthDay);
            // Only the results -2 and -1 stop the run. Any other value goes on to the paper check
            // below.
            int num2 = this.ks.hin_new_data_set(3, this.nstart, this.syori_ymd);
            getuji_01_sub.Close();
            // -2 and -1 mean the detail data or the base file is in use on another computer, and
            // nothing is printed.
            if (num2 == -2)
            {
                string text = "明細データは他のコンピュータが使用しています。";
                string caption = "《 ロック 》";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Asterisk;
                MessageBox.Show(text, caption, buttons, icon);
                this.fcDate1.Focus();
                return;
            }
            if (num2 == -1)
            {
                string text = "基本ファイルは他のコンピュータが使用しています。";
                string caption = "《 ロック 》";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Asterisk;
                MessageBox.Show(text, caption, buttons, icon);
                this.fcDate1.Focus();
                return;
            }
            // Only paper_sw 0 leads to the A4 report; other values return without printing.
            short paper_sw = this.cf.cntl_rec.paper_sw;
            if (paper_sw == 0)
            {
                this.A4_loop1();
            }
            this.fcDate2.Focus();
        }
        private void A4_loop1()
        {
            this.xxx = 10;
            this.yyy = 7;
            // Clearing page here makes the numbering restart at 1 on every print run.
            this.pry = 0;
            this.page = 0;
            // The total arrays are fields kept across runs, so each print run clears them first.
            for (int i = 0; i < 4; i++)
            {
                this.syokei_su[i] = 0;
                this.syokei_kin[i] = 0;
                this.goukei_su[i] = 0;
                this.goukei_kin[i] = 0;
            }
            // If StartDocument fails, nothing prints and the progress window is never shown.
            if (!this.m_prnCom.StartDocument())
            {
                return;
            }
            // The title, A4 paper and width options are set only after StartDocument has
            // succeeded.
            this.m_prnCom.PrnInit("【商品在庫月報】", System.Drawing.Printing.PaperKind.A4, true);
            this.m_prnCom.m_AutoHaba = true;
            this.m_prnCom.m_AutoHabaFull = true;
            // A second progress window, with sw 2, stays up for the whole print and closes after
            // EndDocument.
            getuji_01_sub2 getuji_01_sub = new getuji_01_sub2();
            getuji_01_sub.sw = 2;
            getuji_01_sub.Show();
            Application.DoEvents();
            this.wk_buncd = 0;
            this.print_switch = 0;
            // The query takes the categories in the inclusive range for the control year. Each
            // returned row is then checked again in the loop below against en_code and nendo.
            string text = string.Concat(new object[]
            {
                "select* from 分類マスタファイル where code between ",
                this.st_code,
                " and ",
                this.en_code,
                " and nendo = ",
                this.cf.cntl_rec.nendo
            });
            // If Open fails or returns no rows, pry stays 0 and the run ends with an empty
            // document.
            if (this.m_BUNRUI.Open(text, this.db.GetConnection))
            {
                if (!this.m_BUNRUI.EOF())
                {
                    this.m_BUNRUI.MoveFirst();
                    // Each category row is read again by code and nendo through Bunrui_read. This
                    // fills bf.bunrui_rec with the current category, which A4_loop2 and A4_header2
                    // read.
                    this.bf.bunrui_sql = string.Concat(new object[]
                    {
                        "select* from 分類マスタファイル where code = ",
                        this.com.ConvToInt(this.m_BUNRUI.OReader("code")),
                        " and nendo = ",
                        this.cf.cntl_rec.nendo
                    });
                    int num = this.bf.Bunrui_read();
                    // The loop stops at the first failed read, a code above en_code, or a nendo
                    // other than the control year. 99 marks the end of the recordset.
                    while (num == 0 && this.bf.bunrui_rec.code <= this.en_code && this.bf.bunrui_rec.nendo == this.cf.cntl_rec.nendo)
                    {
                        // A4_loop2 prints the whole category, including its subtotal when an item
                        // was printed, before the next row is taken.
                        this.A4_loop2();
                        this.m_BUNRUI.MoveNext();
                        if (!this.m_BUNRUI.EOF())
                        {
                            this.bf.bunrui_sql = string.Concat(new object[]
                            {
                                "select* from 分類マスタファイル where code = ",
                                this.com.ConvToInt(this.m_BUNRUI.OReader("code")),
                                " and nendo = ",
                                this.cf.cntl_rec.nendo
                            });
                            num = this.bf.Bunrui_read();
                        }
                        else
                        {
                            num = 99;
                        }
                    }
                }
            }
            // The grand total and the last footer appear only if a page was started. EndDocument
            // is still called on every path that got past StartDocument.
            if (this.pry > 0)
            {
                this.A4_goukei();
                // The closing grid uses minus 2. With pry 30 this gives 28 rows and a box ending
                // at yyy + 32.
                this.A4_footer(2);
                this.m_prnCom.EndPage();
            }
            this.m_prnCom.EndDocument();
            getuji_01_sub.Close();
        }
        private void A4_loop2()
        {
            short printSwitch = 0;
            this.wk_check = 0;
            // The recordset sets the order, kana then code. Each row is read again through
            // Hinmas_read, and the loop stops at the first failed read or at a bun other than the
            // current category. 99 marks the end of the recordset.
            string text = "select * from 商品マスタファイル where bun = " + this.bf.bunrui_rec.code + " order by kana,code";
            if (this.m_HINMAS.Open(text, this.db.GetConnection))
            {
                if (!this.m_HINMAS.EOF())
                {
                    this.m_HINMAS.MoveFirst();
                    // hinmas_sql is rebuilt for each row from bun and the trimmed code.
                    // Hinmas_read then fills bf.hinmas_rec, which the loop condition, the filters
                    // and A4_print all use.
                    this.bf.hinmas_sql = "select * from 商品マスタファイル where bun = " + this.bf.bunrui_rec.code;
                    Class_CntlData class_CntlData = this.bf;
                    // Single quotes are doubled so the code can sit inside a SQL string literal.
                    class_CntlData.hinmas_sql = class_CntlData.hinmas_sql + " and code = '" + this.com.ConvToString(this.m_HINMAS.OReader("code")).Trim().Replace("'", "''") + "'";
                    int num = this.bf.Hinmas_read();
                    while (num == 0 && this.bf.hinmas_rec.bun == this.bf.bunrui_rec.code)
                    {
                        // Only items with kkbn 1 are listed, and codes for which Zenkaku_Check
                        // returns true are skipped.
                        if (this.bf.hinmas_rec.kkbn == 1)
                        {
                            // Only the padded copy goes to Zenkaku_Check. The data query below
                            // uses the trimmed code.
                            string oldValue = this.bf.hinmas_rec.code;
                            oldValue = oldValue.TrimEnd();
                            oldValue += "                    ";
                            if (!this.com.Zenkaku_Check(oldValue))
                            {
                                // The data row is looked up by item code and control year. A
                                // result of 0 from Hindata_read is required before the item can
                                // print.
                                this.bf.hindata_sql = string.Concat(new object[]
                                {
                                    "select * from 商品データファイル where code = '",
                                    this.bf.hinmas_rec.code.Trim().Replace("'", "''"),
                                    "' and nendo = ",
                                    this.cf.cntl_rec.nendo
                                });
                                int num2 = this.bf.Hindata_read();
                                int num3 = 0;
                                // With the zero-skip option on, an item is dropped only when all
                                // five movement fields are zero; any nonzero one keeps it. With it
                                // off, num3 stays 0 and every item with a data record prints.
                                if (num2 == 0 && this.dflg == 1)
                                {
                                    num3 = 999;
                                    if (this.bf.hindata_rec.g_kurisu != 0)
                                    {
                                        num3 = 0;
                                    }
                                    if (this.bf.hindata_rec.nyusu != 0)
                                    {
                                        num3 = 0;
                                    }
                                    if (this.bf.hindata_rec.syusu != 0)
                                    {
                                        num3 = 0;
                                    }
                                    if (this.bf.hindata_rec.nyu != 0)
                                    {
                                        num3 = 0;
                                    }
                                    if (this.bf.hindata_rec.syu != 0)
                                    {
                                        num3 = 0;
                                    }
                                }
                                // Items with no data record for the control year, or whose record
                                // code differs, are never printed.
                                if (num2 == 0 && num3 == 0 && this.bf.hindata_rec.code == this.bf.hinmas_rec.code)
                                {
                                    // pry 0 means no page is open. The first page opens only when
                                    // an item is actually printed, so a run with nothing to print
                                    // produces no page.
                                    if (this.pry == 0)
                                    {
                                        // pry 4 puts the first body line at yyy + 4, the bottom of
                                        // the heading box that A4_header draws from yyy + 2.
                                        this.m_prnCom.StartPage();
                                        this.A4_header();
                                        this.pry = 4;
                                        printSwitch = 0;
                                    }
                                    // Body lines run up to pry 46. The check comes before the
                                    // category heading and the item, so the new page starts before
                                    // either is drawn. If printSwitch is still 0, nothing from
                                    // this category is on the page yet and the footer subtracts 4
                                    // instead of 3.
                                    if (this.pry > 46)
                                    {
                                        if (printSwitch == 0)
                                        {
                                            // Example for this branch: pry 47 gives 43 rows and a
                                            // box bottom at yyy + 47.
                                            this.A4_footer(4);
                                        }
                                        else
                                        {
                                            this.A4_footer(3);
                                        }
                                        // EndPage and StartPage come as a pair. The new header and
                                        // pry 4 are in place before anything from this category is
                                        // drawn on the new page.
                                        this.m_prnCom.EndPage();
                                        this.m_prnCom.StartPage();
                                        this.A4_header();
                                        this.pry = 4;
                                        printSwitch = 0;
                                    }
                                    // printSwitch is local, so the category heading prints once
                                    // per category and again at the top of each new page the
                                    // category continues onto.
                                    if (printSwitch == 0)
                                    {
                                        this.A4_header2();
                                        this.pry++;
                                        printSwitch = 1;
                                    }
                                    // A4_print draws at the current pry and adds this item into
                                    // the subtotals before pry moves on.
                                    this.A4_print();
                                    this.pry++;
                                    this.wk_check = 1;
                                }
                            }
                        }
                        // MoveNext runs for every row, including rows dropped by kkbn,
                        // Zenkaku_Check or the zero test, so the loop always moves toward the end
                        // of the recordset.
                        this.m_HINMAS.MoveNext();
                        if (!this.m_HINMAS.EOF())
                        {
                            this.bf.hinmas_sql = "select * from 商品マスタファイル where bun = " + this.bf.bunrui_rec.code;
                            Class_CntlData class_CntlData2 = this.bf;
                            class_CntlData2.hinmas_sql = class_CntlData2.hinmas_sql + " and code = '" + this.com.ConvToString(this.m_HINMAS.OReader("code")).Trim().Replace("'", "''") + "'";
                            num = this.bf.Hinmas_read();
                        }
                        else
                        {
                            num = 99;
                        }
                    }
                }
            }
            // A subtotal is printed only for categories that printed at least one item, so empty
            // categories leave no heading and no subtotal. The subtotal and its rule take two
            // lines.
            if (this.wk_check == 1)
            {
                if (this.pry > 46)
                {
                    // An item has been printed when this runs, so printSwitch is 1 here, and minus
                    // 3 matches the item path's break.
                    this.A4_footer(3);
                    this.m_prnCom.EndPage();
                    this.m_prnCom.StartPage();
                    this.A4_header();
                    this.pry = 4;
                    printSwitch = 0;
                }
                // After a break, the heading is printed again so that the subtotal is never alone
                // on a page without its category name.
                if (printSwitch == 0)
                {
                    this.A4_header2();
                    this.pry++;
                    printSwitch = 1;
                }
                this.A4_syokei();
                // A4_syokei writes at pry and draws its rule at pry + 2. Moving pry by 2 puts the
                // next heading or the grand total at the rule's row offset.
                this.pry += 2;
            }
        }
        private void A4_header()
        {
            // This resets syori_ymd to day 1 of its month, so the printed period runs from the 1st
            // to num, the month end. button5 sets syori_ymd to the month end before
            // hin_new_data_set, and after the first header it holds day 1. Example: 20241130
            // becomes 20241101, and num is 20241130.
            this.syori_ymd = this.syori_ymd / 100 * 100 + 1;
            int monthDay = this.com.GetMonthDay(this.syori_ymd);
            // num is built from syori_ymd after the day was set to 1, so it is always that month's
            // last day.
            int num = this.syori_ymd / 100 * 100 + (int)((short)monthDay);
            // The title has its own Sfont call and absolute position. Sfont is called again before
            // the rest of the header, which uses xxx and yyy offsets.
            this.m_prnCom.Sfont(2, 15.0, 200, 0, 0, 0, 0);
            this.m_prnCom.Mdisp(5900, 900, "＊＊＊商品在庫月報＊＊＊", 1);
            this.m_prnCom.Sfont(2, 10.0, 90, 0, 0, 0, 0);
            string text;
            // Here only nkbn 0 gives Western dates, while the Load handler uses era formats only
            // for nkbn 1. Any other nkbn value therefore shows Western dates on screen and era
            // dates in print.
            if (this.cf.cntl_rec.nkbn == 0)
            {
                text = this.com.DateString2("YYYY年MM月dd日", this.today);
            }
            else
            {
                text = this.com.DateString2("NGjj年MM月dd日", this.today);
            }
            text += "\u3000現在";
            // The report date is at the left of the header line and the period is at xxx + 30. The
            // page number sits two lines higher at xxx + 150.
            this.m_prnCom.Mdisp(this.xxx + 2, this.yyy, text, 0);
            if (this.cf.cntl_rec.nkbn == 0)
            {
                text = this.com.DateString2("YYYY年MM月dd日", this.syori_ymd);
            }
            else
            {
                text = this.com.DateString2("NGjj年MM月dd日", this.syori_ymd);
            }
            text += "～";
            if (this.cf.cntl_rec.nkbn == 0)
            {
                text += this.com.DateString2("YYYY年MM月dd日", num);
            }
            else
            {
                text += this.com.DateString2("NGjj年MM月dd日", num);
            }
            this.m_prnCom.Mdisp(this.xxx + 30, this.yyy, text, 0);
            // A4_header runs once for each StartPage, so page counts pages.
            this.page++;
            text = "Page:";
            // The page number is right-aligned in 4 characters, for example "   7".
            text += this.page.ToString("####").PadLeft(4, ' ');
            this.m_prnCom.Mdisp(this.xxx + 150, this.yyy - 2, text, 0);
            this.m_prnCom.Mdisp(this.xxx + 128, this.yyy, this.cf.cntl_rec.syamei, 0);
            // The column widths add up to 158 (16 + 34 + 4×12 + 4×15), which matches the box from
            // xxx+1 to xxx+159. Quantity columns start at +51 and amount columns at +99, so the
            // Mdisp offsets 52..88 step 12 and 100..145 step 15 fall inside them.
            this.m_prnCom.Ptable(this.xxx + 1, this.yyy + 1, "16,34,12,12,12,12,15,15,15,15", "2", 1, 1);
            this.m_prnCom.Pbox(this.xxx + 1, this.yyy + 2, this.xxx + 159, this.yyy + 4, 5, 0, 5);
            this.m_prnCom.Mdisp(this.xxx + 2, this.yyy + 2, "商品コード", 0);
            this.m_prnCom.MdispAve(this.xxx + 24, this.yyy + 2, "商品名", 16, 0);
            this.m_prnCom.Mdisp(this.xxx + 52, this.yyy + 2, "繰越在庫数", 0);
            this.m_prnCom.Mdisp(this.xxx + 64, this.yyy + 2, "当月入庫数", 0);
            this.m_prnCom.Mdisp(this.xxx + 76, this.yyy + 2, "当月出庫数", 0);
            this.m_prnCom.Mdisp(this.xxx + 88, this.yyy + 2, "差引在庫数", 0);
            this.m_prnCom.MdispAve(this.xxx + 100, this.yyy + 2, "繰越在庫金額", 13, 0);
            this.m_prnCom.MdispAve(this.xxx + 115, this.yyy + 2, "当月入庫金額", 13, 0);
            this.m_prnCom.MdispAve(this.xxx + 130, this.yyy + 2, "当月出庫金額", 13, 0);
            this.m_prnCom.MdispAve(this.xxx + 145, this.yyy + 2, "差引在庫金額", 13, 0);
        }
        /// <summary>
        /// Prints the category code and name on the current line, and the caller advances pry.
        /// </summary>
        private void A4_header2()
        {
            this.m_prnCom.Mdisp(this.xxx + 2, this.yyy + this.pry, "【 分類名称 】", 0);
            // The code is turned into text without padding. Code 3 prints as "3 " followed by the
            // category name.
            string text = this.com.ConvToString(this.bf.bunrui_rec.code);
            text += " ";
            text += this.bf.bunrui_rec.name;
            this.m_prnCom.Mdisp(this.xxx + 18, this.yyy + this.pry, text, 0);
        }
        private void A4_print()
        {
            // xpos starts at 0. A suryo_sw other than 0, 1 or 2 prints no quantities, and 0 is
            // added to the closing-quantity subtotal.
            int xpos = 0;
            this.m_prnCom.Mdisp(this.xxx + 2, this.yyy + this.pry, this.bf.hinmas_rec.code, 0);
            // Code and name are drawn as stored, without trimming or padding.
            this.m_prnCom.Mdisp(this.xxx + 18, this.yyy + this.pry, this.bf.hinmas_rec.name, 0);
            // Quantities are stored in hundredths, and suryo_sw chooses 0, 1 or 2 decimals.
            // Example: 1234 prints as "12", "12.3" or "12.34", right-aligned to 10 characters.
            switch (cf.cntl_rec.suryo_sw)
            {
                case 0:
                    // Dividing by 100.0 gives a double, so the whole-number format rounds: 1260
                    // prints as "13".
                    m_prnCom.Mdisp(
                        xxx + 52,
                        yyy + pry,
                        (bf.hindata_rec.g_kurisu / 100.0).ToString("##,###,##0").PadLeft(10, ' '),
                        0
                    );
                    m_prnCom.Mdisp(
                        xxx + 64,
                        yyy + pry,
                        (bf.hindata_rec.nyusu / 100.0).ToString("##,###,##0").PadLeft(10, ' '),
                        0
                    );
                    m_prnCom.Mdisp(
                        xxx + 76,
                        yyy + pry,
                        (bf.hindata_rec.syusu / 100.0).ToString("##,###,##0").PadLeft(10, ' '),
                        0
                    );
                    // Closing quantity is brought forward plus in minus out, still in hundredths.
                    xpos = bf.hindata_rec.g_kurisu + bf.hindata_rec.nyusu - bf.hindata_rec.syusu;
                    m_prnCom.Mdisp(xxx + 88, yyy + pry, (xpos / 100.0).ToString("##,###,##0").PadLeft(10, ' '), 0);
                    break;
                case 1:
                    m_prnCom.Mdisp(
                        xxx + 52,
                        yyy + pry,
                        (bf.hindata_rec.g_kurisu / 100.0).ToString("####,##0.0").PadLeft(10, ' '),
                        0
                    );
                    m_prnCom.Mdisp(
                        xxx + 64,
                        yyy + pry,
                        (bf.hindata_rec.nyusu / 100.0).ToString("####,##0.0").PadLeft(10, ' '),
                        0
                    );
                    m_prnCom.Mdisp(
                        xxx + 76,
                        yyy + pry,
                        (bf.hindata_rec.syusu / 100.0).ToString("####,##0.0").PadLeft(10, ' '),
                        0
                    );
                    xpos = bf.hindata_rec.g_kurisu + bf.hindata_rec.nyusu - bf.hindata_rec.syusu;
                    m_prnCom.Mdisp(xxx + 88, yyy + pry, (xpos / 100.0).ToString("####,##0.0").PadLeft(10, ' '), 0);
                    break;
                case 2:
                    m_prnCom.Mdisp(
                        xxx + 52,
                        yyy + pry,
                        (bf.hindata_rec.g_kurisu / 100.0).ToString("###,##0.00").PadLeft(10, ' '),
                        0
                    );
                    m_prnCom.Mdisp(
                        xxx + 64,
                        yyy + pry,
                        (bf.hindata_rec.nyusu / 100.0).ToString("###,##0.00").PadLeft(10, ' '),
                        0
                    );
                    m_prnCom.Mdisp(
                        xxx + 76,
                        yyy + pry,
                        (bf.hindata_rec.syusu / 100.0).ToString("###,##0.00").PadLeft(10, ' '),
                        0
                    );
                    xpos = bf.hindata_rec.g_kurisu + bf.hindata_rec.nyusu - bf.hindata_rec.syusu;
                    m_prnCom.Mdisp(xxx + 88, yyy + pry, (xpos / 100.0).ToString("###,##0.00").PadLeft(10, ' '), 0);
                    break;
            }
            // Quantity subtotals stay in hundredths and are scaled only when printed.
            syokei_su[0] += bf.hindata_rec.g_kurisu;
            syokei_su[1] += bf.hindata_rec.nyusu;
            syokei_su[2] += bf.hindata_rec.syusu;
            // xpos holds the closing quantity here and is overwritten with the closing value
            // below, so this line must stay above that assignment.
            syokei_su[3] += xpos;
            // Money columns print the stored whole amounts unchanged, right-aligned to 13
            // characters. The third column is taken from uri.
            m_prnCom.Mdisp(xxx + 100, yyy + pry, bf.hindata_rec.g_kuri.ToString("#,###,###,##0").PadLeft(13, ' '), 0);
            m_prnCom.Mdisp(xxx + 115, yyy + pry, bf.hindata_rec.nyu.ToString("#,###,###,##0").PadLeft(13, ' '), 0);
            m_prnCom.Mdisp(xxx + 130, yyy + pry, bf.hindata_rec.uri.ToString("#,###,###,##0").PadLeft(13, ' '), 0);
            // The closing value is recomputed from the closing quantity times genka, not from the
            // money columns printed beside it, and ToHalfJust rounds it to whole units. genka is
            // read from the m_HINMAS row, which still matches bf.hinmas_rec because A4_loop2 moves
            // to the next row only after this call. Example: (1250 + 500 - 250) / 100 = 15, times
            // genka 120 = 1800.
            xpos = com.ConvToInt(
                com.ToHalfJust(
                    (decimal)(bf.hindata_rec.g_kurisu + bf.hindata_rec.nyusu - bf.hindata_rec.syusu)
                        / 100M
                        * (decimal)com.ConvToInt(m_HINMAS.OReader("genka")),
                    0
                )
            );
            m_prnCom.Mdisp(xxx + 145, yyy + pry, xpos.ToString("#,###,###,##0").PadLeft(13, ' '), 0);
            // Slot 3 of the amount subtotal takes the recomputed closing value, not a stored
            // amount.
            syokei_kin[0] += bf.hindata_rec.g_kuri;
            syokei_kin[1] += bf.hindata_rec.nyu;
            syokei_kin[2] += bf.hindata_rec.uri;
            syokei_kin[3] += xpos;
        }
        private void A4_syokei()
        {
            // The label sits at the name column. The figures use the same column offsets as
            // A4_print, through i * 12 for quantities and i * 15 for amounts.
            this.m_prnCom.Mdisp(this.xxx + 18, this.yyy + this.pry, "【 小  計 】", 0);
            switch (cf.cntl_rec.suryo_sw)
            {
                case 0:
                    // Case 0 divides int by int, so the hundredths are cut off rather than
                    // rounded: a subtotal of 1260 prints as "12".
                    for (int i = 0; i < 4; i++)
                    {
                        m_prnCom.Mdisp(
                            xxx + 52 + i * 12,
                            yyy + pry,
                            (syokei_su[i] / 100).ToString("##,###,##0").PadLeft(10, ' '),
                            0
                        );
                    }
                    break;
                case 1:
                    for (int i = 0; i < 4; i++)
                    {
                        m_prnCom.Mdisp(
                            xxx + 52 + i * 12,
                            yyy + pry,
                            (syokei_su[i] / 100.0).ToString("####,##0.0").PadLeft(10, ' '),
                            0
                        );
                    }
                    break;
                case 2:
                    for (int i = 0; i < 4; i++)
                    {
                        m_prnCom.Mdisp(
                            xxx + 52 + i * 12,
                            yyy + pry,
                            (syokei_su[i] / 100.0).ToString("###,##0.00").PadLeft(10, ' '),
                            0
                        );
                    }
                    break;
            }
            for (int i = 0; i < 4; i++)
            {
                m_prnCom.Mdisp(
                    xxx + 100 + i * 15,
                    yyy + pry,
                    syokei_kin[i].ToString("#,###,###,##0").PadLeft(13, ' '),
                    0
                );
            }
            // The rule spans the width of the header box, from xxx + 1 to xxx + 159, two lines
            // below the subtotal.
            m_prnCom.Pline(xxx + 1, yyy + pry + 2, xxx + 159, yyy + pry + 2, 1, 0, 5);
            // Subtotals roll into the grand totals and are cleared here, so A4_syokei must run
            // once per printed category and no more.
            for (int i = 0; i < 4; i++)
            {
                goukei_su[i] += syokei_su[i];
                syokei_su[i] = 0;
                goukei_kin[i] += syokei_kin[i];
                syokei_kin[i] = 0;
            }
        }
        /// <summary>
        /// Grand totals print on the line that follows the last subtotal and its rule.
        /// </summary>
        private void A4_goukei()
        {
            this.m_prnCom.Mdisp(this.xxx + 18, this.yyy + this.pry, "【 合  計 】", 0);
            switch (cf.cntl_rec.suryo_sw)
            {
                case 0:
                    // Case 0 again uses integer division, so the hundredths are cut off as in
                    // A4_syokei.
                    for (int i = 0; i < 4; i++)
                    {
                        m_prnCom.Mdisp(
                            xxx + 52 + i * 12,
                            yyy + pry,
                            (goukei_su[i] / 100).ToString("##,###,##0").PadLeft(10, ' '),
                            0
                        );
                    }
                    break;
                case 1:
                    for (int i = 0; i < 4; i++)
                    {
                        m_prnCom.Mdisp(
                            xxx + 52 + i * 12,
                            yyy + pry,
                            (goukei_su[i] / 100.0).ToString("####,##0.0").PadLeft(10, ' '),
                            0
                        );
                    }
                    break;
                case 2:
                    for (int i = 0; i < 4; i++)
                    {
                        m_prnCom.Mdisp(
                            xxx + 52 + i * 12,
                            yyy + pry,
                            (goukei_su[i] / 100.0).ToString("###,##0.00").PadLeft(10, ' '),
                            0
                        );
                    }
                    break;
            }
            // Grand amounts print in the subtotal columns, and no rule is drawn under them.
            for (int i = 0; i < 4; i++)
            {
                m_prnCom.Mdisp(
                    xxx + 100 + i * 15,
                    yyy + pry,
                    goukei_kin[i].ToString("#,###,###,##0").PadLeft(13, ' '),
                    0
                );
            }
        }
        /// <summary>
        /// Draws the ruled grid for the page body. minus is subtracted from pry to give the row
        /// count and the box bottom, and callers pass 4, 3 or 2 depending on the path. Example: pry
        /// 47 with minus 3 gives 44 rows and a box bottom at yyy + 48.
        /// </summary>
        private void A4_footer(short minus)
        {
            // Ptable takes the row count as text, in the same way the header passes "2".
            string pdata = this.com.ConvToString(this.pry - (int)minus);
            // The grid repeats the header's column widths so that body lines sit under their
            // headings.
            this.m_prnCom.Ptable(this.xxx + 1, this.yyy + 3, "16,34,12,12,12,12,15,15,15,15", pdata, 1, 1);
            this.m_prnCom.Pbox(
                this.xxx + 1,
                this.yyy + 4,
                this.xxx + 159,
                this.yyy + 4 + this.pry - (int)minus,
                5,
                0,
                5
            );
        }
        private void button6_Click(object sender, EventArgs e)
        {
            // Closing the form raises FormClosed, which closes the connection if it is open.
            Close();
        }
        /// <summary>
        /// Previous month: fcDate1 becomes the 1st of the prior month and fcDate2 its last day.
        /// Example: 20241113 gives 20241001 and 20241031.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            int num = this.com.ConvToInt(this.fcDate1.ValueNumberDate);
            // The day is set to 1 before any month arithmetic, so both results depend only on the
            // year and month.
            num = num / 100 * 100 + 1;
            int num2 = num;
            num = this.com.AddDateTime(num, 0, -1, 0);
            num2 = this.com.AddDateTime(num2, 0, 0, -1);
            this.fcDate1.ValueNumberDate = num;
            this.fcDate2.ValueNumberDate = num2;
        }
        /// <summary>
        /// Next month: fcDate1 becomes the 1st of the next month, and fcDate2 is two months on
        /// minus one day. Example: 20241113 gives 20241201 and 20241231.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            int num = this.com.ConvToInt(this.fcDate1.ValueNumberDate);
            num = num / 100 * 100 + 1;
            int num2 = num;
            num = this.com.AddDateTime(num, 0, 1, 0);
            num2 = this.com.AddDateTime(num2, 0, 2, -1);
            this.fcDate1.ValueNumberDate = num;
            this.fcDate2.ValueNumberDate = num2;
        }
        /// <summary>
        /// Converts twips, at 1440 per inch, to millimetres. Example: 1440 gives 25.4.
        /// </summary>
        private void zahyou(int x1, int y1, int x2, int y2)
        {
            this.ofx = 0f;
            this.ofy1 = 0f;
            this.ofx1 = 0f;
            this.ofy1 = 0f;
            this.ofx = (float)x1 / 1440f * 25.4f;
            // Example: y1 of 2880 gives ofy 50.8.
            this.ofy = (float)y1 / 1440f * 25.4f;
            this.ofx1 = (float)x2 / 1440f * 25.4f;
            this.ofy1 = (float)y2 / 1440f * 25.4f;
        }
        private void fcDate2_Leave(object sender, EventArgs e)
        {
            this.fcDate2.BackColor = Color.White;
            // Leaving with no day part sends focus back here. button5 still needs its own test,
            // since F9 reaches it through ProcessCmdKey without any Leave.
            if (this.com.ConvToInt(this.fcDate2.ValueNumberDate) % 100 == 0)
            {
                string text = "日付入力が不正です！！";
                string caption = "《 確認 》";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Asterisk;
                MessageBox.Show(text, caption, buttons, icon);
                this.fcDate2.Focus();
                return;
            }
        }
        /// <summary>
        /// Leaving the month field always sets the report date to that month's last day, replacing
        /// any date typed there before. Example: 20240215 gives 20240229.
        /// </summary>
        private void fcDate1_Leave(object sender, EventArgs e)
        {
            this.fcDate1.BackColor = Color.White;
            int num = this.com.ConvToInt(this.fcDate1.ValueNumberDate);
            num = num / 100 * 100 + 1;
            // Adding one month and subtracting one day from the 1st gives the month end: 20240201
            // becomes 20240229.
            num = this.com.AddDateTime(num, 0, 1, -1);
            this.fcDate2.ValueNumberDate = num;
        }
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The database connection is closed in
            // FormClosed.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out the controls and wires their events. By TabIndex, the tab order runs fcDate2,
        /// fcDate1, fcNumber2, fcNumber3, the two checkboxes, then button3 to button6, which
        /// matches the key moves in ProcessCmdKey. The date values set here are replaced by the
        /// Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label13 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.fcDate2 = new DorvoZa.Control.FcDate();
            this.fcNumber3 = new DorvoZa.Control.FcNumber();
            this.label9 = new System.Windows.Forms.Label();
            this.fcNumber2 = new DorvoZa.Control.FcNumber();
            this.label8 = new System.Windows.Forms.Label();
            this.button8 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.fcDate1 = new DorvoZa.Control.FcDate();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Location = new System.Drawing.Point(1, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(577, 27);
            this.label13.TabIndex = 182;
            this.label13.Text = "【 商品在庫月報 】";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(36, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(132, 27);
            this.label1.TabIndex = 187;
            this.label1.Text = "出　力　日　付";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.fcDate2.FC_CalendarBtn = false;
            this.fcDate2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
            this.fcDate2.FC_DateFormatCustom = "";
            this.fcDate2.FC_DefaultDate = true;
            this.fcDate2.FC_EnterMove = false;
            this.fcDate2.FC_EventBtn = false;
            this.fcDate2.FC_NengoSelect = DorvoZa.Control.FcDate.eNengoSelect.Nomal;
            this.fcDate2.FC_ShiftKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.False;
            this.fcDate2.FC_ShiftKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDate2.FC_SpaceKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.DrpoDownCalendar;
            this.fcDate2.FC_SpaceKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDate2.FC_TimeZoneSelect = DorvoZa.Control.FcDate.eTimeZoneSelect.Nomal;
            this.fcDate2.FC_UpDownEnable = true;
            this.fcDate2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.fcDate2.Location = new System.Drawing.Point(174, 36);
            this.fcDate2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDate2.Name = "fcDate2";
            this.fcDate2.Size = new System.Drawing.Size(175, 26);
            this.fcDate2.TabIndex = 186;
            this.fcDate2.Text = "令和 06年11月13日";
            this.fcDate2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDate2.ValueDateTime = new System.DateTime(2024, 11, 13, 0, 0, 0, 0);
            this.fcDate2.ValueNumberDate = 20241113;
            this.fcDate2.ValueNumberDateTime = 20241113000000;
            this.fcDate2.ValueNumberTime = 0;
            this.fcDate2.Enter += new System.EventHandler(this.fcDate2_Enter);
            this.fcDate2.Leave += new System.EventHandler(this.fcDate2_Leave);
            this.fcNumber3.FC_CalcBtn = false;
            this.fcNumber3.FC_EnterMove = true;
            this.fcNumber3.FC_EventBtn = false;
            this.fcNumber3.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            this.fcNumber3.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            this.fcNumber3.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            this.fcNumber3.FC_NullInfoDisp = false;
            this.fcNumber3.FC_NullInfoText = "入力してください。";
            this.fcNumber3.FC_NumericFormat = "########";
            this.fcNumber3.FC_PlusDisp = false;
            this.fcNumber3.FC_Revers = true;
            this.fcNumber3.FC_ZeroDisp = false;
            this.fcNumber3.ForeColor = System.Drawing.Color.Black;
            this.fcNumber3.Location = new System.Drawing.Point(314, 125);
            this.fcNumber3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber3.Name = "fcNumber3";
            this.fcNumber3.Size = new System.Drawing.Size(103, 26);
            this.fcNumber3.TabIndex = 219;
            this.fcNumber3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber3.ValueNumber = new decimal(new int[] { 0, 0, 0, 0 });
            this.fcNumber3.ValueNumberInt = 0;
            this.fcNumber3.Enter += new System.EventHandler(this.fcNumber3_Enter);
            this.fcNumber3.Leave += new System.EventHandler(this.fcNumber3_Leave);
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Location = new System.Drawing.Point(284, 125);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 27);
            this.label9.TabIndex = 218;
            this.label9.Text = "～";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.fcNumber2.Location = new System.Drawing.Point(174, 125);
            this.fcNumber2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber2.Name = "fcNumber2";
            this.fcNumber2.Size = new System.Drawing.Size(103, 26);
            this.fcNumber2.TabIndex = 217;
            this.fcNumber2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber2.ValueNumber = new decimal(new int[] { 0, 0, 0, 0 });
            this.fcNumber2.ValueNumberInt = 0;
            this.fcNumber2.Enter += new System.EventHandler(this.fcNumber2_Enter);
            this.fcNumber2.Leave += new System.EventHandler(this.fcNumber2_Leave);
            this.label8.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Location = new System.Drawing.Point(36, 125);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(132, 27);
            this.label8.TabIndex = 216;
            this.label8.Text = "分　類　範　囲";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button8.Location = new System.Drawing.Point(424, 74);
            this.button8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(61, 36);
            this.button8.TabIndex = 215;
            this.button8.Text = "＞＞";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            this.button7.Location = new System.Drawing.Point(357, 74);
            this.button7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(61, 36);
            this.button7.TabIndex = 214;
            this.button7.Text = "＜＜";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            this.label3.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(36, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(132, 27);
            this.label3.TabIndex = 213;
            this.label3.Text = "処　理　年　月";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.fcDate1.FC_CalendarBtn = false;
            this.fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYM_Model2;
            this.fcDate1.FC_DateFormatCustom = "";
            this.fcDate1.FC_DefaultDate = true;
            this.fcDate1.FC_EnterMove = false;
            this.fcDate1.FC_EventBtn = false;
            this.fcDate1.FC_NengoSelect = DorvoZa.Control.FcDate.eNengoSelect.Nomal;
            this.fcDate1.FC_ShiftKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.False;
            this.fcDate1.FC_ShiftKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDate1.FC_SpaceKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.DrpoDownCalendar;
            this.fcDate1.FC_SpaceKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDate1.FC_TimeZoneSelect = DorvoZa.Control.FcDate.eTimeZoneSelect.Nomal;
            this.fcDate1.FC_UpDownEnable = true;
            this.fcDate1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.fcDate1.Location = new System.Drawing.Point(174, 78);
            this.fcDate1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDate1.Name = "fcDate1";
            this.fcDate1.Size = new System.Drawing.Size(175, 26);
            this.fcDate1.TabIndex = 212;
            this.fcDate1.Text = "令和 06年11月";
            this.fcDate1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDate1.ValueDateTime = new System.DateTime(2024, 11, 13, 0, 0, 0, 0);
            this.fcDate1.ValueNumberDate = 20241113;
            this.fcDate1.ValueNumberDateTime = 20241113000000;
            this.fcDate1.ValueNumberTime = 0;
            this.fcDate1.Enter += new System.EventHandler(this.fcDate1_Enter);
            this.fcDate1.Leave += new System.EventHandler(this.fcDate1_Leave);
            this.checkBox1.AutoSize = true;
            this.checkBox1.ForeColor = System.Drawing.Color.Blue;
            this.checkBox1.Location = new System.Drawing.Point(39, 170);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(198, 23);
            this.checkBox1.TabIndex = 220;
            this.checkBox1.Text = "年度開始より計算する";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Enter += new System.EventHandler(this.checkBox1_Enter);
            this.checkBox2.AutoSize = true;
            this.checkBox2.ForeColor = System.Drawing.Color.Blue;
            this.checkBox2.Location = new System.Drawing.Point(39, 211);
            this.checkBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(257, 23);
            this.checkBox2.TabIndex = 221;
            this.checkBox2.Text = "数量ゼロのデータは印刷しない";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Enter += new System.EventHandler(this.checkBox2_Enter);
            this.button6.Location = new System.Drawing.Point(426, 253);
            this.button6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(137, 36);
            this.button6.TabIndex = 225;
            this.button6.Text = "終　　了/F12";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            this.button5.Location = new System.Drawing.Point(289, 253);
            this.button5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(137, 36);
            this.button5.TabIndex = 224;
            this.button5.Text = "印　　刷/F9";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            this.button4.Location = new System.Drawing.Point(152, 253);
            this.button4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(137, 36);
            this.button4.TabIndex = 223;
            this.button4.Text = "画面表示/F7";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.button3.Location = new System.Drawing.Point(15, 253);
            this.button3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(137, 36);
            this.button3.TabIndex = 222;
            this.button3.Text = "CD検索/F6";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(10.0F, 19.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 297);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.fcNumber3);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.fcNumber2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.fcDate1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.fcDate2);
            this.Controls.Add(this.label13);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "getuji_03";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 商品在庫月報 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.getuji_03_FormClosed);
            this.Load += new System.EventHandler(this.getuji_03_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
