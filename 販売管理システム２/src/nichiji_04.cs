/*
 * Loads one customer's detail lines from a chosen start month into a grid, lets the user edit the
 * payment columns, keeps the totals up to date and writes the payment fields back to 明細ファイル. The
 * job field drives the screen: at 1 the customer code field and search buttons are live;
 * tok_data_read then data_read fill the grid, after which job follows the edited column from 2 to
 * 6 and botan_syori swaps the button set to match. cy1 holds the current grid row, which
 * gokei_disp and the row-clear action depend on. The update action writes back each loaded row in
 * turn and then resets the form to job 1 without reloading.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DorvoZa.Control;
using CalsaLio;
using ADODB;

namespace 販売管理システム２
{
    public partial class nichiji_04 : Form
    {
        private CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        private Class_keisan1 ks;
        private Class_CntlData bf;
        private cfile cf = new cfile();
        private CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
        /// <summary>
        /// Recordset that data_read walks through, one detail line at a time.
        /// </summary>
        private CalsaLio.ComDBRecordset m_KIHON = new CalsaLio.ComDBRecordset();
        /// <summary>
        /// Despite its name, this recordset only runs the parameterised update statements in
        /// button5_Click.
        /// </summary>
        private CalsaLio.ComDBRecordset m_DEL = new CalsaLio.ComDBRecordset();

        /// <summary>
        /// Screen mode: 1 means customer entry, and 2 to 6 mean the cursor is in grid column 2
        /// (type), 3 (payment date), 4 (amount), 5 (adjustment) or 6 (closing flag), matching the
        /// help texts in botan_syori. The button handlers branch on it.
        /// </summary>
        int job;
        /// <summary>
        /// Customer code, captured in data_read and used both in its SQL filter and in its loop's
        /// stop condition.
        /// </summary>
        int tcode;
        /// <summary>
        /// Current grid row, 1-based. gokei_disp fills this row's adjustment, and button2_Click
        /// clears this row when in grid mode.
        /// </summary>
        int cy1;

        /// <summary>
        /// One dialog instance reused for every zero-amount prompt. Its syori is set to 3 for the
        /// amount column or 4 for the adjustment column before each ShowDialog.
        /// </summary>
        nichiji_01_sub8 chk = new nichiji_01_sub8();

        public nichiji_04()
        {
            InitializeComponent();
        }

        private void nichiji_04_Load(object sender, EventArgs e)
        {
            // ks is built from bf, so bf must be created first. Both share the same db instance.
            bf = new Class_CntlData(db);
            ks = new Class_keisan1(db, bf);

            // Both reads come before any use of cf.local_rec and cf.cntl_rec below, including the
            // nkbn check inside form_set.
            cf.local_read();
            cf.cntl_read();

            string pw = "";
            pw = cf.local_rec.serv_pass;
            // Trailing spaces are stripped before the value is handed to db.path_word.
            pw = pw.TrimEnd();

            db.path_word = pw;

            try
            {
                // When the first connect returns false, the user sees a message and the hosyu_01
                // dialog. The local settings are then re-read and connect is tried once more.
                // Loading continues to form_set whatever that second attempt returns.
                if (db.ConnectionDataBase() == false)
                {
                    MessageBoxButtons MsgButton = MessageBoxButtons.OK;    //MessageBoxButtons.二か所だから注意！
                    MessageBoxIcon MsgIcon = MessageBoxIcon.Information;    //MessageBoxIcon.一か所だから注意！
                    System.Windows.Forms.MessageBox.Show(
                        "データが見つかりませんでした、データの場所を指定してください。",
                        "【 確認 】", MsgButton, MsgIcon);

                    hosyu_01 f = new hosyu_01();
                    f.ShowDialog();

                    cf.local_read();
                    pw = cf.local_rec.serv_pass;
                    pw = pw.TrimEnd();
                    db.path_word = pw;
                    db.ConnectionDataBase();
                }
            }
            catch (Exception ex)
            {
                // Any exception while connecting is only shown, and loading carries on.
                MessageBox.Show(ex.Message);
            }

            // form_set must run before disp_cls, because disp_cls writes into the 1000 grid rows
            // that GridMake creates.
            form_set();
            disp_cls(0);

            // nkbn equal to 1 picks the Jpn year-month format and any other value picks the plain
            // one. form_set makes the same choice for grid date columns 3 and 7.
            if (cf.cntl_rec.nkbn == 1)
            {
                fcDate1.FC_DateFormat = FcDate.eDateFromat.JpnDateYM_Model1;
            }
            else
            {
                fcDate1.FC_DateFormat = FcDate.eDateFromat.DateYM_Model1;
            }
            // data_read later turns this number into the first day of its month to get the lower
            // bound for the query.
            fcDate1.ValueNumberDate = cf.cntl_rec.hizuke[0];

            // Starting in job 1 gives the search button set and the customer-code prompt.
            job = 1;
            botan_syori();
            fcNumber1.Focus();
        }

        private void nichiji_04_FormClosed(object sender, FormClosedEventArgs e)
        {
            // In ADO a State of 0 means closed, so the disconnect runs only on an open connection.
            if (db.GetConnection.State != 0) db.UnConnectionDataBase();
        }


        /// <summary>
        /// Grid layout: row 0 holds the headers and rows 1 to 1000 hold data. The columns are 0
        /// slip no, 1 line, 2 payment type, 3 payment date, 4 payment amount, 5 adjustment, 6
        /// closing flag, 7 sales date, 8 sales amount and 9 item name. XWidth lists one width per
        /// column, from left to right.
        /// </summary>
        private void form_set()
        {
            this.fcGrid1.SetGrid_XCount = 9;
            this.fcGrid1.SetGrid_YCount = 1000;
            this.fcGrid1.SetGrid_XWidth = "8,3,3,14,10,10,6,14,10,31";
            this.fcGrid1.SetGrid_YHeight = "1,1,1,1";
            this.fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
            this.fcGrid1.SetGrid_DefaultFontSize = 12;
            this.fcGrid1.SetGrid_ScrollBar = FcGrid.eScrollBer.XY_Scroll;
            this.fcGrid1.SetGrid_LineColor = Color.Black;
            this.fcGrid1.SetGrid_SelectMode = FcGrid.eSelectMode.Edit;
            this.fcGrid1.SetGrid_Margin = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.fcGrid1.SetGrid_MouseWheelPageScroll = false;
            this.fcGrid1.GridMake();

            // The header row is styled, and columns 0 to 1 and 7 to 9 are tinted Honeydew. That
            // leaves columns 2 to 6, where the key and click handlers steer the cursor, in the
            // default colour.
            this.fcGrid1.SetCell_BackColor(0, 0, 9, 0, Color.LightCyan);
            this.fcGrid1.SetCell_ForeColor(0, 0, 9, 0, Color.Black);
            this.fcGrid1.SetCell_TextAlign(0, 0, 9, 0, HorizontalAlignment.Center);
            this.fcGrid1.SetCell_BackColor(0, 1, 1, 1000, Color.Honeydew);
            this.fcGrid1.SetCell_ForeColor(0, 1, 1, 1000, Color.Black);
            this.fcGrid1.SetCell_BackColor(7, 1, 9, 1000, Color.Honeydew);
            this.fcGrid1.SetCell_ForeColor(7, 1, 8, 1000, Color.Black);
            // Date columns hold eight-digit year*10000+month*100+day integers; this is the same
            // shape the key handler writes when it fills in today.
            this.fcGrid1.SetCell_DataStyle(3, 1, 3, 1000, FcGrid.eDataStyle.Date);
            this.fcGrid1.SetCell_DataStyle(7, 1, 7, 1000, FcGrid.eDataStyle.Date);
            this.fcGrid1.SetCell_DataStyle(0, 1, 2, 1000, FcGrid.eDataStyle.Number);
            if (cf.cntl_rec.nkbn == 1)
            {
                this.fcGrid1.SetCell_DateFromat(3, 1, 3, 1000, FcDate.eDateFromat.JpnDateYMD_Model1);
                this.fcGrid1.SetCell_DateFromat(7, 1, 7, 1000, FcDate.eDateFromat.JpnDateYMD_Model1);
            }
            else
            {
                this.fcGrid1.SetCell_DateFromat(3, 1, 3, 1000, FcDate.eDateFromat.DateYMD_Model1);
                this.fcGrid1.SetCell_DateFromat(7, 1, 7, 1000, FcDate.eDateFromat.DateYMD_Model1);
            }
            this.fcGrid1.SetCell_DataStyle(4, 1, 6, 1000, FcGrid.eDataStyle.Number);
            this.fcGrid1.SetCell_DataStyle(8, 1, 8, 1000, FcGrid.eDataStyle.Number);
            this.fcGrid1.SetCell_CustomFormat(0, 1, 0, 1000, "#########");
            this.fcGrid1.SetCell_CustomFormat(1, 1, 1, 1000, "##,###,###,###");
            this.fcGrid1.SetCell_CustomFormat(2, 1, 3, 1000, "##,###,###,###");
            this.fcGrid1.SetCell_CustomFormat(4, 1, 4, 1000, "##,###,###,###");
            this.fcGrid1.SetCell_CustomFormat(5, 1, 5, 1000, "##,###,###,###");
            this.fcGrid1.SetCell_CustomFormat(6, 1, 6, 1000, "##,###,###,###");
            this.fcGrid1.SetCell_CustomFormat(8, 1, 7, 1000, "##,###,###,###");
            this.fcGrid1.SetCell_ValueString(0, 0, "伝票No");
            this.fcGrid1.SetCell_ValueString(1, 0, "行");
            this.fcGrid1.SetCell_ValueString(2, 0, "区");
            this.fcGrid1.SetCell_ValueString(3, 0, "入金日");
            this.fcGrid1.SetCell_ValueString(4, 0, "入金額");
            this.fcGrid1.SetCell_ValueString(5, 0, "調整額");
            this.fcGrid1.SetCell_ValueString(6, 0, "締日flg");
            this.fcGrid1.SetCell_ValueString(7, 0, "売上日");
            this.fcGrid1.SetCell_ValueString(8, 0, "売上金額");
            this.fcGrid1.SetCell_ValueString(9, 0, "品　　名"); 
            // Zeros are hidden in columns 0 to 8, so the rows that disp_cls resets to 0 appear
            // blank.
            this.fcGrid1.SetCell_ZeroDispFlg(0, 1, 8, 1000, false);
            this.fcGrid1.SetCell_Revers(2, 1, 6, 1000, true);
            this.fcGrid1.GridDisp(true);
        }

        /// <summary>
        /// With sw 0, the customer code, name, totals and help texts are cleared as well. Any other
        /// value, such as the 1 used by data_read, clears only the grid. Every one of the 1000 rows
        /// is reset, and the cursor returns to column 2 of row 1.
        /// </summary>
        private void disp_cls(int sw)
        {
            if (sw == 0)
            {
                fcNumber1.ValueNumber = 0;
                fcNumber2.ValueNumber = 0;
                fcNumber3.ValueNumber = 0;
                fcNumber4.ValueNumber = 0;
                fcNumber5.ValueNumber = 0;
                fcText1.Text = "";
                fcText2.Text = "";
                fcText3.Text = "";
            }

            for (int cy = 1; cy <= 1000; cy++)
            {
                this.fcGrid1.SetCell_ValueNumber(0, cy, 0);
                this.fcGrid1.SetCell_ValueNumber(1, cy, 0);
                this.fcGrid1.SetCell_ValueNumber(2, cy, 0);
                this.fcGrid1.SetCell_ValueNumber(3, cy, 0);
                this.fcGrid1.SetCell_ValueNumber(4, cy, 0);
                this.fcGrid1.SetCell_ValueNumber(5, cy, 0);
                this.fcGrid1.SetCell_ValueNumber(6, cy, 0);
                this.fcGrid1.SetCell_ValueNumber(7, cy, 0);
                this.fcGrid1.SetCell_ValueNumber(8, cy, 0);
                this.fcGrid1.SetCell_ValueString(9, cy, "");
            }
            this.fcGrid1.GridDisp(false);
            this.fcGrid1.GridScroll(2, 1);

        }

        /// <summary>
        /// Job 1 shows the search set and returns early, so the editing set below is never applied
        /// on top of it. Jobs 2 to 6 show the editing set with a help text for the column. Each
        /// button handler returns at once when its button is disabled, so this method also controls
        /// which F-key shortcuts do anything.
        /// </summary>
        private void botan_syori()
        {
            int job1 = job;

            if (job1 == 1)
            {
                this.fcText2.Text = " 得意先コードを入力してください。";
                this.fcText3.Text = " 地区検索／F4　カナ検索/F5　ＣＤ検索/F6";

                this.button1.Enabled = false;
                this.button2.Enabled = true;   // 地区検索/F4
                this.button3.Enabled = true;   // カナ検索/F5
                this.button4.Enabled = true;   // ＣＤ検索/F6
                this.button5.Enabled = true;   // 名所検索/F6
                this.button6.Enabled = true;   // 終了/F12

                this.button1.Text = "";
                this.button2.Text = "地区検索/F4";
                this.button3.Text = "カナ検索/F5";
                this.button4.Text = "ＣＤ検索/F6";
                this.button5.Text = "名所検索/F6";
                this.button6.Text = "終了/F12";

                this.button1.BackColor = System.Drawing.SystemColors.Control;
                this.button2.BackColor = Color.Aquamarine;
                this.button3.BackColor = Color.Aquamarine;
                this.button4.BackColor = Color.Aquamarine;
                this.button5.BackColor = Color.Aquamarine;
                this.button6.BackColor = Color.Aquamarine;
                return;
            }

            // Only the help text changes between jobs 2 to 6. A job outside 1 to 6 would get the
            // editing buttons but keep the previous help text.
            switch (job1)
            {
                case 2:  //区分
                    this.fcText2.Text = " ２１：現金　２２：小切手　２３：振込　　２５：相殺";
                    this.fcText3.Text = " ２６：調整　２７：手数料";
                    break;
                case 3:  //入金日付
                    this.fcText2.Text = " 入金日付を入力します。";
                    this.fcText3.Text = "";
                    break;
                case 4:  //入金額
                    this.fcText2.Text = " 入金額を入力します。";
                    this.fcText3.Text = "";
                    break;
                case 5:  //調整額
                    this.fcText2.Text = " 調整額を入力します。";
                    this.fcText3.Text = "";
                    break;
                case 6:  //更新フラグ
                    this.fcText2.Text = " 更新フラグを入力します。";
                    this.fcText3.Text = "";
                    break;
            }

            this.button1.Enabled = true;  // 中止/F1
            this.button2.Enabled = true;  // 入力削除/F3
            this.button3.Enabled = false;
            this.button4.Enabled = false;
            this.button5.Enabled = true;   // 更新/F9
            this.button6.Enabled = false;

            this.button1.Text = "中止/F1";
            this.button2.Text = "入力削除/F3";
            this.button3.Text = "";
            this.button4.Text = "";
            this.button5.Text = "更新/F9";
            this.button6.Text = "";

            this.button1.BackColor = Color.Aquamarine;
            this.button2.BackColor = Color.Aquamarine;
            this.button3.BackColor = System.Drawing.SystemColors.Control;
            this.button4.BackColor = System.Drawing.SystemColors.Control;
            this.button5.BackColor = Color.Aquamarine;
            this.button6.BackColor = System.Drawing.SystemColors.Control;
        }


        /// <summary>
        /// This runs before the focused control sees the key. It drives the two header fields and
        /// the F-keys that are not specific to the grid.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 0x100 and 0x104 are the Windows WM_KEYDOWN and WM_SYSKEYDOWN messages; every other
            // message goes straight to the base class.
            if (msg.Msg == 0x100 || msg.Msg == 0x0104)
            {
                switch (keyData)
                {
                    // From the code field, a nonzero tok_data_read result keeps focus there. From
                    // the date field, a successful data_read moves into grid mode at row 1 with
                    // job 2, and disables the code field until button1 or an update resets the
                    // form. Returning true stops the key from reaching the focused control.
                    case Keys.Down:
                    case Keys.Enter:       //Enterボタンを押したときにしたい動作
                        if (fcNumber1.Focused == true)
                        {
                            if (tok_data_read() != 0)
                            {
                                fcNumber1.Focus();
                            }
                            else
                            {
                                fcDate1.Focus();
                            }
                        }
                        else if (fcDate1.Focused == true)
                        {
                            if (data_read() != 0)
                            {
                                fcDate1.Focus();
                            }
                            else
                            {
                                this.fcGrid1.GridScroll(2, 1);
                                fcGrid1.Focus();
                                job = 2;
                                cy1 = 1;
                                botan_syori();
                                fcNumber1.Enabled = false;
                            }
                        }
                        return true;
                    // Up from either header field lands on the customer code field.
                    case Keys.Up:
                        if (fcNumber1.Focused == true)
                        {
                            fcNumber1.Focus();
                        }
                        else if (fcDate1.Focused == true)
                        {
                            fcNumber1.Focus();
                        }
                        return true;
                    // F1 returns true here. F4, F5, F6 and F12 break instead, so after their
                    // handler runs the key still goes on to base.ProcessCmdKey. F3 and F9 are not
                    // mapped here; the grid's KeyDown handler catches them.
                    case Keys.F1:
                        button1_Click(null, null);
                        return true;
                    case Keys.F4:
                        button2_Click(null, null);
                        break;
                    case Keys.F5:
                        button3_Click(null, null);
                        break;
                    case Keys.F6:
                        button4_Click(null, null);
                        break;
                    case Keys.F12:
                        button6_Click(null, null);
                        break;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// g.nOldPosX and g.nOldPosY give the cell where the key was pressed. cy1 is updated from
        /// it before anything else, so gokei_disp below works on that row.
        /// </summary>
        private void fcGrid1_FcGrid_KeyDown(object sender, Keys keyData, GridEventArgs g)
        {
            cy1 = g.nOldPosY;

            if (sender == null) return;
            switch (keyData)
            {
                // gokei_disp runs first, so the row's adjustment may already be filled in before
                // column 5 is checked. Columns 0 to 5 are validated; columns 0, 1 and 3 match none
                // of the inner branches, so nothing scrolls for them. Column 6 or beyond moves on
                // to column 2 of the next row.
                case Keys.Return:      //Enterボタンを押したときにしたい動作
                    gokei_disp();
                    if (g.nOldPosX <= 5)
                    {
                        if (g.nOldPosX == 2)
                        {
                            // Types 21 to 27 are accepted here. tkbn_chk, which data_read and the
                            // update use, also accepts 28.
                            int wk2 = com.ConvToInt(this.fcGrid1.GetCell_ValueInt(2, g.nOldPosY));
                            if (wk2 >= 21 && wk2 <= 27)
                            {
                                wk2 = com.ConvToInt(this.fcGrid1.GetCell_ValueInt(3, g.nOldPosY));
                                // An empty payment date is set to today as a
                                // year*10000+month*100+day number before the cursor moves into the
                                // date column.
                                if (wk2 == 0)
                                {
                                    DateTime wk_today = DateTime.Today;
                                    int woty = wk_today.Year * 10000 + wk_today.Month * 100 + wk_today.Day;
                                    this.fcGrid1.SetCell_ValueNumber(3, g.nOldPosY, woty);
                                }
                                // job is advanced by one, in step with the cursor moving one
                                // column right.
                                job++;
                                this.fcGrid1.GridScroll(g.nOldPosX + 1, g.nOldPosY);
                            }
                            else
                            {
                                // For an out-of-range type, a message is shown and the cursor goes
                                // back to column 2 on the same row.
                                string MsgD = "入力区分が不正です。";
                                string MsgC = "《 確認 》";
                                MessageBoxButtons MsgButton = MessageBoxButtons.OK;    //MessageBoxButtons.二か所だから注意！
                                MessageBoxIcon MsgIcon = MessageBoxIcon.Information;    //MessageBoxIcon.一か所だから注意！
                                System.Windows.Forms.MessageBox.Show(MsgD, MsgC, MsgButton, MsgIcon);
                                this.fcGrid1.GridScroll(2, g.nOldPosY);
                            }
                        }
                        else if (g.nOldPosX == 4)
                        {
                            // A nonzero amount moves on to the adjustment column. A zero amount
                            // shows chk with syori 3 and leaves the cursor on column 4.
                            if (com.ConvToDecimal(this.fcGrid1.GetCell_ValueDecimal(g.nOldPosX, g.nOldPosY)) != 0)
                            {
                                job++;
                                this.fcGrid1.GridScroll(g.nOldPosX + 1, g.nOldPosY);
                            }
                            else
                            {
                                chk.syori = 3;
                                chk.ShowDialog();
                                this.fcGrid1.GridScroll(g.nOldPosX, g.nOldPosY);
                            }
                        }
                        else if (g.nOldPosX == 5)
                        {
                            // A zero is left in column 5 only when gokei_disp had nothing to fill.
                            // For example, sales of 10,000 and a payment of 9,800 have already
                            // written 200 there, so the cursor moves on. If the payment equals the
                            // sales, column 5 stays 0 and chk appears with syori 4.
                            if (com.ConvToDecimal(this.fcGrid1.GetCell_ValueDecimal(g.nOldPosX, g.nOldPosY)) == 0)
                            {
                                chk.syori = 4;
                                chk.ShowDialog();
                                this.fcGrid1.GridScroll(g.nOldPosX, g.nOldPosY);
                            }
                            else
                            {
                                job++;
                                this.fcGrid1.GridScroll(g.nOldPosX + 1, g.nOldPosY);
                            }
                        }
                    }
                    else if (g.nOldPosY <= 999)
                    {
                        job = 2;
                        cy1 = g.nOldPosY + 1;
                        this.fcGrid1.GridScroll(2, g.nOldPosY + 1);
                    }
                    else
                    {
                        // On the last row the cursor stays on column 6 of row 1000.
                        this.fcGrid1.GridScroll(6, 1000);
                    }
                    botan_syori();
                    this.fcGrid1.GridDisp(false);
                    fcGrid1.Focus();
                    return;

                case Keys.Left:
                    gokei_disp();
                    // Columns 0 to 2 snap to column 2; any other column moves one step left.
                    if (g.nOldPosX <= 2)
                    {
                        this.fcGrid1.GridScroll(2, g.nOldPosY);
                    }
                    else
                    {
                        // Moving left out of the amount column writes today into the payment-date
                        // cell when it is empty.
                        if (g.nOldPosX == 4 && com.ConvToInt(this.fcGrid1.GetCell_ValueInt(3, g.nOldPosY)) == 0)
                        {
                            DateTime wk_today = DateTime.Today;
                            int woty = wk_today.Year * 10000 + wk_today.Month * 100 + wk_today.Day;
                            this.fcGrid1.SetCell_ValueNumber(3, g.nOldPosY, woty);
                        }
                        this.fcGrid1.GridScroll(g.nOldPosX - 1, g.nOldPosY);
                    }
                    // job is set to the column the cursor lands on, so 3 to 6 map to 2 to 5 and
                    // column 2 stays at 2. For columns 0, 1 and 7 or more, job is left unchanged.
                    switch (g.nOldPosX)
                    {
                        case 2:
                        case 3:
                            job = 2;
                            break;
                        case 4:
                            job = 3;
                            break;
                        case 5:
                            job = 4;
                            break;
                        case 6:
                            job = 5;
                            break;
                        default:
                            break;
                    }
                    botan_syori();
                    this.fcGrid1.GridDisp(false);
                    fcGrid1.Focus();
                    return;

                case Keys.Right:
                    gokei_disp();
                    // The rightmost target is column 6, so columns 6 and beyond stay on column 6.
                    if (g.nOldPosX >= 6)
                    {
                        this.fcGrid1.GridScroll(6, g.nOldPosY);
                    }
                    else
                    {
                        // Moving right out of the type column also writes today into an empty
                        // payment date.
                        if (g.nOldPosX == 2 && com.ConvToInt(this.fcGrid1.GetCell_ValueInt(3, g.nOldPosY)) == 0)
                        {
                            DateTime wk_today = DateTime.Today;
                            int woty = wk_today.Year * 10000 + wk_today.Month * 100 + wk_today.Day;
                            this.fcGrid1.SetCell_ValueNumber(3, g.nOldPosY, woty);
                        }
                        this.fcGrid1.GridScroll(g.nOldPosX + 1, g.nOldPosY);
                    }
                    // job follows the column the cursor lands on, and both 5 and 6 give 6. For
                    // columns 0, 1 and 7 or more, job is left as it was.
                    switch (g.nOldPosX)
                    {
                        case 2:
                            job = 3;
                            break;
                        case 3:
                            job = 4;
                            break;
                        case 4:
                            job = 5;
                            break;
                        case 5:
                        case 6:
                            job = 6;
                            break;
                        default:
                            break;
                    }
                    botan_syori();
                    this.fcGrid1.GridDisp(false);
                    fcGrid1.Focus();
                    return;

                // Down changes the row and cy1 only. job and the button set stay as they were, and
                // row 1000 is the floor.
                case Keys.Down:
                    gokei_disp();
                    if (g.nOldPosY <= 999)
                    {
                        this.fcGrid1.GridScroll(g.nOldPosX, g.nOldPosY + 1);
                        cy1 = g.nOldPosY + 1;
                    }
                    else
                    {
                        this.fcGrid1.GridScroll(g.nOldPosX, 1000);
                    }
                    this.fcGrid1.GridDisp(false);
                    fcGrid1.Focus();
                    return;

                // Up stops at row 1, so the header row is never entered.
                case Keys.Up:
                    gokei_disp();
                    if (g.nOldPosY >= 2)
                    {
                        this.fcGrid1.GridScroll(g.nOldPosX, g.nOldPosY - 1);
                        cy1 = g.nOldPosY - 1;
                    }
                    else
                    {
                        this.fcGrid1.GridScroll(g.nOldPosX, 1);
                    }
                    this.fcGrid1.GridDisp(false);
                    fcGrid1.Focus();
                    return;

                // These shortcuts work only while the grid has focus, and each one still goes
                // through its button's Enabled check.
                case Keys.F1:       //ファンクションキー１ボタンを押したときにしたい動作
                    button1_Click(null, null);
                    return;
                case Keys.F3:       //ファンクションキー３ボタンを押したときにしたい動作
                    button2_Click(null, null);
                    return;
                case Keys.F9:       //ファンクションキー９ボタンを押したときにしたい動作
                    button5_Click(null, null);
                    return;
                case Keys.F12:       //ファンクションキー１２ボタンを押したときにしたい動作
                    button6_Click(null, null);
                    return;
            }

        }

        /// <summary>
        /// Returns 0 when cell (x, y) is nonzero. Otherwise it shows chk with syori set to sw and
        /// returns 99.
        /// </summary>
        private int suryo_chek(int sw, int x, int y)
        {
            int ret = 99;
            if (com.ConvToDecimal(this.fcGrid1.GetCell_ValueDecimal(x, y)) == 0)
            {
                chk.syori = sw;
                chk.ShowDialog();
            }
            else
            {
                ret = 0;
            }
            return ret;
        }
    

    /// <summary>
    /// The display-only fields hand focus straight back: to the code field in job 1, or to the grid
    /// in any other job. The same rule is repeated in each Enter handler below.
    /// </summary>
    private void fcText1_Enter(object sender, EventArgs e)
        {
            if (job == 1)
            {
                fcNumber1.Focus();
            }
            else
            {
                fcGrid1.Focus();
            }
        }

        private void fcNumber2_Enter(object sender, EventArgs e)
        {
            if (job == 1)
            {
                fcNumber1.Focus();
            }
            else
            {
                fcGrid1.Focus();
            }
        }

        private void fcNumber3_Enter(object sender, EventArgs e)
        {
            if (job == 1)
            {
                fcNumber1.Focus();
            }
            else
            {
                fcGrid1.Focus();
            }
        }

        private void fcNumber4_Enter(object sender, EventArgs e)
        {
            if (job == 1)
            {
                fcNumber1.Focus();
            }
            else
            {
                fcGrid1.Focus();
            }

        }

        private void fcNumber5_Enter(object sender, EventArgs e)
        {
            if (job == 1)
            {
                fcNumber1.Focus();
            }
            else
            {
                fcGrid1.Focus();
            }
        }

        private void fcText2_Enter(object sender, EventArgs e)
        {
            if (job == 1)
            {
                fcNumber1.Focus();
            }
            else
            {
                fcGrid1.Focus();
            }
        }

        private void fcText3_Enter(object sender, EventArgs e)
        {
            if (job == 1)
            {
                fcNumber1.Focus();
            }
            else
            {
                fcGrid1.Focus();
            }
        }

        private void fcGrid1_FcGrid_CellMoving(object sender, GridEventArgs g)
        {
        }

        /// <summary>
        /// The check runs on the cell being left, not the one clicked. A zero amount or adjustment
        /// there shows chk and puts the cursor back, and the click is otherwise ignored. Unlike the
        /// Enter path, this check runs before gokei_disp, so column 5 is tested as the user typed
        /// it.
        /// </summary>
        private void fcGrid1_FcGrid_MouseClick(object sender, MouseEventArgs e, GridEventArgs g)
        {
            if (g.nOldPosX == 4 || g.nOldPosX == 5)
            {
                if (com.ConvToDecimal(this.fcGrid1.GetCell_ValueDecimal(g.nOldPosX, g.nOldPosY)) == 0)
                {
                    if (g.nOldPosX == 4)
                    {
                        chk.syori = 3;
                    }
                    else if (g.nOldPosX == 5)
                    {
                        chk.syori = 4;
                    }
                    chk.ShowDialog();
                    this.fcGrid1.GridScroll(g.nOldPosX, g.nOldPosY);
                    return;
                }
            }

            // cy1 is set to the clicked row before gokei_disp, so any automatic adjustment goes
            // into the clicked row. Clicks on columns 0 and 1 snap to column 2, and clicks on
            // column 7 or beyond snap to column 6.
            cy1 = g.nClickY;
            gokei_disp();
            if (g.nClickX <= 1)
            {
                this.fcGrid1.GridScroll(2, g.nClickY);
                job = 2;
            }
            else if (g.nClickX >= 7)
            {
                this.fcGrid1.GridScroll(6, g.nClickY);
                job = 6;
            }
            // job mirrors the clicked column when it is between 2 and 6. The snaps above have
            // already set it for the columns outside that range.
            switch (g.nClickX)
            {
                case 2:
                    job = 2;
                    break;
                case 3:
                    job = 3;
                    break;
                case 4:
                    job = 4;
                    break;
                case 5:
                    job = 5;
                    break;
                case 6:
                    job = 6;
                    break;
                default:
                    break;
            }
            botan_syori();
        }

        /// <summary>
        /// Looks up the code entered in fcNumber1 and returns the Tokmas_read result, where 0 is
        /// treated as found. The name is shown on success and blanked otherwise. data_read then
        /// relies on bf.tokmas_rec from this lookup being for the same customer.
        /// </summary>
        private int tok_data_read()
        {
            int ret;
            string name = "";
            object cdx;
            int code;

            cdx = fcNumber1.ValueNumber;
            code = com.ConvToInt(cdx);
            bf.tokmas_sql = "select * from 得意先マスタファイル where code = ";
            // The code is an int from ConvToInt, so the appended text is a plain number.
            bf.tokmas_sql += code;
            ret = bf.Tokmas_read();

            if (ret == 0)
            {
                name = bf.tokmas_rec.name1;
            }
            else
            {
                name = "";
            }
            this.fcText1.Text = name;

            return (ret);
        }

        /// <summary>
        /// Fills the grid with up to 500 qualifying lines for the customer, from the first day of
        /// the chosen month onward. It returns 0 in most cases, including when nothing matched, and
        /// returns -1 only on the lock path. Callers treat any nonzero result as failure and keep
        /// focus on a header field.
        /// </summary>
        private int data_read()
        {
            int ii;
            int fg = 0;
            int s_ymd, ret;
            ii = 0;

            tcode = com.ConvToInt(fcNumber1.ValueNumber); //得意先コード
            // Both calls take the customer's sime value from bf.tokmas_rec, which is left over
            // from the most recent tok_data_read.
            ks.start_ymd_sei((short)bf.tokmas_rec.sime);
            ks.end_ymd_sei((short)bf.tokmas_rec.sime);

            // Integer division by 100 drops the day digits, multiplying by 100 puts the zeros back
            // and adding 1 makes the day 01. Any value within a month therefore maps to that
            // month's first day.
            s_ymd = com.ConvToInt(fcDate1.ValueNumberDate / 100 * 100 + 1);    // スタート日付

            // disp_cls(1) keeps the customer code and name and empties only the grid before the
            // reload.
            disp_cls(1);
            string wSQL = "select * from 明細ファイル ";
            wSQL += "where tcode = " + tcode;
            wSQL += " and ymd >= " + s_ymd;
            // The ordering by date, slip and line puts the grid rows in date order.
            wSQL += " order by ymd,denno,gyo";
            if (m_KIHON.Open(wSQL, db.GetConnection) && !m_KIHON.EOF())
            {
                ii = 1;
                m_KIHON.MoveFirst();

                // The loop stops at the end of the records, at a different customer, or once 500
                // rows have been written. At most rows 1 to 500 of the grid are filled.
                while (!m_KIHON.EOF() && com.ConvToInt(m_KIHON.OReader("tcode")) == tcode && ii <= 500)
                {
                    // A line is kept when its kbn is between 11 and 18 (tkbn_chk2) or between 21
                    // and 28 (tkbn_chk); both helpers return 0 for in range.
                    if (tkbn_chk2(com.ConvToInt(m_KIHON.OReader("kbn"))) == 0 || tkbn_chk(com.ConvToInt(m_KIHON.OReader("kbn"))) == 0)
                    {
                        if (com.ConvToInt(m_KIHON.OReader("ymd")) >= s_ymd)
                        {
                            //非排他チェック
                            bf.mtrn_sql = "select * from 明細ファイル ";
                            bf.mtrn_sql += "where tcode = " + tcode;
                            bf.mtrn_sql += " and ymd = " + com.ConvToInt(m_KIHON.OReader("ymd"));
                            bf.mtrn_sql += " and denno = " + com.ConvToInt(m_KIHON.OReader("denno"));
                            bf.mtrn_sql += " and gyo = " + com.ConvToInt(m_KIHON.OReader("gyo"));

                            ret = bf.Mtrn_read();

                            if (ret == 0 && bf.mtran_rec.tcode == tcode && ii <= 500)
                            {
                                if (tkbn_chk2(bf.mtran_rec.kbn) == 0 || tkbn_chk(com.ConvToInt(m_KIHON.OReader("kbn"))) == 0)
                                {
                                    if (bf.mtran_rec.ymd >= s_ymd)
                                    {
                                        if (ret == 84 || ret == 85)   // 他で使用されていたらエラー
                                        {
                                            string MsgD = "明細データは他のコンピュータが処理中です";
                                            string MsgC = "《 ロック 》";
                                            MessageBoxButtons MsgButton = MessageBoxButtons.OK;
                                            MessageBoxIcon MsgIcon = MessageBoxIcon.Information;
                                            System.Windows.Forms.MessageBox.Show(MsgD, MsgC, MsgButton, MsgIcon);
                                            fg = 1;
                                            break;
                                        }
                                        else
                                        {
                                            // Rows are written consecutively from 1, and ii moves
                                            // on only when a row is written. This leaves no gaps,
                                            // which the update loop in button5_Click depends on.
                                            this.fcGrid1.SetCell_ValueNumber(0, ii, bf.mtran_rec.denno);
                                            this.fcGrid1.SetCell_ValueNumber(1, ii, bf.mtran_rec.gyo);
                                            // Payment columns 2–5 are filled only for lines whose
                                            // payment type n_kbn is 21–28. Other lines keep the
                                            // zeros set by disp_cls(1).
                                            if (tkbn_chk(bf.mtran_rec.n_kbn) == 0)
                                            {
                                                this.fcGrid1.SetCell_ValueNumber(2, ii, bf.mtran_rec.n_kbn);
                                                this.fcGrid1.SetCell_ValueNumber(3, ii, bf.mtran_rec.n_ymd);
                                                this.fcGrid1.SetCell_ValueNumber(4, ii, bf.mtran_rec.n_kin);
                                                this.fcGrid1.SetCell_ValueNumber(5, ii, bf.mtran_rec.n_cyo);
                                            }
                                            this.fcGrid1.SetCell_ValueNumber(6, ii, bf.mtran_rec.sflag);
                                            this.fcGrid1.SetCell_ValueNumber(7, ii, bf.mtran_rec.ymd);
                                            this.fcGrid1.SetCell_ValueNumber(8, ii, bf.mtran_rec.kingaku);
                                            this.fcGrid1.SetCell_ValueString(9, ii, bf.mtran_rec.hinmei);
                                            ii++;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    m_KIHON.MoveNext();
                }
            }

            // This path clears the grid, sends focus to the code field and reports failure.
            if (fg == 1)
            {
                disp_cls(1);
                fcNumber1.Focus();
                return -1;

            }
            // ii becomes 1 as soon as the recordset is non-empty, so the totals are recalculated
            // even when no line qualified.
            if (ii > 0)
            {
                gokei_disp();
            }
            this.fcGrid1.GridScroll(2, 1);
            return 0;
        }

        /// <summary>
        /// Sums columns 8, 4 and 5 over all 1000 rows. The balance is sales minus (payments plus
        /// adjustments); for example, 50,000 - (30,000 + 500) shows 19,500. The totals are worked
        /// out before the row fill below, so an adjustment filled in now only appears in the totals
        /// on the next call.
        /// </summary>
        private void gokei_disp()
        {
            int i;
            int noukin = 0;
            int tyokin = 0;
            int zan = 0;
            int uri = 0;

            for (i = 1; i <= 1000; i++)
            {
                uri += com.ConvToInt(this.fcGrid1.GetCell_ValueInt(8, i));
                noukin += com.ConvToInt(this.fcGrid1.GetCell_ValueInt(4, i));
                tyokin += com.ConvToInt(this.fcGrid1.GetCell_ValueInt(5, i));
            }
            zan = uri - (noukin + tyokin);

            fcNumber4.ValueNumber = uri;
            fcNumber2.ValueNumber = noukin;
            fcNumber5.ValueNumber = zan;
            fcNumber3.ValueNumber = tyokin;

            uri = 0;
            noukin = 0;
            tyokin = 0;
            zan = 0;

            // For row cy1, a nonzero payment with an empty adjustment gets adjustment = sales -
            // payment. For example, sales of 10,000 and a payment of 9,800 write 200 into column
            // 5.
            tyokin = com.ConvToInt(this.fcGrid1.GetCell_ValueInt(5, cy1));
            uri = com.ConvToInt(this.fcGrid1.GetCell_ValueInt(8, cy1));
            noukin = com.ConvToInt(this.fcGrid1.GetCell_ValueInt(4, cy1));

            if (noukin != 0 && tyokin == 0)
            {
                zan = uri - noukin;
                this.fcGrid1.SetCell_ValueNumber(5, cy1, zan);
            }

            this.fcGrid1.GridDisp(false);
        }

        /// <summary>
        /// Returns 0 for payment types 21 to 28 and 1 for anything else.
        /// </summary>
        private int tkbn_chk(int tkbn)
        {
            int wrk;

            if (tkbn >= 21 && tkbn <= 28)
            {
                wrk = 0;
            }
            else
            {
                wrk = 1;
            }
            return wrk;
        }

        /// <summary>
        /// Returns 0 for kbn 11 to 18 and 1 for anything else. data_read uses it alongside tkbn_chk
        /// to choose which lines to load.
        /// </summary>
        private int tkbn_chk2(int tkbn)
        {
            int wrk;

            if (tkbn >= 11 && tkbn <= 18)
            {
                wrk = 0;
            }
            else
            {
                wrk = 1;
            }
            return wrk;
        }

        /// <summary>
        /// F1 in ProcessCmdKey calls this method whatever the mode, so the Enabled check is what
        /// limits cancel to grid mode. Cancelling drops all edits and returns to job 1.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (button1.Enabled == false)
            {
                fcNumber1.Focus();
                return;
            }
            disp_cls(0);
            fcNumber1.Enabled = true;
            fcText1.Enabled = true;
            job = 1;
            botan_syori();
            fcNumber1.Focus();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (button2.Enabled == false)
            {
                fcGrid1.Focus();
                return;
            }

            // In job 1, an area is picked in kensaku_4, then a customer within that area in
            // kensaku_5. A code of 0 or below from either dialog means nothing was picked. A pick
            // goes through the same lookup and load steps as pressing Enter on the date field.
            if (job == 1)
            {
                kensaku_4 frm = new kensaku_4();
                frm.code1 = 4;
                frm.ShowDialog();

                if (frm.code > 0)
                {
                    kensaku_5 frm2 = new kensaku_5();
                    frm2.code1 = 1;
                    frm2.tiku = frm.code;
                    frm2.ShowDialog();
                    if (frm2.code > 0)
                    {
                        fcNumber1.ValueNumber = frm2.code;
                        if (tok_data_read() == 0)
                        {
                            if (data_read() == 0)
                            {
                                this.fcGrid1.GridScroll(2, 1);
                                fcGrid1.Focus();
                                job = 2;
                                cy1 = 1;
                                botan_syori();
                                fcNumber1.Enabled = false;
                            }
                            else
                            {
                                fcNumber1.Focus();
                            }
                        }
                        else
                        {
                            fcNumber1.Focus();
                        }
                    }
                    else
                    {
                        fcNumber1.Focus();
                    }
                }
                else
                {
                    fcNumber1.Focus();
                }
            }
            else
            {
                // In grid mode, the five payment columns of row cy1 are zeroed. Because the
                // payment is now 0, the gokei_disp call that follows does not refill the
                // adjustment.
                for (int i = 2; i <= 6; i++)
                {
                    this.fcGrid1.SetCell_ValueNumber(i, cy1, 0);
                }
                this.fcGrid1.GridDisp(false);
                gokei_disp();
                fcGrid1.Focus();
                return;

            }
        }


        /// <summary>
        /// Searches only in job 1. In grid mode the button is disabled by botan_syori, so the guard
        /// above returns first.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (button3.Enabled == false)
            {
                fcGrid1.Focus();
                return;
            }

            if (job == 1)
            {
                kensaku_1 frm = new kensaku_1();
                frm.code1 = 1;
                frm.ShowDialog();

                if (frm.code > 0)
                {
                    fcNumber1.ValueNumber = frm.code;
                    if (tok_data_read() == 0)
                    {
                        if (data_read() == 0)
                        {
                            this.fcGrid1.GridScroll(2, 1);
                            fcGrid1.Focus();
                            job = 2;
                            cy1 = 1;
                            botan_syori();
                            fcNumber1.Enabled = false;
                        }
                        else
                        {
                            fcNumber1.Focus();
                        }
                    }
                    else
                    {
                        fcNumber1.Focus();
                    }
                }
                else
                {
                    fcNumber1.Focus();
                }
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            if (button4.Enabled == false)
            {
                fcGrid1.Focus();
                return;
            }

            // There is no job check here; the Enabled guard is the only thing that keeps this
            // search out of grid mode.
            kensaku_3 frm = new kensaku_3();
            frm.code1 = 1;
            frm.ShowDialog();

            if (frm.code > 0)
            {
                fcNumber1.ValueNumber = frm.code;
                if (tok_data_read() == 0)
                {
                    if (data_read() == 0)
                    {
                        this.fcGrid1.GridScroll(2, 1);
                        fcGrid1.Focus();
                        job = 2;
                        cy1 = 1;
                        botan_syori();
                        fcNumber1.Enabled = false;
                    }
                    else
                    {
                        fcNumber1.Focus();
                    }
                }
                else
                {
                    fcNumber1.Focus();
                }
            }
            else
            {
                fcNumber1.Focus();
            }
        }

        private void button6_Click(object sender, EventArgs e)
        {
            if (button6.Enabled == false)
            {
                fcGrid1.Focus();
                return;
            }
            // Closing raises FormClosed, which disconnects from the database.
            Close();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            if (button5.Enabled == false)
            {
                fcNumber1.Focus();
                return;
            }

            // The same button searches in job 1 and writes the changes in grid mode.
            if (job == 1)
            {
                kensaku_7 frm = new kensaku_7();
                frm.code1 = 1;
                frm.ShowDialog();

                if (frm.code > 0)
                {
                    fcNumber1.ValueNumber = frm.code;
                    if (tok_data_read() == 0)
                    {
                        if (data_read() == 0)
                        {
                            this.fcGrid1.GridScroll(2, 1);
                            fcGrid1.Focus();
                            job = 2;
                            cy1 = 1;
                            botan_syori();
                            fcNumber1.Enabled = false;
                        }
                        else
                        {
                            fcNumber1.Focus();
                        }
                    }
                    else
                    {
                        fcNumber1.Focus();
                    }
                }
                else
                {
                    fcNumber1.Focus();
                }
            }
            else
            {
                // Walks from row 1 while both the slip and line numbers are positive, so the first
                // blank row ends the write-back.
                int wrk, i;
                i = 1;
                wrk = com.ConvToInt(this.fcGrid1.GetCell_ValueInt(0, i));
                int wrk2 = com.ConvToInt(this.fcGrid1.GetCell_ValueInt(1, i));
                while (wrk > 0 && wrk2 > 0)
                {
                    // Only the slip number, line number and payment fields of bf.mtran_rec are set
                    // here, so only the payment fields and the closing flag are written back.
                    bf.mtran_rec.denno = wrk;
                    bf.mtran_rec.gyo = wrk2;

                    // For a valid type, the grid's payment fields are copied and the description
                    // text is picked from the type; for example, 23 gives "振 込 入 金". Type 28
                    // passes tkbn_chk but matches no case, so its description stays empty.
                    if (tkbn_chk(com.ConvToInt(this.fcGrid1.GetCell_ValueInt(2, i))) == 0)
                    {
                        bf.mtran_rec.n_kbn = com.ConvToInt(this.fcGrid1.GetCell_ValueInt(2, i));
                        bf.mtran_rec.n_ymd = com.ConvToInt(this.fcGrid1.GetCell_ValueInt(3, i));
                        bf.mtran_rec.n_kin = com.ConvToInt(this.fcGrid1.GetCell_ValueInt(4, i));
                        bf.mtran_rec.n_cyo = com.ConvToInt(this.fcGrid1.GetCell_ValueInt(5, i));
                        bf.mtran_rec.sflag = (short)com.ConvToInt(this.fcGrid1.GetCell_ValueInt(6, i));
                        bf.mtran_rec.r_tekiyo = "";
                        switch (bf.mtran_rec.n_kbn)
                        {
                            case 21:
                                bf.mtran_rec.r_tekiyo = "現 金 入 金";
                                break;
                            case 22:
                                bf.mtran_rec.r_tekiyo = "小切手入金 ";
                                break;
                            case 23:
                                bf.mtran_rec.r_tekiyo = "振 込 入 金";
                                break;
                            case 24:
                                bf.mtran_rec.r_tekiyo = "受 取 手 形";
                                break;
                            case 25:
                                bf.mtran_rec.r_tekiyo = "相       殺";
                                break;
                            case 26:
                                bf.mtran_rec.r_tekiyo = "入金調整額 ";
                                break;
                            case 27:
                                bf.mtran_rec.r_tekiyo = "振込手数料 ";
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        // For any other type, the payment fields are written back as zero and the
                        // description as empty.
                        bf.mtran_rec.n_ymd = 0;
                        bf.mtran_rec.n_kbn = 0;
                        bf.mtran_rec.r_tekiyo = "";
                        bf.mtran_rec.n_kin = 0;
                        bf.mtran_rec.n_cyo = 0;
                    }
                    // Parameters bind to the ? marks in order. The sflag value comes straight from
                    // grid column 6, so it is written for every row whichever branch ran. Rows are
                    // matched by slip and line number only.
                    m_DEL.Open("update 明細ファイル set n_kbn = ?, n_ymd = ?, n_kin = ?, n_cyo = ?, r_tekiyo = ?, sflag = ? where denno = ? and gyo = ?", db.GetConnection,
                        bf.mtran_rec.n_kbn, bf.mtran_rec.n_ymd, bf.mtran_rec.n_kin, bf.mtran_rec.n_cyo, bf.mtran_rec.r_tekiyo, com.ConvToInt(this.fcGrid1.GetCell_ValueInt(6, i)), wrk, wrk2);

                    i++;
                    wrk = com.ConvToInt(this.fcGrid1.GetCell_ValueInt(0, i));
                    wrk2 = com.ConvToInt(this.fcGrid1.GetCell_ValueInt(1, i));
                }
                // After the update the form resets to job 1 rather than reloading the grid.
                disp_cls(0);
                fcNumber1.Enabled = true;
                fcText1.Enabled = true;
                job = 1;
                botan_syori();
                fcNumber1.Focus();
            }
        }

        /// <summary>
        /// Moves the start month back by one from its first day and reloads. There is no job check,
        /// so in grid mode the reload discards unsaved grid edits, and job and cy1 keep their
        /// values.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            int ymd;
            ymd = com.ConvToInt(fcDate1.ValueNumberDate / 100 * 100 + 1);    // スタート日付
            ymd = com.AddDateTime(ymd, 0, -1, 0);
            fcDate1.ValueNumberDate = ymd;
            data_read();
        }

        /// <summary>
        /// Moves the start month forward by one in the same way, with the same reload behaviour.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            int ymd;
            ymd = com.ConvToInt(fcDate1.ValueNumberDate / 100 * 100 + 1);    // スタート日付
            ymd = com.AddDateTime(ymd, 0, 1, 0);
            fcDate1.ValueNumberDate = ymd;
            data_read();
        }

        private void fcNumber1_Enter(object sender, EventArgs e)
        {
            // The light background marks the field that has focus; Leave restores white.
            fcNumber1.BackColor = Color.AliceBlue;
        }

        private void fcNumber1_Leave(object sender, EventArgs e)
        {
            fcNumber1.BackColor = Color.White;
        }

        private void fcDate1_Enter(object sender, EventArgs e)
        {
            fcDate1.BackColor = Color.AliceBlue;
        }

        private void fcDate1_Leave(object sender, EventArgs e)
        {
            fcDate1.BackColor = Color.White;
        }

        /// <summary>
        /// Reloads for the current code and start month; the result is not checked and job is
        /// unchanged.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            data_read();
        }
    }
}
