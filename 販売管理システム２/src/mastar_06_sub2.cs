/*
 * Shows one customer's twelve monthly figures for a year (sales, returns and discounts, receipts,
 * adjustments, consumption tax, gross profit and profit rate) in a grid, with a total row. Load
 * connects to the database and can offer a settings dialog if the first connect fails. It then
 * sets the year to today and the customer to code1, and form_set lays out the grid and its month
 * labels before data_read fills in the figures. The year buttons (and F3/F4) shift the displayed
 * year, and << and >> step to the neighbouring customer code with wraparound; each change ends in
 * data_read.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace 販売管理システム２
{
    public partial class mastar_06_sub2 : Form
    {
        CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        cfile cf = new cfile();
        /// <summary>
        /// m_data is opened again for each 基本ファイル read in form_set and data_read and for the code
        /// scans in button4_Click and button5_Click; m_data1 and m_data2 serve only data_read.
        /// </summary>
        CalsaLio.ComDBRecordset m_data = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_data1 = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_data2 = new CalsaLio.ComDBRecordset();
        /// <summary>
        /// One connection object, shared by the recordsets and by ks, which is built with it in
        /// Load; it is connected in Load and disconnected in FormClosed.
        /// </summary>
        CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();

        Class_keisan1 ks;
        /// <summary>
        /// Customer code to show; Load copies it into fcNumber1, so the opener sets it before
        /// showing the form, and button4_Click/button5_Click replace it.
        /// </summary>
        public int code1;
        string path;
        /// <summary>
        /// Only elements 0 and 1 are filled, from the comma-separated hizuke column of 基本ファイル ID 1;
        /// element 0 is read as a yyyymmdd value whose month digits choose the first grid row, and
        /// element 1 is passed to ks.tok_data_set.
        /// </summary>
        int[] hizuke = new int[10];
        public mastar_06_sub2()
        {
            InitializeComponent();
        }
        private void mastar_06_sub2_Load(object sender, EventArgs e)
        {
            // Created here, not at field initialisation, so it receives the same db object whose
            // path is set just below.
            ks = new Class_keisan1(db);
            cf.local_read();
            path = cf.local_rec.serv_pass;
            // Trailing blanks are trimmed from the stored server path before it becomes the
            // database path.
            path = path.TrimEnd();
            db.path_word = path;
            try
            {
                // On a failed connect the user is told, the hosyu_01 dialog is shown modally,
                // settings are reread and one retry is made.
                if (db.ConnectionDataBase() == false)         //     db.GetConnection の状態を確認する
                {
                    MessageBoxButtons btn = MessageBoxButtons.OK;
                    MessageBoxIcon icon = MessageBoxIcon.Asterisk;
                    DialogResult result = MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。",
                 "【 確認 】",
                        btn,
                        icon);

                    //フォーム作成
                    hosyu_01 hosyu_Form = new hosyu_01();
                    hosyu_Form.ShowDialog();
                    cf.local_read();
                    db.path_word = cf.local_rec.serv_pass.TrimEnd();
                    if (db.ConnectionDataBase() == false)
                    {
                        // The return keeps form_set and data_read from running without a
                        // connection.
                        this.Close();
                        return;
                    }
                }
            }
            catch (Exception e1)
            {
                // Exceptions from connecting are only shown; loading carries on.
                MessageBox.Show(e1.Message);
            }

            DateTime todey;
            todey = DateTime.Today;
            // Packs today as yyyymmdd, e.g. 13 Nov 2024 gives 2024*10000 + 11*100 + 13 = 20241113.
            int hiduke1 = todey.Year * 10000 + todey.Month * 100 + todey.Day;
            fcDate1.ValueNumberDate = hiduke1;
            fcNumber1.ValueNumber = code1;
            // form_set runs first because it creates the grid cells and month labels that
            // data_read writes into.
            form_set();
            data_read();

            // The shown year starts at the current one, so "next year" is disabled until
            // button1_Click moves back.
            button2.Enabled = false;
            button1.BackColor = Color.Aquamarine;
            button2.BackColor = Color.Aquamarine;
            button3.BackColor = Color.Aquamarine;
            button4.BackColor = Color.Aquamarine;
            button5.BackColor = Color.Aquamarine;
        }
        private void mastar_06_sub2_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disconnects only when the connection State is non-zero, as when Load closed the form
            // after a failed retry.
            if (db.GetConnection.State != 0)
            {
                db.UnConnectionDataBase();
            }
        }
        private void form_set()
        {
            // Seven data columns plus the heading column 0, and thirteen rows plus heading row 0:
            // rows 1–12 are months and row 13 is the total, hence eight widths.
            fcGrid1.SetGrid_XCount = 7;
            fcGrid1.SetGrid_YCount = 13;
            fcGrid1.SetGrid_XWidth = "3,10,10,10,10,10,10,10";
            fcGrid1.SetGrid_YHeight = "1,1,1";
            fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid1.SetGrid_DefaultFontSize = 14;
            fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.None;
            fcGrid1.SetGrid_LineColor = System.Drawing.Color.Black;
            fcGrid1.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Select;
            fcGrid1.SetGrid_Margin = new System.Windows.Forms.Padding(5, 1, 5, 1);
            fcGrid1.GridMake();
            // Row 0 holds column headings, column 0 month labels; columns 1–7 of rows 1–13 are
            // numeric with zero hidden, and the total row is blue.
            fcGrid1.SetCell_BackColor(0, 0, 7, 0, Color.Honeydew);
            fcGrid1.SetCell_ForeColor(0, 0, 7, 0, Color.Black);
            fcGrid1.SetCell_TextAlign(0, 0, 7, 0, HorizontalAlignment.Center);
            fcGrid1.SetCell_BackColor(0, 1, 0, 13, Color.LightCyan);
            fcGrid1.SetCell_ForeColor(0, 1, 0, 13, Color.Black);
            fcGrid1.SetCell_TextAlign(0, 1, 0, 13, HorizontalAlignment.Center);
            fcGrid1.SetCell_DataStyle(1, 1, 7, 13, DorvoZa.Control.FcGrid.eDataStyle.Number);
            fcGrid1.SetCell_ForeColor(1, 13, 7, 13, Color.Blue);
            fcGrid1.SetCell_ZeroDispFlg(1, 1, 7, 13, false);
            fcGrid1.SetCell_CustomFormat(1, 1, 7, 13, "###,###,###,###");

            fcGrid1.SetCell_ValueString(0, 0, "月");
            fcGrid1.SetCell_ValueString(1, 0, "売上金額");
            fcGrid1.SetCell_ValueString(2, 0, "返品値引");
            fcGrid1.SetCell_ValueString(3, 0, "入金金額");
            fcGrid1.SetCell_ValueString(4, 0, "調整金額");
            fcGrid1.SetCell_ValueString(5, 0, "消費税");
            fcGrid1.SetCell_ValueString(6, 0, "粗利金額");
            fcGrid1.SetCell_ValueString(7, 0, "粗利益率");
            fcGrid1.SetCell_ValueString(0, 13, "計");

            int i1, m;
            // If record ID 1 is missing, hizuke keeps its earlier values (zero on first use).
            string WHERE1 = "select * from 基本ファイル where ID = " + 1;
            m_data.Open(WHERE1, db.GetConnection);
            if (m_data.EOF() == false)
            {
                string[] moji1 = com.ConvToString(m_data.OReader("hizuke")).Split(',');
                m = moji1.GetLength(0);
                if (m >= 1)
                {
                    hizuke[0] = com.ConvToInt(moji1[0]);
                }
                if (m >= 2)
                {
                    hizuke[1] = com.ConvToInt(moji1[1]);
                }
            }
            // Takes the month digits of a yyyymmdd value, e.g. 20240401 % 10000 = 401, / 100 = 4.
            m = (hizuke[0] % 10000) / 100;
            for (i1 = 1; i1 < 13; i1++)
            {
                // "##" plus PadLeft(2) right-aligns one-digit months; with start month 4, rows
                // 1–12 read 4 … 12, 1, 2, 3.
                fcGrid1.SetCell_ValueString(0, i1, m.ToString("##").PadLeft(2, ' '));
                m = m + 1;
                if (m > 12)
                {
                    m = 1;

                }

            }
            fcGrid1.GridDisp(true);
        }

        private void data_read()
        {
            int i1, m, s;
            int nen1 = 0;
            // These arrays are indexed by calendar month minus one, not by grid row.
            int[] muri = new int[13];
            int[] mcyo = new int[13];
            int[] mnyu = new int[13];
            int[] mhen = new int[13];
            int[] mara = new int[13];
            int[] mzei = new int[13];

            string WHERE1 = "select * from 基本ファイル where ID = " + 1;
            m_data.Open(WHERE1, db.GetConnection);
            if (m_data.EOF() == false)
            {
                // The year to read is nendo shifted by the years between today and the shown year,
                // e.g. nendo 2024, today 2024, shown 2023 gives 2024 − (2024 − 2023) = 2023.
                nen1 = com.ConvToInt(m_data.OReader("nendo")) - (DateTime.Today.Year - com.ConvToInt(fcDate1.ValueNumberDate) / 10000);
                string[] moji1 = com.ConvToString(m_data.OReader("hizuke")).Split(',');
                int n1 = moji1.GetLength(0);
                if (n1 >= 1)
                {
                    hizuke[0] = com.ConvToInt(moji1[0]);
                }
                if (n1 >= 2)
                {
                    hizuke[1] = com.ConvToInt(moji1[1]);
                }
            }
            int[] tgokei = new int[6];
            // Clears columns 1–7 of rows 1–13, so a customer or year without a data record shows
            // blank cells instead of the previous figures.
            for (i1 = 1; i1 < 14; i1++)
            {
                for (m = 1; m < 8; m++)
                {
                    fcGrid1.SetCell_ValueNumber(m, i1, 0);
                }
            }

            /*売上消費税取得*/
            ks.tok_data_set(code1, 0, 1, hizuke[1]);
            // 得意先マスタ
            WHERE1 = "select * from 得意先マスタファイル where code  = " + code1;
            m_data1.Open(WHERE1, db.GetConnection);
            if (m_data1.EOF() == false)
            {
                fcText2.Text = com.ConvToString(m_data1.OReader("name1"));
                // 得意先ファイル
                WHERE1 = "select * from 得意先データファイル where code  = " + code1 + " and nendo = " + nen1;
                // Figures are filled only when both the master record and the data record for this
                // code and year exist.
                m_data2.Open(WHERE1, db.GetConnection);
                if (m_data2.EOF() == false)
                {
                    m = ((hizuke[0]) % 10000) / 100;
                    for (i1 = 0; i1 < 6; i1++)
                    {
                        tgokei[i1] = 0;
                    }
                    // Each loop stores pieces 0 to n−2 and skips the last piece, so "100,200,"
                    // splits into three pieces and stores 100 and 200; months without a piece stay
                    // 0.
                    string[] moji = com.ConvToString(m_data2.OReader("muri")).Split(',');
                    int n = moji.GetLength(0);
                    if (n >= 1)
                    {
                        for (i1 = 1; i1 < n; i1++)
                        {
                            muri[i1 - 1] = com.ConvToInt(moji[i1 - 1]);
                        }
                    }
                    moji = com.ConvToString(m_data2.OReader("mhen")).Split(',');
                    n = moji.GetLength(0);
                    if (n >= 1)
                    {
                        for (i1 = 1; i1 < n; i1++)
                        {
                            mhen[i1 - 1] = com.ConvToInt(moji[i1 - 1]);
                        }
                    }
                    moji = com.ConvToString(m_data2.OReader("mnyu")).Split(',');
                    n = moji.GetLength(0);
                    if (n >= 1)
                    {
                        for (i1 = 1; i1 < n; i1++)
                        {
                            mnyu[i1 - 1] = com.ConvToInt(moji[i1 - 1]);
                        }
                    }
                    moji = com.ConvToString(m_data2.OReader("mcyo")).Split(',');
                    n = moji.GetLength(0);
                    if (n >= 1)
                    {
                        for (i1 = 1; i1 < n; i1++)
                        {
                            mcyo[i1 - 1] = com.ConvToInt(moji[i1 - 1]);
                        }
                    }
                    moji = com.ConvToString(m_data2.OReader("mzei")).Split(',');
                    n = moji.GetLength(0);
                    if (n >= 1)
                    {
                        for (i1 = 1; i1 < n; i1++)
                        {
                            mzei[i1 - 1] = com.ConvToInt(moji[i1 - 1]);
                        }
                    }
                    moji = com.ConvToString(m_data2.OReader("mara")).Split(',');
                    n = moji.GetLength(0);
                    if (n >= 1)
                    {
                        for (i1 = 1; i1 < n; i1++)
                        {
                            mara[i1 - 1] = com.ConvToInt(moji[i1 - 1]);
                        }
                    }

                    // Rows 1–12 walk calendar months from the start month and wrap 12 to 1, e.g.
                    // start 4: row 1 uses index 3 (April), row 10 uses index 0 (January).
                    for (i1 = 1; i1 <= 12; i1++)
                    {
                        if (m > 12)
                        {
                            m = 1;
                        }
                        fcGrid1.SetCell_ValueNumber(1, i1, muri[m - 1]);
                        fcGrid1.SetCell_ValueNumber(2, i1, mhen[m - 1]);
                        fcGrid1.SetCell_ValueNumber(3, i1, mnyu[m - 1]);
                        fcGrid1.SetCell_ValueNumber(4, i1, mcyo[m - 1]);
                        fcGrid1.SetCell_ValueNumber(5, i1, mzei[m - 1]);
                        fcGrid1.SetCell_ValueNumber(6, i1, mara[m - 1]);
                        // The rate is 0 when profit or sales is zero or negative, which also
                        // avoids dividing by zero.
                        if (mara[m - 1] <= 0 || muri[m - 1] <= 0)
                        {
                            s = 0;
                        }
                        else
                        {
                            // Percent rounded down by ToRoundDown to 0 places, e.g. profit 250 on
                            // sales 1000 gives 25.
                            s = (int)com.ToRoundDown(((double)mara[m - 1] / (double)muri[m - 1]) * 100, 0);
                        }
                        fcGrid1.SetCell_ValueNumber(7, i1, s);
                        // 年間行列合計
                        tgokei[0] += (muri[m - 1]);
                        tgokei[1] += (mhen[m - 1]);
                        tgokei[2] += (mnyu[m - 1]);
                        tgokei[3] += (mcyo[m - 1]);
                        tgokei[4] += (mzei[m - 1]);
                        tgokei[5] += (mara[m - 1]);

                        m++;

                    }
                    // Writes the six yearly sums into row 13, columns 1–6.
                    for (i1 = 1; i1 <= 6; i1++)
                    {
                        fcGrid1.SetCell_ValueNumber(i1, 13, tgokei[i1 - 1]);
                    }
                    // The yearly rate comes from the summed profit and sales, not from the monthly
                    // rates.
                    if (tgokei[5] <= 0 || tgokei[0] <= 0)
                    {
                        s = 0;
                    }
                    else
                    {
                        s = (int)com.ToRoundDown(((double)tgokei[5] / (double)tgokei[0]) * 100, 0);
                    }
                    fcGrid1.SetCell_ValueNumber(7, 13, s);
                }
            }
            fcGrid1.GridDisp(false);
        }

        // ファンクションキー
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // キーが押された時の処理
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                // Only key-down messages reach these checks: 0x100 is WM_KEYDOWN and 0x104 is
                // WM_SYSKEYDOWN. The click handlers are called directly, so the Enabled state of
                // button2 is not consulted for F4, while the year limits inside button2_Click
                // still apply.
                if (keyData == Keys.F3)
                {
                    button1_Click(null, null);
                    // Returning false leaves the key unmarked as handled.
                    return false;
                }

                if (keyData == Keys.F4)
                {
                    button2_Click(null, null);
                    return false;
                }

                if (keyData == Keys.Escape)
                {
                    button3_Click(null, null);
                    return false;
                }
            }

            // Every other key goes to the default form processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void fcNumber1_Enter(object sender, EventArgs e)
        {
            fcNumber1.BackColor = System.Drawing.Color.AliceBlue;
            // Focus is sent straight on to button1, so the header fields cannot be edited; Leave
            // then fires and restores white.
            button1.Focus();
        }

        private void fcNumber1_Leave(object sender, EventArgs e)
        {
            fcNumber1.BackColor = System.Drawing.Color.White;
        }

        private void fcText2_Enter(object sender, EventArgs e)
        {
            button1.Focus();
        }

        private void fcDate1_Enter(object sender, EventArgs e)
        {
            button1.Focus();
        }

        private void fcGrid1_Enter(object sender, EventArgs e)
        {
            button1.Focus();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Keeps only the year, e.g. 20241113 / 10000 = 2024, which becomes 2023 and is stored
            // as 20230000; data_read reads only the year part.
            int nen1 = com.ConvToInt(fcDate1.ValueNumberDate);
            nen1 = nen1 / 10000;
            // 1970 is the lowest year reachable by stepping back.
            if (nen1 > 1970)
            {
                nen1 = nen1 - 1;
            }
            fcDate1.ValueNumberDate = nen1 * 10000;
            data_read();
            // After moving back there is always a later year to return to.
            button2.Enabled = true;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            int nen1 = com.ConvToInt(fcDate1.ValueNumberDate);
            nen1 = nen1 / 10000;
            // 2050 is the highest year reachable by stepping forward.
            if (nen1 < 2050)
            {
                nen1 = nen1 + 1;
            }
            fcDate1.ValueNumberDate = nen1 * 10000;
            data_read();
            // Disables forward stepping once the shown year equals cf.cntl_rec.nendo.
            if (nen1 == cf.cntl_rec.nendo)
            {
                button2.Enabled = false;
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // Finds the previous customer: all codes up to current − 1 in ascending order, keeping
            // the last one, e.g. codes 3, 7, 10 and current 7 give 3.
            int nen1 = fcNumber1.ValueNumberInt - 1;
            string WHERE1 = "select * from 得意先マスタファイル where code  <= " + nen1 + " ORDER BY code";
            m_data.Open(WHERE1, db.GetConnection);
            if (m_data.EOF() == false)     //テーブルの最後かどうかを調べる
            {
                m_data.MoveFirst();
                //最後までループ
                while (m_data.EOF() == false)
                {
                    // Each row overwrites nen1, so after the loop it holds the largest code below
                    // the current one.
                    nen1 = com.ConvToInt(m_data.OReader("code"));

                    //次のレコードへ移動
                    m_data.MoveNext();
                }
            }
            else
            {
                // Nothing lower exists, so it wraps to the highest code, e.g. current 3 gives 10;
                // if the table is empty, nen1 stays current − 1.
                WHERE1 = "select * from 得意先マスタファイル order by code";
                m_data.Open(WHERE1, db.GetConnection);
                if (m_data.EOF() == false)     //テーブルの最後かどうかを調べる
                {
                    nen1 = 0;
                    m_data.MoveFirst();
                    //最後までループ
                    while (m_data.EOF() == false)
                    {
                        nen1 = com.ConvToInt(m_data.OReader("code"));

                        //次のレコードへ移動
                        m_data.MoveNext();
                    }
                }
            }
            // Both the displayed code and code1 change, because data_read queries by code1.
            fcNumber1.ValueNumberInt = nen1;
            code1 = nen1;
            data_read();
            // Focus goes back to button1 for the same reason the Enter handlers redirect it.
            button1.Focus();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Finds the next customer: the first code of current + 1 or higher in ascending order,
            // e.g. codes 3, 7, 10 and current 7 give 10.
            int nen1 = fcNumber1.ValueNumberInt + 1;
            string WHERE1 = "select * from 得意先マスタファイル where code  >= " + nen1 + " ORDER BY code";
            m_data.Open(WHERE1, db.GetConnection);
            if (m_data.EOF() == false)     //テーブルの最後かどうかを調べる
            {
                m_data.MoveFirst();
                nen1 = com.ConvToInt(m_data.OReader("code"));
            }
            else
            {
                // Nothing higher exists, so it wraps to the lowest code, e.g. current 10 gives 3;
                // if the table is empty, nen1 stays current + 1.
                WHERE1 = "select * from 得意先マスタファイル order by code";
                m_data.Open(WHERE1, db.GetConnection);
                if (m_data.EOF() == false)     //テーブルの最後かどうかを調べる
                {
                    nen1 = 0;
                    m_data.MoveFirst();
                    nen1 = com.ConvToInt(m_data.OReader("code"));
                }
            }
            fcNumber1.ValueNumberInt = nen1;
            code1 = nen1;
            data_read();
            button1.Focus();
        }
    }
}
