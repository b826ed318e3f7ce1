/*
 * Looks up one customer's billing position and open lines. A customer code is typed in fcNumber2
 * and confirmed with Return or Down, or picked from one of three search dialogs. data_read then
 * loads the customer master, and kakunou fills the totals grid and collects the customer's kept
 * lines into parallel work arrays with a running balance. ken_main_set re-reads each collected
 * line and draws it in the detail grid. gamen_sw picks one of two detail layouts; switching
 * re-runs form_set, disp_cls, kakunou and ken_main_set in that order. The database connection
 * opened in Load is shared by the bf and ks helpers and is closed when the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 販売管理システム２
{
    /// <summary>
    /// 得意先請求問合せ: the customer twin of sire_motocyo. It shows the billing totals of the
    /// customer's current period (ks.sei_data_set_wk) and the open lines of kinds 11 to 29.
    /// </summary>
    public partial class nichiji_01_sub2 : Form
    {
        private CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        private Class_keisan1 ks;
        /// <summary>
        /// bf and ks are built in Load around this form's db object, so they share the connection
        /// that Load opens afterwards.
        /// </summary>
        private Class_CntlData bf;
        /// <summary>
        /// Holds two records that Load reads: local_rec (the connection path) and cntl_rec (date
        /// style nkbn, format switches suryo_sw and tanka_sw, mente_sw and the hizuke start dates).
        /// form_set, kakunou and ken_main_set all read cntl_rec.
        /// </summary>
        private cfile cf = new cfile();
        private CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
        private CalsaLio.ComDBRecordset m_DEL = new CalsaLio.ComDBRecordset();
        /// <summary>
        /// Recordset that kakunou walks for the customer's detail lines; each row is then re-read
        /// through bf.
        /// </summary>
        private CalsaLio.ComDBRecordset m_wmtrn = new CalsaLio.ComDBRecordset();

        /// <summary>
        /// Set by the caller before the form loads: code1 is the customer code to start with (0
        /// for none); kbn 2 is the menu's standalone enquiry.
        /// </summary>
        public int code1;
        public int kbn;
        /// <summary>
        /// 1 or 2; selects the detail grid's headings, number formats and which values ken_main_set
        /// writes.
        /// </summary>
        private int gamen_sw;
        /// <summary>
        /// symd and eymd are the start and end of the current closing period as dates in the
        /// numeric form that com.DateString2 accepts; kakunou sets them before ken_main_set
        /// compares line dates with them.
        /// </summary>
        private int symd;
        private int eymd;
        private int end;
        private int now;
        private int genka;

        /// <summary>
        /// Parallel arrays with one slot per kept line, filled from slot 0 by kakunou. They have
        /// 5001 entries so that kakunou's carry into wk_zan[no + 1] stays in range when the 5000th
        /// line lands in slot 4999.
        /// </summary>
        private int[] wk_maku = new int[5001];
        private int[] wk_denno = new int[5001];
        private int[] wk_gyo = new int[5001];
        private int[] wk_zan = new int[5001];

        /// <summary>
        /// Indexed by kbn - 10, so 11 to 16 map to 1 to 6 and 21 to 27 map to 11 to 17. Slots left
        /// as "" show blank for other codes.
        /// </summary>
        private string[] kbn_name = new string[20];


        public nichiji_01_sub2()
        {
            InitializeComponent();
        }

        #region フォーム　Load & Closed
        /// <summary>
        /// フォーム　Load処理
        /// </summary>
        private void nichiji_01_sub2_Load(object sender, EventArgs e)
        {
            // クラス初期化

            bf = new Class_CntlData(db);
            // ks gets bf as well as db, so both helpers work over the same connection and control
            // data.
            ks = new Class_keisan1(db, bf);

            // 環境設定ファイル読み込み
            cf.local_read();
            // コントロールファイル読み込み
            cf.cntl_read();

            string conn = null;
            conn = cf.local_rec.serv_pass;

            // 末尾の空白を削除
            conn = conn.TrimEnd();

            // 接続先パス
            db.path_word = conn;
            // データベース接続
            try
            {
                // If the first connection fails, the user picks the data location in hosyu_01 and
                // the connection is tried once more with the path re-read from the settings file.
                if (!db.ConnectionDataBase())
                {
                    System.Windows.Forms.MessageBoxButtons buttons = System.Windows.Forms.MessageBoxButtons.OK;
                    System.Windows.Forms.MessageBoxIcon icon = System.Windows.Forms.MessageBoxIcon.Information;
                    System.Windows.Forms.MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", buttons, icon);

                    hosyu_01 s = new hosyu_01();
                    s.ShowDialog();

                    // local_read runs again because the path may have changed while the hosyu_01
                    // dialog was open; the path is then trimmed the same way as the first one.
                    cf.local_read();
                    conn = cf.local_rec.serv_pass;
                    conn = conn.TrimEnd();
                    db.path_word = conn;
                    db.ConnectionDataBase();
                }
            }
            catch (Exception e1)
            {
                // Any exception from connecting is only shown in a message box; the load carries
                // on and builds the screen.
                System.Windows.Forms.MessageBox.Show(e1.Message);
            }

            button1.BackColor = Color.Aquamarine;
            button2.BackColor = Color.Aquamarine;
            button3.BackColor = Color.Aquamarine;
            button5.BackColor = Color.Aquamarine;
            button6.BackColor = Color.Aquamarine;
            button7.BackColor = Color.Aquamarine;

            for (int i = 0; i < 5001; i++)
            {
                wk_maku[i] = 0;
                wk_denno[i] = 0;
                wk_gyo[i] = 0;
                wk_zan[i] = 0;
            }

            // Fills every slot first, so codes with no label (for example 17, index 7) show an
            // empty string instead of null.
            for (int i = 0; i < 20; i++)
            {
                kbn_name[i] = "";
            }
            // Each label starts with its own code, e.g. index 3 is code 13 (3 + 10).
            kbn_name[1] = "11:現    売";
            kbn_name[2] = "12:掛    売";
            kbn_name[3] = "13:返    品";
            kbn_name[4] = "14:値    引";
            kbn_name[5] = "15:消 費 税";
            kbn_name[6] = "16:消 費 税";

            kbn_name[11] = "21:現金入金";
            kbn_name[12] = "22:振込入金";
            kbn_name[13] = "23:手形入金";
            kbn_name[14] = "24:相  　殺";
            kbn_name[15] = "25:小 切 手";
            kbn_name[16] = "26:調 整 減";
            kbn_name[17] = "27:調 整 増";

            // Must be set before form_set, which branches on it for headings and formats.
            gamen_sw = 1;
            form_set();

            // The code passed in is only prefilled; data is loaded on Return or Down in the code
            // field.
            fcNumber2.ValueNumber = code1;

            // Zeroes the totals row and blanks all 5000 detail rows before any customer is loaded.
            disp_cls(0);

            fcNumber2.Focus();
        }

        /// <summary>
        /// フォーム　Cloese処理
        /// </summary>
        private void nichiji_01_sub2_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // データベース切断
            if (db.GetConnection.State != ADODB.ObjectStateEnum.adStateClosed)
            {
                // Disconnects only when the connection is not already closed, for example after a
                // failed connect in Load.
                db.UnConnectionDataBase();
            }
        }

        #endregion

        #region  画面作成,クリア
        /// <summary>
        /// 画面作成
        /// </summary>
        private void form_set()
        {

            //金額計算グリッド
            fcGrid1.SetGrid_XCount = 9;         // グリッドの幅数セット
            fcGrid1.SetGrid_YCount = 1;         // グリッドの行数セット
            fcGrid1.SetGrid_XWidth = "0,10,10,10,10,10,10,10,10,4";   //　アイテム毎の幅　０は項目№分の幅
            fcGrid1.SetGrid_YHeight = "1,1,1,1";  //　アイテム毎の高さ
            fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";  // デフォルトフォントはMSゴシック
            fcGrid1.SetGrid_DefaultFontSize = 12f;   //　デフォルトフォントサイズ
            fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.None;   //　スクロールバーの種類 (縦 　横　共　無)
            fcGrid1.SetGrid_LineColor = Color.Black;        //　枠線の色
            fcGrid1.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Static;       // SELECTモード
            fcGrid1.SetGrid_Margin = new Padding(5, 1, 5, 1);      // 各グリッドのマージン設定
            // The Set* properties above are set before GridMake, and the cell-level calls follow
            // it. form_set runs again on every screen switch, so the grid is rebuilt each time.
            fcGrid1.GridMake();                // ＦＣグリッドの作成

            //テキストカラー
            fcGrid1.SetCell_BackColor(1, 0, 9, 0, Color.Honeydew);
            fcGrid1.SetCell_ForeColor(1, 0, 9, 0, Color.Black);
            //テキスト位置
            fcGrid1.SetCell_TextAlign(1, 0, 9, 0, HorizontalAlignment.Center);

            //数値右詰
            fcGrid1.SetCell_DataStyle(1, 1, 9, 1, DorvoZa.Control.FcGrid.eDataStyle.Number);
            // Columns 1 to 8 hold money amounts with thousands separators; column 9 holds the slip
            // count.
            fcGrid1.SetCell_CustomFormat(1, 1, 8, 1, "####,###,###");
            fcGrid1.SetCell_CustomFormat(9, 1, 9, 1, "####");

            //金額計算グリッド項目名
            fcGrid1.SetCell_ValueString(1, 0, "前回請求額");
            fcGrid1.SetCell_ValueString(2, 0, "入金金額");
            fcGrid1.SetCell_ValueString(3, 0, "調整額");
            fcGrid1.SetCell_ValueString(4, 0, "繰越金額");
            fcGrid1.SetCell_ValueString(5, 0, "売上金額");
            fcGrid1.SetCell_ValueString(6, 0, "返品値引");
            fcGrid1.SetCell_ValueString(7, 0, "消費税");
            fcGrid1.SetCell_ValueString(8, 0, "今回請求額");
            fcGrid1.SetCell_ValueString(9, 0, "伝票");

            //明細グリッド
            fcGrid2.SetGrid_XCount = 7;          // グリッドの幅数セット
            fcGrid2.SetGrid_YCount = 5000;         // グリッドの行数セット
            fcGrid2.SetGrid_XWidth = "0,11,14,34,11,11,11,2";   //　アイテム毎の幅　０は項目№分の幅
            fcGrid2.SetGrid_YHeight = "1,1,1,1";  //　アイテム毎の高さ
            fcGrid2.SetGrid_DefaultFontName = "MS UI Gothic";  // デフォルトフォントはMSゴシック
            fcGrid2.SetGrid_DefaultFontSize = 12f;   //　デフォルトフォントサイズ
            fcGrid2.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.Y_Scroll;   //　スクロールバーの種類 (縦)
            fcGrid2.SetGrid_LineColor = Color.Black;        //　枠線の色
            fcGrid2.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Select;       // SELECTモード
            fcGrid2.SetGrid_Margin = new Padding(5, 1, 5, 1);      // 各グリッドのマージン設定
            fcGrid2.SetGrid_MouseWheelPageScroll = false;  // マウスホイールのスクロールを切替
            fcGrid2.GridMake();                 // ＦＣグリッドの作成

            //項目名カラー
            fcGrid2.SetCell_TextAlign(1, 0, 7, 0, HorizontalAlignment.Center);
            fcGrid2.SetCell_BackColor(1, 0, 7, 0, Color.Honeydew);
            fcGrid2.SetCell_ForeColor(1, 0, 7, 0, Color.Black);

            // Only columns 1, 2, 4, 5 and 6 change heading between the two screens; columns 3 and
            // 7 keep the same heading on both.
            if (gamen_sw == 1)
            {
                //明細グリッド項目名
                fcGrid2.SetCell_ValueString(1, 0, "年月日");
                fcGrid2.SetCell_ValueString(2, 0, "伝票番号");
                fcGrid2.SetCell_ValueString(4, 0, "数量");
                fcGrid2.SetCell_ValueString(5, 0, "単価");
                fcGrid2.SetCell_ValueString(6, 0, "金額");
            }
            else
            {
                //明細グリッド項目名
                fcGrid2.SetCell_ValueString(1, 0, "売上区分");
                fcGrid2.SetCell_ValueString(2, 0, "商品コード");
                fcGrid2.SetCell_ValueString(4, 0, "売上金額");
                fcGrid2.SetCell_ValueString(5, 0, "入金金額");
                fcGrid2.SetCell_ValueString(6, 0, "割引残高");
            }

            fcGrid2.SetCell_ValueString(7, 0, "flg");

            fcGrid2.SetCell_ValueString(3, 0, "商品名");

            //データ左詰
            fcGrid2.SetCell_DataStyle(1, 1, 3, 5000, DorvoZa.Control.FcGrid.eDataStyle.Text);

            //データ右詰
            fcGrid2.SetCell_DataStyle(4, 1, 7, 5000, DorvoZa.Control.FcGrid.eDataStyle.Number);

            if (gamen_sw == 1)
            {
                // suryo_sw 0, 1 or 2 gives 0, 1 or 2 decimal places in the quantity column; any
                // other value leaves column 4 without a custom format.
                switch (cf.cntl_rec.suryo_sw)
                {
                    case 0:
                        fcGrid2.SetCell_CustomFormat(4, 1, 4, 5000, "##,###,###");
                        break;
                    case 1:
                        fcGrid2.SetCell_CustomFormat(4, 1, 4, 5000, "####,##0.0");
                        break;
                    case 2:
                        fcGrid2.SetCell_CustomFormat(4, 1, 4, 5000, "###,##0.00");
                        break;
                }

                // tanka_sw uses the same 0, 1 or 2 decimal scheme for the price column, and
                // ken_main_set scales stored prices by the same switch.
                switch (cf.cntl_rec.tanka_sw)
                {
                    case 0:
                        fcGrid2.SetCell_CustomFormat(5, 1, 5, 5000, "####,###,###");
                        break;
                    case 1:
                        fcGrid2.SetCell_CustomFormat(5, 1, 5, 5000, "##,###,##0.0");
                        break;
                    case 2:
                        fcGrid2.SetCell_CustomFormat(5, 1, 5, 5000, "#,###,##0.00");
                        break;
                }
            }
            else
            {
                // On screen 2, columns 4 and 5 hold whole sales and receipt amounts, so no decimal
                // switch applies.
                fcGrid2.SetCell_CustomFormat(4, 1, 4, 5000, "####,###,###");
                fcGrid2.SetCell_CustomFormat(5, 1, 5, 5000, "####,###,###");
            }

            fcGrid2.SetCell_CustomFormat(6, 1, 6, 5000, "####,###,###");
            fcGrid2.SetCell_CustomFormat(7, 1, 7, 5000, "##");

            //数量がゼロの場合表示しない
            fcGrid1.SetCell_ZeroDispFlg(1, 1, 9, 1, false);
            // Because zero cells are hidden, disp_cls can blank numeric cells by writing 0, and
            // ken_main_set can skip writing zero values.
            fcGrid2.SetCell_ZeroDispFlg(4, 1, 7, 5000, false);

            fcGrid1.GridDisp(true);            // ＦＣグリッドの表示
            fcGrid2.GridDisp(true);            // ＦＣグリッドの表示
        }
        /// <summary>
        /// 画面クリア
        /// </summary>
        /// <param name="sw">0:金額計算グリッドもクリア</param>
        private void disp_cls(int sw)
        {
            // sw 0 also zeroes totals columns 1 to 9; the screen switch passes 1 and relies on
            // kakunou to rewrite the totals.
            if (sw == 0)
            {
                for (int i = 1; i <= 9; i++)
                {
                    fcGrid1.SetCell_ValueNumber(i, 1, 0);
                }
            }

            // For each row, jj pairs text column jj with number column jj + 3. For example, jj = 2
            // blanks column 2 and zeroes column 5, and column 7 is zeroed after the inner loop.
            for (int i = 1; i < 5001; i++)
            {
                for (int jj = 1; jj <= 3; jj++)
                {
                    fcGrid2.SetCell_ValueString(jj, i, "");
                    fcGrid2.SetCell_ValueNumber(jj + 3, i, 0);
                }
                fcGrid2.SetCell_ValueNumber(7, i, 0);
            }

            fcGrid1.GridDisp(false);
            fcGrid2.GridDisp(false);
        }


        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 256 and 260 are the Win32 WM_KEYDOWN and WM_SYSKEYDOWN messages. Every other message
            // goes straight to the base handler.
            if (msg.Msg == 256 || msg.Msg == 260)
            {
                switch (keyData)
                {
                    // These keys start data_read only from the customer code field. They return
                    // true from any control, so the key is consumed even when nothing is loaded.
                    case Keys.Return:
                    case Keys.Down:
                        if (fcNumber2.Focused)
                        {
                            data_read();
                        }
                        return true;
                    // Up is consumed too, and when the code field has focus, focus stays there.
                    case Keys.Up:
                        if (fcNumber2.Focused)
                        {
                            fcNumber2.Focus();
                        }
                        return true;
                    // The function keys call the click handlers with null arguments; none of those
                    // handlers read sender or e.
                    case Keys.F3:
                        button2_Click(null, null);
                        return true;
                    case Keys.F5:
                        button3_Click(null, null);
                        return true;
                    case Keys.F6:
                        button1_Click(null, null);
                        return true;
                    case Keys.F8:
                        button5_Click(null, null);
                        return true;
                    case Keys.F12:
                        button6_Click(null, null);
                        return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region " FcGrid input event procedure "
        /// <summary>
        /// インプットテンキー無
        /// </summary>
        private void fcGrid2_FcGrid_KeyDown(object sender, Keys keyData, DorvoZa.Control.GridEventArgs g)
        {

            // Keys that reach this grid handler are matched to the same function keys as
            // ProcessCmdKey; other keys do nothing here.
            if (sender == null)
            {
                return;
            }
            switch (keyData)
            {
                case Keys.F3:
                    button2_Click(null, null);
                    return;
                case Keys.F5:
                    button3_Click(null, null);
                    return;
                case Keys.F6:
                    button1_Click(null, null);
                    return;
                case Keys.F8:
                    button5_Click(null, null);
                    return;
                case Keys.F12:
                    button6_Click(null, null);
                    return;
            }
        }
        #endregion

        #region " FcText,FcNumber,FcGrid Enter event procedure "
        /// <summary>
        /// 得意先名称のEnter
        /// </summary>
        private void fcText1_Enter(object sender, EventArgs e)
        {
            // Display-only fields send focus back to the customer code.
            fcNumber2.Focus();
        }

        /// <summary>
        /// 締日のEnter
        /// </summary>
        private void fcNumber3_Enter(object sender, EventArgs e)
        {
            fcNumber2.Focus();
        }

        /// <summary>
        /// 得意先請求タイトル表示ＦｃＴｅｘｔのＥｎｔｅｒ
        /// </summary>
        private void fcText2_Enter(object sender, EventArgs e)
        {
            fcNumber2.Focus();
        }

        private void fcText3_Enter(object sender, EventArgs e)
        {
            fcNumber2.Focus();
        }

        /// <summary>
        /// 明細Ｇｒｉｄ
        /// </summary>
        private void fcGrid2_FcGrid_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e, DorvoZa.Control.GridEventArgs g)
        {
        }

        #endregion

        #region data_read();	//　データ取込み
        /// <summary>
        /// data_read
        /// </summary>
        private void data_read()
        {
            int sn;
            // kakunou clears these arrays again, so this reset only matters when the customer is
            // not found.
            for (int i = 0; i < 5001; i++)
            {
                wk_maku[i] = 0;
                wk_denno[i] = 0;
                wk_gyo[i] = 0;
                wk_zan[i] = 0;
            }

            sn = com.ConvToInt(fcNumber2.ValueNumber);

            bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + sn;
            if (bf.Tokmas_read() == 0)
            {
                //得意先名称取得
                fcText1.Text = " " + bf.tokmas_rec.name1;

                //税区分取得
                switch (bf.tokmas_rec.zkbn)
                {
                    // zkbn 0 and 1 show the same text. Any other value leaves the previous
                    // customer's text in place.
                    case 0:
                    case 1:
                        fcText3.Text = "内  税";
                        break;
                    case 2:
                        fcText3.Text = "伝票毎";
                        break;
                    case 3:
                        fcText3.Text = "請求毎";
                        break;
                }

                //締め日取得
                fcNumber3.ValueNumber = bf.tokmas_rec.sime;

                disp_cls(0);

                kakunou();

                ken_main_set();
            }
            else
            {
                // An unknown code leaves the previous customer's grid on screen.
                fcNumber2.Focus();
            }
        }
        #endregion

        #region kakunou();	//　抽出条件指定
        /// <summary>
        /// Draws the detail grid from kakunou's work arrays. Slot i of the arrays maps to row j of
        /// the grid, and j only advances when a line is actually drawn.
        /// </summary>
        void ken_main_set()
        {
            // Every kept line is drawn, up to the grid's 5000 rows.
            for (int i = 0, j = 1; i < 5000; i++)
            {
                // Empty slots hold denno 0 and gyo 0, so they are skipped. Because j only moves on
                // a drawn line, rows stay packed from row 1.
                if (wk_denno[i] > 0 && wk_gyo[i] > 0)
                {
                    // The line is re-read by denno and gyo alone; bf.mtran_rec then supplies every
                    // value drawn below.
                    bf.mtrn_sql = "select * from 明細ファイル where denno = " + wk_denno[i] + " and gyo = " + wk_gyo[i];

                    // If this read fails, the slot is skipped without using a grid row.
                    if (bf.Mtrn_read() == 0)
                    {
                        //ｶﾗｰ
                        if (wk_maku[i] == 1)
                        {
                            //前回残は紫
                            fcGrid2.SetCell_BackColor(1, j, 6, j, Color.BlueViolet);
                            fcGrid2.SetCell_ForeColor(1, j, 6, j, Color.White);
                        }
                        else if (bf.mtran_rec.ymd >= symd && bf.mtran_rec.ymd <= eymd)
                        {
                            //当月伝票は“白”
                            fcGrid2.SetCell_BackColor(1, j, 6, j, Color.White);
                            fcGrid2.SetCell_ForeColor(1, j, 6, j, Color.Black);
                        }
                        else
                        {
                            //当月残以外は青
                            fcGrid2.SetCell_BackColor(1, j, 6, j, Color.White);
                            fcGrid2.SetCell_ForeColor(1, j, 6, j, Color.Blue);
                        }

                        //名称
                        fcGrid2.SetCell_ValueString(3, j, " " + bf.mtran_rec.hinmei);

                        switch (gamen_sw)
                        {
                            case 1:
                                string s;
                                //年月日
                                if (cf.cntl_rec.nkbn == 0)
                                {
                                    // nkbn 0 picks the "YYYY/MM/dd" pattern and any other value
                                    // picks "NGjj/MM/dd", the same switch kakunou uses for the
                                    // period text.
                                    s = com.DateString2("YYYY/MM/dd", bf.mtran_rec.ymd);
                                }
                                else
                                {
                                    s = com.DateString2("NGjj/MM/dd", bf.mtran_rec.ymd);
                                }
                                fcGrid2.SetCell_ValueString(1, j, s);

                                //伝票番号
                                s = "           " + bf.mtran_rec.denno.ToString("#######").PadLeft(7, ' ') + "-" + bf.mtran_rec.gyo.ToString("##").PadLeft(2, ' ');
                                fcGrid2.SetCell_ValueString(2, j, s);

                                //数量
                                if (bf.mtran_rec.suryo != 0)
                                {
                                    // Quantity is stored with two implied decimals whatever
                                    // suryo_sw is: 1250 becomes 12.50, and column 4's format then
                                    // decides how many decimals show.
                                    decimal dc;
                                    dc = bf.mtran_rec.suryo;
                                    dc = dc / 100;
                                    fcGrid2.SetCell_ValueNumber(4, j, dc);
                                }

                                //単価
                                if (bf.mtran_rec.tanka != 0)
                                {
                                    decimal dc;
                                    dc = bf.mtran_rec.tanka;
                                    // Price is scaled by tanka_sw: with 2, a stored 12345 becomes
                                    // 123.45; with 1 it becomes 1234.5; with 0 or any other value
                                    // it is shown as stored.
                                    switch (cf.cntl_rec.tanka_sw)
                                    {
                                        case 1:
                                            dc = dc / 10;
                                            break;
                                        case 2:
                                            dc = dc / 100;
                                            break;
                                    }
                                    fcGrid2.SetCell_ValueNumber(5, j, dc);
                                }

                                //金額
                                if (bf.mtran_rec.kingaku != 0)
                                {
                                    fcGrid2.SetCell_ValueNumber(6, j, bf.mtran_rec.kingaku);
                                }
                                break;

                            // kbn_name is indexed by kbn - 10. kakunou keeps only codes 11-29, so
                            // the index stays within 1-19.
                            case 2:
                                //売上区分
                                fcGrid2.SetCell_ValueString(1, j, kbn_name[bf.mtran_rec.kbn - 10]);
                                //商品コード
                                fcGrid2.SetCell_ValueString(2, j, " " + bf.mtran_rec.hincd);

                                // A kind of 20 fills neither column, although kakunou keeps such
                                // lines.
                                if (bf.mtran_rec.kingaku != 0)
                                {
                                    // Sales (11-19) go to column 4 and receipts (21-29) go to
                                    // column 5, the same split kakunou uses for the balance.
                                    if (bf.mtran_rec.kbn >= 11 && bf.mtran_rec.kbn <= 19)
                                    {
                                        //売上金額
                                        fcGrid2.SetCell_ValueNumber(4, j, bf.mtran_rec.kingaku);
                                    }
                                    if (bf.mtran_rec.kbn >= 21 && bf.mtran_rec.kbn <= 29)
                                    {
                                        //入金金額
                                        fcGrid2.SetCell_ValueNumber(5, j, bf.mtran_rec.kingaku);
                                    }

                                }

                                // wk_zan[i] is the running balance after line i, so column 6 shows
                                // the balance the customer owes once that line is counted.
                                if (wk_zan[i] != 0)
                                {
                                    fcGrid2.SetCell_ValueNumber(6, j, wk_zan[i]);
                                }
                                break;
                        }

                        // Column 7 shows sflag as read just now. It is not the 0 that kakunou may
                        // have forced when mente_sw is set.
                        fcGrid2.SetCell_ValueNumber(7, j, bf.mtran_rec.sflag);

                        j++;
                    }
                }
            }
            fcGrid2.GridDisp(false);
        }
        /// <summary>
        /// kakunou
        /// </summary>
        private void kakunou()
        {
            // Fills the totals grid and the work arrays for the code in fcNumber2. It uses
            // bf.tokmas_rec.sime from the customer last read, so data_read must have read that
            // same customer first.
            int ret;
            int no;
            int zan;
            int scode;
            int cnt;

            no = 0;
            zan = 0;

            scode = com.ConvToInt(fcNumber2.ValueNumber);

            // Only totals columns 1 to 8 are zeroed here; column 9 (slips) keeps its value until
            // the temporary row is read.
            cnt = 1;
            while (cnt <= 8)
            {
                fcGrid1.SetCell_ValueNumber(cnt, 1, 0);
                cnt = cnt + 1;
            }

            // Clears every slot so lines from the previous customer cannot survive past the new
            // end.
            cnt = 0;
            while (cnt < 5001)
            {
                wk_maku[cnt] = 0;
                wk_denno[cnt] = 0;
                wk_gyo[cnt] = 0;
                wk_zan[cnt] = 0;

                cnt = cnt + 1;
            }

            now = 0;
            end = 1;

            // symd and eymd bound the current closing period for the customer's closing day.
            // ken_main_set uses them for colouring.
            symd = ks.start_ymd_sei((short)bf.tokmas_rec.sime);
            eymd = ks.end_ymd_sei((short)bf.tokmas_rec.sime);

            // The two leading spaces indent the period text shown in fcText2.
            string s = "  ";


            // nkbn chooses the same date style as the detail dates, with 年, 月 and 日 in place of
            // slashes.
            if (cf.cntl_rec.nkbn == 0)
            {
                s += com.DateString2("YYYY年MM月dd日", symd);
                s += " ～ ";
                s += com.DateString2("YYYY年MM月dd日", eymd);
            }
            else
            {
                s += com.DateString2("NGjj年MM月dd日", symd);
                s += " ～ ";
                s += com.DateString2("NGjj年MM月dd日", eymd);
            }

            fcText2.Text = s;

            // 得意先請求値セット (ymd is the end of a period for a closing day that is not registered)
            ks.sei_data_set_wk(scode, eymd);

            // The fixed code = 1 row is read straight after ks.sei_data_set_wk, so keep the
            // two calls in this order.
            bf.wkrinji_sql = "select * from 臨時データ表示 where code = 1";
            // If the row is missing, the totals stay at 0, no lines are collected, and end stays
            // 1.
            if (bf.wkrinji_read() == 0)
            {
                fcGrid1.SetCell_ValueNumber(1, 1, bf.wkrinji_rec.ki_kurikin);
                fcGrid1.SetCell_ValueNumber(2, 1, bf.wkrinji_rec.ki_nyu_harai);
                fcGrid1.SetCell_ValueNumber(3, 1, bf.wkrinji_rec.ki_cyousei);

                // Carry-over = previous bill minus receipts and adjustments: 100000 - (60000 +
                // 5000) = 35000.
                zan = bf.wkrinji_rec.ki_kurikin - (bf.wkrinji_rec.ki_nyu_harai + bf.wkrinji_rec.ki_cyousei);

                fcGrid1.SetCell_ValueNumber(4, 1, zan);
                fcGrid1.SetCell_ValueNumber(5, 1, bf.wkrinji_rec.ki_uri_sir);
                fcGrid1.SetCell_ValueNumber(6, 1, bf.wkrinji_rec.ki_hen_nebiki);
                fcGrid1.SetCell_ValueNumber(7, 1, bf.wkrinji_rec.ki_zeikin);

                // This bill = carry-over + sales + returns/discounts + tax, each added as stored:
                // 35000 + 50000 + 0 + 5000 = 90000. cnt is reused here to hold the sum.
                cnt = zan + bf.wkrinji_rec.ki_uri_sir + bf.wkrinji_rec.ki_hen_nebiki + bf.wkrinji_rec.ki_zeikin;
                fcGrid1.SetCell_ValueNumber(8, 1, cnt);
                fcGrid1.SetCell_ValueNumber(9, 1, bf.wkrinji_rec.ki_den);

                no = 0;
                genka = bf.wkrinji_rec.ki_kurikin;
                // The running balance starts at the previous bill, not at the carry-over in column
                // 4.
                wk_zan[0] = bf.wkrinji_rec.ki_kurikin;

                // Lines are read from the date in cntl_rec.hizuke[2] onward, ordered by date, slip
                // and line, so the running balance follows that order.
                string sql = "select * from 明細ファイル where tcode = " + scode + " and ymd >= " + cf.cntl_rec.hizuke[2] + " order by ymd,denno,gyo";
                if (m_wmtrn.Open(sql, db.GetConnection) == true)
                {
                    if (m_wmtrn.EOF() == false)
                    {
                        m_wmtrn.MoveFirst();
                        // Stops after 5000 kept lines, at the end of the set, or at a row whose
                        // tcode differs from the customer.
                        while (no < 5000 && m_wmtrn.EOF() == false && com.ConvToInt(m_wmtrn.OReader("tcode")) == scode)
                        {
                            // Re-reads the current row through bf, so the filter and arrays below
                            // use the full record in bf.mtran_rec.
                            bf.mtrn_sql = "select * from 明細ファイル where tcode = " + scode;
                            bf.mtrn_sql += " and ymd >= " + com.ConvToInt(m_wmtrn.OReader("ymd"));
                            bf.mtrn_sql += " and denno =" + com.ConvToInt(m_wmtrn.OReader("denno"));
                            bf.mtrn_sql += " and gyo = " + com.ConvToInt(m_wmtrn.OReader("gyo"));
                            ret = bf.Mtrn_read();
                            if (no < 5000 && ret == 0 && bf.mtran_rec.tcode == scode)
                            {
                                //最終日締除外
                                if (cf.cntl_rec.mente_sw != 0)
                                {
                                    // With mente_sw set, sflag is cleared on the record before the
                                    // filter, so lines with any stored sflag are kept as well.
                                    bf.mtran_rec.sflag = 0;
                                }
                                // Only customer (11-29) lines with sflag 0 are kept. Other rows
                                // advance the reader but do not take a slot.
                                if (bf.mtran_rec.kbn >= 11 && bf.mtran_rec.kbn <= 29 && bf.mtran_rec.sflag == 0)
                                {
                                    wk_denno[no] = bf.mtran_rec.denno;
                                    wk_gyo[no] = bf.mtran_rec.gyo;
                                    wk_maku[no] = 0;
                                    // Kinds 11 to 19 add to the balance and 21 to 29 subtract.
                                    // Kind 20 passes the filter but changes neither. Example:
                                    // start 10000; a kind 12 line of 3000 gives slot 0 = 13000;
                                    // then a kind 22 line of 5000 gives slot 1 = 8000.
                                    if (bf.mtran_rec.kbn >= 11 && bf.mtran_rec.kbn <= 19)
                                    {
                                        wk_zan[no] = wk_zan[no] + bf.mtran_rec.kingaku;
                                    }
                                    if (bf.mtran_rec.kbn >= 21 && bf.mtran_rec.kbn <= 29)
                                    {
                                        wk_zan[no] = wk_zan[no] - bf.mtran_rec.kingaku;
                                    }

                                    // Copies the balance forward so the next kept line starts from
                                    // it; this write is why the arrays have 5001 entries.
                                    wk_zan[no + 1] = wk_zan[no];

                                    no = no + 1;
                                }
                            }

                            // The reader moves on for every row, kept or not.
                            m_wmtrn.MoveNext();
                        }
                    }
                }
                // end keeps 1 when no line was collected.
                if (no > 0)
                {
                    end = no;
                }
            }
            fcGrid1.GridDisp(false);
        }
        #endregion

        #region ボタン制御
        /// <summary>
        /// button2
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Toggles between screen 1 and 2. form_set rebuilds the headings and formats first,
            // then disp_cls(1) blanks the rows before the data is collected and drawn again.
            if (gamen_sw == 1)
            {
                gamen_sw = 2;
                form_set();
                disp_cls(1);
                kakunou();
                ken_main_set();
            }
            else
            {
                gamen_sw = 1;
                form_set();
                disp_cls(1);
                kakunou();
                ken_main_set();
            }
            // Scrolls the grid back to the top and gives it focus so the user can browse the lines
            // at once.
            fcGrid2.GridScroll(1, 1);
            fcGrid2.Focus();
        }

        /// <summary>
        /// button3
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // The dialog is modal; its code is read only after it closes, and a code of 0 or less
            // means nothing was picked.
            kensaku_1 s = new kensaku_1();
            s.code1 = 1;
            s.ShowDialog();

            // A picked code is written to the code field and loaded at once, the same as pressing
            // Return there.
            if (s.code > 0)
            {
                fcNumber2.ValueNumber = s.code;
                data_read();
            }
            else
            {
                fcNumber2.Focus();
            }
        }

        /// <summary>
        /// button1
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Same flow as button3 with the kensaku_3 dialog.
            kensaku_3 s = new kensaku_3();
            s.code1 = 1;
            s.ShowDialog();

            if (s.code > 0)
            {
                fcNumber2.ValueNumber = s.code;
                data_read();
            }
            else
            {
                fcNumber2.Focus();
            }
        }

        /// <summary>
        /// button5
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            // Returns to screen 1 and reloads the customer in the code field; data_read clears the
            // grids again when the customer is found.
            disp_cls(0);
            gamen_sw = 1;
            form_set();

            data_read();
        }

        /// <summary>
        /// button6
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which disconnects the database.
            Close();
        }

        private void button7_Click(object sender, EventArgs e)
        {
            // Same flow as button3 with the kensaku_7 dialog.
            kensaku_7 s = new kensaku_7();
            s.code1 = 1;
            s.ShowDialog();

            if (s.code > 0)
            {
                fcNumber2.ValueNumber = s.code;
                data_read();
            }
            else
            {
                fcNumber2.Focus();
            }
        }
        #endregion
    }
}
