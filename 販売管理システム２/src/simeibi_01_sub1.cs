/*
 * Shows a billing summary for the customers that share one closing day. On load the form connects
 * to the database, builds and clears two grids, then runs kakunou, which collects matching
 * customer codes into wk_code and writes totals into fcGrid1, and then data_read, which fills one
 * fcGrid2 row per collected code. The public fields ymd, ymd1, ymd2, sime and chk are read only in
 * simeibi_01_sub1_Load, so they must be set before the form is shown. The F8 key and button1
 * repeat the same clear, collect and fill sequence.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ADODB;
using DorvoZa.Control;
using CalsaLio;


namespace 販売管理システム２
{
    public partial class simeibi_01_sub1 : Form
    {
        public simeibi_01_sub1()
        {
            InitializeComponent();
        }

        ComCommon com = new ComCommon();
        cfile cf = new cfile();
        /// <summary>
        /// Created in simeibi_01_sub1_Load after bf, because its constructor takes both db and bf;
        /// any call before Load runs would find it null.
        /// </summary>
        Class_keisan1 ks;
        /// <summary>
        /// Shared by kakunou and data_read: each Tokdata_read or Tokmas_read call is followed at
        /// once by reads of bf.tokdata_rec or bf.tokmas_rec, so the record is used as the result of
        /// the latest read.
        /// </summary>
        Class_CntlData bf;
        ComDBRecordset m_MTRAN = new ComDBRecordset();
        ComDBRecordset m_tokmas1 = new ComDBRecordset();
        ComDBRecordset m_tokdata1 = new ComDBRecordset();
        ComDBRecordset m_TANTO = new ComDBRecordset();
        ComDBRecordset m_HINMAS = new ComDBRecordset();
        ComDBRecordset m_TOKTAN = new ComDBRecordset();
        ComDBRecordset m_BUNRUI = new ComDBRecordset();
        ComDBRecordset m_DEL = new ComDBRecordset();
        ComDBAccess db = new ComDBAccess();
        /// <summary>
        /// In simeibi_01_sub1_Load, ymd, ymd1 and ymd2 go into fcDate2, fcDate3 and fcDate4, sime
        /// goes into fcNumber1, and chk equal to 1 ticks checkBox1; ymd2 above 0 also selects
        /// single-date mode.
        /// </summary>
        public int ymd, ymd1, ymd2, code, code1, chk, sime;
        private int wk_ymd;
        /// <summary>
        /// Filled by kakunou in master-file order, with at most 3000 codes; element k belongs to
        /// fcGrid2 row k+1, and a 0 entry is skipped by data_read.
        /// </summary>
        private int[] wk_code = new int[3001];
        /// <summary>
        /// 1 makes kakunou drop customers whose six first-element amounts are all zero.
        /// </summary>
        private int zero;
        private int wk_sime;
        private int now;
        /// <summary>
        /// Set by kakunou to the number of codes collected, or 1 when none match.
        /// </summary>
        private int end;
        private int war;

        /// <summary>
        /// Order matters here: bf must exist before ks, and local_read must run before serv_pass is
        /// read for the connection. A failed connection opens hosyu_01 so the location can be
        /// chosen, then rereads the settings and tries once more without checking the result. An
        /// exception only shows its message, and loading goes on.
        /// </summary>
        private void simeibi_01_sub1_Load(object sender, EventArgs e)
        {
            bf = new Class_CntlData(db);
            ks = new Class_keisan1(db, bf);
            cf.local_read();
            cf.cntl_read();
            //Ｍｙｓｑｌサーバー認証用文字列作成---
            var ff = "";
            ff = cf.local_rec.serv_pass;
            ff = ff.TrimEnd();
            db.path_word = ff;
            try
            {
                // The retry below reconnects once; if it fails again, the later queries run on
                // that connection as it stands.
                if (db.ConnectionDataBase() == false)
                {
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBoxIcon icon = MessageBoxIcon.Information;
                    MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", buttons, icon);
                    var frm = new hosyu_01();
                    frm.ShowDialog();
                    cf.local_read();
                    ff = cf.local_rec.serv_pass;
                    ff = ff.TrimEnd();
                    db.path_word = ff;
                    db.ConnectionDataBase();
                }
            }
            catch (System.Exception er)
            {
                MessageBox.Show(er.Message);
            }
            // nkbn equal to 1 selects the JpnDateYMD_Model2 format for all three date boxes; any
            // other value selects DateYMD_Model2.
            if (cf.cntl_rec.nkbn == 1)
            {
                fcDate2.FC_DateFormat = FcDate.eDateFromat.JpnDateYMD_Model2;
                fcDate3.FC_DateFormat = FcDate.eDateFromat.JpnDateYMD_Model2;
                fcDate4.FC_DateFormat = FcDate.eDateFromat.JpnDateYMD_Model2;
            }
            else
            {
                fcDate2.FC_DateFormat = FcDate.eDateFromat.DateYMD_Model2;
                fcDate3.FC_DateFormat = FcDate.eDateFromat.DateYMD_Model2;
                fcDate4.FC_DateFormat = FcDate.eDateFromat.DateYMD_Model2;
            }
            fcDate2.ValueNumberDate = ymd;
            fcDate3.ValueNumberDate = ymd1;
            fcDate4.ValueNumberDate = ymd2;
            // ValueNumber is set from sime, the closing-day number passed in by the caller.
            fcNumber1.ValueNumber = sime;                   //締日ＭＡＸ
            if (chk == 1)
            {
                zero = 1;
                checkBox1.Checked = true;
            }
            else
            {
                zero = 0;
                checkBox1.Checked = false;
            }
            // form_set must come first, because GridMake inside it creates the cells that disp_cls
            // writes to.
            form_set();
            disp_cls();

            // ymd2 of 0 or less means range mode, so the single-date controls are disabled;
            // otherwise the range controls are disabled.
            if (ymd2 <= 0)
            {
                label6.Enabled = false;
                label7.Enabled = false;
                fcDate4.Enabled=false;
            }
            else
            {
                label4.Enabled = false;
                label5.Enabled = false;
                fcDate2.Enabled = false;
                fcDate3.Enabled = false;
            }
            button1.BackColor = Color.Aquamarine;
            button2.BackColor = Color.Aquamarine;
            // kakunou must run before data_read, because data_read draws only the codes that
            // kakunou stored in wk_code.
            kakunou();
            data_read();
            fcNumber1.Focus();
        }

        /// <summary>
        /// Disconnects only when the connection State is nonzero.
        /// </summary>
        private void simeibi_01_sub1_FormClosed(object sender, FormClosedEventArgs e)
        {
            //ＤＢ切断
            if (db.GetConnection.State != 0)
            {
                db.UnConnectionDataBase();
            }
        }

        /// <summary>
        /// Cell calls take the column first and then the row, so row 0 holds the headers. fcGrid1
        /// uses columns 0 to 6 and rows 0 to 1 while its counts are set to 6 and 1, so the indices
        /// used reach up to the count values.
        /// </summary>
        private void form_set()
        {
            fcGrid1.SetGrid_XCount = 6;
            fcGrid1.SetGrid_YCount = 1;
            fcGrid1.SetGrid_XWidth = "5,10,10,10,10,10,10,10";
            fcGrid1.SetGrid_YHeight = "1,1,1";
            fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid1.SetGrid_DefaultFontSize = (float)(14.0);
            fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.None;
            fcGrid1.SetGrid_LineColor = Color.Black;
            fcGrid1.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Select;
            fcGrid1.SetGrid_Margin = new Padding(5, 1, 5, 1);
            // GridMake runs before any SetCell_ call; the styling and header text below need the
            // cells it creates.
            fcGrid1.GridMake();
            fcGrid1.SetCell_BackColor(0, 0, 6, 0, Color.Honeydew);
            fcGrid1.SetCell_ForeColor(0, 0, 6, 0, Color.Black);
            fcGrid1.SetCell_TextAlign(0, 0, 6, 0, HorizontalAlignment.Center);
            fcGrid1.SetCell_BackColor(0, 1, 0, 1, Color.LightCyan);
            fcGrid1.SetCell_ForeColor(0, 1, 0, 1, Color.Black);
            fcGrid1.SetCell_TextAlign(0, 0, 0, 1, HorizontalAlignment.Center);
            fcGrid1.SetCell_DataStyle(1, 1, 6, 1, DorvoZa.Control.FcGrid.eDataStyle.Number);
            fcGrid1.SetCell_CustomFormat(1, 1, 6, 1, "####,###,###");
            fcGrid1.SetCell_ValueString(0, 1, "合　計");
            fcGrid1.SetCell_ValueString(1, 0, "前回請求額");
            fcGrid1.SetCell_ValueString(2, 0, "入金調整額");
            fcGrid1.SetCell_ValueString(3, 0, "差引繰越額");
            fcGrid1.SetCell_ValueString(4, 0, "売上返品額");
            fcGrid1.SetCell_ValueString(5, 0, "消費税");
            fcGrid1.SetCell_ValueString(6, 0, "今回請求額");

            // In fcGrid2, column 0 has width 0, column 1 holds the customer code, column 2 the
            // name, columns 3 to 8 the amounts, and rows 1 to 5000 hold data.
            fcGrid2.SetGrid_XCount = 8;
            fcGrid2.SetGrid_YCount = 5000;
            fcGrid2.SetGrid_XWidth = "0,8,30,10,10,10,10,10,10,10";
            fcGrid2.SetGrid_YHeight = "1,1,1";
            fcGrid2.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid2.SetGrid_DefaultFontSize = (float)(12.0);
            fcGrid2.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.Y_Scroll;
            fcGrid2.SetGrid_LineColor = Color.Black;
            fcGrid2.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Select;
            fcGrid2.SetGrid_Margin = new Padding(5, 1, 5, 1);
            fcGrid2.SetGrid_MouseWheelPageScroll = false;
            fcGrid2.GridMake();
            fcGrid2.SetCell_BackColor(1, 0, 8, 0, Color.Honeydew);
            fcGrid2.SetCell_ForeColor(1, 0, 8, 0, Color.Black);
            fcGrid2.SetCell_TextAlign(1, 0, 8, 0, HorizontalAlignment.Center);
            fcGrid2.SetCell_DataStyle(1, 1, 1, 5000, DorvoZa.Control.FcGrid.eDataStyle.Number);
            fcGrid2.SetCell_DataStyle(2, 1, 2, 5000, DorvoZa.Control.FcGrid.eDataStyle.Text);
            fcGrid2.SetCell_DataStyle(3, 1, 8, 5000, DorvoZa.Control.FcGrid.eDataStyle.Number);
            fcGrid2.SetCell_CustomFormat(1, 1, 1, 5000, "########");
            fcGrid2.SetCell_CustomFormat(3, 1, 8, 5000, "####,###,###");
            fcGrid2.SetCell_ValueString(1, 0, "得意先CD");
            fcGrid2.SetCell_ValueString(2, 0, "得　意　先　名");
            fcGrid2.SetCell_ValueString(3, 0, "前回請求額");
            fcGrid2.SetCell_ValueString(4, 0, "入金調整額");
            fcGrid2.SetCell_ValueString(5, 0, "差引繰越額");
            fcGrid2.SetCell_ValueString(6, 0, "売上返品額");
            fcGrid2.SetCell_ValueString(7, 0, "消費税");
            fcGrid2.SetCell_ValueString(8, 0, "今回請求額");
            // Zero display is off, so disp_cls clears a cell by writing 0, and any amount left at
            // 0 shows as blank.
            fcGrid2.SetCell_ZeroDispFlg(1, 1, 8, 5000, false);

            fcGrid1.GridDisp(true);
            fcGrid2.GridDisp(true);
        }

        /// <summary>
        /// Clears only fcGrid2 rows 1 to 3000, which matches the 3000 codes that wk_code can hold;
        /// rows past 3000 are never written by this form.
        /// </summary>
        private void disp_cls()
        {
            for (var i1 = 1; i1 < 7; i1++)
            {
                fcGrid1.SetCell_ValueNumber(i1, 1, 0);
            }
            for (var i1 = 1; i1 < 3001; i1++)
            {
                fcGrid2.SetCell_ValueNumber(1, i1, 0);
                fcGrid2.SetCell_ValueString(2, i1, "");
                for (var i2 = 3; i2 < 9; i2++)
                {
                    fcGrid2.SetCell_ValueNumber(i2, i1, 0);
                }
            }
            fcGrid1.GridDisp(false);
            fcGrid2.GridDisp(false);
        }
        /// <summary>
        /// The closing day comes from fcNumber1 and the date from fcDate4 only. The values in
        /// fcDate2 and fcDate3 are not passed anywhere in this method.
        /// </summary>
        private void kakunou()
        {
            int chk;
            string SQLStr;
            chk = 0;
            wk_ymd = com.ConvToInt(fcDate4.ValueNumberDate);
            wk_sime = com.ConvToInt(fcNumber1.ValueNumber);
            if (checkBox1.Checked == true)
            {
                zero = 1;
            }
            else
            {
                zero = 0;
            }
            int index;
            // wk_code is reset before the lock checks, so an early return leaves it all zeros and
            // data_read then draws no rows.
            for (var i1 = 0; i1 < 3000; i1++)
            {
                wk_code[i1] = 0;
            }
            end = 1;
            now = 0;
            index = 0;
            int wk_zseikyu = 0;
            int s_kuri = 0, s_nyu = 0, s_cyo = 0, s_sai = 0, s_uri = 0, s_hen = 0, s_zei = 0;

            // The return value is a status: -2 and -1 stop the method with a lock message before
            // any totals are written.
            chk = ks.tok_new_data_set(1, (short)wk_sime, 0, wk_ymd);
            if (chk == -2)  //Access のみ有効。
            {
                var vvvvvvv3 = "明細データは他のコンピュータが使用しています。";
                var caption = "《 ロック 》";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Information;
                MessageBox.Show(vvvvvvv3, caption, buttons, icon);
                return;
            }
            if (chk == -1)
            {
                var vvvvvvv3 = "基本ファイルは他のコンピュータが使用しています。";
                var caption = "《 ロック 》";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Information;
                MessageBox.Show(vvvvvvv3, caption, buttons, icon);
                return;
            }

            SQLStr = "select * from 得意先マスタファイル order by code";
            if (m_tokmas1.Open(SQLStr, db.GetConnection) == true)
            {
                if (m_tokmas1.EOF() == false)    //データ無し
                {
                    m_tokmas1.MoveFirst();
                    // The index < 3000 guard stops the scan once wk_code is full, even if master
                    // records remain.
                    while (m_tokmas1.EOF() == false && index < 3000)
                    {
                        // Each customer's data record is fetched for the current fiscal year,
                        // cf.cntl_rec.nendo.
                        bf.tokdata_sql = "select * from 得意先データファイル where code = "
                                        + com.ConvToInt(m_tokmas1.OReader("code"))
                                        + " and nendo = "
                                        + cf.cntl_rec.nendo;
                        if (bf.Tokdata_read() == 0)
                        {
                            // A customer is kept only when its code is at most tokcd_sw and the
                            // sime stored in its master record equals the closing day entered in
                            // fcNumber1.
                            if (bf.tokdata_rec.code <= cf.cntl_rec.tokcd_sw && com.ConvToInt(m_tokmas1.OReader("sime")) == wk_sime)
                            {
                                // chk is reused here as a flag: 999 means skip. If all six amounts
                                // are 0, chk stays 999 and the customer is dropped; if only zei is
                                // 5, chk becomes 0 and the customer is kept.
                                if (zero == 1)
                                {
                                    chk = 999;
                                    if (bf.tokdata_rec.kuri[0] != 0) chk = 0;
                                    if (bf.tokdata_rec.nyu[0] != 0) chk = 0;
                                    if (bf.tokdata_rec.cyo[0] != 0) chk = 0;
                                    if (bf.tokdata_rec.uri[0] != 0) chk = 0;
                                    if (bf.tokdata_rec.hen[0] != 0) chk = 0;
                                    if (bf.tokdata_rec.zei[0] != 0) chk = 0;
                                }
                                else
                                {
                                    chk = 0;
                                }
                                if (chk == 0)
                                {
                                    // Only element [0] of each amount array is summed; data_read
                                    // reads the same element, so the rows and the totals agree.
                                    s_kuri += bf.tokdata_rec.kuri[0];
                                    s_nyu += bf.tokdata_rec.nyu[0];
                                    s_cyo += bf.tokdata_rec.cyo[0];
                                    s_uri += bf.tokdata_rec.uri[0];
                                    s_hen += bf.tokdata_rec.hen[0];
                                    s_zei += bf.tokdata_rec.zei[0];
                                    wk_code[index] = bf.tokdata_rec.code;
                                    index++;
                                }
                            }
                        }
                        m_tokmas1.MoveNext();
                    }
                }
            }
            if (index > 0) end = index;
            // Example: kuri 10000, nyu 6000 and cyo 500 give s_sai 3500; adding uri 8000, hen 0
            // and zei 700 gives wk_zseikyu 12200. Column 2 then shows 6500 (nyu + cyo) and column
            // 4 shows 8000 (uri + hen).
            s_sai = s_kuri - s_nyu - s_cyo;
            wk_zseikyu = s_sai + s_uri + s_hen + s_zei;
            fcGrid1.SetCell_ValueNumber(1, 1, s_kuri);
            fcGrid1.SetCell_ValueNumber(2, 1, s_nyu + s_cyo);
            fcGrid1.SetCell_ValueNumber(3, 1, s_sai);
            fcGrid1.SetCell_ValueNumber(4, 1, s_uri + s_hen);
            fcGrid1.SetCell_ValueNumber(5, 1, s_zei);
            fcGrid1.SetCell_ValueNumber(6, 1, wk_zseikyu);
            fcGrid1.GridDisp(false);
        }

        /// <summary>
        /// Walks all 3000 slots instead of stopping at the first zero, and reads both the master
        /// record and the data record again for each code. Each row uses the same formulas as
        /// kakunou, so the fcGrid2 rows add up to the fcGrid1 totals.
        /// </summary>
        private void data_read()
        {
            int fErr;
            int sagaku,
                zenzan;


            for (var i1 = 1; i1 < 3001; i1++)
            {
                if (wk_code[i1 - 1] > 0)
                {
                    bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + wk_code[i1 - 1];
                    // A nonzero fErr leaves the name cell blank, but the code and amounts are
                    // still written when the data read succeeds.
                    fErr = bf.Tokmas_read();

                    bf.tokdata_sql = "select * from 得意先データファイル where code = " + wk_code[i1 - 1] + " and nendo = " + cf.cntl_rec.nendo;
                    if (bf.Tokdata_read() == 0)
                    {
                        fcGrid2.SetCell_ValueNumber(1, i1, bf.tokdata_rec.code);
                        if (fErr == 0)
                        {
                            fcGrid2.SetCell_ValueString(2, i1, " " + bf.tokmas_rec.name1);
                        }
                        // Amounts are written only when they are nonzero, so a cell keeps the 0
                        // that disp_cls wrote and shows as blank.
                        if (bf.tokdata_rec.kuri[0] != 0)
                        {
                            fcGrid2.SetCell_ValueNumber(3, i1, bf.tokdata_rec.kuri[0]);
                        }
                        if (bf.tokdata_rec.nyu[0] + bf.tokdata_rec.cyo[0] != 0)
                        {
                            fcGrid2.SetCell_ValueNumber(4, i1, bf.tokdata_rec.nyu[0] + bf.tokdata_rec.cyo[0]);
                        }
                        // Same as s_sai in kakunou: 10000 - 6000 - 500 gives 3500.
                        sagaku = bf.tokdata_rec.kuri[0] - bf.tokdata_rec.nyu[0] - bf.tokdata_rec.cyo[0];
                        if (sagaku != 0)
                        {
                            fcGrid2.SetCell_ValueNumber(5, i1, sagaku);
                        }
                        if (bf.tokdata_rec.uri[0] + bf.tokdata_rec.hen[0] != 0)
                        {
                            fcGrid2.SetCell_ValueNumber(6, i1, bf.tokdata_rec.uri[0] + bf.tokdata_rec.hen[0]);
                        }
                        if (bf.tokdata_rec.zei[0] != 0)
                        {
                            fcGrid2.SetCell_ValueNumber(7, i1, bf.tokdata_rec.zei[0]);
                        }
                        // Continuing that example, 3500 + 8000 + 0 + 700 gives 12200 in column 8.
                        zenzan = sagaku + bf.tokdata_rec.uri[0] + bf.tokdata_rec.hen[0] + bf.tokdata_rec.zei[0];
                        if (zenzan != 0)
                        {
                            fcGrid2.SetCell_ValueNumber(8, i1, zenzan);
                        }
                    }
                }
            }
            fcGrid2.GridDisp(false);
        }
        //============================================================
        //  キー関係
        //============================================================
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 0x100 and 0x104 are the Windows WM_KEYDOWN and WM_SYSKEYDOWN messages, so only key
            // presses are handled here and every other message goes to the base class.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                switch (keyData)
                {
                    case Keys.Return:
                    case Keys.Down:
                        if (fcNumber1.Focused)
                        {
                            var sime = com.ConvToInt(fcNumber1.ValueNumber);
                            // sime_chk returning 0 selects range mode: fcDate4 is disabled, reset
                            // to 0, and focus moves to the checkbox. Any other result selects
                            // single-date mode and fills fcDate4 with today's date.
                            if (ks.sime_chk((short)sime) == 0)
                            {
                                label4.Enabled = true;
                                label5.Enabled = true;
                                fcDate2.Enabled = true;
                                fcDate3.Enabled = true;
                                label6.Enabled = false;
                                label7.Enabled = false;
                                fcDate4.Enabled = false;
                                fcDate4.ValueNumberDate = 0;
                                checkBox1.Focus();
                            }
                            else
                            {
                                label4.Enabled = false;
                                label5.Enabled = false;
                                fcDate2.Enabled = false;
                                fcDate3.Enabled = false;
                                label6.Enabled = true;
                                label7.Enabled = true;
                                fcDate4.Enabled = true;
                                DateTime dt = DateTime.Today;
                                // Builds the date as year*10000 + month*100 + day, the same
                                // numeric form that ValueNumberDate takes in simeibi_01_sub1_Load.
                                sime = (dt.Year * 10000) + (dt.Month * 100) + dt.Day;
                                fcDate4.ValueNumberDate = sime;
                                fcDate4.Focus();
                            }
                        }
                        else if (this.checkBox1.Focused)
                        {
                            checkBox1.Focus();
                        }
                        // Returning true consumes Return and Down, so the controls never receive
                        // them.
                        return true;
                    case Keys.Up:
                        if (fcNumber1.Focused)
                        { 
                            fcNumber1.Focus();
                        }
                        else if (fcDate4.Focused)
                        {
                            fcNumber1.Focus();
                        }
                        return true;
                    // F8 and Escape run the button handlers with null arguments and return false
                    // without calling the base class.
                    case Keys.F8:
                        button1_Click(null, null);
                        return false;
                    case Keys.Escape:
                        button2_Click(null, null);
                        return false;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The range date boxes cannot hold focus; entering one sends focus back to fcNumber1, so
        /// they show only the values passed in.
        /// </summary>
        private void fcDate2_Enter(object sender, EventArgs e)
        {
            fcNumber1.Focus();
        }

        private void fcDate3_Enter(object sender, EventArgs e)
        {
            fcNumber1.Focus();
        }

        /// <summary>
        /// disp_cls is needed before refilling, because data_read writes only nonzero cells and
        /// would otherwise leave rows from an earlier run that had more customers.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            disp_cls();
            kakunou();
            data_read();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A day part of 00 fails the check: a value that is a multiple of 100, including an empty
        /// 0, shows the message and puts focus back on the box.
        /// </summary>
        private void fcDate2_Leave(object sender, EventArgs e)
        {
            if (com.ConvToInt(fcDate2.ValueNumberDate) % 100 == 0)
            {
                var vvvv1 = "日付入力が不正です！！";
                var caption = "《 確認 》";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Information;
                MessageBox.Show(vvvv1, caption, buttons, icon);
                fcDate2.Focus();
                return;
            }
        }

        private void fcDate3_Leave(object sender, EventArgs e)
        {
            if (com.ConvToInt(fcDate3.ValueNumberDate) % 100 == 0)
            {
                var vvvv1 = "日付入力が不正です！！";
                var caption = "《 確認 》";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Information;
                MessageBox.Show(vvvv1, caption, buttons, icon);
                fcDate3.Focus();
                return;
            }
        }

        /// <summary>
        /// Same check as fcDate2_Leave for the single date; the value written to fcDate4 in
        /// ProcessCmdKey passes it because its day part is never 0.
        /// </summary>
        private void fcDate4_Leave(object sender, EventArgs e)
        {
            if (com.ConvToInt(fcDate4.ValueNumberDate) % 100 == 0)
            {
                var vvvv1 = "日付入力が不正です！！";
                var caption = "《 確認 》";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Information;
                MessageBox.Show(vvvv1, caption, buttons, icon);
                fcDate4.Focus();
                return;
            }
        }
    }
}
