/*
 * Shows a five-year, month-by-month table of either sales or gross profit for all customers, and
 * lets the user switch between monthly figures and running totals. On load the form connects to
 * the database and builds the grid with form_set. It then has ks.tok_new_data_set1 fill ks.gokin
 * once, and data_read draws the grid from that array. The radio buttons only change uri_sw or
 * rui_sw and redraw from the same ks.gokin; the figures are never recomputed while the form is
 * open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 販売管理システム２
{
    /// <summary>
    /// ５ヶ年売上粗利比較表: the sales (or gross profit) of all customers, month by month, for the
    /// current fiscal year and the four before it, on the grid of zuiji_01. The figures come from
    /// ks.gokin as tok_new_data_set1 leaves them.
    /// </summary>
    public partial class nenji_07 : Form
    {
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_SYSKEYDOWN = 0x0104;

        private Class_keisan1 ks;
        private Class_CntlData bf;
        private string path;
        /// <summary>
        /// Picks the figure shown: 1 for sales, 2 for gross profit. data_read uses uri_sw - 1 as
        /// gokin's first index.
        /// </summary>
        public int uri_sw;
        /// <summary>
        /// 1 shows each month's own figure; 2 shows a running total from the first month of the
        /// fiscal year.
        /// </summary>
        public int rui_sw;
        private CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        private cfile cf = new cfile();
        private CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();

        public nenji_07()
        {
            InitializeComponent();
        }

        private void nenji_07_Load(object sender, EventArgs e)
        {
            // bf must exist before ks, which takes it. Both share db, which only gets its path and
            // connection in the steps below.
            bf = new Class_CntlData(db);
            ks = new Class_keisan1(db, bf);
            cf.local_read();
            cf.cntl_read();
            path = cf.local_rec.serv_pass;
            path = path.TrimEnd();
            db.path_word = path;
            try
            {
                // If the first connection fails, the user sets the data location in hosyu_01. The
                // local settings are then read again and the connection is tried once more.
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
            // Aquamarine marks the chosen option. These colours match the uri_sw = 1 and rui_sw =
            // 1 set just below.
            radioButton1.BackColor = Color.Aquamarine;
            radioButton2.BackColor = Color.LightCyan;
            radioButton4.BackColor = Color.Aquamarine;
            radioButton3.BackColor = Color.LightCyan;
            button5.BackColor = Color.Aquamarine;
            // The grid has to be built before tok_new_data_set1 and data_read, because data_read
            // writes into its cells.
            form_set();
            uri_sw = 1;
            rui_sw = 1;

            // The progress window stays up while tok_new_data_set1 fills ks.gokin. DoEvents lets
            // it paint before the long call blocks the UI thread.
            getuji_01_sub2 fw = new getuji_01_sub2();
            fw.sw = 1;
            fw.Show();
            Application.DoEvents();
            ks.tok_new_data_set1(0, 0, 0, cf.cntl_rec.hizuke[0], cf.cntl_rec.hizuke[1], cf.cntl_rec.nendo);
            fw.Close();
            data_read();
        }

        private void nenji_07_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The connection is closed only if it is still open.
            if (db.GetConnection.State != (int)ADODB.ObjectStateEnum.adStateClosed)
            {
                db.UnConnectionDataBase();
            }
        }

        private void form_set()
        {
            // Row 0 holds the year headings, rows 1 to 12 the months and row 13 the totals. Column
            // 0 holds the month labels.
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
            fcGrid1.SetCell_DataStyle(1, 1, 5, 13, DorvoZa.Control.FcGrid.eDataStyle.Number);
            fcGrid1.SetCell_ForeColor(1, 13, 5, 13, Color.Blue);
            // Zero cells show blank, so months that data_read leaves at zero appear empty.
            fcGrid1.SetCell_ZeroDispFlg(1, 1, 5, 13, false);
            fcGrid1.SetCell_CustomFormat(1, 1, 5, 13, "###,###,###,###");
            fcGrid1.SetCell_ValueString(0, 0, "月");

            // Column 1 is the current fiscal year and each further column one year earlier, as
            // gokin's second index counts back.
            int ymd = cf.cntl_rec.nendo * 10000 + 101;
            for (int col = 1; col < 6; col++)
            {
                // For example, nendo 2023 gives 20230101 for column 1, then 20220101, down to
                // 20190101 for column 5. DateString2 turns each into the year label.
                fcGrid1.SetCell_ValueString(col, 0, com.DateString2("NG jj年度", ymd));
                ymd -= 10000;
            }
            fcGrid1.SetCell_ValueString(0, 13, "計");

            // For example, hizuke[0] = 20230401 gives 401 / 100 = 4, so the rows read 4 to 12 and
            // then 1 to 3.
            int month = cf.cntl_rec.hizuke[0] % 10000 / 100;
            for (int row = 1; row < 13; row++)
            {
                // PadLeft aligns one-digit months with two-digit ones.
                fcGrid1.SetCell_ValueString(0, row, month.ToString("##").PadLeft(2, ' '));
                month++;
                if (month > 12)
                {
                    month = 1;
                }
            }
            fcGrid1.GridDisp(true);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only key-down messages are handled. Escape closes the form, the same as button5.
            if (msg.Msg == WM_KEYDOWN || msg.Msg == WM_SYSKEYDOWN)
            {
                switch (keyData)
                {
                    case Keys.Escape:
                        button5_Click(null, null);
                        return false;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        // The grid takes the keys before ProcessCmdKey while it has the focus.
        private void fcGrid1_FcGrid_KeyDown(object sender, Keys keyData, DorvoZa.Control.GridEventArgs g)
        {
            if (keyData == Keys.Escape)
            {
                button5_Click(null, null);
            }
        }

        private void data_read()
        {
            // gokin[0, y, m] is sales and gokin[1, y, m] gross profit, m the calendar month - 1.
            int kbn = uri_sw - 1;
            // Every figure cell is cleared first. Running-total mode writes only the months that
            // have a figure, so without this the cells would keep the previous view's values.
            for (int row = 1; row < 14; row++)
            {
                for (int col = 1; col < 6; col++)
                {
                    fcGrid1.SetCell_ValueNumber(col, row, decimal.Zero);
                }
            }
            for (int col = 1; col <= 5; col++)
            {
                // Each year column starts again at the first month of the fiscal year.
                int month = cf.cntl_rec.hizuke[0] % 10000 / 100;
                int total = 0;
                for (int row = 1; row <= 12; month++, row++)
                {
                    // Month 0 (no fiscal year saved in 日付マスタ yet) counts from January.
                    if (month > 12 || month < 1)
                    {
                        month = 1;
                    }
                    // total grows in both modes, so it also feeds row 13.
                    total += ks.gokin[kbn, col - 1, month - 1];
                    if (rui_sw == 1)
                    {
                        fcGrid1.SetCell_ValueNumber(col, row, ks.gokin[kbn, col - 1, month - 1]);
                    }
                    // As on zuiji_01, a running total is shown only in months with a figure.
                    if (rui_sw == 2 && ks.gokin[kbn, col - 1, month - 1] != 0)
                    {
                        // For example, months with 100, 0 and 50 show 100, blank and 150.
                        fcGrid1.SetCell_ValueNumber(col, row, total);
                    }
                }
                // Row 13 always holds the full-year sum, whichever mode is chosen.
                fcGrid1.SetCell_ValueNumber(col, 13, total);
            }
            fcGrid1.GridDisp(false);
        }

        private void button5_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void radioButton1_Click(object sender, EventArgs e)
        {
            radioButton1.BackColor = Color.Aquamarine;
            radioButton2.BackColor = Color.LightCyan;
            rui_sw = 1;
            // The grid is redrawn from the ks.gokin already filled at load; tok_new_data_set1 is
            // not run again.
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
            // uri_sw changes only which slice of gokin is read, so switching is immediate.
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
