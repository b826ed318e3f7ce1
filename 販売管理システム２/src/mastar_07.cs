/*
 * Edits a customer's per-product unit prices. A customer code is typed in or picked through search
 * dialogs, data_read fills the grid with that customer's price rows, and button4_Click writes the
 * edited current and next prices back. The form has two modes, driven by yom_sw and botan_syori.
 * In search mode (yom_sw 0) the grid refuses focus and the search buttons are live; after a read
 * (yom_sw 99) the grid can be edited and button1 becomes cancel. All reads and writes use the db
 * connection opened in mastar_07_Load, and the 基本ファイル row with ID 1 supplies tanka_sw, which
 * scales stored integer prices to displayed decimals and back, and nkbn, which picks the date
 * format.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DorvoZa.Control;

namespace 販売管理システム２
{
    public partial class mastar_07 : Form
    {
        /// <summary>
        /// Builds the controls only; the database connection and grid layout are set up later, in
        /// mastar_07_Load.
        /// </summary>
        public mastar_07()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The connection is attempted before form_set because form_set queries 基本ファイル through db.
        /// After that the grid is built once, cleared, and the form is put into search mode with
        /// focus on the customer code.
        /// </summary>
        private void mastar_07_Load(object sender, EventArgs e)
        {
            //ローカルファイル読込み
            cf.local_read();

            //サーバーフォルダ読込み
            path = cf.local_rec.serv_pass;
            // Trailing blanks are removed so that only the folder text reaches db.path_word, both
            // here and on the retry below.
            path = path.TrimEnd();

            //データベース接続
            db.path_word = path;

            // An exception thrown while connecting, or by the location dialog, is only shown as a
            // message box; loading then continues into form_set either way.
            try
            {

                // データベースに接続する
                if (!(db.ConnectionDataBase()))
                {
                    // エラーメッセージ
                    MessageBoxButtons msg_b = MessageBoxButtons.OK;
                    MessageBoxIcon msg_i = MessageBoxIcon.Information;

                    DialogResult ret = MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】",
                                                        msg_b, msg_i);

                    // On a failed first connection the user sets the data location in hosyu_01.
                    // The local settings are then read again and the connection is tried one more
                    // time with the new path.
                    hosyu_01 hosyu_01 = new hosyu_01();
                    hosyu_01.ShowDialog();
                    cf.local_read();
                    path = cf.local_rec.serv_pass;
                    path = path.TrimEnd();
                    db.path_word = path;
                    db.ConnectionDataBase();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // 読取フラグ
            yom_sw = 0;

            // フォーム設定処理
            form_set();

            // 初期化
            disp_cls();

            // ボタン設定
            botan_syori(0);

            // メッセージ表示
            meseji(0);

            // フォーカス
            fcNumber1.Focus();

        }
        /// <summary>
        /// UnConnectionDataBase is called only when the connection's State is non-zero.
        /// </summary>
        private void mastar_07_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (db.GetConnection.State != 0)
            {
                db.UnConnectionDataBase();
            }
        }
        // フォーム設定処理
        private void form_set()
        {
            // 基本ファイルを読込む
            string wk = "select * from 基本ファイル where ID = " + 1;
            // m_data keeps this 基本ファイル row for the nkbn and tanka_sw checks below; each check
            // first tests EOF and uses the Western date format and the whole-number price format
            // when the row is absent.
            m_data.Open(wk, db.GetConnection);

            // 表の設定
            fcGrid1.SetGrid_XCount = 6;
            // Row 0 is the header and rows 1 to 1000 hold data; every range call below and the
            // clearing loop in disp_cls use the same 1000-row limit.
            fcGrid1.SetGrid_YCount = 1000;
            // Seven widths are given, one for each of columns 0 to 6, which all the calls below
            // address.
            fcGrid1.SetGrid_XWidth = "3,13,30,10,13,10,13";
            fcGrid1.SetGrid_YHeight = "1,1,1";
            fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid1.SetGrid_DefaultFontSize = 14.00F;
            fcGrid1.SetGrid_ScrollBar = FcGrid.eScrollBer.Y_Scroll;
            fcGrid1.SetGrid_LineColor = System.Drawing.Color.Black;
            fcGrid1.SetGrid_SelectMode = FcGrid.eSelectMode.Edit;
            fcGrid1.SetGrid_Margin = new System.Windows.Forms.Padding(5, 1, 5, 1);
            fcGrid1.SetGrid_MouseWheelPageScroll = false;
            fcGrid1.SetGrid_SortUseFlg = true;

            // 表作成
            fcGrid1.GridMake();

            // 背景色
            fcGrid1.SetCell_BackColor(0, 0, 6, 0, System.Drawing.Color.LightCyan);
            // The header row spans columns 0 to 6, the row number, product code, product name and
            // the four price and date columns.
            fcGrid1.SetCell_ForeColor(0, 0, 6, 0, System.Drawing.Color.Black);
            // Columns 0 to 2 of the data rows get their own colour; the click and Left-key
            // handlers steer the cursor away from these columns to column 3.
            fcGrid1.SetCell_BackColor(0, 1, 2, 1000, System.Drawing.Color.Honeydew);

            // The product-name header cell is set Static, and the mouse handler also ignores
            // clicks on that exact cell.
            fcGrid1.SetCell_DataStyle(2, 0, 2, 0, FcGrid.eDataStyle.Static);

            // 表示位置
            fcGrid1.SetCell_TextAlign(0, 0, 6, 0, System.Windows.Forms.HorizontalAlignment.Center);
            fcGrid1.SetCell_TextAlign(0, 1, 0, 1000, System.Windows.Forms.HorizontalAlignment.Center);

            // 型の指定
            fcGrid1.SetCell_DataStyle(0, 1, 2, 1000, FcGrid.eDataStyle.Text);
            // Columns 3 and 5 hold prices, and columns 4 and 6 hold dates that data_read writes as
            // yyyymmdd integers.
            fcGrid1.SetCell_DataStyle(3, 1, 3, 1000, FcGrid.eDataStyle.Number);
            fcGrid1.SetCell_DataStyle(4, 1, 4, 1000, FcGrid.eDataStyle.Date);
            fcGrid1.SetCell_DataStyle(5, 1, 5, 1000, FcGrid.eDataStyle.Number);
            fcGrid1.SetCell_DataStyle(6, 1, 6, 1000, FcGrid.eDataStyle.Date);

            // 日付和暦西暦 (with no ID 1 row yet, as data_read reads it, the defaults)
            if (!(m_data.EOF()) && com.ConvToInt(m_data.OReader("nkbn")) == 1)
            {
                // An nkbn of 1 selects the Japanese-era format for both date columns; any other
                // value, or no row, selects the Western format.
                fcGrid1.SetCell_DateFromat(4, 1, 4, 1000, FcDate.eDateFromat.JpnDateYMD_Model1);
                fcGrid1.SetCell_DateFromat(6, 1, 6, 1000, FcDate.eDateFromat.JpnDateYMD_Model1);
            }
            else
            {
                fcGrid1.SetCell_DateFromat(4, 1, 4, 1000, FcDate.eDateFromat.DateYMD_Model1);
                fcGrid1.SetCell_DateFromat(6, 1, 6, 1000, FcDate.eDateFromat.DateYMD_Model1);
            }

            // 反転の取消
            fcGrid1.SetCell_Revers(3, 1, 6, 1000, true);

            // ゼロ表示ＦＬＧ
            fcGrid1.SetCell_ZeroDispFlg(3, 1, 6, 1000, false);

            // フォーマット
            switch (m_data.EOF() ? 0 : com.ConvToInt(m_data.OReader("tanka_sw")))
            {
                case 0:
                    // The decimal places match the scaling in data_read and button4_Click:
                    // tanka_sw 0 shows whole numbers, 1 shows one decimal and 2 shows two. Any
                    // other value leaves both price columns without a custom format.
                    fcGrid1.SetCell_CustomFormat(3, 1, 3, 1000, "###,###,###");
                    fcGrid1.SetCell_CustomFormat(5, 1, 5, 1000, "###,###,###");
                    break;
                case 1:
                    fcGrid1.SetCell_CustomFormat(3, 1, 3, 1000, "#,###,##0.0");
                    fcGrid1.SetCell_CustomFormat(5, 1, 5, 1000, "#,###,##0.0");
                    break;
                case 2:
                    fcGrid1.SetCell_CustomFormat(3, 1, 3, 1000, "####,##0.00");
                    fcGrid1.SetCell_CustomFormat(5, 1, 5, 1000, "####,##0.00");
                    break;
            }

            // ヘッダの表示
            fcGrid1.SetCell_ValueString(0, 0, "行");
            fcGrid1.SetCell_ValueString(1, 0, "商品コード");
            fcGrid1.SetCell_ValueString(2, 0, "商　　品　　名");
            fcGrid1.SetCell_ValueString(3, 0, "納入単価");
            fcGrid1.SetCell_ValueString(4, 0, "更新日付");
            fcGrid1.SetCell_ValueString(5, 0, "次回単価");
            fcGrid1.SetCell_ValueString(6, 0, "次回更新");



            // The grid is drawn only after all layout, type and format settings are in place.
            fcGrid1.GridDisp(true);
        }

        // 初期化
        private void disp_cls()
        {
            // メッセージ初期化
            label1.Text = "";
            // Clears the guidance labels, and then every data row; meseji is called afterwards to
            // refill the labels.
            label2.Text = "";

            // 表の初期化
            for (int roop = 1; roop <= 1000; roop++)
            {
                fcGrid1.SetCell_ValueString(0, roop, "");
                fcGrid1.SetCell_ValueString(1, roop, "");
                fcGrid1.SetCell_ValueString(2, roop, "");
                // Price and date cells are reset to 0 rather than left empty; with the
                // zero-display flag off, they appear blank.
                fcGrid1.SetCell_ValueNumber(3, roop, 0);
                fcGrid1.SetCell_ValueNumber(4, roop, 0);
                fcGrid1.SetCell_ValueNumber(5, roop, 0);
                fcGrid1.SetCell_ValueNumber(6, roop, 0);
            }
            fcGrid1.GridDisp(false);
            // Leaves the cursor on column 3 of row 1, the first price cell.
            fcGrid1.GridScroll(3, 1);
        }


        //ボタン設定処理
        private void botan_syori(int sw)
        {

            // sw 0 is search mode, used on load, after cancel and after an update; any other value
            // is edit mode, used after a successful data_read.
            if (sw == 0)
            {

                button1.Enabled = true;
                button2.Enabled = true;
                button3.Enabled = true;
                // In search mode button4 is disabled and has no text, so no update can be started
                // from it before a customer is loaded.
                button4.Enabled = false;
                button5.Enabled = true;

                button1.Text = "地区検索/F4";
                button2.Text = "カナ検索/F5";
                button3.Text = "ＣＤ検索/F6";
                button4.Text = "";
                button5.Text = "終了/F12";

                button1.BackColor = System.Drawing.Color.Aquamarine;
                button2.BackColor = System.Drawing.Color.Aquamarine;
                button3.BackColor = System.Drawing.Color.Aquamarine;
                button4.BackColor = System.Drawing.SystemColors.Control;
                button5.BackColor = System.Drawing.Color.Aquamarine;
            }
            else
            {
                // In edit mode only button1, now the cancel button, and button4 are enabled; the
                // search buttons and the close button are disabled.
                button1.Enabled = true;
                button2.Enabled = false;
                button3.Enabled = false;
                button4.Enabled = true;
                button5.Enabled = false;

                button1.Text = "中止/F1";
                button2.Text = "";
                button3.Text = "";
                button4.Text = "更新/F9";
                button5.Text = "";

                button1.BackColor = System.Drawing.Color.Aquamarine;
                button2.BackColor = System.Drawing.SystemColors.Control;
                button3.BackColor = System.Drawing.SystemColors.Control;
                button4.BackColor = System.Drawing.Color.Aquamarine;
                button5.BackColor = System.Drawing.SystemColors.Control;

            }
        }

        //メッセージ設定処理
        private void meseji(int se)
        {
            // Message codes: 0 asks for a customer code, 1 clears both lines, and 2 to 4 explain
            // the update date, next price and next date columns.
            switch (se)
            {
                // コード入力メッセージ
                case 0:

                    label1.Text = "得意先コード入力して下さい。";
                    label2.Text = "得意先検索　カナ検索【Ｆ５】　コード検索【Ｆ６】";

                    break;
                // 中断、終了
                case 1:
                    // Code 1 is used after a read and when the cursor lands on the price column,
                    // so that column shows no guidance text.
                    label1.Text = "";
                    label2.Text = "";

                    break;

                // 明細メッセージ納入単価
                case 2:
                    label1.Text = "更新日付を入力します。";
                    label2.Text = "納入単価を入力した日付です。";

                    break;

                // 明細メッセージ次回単価
                case 3:
                    label1.Text = "次回単価を入力します。";
                    label2.Text = "次回更新日付より、この単価を使用します。";

                    break;

                // 明細メッセージ次回更新
                case 4:
                    label1.Text = "次回更新日付を入力します。";
                    label2.Text = "単価変更する年月日です。";

                    break;

            }
        }

        //初期表示ファンクションキー
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only key-down and system-key-down window messages are handled here; every other
            // message goes straight to the base class.
            if (msg.Msg == 0x0100 || msg.Msg == 0x0104)
            {
                switch (keyData)
                {
                    case Keys.Return:
                    case Keys.Down:
                        // Return or Down in the customer code box runs data_read. On success the
                        // form switches to edit mode and the cursor moves to the first price cell;
                        // on failure, when the code is 0 or less, focus stays in the code box.
                        if (fcNumber1.Focused == true)
                        {

                            int response = data_read();
                            if (response == 0)
                            {
                                // メッセージ設定
                                meseji(1);

                                // ボタン設定
                                botan_syori(1);

                                // 表の表示
                                fcGrid1.GridScroll(3, 1);

                                // フォーカス設定
                                fcGrid1.Focus();
                            }
                            else
                            {
                                // フォーカス設定
                                fcNumber1.Focus();
                            }

                        }
                        // Returning true marks Return and Down as handled whichever control has
                        // focus, so neither key is passed on to the focused control by this
                        // method.
                        return true;
                    case Keys.F4:
                        button1_Click(null, null);
                        // The function keys run the same handlers as the buttons and then return
                        // false, so this method leaves them marked as not handled.
                        return false;
                    case Keys.F5:
                        button2_Click(null, null);
                        return false;
                    case Keys.F6:
                        button3_Click(null, null);
                        return false;
                    case Keys.F12:
                        this.button5_Click(null, null);
                        return false;

                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        // 得意先ＣＤフォーカス設定
        private void fcNumber1_Enter(object sender, EventArgs e)
        {
            // 読取フラグ
            yom_sw = 0;

        }

        // 得意先名フォーカス設定
        private void fcText2_Enter(object sender, EventArgs e)
        {
            // フォーカス設定
            fcNumber1.Focus();
        }

        // 明細表フォーカス設定
        // 明細フォーカス制限
        private void fcGrid1_Enter(object sender, EventArgs e)
        {
            // フォーカス設定
            if (yom_sw == 0)
            {
                // The grid cannot keep focus while no customer is loaded. Because entering
                // fcNumber1 resets yom_sw to 0, moving back to the code box also locks the grid
                // again until the next read.
                fcNumber1.Focus();
            }
        }
        // カーソルキーの制御
        private void fcGrid1_FcGrid_KeyDown(object sender, Keys keyData, GridEventArgs g)
        {
            // Returns early when the grid raises the event with no sender.
            if (sender == null)
            {
                return;
            }

            switch (keyData)
            {
                // 行移動制御
                case Keys.Return:
                    // カーソ位置 移動
                    if (g.nOldPosX <= 5)
                    {
                        // Return moves right until column 6, then wraps to column 3 of the next
                        // row, held at row 1000. For example, Return at column 6, row 10 moves to
                        // column 3, row 11, while Return at column 6, row 1000 stays there.
                        fcGrid1.GridScroll(g.nOldPosX + 1, g.nOldPosY);
                    }
                    else
                    {
                        if (g.nOldPosY <= 999)
                        {
                            fcGrid1.GridScroll(3, g.nOldPosY + 1);
                        }
                        else
                        {
                            fcGrid1.GridScroll(6, 1000);
                        }
                    }
                    break;
                // カーソル位置の制御
                case Keys.Down:
                    // カーソ位置 移動
                    if (g.nOldPosY <= 999)
                    {
                        // Down stops at row 1000 and Up stops at row 1, so the cursor never leaves
                        // the data rows.
                        fcGrid1.GridScroll(g.nOldPosX, g.nOldPosY + 1);
                    }
                    else
                    {
                        fcGrid1.GridScroll(g.nOldPosX, 1000);
                    }
                    break;
                case Keys.Up:
                    // カーソ位置 移動
                    if (g.nOldPosY <= 1)
                    {
                        fcGrid1.GridScroll(g.nOldPosX, 1);
                    }
                    else
                    {
                        fcGrid1.GridScroll(g.nOldPosX, g.nOldPosY - 1);
                    }
                    break;
                // 列
                case Keys.Left:
                    // カーソ位置 移動
                    if (g.nOldPosX <= 3)
                    {
                        // Left only acts when the cursor is in column 3 or lower, pinning it to
                        // column 3; in any other column this handler does nothing.
                        fcGrid1.GridScroll(3, g.nOldPosY);
                    }
                    break;

                // 終了
                case Keys.F12:
                    // While the grid has focus, F12, F1 and F9 map to close, cancel and update,
                    // the same actions as the buttons.
                    button5_Click(null, null);
                    break;
                // 取消
                case Keys.F1:
                    button1_Click(null, null);
                    break;
                // 登録
                case Keys.F9:
                    button4_Click(null, null);
                    break;
                case Keys.Right:
                    // Right is listed but nothing is done for it here.
                    break;
            }
        }

        // 移動したメッセージ
        private void fcGrid1_FcGrid_CellMove(object sender, GridEventArgs g)
        {
            // 納入単価
            if (g.nPosX == 3)
            {
                // The guidance lines follow the cursor column: column 3 clears both lines, and
                // columns 4, 5 and 6 show messages 2, 3 and 4.
                meseji(1);
            }
            // 更新日付
            if (g.nPosX == 4)
            {
                meseji(2);
            }
            // 次回単価
            if (g.nPosX == 5)
            {
                meseji(3);
            }
            // 次回更新日付
            if (g.nPosX == 6)
            {
                meseji(4);
            }
        }

        // マウスでクリック処理
        private void fcGrid1_FcGrid_MouseClick(object sender, MouseEventArgs e, GridEventArgs g)
        {
            // A click on the product-name header cell is ignored.
            if (g.nClickY == 0 && g.nClickX == 2)
            {
                return;
            }

            // カーソ位置 移動
            if (g.nClickX <= 2)
            {
                // A click in columns 0 to 2 moves the cursor to column 3 of the clicked row, so
                // those columns are not used as edit targets.
                fcGrid1.GridScroll(3, g.nClickY);
            }

        }

        // データ読込み処理
        private int data_read()
        {
            // 99 is returned when no read is attempted; only a customer code above zero changes it
            // to 0.
            int res = 99;

            int w_code, i, kanri_ymd;
            decimal w_tukag;
            string w_hincode, wk;
            DateTime today = DateTime.Today;

            // Today's date as a yyyymmdd integer, the form the ymd and j_ymd fields are compared
            // in: month 3, day 5 adds 305 to year × 10000.
            kanri_ymd = today.Year * 10000 + today.Month * 100 + today.Day;

            // 得意先ＣＤの取得
            w_code = com.ConvToInt(fcNumber1.ValueNumber);
            // For a code of 0 or less, the grid, the name and yom_sw are left unchanged and 99 is
            // returned.
            if (w_code > 0)
            {
                // 基本ファイルを読込む
                wk = "select * from 基本ファイル where ID = " + 1;
                // If 基本ファイル fails to open or has no ID 1 row, no customer rows are loaded, but the
                // method still returns 0 and sets yom_sw to 99.
                if (m_data.Open(wk, db.GetConnection) == true)
                {
                    if (m_data.EOF() != true)
                    {
                        // 得意先マスタ検索
                        wk = "select * from 得意先マスタファイル where code  = " + w_code;
                        // The name box is only written when the customer is found, so an unknown
                        // code leaves whatever text was there before.
                        m_data1.Open(wk, db.GetConnection);
                        if(m_data1.EOF() != true)
                        {
                            // 得意先名
                            fcText2.Text = com.ConvToString(m_data1.OReader("name1"));
                        }

                        // 得意先別単価データファイルを読む
                        wk = "select * from 得意先別単価データファイル where tokcode = " + w_code + " ORDER BY ymd DESC";
                        // Rows come newest ymd first, so the grid lists the customer's most
                        // recently dated prices at the top.
                        m_data2.Open(wk, db.GetConnection);
                        if (m_data2.EOF() != true)
                        {
                            m_data2.MoveFirst();
                            // i is the grid row and advances only for records with a non-blank
                            // product code, so the filled rows stay contiguous from row 1.
                            // button4_Click depends on this, since it stops at the first blank
                            // code.
                            i = 1;
                            while (!m_data2.EOF())
                            {
                                // 得意先
                                if (com.ConvToInt(m_data2.OReader("tokcode")) != w_code)
                                {
                                    // The loop also stops at the first record whose tokcode
                                    // differs from the requested code.
                                    break;
                                }

                                // 商品コード
                                w_hincode = com.ConvToString(m_data2.OReader("hincode"));
                                w_hincode = w_hincode.TrimEnd();
                                if (w_hincode.Length > 0)
                                {
                                    // 行
                                    fcGrid1.SetCell_ValueString(0, i, i.ToString("####").PadLeft(4, ' '));

                                    // 商品コード
                                    fcGrid1.SetCell_ValueString(1, i, com.ConvToString(m_data2.OReader("hincode")));

                                    // Fourteen spaces are appended, and the padded value, with
                                    // single quotes doubled so it stays inside the quoted literal,
                                    // is what the product lookup uses.
                                    w_hincode = w_hincode + "              ";
                                    // The product name is looked up only when Zenkaku_Check
                                    // returns false; otherwise the name cell keeps the blank left
                                    // by disp_cls.
                                    if (com.Zenkaku_Check(w_hincode) == false)
                                    {
                                        // 商品マスタファイル検索
                                        wk = "select * from 商品マスタファイル where code = '" + w_hincode.Replace("'", "''") + "'";
                                        m_data3.Open(wk, db.GetConnection);
                                        if (m_data3.EOF() != true)
                                        {
                                            // 商品名
                                            fcGrid1.SetCell_ValueString(2, i, com.ConvToString(m_data3.OReader("name1")));
                                        }
                                    }

                                    // 納入単価
                                    w_tukag = com.ConvToInt(m_data2.OReader("tanka"));
                                    // Stored prices are integers scaled by tanka_sw: with 1, a
                                    // stored 1234 shows as 123.4; with 2, it shows as 12.34; with
                                    // 0 it is shown unchanged.
                                    switch (com.ConvToInt(m_data.OReader("tanka_sw")))
                                    {
                                            case 1:
                                            w_tukag = w_tukag / 10;
                                            break;
                                        case 2:
                                            w_tukag = w_tukag / 100;
                                            break;

                                    }
                                    fcGrid1.SetCell_ValueNumber(3, i, w_tukag);

                                    // 更新日付
                                    fcGrid1.SetCell_ValueNumber(4, i, com.ConvToInt(m_data2.OReader("ymd")));

                                    // 次回更新日付を過ぎている場合
                                    if (kanri_ymd > com.ConvToInt(m_data2.OReader("j_ymd")) && com.ConvToInt(m_data2.OReader("j_ymd")) > 0)
                                    {
                                        // 納入単価
                                        w_tukag = com.ConvToDecimal(m_data2.OReader("j_tanka"));
                                        // Runs when a next date is set and today's value is
                                        // already greater than it. The next price is shown as the
                                        // current price with j_ymd as its date, and the next
                                        // columns are zeroed, so saving the row writes the
                                        // promoted price into tanka and clears j_tanka and j_ymd.
                                        // A j_ymd equal to today does not count as passed.
                                        switch (com.ConvToInt(m_data.OReader("tanka_sw")))
                                        {
                                            case 1:
                                                w_tukag = w_tukag / 10;
                                                break;
                                            case 2:
                                                w_tukag = w_tukag / 100;
                                                break;
                                        }
                                        fcGrid1.SetCell_ValueNumber(3, i, w_tukag);

                                        // 更新日付
                                        fcGrid1.SetCell_ValueNumber(4, i, com.ConvToInt(m_data2.OReader("j_ymd")));

                                        // 次回単価
                                        fcGrid1.SetCell_ValueNumber(5, i, 0);

                                        // 次回単価更新日付
                                        fcGrid1.SetCell_ValueNumber(6, i, 0);

                                    }
                                    else
                                    {
                                        // 次回単価
                                        w_tukag = com.ConvToDecimal(m_data2.OReader("j_tanka"));
                                        // When no next date is set, or it has not yet passed, the
                                        // next price and date are shown as stored; a j_ymd of 0
                                        // shows as blank.
                                        switch (com.ConvToInt(m_data.OReader("tanka_sw")))
                                        {
                                            case 1:
                                                w_tukag = w_tukag / 10;
                                                break;
                                            case 2:
                                                w_tukag = w_tukag / 100;
                                                break;
                                        }
                                        fcGrid1.SetCell_ValueNumber(5, i, w_tukag);

                                        // 次回単価更新日付
                                        fcGrid1.SetCell_ValueNumber(6, i, com.ConvToInt(m_data2.OReader("j_ymd")));

                                    }
                                    i = i + 1;
                                }
                                // Every record is stepped past, including those skipped for a
                                // blank product code.
                                m_data2.MoveNext();
                            }
                        }
                    }
                }
                // Redraws the grid with the loaded values.
                fcGrid1.GridDisp(false);

                // Success is reported for any positive code, even when the customer or its price
                // rows are not found; yom_sw 99 then lets the grid take focus.
                res = 0;
                yom_sw = 99;
            }
            return res;
        }
        // 検索地区ボタン
        private void button1_Click(object sender, EventArgs e)
        {
            // button1 has two roles. With no customer loaded it runs the area-then-kana search;
            // otherwise it cancels, clearing the grid and returning to search mode without saving.
            if (yom_sw == 0)
            {
                // 地区
                kensaku_4 kensaku_4 = new kensaku_4();
                // A returned code of 0 or less from either dialog is treated as cancel and focus
                // returns to the code box.
                kensaku_4.code1 = 4;
                kensaku_4.ShowDialog();

                // 中断した場合
                if (kensaku_4.code <= 0)
                {
                    // フォーカス設定
                    fcNumber1.Focus();

                    return;
                }

                // カナ読み
                kensaku_5 kensaku_5 = new kensaku_5();
                kensaku_5.code1 = 1;
                // The chosen area code is passed to the kana dialog as tiku.
                kensaku_5.tiku = kensaku_4.code;
                kensaku_5.ShowDialog();

                // 中断した場合
                if (kensaku_5.code <= 0)
                {
                    // フォーカス設定
                    fcNumber1.Focus();

                    return;
                }

                // データ表示
                fcNumber1.ValueNumber = kensaku_5.code;
                int response = data_read();
                if (response == 0)
                {
                    // メッセージ設定
                    meseji(1);

                    // ボタン設定
                    botan_syori(1);

                    // 表の表示
                    fcGrid1.GridScroll(3, 1);

                    // フォーカス設定
                    fcGrid1.Focus();

                    return;
                }
                else
                {
                    // フォーカス設定
                    fcNumber1.Focus();

                    return;
                }

            }
            else
            {
                // 読取フラグ
                yom_sw = 0;

                // 初期化
                disp_cls();

                // ボタン設定
                botan_syori(0);

                // メッセージ表示
                meseji(0);

                // フォーカスへ
                fcNumber1.Focus();


            }
        }

        // カナ検索ボタン
        private void button2_Click(object sender, EventArgs e)
        {
            // F5 calls this handler directly from ProcessCmdKey even in edit mode, so the Enabled
            // check sends focus to the grid instead of opening the search.
            if (button2.Enabled == false)
            {
                // フォーカス設定
                fcGrid1.Focus();
                return;
            }

            // 得意先カナ検索
            kensaku_1 kensaku_1 = new kensaku_1();
            // A returned code of 0 or less means the dialog was closed without a choice, so no
            // read is done.
            kensaku_1.code1 = 1;
            kensaku_1.ShowDialog();

            // 終了した場合
            if (kensaku_1.code <= 0)
            {
                // フォーカス設定
                fcNumber1.Focus();

                return;
            }

            // データ表示
            fcNumber1.ValueNumber = kensaku_1.code;
            int response = data_read();
            if (response == 0)
            {
                // メッセージ設定
                meseji(1);

                // ボタン設定
                botan_syori(1);

                // 表の表示
                fcGrid1.GridScroll(3, 1);

                // フォーカス設定
                fcGrid1.Focus();

                return;
            }
            else
            {
                // フォーカス設定
                fcNumber1.Focus();

                return;
            }
        }

        // ＣＤ検索ボタン
        private void button3_Click(object sender, EventArgs e)
        {
            // As with the kana search, F6 reaches this handler even while the button is disabled,
            // so the Enabled check sends focus to the grid instead.
            if (button3.Enabled == false)
            {
                // フォーカス設定
                fcGrid1.Focus();
                return;
            }

            // 得意先ＣＤ検索
            kensaku_3 kensaku_3 = new kensaku_3();
            kensaku_3.code1 = 1;
            kensaku_3.ShowDialog();

            // 終了した場合
            if (kensaku_3.code <= 0)
            {
                // フォーカス設定
                fcNumber1.Focus();

                return;
            }

            // データ表示
            fcNumber1.ValueNumber = kensaku_3.code;
            int response = data_read();
            if (response == 0)
            {
                // メッセージ設定
                meseji(1);

                // ボタン設定
                botan_syori(1);

                // 表の表示
                fcGrid1.GridScroll(3, 1);

                // フォーカス設定
                fcGrid1.Focus();

                return;
            }
            else
            {
                // フォーカス設定
                fcNumber1.Focus();

                return;
            }
        }

        // 更新ボタン
        private void button4_Click(object sender, EventArgs e)
        {
            // 基本ファイルを読込む
            int i = 1;
            // 基本ファイル is read again so that the tanka_sw used to scale prices back comes from a
            // current m_data row.
            string wk = "select * from 基本ファイル where ID = " + 1;
            m_data.Open(wk, db.GetConnection);

            // 得意先ＣＤの取得
            int w_code = com.ConvToInt(fcNumber1.ValueNumber);

            // 明細読込み
            int len = com.ConvToString(fcGrid1.GetCell_ValueString(1, i)).TrimEnd().Length;
            // The loop walks rows from 1 and stops at the first row with a blank product code,
            // which works because data_read fills rows without gaps.
            while (len > 0)
            {
                // 商品コード
                string w_hincode = com.ConvToString(fcGrid1.GetCell_ValueString(1, i)).Replace("'", "''");

                // 得意先別単価データファイルを読む
                wk = "select * from 得意先別単価データファイル where tokcode = " + w_code + " and hincode = '" + w_hincode + "'";
                // Each row is checked against an existing record. Rows with no matching record, or
                // whose column 3 reads as an integer of 0 or less, are skipped; this method only
                // updates and never inserts.
                m_data2.Open(wk, db.GetConnection);

                if (m_data2.EOF() != true && com.ConvToInt(fcGrid1.GetCell_ValueInt(3, i)) > 0)
                {
                    // 納入単価
                    wk = "UPDATE 得意先別単価データファイル SET ";
                    decimal w_tuk = fcGrid1.GetCell_ValueDecimal(3, i);
                    switch (com.ConvToInt(m_data.OReader("tanka_sw")))
                    {
                        case 0:
                            // This reverses the display scaling: with tanka_sw 1, a shown 123.4 ×
                            // 10 = 1234 goes through ToRoundDown with 0 digits and ConvToInt
                            // before being written to tanka. Any tanka_sw other than 0 to 2 adds
                            // no tanka clause.
                            wk = wk + " tanka = " + com.ConvToInt(com.ToRoundDown(w_tuk, 0));
                            break;
                        case 1:
                            wk = wk + " tanka = " + com.ConvToInt(com.ToRoundDown(w_tuk * 10, 0));
                            break;
                        case 2:
                            wk = wk + " tanka = " + com.ConvToInt(com.ToRoundDown(w_tuk * 100, 0));
                            break;

                    }
                    // 更新日付
                    wk = wk + ", ymd = " + com.ConvToInt(fcGrid1.GetCell_ValueInt(4, i));

                    // 次回単価
                    w_tuk = fcGrid1.GetCell_ValueDecimal(5, i);

                    // With a next price above 0, its date and its scaled value are both written.
                    // Otherwise j_tanka and j_ymd are both set to 0, so a cleared next price also
                    // clears its date.
                    if (w_tuk > 0)
                    {
                        // 次回単価更新日付
                        wk = wk + ",j_ymd = " + com.ConvToInt(fcGrid1.GetCell_ValueInt(6, i));

                        // 次回単価
                        w_tuk = fcGrid1.GetCell_ValueDecimal(5, i);
                        switch (com.ConvToInt(m_data.OReader("tanka_sw")))
                        {
                            case 0:
                                wk = wk + ",j_tanka = " + com.ConvToInt(com.ToRoundDown(w_tuk, 0));
                                break;
                            case 1:
                                wk = wk + ",j_tanka = " + com.ConvToInt(com.ToRoundDown(w_tuk * 10, 0));
                                break;
                            case 2:
                                wk = wk + ",j_tanka = " + com.ConvToInt(com.ToRoundDown(w_tuk * 100, 0));
                                break;
                        }
                    }
                    else
                    {
                        // 次回単価
                        wk = wk + ",j_tanka = " + 0;

                        // 次回単価更新日付
                        wk = wk + ",j_ymd = " + 0;
                    }

                    // The WHERE clause uses the same quote-doubled product code; the finished
                    // UPDATE text is then passed to m_data1.Open.
                    wk = wk + " where tokcode = " + w_code + " and hincode = '" + w_hincode + "'";

                    // 更新
                    m_data1.Open(wk, db.GetConnection);

                }
                i = i + 1;
                // The next row's code is read at the end of each pass for the while test. After
                // the loop the grid is cleared and the form returns to search mode, so saved
                // values are only seen again after a new read.
                len = com.ConvToString(fcGrid1.GetCell_ValueString(1, i)).TrimEnd().Length;

            }


            // 初期化
            disp_cls();

            // ボタン設定
            botan_syori(0);

            // メッセージ表示
            meseji(0);

            // 読取フラグ
            yom_sw = 0;

            // フォーカス設定
            fcNumber1.Focus();
        }

        // 終了ボタン
        private void button5_Click(object sender, EventArgs e)
        {
            // 画面消去
            Close();
        }
    }
}
