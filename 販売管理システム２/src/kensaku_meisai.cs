/*
 * Lists the detail lines of one customer or supplier from a chosen start month and returns a
 * picked slip number to the caller. Load reads the settings, connects to the database, sets the
 * labels by kbn and builds the grid in form_set. A code typed or picked through the kensaku_
 * dialogs is looked up by data_read for its name and closing day. Enter on the month field or
 * Re-display runs kakunou, which fills wk_denno with slip numbers, and then data_set, which reads
 * those slips line by line into the grid. A double-click stores the slip number in code and closes
 * the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DorvoZa.Control;

namespace 販売管理システム２
{
    public partial class kensaku_meisai : Form
    {
        //  共通クラス
        CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        /// <summary>
        /// Settings holder: cntl_rec supplies the start date, nkbn, suryo_sw, tanka_sw and
        /// mente_sw; local_rec supplies the server path; TOURI_MAX caps the entries kakunou
        /// collects.
        /// </summary>
        cfile cf = new cfile();
        /// <summary>
        /// Runs single-record reads from SQL text placed in its *_sql fields; this form treats a
        /// return of 0 as found and then reads the matching *_rec.
        /// </summary>
        Class_CntlData bf = new Class_CntlData();
        /// <summary>
        /// Opened in Load and closed in FormClosed; kakunou passes its connection to m_MTRAN.
        /// </summary>
        CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
        /// <summary>
        /// Used only by kakunou, to walk every detail row of the entered code in ymd, denno, gyo
        /// order.
        /// </summary>
        CalsaLio.ComDBRecordset m_MTRAN = new CalsaLio.ComDBRecordset();
        /// <summary>
        /// 1 selects the sales layout and kbn range 11 to 19. 2 selects purchases and range 31 to
        /// 39. Other values get the purchase layout but collect no rows.
        /// </summary>
        public int kbn;
        /// <summary>
        /// The form's result: the slip number after a double-click, or 0 after Escape or the close
        /// button. data_read declares a local with the same name, which leaves this field
        /// untouched.
        /// </summary>
        public int code;
        /// <summary>
        /// Slip numbers collected by kakunou in query order, with zeros after the last. Only
        /// indexes 0 to 4999 are cleared and read.
        /// </summary>
        int[] wk_denno = new int[5001];
        /// <summary>
        /// Filled at the same index as wk_denno. It only ever receives 1, because kakunou only
        /// collects line-1 rows.
        /// </summary>
        int[] wk_gyo = new int[5001];
        /// <summary>
        /// Count of slips collected by the last kakunou run, or 1 when none were found.
        /// </summary>
        int end;
        public kensaku_meisai()
        {
            // Creates the controls and wires the Load, FormClosed, button and grid handlers.
            // Settings and grid layout wait until Load.
            InitializeComponent();
        }

        private void kensaku_meisai_Load(object sender, EventArgs e)
        {
            // Must run before the date and grid setup below, which read cntl_rec. local_read
            // supplies serv_pass for the connection.
            cf.cntl_read();
            cf.local_read();
            cf.basyo_read();
            string full = "";
            full = cf.local_rec.serv_pass;
            // The stored server path is trimmed of trailing blanks before it is used as the
            // database path.
            full = full.TrimEnd();
            db.path_word = full;
            //  データベース接続
            try
            {
                // If the first connection fails, the settings dialog is shown and the connection
                // is tried once more.
                if (!(db.ConnectionDataBase()))
                {
                    // Only shown when the first connection attempt returns false.
                    string msg = "データが見つかりませんでした、データの場所を指定してください。";
                    MessageBoxButtons b = MessageBoxButtons.OK;
                    MessageBoxIcon i = MessageBoxIcon.Asterisk;
                    MessageBox.Show(msg, "【 確認 】", b, i);
                    //  設定画面
                    hosyu_01 f = new hosyu_01();
                    // ShowDialog blocks until the settings form closes, so the re-read below picks
                    // up any path saved there.
                    f.ShowDialog();
                    //  もう一度接続
                    cf.local_read();
                    full = cf.local_rec.serv_pass;
                    full = full.TrimEnd();
                    db.path_word = full;
                    db.ConnectionDataBase();
                }
            }
            catch (Exception ex)
            {
                // An exception from either attempt is only shown. Load then goes on to build the
                // form.
                MessageBox.Show(ex.Message);
            }
            //  初期処理
            fcDate1.ValueNumberDate = com.ConvToInt(cf.cntl_rec.hizuke[0]);
            // kbn must be set before the form is shown, because Load, form_set and every search
            // read it. 1 means the sales layout; any other value means purchases.
            if (kbn == 1)   //  得意用
            {
                // Sales titles. The grid heading for column 1 is chosen separately in form_set.
                label13.Text = "【 得意明細検索 】";
                label4.Text = "得意先ＣＤ";
            }
            else    //  仕入用
            {
                // Purchase titles, used for every kbn other than 1.
                label13.Text = "【 仕入明細検索 】";
                label4.Text = "仕入先ＣＤ";
                // With no district search for suppliers, the button is blanked and disabled. F4
                // still calls it but only returns focus to the code field.
                button1.Text = "";
                button1.Enabled = false;
            }
            //  グリッド
            form_set();
            // Input starts at the code field. Enter there moves on to the month field.
            fcNumber2.Focus();

        }

        //  閉じるボタン
        private void kensaku_meisai_FormClosed(object sender, FormClosedEventArgs e)
        {
            //  データベース切断
            if (db.GetConnection.State != ADODB.ObjectStateEnum.adStateClosed)
            {
                // Disconnects only when the connection is not in the closed state.
                db.UnConnectionDataBase();
            }

        }

        //  グリッド
        private void form_set()
        {
            // Seven data columns and 5000 rows, matching the 5000 slots that kakunou and data_set
            // walk.
            fcGrid1.SetGrid_XCount = 7;
            fcGrid1.SetGrid_YCount = 5000;
            // Eight widths for seven columns; the leading 0 belongs to column 0. Row 0 carries the
            // headings and data starts at row 1.
            fcGrid1.SetGrid_XWidth = "0,15,8,6,33,11,13,13";
            fcGrid1.SetGrid_YHeight = "1,1,1";
            fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid1.SetGrid_DefaultFontSize = 14F;
            fcGrid1.SetGrid_Margin = new Padding(5, 1, 5, 1);
            fcGrid1.SetGrid_SelectMode = FcGrid.eSelectMode.Select;
            fcGrid1.SetGrid_ScrollBar = FcGrid.eScrollBer.Y_Scroll;
            fcGrid1.SetGrid_YScrollBarWidth = 22;
            fcGrid1.SetGrid_MouseWheelPageScroll = false;
            // Comes after all SetGrid_ settings and before the SetCell_ calls below.
            fcGrid1.GridMake();
            //  初期化
            fcGrid1.SetCell_ZeroDispFlg(1, 1, 7, 5000, false);
            // Row 0 holds the centred headings for columns 1 to 7.
            fcGrid1.SetCell_TextAlign(1, 0, 7, 0, HorizontalAlignment.Center);
            if (kbn == 1)
            {
                fcGrid1.SetCell_ValueString(1, 0, "売上日");
            }
            else
            {
                fcGrid1.SetCell_ValueString(1, 0, "仕入日");
            }
            fcGrid1.SetCell_ValueString(2, 0, "伝票No");
            fcGrid1.SetCell_ValueString(3, 0, "区分");
            fcGrid1.SetCell_ValueString(4, 0, "商　　　品　　　名");
            fcGrid1.SetCell_ValueString(5, 0, "数量");
            fcGrid1.SetCell_ValueString(6, 0, "単価");
            fcGrid1.SetCell_ValueString(7, 0, "金額");
            // Column 1 receives the numeric ymd values that data_set writes and shows them as
            // dates.
            fcGrid1.SetCell_DataStyle(1, 1, 1, 5000, FcGrid.eDataStyle.Date);
            // nkbn 1 shows two-digit years in the date column; other values show four.
            if (cf.cntl_rec.nkbn == 1)
            {
                fcGrid1.SetCell_DateFromat(1, 1, 1, 5000, FcDate.eDateFromat.JpnDateYMD_Model1);
            }
            else
            {
                fcGrid1.SetCell_DateFromat(1, 1, 1, 5000, FcDate.eDateFromat.DateYMD_Model1);
            }
            fcGrid1.SetCell_DataStyle(2, 1, 3, 100, FcGrid.eDataStyle.Number);
            fcGrid1.SetCell_DataStyle(4, 1, 4, 100, FcGrid.eDataStyle.Text);
            fcGrid1.SetCell_DataStyle(5, 1, 7, 100, FcGrid.eDataStyle.Number);
            //  数値書式
            fcGrid1.SetCell_CustomFormat(2, 1, 2, 5000, "########");
            // Picks the quantity format: 0 gives whole numbers, 1 one decimal, 2 two decimals. Any
            // other value sets no custom format on column 5.
            switch (cf.cntl_rec.suryo_sw)
            {
                case 0:
                    fcGrid1.SetCell_CustomFormat(5, 1, 5, 5000, "##,###,###");
                    break;
                case 1:
                    fcGrid1.SetCell_CustomFormat(5, 1, 5, 5000, "####,##0.0");
                    break;
                case 2:
                    fcGrid1.SetCell_CustomFormat(5, 1, 5, 5000, "###,##0.00");
                    break;
            }
            // Price format, using the same three settings that data_set uses to scale the stored
            // price.
            switch (cf.cntl_rec.tanka_sw)
            {
                case 0:
                    fcGrid1.SetCell_CustomFormat(6, 1, 6, 5000, "####,###,###");
                    break;
                case 1:
                    fcGrid1.SetCell_CustomFormat(6, 1, 6, 5000, "##,###,##0.0");
                    break;
                case 2:
                    fcGrid1.SetCell_CustomFormat(6, 1, 6, 5000, "#,###,##0.00");
                    break;
            }
            // Amounts always show as whole numbers.
            fcGrid1.SetCell_CustomFormat(7, 1, 7, 5000, "####,###,###");
            fcGrid1.GridDisp(true);
        }

        //  ファンクションキー
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 0x100 and 0x104 are WM_KEYDOWN and WM_SYSKEYDOWN, so each key acts once per press,
            // not again on release.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                // Each handled key returns at once. Anything else falls through to the base call.
                switch (keyData)
                {
                    // Enter and Down act the same on the two input fields.
                    case Keys.Return:
                    case Keys.Down:
                        // Enter on the code field loads the name and closing day. Enter on the
                        // month field runs the search. Returning true keeps the keys from moving
                        // focus any further.
                        if (fcNumber2.Focused == true)
                        {
                            data_read();
                            fcDate1.Focus();
                        }
                        else if (fcDate1.Focused == true)
                        {
                            data_read1();
                        }
                        // The key is consumed even when neither field has focus.
                        return true;
                    // Up from either field lands on the code field.
                    case Keys.Up:
                        if (fcNumber2.Focused == true)
                        {
                            fcNumber2.Focus();
                        }
                        else if (fcDate1.Focused == true)
                        {
                            fcNumber2.Focus();
                        }
                        return true;
                    // Returning false lets the key go on to normal processing after the button
                    // action.
                    case Keys.F4:
                        // F4 to F8 and Escape run the same handlers as the buttons.
                        this.button1_Click(null, null);
                        return false;
                    case Keys.F5:
                        this.button2_Click(null, null);
                        return false;
                    case Keys.F6:
                        this.button3_Click(null, null);
                        return false;
                    case Keys.F8:
                        this.button4_Click(null, null);
                        return false;
                    case Keys.Escape:
                        this.button5_Click(null, null);
                        return false;
                }
            }
            // Key-up messages and unhandled keys get default processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        //  グリッドのイベント
        //  ファンクションキー
        private void fcGrid1_FcGrid_KeyDown(object sender, Keys keyData, GridEventArgs g)
        {
            // The grid forwards its own function keys, because ProcessCmdKey is not reached while
            // it handles them.
            if (sender == null) return;
            // Same function-key mapping as ProcessCmdKey. Enter and the arrow keys are left to the
            // grid.
            switch (keyData)
            {
                case Keys.F4:
                    this.button1_Click(null, null);
                    return;
                case Keys.F5:
                    this.button2_Click(null, null);
                    return;
                case Keys.F6:
                    this.button3_Click(null, null);
                    return;
                case Keys.F8:
                    this.button4_Click(null, null);
                    return;
                case Keys.Escape:
                    this.button5_Click(null, null);
                    return;
            }

        }
        //  ダブルクリック
        private void fcGrid1_FcGrid_MouseDoubleClick(object sender, MouseEventArgs e, GridEventArgs g)
        {
            // Column 2 holds the slip number. Header and empty rows give 0 and leave the form
            // open. The caller reads the public field code after the form closes.
            code = com.ConvToInt(fcGrid1.GetCell_ValueInt(2, g.nClickY));
            if (code > 0)
            {
                Close();
            }
        }
        //  ボタンメソッド
        //  地区検索
        private void button1_Click(object sender, EventArgs e)
        {
            // District search is a two-step pick: kensaku_4 chooses a district, then kensaku_5
            // lists the customers in it.
            if (kbn == 1)
            {
                // Sales only. kensaku_4 is opened with code1 set to 4, and a positive code from it
                // is taken as a chosen district.
                kensaku_4 f = new kensaku_4();
                f.code1 = 4;
                f.ShowDialog();
                if (f.code > 0)
                {
                    kensaku_5 g = new kensaku_5();
                    g.code1 = 1;
                    // The chosen district is passed to kensaku_5 as tiku.
                    g.tiku = f.code;
                    g.ShowDialog();
                    if (g.code > 0)
                    {
                        // A picked code fills the code field, loads its name and closing day, and
                        // moves focus to the month field, so Enter there runs the search.
                        fcNumber2.ValueNumber = g.code;
                        data_read();
                        fcDate1.Focus();
                    }
                    else
                    {
                        fcNumber2.Focus();
                    }
                }
                else
                {
                    fcNumber2.Focus();
                }
            }
            else
            {

                // Purchases have no district step, so only focus changes.
                fcNumber2.Focus();
            }
        }
        //  カナ検索
        private void button2_Click(object sender, EventArgs e)
        {
            // Sales use kensaku_1 with code1 set to 1. Purchases use kensaku_2 without setting
            // code1. A code of 0 or less leaves the fields unchanged.
            if (kbn == 1)
            {
                kensaku_1 f = new kensaku_1();
                f.code1 = 1;
                f.ShowDialog();
                if (f.code > 0)
                {
                    fcNumber2.ValueNumber = f.code;
                    data_read();
                    fcDate1.Focus();
                }
                else
                {
                    fcNumber2.Focus();
                }
            }
            else
            {
                kensaku_2 f = new kensaku_2();
                f.ShowDialog();
                if (f.code > 0)
                {
                    fcNumber2.ValueNumber = f.code;
                    data_read();
                    fcDate1.Focus();
                }
                else
                {
                    fcNumber2.Focus();
                }
            }
        }
        //  CD検索
        private void button3_Click(object sender, EventArgs e)
        {
            // Both layouts use kensaku_3, with code1 set to 1 for sales and 2 for purchases.
            if (kbn == 1)
            {
                kensaku_3 f = new kensaku_3();
                f.code1 = 1;
                f.ShowDialog();
                if (f.code > 0)
                {
                    fcNumber2.ValueNumber = f.code;
                    data_read();
                    fcDate1.Focus();
                }
                else
                {
                    fcNumber2.Focus();
                }
            }
            else
            {
                kensaku_3 f = new kensaku_3();
                f.code1 = 2;
                f.ShowDialog();
                if (f.code > 0)
                {
                    fcNumber2.ValueNumber = f.code;
                    data_read();
                    fcDate1.Focus();
                }
                else
                {
                    fcNumber2.Focus();
                }
            }
        }
        //  再表示
        private void button4_Click(object sender, EventArgs e)
        {
            // Runs the same search as Enter on the month field: kakunou first, because data_set
            // only reads the wk_denno it leaves.
            data_read1();
        }
        //  閉じる
        private void button5_Click(object sender, EventArgs e)
        {
            // 0 in code tells the caller that nothing was chosen.
            code = 0;
            Close();
        }
        //  得意先コードのデータ読込
        private void data_read()
        {
            //  コード取得
            int code = com.ConvToInt(fcNumber2.ValueNumber);
            // The query is built from an int, so only its digits are appended, for example "where
            // code = 120".
            if (kbn == 1)   //  得意用
            {
                //  抽出条件
                bf.tokmas_sql = "select * from 得意先マスタファイル where code = ";
                bf.tokmas_sql += code;
                //  データ抽出
                if (bf.Tokmas_read() == 0)
                {
                    // Name and closing day change only when the read returns 0. Otherwise the
                    // previous values stay in the fields.
                    fcText1.Text = bf.tokmas_rec.name1;
                    fcNumber1.ValueNumber = bf.tokmas_rec.sime;
                }
            }
            else
            {
                //  抽出条件
                bf.sirmas_sql = "select * from 仕れ先マスタデータファイル where code = ";
                bf.sirmas_sql += code;
                //  データ抽出
                if (bf.SirMAS_read() == 0)
                {
                    // Same as the sales branch, taken from the supplier record.
                    fcText1.Text = bf.sirmas_rec.name1;
                    fcNumber1.ValueNumber = bf.sirmas_rec.sime;
                }
            }
        }
        //  再表示
        private void data_read1()
        {
            //  確定番号を抽出、退避
            kakunou();
            //  グリッド0カット
            data_set();
        }
        //  確定番号を抽出、退避
        private void kakunou()
        {
            // Set to 1 when the current row qualifies for collection.
            int bet = 0;
            int k = 0;
            // Clears the entries left by the previous search, so data_set sees zeros after the new
            // last slip.
            for (int i = 0; i < 5000; i++)
            {
                wk_denno[i] = 0;
                wk_gyo[i] = 0;
            }
            // Both this code and the start date are read from the fields at search time, not from
            // data_read.
            int tokuisaki = com.ConvToInt(fcNumber2.ValueNumber);
            // Drops the last two digits and puts 01 in their place, so the whole start month is
            // included: a day of 15 becomes 01.
            int hizuke = com.ConvToInt(fcDate1.ValueNumberDate) / 100 * 100 + 1;
            k = 0;
            end = 1;
            //  抽出
            string sql = "select * from 明細ファイル where tcode = " + tokuisaki + " order by ymd,denno,gyo";
            // Selects every row for the code. The start-date and kbn filters are applied row by
            // row below.
            m_MTRAN.Open(sql, db.GetConnection);
            if (m_MTRAN.EOF() == false)
            {
                m_MTRAN.MoveFirst();
                // Each row is read again through bf by tcode, denno and gyo, so the tests below
                // work on bf.mtran_rec.
                while (m_MTRAN.EOF() == false)
                {
                    bf.mtrn_sql = "select * from 明細ファイル where tcode = " + tokuisaki ;
                    bf.mtrn_sql += " and denno = " + com.ConvToInt(m_MTRAN.OReader("denno")) ;
                    bf.mtrn_sql += " and gyo = " + com.ConvToInt(m_MTRAN.OReader("gyo"));
                    // A row is kept only if the read succeeds, its tcode matches, its ymd is not
                    // before the first of the start month, and fewer than TOURI_MAX entries are
                    // already collected.
                    if (bf.Mtrn_read() == 0 && bf.mtran_rec.tcode == tokuisaki && bf.mtran_rec.ymd >= hizuke&& k < cf.TOURI_MAX)
                    {
                        bet = 0;
                        //  横帳伝票
                        if (bf.mtran_rec.gyo == 1)
                        {
                            // Any kbn other than 1 or 2 collects nothing here, although Load shows
                            // the purchase layout for it.
                            switch (kbn)
                            {
                                // Both mente_sw branches test the same range, so kbn 11 to 19 is
                                // collected either way.
                                case 1:     //  得意用
                                    if (cf.cntl_rec.mente_sw == 0)
                                    {
                                        if (bf.mtran_rec.kbn >= 11 && bf.mtran_rec.kbn <= 19)
                                        {
                                            bet = 1;
                                        }
                                    }
                                    else
                                    {
                                        //  得意用
                                        if (bf.mtran_rec.kbn >= 11 && bf.mtran_rec.kbn <= 19)
                                        {
                                            bet = 1;
                                        }
                                    }

                                    break;
                                // Likewise kbn 31 to 39 is collected either way.
                                case 2:    //  仕入用
                                    if (cf.cntl_rec.mente_sw == 0)
                                    {
                                        //  仕入用
                                        if (bf.mtran_rec.kbn >= 31 && bf.mtran_rec.kbn <= 39)
                                        {
                                            bet = 1;
                                        }
                                    }
                                    else
                                    {
                                        //  仕入用
                                        if (bf.mtran_rec.kbn >= 31 && bf.mtran_rec.kbn <= 39)
                                        {
                                            bet = 1;
                                        }
                                    }
                                    break;
                            }
                        }
                        if (bet == 1)
                        {
                            wk_denno[k] = bf.mtran_rec.denno;
                            wk_gyo[k] = bf.mtran_rec.gyo;
                            k++;
                        }
                    }
                    m_MTRAN.MoveNext();
                }
            }
            // With nothing collected, end stays at 1.
            if (k > 0)
            {
                end = k;
            }

        }
        //  グリッド0カット
        private void data_set()
        {
            int i;
            // Holds the return of each Mtrn_read. 0 means a line was found.
            int nashi;
            //  元帳データ0クリア作業
            for (i = 1; i <= 5000; i++)
            {
                // Writes 0 or empty text to every data row, which clears leftovers from a longer
                // earlier result.
                fcGrid1.SetCell_ValueNumber(1, i, 0);
                fcGrid1.SetCell_ValueNumber(2, i, 0);
                fcGrid1.SetCell_ValueNumber(3, i, 0);
                fcGrid1.SetCell_ValueString(4, i,"");
                fcGrid1.SetCell_ValueNumber(5, i, 0);
                fcGrid1.SetCell_ValueNumber(6, i, 0);
                fcGrid1.SetCell_ValueNumber(7, i, 0);
            }
            fcGrid1.GridDisp(false);
            //  読込作業
            //  元帳データ抽出
            i = 0;
            int end1;
            // The slip number last loaded. A change in wk_denno starts a new load.
            int kakuteino = 0;
            // wk_denno holds one entry per slip with zeros after the last one. A new slip number
            // triggers a load, and zero entries load nothing.
            for (end1 = 0; end1 < 5000; end1++){
                // Set to 99 when the entry differs from the previous one, or while kakuteino is
                // still 0.
                int nashi1 = 0;
                // Trace for wk_denno {120, 125, 0, ...}: index 0 loads slip 120, index 1 loads
                // 125, and every later zero sets 99 but loads nothing. Equal neighbouring entries
                // load a slip only once.
                if (kakuteino <= 0)
                {
                    kakuteino = wk_denno[end1];
                    nashi1 = 99;
                }
                else
                {
                    if (kakuteino != wk_denno[end1])
                    {
                        kakuteino = wk_denno[end1];
                        nashi1 = 99;
                    }
                }
                if (nashi1 == 99)
                {
                    if (kakuteino > 0)
                    {
                        // Lines are read as gyo 1, 2, 3 and so on until a read fails or returns
                        // another slip.
                        int k = 1;
                        // This lookup filters only by denno and gyo, not by tcode.
                        bf.mtrn_sql = "select * from 明細ファイル where denno = " +kakuteino;
                        bf.mtrn_sql += " and gyo = " + k;
                        nashi = bf.Mtrn_read();
                        while (nashi == 0 && kakuteino == bf.mtran_rec.denno)
                        {
                            //  読込
                            fcGrid1.SetCell_ValueNumber(1, i + 1, bf.mtran_rec.ymd);
                            // i counts rows written across all slips. Rows start at i + 1 because
                            // row 0 holds the headings.
                            fcGrid1.SetCell_ValueNumber(2, i + 1, bf.mtran_rec.denno);
                            fcGrid1.SetCell_ValueNumber(3, i + 1, bf.mtran_rec.kbn);
                            fcGrid1.SetCell_ValueString(4, i + 1, bf.mtran_rec.hinmei);
                            decimal suryo;
                            // A zero value leaves the cell at the 0 written by the clearing loop,
                            // which shows blank because zero display is off.
                            if (bf.mtran_rec.suryo != 0)
                            {
                                suryo = bf.mtran_rec.suryo;
                                // Quantity is stored in hundredths and is always divided by 100,
                                // whatever suryo_sw says: 1250 shows as 12.5.
                                suryo = suryo / 100;
                                // The quantity is always divided by 100: 1250 shows as 12.5.
                                fcGrid1.SetCell_ValueNumber(5, i + 1, suryo);
                            }
                            decimal tanka;
                            if (bf.mtran_rec.tanka != 0)
                            {
                                tanka = bf.mtran_rec.tanka;
                                // Unit price is stored scaled by tanka_sw: with setting 2, 12345
                                // shows as 123.45. This matches the price formats chosen in
                                // form_set.
                                switch (cf.cntl_rec.tanka_sw)
                                {
                                    // With setting 1, 12345 shows as 1234.5.
                                    case 1:
                                        tanka = tanka / 10;
                                        break;
                                    case 2:
                                        tanka = tanka / 100;
                                        break;
                                    // Setting 0 or any other value shows the stored price
                                    // unchanged.
                                    case 0:
                                        break;
                                }
                                fcGrid1.SetCell_ValueNumber(6, i + 1, tanka);
                            }
                            if (bf.mtran_rec.kingaku != 0)
                            {
                                // The amount is written as stored, with no scaling.
                                fcGrid1.SetCell_ValueNumber(7, i + 1, bf.mtran_rec.kingaku);
                            }
                            // Moves on to the next line number of the same slip.
                            k++;
                            bf.mtrn_sql = "select * from 明細ファイル where denno = " +kakuteino;
                            bf.mtrn_sql += " and gyo = " + k;
                            nashi = bf.Mtrn_read();
                            // Advances only after a line is written, so slips follow one another
                            // with no gap rows.
                            i++;
                        }
                    }
                }

            }
            // Drawn once after all rows are written.
            fcGrid1.GridDisp(false);
            // Scroll back to the first data row after each search.
            fcGrid1.GridScroll(1, 1);
            // Focus on the grid lets a double-click or a forwarded function key act next.
            fcGrid1.Focus();
        }
        //  <<
        private void button7_Click(object sender, EventArgs e)
        {
            //  開始月取得
            int kaishi;
            // The step is taken from the first of the shown month. It only changes the month
            // field; the grid updates on Re-display.
            kaishi = com.ConvToInt(fcDate1.ValueNumberDate) / 100 * 100 + 1;
            // Steps back one month by passing -1 where >> passes 1.
            kaishi = com.AddDateTime(kaishi, 0, -1, 0);
            // The field now holds the first of the previous month.
            fcDate1.ValueNumberDate = kaishi;

        }
        // >>
        private void button6_Click(object sender, EventArgs e)
        {
            //  開始月取得
            int kaishi;
            // Same normalisation to the first of the month as <<.
            kaishi = com.ConvToInt(fcDate1.ValueNumberDate) / 100 * 100 + 1;
            // Steps forward one month.
            kaishi = com.AddDateTime(kaishi, 0, 1, 0);
            // The grid keeps its old rows until the next search.
            fcDate1.ValueNumberDate = kaishi;

        }
    }
}
