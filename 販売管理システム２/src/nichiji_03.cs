/*
 * Enters one receipt or payment slip at a time as rows of 明細ファイル. The header (number, customer or
 * supplier code, date) and a 12-line grid of 区分, 摘要 and 金額 are collected here. button3_Click
 * validates them and writes one row per leading grid line whose kbn is in range. For a new slip it
 * then advances the shared counter in both the control record and 基本ファイル. syu picks the mode and
 * zai_sw picks between new and corrected slips. disp_cls must run after either changes so the
 * labels, kbn_name and the proposed slip number match the mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 販売管理システム２
{
    /// <summary>
    /// 入金支払処理. Receipt slips (明細ファイル kbn 21–29, customers, numbered from d_eno[0] with
    /// the sales slips) and payment slips (kbn 41–49, suppliers, numbered from d_eno[1] with the
    /// purchase slips): one 明細ファイル row per grid line. 伝票検索 loads a slip through
    /// nichiji_03_sub1 so that it can be corrected.
    /// </summary>
    public partial class nichiji_03 : Form
    {
        CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        cfile cf = new cfile();
        /// <summary>
        /// Built in Load from db and bf; not used elsewhere in this form.
        /// </summary>
        Class_keisan1 ks;
        /// <summary>
        /// Holds mtran_rec, the row buffer that button3_Click fills and writes once per grid line;
        /// built in Load over the same db connection.
        /// </summary>
        Class_CntlData bf;
        CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
        /// <summary>
        /// Master lookup for name_read; reopened on every lookup.
        /// </summary>
        CalsaLio.ComDBRecordset m_MAS = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_MTRAN = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_DEL = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_KIHON = new CalsaLio.ComDBRecordset();

        /// <summary>
        /// 0 receipts (入金), 1 payments (支払); also the index of the slip counter d_eno.
        /// </summary>
        int syu;
        /// <summary>
        /// 0 a new slip, 1 a slip loaded through 伝票検索 (saved under its own number).
        /// </summary>
        int zai_sw;
        /// <summary>
        /// Default 摘要 per kbn, indexed by kbn − lo + 1, so 1–7 match kbn 21–27 or 41–47; disp_cls
        /// fills it for the current mode, and indexes 0, 8 and 9 are never set.
        /// </summary>
        string[] kbn_name = new string[10];

        public nichiji_03()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads local settings first, because the database location comes from serv_pass. bf and
        /// ks are built before connecting and only hold db.
        /// </summary>
        private void nichiji_03_Load(object sender, EventArgs e)
        {
            bf = new Class_CntlData(db);
            ks = new Class_keisan1(db, bf);
            cf.local_read();
            cf.cntl_read();
            db.path_word = cf.local_rec.serv_pass.TrimEnd();
            try
            {
                // On a failed connection the user picks the data location in hosyu_01, then local
                // settings are reread and the connection is retried once.
                if (db.ConnectionDataBase() == false)
                {
                    MessageBoxButtons btn = MessageBoxButtons.OK;
                    MessageBoxIcon icn = MessageBoxIcon.Asterisk;
                    MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", btn, icn);
                    hosyu_01 frm = new hosyu_01();
                    frm.ShowDialog();
                    cf.local_read();
                    db.path_word = cf.local_rec.serv_pass.TrimEnd();
                    db.ConnectionDataBase();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // nkbn 1 shows the date in Japanese-era form; any other value shows the Western form.
            if (cf.cntl_rec.nkbn == 1)
            {
                fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
            }
            else
            {
                fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model2;
            }
            // 仕入先を使わないときは入金だけ
            if (cf.cntl_rec.sire_sw == 0)
            {
                radioButton2.Enabled = false;
            }
            // syu must be set before form_set and disp_cls, since disp_cls uses it for the counter
            // index and the labels.
            radioButton1.Checked = true;
            syu = 0;
            form_set();
            disp_cls();
            fcNumber2.Focus();
        }

        private void nichiji_03_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disconnects only while the connection reports a nonzero state.
            if (db.GetConnection.State != 0)
            {
                db.UnConnectionDataBase();
            }
        }

        private void form_set()
        {
            // Twelve data rows under a header row; the four widths cover the row-number column 0
            // plus the three data columns.
            fcGrid1.SetGrid_XCount = 3;
            fcGrid1.SetGrid_YCount = 12;
            fcGrid1.SetGrid_XWidth = "3,6,34,13";
            fcGrid1.SetGrid_YHeight = "1,1,1";
            fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid1.SetGrid_DefaultFontSize = 12;
            fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.None;
            fcGrid1.SetGrid_LineColor = Color.Black;
            fcGrid1.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Edit;
            fcGrid1.SetGrid_Margin = new Padding(5, 1, 5, 1);
            fcGrid1.GridMake();
            fcGrid1.SetCell_TextAlign(0, 0, 3, 0, HorizontalAlignment.Center);
            fcGrid1.SetCell_BackColor(0, 0, 3, 0, Color.LightCyan);
            fcGrid1.SetCell_BackColor(0, 1, 0, 12, Color.Honeydew);
            // Column 1 is the two-digit 区分, column 2 the 摘要 text, column 3 the amount;
            // button3_Click and denpyo_yomi use the same layout.
            fcGrid1.SetCell_DataStyle(1, 1, 1, 12, DorvoZa.Control.FcGrid.eDataStyle.Number);
            fcGrid1.SetCell_DataStyle(2, 1, 2, 12, DorvoZa.Control.FcGrid.eDataStyle.Text);
            fcGrid1.SetCell_DataStyle(3, 1, 3, 12, DorvoZa.Control.FcGrid.eDataStyle.Number);
            fcGrid1.SetCell_CustomFormat(1, 1, 1, 12, "##");
            fcGrid1.SetCell_CustomFormat(3, 1, 3, 12, "###,###,###");
            // Zeros are hidden, so an unused line looks blank but still reads back as 0.
            fcGrid1.SetCell_ZeroDispFlg(1, 1, 3, 12, false);
            fcGrid1.SetCell_ValueString(1, 0, "区分");
            fcGrid1.SetCell_ValueString(2, 0, "摘　　要");
            fcGrid1.SetCell_ValueString(3, 0, "金　額");
            for (int i = 1; i <= 12; i++)
            {
                fcGrid1.SetCell_ValueString(0, i, i.ToString());
            }
            fcGrid1.GridDisp(true);
        }

        //--- 画面クリア（入金・支払の別に合わせた見出しと次の伝票番号）
        private void disp_cls()
        {
            // The control record is reread so that the proposed number reflects slips saved since
            // the form opened.
            cf.cntl_read();
            zai_sw = 0;
            // Proposes the next slip number in the current mode; button3_Click re-reads the
            // counter for new slips, so this value is only shown.
            fcNumber1.ValueNumber = cf.cntl_rec.d_eno[syu] + 1;
            fcNumber2.ValueNumber = 0;
            fcNumber3.ValueNumber = 0;
            fcText1.Text = "";
            DateTime ss = DateTime.Today;
            // Dates are kept as a yyyymmdd integer: year × 10000 + month × 100 + day.
            fcDate1.ValueNumberDate = ss.Year * 10000 + ss.Month * 100 + ss.Day;
            if (syu == 0)
            {
                label13.Text = "【 入金処理 】";
                label4.Text = "得意先ＣＤ";
                label5.Text = " 21:現金 22:小切手 23:振込 24:手形 25:相殺 26:値引 27:手数料";
                kbn_name[1] = "現 金 入 金";
                kbn_name[2] = "小切手入金";
                kbn_name[3] = "振 込 入 金";
                kbn_name[4] = "受 取 手 形";
            }
            else
            {
                label13.Text = "【 支払処理 】";
                label4.Text = "仕入先ＣＤ";
                label5.Text = " 41:現金 42:小切手 43:振込 44:手形 45:相殺 46:値引 47:手数料";
                kbn_name[1] = "現 金 支 払";
                kbn_name[2] = "小切手支払";
                kbn_name[3] = "振 込 支 払";
                kbn_name[4] = "支 払 手 形";
            }
            kbn_name[5] = "相       殺";
            kbn_name[6] = "値       引";
            kbn_name[7] = "手   数   料";
            // Clears the data cells only, leaving headers and row numbers.
            fcGrid1.DataClr(1, 1, 3, 12);
            fcGrid1.GridDisp(false);
            fcGrid1.GridScroll(1, 1);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only key-down and system-key-down messages are handled; everything else goes to the
            // base class.
            if (msg.Msg == 0x0100 || msg.Msg == 0x0104)
            {
                switch (keyData)
                {
                    case Keys.Enter:
                    case Keys.Down:
                        // Enter or Down on the code moves to the date only when name_read finds
                        // the code; the key is swallowed either way, so an unknown code keeps the
                        // focus.
                        if (fcNumber2.Focused == true)
                        {
                            if (name_read() == 0) fcDate1.Focus();
                            return true;
                        }
                        else if (fcDate1.Focused == true)
                        {
                            // From the date, focus goes to the grid's first data cell. In other
                            // controls Enter and Down fall through to the base handling.
                            fcGrid1.Focus();
                            fcGrid1.GridScroll(1, 1);
                            return true;
                        }
                        break;
                    // F1 中止, F5 伝票検索, F6 ＣＤ検索, F9 登録, F12 終了.
                    case Keys.F1:
                        button4_Click(null, null);
                        return true;
                    case Keys.F5:
                        button1_Click(null, null);
                        return true;
                    case Keys.F6:
                        button2_Click(null, null);
                        return true;
                    case Keys.F9:
                        button3_Click(null, null);
                        return true;
                    case Keys.F12:
                        button5_Click(null, null);
                        return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        //--- 得意先（仕入先）名の表示。0 は見つかった
        private int name_read()
        {
            // syu chooses the customer master for receipts and the supplier master for payments,
            // both keyed by code.
            if (syu == 0)
            {
                m_MAS.Open("select * from 得意先マスタファイル where code = ?", db.GetConnection, com.ConvToInt(fcNumber2.ValueNumber));
            }
            else
            {
                m_MAS.Open("select * from 仕れ先マスタデータファイル where code = ?", db.GetConnection, com.ConvToInt(fcNumber2.ValueNumber));
            }
            // An unknown code clears the displayed name and returns −1; callers treat any nonzero
            // result as invalid input.
            if (m_MAS.EOF())
            {
                fcText1.Text = "";
                return -1;
            }
            fcText1.Text = com.ConvToString(m_MAS.OReader("name1"));
            return 0;
        }

        //--- 合計
        private void gokei_disp()
        {
            // Sums column 3 over all 12 lines; blank lines read as 0.
            int kei = 0;
            for (int i = 1; i <= 12; i++)
            {
                kei += com.ConvToInt(fcGrid1.GetCell_ValueInt(3, i));
            }
            fcNumber3.ValueNumber = kei;
        }

        private void fcGrid1_FcGrid_KeyDown(object sender, Keys keyData, DorvoZa.Control.GridEventArgs g)
        {
            // Runs on each grid key, so the total tracks the cell values at the moment of the key.
            gokei_disp();
            switch (keyData)
            {
                case Keys.F1:
                    button4_Click(null, null);
                    return;
                case Keys.F9:
                    button3_Click(null, null);
                    return;
                case Keys.F12:
                    button5_Click(null, null);
                    return;
            }
        }

        private void radioButton1_Click(object sender, EventArgs e)
        {
            syu = 0;
            disp_cls();
            fcNumber2.Focus();
        }

        private void radioButton2_Click(object sender, EventArgs e)
        {
            // Guards the disabled payment mode when no supplier files are used.
            if (radioButton2.Enabled == false) return;
            syu = 1;
            disp_cls();
            fcNumber2.Focus();
        }

        //--- 伝票検索
        private void button1_Click(object sender, EventArgs e)
        {
            nichiji_03_sub1 frm = new nichiji_03_sub1();
            // Passes the mode so the search works in the same mode; a code1 above 0 means a slip
            // was chosen.
            frm.kbn = syu;
            frm.ShowDialog();
            if (frm.code1 > 0)
            {
                denpyo_yomi(frm.code1);
            }
            fcNumber2.Focus();
        }

        //--- 伝票の読込み（入金・支払の区分の行だけ）
        private void denpyo_yomi(int denno)
        {
            // Receipt kbn run from 21 to 29 and payment kbn from 41 to 49, so lo + 8 is the top of
            // the range.
            int lo = (syu == 0) ? 21 : 41;
            int gyo = 0;
            m_MTRAN.Open("select * from 明細ファイル where denno = ? and kbn between ? and ? order by gyo", db.GetConnection, denno, lo, lo + 8);
            // If the number has no rows in this mode, the screen and zai_sw are left as they were.
            if (m_MTRAN.EOF()) return;
            fcGrid1.DataClr(1, 1, 3, 12);
            // From here a save replaces this slip's rows instead of taking a new number.
            zai_sw = 1;
            fcNumber1.ValueNumber = denno;
            // Date and code come from the first row; every row of a slip is written with the same
            // values by button3_Click.
            fcDate1.ValueNumberDate = com.ConvToInt(m_MTRAN.OReader("ymd"));
            fcNumber2.ValueNumber = com.ConvToInt(m_MTRAN.OReader("tcode"));
            name_read();
            // At most 12 rows fit the grid; any further rows are not shown.
            while (!m_MTRAN.EOF() && gyo < 12)
            {
                gyo++;
                fcGrid1.SetCell_ValueNumber(1, gyo, com.ConvToInt(m_MTRAN.OReader("kbn")));
                fcGrid1.SetCell_ValueString(2, gyo, com.ConvToString(m_MTRAN.OReader("hinmei")));
                fcGrid1.SetCell_ValueNumber(3, gyo, com.ConvToInt(m_MTRAN.OReader("kingaku")));
                m_MTRAN.MoveNext();
            }
            gokei_disp();
            fcGrid1.GridDisp(false);
        }

        //--- ＣＤ検索
        private void button2_Click(object sender, EventArgs e)
        {
            kensaku_3 frm = new kensaku_3();
            // Passes 1 in receipt mode and 2 in payment mode; a returned code above 0 means one
            // was chosen.
            frm.code1 = syu + 1;
            frm.ShowDialog();
            if (frm.code > 0)
            {
                fcNumber2.ValueNumber = frm.code;
                if (name_read() == 0)
                {
                    fcDate1.Focus();
                    return;
                }
            }
            fcNumber2.Focus();
        }

        //--- 登録
        private void button3_Click(object sender, EventArgs e)
        {
            // Same kbn range as denpyo_yomi: 21–29 or 41–49.
            int lo = (syu == 0) ? 21 : 41;
            int tcode = com.ConvToInt(fcNumber2.ValueNumber);
            int ymd = com.ConvToInt(fcDate1.ValueNumberDate);
            int wdata = com.ConvToInt(fcGrid1.GetCell_ValueInt(1, 1));
            // Rejects an unknown code, a first line outside the range (a blank line reads 0) or a
            // date whose day part is 0.
            if (name_read() != 0 || wdata < lo || wdata > lo + 8 || ymd % 100 == 0)
            {
                MessageBox.Show("入力が不正です。", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                fcNumber2.Focus();
                return;
            }

            // For a corrected slip the displayed number is kept; for a new one it is replaced
            // below.
            int denno = com.ConvToInt(fcNumber1.ValueNumber);
            cf.cntl_read();
            if (zai_sw == 0)
            {
                // 新規は基本ファイルの最終番号の次
                denno = cf.cntl_rec.d_eno[syu] + 1;
            }
            else
            {
                // A corrected slip first loses all its rows in this mode, so the lines written
                // below fully replace them.
                m_DEL.Open("delete from 明細ファイル where denno = ? and kbn between ? and ?", db.GetConnection, denno, lo, lo + 8);
            }

            // 区分が入力区分の範囲にある行を上から順に書き込む
            int count = 1;
            while (count <= 12 && wdata >= lo && wdata <= lo + 8)
            {
                // Resets the row buffer so fields not set here carry no values from the previous
                // line.
                bf.mtran_cls();
                bf.mtran_rec.kbn = wdata;
                bf.mtran_rec.ymd = ymd;
                bf.mtran_rec.denno = denno;
                bf.mtran_rec.gyo = count;
                bf.mtran_rec.tcode = tcode;
                // The same code goes to both tcode and scode.
                bf.mtran_rec.scode = tcode;
                bf.mtran_rec.hincd = "";
                bf.mtran_rec.hinmei = com.ConvToString(fcGrid1.GetCell_ValueString(2, count)).TrimEnd();
                // A blank 摘要 gets the kbn's default name. For example, kbn 23 gives index 3, 振 込 入
                // 金, while kbn 28 and 29 have no default and stay blank.
                if (bf.mtran_rec.hinmei == "" && wdata - lo + 1 <= 7)
                {
                    bf.mtran_rec.hinmei = kbn_name[wdata - lo + 1];
                }
                bf.mtran_rec.kikaku = "";
                bf.mtran_rec.kingaku = com.ConvToInt(fcGrid1.GetCell_ValueInt(3, count));
                bf.mtran_rec.r_tekiyo = "";
                bf.mtran_rec.syo_moji = "";
                bf.Mtrn_write();
                count++;
                if (count <= 12) wdata = com.ConvToInt(fcGrid1.GetCell_ValueInt(1, count));
            }

            if (zai_sw == 0)
            {
                // Only a new slip moves the counter, which is saved in the control file and in
                // 基本ファイル. There both counters are written as one string, d_eno[0] then d_eno[1],
                // each followed by a comma.
                cf.cntl_rec.d_eno[syu] = denno;
                cf.cntl_write();
                m_KIHON.Open("update 基本ファイル set d_eno = ? where ID = 1", db.GetConnection,
                    com.ConvToString(cf.cntl_rec.d_eno[0]) + "," + com.ConvToString(cf.cntl_rec.d_eno[1]) + ",");
            }
            // Clearing also resets zai_sw to 0, so the next entry is a new slip.
            disp_cls();
            fcNumber2.Focus();
        }

        //--- 中止
        private void button4_Click(object sender, EventArgs e)
        {
            disp_cls();
            fcNumber2.Focus();
        }

        //--- 終了
        private void button5_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
