/*
 * Lists every product in one classification with its yearly stock-in, stock-out, stock and gross
 * profit. data_read first has ks.hin_bun_data_set recompute the classification. It then walks the
 * product master in kana and code order and reads each product's yearly data record. Each call
 * also rebuilds the grid through form_set, sized to the product count. Enter in the classification
 * box, F8 or the display button all run data_read. F5 or the search button pick a classification
 * through two lookup dialogs and then display it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 販売管理システム２
{
    /// <summary>
    /// 商品分類別問合せ: for one classification, recomputes every product's year through
    /// hin_bun_data_set and lists each product's yearly stock-in, stock-out, stock and gross
    /// profit from 商品データファイル.
    /// </summary>
    public partial class nenji_08 : Form
    {
        private CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        private cfile cf = new cfile();
        private Class_keisan1 ks;
        private Class_CntlData bf;
        /// <summary>
        /// Product master recordset, opened again on each display.
        /// </summary>
        private CalsaLio.ComDBRecordset m_HINMAS = new CalsaLio.ComDBRecordset();
        private CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
        /// <summary>
        /// Grid row count shared by data_read and form_set. It is never below 15.
        /// </summary>
        private int cnt;

        public nenji_08()
        {
            InitializeComponent();
        }

        private void nenji_08_Load(object sender, EventArgs e)
        {
            // bf is created before ks, which takes it. Both use db, which is connected only in the
            // steps below.
            bf = new Class_CntlData(db);
            ks = new Class_keisan1(db, bf);
            cf.local_read();
            cf.cntl_read();
            string path = cf.local_rec.serv_pass;
            path = path.TrimEnd();
            db.path_word = path;
            try
            {
                // If the first connection fails, the user sets the data location in hosyu_01, and
                // the connection is tried once more with the newly read path.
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
            button1.BackColor = Color.Aquamarine;
            button2.BackColor = Color.Aquamarine;
            button3.BackColor = Color.Aquamarine;
            // Until the first display, the grid shows 15 empty rows.
            cnt = 15;
            form_set();
            fcNumber1.Focus();
        }

        private void nenji_08_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (db.GetConnection.State != (int)ADODB.ObjectStateEnum.adStateClosed)
            {
                db.UnConnectionDataBase();
            }
        }

        private void form_set()
        {
            // Column 0 has zero width, so the visible columns run from 1 to 9. GridMake rebuilds
            // the grid on every call, which gives data_read an empty grid of cnt rows.
            fcGrid1.SetGrid_XCount = 9;
            fcGrid1.SetGrid_YCount = cnt;
            fcGrid1.SetGrid_XWidth = "0,10,24,9,11,9,11,9,11,11";
            fcGrid1.SetGrid_YHeight = "1,1,1";
            fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid1.SetGrid_DefaultFontSize = 12f;
            fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.Y_Scroll;
            fcGrid1.SetGrid_LineColor = Color.Black;
            fcGrid1.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Select;
            fcGrid1.SetGrid_Margin = new Padding(5, 1, 5, 1);
            fcGrid1.GridMake();
            fcGrid1.SetCell_BackColor(1, 0, 9, 0, Color.Honeydew);
            fcGrid1.SetCell_ForeColor(1, 0, 9, 0, Color.Black);
            fcGrid1.SetCell_TextAlign(1, 0, 9, 0, HorizontalAlignment.Center);
            fcGrid1.SetCell_DataStyle(1, 1, 2, cnt, DorvoZa.Control.FcGrid.eDataStyle.Text);
            fcGrid1.SetCell_DataStyle(3, 1, 9, cnt, DorvoZa.Control.FcGrid.eDataStyle.Number);
            fcGrid1.SetCell_ZeroDispFlg(3, 1, 9, cnt, false);
            // Quantities are kept in hundredths; suryo_sw picks the decimals shown, as on
            // mastar_05_sub1.
            string fmt = "####,###,###";
            // For any other suryo_sw the quantity is rounded to a whole number; for example, 12.5
            // shows as 13.
            switch (cf.cntl_rec.suryo_sw)
            {
                case 1:
                    fmt = "##,###,###.#";
                    break;
                case 2:
                    fmt = "#,###,###.##";
                    break;
            }
            fcGrid1.SetCell_CustomFormat(3, 1, 3, cnt, fmt);
            fcGrid1.SetCell_CustomFormat(5, 1, 5, cnt, fmt);
            fcGrid1.SetCell_CustomFormat(7, 1, 7, cnt, fmt);
            fcGrid1.SetCell_CustomFormat(4, 1, 4, cnt, "####,###,###");
            fcGrid1.SetCell_CustomFormat(6, 1, 6, cnt, "####,###,###");
            fcGrid1.SetCell_CustomFormat(8, 1, 9, cnt, "####,###,###");
            fcGrid1.SetCell_ValueString(1, 0, "商品コード");
            fcGrid1.SetCell_ValueString(2, 0, "商　品　名");
            fcGrid1.SetCell_ValueString(3, 0, "入庫数");
            fcGrid1.SetCell_ValueString(4, 0, "入庫金額");
            fcGrid1.SetCell_ValueString(5, 0, "出庫数");
            fcGrid1.SetCell_ValueString(6, 0, "出庫金額");
            fcGrid1.SetCell_ValueString(7, 0, "在庫数");
            fcGrid1.SetCell_ValueString(8, 0, "在庫金額");
            fcGrid1.SetCell_ValueString(9, 0, "粗利金額");
            fcGrid1.GridDisp(true);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // These are the key-down messages, WM_KEYDOWN and WM_SYSKEYDOWN, as named in nenji_07.
            // Function keys map to the three buttons.
            if (msg.Msg == 0x0100 || msg.Msg == 0x0104)
            {
                switch (keyData)
                {
                    // Enter is always consumed, so it never reaches another control. It runs the
                    // display only from the classification box.
                    case Keys.Enter:
                        if (fcNumber1.Focused == true)
                        {
                            button2_Click(null, null);
                        }
                        return true;
                    case Keys.F5:
                        button1_Click(null, null);
                        return true;
                    case Keys.F8:
                        button2_Click(null, null);
                        return true;
                    case Keys.F12:
                        button3_Click(null, null);
                        return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void data_read()
        {
            int bun = com.ConvToInt(fcNumber1.ValueNumber);
            int[] nyukosu = new int[13];
            int[] syukosu = new int[13];
            int[] nyukokin = new int[13];
            int[] syukokin = new int[13];
            decimal su;
            int row = 1;

            // bun is an int, so the query contains a plain number. The name comes from the current
            // fiscal year's record.
            bf.bunrui_sql = "select * from 分類マスタファイル where code = " + bun + " and nendo = " + cf.cntl_rec.nendo;
            bf.Bunrui_read();
            fcText1.Text = bf.bunrui_rec.name;

            getuji_01_sub2 fw = new getuji_01_sub2();
            fw.sw = 1;
            fw.Show();
            Application.DoEvents();
            // The classification's product figures are recomputed before 商品データファイル is read, so the
            // rows reflect them. The progress window is shown meanwhile.
            ks.hin_bun_data_set(3, 1, cf.cntl_rec.hizuke[1], (short)bun);
            fw.Close();

            m_HINMAS.Open("select * from 商品マスタファイル where bun = ? order by kana,code", db.GetConnection, bun);
            cnt = 15;
            // For example, 40 products give 40 rows, while 3 products still give 15.
            if (m_HINMAS.RecordCount() > cnt)
            {
                cnt = m_HINMAS.RecordCount();
            }
            // Rebuilding the grid clears the rows of any previously shown classification.
            form_set();
            while (!m_HINMAS.EOF())
            {
                string code = com.ConvToString(m_HINMAS.OReader("code")).TrimEnd();
                // Single quotes in the code are doubled to keep the SQL string literal intact.
                bf.hindata_sql = "select * from 商品データファイル where code = '" + code.Replace("'", "''") + "' and nendo = " + cf.cntl_rec.nendo;
                // Only products with a data record for this fiscal year (a result of 0) get a row.
                // row advances only then, so the listed rows have no gaps and the rows left over
                // stay empty.
                if (bf.Hindata_read() == 0)
                {
                    int nyusu = 0, syusu = 0, nyukin = 0, urikin = 0, arari = 0;
                    // Stock starts from the carried-over quantity and amount and adds incoming
                    // minus outgoing for each month. For example, kurisu 1000, incoming 500 and
                    // outgoing 300 give 1200, shown as 12.
                    int zaisu = bf.hindata_rec.kurisu;
                    int zaikin = bf.hindata_rec.kurikin;
                    // The twelve months of the year; slot 12 holds what lies after hizuke[1].
                    for (int i = 0; i < 12; i++)
                    {
                        nyusu += bf.hindata_rec.nyukosu[i];
                        syusu += bf.hindata_rec.syukosu[i];
                        nyukin += bf.hindata_rec.nyukokin[i];
                        urikin += bf.hindata_rec.urikin[i];
                        arari += bf.hindata_rec.ararikin[i];
                        zaisu += bf.hindata_rec.nyukosu[i] - bf.hindata_rec.syukosu[i];
                        zaikin += bf.hindata_rec.nyukokin[i] - bf.hindata_rec.syukokin[i];
                    }
                    fcGrid1.SetCell_ValueString(1, row, code);
                    fcGrid1.SetCell_ValueString(2, row, com.ConvToString(m_HINMAS.OReader("name1")));
                    // su is a decimal so that dividing by 100 keeps the fraction: 1250 shows as
                    // 12.5, where int division would give 12.
                    su = nyusu;
                    fcGrid1.SetCell_ValueNumber(3, row, su / 100);
                    fcGrid1.SetCell_ValueNumber(4, row, nyukin);
                    su = syusu;
                    fcGrid1.SetCell_ValueNumber(5, row, su / 100);
                    // The outgoing-amount column is filled from the summed urikin.
                    fcGrid1.SetCell_ValueNumber(6, row, urikin);
                    su = zaisu;
                    fcGrid1.SetCell_ValueNumber(7, row, su / 100);
                    fcGrid1.SetCell_ValueNumber(8, row, zaikin);
                    fcGrid1.SetCell_ValueNumber(9, row, arari);
                    row++;
                }
                m_HINMAS.MoveNext();
            }
            fcGrid1.GridDisp(false);
        }

        //--- 検索 (分類)
        private void button1_Click(object sender, EventArgs e)
        {
            // The classification is chosen in two steps: the code picked in kensaku_4_1 is handed
            // to kensaku_4. A result of 0 or less in either step leaves the input and the grid
            // unchanged.
            kensaku_4_1 f = new kensaku_4_1();
            f.code1 = 1;
            f.ShowDialog();
            if (f.code > 0)
            {
                kensaku_4 f1 = new kensaku_4();
                f1.code1 = 2;
                f1.code = f.code;
                f1.ShowDialog();
                if (f1.code > 0)
                {
                    fcNumber1.ValueNumber = f1.code;
                    data_read();
                }
            }
            // Focus returns to the classification box so that Enter can run the display again.
            fcNumber1.Focus();
        }

        //--- 表示
        private void button2_Click(object sender, EventArgs e)
        {
            data_read();
            fcNumber1.Focus();
        }

        //--- 終了
        private void button3_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
