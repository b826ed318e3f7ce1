/*
 * Edits the classification master for one fiscal year in a grid. On load the form connects to the
 * database using a path from the local settings, reads the year from the basic file, then sizes
 * and labels the grid, clears it and fills one row per classification ordered by code. Keys and
 * buttons move the cursor through each row's cells, recolor the department code cell and shift
 * rows up for a delete, and function keys call the same handlers as the buttons. Nothing reaches
 * the database until the update button, which deletes the whole year's classification rows, writes
 * back each grid row with a positive code, then closes the form. The fields nendo and cnt set by
 * form_set, and the cursor row y1 set by the grid key handler, are shared state the later handlers
 * depend on.
 */
using System;
using System.Windows.Forms;

namespace 販売管理システム２
{
    public partial class mastar_04 : Form
    {
        /// <summary>
        /// Win32 message identifiers for an ordinary and a system key press; ProcessCmdKey acts
        /// only on these, so key releases and other messages go straight to the base class.
        /// </summary>
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_SYSKEYDOWN = 0x0104;

        private CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        /// <summary>
        /// Recordset for the classification list in form_set and data_read, reused by button4_Click
        /// both for per-code lookups and for running each insert or update it builds.
        /// </summary>
        private CalsaLio.ComDBRecordset m_data = new CalsaLio.ComDBRecordset();
        /// <summary>
        /// Recordset for the basic file row with ID 1, which supplies the fiscal year.
        /// </summary>
        private CalsaLio.ComDBRecordset m_data1 = new CalsaLio.ComDBRecordset();
        /// <summary>
        /// Recordset used only to run the year-wide DELETE before the update writes rows back.
        /// </summary>
        private CalsaLio.ComDBRecordset m_DEL = new CalsaLio.ComDBRecordset();
        private CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
        /// <summary>
        /// Settings reader: local_rec gives the database path and cntl_rec the five department
        /// names shown in the legend labels.
        /// </summary>
        private cfile cf = new cfile();
        /// <summary>
        /// Fiscal year read from the basic file in form_set; each classification query, delete and
        /// write filters on it, and it stays 0 if no basic row is found.
        /// </summary>
        private int nendo = 0;
        /// <summary>
        /// Column and row the grid cursor was on at the last grid key press; button1_Click deletes
        /// row y1, so a delete acts on the row last reached by keyboard, and before any key press
        /// y1 is 0.
        /// </summary>
        private int x1;
        private int y1;
        private int ret;
        /// <summary>
        /// Number of grid data rows, set in form_set from the record count plus spare blank rows;
        /// the clear, delete, update and name-check loops and the last-row checks in navigation all
        /// run up to it.
        /// </summary>
        private int cnt;

        //変数の定義ここまで

