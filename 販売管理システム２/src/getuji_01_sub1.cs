/*
 * Rebuilds the customer or supplier data-file totals for the chosen month or fiscal year through
 * Class_keisan1. In the on-screen modes it then reads each master record in the code range with
 * its data row and lists the amounts in a scrolling grid, above a one-row grid of totals. Load
 * runs the steps in a fixed order: connect, set the titles, run shukei, then form_set and kakunou.
 * The totals must be rebuilt before they are read, and the grids must be built before cells are
 * written. In the print modes Load stops after shukei and closes, leaving the rebuilt data for the
 * caller, and FormClosed releases the connection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 販売管理システム２
{
    /// <summary>
    /// 得意先・仕入先月報の問合せ. getuji_01 sets the fields below before ShowDialog. sykbn 1 and 2
    /// total the month (or the fiscal year) and list customers or suppliers on screen with the
    /// columns of getuji_01's A4 report; sykbn 3 and 4 only total them and close, and getuji_01
    /// then prints them with its own A4 loops.
    /// </summary>
    public partial class getuji_01_sub1 : Form
    {
        CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        cfile cf = new cfile();
        /// <summary>
        /// Built in Load from db and bf, so it is null until Load runs; shukei depends on it.
        /// </summary>
        Class_keisan1 ks;
        Class_CntlData bf;
        CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
        CalsaLio.ComDBRecordset m_MAS = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_DATA = new CalsaLio.ComDBRecordset();

        /// <summary>
        /// 1 customers on screen, 2 suppliers on screen, 3 customer print, 4 supplier print.
        /// </summary>
        public int sykbn;
        /// <summary>
        /// Inclusive code range: it feeds the BETWEEN of the master query and is copied to ks
        /// before totalling.
        /// </summary>
        public int st_code;
        public int ed_code;
        /// <summary>
        /// yyyymmdd of the month to report.
        /// </summary>
        public int sy_nen;
        /// <summary>
        /// 1 leaves out entries whose amounts are all zero, 2 keeps them.
        /// </summary>
        public int zerokbn;
        /// <summary>
        /// 1 the month only, 2 the fiscal year up to the month.
        /// </summary>
        public int hani_kbn;

        /// <summary>
        /// Column totals of the listed rows, in the order of the amount columns.
        /// </summary>
        int[] goukei = new int[9];

        public getuji_01_sub1()
        {
            InitializeComponent();
        }

        private void getuji_01_sub1_Load(object sender, EventArgs e)
        {
            bf = new Class_CntlData(db);
            ks = new Class_keisan1(db, bf);
            cf.local_read();
            cf.cntl_read();
            db.path_word = cf.local_rec.serv_pass.TrimEnd();
            try
            {
                // When the first connect fails, hosyu_01 lets the user choose the data folder; the
                // local file is then reread so the saved serv_pass is used for one more connect
                // attempt.
                if (db.ConnectionDataBase() == false)
                {
                    MessageBoxButtons btn = MessageBoxButtons.OK;
                    MessageBoxIcon icn = MessageBoxIcon.Asterisk;
                    MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", btn, icn);
                    hosyu_01 rrr = new hosyu_01();
                    rrr.ShowDialog();
                    cf.local_read();
                    db.path_word = cf.local_rec.serv_pass.TrimEnd();
                    db.ConnectionDataBase();
                }
            }
            catch (Exception idx)
            {
                // An exception is only shown; loading continues with whatever connection state is
                // left.
                MessageBox.Show(idx.Message);
            }

            if (sykbn == 1 || sykbn == 3)
            {
                this.Text = "【 得意先月報問合せ 】";
            }
            else
            {
                this.Text = "【 仕入先月報問合せ 】";
            }
            label13.Text = this.Text;
            if (cf.cntl_rec.nkbn == 0)
            {
                // Only the year and month of the yyyymmdd value appear; nkbn 0 picks the Western
                // format, any other value the NGjj format.
                label3.Text = com.DateString2("YYYY年MM月", sy_nen);
            }
            else
            {
                label3.Text = com.DateString2("NGjj年MM月", sy_nen);
            }
            if (hani_kbn == 2) label3.Text = label3.Text + "（年度累計）";

            shukei();
            // 印刷は集計だけして閉じ、getuji_01 が印刷する
            if (sykbn >= 3)
            {
                this.Close();
                return;
            }
            // form_set must run before kakunou, because it sets the column count and the number
            // and text styles that the cell writes rely on.
            form_set();
            kakunou();
            button1.BackColor = Color.Aquamarine;
        }

        private void getuji_01_sub1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any state other than 0 is closed here, including when Load closed the form early in
            // a print mode.
            if (db.GetConnection.State != 0)
            {
                db.UnConnectionDataBase();
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 0x0100 and 0x0104 are the Windows key-down and system-key-down messages; Escape and
            // F12 both close the form and the key is consumed.
            if (msg.Msg == 0x0100 || msg.Msg == 0x0104)
            {
                switch (keyData)
                {
                    case Keys.Escape:
                    case Keys.F12:
                        button1_Click(null, null);
                        return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        //--- 得意先（仕入先）データファイルの当月分（年度累計）を作り直す
        private void shukei()
        {
            // getuji_01_sub2 with sw 1 is shown modeless during the rebuild; DoEvents lets it draw
            // before the blocking call, and it is closed afterwards.
            getuji_01_sub2 frmX = new getuji_01_sub2();
            frmX.sw = 1;
            frmX.Show();
            Application.DoEvents();
            // ks reads the code range from these fields, so they must be set before the data_set
            // call.
            ks.st_code = st_code;
            ks.ed_code = ed_code;
            if (sykbn == 1 || sykbn == 3)
            {
                // hani_kbn 1 or 2 is passed as 0 or 1: 0 for the month only, 1 for the fiscal year
                // to date.
                ks.tok_new_data_set(2, 0, hani_kbn - 1, sy_nen);
            }
            else
            {
                ks.sir_new_data_set(2, 0, hani_kbn - 1, sy_nen);
            }
            frmX.Close();
        }

        private void form_set()
        {
            // Customers get 11 columns (code, name and nine amounts ending with 粗利益); suppliers
            // get 10, dropping that last amount column.
            int xc = (sykbn == 1) ? 11 : 10;
            fcGrid1.SetGrid_XCount = xc;
            fcGrid1.SetGrid_YCount = 1;
            // The width list begins with column 0 at width 0, then one width per column; both
            // grids share it so the total row lines up under the data columns, and the 10-column
            // supplier grid leaves the last width unused.
            fcGrid1.SetGrid_XWidth = "0,8,16,11,11,10,11,11,11,10,11,11";
            fcGrid1.SetGrid_YHeight = "1,1,1";
            fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid1.SetGrid_DefaultFontSize = 12;
            fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.None;
            fcGrid1.SetGrid_LineColor = Color.Black;
            fcGrid1.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Static;
            fcGrid1.SetGrid_Margin = new Padding(5, 1, 5, 1);
            fcGrid1.GridMake();

            fcGrid2.SetGrid_XCount = xc;
            // Header row 0 plus 3000 data rows; kakunou stops at 3000 listed rows so every write
            // stays inside this.
            fcGrid2.SetGrid_YCount = 3000;
            fcGrid2.SetGrid_XWidth = "0,8,16,11,11,10,11,11,11,10,11,11";
            fcGrid2.SetGrid_YHeight = "1,1,1";
            fcGrid2.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid2.SetGrid_DefaultFontSize = 12;
            fcGrid2.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.Y_Scroll;
            fcGrid2.SetGrid_LineColor = Color.Black;
            fcGrid2.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Select;
            fcGrid2.SetGrid_Margin = new Padding(5, 1, 5, 1);
            fcGrid2.SetGrid_MouseWheelPageScroll = false;
            fcGrid2.GridMake();

            // Row 0 is the centred, coloured header; in rows 1 to 3000 the code is a plain number,
            // the name is text and the amounts get thousands separators.
            fcGrid2.SetCell_TextAlign(1, 0, xc, 0, HorizontalAlignment.Center);
            fcGrid2.SetCell_BackColor(1, 0, xc, 0, Color.Honeydew);
            fcGrid2.SetCell_DataStyle(1, 1, 1, 3000, DorvoZa.Control.FcGrid.eDataStyle.Number);
            fcGrid2.SetCell_DataStyle(2, 1, 2, 3000, DorvoZa.Control.FcGrid.eDataStyle.Text);
            fcGrid2.SetCell_DataStyle(3, 1, xc, 3000, DorvoZa.Control.FcGrid.eDataStyle.Number);
            fcGrid2.SetCell_CustomFormat(1, 1, 1, 3000, "########");
            fcGrid2.SetCell_CustomFormat(3, 1, xc, 3000, "#,###,###,##0");
            // fcGrid1 has only row 1: its name column holds the 合計 label and its amount columns
            // use the list's number format.
            fcGrid1.SetCell_BackColor(1, 1, 2, 1, Color.LightCyan);
            fcGrid1.SetCell_DataStyle(3, 1, xc, 1, DorvoZa.Control.FcGrid.eDataStyle.Number);
            fcGrid1.SetCell_CustomFormat(3, 1, xc, 1, "#,###,###,##0");
            fcGrid1.SetCell_ValueString(2, 1, "【 合  計 】");

            if (sykbn == 1)
            {
                fcGrid2.SetCell_ValueString(1, 0, "得意先CD");
                fcGrid2.SetCell_ValueString(2, 0, "得意先名");
                fcGrid2.SetCell_ValueString(3, 0, "前月売掛残");
                fcGrid2.SetCell_ValueString(4, 0, "当月入金額");
                fcGrid2.SetCell_ValueString(7, 0, "当月売上額");
                fcGrid2.SetCell_ValueString(10, 0, "当月売掛残");
                fcGrid2.SetCell_ValueString(11, 0, "当月粗利益");
            }
            else
            {
                fcGrid2.SetCell_ValueString(1, 0, "仕入先CD");
                fcGrid2.SetCell_ValueString(2, 0, "仕入先名");
                fcGrid2.SetCell_ValueString(3, 0, "前月買掛残");
                fcGrid2.SetCell_ValueString(4, 0, "当月支払額");
                fcGrid2.SetCell_ValueString(7, 0, "当月仕入額");
                fcGrid2.SetCell_ValueString(10, 0, "当月買掛残");
            }
            fcGrid2.SetCell_ValueString(5, 0, "当月調整額");
            fcGrid2.SetCell_ValueString(6, 0, "差引金額");
            fcGrid2.SetCell_ValueString(8, 0, "返品値引額");
            fcGrid2.SetCell_ValueString(9, 0, "当月消費税");

            fcGrid1.GridDisp(true);
            fcGrid2.GridDisp(true);
        }

        // "0,1,2," の形で記録された期間配列の１番目（当月または累計）
        private int ichi(string field)
        {
            // Returns the part at index 1 of the comma-separated field, e.g. "120,3400,5600,"
            // gives 3400; a value with no comma gives 0.
            string[] item = com.ConvToString(m_DATA.OReader(field)).Split(',');
            return item.Length > 1 ? com.ConvToInt(item[1]) : 0;
        }

        private void kakunou()
        {
            // row counts listed rows, not master records; goukei is cleared so every call starts
            // its totals from zero.
            int row = 0;
            int i;
            for (i = 0; i < 9; i++) goukei[i] = 0;
            if (sykbn == 1)
            {
                // Ordered by code, which the tokcd_sw break below depends on: every later record
                // has a higher code.
                m_MAS.Open("select * from 得意先マスタファイル where code between ? and ? order by code", db.GetConnection, st_code, ed_code);
            }
            else
            {
                m_MAS.Open("select * from 仕れ先マスタデータファイル where code between ? and ? order by code", db.GetConnection, st_code, ed_code);
            }
            // Ends at the last master record or once 3000 rows are listed.
            while (!m_MAS.EOF() && row < 3000)
            {
                int code = com.ConvToInt(m_MAS.OReader("code"));
                // 得意先は印刷と同じく tokcd_sw 以上のコードを載せない
                if (sykbn == 1 && code >= cf.cntl_rec.tokcd_sw) break;
                if (sykbn == 1)
                {
                    // The data row for this code and the control record's nendo; a master record
                    // without one is skipped and never listed.
                    m_DATA.Open("select * from 得意先データファイル where code = ? and nendo = ?", db.GetConnection, code, cf.cntl_rec.nendo);
                }
                else
                {
                    m_DATA.Open("select * from 仕れ先データファイル where code = ? and nendo = ?", db.GetConnection, code, cf.cntl_rec.nendo);
                }
                if (!m_DATA.EOF())
                {
                    int[] kin = new int[9];
                    int kuri = ichi("kuri");
                    // Suppliers read harai and sir in place of nyu and uri, and have no ara, so
                    // their ninth amount stays 0.
                    int nyu = ichi(sykbn == 1 ? "nyu" : "harai");
                    int cyo = ichi("cyo");
                    int uri = ichi(sykbn == 1 ? "uri" : "sir");
                    int hen = ichi("hen");
                    int zei = ichi("zei");
                    int ara = (sykbn == 1) ? ichi("ara") : 0;
                    kin[0] = kuri;
                    kin[1] = nyu;
                    kin[2] = cyo;
                    // 差引金額 is the carried balance minus receipts and adjustments, e.g. kuri 1000,
                    // nyu 300 and cyo 100 give 600.
                    kin[3] = kuri - nyu - cyo;
                    // 得意先の売上額は内税（zkbn 0,1）なら税込
                    kin[4] = (sykbn == 1 && com.ConvToInt(m_MAS.OReader("zkbn")) <= 1) ? uri + zei : uri;
                    kin[5] = hen;
                    kin[6] = zei;
                    // The balance always adds zei to uri, whatever the tax class. With kuri 1000,
                    // nyu 300, cyo 100, uri 500, hen 0 and zei 50 it is 1150, while kin[4] shows
                    // 550 only when zkbn is 0 or 1 and 500 otherwise.
                    kin[7] = uri + zei + kuri + hen - nyu - cyo;
                    kin[8] = ara;
                    // With zerokbn 1, a row is dropped only when every raw value read is zero; the
                    // test uses the values as read, not the kin columns derived from them.
                    if (zerokbn != 1 || kuri != 0 || nyu != 0 || cyo != 0 || uri != 0 || hen != 0 || zei != 0 || ara != 0)
                    {
                        row++;
                        fcGrid2.SetCell_ValueNumber(1, row, code);
                        fcGrid2.SetCell_ValueString(2, row, " " + com.ConvToString(m_MAS.OReader("name1")));
                        // kin[i] goes to column i+3 and is added to goukei[i]; suppliers stop
                        // after eight values, so index 8 is not written for them.
                        for (i = 0; i < ((sykbn == 1) ? 9 : 8); i++)
                        {
                            fcGrid2.SetCell_ValueNumber(i + 3, row, kin[i]);
                            goukei[i] += kin[i];
                        }
                    }
                }
                m_MAS.MoveNext();
            }
            // The totals cover only listed rows, so rows dropped by the zero filter or past the
            // 3000 limit add nothing.
            for (i = 0; i < ((sykbn == 1) ? 9 : 8); i++)
            {
                fcGrid1.SetCell_ValueNumber(i + 3, 1, goukei[i]);
            }
            fcGrid1.GridDisp(false);
            fcGrid2.GridDisp(false);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Also reached from Escape and F12 with null arguments.
            this.Close();
        }
    }
}
