/*
 * Shows a customer sales ranking for one month: on load and on each F8 it recalculates customer
 * balances, ranks customers by sales amount and fills two grids. kakunou empties and refills the
 * 得意先並び替え table with one row per qualifying customer. It reads that table back sorted by uri_age
 * descending, sums the top rows into the fcGrid1 total row and stores their codes in wk_code. yomi
 * then reads wk_code to fill one fcGrid2 row per rank. The caller sets synen, jyuni, nkbn and zkbn
 * before the form loads, and every query shares the connection in db, which is closed when the
 * form closes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace 販売管理システム２ {
    public partial class getuji_06_sub1 : Form {
        //---------------------
        //共 通 変 数 定 義
        //---------------------
        //共通クラスのインスタンス作成
        CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        /// <summary>
        /// Supplies the local settings (serv_pass is used as the database path) and the control
        /// settings nkbn, nendo and tokcd_sw that the queries below depend on.
        /// </summary>
        cfile cf = new cfile();

        CalsaLio.ComDBRecordset m_TOKMAS = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_TOKDAT = new CalsaLio.ComDBRecordset();

        /// <summary>
        /// Start date as a YYYYMMDD number, copied into fcDate1 during Load, so it must be set
        /// before the form is shown.
        /// </summary>
        public int synen;
        /// <summary>
        /// Number of top customers to rank; it is copied into fcNumberCtl1 during Load.
        /// </summary>
        public int jyuni;

        CalsaLio.ComDBRecordset m_NARABI = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_MTRAN1 = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_DEL = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
        /// <summary>
        /// Customer codes in rank order, with index 0 holding rank 1; kakunou resets all 3001
        /// entries to zero first, and yomi treats a zero entry as an empty rank.
        /// </summary>
        int[] wk_code = new int[3001];
        Class_keisan1 ks;
        /// <summary>
        /// Each read through bf first takes bf.tokmas_sql or bf.tokdata_sql, and its result is read
        /// from bf.tokmas_rec or bf.tokdata_rec, so every read replaces the record left by the one
        /// before.
        /// </summary>
        Class_CntlData bf;
        /// <summary>
        /// A value of 1 ticks checkBox1 on load; zkbn does the same for checkBox2.
        /// </summary>
        public int nkbn;
        public int zkbn;
        int now;
        int end;

        //-----------------------
        //Windows デザイナ 関係
        //-----------------------
        public getuji_06_sub1()
        {
            InitializeComponent();
        }

        private void getuji_06_sub1_Load(object sender, EventArgs e)
        {
		    // bf and ks receive db before the connection is opened below; their first queries come
		    // later, in kakunou.
		    bf = new Class_CntlData(db);
		    ks = new Class_keisan1(db, bf);

            //ローカルファイル取得
            cf.local_read();
            cf.cntl_read();

                //file名sql_name
                string db_name = "";
                // serv_pass from the local settings is the database path; trailing blanks are
                // trimmed before it goes into db.path_word.
                db_name = cf.local_rec.serv_pass;
                db_name=db_name.TrimEnd();

                db.path_word = db_name;
                // If the first connection fails, the user is told, hosyu_01 is shown modally to
                // choose the data location, and the path is re-read and connected once more; an
                // exception only shows its message, and loading then goes on.
                try
                {
                    //サーバ上のファイルに接続
                    if (db.ConnectionDataBase() == false)
                    {
                        System.Windows.Forms.MessageBoxButtons btn = System.Windows.Forms.MessageBoxButtons.OK;
                        System.Windows.Forms.MessageBoxIcon icon = System.Windows.Forms.MessageBoxIcon.Asterisk;
                        System.Windows.Forms.MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", btn, icon);

                        hosyu_01 wrsform = new hosyu_01();
                        wrsform.ShowDialog();

                        cf.local_read();
                        db_name = cf.local_rec.serv_pass;
                        db_name=db_name.TrimEnd();
                        db.path_word = db_name;
                        db.ConnectionDataBase();
                    }
                }
                catch (Exception e1)
                {
                    System.Windows.Forms.MessageBox.Show(e1.Message);
                }

            // This is the control-file setting cf.cntl_rec.nkbn, not the form's nkbn field: 1
            // selects the era-based year/month display, any other value the plain year/month
            // format.
            if (cf.cntl_rec.nkbn == 1) {
                fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYM_Model2;
            }
            else {
                fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYM_Model2;
            }

            // Caller-supplied values fill the inputs before the first calculation, because kakunou
            // and yomi read them back from these controls.
            fcDate1.ValueNumberDate = synen;
            fcNumberCtl1.ValueNumber = jyuni;
            if (nkbn == 1) {
                checkBox1.Checked = true;
            }
            if (zkbn == 1) {
                checkBox2.Checked = true;
            }
            button7.BackColor = Color.Aquamarine;
            button8.BackColor = Color.Aquamarine;
            button1.BackColor = Color.Aquamarine;
            button6.BackColor = Color.Aquamarine;

            // Order matters: form_set builds both grids before disp_cls clears them, and kakunou
            // must fill wk_code before yomi reads it.
            form_set();
            disp_cls();
            kakunou();
            yomi();


            fcDate1.Focus();

        }

        private void getuji_06_sub1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disconnects only when the connection State is nonzero.
            if (db.GetConnection.State != 0)
            {
                db.UnConnectionDataBase();
            }
        }
        private void form_set() {
            //確認グリッド初期化
            fcGrid1.SetGrid_XCount = 7;
            fcGrid1.SetGrid_YCount = 1;
            fcGrid1.SetGrid_XWidth = "5,11,11,11,11,11,11,11,11";
            fcGrid1.SetGrid_YHeight = "1,1,1";
            fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid1.SetGrid_DefaultFontSize = 14;
            fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.None;
            fcGrid1.SetGrid_LineColor = System.Drawing.Color.Black;
            fcGrid1.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Static;
            fcGrid1.SetGrid_Margin = new System.Windows.Forms.Padding(5, 1, 5, 1);
            fcGrid1.GridMake();

            fcGrid1.SetCell_TextAlign(0, 0, 7, 0, System.Windows.Forms.HorizontalAlignment.Center);
            fcGrid1.SetCell_BackColor(0, 0, 7, 0, System.Drawing.Color.Honeydew);
            fcGrid1.SetCell_ForeColor(0, 0, 7, 0, Color.Black);

            fcGrid1.SetCell_TextAlign(0, 0 + 1, 0, 1, System.Windows.Forms.HorizontalAlignment.Center);
            fcGrid1.SetCell_BackColor(0, 0 + 1, 0, 1, System.Drawing.Color.LightCyan);
            fcGrid1.SetCell_ForeColor(0, 0 + 1 + 2, 0, 1, Color.Black);


            fcGrid1.SetCell_DataStyle(7 + 1 - 7, 0 + 1 + 0, 7, 0 + 1 + 0, DorvoZa.Control.FcGrid.eDataStyle.Number);
            fcGrid1.SetCell_TextAlign(7 + 1 - 7, 0 + 1 + 0, 7, 0 + 1 + 0, System.Windows.Forms.HorizontalAlignment.Right);



            fcGrid1.SetCell_ValueString(7 + 1 - 7 + 0, 0 + 0, "前月売掛残");
            fcGrid1.SetCell_ValueString(7 + 1 - 7 + 1, 0 + 0, "入金調整額");
            fcGrid1.SetCell_ValueString(7 + 1 - 7 + 2, 0 + 0, "当月売上額");
            fcGrid1.SetCell_ValueString(7 + 1 - 7 + 3, 0 + 0, "当月返品額");
            fcGrid1.SetCell_ValueString(7 + 1 - 7 + 4, 0 + 0, "当月消費税");
            fcGrid1.SetCell_ValueString(7 + 1 - 7 + 5, 0 + 0, "当月売掛残");
            fcGrid1.SetCell_ValueString(7 + 1 - 7 + 6, 0 + 0, "当月粗利益");
            fcGrid1.SetCell_ValueString(0 + 0, 0 + 1, "合　計");
            //明細グリッド初期化
            fcGrid2.SetGrid_XCount = 9;
            fcGrid2.SetGrid_YCount = 3000;
            fcGrid2.SetGrid_XWidth = "0,8,25,10,10,10,10,10,10,10";
            fcGrid2.SetGrid_YHeight = "1,1,1";
            fcGrid2.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid2.SetGrid_DefaultFontSize = 14;
            fcGrid2.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.Y_Scroll;
            fcGrid2.SetGrid_LineColor = System.Drawing.Color.Black;
            fcGrid2.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Static;
            fcGrid2.SetGrid_Margin = new System.Windows.Forms.Padding(5, 1, 5, 1);
            fcGrid2.SetGrid_MouseWheelPageScroll = false;
            fcGrid2.GridMake();


            fcGrid2.SetCell_TextAlign(0 + 1, 0, 9, 0, System.Windows.Forms.HorizontalAlignment.Center);
            fcGrid2.SetCell_BackColor(0 + 1, 0, 9, 0, System.Drawing.Color.Honeydew);
            fcGrid2.SetCell_ForeColor(0 + 1, 0, 9, 0, Color.Black);

            // Every detail data cell is numeric; column 1 (code) is right-aligned, column 2 (name)
            // left-aligned and columns 3 to 9 (amounts) right-aligned.
            fcGrid2.SetCell_DataStyle(0 + 1, 0 + 1, 9, 3000, DorvoZa.Control.FcGrid.eDataStyle.Number);
            fcGrid2.SetCell_TextAlign(0 + 1, 0 + 1, 0 + 1, 3000, System.Windows.Forms.HorizontalAlignment.Right);
            fcGrid2.SetCell_TextAlign(0 + 2, 0 + 1, 0 + 2, 3000, System.Windows.Forms.HorizontalAlignment.Left);
            fcGrid2.SetCell_TextAlign(0 + 3, 0 + 1, 9, 3000, System.Windows.Forms.HorizontalAlignment.Right);

            fcGrid2.SetCell_ValueString(0 + 1, 0 + 0, "得意先CD");
            fcGrid2.SetCell_ValueString(0 + 2, 0 + 0, "得　　意　　先　　名");
            fcGrid2.SetCell_ValueString(0 + 3, 0 + 0, "前月売掛残");
            fcGrid2.SetCell_ValueString(0 + 4, 0 + 0, "入金調整額");
            fcGrid2.SetCell_ValueString(0 + 5, 0 + 0, "当月売上額");
            fcGrid2.SetCell_ValueString(0 + 6, 0 + 0, "当月返品額");
            fcGrid2.SetCell_ValueString(0 + 7, 0 + 0, "当月消費税");
            fcGrid2.SetCell_ValueString(0 + 8, 0 + 0, "当月売掛残");
            fcGrid2.SetCell_ValueString(0 + 9, 0 + 0, "当月粗利益");
            //-------------------------
            //グリッド表示のみ再定義
            //-------------------------
            fcGrid1.GridDisp(true);
            fcGrid2.GridDisp(true);
        }

        private void disp_cls() {
            //確認画面クリア
            fcGrid1.DataClr(0 + 1, 0 + 1, 7, 0 + 1);
            fcGrid1.SetCell_ValidateNone(0 + 1, 0 + 1, 7, 0 + 1);
            //明細画面クリア
            fcGrid2.DataClr(0 + 1, 0 + 1, 9, 3000);
            fcGrid2.SetCell_ValidateNone(0 + 1, 0 + 1, 9, 3000);
            //-----------
            //表 示 C E L L
            //----------
            fcGrid1.GridDisp(false);
            fcGrid2.GridDisp(false);

        }
        /// <summary>
        /// Recalculates balances, rebuilds the ranking table and shows the totals of the top
        /// customers. The rank limit m is read from fcNumberCtl1 and later reused to hold the
        /// computed month-end balance total.
        /// </summary>
        private void kakunou() {
            int d;
            int i;
            int wk_year;
            int cnt;
            short sw_alldel;
            int wk_id;
            int j;
            int k;
            int m;
            int n;
            int k_ara = 0;

            // Each inserted work row gets a distinct id counting down from 999999, one per
            // customer in master-code order.
            wk_id = 999999;




            d = com.ConvToInt(fcDate1.ValueNumberDate);
            // Moves the date to the last day of its month: 20241113 becomes 20241101, and if
            // com.GetMonthDay returns 30 for it, d then becomes 20241130.
            d = ((d / 100) * 100 + 1);
            m = com.ConvToInt(fcNumberCtl1.ValueNumber);


            int dd1, dd2, dd3, dd4, dd5, dd6;
            int day = com.GetMonthDay(Convert.ToInt32(d));

            d = ((d / 100) * 100 + day);

            // checkBox1 (carry forward from the start of the fiscal year) is passed to the
            // recalculation as sw_alldel, either 1 or 0.
            if (checkBox1.Checked) {
                sw_alldel = 1;
            } else {
                sw_alldel = 0;
            }

            //EXCLUSIVE
            for (i = 0; i < 3001; i++) {
                wk_code[i] = 0;
            }

            // The progress form is shown non-modally, and Application.DoEvents lets it paint
            // before the long recalculation blocks the UI thread.
            getuji_01_sub2 fr1 = new getuji_01_sub2();
            fr1.sw = 1;
            fr1.Show();
            Application.DoEvents();

            //売掛金を再計算 (年度開始から、当月までを一括再計算する)
            k = ks.tok_new_data_set(2, 0, sw_alldel, d);

            // tok_new_data_set reports locks through its result: -2 means the detail data is in
            // use elsewhere and -1 the base file; either case shows a lock message and returns
            // without rebuilding the ranking.
            if (k == -2)
            {
                string MsgBoxText = "明細データは他のコンピュータが使用しています。";//点灯中のメッセージを指定
                string noti = "《 ロック 》";//アラートのタイトル 
                System.Windows.Forms.MessageBoxButtons b = System.Windows.Forms.MessageBoxButtons.OK;//表示するボタン
                System.Windows.Forms.MessageBoxIcon i1 = System.Windows.Forms.MessageBoxIcon.Asterisk;//表示するアイコン
                System.Windows.Forms.MessageBox.Show(MsgBoxText, noti, b, i1);
                return;
            }
            else if (k == -1)
            {
                string MsgBoxText = "基本ファイルは他のコンピュータが使用しています。";//点灯中のメッセージを指定
                string noti = "《 ロック 》";//アラートのタイトル
                System.Windows.Forms.MessageBoxButtons b = System.Windows.Forms.MessageBoxButtons.OK;//表示するボタン
                System.Windows.Forms.MessageBoxIcon i1 = System.Windows.Forms.MessageBoxIcon.Asterisk;//表示するアイコン
                System.Windows.Forms.MessageBox.Show(MsgBoxText, noti, b, i1);
                return;
            }

            now = 0;
            n = 0;

            //得意先を対象に、テーブルを作成する
            end = 1;
            dd1 = 0;
            dd2 = 0;
            dd3 = 0;
            dd4 = 0;
            dd5 = 0;
            dd6 = 0;
            wk_year = 0;
            cnt = 0;
            n = 0;
            // Empties the work table so that it holds only this run's rows.
            string sql1 = "DELETE * FROM 得意先並び替え";
            m_NARABI.Open(sql1, db.GetConnection);

            string sql = "select * from 得意先マスタファイル order by code";
            // Codes are walked in master order; each code is re-read through bf so that
            // bf.tokmas_rec holds that customer, and the loop continues while the read returns 0.
            bool bool_tokmas = m_TOKMAS.Open(sql, db.GetConnection);
            if(bool_tokmas == true)
            {
                if (!m_TOKMAS.EOF())
                {
                    m_TOKMAS.MoveFirst();

                    bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + com.ConvToInt(m_TOKMAS.OReader("code"));
                    j = bf.Tokmas_read();

                    while (j == 0)
                    {
                        // A code above the control value tokcd_sw ends the walk; because codes
                        // arrive in ascending order, every later code would be above it too.
                        if (bf.tokmas_rec.code > cf.cntl_rec.tokcd_sw)
                        {
                            break;
                        }

                        // Each customer needs a data record for the fiscal year nendo; a customer
                        // whose read does not return 0 is skipped.
                        bf.tokdata_sql = "select * from 得意先データファイル where code = " + bf.tokmas_rec.code + " and nendo = " + cf.cntl_rec.nendo;
                        k = bf.Tokdata_read();
                        if (k == 0)
                        {
                            // With checkBox2 ticked, wk_year works as a flag: it starts at 999
                            // (exclude) and drops to 0 (include) if any of the seven index-1
                            // amounts is nonzero, so a customer whose only nonzero value is nyu[1]
                            // = 5000 is still included. Unticked, every customer with a data
                            // record is included.
                            if (checkBox2.Checked)
                            {
                                wk_year = 999;
                                if (bf.tokdata_rec.kuri[1] != 0)
                                {
                                    wk_year = 0;
                                }
                                if (bf.tokdata_rec.nyu[1] != 0)
                                {
                                    wk_year = 0;
                                }
                                if (bf.tokdata_rec.cyo[1] != 0)
                                {
                                    wk_year = 0;
                                }
                                if (bf.tokdata_rec.uri[1] != 0)
                                {
                                    wk_year = 0;
                                }
                                if (bf.tokdata_rec.hen[1] != 0)
                                {
                                    wk_year = 0;
                                }
                                if (bf.tokdata_rec.zei[1] != 0)
                                {
                                    wk_year = 0;
                                }
                                if (bf.tokdata_rec.ara[1] != 0)
                                {
                                    wk_year = 0;
                                }
                            }
                            else
                            {
                                wk_year = 0;
                            }
                            if (wk_year == 0)
                            {
                                sql = "insert into 得意先並び替え ( ";
                                sql += " id";
                                sql += ",code";
                                sql += ",uri_age";
                                sql += ",name1";
                                sql += " ) VALUES ( ";
                                sql += " " + wk_id;
                                sql += "," + bf.tokmas_rec.code;
                                sql += "," + bf.tokdata_rec.uri[1];
                                // Single quotes in the name are doubled for the SQL literal, and
                                // prefixing "" turns a null name into an empty string.
                                sql += ",'" + ("" + bf.tokmas_rec.name1).Replace("'", "''") + "'";
                                sql += " )";

                                m_NARABI.Open(sql, db.GetConnection);
                                wk_id = wk_id - 1;
                            }
                        }

                        // Advances the outer recordset and re-reads the next code through bf;
                        // setting j = 99 at the end stops the loop.
                        m_TOKMAS.MoveNext();
                        if (!m_TOKMAS.EOF())
                        {
                            bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + com.ConvToInt(m_TOKMAS.OReader("code"));
                            j = bf.Tokmas_read();
                        }
                        else
                        {
                            j = 99;
                        }
                    }
                }
            }
            // The progress form closes once the work table is built.
            fr1.Close();

            n = 0;
            // Reading the work table back in descending uri_age order gives the ranking; each
            // row's uri_age is the uri[1] value stored when it was inserted.
            sql = "select * from 得意先並び替え order by uri_age DESC";
            bool bool1_naranbi = m_NARABI.Open(sql, db.GetConnection);

            if (bool1_naranbi == true)
            {
                if (!m_NARABI.EOF())
                {
                    m_NARABI.MoveFirst();
                    j = 0;

                    while (true)
                    {
                        // Stops at the end of the table or after m rows, so with a limit of 10 and
                        // 25 rows only the top 10 are summed; a limit of 0 sums nothing and leaves
                        // wk_code all zero.
                        if (j != 0 || n >= m)
                        {
                            break;
                        }

                        // Each ranked customer's data record is re-read so its index-1 amounts can
                        // be added to the running totals dd1 to dd6 and k_ara.
                        bf.tokdata_sql = "select * from 得意先データファイル where code = " + com.ConvToInt(m_NARABI.OReader("code")) + " and nendo = " + cf.cntl_rec.nendo;
                        bf.Tokdata_read();
                        dd1 = dd1 + bf.tokdata_rec.kuri[1];
                        dd2 = dd2 + bf.tokdata_rec.nyu[1];
                        dd3 = dd3 + bf.tokdata_rec.cyo[1];
                        dd4 = dd4 + bf.tokdata_rec.uri[1];
                        dd5 = dd5 + bf.tokdata_rec.hen[1];
                        dd6 = dd6 + bf.tokdata_rec.zei[1];
                        k_ara = k_ara + bf.tokdata_rec.ara[1];
                        // wk_code[n] holds rank n + 1, so the first row read goes to index 0.
                        wk_code[n] = com.ConvToInt(m_NARABI.OReader("code"));
                        n = n + 1;
                        m_NARABI.MoveNext();
                        if (!m_NARABI.EOF())
                        {
                            j = 0;
                        }
                        else
                        {
                            j = 99;
                        }
                    }
                }
            }
            if (n > 0)
            {
                end = 1;
            }
            // Month-end balance total: carry-over minus payments and adjustments, plus sales,
            // returns and tax; for example 1000 - 300 - 0 + 500 + 0 + 50 = 1250.
            m = dd1 - dd2 - dd3 + dd4 + dd5 + dd6;

            //確認画面表示
            fcGrid1.SetCell_ValueString(0 + 1, 0 + 1, dd1.ToString("####,###,###").PadLeft(12, ' '));
            fcGrid1.SetCell_ValueString(1 + 1, 0 + 1, (dd2 + dd3).ToString("####,###,###").PadLeft(12, ' '));
            fcGrid1.SetCell_ValueString(2 + 1, 0 + 1, dd4.ToString("####,###,###").PadLeft(12, ' '));
            fcGrid1.SetCell_ValueString(3 + 1, 0 + 1, dd5.ToString("####,###,###").PadLeft(12, ' '));
            fcGrid1.SetCell_ValueString(4 + 1, 0 + 1, dd6.ToString("####,###,###").PadLeft(12, ' '));
            fcGrid1.SetCell_ValueString(5 + 1, 0 + 1, m.ToString("####,###,###").PadLeft(12, ' '));
            fcGrid1.SetCell_ValueString(6 + 1, 0 + 1, k_ara.ToString("####,###,###").PadLeft(12, ' '));

            //ｸﾞﾘｯﾄﾞ確定
            fcGrid1.GridDisp(false);
        }

        /// <summary>
        /// Fills one detail row per rank from wk_code, with rank j going to row j. It reads the
        /// master record for the name and the current-year data record for the amounts. A row is
        /// written only when both reads return 0, and zero amounts are left blank rather than
        /// printed.
        /// </summary>
        private void yomi() {

            int j;

            // The upper bound is re-read from fcNumberCtl1, so the loop uses whatever limit is on
            // screen when yomi runs.
            for (j = 1; j <= com.ConvToInt(fcNumberCtl1.ValueNumber); j++)
            {
                if (wk_code[j - 1] > 0) {
                    bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + com.ConvToInt(wk_code[j - 1]);
                    int _ = bf.Tokmas_read();
                    bf.tokdata_sql = "select * from 得意先データファイル where code = " + wk_code[j - 1] + " and nendo = " + cf.cntl_rec.nendo;

                    if (bf.Tokdata_read() == 0 && _ == 0) {
                        //明細画面表示
                        fcGrid2.SetCell_ValueString(0 + 1, j, bf.tokdata_rec.code.ToString("####").PadLeft(4, ' ') + " ");
                        fcGrid2.SetCell_ValueString(0 + 2, j, " " + bf.tokmas_rec.name1);
                        if (bf.tokdata_rec.kuri[1] != 0) {
                            fcGrid2.SetCell_ValueString(0 + 3, j, bf.tokdata_rec.kuri[1].ToString("####,###,###").PadLeft(12, ' ') + " ");
                        }
                        if (bf.tokdata_rec.nyu[1] + bf.tokdata_rec.cyo[1] != 0) {
                            fcGrid2.SetCell_ValueString(0 + 4, j, (bf.tokdata_rec.nyu[1] + bf.tokdata_rec.cyo[1]).ToString("####,###,###").PadLeft(12, ' ') + " ");
                        }
                        if (bf.tokdata_rec.uri[1] != 0) {
                            fcGrid2.SetCell_ValueString(0 + 5, j, bf.tokdata_rec.uri[1].ToString("####,###,###").PadLeft(12, ' ') + " ");
                        }
                        if (bf.tokdata_rec.hen[1] != 0) {
                            fcGrid2.SetCell_ValueString(0 + 6, j, bf.tokdata_rec.hen[1].ToString("####,###,###").PadLeft(12, ' ') + " ");
                        }
                        if (bf.tokdata_rec.zei[1] != 0) {
                            fcGrid2.SetCell_ValueString(0 + 7, j, bf.tokdata_rec.zei[1].ToString("####,###,###").PadLeft(12, ' ') + " ");
                        }
                        // The same balance formula as the total in kakunou, applied per customer:
                        // kuri - nyu - cyo + uri + hen + zei.
                        int i = bf.tokdata_rec.kuri[1] - bf.tokdata_rec.nyu[1] - bf.tokdata_rec.cyo[1]
                            + bf.tokdata_rec.uri[1] + bf.tokdata_rec.hen[1] + bf.tokdata_rec.zei[1];

                        if (i != 0) {
                            fcGrid2.SetCell_ValueString(0 + 8, j, i.ToString("####,###,###").PadLeft(12, ' ') + " ");
                        }
                        if (bf.tokdata_rec.ara[1] != 0) {
                            fcGrid2.SetCell_ValueString(0 + 9, j, bf.tokdata_rec.ara[1].ToString("####,###,###").PadLeft(12, ' ') + " ");
                        }
                    }
                }
            }

            fcGrid2.GridDisp(false);
        }
        //--------------------
        //共通イベントメソット
        //--------------------
        //ファンクションキー設定
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData) {
            // 0x100 and 0x104 are the Win32 key-down and system-key-down messages; F8 reruns the
            // calculation and Esc closes the form. Returning false leaves the key marked
            // unhandled, so normal key processing still sees it.
            if (msg.Msg == 0x100 || msg.Msg == 0x104) {
                switch (keyData) {
                    case Keys.F8: //F8:実行
                        button6_Click(null, null);
                        return false;
                    case Keys.Escape: //Esc:戻る
                        button1_Click(null, null); ;
                        return false;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

		
		/// <summary>
		/// The Enter and Leave handlers highlight the focused input in AliceBlue and restore white
		/// when focus leaves.
		/// </summary>
		private void fcDate1_Enter(object sender, EventArgs e)
		{
		    fcDate1.BackColor = Color.AliceBlue;
		}

		private void fcDate1_Leave(object sender, EventArgs e)
		{
		    fcDate1.BackColor = Color.FromArgb(255,255,255);
		}

		private void fcNumberCtl1_Enter(object sender, EventArgs e)
		{
		    fcNumberCtl1.BackColor = Color.AliceBlue;			
		}
		
		private void fcNumberCtl1_Leave(object sender, EventArgs e)
		{
		    fcNumberCtl1.BackColor = Color.FromArgb(255,255,255);			
   		}

        //基本情報表示
        private void button6_Click(object sender, EventArgs e) {
            // Runs the same sequence as Load after grid setup. If kakunou stops on a lock, wk_code
            // has already been zeroed, so yomi writes no rows.
            disp_cls();
            kakunou();
            yomi();
            return;
        }
        private void button1_Click(object sender, EventArgs e) {
            this.Close();
		}

        private void button7_Click(object sender, EventArgs e) {
           // Snaps the date to day 1, then moves back one month through com.AddDateTime, so
           // 20241113 first becomes 20241101; the grids are not refreshed until F8.
           int daycal =  Convert.ToInt32(fcDate1.ValueNumberDate);
            daycal = ((daycal / 100) * 100 + 1);
            daycal = com.AddDateTime(daycal, 0, -1, 0);
            fcDate1.ValueNumberDate = daycal;
		}
        private void button8_Click(object sender, EventArgs e) {
            // Same as the previous-month button but moves forward one month from day 1 of the
            // current month.
            int daycal = Convert.ToInt32(fcDate1.ValueNumberDate);
            daycal = ((daycal / 100) * 100 + 1);
            daycal = com.AddDateTime(daycal, 0, 1, 0);
            fcDate1.ValueNumberDate = daycal;
        }

    }
}
