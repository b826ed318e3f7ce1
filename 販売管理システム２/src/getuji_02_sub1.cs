/*
 * Shows a monthly report for either staff members or product categories, as sales or as gross
 * profit, for the month chosen in fcDate1. Load opens the database and builds the three grids,
 * then kakunou gathers each code's target and actual figures into the parallel wk_ arrays and
 * writes the totals row of fcGrid1, and yomi turns those arrays into rows of fcGrid3. The flags
 * skbn, s1kbn and zenkbn, the code range st_code to ed_code and the wk_ arrays are state shared by
 * these methods, so kakunou must always run before yomi. The radio buttons and button5 (also F8)
 * read the controls back into the flags and recalculate; button7 and button8 only move the month,
 * and Escape closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CalsaLio;
using DorvoZa.Control;
using ADODB;


namespace 販売管理システム２
{
    public partial class getuji_02_sub1 : Form
    {
        /// <summary>
        /// Helper object for ConvToInt, AddDateTime and the ToHalfJust calls that turn the figures
        /// into display values.
        /// </summary>
        private CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        /// <summary>
        /// Holds the local settings (serv_pass, the connection string) and the control record
        /// (nendo, hizuke[0], hizuke[1], nkbn). Both are read in Load, and every later query uses
        /// cntl_rec.nendo, so none of the calculation can run before Load.
        /// </summary>
        private cfile cf = new cfile();
        private CalsaLio.ComDBRecordset m_MTRAN = new CalsaLio.ComDBRecordset();
        private CalsaLio.ComDBRecordset m_TOKMAS = new CalsaLio.ComDBRecordset();
        /// <summary>
        /// Cursor over the staff codes in the selected range. Only its code column is used; the
        /// full staff record is read again through bf.
        /// </summary>
        private CalsaLio.ComDBRecordset m_TANTO = new CalsaLio.ComDBRecordset();
        private CalsaLio.ComDBRecordset m_HINMAS = new CalsaLio.ComDBRecordset();
        private CalsaLio.ComDBRecordset m_TOKTAN = new CalsaLio.ComDBRecordset();
        /// <summary>
        /// Cursor over the category codes in the selected range, used the same way as m_TANTO: it
        /// supplies codes, and bf reads each record.
        /// </summary>
        private CalsaLio.ComDBRecordset m_BUNRUI = new CalsaLio.ComDBRecordset();
        private CalsaLio.ComDBRecordset m_SIRMAS = new CalsaLio.ComDBRecordset();
        /// <summary>
        /// The single connection for this form. Load opens it, FormClosed closes it, and it is
        /// handed to bf and ks when they are built.
        /// </summary>
        private CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();

        /// <summary>
        /// Built in Load with db and bf. Its data_set calls run before the figures are taken from
        /// bf's records.
        /// </summary>
        private Class_keisan1 ks;
        private Class_CntlData bf;
        /// <summary>
        /// Report kind: 1 selects the staff report; any other value selects the category report.
        /// The caller may set it before the form is shown, and the radio handlers and button5
        /// overwrite it.
        /// </summary>
        public int skbn;
        /// <summary>
        /// Figure kind: 1 uses the sales fields (uri, mkin[0]); any other value uses the gross
        /// profit fields (ara, mkin[1]) in kakunou. yomi writes rows only for 1 and 2.
        /// </summary>
        public int s1kbn;
        /// <summary>
        /// Date number in yyyymmdd form (for example 20241113). Load copies it into fcDate1, and
        /// the handlers copy fcDate1 back into it before recalculating.
        /// </summary>
        public int synen;
        /// <summary>
        /// Passed to tanto_new_data_set or bunrui_new_data_set. Load shows checkBox1 unchecked when
        /// it is 1 and checked otherwise.
        /// </summary>
        public int zenkbn;
        public int stcode;
        public int edcode;
        public int zero_kbn;

        private int now;
        private int end;
        private int war;
        /// <summary>
        /// Gate for the four radio handlers. Load sets it to 99. A radio click recalculates only
        /// while it is 0, and every radio click leaves it at 0. button5 also sets it to 0 before
        /// recalculating.
        /// </summary>
        private int in_sw;


        private short ra_sw;
        private short ra_sw2;
        private int syori_ymd;
        //月合計
        private int wk_mm;
        private int wk_s_tuki;
        private int wk_hani;

        /// <summary>
        /// Slot i of the four wk_ arrays describes one staff member or category. kakunou fills the
        /// slots from 0 upward with no gaps, and yomi treats a code of 0 or less as an empty slot.
        /// The 3001 entries match the 3001 data rows of fcGrid3.
        /// </summary>
        private int[] wk_code = new int[3001];
        /// <summary>
        /// Target amount per slot. The month columns show this value divided by 12, and the year
        /// columns show it whole.
        /// </summary>
        private double[] wk_moku = new double[3001];
        /// <summary>
        /// Actual amount per slot, summed month by month from cntl_rec.hizuke[0] up to the selected
        /// date.
        /// </summary>
        private double[] wk_jisseki = new double[3001];
        /// <summary>
        /// Each slot's share of the total actual, in percent, as worked out at the end of kakunou.
        /// </summary>
        private double[] wk_kouseihi = new double[3001];

        /// <summary>
        /// Range of codes to list. kakunou and yomi move a start outside 1..999 to 1, and an end
        /// below the start or above 999 to 999.
        /// </summary>
        public int st_code;
        public int ed_code;

        /// <summary>
        /// Only builds the controls. All database work waits for Load, so a caller sets skbn,
        /// s1kbn, zenkbn, synen, st_code and ed_code between constructing the form and showing it.
        /// </summary>
        public getuji_02_sub1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets up the form in a fixed order: helper objects, title and option controls from the
        /// caller's flags, settings and connection, date format, grids, and then the first
        /// calculation. bf and ks are created before the connection is opened; they only receive db
        /// here.
        /// </summary>
        private void getuji_02_sub1_Load(object sender, EventArgs e)
        {
            bf = new Class_CntlData(db);
            ks = new Class_keisan1(db, bf);
            // Makes the radio handlers skip their recalculation until in_sw has been reset to 0.
            in_sw = 99;

            // The title is built from two parts: the report kind (staff or category) and then the
            // figure kind (sales or gross profit) in brackets. The radio handlers and button5
            // build the same text.
            string wk = "";
            if (skbn == 1)
            {
                wk = "【 担当者月報問合せ";
                radioButton1.Checked = true;
            }
            else
            {
                wk = "【 分類月報問合せ";
                radioButton2.Checked = true;
            }

            if (s1kbn == 1)
            {
                wk = wk + "［売上］ 】";
                radioButton5.Checked = true;
            }
            else
            {
                wk = wk + "［粗利］ 】";
                radioButton6.Checked = true;
            }

            // zenkbn 1 shows the box unchecked, and any other value shows it checked.
            if (zenkbn == 1)
            {
                checkBox1.Checked = false;
            }
            else
            {
                checkBox1.Checked = true;
            }

            //date制御
            fcDate1.ValueNumberDate = synen;

            label13.Text = wk;
            // Both reads must come before the connection, which needs local_rec.serv_pass, and
            // before the format choice, which needs cntl_rec.nkbn.
            cf.local_read();
            cf.cntl_read();
            //ODBC作成
            string connectionString = "";
            connectionString = cf.local_rec.serv_pass;
            connectionString = connectionString.TrimEnd();
            db.path_word = connectionString;
            // If the first connection fails, the user is told, the hosyu_01 dialog is shown so
            // another data location can be chosen, and the settings are read again for one more
            // attempt. The result of that second attempt is not checked. An exception only shows
            // its message, and Load carries on.
            try
            {
                if (db.ConnectionDataBase() == false)
                {
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBoxIcon icon = MessageBoxIcon.Asterisk;

                    System.Windows.Forms.MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", buttons, icon);

                    hosyu_01 hosyu = new hosyu_01();
                    hosyu.ShowDialog();
                    cf.local_read();
                    connectionString = cf.local_rec.serv_pass;
                    connectionString = connectionString.TrimEnd();
                    db.path_word = connectionString;
                    db.ConnectionDataBase();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            // nkbn 1 shows the year and month in Japanese era form; any other value shows the
            // plain year and month.
            if (cf.cntl_rec.nkbn == 1)
            {
                this.fcDate1.FC_DateFormat = FcDate.eDateFromat.JpnDateYM_Model2;
            }
            else
            {
                this.fcDate1.FC_DateFormat = FcDate.eDateFromat.DateYM_Model2;
            }

            button5.BackColor = System.Drawing.Color.Aquamarine;
            button6.BackColor = System.Drawing.Color.Aquamarine;

            button7.BackColor = System.Drawing.Color.Aquamarine;
            button8.BackColor = System.Drawing.Color.Aquamarine;
            // form_set must build the grids before disp_cls clears them and before kakunou and
            // yomi write cells into them. kakunou fills the arrays that yomi reads.
            work_cls();
            form_set();


            disp_cls();
            end = 1;
            kakunou(0);
            yomi();
            fcDate1.Focus();
        }

        /// <summary>
        /// State is the state of the ADODB connection, where 0 means closed. So the connection is
        /// closed only when it is still open.
        /// </summary>
        private void getuji_02_sub1_FormClosed(object sender, FormClosedEventArgs e)
        {
            //既に接続中の場合は、一旦切っておく
            if (db.GetConnection.State != 0)
            {
                db.UnConnectionDataBase();
            }
        }

        /// <summary>
        /// Zeroes every slot, 0 to 3000. This is needed because kakunou adds into wk_moku and
        /// wk_jisseki, and yomi lists any slot with a positive code. Stale values from an earlier
        /// run would otherwise be added to or shown again.
        /// </summary>
        private void work_cls()
        {
            for (int i = 0; i <= 3000; i++)
            {
                wk_code[i] = 0;
                wk_moku[i] = 0;
                wk_jisseki[i] = 0;
                wk_kouseihi[i] = 0;
            }
        }

        /// <summary>
        /// Builds the three grids. fcGrid1 has header rows 1 and 2 and a totals row 3. fcGrid2 is a
        /// fixed header for the list. fcGrid3 has 3001 scrolling data rows and uses the same column
        /// widths as fcGrid2, so the headers line up with the data. GridMake must run before any
        /// SetCell call on a grid. It is called only from Load.
        /// </summary>
        private void form_set()
        {
            //合計部分
            this.fcGrid1.SetGrid_XCount = 7;
            this.fcGrid1.SetGrid_YCount = 3;
            this.fcGrid1.SetGrid_XWidth = "5,11,11,11,11,11,11,11,11";
            this.fcGrid1.SetGrid_YHeight = "0,1,1,1";
            this.fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
            this.fcGrid1.SetGrid_DefaultFontSize = 14;
            this.fcGrid1.SetGrid_ScrollBar = FcGrid.eScrollBer.None;
            this.fcGrid1.SetGrid_LineColor = Color.Black;
            this.fcGrid1.SetGrid_SelectMode = FcGrid.eSelectMode.Static;
            this.fcGrid1.SetGrid_Margin = new Padding(5, 1, 5, 1);
            this.fcGrid1.GridMake();

            //前月列罫線
            this.fcGrid1.SetCell_TextAlign(0, 1, 7, 1 + 1, HorizontalAlignment.Center);
            // Rows 1 and 2 of every column are header cells with a shaded background.
            this.fcGrid1.SetCell_BackColor(0, 1, 7, 1 + 1, System.Drawing.Color.LightCyan);
            this.fcGrid1.SetCell_ForeColor(0, 1, 7, 1 + 1, System.Drawing.Color.Black);

            //右行罫線
            this.fcGrid1.SetCell_TextAlign(0, 3, 0, 3, HorizontalAlignment.Center);
            this.fcGrid1.SetCell_BackColor(0, 3, 0, 3, System.Drawing.Color.Honeydew);
            this.fcGrid1.SetCell_ForeColor(0, 3, 0, 3, System.Drawing.Color.Black);
            // Cells in columns 1 to 7 of row 3 hold the numbers kakunou writes, right aligned.
            // Column 0 holds the caption 合計.
            this.fcGrid1.SetCell_DataStyle(1, 3, 7, 3, FcGrid.eDataStyle.Number);
            this.fcGrid1.SetCell_TextAlign(1, 3, 7, 3, HorizontalAlignment.Right);

            this.fcGrid1.SetCell_LineEnabled(2, 1, 2, 1, false, true, false, true);
            this.fcGrid1.SetCell_LineEnabled(5, 1, 6, 1, false, true, false, true);

            // Columns 1 to 3 form the month group (target, actual, rate). Columns 4 to 7 form the
            // year group (target, actual, rate, share), which is why the captions 年 and 度 sit over
            // columns 5 and 6.
            this.fcGrid1.SetCell_ValueString(2, 1, "月　      　次");
            this.fcGrid1.SetCell_ValueString(5, 1, "年");
            this.fcGrid1.SetCell_ValueString(6, 1, "度");

            this.fcGrid1.SetCell_ValueString(1, 2, "売上目標額");
            this.fcGrid1.SetCell_ValueString(2, 2, "実績金額");
            this.fcGrid1.SetCell_ValueString(3, 2, "達成率％");
            this.fcGrid1.SetCell_ValueString(4, 2, "売上目標額");
            this.fcGrid1.SetCell_ValueString(5, 2, "実績金額");

            this.fcGrid1.SetCell_ValueString(6, 2, "達成率％");
            this.fcGrid1.SetCell_ValueString(7, 2, "構成比％");

            this.fcGrid1.SetCell_ValueString(0, 3, "合　計");

            // Only two rows: row 1 is the group caption and row 2 is the column names. Column 0
            // has width 0, so the code and name columns start at column 1.
            this.fcGrid2.SetGrid_XCount = 9;
            this.fcGrid2.SetGrid_YCount = 2;
            this.fcGrid2.SetGrid_XWidth = "0,6,25,11,11,8,11,11,8,8";
            this.fcGrid2.SetGrid_YHeight = "0,1,1,1";
            this.fcGrid2.SetGrid_DefaultFontName = "MS UI Gothic";
            this.fcGrid2.SetGrid_DefaultFontSize = 14;
            this.fcGrid2.SetGrid_ScrollBar = FcGrid.eScrollBer.None;
            this.fcGrid2.SetGrid_LineColor = Color.Black;
            this.fcGrid2.SetGrid_SelectMode = FcGrid.eSelectMode.Static;
            this.fcGrid2.SetGrid_Margin = new Padding(5, 1, 5, 1);
            this.fcGrid2.GridMake();

            this.fcGrid2.SetCell_TextAlign(1, 1, 9, 1 + 1, HorizontalAlignment.Center);
            this.fcGrid2.SetCell_BackColor(1, 1, 9, 1 + 1, System.Drawing.Color.LightCyan);
            this.fcGrid2.SetCell_ForeColor(1, 1, 9, 1 + 1, System.Drawing.Color.Black);

            this.fcGrid2.SetCell_LineEnabled(2, 1, 2, 1, false, true, true, true);
            this.fcGrid2.SetCell_LineEnabled(4, 1, 4, 1, false, true, false, true);
            this.fcGrid2.SetCell_LineEnabled(7, 1, 8, 1, false, true, false, true);
            // The code and name captions depend on skbn. They are written only here, at Load, so a
            // later switch between staff and category keeps the captions from Load.
            if (skbn == 1)
            {
                this.fcGrid2.SetCell_ValueString(1, 2, "担当CD");
                this.fcGrid2.SetCell_ValueString(2, 2, "担　当　者　名");
                this.fcGrid2.SetCell_ValueString(3, 2, "売上目標額");
                this.fcGrid2.SetCell_ValueString(4, 2, "実績金額");
                this.fcGrid2.SetCell_ValueString(5, 2, "達成率％");
                this.fcGrid2.SetCell_ValueString(6, 2, "売上目標額");
                this.fcGrid2.SetCell_ValueString(7, 2, "実績金額");
                this.fcGrid2.SetCell_ValueString(8, 2, "達成率％");
                this.fcGrid2.SetCell_ValueString(9, 2, "構成比％");
            }
            else
            {
                this.fcGrid2.SetCell_ValueString(1, 2, "分類CD");
                this.fcGrid2.SetCell_ValueString(2, 2, "分　類　名");
                this.fcGrid2.SetCell_ValueString(3, 2, "売上目標額");
                this.fcGrid2.SetCell_ValueString(4, 2, "実績金額");
                this.fcGrid2.SetCell_ValueString(5, 2, "達成率％");
                this.fcGrid2.SetCell_ValueString(6, 2, "売上目標額");
                this.fcGrid2.SetCell_ValueString(7, 2, "実績金額");
                this.fcGrid2.SetCell_ValueString(8, 2, "達成率％");
                this.fcGrid2.SetCell_ValueString(9, 2, "構成比％");
            }
            this.fcGrid2.SetCell_ValueString(4, 1, "月\u3000\u3000\u3000\u3000\u3000次");
            this.fcGrid2.SetCell_ValueString(7, 1, "年");
            this.fcGrid2.SetCell_ValueString(8, 1, "度");

            // 3001 rows, one for each slot of the wk_ arrays. yomi fills rows from 1 upward.
            this.fcGrid3.SetGrid_XCount = 9;
            this.fcGrid3.SetGrid_YCount = 3001;
            this.fcGrid3.SetGrid_XWidth = "0,6,25,11,11,8,11,11,8,8";
            this.fcGrid3.SetGrid_YHeight = "0,1,1,1";
            this.fcGrid3.SetGrid_DefaultFontName = "MS UI Gothic";
            this.fcGrid3.SetGrid_DefaultFontSize = 14;
            this.fcGrid3.SetGrid_ScrollBar = FcGrid.eScrollBer.Y_Scroll;
            this.fcGrid3.SetGrid_LineColor = Color.Black;
            this.fcGrid3.SetGrid_SelectMode = FcGrid.eSelectMode.Static;
            this.fcGrid3.SetGrid_MouseWheelPageScroll = false;
            this.fcGrid3.SetGrid_Margin = new Padding(5, 1, 5, 1);
            this.fcGrid3.GridMake();

            // Column 2 holds names and is left aligned. Every other column is right aligned.
            this.fcGrid3.SetCell_DataStyle(1, 1, 9, 3001, FcGrid.eDataStyle.Number);
            this.fcGrid3.SetCell_TextAlign(1, 1, 1, 3001, HorizontalAlignment.Right);
            this.fcGrid3.SetCell_TextAlign(2, 1, 2, 3001, HorizontalAlignment.Left);
            this.fcGrid3.SetCell_TextAlign(3, 1, 9, 3001, HorizontalAlignment.Right);

            // All three grids are displayed once setup is done. Later redraws use GridDisp(false).
            fcGrid1.GridDisp(true);
            fcGrid2.GridDisp(true);
            fcGrid3.GridDisp(true);
        }

        /// <summary>
        /// Clears the totals row of fcGrid1 and every data row of fcGrid3 before a new calculation.
        /// Otherwise rows from a longer earlier result would stay below a shorter new one, and
        /// cells that yomi leaves blank for zero values would keep old text. The grids must already
        /// exist, so this must run after form_set.
        /// </summary>
        private void disp_cls()
        {
            this.fcGrid1.DataClr(1, 3, 7, 3);
            this.fcGrid1.SetCell_ValidateNone(1, 3, 7, 3);//R-1

            this.fcGrid3.DataClr(1, 1, 9, 3001);
            this.fcGrid3.SetCell_ValidateNone(1, 1, 9, 3001);//R-1

            this.fcGrid1.GridDisp(false);
            this.fcGrid3.GridDisp(false);
        }

        /// <summary>
        /// Catches key-down and system-key-down messages (256 and 260). Escape acts as button6 and
        /// closes the form; F8 acts as button5 and recalculates. Both then return false, so the key
        /// is reported as not handled. All other keys go to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (msg.Msg == 256 || msg.Msg == 260)
            {
                switch (keyData)
                {

                    case Keys.Escape:
                        button6_Click(null, null);
                        return false;
                    case Keys.F8:
                        button5_Click(null, null);
                        return false;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Gathers the report figures. It asks ks to prepare the data, walks the staff or category
        /// records in the code range, and stores each record's target and its actual from the start
        /// month to the selected month in the wk_ arrays. It also adds totals into kin and writes
        /// row 3 of fcGrid1. On a lock result it shows a message and returns with the arrays
        /// already cleared, so the following yomi writes no rows.
        /// </summary>
        private void kakunou(int sw)
        {
            int mm;
            int cnt = 0;
            int n;
            int calc_num;
            int b;
            double re;
            int sday;
            double wk1;
            int km1, km2;
            int im;
            double[] kin = new double[4];
            double g_s_kin = 0;
            double g_s_keihi = 0;

            // kin[0] holds the summed targets and kin[1] the summed actuals for the selected month
            // only. kin[2] holds the summed targets again, taken from wk_moku, and kin[3] the
            // summed actuals from the start month to the selected month.
            for (b = 0; b < 4; b++)
            {
                kin[b] = 0;
            }

            work_cls();
            // wk_mm is the month of the selected date: 20241113 % 10000 is 1113, and 1113 / 100 is
            // 11. Later code reads uri[wk_mm - 1] and ara[wk_mm - 1], so November uses index 10.
            sday = com.ConvToInt(this.fcDate1.ValueNumberDate);
            wk_mm = ((sday % 10000) / 100);

            end = 1;
            now = 0;

            // ks receives st_code and ed_code as they are at this point, before the clamping
            // below.
            ks.st_code = st_code;
            ks.ed_code = ed_code;
            // The return value n chooses the outcome. -2 and -1 stop with a lock message; any
            // other value lets the calculation go on.
            if (skbn == 1)
            {

                n = ks.tanto_new_data_set(zenkbn, sday);

            }
            else
            {
                n = ks.bunrui_new_data_set(zenkbn, sday);
            }
            // These returns leave row 3 of fcGrid1 as disp_cls cleared it, and wk_code all 0 from
            // work_cls above.
            if (n == -2)
            {
                string st1;
                string st2;
                System.Windows.Forms.MessageBoxButtons b2 = System.Windows.Forms.MessageBoxButtons.OK;
                System.Windows.Forms.MessageBoxIcon i2 = System.Windows.Forms.MessageBoxIcon.Information;
                st1 = "明細データは他のコンピュータが使用しています。";
                st2 = "《 ロック 》";
                System.Windows.Forms.MessageBox.Show(st1, st2, b2, i2);
                return;
            }
            if (n == -1)
            {
                string st1;
                string st2;
                System.Windows.Forms.MessageBoxButtons b2 = System.Windows.Forms.MessageBoxButtons.OK;
                System.Windows.Forms.MessageBoxIcon i2 = System.Windows.Forms.MessageBoxIcon.Information;
                st1 = "基本ファイルは他のコンピュータが使用しています。";
                st2 = "《 ロック 》";
                System.Windows.Forms.MessageBox.Show(st1, st2, b2, i2);
                return;
            }
            // For example, st_code 0 and ed_code 0 become 1 and 999, so the whole range 1 to 999
            // is read. st_code 5 with ed_code 3 becomes 5 to 999.
            if (st_code <= 0 || st_code > 999)
            {
                st_code = 1;
            }
            if (ed_code < st_code || ed_code > 999)
            {
                ed_code = 999;
            }

            if (skbn == 1)
            {
                string cmb_text;

                // Selects the codes of the control record's year within the range, in code order.
                // The list and the totals follow this order.
                cmb_text = "select * from 担当者マスタファイル where nendo = " + cf.cntl_rec.nendo + " and code between " + st_code + " and " + ed_code;
                cmb_text = cmb_text + " and nendo = " + cf.cntl_rec.nendo;
                cmb_text = cmb_text + " order by code";
                m_TANTO.Open(cmb_text, db.GetConnection);
                if (m_TANTO.EOF() != true)
                {
                    this.m_TANTO.MoveFirst();
                    // Reads the staff record for the first code through bf. A result of 0 means
                    // bf.tanto_rec now holds that record.
                    bf.tanto_sql = "select * from 担当者マスタファイル where code = " + com.ConvToInt(m_TANTO.OReader("code"));
                    bf.tanto_sql = bf.tanto_sql + " and nendo = " + cf.cntl_rec.nendo;
                    mm = bf.Tanto_read();
                    // Stops at the first failed read, at a record from another year, or after 3000
                    // slots. mm is set to 99 when the cursor runs out.
                    while (mm == 0 && bf.tanto_rec.nendo == cf.cntl_rec.nendo && (cnt < 3000))
                    {
                        // Called for each code before that code's fields are summed from
                        // bf.tanto_rec.
                        ks.tanto_data_set(bf.tanto_rec.code, 0, 0, sday);

                        wk_code[cnt] = bf.tanto_rec.code;
                        // Sales uses mkin[0] and uri. The else branch repeats the same steps with
                        // mkin[1] and ara.
                        if (s1kbn == 1)
                        {
                            kin[0] = kin[0] + bf.tanto_rec.mkin[0];
                            kin[1] = kin[1] + bf.tanto_rec.uri[wk_mm - 1];

                            // Steps one month at a time from hizuke[0] up to the selected date,
                            // adding one monthly actual per step. For example, starting at
                            // 20240401 and ending at 20241113 adds the entries for months 4
                            // through 11.
                            for (calc_num = cf.cntl_rec.hizuke[0]; calc_num <= sday; calc_num = com.AddDateTime(calc_num, 0, 1, 0))
                            {

                                im = calc_num % 10000;
                                km1 = (im / 100);
                                // While the step date is not after hizuke[1], the entry index is
                                // the calendar month minus 1 (20240401 gives 401, then month 4,
                                // then index 3). A step after hizuke[1] uses index 12 every time,
                                // so uri and ara must have at least 13 entries.
                                if (calc_num <= cf.cntl_rec.hizuke[1])
                                {
                                    km2 = km1 - 1;
                                }
                                else
                                {
                                    km2 = 12;
                                }
                                wk_jisseki[cnt] = wk_jisseki[cnt] + bf.tanto_rec.uri[km2];
                            }
                            // The slot was zero from work_cls, so after this line it holds this
                            // record's target. kin[2] and kin[3] then take the slot's totals.
                            wk_moku[cnt] = wk_moku[cnt] + bf.tanto_rec.mkin[0];
                            kin[2] = kin[2] + wk_moku[cnt];
                            kin[3] = kin[3] + wk_jisseki[cnt];

                        }
                        else
                        {

                            kin[0] = kin[0] + bf.tanto_rec.mkin[1];
                            kin[1] = kin[1] + bf.tanto_rec.ara[wk_mm - 1];

                            for (calc_num = cf.cntl_rec.hizuke[0]; calc_num <= sday; calc_num = com.AddDateTime(calc_num, 0, 1, 0))
                            {

                                im = calc_num % 10000;
                                km1 = (im / 100);
                                if (calc_num <= cf.cntl_rec.hizuke[1])
                                {
                                    km2 = km1 - 1;
                                }
                                else
                                {
                                    km2 = 12;
                                }
                                wk_jisseki[cnt] = wk_jisseki[cnt] + bf.tanto_rec.ara[km2];
                            }
                            wk_moku[cnt] = wk_moku[cnt] + bf.tanto_rec.mkin[1];
                            kin[2] = kin[2] + wk_moku[cnt];
                            kin[3] = kin[3] + wk_jisseki[cnt];
                        }
                        cnt++;
                        m_TANTO.MoveNext();

                        // Reads the next code's record. At the end of the cursor, mm = 99 ends the
                        // loop.
                        if (m_TANTO.EOF() != true)
                        {
                            bf.tanto_sql = "select * from 担当者マスタファイル where code = " + com.ConvToInt(m_TANTO.OReader("code"));
                            bf.tanto_sql = bf.tanto_sql + " and nendo = " + cf.cntl_rec.nendo;
                            mm = bf.Tanto_read();
                        }
                        else
                        {
                            mm = 99;
                        }

                    }
                }
            }
            else
            {

                // The category branch follows the staff branch. The differences are that a
                // category is stored only if one of its monthly figures is positive, and that the
                // number of slots is not checked here.
                mm = 0;
                string cmb_text;
                cmb_text = "select * from 分類マスタファイル where nendo  = " + cf.cntl_rec.nendo + " and code between " + st_code + " and " + ed_code;
                cmb_text = cmb_text + " order by code";
                m_BUNRUI.Open(cmb_text, db.GetConnection);
                if (m_BUNRUI.EOF() != true)
                {
                    this.m_BUNRUI.MoveFirst();
                    bf.bunrui_sql = "select * from 分類マスタファイル where nendo = " + cf.cntl_rec.nendo;
                    bf.bunrui_sql = bf.bunrui_sql + " and code = " + com.ConvToInt(m_BUNRUI.OReader("code"));
                    mm = bf.Bunrui_read();
                    // Continues while the read succeeds and the record belongs to the control
                    // year.
                    while (mm == 0 && bf.bunrui_rec.nendo == cf.cntl_rec.nendo)
                    {
                        ks.bunrui_data_set(bf.bunrui_rec.code, 0, 0, sday);
                        // mm is reused here as a flag: it becomes 99 if any of the 12 monthly
                        // values (indices 0 to 11) of the chosen kind is above 0.
                        mm = 0;
                        if (s1kbn == 1)
                        {
                            for (n = 0; n < 12; n++)
                            {
                                if (bf.bunrui_rec.uri[n] > 0)
                                {
                                    mm = 99;
                                }
                            }
                        }
                        else
                        {
                            for (n = 0; n < 12; n++)
                            {
                                if (bf.bunrui_rec.ara[n] > 0)
                                {
                                    mm = 99;
                                }
                            }
                        }

                        // A category whose 12 months are all zero or negative gets no slot and
                        // does not advance cnt, so it never reaches the totals or yomi.
                        if (mm == 99)
                        {
                            wk_code[cnt] = bf.bunrui_rec.code;
                            if (s1kbn == 1)
                            {
                                kin[0] = kin[0] + bf.bunrui_rec.mkin[0];
                                kin[1] = kin[1] + bf.bunrui_rec.uri[wk_mm - 1];
                                for (calc_num = cf.cntl_rec.hizuke[0]; calc_num <= sday; calc_num = com.AddDateTime(calc_num, 0, 1, 0))
                                {

                                    im = calc_num % 10000;
                                    km1 = (im / 100);
                                    if (calc_num <= cf.cntl_rec.hizuke[1])
                                    {
                                        km2 = km1 - 1;
                                    }
                                    else
                                    {
                                        km2 = 12;

                                    }
                                    wk_jisseki[cnt] = wk_jisseki[cnt] + bf.bunrui_rec.uri[km2];
                                }
                                wk_moku[cnt] = wk_moku[cnt] + bf.bunrui_rec.mkin[0];
                                kin[2] = kin[2] + wk_moku[cnt];
                                kin[3] = kin[3] + wk_jisseki[cnt];

                            }
                            else
                            {

                                kin[0] = kin[0] + bf.bunrui_rec.mkin[1];
                                kin[1] = kin[1] + bf.bunrui_rec.ara[wk_mm - 1];

                                for (calc_num = cf.cntl_rec.hizuke[0]; calc_num <= sday; calc_num = com.AddDateTime(calc_num, 0, 1, 0))
                                {

                                    im = calc_num % 10000;
                                    km1 = (im / 100);
                                    if (calc_num <= cf.cntl_rec.hizuke[1])
                                    {
                                        km2 = km1 - 1;
                                    }
                                    else
                                    {
                                        km2 = 12;
                                    }
                                    wk_jisseki[cnt] = wk_jisseki[cnt] + bf.bunrui_rec.ara[km2];
                                }
                                wk_moku[cnt] = wk_moku[cnt] + bf.bunrui_rec.mkin[1];
                                kin[2] = kin[2] + wk_moku[cnt];
                                kin[3] = kin[3] + wk_jisseki[cnt];
                            }
                            cnt++;
                        }
                        // Moves the cursor whether or not the category was stored. mm is then
                        // reset by the next read, or set to 99 at the end.
                        m_BUNRUI.MoveNext();

                        if (m_BUNRUI.EOF() != true)
                        {
                            bf.bunrui_sql = "select * from 分類マスタファイル where nendo = " + cf.cntl_rec.nendo;
                            bf.bunrui_sql = bf.bunrui_sql + " and code = " + com.ConvToInt(m_BUNRUI.OReader("code"));
                            mm = bf.Bunrui_read();
                        }
                        else
                        {
                            mm = 99;
                        }
                    }
                }
            }

            // end keeps the number of stored slots, with a minimum of 1.
            if (cnt > 0)
            {
                end = cnt;
            }
            // Column 1 shows the summed target divided by 12 and passed through ToHalfJust with 0
            // places. Column 2 shows the month's summed actual. Both are padded to 13 characters
            // plus a space.
            fcGrid1.SetCell_ValueString(1, 3, (com.ToHalfJust(kin[0] / 12, 0).ToString("#,###,###,##0") ?? "").PadLeft(13) + " ");
            fcGrid1.SetCell_ValueString(2, 3, (kin[1].ToString("#,###,###,##0") ?? "").PadLeft(13) + " ");
            // The month rate divides by the month target of column 1. A result of 999.99 or
            // more shows the capped text, and a zero or negative result leaves the cell blank.
            wk1 = com.ToHalfJust(kin[1] / com.ToHalfJust(kin[0] / 12, 0) * 100, 2);
            if (wk1 != 0)
            {
                if (wk1 >= 999.99)
                {
                    fcGrid1.SetCell_ValueString(3, 3, "999.99% ");
                }
                else
                {
                    if (wk1 > 0)
                    {
                        fcGrid1.SetCell_ValueString(3, 3, wk1.ToString("####0.00").PadLeft(8));
                    }
                }
            }
            // Column n+1 gets kin[n-1], so column 4 shows the summed target and column 5 shows the
            // summed actual up to the month.
            for (n = 3; n < 5; n++)
            {
                fcGrid1.SetCell_ValueString(n + 1, 3, (kin[n - 1].ToString("#,###,###,##0") ?? "").PadLeft(13) + " ");
            }
            // The year rate is the year-to-date actual over the full target, times 100. Like the
            // month rate, 999.99 or more shows the capped text, and a zero or negative result
            // leaves the cell blank.
            wk1 = com.ToHalfJust(kin[3] / kin[2] * 100, 2);
            if (wk1 != 0)
            {
                if (wk1 >= 999.99)
                {
                    fcGrid1.SetCell_ValueString(6, 3, "  999.99");
                }
                else
                {
                    if (wk1 > 0)
                    {
                        fcGrid1.SetCell_ValueString(6, 3, (wk1.ToString("####0.00").PadLeft(8) ?? "") );
                    }
                }
            }
            // The shares are taken from cumulative percentages. Each share is the running
            // percentage including this slot minus the shares already given, so the shares always
            // add up to the final running value. For example, actuals 1, 1 and 2 (total 4) give
            // running values 25.00, 50.00 and 100.00, and shares 25.00, 25.00 and 50.00. If kin[3]
            // is not positive, re stays 0 and every share is 0.
            for (n = 0; n <= cnt; n++)
            {
                re = 0;
                if(kin[3] > 0)
                {
                    re = com.ToHalfJust((g_s_kin + wk_jisseki[n]) / kin[3] * 100, 2);
                }

                wk_kouseihi[n] = re - g_s_keihi;
                g_s_kin = g_s_kin + wk_jisseki[n];
                g_s_keihi = g_s_keihi + wk_kouseihi[n];
            }
            // Column 7 shows the sum of all the shares, which is the last running percentage.
            fcGrid1.SetCell_ValueString(7, 3, (g_s_keihi.ToString("####0.00").PadLeft(8) ?? ""));



            // Redisplays the grid after the cell writes, as disp_cls and yomi also do.
            this.fcGrid1.GridDisp(false);
        }

        /// <summary>
        /// Writes one fcGrid3 row for each filled slot, in slot order and starting at row 1. The
        /// code and name come from reading the master record again. The month actual is taken from
        /// that record's uri or ara entry for wk_mm. The target, the actual up to the month and the
        /// share come from the wk_ arrays. Zero values leave their cells blank, which relies on
        /// disp_cls having cleared them.
        /// </summary>
        private void yomi()
        {
            int i;
            double wk;
            double wk2;
            double wk3;
            int rr = 1;
            if (st_code <= 0 || st_code > 999)
            {
                st_code = 1;
            }
            if (ed_code < st_code || ed_code > 999)
            {
                ed_code = 999;
            }
            if (skbn == 1)
            {
                // Scans all 3000 slots, but kakunou fills slots from 0 without gaps, so the listed
                // rows end where the stored slots end.
                for (i = 0; i < 3000; i++)
                {
                    if (wk_code[i] > 0)
                    {
                        bf.tanto_sql = "select * from 担当者マスタファイル where code = " + com.ConvToInt(wk_code[i]);
                        bf.tanto_sql = bf.tanto_sql + " and nendo = " + cf.cntl_rec.nendo;
                        // A code whose record cannot be read now is skipped, and it does not use
                        // up a grid row.
                        if (bf.Tanto_read() == 0)
                        {
                            // Column 1 shows the code right-padded to 3 characters, and column 2
                            // shows the name with a leading space.
                            fcGrid3.SetCell_ValueString(1, rr, (bf.tanto_rec.code.ToString("###") ?? "").PadLeft(3) + " ");
                            fcGrid3.SetCell_ValueString(2, rr, " " + bf.tanto_rec.name);
                            switch (s1kbn)
                            {
                                // Sales columns: 3 is the monthly target (wk_moku / 12 through
                                // ToHalfJust with 0 places), 4 is the month's uri entry, 5 is the
                                // month rate, 6 is the full target, 7 is the actual up to the
                                // month, 8 is the year rate, and 9 is the share.
                                case 1:
                                    if (wk_moku[i] != 0)
                                    {
                                        fcGrid3.SetCell_ValueString(3, rr, (com.ToHalfJust(wk_moku[i] / 12, 0).ToString("####,###,##0") ?? "").PadLeft(12) + " ");
                                    }
                                    if (bf.tanto_rec.uri[wk_mm - 1] != 0)
                                    {
                                        fcGrid3.SetCell_ValueString(4, rr, (bf.tanto_rec.uri[wk_mm - 1].ToString("####,###,##0") ?? "").PadLeft(12) + " ");
                                    }
                                   
                                    // The month rate is worked out only when both the monthly
                                    // target and the month actual are non-zero. For example, a
                                    // target of 1,200,000 gives 100,000 per month, and an actual
                                    // of 85,000 gives 85.00. A result of 999.99 or more shows the
                                    // capped text.
                                    wk2 = com.ToHalfJust(wk_moku[i] / 12, 0);
                                    wk3 = bf.tanto_rec.uri[wk_mm - 1];
                                    if (wk2 != 0 && wk3 != 0)
                                    {
                                        wk = com.ToHalfJust(wk3 / wk2 * 100, 2);
                                        if (wk != 0)
                                        {
                                            if (wk >= 999.99)
                                            {
                                                fcGrid3.SetCell_ValueString(5, rr, "999.99% ");
                                            }
                                            else
                                            {
                                                fcGrid3.SetCell_ValueString(5, rr, wk.ToString("####0.00").PadLeft(8) ?? "");
                                            }
                                        }
                                    }
                                    // The year columns use the slot values built by kakunou over
                                    // the months from hizuke[0] up to the selected date.
                                    if (wk_moku[i] != 0)
                                    {
                                        fcGrid3.SetCell_ValueString(6, rr, (wk_moku[i].ToString("####,###,##0") ?? "").PadLeft(12) + " ");
                                    }
                                    if (wk_jisseki[i] != 0)
                                    {
                                        fcGrid3.SetCell_ValueString(7, rr, (wk_jisseki[i].ToString("####,###,##0") ?? "").PadLeft(12) + " ");
                                    }
                                    // The year rate follows the same rule as the month rate: both
                                    // values must be non-zero, and 999.99 or more is capped.
                                    if (wk_jisseki[i] != 0 && wk_moku[i] != 0)
                                    {
                                        wk = com.ToHalfJust(wk_jisseki[i] / wk_moku[i] * 100, 2);
                                        if (wk != 0)
                                        {
                                            if (wk >= 999.99)
                                            {
                                                fcGrid3.SetCell_ValueString(8, rr, "999.99% ");
                                            }
                                            else
                                            {
                                                fcGrid3.SetCell_ValueString(8, rr, wk.ToString("####0.00").PadLeft(8) ?? "");
                                            }
                                        }
                                    }
                                    // A zero share leaves column 9 blank.
                                    if (wk_kouseihi[i] != 0)
                                    {
                                        fcGrid3.SetCell_ValueString(9, rr, (wk_kouseihi[i].ToString("####0.00").PadLeft(8) ?? ""));
                                    }
                                    // rr advances only when a row has been written.
                                    rr++;

                                    break;
                                // Gross profit uses the same columns and rules, with ara in place
                                // of uri.
                                case 2:
                                    if (wk_moku[i] != 0)
                                    {
                                        fcGrid3.SetCell_ValueString(3, rr, (com.ToHalfJust(wk_moku[i] / 12, 0).ToString("####,###,##0") ?? "").PadLeft(12) + " ");
                                    }
                                    if (bf.tanto_rec.ara[wk_mm - 1] != 0)
                                    {
                                        fcGrid3.SetCell_ValueString(4, rr, (bf.tanto_rec.ara[wk_mm - 1].ToString("####,###,##0") ?? "").PadLeft(12) + " ");
                                    }
                                    wk2 = com.ToHalfJust(wk_moku[i] / 12, 0);
                                    wk3 = bf.tanto_rec.ara[wk_mm - 1];
                                    if (wk2 != 0 && wk3 != 0)
                                    {
                                        wk = com.ToHalfJust(wk3 / wk2 * 100, 2);
                                        if (wk != 0)
                                        {
                                            if (wk >= 999.99)
                                            {
                                                fcGrid3.SetCell_ValueString(5, rr, "999.99% ");
                                            }
                                            else
                                            {
                                                fcGrid3.SetCell_ValueString(5, rr, wk.ToString("####0.00").PadLeft(8) ?? "");
                                            }
                                        }
                                    }
                                    if (wk_moku[i] != 0)
                                    {
                                        fcGrid3.SetCell_ValueString(6, rr, (wk_moku[i].ToString("####,###,##0") ?? "").PadLeft(12) + " ");
                                    }
                                    if (wk_jisseki[i] != 0)
                                    {
                                        fcGrid3.SetCell_ValueString(7, rr, (wk_jisseki[i].ToString("####,###,##0") ?? "").PadLeft(12) + " ");
                                    }
                                    if (wk_jisseki[i] != 0 && wk_moku[i] != 0)
                                    {
                                        wk = com.ToHalfJust(wk_jisseki[i] / wk_moku[i] * 100, 2);
                                        if (wk != 0)
                                        {
                                            if (wk >= 999.99)
                                            {
                                                fcGrid3.SetCell_ValueString(8, rr, "999.99% ");
                                            }
                                            else
                                            {
                                                fcGrid3.SetCell_ValueString(8, rr, wk.ToString("####0.00").PadLeft(8) ?? "");
                                            }
                                        }
                                    }
                                    if (wk_kouseihi[i] != 0)
                                    {
                                        fcGrid3.SetCell_ValueString(9, rr, (wk_kouseihi[i].ToString("####0.00").PadLeft(8) ?? ""));
                                    }
                                    rr++;

                                    break;
                            }
                        }
                    }
                }

            }
            else
            {

                // The category list is written the same way as the staff list, reading each
                // category record by control year and code.
                for (i = 0; i < 3000; i++)
                {
                    if (wk_code[i] > 0)
                    {
                        bf.bunrui_sql = "select * from 分類マスタファイル where nendo = " + cf.cntl_rec.nendo;
                        bf.bunrui_sql = bf.bunrui_sql + " and code = " + com.ConvToInt(wk_code[i]);
                        if (bf.Bunrui_read() == 0)
                        {
                            // Category rows use the same column layout as staff rows.
                            fcGrid3.SetCell_ValueString(1, rr, (bf.bunrui_rec.code.ToString("###") ?? "").PadLeft(3) + " ");
                            fcGrid3.SetCell_ValueString(2, rr, " " + bf.bunrui_rec.name);
                            switch (s1kbn)
                            {
                                case 1:
                                    if (wk_moku[i] != 0)
                                    {
                                        fcGrid3.SetCell_ValueString(3, rr, (com.ToHalfJust(wk_moku[i] / 12, 0).ToString("####,###,##0") ?? "").PadLeft(12) + " ");
                                    }
                                    if (bf.bunrui_rec.uri[wk_mm - 1] != 0)
                                    {
                                        fcGrid3.SetCell_ValueString(4, rr, (bf.bunrui_rec.uri[wk_mm - 1].ToString("####,###,##0") ?? "").PadLeft(12) + " ");
                                    }

                                    wk2 = com.ToHalfJust(wk_moku[i] / 12, 0);
                                    wk3 = bf.bunrui_rec.uri[wk_mm - 1];
                                    if (wk2 != 0 && wk3 != 0)
                                    {
                                        wk = com.ToHalfJust(wk3 / wk2 * 100, 2);
                                        if (wk != 0)
                                        {
                                            if (wk >= 999.99)
                                            {
                                                fcGrid3.SetCell_ValueString(5, rr, "999.99% ");
                                            }
                                            else
                                            {
                                                fcGrid3.SetCell_ValueString(5, rr, wk.ToString("####0.00").PadLeft(8) ?? "");
                                            }
                                        }
                                    }
                                    if (wk_moku[i] != 0)
                                    {
                                        fcGrid3.SetCell_ValueString(6, rr, (wk_moku[i].ToString("####,###,##0") ?? "").PadLeft(12) + " ");
                                    }
                                    if (wk_jisseki[i] != 0)
                                    {
                                        fcGrid3.SetCell_ValueString(7, rr, (wk_jisseki[i].ToString("####,###,##0") ?? "").PadLeft(12) + " ");
                                    }
                                    if (wk_jisseki[i] != 0 && wk_moku[i] != 0)
                                    {
                                        wk = com.ToHalfJust(wk_jisseki[i] / wk_moku[i] * 100, 2);
                                        if (wk != 0)
                                        {
                                            if (wk >= 999.99)
                                            {
                                                fcGrid3.SetCell_ValueString(8, rr, "999.99% ");
                                            }
                                            else
                                            {
                                                fcGrid3.SetCell_ValueString(8, rr, wk.ToString("####0.00").PadLeft(8) ?? "");
                                            }
                                        }
                                    }
                                    if (wk_kouseihi[i] != 0)
                                    {
                                        fcGrid3.SetCell_ValueString(9, rr, (wk_kouseihi[i].ToString("####0.00").PadLeft(8) ?? ""));
                                    }
                                    rr++;

                                    break;
                                // Gross profit for categories mirrors the sales case, with ara in
                                // place of uri.
                                case 2:

                                    if (wk_moku[i] != 0)
                                    {
                                        fcGrid3.SetCell_ValueString(3, rr, (com.ToHalfJust(wk_moku[i] / 12, 0).ToString("####,###,##0") ?? "").PadLeft(12) + " ");
                                    }
                                    if (bf.bunrui_rec.ara[wk_mm - 1] != 0)
                                    {
                                        fcGrid3.SetCell_ValueString(4, rr, (bf.bunrui_rec.ara[wk_mm - 1].ToString("####,###,##0") ?? "").PadLeft(12) + " ");
                                    }
                                    wk2 = com.ToHalfJust(wk_moku[i] / 12, 0);
                                    wk3 = bf.bunrui_rec.ara[wk_mm - 1];
                                    if (wk2 != 0 && wk3 != 0)
                                    {
                                        wk = com.ToHalfJust(wk3 / wk2 * 100, 2);
                                        if (wk != 0)
                                        {
                                            if (wk >= 999.99)
                                            {
                                                fcGrid3.SetCell_ValueString(5, rr, "999.99% ");
                                            }
                                            else
                                            {
                                                fcGrid3.SetCell_ValueString(5, rr, wk.ToString("####0.00").PadLeft(8) ?? "");
                                            }
                                        }
                                    }
                                    if (wk_moku[i] != 0)
                                    {
                                        fcGrid3.SetCell_ValueString(6, rr, (wk_moku[i].ToString("####,###,##0") ?? "").PadLeft(12) + " ");
                                    }
                                    if (wk_jisseki[i] != 0)
                                    {
                                        fcGrid3.SetCell_ValueString(7, rr, (wk_jisseki[i].ToString("####,###,##0") ?? "").PadLeft(12) + " ");
                                    }
                                    if (wk_jisseki[i] != 0 && wk_moku[i] != 0)
                                    {
                                        wk = com.ToHalfJust(wk_jisseki[i] / wk_moku[i] * 100, 2);
                                        if (wk != 0)
                                        {
                                            if (wk >= 999.99)
                                            {
                                                fcGrid3.SetCell_ValueString(8, rr, "999.99% ");
                                            }
                                            else
                                            {
                                                fcGrid3.SetCell_ValueString(8, rr, wk.ToString("####0.00").PadLeft(8) ?? "");
                                            }
                                        }
                                    }
                                    if (wk_kouseihi[i] != 0)
                                    {
                                        fcGrid3.SetCell_ValueString(9, rr, (wk_kouseihi[i].ToString("####0.00").PadLeft(6) ?? ""));
                                    }

                                    rr++;
                                    break;

                            }
                        }
                    }
                }
            }
            // A single redisplay after every row has been written.
            fcGrid3.GridDisp(false);
        }

        // 担当者月報
        private void radioButton1_Click(object sender, EventArgs e)
        {

            // Recalculates only when in_sw is 0. The click that finds in_sw non-zero just resets
            // it, so the next radio click recalculates.
            if (in_sw == 0)
            {
                work_cls();
                disp_cls();
                end = 1;
                // This handler fixes the staff report. The figure kind and zenkbn are read from
                // the other controls.
                skbn = 1;
                if (radioButton5.Checked == true)
                {
                    s1kbn = 1;
                }
                else
                {
                    s1kbn = 2;
                }
                // A checked box gives zenkbn 1, and an unchecked box gives 2.
                if (checkBox1.Checked == true)
                {
                    zenkbn = 1;
                }
                else
                {
                    zenkbn = 2;
                }
                string wk = "";
                if (skbn == 1)
                {
                    wk = "【 担当者月報問合せ";
                }
                else
                {
                    wk = "【 分類月報問合せ";
                }

                if (s1kbn == 1)
                {
                    wk = wk + "［売上］ 】";
                }
                else
                {
                    wk = wk + "［粗利］ 】";
                }

                label13.Text = wk;
                // The month currently shown in fcDate1 becomes the month that kakunou reads
                // through synen's control.
                synen = com.ConvToInt(this.fcDate1.ValueNumberDate);
                //今月バージョン
                kakunou(0);
                yomi();
            }
            // Reached on every click, so the gate is always open after this handler runs once.
            in_sw = 0;
        }
        // 分類月報
        private void radioButton2_Click(object sender, EventArgs e)
        {
            // Same steps as radioButton1_Click, but fixes the category report (skbn 2). fcGrid2's
            // captions stay as set at Load.
            if (in_sw == 0)
            {
                work_cls();
                disp_cls();
                end = 1;
                skbn = 2;
                if (radioButton5.Checked == true)
                {
                    s1kbn = 1;
                }
                else
                {
                    s1kbn = 2;
                }
                if (checkBox1.Checked == true)
                {
                    zenkbn = 1;
                }
                else
                {
                    zenkbn = 2;
                }
                string wk = "";
                if (skbn == 1)
                {
                    wk = "【 担当者月報問合せ";
                }
                else
                {
                    wk = "【 分類月報問合せ";
                }

                if (s1kbn == 1)
                {
                    wk = wk + "［売上］ 】";
                }
                else
                {
                    wk = wk + "［粗利］ 】";
                }

                label13.Text = wk;
                synen = com.ConvToInt(this.fcDate1.ValueNumberDate);

                //今月バージョン
                kakunou(0);
                yomi();

            }
            in_sw = 0;
        }

        // 売上月報
        private void radioButton5_Click(object sender, EventArgs e)
        {
            // Same steps, but fixes sales figures (s1kbn 1). The report kind is taken from
            // radioButton1.
            if (in_sw == 0)
            {
                work_cls();
                disp_cls();
                end = 1;
                if (radioButton1.Checked == true)
                {
                    skbn = 1;
                }
                else
                {
                    skbn = 2;
                }
                s1kbn = 1;
                if (checkBox1.Checked == true)
                {
                    zenkbn = 1;
                }
                else
                {
                    zenkbn = 2;
                }
                string wk = "";
                if (skbn == 1)
                {
                    wk = "【 担当者月報問合せ";
                }
                else
                {
                    wk = "【 分類月報問合せ";
                }

                if (s1kbn == 1)
                {
                    wk = wk + "［売上］ 】";
                }
                else
                {
                    wk = wk + "［粗利］ 】";
                }

                label13.Text = wk;
                synen = com.ConvToInt(this.fcDate1.ValueNumberDate);

                kakunou(0);
                yomi();
            }
            in_sw = 0;
        }
        //粗利月報
        private void radioButton6_Click(object sender, EventArgs e)
        {
            // Same steps, but fixes gross profit figures (s1kbn 2). The report kind is taken from
            // radioButton1.
            if (in_sw == 0)
            {
                work_cls();
                disp_cls();
                end = 1;
                if (radioButton1.Checked == true)
                {
                    skbn = 1;
                }
                else
                {
                    skbn = 2;
                }
                s1kbn = 2;
                if (checkBox1.Checked == true)
                {
                    zenkbn = 1;
                }
                else
                {
                    zenkbn = 2;
                }
                string wk = "";
                if (skbn == 1)
                {
                    wk = "【 担当者月報問合せ";
                }
                else
                {
                    wk = "【 分類月報問合せ";
                }

                if (s1kbn == 1)
                {
                    wk = wk + "［売上］ 】";
                }
                else
                {
                    wk = wk + "［粗利］ 】";
                }

                label13.Text = wk;
                synen = com.ConvToInt(this.fcDate1.ValueNumberDate);

                kakunou(0);
                yomi();
            }
            in_sw = 0;
        }

        /// <summary>
        /// Recalculates from the current state of all the controls, whatever in_sw holds. This is
        /// the path for F8 and for a new month chosen with button7, button8 or fcDate1.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            // Opens the radio gate, so later radio clicks recalculate straight away.
            in_sw = 0;
            work_cls();
            disp_cls();
            end = 1;
            if (radioButton1.Checked == true)
            {
                skbn = 1;
            }
            else
            {
                skbn = 2;
            }

            if (radioButton5.Checked == true)
            {
                s1kbn = 1;
            }
            else
            {
                s1kbn = 2;
            }
            if (checkBox1.Checked == true)
            {
                zenkbn = 1;
            }
            else
            {
                zenkbn = 2;
            }
            string wk = "";
            if (skbn == 1)
            {
                wk = "【 担当者月報問合せ";
            }
            else
            {
                wk = "【 分類月報問合せ";
            }

            if (s1kbn == 1)
            {
                wk = wk + "［売上］ 】";
            }
            else
            {
                wk = wk + "［粗利］ 】";
            }

            label13.Text = wk;
            synen = com.ConvToInt(this.fcDate1.ValueNumberDate);

            //今月バージョン
            kakunou(0);
            yomi();
        }

        /// <summary>
        /// Also reached through Escape in ProcessCmdKey. Closing raises FormClosed, which closes
        /// the connection.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Moves fcDate1 back one month without recalculating; button5 or a radio click shows the
        /// new month. The day is first set to 1, so 20241113 becomes 20241101 before AddDateTime
        /// moves the month by -1.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            int s_day; //システム年月日
            s_day = com.ConvToInt(this.fcDate1.ValueNumberDate);
            s_day = s_day / 100 * 100 + 1;
            s_day = com.AddDateTime(s_day, 0, -1, 0);  //1 ヶ月前を計算
            this.fcDate1.ValueNumberDate = s_day;
        }

        /// <summary>
        /// Moves fcDate1 forward one month, in the same way as button7. The day is first set to 1,
        /// and nothing is recalculated here.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            int s_day; //システム年月日
            s_day = com.ConvToInt(this.fcDate1.ValueNumberDate);
            s_day = s_day / 100 * 100 + 1;
            s_day = com.AddDateTime(s_day, 0, 1, 0);  //1 ヶ月後を計算
            this.fcDate1.ValueNumberDate = s_day;
        }
    }
}
