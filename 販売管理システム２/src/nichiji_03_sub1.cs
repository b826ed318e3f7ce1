/*
 * Lists the receipt or payment slip lines of one customer or supplier from a chosen month onward
 * and returns the slip number the user picks. The caller sets kbn before showing the form: 0
 * selects customer receipts, any other value supplier payments. Load connects to the database and
 * builds the grid. Entering a code, directly or through a search dialog, runs name_read: it reads
 * the master record, kakunou collects matching slip and line numbers into wk_denno and wk_gyo, and
 * meisai_read fills the grid with every line of those slips. Double-clicking a row puts its slip
 * number in code1 and closes the form; cancelling leaves code1 at 0.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace 販売管理システム２
{
    public partial class nichiji_03_sub1 : Form
    {
        Class_keisan1 ks;
        /// <summary>
        /// Created in Load around db; each read sets one of its *_sql strings, calls the matching
        /// *_read, and then uses the *_rec fields, with a return of 0 treated as a row found.
        /// </summary>
        Class_CntlData bf;

        /// <summary>
        /// Must be set before the form loads, because Load, form_set, kakunou and the search
        /// buttons all branch on it.
        /// </summary>
        public int kbn;

        public int code;
        /// <summary>
        /// The form's result: the slip number of the double-clicked row, or 0 after cancelling;
        /// Load resets it to 0 and also shows it in the code field.
        /// </summary>
        public int code1;

        /// <summary>
        /// Set by kakunou to the count of collected entries, or to 1 when the query returned rows
        /// but none matched; left unchanged when the query returns nothing.
        /// </summary>
        private int end;

        CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        /// <summary>
        /// Holds the local settings (local_rec) and control data (cntl_rec), both read in Load
        /// before anything uses them.
        /// </summary>
        cfile cf = new cfile();
        CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
        /// <summary>
        /// Recordset kakunou uses to list every candidate detail row for the code.
        /// </summary>
        CalsaLio.ComDBRecordset m_KIHON = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_DEL = new CalsaLio.ComDBRecordset();

        /// <summary>
        /// Filled by kakunou in denno, gyo order and read by meisai_read; a slip number of 0 marks
        /// an empty slot, and only indexes 0 to 4999 are cleared or scanned.
        /// </summary>
        private int[] wk_denno = new int[5001];
        private int[] wk_gyo = new int[5001];

        public nichiji_03_sub1()
        {
            InitializeComponent();
        }

        private void nichiji_03_sub1_Load(object sender, EventArgs e)
        {
            // Both helpers share db, whose path is set only a few lines below, so no read may
            // happen before the connection is made.
            bf = new Class_CntlData(db);
            ks = new Class_keisan1(db, bf);

            cf.local_read();
            cf.cntl_read();

            string path;
            // The shared data location comes from the local settings, and trailing blanks are
            // trimmed before it becomes the connection path.
            path = cf.local_rec.serv_pass;
            path = path.TrimEnd();
            db.path_word = path;

            try
            {
                // If the first connection fails, the user corrects the location in hosyu_01, and
                // the settings are then read again for a second connection attempt.
                if (db.ConnectionDataBase() == false)
                {

                    MessageBoxButtons msgbtn = MessageBoxButtons.OK;
                    MessageBoxIcon msgicn = MessageBoxIcon.Asterisk;
                    MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", msgbtn, msgicn);

                    //共有データ場所修正
                    hosyu_01 hs = new hosyu_01();
                    hs.ShowDialog();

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
            // Mode-specific captions; in supplier mode the region search button is disabled and
            // left without text.
            if (kbn == 0)
            {
                this.Text = "【 入金明細検索 】";
                label13.Text = "【 入金明細検索 】";
                label4.Text = "得意先ＣＤ";
                button1.Enabled = true;
                button1.Text = "地区検索/F4"; ;
            }
            else
            {
                this.Text = "【 支払明細検索 】";
                label13.Text = "【 支払明細検索 】";
                label4.Text = "仕入先ＣＤ";
                button1.Enabled = false;
                button1.Text = ""; ;
            }
            button2.Enabled = true;
            button2.Text = "カナ検索/F5"; ;
            button3.Enabled = true;
            button3.Text = "ＣＤ検索/F6"; ;
            button4.Enabled = true;
            button4.Text = "再表示/F8"; ;
            button5.Enabled = true;
            button5.Text = "中止/ESC"; ;


            code1 = 0;
            form_set();
            // The start month defaults to the first entry of the control record's hizuke; the grid
            // stays empty until a code is entered.
            fcDate1.ValueNumberDate = cf.cntl_rec.hizuke[ 0];
            fcNumber2.ValueNumber = code1;
            fcNumber2.Focus();

        }

        private void nichiji_03_sub1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only a connection that is still open is closed.
            if (db.GetConnection.State != (int)ADODB.ObjectStateEnum.adStateClosed)
            {
                db.UnConnectionDataBase();
            }
        }



        /******************************
         * フォームセット
         * ******************************/

        private void form_set()
        {
            //グリッド定義
            fcGrid1.SetGrid_XCount = 5;
            // Row 0 is the header and rows 1 to 5000 hold data, the same bound used by the loops
            // in kakunou and meisai_read.
            fcGrid1.SetGrid_YCount = 5000;

            fcGrid1.SetGrid_XWidth = "0,15,10,4,37,13";

            fcGrid1.SetGrid_YHeight = "1,1,1";

            fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";

            fcGrid1.SetGrid_DefaultFontSize = 12;

            fcGrid1.SetGrid_Margin = new Padding(5, 1, 5, 1);

            fcGrid1.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Select;

            fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.Y_Scroll;

            fcGrid1.SetGrid_YScrollBarWidth = 22;

            fcGrid1.SetGrid_MouseWheelPageScroll = false;

            fcGrid1.GridMake();

            //ゼロ埋表示指定
            fcGrid1.SetCell_ZeroDispFlg(1, 1, 5, 5000, false);

            //文字位置
            fcGrid1.SetCell_TextAlign(1, 0, 5, 0, HorizontalAlignment.Center);
            // Only the date column's header changes with the mode.
            if (kbn == 0)
            {
                fcGrid1.SetCell_ValueString(1, 0, "入金日");
            }
            else
            {
                fcGrid1.SetCell_ValueString(1, 0, "支払日");

            }
                fcGrid1.SetCell_ValueString(2, 0, "伝票No");
                fcGrid1.SetCell_ValueString(3, 0, "区分");
                fcGrid1.SetCell_ValueString(4, 0, "摘　　要");
                fcGrid1.SetCell_ValueString(5, 0, "金額");


            //data指定
            //年月日指定
            fcGrid1.SetCell_DataStyle(1, 1, 1, 5000, DorvoZa.Control.FcGrid.eDataStyle.Date);

            // An nkbn of 1 in the control record switches the date column to the Japanese-era
            // format.
            if (cf.cntl_rec.nkbn == 1)
            {
                fcGrid1.SetCell_DateFromat(1, 1, 1, 5000, DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model1);
            }
            else
            {
                fcGrid1.SetCell_DateFromat(1, 1, 1, 5000, DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model1);
            }
            fcGrid1.SetCell_DataStyle(2, 1, 3, 5000, DorvoZa.Control.FcGrid.eDataStyle.Number);

            //文字列指定
            fcGrid1.SetCell_DataStyle(4, 1, 4, 100, DorvoZa.Control.FcGrid.eDataStyle.Text);

            //金額
            fcGrid1.SetCell_DataStyle(5, 1, 5, 5000, DorvoZa.Control.FcGrid.eDataStyle.Number);


            // Up to eight digits for the slip number, four for the category and thousands
            // separators for the amount; because zero display was turned off for all data cells
            // above, the zeros written when clearing show as blanks.
            fcGrid1.SetCell_CustomFormat(2, 1, 2, 5000, "########");
            fcGrid1.SetCell_CustomFormat(3, 1, 3, 5000, "####");
            fcGrid1.SetCell_CustomFormat(5, 1, 5, 5000, "###,###,###");
            //グリッド表示
            fcGrid1.GridDisp(true);
        }


        /******************************
         * プロセスキー処理
         * ******************************/
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 0x100 and 0x104 are WM_KEYDOWN and WM_SYSKEYDOWN, so plain key presses and Alt
            // combinations are both handled here.
            if ((msg.Msg == 0x100) || (msg.Msg == 0x104))
            {
                switch (keyData)
                {
                    // On the code field this reads the master record and slips, then moves to the
                    // month; on the month field it only redraws from the wk arrays, so a changed
                    // month takes effect only when name_read runs again, for example through F8.
                    case Keys.Enter:
                    case Keys.Down:
                        if (fcNumber2.Focused)
                        {
                            //得意先
                            name_read();

                            fcDate1.Focus();

                        }
                        else if (fcDate1.Focused)
                        {
                            meisai_read();
                        }
                        // Returning true consumes Enter and Down wherever the focus is, so no
                        // other control receives them.
                        return true;
                    // Up always lands on the code field, from either input.
                    case Keys.Up:
                        if (fcNumber2.Focused)
                        {
                            fcNumber2.Focus();
                        }
                        else if (fcDate1.Focused)
                        {
                            //得意先コードへ移動
                            fcNumber2.Focus();
                        }
                        return true;

                    // The function keys call the same handlers as the buttons whose captions name
                    // them.
                    case Keys.F4:
                        //F4検索
                        button1_Click(null, null);
                        return true;
                    case Keys.F5:
                        //F5検索
                        button2_Click(null, null);
                        return true;
                    case Keys.F6:
                        //F6検索
                        button3_Click(null, null);
                        return true;

                    case Keys.F8:
                        //F8検索
                        button4_Click(null, null);
                        return true;

                    case Keys.Escape:
                        //Esc閉じる
                        button5_Click(null, null);
                        return true;

                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }






        //グリッドキー操作
        private void fcGrid1_FcGrid_KeyDown(object sender, Keys keyData, DorvoZa.Control.GridEventArgs g)
        {
            // A null sender is ignored.
            if (sender == null)
            {
                return;
            }

            // Repeats the form's function-key mapping for keys the grid reports.
            switch (keyData)
            {
                case Keys.F4:
                    //F4検索
                    button1_Click(null, null);
                    return;
                case Keys.F5:
                    //F5検索
                    button2_Click(null, null);
                    return;
                case Keys.F6:
                    //F6検索
                    button3_Click(null, null);
                    return;

                case Keys.F8:
                    //F8検索
                    button4_Click(null, null);
                    return;

                case Keys.Escape:
                    //Esc閉じる
                    button5_Click(null, null);
                    return;
                // F7 is swallowed with no action.
                case Keys.F7:
                    return;

            }

            return;
        }




        //グリッドセルダブルクリック
        private void fcGrid1_FcGrid_MouseDoubleClick(object sender, MouseEventArgs e, DorvoZa.Control.GridEventArgs g)
        {
            // Column 2 holds the slip number; double-clicking an empty row returns 0, the same
            // result as cancelling.
            code1 = com.ConvToInt(fcGrid1.GetCell_ValueInt(2, g.nClickY));
            //　閉じる
            this.Close();
        }
        private void name_read()
        {
            int w_code;
            w_code = com.ConvToInt(fcNumber2.ValueNumber);
            // The mode decides which master file is read; the code is taken from the field again
            // inside tokuyomi or sireyomi.
            if (kbn == 0)
            {
                tokuyomi();
            }
            else
            {
                sireyomi();
            }
        }
        private void meisai_read()
        {
            int g;

            // Every data row is cleared first, because the new list may be shorter than the
            // previous one.
            for (g = 1; g < 5001; g++)
            {
                fcGrid1.SetCell_ValueNumber(1, g, 0);
                fcGrid1.SetCell_ValueNumber(2, g, 0);
                fcGrid1.SetCell_ValueNumber(3, g, 0);
                fcGrid1.SetCell_ValueString(4, g, "");
                fcGrid1.SetCell_ValueNumber(5, g, 0);
            }
            fcGrid1.GridDisp();

            g = 0;
            int ret;
            int a;
            int w_denno;
            a = 1;
            w_denno = 0;
            g = 0;

            //配列
            while (g < 5000)
            {
                // flg becomes 99 only when wk_denno[g] differs from the last slip number; since
                // kakunou stores entries sorted by denno, each slip is expanded once even if
                // several of its lines matched. Example: wk_denno 12, 12, 15 expands slip 12 at
                // index 0 and slip 15 at index 2.
                int flg = 0;

                if (wk_denno[g] > 0)
                {
                    if (w_denno <= 0)
                    {
                        w_denno = wk_denno[g];
                        flg = 99;
                    }
                    else
                    {
                        if (w_denno != wk_denno[g])
                        {
                            w_denno = wk_denno[g];
                            flg = 99;
                        }

                    }


                    if (flg == 99)
                    {
                        int i;
                        // Lines are read by gyo from 1 upward until a read fails, so every line of
                        // the slip is listed, including lines kakunou did not select, and listing
                        // stops at the first missing line number.
                        i = 1;
                        bf.mtrn_sql = "select * from 明細ファイル " + "where denno = " + w_denno + " and gyo = " + i;
                        ret = bf.Mtrn_read();

                        while ((ret == 0) && (w_denno == bf.mtran_rec.denno))
                        {
                            fcGrid1.SetCell_ValueNumber(1, a, bf.mtran_rec.ymd);
                            fcGrid1.SetCell_ValueNumber(2, a, bf.mtran_rec.denno);
                            fcGrid1.SetCell_ValueNumber(3, a, bf.mtran_rec.kbn);
                            fcGrid1.SetCell_ValueString(4, a," " + bf.mtran_rec.hinmei);
                            // A zero amount is not written, so the cell keeps its cleared 0 and
                            // shows blank.
                            if (bf.mtran_rec.kingaku != 0)
                            {
                                fcGrid1.SetCell_ValueNumber(5, a, bf.mtran_rec.kingaku);
                            }

                            // a is the next free grid row and advances apart from g, since one
                            // slip can fill several rows.
                            a++;
                            i++;

                            bf.mtrn_sql = "select * from 明細ファイル " + "where denno = " + w_denno + " and gyo = " + i;
                            ret = bf.Mtrn_read();

                        }

                    }
                }


                g++;
            }
            // The list is scrolled back to its first row before redrawing.
            fcGrid1.GridScroll(1, 1);
            fcGrid1.GridDisp();
        }


        private void tokuyomi()
        {
            // A failed lookup leaves the name, closing day and grid unchanged.
            bf.tokmas_sql = "select * from 得意先マスタファイル " + "where code = " + com.ConvToInt(fcNumber2.ValueNumber);
            if (bf.Tokmas_read() == 0)
            {
                fcText1.Text = bf.tokmas_rec.name1;
                fcNumber1.ValueNumber = bf.tokmas_rec.sime;

                // kakunou must run before meisai_read, which only reads the arrays kakunou fills.
                kakunou();
                meisai_read();
            }

        }

        private void sireyomi()
        {
            bf.sirmas_sql = "select * from 仕れ先マスタデータファイル " + "where code = " + com.ConvToInt(fcNumber2.ValueNumber);
            if (bf.SirMAS_read() == 0)
            {
                fcText1.Text = bf.sirmas_rec.name1;
                fcNumber1.ValueNumber = bf.sirmas_rec.sime;

                kakunou();
                meisai_read();

            }
        }
        private void kakunou()
        {
            int g = 0;
            int ret;
            int flg;
            int tcode;
            int w_ymd;
            int w_ymd2;
            int w_ymd3;
            string sql;
            flg = 0;
            w_ymd = 0;
            w_ymd2 = 0;
            w_ymd3 = 0;
            tcode = com.ConvToInt(fcNumber2.ValueNumber);
            g = 0;
            // Clears indexes 0 to 4999, so entries from the previous code do not carry over.
            while (g < 5000)
            {
                wk_denno[g] = 0;
                wk_gyo[g] = 0;
                g++;
            }
            // Keeps all but the last two digits of the month field and sets those to 01, so
            // 12345678 becomes 12345601; rows dated before this are skipped below.
            w_ymd2 = com.ConvToInt(fcDate1.ValueNumberDate);
            w_ymd = w_ymd2 / 100 * 100 + 1;
            w_ymd3 = com.AddDateTime(w_ymd, 10, 0, 0);

            sql = "select * from 明細ファイル " + "where tcode = " + tcode;
            // 99999999 sets no real upper limit, so the month only sets a lower one; ordering by
            // denno, gyo keeps the lines of one slip together for meisai_read.
            sql = sql + " and ymd <= " + 99999999 + " order by denno,gyo";
            if (m_KIHON.Open(sql, db.GetConnection) && !m_KIHON.EOF())
            {
                g = 0;
                // end starts at 1 once the query has returned rows.
                end = 1;
                m_KIHON.MoveFirst();
                while (!m_KIHON.EOF())
                {
                    // Each listed row is read again through bf by its tcode, ymd, denno and gyo,
                    // so the tests below use bf.mtran_rec and not m_KIHON.
                    bf.mtrn_sql = "select * from 明細ファイル " + "where tcode = " + tcode;
                    bf.mtrn_sql = bf.mtrn_sql + " and ymd = " + com.ConvToInt(m_KIHON.OReader("ymd"));
                    bf.mtrn_sql = bf.mtrn_sql + " and denno = " + com.ConvToInt(m_KIHON.OReader("denno"));
                    bf.mtrn_sql = bf.mtrn_sql + " and gyo = " + com.ConvToInt(m_KIHON.OReader("gyo"));
                    ret = bf.Mtrn_read();
                    // g < 5001 allows index 5000 to be written, the last slot of the 5001-element
                    // arrays.
                    if ((ret == 0) && (tcode == bf.mtran_rec.tcode) && (bf.mtran_rec.ymd >= w_ymd) && (g < 5001))
                    {
                        flg = 0;
                        // Receipt mode keeps categories 21 to 29 and supplier mode 41 to 49; both
                        // mente_sw branches apply the same range.
                        switch (kbn)
                        {
                            case 0:
                                if (cf.cntl_rec.mente_sw == 0)
                                {
                                    //20090312クレジット種類が増えていることへの処理
                                    if ((bf.mtran_rec.kbn >= 21) && (bf.mtran_rec.kbn <= 29))
                                    {
                                        flg = 1;
                                    }
                                }
                                else
                                {
                                    //20090312クレジット種類が増えていることへの処理
                                    if ((bf.mtran_rec.kbn >= 21) && (bf.mtran_rec.kbn <= 29))
                                    {
                                        flg = 1;

                                    }

                                }
                                break;

                            case 1:

                                if (cf.cntl_rec.mente_sw == 0)
                                {
                                    if ((bf.mtran_rec.kbn >= 41) && (bf.mtran_rec.kbn <= 49))
                                    {
                                        flg = 1;
                                    }
                                }
                                else
                                {
                                    if ((bf.mtran_rec.kbn >= 41) && (bf.mtran_rec.kbn <= 49))
                                    {
                                        flg = 1;

                                    }

                                }
                                break;

                        }


                        if (flg == 1)
                        {
                            wk_denno[g] = bf.mtran_rec.denno;
                            wk_gyo[g] = bf.mtran_rec.gyo;
                            g++;
                        }
                    }
                    m_KIHON.MoveNext();
                }
            }
            // When nothing matched, end keeps its earlier value.
            if (g > 0)
            {
                end = g;
            }


        }



        /******************************
         * ボタン処理
         * ******************************/
        //地区検索
        private void button1_Click(object sender, EventArgs e)
        {
            //検索条件地区
            kensaku_4 ks4 = new kensaku_4();
            // A region is picked first with kensaku_4 (code1 4), then a customer in that region
            // with kensaku_5; a code of 0 from either dialog means nothing was picked, and focus
            // returns to the code field.
            ks4.code1 = 4;
            ks4.ShowDialog();

            if (ks4.code > 0)
            {

                //検索条件得意先
                kensaku_5 ks5 = new kensaku_5();
                ks5.code1 = 1;
                ks5.tiku = ks4.code;
                ks5.ShowDialog();

                if (ks5.code > 0)
                {
                    fcNumber2.ValueNumber = ks5.code;
                    //得意先呼出
                    name_read();
                }
                else
                {
                    fcNumber2.Focus();//得意先ＣＤ
                }
            }
            else
            {
                fcNumber2.Focus();//得意先ＣＤ
            }

        }
        //カナ
        private void button2_Click(object sender, EventArgs e)
        {
            //検索条件カナ
            kensaku_1 ks1;

            // Customer mode uses kensaku_1 with code1 1, while supplier mode uses kensaku_2.
            if (kbn == 0)
            {
                ks1 = new kensaku_1();
                ks1.code1 = 1;
                ks1.ShowDialog();

                if (ks1.code > 0)
                {
                    fcNumber2.ValueNumber = ks1.code;

                    //得意先呼出
                    name_read();
                }
                else
                {
                    fcNumber2.Focus();//得意先ＣＤ
                }
            }
            else
            {
                //検索条件カナ
                kensaku_2 ks2 = new kensaku_2();
                ks2.ShowDialog();

                if (ks2.code > 0)
                {
                    fcNumber2.ValueNumber = ks2.code;

                    //得意先呼出
                    name_read();
                }
                else
                {
                    fcNumber2.Focus();//得意先ＣＤ
                }
            }
        }
        //ＣＤ検索
        private void button3_Click(object sender, EventArgs e)
        {
            kensaku_3 ks3;
            if (kbn == 0)
            {

                // Both modes use kensaku_3, with code1 1 for customers and 2 for suppliers.
                ks3 = new kensaku_3();
                ks3.code1 = 1;
                ks3.ShowDialog();
                if (ks3.code > 0)
                {
                    fcNumber2.ValueNumber = ks3.code;

                    //得意先呼出
                    name_read();
                }
                else
                {
                    fcNumber2.Focus();//得意先ＣＤ
                }
            }
            else
            {
                ks3 = new kensaku_3();
                ks3.code1 = 2;
                ks3.ShowDialog();
                if (ks3.code > 0)
                {
                    fcNumber2.ValueNumber = ks3.code;

                    //得意先呼出
                    name_read();
                }
                else
                {
                    fcNumber2.Focus();//得意先ＣＤ
                }
            }

        }
        //再表示
        private void button4_Click(object sender, EventArgs e)
        {

            //得意先呼出
            name_read();
        }
        //中止
        private void button5_Click(object sender, EventArgs e)
        {
            //中止　⇒　閉じる
            code1 = 0;
            Close();
        }

        /// <summary>
        /// The name and closing-day fields are display-only: entering either sends focus back to
        /// the code field.
        /// </summary>
        private void fcText1_Enter(object sender, EventArgs e)
        {
            fcNumber2.Focus();
        }

        private void fcNumber1_Enter(object sender, EventArgs e)
        {
            fcNumber2.Focus();

        }

        private void button7_Click(object sender, EventArgs e)
        {
            //前月
            int w;
            int w_y;
            w = com.ConvToInt(fcDate1.ValueNumberDate);
            // The date is set to day 01 before shifting, so the move starts from a day that every
            // month has; only the date field changes, and the list is not refreshed.
            w_y = w / 100 * 100 + 1;
            w_y = com.AddDateTime(w_y, 0, -1, 0);
            fcDate1.ValueNumberDate = w_y;
        }

        private void button6_Click(object sender, EventArgs e)
        {
            //翌月
            int w;
            int w_y;
            w = com.ConvToInt(fcDate1.ValueNumberDate);
            // Same day-01 step as button7, shifted in the opposite direction.
            w_y = w / 100 * 100 + 1;
            w_y = com.AddDateTime(w_y, 0, 1, 0);
            fcDate1.ValueNumberDate = w_y;
        }
    }
}