        /// <summary>
        /// mastar_04
        /// </summary>
        public mastar_04()
        {
            InitializeComponent();
        }
        //本体側イベント
        /// <summary>
        /// mastar_04_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mastar_04_Load(object sender, EventArgs e)
        {
            // Both settings are read first because the path comes from local_rec and the legend
            // labels below use cntl_rec.
            cf.local_read();
            cf.cntl_read();
            string sqlstr;
            sqlstr = "";
            sqlstr = cf.local_rec.serv_pass;
            // Trailing padding is stripped from the stored path before it is handed to the
            // database object.
            sqlstr = sqlstr.TrimEnd();
            db.path_word = sqlstr;
            try
            {
                // When the connection fails the user is told the data was not found and the
                // hosyu_01 dialog is shown modally; the local settings are then reread and one
                // more connection attempt is made with the new path.
                if (!db.ConnectionDataBase())
                {

                    System.Windows.Forms.MessageBoxButtons Niconfirmity1 = System.Windows.Forms.MessageBoxButtons.OK;
                    System.Windows.Forms.MessageBoxIcon Iconexcraamtion1 = System.Windows.Forms.MessageBoxIcon.Asterisk;
                    System.Windows.Forms.MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", Niconfirmity1, Iconexcraamtion1);
                    hosyu_01 hosyu = new hosyu_01();
                    hosyu.ShowDialog();
                    cf.local_read();
                    sqlstr = cf.local_rec.serv_pass;
                    sqlstr = sqlstr.TrimEnd();
                    db.path_word = sqlstr;
                    db.ConnectionDataBase();
                }
            }
            catch (Exception tt)
            {
                // An exception only shows its message; loading carries on to the labels and the
                // grid.
                MessageBox.Show(tt.Message);
            }
            // Legend: labels 3, 7, 9, 4 and 8 show department codes 1 to 5 as the code, a
            // full-width colon and the trimmed department name. Their background colors match the
            // colors data_read and the key handler give the department code cell, so code 2 shows
            // LightCyan like label7.
            sqlstr = com.ConvToString("1") + "：" + cf.cntl_rec.bumon1.TrimEnd();
            label3.Text = sqlstr;
            sqlstr = com.ConvToString("2") + "：" + cf.cntl_rec.bumon2.TrimEnd();
            label7.Text = sqlstr;
            sqlstr = com.ConvToString("3") + "：" + cf.cntl_rec.bumon3.TrimEnd();
            label9.Text = sqlstr;
            sqlstr = com.ConvToString("4") + "：" + cf.cntl_rec.bumon4.TrimEnd();
            label4.Text = sqlstr;
            sqlstr = com.ConvToString("5") + "：" + cf.cntl_rec.bumon5.TrimEnd();
            label8.Text = sqlstr;


            // Order matters: form_set reads nendo and sets cnt, which disp_cls and data_read both
            // loop over, and GridScroll(1, 1) then puts the cursor on the first data row's code
            // cell.
            form_set();

            disp_cls();
            data_read();
            fcGrid1.GridScroll(1, 1);
            fcGrid1.Focus();
        }
        /// <summary>
        /// データーベースを切断
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void mastar_04_FormClosed(object sender, FormClosedEventArgs e)
        {

            // Disconnects only when the connection reports a nonzero state.
            if (db.GetConnection.State != 0)
            {
                db.UnConnectionDataBase();
            }
        }
        //入力
        //表の見出し
        /// <summary>
        /// form_set
        /// </summary>
        private void form_set()
        {
            // cnt starts at 0 so that an empty or failed list read still yields a grid of spare
            // rows.
            cnt = 0;
            string sqlstr;
            // The fiscal year comes from the basic file row with ID 1; if that row is missing,
            // nendo keeps its previous value.
            sqlstr = "select * from 基本ファイル where ID = " + 1;
            if (m_data1.Open(sqlstr, db.GetConnection) == true)
            {
                if (m_data1.EOF() == false)
                {
                    m_data1.MoveFirst();
                    nendo = com.ConvToInt(m_data1.OReader("nendo"));
                }
            }
            // Same year filter and code order as data_read, so the count taken here matches the
            // rows data_read fills.
            sqlstr = "select * from 分類マスタファイル where nendo  = " + nendo + " order by code";
            m_data.Open(sqlstr, db.GetConnection);
            if (m_data.EOF() == false)
            {
                m_data.MoveFirst();
                cnt = com.ConvToInt(m_data.RecordCount());
            }
            // Spare blank rows for new codes: 50 are added below 100 records and 30 from 100 up.
            // For example 40 records give cnt = 90, 99 give 149 and 100 give 130.
            if (cnt < 100)
            {
                cnt = cnt + 50;
            }
            else
            {
                cnt = cnt + 30;
            }

            // Five data columns hold the code, name, department code, sales target and gross
            // profit target. Row 0 carries the headings and data rows run from 1 to cnt; the width
            // list has six entries while the column count is five.
            fcGrid1.SetGrid_XCount = 5; 
            fcGrid1.SetGrid_YCount = cnt;
            fcGrid1.SetGrid_XWidth = "0,6,24,6,9,9";
            fcGrid1.SetGrid_YHeight = "1,1,1";
            fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid1.SetGrid_DefaultFontSize = 14;
            fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.XY_Scroll;
            fcGrid1.SetGrid_LineColor = System.Drawing.Color.Black;
            fcGrid1.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Edit;
            fcGrid1.SetGrid_Margin = new Padding(5, 1, 5, 1);
            fcGrid1.SetGrid_MouseWheelPageScroll = false;
            fcGrid1.GridMake();
            // Header row 0 is styled across columns 1 to 5 with the same Honeydew as the legend
            // box.
            fcGrid1.SetCell_BackColor(1, 0, 5, 0, System.Drawing.Color.Honeydew);
            fcGrid1.SetCell_ForeColor(1, 0, 5, 0, System.Drawing.Color.Black);
            fcGrid1.SetCell_TextAlign(1, 0, 5, 0, HorizontalAlignment.Center);

            fcGrid1.SetCell_ValueString(1, 0, "分類ＣＤ");
            fcGrid1.SetCell_ValueString(2, 0, "分\u3000類\u3000名");
            fcGrid1.SetCell_ValueString(3, 0, "分門CD");
            fcGrid1.SetCell_ValueString(4, 0, "売上目標");
            fcGrid1.SetCell_ValueString(5, 0, "粗利目標");
            // Only the name column is text and the others are numeric. Zero is hidden in the
            // department and target columns so blank rows stay empty, and IME is on only for names
            // so Japanese can be typed there.
            fcGrid1.SetCell_DataStyle(1, 1, 1, cnt, DorvoZa.Control.FcGrid.eDataStyle.Number);
            fcGrid1.SetCell_DataStyle(3, 1, 3, cnt, DorvoZa.Control.FcGrid.eDataStyle.Number);
            fcGrid1.SetCell_DataStyle(2, 1, 2, cnt, DorvoZa.Control.FcGrid.eDataStyle.Text);
            fcGrid1.SetCell_DataStyle(4, 1, 5, cnt, DorvoZa.Control.FcGrid.eDataStyle.Number);
            fcGrid1.SetCell_Revers(1, 1, 5, cnt, true);
            fcGrid1.SetCell_ZeroDispFlg(3, 1, 3, cnt, false);
            fcGrid1.SetCell_ZeroDispFlg(4, 1, 5, cnt, false);
            fcGrid1.SetCell_ImeMode(1, 1, 1, cnt, ImeMode.Off);
            fcGrid1.SetCell_ImeMode(2, 1, 2, cnt, ImeMode.On);
            fcGrid1.SetCell_ImeMode(3, 1, 5, cnt, System.Windows.Forms.ImeMode.Off);
            fcGrid1.GridDisp(true);
        }
        /// <summary>
        /// 表のクリア
        /// </summary>
        private void disp_cls()
        {
            // Clears every data row from 1 to cnt and whitens all five cells, removing department
            // colors left by earlier reads or key handling.
            for (int i = 1; i <= cnt; i++)
            {
                fcGrid1.SetCell_ValueNumber(1, i, 0);
                fcGrid1.SetCell_ValueString(2, i, "");
                fcGrid1.SetCell_ValueString(3, i, "");
                fcGrid1.SetCell_ValueString(4, i, "");
                fcGrid1.SetCell_ValueString(5, i, "");
                fcGrid1.SetCell_BackColor(1, i, 5, i, System.Drawing.Color.White);
            }
            fcGrid1.GridDisp(false);
            // In the cleared state only search and exit are enabled, the reverse of the state
            // data_read sets.
            button2.Enabled = false;
            button3.Enabled = true;
            button1.Enabled = false;
            button4.Enabled = false;
            button5.Enabled = true;
            button1.BackColor = System.Drawing.SystemColors.Control;
            button2.BackColor = System.Drawing.SystemColors.Control;
            button3.BackColor = System.Drawing.Color.Aquamarine;
            button4.BackColor = System.Drawing.SystemColors.Control;
            button5.BackColor = System.Drawing.Color.Aquamarine;
            // Resets the header input controls, among them fcNumber1, whose value ProcessCmdKey
            // checks on Return and Down.
            this.fcText5.Text = "";
            this.fcNumber5.ValueNumber = 0;
            this.fcNumber6.ValueNumber = 0;
            this.fcDate2.ValueNumberDate = 0;
            this.fcNumber1.ValueNumber = 0;
        }
        /// <summary>
        /// データの表示
        /// </summary>
        private void data_read()
        {
            int no;
            string sqlstr;
            int kk;
            Int32[] mb = new Int32[2];
            Int32[] uri = new Int32[13];
            Int32[] ara = new Int32[13];
            Decimal[] tuk = new Decimal[2];
            Decimal[] tukt = new Decimal[2];
            Int32[] mk = new Int32[2];
            string[] sp = new string[5];

            decimal k;

            // Filling starts at grid row 1 because row 0 holds the headings.
            no = 1;
            kk = fcNumber1.ValueNumberInt;
            Int32 i;
            sqlstr = "select * from 基本ファイル where ID = " + 1;
            m_data1.Open(sqlstr, db.GetConnection);
            if (m_data1.EOF() == false)
            {
            }
            sqlstr = "select * from 分類マスタファイル where nendo  = " + nendo + " order by code";
            m_data.Open(sqlstr, db.GetConnection);
            if (m_data.EOF() == false)
            {
                m_data.MoveFirst();
                while (m_data.EOF() == false)
                {
                    // Each record fills one grid row with its code, name and department code. The
                    // department cell is colored by code (1 Aquamarine, 2 LightCyan, 3 Thistle, 4
                    // LightSalmon, 5 MistyRose, 6 GreenYellow), and any other code leaves the
                    // cell's current color.
                    fcGrid1.SetCell_ValueNumber(1, no, com.ConvToInt(m_data.OReader("code")));
                    fcGrid1.SetCell_ValueString(2, no, com.ConvToString(m_data.OReader("name1")));
                    fcGrid1.SetCell_ValueNumber(3, no, com.ConvToInt(m_data.OReader("bun")));
                    switch (com.ConvToInt(m_data.OReader("bun")))
                    {
                        case 1:
                            string ss;
                            ss = cf.cntl_rec.bumon1;
                            fcGrid1.SetCell_BackColor(3, no, 3, no, System.Drawing.Color.Aquamarine);
                            break;
                        case 2:
                            ss = cf.cntl_rec.bumon2;
                            fcGrid1.SetCell_BackColor(3, no, 3, no, System.Drawing.Color.LightCyan);
                            break;
                        case 3:
                            ss = cf.cntl_rec.bumon3;
                            fcGrid1.SetCell_BackColor(3, no, 3, no, System.Drawing.Color.Thistle);
                            break;
                        case 4:
                            ss = cf.cntl_rec.bumon4;
                            fcGrid1.SetCell_BackColor(3, no, 3, no, System.Drawing.Color.LightSalmon);
                            break;
                        case 5:
                            ss = cf.cntl_rec.bumon5;
                            fcGrid1.SetCell_BackColor(3, no, 3, no, System.Drawing.Color.MistyRose);
                            break;
                        case 6:
                            fcGrid1.SetCell_BackColor(3, no, 3, no, System.Drawing.Color.GreenYellow);
                            break;
                        default:
                            break;
                    }


                    // mkin holds the two targets as comma-terminated text. For "500,300," Split
                    // gives three parts, so k = 3 and the loop runs for i = 0 and 1, setting mk[0]
                    // = 500 and mk[1] = 300; capping k at 3 keeps the loop inside the two-element
                    // mk.
                    sp = com.ConvToString(m_data.OReader("mkin")).Split(',');
                    k = sp.GetLength(0);
                    if (k >= 1)
                    {
                        if (k > 3)
                        {
                            k = 3;
                        }
                        for (i = 0; i < k - 1; i++)
                        {
                            mk[i] = com.ConvToInt(sp[i]);
                        }
                    }
                    // Columns 4 and 5 receive the sales target and gross profit target parsed from
                    // mkin.
                    fcGrid1.SetCell_ValueNumber(4, no, mk[0]);
                    fcGrid1.SetCell_ValueNumber(5, no, mk[1]);

                    no = no + 1;
                    m_data.MoveNext();
                }
            }
            // Data-loaded state: delete, update and exit are enabled, while cancel and search are
            // disabled.
            fcGrid1.GridDisp(false);
            button2.Enabled = false;
            button3.Enabled = false;
            button1.Enabled = true;
            button4.Enabled = true;
            button5.Enabled = true;
            button1.BackColor = System.Drawing.Color.Aquamarine;
            button2.BackColor = System.Drawing.SystemColors.Control;
            button3.BackColor = System.Drawing.SystemColors.Control;
            button4.BackColor = System.Drawing.Color.Aquamarine;
            button5.BackColor = System.Drawing.Color.Aquamarine;
        }

