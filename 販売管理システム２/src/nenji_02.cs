/*
 * Prints a yearly stock-movement ledger for products whose bun falls in a typed range. On F9 or
 * the print button, the range is checked and ks recomputes the year's product data while a
 * progress window shows. When paper_sw is 0, A4_loop1 then walks the kkbn 1 products, reads each
 * one's 商品データファイル row into bf.hindata_rec and prints it with A4_print. The print position is
 * shared state: xxx and yyy fix the origin, pry counts lines below yyy and also marks whether a
 * page is open, and page numbers each header. A4_header must follow StartPage, and A4_footer must
 * come before EndPage, because the footer rules the body down to pry.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 販売管理システム２
{
    /// <summary>
    /// 商品年間入出庫台帳印刷: for the products of a classification range, recomputes the year with
    /// hin_new_data_set and prints, as getuji_03 prints its A4 report, one block per product: the
    /// carry-over, the twelve months of 商品データファイル (stock-in, stock-out, running stock,
    /// gross profit) and the year's total.
    /// </summary>
    public partial class nenji_02 : Form
    {
        private CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        private cfile cf = new cfile();
        private CalsaLio.ComDBRecordset m_HINMAS = new CalsaLio.ComDBRecordset();
        private CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
        private CalsaLio.ComPrnCommonM m_prnCom = new CalsaLio.ComPrnCommonM();
        /// <summary>
        /// Built in Load over db; bf is handed to ks and also holds the hindata_rec row that
        /// A4_print reads.
        /// </summary>
        private Class_keisan1 ks;
        private Class_CntlData bf;
        private int xxx;
        private int yyy;
        /// <summary>
        /// Line offset below yyy for the next row; 0 means no page has been started, and 4 is the
        /// first body row under the header.
        /// </summary>
        private int pry;
        private int page;
        /// <summary>
        /// Inclusive bun range taken from fcNumber1 and fcNumber2 in button1_Click and bound into
        /// the product query.
        /// </summary>
        private int st_code;
        private int en_code;

        public nenji_02()
        {
            InitializeComponent();
        }

        private void nenji_02_Load(object sender, EventArgs e)
        {
            // bf and ks keep db itself, so they use the connection opened further down.
            bf = new Class_CntlData(db);
            ks = new Class_keisan1(db, bf);
            cf.local_read();
            cf.cntl_read();
            string path = cf.local_rec.serv_pass;
            path = path.TrimEnd();
            db.path_word = path;
            try
            {
                // On a failed connect the user picks the data location in hosyu_01, the local
                // settings are read again and one more connect is made.
                if (!db.ConnectionDataBase())
                {
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBoxIcon icon = MessageBoxIcon.Asterisk;
                    MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", buttons, icon);
                    new hosyu_01().ShowDialog();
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
            // The default range covers bun 1 to 99.
            fcNumber1.ValueNumber = 1M;
            fcNumber2.ValueNumber = 99M;
            button1.BackColor = Color.Aquamarine;
            button2.BackColor = Color.Aquamarine;
            fcNumber1.Focus();
        }

        private void nenji_02_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (db.GetConnection.State != 0)
            {
                db.UnConnectionDataBase();
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 0x0100 and 0x0104 are the Windows key-down and system-key-down messages; other
            // messages, and keys not listed, go to the base class.
            if (msg.Msg == 0x0100 || msg.Msg == 0x0104)
            {
                switch (keyData)
                {
                    // Enter and Down only move from the start field to the end field, and they are
                    // swallowed in every case, so they never reach the focused control.
                    case Keys.Enter:
                    case Keys.Down:
                        if (fcNumber1.Focused == true)
                        {
                            fcNumber2.Focus();
                        }
                        return true;
                    case Keys.Up:
                        if (fcNumber2.Focused == true)
                        {
                            fcNumber1.Focus();
                        }
                        return true;
                    case Keys.F9:
                        button1_Click(null, null);
                        return true;
                    case Keys.F12:
                        button2_Click(null, null);
                        return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        //--- 印刷
        private void button1_Click(object sender, EventArgs e)
        {
            st_code = com.ConvToInt(fcNumber1.ValueNumber);
            en_code = com.ConvToInt(fcNumber2.ValueNumber);
            // Rejects a start above the end or an end of 0 or less: 5 to 3 and 0 to 0 fail, while
            // 0 to 10 passes.
            if (st_code > en_code || en_code <= 0)
            {
                MessageBox.Show("範囲が不正です！！", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                fcNumber1.Focus();
                return;
            }
            getuji_01_sub2 fw = new getuji_01_sub2();
            fw.sw = 1;
            fw.Show();
            // DoEvents lets the progress window paint before hin_new_data_set holds the UI thread.
            Application.DoEvents();
            ks.hin_new_data_set(3, 1, cf.cntl_rec.hizuke[1]);
            fw.Close();
            // Only paper_sw 0 has a layout here; with any other value the recomputation runs and
            // nothing is printed.
            if (cf.cntl_rec.paper_sw == 0)
            {
                A4_loop1();
            }
            fcNumber1.Focus();
        }

        private void A4_loop1()
        {
            // Print origin; every position below is an offset from xxx and yyy, and page restarts
            // at 0 so numbering begins at 1.
            xxx = 10;
            yyy = 7;
            pry = 0;
            page = 0;
            // If the document cannot start, the method returns before the progress window is
            // shown.
            if (!m_prnCom.StartDocument())
            {
                return;
            }
            m_prnCom.PrnInit("【商品年間入出庫台帳】", System.Drawing.Printing.PaperKind.A4, true);
            m_prnCom.m_AutoHaba = true;
            m_prnCom.m_AutoHabaFull = true;
            getuji_01_sub2 fw = new getuji_01_sub2();
            fw.sw = 2;
            fw.Show();
            Application.DoEvents();
            // Only products kept in stock (kkbn 1), as on getuji_03.
            if (m_HINMAS.Open("select * from 商品マスタファイル where bun between ? and ? and kkbn = 1 order by bun,kana,code", db.GetConnection, st_code, en_code))
            {
                while (!m_HINMAS.EOF())
                {
                    string code = com.ConvToString(m_HINMAS.OReader("code")).TrimEnd();
                    // The code is quoted with single quotes doubled, and nendo comes from the
                    // control record; a block is printed only when Hindata_read returns 0, so
                    // products without a row for the year are skipped.
                    bf.hindata_sql = "select * from 商品データファイル where code = '" + code.Replace("'", "''") + "' and nendo = " + cf.cntl_rec.nendo;
                    if (bf.Hindata_read() == 0)
                    {
                        // A block is 15 lines: name, carry-over, twelve months and the total.
                        if (pry == 0)
                        {
                            m_prnCom.StartPage();
                            A4_header();
                            pry = 4;
                        }
                        // A block adds 15 to pry, so from 4 the blocks sit at 4 and 19; at 34, 34
                        // + 15 = 49 exceeds 47 and a new page starts, which gives two blocks a
                        // page.
                        if (pry + 15 > 47)
                        {
                            A4_footer(3);
                            m_prnCom.EndPage();
                            m_prnCom.StartPage();
                            A4_header();
                            pry = 4;
                        }
                        A4_print(code, com.ConvToString(m_HINMAS.OReader("name1")));
                    }
                    m_HINMAS.MoveNext();
                }
            }
            // Closes the last page only when one was started; if no product printed, the document
            // ends with no page.
            if (pry > 0)
            {
                A4_footer(3);
                m_prnCom.EndPage();
            }
            m_prnCom.EndDocument();
            fw.Close();
        }

        private void A4_header()
        {
            m_prnCom.Sfont(2, 15.0, 200, 0, 0, 0, 0);
            m_prnCom.Mdisp(5900, 900, "＊＊＊商品年間入出庫台帳＊＊＊", 1);
            m_prnCom.Sfont(2, 10.0, 90, 0, 0, 0, 0);
            string text;
            // nkbn 0 prints the period in the YYYY pattern; any other value uses the NGjj pattern.
            if (cf.cntl_rec.nkbn == 0)
            {
                text = com.DateString2("YYYY年MM月dd日", cf.cntl_rec.hizuke[0]) + "～" + com.DateString2("YYYY年MM月dd日", cf.cntl_rec.hizuke[1]);
            }
            else
            {
                text = com.DateString2("NGjj年MM月dd日", cf.cntl_rec.hizuke[0]) + "～" + com.DateString2("NGjj年MM月dd日", cf.cntl_rec.hizuke[1]);
            }
            m_prnCom.Mdisp(xxx + 2, yyy, text, 0);
            // page is bumped here, so each header numbers the page it begins.
            page++;
            m_prnCom.Mdisp(xxx + 135, yyy - 2, "Page:" + page.ToString("####").PadLeft(4, ' '), 0);
            m_prnCom.Mdisp(xxx + 113, yyy, cf.cntl_rec.syamei, 0);
            // Widths add up to 146: month 16, name 34, three quantities of 12, four amounts of 15.
            m_prnCom.Ptable(xxx + 1, yyy + 1, "16,34,12,12,12,15,15,15,15", "2", 1, 1);
            // The box ends at xxx + 147, matching the 146 table width that starts at xxx + 1.
            m_prnCom.Pbox(xxx + 1, yyy + 2, xxx + 147, yyy + 4, 5, 0, 5);
            m_prnCom.Mdisp(xxx + 2, yyy + 2, "商品コード", 0);
            m_prnCom.MdispAve(xxx + 24, yyy + 2, "商品名", 16, 0);
            m_prnCom.Mdisp(xxx + 52, yyy + 2, "  入庫数", 0);
            m_prnCom.Mdisp(xxx + 64, yyy + 2, "  出庫数", 0);
            m_prnCom.Mdisp(xxx + 76, yyy + 2, "  在庫数", 0);
            m_prnCom.MdispAve(xxx + 88, yyy + 2, "入庫金額", 13, 0);
            m_prnCom.MdispAve(xxx + 103, yyy + 2, "出庫金額", 13, 0);
            m_prnCom.MdispAve(xxx + 118, yyy + 2, "在庫金額", 13, 0);
            m_prnCom.MdispAve(xxx + 133, yyy + 2, "粗利金額", 13, 0);
        }

        /// <summary>
        /// For su 150000, suryo_sw 0, 1 and 2 give "1,500", "1,500.0" and "1,500.00", each
        /// left-padded to 10 characters; longer text is not cut.
        /// </summary>
        private string su_format(int su)
        {
            // Quantities are kept in hundredths; suryo_sw picks 0, 1 or 2 decimals.
            switch (cf.cntl_rec.suryo_sw)
            {
                case 1:
                    return (su / 100.0).ToString("####,##0.0").PadLeft(10, ' ');
                case 2:
                    return (su / 100.0).ToString("###,##0.00").PadLeft(10, ' ');
            }
            return (su / 100.0).ToString("##,###,##0").PadLeft(10, ' ');
        }

        private string kin_format(int kin)
        {
            // Amounts are whole units, grouped by thousands and padded to 13 characters.
            return kin.ToString("#,###,###,##0").PadLeft(13, ' ');
        }

        private void A4_print(string code, string name)
        {
            // t sums the year as in quantity, out quantity, in amount, urikin and ararikin; zaisu
            // and zaikin run the stock forward from the carry-over.
            int[] t = new int[5];
            int zaisu = bf.hindata_rec.kurisu;
            int zaikin = bf.hindata_rec.kurikin;

            m_prnCom.Mdisp(xxx + 2, yyy + pry, code, 0);
            m_prnCom.Mdisp(xxx + 18, yyy + pry, name, 0);
            pry++;
            m_prnCom.Mdisp(xxx + 18, yyy + pry, "前年繰越", 0);
            m_prnCom.Mdisp(xxx + 76, yyy + pry, su_format(zaisu), 0);
            m_prnCom.Mdisp(xxx + 118, yyy + pry, kin_format(zaikin), 0);
            pry++;
            // Rows run in fiscal order from the month of hizuke[0]; the arrays are indexed by the
            // calendar month - 1.
            int month = cf.cntl_rec.hizuke[0] % 10000 / 100;
            // Starting at month 4, rows print 4 to 12 and then 1 to 3, reading indices 3 to 11 and
            // then 0 to 2.
            for (int i = 0; i < 12; i++)
            {
                int m = month - 1;
                zaisu += bf.hindata_rec.nyukosu[m] - bf.hindata_rec.syukosu[m];
                // The stock amount falls by syukokin, while the 出庫金額 column and t[3] show urikin.
                zaikin += bf.hindata_rec.nyukokin[m] - bf.hindata_rec.syukokin[m];
                t[0] += bf.hindata_rec.nyukosu[m];
                t[1] += bf.hindata_rec.syukosu[m];
                t[2] += bf.hindata_rec.nyukokin[m];
                t[3] += bf.hindata_rec.urikin[m];
                t[4] += bf.hindata_rec.ararikin[m];
                m_prnCom.Mdisp(xxx + 2, yyy + pry, month.ToString("#0").PadLeft(4, ' ') + "月", 0);
                m_prnCom.Mdisp(xxx + 52, yyy + pry, su_format(bf.hindata_rec.nyukosu[m]), 0);
                m_prnCom.Mdisp(xxx + 64, yyy + pry, su_format(bf.hindata_rec.syukosu[m]), 0);
                m_prnCom.Mdisp(xxx + 76, yyy + pry, su_format(zaisu), 0);
                m_prnCom.Mdisp(xxx + 88, yyy + pry, kin_format(bf.hindata_rec.nyukokin[m]), 0);
                m_prnCom.Mdisp(xxx + 103, yyy + pry, kin_format(bf.hindata_rec.urikin[m]), 0);
                m_prnCom.Mdisp(xxx + 118, yyy + pry, kin_format(zaikin), 0);
                m_prnCom.Mdisp(xxx + 133, yyy + pry, kin_format(bf.hindata_rec.ararikin[m]), 0);
                pry++;
                month++;
                // Wraps December back to January so the twelve rows cover one fiscal year from any
                // start month.
                if (month > 12)
                {
                    month = 1;
                }
            }
            // The 在庫 columns of the total show the closing running values, not sums of the rows.
            m_prnCom.Mdisp(xxx + 18, yyy + pry, "【 合  計 】", 0);
            m_prnCom.Mdisp(xxx + 52, yyy + pry, su_format(t[0]), 0);
            m_prnCom.Mdisp(xxx + 64, yyy + pry, su_format(t[1]), 0);
            m_prnCom.Mdisp(xxx + 76, yyy + pry, su_format(zaisu), 0);
            m_prnCom.Mdisp(xxx + 88, yyy + pry, kin_format(t[2]), 0);
            m_prnCom.Mdisp(xxx + 103, yyy + pry, kin_format(t[3]), 0);
            m_prnCom.Mdisp(xxx + 118, yyy + pry, kin_format(zaikin), 0);
            m_prnCom.Mdisp(xxx + 133, yyy + pry, kin_format(t[4]), 0);
            // A rule under the total separates this block from the next one.
            m_prnCom.Pline(xxx + 1, yyy + pry + 1, xxx + 147, yyy + pry + 1, 1, 0, 5);
            pry++;
        }

        /// <summary>
        /// Rules the page body from the header down to the last printed line, as getuji_03's
        /// A4_footer does.
        /// </summary>
        private void A4_footer(short minus)
        {
            // With two blocks pry is 34, so the table gets "31" and the box runs from yyy + 4 to
            // yyy + 35, just below the last total rule at yyy + 34.
            string pdata = com.ConvToString(pry - (int)minus);
            m_prnCom.Ptable(xxx + 1, yyy + 3, "16,34,12,12,12,15,15,15,15", pdata, 1, 1);
            m_prnCom.Pbox(xxx + 1, yyy + 4, xxx + 147, yyy + 4 + pry - (int)minus, 5, 0, 5);
        }

        //--- 終了
        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
