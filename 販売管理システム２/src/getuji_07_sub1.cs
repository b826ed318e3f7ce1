/*
 * Shows a monthly product sales ranking: for the chosen month it fills a work table with every
 * product whose sales amount for that month is positive, then lists the top N by amount with each
 * product's share and cumulative share, plus totals of the listed rows. Load opens the database
 * (offering a path-setting dialog if the first attempt fails), applies the month, rank count and
 * checkbox values set by the caller, then builds and clears the two grids. The display button, the
 * previous/next month buttons and F8 all go through button6_Click, which clears the grids and
 * calls kakunou. Escape and the stop button close the form, and closing releases the connection.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace 販売管理システム２ {
    public partial class getuji_07_sub1 : Form {
        CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        /// <summary>
        /// ks and bf are both created in Load over db; kakunou reads bf.hindata_rec after each
        /// Hindata_read, so bf holds only the last product record read.
        /// </summary>
        private Class_keisan1 ks;
        private Class_CntlData bf;
        /// <summary>
        /// The local file supplies the database path; the control file supplies nendo, hizuke, nkbn
        /// and suryo_sw, which kakunou and Load rely on.
        /// </summary>
        cfile cf = new cfile();
        /// <summary>
        /// m_HINMAS is reused for the master scan and later for the per-row name lookup; m_NARABI
        /// serves the delete, the inserts and the ranking read.
        /// </summary>
        CalsaLio.ComDBRecordset m_HINMAS = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_HINDAT = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_NARABI = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_MTRAN1 = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_DEL = new CalsaLio.ComDBRecordset();
        /// <summary>
        /// Opened in Load and closed in the FormClosed handler.
        /// </summary>
        CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();

        /// <summary>
        /// snen (a yyyymmdd number), sjyun (rank count) and ikbn (1 ticks the checkbox) are public
        /// and only read in Load, so they must be set before the form loads.
        /// </summary>
        public int snen = 0;
        public int sjyun = 0;
        /// <summary>
        /// Index into the product record's monthly arrays: 0 to 11 for the month, or 12 when the
        /// month end is past cntl_rec.hizuke[1].
        /// </summary>
        private int wk_tuki;
        public int ikbn =0;
        private int now;
        private int end;
        private int wk_ym;
        private int top;
        /// <summary>
        /// Sum of urikin for every product inserted into the ranking table, not only the listed
        /// ones; it is the divisor for both share columns.
        /// </summary>
        private int goukei = 0;
        private int war = 0;
        private int zero = 0;
        /// <summary>
        /// Indexed by rank; kakunou stops at 3000, so these arrays stay in range. wk_rui holds
        /// cumulative share in hundredths of a percent, so 10000 means 100%.
        /// </summary>
        private string[] wk_code = new string[5001];
        private Int16[] wk_rui = new Int16[5001];
        private string[] hensyuu = new string[100]; 

        public getuji_07_sub1() {
            InitializeComponent();
        }

        /****************************************************************/
        /*帳表ロード                               */
        /****************************************************************/
        private void getuji_07_sub1_Load(object sender, EventArgs e) {
            // bf must exist before ks, since ks is built on it.
            bf = new Class_CntlData(db);
            ks = new Class_keisan1(db,bf);
            // The files are read before connecting because the path comes from
            // local_rec.serv_pass.
            cf.local_read();                    // ローカルファイル読込み
            cf.cntl_read();                     // コントロールファイル読込み

            String s_wk = "";
            s_wk = cf.local_rec.serv_pass;
            s_wk = s_wk.TrimEnd();
            db.path_word = s_wk;
            try {
                // On failure the user sets the path in hosyu_01, the local file is re-read and a
                // connection is attempted once more.
                if (db.ConnectionDataBase() == false) {
                    System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OK;
                    System.Windows.Forms.MessageBoxIcon icon = MessageBoxIcon.Information;
                    MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", buttons, icon);
                    hosyu_01 frm = new hosyu_01();
                    frm.ShowDialog();
                    cf.local_read();
                    s_wk = cf.local_rec.serv_pass;
                    s_wk = s_wk.TrimEnd();
                    db.path_word = s_wk;
                    db.ConnectionDataBase();
                }
            } catch (Exception ex) {
                // An exception is only reported; Load carries on with the form set-up.
                MessageBox.Show(ex.Message);
            }

            // Read again so cf reflects any path change made in the dialog.
            cf.local_read();                    // ローカルファイル読込み
            cf.cntl_read();                     // コントロールファイル読込み

            button1.BackColor =Color.Aquamarine;
            button8.BackColor = Color.Aquamarine;
            button6.BackColor =Color.Aquamarine ;
            button7.BackColor = Color.Aquamarine;

            // nkbn 1 selects the JpnDateYM format, any other value the plain DateYM format.
            if (cf.cntl_rec.nkbn == 1) {        // 年月日表示
                fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYM_Model2;
            } else {                            // 年月表示
                fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYM_Model2;
            }

            // 当月年月をセット
            fcDate1.ValueNumberDate = this.snen;
            fcNumberCtl1.ValueNumber = this.sjyun;
            if (this.ikbn == 1) {
                checkBox1.Checked = true;
            }

            // form_set has to run first, because the cell ranges that disp_cls clears exist only
            // after GridMake.
            form_set();
            disp_cls();

            fcDate1.Focus();
        }

        /****************************************************************/
        /*終了時                                  */
        /****************************************************************/
        private void getuji_07_sub1_FormClosed(object sender, FormClosedEventArgs e) {
            // Disconnects only if the connection is not already closed, for example after a failed
            // connect at load.
            if (db.GetConnection.State != (int)ADODB.ObjectStateEnum.adStateClosed) {
                db.UnConnectionDataBase();
            }
        }

        /****************************************************************/
        /*グリッド初期設定                               */
        /****************************************************************/
        private void form_set() {
            // 見出し表示グリッド
            // ｘ軸行数セット
            fcGrid1.SetGrid_XCount = 5;
            // Ｙ軸行数セット
            fcGrid1.SetGrid_YCount = 1;
            // ｘ軸幅セット
            fcGrid1.SetGrid_XWidth = "7,11,7,11,7,11";
            // Ｙ軸高さセット
            fcGrid1.SetGrid_YHeight = "0,1,1";
            // 基本フォント設定
            fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid1.SetGrid_DefaultFontSize = 14;
            // スクロールバー設定
            fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.None;
            // グリッド線色セット
            fcGrid1.SetGrid_LineColor = Color.Black;
            // 指定方法設定
            fcGrid1.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Static;
            // グリッドマージンセット
            fcGrid1.SetGrid_Margin = new Padding(5, 1, 5, 1);
            // グリッド表示
            fcGrid1.GridMake();

            // Three label/value pairs: i=0 gives columns 0 and 1, i=1 gives 2 and 3, i=2 gives 4
            // and 5; even columns hold the labels, odd columns the right-aligned totals.
            for (int i = 0; i < 3; i++) {
                fcGrid1.SetCell_TextAlign(i * 2, 1, i * 2, 1, System.Windows.Forms.HorizontalAlignment.Center);
                fcGrid1.SetCell_TextAlign(i * 2 + 1, 1, i * 2 + 1, 1, System.Windows.Forms.HorizontalAlignment.Right);
                // セル指定
                fcGrid1.SetCell_BackColor(i * 2, 1, i * 2, 1, Color.Honeydew);
                fcGrid1.SetCell_ForeColor(i * 2, 1, i * 2, 1, Color.Black);
            }


            fcGrid1.SetCell_ValueString(0, 1, "売上数量");
            fcGrid1.SetCell_ValueString(2, 1, "売上金額");
            fcGrid1.SetCell_ValueString(4, 1, "粗利金額");

            // 明細グリッド
            // ｘ軸行数セット
            fcGrid2.SetGrid_XCount = 7;
            // Ｙ軸行数セット
            fcGrid2.SetGrid_YCount = 5000;
            // ｘ軸幅セット
            fcGrid2.SetGrid_XWidth = "0,15,30,12,12,12,12,12";
            // Ｙ軸高さセット
            fcGrid2.SetGrid_YHeight = "1,1,1";
            // 基本フォント設定
            fcGrid2.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid2.SetGrid_DefaultFontSize = 14;
            // スクロールバー設定
            fcGrid2.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.XY_Scroll;
            // グリッド線色セット
            fcGrid2.SetGrid_LineColor = Color.Black;
            // 指定方法設定
            fcGrid2.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Static;
            // グリッドマージンセット
            fcGrid2.SetGrid_Margin = new Padding(5, 1, 5, 1);
            // ホイール回転時のページスクロールを行わない
            fcGrid2.SetGrid_MouseWheelPageScroll = false;
            fcGrid2.GridMake();

            // Row 0 is the heading row; data rows start at 1.
            fcGrid2.SetCell_TextAlign(1, 0, 7, 0, System.Windows.Forms.HorizontalAlignment.Center);
            // 見出し
            fcGrid2.SetCell_BackColor(1, 0, 7, 0, Color.Honeydew);
            fcGrid2.SetCell_ForeColor(1, 0, 7, 0, Color.Black);

            fcGrid2.SetCell_DataStyle(1, 1, 7, 5000, DorvoZa.Control.FcGrid.eDataStyle.Text);
            fcGrid2.SetCell_TextAlign(1, 1,  1, 5000, System.Windows.Forms.HorizontalAlignment.Left);
            fcGrid2.SetCell_TextAlign(2, 1,  2, 5000, System.Windows.Forms.HorizontalAlignment.Left);
            fcGrid2.SetCell_TextAlign(3, 1,  7, 5000, System.Windows.Forms.HorizontalAlignment.Right);

            fcGrid2.SetCell_ValueString(1, 0, "商品CD");
            fcGrid2.SetCell_ValueString(2, 0, "商　　　　品　　　　名");
            fcGrid2.SetCell_ValueString(3, 0, "売上数量");
            fcGrid2.SetCell_ValueString(4, 0, "売上金額");
            fcGrid2.SetCell_ValueString(5, 0, "粗利金額");
            fcGrid2.SetCell_ValueString(6, 0, "構成率％");
            fcGrid2.SetCell_ValueString(7, 0, "構成率累計％");

            fcGrid1.GridDisp(true);
            fcGrid2.GridDisp(true);
        }

        /**********************************************************************/
        /*表示項目初期化                           */
        /**********************************************************************/
        private void disp_cls() {
            // Only the value cells are emptied; the labels in even columns stay.
            fcGrid1.SetCell_ValueString(1, 1, "");
            fcGrid1.SetCell_ValueString(3, 1, "");
            fcGrid1.SetCell_ValueString(5, 1, "");

            // Every data row is emptied so a shorter new ranking leaves no rows from the previous
            // run.
            fcGrid2.DataClr(1, 1, 7, 5000);
            fcGrid2.SetCell_ValidateNone(1, 1, 7, 5000);
            fcGrid1.GridDisp(false);
            fcGrid2.GridDisp(false);
        }
        //処理ボタン
        private void kakunou() {
            // i is the rank limit, j the rank index, k the date as yyyymmdd, and m a descending id
            // for rows inserted into the work table.
            int i;
            int j, k, m = 999999;
            zero = 0;
            if(checkBox1.Checked == true) {
                zero = 1;
            }
            // The day is replaced with 1, e.g. 20241113 becomes 20241101, and wk_tuk takes the
            // month, here 11.
            k = com.ConvToInt(fcDate1.ValueNumberDate);
            k = k / 100 * 100 + 1;
            int wk_tuk = k % 10000 / 100;
            i = com.ConvToInt(fcNumberCtl1.ValueNumber);
            // The day is replaced with com.GetMonthDay(k), e.g. 20241101 becomes 20241130; if that
            // is greater than hizuke[1] slot 12 is used, otherwise November maps to slot 10.
            Int16 max_day = (Int16)(com.GetMonthDay(k));
            k = k / 100 * 100 + max_day;
            if(k > cf.cntl_rec.hizuke[1]) {
                wk_tuki = 12;
            } else {
                wk_tuki = wk_tuk - 1;
            }
            // Only the first 3000 entries are reset, matching the cap on ranks in the listing
            // loop.
            for(j = 0;j < 3000;j++) {
                wk_code[j] = "";
            }
            j = 0;
            now = 0;
            int wk_syu = 0;
            int wk_ura = 0;
            int wk_ara = 0;
            goukei = 0;
            end = 1;
            double wk_ruikei = 0;          // 累計変数
            int ret ;

            // A progress window is shown, and DoEvents lets it paint before the blocking
            // hin_new_data_set call.
            getuji_01_sub2 frm = new getuji_01_sub2();
            frm.sw = 1;
            frm.Show();
            System.Windows.Forms.Application.DoEvents();

            // Runs with the month-end date before ranking; -1 and -2 are the two lock results and
            // abort the run, and any other value continues.
            ret = ks.hin_new_data_set(3,0,k);
            frm.Close();
            if(ret != -2) {
                if(ret == -1) {
                    String msg = "基本ファイルは他のコンピュータが使用しています。";
                    String caption = "《 ロック 》";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBoxIcon icon = MessageBoxIcon.Information;
                    MessageBox.Show(msg, caption, buttons, icon);
                    return;
                }
            } else {
                String msg = "明細データは他のコンピュータが使用しています。";
                String caption = "《 ロック 》";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Information;
                MessageBox.Show(msg, caption, buttons, icon);
                return;
            }

            // All rows are removed so the ranking holds only this run's products.
            String sql = "DELETE * FROM 商品並び替え";
            m_NARABI.Open(sql, db.GetConnection);        // 並び替えファイルをＯｐｅｎ

            // The master is read in code order and m counts down from 999999, so each inserted row
            // gets a distinct id.
            sql = "select * from 商品マスタファイル order by code";
            if(m_HINMAS.Open(sql, db.GetConnection) == true) {
                if(!m_HINMAS.EOF()) {
                    m_HINMAS.MoveFirst();
                    while(m_HINMAS.EOF() == false) {
                        // Codes for which com.Zenkaku_Check returns true are skipped.
                        if(com.Zenkaku_Check(com.ConvToString(m_HINMAS.OReader("code"))) == false) {
                            String wk_hinmei;
                            wk_hinmei = com.ConvToString(m_HINMAS.OReader("code"));
                            wk_hinmei=wk_hinmei.TrimEnd();
                            // Single quotes are doubled for the SQL literal. The year comes from
                            // cntl_rec.nendo, not from the date entered; only the month slot
                            // follows the date.
                            bf.hindata_sql = "select * from 商品データファイル where code = '" + wk_hinmei.Replace("'", "''") + "' and nendo = " + cf.cntl_rec.nendo + "";
                            if(bf.Hindata_read() == 0) {
                                // Only products whose amount for the month is above zero are
                                // ranked, whatever the checkbox says.
                                if(bf.hindata_rec.urikin[wk_tuki] > 0) {
                                    sql = "insert into 商品並び替え ( ";
                                    sql += " id";
                                    sql += ",hincode";
                                    sql += ",kingaku";
                                    sql += ",name1";
                                    sql += " ) VALUES ( ";
                                    sql += " " + m;
                                    sql += ",'" + com.ConvToString(m_HINMAS.OReader("code")).Replace("'", "''") + "'";
                                    sql += "," + bf.hindata_rec.urikin[wk_tuki];
                                    sql += ",'" + com.ConvToString(m_HINMAS.OReader("name1")).Replace("'", "''") + "'";
                                    sql += " )";
                                    m_NARABI.Open(sql, db.GetConnection);
                                    goukei = goukei + bf.hindata_rec.urikin[wk_tuki];
                                    m = m - 1;
                                }
                            }
                        }
                        m_HINMAS.MoveNext();
                    }
                }
            }

            int row = 1;
            // Highest sales amount first; the SQL sets no order among equal amounts.
            sql = "select * from 商品並び替え order by kingaku DESC";
            if(m_NARABI.Open(sql, db.GetConnection) == true) {
                if(!m_NARABI.EOF()) {
                    m_NARABI.MoveFirst();
                    // Stops at the end of the table, at the rank limit i, or at 3000 ranks; with i
                    // at 0 or below no rows are listed and the totals stay zero.
                    while(m_NARABI.EOF() == false && (j < i && j < 3000)) {
                        String wk_hinmei;
                        wk_hinmei = com.ConvToString(m_NARABI.OReader("hincode"));
                        wk_hinmei = wk_hinmei.TrimEnd();
                        bf.hindata_sql = "select * from 商品データファイル where code = '" + wk_hinmei.Replace("'", "''") + "' and nendo = " + cf.cntl_rec.nendo + "";
                        // Re-read so quantity and gross profit for the ranked product are
                        // available in bf.hindata_rec.
                        bf.Hindata_read();

                        // These totals cover only the listed rows, so the summary grid can be
                        // smaller than goukei when the list is cut off.
                        wk_syu = wk_syu + bf.hindata_rec.syukosu[wk_tuki];
                        wk_ura = wk_ura + bf.hindata_rec.urikin[wk_tuki];
                        wk_ara= wk_ara+ bf.hindata_rec.ararikin[wk_tuki];
                        wk_code[j] = bf.hindata_rec.code;

                        // Example: goukei 200000 and running sum 50000 give 50000*10000/200000 =
                        // 2500, shown as 25.00; the value is capped at 10000.
                        wk_ruikei = wk_ruikei + bf.hindata_rec.urikin[wk_tuki];
                        if(goukei != 0) {
                            wk_rui[j] = (short)com.ToHalfJust((wk_ruikei * (double)10000 / (double)goukei), 0);
                        } else {
                            wk_rui[j] = 0;
                        }
                        if(wk_rui[j] > 10000) {
                            wk_rui[j] = 10000;
                        }

                        // The name comes from the master; if no master row is found the name cell
                        // stays empty.
                        sql = "select * from 商品マスタファイル where code = '" + wk_hinmei.Replace("'", "''") + "'";
                        if(m_HINMAS.Open(sql, db.GetConnection) == true) {
                            if(!m_HINMAS.EOF()) {
                                fcGrid2.SetCell_ValueString(2, row, " " + com.ConvToString(m_HINMAS.OReader("name1")));
                            }
                        }
                        fcGrid2.SetCell_ValueString(1, row, " " + bf.hindata_rec.code);

                        decimal wk_den;
                        // Quantities are stored in hundredths: 12340 becomes 123.40 and is shown
                        // as "123", "123.4" or "123.40" for suryo_sw 0, 1 or 2. A zero quantity or
                        // any other suryo_sw value leaves the cell empty.
                        wk_den = bf.hindata_rec.syukosu[wk_tuki];
                        wk_den = wk_den / 100;
                        if(bf.hindata_rec.syukosu[wk_tuki] != 0) {
                            switch(cf.cntl_rec.suryo_sw) {
                                case 0:
                                    fcGrid2.SetCell_ValueString(3, row, wk_den.ToString("###,###,###").PadLeft(11, ' ') + " ");
                                    break;
                                case 1:
                                    fcGrid2.SetCell_ValueString(3, row, wk_den.ToString("##,###,##0.0").PadLeft(12, ' ') + " ");
                                    break;
                                case 2:
                                    fcGrid2.SetCell_ValueString(3, row, wk_den.ToString("#,###,##0.00").PadLeft(12, ' ') + " ");
                                    break;
                            }
                        }
                        // Amounts are whole numbers with thousands separators; zero amounts are
                        // left blank.
                        if(bf.hindata_rec.urikin[wk_tuki] != 0) {
                            fcGrid2.SetCell_ValueString(4, row, bf.hindata_rec.urikin[wk_tuki].ToString("####,###,###").PadLeft(12, ' ') + " ");
                        }
                        if(bf.hindata_rec.ararikin[wk_tuki] != 0) {
                            fcGrid2.SetCell_ValueString(5, row, bf.hindata_rec.ararikin[wk_tuki].ToString("####,###,###").PadLeft(12, ' ') + " ");
                        }

                        decimal wk_ritu;
                        if(goukei != 0) {
                            // This product's share of goukei, e.g. 30000/200000 = 0.15, shown as
                            // 15.00.
                            wk_ritu = com.ConvToDecimal(((decimal)bf.hindata_rec.urikin[wk_tuki] / (decimal)goukei));
                        } else {
                            wk_ritu = 0;
                        }
                        if(wk_ritu != (decimal)0) {
                            fcGrid2.SetCell_ValueString(6, row, ((decimal)(wk_ritu * 100)).ToString("####0.00".PadLeft(8, ' ')));
                        }
                        // Hundredths of a percent divided by 100, e.g. 2500 is shown as 25.00.
                        if(wk_rui[j] != 0) {
                            fcGrid2.SetCell_ValueString(7, row, ((decimal)(wk_rui[j]) / 100).ToString("####0.00").PadLeft(8, ' '));
                        }
                        j = j + 1;
                        row = row + 1;
                        m_NARABI.MoveNext();

                    }
                }
            }
            // end holds the number of listed rows, and stays 1 when none were listed.
            if(j > 0) {
                end = j;
            }
            decimal wkD_den;
            wkD_den = wk_syu;
            wkD_den = wkD_den / 100;
            // The total quantity uses the same hundredths scaling and suryo_sw formats as the
            // detail rows.
            switch(cf.cntl_rec.suryo_sw) {
                case 0:
                    fcGrid1.SetCell_ValueString(1, 1, wkD_den.ToString("####,###,###").PadLeft(11, ' '));
                    break;
                case 1:
                    fcGrid1.SetCell_ValueString(1, 1, wkD_den.ToString("##,###,##0.0").PadLeft(11, ' '));
                    break;
                case 2:
                    fcGrid1.SetCell_ValueString(1, 1, wkD_den.ToString("#,###,##0.00").PadLeft(11, ' '));
                    break;
            }
            fcGrid1.SetCell_ValueString(3, 1, wk_ura.ToString("####,###,###").PadLeft(12, ' '));
            fcGrid1.SetCell_ValueString(5, 1, wk_ara.ToString("####,###,###").PadLeft(12, ' '));
            fcGrid1.GridDisp(false);
            fcGrid2.GridDisp(false);
        }

        /**********************************************************************/
        /*IME制御                          */
        /**********************************************************************/
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData) {
            // 0x100 and 0x104 are the Win32 WM_KEYDOWN and WM_SYSKEYDOWN messages.
            if(msg.Msg == 0x100 || msg.Msg == 0x104) {
                switch((System.Windows.Forms.Keys)(keyData)) {
                    // Enter and Down move focus to the rank count field; returning true consumes
                    // the key.
                    case System.Windows.Forms.Keys.Return:
                    case System.Windows.Forms.Keys.Down:
                        if(fcDate1.Focused == true) {
                            fcNumberCtl1.Focus();
                        } else if(fcNumberCtl1.Focused == true) {
                            fcNumberCtl1.Focus();
                        }
                        return true;
                    // Up returns focus to the date field and also consumes the key.
                    case System.Windows.Forms.Keys.Up:
                        if(fcDate1.Focused == true) {
                            fcDate1.Focus();
                        } else if(fcNumberCtl1.Focused == true) {
                            fcDate1.Focus();
                        }
                        return true;
                    // F8 re-runs the display and Escape closes the form, both without passing the
                    // key to the base handler.
                    case System.Windows.Forms.Keys.F8:
                        button6_Click(null, null);
                        return false;
                    case System.Windows.Forms.Keys.Escape:
                        button1_Click(null, null);
                        return false;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /****************************************************************/
        /*前年月表示ボタンが押されたら                   */
        /****************************************************************/
        private void button7_Click(object sender, EventArgs e) {
            int k;
            k = com.ConvToInt(fcDate1.ValueNumberDate);
            // The day is set to 1 before the month is stepped back by com.AddDateTime, e.g.
            // 20241113 becomes 20241101 and then goes one month back; the ranking is redisplayed
            // right away.
            k = k / 100 * 100 + 1;
            k = com.AddDateTime(k, 0, -1, 0);
            fcDate1.ValueNumberDate = k;
            button6_Click(null, null);
        }

        /****************************************************************/
        /*次年月表示ボタンが押されたら                   */
        /****************************************************************/
        private void button8_Click(object sender, EventArgs e) {
            int k;
            k = com.ConvToInt(fcDate1.ValueNumberDate);
            // Same as the previous-month button but one month forward.
            k = k / 100 * 100 + 1;
            k = com.AddDateTime(k, 0, +1, 0);
            fcDate1.ValueNumberDate = k;
            button6_Click(null, null);
        }

        /****************************************************************/
        /*検索開始が押されたら                     */
        /****************************************************************/
        private void button6_Click(object sender, EventArgs e) {
            // Clearing first keeps rows from an earlier, longer ranking from remaining visible.
            disp_cls();
            kakunou();
            fcDate1.Focus();
        }

        /*************/
        /*キャンセル押下処理      */
        /*************/
        private void button1_Click(object sender, EventArgs e) {
            // Closing raises FormClosed, which releases the database connection.
            this.Close();
        }
    }
}