        /// <summary>
        /// ファンクションキー
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only key-down messages are handled. Return and Down are consumed either way: with a
            // positive code in fcNumber1 the list is reread and the cursor returns to cell (1, 1);
            // otherwise focus moves to fcNumber1.
            if (msg.Msg == WM_KEYDOWN || msg.Msg == WM_SYSKEYDOWN)
            {
                switch (keyData)
                {
                    case Keys.Return:
                    case Keys.Down:
                        if (com.ConvToInt(fcNumber1.ValueNumberInt) > 0)
                        {
                            data_read();
                            fcGrid1.GridScroll(1, 1);
                            fcGrid1.Focus();
                        }
                        else
                        {
                            fcNumber1.Focus();
                        }
                        return true;
                    // Up is consumed here so it does no default navigation; when fcNumber1 already
                    // has focus it stays there.
                    case Keys.Up:
                        if (fcNumber1.Focused)
                        {
                            fcNumber1.Focus();
                        }
                        return true;
                    // F3 runs the cancel handler and F12 closes the form. Returning false reports
                    // the key as not handled, so it still goes on to normal processing.
                    case Keys.F3:
                        this.button2_Click(null, null);
                        return false;
                    case Keys.F12:
                        this.button5_Click(null, null);
                        return false;
                    default:
                        break;

                }
            }
            // Every other key and message falls through to the standard command-key handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void fcGrid1_FcGrid_KeyDown(object sender, Keys keyData, DorvoZa.Control.GridEventArgs g)
        {
            int no;
            string ss;

            // A null sender ends the handler before any position is stored.
            if (sender == null)
            {
                return;
            }
            // Keeps the cell the cursor left so that button1_Click knows which row to delete.
            y1 = g.nOldPosY;
            x1 = g.nOldPosX;
            switch (keyData)
            {
                //------ENTER
                case Keys.Return:
                    // Return walks a row left to right: code to name while hantei returns 0 (a
                    // nonzero result would keep the cursor on the code cell), then name to
                    // department code, to sales target, to gross profit target, and on to the next
                    // row's code.
                    if (g.nOldPosX < 3)
                    {
                        if (g.nOldPosX == 1)
                        {
                            if (hantei() == 0)
                            {
                                fcGrid1.GridScroll(g.nOldPosX + 1, g.nOldPosY);
                            }
                            else
                            {
                                fcGrid1.GridScroll(1, g.nOldPosY);
                            }
                        }
                        else
                        {
                            fcGrid1.GridScroll(g.nOldPosX + 1, g.nOldPosY);
                        }
                    }
                    else
                    {
                        // Leaving the department code cell recolors it from the value just typed.
                        // It is whitened first, so a code outside 1 to 6 leaves it white; for
                        // example 4 turns it LightSalmon like label4.
                        if (g.nOldPosX == 3)
                        {
                            fcGrid1.SetCell_BackColor(3, g.nOldPosY, 3, g.nOldPosY, System.Drawing.Color.White);
                            no = com.ConvToInt(fcGrid1.GetCell_ValueInt(3, g.nOldPosY));
                            switch (no)
                            {
                                case 1:
                                    ss = cf.cntl_rec.bumon1;
                                    fcGrid1.SetCell_BackColor(3, g.nOldPosY, 3, g.nOldPosY, System.Drawing.Color.Aquamarine);
                                    break;
                                case 2:
                                    ss = cf.cntl_rec.bumon2;
                                    fcGrid1.SetCell_BackColor(3, g.nOldPosY, 3, g.nOldPosY, System.Drawing.Color.LightCyan);
                                    break;
                                case 3:
                                    ss = cf.cntl_rec.bumon3;
                                    fcGrid1.SetCell_BackColor(3, g.nOldPosY, 3, g.nOldPosY, System.Drawing.Color.Thistle);
                                    break;
                                case 4:
                                    ss = cf.cntl_rec.bumon4;
                                    fcGrid1.SetCell_BackColor(3, g.nOldPosY, 3, g.nOldPosY, System.Drawing.Color.LightSalmon);
                                    break;
                                case 5:
                                    ss = cf.cntl_rec.bumon5;
                                    fcGrid1.SetCell_BackColor(3, g.nOldPosY, 3, g.nOldPosY, System.Drawing.Color.MistyRose);
                                    break;
                                case 6:
                                    fcGrid1.SetCell_BackColor(3, g.nOldPosY, 3, g.nOldPosY, System.Drawing.Color.GreenYellow);
                                    break;
                                default:
                                    break;
                            }
                            // The grid is redrawn so the new color shows before the cursor moves
                            // to the sales target.
                            fcGrid1.GridDisp(false);
                            fcGrid1.GridScroll(4, g.nOldPosY);
                        }
                        else if (g.nOldPosX == 4)
                        {
                            fcGrid1.GridScroll(5, g.nOldPosY);
                        }
                        else if (g.nOldPosX == 5)
                        {
                            // From the gross profit column the cursor wraps to the next row's
                            // code, but on row cnt it stays on column 5.
                            if (g.nOldPosY < cnt)
                            {
                                fcGrid1.GridScroll(1, g.nOldPosY + 1);
                            }
                            else
                            {
                                fcGrid1.GridScroll(5, g.nOldPosY);
                            }
                        }
                    }
                    break;
                //値変更矢印下
                case Keys.Down:
                    // Down and Up recolor the department cell the same way when leaving column 3,
                    // but first whiten both columns 3 and 4, and code 6 colors both of them
                    // GreenYellow.
                    if (g.nOldPosX == 3)
                    {
                        fcGrid1.SetCell_BackColor(3, g.nOldPosY, 4, g.nOldPosY, System.Drawing.Color.White);
                        no = com.ConvToInt(fcGrid1.GetCell_ValueInt(3, g.nOldPosY));
                        switch (no)
                        {
                            case 1:
                                ss = cf.cntl_rec.bumon1;
                                fcGrid1.SetCell_BackColor(3, g.nOldPosY, 3, g.nOldPosY, System.Drawing.Color.Aquamarine);
                                break;
                            case 2:
                                ss = cf.cntl_rec.bumon2;
                                fcGrid1.SetCell_BackColor(3, g.nOldPosY, 3, g.nOldPosY, System.Drawing.Color.LightCyan);
                                break;
                            case 3:
                                ss = cf.cntl_rec.bumon3;
                                fcGrid1.SetCell_BackColor(3, g.nOldPosY, 3, g.nOldPosY, System.Drawing.Color.Thistle);
                                break;
                            case 4:
                                ss = cf.cntl_rec.bumon4;
                                fcGrid1.SetCell_BackColor(3, g.nOldPosY, 3, g.nOldPosY, System.Drawing.Color.LightSalmon);
                                break;
                            case 5:
                                ss = cf.cntl_rec.bumon5;
                                fcGrid1.SetCell_BackColor(3, g.nOldPosY, 3, g.nOldPosY, System.Drawing.Color.MistyRose);
                                break;
                            case 6:
                                fcGrid1.SetCell_BackColor(3, g.nOldPosY, 4, g.nOldPosY, System.Drawing.Color.GreenYellow);
                                break;
                            default:
                                break;
                        }

                        fcGrid1.GridDisp(false);
                    }

                    // Down stops at row cnt instead of moving past the last grid row.
                    if (g.nOldPosY < cnt)
                    {
                        fcGrid1.GridScroll(g.nOldPosX, g.nOldPosY + 1);
                    }
                    else
                    {
                        fcGrid1.GridScroll(g.nOldPosX, cnt);
                    }
                    break;
                //値変更矢印上
                case Keys.Up:
                    if (g.nOldPosX == 3)
                    {
                        fcGrid1.SetCell_BackColor(3, g.nOldPosY, 4, g.nOldPosY, System.Drawing.Color.White);
                        no = com.ConvToInt(fcGrid1.GetCell_ValueInt(3, g.nOldPosY));
                        switch (no)
                        {
                            case 1:
                                ss = cf.cntl_rec.bumon1;
                                fcGrid1.SetCell_BackColor(3, g.nOldPosY, 3, g.nOldPosY, System.Drawing.Color.Aquamarine);
                                break;
                            case 2:
                                ss = cf.cntl_rec.bumon2;
                                fcGrid1.SetCell_BackColor(3, g.nOldPosY, 3, g.nOldPosY, System.Drawing.Color.LightCyan);
                                break;
                            case 3:
                                ss = cf.cntl_rec.bumon3;
                                fcGrid1.SetCell_BackColor(3, g.nOldPosY, 3, g.nOldPosY, System.Drawing.Color.Thistle);
                                break;
                            case 4:
                                ss = cf.cntl_rec.bumon4;
                                fcGrid1.SetCell_BackColor(3, g.nOldPosY, 3, g.nOldPosY, System.Drawing.Color.LightSalmon);
                                break;
                            case 5:
                                ss = cf.cntl_rec.bumon5;
                                fcGrid1.SetCell_BackColor(3, g.nOldPosY, 3, g.nOldPosY, System.Drawing.Color.MistyRose);
                                break;
                            case 6:
                                fcGrid1.SetCell_BackColor(3, g.nOldPosY, 4, g.nOldPosY, System.Drawing.Color.GreenYellow);
                                break;
                            default:
                                break;
                        }
                        fcGrid1.GridDisp(false);
                    }
                    // Up stops at row 1, so the cursor never enters the header row 0.
                    if (g.nOldPosY <= 1)
                    {
                        fcGrid1.GridScroll(g.nOldPosX, 1);
                    }
                    else
                    {
                        fcGrid1.GridScroll(g.nOldPosX, g.nOldPosY - 1);
                    }
                    break;
                //値変更矢印右
                case Keys.Right:
                    // Right from columns 3 to 5 sends the cursor back to the department code cell;
                    // this handler moves nothing for columns 1 and 2.
                    if (g.nOldPosX >= 3)
                    {
                        fcGrid1.GridScroll(3, g.nOldPosY);
                    }
                    break;
                // Function keys pressed in the grid call the same handlers as the buttons: F1
                // cancel, F6 delete, F9 update and F12 exit.
                case Keys.F1:
                    this.button2_Click(null, null);
                    break;
                case Keys.F6:
                    this.button1_Click(null, null);
                    break;
                case Keys.F9:
                    this.button4_Click(null, null);
                    break;
                case Keys.F12:
                    this.button5_Click(null, null);
                    break;
                default:
                    break;
            }

        }
        private void fcGrid1_FcGrid_MouseClick(object sender, MouseEventArgs e, DorvoZa.Control.GridEventArgs g)
        {
        }
        /// <summary>
        /// After each cell move every name in column 2 goes through com.mojisu_Check with the value
        /// 20 and is right-trimmed, so names are reworked before any other handler reads them.
        /// </summary>
        private void fcGrid1_FcGrid_CellMove(object sender, DorvoZa.Control.GridEventArgs g)
        {
            string wk_spn;
            for (int i = 1; i <= cnt; i++)
            {

                wk_spn = com.mojisu_Check(fcGrid1.GetCell_ValueString(2, i), 20);
                wk_spn = wk_spn.TrimEnd();
                fcGrid1.SetCell_ValueString(2, i, wk_spn);
            }
            fcGrid1.GridDisp(false);
        }
        /// <summary>
        /// Runs the same pass when focus leaves the grid, so the last name typed is also processed
        /// before a button click reads the grid.
        /// </summary>
        private void fcGrid1_Leave(object sender, EventArgs e)
        {
            string wk_spn;
            for (int i = 1; i <= cnt; i++)
            {

                wk_spn = com.mojisu_Check(fcGrid1.GetCell_ValueString(2, i), 20);
                wk_spn = wk_spn.TrimEnd();
                fcGrid1.SetCell_ValueString(2, i, wk_spn);
            }
            fcGrid1.GridDisp(false);
        }

