/*
 * Shows a per-supplier payables inquiry for one closing day, with a totals grid above a detail
 * grid. On load it connects to the database, builds both grids, derives the date range from the
 * closing day and fills the grids. kakunou scans the supplier master for that closing day,
 * collects matching codes into wk_code and writes the totals. data_read then walks wk_code to fill
 * one detail row per code. A refresh (F8, the button, or Enter/Down in the closing-day box)
 * repeats the chain in a fixed order: returns, disp_cls, kakunou(0), data_read.
 */
namespace 販売管理システム２
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DorvoZa.Control;
    using CalsaLio;

    public partial class simeibi_04_sub1 : Form
    {
        // コンポーネント
        CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        /// <summary>
        /// Supplies the local settings (server path) and the control record whose nendo picks the
        /// year's supplier data rows.
        /// </summary>
        cfile cf = new cfile();

        // レコードセット
        CalsaLio.ComDBRecordset m_SIRMAS = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_tokmas1 = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_tokdata1 = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_TANTO = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_HINMAS = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_TOKTAN = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_BUNRUI = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_DEL = new CalsaLio.ComDBRecordset();
        ComDBAccess db = new ComDBAccess();

        /// <summary>
        /// Created in Load over db; its sirmas/sirdata SQL and records are reused for every
        /// supplier read, so each read overwrites the previous record.
        /// </summary>
        Class_CntlData bf;
        Class_keisan1 ks;

        /// <summary>
        /// Supplier codes to list, filled by kakunou from index 0; the first 0 ends the list for
        /// data_read, so a code must be positive to be shown.
        /// </summary>
        int[] wk_code = new int[3000];
        /// <summary>
        /// Read on load to seed fcNumber1, and overwritten from fcNumber1 on each refresh; kakunou
        /// filters suppliers by this field.
        /// </summary>
        public int sime;			//	締日
        public int zero;			//	金額ゼロを印刷しないときは1.印刷するときは0
        /// <summary>
        /// Number of codes collected by the last kakunou run, or 1 when none were collected.
        /// </summary>
        private int end;			//	抽出件数
        private int now;
        private int war;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public simeibi_04_sub1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Nothing else on the form works until db is connected and bf/ks exist, so a failed
        /// connection closes the form before any grid setup.
        /// </summary>
        private void simeibi_04_sub1_Load(object sender , EventArgs e)
        {
            // bfクラス
            bf = new Class_CntlData(db);

            // ksクラス
            ks = new Class_keisan1(db , bf);

            // ローカルファイル情報読込
            cf.local_read();

            // 月度情報取得
            cf.cntl_read();

            string path;

            // 接続文字列作り取り設定
            path = cf.local_rec.serv_pass.TrimEnd();
            // The server path is right-padded in the local file, so it is trimmed before it
            // becomes the connection string.
            db.path_word = path;

            // Stays false if ConnectionDataBase throws; the exception text is shown and the form
            // then closes through the check below.
            bool connected = false;
            try
            {
                // 接続
                connected = db.ConnectionDataBase();
                if (connected == false)
                {
                    MessageBoxButtons MsgBoxStyle = MessageBoxButtons.OK;
                    MessageBoxIcon MsgBoxic = MessageBoxIcon.Information;
                    MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", MsgBoxStyle, MsgBoxic);

                    // メイン情報
                    hosyu_01 f = new hosyu_01();
                    // Opens the settings dialog modally so the user can pick the data location;
                    // the connection is retried exactly once afterwards.
                    f.ShowDialog();

                    // 接続
                    cf.local_read();
                    // local_read must run again because the dialog may have saved a new path.
                    path = cf.local_rec.serv_pass.TrimEnd();
                    db.path_word = path;
                    connected = db.ConnectionDataBase();
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (connected == false)
            {
                this.Close();
                return;
            }

            // 初期化
            form_set();

            // zero 0 leaves the checkbox clear (zero-amount suppliers listed); any other value
            // checks it.
            if (zero == 0)
            {
                checkBox1.Checked = false;
            }
            else
            {
                checkBox1.Checked = true;
            }

            fcNumber1.ValueNumber = sime;
            returns(sime);

            // Same order as a refresh, except the grids need no clearing because form_set has just
            // built them.
            end = 1;
            kakunou(0);
            data_read();

            fcNumber1.Focus();
        }

        /// <summary>
        /// Disconnects only when the connection state is nonzero, so a form closed after a failed
        /// connect does not call UnConnectionDataBase.
        /// </summary>
        private void simeibi_04_sub1_FormClosed(object sender , FormClosedEventArgs e)
        {
            // 切断
            if (db.GetConnection.State != 0)
            {
                db.UnConnectionDataBase();
            }
        }
        /// <summary>
        /// Builds both grids; row 0 of each is the header row and data starts at row 1.
        /// </summary>
        private void form_set()
        {
            // グリッド初期化
            fcGrid1.SetGrid_XCount = 6;
            fcGrid1.SetGrid_YCount = 1;
            // Gives widths for more columns than XCount; column 0 holds the 合計 label and columns 1
            // to 6 the six amounts.
            fcGrid1.SetGrid_XWidth = "5,10,10,10,10,10,10,10";
            fcGrid1.SetGrid_YHeight = "1,1,1";
            fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid1.SetGrid_DefaultFontSize = 14;
            fcGrid1.SetGrid_ScrollBar = FcGrid.eScrollBer.XY_Scroll;
            fcGrid1.SetGrid_LineColor = Color.Black;
            fcGrid1.SetGrid_SelectMode = FcGrid.eSelectMode.Static;
            fcGrid1.SetGrid_Margin = new System.Windows.Forms.Padding(5 , 1 , 5 , 1);
            // GridMake must follow the SetGrid_ settings and precede every SetCell_ call, which
            // address the cells it creates.
            fcGrid1.GridMake();

            fcGrid1.SetCell_BackColor(0 , 0 , 6 , 0 , Color.Honeydew);
            fcGrid1.SetCell_ForeColor(0 , 0 , 6 , 0 , Color.Black);
            fcGrid1.SetCell_TextAlign(0 , 0 , 6 , 0 , HorizontalAlignment.Center);

            fcGrid1.SetCell_BackColor(0 , 1 , 0 , 1 , Color.LightCyan);
            fcGrid1.SetCell_ForeColor(0 , 1 , 0 , 1 , Color.Black);
            fcGrid1.SetCell_TextAlign(0 , 0 , 0 , 1 , HorizontalAlignment.Center);
            fcGrid1.SetCell_DataStyle(1 , 1 , 6 , 1 , FcGrid.eDataStyle.Number);
            fcGrid1.SetCell_CustomFormat(1 , 1 , 6 , 1 , "####,###,###");

            fcGrid1.SetCell_ValueString(0 , 1 , "合　計");
            fcGrid1.SetCell_ValueString(1 , 0 , "前回支払残");
            fcGrid1.SetCell_ValueString(2 , 0 , "支払調整額");
            fcGrid1.SetCell_ValueString(3 , 0 , "差引繰越額");
            fcGrid1.SetCell_ValueString(4 , 0 , "仕入返品額");
            fcGrid1.SetCell_ValueString(5 , 0 , "消費税");
            fcGrid1.SetCell_ValueString(6 , 0 , "仕入残金額");


            // グリッド初期化
            fcGrid2.SetGrid_XCount = 8;
            // Room for 5000 detail rows, although kakunou collects at most 3000 codes.
            fcGrid2.SetGrid_YCount = 5000;
            // Column 0 has width 0, so the visible columns are 1 (code), 2 (name) and 3 to 8 (the
            // same six amounts as fcGrid1).
            fcGrid2.SetGrid_XWidth = "0,8,30,10,10,10,10,10,10,10";
            fcGrid2.SetGrid_YHeight = "1,1,1";
            fcGrid2.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid2.SetGrid_DefaultFontSize = 12;
            fcGrid2.SetGrid_ScrollBar = FcGrid.eScrollBer.Y_Scroll;
            fcGrid2.SetGrid_LineColor = Color.Black;
            fcGrid2.SetGrid_SelectMode = FcGrid.eSelectMode.Static;
            fcGrid2.SetGrid_Margin = new System.Windows.Forms.Padding(5 , 1 , 5 , 1);
            fcGrid2.SetGrid_MouseWheelPageScroll = false;
            fcGrid2.GridMake();

            fcGrid2.SetCell_BackColor(1 , 0 , 8 , 0 , Color.Honeydew);
            fcGrid2.SetCell_ForeColor(1 , 0 , 8 , 0 , Color.Black);
            fcGrid2.SetCell_TextAlign(1 , 0 , 8 , 0 , HorizontalAlignment.Center);
            fcGrid2.SetCell_DataStyle(1 , 1 , 1 , 5000 , FcGrid.eDataStyle.Number);
            fcGrid2.SetCell_DataStyle(2 , 1 , 2 , 5000 , FcGrid.eDataStyle.Text);
            fcGrid2.SetCell_DataStyle(3 , 1 , 8 , 5000 , FcGrid.eDataStyle.Number);
            fcGrid2.SetCell_CustomFormat(1 , 1 , 1 , 5000 , "########");
            fcGrid2.SetCell_CustomFormat(3 , 1 , 8 , 5000 , "####,###,###");

            fcGrid2.SetCell_ValueString(1 , 0 , "仕入先CD");
            fcGrid2.SetCell_ValueString(2 , 0 , "仕　入　先　名");
            fcGrid2.SetCell_ValueString(3 , 0 , "前回支払残");
            fcGrid2.SetCell_ValueString(4 , 0 , "支払調整額");
            fcGrid2.SetCell_ValueString(5 , 0 , "差引繰越額");
            fcGrid2.SetCell_ValueString(6 , 0 , "仕入返品額");
            fcGrid2.SetCell_ValueString(7 , 0 , "消費税");
            fcGrid2.SetCell_ValueString(8 , 0 , "仕入残金額");
            // With zero display off, a 0 amount shows as a blank cell; data_read relies on this by
            // writing only nonzero amounts.
            fcGrid2.SetCell_ZeroDispFlg(1 , 1 , 8 , 5000 , false);



            // グリッド表示
            fcGrid1.GridDisp(true);
            fcGrid2.GridDisp(true);
        }

        /// <summary>
        /// Fills the date range from ks only when sime_chk returns 0 for the closing day; any other
        /// result blanks both dates to 0.
        /// </summary>
        private void returns(int sime)
        {
            if (ks.sime_chk((short)sime) == 0)
            {
                fcDate2.ValueNumberDate = ks.start_ymd_mot((short)sime);
                fcDate3.ValueNumberDate = ks.end_ymd_mot((short)sime);
            }
            else
            {
                fcDate2.ValueNumberDate = 0;
                fcDate3.ValueNumberDate = 0;
            }
        }

        /// <summary>
        /// Resets the totals row and detail rows 1 to 500 to 0 and empty names before a refresh,
        /// because data_read skips cells whose amount is 0.
        /// </summary>
        private void disp_cls()
        {
            // 上部ゼロ埋め
            for (int i = 1; i < 7; i++)
            {
                fcGrid1.SetCell_ValueNumber(i , 1 , 0);
            }

            // 下部ゼロ埋め
            for (int i = 1; i < 501; i++)
            {
                fcGrid2.SetCell_ValueNumber(1 , i , 0);
                fcGrid2.SetCell_ValueString(2 , i , "");

                for (int j = 3; j < 9; j++)
                {
                    fcGrid2.SetCell_ValueNumber(j , i , 0);
                }
            }

            // グリッド表示
            fcGrid1.GridDisp(false);
            fcGrid2.GridDisp(false);
        }

        /// <summary>
        /// sw 0 takes the closing day from the sime field, any other value from fcNumber1; every
        /// caller here passes 0 and sets sime first.
        /// </summary>
        private void kakunou(short sw)
        {
            // 月度情報取得
            cf.cntl_read();

            int m;
            if (sw == 0)
            {
                m = sime;
            }
            else
            {
                m = com.ConvToInt(fcNumber1.ValueNumber);
            }

            // The checkbox, not the incoming field, decides the zero filter at each run.
            zero = 0;

            if (checkBox1.Checked == true)
            {
                zero = 1;
            }

            int wsw;

            int i;
            int j;
            // Clearing the whole array keeps a shorter result from leaving codes of a previous run
            // behind the new terminator.
            for (j = 0; j < 3000; j++)
            {
                wk_code[j] = 0;
            }

            end = 1;
            now = 0;

            int wkuri = 0;
            int wwhr = 0;
            int wwcyo = 0;
            int wwwchr = 0;
            int wsir = 0;
            int when = 0;
            int wzei = 0;
            int whou;

            // 排他制御
            i = ks.sir_new_data_set(1 , (short)m , 0 , 0);

            // -2 and -1 report a lock held by another computer; returning here leaves wk_code
            // empty and the totals row unchanged.
            if (i == -2)
            {
                string MsgBoxst = "明細データは他のコンピュータが使用しています。";
                string MsgBoxti = "《 ロック 》";
                MessageBoxButtons MsgBoxStyle = MessageBoxButtons.OK;
                MessageBoxIcon MsgBoxic = MessageBoxIcon.Information;

                MessageBox.Show(MsgBoxst , MsgBoxti , MsgBoxStyle , MsgBoxic);
                return;
            }
            else if (i == -1)
            {
                string MsgBoxst = "基本ファイルは他のコンピュータが使用しています。";
                string MsgBoxti = "《 ロック 》";
                MessageBoxButtons MsgBoxStyle = MessageBoxButtons.OK;
                MessageBoxIcon MsgBoxic = MessageBoxIcon.Information;

                MessageBox.Show(MsgBoxst , MsgBoxti , MsgBoxStyle , MsgBoxic);
                return;
            }

            string sql;

            // A positive closing day filters the master in SQL; 0 or less reads all suppliers, but
            // the sime check below then keeps only rows whose sime equals sime.
            if (sime > 0)
            {
                sql = "select * from 仕れ先マスタデータファイル where sime = " + sime + " order by sime,code";
            }
            else
            {
                sql = "select * from 仕れ先マスタデータファイル order by code";
            }

            m_SIRMAS.Open(sql , db.GetConnection);

            if (m_SIRMAS.EOF() == false)
            {
                wsw = 0;
            }
            else
            {
                wsw = 99;
            }

            if (wsw == 0)
            {
                j = 0;

                // Stops at master end of file or after 3000 codes have been collected; wsw doubles
                // as the end-of-file flag.
                while (j < 3000 && wsw == 0)
                {
                    // Fetches this supplier's data row for the current year (nendo) from the
                    // control record.
                    bf.sirdata_sql = "select * from 仕れ先データファイル where code = " + com.ConvToInt(m_SIRMAS.OReader("code")) + " and nendo =" + cf.cntl_rec.nendo;

                    // A supplier without a data row for the year is skipped entirely and adds
                    // nothing to the totals.
                    if (bf.Sirdata_read() == 0)
                    {
                        if (com.ConvToInt(m_SIRMAS.OReader("sime")) == sime)
                        {
                            // With the filter on, whou starts at 999 and drops to 0 if any of the
                            // six index-0 amounts is nonzero, so a supplier with all six at 0 is
                            // left out.
                            if (zero == 1)
                            {
                                whou = 999;

                                if (bf.sirdata_rec.kuri[0] != 0)
                                {
                                    whou = 0;
                                }
                                if (bf.sirdata_rec.harai[0] != 0)
                                {
                                    whou = 0;
                                }
                                if (bf.sirdata_rec.cyo[0] != 0)
                                {
                                    whou = 0;
                                }
                                if (bf.sirdata_rec.sir[0] != 0)
                                {
                                    whou = 0;
                                }
                                if (bf.sirdata_rec.hen[0] != 0)
                                {
                                    whou = 0;
                                }
                                if (bf.sirdata_rec.zei[0] != 0)
                                {
                                    whou = 0;
                                }
                            }
                            else
                            {
                                whou = 0;
                            }

                            // Only included suppliers add to the running totals and get a slot in
                            // wk_code; j counts them.
                            if (whou == 0)
                            {
                                wkuri = wkuri + bf.sirdata_rec.kuri[0];
                                wwhr = wwhr + bf.sirdata_rec.harai[0];
                                wwcyo = wwcyo + bf.sirdata_rec.cyo[0];
                                wsir = wsir + bf.sirdata_rec.sir[0];
                                when = when + bf.sirdata_rec.hen[0];
                                wzei = wzei + bf.sirdata_rec.zei[0];

                                wk_code[j] = bf.sirdata_rec.code;
                                j = j + 1;
                            }
                        }
                    }

                    // Advances the master even for skipped suppliers, so every master row is
                    // visited once.
                    m_SIRMAS.MoveNext();

                    if (m_SIRMAS.EOF() == false)
                    {
                        wsw = 0;
                    }
                    else
                    {
                        wsw = 99;
                    }
                }
            }

            // j is 0 when nothing was collected, and end then keeps its value of 1.
            if (j > 0)
            {
                end = j;
            }

            // Carry-forward is previous balance minus payments minus adjustments, e.g. kuri 10000,
            // harai 6000, cyo 500 gives 3500.
            wwwchr = wkuri - wwhr - wwcyo;
            // wsw is reused for the closing balance: carry-forward plus sir, hen and zei, e.g.
            // 3500 + 2000 + (-200) + 180 = 5480.
            wsw = wwwchr + wsir + when + wzei;

            fcGrid1.SetCell_ValueNumber(1 , 1 , wkuri);
            // The adjustment column shows harai + cyo together (6000 + 500 = 6500 in the example
            // above).
            fcGrid1.SetCell_ValueNumber(2 , 1 , wwhr + wwcyo);
            fcGrid1.SetCell_ValueNumber(3 , 1 , wwwchr);
            // Purchases and returns share one column, e.g. 2000 + (-200) = 1800.
            fcGrid1.SetCell_ValueNumber(4 , 1 , wsir + when);
            fcGrid1.SetCell_ValueNumber(5 , 1 , wzei);
            fcGrid1.SetCell_ValueNumber(6 , 1 , wsw);

            // グリッド表示
            fcGrid1.GridDisp(false);
        }

        /// <summary>
        /// Writes one detail row per code in wk_code, using the same formulas as the totals, so the
        /// detail rows sum to fcGrid1.
        /// </summary>
        private void data_read()
        {
            int y;

            y = 1;

            int k;

            int wsw;

            // k walks wk_code from index 0 until the first 0 entry; y is the next free grid row
            // and moves only when a row is written.
            for (k = 1; (y <= 3000 && wk_code[k - 1] > 0); ++k)
            {
                bf.sirmas_sql = "select * from 仕れ先マスタデータファイル where code = " + wk_code[k - 1];
                // Both reads run for each code; the master result decides whether the row is
                // written, and the data result decides whether the name is filled.
                wsw = bf.SirMAS_read();

                bf.sirdata_sql = "select * from 仕れ先データファイル where code = " + wk_code[k - 1] + " and nendo =" + cf.cntl_rec.nendo;
                // 仕れ先データファイル
                int wsw2 = bf.Sirdata_read();

                if (wsw == 0)
                {
                    // The code shown comes from the supplier data record that was just read, not
                    // from the master record.
                    fcGrid2.SetCell_ValueNumber(1 , y , bf.sirdata_rec.code);

                    if (wsw2 == 0)
                    {
                        fcGrid2.SetCell_ValueString(2 , y , " " + bf.sirmas_rec.name1);
                    }

                    // Each amount is written only when nonzero; otherwise the cell keeps the 0
                    // that disp_cls stored, which shows blank.
                    if (bf.sirdata_rec.kuri[0] != 0)
                    {
                        fcGrid2.SetCell_ValueNumber(3 , y , bf.sirdata_rec.kuri[0]);
                    }

                    if ((bf.sirdata_rec.harai[0] + bf.sirdata_rec.cyo[0] != 0))
                    {
                        fcGrid2.SetCell_ValueNumber(4 , y , bf.sirdata_rec.harai[0] + bf.sirdata_rec.cyo[0]);
                    }

                    // Per-supplier carry-forward, matching fcGrid1 column 3.
                    int w刷3 = bf.sirdata_rec.kuri[0] - bf.sirdata_rec.harai[0] - bf.sirdata_rec.cyo[0];

                    if (w刷3 != 0)
                    {
                        fcGrid2.SetCell_ValueNumber(5 , y , w刷3);
                    }

                    if (bf.sirdata_rec.sir[0] + bf.sirdata_rec.hen[0] != 0)
                    {
                        fcGrid2.SetCell_ValueNumber(6 , y , bf.sirdata_rec.sir[0] + bf.sirdata_rec.hen[0]);
                    }

                    if (bf.sirdata_rec.zei[0] != 0)
                    {
                        fcGrid2.SetCell_ValueNumber(7 , y , bf.sirdata_rec.zei[0]);
                    }
                    // Per-supplier closing balance, matching fcGrid1 column 6.
                    int w刷4 = w刷3 + bf.sirdata_rec.sir[0] + bf.sirdata_rec.hen[0] + bf.sirdata_rec.zei[0];

                    if (w刷4 != 0)
                    {
                        fcGrid2.SetCell_ValueNumber(8 , y , w刷4);
                    }

                    y = y + 1;
                }
            }

            // グリッド表示
            fcGrid2.GridDisp(false);
        }

        // キー動作
        protected override bool ProcessCmdKey(ref Message msg , Keys keyData)
        {
            // 0x100 and 0x104 are the Windows key-down and system-key-down messages; other
            // messages go straight to the base handler.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                switch (keyData)
                {
                    case Keys.Enter:
                    case Keys.Down:
                        // Enter or Down in the closing-day box reloads with the typed value, in
                        // the same order as button1_Click.
                        if (fcNumber1.Focused == true)
                        {
                            sime = com.ConvToInt(fcNumber1.ValueNumber);
                            returns(sime);
                            disp_cls();
                            end = 1;
                            kakunou(0);
                            data_read();
                            fcNumber1.Focus();
                        }
                        else if (checkBox1.Focused == true)
                        {
                            checkBox1.Focus();
                        }

                        // Returning true consumes Enter/Down, so the key does not also reach the
                        // focused control.
                        return true;

                    // Up keeps or returns focus to the closing-day box, which is the first input.
                    case Keys.Up:
                        if (fcNumber1.Focused == true)
                        {
                            fcNumber1.Focus();
                        }
                        else if (checkBox1.Focused == true)
                        {
                            fcNumber1.Focus();
                        }

                        return true;

                    // F8 and Escape run the button handlers, then return false without passing the
                    // key to the base handler.
                    case Keys.F8:
                        button1_Click(null , null);
                        return false;

                    case Keys.Escape:
                        button2_Click(null , null);
                        return false;
                }
            }

            return base.ProcessCmdKey(ref msg , keyData);
        }

        /// <summary>
        /// Redirects focus away from the date boxes, so they can be set only through returns.
        /// </summary>
        private void fcDate2_Enter(object sender , EventArgs e)
        {
            fcNumber1.Focus();
        }

        private void fcDate3_Enter(object sender , EventArgs e)
        {
            fcNumber1.Focus();
        }

        // 再表示ボタン
        private void button1_Click(object sender , EventArgs e)
        {
            // Updates the sime field from the box before kakunou(0), which reads the field rather
            // than the box.
            sime = com.ConvToInt(fcNumber1.ValueNumber);
            returns(sime);
            disp_cls();
            end = 1;
            kakunou(0);
            data_read();
            fcNumber1.Focus();
        }

        // 取消ボタン
        private void button2_Click(object sender , EventArgs e)
        {
            this.Close();
        }

        // 指定年月日以降
        private void fcDate2_Leave(object sender , EventArgs e)
        {
            // Rejects a date whose last two digits are 00, which includes the cleared value 0, and
            // puts focus back on the box.
            if (com.ConvToInt(fcDate2.ValueNumberDate) % 100 == 0)
            {
                string MsgBox = "日付入力が不正です！！";
                string MsgBoxti = "《 確認 》";
                MessageBoxButtons MsgBoxStyle = MessageBoxButtons.OK;
                MessageBoxIcon MsgBoxic = MessageBoxIcon.Information;

                MessageBox.Show(MsgBox , MsgBoxti , MsgBoxStyle , MsgBoxic);
                fcDate2.Focus();
                return;
            }
        }

        // 指定年月日以前
        private void fcDate3_Leave(object sender , EventArgs e)
        {
            // Same check as fcDate2_Leave, applied to the end date.
            if (com.ConvToInt(fcDate3.ValueNumberDate) % 100 == 0)
            {
                string MsgBox = "日付入力が不正です！！";
                string MsgBoxti = "《 確認 》";
                MessageBoxButtons MsgBoxStyle = MessageBoxButtons.OK;
                MessageBoxIcon MsgBoxic = MessageBoxIcon.Information;

                MessageBox.Show(MsgBox , MsgBoxti , MsgBoxStyle , MsgBoxic);
                fcDate3.Focus();
                return;
            }
        }
    }
}
