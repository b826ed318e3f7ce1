/*
 * A sales management inquiry form for one processing month. For the month shown in fcDateCtl2, it
 * rebuilds the work table 売上管理表 from matching 明細ファイル rows and totals month and fiscal-year figures
 * into kei. The totals go to fcGrid1 and the line listing goes to fcGrid2. Load opens the database
 * and builds the grids, then each refresh runs disp_cls, then yomi, which calls kakunou,
 * data_syukei, data_syukei_disp and data_set1 in that order. The radio buttons switch between
 * amount and gross-profit views by redrawing from kei and the work table without reading 明細ファイル
 * again. The month buttons, Enter, Down and F8 run the full refresh.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.Odbc;
// ＤＢアクセス用のクラス
using ADODB;
using CalsaLio;

#pragma warning disable CS0108
#pragma warning disable CS0168
#pragma warning disable CS0219
#pragma warning disable CS0414

namespace 販売管理システム２
{
    public partial class getuji_08_sub1 : Form
    {
        // インスタンス
        private ComCommon com = new ComCommon();
        /// <summary>
        /// Filled by local_read and cntl_read in Load. cntl_rec then supplies the era flag,
        /// department names, fiscal date range, customer code limit, staff year and quantity and
        /// unit-price display modes that the rest of the form reads.
        /// </summary>
        private cfile cf = new cfile();
        /// <summary>
        /// Created in Load with db, so it must exist before yomi runs. Its record buffers
        /// wkkanri_rec, mtran_rec and hinmas_rec are overwritten row after row and are shared by
        /// kakunou, data_syukei and data_set1.
        /// </summary>
        private Class_CntlData bf;          //　共通クラス
        /// <summary>
        /// m_TOKMAS is reused in turn for customer, product and staff lookups, so each Open
        /// replaces the previous result. m_TANTO only executes the insert statements, and m_work
        /// runs the delete and reads the work table back.
        /// </summary>
        private ComDBRecordset m_MTRAN = new ComDBRecordset();
        private ComDBRecordset m_TOKMAS = new ComDBRecordset();
        private ComDBRecordset m_TANTO = new ComDBRecordset();
        private ComDBRecordset m_HINMAS = new ComDBRecordset();
        private ComDBRecordset m_TOKTAN = new ComDBRecordset();
        private ComDBRecordset m_BUNRUI = new ComDBRecordset();
        private ComDBRecordset m_work = new ComDBRecordset();
        /// <summary>
        /// The one connection shared by every recordset and by bf. Load opens it and FormClosed
        /// closes it.
        /// </summary>
        private ComDBAccess db = new ComDBAccess();

        // 引数
        public int sy_nen;                  // 処理年月
        /// <summary>
        /// The caller must set sy_nen and sy_kbn before the form loads, because Load reads them.
        /// sy_nen goes straight into fcDateCtl2.ValueNumberDate, and sy_kbn 1 selects the sales
        /// amount view while any other value selects gross profit. data_syukei later writes sy_kbn
        /// back as 1 or 2 from the radio state.
        /// </summary>
        public int sy_kbn;                  // 処理区分
        /// <summary>
        /// Load leaves this at 0. Every key message in ProcessCmdKey and every radio click sets it
        /// to 99.
        /// </summary>
        public int gamen_sw;

        // ローカル変数

        private int now;
        /// <summary>
        /// Holds kakunou's return value, the count of rows inserted into 売上管理表 for the month.
        /// </summary>
        private int end;                    // 明細表示件数
        private int war;                    // 直接入力ＦＡＸ
        private int rflag;                  // 集計再表示Ｆａｇ
        /// <summary>
        /// yomi and data_syukei both set stymd and edymd the same way, to the first and last day of
        /// the processing month as yyyymmdd numbers. kakunou's query uses them, and data_syukei's
        /// month filter uses stymd.
        /// </summary>
        private int stymd;                  // 集計開始年月日
        private int edymd;                  // 集計終了年月日
        private int wk_ym;
        private int wk_kubun;

        /// <summary>
        /// The second index selects the period, 0 for the month and 1 for the fiscal year to date.
        /// The third index selects the slot: 0 sales, 1 tax rows, 2 cost, 3 to 7 departments 1 to
        /// 5. Slots 8 and 9 are never written. Slot s appears in fcGrid1 column s + 1.
        /// </summary>
        int[,,] kei = new int[2, 2, 10];    //(0,要素);売上金額　(1,要素);売上粗利

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public getuji_08_sub1()
        {
            // Only builds the controls. The database connection and every data read wait until
            // Load, so sy_nen and sy_kbn can be assigned between construction and showing.
            InitializeComponent();
        }
        //===============================================================
        //      画面起動
        //===============================================================
        private void getuji_08_sub1_Load(object sender, EventArgs e)
        {
            // bf must be built from db here, before the connection opens and before yomi. kakunou
            // and data_syukei call its read methods through this same connection object.
            bf = new Class_CntlData(db);

            //--------------------------
            // ローカルファイルの読込み
            //--------------------------
            cf.local_read();
            //-------------------
            // ｺﾝﾄﾛｰﾙＤＢの読込
            //-------------------
            cf.cntl_read();
            //-------------
            // 各DBを開く
            //-------------
            {
                // The server location comes from the local settings file. Trailing blanks are
                // trimmed before it becomes db.path_word.
                string wk_loc = "";
                wk_loc = cf.local_rec.serv_pass;
                wk_loc = wk_loc.TrimEnd();
                db.path_word = wk_loc;
                //----------------------------
                // データベースへ接続
                //----------------------------
                try
                {
                    // On a failed connection the user is sent to hosyu_01 to choose the data
                    // location. The local file is then read again and the connection is tried once
                    // more with the new path.
                    if (db.ConnectionDataBase() == false)
                    {
                        MessageBoxButtons Btn = MessageBoxButtons.OK;
                        MessageBoxIcon Icon = MessageBoxIcon.Asterisk;
                        MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", Btn, Icon);
                        hosyu_01 frm = new hosyu_01();
                        frm.ShowDialog();
                        //----------------------
                        // データベースへ接続
                        //----------------------
                        cf.local_read();
                        wk_loc = cf.local_rec.serv_pass;
                        wk_loc = wk_loc.TrimEnd();
                        db.path_word = wk_loc;
                        db.ConnectionDataBase();
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from connecting is only shown in a message box, and Load goes
                    // on to build the grids and query.
                    MessageBox.Show(ex.Message);
                }
            }

            //------------------------
            // 年表示( 令和かどうか )
            //------------------------
            if (cf.cntl_rec.nkbn == 1)
            {
                // nkbn 1 shows the month in Japanese era form, as in the designer's 令和 text; any
                // other value uses the Western year-month format.
                fcDateCtl2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYM_Model2;
            }
            else
            {
                fcDateCtl2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYM_Model2;
            }

            // The date control is loaded before yomi runs, because yomi and data_syukei take the
            // processing month from ValueNumberDate rather than from sy_nen.
            fcDateCtl2.ValueNumberDate = sy_nen;

            //--------------
            // 集計区分設定
            //--------------
            if (sy_kbn == 1)
            {
                // Setting Checked here does not raise the Click handlers, so the row titles stay
                // at the designer's sales labels even when gross profit is selected.
                radioButton1.Checked = true;
            }
            else
            {
                radioButton2.Checked = true;
            }

            //---------------
            // ボタン色設定
            //---------------
            button1.BackColor = Color.Honeydew;
            button2.BackColor = Color.LightCyan;
            button3.BackColor = Color.Aquamarine;
            button6.BackColor = Color.Aquamarine;

            //----------------
            // グリッドの設定
            //----------------
            form_set();
            // The order matters. form_set must create the grids before disp_cls clears their data
            // area, and yomi then fills them.
            disp_cls();
            //---------------------
            //初期データ表示
            //---------------------
            yomi();
            //---------------------
            // 初期フォーカス設定
            //---------------------
            fcDateCtl2.Focus();

            // Reset after the initial load so gamen_sw starts at 0 until a key or radio click sets
            // it to 99.
            gamen_sw = 0;
        }
        //===============================================================
        //       各ボタンの処理
        //===============================================================
        //---------------------
        // 終　了 
        //---------------------
        private void button3_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which releases the database connection.
            Close();
        }

        //===============================================================
        //      フォームが閉じた時
        //===============================================================
        private void getuji_08_sub1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The connection is closed only when it is not already closed, so a Load whose
            // connection never opened does not try to close it again.
            if (db.GetConnection.State != ADODB.ObjectStateEnum.adStateClosed)
            {
                db.UnConnectionDataBase();           // データベースを閉じる
            }
        }

        //===============================================================
        //      グリッドの定義
        //===============================================================
        private void form_set()
        {
            //---------------------------------
            // 集　計　グ　リ　ッ　ド　
            //---------------------------------
            fcGrid1.SetGrid_XCount = 8;         //ｸﾞﾘｯﾄﾞのＸ方向の大きさ
            // fcGrid1 is arranged sideways. The first cell index is the column and holds the
            // category: sales, tax, cost and departments 1 to 5 in columns 1 to 8. The second
            // index is the row: 1 is the month, 2 the year to date and 3 the percentage. Column 0
            // and row 0 hold titles, which is why the width list has nine entries.
            fcGrid1.SetGrid_YCount = 3;         //ｸﾞﾘｯﾄﾞのＹ方向の大きさ
            //      要素単位毎の横幅の指定
            fcGrid1.SetGrid_XWidth = "7,11,11,11,11,11,11,11,11";
            //      要素単位毎の高さの指定
            fcGrid1.SetGrid_YHeight = "1,1,1";
            //      既定のセルの表示フォント名称
            fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
            //      既定のセルの表示フォントサイズ
            fcGrid1.SetGrid_DefaultFontSize = 14;
            //      スクロールバーの表示状態
            fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.XY_Scroll;
            //      セルの枠線の色
            fcGrid1.SetGrid_LineColor = System.Drawing.Color.Black;
            //      選択の形式
            fcGrid1.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Select;
            //      グリッドのセル内の上下左右の余白
            fcGrid1.SetGrid_Margin = new Padding(5, 1, 5, 1);
            //      グリッドの作成
            fcGrid1.GridMake();
            //      セルの配置指定
            fcGrid1.SetCell_TextAlign(0, 0, 8, 0, System.Windows.Forms.HorizontalAlignment.Center);
            // The title column and title row get their own alignment and colours. Everything from
            // (1,1) to (8,3) is right-aligned as numbers.
            fcGrid1.SetCell_TextAlign(0, 1, 0, 3, System.Windows.Forms.HorizontalAlignment.Center);
            //      セルの背景色指定
            fcGrid1.SetCell_BackColor(0, 0, 8, 0, System.Drawing.Color.Honeydew);
            fcGrid1.SetCell_ForeColor(0, 0, 8, 0, System.Drawing.Color.Black);
            fcGrid1.SetCell_BackColor(0, 1, 0, 3, System.Drawing.Color.LightCyan);
            fcGrid1.SetCell_ForeColor(0, 1, 0, 3, System.Drawing.Color.Black);
            //      データの配置
            fcGrid1.SetCell_TextAlign(1, 1, 8, 3, System.Windows.Forms.HorizontalAlignment.Right);
            //      セルの下線
            fcGrid1.SetCell_LineColor(1, 0, 3, 3, DorvoZa.Control.FcGrid.eCellDirection.Bottom, System.Drawing.Color.Blue);
            // Blue bottom borders mark the sales, tax and cost columns, and dark orange borders
            // mark the five department columns.
            fcGrid1.SetCell_LineColor(4, 0, 8, 3, DorvoZa.Control.FcGrid.eCellDirection.Bottom, System.Drawing.Color.DarkOrange);
            //      セル内容の表示
            fcGrid1.SetCell_ValueString(0, 1, "月次計");
            fcGrid1.SetCell_ValueString(0, 2, "年度計");
            fcGrid1.SetCell_ValueString(0, 3, "ﾊﾟｰｾﾝﾄ");
            fcGrid1.SetCell_ValueString(1, 0, "売上合計");
            fcGrid1.SetCell_ValueString(2, 0, "消 費 税");
            fcGrid1.SetCell_ValueString(3, 0, "原　　　価");
            // Department titles come from the control record, so the five department columns
            // follow whatever names cntl_rec holds.
            fcGrid1.SetCell_ValueString(4, 0, cf.cntl_rec.bumon1);
            fcGrid1.SetCell_ValueString(5, 0, cf.cntl_rec.bumon2);
            fcGrid1.SetCell_ValueString(6, 0, cf.cntl_rec.bumon3);
            fcGrid1.SetCell_ValueString(7, 0, cf.cntl_rec.bumon4);
            fcGrid1.SetCell_ValueString(8, 0, cf.cntl_rec.bumon5);

            //---------------------------------
            // 明　細　グ　リ　ッ　ド　
            //---------------------------------
            fcGrid2.SetGrid_XCount = 16;        //ｸﾞﾘｯﾄﾞのＸ方向の大きさ
            // fcGrid2 has 10000 rows. data_set1 stops writing at row 9999 because row 0 holds the
            // headers.
            fcGrid2.SetGrid_YCount = 10000;     //ｸﾞﾘｯﾄﾞのＹ方向の大きさ
            //      要素単位毎の横幅の指定
            //                        0 1 2  3  4 5  6  7  8  9 10 11 12 13 14 15 16
            fcGrid2.SetGrid_XWidth = "0,8,8,30,30,4,10,11,11,11,11,11,11,11,11,11,11";
            //      要素単位毎の高さの指定
            fcGrid2.SetGrid_YHeight = "1,1,1";
            //      既定のセルの表示フォント名称
            fcGrid2.SetGrid_DefaultFontName = "MS UI Gothic";
            //      既定のセルの表示フォントサイズ
            fcGrid2.SetGrid_DefaultFontSize = 12;
            //      スクロールバーの表示状態
            fcGrid2.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.Y_Scroll;
            //      セルの枠線の色
            fcGrid2.SetGrid_LineColor = System.Drawing.Color.Black;
            //      選択の形式
            fcGrid2.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Select;
            //      グリッドのセル内の上下左右の余白
            fcGrid2.SetGrid_Margin = new Padding(5, 1, 5, 1);
            //      グリッドのマウスホイールでのページスクロールの設定
            fcGrid2.SetGrid_MouseWheelPageScroll = false;
            //      グリッドの作成
            fcGrid2.GridMake();
            //      セルの配置指定
            fcGrid2.SetCell_TextAlign(1, 0, 16, 0, System.Windows.Forms.HorizontalAlignment.Center);
            //      セルの背景色指定
            fcGrid2.SetCell_BackColor(1, 0, 16, 0, System.Drawing.Color.Honeydew);
            // Every data cell is a number style, even the text columns (dates, names, staff),
            // which get their alignment set separately below.
            fcGrid2.SetCell_ForeColor(1, 0, 16, 0, System.Drawing.Color.Black);
            //      データの形式と配置
            fcGrid2.SetCell_DataStyle(1, 1, 16, 10000, DorvoZa.Control.FcGrid.eDataStyle.Number);
            //      データの配置
            fcGrid2.SetCell_TextAlign(1, 1, 1, 10000, System.Windows.Forms.HorizontalAlignment.Right);
            fcGrid2.SetCell_TextAlign(2, 1, 2, 10000, System.Windows.Forms.HorizontalAlignment.Center);
            fcGrid2.SetCell_TextAlign(3, 1, 4, 10000, System.Windows.Forms.HorizontalAlignment.Left);
            fcGrid2.SetCell_TextAlign(5, 1, 15, 10000, System.Windows.Forms.HorizontalAlignment.Right);
            // Columns 6 to 15 (quantities, prices and amounts) are right-aligned. Columns 3 and 4
            // (customer and item) and column 16 (staff) are left-aligned.
            fcGrid2.SetCell_TextAlign(16, 1, 16, 10000, System.Windows.Forms.HorizontalAlignment.Left);
            //      セル内容の表示
            fcGrid2.SetCell_ValueString(1, 0, "伝票CD");
            fcGrid2.SetCell_ValueString(2, 0, "日 付");
            fcGrid2.SetCell_ValueString(3, 0, "得  意  先  名");
            fcGrid2.SetCell_ValueString(4, 0, "品            名");
            fcGrid2.SetCell_ValueString(5, 0, "区分");
            fcGrid2.SetCell_ValueString(6, 0, "数  量");
            fcGrid2.SetCell_ValueString(7, 0, "単  価");
            fcGrid2.SetCell_ValueString(8, 0, "金  額");
            fcGrid2.SetCell_ValueString(9, 0, "消費税");
            fcGrid2.SetCell_ValueString(10, 0, "原  価");
            fcGrid2.SetCell_ValueString(11, 0, cf.cntl_rec.bumon1);
            fcGrid2.SetCell_ValueString(12, 0, cf.cntl_rec.bumon2);
            fcGrid2.SetCell_ValueString(13, 0, cf.cntl_rec.bumon3);
            fcGrid2.SetCell_ValueString(14, 0, cf.cntl_rec.bumon4);
            fcGrid2.SetCell_ValueString(15, 0, cf.cntl_rec.bumon5);
            // Columns 11 to 15 show each line's department value. data_set1 writes to column bumon
            // + 10, so bumon 1 lands in column 11.
            fcGrid2.SetCell_ValueString(16, 0, "担当者");

            //-------------------------------
            // グリットの線を表示
            //-------------------------------
            fcGrid1.GridDisp(true);
            // Grid lines are shown here once and hidden again by disp_cls, data_syukei_disp and
            // data_set1.
            fcGrid2.GridDisp(true);
        }
        //----------------------------------------
        //       画面の初期化
        //----------------------------------------
        private void disp_cls()
        {
            // Clears only the data cells (from (1,1) onward), so the titles set in form_set and
            // the radio handlers are kept.
            fcGrid1.DataClr(1, 1, 8, 3);
            fcGrid1.SetCell_ValidateNone(1, 1, 8, 3);
            fcGrid2.DataClr(1, 1, 16, 10000);
            // Every listing row up to 10000 is cleared, so a shorter month does not leave lines
            // from the previous month.
            fcGrid2.SetCell_ValidateNone(1, 1, 16, 10000);
            //-------------------------------
            // グリットの線を非表示
            //-------------------------------
            fcGrid1.GridDisp(false);
            fcGrid2.GridDisp(false);
        }
        //-------------------
        // データの読込
        //-------------------
        private void yomi()
        {
            // i receives the last day of the month from com.GetMonthDay and becomes the day part
            // of edymd.
            int i = 0;

            //---------------------------
            // 売上管理表ファイル を 消す
            //---------------------------
            string wk_sql1 = "DELETE * FROM 売上管理表";
            // The work table is emptied before kakunou runs, because kakunou numbers codes from 1
            // and inserts without checking for old rows.
            m_work.Open(wk_sql1, db.GetConnection);
            //-------------------------------------------
            // 売上管理表ファイル（明細ファイル読込み）元
            //-------------------------------------------
            {
                int w_nen;
                //----------------------------
                // 処理年月の集計範囲を割出す
                //----------------------------
                w_nen = com.ConvToInt(fcDateCtl2.ValueNumberDate);
                // Drops the day and uses day 1: 20241113 becomes 202411 * 100 + 1 = 20241101,
                // which is what GetMonthDay receives.
                w_nen = w_nen / 100 * 100 + 1;
                i = (short)com.GetMonthDay(w_nen);
                //----------------
                // 集計開始年月日
                //----------------
                stymd = w_nen / 100 * 100 + 1;
                //------------------
                // 集計終了年月日
                //------------------
                edymd = w_nen / 100 * 100 + i;
                //---------------
                // 明細の格納
                //---------------
                end = kakunou();
            }
        }

        //-----------------------------------
        // 売上管理表ファイル（明細ファイル読込み）
        //-----------------------------------
        private int kakunou()
        {
            // i counts inserted rows and becomes each row's code, so codes run 1, 2, 3 in the
            // order the query returns the rows.
            int i;
            // tanto remembers the last staff code looked up. The staff name in wkkanri_rec is only
            // looked up again when the code changes, so consecutive rows by the same staff member
            // reuse the name already held.
            int tanto = 0;
            // denno holds the slip number currently being accepted, or 0 while the current slip is
            // being skipped.
            int denno = 0;         // 最初の伝票番号
            string wk_sql;
            //-------------------------------------
            // 集計データを読む（売上管理表初期化）
            //-------------------------------------
            bf.wkanri_sql = "select * from 売上管理表 order by code";
            // The work table was just emptied by yomi. The department amounts of the shared record
            // are then zeroed so the first insert starts from a clean array.
            bf.wkanri_read();

            for (i = 0; i < 10; ++i)
            {
                bf.wkkanri_rec.bumonkin[i] = 0;
            }
            i = 0;
            //----------------------
            // 明　細　フ　ァ　イ　ル
            //----------------------
            wk_sql = "select * from 明細ファイル where ymd between " +
                      stymd + " and " + edymd + " order by denno,gyo";
            //----------------
            m_MTRAN.Open(wk_sql, db.GetConnection);
            if (!m_MTRAN.EOF())
            {
                // The query already limits ymd to the month. The second test on edymd stops the
                // loop if a later date appears.
                while (!m_MTRAN.EOF() && com.ConvToInt(m_MTRAN.OReader("ymd")) <= edymd)
                {
                    //----------
                    // 出荷売上
                    //----------
                    if (com.ConvToInt(m_MTRAN.OReader("kbn")) >= 11 && com.ConvToInt(m_MTRAN.OReader("kbn")) <= 19 &&
                        com.ConvToInt(m_MTRAN.OReader("tcode")) < cf.cntl_rec.tokcd_sw &&
                        com.ConvToInt(m_MTRAN.OReader("tcode")) < 9999)
                    {
                        if (denno != com.ConvToInt(m_MTRAN.OReader("denno")))
                        {
                            //--------------
                            // 伝票の最初品
                            //--------------
                            if (com.ConvToInt(m_MTRAN.OReader("gyo")) == 1)
                            {
                                //----------------
                                // 伝票返品以外
                                //----------------
                                if (com.ConvToInt(m_MTRAN.OReader("kbn")) < 15)
                                {
                                    denno = com.ConvToInt(m_MTRAN.OReader("denno"));
                                }
                                else
                                {
                                    denno = 0;
                                }
                            }
                            else
                            {
                                denno = 0;
                            }
                        }
                        // The row counter and code advance only for accepted slips, so rows of
                        // skipped slips leave no gap in the codes.
                        if (denno > 0)
                        {
                            //-----------------
                            // 売上管理表行加算
                            //-----------------
                            i++;
                            //-------------------
                            //データセット（管理テーブル）
                            //-------------------
                            //          管理番号
                            bf.wkkanri_rec.code = i;
                            // The department amounts are zeroed for every row so that only this
                            // row's department pair is non-zero in the stored list.
                            for (int j = 0; j < 10; ++j)
                            {
                                bf.wkkanri_rec.bumonkin[j] = 0;
                            }
                            // Keeps the month and day as a number: 20241113 % 10000 is 1113.
                            // Below, 1113 / 100.0 gives the text "11.13", and 20240105 gives "
                            // 1.05" after padding to five characters.
                            double ymd = com.ConvToInt(m_MTRAN.OReader("ymd")) % 10000;
                            //          伝票番号
                            bf.wkkanri_rec.denno = com.ConvToInt(m_MTRAN.OReader("denno"));
                            //          行番号
                            bf.wkkanri_rec.gyo = com.ConvToInt(m_MTRAN.OReader("gyo"));
                            //          月日
                            bf.wkkanri_rec.ymd_moji = ((ymd / 100.0).ToString("#0.00")).PadLeft(5,' ');
                            //           得意先名
                            wk_sql = "select * from 得意先マスタファイル where code = " +
                                                 com.ConvToInt(m_MTRAN.OReader("tcode"));
                            // The customer name is replaced only when the master row is found.
                            // Otherwise tname keeps the name from the previous inserted row.
                            if (m_TOKMAS.Open(wk_sql, db.GetConnection) && !m_TOKMAS.EOF())
                            {
                                bf.wkkanri_rec.tname = com.ConvToString(m_TOKMAS.OReader("name1"));
                            }
                            bf.wkkanri_rec.hinname = com.ConvToString(m_MTRAN.OReader("hinmei"));
                            bf.wkkanri_rec.kbn = com.ConvToInt(m_MTRAN.OReader("kbn"));
                            bf.wkkanri_rec.suryo = com.ConvToInt(m_MTRAN.OReader("suryo"));
                            bf.wkkanri_rec.tanka = com.ConvToInt(m_MTRAN.OReader("tanka"));

                            // Rows with kbn 15 or 16 carry their kingaku as tax (zei). Every other
                            // accepted row carries it as the sales amount. data_set1 uses the same
                            // split to choose between columns 8 and 9.
                            if (com.ConvToInt(m_MTRAN.OReader("kbn")) != 15 &&
                                com.ConvToInt(m_MTRAN.OReader("kbn")) != 16)
                            {
                                bf.wkkanri_rec.kingaku = com.ConvToInt(m_MTRAN.OReader("kingaku"));
                            }
                            else
                            {
                                bf.wkkanri_rec.zei = com.ConvToInt(m_MTRAN.OReader("kingaku"));
                            }

                            bf.wkkanri_rec.genka = com.ConvToInt(m_MTRAN.OReader("genka"));
                            // A non-tax row with department 0 in the detail file is given
                            // department 5 first. The product master lookup below then overrides
                            // the department whenever it finds the product.
                            if (com.ConvToInt(m_MTRAN.OReader("kbn")) != 15 &&
                                com.ConvToInt(m_MTRAN.OReader("kbn")) != 16 &&
                                com.ConvToInt(m_MTRAN.OReader("bumon")) == 0)
                            {
                                bf.wkkanri_rec.bumon = 5;
                            }
                            //-------------------
                            // 商　品　マ　ス　タ
                            //-------------------
                            wk_sql = "select * from 商品マスタファイル where code = '" + (com.ConvToString(m_MTRAN.OReader("hincd")) ?? "").Replace("'", "''") + "'";
                            if (m_TOKMAS.Open(wk_sql, db.GetConnection) && !m_TOKMAS.EOF())
                            {
                                bf.wkkanri_rec.bumon = com.ConvToInt(m_TOKMAS.OReader("bumon"));
                            }
                            //--------------------
                            // 部　門　集　計
                            //--------------------
                            {
                                // The department pair is chosen from bf.wkkanri_rec.bumon, the
                                // department the listing shows; tax rows get no pair. bumon n stores amount at index (n - 1)
                                // * 2 and gross profit at (n - 1) * 2 + 1. A non-tax row with
                                // bumon 0 goes to the fifth pair.
                                int wk_e = (com.ConvToInt(m_MTRAN.OReader("kbn")) != 15 &&
                                            com.ConvToInt(m_MTRAN.OReader("kbn")) != 16) ? bf.wkkanri_rec.bumon : 0;
                                // For example, bumon 2 stores kingaku in element 2 and arari in
                                // element 3. Tax rows fall into case 0, where the inner test
                                // leaves all ten elements at 0.
                                switch (wk_e)
                                {
                                    case 1:
                                        bf.wkkanri_rec.bumonkin[0] = com.ConvToInt(m_MTRAN.OReader("kingaku"));
                                        bf.wkkanri_rec.bumonkin[1] = com.ConvToInt(m_MTRAN.OReader("arari"));
                                        break;
                                    case 2:
                                        bf.wkkanri_rec.bumonkin[2] = com.ConvToInt(m_MTRAN.OReader("kingaku"));
                                        bf.wkkanri_rec.bumonkin[3] = com.ConvToInt(m_MTRAN.OReader("arari"));
                                        break;
                                    case 3:
                                        bf.wkkanri_rec.bumonkin[4] = com.ConvToInt(m_MTRAN.OReader("kingaku"));
                                        bf.wkkanri_rec.bumonkin[5] = com.ConvToInt(m_MTRAN.OReader("arari"));
                                        break;
                                    case 4:
                                        bf.wkkanri_rec.bumonkin[6] = com.ConvToInt(m_MTRAN.OReader("kingaku"));
                                        bf.wkkanri_rec.bumonkin[7] = com.ConvToInt(m_MTRAN.OReader("arari"));
                                        break;
                                    case 5:
                                        bf.wkkanri_rec.bumonkin[8] = com.ConvToInt(m_MTRAN.OReader("kingaku"));
                                        bf.wkkanri_rec.bumonkin[9] = com.ConvToInt(m_MTRAN.OReader("arari"));
                                        break;
                                    case 0:
                                        //--------------
                                        // 消費税以外
                                        //--------------
                                        if (com.ConvToInt(m_MTRAN.OReader("kbn")) != 15 &&
                                            com.ConvToInt(m_MTRAN.OReader("kbn")) != 16)
                                        {
                                            bf.wkkanri_rec.bumonkin[8] = com.ConvToInt(m_MTRAN.OReader("kingaku"));
                                            bf.wkkanri_rec.bumonkin[9] = com.ConvToInt(m_MTRAN.OReader("arari"));
                                        }
                                        break;
                                }
                                //-------------------
                                // 担　当　者　名
                                //-------------------
                                if (tanto != com.ConvToInt(m_MTRAN.OReader("tanto")))
                                {
                                    tanto = com.ConvToInt(m_MTRAN.OReader("tanto"));
                                    // Staff are looked up by code and by the fiscal year from the
                                    // control record. If no match is found, the name from the
                                    // previous lookup is kept.
                                    wk_sql = "select * from 担当者マスタファイル where code = " + com.ConvToInt(m_MTRAN.OReader("tanto"));
                                    wk_sql = wk_sql + " and nendo = " + cf.cntl_rec.nendo;
                                    if (m_TOKMAS.Open(wk_sql, db.GetConnection) && !m_TOKMAS.EOF())
                                    {
                                        bf.wkkanri_rec.tanto = com.ConvToString(m_TOKMAS.OReader("name1"));
                                    }
                                }
                                //--------------------
                                // 売上管理表へ追加
                                //--------------------
                                wk_sql = "insert into 売上管理表 ( ";
                                // The column list and the values below must stay in the same
                                // order: code, ymd_moji, denno, gyo, tname, hinname, kbn, suryo,
                                // tanka, kingaku, zei, genka, bumon, bumonkin, tanto.
                                wk_sql = wk_sql + " code";
                                wk_sql = wk_sql + ",ymd_moji";
                                wk_sql = wk_sql + ",denno";
                                wk_sql = wk_sql + ",gyo";
                                wk_sql = wk_sql + ",tname";
                                wk_sql = wk_sql + ",hinname";
                                wk_sql = wk_sql + ",kbn";
                                wk_sql = wk_sql + ",suryo";
                                wk_sql = wk_sql + ",tanka";
                                wk_sql = wk_sql + ",kingaku";
                                wk_sql = wk_sql + ",zei";
                                wk_sql = wk_sql + ",genka";
                                wk_sql = wk_sql + ",bumon";
                                wk_sql = wk_sql + ",bumonkin";
                                wk_sql = wk_sql + ",tanto";
                                wk_sql = wk_sql + " ) VALUES ( ";
                                wk_sql = wk_sql + " " + bf.wkkanri_rec.code;
                                wk_sql = wk_sql + ",'" + bf.wkkanri_rec.ymd_moji + "'";
                                wk_sql = wk_sql + "," + bf.wkkanri_rec.denno;
                                wk_sql = wk_sql + "," + bf.wkkanri_rec.gyo;
                                wk_sql = wk_sql + ",'" + (bf.wkkanri_rec.tname ?? "").Replace("'", "''") + "'";
                                wk_sql = wk_sql + ",'" + (bf.wkkanri_rec.hinname ?? "").Replace("'", "''") + "'";
                                wk_sql = wk_sql + "," + bf.wkkanri_rec.kbn;
                                wk_sql = wk_sql + "," + bf.wkkanri_rec.suryo;
                                wk_sql = wk_sql + "," + bf.wkkanri_rec.tanka;
                                wk_sql = wk_sql + "," + bf.wkkanri_rec.kingaku;
                                wk_sql = wk_sql + "," + bf.wkkanri_rec.zei;
                                wk_sql = wk_sql + "," + bf.wkkanri_rec.genka;
                                wk_sql = wk_sql + "," + bf.wkkanri_rec.bumon;
                                String wk_s = "";
                                // The ten department values are stored as one text field with a
                                // comma after each, for example "5000,1200,0,0,0,0,0,0,0,0," for
                                // department 1 with amount 5000 and gross profit 1200.
                                for (int j = 0; j < 10; ++j)
                                {
                                    wk_s = wk_s + com.ConvToString(bf.wkkanri_rec.bumonkin[j]) + ",";
                                }
                                wk_sql = wk_sql + ",'" + wk_s + "'";
                                wk_sql = wk_sql + ",'" + (bf.wkkanri_rec.tanto ?? "").Replace("'", "''") + "'";
                                wk_sql = wk_sql + " )";
                                // Running the insert through m_TANTO keeps m_TOKMAS free for the
                                // next row's lookups and leaves m_MTRAN's position untouched.
                                m_TANTO.Open(wk_sql, db.GetConnection);
                            }
                        }
                    }
                    // This advance is outside the filter, so every row of the query is visited
                    // once whether or not it was inserted.
                    m_MTRAN.MoveNext();
                }
            }
            // 集計
            data_syukei();
            // 集計 画面表示
            data_syukei_disp();
            //-----------------
            // データの表示
            //-----------------
            data_set1();
            // The return is the number of rows inserted. yomi stores it in end.
            return i;
        }
        //---------------------------------
        // 明細ファイルから集計する
        //---------------------------------
        private void data_syukei()
        {
            // gy stays 0 throughout, so in the year-start calculation below m takes the whole year
            // and wk_y1 becomes 0 or -1.
            int gy = 0;
            int m = 0;
            int n, w_nen;
            int tanto;
            int wk_mon;
            int wk_ym;
            int x, y, z;
            int wk_y1;
            int st_ymd = 0;
            int denno = 0;
            int rtn;

            //----------------------------
            // 処理年月の集計範囲を割出す
            //----------------------------
            w_nen = com.ConvToInt(fcDateCtl2.ValueNumberDate);
            w_nen = w_nen / 100 * 100 + 1;
            // The month range is computed the same way as in yomi, and wk_ym keeps the month
            // number, for example 11 from 20241101.
            n = (short)com.GetMonthDay(w_nen);
            wk_ym = w_nen / 100 % 100;
            stymd = w_nen / 100 * 100 + 1;
            edymd = w_nen / 100 * 100 + n;
            //--------------
            // 集計区分
            //--------------
            if (radioButton1.Checked)
            {
                // The chosen view is written back into sy_kbn: 1 for sales amount and 2 for gross
                // profit.
                sy_kbn = 1;
            }
            else
            {
                sy_kbn = 2;
            }

            // All of kei is zeroed so that each refresh totals from scratch instead of adding onto
            // the previous month.
            for (x = 0; x < 2; x++)
            {
                for (y = 0; y < 2; y++)
                {
                    for (z = 0; z < 10; z++)
                    {
                        kei[x, y, z] = 0;
                    }
                }
            }
            //----------------------
            // メッセージの表示
            //----------------------
            getuji_01_sub2 frm = new getuji_01_sub2();
            // A message form is shown while the totals run. DoEvents lets it paint before the long
            // loop blocks the UI thread, and it is closed once the loop ends.
            frm.sw = 1;
            frm.Show();
            Application.DoEvents();

            {
                //--------- 年度集計の開始年月日
                if (cf.cntl_rec.hizuke[0] <= stymd && cf.cntl_rec.hizuke[1] >= stymd)
                {
                    st_ymd = cf.cntl_rec.hizuke[0];
                }
                else
                {
                    if (cf.cntl_rec.hizuke[0] > stymd)
                    {
                        // When the range starts after the month, the start becomes day 1 of
                        // hizuke[0]'s month in the processing year, or in the year before when the
                        // processing month is 1 or 2. For example, processing 202402 with a range
                        // starting in month 4 gives 20230401.
                        wk_y1 = (w_nen / 10000);
                        w_nen = (w_nen / 10000);

                        if (wk_y1 >= w_nen)
                        {
                            m = (wk_y1 - gy);
                            wk_y1 = wk_y1 - m;
                            if (wk_ym <= 2)
                            {
                                wk_y1 = wk_y1 - 1;
                            }
                        }
                        else
                        {
                            m = w_nen;
                            wk_y1 = 0;
                        }
                        wk_mon = (cf.cntl_rec.hizuke[0] % 10000) / 100;

                        if (wk_y1 <= 0)
                        {
                            tanto = (m + wk_y1) * 10000 + wk_mon * 100 + 1;
                        }
                        else
                        {
                            tanto = (wk_y1) * 10000 + wk_mon * 100 + 1;
                        }
                        st_ymd = tanto;
                    }
                    // When the range ended before the month, the year steps back by one only if
                    // the processing month is earlier than hizuke[0]'s month. For example,
                    // processing 202501 with a start month of 4 gives 20240401.
                    if (cf.cntl_rec.hizuke[1] < stymd)
                    {
                        wk_y1 = (w_nen / 10000);
                        w_nen = (w_nen / 10000);
                        wk_mon = (cf.cntl_rec.hizuke[0] % 10000) / 100;

                        if (wk_y1 >= w_nen)
                        {
                            m = (wk_y1 - gy);
                            wk_y1 = wk_y1 - m;
                            if (wk_ym < wk_mon)
                            {
                                wk_y1 = wk_y1 - 1;
                            }
                        }
                        else
                        {
                            m = w_nen;
                            wk_y1 = 0;
                        }

                        if (wk_y1 <= 0)
                        {
                            tanto = (m + wk_y1) * 10000 + wk_mon * 100 + 1;
                        }
                        else
                        {
                            tanto = (wk_y1) * 10000 + wk_mon * 100 + 1;
                        }
                        st_ymd = tanto;
                    }
                }
                //-------------------
                // 明　細　フ　ァ　イ　ル
                //-------------------
                {
                    // This query runs from the year start to the month end, so one pass over the
                    // rows feeds both the year-to-date totals and the month totals.
                    string wk_sql = "select * from 明細ファイル where ymd between " + st_ymd + " and " + edymd + " order by denno,gyo";
                    m_MTRAN.Open(wk_sql, db.GetConnection);

                    if (!m_MTRAN.EOF())
                    {
                        m_MTRAN.MoveFirst();

                        // Each row is fetched again through bf.Mtrn_read by its date, slip and
                        // line, which fills bf.mtran_rec. The loop runs only while that read
                        // returns 0.
                        bf.mtrn_sql = "select * from 明細ファイル where ymd = " +  com.ConvToInt(m_MTRAN.OReader("ymd")) + " and denno = " +  com.ConvToInt(m_MTRAN.OReader("denno"));
                        bf.mtrn_sql = bf.mtrn_sql + " and gyo = " + com.ConvToInt(m_MTRAN.OReader("gyo"));
                        rtn = bf.Mtrn_read();
                        // 
                        while (rtn == 0 && bf.mtran_rec.ymd <= edymd)
                        {
                            // This filter matches kakunou's, but here it mixes fields from
                            // bf.mtran_rec and from the m_MTRAN cursor, which point to the same
                            // row because of the key read above.
                            if (bf.mtran_rec.kbn >= 11 && bf.mtran_rec.kbn <= 19 &&
                                bf.mtran_rec.tcode < cf.cntl_rec.tokcd_sw &&
                                com.ConvToInt(m_MTRAN.OReader("tcode")) < 9999)
                            {
                                // The slip test is the same as in kakunou, so the month totals
                                // count exactly the slips that the listing shows.
                                if (denno != com.ConvToInt(m_MTRAN.OReader("denno")))
                                {
                                    if (com.ConvToInt(m_MTRAN.OReader("gyo")) == 1)
                                    {
                                        if (com.ConvToInt(m_MTRAN.OReader("kbn")) < 15)
                                        {
                                            denno = com.ConvToInt(m_MTRAN.OReader("denno"));
                                        }
                                        else
                                        {
                                            denno = 0;
                                        }
                                    }
                                    else
                                    {
                                        denno = 0;
                                    }
                                }
                                // Month totals also need the row's date to be on or after stymd,
                                // because the query starts at the fiscal year start.
                                if (denno > 0 && bf.mtran_rec.ymd >= stymd)
                                {
                                    if (bf.mtran_rec.kbn != 15 && bf.mtran_rec.kbn != 16)
                                    {
                                        //-------------------------
                                        // 売　上　（返品以外　）
                                        //-------------------------
                                        if (bf.mtran_rec.kbn < 15)
                                        {
                                            //------------------
                                            // 売上金額　集計
                                            //------------------
                                            kei[0, 0, 0] += bf.mtran_rec.kingaku;
                                            //------------------
                                            // 売上粗利　集計
                                            //------------------
                                            kei[1, 0, 0] += bf.mtran_rec.arari;
                                        }
                                    }
                                    else
                                    {
                                        //------------------
                                        // 消費税　集計
                                        //------------------
                                        kei[0, 0, 1] += bf.mtran_rec.kingaku;
                                    }
                                    //--------------------------
                                    // 原　価　 　集計
                                    //--------------------------
                                    kei[0, 0, 2] += bf.mtran_rec.genka;
                                    //--------------------------
                                    // 部　門　 　集計
                                    //--------------------------
                                    bf.hinmas_sql = "select * from 商品マスタファイル where code = '" + (bf.mtran_rec.hincd ?? "").Replace("'", "''") + "'";
                                    // The department comes from the product master when it is
                                    // found. Otherwise the detail row's own bumon is kept.
                                    rtn = bf.Hinmas_read();
                                    if (rtn == 0)
                                    {
                                        bf.mtran_rec.bumon = bf.hinmas_rec.bumon;
                                    }
                                    //------------------
                                    // 消費税以外
                                    //------------------
                                    if (bf.mtran_rec.kbn != 15 && bf.mtran_rec.kbn != 16 && bf.mtran_rec.kbn < 15)
                                    {
                                        // Department 5 and department 0 share slot 7. Any other
                                        // department number is left out of the department totals.
                                        switch (bf.mtran_rec.bumon)
                                        {
                                            case 1:
                                                kei[0, 0, 3] += bf.mtran_rec.kingaku;
                                                kei[1, 0, 3] += bf.mtran_rec.arari;
                                                break;
                                            case 2:
                                                kei[0, 0, 4] += bf.mtran_rec.kingaku;
                                                kei[1, 0, 4] += bf.mtran_rec.arari;
                                                break;
                                            case 3:
                                                kei[0, 0, 5] += bf.mtran_rec.kingaku;
                                                kei[1, 0, 5] += bf.mtran_rec.arari;
                                                break;
                                            case 4:
                                                kei[0, 0, 6] += bf.mtran_rec.kingaku;
                                                kei[1, 0, 6] += bf.mtran_rec.arari;
                                                break;
                                            case 5:
                                                kei[0, 0, 7] += bf.mtran_rec.kingaku;
                                                kei[1, 0, 7] += bf.mtran_rec.arari;
                                                break;
                                            case 0:
                                                kei[0, 0, 7] += bf.mtran_rec.kingaku;
                                                kei[1, 0, 7] += bf.mtran_rec.arari;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                                //-----------------------------
                                // 年　度　集　計
                                //-----------------------------
                                if (bf.mtran_rec.kbn != 15 && bf.mtran_rec.kbn != 16)
                                {
                                    if (bf.mtran_rec.kbn < 15)
                                    {
                                        kei[0, 1, 0] += bf.mtran_rec.kingaku;
                                        kei[1, 1, 0] += bf.mtran_rec.arari;
                                    }
                                }
                                else
                                {
                                    kei[0, 1, 1] += bf.mtran_rec.kingaku;
                                }
                                //--------------------------
                                // 原　価　 　集計
                                //--------------------------
                                kei[0, 1, 2] += bf.mtran_rec.genka;
                                //--------------------------
                                // 部　門　 　集計
                                //--------------------------
                                bf.hinmas_sql = "select * from 商品マスタファイル where code = '" + (bf.mtran_rec.hincd ?? "").Replace("'", "''") + "'";
                                // The product master is read a second time for the year totals, so
                                // bumon is set again before the year department switch.
                                rtn = bf.Hinmas_read();
                                if (rtn == 0)
                                {
                                    bf.mtran_rec.bumon = bf.hinmas_rec.bumon;
                                }
                                //------------------
                                // 消費税以外
                                //------------------
                                if (bf.mtran_rec.kbn != 15 && bf.mtran_rec.kbn != 16 && bf.mtran_rec.kbn < 15)
                                {
                                    switch (bf.mtran_rec.bumon)
                                    {
                                        case 1:
                                            kei[0, 1, 3] += bf.mtran_rec.kingaku;
                                            kei[1, 1, 3] += bf.mtran_rec.arari;
                                            break;
                                        case 2:
                                            kei[0, 1, 4] += bf.mtran_rec.kingaku;
                                            kei[1, 1, 4] += bf.mtran_rec.arari;
                                            break;
                                        case 3:
                                            kei[0, 1, 5] += bf.mtran_rec.kingaku;
                                            kei[1, 1, 5] += bf.mtran_rec.arari;
                                            break;
                                        case 4:
                                            kei[0, 1, 6] += bf.mtran_rec.kingaku;
                                            kei[1, 1, 6] += bf.mtran_rec.arari;
                                            break;
                                        case 5:
                                            kei[0, 1, 7] += bf.mtran_rec.kingaku;
                                            kei[1, 1, 7] += bf.mtran_rec.arari;
                                            break;
                                        case 0:
                                            kei[0, 1, 7] += bf.mtran_rec.kingaku;
                                            kei[1, 1, 7] += bf.mtran_rec.arari;
                                            break;
                                        default:
                                            break;
                                    }
                                 }
                            }
                            // At the end of the query rtn becomes 99, which ends the loop. A row
                            // whose key read fails also ends the loop early.
                            m_MTRAN.MoveNext();
                            if (!m_MTRAN.EOF())
                            {
                                bf.mtrn_sql = "select * from 明細ファイル where ymd = " + com.ConvToInt(m_MTRAN.OReader("ymd")) + " and denno = " + com.ConvToInt(m_MTRAN.OReader("denno"));
                                bf.mtrn_sql = bf.mtrn_sql + " and gyo = " + com.ConvToInt(m_MTRAN.OReader("gyo"));
                                rtn = bf.Mtrn_read();
                            }
                            else
                            {
                                rtn = 99;
                            }
                        }
                    }
                    // The message form is closed even when the query returned no rows.
                    frm.Close();
                }
            }
        }
        //---------------------------
        // 売上管理表ファイル画面表示
        //---------------------------
        private void data_syukei_disp()
        {
            int i=0;
            int j = 0;
            int l = 0;
            int k;
            double wari = 0;
            double w_kbn = 0;
            double bui = 0;
            //-------------------
            // 集計データの表示
            //-------------------
            if (radioButton1.Checked)
            {
                // k - 1 picks the first index of kei: 0 for amounts when radioButton1 is checked,
                // and 1 for gross profit.
                k = 1;
            }
            else
            {
                k = 2;
            }

            for (i = 0; i < 8; ++i)
            {
                //-----------
                // 消費税
                //-----------
                if (k == 2)
                {
                    // In the gross-profit view the tax and cost columns (i = 1, 2) are blanked,
                    // because nothing adds gross profit to those slots.
                    if (i == 1 || i == 2)
                    {
                        fcGrid1.SetCell_ValueString(i + 1, 1, "");
                        fcGrid1.SetCell_ValueString(i + 1, 2, "");
                        fcGrid1.SetCell_ValueString(i + 1, 3, "");
                        continue;
                    }
                }
                //-------------
                // 月次　売上
                //-------------
                fcGrid1.SetCell_ValueString(i + 1, 1, (kei[k - 1, 0, i]).ToString("####,###,##0").PadLeft(12, ' ') + " ");
                //-------------
                // 年度　売上
                //-------------
                fcGrid1.SetCell_ValueString(i + 1, 2, (kei[k - 1, 1, i]).ToString("####,###,##0").PadLeft(12, ' ') + " ");
                //-------------
                // 品約ﾊﾟｰｾﾝﾄ
                //-------------
                if (i >= 2)
                {
                    // Each percentage is the column's year-to-date value over the year-to-date
                    // sales total. For example, 250,000 over 1,000,000 gives j = 2500 and 25.0
                    // before com.ToHalfJust. A total of 0 or less gives 0.
                    if (i >= 2 && i <= 6)
                    {
                        wari = kei[k - 1, 1, i];
                        w_kbn = kei[k - 1, 1, 0];

                        if (w_kbn > 0)
                        {
                            wari = (wari / w_kbn);
                        }
                        else
                        {
                            wari = 0;
                        }
                        j = (int)(wari * 10000);
                    }
                    // Only departments 1 to 4 (i = 3 to 6) are added to bui. The cost percentage
                    // at i = 2 is shown but not added.
                    if (i >= 3 && i <= 6)
                    {
                        l = l + j;
                    }
                    wari = com.ToHalfJust(j / 100.0, 1);
                    if (i >= 3 && i <= 6)
                    {
                        bui = bui + wari;
                    }
                    // The fifth department shows what remains of 100. For example, departments at
                    // 25.0, 30.0, 20.0 and 10.0 give bui = 85.0, so 15.0 is shown.
                    if (i == 7)
                    {
                        wari = 100 - bui;
                    }
                    fcGrid1.SetCell_ValueString(i + 1, 3, wari.ToString("##0.0").PadLeft(5,' ') + " ％ ");
                }
            }
            //-------------------------------
            // グリットの線を非表示
            //-------------------------------
            fcGrid1.GridDisp(false);
        }

        //---------------------------
        // 売上管理表ファイル画面表示
        //---------------------------
        private void data_set1()
        {
            // tanto here holds the last slip number written, not a staff code.
            int rtn, w_e;
            int y;
            int tanto = 0;
            decimal w;
            string wk_sql = "select * from 売上管理表 order by code";
            // The work table is read in code order, which is the insert order from kakunou, so the
            // lines keep their slip and line order.
            m_work.Open(wk_sql, db.GetConnection);
            if (!m_work.EOF())
            {
                m_work.MoveFirst();
                //-------------------
                // 管　理　テ　ー　ブ　ル
                //-------------------
                bf.wkanri_sql = "select * from 売上管理表 where code = " +  com.ConvToInt(m_work.OReader("code"));
                y = 1;
                rtn = bf.wkanri_read();
                // Each code is fetched again through bf.wkanri_read into wkkanri_rec. Writing
                // stops at row 9999, the last row of fcGrid2.
                while (rtn == 0 && y < 10000)
                {
                    // The slip number, date and customer are written only on the first line of
                    // each slip, so later lines of the same slip show only item details.
                    if (tanto != bf.wkkanri_rec.denno)
                    {
                        tanto = bf.wkkanri_rec.denno;
                        fcGrid2.SetCell_ValueString(1, y, bf.wkkanri_rec.denno.ToString("#####").PadLeft(5, ' ') + " ");
                        fcGrid2.SetCell_ValueString(2, y, " " + bf.wkkanri_rec.ymd_moji);
                        fcGrid2.SetCell_ValueString(3, y, " " + bf.wkkanri_rec.tname);
                    }
                    fcGrid2.SetCell_ValueString(4, y, " " + bf.wkkanri_rec.hinname);
                    fcGrid2.SetCell_ValueString(5, y, bf.wkkanri_rec.kbn.ToString("##").PadLeft(2, ' ') + " ");
                    if (bf.wkkanri_rec.suryo != 0)
                    {
                        // The stored quantity is read as hundredths. suryo_sw chooses 0, 1 or 2
                        // decimal places: 1250 is shown as 12.5 in mode 1 and 12.50 in mode 2.
                        w = bf.wkkanri_rec.suryo;
                        w /= 100;
                        switch (cf.cntl_rec.suryo_sw)
                        {
                            case 0:
                                fcGrid2.SetCell_ValueString(6, y, w.ToString("##,###,###").PadLeft(10, ' ') + " ");
                                break;
                            case 1:
                                fcGrid2.SetCell_ValueString(6, y, w.ToString("####,##0.0").PadLeft(10, ' ') + " ");
                                break;
                            case 2:
                                fcGrid2.SetCell_ValueString(6, y, w.ToString("###,##0.00").PadLeft(10, ' ') + " ");
                                break;
                        }
                    }
                    if (bf.wkkanri_rec.tanka != 0)
                    {
                        // The unit price is scaled by tanka_sw. Mode 0 shows it as stored, mode 1
                        // divides by 10 and mode 2 divides by 100, so 12345 in mode 2 is shown as
                        // 123.45.
                        w = bf.wkkanri_rec.tanka;
                        switch (cf.cntl_rec.tanka_sw)
                        {
                            case 0:
                                fcGrid2.SetCell_ValueString(7, y, w.ToString("####,###,###").PadLeft(12, ' ') + " ");
                                break;
                            case 1:
                                w /= 10;
                                fcGrid2.SetCell_ValueString(7, y, w.ToString("##,###,##0.0").PadLeft(12, ' ') + " ");
                                break;
                            case 2:
                                w /= 100;
                                fcGrid2.SetCell_ValueString(7, y, w.ToString("#,###,##0.00").PadLeft(12, ' ') + " ");
                                break;
                        }
                    }
                    // Non-tax lines show their amount in column 8 and tax lines show their tax in
                    // column 9. Zero values are left blank.
                    if (bf.wkkanri_rec.kbn != 15 && bf.wkkanri_rec.kbn != 16)
                    {
                        if (bf.wkkanri_rec.kingaku != 0)
                        {

                            fcGrid2.SetCell_ValueString(8, y, bf.wkkanri_rec.kingaku.ToString("####,###,###").PadLeft(12, ' ') + " ");
                        }
                    }
                    else
                    {
                        if (bf.wkkanri_rec.zei != 0)
                        {
                            fcGrid2.SetCell_ValueString(9, y, bf.wkkanri_rec.zei.ToString("####,###,###").PadLeft(12, ' ') + " ");
                        }
                    }
                    if (bf.wkkanri_rec.genka != 0)
                    {
                        fcGrid2.SetCell_ValueString(10, y, bf.wkkanri_rec.genka.ToString("####,###,###").PadLeft(12, ' ') + " ");
                    }
                    // w_e picks the amount (0) or the gross profit (1) of the line's department
                    // pair, so the listing follows the selected view.
                    w_e = 0;
                    if (radioButton2.Checked)
                    {
                        w_e = 1;
                    }
                    if (bf.wkkanri_rec.bumon >= 1 && bf.wkkanri_rec.bumon <= 5)
                    {
                        int wk_ee = 0;
                        // For example, department 3 in the gross-profit view reads element (3 - 1)
                        // * 2 + 1 = 5 and writes it to column 13.
                        wk_ee = (bf.wkkanri_rec.bumon - 1) * 2 + w_e;
                        if (bf.wkkanri_rec.bumonkin[wk_ee] != 0)
                        {
                            fcGrid2.SetCell_ValueString(bf.wkkanri_rec.bumon + 10, y, bf.wkkanri_rec.bumonkin[wk_ee].ToString("####,###,###").PadLeft(12, ' ') + " ");
                        }
                        else
                        {
                            fcGrid2.SetCell_ValueString(bf.wkkanri_rec.bumon + 10, y, "");
                        }
                    }
                    fcGrid2.SetCell_ValueString(16, y, " " + bf.wkkanri_rec.tanto);
                    y++;
                    m_work.MoveNext();
                    if (!m_work.EOF())
                    {
                        bf.wkanri_sql = "select * from 売上管理表 where code = " + com.ConvToInt(m_work.OReader("code"));
                        rtn = bf.wkanri_read();
                    }
                    else
                    {
                        rtn = 99;
                    }
                }
            }
            //-------------------------------
            // グリットの線を非表示
            //-------------------------------
            fcGrid2.GridDisp(false);
        }

        //===============================================================
        //       明細表示のファンクション（自動）
        //===============================================================
        protected override bool ProcessCmdKey(ref Message msg,Keys keyData)
        {
            // Every key message marks gamen_sw as 99 before it is handled.
            gamen_sw = 99;
            // 0x100 and 0x104 are the Windows key-down and system-key-down messages. Only these
            // trigger the shortcuts below.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                switch ((keyData))
                {
                    // Enter and Down run the full refresh for the month in the date control.
                    // Returning true stops the key from reaching any control.
                    case Keys.Return:
                    case Keys.Down:
                        // データ初期化
                        disp_cls();
                        // 集計
                        yomi();
                        // フォーカス
                        fcDateCtl2.Focus();
                        return true;
                    case Keys.F8:
                        // F8 and Escape run the detail refresh and the close handler. They return
                        // false without passing the key to the base handler.
                        button6_Click(null, null);
                        return false;
                    case Keys.Escape:
                        button3_Click(null, null);
                        return false;
                }
            }
            // All other keys go through normal form key handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        //---------------------
        // 明細　表示 
        //---------------------
        private void button6_Click(object sender, EventArgs e)
        {
            //-------------------------
            // 初　期　デ　ー　タ　部
            //------------------------
            // データ初期化
            disp_cls();
            // 集計
            yomi();
        }

        //-----------------
        // 月１枚前
        //-----------------
        private void button1_Click(object sender, EventArgs e)
        {
            // Month navigation drops the day to 1 first, so 20241113 becomes 20241101 before
            // com.AddDateTime shifts it by -1 in its month argument. The full refresh then runs
            // for the new month.
            int w_nen;
            w_nen = com.ConvToInt(fcDateCtl2.ValueNumberDate);
            w_nen = w_nen / 100 * 100 + 1;
            w_nen = com.AddDateTime(w_nen, 0, -1, 0);
            fcDateCtl2.ValueNumberDate = w_nen;
            // データ初期化
            disp_cls();
            // 集計
            yomi();
        }
        //-----------------
        // 月１枚後
        //-----------------
        private void button2_Click(object sender, EventArgs e)
        {
            // The same steps as the previous-month button, with +1 in the month argument of
            // com.AddDateTime.
            int w_nen;
            w_nen = com.ConvToInt(fcDateCtl2.ValueNumberDate);
            w_nen = w_nen / 100 * 100 + 1;
            w_nen = com.AddDateTime(w_nen, 0, 1, 0);
            fcDateCtl2.ValueNumberDate = w_nen;
            // データ初期化
            disp_cls();
            // 集計
            yomi();
        }
        //-----------------
        // 売上集計表
        //-----------------
        private void radioButton1_Click(object sender, EventArgs e)
        {
            // The view switch only relabels the first three fcGrid1 columns and redraws from kei
            // and the existing work table. data_syukei_disp reads the new radio state, so no
            // database totals are recomputed.
            fcGrid1.SetCell_ValueString(1, 0, "売上合計");
            fcGrid1.SetCell_ValueString(2, 0, "消 費 税");
            fcGrid1.SetCell_ValueString(3, 0, "原　　価");
            // rflag is set here and by radioButton2_Click.
            rflag = 1;
            data_syukei_disp();
            data_set1();
            gamen_sw = 99;
        }

        //-----------------
        // 売上粗利一覧表
        //-----------------
        private void radioButton2_Click(object sender, EventArgs e)
        {
            // The gross-profit view clears the tax and cost titles to match data_syukei_disp,
            // which blanks those two columns.
            fcGrid1.SetCell_ValueString(1, 0, "粗利合計");
            fcGrid1.SetCell_ValueString(2, 0, "");
            fcGrid1.SetCell_ValueString(3, 0, "");
            rflag = 1;
            data_syukei_disp();
            data_set1();
            gamen_sw = 99;
        }

        //===============================================================
        //      処理年月のフォーカス・enter・Leave
        //===============================================================
        //-------------
        //フォーカス
        //-------------
        private void fcDateCtl2_Enter(object sender, EventArgs e)
        {
            // The date control is tinted while it has focus and turns white again when focus
            // leaves.
            fcDateCtl2.BackColor = System.Drawing.Color.AliceBlue;
        }
        //-------------
        //リーブ
        //-------------
        private void fcDateCtl2_Leave(object sender, EventArgs e)
        {
            fcDateCtl2.BackColor = System.Drawing.Color.White;
        }
    }
}
