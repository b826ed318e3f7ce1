/*
 * Shows one customer's figures as a grid with three columns (締日, 月次, 年次) and nine figure rows,
 * lets the user edit them, and writes them back to 得意先データファイル. On load the form connects through
 * db, fills the date with today and the customer box with code1, builds the grid in form_set, and
 * fills it in data_read. The month and customer navigation buttons change the shown month or code1
 * and then run data_read again. code1 and cf.cntl_rec.nendo are the shared key for every read and
 * for the save. kin_keisan recalculates the balance row after edits, and button6_Click stores rows
 * 1..8 as comma-joined strings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CalsaLio;

namespace 販売管理システム２
{
    public partial class mastar_06_sub1 : Form
    {
        /// <summary>
        /// Built in Load from db and bf; data_read calls it to rebuild the aggregated figures
        /// before they are read back from the tables.
        /// </summary>
        Class_keisan1 ks;
        
        /// <summary>
        /// Holds the local settings, whose serv_pass gives the database location, and the control
        /// record, whose nendo selects which year's data row is read and saved.
        /// </summary>
        cfile cf = new cfile();
        CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        /// <summary>
        /// Used for every 得意先マスタファイル query: the name lookup in data_read and the previous and next
        /// customer searches.
        /// </summary>
        CalsaLio.ComDBRecordset m_data = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_data1 = new CalsaLio.ComDBRecordset();
        /// <summary>
        /// Used for the 得意先データファイル row of code1 and the current year, both when reading it and when
        /// running the update or insert.
        /// </summary>
        CalsaLio.ComDBRecordset m_data2 = new CalsaLio.ComDBRecordset();   //得意先
        CalsaLio.ComDBRecordset m_wtokdata = new CalsaLio.ComDBRecordset();
        /// <summary>
        /// One connection for the whole form: opened in Load, handed to bf and ks, and disconnected
        /// in FormClosed.
        /// </summary>
        CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();

        Class_CntlData bf;

        /// <summary>
        /// Customer code for everything the form reads and writes. Load copies it into fcNumber1,
        /// and the &lt;&lt; and &gt;&gt; buttons overwrite it.
        /// </summary>
        public int code1;
        string path;

        public mastar_06_sub1()
        {
            InitializeComponent();
        }

        private void mastar_06_sub1_Load(object sender, EventArgs e)
        {
            // bf and ks receive db before the connection is opened. Both must exist before
            // data_read runs at the end of Load.
            bf = new Class_CntlData(db);
            ks = new Class_keisan1(db, bf);
            cf.local_read();
            cf.cntl_read();

            // The database location comes from the local settings. Trailing blanks are trimmed
            // before it is given to db.
            path = cf.local_rec.serv_pass;
            path = path.TrimEnd();
            db.path_word = path;
            // If the first connect fails, the user picks the data location in hosyu_01. The
            // settings are then re-read and a second connect is made, and its result is not
            // checked. Exceptions from either attempt are only shown in a message box, and Load
            // goes on to build and fill the grid.
            try
            {
                // データベースに接続
                if (db.ConnectionDataBase() == false)
                {
                    // データベース接続失敗
                    System.Windows.Forms.MessageBoxButtons buttons = System.Windows.Forms.MessageBoxButtons.OK;
                    System.Windows.Forms.MessageBoxIcon icon = System.Windows.Forms.MessageBoxIcon.Information;
                    System.Windows.Forms.MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", buttons, icon);
                    hosyu_01 f1 = new hosyu_01();
                    f1.ShowDialog();

                    // データベースに接続
                    cf.local_read();
                    path = cf.local_rec.serv_pass;
                    path = path.TrimEnd();
                    db.path_word = path;
                    db.ConnectionDataBase();
                }
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message);
            }

            // Date as a yyyymmdd integer: 13 Nov 2024 gives 2024*10000 + 11*100 + 13 = 20241113.
            // fcDate1 shows only the year and month of it.
            DateTime today = DateTime.Today;
            int date = today.Year * 10000 + today.Month * 100 + today.Day;
            fcDate1.ValueNumberDate = date;
            fcNumber1.ValueNumber = code1;

            // form_set has to run first, because it creates the grid and the header cells that
            // data_read fills.
            form_set();         //グリット表示
            data_read();        //データ読み込んで表示

            // button2 (next month) keeps the default colour while the other buttons are
            // highlighted.
            button1.BackColor = Color.Aquamarine;
            button2.BackColor = SystemColors.Control;
            button3.BackColor = Color.Aquamarine;
            button4.BackColor = Color.Aquamarine;
            button5.BackColor = Color.Aquamarine;
            button6.BackColor = Color.Aquamarine;
        }

        private void mastar_06_sub1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disconnects only when the connection reports a nonzero state.
            if (db.GetConnection.State != 0)
            {
                // データベース切断
                db.UnConnectionDataBase();
            }
        }
        /// <summary>
        /// Builds a grid whose cell indices run 0..3 across and 0..9 down. Row 0 and column 0 are
        /// headers. Cells (1..3, 1..9) are number cells with thousands separators that show nothing
        /// for zero. The styling calls come after GridMake has built the cells.
        /// </summary>
        private void form_set()
        {
            fcGrid1.SetGrid_XCount = 3;
            fcGrid1.SetGrid_YCount = 9;
            fcGrid1.SetGrid_XWidth = "10,10,10,10";
            fcGrid1.SetGrid_YHeight = "1,1,1";
            fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid1.SetGrid_DefaultFontSize = (float)14.0;
            fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.XY_Scroll;
            fcGrid1.SetGrid_LineColor = Color.Black;
            fcGrid1.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Edit;
            fcGrid1.SetGrid_Margin = new Padding(5, 1, 5, 1);

            fcGrid1.GridMake();
            //セルの位置
            fcGrid1.SetCell_BackColor(0, 0, 3, 0, Color.Honeydew);
            fcGrid1.SetCell_ForeColor(0, 0, 3, 0, Color.Black);
            fcGrid1.SetCell_TextAlign(0, 0, 3, 0, HorizontalAlignment.Center);
            //
            fcGrid1.SetCell_BackColor(0, 1, 0, 9, Color.LightCyan);
            fcGrid1.SetCell_ForeColor(0, 1, 0, 9, Color.Black);
            fcGrid1.SetCell_TextAlign(0, 1, 0, 9, HorizontalAlignment.Center);
            //
            //入力タイプ＆入力制限＆書式設定
            fcGrid1.SetCell_DataStyle(1, 1, 3, 9, DorvoZa.Control.FcGrid.eDataStyle.Number);
            fcGrid1.SetCell_ZeroDispFlg(1, 1, 3, 9, false);
            fcGrid1.SetCell_CustomFormat(1, 1, 3, 9, "###,###,###,###");
            //

            fcGrid1.SetCell_ValueString(1, 0, "締日");
            fcGrid1.SetCell_ValueString(2, 0, "月次");
            fcGrid1.SetCell_ValueString(3, 0, "年次");
            //
            fcGrid1.SetCell_ValueString(0, 1, "伝票枚数");
            fcGrid1.SetCell_ValueString(0, 2, "前回繰越");
            fcGrid1.SetCell_ValueString(0, 3, "入金金額");
            fcGrid1.SetCell_ValueString(0, 4, "調整金額");
            fcGrid1.SetCell_ValueString(0, 5, "売上金額");
            fcGrid1.SetCell_ValueString(0, 6, "返品値引");
            fcGrid1.SetCell_ValueString(0, 7, "粗利金額");
            fcGrid1.SetCell_ValueString(0, 8, "消費税");
            fcGrid1.SetCell_ValueString(0, 9, "差引残高");
            fcGrid1.GridDisp(true);
        }

        /// <summary>
        /// Refreshes the grid for code1. It first has ks rebuild the figures, then reads the
        /// customer name and the year's data row, spreads each comma-joined column over grid
        /// columns 1..3, and computes row 9. If the master row or the data row is missing, the grid
        /// is only redrawn.
        /// </summary>
        private void data_read()
        {
            //sei_data_set(①得意先 ②締日 ③請求年月日)
            int ym, ymd, i;
            int[] den = new int[3] { 0, 0, 0 };
            int[] kuri = new int[3] { 0, 0, 0 };
            int[] nyu = new int[3] { 0, 0, 0 };
            int[] cyo = new int[3] { 0, 0, 0 };
            int[] uri = new int[3] { 0, 0, 0 };
            int[] hen = new int[3] { 0, 0, 0 };
            int[] ara = new int[3] { 0, 0, 0 };
            int[] zei = new int[3] { 0, 0, 0 };
            string sql;

            DateTime today = DateTime.Today;
            ymd = today.Year * 10000 + today.Month * 100 + today.Day;

            // First day of the shown month by integer division: 20241113 / 100 * 100 + 1 =
            // 20241101.
            ym = com.ConvToInt(fcDate1.ValueNumberDate)/100*100 +1;

            // sei_data_set receives today's date, while tok_data_set and tok_yy_data_set receive
            // the first of the shown month (and the control year for the yearly one).
            ks.sei_data_set(code1, 0, ymd);         //表示 ①得意先 ②締日 ③請求日年　月
            ks.tok_data_set(code1, 0, 0, ym);   //選択年の月間を集計 月次繰越得意先分ファイルを作る
            ks.tok_yy_data_set(code1, 0, (int)cf.cntl_rec.nendo, ym);

            // Codes are numeric, so code1 is joined into the SQL text without quotes.
            sql = "select * from 得意先マスタファイル where code " + " = " + code1;
            m_data.Open(sql, db.GetConnection);
            if (m_data.EOF() == false)
            {
                fcText2.Text = com.ConvToString(m_data.OReader("name1"));

                sql = "select * from 得意先データファイル where code " + " = " + code1 + " and nendo = " + cf.cntl_rec.nendo;
                m_data2.Open(sql, db.GetConnection);
                if (m_data2.EOF() == false)
                {
                    // Each column holds text like "3,5,40," as written by button6_Click. Split
                    // gives four parts, the last one empty. The loop stores parts 0..len-2 into
                    // the three slots, so the trailing empty part is skipped.
                    string[] lists = com.ConvToString(m_data2.OReader("den")).Split(',');

                    var len = lists.GetLength(0);             // 配列要素数の表示 
                    if (len >= 1)
                    {
                        for (i = 1; i < len; i++)
                        {
                            den[i-1] = com.ConvToInt(lists[i - 1]);               //数値変換して表示
                        }
                    }

                    lists = com.ConvToString(m_data2.OReader("kuri")).Split(',');

                    len = lists.GetLength(0);             // 配列要素数の表示 
                    if (len >= 1)
                    {
                        for (i = 1; i < len; i++)
                        {
                            kuri[i - 1] = com.ConvToInt(lists[i - 1]);               //数値変換して表示
                        }
                    }

                    lists = com.ConvToString(m_data2.OReader("nyu")).Split(',');

                    len = lists.GetLength(0);             // 配列要素数の表示 
                    if (len >= 1)
                    {
                        for (i = 1; i < len; i++)
                        {
                            nyu[i-1] = com.ConvToInt(lists[i-1]);               //数値変換して表示
                        }
                    }
                    lists = com.ConvToString(m_data2.OReader("cyo")).Split(',');

                    len = lists.GetLength(0);             // 配列要素数の表示 
                    if (len >= 1)
                    {
                        for (i = 1; i < len; i++)
                        {
                            cyo[i - 1] = com.ConvToInt(lists[i - 1]);               //数値変換して表示
                        }
                    }
                    lists = com.ConvToString(m_data2.OReader("uri")).Split(',');

                    len = lists.GetLength(0);             // 配列要素数の表示 
                    if (len >= 1)
                    {
                        for (i = 1; i < len; i++)
                        {
                            uri[i - 1] = com.ConvToInt(lists[i - 1]);               //数値変換して表示
                        }
                    }
                    lists = com.ConvToString(m_data2.OReader("hen")).Split(',');

                    len = lists.GetLength(0);             // 配列要素数の表示 
                    if (len >= 1)
                    {
                        for (i = 1; i < len; i++)
                        {
                            hen[i - 1] = com.ConvToInt(lists[i - 1]);               //数値変換して表示
                        }
                    }
                    lists = com.ConvToString(m_data2.OReader("ara")).Split(',');

                    len = lists.GetLength(0);             // 配列要素数の表示 
                    if (len >= 1)
                    {
                        for (i = 1; i < len; i++)
                        {
                            ara[i - 1] = com.ConvToInt(lists[i - 1]);               //数値変換して表示
                        }
                    }
                    lists = com.ConvToString(m_data2.OReader("zei")).Split(',');

                    len = lists.GetLength(0);             // 配列要素数の表示 
                    if (len >= 1)
                    {
                        for (i = 1; i < len; i++)
                        {
                            zei[i - 1] = com.ConvToInt(lists[i - 1]);               //数値変換して表示
                        }
                    }

                    for (i = 1; i <= 3; i++)
                    {
                        fcGrid1.SetCell_ValueNumber(i, 1, den[i-1]);
                        fcGrid1.SetCell_ValueNumber(i, 2, kuri[i - 1]);
                        fcGrid1.SetCell_ValueNumber(i, 3, nyu[i - 1]);
                        fcGrid1.SetCell_ValueNumber(i, 4, cyo[i - 1]);
                        fcGrid1.SetCell_ValueNumber(i, 5, uri[i - 1]);
                        fcGrid1.SetCell_ValueNumber(i, 6, hen[i - 1]);
                        fcGrid1.SetCell_ValueNumber(i, 7, ara[i - 1]);
                        fcGrid1.SetCell_ValueNumber(i, 8, zei[i - 1]);
                        // Balance is kuri - (nyu + cyo) + uri + hen + zei. For example, 1000 -
                        // (300 + 50) + 500 + (-20) + 50 = 1180. hen is added, not subtracted, and
                        // den and ara play no part.
                        var zan = kuri[i - 1] - (nyu[i - 1] + cyo[i - 1]) + uri[i - 1] + hen[i - 1] + zei[i - 1];
                        fcGrid1.SetCell_ValueNumber(i, 9, zan);
                    }
                }
            }
            fcGrid1.GridDisp(false);
        }

        /// <summary>
        /// Previous month. The date is first set to day 1, so the step back starts from a day every
        /// month has. For example, 20241113 becomes 20241101, and AddDateTime(date, 0, -1, 0) then
        /// gives the month before. The grid is reloaded for the new month.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            int date = com.ConvToInt(fcDate1.ValueNumberDate);
            date = date/100*100+1;
            date = com.AddDateTime(date, 0, -1, 0);
            fcDate1.ValueNumberDate = date;
            data_read();
        }

        /// <summary>
        /// Next month: same day-1 normalisation, then AddDateTime with +1 in the month position,
        /// then a reload.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            int date = com.ConvToInt(fcDate1.ValueNumberDate);
            date = date / 100 * 100 + 1;
            date = com.AddDateTime(date, 0, 1, 0);
            fcDate1.ValueNumberDate = date;
            data_read();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Previous customer. It reads every master code &lt;= current-1 in ascending order and
        /// keeps the last one, which is the largest code below the current one. If there is none,
        /// it wraps to the highest code in the table. With codes 5, 8 and 12: from 8 it goes to 5,
        /// and from 5 it wraps to 12. If the table is empty, code stays at current-1. Focus then
        /// returns to button1.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            int code = fcNumber1.ValueNumberInt;
            string sql;
            code = fcNumber1.ValueNumberInt - 1;
            sql = "select * from 得意先マスタファイル where code " + " <= " + code + " ORDER BY code";
            m_data.Open(sql, db.GetConnection);
            if (m_data.EOF() == false)
            {
                m_data.MoveFirst(); 
                while (m_data.EOF() == false)
                {
                    code = com.ConvToInt(m_data.OReader("code"));
                    m_data.MoveNext();
                }
            }
            else
            {
                sql = "select * from 得意先マスタファイル order by code";
                m_data.Open(sql, db.GetConnection);
                if (m_data.EOF() == false)
                {
                    code = 0;
                    m_data.MoveFirst();
                    while (m_data.EOF() == false)
                    {
                        code = com.ConvToInt(m_data.OReader("code"));
                        m_data.MoveNext();
                    }
                }
            }
            fcNumber1.ValueNumberInt = code;
            code1 = code;
            data_read();
            button1.Focus();
        }

        /// <summary>
        /// Next customer. It takes the first row the query returns among codes &gt;= current+1. If
        /// there is none, it wraps to the first code in ascending order. With codes 5, 8 and 12:
        /// from 8 it goes to 12, and from 12 it wraps to 5. code1 and fcNumber1 are updated before
        /// data_read.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            int code = fcNumber1.ValueNumberInt;
            string sql;
            code = fcNumber1.ValueNumberInt + 1;
            sql = "select * from 得意先マスタファイル where code " + " >= " + code;
            m_data.Open(sql, db.GetConnection);
            if (m_data.EOF() == false)
            {
                m_data.MoveFirst();
                code = com.ConvToInt(m_data.OReader("code"));
            }
            else
            {
                sql = "select * from 得意先マスタファイル order by code";
                m_data.Open(sql, db.GetConnection);
                if (m_data.EOF() == false)
                {
                    code = 0;
                    m_data.MoveFirst();
                    code = com.ConvToInt(m_data.OReader("code"));
                }
            }
            fcNumber1.ValueNumberInt = code;
            code1 = code;
            data_read();
            button1.Focus();
            return;
        }
        /// <summary>
        /// F3, F4 and Esc act on key-down anywhere in the form by calling the button handlers with
        /// null arguments; those handlers do not use their arguments. false is returned, so the key
        /// is not marked handled. F9 is not routed here; it reaches button6_Click only through the
        /// grid key handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (msg.Msg == 256 || msg.Msg == 260)	// WM_KEYDOWN or WM_SYSKEYDOWN
            {
                switch (keyData)
                {
                    case Keys.F3:
                        button1_Click(null, null);
                        return false;
                    case Keys.F4:
                        button2_Click(null, null);
                        return false;
                    case Keys.Escape:
                        button3_Click(null, null);
                        return false;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The customer, name and date boxes are display-only. Entering any of them sends focus to
        /// button1, so the customer changes only through &lt;&lt; and &gt;&gt;, and the month only
        /// through the month buttons or F3/F4.
        /// </summary>
        private void fcNumber1_Enter(object sender, EventArgs e)
        {
            fcNumber1.BackColor = Color.AliceBlue;
            button1.Focus();
            return;
        }

        private void fcNumber1_Leave(object sender, EventArgs e)
        {
            fcNumber1.BackColor = Color.White;
        }

        private void fcText2_Enter(object sender, EventArgs e)
        {
            button1.Focus();
            return;
        }

        private void fcDate1_Enter(object sender, EventArgs e)
        {
            button1.Focus();
            return;
        }

        private void fcGrid1_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter recalculates through kin_keisan, then calls GridScroll with the next X (nOldPosX +
        /// 1, held at 3 once past 2) and 2. From X 1 that gives 2, and from X 3 it stays at 3. Up
        /// and Down call GridScroll with 2 and the old Y. F3, F4, F9 and Esc go to the same
        /// handlers as the buttons.
        /// </summary>
        private void fcGrid1_FcGrid_KeyDown(object sender, Keys keyData, DorvoZa.Control.GridEventArgs g)
        {
            if (sender == null) { return; }
            switch (keyData)
            {
                case Keys.Enter:    //エンターキー押下時
                    kin_keisan();

                    if (g.nOldPosX <= 2)
                    {
                        fcGrid1.GridScroll(g.nOldPosX + 1, 2);
                    }
                    else { fcGrid1.GridScroll(3, 2); }
                    break;
                case Keys.Down: //↓キー押下時
                    fcGrid1.GridScroll(2, g.nOldPosY);
                    break;
                case Keys.Up: //↑キー押下時
                    fcGrid1.GridScroll(2, g.nOldPosY);
                    break;
                case Keys.F3:
                    button1_Click(null, null);
                    break;
                case Keys.F4:
                    button2_Click(null, null);
                    break;
                case Keys.F9:
                    button6_Click(null, null);
                    break;
                case Keys.Escape:
                    button3_Click(null, null);
                    break;
            }
        }

        /// <summary>
        /// Recomputes balances from what is currently in the grid. It reads rows 1..8 of each
        /// column as integers, writes those integers back, and sets row 9 with the same formula as
        /// data_read. Nothing is saved here; button6_Click does that.
        /// </summary>
        private void kin_keisan()
        {
            int i;
            int zan = 0;
            int[] den = new int[3] { 0, 0, 0 };
            int[] kuri = new int[3] { 0, 0, 0 };
            int[] nyu = new int[3] { 0, 0, 0 };
            int[] cyo = new int[3] { 0, 0, 0 };
            int[] uri = new int[3] { 0, 0, 0 };
            int[] hen = new int[3] { 0, 0, 0 };
            int[] ara = new int[3] { 0, 0, 0 };
            int[] zei = new int[3] { 0, 0, 0 };

            for (i = 1; i <= 3; i++)
            {
                den[i-1] = com.ConvToInt(fcGrid1.GetCell_ValueInt(i, 1));
                kuri[i-1] = com.ConvToInt(fcGrid1.GetCell_ValueInt(i, 2));
                nyu[i-1] = com.ConvToInt(fcGrid1.GetCell_ValueInt(i, 3));
                cyo[i-1] = com.ConvToInt(fcGrid1.GetCell_ValueInt(i, 4));
                uri[i-1] = com.ConvToInt(fcGrid1.GetCell_ValueInt(i, 5));
                hen[i-1] = com.ConvToInt(fcGrid1.GetCell_ValueInt(i, 6));
                ara[i-1] = com.ConvToInt(fcGrid1.GetCell_ValueInt(i, 7));
                zei[i-1] = com.ConvToInt(fcGrid1.GetCell_ValueInt(i, 8));
                fcGrid1.SetCell_ValueNumber(i, 1, den[i-1]);
                fcGrid1.SetCell_ValueNumber(i, 2, kuri[i-1]);
                fcGrid1.SetCell_ValueNumber(i, 3, nyu[i-1]);
                fcGrid1.SetCell_ValueNumber(i, 4, cyo[i-1]);
                fcGrid1.SetCell_ValueNumber(i, 5, uri[i-1]);
                fcGrid1.SetCell_ValueNumber(i, 6, hen[i-1]);
                fcGrid1.SetCell_ValueNumber(i, 7, ara[i-1]);
                fcGrid1.SetCell_ValueNumber(i, 8, zei[i-1]);

                zan = kuri[i-1] - (nyu[i-1] + cyo[i-1]) + uri[i-1] + hen[i-1] + zei[i-1];
                fcGrid1.SetCell_ValueNumber(i, 9, zan);
            }
            fcGrid1.GridDisp(false);
            return;
        }
        /// <summary>
        /// A click recalculates first. Unless the click was at Y 2, it then calls GridScroll with
        /// the clicked X and 2.
        /// </summary>
        private void fcGrid1_FcGrid_MouseClick(object sender, MouseEventArgs e, DorvoZa.Control.GridEventArgs g)
        {
            kin_keisan();
            if (g.nClickY != 2)
            {
                fcGrid1.GridScroll(g.nClickX, 2);
            }
        }

        /// <summary>
        /// Saves the grid for code1 and the current year. Rows 1..8 of columns 1..3 become eight
        /// strings, one per figure, each value followed by a comma: den values 3, 5 and 40 give
        /// "3,5,40,". Row 9 is not stored, because data_read recomputes it.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            int[] den = new int[3] { 0, 0, 0 };
            int[] kuri = new int[3] { 0, 0, 0 };
            int[] nyu = new int[3] { 0, 0, 0 };
            int[] cyo = new int[3] { 0, 0, 0 };
            int[] uri = new int[3] { 0, 0, 0 };
            int[] hen = new int[3] { 0, 0, 0 };
            int[] ara = new int[3] { 0, 0, 0 };
            int[] zei = new int[3] { 0, 0, 0 };
            int i;
            string sql;
            string sql1;
            string sql2;
            string sql3;
            string sql4;
            string sql5;
            string sql6;
            string sql7;

            for (i = 1; i <= 3; i++)
            {
                den[i-1] = com.ConvToInt(fcGrid1.GetCell_ValueInt(i, 1));
                kuri[i-1] = com.ConvToInt(fcGrid1.GetCell_ValueInt(i, 2));
                nyu[i-1] = com.ConvToInt(fcGrid1.GetCell_ValueInt(i, 3));
                cyo[i-1] = com.ConvToInt(fcGrid1.GetCell_ValueInt(i, 4));
                uri[i-1] = com.ConvToInt(fcGrid1.GetCell_ValueInt(i, 5));
                hen[i-1] = com.ConvToInt(fcGrid1.GetCell_ValueInt(i, 6));
                ara[i-1] = com.ConvToInt(fcGrid1.GetCell_ValueInt(i, 7));
                zei[i-1] = com.ConvToInt(fcGrid1.GetCell_ValueInt(i, 8));
            }
            //登録SQL作成---------------------------------------------------------------------------------
            sql = "";
            sql1 = "";
            sql2 = "";
            sql3 = "";
            sql4 = "";
            sql5 = "";
            sql6 = "";
            sql7 = "";
            // The comma after the third value leaves the empty last part that data_read's Split
            // loop expects and skips.
            for (i = 0; i < 3; i++)
            {
                sql = sql + com.ConvToString(den[i]) + ",";
                sql1 = sql1 + com.ConvToString(kuri[i]) + ",";
                sql2 = sql2 + com.ConvToString(nyu[i]) + ",";
                sql3 = sql3 + com.ConvToString(cyo[i]) + ",";
                sql4 = sql4 + com.ConvToString(uri[i]) + ",";
                sql5 = sql5 + com.ConvToString(hen[i]) + ",";
                sql6 = sql6 + com.ConvToString(ara[i]) + ",";
                sql7 = sql7 + com.ConvToString(zei[i]) + ",";
            }
            string xw = "select * from 得意先データファイル where code " + " = " + code1 +  " and nendo = " + cf.cntl_rec.nendo ;
            m_data2.Open(xw, db.GetConnection);
            // An existing row for this customer and year is updated. When no row exists (a
            // customer not yet saved in the master), one is inserted with these figures.
            if (m_data2.EOF() == false)
            {
                xw = "UPDATE 得意先データファイル SET ";
                xw = xw + " den = '" + sql + "'";
                xw = xw + ",kuri = '" + sql1 + "'";
                xw = xw + ",nyu = '" + sql2 + "'";
                xw = xw + ",cyo = '" + sql3 + "'";
                xw = xw + ",uri = '" + sql4 + "'";
                xw = xw + ",hen = '" + sql5 + "'";
                xw = xw + ",ara = '" + sql6 + "'";
                xw = xw + ",zei = '" + sql7 + "'";
                xw = xw + " where nendo = " + cf.cntl_rec.nendo + " and code = " + code1;
                m_data2.Open(xw, db.GetConnection);
            }
            else
            {
                // Values are passed as parameters in placeholder order: code, nendo, then the
                // eight strings in the same order as the column list.
                m_data2.Open("insert into 得意先データファイル ( code, nendo, den, kuri, nyu, cyo, uri, hen, ara, zei ) VALUES ( ?, ?, ?, ?, ?, ?, ?, ?, ?, ? )", db.GetConnection, code1, (int)cf.cntl_rec.nendo, sql, sql1, sql2, sql3, sql4, sql5, sql6, sql7);
            }
            string msg = "登録完了しました。";
            string caption = "《 確認 》";
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            MessageBoxIcon icon = MessageBoxIcon.Information;

            MessageBox.Show(msg, caption, buttons, icon);
            // The confirmation is shown after either branch, and focus then returns to the grid so
            // editing can continue.
            fcGrid1.Focus();
        }
    }
}
