/*
 * Shows a collection-schedule query (sy_kbn 1, customers) or a payment-schedule query (sy_kbn 2,
 * suppliers) for masters whose sdd falls within a day range, with per-row figures and grand
 * totals. Load opens the database through db, fills the heading labels from sy_kbn and the cntl
 * data in cf, and lays out the two grids. Each search runs disp_cls, then kakunou, then yomi:
 * kakunou scans masters ordered by sdd and code, keeps those passing to_check, writes the totals
 * into fcGrid1 and records the kept codes in wk_code. yomi then reads wk_code back and fills one
 * fcGrid2 row per code, so it must run after kakunou.
 */
using DorvoZa;
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace 販売管理システム２
{
    public partial class getuji_09_sub1: Form
    {
        /// <summary>
        /// The designer part builds every control; Load, not the constructor, does the database and
        /// grid setup.
        /// </summary>
        public getuji_09_sub1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// com supplies the integer conversions, date arithmetic and the ConvertSeiToWa call used
        /// for labels and dates.
        /// </summary>
        CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        /// <summary>
        /// cf is filled in Load by local_read and cntl_read; its local_rec gives the database path
        /// and its cntl_rec gives nkbn, nendo and tokcd_sw used by the search and display code.
        /// </summary>
        cfile cf = new cfile();
        int now;
        int end;
        int war;
        /// <summary>
        /// Codes kept by kakunou, stored from index 0 in scan order; kakunou writes at most 10000
        /// of them and yomi reads indexes 0 to 9999, skipping any entry of 0 or below, so the
        /// 10001st slot is only ever cleared.
        /// </summary>
        int[] wk_code = new int[10001];
        // recordset
        CalsaLio.ComDBRecordset m_TOKMAS = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_TOKDAT = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_SIRMAS = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_SIEDAT = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_DEL = new CalsaLio.ComDBRecordset();
        /// <summary>
        /// Shared by bf, ks and the master recordsets; Load connects it and FormClosed disconnects
        /// it.
        /// </summary>
        CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
        /// <summary>
        /// Created in Load from db and bf, so it can only be used after Load has run.
        /// </summary>
        Class_keisan1 ks;
        // Condition
        public int st_day;
        public int en_day;
        /// <summary>
        /// Nothing in this class assigns sy_kbn, so it must be set before the form loads; 1 selects
        /// the customer tables and labels, 2 the supplier ones, and any other value makes kakunou
        /// run no query and leaves fcGrid1 without column titles.
        /// </summary>
        public int sy_kbn;
        /// <summary>
        /// Holds the current master and data records (tokmas_rec, tokdata_rec, sirmas_rec,
        /// sirdata_rec) that kakunou, to_check and yomi read right after each *_read call, so a
        /// read must always precede the fields it feeds.
        /// </summary>
        Class_CntlData bf;

        /// <summary>
        /// Runs once on open: builds the helpers, connects, builds the heading text, sets up the
        /// grids, clears them and puts focus on the start-day control.
        /// </summary>
        private void getuji_09_sub1_Load(object sender, EventArgs e)
        {

            //共通クラスのインスタンス化
            bf = new Class_CntlData(db);
            // ks takes bf, so bf has to be built first.
            ks = new Class_keisan1(db, bf);
            // local_read must run before local_rec.serv_pass is used below, and cntl_read before
            // cntl_rec is consulted for nkbn.
            cf.local_read();
            cf.cntl_read();
            //仕掛データベースエンジンの場所を指定
            string strDBName = "";
            // The stored path may carry trailing blanks, which are trimmed before it is handed to
            // db.
            strDBName = cf.local_rec.serv_pass;
            strDBName = strDBName.TrimEnd();
            db.path_word = strDBName;
            try
            {
                // On a failed connection the user is told, hosyu_01 is shown modally, the local
                // settings are re-read and the connection is tried exactly once more; the second
                // result is not checked.
                if (db.ConnectionDataBase() == false)
                {
                    DialogResult result = MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    hosyu_01 hsyu_01 = new hosyu_01();
                    hsyu_01.ShowDialog();
                    //接続の確立
                    cf.local_read();
                    strDBName = cf.local_rec.serv_pass;
                    strDBName = strDBName.TrimEnd();
                    db.path_word = strDBName;
                    db.ConnectionDataBase();
                }
            }
            catch (Exception ex)
            {
                // Any exception from connecting is only shown; Load carries on and builds the
                // screen anyway.
                MessageBox.Show(ex.Message);
            }

            int ss = 0;
            int nn = 0;
            int g = 0;
            string strs = "";
            string strMsg = "";


            int ymd = 0;
            System.DateTime myyy = System.DateTime.Today;
            // Packs today into a yyyymmdd integer, e.g. month 3 and day 15 add 300 + 15 to Year *
            // 10000, giving a value ending in 0315.
            ymd = (myyy.Year * 10000) + (myyy.Month * 100) + myyy.Day;
            // Fills strs, ss, nn and g by reference from ymd; only strs, ss and nn are used for
            // the heading.
            com.ConvertSeiToWa(ymd, ref strs, ref ss, ref nn, ref g);


            //メッセージの表示
            if ((sy_kbn == 1))
            {
                strMsg = "集金予定対象月【 ";
            }
            else
            {
                strMsg = "支払予定対象月【 ";
            }

            // With cntl_rec.nkbn 1 the heading uses strs and ss from the conversion as the year;
            // otherwise it uses the calendar year, but the month in both cases is nn.
            if (cf.cntl_rec.nkbn == 1)
            {
                strMsg = strMsg + strs.Trim() + com.ConvToString((int)(ss)) + "年" + com.ConvToString((int)(nn)) + "月 】";
            }
            else
            {
                strMsg = strMsg + com.ConvToString(myyy.Year) + "年" + com.ConvToString((int)(nn)) + "月 】";
            }

            label3.Text = strMsg;
            // Window title, top banner and range caption all switch on sy_kbn; any value other
            // than 1 gets the payment wording.
            if ((sy_kbn == 1))
            {
                this.Text = "【 集金予定一覧表問合せ 】";
                label13.Text = "【 集金予定一覧表問合せ 】";
                label4.Text = " 集 金 日 範 囲";
            }
            else
            {
                this.Text = "【 支払予定一覧表問合せ 】";
                label13.Text = "【 支払予定一覧表問合せ 】";
                label4.Text = " 支 払 日 範 囲";
            }

            button3.BackColor = Color.Aquamarine;
            button6.BackColor = Color.Aquamarine;

            // Seeds the range controls from the public fields so a caller-supplied range is shown
            // and used by the first search.
            fcNumberCtl1.ValueNumber = st_day;
            fcNumberCtl2.ValueNumber = en_day;

            //フォームセット
            form_set();
            //クリア
            disp_cls();
            //初期入力フォーカス
            fcNumberCtl1.Focus();
        }

        /// <summary>
        /// Disconnects only when the connection state is non-zero, so closing before a successful
        /// connect does not call UnConnectionDataBase.
        /// </summary>
        private void getuji_09_sub1_FormClosed(object sender, FormClosedEventArgs e)
        {
            //開いているデータベースを閉じる
            if (db.GetConnection.State != 0)
            {
                //接続しているなら処理続行
                db.UnConnectionDataBase();
            }
        }
        #region フォームのセット
        /// <summary>
        /// Builds both grids; column 0 is the row-label column and 1..XCount are data columns,
        /// which is why each XWidth list has one more entry than XCount.
        /// </summary>
        void form_set()
        {
            //伝票番号・仕入先
            fcGrid1.SetGrid_XCount = 7;
            // fcGrid1 is a header row 0 plus a single totals row 1, and its columns 1 to 7 line up
            // with fcGrid2 columns 5 to 11.
            fcGrid1.SetGrid_YCount = 1;
            fcGrid1.SetGrid_XWidth = "7,11,11,11,11,11,13,11";
            fcGrid1.SetGrid_YHeight = "1,1,1";
            fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid1.SetGrid_DefaultFontSize = 14;
            fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.None;
            fcGrid1.SetGrid_LineColor = Color.Black;
            fcGrid1.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Static;
            fcGrid1.SetGrid_Margin = new Padding(5, 1, 5, 1);
            fcGrid1.GridMake();
            // タイトルセル設定
            fcGrid1.SetCell_TextAlign(0, 0, 7, 0, HorizontalAlignment.Center);
            fcGrid1.SetCell_TextAlign(0, 1, 0, 1, HorizontalAlignment.Center);
            fcGrid1.SetCell_BackColor(0, 0, 7, 0, Color.Honeydew);
            fcGrid1.SetCell_ForeColor(0, 0, 7, 0, Color.Black);
            fcGrid1.SetCell_BackColor(0, 1, 0, 1, Color.LightCyan);
            fcGrid1.SetCell_ForeColor(0, 1, 0, 1, Color.Black);
            // Row 1 columns 1 to 7 hold the right-aligned totals written by kakunou.
            fcGrid1.SetCell_TextAlign(1, 1, 7, 1, HorizontalAlignment.Right);
            //列罫線設定
            fcGrid1.SetCell_LineColor(1, 0, 4, 1, DorvoZa.Control.FcGrid.eCellDirection.Box, Color.Blue);
            fcGrid1.SetCell_LineColor(5, 0, 7, 1, DorvoZa.Control.FcGrid.eCellDirection.Box, Color.DarkOrange);
            //行ラベル
            fcGrid1.SetCell_ValueString(0, 1, "合　計");
            //列ラベル
            if (sy_kbn == 1)
            {
                fcGrid1.SetCell_ValueString(1, 0, "集金予定額");
                fcGrid1.SetCell_ValueString(2, 0, "振  込");
                fcGrid1.SetCell_ValueString(3, 0, "現  金");
                fcGrid1.SetCell_ValueString(4, 0, "小切手");
                fcGrid1.SetCell_ValueString(5, 0, "入金調整額");
                fcGrid1.SetCell_ValueString(6, 0, "現在売上返品額");
                fcGrid1.SetCell_ValueString(7, 0, "現在残額");

            }
            else if (sy_kbn == 2)
            {
                fcGrid1.SetCell_ValueString(1, 0, "前回繰越額");
                fcGrid1.SetCell_ValueString(2, 0, "振  込");
                fcGrid1.SetCell_ValueString(3, 0, "現  金");
                fcGrid1.SetCell_ValueString(4, 0, "小切手");
                fcGrid1.SetCell_ValueString(5, 0, "支入調整額");
                fcGrid1.SetCell_ValueString(6, 0, "現在仕入返品額");
                fcGrid1.SetCell_ValueString(7, 0, "現在残額");
            }

            //データ
            fcGrid2.SetGrid_XCount = 11;
            // One header row plus 10000 data rows, matching the 10000-code cap in kakunou; column
            // 0 has width 0 so it is not visible.
            fcGrid2.SetGrid_YCount = 10000;
            fcGrid2.SetGrid_XWidth = "0,8,33,4,11,11,11,11,11,11,11,11";
            fcGrid2.SetGrid_YHeight = "1,1,1";
            fcGrid2.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid2.SetGrid_DefaultFontSize = 10;
            fcGrid2.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.XY_Scroll;
            fcGrid2.SetGrid_LineColor = Color.Black;
            fcGrid2.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Select;
            fcGrid2.SetGrid_Margin = new Padding(5, 1, 5, 1);
            fcGrid2.SetGrid_MouseWheelPageScroll = false;
            fcGrid2.GridMake();
            // タイトルセル設定
            fcGrid2.SetCell_TextAlign(1, 0, 11, 0, HorizontalAlignment.Center);
            fcGrid2.SetCell_BackColor(1, 0, 11, 0, Color.Honeydew);
            fcGrid2.SetCell_ForeColor(1, 0, 11, 0, Color.Black);
            // Columns 1 to 4 are text (code, name, sdd, date) and 5 to 11 are numbers formatted
            // with thousands separators and the zero-display flag turned off.
            fcGrid2.SetCell_DataStyle(1, 1, 4, 10000, DorvoZa.Control.FcGrid.eDataStyle.Text);
            fcGrid2.SetCell_DataStyle(5, 1, 11, 10000, DorvoZa.Control.FcGrid.eDataStyle.Number);
            fcGrid2.SetCell_TextAlign(1, 1, 1, 10000, HorizontalAlignment.Right);
            fcGrid2.SetCell_TextAlign(2, 1, 2, 10000, HorizontalAlignment.Left);
            fcGrid2.SetCell_TextAlign(3, 1, 4, 10000, HorizontalAlignment.Center);
            fcGrid2.SetCell_CustomFormat(5, 1, 11, 10000, "####,###,###");
            fcGrid2.SetCell_ZeroDispFlg(5, 1, 11, 10000, false);
            //列罫線設定
            fcGrid2.SetCell_LineColor(5, 0, 8, 10000, DorvoZa.Control.FcGrid.eCellDirection.Box, Color.Blue);
            fcGrid2.SetCell_LineColor(9, 0, 11, 10000, DorvoZa.Control.FcGrid.eCellDirection.Box, Color.DarkOrange);
            //列ラベル
            if (sy_kbn == 1)
            {
                fcGrid2.SetCell_ValueString(1, 0, "得意CD");
                fcGrid2.SetCell_ValueString(2, 0, "得　意　先　名");
                fcGrid2.SetCell_ValueString(3, 0, "集金");
                fcGrid2.SetCell_ValueString(4, 0, "前回締日");
                fcGrid2.SetCell_ValueString(5, 0, "集金予定額");
                fcGrid2.SetCell_ValueString(6, 0, "振  込");
                fcGrid2.SetCell_ValueString(7, 0, "現  金");
                fcGrid2.SetCell_ValueString(8, 0, "小切手");
                fcGrid2.SetCell_ValueString(9, 0, "入金調整額");
                fcGrid2.SetCell_ValueString(10, 0, "現在売上返品額");
                fcGrid2.SetCell_ValueString(11, 0, "現在残額");

            }
            else
            {
                fcGrid2.SetCell_ValueString(1, 0, "仕入先CD");
                fcGrid2.SetCell_ValueString(2, 0, "仕　入  先　名");
                fcGrid2.SetCell_ValueString(3, 0, "支払");
                fcGrid2.SetCell_ValueString(4, 0, "前回締日");
                fcGrid2.SetCell_ValueString(5, 0, "前回繰越額");
                fcGrid2.SetCell_ValueString(6, 0, "振  込");
                fcGrid2.SetCell_ValueString(7, 0, "現  金");
                fcGrid2.SetCell_ValueString(8, 0, "小切手");
                fcGrid2.SetCell_ValueString(9, 0, "支入調整額");
                fcGrid2.SetCell_ValueString(10, 0, "現在仕入返品額");
                fcGrid2.SetCell_ValueString(11, 0, "現在残額");
            }
            //データ設定
            fcGrid1.GridDisp(true);
            fcGrid2.GridDisp(true);
        }
        #endregion

        #region クリア
        /// <summary>
        /// Empties only the data area (row 1 columns 1 to 7 in fcGrid1, rows 1 to 10000 columns 1
        /// to 11 in fcGrid2) and clears validation there, leaving the header row and column 0
        /// labels intact, then redraws.
        /// </summary>
        void disp_cls()
        {

            fcGrid1.DataClr(1, 1, 7, 1);
            fcGrid1.SetCell_ValidateNone(1, 1, 7, 1);
            fcGrid2.DataClr(1, 1, 11, 10000);
            fcGrid2.SetCell_ValidateNone(1, 1, 11, 10000);
            fcGrid1.GridDisp(false);
            fcGrid2.GridDisp(false);

        }
        #endregion
        #region 確認
        /// <summary>
        /// Runs the search: clears wk_code, reads the day range from the controls, calls the ks
        /// setup step, scans masters whose sdd is in range and accumulates totals for fcGrid1 from
        /// the records that pass to_check.
        /// </summary>
        void kakunou()
        {
            //メッセージ
            getuji_01_sub2 getuji_01_sub2 = new getuji_01_sub2();
            // getuji_01_sub2 is shown non-modally with sw 1, and DoEvents lets it paint before the
            // long scan blocks the UI thread; it is closed on each of the three exits below.
            getuji_01_sub2.sw = 1;
            getuji_01_sub2.Show();

            System.Windows.Forms.Application.DoEvents();
            int ret = 0;
            long i = 0;
            string strMsg;
            int cnt;
            long sire;
            long n;
            long idx;
            long uri1 = 0;
            long uri2 = 0;
            long uri3 = 0;
            long uri7 = 0;
            long uri8 = 0;
            long uri9 = 0;

            idx = 0;
            // Zeroing all slots matters because yomi treats any positive entry as a code to show,
            // so codes from an earlier, longer search would otherwise reappear.
            while (idx < 10001)
            {
                wk_code[idx] = 0;
                idx = idx + 1;
            }

            // The range is re-read from the controls each time, so the public st_day and en_day
            // always reflect the last search.
            st_day = com.ConvToInt(fcNumberCtl1.ValueNumber);
            en_day = com.ConvToInt(fcNumberCtl2.ValueNumber);

            int intSys;
            System.DateTime today = System.DateTime.Today;
            intSys = today.Year * 10000 + today.Month * 100 + today.Day;

            if (sy_kbn == 1)
            {

                // The customer call gets today's yyyymmdd as its last argument while the supplier
                // call gets 0; in both cases only -2 and -1 are acted on below.
                ret = ks.tok_new_data_set(1, 0, 0, intSys);
            }
            if (sy_kbn == 2)
            {
                ret = ks.sir_new_data_set(1, 0, 0, 0);
            }

            // -2 and -1 each show a lock message naming which data is in use, close the progress
            // form and return before any query, leaving both grids as disp_cls left them.
            if (ret == -2)
            {
                strMsg = "明細データは他のコンピュータが使用しています。";
                DialogResult result = MessageBox.Show(strMsg, "《 ロック 》", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                //対象クラスのクローズ
                getuji_01_sub2.Close();
                //初期入力フォーカス
                fcNumberCtl1.Focus();
                return;
            }
            else if (ret == -1)
            {
                strMsg = "基本ファイルは他のコンピュータが使用しています。";
                DialogResult result = MessageBox.Show(strMsg, "《 ロック 》", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                //対象クラスのクローズ
                getuji_01_sub2.Close();
                //初期入力フォーカス
                fcNumberCtl1.Focus();
                return;
            }

            // n counts kept records and is also the next free index in wk_code.
            end = 1;
            now = 0;
            n = 0;

            switch (sy_kbn)
            {
                case 1:
                    //得意先マスタの抽出

                    string SQL = "select * from 得意先マスタファイル where sdd between " + st_day + " and " + en_day + " order by sdd,code ";

                    if ((m_TOKMAS.Open(SQL, db.GetConnection) == true && m_TOKMAS.EOF() != true))
                    {
                        m_TOKMAS.MoveFirst();
                        // Each recordset row is re-read through bf by its sdd and code so
                        // bf.tokmas_rec holds that master for to_check and the loop condition.
                        bf.tokmas_sql = "select * from 得意先マスタファイル where sdd = " + com.ConvToInt(m_TOKMAS.OReader("sdd"));
                        bf.tokmas_sql = bf.tokmas_sql + " and code = " + com.ConvToInt(m_TOKMAS.OReader("code"));
                        ret = bf.Tokmas_read();

                        // The scan stops on the first non-zero read result, once bf.tokmas_rec.sdd
                        // passes en_day, or when 10000 records have been kept.
                        while (ret == 0 && bf.tokmas_rec.sdd <= en_day && n < 10000)
                        {
                            cnt = to_check();
                            if (cnt == 1)
                            {
                                // uri7 sums carry-over, uri8 sums nyu plus cyo, uri9 sums uri plus
                                // hen plus zei, and i sums the resulting balance, all from the
                                // first element of each array.
                                uri7 = uri7 + bf.tokdata_rec.kuri[0];
                                uri8 = uri8 + bf.tokdata_rec.nyu[0] + bf.tokdata_rec.cyo[0];
                                uri9 = uri9 + bf.tokdata_rec.uri[0] + bf.tokdata_rec.hen[0] + bf.tokdata_rec.zei[0];
                                sire = bf.tokdata_rec.kuri[0];
                                // Balance is carry-over minus (nyu + cyo) plus (uri + hen + zei);
                                // e.g. kuri 1000, nyu 300, cyo 50, uri 400, hen -20, zei 40 gives
                                // 1000 - 350 + 420 = 1070.
                                i = i + (bf.tokdata_rec.kuri[0] - (bf.tokdata_rec.nyu[0] + bf.tokdata_rec.cyo[0]) + (bf.tokdata_rec.uri[0] + bf.tokdata_rec.hen[0] + bf.tokdata_rec.zei[0]));
                                // The carry-over amount is also split into one of three columns by
                                // the master's nkbn: 2 goes to uri2, 3 to uri3, and 1 or any other
                                // value to uri1.
                                switch (bf.tokmas_rec.nkbn)
                                {
                                    case 1:
                                    default:

                                        uri1 = uri1 + sire;
                                        break;
                                    case 2:

                                        uri2 = uri2 + sire;
                                        break;
                                    case 3:

                                        uri3 = uri3 + sire;
                                        break;
                                }

                                // The code comes from the data record read by to_check, not from
                                // the master row.
                                wk_code[(int)(n)] = bf.tokdata_rec.code;
                                n = n + 1;
                            }
                            m_TOKMAS.MoveNext();
                            if ((m_TOKMAS.EOF() != true))
                            {

                                bf.tokmas_sql = "select * from 得意先マスタファイル where sdd = " + com.ConvToInt(m_TOKMAS.OReader("sdd"));
                                bf.tokmas_sql = bf.tokmas_sql + " and code = " + com.ConvToInt(m_TOKMAS.OReader("code"));
                                ret = bf.Tokmas_read();
                            }
                            else
                            {
                                // 99 is only a non-zero sentinel that ends the loop once the
                                // recordset runs out.
                                ret = 99;
                            }
                        }
                    }

                    // "####,###,##0" keeps a 0 visible and adds separators, e.g. 1234567 becomes
                    // "1,234,567", then pads to 12 characters and appends a space; these seven
                    // cells follow the fcGrid1 column titles left to right.
                    fcGrid1.SetCell_ValueString(1, 1, (uri7).ToString("####,###,##0").PadLeft(12, ' ') + " ");
                    fcGrid1.SetCell_ValueString(2, 1, (uri1).ToString("####,###,##0").PadLeft(12, ' ') + " ");
                    fcGrid1.SetCell_ValueString(3, 1, (uri2).ToString("####,###,##0").PadLeft(12, ' ') + " ");
                    fcGrid1.SetCell_ValueString(4, 1, (uri3).ToString("####,###,##0").PadLeft(12, ' ') + " ");
                    fcGrid1.SetCell_ValueString(5, 1, (uri8).ToString("####,###,##0").PadLeft(12, ' ') + " ");
                    fcGrid1.SetCell_ValueString(6, 1, (uri9).ToString("####,###,##0").PadLeft(12, ' ') + " ");
                    fcGrid1.SetCell_ValueString(7, 1, (i).ToString("####,###,##0").PadLeft(12, ' ') + " ");

                    break;

                case 2:
                    // Same flow as the customer case but against the supplier tables, with harai
                    // in place of nyu and sir in place of uri.
                    SQL = "select * from 仕れ先マスタデータファイル where sdd between " + st_day + " and " + en_day + " order by sdd,code ";
                    if ((m_SIRMAS.Open(SQL, db.GetConnection) == true && m_SIRMAS.EOF() != true))
                    {
                        // Unlike the customer case there is no MoveFirst here; the first row is
                        // read as the recordset stands after Open.
                        bf.sirmas_sql = "select * from 仕れ先マスタデータファイル where sdd = " + com.ConvToInt(m_SIRMAS.OReader("sdd"));
                        bf.sirmas_sql = bf.sirmas_sql + " and code = " + com.ConvToInt(m_SIRMAS.OReader("code"));
                        ret = bf.SirMAS_read();
                        while (ret == 0 && bf.sirmas_rec.sdd <= en_day && n < 10000)
                        {
                            cnt = to_check();

                            if (cnt == 1)
                            {
                                uri7 = uri7 + bf.sirdata_rec.kuri[0];
                                uri8 = uri8 + bf.sirdata_rec.harai[0] + bf.sirdata_rec.cyo[0];
                                uri9 = uri9 + bf.sirdata_rec.sir[0] + bf.sirdata_rec.hen[0] + bf.sirdata_rec.zei[0];
                                sire = bf.sirdata_rec.kuri[0];
                                i = i + (bf.sirdata_rec.kuri[0] - (bf.sirdata_rec.harai[0] + bf.sirdata_rec.cyo[0]) + (bf.sirdata_rec.sir[0] + bf.sirdata_rec.hen[0] + bf.sirdata_rec.zei[0]));
                                switch (bf.sirmas_rec.nkbn)
                                {
                                    case 1:
                                    default:

                                        uri1 = uri1 + sire;
                                        break;
                                    case 2:

                                        uri2 = uri2 + sire;
                                        break;
                                    case 3:

                                        uri3 = uri3 + sire;
                                        break;
                                }

                                wk_code[(int)(n)] = bf.sirdata_rec.code;
                                n = n + 1;
                            }
                            m_SIRMAS.MoveNext();
                            if ((m_SIRMAS.EOF() != true))
                            {

                                bf.sirmas_sql = "select * from 仕れ先マスタデータファイル where sdd = " + com.ConvToInt(m_SIRMAS.OReader("sdd"));
                                bf.sirmas_sql = bf.sirmas_sql + " and code = " + com.ConvToInt(m_SIRMAS.OReader("code"));
                                ret = bf.SirMAS_read();
                            }
                            else
                            {
                                ret = 99;
                            }
                        }
                    }
                    fcGrid1.SetCell_ValueString(1, 1, (uri7).ToString("####,###,##0").PadLeft(12, ' ') + " ");
                    fcGrid1.SetCell_ValueString(2, 1, (uri1).ToString("####,###,##0").PadLeft(12, ' ') + " ");
                    fcGrid1.SetCell_ValueString(3, 1, (uri2).ToString("####,###,##0").PadLeft(12, ' ') + " ");
                    fcGrid1.SetCell_ValueString(4, 1, (uri3).ToString("####,###,##0").PadLeft(12, ' ') + " ");
                    fcGrid1.SetCell_ValueString(5, 1, (uri8).ToString("####,###,##0").PadLeft(12, ' ') + " ");
                    fcGrid1.SetCell_ValueString(6, 1, (uri9).ToString("####,###,##0").PadLeft(12, ' ') + " ");
                    fcGrid1.SetCell_ValueString(7, 1, (i).ToString("####,###,##0").PadLeft(12, ' ') + " ");

                    break;
            }
            // end is left at 1 when zero or one record was kept and otherwise set to the kept
            // count.
            if (n > 1)
            {
                end = (int)(n);

            }
            // Redraws fcGrid1 with the new totals; fcGrid2 stays empty until yomi fills it.
            fcGrid1.GridDisp(false);


            fcNumberCtl1.Focus();


            //対象クラスのクローズ
            getuji_01_sub2.Close();
        }
        #endregion

        #region 抽出ルーチン

        /// <summary>
        /// Returns 1 only when all three flags are set: co2 (code allowed), co3 (data record found
        /// for cntl_rec.nendo) and co (some movement and a non-zero balance); any sy_kbn other than
        /// 1 or 2 returns 0.
        /// </summary>
        int to_check()
        {
            int ret;
            int ugoki = 999;
            int co;
            int co2;
            int co3;
            int cox;

            co = 0;
            co2 = 0;
            co3 = 0;

            ret = 0;
            switch (sy_kbn)
            {
                //得意先
                case 1:
                    // Customers pass the code check only when their code is at or below
                    // cntl_rec.tokcd_sw.
                    if (bf.tokmas_rec.code <= cf.cntl_rec.tokcd_sw)
                    {
                        co2 = 1;
                    }

                    // Uses the master read last by kakunou, so to_check must be called right after
                    // Tokmas_read; a successful read here also leaves bf.tokdata_rec filled for
                    // the totals in kakunou.
                    bf.tokdata_sql = "select * from 得意先データファイル where code = " + bf.tokmas_rec.code + " and nendo = " + cf.cntl_rec.nendo;
                    cox = bf.Tokdata_read();
                    if (cox == 0)
                    {
                        co3 = 1;
                        // Any non-zero figure among the six marks the record as having movement
                        // (ugoki 0).
                        if (bf.tokdata_rec.kuri[0] != 0)
                        {
                            ugoki = 0;
                        }
                        if (bf.tokdata_rec.nyu[0] != 0)
                        {
                            ugoki = 0;
                        }
                        if (bf.tokdata_rec.cyo[0] != 0)
                        {
                            ugoki = 0;
                        }
                        if (bf.tokdata_rec.uri[0] != 0)
                        {
                            ugoki = 0;
                        }

                        if (bf.tokdata_rec.hen[0] != 0)
                        {
                            ugoki = 0;
                        }

                        if (bf.tokdata_rec.zei[0] != 0)
                        {
                            ugoki = 0;
                        }

                        // A zero balance forces ugoki back to 999, so a record whose figures net
                        // to zero is dropped even with movement; e.g. kuri 500 and nyu 500 with
                        // the rest 0 gives 500 - 500 + 0 = 0.
                        if ((bf.tokdata_rec.kuri[0] - (bf.tokdata_rec.nyu[0] + bf.tokdata_rec.cyo[0]) + (bf.tokdata_rec.uri[0] + bf.tokdata_rec.hen[0] + bf.tokdata_rec.zei[0])) == 0)
                        {
                            ugoki = 999;
                        }
                        if (ugoki == 0)
                        {
                            co = 1;
                        }
                    }

                    break;
                //仕入先
                case 2:
                    // Suppliers have no code limit, so co2 is set unconditionally.
                    co2 = 1;
                    // Leaves bf.sirdata_rec filled for kakunou when the read returns 0.
                    bf.sirdata_sql = "select * from 仕れ先データファイル where code = " + bf.sirmas_rec.code + " and nendo = " + cf.cntl_rec.nendo;
                    cox = bf.Sirdata_read();
                    if (cox == 0)
                    {
                        co3 = 1;
                        if (bf.sirdata_rec.kuri[0] != 0)
                        {
                            ugoki = 0;
                        }

                        if (bf.sirdata_rec.harai[0] != 0)
                        {
                            ugoki = 0;
                        }
                        if (bf.sirdata_rec.cyo[0] != 0)
                        {
                            ugoki = 0;
                        }

                        if (bf.sirdata_rec.sir[0] != 0)
                        {
                            ugoki = 0;
                        }

                        if (bf.sirdata_rec.hen[0] != 0)
                        {
                            ugoki = 0;
                        }

                        if (bf.sirdata_rec.zei[0] != 0)
                        {
                            ugoki = 0;
                        }
                        // Same rule as the customer case: a balance netting to zero excludes the
                        // supplier.
                        if ((bf.sirdata_rec.kuri[0] - (bf.sirdata_rec.harai[0] + bf.sirdata_rec.cyo[0]) + (bf.sirdata_rec.sir[0] + bf.sirdata_rec.hen[0] + bf.sirdata_rec.zei[0])) == 0)
                        {
                            ugoki = 999;

                        }

                        if (ugoki == 0)
                        {

                            co = 1;
                        }
                    }

                    break;
            }

            if (co2 == 1 && co3 == 1 && co == 1)
            {
                ret = 1;

            }

            return ret;
        }
        #endregion

        #region データの読込
        /// <summary>
        /// Fills fcGrid2 from wk_code, re-reading each kept code's data record for cntl_rec.nendo
        /// and its master record, and writes the same figures kakunou summed, one row per code.
        /// </summary>
        void yomi()
        {
            int i;

            int k;

            int ret;
            int ret2;
            int kbn;
            long sire;
            string strw;
            string wa_str;
            int wa_y;
            int wa_m;
            int wa_d;
            int m;



            switch (sy_kbn)
            {
                //得意先
                case 1:
                    // Grid row i shows wk_code[i - 1]; because kakunou stores codes from index 0
                    // without gaps, rows fill from 1 down with no blanks.
                    for (i = 1; i <= 10000; i++)
                    {
                        if (wk_code[i - 1] > 0)
                        {
                            bf.tokdata_sql = "select * from 得意先データファイル where code = " + wk_code[i - 1] + " and nendo = " + cf.cntl_rec.nendo;
                            ret2 = bf.Tokdata_read();

                            // The master is looked up by code alone here, unlike kakunou which
                            // also matched sdd.
                            bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + wk_code[i - 1];
                            ret = bf.Tokmas_read();

                            // A row is written only when the data read returns 0; otherwise that
                            // row stays cleared.
                            if (ret2 == 0)
                            {
                                fcGrid2.SetCell_ValueString(1, i, (bf.tokdata_rec.code).ToString("######").PadLeft(6, ' ') + " ");
                                fcGrid2.SetCell_ValueString(2, i, " " + bf.tokmas_rec.name1);

                                // An sdd of 99 is shown as "末"; other values are right-aligned in
                                // two characters.
                                if (bf.tokmas_rec.sdd == 99)
                                {
                                    strw = "末";
                                }
                                else
                                {
                                    strw = (bf.tokmas_rec.sdd).ToString("##").PadLeft(2, ' ');
                                }

                                fcGrid2.SetCell_ValueString(3, i, strw);
                                // The date comes from ks.start_ymd_sei for the master's sime and
                                // is then passed through com.AddDateTime with offsets 0, 0, -1;
                                // the supplier branch uses start_ymd_mot without this shift.
                                m = ks.start_ymd_sei((short)bf.tokmas_rec.sime);
                                m = com.AddDateTime(m, 0, 0, -1);
                                // With cntl_rec.nkbn 0 the yyyymmdd value is split by digits, e.g.
                                // a value ending in 0315 gives m % 10000 / 100 = 3 and m % 100 =
                                // 15, shown as " 3" and "15"; otherwise the converted wa_y, wa_m
                                // and wa_d are shown.
                                if (cf.cntl_rec.nkbn == 0)
                                {
                                    strw = (m / 10000).ToString("####").PadLeft(4, ' ') + "/" + (m % 10000 / 100).ToString("##").PadLeft(2, ' ') + "/" + (m % 100).ToString("##").PadLeft(2, ' ');

                                }
                                else
                                {
                                    wa_str = "";
                                    wa_y = 0;
                                    wa_m = 0;
                                    wa_d = 0;
                                    com.ConvertSeiToWa(m, ref wa_str, ref wa_y, ref wa_m, ref wa_d);

                                    strw = (wa_y).ToString("##").PadLeft(2, ' ') + "/" + (wa_m).ToString("##").PadLeft(2, ' ') + "/" + (wa_d).ToString("##").PadLeft(2, ' ');

                                }

                                fcGrid2.SetCell_ValueString(4, i, strw);
                                // Columns 5 to 11 mirror fcGrid1 columns 1 to 7: carry-over, the
                                // nkbn split of carry-over, nyu plus cyo, uri plus hen plus zei,
                                // and the balance.
                                fcGrid2.SetCell_ValueNumber(5, i, bf.tokdata_rec.kuri[0]);
                                sire = bf.tokdata_rec.kuri[0];
                                kbn = bf.tokmas_rec.nkbn;
                                // The carry-over goes to column 6, 7 or 8 by nkbn, with 1 and
                                // unknown values landing in column 6, matching the uri1/uri2/uri3
                                // split in kakunou.
                                switch (kbn)
                                {
                                    case 1:
                                    default:
                                        fcGrid2.SetCell_ValueNumber(6, i, (sire));
                                        break;
                                    case 2:
                                        fcGrid2.SetCell_ValueNumber(7, i, (sire));
                                        break;
                                    case 3:
                                        fcGrid2.SetCell_ValueNumber(8, i, (sire));
                                        break;
                                }

                                fcGrid2.SetCell_ValueNumber(9, i, (bf.tokdata_rec.nyu[0] + bf.tokdata_rec.cyo[0]));
                                fcGrid2.SetCell_ValueNumber(10, i, (bf.tokdata_rec.uri[0] + bf.tokdata_rec.hen[0] + bf.tokdata_rec.zei[0]));
                                // Same balance formula as kakunou and to_check, so the column 11
                                // values add up to the fcGrid1 balance total.
                                k = bf.tokdata_rec.kuri[0] - (bf.tokdata_rec.nyu[0] + bf.tokdata_rec.cyo[0]) + (bf.tokdata_rec.uri[0] + bf.tokdata_rec.hen[0] + bf.tokdata_rec.zei[0]);
                                fcGrid2.SetCell_ValueNumber(11, i, k);
                            }
                        }
                    }
                    break;
                //仕入先
                case 2:

                    for (i = 1; i <= 10000; i++)
                    {
                        if (wk_code[i - 1] > 0)
                        {
                            bf.sirdata_sql = "select * from 仕れ先データファイル where code = " + wk_code[i - 1] + " and nendo = " + cf.cntl_rec.nendo;
                            ret2 = bf.Sirdata_read();
                            bf.sirmas_sql = "select * from 仕れ先マスタデータファイル where code = " + wk_code[i - 1];
                            ret = bf.SirMAS_read();
                            if (ret2 == 0)
                            {
                                fcGrid2.SetCell_ValueString(1, i, (bf.sirdata_rec.code).ToString("######").PadLeft(6, ' ') + " ");
                                // For suppliers the name is written only when the master read
                                // returns 0, so a missing master leaves column 2 blank while the
                                // rest of the row is still filled from bf.sirmas_rec as it stands.
                                if (ret == 0)
                                {
                                    fcGrid2.SetCell_ValueString(2, i, " " + bf.sirmas_rec.name1);
                                }

                                if (bf.sirmas_rec.sdd == 99)
                                {
                                    strw = "末";
                                }
                                else
                                {
                                    strw = (bf.sirmas_rec.sdd).ToString("##").PadLeft(2, ' ');
                                }

                                fcGrid2.SetCell_ValueString(3, i, strw);
                                // No day shift is applied here, unlike the customer branch.
                                m = ks.start_ymd_mot((short)bf.sirmas_rec.sime);
                                if (cf.cntl_rec.nkbn == 0)
                                {
                                    strw = (m / 10000).ToString("####").PadLeft(4, ' ') + "/" + (m % 10000 / 100).ToString("##").PadLeft(2, ' ') + "/" + (m % 100).ToString("##").PadLeft(2, ' ');

                                }
                                else
                                {
                                    wa_str = "";
                                    wa_y = 0;
                                    wa_m = 0;
                                    wa_d = 0;
                                    com.ConvertSeiToWa(m, ref wa_str, ref wa_y, ref wa_m, ref wa_d);

                                    strw = (wa_y).ToString("##").PadLeft(2, ' ') + "/" + (wa_m).ToString("##").PadLeft(2, ' ') + "/" + (wa_d).ToString("##").PadLeft(2, ' ');

                                }

                                fcGrid2.SetCell_ValueString(4, i, strw);
                                fcGrid2.SetCell_ValueNumber(5, i, bf.sirdata_rec.kuri[0]);
                                sire = bf.sirdata_rec.kuri[0];
                                kbn = bf.sirmas_rec.nkbn;
                                switch (kbn)
                                {
                                    case 1:
                                    default:
                                        fcGrid2.SetCell_ValueNumber(6, i, (sire));
                                        break;
                                    case 2:
                                        fcGrid2.SetCell_ValueNumber(7, i, (sire));
                                        break;
                                    case 3:
                                        fcGrid2.SetCell_ValueNumber(8, i, (sire));
                                        break;
                                }

                                fcGrid2.SetCell_ValueNumber(9, i, (bf.sirdata_rec.harai[0] + bf.sirdata_rec.cyo[0]));
                                fcGrid2.SetCell_ValueNumber(10, i, (bf.sirdata_rec.sir[0] + bf.sirdata_rec.hen[0] + bf.sirdata_rec.zei[0]));
                                k = bf.sirdata_rec.kuri[0] - (bf.sirdata_rec.harai[0] + bf.sirdata_rec.cyo[0]) + (bf.sirdata_rec.sir[0] + bf.sirdata_rec.hen[0] + bf.sirdata_rec.zei[0]);
                                fcGrid2.SetCell_ValueNumber(11, i, k);
                            }
                        }
                    }

                    break;
            }
            // データーを画面に表示する
            fcGrid2.GridDisp(false);
        }

        #endregion

        /// <summary>
        /// Handles keys before the controls see them; 256 and 260 are the Win32 key-down and
        /// system-key-down messages, so key releases and other messages go straight to the base
        /// class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // キー押下
            if (msg.Msg == 256 || msg.Msg == 260)
            {
                // キーでイベント起動の場合
                switch (keyData)
                {
                    // Down or Enter in either range control reruns the full search (clear,
                    // kakunou, yomi) and leaves focus on the end-day control.
                    case Keys.Down:
                    case Keys.Return:
                        if (fcNumberCtl1.Focused == true)
                        {
                            disp_cls();
                            kakunou();
                            yomi();
                            fcNumberCtl2.Focus();
                        }
                        else if (fcNumberCtl2.Focused == true)
                        {
                            disp_cls();
                            kakunou();
                            yomi();
                            fcNumberCtl2.Focus();
                        }
                        // Returning true swallows Down and Enter on this form even when neither
                        // range control has focus.
                        return true;
                    // Up always moves focus back to the start-day control.
                    case Keys.Up:
                        if (fcNumberCtl1.Focused == true)
                        {
                            fcNumberCtl1.Focus();
                        }
                        else if (fcNumberCtl2.Focused == true)
                        {
                            fcNumberCtl1.Focus();
                        }
                        return true;
                    // F8 and Escape run the button handlers and then return false, so the key
                    // continues through normal processing.
                    case Keys.F8:
                        button6_Click(null, null);
                        return false;
                    case Keys.Escape:
                        button3_Click(null, null);
                        return false;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Same search sequence as the Enter path, but focus ends on the start-day control instead
        /// of the end-day control.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            disp_cls();
            kakunou();
            yomi();
            fcNumberCtl1.Focus();
        }
        private void button3_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which disconnects the database.
            this.Close();
        }
    }
}