        /// <summary>
        /// Check called by the Return handler on the code column; returning 0 lets the cursor go on
        /// to the name column.
        /// </summary>
        private int hantei()
        {
            int retu;

            retu = 0;
            return retu;
        }
        //ボタン
        //削除
        /// <summary>
        /// button1_Click
        /// 　削除ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            int no;
            string mss;
            string ttl;
            System.Windows.Forms.MessageBoxButtons Niconfirmity1 = System.Windows.Forms.MessageBoxButtons.YesNo;
            System.Windows.Forms.MessageBoxIcon Iconexcraamtion1 = System.Windows.Forms.MessageBoxIcon.Question;

            // Acts only if row y1 holds a positive code, and changes the grid alone; the table is
            // changed only when update runs.
            if (fcGrid1.GetCell_ValueInt(1, y1) > 0)
            {
                mss = "削除処理を実行してよろしいですか？";
                ttl = "《 確認 》";
                if (MessageBox.Show(mss, ttl, Niconfirmity1, Iconexcraamtion1) == System.Windows.Forms.DialogResult.No)
                {
                    fcGrid1.Focus();
                    return;
                }
                // Rows below move up by one. For y1 = 3 and cnt = 90, row 3 takes row 4's values
                // and so on until row 89 takes row 90, then row 90 is blanked; only values move,
                // and each cell's background color stays with its row position.
                for (no = y1; no < cnt; no++)
                {
                    fcGrid1.SetCell_ValueNumber(1, no, com.ConvToInt(fcGrid1.GetCell_ValueInt(1, no + 1)));
                    fcGrid1.SetCell_ValueString(2, no, com.ConvToString(fcGrid1.GetCell_ValueString(2, no + 1)));
                    fcGrid1.SetCell_ValueNumber(3, no, com.ConvToInt(fcGrid1.GetCell_ValueInt(3, no + 1)));
                    fcGrid1.SetCell_ValueNumber(4, no, com.ConvToInt(fcGrid1.GetCell_ValueInt(4, no + 1)));
                    fcGrid1.SetCell_ValueNumber(5, no, com.ConvToInt(fcGrid1.GetCell_ValueInt(5, no + 1)));
                }
                fcGrid1.SetCell_ValueNumber(1, cnt, 0);
                fcGrid1.SetCell_ValueString(2, cnt, "");
                fcGrid1.SetCell_ValueNumber(3, cnt, 0);
                fcGrid1.SetCell_ValueNumber(4, cnt, 0);
                fcGrid1.SetCell_ValueNumber(5, cnt, 0);
                fcGrid1.GridDisp(false);
            }
            fcGrid1.Focus();
            return;
        }
        /// <summary>
        /// button2_Click
        /// 　中止処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            // Cancel returns the grid and buttons to the cleared state and focuses the code input.
            disp_cls();
            fcNumber1.Focus();
        }
        /// <summary>
        /// button4_Click
        /// 　更新ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button4_Click(object sender, EventArgs e)
        {
            Int32 i;
            Int32 kk;
            string mss;
            string ttl;
            string sqlstr;
            string tmp_sqlstr;
            Decimal ik;
            System.Windows.Forms.MessageBoxButtons Niconfirmity1 = System.Windows.Forms.MessageBoxButtons.YesNo;
            System.Windows.Forms.MessageBoxIcon Iconexcraamtion1 = System.Windows.Forms.MessageBoxIcon.Question;

            tmp_sqlstr = "";
            mss = "更新処理を実行してよろしいですか？";
            ttl = "《 確認 》";
            // Answering No returns to the grid without writing anything.
            if (MessageBox.Show(mss, ttl, Niconfirmity1, Iconexcraamtion1) == System.Windows.Forms.DialogResult.No)
            {
                fcGrid1.Focus();
                return;
            }

            // The year's rows are removed first, then each grid row with a positive code is
            // written back, so codes removed from the grid leave the table. After the delete, the
            // per-code select finds a row only when an earlier grid row in this same loop wrote
            // that code, and that row is then updated with the later row's values.
            sqlstr = "DELETE * FROM 分類マスタファイル where nendo  = " + nendo;
            m_DEL.Open(sqlstr, db.GetConnection);
            for (i = 1; i <= cnt; i++)
            {
                kk = com.ConvToInt(fcGrid1.GetCell_ValueInt(1, i));
                if (kk > 0)
                {
                    sqlstr = "select * from 分類マスタファイル where nendo  = " + nendo + " and code = " + kk;
                    m_data.Open(sqlstr, db.GetConnection);
                    if (m_data.EOF() == true)
                    {
                        // A new row fills the fourteen listed columns, and the VALUES below must
                        // keep the same count and order.
                        sqlstr = "insert into 分類マスタファイル ( ";
                        sqlstr = sqlstr + "code";
                        sqlstr = sqlstr + ",nendo";
                        sqlstr = sqlstr + ",name1";

                        sqlstr = sqlstr + ",umok";
                        sqlstr = sqlstr + ",amok";
                        sqlstr = sqlstr + ",uri";

                        sqlstr = sqlstr + ",ara";
                        sqlstr = sqlstr + ",mkin";
                        sqlstr = sqlstr + ",szei_hi";

                        sqlstr = sqlstr + ",szei";
                        sqlstr = sqlstr + ",szei_hi1";
                        sqlstr = sqlstr + ",szei1";

                        sqlstr = sqlstr + ",zaikeikbn";
                        sqlstr = sqlstr + ",bun";
                        sqlstr = sqlstr + " ) VALUES ( ";

                        sqlstr = sqlstr + kk;
                        sqlstr = sqlstr + "," + nendo;
                        // Single quotes in the name are doubled so that the name stays one SQL
                        // string literal.
                        sqlstr = sqlstr + ",'" + com.ConvToString(fcGrid1.GetCell_ValueString(2, i)).Replace("'", "''") + "'";

                        tmp_sqlstr = "";
                        // Twelve commas give a text of thirteen empty comma-separated parts,
                        // written to each of umok, amok, uri and ara.
                        for (Int32 ii = 0; ii < 12; ii++)
                        {
                            tmp_sqlstr = tmp_sqlstr + ",";
                        }
                        sqlstr = sqlstr + ",'" + tmp_sqlstr + "'";


                        sqlstr = sqlstr + ",'" + tmp_sqlstr + "'";
                        sqlstr = sqlstr + ",'" + tmp_sqlstr + "'";
                        sqlstr = sqlstr + ",'" + tmp_sqlstr + "'";

                        tmp_sqlstr = "";
                        // mkin gets both targets as comma-terminated text; targets 500 and 300
                        // give '500,300,', the format data_read splits.
                        tmp_sqlstr = com.ConvToString(com.ConvToInt(fcGrid1.GetCell_ValueInt(4, i))) + ",";
                        tmp_sqlstr = tmp_sqlstr + com.ConvToString(com.ConvToInt(fcGrid1.GetCell_ValueInt(5, i))) + ",";
                        sqlstr = sqlstr + ",'" + tmp_sqlstr + "'";

                        // szei_hi is written as 0.
                        sqlstr = sqlstr + "," + com.ConvToInt(0);

                        tmp_sqlstr = "";
                        // szei becomes '0,0,' because both parts are zero. After it come szei_hi1
                        // 0, szei1 ',,', zaikeikbn 1 and the grid's department code for bun.
                        ik = com.ConvToDecimal(0);
                        ik = ik * 1;
                        tmp_sqlstr = com.ConvToString(com.ConvToInt(ik)) + ",";

                        ik = com.ConvToDecimal(0);
                        ik = ik * 1;
                        tmp_sqlstr = tmp_sqlstr + com.ConvToString(com.ConvToInt(ik)) + ",";
                        sqlstr = sqlstr + ",'" + tmp_sqlstr + "'";
                        sqlstr = sqlstr + "," + 0;
                        sqlstr = sqlstr + ",',,'";
                        sqlstr = sqlstr + "," + 1;
                        sqlstr = sqlstr + "," + com.ConvToInt(fcGrid1.GetCell_ValueInt(3, i));
                        sqlstr = sqlstr + ")";

                    }
                    else
                    {
                        // The update path writes only name1, zaikeikbn, bun and mkin and leaves
                        // the other columns as they are.
                        sqlstr = "UPDATE 分類マスタファイル SET ";
                        sqlstr = sqlstr + " name1 = '" + com.ConvToString(fcGrid1.GetCell_ValueString(2, i)).Replace("'", "''") + "'";
                        sqlstr = sqlstr + ",zaikeikbn = " + 1;
                        sqlstr = sqlstr + ",bun = " + com.ConvToInt(fcGrid1.GetCell_ValueInt(3, i));
                        tmp_sqlstr = "";
                        tmp_sqlstr = com.ConvToString(com.ConvToInt(fcGrid1.GetCell_ValueInt(4, i))) + ",";
                        tmp_sqlstr = tmp_sqlstr + com.ConvToString(com.ConvToInt(fcGrid1.GetCell_ValueInt(5, i))) + ",";
                        sqlstr = sqlstr + ",mkin = '" + tmp_sqlstr + "'";

                        sqlstr = sqlstr + " where nendo  = " + nendo + " and code = " + kk;
                    }
                    // The same recordset runs the statement just built, whether it is an insert or
                    // an update.
                    m_data.Open(sqlstr, db.GetConnection);
                }
            }
            mss = "更新しました！";
            ttl = "《 確認 》";
            Niconfirmity1 = System.Windows.Forms.MessageBoxButtons.OK;
            Iconexcraamtion1 = System.Windows.Forms.MessageBoxIcon.Asterisk;
            MessageBox.Show(mss, ttl, Niconfirmity1, Iconexcraamtion1);
            // After the completion message the form closes instead of reloading the grid.
            this.Close();
        }
        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// button5_Click
        /// 　終了ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button5_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// button3_Click
        /// 検索ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button3_Click(object sender, EventArgs e)
        {
            // The search dialog opens modally with code1 = 1. A positive code it returns goes into
            // fcNumber1 and the list is reread; otherwise focus goes to fcNumber1.
            kensaku_4_1 frm = new kensaku_4_1();
            frm.code1 = 1;
            frm.ShowDialog();
            if (frm.code > 0)
            {
                fcNumber1.ValueNumber = frm.code;
                data_read();
                fcGrid1.Focus();
            }
            else
            {
                fcNumber1.Focus();
            }
        }
        private void fcNumber1_Enter(object sender, EventArgs e)
        {
            // fcNumber1 is tinted while it has focus, and its Leave handler sets it back to white.
            fcNumber1.BackColor = System.Drawing.Color.AliceBlue;
        }

        private void fcNumber1_Leave(object sender, EventArgs e)
        {
            fcNumber1.BackColor = System.Drawing.Color.White;
        }

        
    }
}
