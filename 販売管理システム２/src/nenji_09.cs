/*
 * Runs the fiscal year rollover from a form. Load connects to the database at the path in the
 * local settings, asking once for a new location through hosyu_01 if that fails, and shows the
 * current and the coming fiscal periods. The run button first recomputes the year through
 * Class_keisan1 and stops if it reports a lock. It then walks each nendo-keyed table, reading the
 * closing year's row and then the next year's row through bf, and writes the next year's row. The
 * totals run before hizuke_kousin because they take hizuke[1] from cntl_rec, which hizuke_kousin
 * overwrites.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 販売管理システム２
{
    /// <summary>
    /// 年度更新処理: closes the fiscal year. The year's figures are first totalled again, then
    /// every table keyed by nendo gets its row for the next year: customers and suppliers carry
    /// their closing balance, products their closing stock, staff and classifications their
    /// master data. Last, nendo and the fiscal period (hizuke[0], hizuke[1]) move on one year in
    /// cntl.dat and in 基本ファイル, as mastar_02 saves them.
    /// </summary>
    public partial class nenji_09 : Form
    {
        /// <summary>
        /// Built in Load from the same db and bf as this form.
        /// </summary>
        Class_keisan1 ks;
        /// <summary>
        /// Holds one record buffer per table: each *_read fills its *_rec from the *_sql set just
        /// before, and each *_write saves that *_rec, so a loop reads, edits the buffer, then
        /// writes.
        /// </summary>
        Class_CntlData bf;
        CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        cfile cf = new cfile();
        /// <summary>
        /// Code-list cursor that each *_kousin loop opens again for its own table.
        /// </summary>
        CalsaLio.ComDBRecordset m_DATA = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_KIHON = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();

        public nenji_09()
        {
            InitializeComponent();
        }

        private void nenji_09_Load(object sender, EventArgs e)
        {
            // bf comes first because Class_keisan1 takes it in its constructor.
            bf = new Class_CntlData(db);
            ks = new Class_keisan1(db, bf);
            cf.local_read();
            // cntl_read supplies nendo, hizuke and nkbn, which the rest of the form relies on.
            cf.cntl_read();
            string path = cf.local_rec.serv_pass;
            path = path.TrimEnd();
            db.path_word = path;
            try
            {
                // On a failed connect the settings are read again after hosyu_01 closes and the
                // connection is tried once more; an exception only shows its message and loading
                // goes on.
                if (db.ConnectionDataBase() == false)
                {
                    MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    hosyu_01 frm = new hosyu_01();
                    frm.ShowDialog();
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
            // nkbn 1 selects JpnDateYMD_Model2 for all four date boxes; any other value selects
            // DateYMD_Model2.
            if (cf.cntl_rec.nkbn == 1)
            {
                fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
                fcDate2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
                fcDate3.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
                fcDate4.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
            }
            else
            {
                fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model2;
                fcDate2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model2;
                fcDate3.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model2;
                fcDate4.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model2;
            }
            // Boxes 3 and 4 preview the period through next_start and next_end, the same calls
            // hizuke_kousin uses to save it.
            fcDate1.ValueNumberDate = cf.cntl_rec.hizuke[0];
            fcDate2.ValueNumberDate = cf.cntl_rec.hizuke[1];
            fcDate3.ValueNumberDate = next_start();
            fcDate4.ValueNumberDate = next_end();
            button1.Focus();
        }

        private void nenji_09_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Load can end with no open connection after both tries, so UnConnectionDataBase runs
            // only when the state is not 0.
            if (db.GetConnection.State != 0)
            {
                db.UnConnectionDataBase();
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 0x100 and 0x104 are the Windows key-down and system-key-down messages. F9 runs the
            // rollover and F12 closes; returning false lets the key go on to normal handling.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                switch (keyData)
                {
                    case Keys.F9:
                        button1_Click(null, null);
                        return false;
                    case Keys.F12:
                        button2_Click(null, null);
                        return false;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        // The dates show the periods only; focus stays on the buttons.
        private void fcDate_Enter(object sender, EventArgs e)
        {
            button1.Focus();
        }

        private int next_start()
        {
            // Moves the start by the same AddDateTime step next_end uses, with no month-end
            // adjustment.
            return com.AddDateTime(cf.cntl_rec.hizuke[0], 1, 0, 0);
        }

        private int next_end()
        {
            // A year ending on a month's last day ends on that month's last day again, so that
            // 28 February becomes 29 February in a leap year.
            int ymd = com.AddDateTime(cf.cntl_rec.hizuke[1], 1, 0, 0);
            // hizuke is held as yyyymmdd, so % 100 is the day; it matches GetMonthDay only on a
            // month's last day. For 20230228 the day 28 matches, so a shifted 20240228 becomes
            // 20240200 + 29.
            if (cf.cntl_rec.hizuke[1] % 100 == com.GetMonthDay(cf.cntl_rec.hizuke[1]))
            {
                ymd = (ymd / 100) * 100 + com.GetMonthDay(ymd);
            }
            return ymd;
        }

        //--- 実行
        private void button1_Click(object sender, EventArgs e)
        {
            // Answering No leaves every table and the control data as they were.
            if (MessageBox.Show("年度更新処理を開始してもよろしいですか？", "《 確認 》", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                button1.Focus();
                return;
            }
            // Taken before any change, because hizuke_kousin raises cf.cntl_rec.nendo while the
            // table loops must still use the closing year.
            int nendo = cf.cntl_rec.nendo;
            // The progress window is shown modelessly, and DoEvents lets it draw before the long
            // run keeps the UI thread busy.
            getuji_01_sub2 fw = new getuji_01_sub2();
            fw.sw = 3;
            fw.Show();
            Application.DoEvents();
            // The year is totalled again first, so the balances carried are those of all its
            // slips.
            int ret = ks.tok_new_data_set(2, 0, 1, cf.cntl_rec.hizuke[1]);
            // -2 and -1 are the lock results named in the messages. Stopping here means this form
            // has not yet written anything.
            if (ret == -2 || ret == -1)
            {
                fw.Close();
                if (ret == -2)
                {
                    MessageBox.Show("明細データは他のコンピュータが使用しています。", "《 ロック 》", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("基本ファイルは他のコンピュータが使用しています。", "《 ロック 》", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                button1.Focus();
                return;
            }
            ks.tok_new_data_set(3, 0, 0, nendo);
            // tok_new_data_set leaves its customer code range (1000 to 9000) in st_code and
            // ed_code; 0 lets sir_new_data_set take every supplier code.
            ks.st_code = 0;
            ks.ed_code = 0;
            // Suppliers get the same pair of calls as customers: the first with the period end,
            // the second with nendo.
            ks.sir_new_data_set(2, 0, 1, cf.cntl_rec.hizuke[1]);
            ks.sir_new_data_set(3, 0, 0, nendo);
            ks.hin_new_data_set(3, 1, cf.cntl_rec.hizuke[1]);

            // Customers, suppliers, products, staff and classifications run before the date move.
            // Close after the final message keeps the form from running again with the old periods
            // on screen.
            tok_kousin(nendo);
            sir_kousin(nendo);
            hin_kousin(nendo);
            tanto_kousin(nendo);
            bunrui_kousin(nendo);
            hizuke_kousin();
            fw.Close();

            MessageBox.Show("終了しました。", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        // 得意先データ: the year's closing balance (as nenji_01_sub1 shows 本年繰越額) becomes the
        // next year's carry-over; the billing carry-over kuri[0] goes on as it is.
        private void tok_kousin(int nendo)
        {
            // Only codes that have a row in the closing year are carried; rows that exist only in
            // the next year are left alone.
            m_DATA.Open("select code from 得意先データファイル where nendo = ? order by code", db.GetConnection, nendo);
            while (!m_DATA.EOF())
            {
                int code = com.ConvToInt(m_DATA.OReader("code"));
                // The values needed are copied into locals, because the second read at the
                // next-year key refills the same tokdata_rec.
                bf.tokdata_sql = "select * from 得意先データファイル where code = " + code + " and nendo = " + nendo;
                bf.Tokdata_read();
                // With kuri[2]=1000, nyu[2]=300, cyo[2]=20, uri[2]=500, hen[2]=0 and zei[2]=50,
                // zan = 1000 - 300 - 20 + 500 + 0 + 50 = 1230.
                int zan = bf.tokdata_rec.kuri[2] - bf.tokdata_rec.nyu[2] - bf.tokdata_rec.cyo[2] + bf.tokdata_rec.uri[2] + bf.tokdata_rec.hen[2] + bf.tokdata_rec.zei[2];
                int sei = bf.tokdata_rec.kuri[0];
                bf.tokdata_sql = "select * from 得意先データファイル where code = " + code + " and nendo = " + (nendo + 1);
                bf.Tokdata_read();
                // code and nendo are set after the read, so the row written carries the next
                // year's key whatever the read left in the buffer.
                bf.tokdata_rec.code = code;
                bf.tokdata_rec.nendo = nendo + 1;
                bf.tokdata_rec.kuri[0] = sei;
                // Both kuri[1] and kuri[2] take the closing balance, while kuri[0] takes the
                // billing carry-over saved above.
                bf.tokdata_rec.kuri[1] = zan;
                bf.tokdata_rec.kuri[2] = zan;
                bf.Tokdata_write();
                m_DATA.MoveNext();
            }
        }

        // 仕入先データ: as for customers, with the balance nenji_10_sub1 shows as 本年残額.
        private void sir_kousin(int nendo)
        {
            m_DATA.Open("select code from 仕れ先データファイル where nendo = ? order by code", db.GetConnection, nendo);
            while (!m_DATA.EOF())
            {
                int code = com.ConvToInt(m_DATA.OReader("code"));
                bf.sirdata_sql = "select * from 仕れ先データファイル where code = " + code + " and nendo = " + nendo;
                bf.Sirdata_read();
                // Payments and adjustments are subtracted; purchases, returns and tax are added,
                // all from index 2, as for customers.
                int zan = bf.sirdata_rec.kuri[2] - bf.sirdata_rec.harai[2] - bf.sirdata_rec.cyo[2] + bf.sirdata_rec.sir[2] + bf.sirdata_rec.hen[2] + bf.sirdata_rec.zei[2];
                int sime = bf.sirdata_rec.kuri[0];
                bf.sirdata_sql = "select * from 仕れ先データファイル where code = " + code + " and nendo = " + (nendo + 1);
                bf.Sirdata_read();
                bf.sirdata_rec.code = code;
                bf.sirdata_rec.nendo = nendo + 1;
                bf.sirdata_rec.kuri[0] = sime;
                bf.sirdata_rec.kuri[1] = zan;
                bf.sirdata_rec.kuri[2] = zan;
                bf.Sirdata_write();
                m_DATA.MoveNext();
            }
        }

        // 商品データ: the stock after the twelve months (as hin_zan_data_set counts it) becomes the
        // next year's carried stock.
        private void hin_kousin(int nendo)
        {
            m_DATA.Open("select code from 商品データファイル where nendo = ? order by code", db.GetConnection, nendo);
            while (!m_DATA.EOF())
            {
                string code = com.ConvToString(m_DATA.OReader("code"));
                // Product codes are text here, so quotes are doubled to keep the SQL literal
                // whole.
                bf.hindata_sql = "select * from 商品データファイル where code = '" + code.Replace("'", "''") + "' and nendo = " + nendo;
                bf.Hindata_read();
                int su = bf.hindata_rec.kurisu;
                int kin = bf.hindata_rec.kurikin;
                // The stock is rolled through the twelve monthly slots. With kurisu 10, inward
                // quantities totalling 40 and outward quantities totalling 35, su ends at 15; kin
                // is rolled the same way.
                for (int i = 0; i < 12; i++)
                {
                    su = su + bf.hindata_rec.nyukosu[i] - bf.hindata_rec.syukosu[i];
                    kin = kin + bf.hindata_rec.nyukokin[i] - bf.hindata_rec.syukokin[i];
                }
                bf.hindata_sql = "select * from 商品データファイル where code = '" + code.Replace("'", "''") + "' and nendo = " + (nendo + 1);
                bf.Hindata_read();
                bf.hindata_rec.code = code;
                bf.hindata_rec.nendo = nendo + 1;
                bf.hindata_rec.kurisu = su;
                bf.hindata_rec.kurikin = kin;
                bf.Hindata_write();
                m_DATA.MoveNext();
            }
        }

        // 担当者マスタ: copied into the next year with its targets; the results start at zero.
        private void tanto_kousin(int nendo)
        {
            m_DATA.Open("select code from 担当者マスタファイル where nendo = ? order by code", db.GetConnection, nendo);
            while (!m_DATA.EOF())
            {
                // A single read of the closing year is enough; rewriting it under nendo + 1
                // carries every field forward except the arrays cleared below.
                bf.tanto_sql = "select * from 担当者マスタファイル where code = " + com.ConvToInt(m_DATA.OReader("code")) + " and nendo = " + nendo;
                bf.Tanto_read();
                bf.tanto_rec.nendo = nendo + 1;
                // All 13 slots, 0 to 12, of uri and ara are cleared.
                for (int i = 0; i < 13; i++)
                {
                    bf.tanto_rec.uri[i] = 0;
                    bf.tanto_rec.ara[i] = 0;
                }
                bf.Tanto_write();
                m_DATA.MoveNext();
            }
        }

        // 分類マスタ: copied into the next year like the staff.
        private void bunrui_kousin(int nendo)
        {
            m_DATA.Open("select code from 分類マスタファイル where nendo = ? order by code", db.GetConnection, nendo);
            while (!m_DATA.EOF())
            {
                // Same read-and-rewrite as the staff loop, clearing the same 13 uri and ara slots.
                bf.bunrui_sql = "select * from 分類マスタファイル where code = " + com.ConvToInt(m_DATA.OReader("code")) + " and nendo = " + nendo;
                bf.Bunrui_read();
                bf.bunrui_rec.nendo = nendo + 1;
                for (int i = 0; i < 13; i++)
                {
                    bf.bunrui_rec.uri[i] = 0;
                    bf.bunrui_rec.ara[i] = 0;
                }
                bf.Bunrui_write();
                m_DATA.MoveNext();
            }
        }

        // nendo and the fiscal period move on one year, in cntl.dat and in 基本ファイル ID 1.
        private void hizuke_kousin()
        {
            // Both dates are computed before cntl_rec changes, because next_start and next_end
            // read hizuke from it.
            int st = next_start();
            int ed = next_end();
            cf.cntl_rec.nendo = (short)(cf.cntl_rec.nendo + 1);
            cf.cntl_rec.hizuke[0] = st;
            cf.cntl_rec.hizuke[1] = ed;
            cf.cntl_write();

            string hizuke = "";
            // Joins the first ten hizuke values, each followed by a comma, so the saved string
            // ends with a comma.
            for (int i = 0; i < 10; i++)
            {
                hizuke = hizuke + com.ConvToString(cf.cntl_rec.hizuke[i]) + ",";
            }
            // Row ID 1 is inserted if it is missing and updated otherwise, with the same nendo and
            // hizuke written either way.
            m_KIHON.Open("select * from 基本ファイル where ID = 1", db.GetConnection);
            if (m_KIHON.EOF())
            {
                m_KIHON.Open("insert into 基本ファイル ( ID, nendo, hizuke ) VALUES ( 1, ?, ? )", db.GetConnection, (int)cf.cntl_rec.nendo, hizuke);
            }
            else
            {
                m_KIHON.Open("UPDATE 基本ファイル SET nendo = ?, hizuke = ? WHERE ID = 1", db.GetConnection, (int)cf.cntl_rec.nendo, hizuke);
            }
        }

        //--- 終了
        private void button2_Click(object sender, EventArgs e)
        {
            // FormClosed then closes the database connection.
            Close();
        }
    }
}
