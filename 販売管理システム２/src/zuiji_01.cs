/*
 * Shows one customer's month-by-month sales or gross-profit figures for five fiscal years side by
 * side in a grid, with a total row under each year. On load the form connects to the database at
 * the path held in the local settings file and lays out the grid headers with form_set. If a
 * caller has set sy_sw to 1 with a customer in code1, Load also fills the grid at once. data_read
 * is the one routine that refills the grid. The code box keys, the two search dialogs, the << and
 * >> buttons and the four mode radio buttons all set fcNumber1 or the uri_sw/rui_sw switches and
 * then call it. Both form_set and data_read read the fiscal year and start date from record ID 1
 * of the basic file, so the headers and the data cover the same year range.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 販売管理システム２
{
    public partial class zuiji_01 : Form
    {
        /// <summary>
        /// Windows message ids for key presses. ProcessCmdKey reacts only to these, so every other
        /// message goes straight to the base class.
        /// </summary>
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_SYSKEYDOWN = 0x0104;

        private Class_keisan1 ks;
        private Class_CntlData bf;
        private string path;
        /// <summary>
        /// Customer code. A caller may set it before showing the form, and data_read overwrites it
        /// with the code box value on each read.
        /// </summary>
        public int code1;
        /// <summary>
        /// Value switch: 1 shows sales (the muri field) and 2 shows gross profit (the mara field).
        /// </summary>
        public int uri_sw;
        /// <summary>
        /// Display switch: 1 writes each month's own value and 2 writes the running total for the
        /// year.
        /// </summary>
        public int rui_sw;
        /// <summary>
        /// When a caller sets this to 1, Load fills the grid for code1 straight away instead of
        /// waiting for input.
        /// </summary>
        public int sy_sw;
        public int nendo;
        private CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        private cfile cf = new cfile();
        private CalsaLio.ComDBRecordset m_data = new CalsaLio.ComDBRecordset();
        private CalsaLio.ComDBRecordset m_data1 = new CalsaLio.ComDBRecordset();
        private CalsaLio.ComDBRecordset m_data2 = new CalsaLio.ComDBRecordset();
        private CalsaLio.ComDBRecordset m_data3 = new CalsaLio.ComDBRecordset();
        private CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
        private CalsaLio.ComDBRecordset m_kihon = new CalsaLio.ComDBRecordset();
        /// <summary>
        /// Work arrays of five years by thirteen slots, zeroed on each read that has a customer
        /// code above zero.
        /// </summary>
        private int[,] wk_uriage = new int[5, 13];
        private int[,] wk_arari = new int[5, 13];
        /// <summary>
        /// Dates from the basic file's comma-separated hizuke field. Slot 0 fixes the first month
        /// of the fiscal year and slot 1 is passed to tok_data_set.
        /// </summary>
        private int[] hizuke = new int[10];

        public zuiji_01()
        {
            InitializeComponent();
        }

        private void zuiji_01_Load(object sender, EventArgs e)
        {
            // Both helpers are given the same db object that is connected below.
            bf = new Class_CntlData(db);
            ks = new Class_keisan1(db, bf);
            cf.local_read();
            path = cf.local_rec.serv_pass;
            path = path.TrimEnd();
            db.path_word = path;
            try
            {
                // If the first connect fails, the user picks the data location in the hosyu_01
                // dialog, the path is read again from the local file and one retry is made.
                if (!db.ConnectionDataBase())
                {
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBoxIcon icon = MessageBoxIcon.Asterisk;
                    MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", buttons, icon);
                    hosyu_01 setting = new hosyu_01();
                    setting.ShowDialog();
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
            // Aquamarine marks the selected option of each pair and LightCyan the other one. The
            // radio handlers keep that pairing.
            radioButton1.BackColor = Color.Aquamarine;
            radioButton2.BackColor = Color.LightCyan;
            radioButton4.BackColor = Color.Aquamarine;
            radioButton3.BackColor = Color.LightCyan;
            button5.BackColor = Color.Aquamarine;
            button6.BackColor = Color.Aquamarine;
            button9.BackColor = Color.Aquamarine;
            fcNumber1.ValueNumber = code1;
            form_set();
            // These defaults are set before any read, so a preset load (sy_sw == 1) shows monthly
            // sales.
            uri_sw = 1;
            rui_sw = 1;
            if (sy_sw == 1)
            {
                fcNumber1.ValueNumber = code1;
                data_read();
            }
            fcNumber1.Focus();
        }

        private void zuiji_01_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The connection is released only if it is not already closed.
            if (db.GetConnection.State != (int)ADODB.ObjectStateEnum.adStateClosed)
            {
                db.UnConnectionDataBase();
            }
        }

        /// <summary>
        /// Builds the empty grid. Column 0 holds the month labels and columns 1 to 5 the years,
        /// newest first. Row 0 holds the headers, rows 1 to 12 the months and row 13 the totals.
        /// Cell ranges below are given as (startCol, startRow, endCol, endRow).
        /// </summary>
        private void form_set()
        {
            fcGrid1.SetGrid_XCount = 5;
            fcGrid1.SetGrid_YCount = 13;
            fcGrid1.SetGrid_XWidth = "3,12,12,12,12,12";
            fcGrid1.SetGrid_YHeight = "1,1,1";
            fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid1.SetGrid_DefaultFontSize = 14f;
            fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.XY_Scroll;
            fcGrid1.SetGrid_LineColor = Color.Black;
            fcGrid1.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Select;
            fcGrid1.SetGrid_Margin = new Padding(5, 1, 5, 1);
            fcGrid1.GridMake();
            fcGrid1.SetCell_BackColor(0, 0, 5, 0, Color.Honeydew);
            fcGrid1.SetCell_ForeColor(0, 0, 5, 0, Color.Black);
            fcGrid1.SetCell_TextAlign(0, 0, 5, 0, HorizontalAlignment.Center);
            fcGrid1.SetCell_BackColor(0, 1, 0, 13, Color.LightCyan);
            fcGrid1.SetCell_ForeColor(0, 1, 0, 13, Color.Black);
            fcGrid1.SetCell_TextAlign(0, 1, 0, 13, HorizontalAlignment.Center);
            // Data cells show as numbers with thousands separators, zeros are left blank, and the
            // totals row is drawn in blue.
            fcGrid1.SetCell_DataStyle(1, 1, 5, 13, DorvoZa.Control.FcGrid.eDataStyle.Number);
            fcGrid1.SetCell_ForeColor(1, 13, 5, 13, Color.Blue);
            fcGrid1.SetCell_ZeroDispFlg(1, 1, 5, 13, false);
            fcGrid1.SetCell_CustomFormat(1, 1, 5, 13, "###,###,###,###");
            fcGrid1.SetCell_ValueString(0, 0, "月");

            // Record ID 1 of the basic file supplies the current fiscal year and the
            // comma-separated dates. If the record is missing, nendo and hizuke keep the values
            // they already had.
            string sql = "select * from 基本ファイル where ID = " + 1;
            m_kihon.Open(sql, db.GetConnection);
            if (!m_kihon.EOF())
            {
                nendo = com.ConvToInt(m_kihon.OReader("nendo"));
                string[] dates = com.ConvToString(m_kihon.OReader("hizuke")).Split(',');
                int count = dates.GetLength(0);
                if (count >= 1)
                {
                    hizuke[0] = com.ConvToInt(dates[0]);
                }
                if (count >= 2)
                {
                    hizuke[1] = com.ConvToInt(dates[1]);
                }
            }

            // Header years step back one at a time from January 1 of nendo. For example, nendo
            // 2023 gives 20230101, then 20220101, down to 20190101 for columns 1 to 5, matching
            // the year-- in data_read.
            int ymd = nendo * 10000 + 101;
            for (int col = 1; col < 6; col++)
            {
                fcGrid1.SetCell_ValueString(col, 0, com.DateString2("NG jj年度", ymd));
                ymd -= 10000;
            }
            fcGrid1.SetCell_ValueString(0, 13, "計");

            // The month is the MM part of a yyyymmdd value: 20230401 % 10000 = 401, and 401 / 100
            // = 4. So rows 1 to 9 read 4 to 12, and rows 10 to 12 wrap to 1 to 3.
            int month = hizuke[0] % 10000 / 100;
            for (int row = 1; row < 13; row++)
            {
                fcGrid1.SetCell_ValueString(0, row, month.ToString("##").PadLeft(2, ' '));
                month++;
                if (month > 12)
                {
                    month = 1;
                }
            }
            fcGrid1.GridDisp(true);
        }

        /// <summary>
        /// Tab, Enter and Down are swallowed everywhere on the form, so they never move focus; they
        /// load a customer only when the code box has focus. F1, F2 and Esc run the matching button
        /// handlers and return false, so the key still goes on to normal processing afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (msg.Msg == WM_KEYDOWN || msg.Msg == WM_SYSKEYDOWN)
            {
                switch (keyData)
                {
                    case Keys.Tab:
                    case Keys.Return:
                    case Keys.Down:
                        if (fcNumber1.Focused)
                        {
                            data_read();
                            fcNumber1.Focus();
                        }
                        return true;
                    case Keys.F1:
                        button6_Click(null, null);
                        return false;
                    case Keys.F2:
                        button9_Click(null, null);
                        return false;
                    case Keys.Escape:
                        button5_Click(null, null);
                        return false;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Reloads the grid for the code in fcNumber1 using the current uri_sw and rui_sw. The year
        /// is read into a local each time, so the five columns always start at the basic file's
        /// fiscal year and count down. A code of zero or less leaves the grid contents as they were
        /// and only redraws it.
        /// </summary>
        private void data_read()
        {
            int year = 0;
            int[] sales = new int[13];
            int[] profit = new int[13];

            string sql = "select * from 基本ファイル where ID = " + 1;
            m_kihon.Open(sql, db.GetConnection);
            if (!m_kihon.EOF())
            {
                year = com.ConvToInt(m_kihon.OReader("nendo"));
                string[] dates = com.ConvToString(m_kihon.OReader("hizuke")).Split(',');
                int count = dates.GetLength(0);
                if (count >= 1)
                {
                    hizuke[0] = com.ConvToInt(dates[0]);
                }
                if (count >= 2)
                {
                    hizuke[1] = com.ConvToInt(dates[1]);
                }
            }

            code1 = com.ConvToInt(fcNumber1.ValueNumber);
            if (code1 > 0)
            {
                // Rows 1 to 13 of every year column are zeroed first, so a year with no data
                // record stays blank.
                for (int row = 1; row < 14; row++)
                {
                    for (int col = 1; col < 6; col++)
                    {
                        fcGrid1.SetCell_ValueNumber(col, row, decimal.Zero);
                    }
                }
                for (int y = 0; y < 5; y++)
                {
                    for (int mm = 0; mm < 13; mm++)
                    {
                        wk_uriage[y, mm] = 0;
                        wk_arari[y, mm] = 0;
                    }
                }
                ks.tok_data_set(code1, 0, 1, hizuke[1]);

                // The name is shown only if the customer exists in the master file. An unknown
                // code leaves the grid cleared and the previous name in fcText2.
                sql = "select * from 得意先マスタファイル where code  = " + code1;
                m_data.Open(sql, db.GetConnection);
                if (!m_data.EOF())
                {
                    fcText2.Text = com.ConvToString(m_data.OReader("name1"));
                    // Column 1 is the fiscal year from the basic file and each later column is one
                    // year earlier, because year-- runs whether or not a record was found.
                    for (int col = 1; col <= 5; col++)
                    {
                        // month restarts at the fiscal start month for each year, so row 1 always
                        // holds the same month.
                        int month = hizuke[0] % 10000 / 100;
                        int total = 0;
                        sql = "select * from 得意先データファイル where code  = " + code1 + " and nendo = " + year;
                        m_data2.Open(sql, db.GetConnection);
                        if (!m_data2.EOF())
                        {
                            // The rows below look these values up with month - 1, so position 0 is
                            // January. The loops copy every piece but the last: a list of twelve
                            // values ending in a comma (13 pieces) fills slots 0 to 11.
                            string[] salesItems = com.ConvToString(m_data2.OReader("muri")).Split(',');
                            int count = salesItems.GetLength(0);
                            if (count >= 1)
                            {
                                for (int i = 1; i < count; i++)
                                {
                                    sales[i - 1] = com.ConvToInt(salesItems[i - 1]);
                                }
                            }
                            string[] profitItems = com.ConvToString(m_data2.OReader("mara")).Split(',');
                            count = profitItems.GetLength(0);
                            if (count >= 1)
                            {
                                for (int i = 1; i < count; i++)
                                {
                                    profit[i - 1] = com.ConvToInt(profitItems[i - 1]);
                                }
                            }

                            // Walks the twelve rows in fiscal order, wrapping month from 12 back
                            // to 1, and keeps total as the running sum for the year.
                            for (int row = 1; row <= 12; month++, row++)
                            {
                                if (month > 12)
                                {
                                    month = 1;
                                }
                                if (uri_sw == 1)
                                {
                                    total += sales[month - 1];
                                    if (rui_sw == 1)
                                    {
                                        fcGrid1.SetCell_ValueNumber(col, row, sales[month - 1]);
                                    }
                                    // In running-total mode a month whose value is zero is skipped
                                    // and keeps its cleared zero, which shows blank. For example,
                                    // sales of 100, 0 and 50 display as 100, blank, 150.
                                    if (rui_sw == 2 && sales[month - 1] != 0)
                                    {
                                        fcGrid1.SetCell_ValueNumber(col, row, total);
                                    }
                                }
                                else if (uri_sw == 2)
                                {
                                    total += profit[month - 1];
                                    if (rui_sw == 1)
                                    {
                                        fcGrid1.SetCell_ValueNumber(col, row, profit[month - 1]);
                                    }
                                    if (rui_sw == 2 && profit[month - 1] != 0)
                                    {
                                        fcGrid1.SetCell_ValueNumber(col, row, total);
                                    }
                                }
                            }
                            // Row 13 receives the year total in both display modes.
                            fcGrid1.SetCell_ValueNumber(col, 13, total);
                        }
                        year--;
                    }
                }
            }
            fcGrid1.GridDisp(false);
        }

        /// <summary>
        /// Opens the customer code search dialog. A returned code above zero loads that customer,
        /// and focus goes back to the code box either way.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            kensaku_3 search = new kensaku_3();
            search.code1 = 1;
            search.ShowDialog();
            if (search.code > 0)
            {
                fcNumber1.ValueNumber = search.code;
                data_read();
            }
            fcNumber1.Focus();
        }

        /// <summary>
        /// Steps to the previous customer code. The query lists codes up to the current one in
        /// descending order and skips the first row, which is the current code when it exists. If
        /// nothing is left, or the box holds zero, the highest code is taken, so the list wraps
        /// around. With codes 10, 20 and 30, entering 20 moves to 10, and entering 10 wraps to 30.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            int current = com.ConvToInt(fcNumber1.ValueNumber);
            string sql;
            if (current > 0)
            {
                sql = "select * from 得意先マスタファイル where code  <= " + current + " order by code DESC";
            }
            else
            {
                sql = "select * from 得意先マスタファイル order by code DESC";
            }
            m_data.Open(sql, db.GetConnection);
            if (!m_data.EOF())
            {
                m_data.MoveFirst();
                if (current > 0)
                {
                    m_data.MoveNext();
                }
                if (m_data.EOF())
                {
                    sql = "select * from 得意先マスタファイル order by code DESC";
                    m_data.Open(sql, db.GetConnection);
                    if (!m_data.EOF())
                    {
                        m_data.MoveFirst();
                    }
                }
                if (!m_data.EOF())
                {
                    fcNumber1.ValueNumber = com.ConvToInt(m_data.OReader("code"));
                    data_read();
                }
            }
        }

        /// <summary>
        /// Mirror of button7_Click going upward. With codes 10, 20 and 30, entering 20 moves to 30,
        /// entering 30 wraps to 10, and entering zero takes 10.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            int current = com.ConvToInt(fcNumber1.ValueNumber);
            string sql;
            if (current > 0)
            {
                sql = "select * from 得意先マスタファイル where code  >= " + current + " order by code ";
            }
            else
            {
                sql = "select * from 得意先マスタファイル order by code ";
            }
            m_data.Open(sql, db.GetConnection);
            if (!m_data.EOF())
            {
                m_data.MoveFirst();
                if (current > 0)
                {
                    m_data.MoveNext();
                    if (m_data.EOF())
                    {
                        sql = "select * from 得意先マスタファイル order by code ";
                        m_data.Open(sql, db.GetConnection);
                        if (!m_data.EOF())
                        {
                            m_data.MoveFirst();
                        }
                    }
                }
                if (!m_data.EOF())
                {
                    fcNumber1.ValueNumber = com.ConvToInt(m_data.OReader("code"));
                    data_read();
                }
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the name search dialog and handles its result the same way as the code search.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            kensaku_7 search = new kensaku_7();
            search.code1 = 1;
            search.ShowDialog();
            if (search.code > 0)
            {
                fcNumber1.ValueNumber = search.code;
                data_read();
            }
            fcNumber1.Focus();
        }

        /// <summary>
        /// Each radio handler recolours its pair, sets its switch and reloads the grid at once.
        /// </summary>
        private void radioButton1_Click(object sender, EventArgs e)
        {
            radioButton1.BackColor = Color.Aquamarine;
            radioButton2.BackColor = Color.LightCyan;
            rui_sw = 1;
            data_read();
        }

        private void radioButton2_Click(object sender, EventArgs e)
        {
            radioButton2.BackColor = Color.Aquamarine;
            radioButton1.BackColor = Color.LightCyan;
            rui_sw = 2;
            data_read();
        }

        private void radioButton4_Click(object sender, EventArgs e)
        {
            radioButton4.BackColor = Color.Aquamarine;
            radioButton3.BackColor = Color.LightCyan;
            uri_sw = 1;
            data_read();
        }

        private void radioButton3_Click(object sender, EventArgs e)
        {
            radioButton3.BackColor = Color.Aquamarine;
            radioButton4.BackColor = Color.LightCyan;
            uri_sw = 2;
            data_read();
        }
    }
}
