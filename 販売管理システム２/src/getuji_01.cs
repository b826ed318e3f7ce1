/*
 * Drives a monthly report screen for customers and, when cf.cntl_rec.sire_sw is non-zero, for
 * suppliers. The user sets an output date, report type, one-month or whole-year range, a code
 * range and a zero-suppression option. Entering either code field records in job which field a
 * search dialog should fill, and botan_syori turns the search buttons on or off. Display and print
 * both pass the settings to getuji_01_sub1. Printing then walks the master table in code order and
 * draws an A4 report through m_prnCom. The header, row, total and footer methods share the page
 * row, page number and running totals held in fields, so each print loop resets those fields
 * first.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using ADODB;

namespace 販売管理システム２
{
    public partial class getuji_01 : Form
    {
        CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        cfile cf = new cfile();
        Class_keisan1 ks;
        Class_CntlData bf;

        CalsaLio.ComDBRecordset m_MTRAN = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_TOKMAS = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_TANTO = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_HINMAS = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_TOKTAN = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_BUNRUI = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_SIRMAS = new CalsaLio.ComDBRecordset();

        CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
        CalsaLio.ComPrnCommonM m_prnCom = new CalsaLio.ComPrnCommonM();

        int hani_flag;
        int pr_flag;           //印刷位置制御
        int job;             //ジョブNO
        int xxx, yyy;               //共用
        int pry;            //印刷位置
        int page;
        /// <summary>
        /// One running total per printed amount column. Indexes 0 to 7 follow the column order of
        /// the row methods, and index 8 holds gross profit, which only the customer report fills.
        /// </summary>
        int[] goukei = new int[9];      //合計算出用
        int[] p_21kbn = new int[13];
        /// <summary>
        /// Compared with 1 when filtering rows: 1 hides rows whose amounts are all zero, and any
        /// other value prints every row that has a data record.
        /// </summary>
        int dflg;         //データ０も印刷制御
        /// <summary>
        /// Counts the rows on the current page. The print loops use it to draw a separator line
        /// before row 11, 21, 31 and so on.
        /// </summary>
        int wk_number;         //仕訳件数
        int syori_ymd;      //処理年月日
        int today;          //システム日付
        /// <summary>
        /// Lower bound for the master query. The print loops also stop at en_code once a master
        /// code passes it.
        /// </summary>
        int st_code;        //開始コード
        int en_code;        //終了コード
        /// <summary>
        /// Set by A4_sir_header and zahyou and shared between them.
        /// </summary>
        int flg;
        int flg2;
        float ofx, ofy;
        float ofx1, ofy1;

        public getuji_01()
        {
            InitializeComponent();
        }

        private void getuji_01_Load(object sender, EventArgs e)
        {
            // bf and ks are built on db before its connection is opened below, so they must not
            // read data while being constructed.
            bf = new Class_CntlData(db);
            ks = new Class_keisan1(db, bf);

            // Both reads must come first: the server path, the date and code defaults and the
            // title below all come from the records they fill.
            cf.local_read();
            cf.cntl_read();
            //--- ＤＢオープン
            string path;
            path = cf.local_rec.serv_pass;
            path = path.TrimEnd();
            db.path_word = path;
            try
            {
                // Gives one retry if the first connection fails. The hosyu_01 dialog runs, the
                // local record is read again, and the trimmed path is applied. The result of the
                // second attempt is not checked. Any exception is only shown in a message box, and
                // loading carries on.
                if (db.ConnectionDataBase() == false)
                {
                    MessageBoxButtons btn = MessageBoxButtons.OK;
                    MessageBoxIcon icn = MessageBoxIcon.Asterisk;
                    MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", btn, icn);
                    hosyu_01 rrr = new hosyu_01();
                    rrr.ShowDialog();
                    cf.local_read();
                    path = cf.local_rec.serv_pass;
                    path = path.TrimEnd();
                    db.path_word = path;
                    db.ConnectionDataBase();
                }
            }
            catch (Exception idx)
            {
                MessageBox.Show(idx.Message);
            }
            // With nkbn 1 both date fields show the era-style format, and any other value gives
            // the Western format. The print headers test nkbn against 0 instead.
            if (cf.cntl_rec.nkbn == 1)       //元号表示区分
            {
                fcDate2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
                fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYM_Model2;
            }
            else
            {
                fcDate2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model2;
                fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYM_Model2;
            }
            if (cf.cntl_rec.sire_sw == 0)
            {
                this.Text = "【 得意先月報 】";
                label13.Text = "【 得意先月報 】";
            }
            else
            {
                this.Text = "【 得意先・仕入先月報 】";
                label13.Text = "【 得意先・仕入先月報 】";
            }
            // Default customer range: start at 1000 and end at cf.cntl_rec.tokcd_sw.
            // radioButton1_Click restores the same pair.
            fcNumber2.ValueNumber = 1000;
            fcNumber3.ValueNumber = cf.cntl_rec.tokcd_sw;
            DateTime ss = DateTime.Today;
            int nn = ss.Year * 10000 + ss.Month * 100 + ss.Day;
            // Today as yyyymmdd is capped at the value AddDateTime gives for hizuke[1] with
            // offsets (0, 1, 0), so the default date never runs past it.
            if (nn > com.AddDateTime(cf.cntl_rec.hizuke[1], 0, 1, 0))
            {
                nn = com.AddDateTime(cf.cntl_rec.hizuke[1], 0, 1, 0);
            }

            int jj = com.GetMonthDay(nn);          //変更対象年月のＭＡＸ日
            // Keeps the year and month and replaces the day with jj. For example, 20241112 with jj
            // = 30 gives 20241100 + 30 = 20241130. Both date fields start on that value.
            nn = (nn / 100) * 100 + jj;
            fcDate2.ValueNumberDate = nn;
            fcDate1.ValueNumberDate = nn;

            hani_flag = 0;
            pr_flag = 0;
            label8.Text = "得 意 先 範 囲";
            radioButton1.Checked = true;
            if (cf.cntl_rec.sire_sw == 0)
            {
                radioButton2.Enabled = false;
            }
            radioButton3.Checked = true;
            checkBox1.Checked = true;
            job = 0;
            // job = 0 means neither code field has been entered yet. Until then the search
            // handlers fill the end field, which is where their non-1 branches write.
            botan_syori(0);
            fcDate2.Focus();
        }

        private void getuji_01_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disconnects only when the connection State is non-zero, so closing after a failed
            // connection skips the call.
            if (db.GetConnection.State != 0)
            {
                db.UnConnectionDataBase();
            }
        }

        //--- ボタン制御
        private void botan_syori(int sw)
        {
            // Case 0 runs when a date, radio or check control gains focus, and it disables all
            // four search buttons. Case 1 runs when a code field gains focus and enables them. The
            // area search stays enabled only while the customer report is chosen.
            switch (sw)
            {
                case 0:
                    button1.Enabled = false;               //地区検索
                    button2.Enabled = false;               //カナ検索
                    button3.Enabled = false;               //ＣＤ検索
                    button9.Enabled = false;               //名称検索
                    button1.BackColor = SystemColors.Control;
                    button2.BackColor = SystemColors.Control;
                    button3.BackColor = SystemColors.Control;
                    button9.BackColor = SystemColors.Control;
                    button4.BackColor = Color.Aquamarine;
                    button5.BackColor = Color.Aquamarine;
                    button6.BackColor = Color.Aquamarine;
                    break;
                case 1:
                    if (radioButton1.Checked == true)
                    {
                        button1.Enabled = true;                 //地区検索
                        button1.BackColor = Color.Aquamarine;
                    }
                    else
                    {
                        button1.Enabled = false;                 //地区検索
                    }
                    button2.Enabled = true;                 //カナ検索
                    button3.Enabled = true;                 //ＣＤ検索
                    button1.BackColor = Color.Aquamarine;
                    button2.BackColor = Color.Aquamarine;
                    button3.BackColor = Color.Aquamarine;
                    button9.Enabled = true;                 //名称検索
                    button9.BackColor = Color.Aquamarine;
                    button4.BackColor = Color.Aquamarine;
                    button5.BackColor = Color.Aquamarine;
                    button6.BackColor = Color.Aquamarine;
                    break;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Handles only key-down and system-key-down messages. Enter, Down and Up always return
            // true, so they never reach whichever control has focus, including buttons and radio
            // buttons.
            if (msg.Msg == 0x0100 || msg.Msg == 0x0104)
            {
                switch (keyData)
                {
                    case Keys.Enter:
                    case Keys.Down:
                        // Moves forward through output date, month, start code and end code. The
                        // end code is the last stop, so focus stays on it.
                        if (fcDate2.Focused == true)
                        {
                            fcDate1.Focus();
                        }
                        else if (fcDate1.Focused == true)
                        {
                            fcNumber2.Focus();
                        }
                        else if (fcNumber2.Focused == true)
                        {
                            fcNumber3.Focus();
                        }
                        else if (fcNumber3.Focused == true)
                        {
                            fcNumber3.Focus();
                        }
                        return true;
                    case Keys.Up:
                        if (fcDate2.Focused == true)
                        {
                            fcDate2.Focus();
                        }
                        else if (fcDate1.Focused == true)
                        {
                            fcDate2.Focus();
                        }
                        else if (fcNumber2.Focused == true)
                        {
                            fcDate1.Focus();
                        }
                        else if (fcNumber3.Focused == true)
                        {
                            fcNumber2.Focus();
                        }
                        return true;
                    // Function keys call the button handlers directly with null arguments, then
                    // return false. Each handler therefore does its own Enabled check where it has
                    // one.
                    case Keys.F4:       //地区検索
                        button1_Click(null, null);
                        return false;
                    case Keys.F5:       //カナ検索
                        button2_Click(null, null);
                        return false;
                    case Keys.F6:       //CD検索
                        button3_Click(null, null);
                        return false;
                    case Keys.F7:       //名称検索
                        button9_Click(null, null);
                        return false;
                    case Keys.F8:       //画面再表示
                        button4_Click(null, null);
                        return false;
                    case Keys.F9:       //印刷
                        button5_Click(null, null);
                        return false;
                    case Keys.F12:      //終了
                        button6_Click(null, null);
                        return false;
                    default:
                        break;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void fcDate2_Enter(object sender, EventArgs e)
        {
            botan_syori(0);
        }

        private void radioButton1_Enter(object sender, EventArgs e)
        {
            botan_syori(0);
        }

        private void radioButton2_Enter(object sender, EventArgs e)
        {
            botan_syori(0);
        }

        private void radioButton3_Enter(object sender, EventArgs e)
        {
            botan_syori(0);
        }

        private void radioButton4_Enter(object sender, EventArgs e)
        {
            botan_syori(0);
        }

        private void fcDate1_Enter(object sender, EventArgs e)
        {
            botan_syori(0);
        }

        private void fcNumber2_Enter(object sender, EventArgs e)
        {
            // job 1 sends search results to the start code. After a start code is picked, focus
            // moves to fcNumber3, whose Enter sets job to 2.
            job = 1;
            botan_syori(1);
        }

        private void fcNumber3_Enter(object sender, EventArgs e)
        {
            job = 2;
            botan_syori(1);
        }

        private void checkBox1_Enter(object sender, EventArgs e)
        {
            botan_syori(0);
        }

        private void radioButton1_Click(object sender, EventArgs e)
        {
            // pr_flag 0 marks the customer report. The label, the default code range and the
            // checkbox wording switch back to customers.
            pr_flag = 0;
            label8.Text = "得 意 先 範 囲";
            fcNumber2.ValueNumber = 1000;
            fcNumber3.ValueNumber = cf.cntl_rec.tokcd_sw;
            checkBox1.Text = "金額ゼロの得意先を、印刷しない。";
        }

        private void radioButton2_Click(object sender, EventArgs e)
        {
            // Runs only when the supplier report is available, because Load disables this button
            // when sire_sw is 0. The default supplier range is 1 to 999.
            if (radioButton2.Enabled == true)
            {
                pr_flag = 1;
                label8.Text = "仕 入 先 範 囲";
                fcNumber2.ValueNumber = 1;
                fcNumber3.ValueNumber = 999;
                checkBox1.Text = "金額ゼロの仕入先を、印刷しない。";
            }
        }

        private void radioButton3_Click(object sender, EventArgs e)
        {
            hani_flag = 0;
        }

        private void radioButton4_Click(object sender, EventArgs e)
        {
            hani_flag = 1;
        }

        //--- 前月ボタン処理
        private void button7_Click(object sender, EventArgs e)
        {
            // Truncates the month date to the first of its month, so 20241112 becomes 20241100 + 1
            // = 20241101. The output date then gets that day shifted by -1 in the last AddDateTime
            // offset. The month field gets it shifted by -1 in the middle offset.
            int id = com.ConvToInt(fcDate1.ValueNumberDate);
            id = (id / 100 * 100) + 1;
            int id2 = com.AddDateTime(id, 0, 0, -1);
            id = com.AddDateTime(id, 0, -1, 0);
            fcDate1.ValueNumberDate = id;
            fcDate2.ValueNumberDate = id2;
        }

        //--- 翌月ボタン処理
        private void button8_Click(object sender, EventArgs e)
        {
            // Starts from the first of the month in the same way as the previous-month button,
            // then shifts by +1 in the middle AddDateTime offset. The output date is that value
            // shifted by (0, 1, -1).
            int id = com.ConvToInt(fcDate1.ValueNumberDate);
            id = (id / 100 * 100) + 1;
            id = com.AddDateTime(id, 0, 1, 0);     //変更対象年月
            int id2 = com.AddDateTime(id, 0, 1, -1);
            fcDate1.ValueNumberDate = id;
            fcDate2.ValueNumberDate = id2;
        }

        //--- 地区検索
        private void button1_Click(object sender, EventArgs e)
        {
            // F4 reaches here even while the button is disabled. The Enabled check sends focus
            // back to the month field instead of opening a search.
            if (button1.Enabled == false)
            {
                fcDate1.Focus();
                return;
            }
            // Two-step search. kensaku_4 runs with code1 = 4, and a positive code from it is
            // passed as tiku to kensaku_5 with code1 = 1. Only a positive code from the second
            // dialog is written to the field chosen by job. Every path then refocuses a code
            // field.
            kensaku_4 frm1 = new kensaku_4();
            frm1.code1 = 4;
            frm1.ShowDialog();
            if (frm1.code > 0)
            {
                kensaku_5 frm2 = new kensaku_5();
                frm2.code1 = 1;
                frm2.tiku = frm1.code;
                frm2.ShowDialog();
                if (frm2.code > 0)
                {
                    if (job == 1)
                    {
                        fcNumber2.ValueNumber = frm2.code;
                        fcNumber3.Focus();
                    }
                    else
                    {
                        fcNumber3.ValueNumber = frm2.code;
                        fcNumber3.Focus();
                    }
                }
                else
                {
                    if (job == 1)
                    {
                        fcNumber2.Focus();
                    }
                    else
                    {
                        fcNumber3.Focus();
                    }
                }
            }
            else
            {
                if (job == 1)
                {
                    fcNumber2.Focus();
                }
                else
                {
                    fcNumber3.Focus();
                }
            }
        }

        //--- カナ検索
        private void button2_Click(object sender, EventArgs e)
        {
            if (button2.Enabled == false)
            {
                fcDate1.Focus();
                return;
            }
            // The customer report uses kensaku_1 with code1 = 1. The supplier report uses
            // kensaku_2 without setting code1. A result is kept only when code > 0.
            if (radioButton1.Checked == true)
            {
                kensaku_1 frm = new kensaku_1();
                frm.code1 = 1;
                frm.ShowDialog();
                if (frm.code > 0)
                {
                    if (job == 1)
                    {
                        fcNumber2.ValueNumber = frm.code;
                        fcNumber3.Focus();
                    }
                    else
                    {
                        fcNumber3.ValueNumber = frm.code;
                        fcNumber3.Focus();
                    }
                }
                else
                {
                    if (job == 1)
                    {
                        fcNumber2.Focus();
                    }
                    else
                    {
                        fcNumber3.Focus();
                    }
                }
            }
            else
            {
                kensaku_2 frmx = new kensaku_2();
                frmx.ShowDialog();
                if (frmx.code > 0)
                {
                    if (job == 1)
                    {
                        fcNumber2.ValueNumber = frmx.code;
                        fcNumber3.Focus();
                    }
                    else
                    {
                        fcNumber3.ValueNumber = frmx.code;
                        fcNumber3.Focus();
                    }
                }
                else
                {
                    if (job == 1)
                    {
                        fcNumber2.Focus();
                    }
                    else
                    {
                        fcNumber3.Focus();
                    }
                }
            }
        }

        //--- コード検索
        private void button3_Click(object sender, EventArgs e)
        {
            if (button3.Enabled == false)
            {
                fcDate1.Focus();
                return;
            }
            // Both report types use kensaku_3, with code1 = 1 for customers and 2 for suppliers.
            // The result handling matches the other searches: a positive code fills the field
            // selected by job.
            if (radioButton1.Checked == true)
            {
                kensaku_3 frm = new kensaku_3();
                frm.code1 = 1;
                frm.ShowDialog();
                if (frm.code > 0)
                {
                    if (job == 1)
                    {
                        fcNumber2.ValueNumber = frm.code;
                        fcNumber3.Focus();
                    }
                    else
                    {
                        fcNumber3.ValueNumber = frm.code;
                        fcNumber3.Focus();
                    }
                }
                else
                {
                    if (job == 1)
                    {
                        fcNumber2.Focus();
                    }
                    else
                    {
                        fcNumber3.Focus();
                    }
                }
            }
            else
            {
                kensaku_3 frmx = new kensaku_3();
                frmx.code1 = 2;
                frmx.ShowDialog();
                if (frmx.code > 0)
                {
                    if (job == 1)
                    {
                        fcNumber2.ValueNumber = frmx.code;
                        fcNumber3.Focus();
                    }
                    else
                    {
                        fcNumber3.ValueNumber = frmx.code;
                        fcNumber3.Focus();
                    }
                }
                else
                {
                    if (job == 1)
                    {
                        fcNumber2.Focus();
                    }
                    else
                    {
                        fcNumber3.Focus();
                    }
                }
            }
        }

        //--- 画面表示
        private void button4_Click(object sender, EventArgs e)
        {
            getuji_01_sub1 frmT = new getuji_01_sub1();
            // sykbn 1 or 2 asks getuji_01_sub1 to show customers or suppliers on screen. The print
            // button uses 3 or 4 for the same choice. zerokbn 1 means skip zero rows. hani_kbn 1
            // means the chosen month and 2 means the whole year. sy_nen comes from the month
            // field.
            if (radioButton1.Checked == true)
            {
                frmT.sykbn = 1;
            }
            else
            {
                frmT.sykbn = 2;
            }
            frmT.st_code = com.ConvToInt(fcNumber2.ValueNumber);
            frmT.ed_code = com.ConvToInt(fcNumber3.ValueNumber);
            frmT.sy_nen = com.ConvToInt(fcDate1.ValueNumberDate);
            if (checkBox1.Checked == true) frmT.zerokbn = 1;
            else frmT.zerokbn = 2;
            if (radioButton3.Checked == true)
            {
                frmT.hani_kbn = 1;
            }
            else
            {
                frmT.hani_kbn = 2;
            }
            frmT.ShowDialog();
            fcDate1.Focus();
        }

        //--- 印刷
        private void button5_Click(object sender, EventArgs e)
        {
            getuji_01_sub1 frmT = new getuji_01_sub1();
            if (radioButton1.Checked == true)
            {
                frmT.sykbn = 3;
            }
            else
            {
                frmT.sykbn = 4;
            }
            frmT.st_code = com.ConvToInt(fcNumber2.ValueNumber);
            frmT.ed_code = com.ConvToInt(fcNumber3.ValueNumber);
            frmT.sy_nen = com.ConvToInt(fcDate1.ValueNumberDate);
            if (checkBox1.Checked == true) frmT.zerokbn = 1;
            else frmT.zerokbn = 2;
            if (radioButton3.Checked == true)
            {
                frmT.hani_kbn = 1;
            }
            else
            {
                frmT.hani_kbn = 2;
            }
            frmT.ShowDialog();
            // The sub only totals the month; the A4 loops print it from these fields.
            today = com.ConvToInt(fcDate2.ValueNumberDate);
            syori_ymd = com.ConvToInt(fcDate2.ValueNumberDate);
            // These are read back from the dialog after it closes, not from the input fields, so
            // the print uses whatever values getuji_01_sub1 holds at that point.
            st_code = frmT.st_code;
            en_code = frmT.ed_code;
            dflg = frmT.zerokbn;
            if (frmT.sykbn == 3) A4_tok_loop1();
            else A4_sir_loop1();
            fcDate1.Focus();
        }

        //--- 名称検索
        private void button9_Click(object sender, EventArgs e)
        {
            // There is no Enabled check here, unlike the other three search handlers. Pressing F7
            // opens this dialog from any field, and the result goes to the start code only when
            // job is 1.
            kensaku_7 frmT = new kensaku_7();
            if (radioButton1.Checked == true)
            {
                frmT.code1 =1;
            }
            else
            {
                frmT.code1 = 2;
            }
            frmT.ShowDialog();
            if (job == 1)
            {
                if (frmT.code > 0)
                {
                    fcNumber2.ValueNumber = frmT.code;
                    fcNumber3.Focus();
                }
                else
                {
                    fcNumber2.Focus();
                }
            }
            else
            {
                if (frmT.code > 0)
                {
                    fcNumber3.ValueNumber = frmT.code;
                    fcNumber3.Focus();
                }
                else
                {
                    fcNumber3.Focus();
                }
            }
        }

        //####################################################################################
        private void A4_tok_loop1()

        {
            int ichi;
            int i;
            int kei;
            // Returns before any setup if the print document cannot start. In that case the
            // progress form is never shown and EndDocument is not called.
            if (m_prnCom.StartDocument() == false) return;
            m_prnCom.PrnInit("【得意先月報印刷】", PaperKind.A4, true);
            m_prnCom.m_AutoHaba = true;
            m_prnCom.m_AutoHabaFull = true;

            // getuji_01_sub2 is shown modelessly with sw = 2. DoEvents lets it paint before the
            // print loop blocks the UI thread, and it is closed after EndDocument.
            getuji_01_sub2 frmX = new getuji_01_sub2();
            frmX.sw = 2;
            frmX.Show();
            Application.DoEvents();
            // xxx and yyy are the origin offsets that every Mdisp, Pline and Ptable call adds to.
            // pry = 0 means no page has been started yet.
            xxx = 10;
            yyy = 7;
            pry = 0;
            page = 0;
            for (i = 0; i < 9; i++)
            {
                goukei[i] = 0;
            }
            string SQLx;
            SQLx = "select * from 得意先マスタファイル where code >= " + st_code + " " + "order by code";
            m_TOKMAS.Open(SQLx, db.GetConnection);
            // Walks the master rows with code >= st_code in ascending order. Each row is re-read
            // singly through bf.tokmas_sql, and ichi 0 means that read succeeded. The loop ends on
            // a read failure, on end of data (ichi = 99), on a code above en_code, or on the break
            // below.
            if (m_TOKMAS.EOF() == false)
            {
                m_TOKMAS.MoveFirst();
                bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + com.ConvToInt(m_TOKMAS.OReader("code"));
                ichi = bf.Tokmas_read();
                while (ichi == 0 && bf.tokmas_rec.code <= en_code)
                {
                    // Customer codes at or above cntl_rec.tokcd_sw end the report, whatever
                    // en_code is.
                    if (bf.tokmas_rec.code >= cf.cntl_rec.tokcd_sw) break;
                    bf.tokdata_sql = "select * from 得意先データファイル where code = " + bf.tokmas_rec.code + " and nendo = " + cf.cntl_rec.nendo;
                    kei = bf.Tokdata_read();
                    i = 0;
                    // i stays 0 (print) unless dflg is 1, which sets it to 999. Any non-zero month
                    // amount puts it back to 0. So with the checkbox on, a customer whose seven
                    // index-1 amounts are all zero is skipped. A customer with no data record for
                    // the year (kei non-zero) is never printed.
                    if (kei == 0)
                    {
                        if (dflg == 1) i = 999;
                        if (bf.tokdata_rec.kuri[1] != 0) i = 0;
                        if (bf.tokdata_rec.nyu[1] != 0) i = 0;
                        if (bf.tokdata_rec.cyo[1] != 0) i = 0;
                        if (bf.tokdata_rec.uri[1] != 0) i = 0;
                        if (bf.tokdata_rec.hen[1] != 0) i = 0;
                        if (bf.tokdata_rec.zei[1] != 0) i = 0;
                        if (bf.tokdata_rec.ara[1] != 0) i = 0;
                    }
                    if (kei == 0 && bf.tokmas_rec.code == bf.tokdata_rec.code && i == 0)
                    {
                        // The first printed row opens page 1. Rows start at pry 4, below the
                        // two-row header table.
                        if (pry == 0)
                        {
                            m_prnCom.StartPage();
                            A4_tok_header();
                            pry = 4;
                            wk_number = 0;
                        }
                        // Once pry passes 46, the current page is closed with a footer whose row
                        // count is pry - 3, and a fresh header starts. For example, pry 47 gives
                        // "44" table rows.
                        if (pry > 46)
                        {
                            A4_tok_footer(3);
                            m_prnCom.EndPage();
                            m_prnCom.StartPage();
                            A4_tok_header();
                            pry = 4;
                            wk_number = 0;
                        }
                        wk_number++;
                        // wk_number % 10 == 1 is true for rows 11, 21 and so on. A horizontal rule
                        // is drawn under the previous row and takes one extra row, so the page
                        // holds fewer than 43 customers.
                        if (wk_number > 1)
                        {
                            if ((wk_number % 10) == 1)
                            {
                                m_prnCom.Pline(xxx + 1, yyy + pry + 1, xxx + 176, yyy + pry + 1, 1, 0, 5);
                                pry = pry + 1;
                            }
                        }
                        A4_tok_print();
                        pry = pry + 1;
                    }
                    m_TOKMAS.MoveNext();
                    if (m_TOKMAS.EOF() == false)
                    {
                        bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + com.ConvToInt(m_TOKMAS.OReader("code"));
                        ichi = bf.Tokmas_read();
                    }
                    else
                    {
                        ichi = 99;
                    }
                }
            }
            // The totals run only if at least one row was printed. A full page breaks first, and
            // the totals page restarts at pry 3 rather than 4. The rule and the totals row then
            // follow, and footer(2) counts the rows up to the total.
            if (pry > 0)
            {
                if (pry > 46)
                {
                    A4_tok_footer(3);
                    m_prnCom.EndPage();
                    m_prnCom.StartPage();
                    A4_tok_header();
                    pry = 3;
                }
                m_prnCom.Pline(xxx + 1, yyy + pry + 1, xxx + 176, yyy + pry + 1, 1, 0, 5);
                pry = pry + 1;
                A4_tok_goukei();
                A4_tok_footer(2);
                m_prnCom.EndPage();
            }
            m_prnCom.EndDocument();
            frmX.Close();
        }

        private void A4_tok_header()

        {
            m_prnCom.Sfont(2, 15, 200, 0, 0, 0, 0);
            m_prnCom.Mdisp(6040, 900, "＊＊＊得意先月報＊＊＊", 1);
            m_prnCom.Sfont(2, 10, 84, 0, 0, 0, 0);
            string moji;
            // nkbn 0 gives a Western-year date. Any other value uses the era-style pattern passed
            // to DateString2.
            if (cf.cntl_rec.nkbn == 0)
            {
                moji = com.DateString2("YYYY年MM月dd日", today);
            }
            else
            {
                moji = com.DateString2("NGjj年MM月dd日", today);
            }

            moji = moji + "　現在";
            m_prnCom.Mdisp(xxx + 1, yyy, moji, 0);

            if (cf.cntl_rec.nkbn == 0)
            {
                // syori_ymd / 100 * 100 + 1 is the first of the output month. For example,
                // 20241130 becomes 20241101, so the range reads from the 1st to the output date.
                moji = com.DateString2("YYYY年MM月dd日", syori_ymd / 100 * 100 + 1);
            }
            else
            {
                moji = com.DateString2("NGjj年MM月dd日", syori_ymd / 100 * 100 + 1);
            }
            moji = moji + "～";
            if (cf.cntl_rec.nkbn == 0)
            {
                moji = moji + com.DateString2("YYYY年MM月dd日", syori_ymd);
            }
            else
            {
                moji = moji + com.DateString2("NGjj年MM月dd日", syori_ymd);
            }
            m_prnCom.Mdisp(xxx + 35 + 1, yyy, moji, 0);
            // page is reset to 0 by the loop and incremented before formatting, so the number is
            // at least 1. It is right-aligned in four characters.
            page = page + 1;
            moji = "Page:";
            moji = moji + page.ToString("####").PadLeft(4, ' ');
            m_prnCom.Mdisp(xxx + 167, yyy - 2, moji, 0);
            m_prnCom.Mdisp(xxx + 145, yyy, cf.cntl_rec.syamei, 0);
            // Draws the two header rows with eleven column widths. A4_tok_footer repeats the same
            // width list, so the two must be changed together to keep the grid aligned.
            m_prnCom.Ptable(xxx + 1, yyy + 1, "10,34,15,15,13,15,15,15,13,15,15", "2", 1, 1);
            m_prnCom.Pbox(xxx + 1, yyy + 2, xxx + 176, yyy + 4, 5, 0, 5);
            m_prnCom.Mdisp(xxx + 1 + 1, yyy + 2, "得意先CD", 0);
            m_prnCom.MdispAve(xxx + 19 + 1, yyy + 2, "得意先名", 16, 0);
            m_prnCom.MdispAve(xxx + 46 + 1, yyy + 2, "前月売掛残", 11, 0);
            m_prnCom.MdispAve(xxx + 61 + 1, yyy + 2, "当月入金額", 11, 0);
            m_prnCom.MdispAve(xxx + 75 + 1, yyy + 2, "当月調整額", 11, 0);
            m_prnCom.MdispAve(xxx + 89 + 1, yyy + 2, "差引金額", 11, 0);
            m_prnCom.MdispAve(xxx + 104 + 1, yyy + 2, "当月売上額", 11, 0);
            m_prnCom.MdispAve(xxx + 119 + 1, yyy + 2, "返品値引額", 11, 0);
            m_prnCom.MdispAve(xxx + 133 + 1, yyy + 2, "当月消費税", 11, 0);
            m_prnCom.MdispAve(xxx + 147 + 1, yyy + 2, "当月売掛残", 11, 0);
            m_prnCom.MdispAve(xxx + 162 + 1, yyy + 2, "当月粗利益", 11, 0);
        }

        private void A4_tok_print()
        {
            m_prnCom.Mdisp(xxx + 1 + 1, yyy + pry, bf.tokmas_rec.code.ToString("########").PadLeft(8, ' '), 0);
            m_prnCom.Mdisp(xxx + 11 + 1, yyy + pry, bf.tokmas_rec.name1, 0);
            // Every amount comes from index 1 of the data arrays, and each one is added to its
            // goukei slot as it is printed, so goukei holds exactly the printed rows.
            m_prnCom.Mdisp(xxx + 45 + 1, yyy + pry, bf.tokdata_rec.kuri[1].ToString("#,###,###,##0").PadLeft(13, ' '), 0);
            goukei[0] = goukei[0] + bf.tokdata_rec.kuri[1];
            m_prnCom.Mdisp(xxx + 60 + 1, yyy + pry, bf.tokdata_rec.nyu[1].ToString("#,###,###,##0").PadLeft(13, ' '), 0);
            goukei[1] = goukei[1] + bf.tokdata_rec.nyu[1];
            m_prnCom.Mdisp(xxx + 75 + 1, yyy + pry, bf.tokdata_rec.cyo[1].ToString("###,###,##0").PadLeft(11, ' '), 0);
            goukei[2] = goukei[2] + bf.tokdata_rec.cyo[1];
            int kin;
            // Difference column: previous balance minus receipts minus adjustments. For example,
            // kuri 1000, nyu 300 and cyo 0 give 700.
            kin = bf.tokdata_rec.kuri[1] - bf.tokdata_rec.nyu[1] - bf.tokdata_rec.cyo[1];
            m_prnCom.Mdisp(xxx + 88 + 1, yyy + pry, kin.ToString("#,###,###,##0").PadLeft(13, ' '), 0);
            goukei[3] = goukei[3] + kin;
            // zkbn 0 or 1 shows sales including tax (uri + zei). Higher values show uri alone. The
            // tax column beside it shows zei either way.
            if (bf.tokmas_rec.zkbn <= 1)
            {
                kin = bf.tokdata_rec.uri[1] + bf.tokdata_rec.zei[1];
            }
            else
            {
                kin = bf.tokdata_rec.uri[1];
            }
            m_prnCom.Mdisp(xxx + 103 + 1, yyy + pry, kin.ToString("#,###,###,##0").PadLeft(13, ' '), 0);
            goukei[4] = goukei[4] + kin;
            m_prnCom.Mdisp(xxx + 118 + 1, yyy + pry, bf.tokdata_rec.hen[1].ToString("#,###,###,##0").PadLeft(13, ' '), 0);
            goukei[5] = goukei[5] + bf.tokdata_rec.hen[1];
            m_prnCom.Mdisp(xxx + 133 + 1, yyy + pry, bf.tokdata_rec.zei[1].ToString("###,###,##0").PadLeft(11, ' '), 0);
            goukei[6] = goukei[6] + bf.tokdata_rec.zei[1];
            // The month-end balance always includes tax, and it adds the returns amount rather
            // than subtracting it. Continuing the example with uri 500, zei 50 and hen 0: 500 + 50
            // + 1000 + 0 - 300 - 0 = 1250.
            kin = bf.tokdata_rec.uri[1] + bf.tokdata_rec.zei[1] + bf.tokdata_rec.kuri[1] + bf.tokdata_rec.hen[1] - bf.tokdata_rec.nyu[1] - bf.tokdata_rec.cyo[1];
            m_prnCom.Mdisp(xxx + 146 + 1, yyy + pry, kin.ToString("#,###,###,##0").PadLeft(13, ' '), 0);
            goukei[7] = goukei[7] + kin;
            m_prnCom.Mdisp(xxx + 161 + 1, yyy + pry, bf.tokdata_rec.ara[1].ToString("#,###,###,##0").PadLeft(13, ' '), 0);
            goukei[8] = goukei[8] + bf.tokdata_rec.ara[1];
        }

        private void A4_tok_goukei()

        {
            // Prints at the current pry with the same x offsets and number formats as
            // A4_tok_print, so the totals line up under their columns.
            m_prnCom.Mdisp(xxx + 11 + 1, yyy + pry, "【 合  計 】", 0);
            m_prnCom.Mdisp(xxx + 45 + 1, yyy + pry, goukei[0].ToString("#,###,###,##0").PadLeft(13, ' '), 0);
            m_prnCom.Mdisp(xxx + 60 + 1, yyy + pry, goukei[1].ToString("#,###,###,##0").PadLeft(13, ' '), 0);
            m_prnCom.Mdisp(xxx + 75 + 1, yyy + pry, goukei[2].ToString("###,###,##0").PadLeft(11, ' '), 0);
            m_prnCom.Mdisp(xxx + 88 + 1, yyy + pry, goukei[3].ToString("#,###,###,##0").PadLeft(13, ' '), 0);
            m_prnCom.Mdisp(xxx + 103 + 1, yyy + pry, goukei[4].ToString("#,###,###,##0").PadLeft(13, ' '), 0);
            m_prnCom.Mdisp(xxx + 118 + 1, yyy + pry, goukei[5].ToString("#,###,###,##0").PadLeft(13, ' '), 0);
            m_prnCom.Mdisp(xxx + 133 + 1, yyy + pry, goukei[6].ToString("###,###,##0").PadLeft(11, ' '), 0);
            m_prnCom.Mdisp(xxx + 146 + 1, yyy + pry, goukei[7].ToString("#,###,###,##0").PadLeft(13, ' '), 0);
            m_prnCom.Mdisp(xxx + 161 + 1, yyy + pry, goukei[8].ToString("#,###,###,##0").PadLeft(13, ' '), 0);
        }

        private void A4_tok_footer(short minus)

        {
            string wwork;
            // minus takes away the rows that are not data rows. Callers pass 3 at a page break and
            // 2 after the totals, because the totals step already moved pry past the final rule.
            wwork = com.ConvToString((pry - minus));
            m_prnCom.Ptable(xxx + 1, yyy + 3, "10,34,15,15,13,15,15,15,13,15,15", wwork, 1, 1);
            // The outer box runs from yyy + 4 down by pry - minus rows. The right edge at xxx +
            // 176 matches the header box and the customer separator lines.
            m_prnCom.Pbox(xxx + 1, yyy + 4, xxx + 176, yyy + 4 + (pry - minus), 5, 0, 5);
        }

        /// <summary>
        /// Follows the same paging, separator and totals rules as A4_tok_loop1. There is no
        /// progress form, no tokcd_sw cutoff, and a row also needs the data record's nendo to equal
        /// cntl_rec.nendo.
        /// </summary>
        private void A4_sir_loop1()

        {
            int ichi;
            int i;
            int kei;
            if (m_prnCom.StartDocument() == false) return;
            m_prnCom.PrnInit("【仕入先月報印刷】", PaperKind.A4, true);
            m_prnCom.m_AutoHaba = true;
            m_prnCom.m_AutoHabaFull = true;
            xxx = 10;
            yyy = 7;
            pry = 0;
            page = 0;
            for (i = 0; i < 9; i++)
            {
                goukei[i] = 0;
            }
            string SQLx;
            SQLx = "select * from 仕れ先マスタデータファイル where code >= " + st_code + " " + "order by code";
            m_SIRMAS.Open(SQLx, db.GetConnection);
            if (m_SIRMAS.EOF() == false)
            {
                m_SIRMAS.MoveFirst();
                bf.sirmas_sql = "select * from 仕れ先マスタデータファイル where code = " + com.ConvToInt(m_SIRMAS.OReader("code"));
                ichi = bf.SirMAS_read();
                while (ichi == 0 && bf.sirmas_rec.code <= en_code)
                {
                    bf.sirdata_sql = "select * from 仕れ先データファイル where code = " + bf.sirmas_rec.code + " and nendo =" + cf.cntl_rec.nendo;
                    kei = bf.Sirdata_read();
                    i = 0;
                    // The zero test covers six amounts, with no gross-profit amount for suppliers.
                    // dflg 1 hides suppliers whose six index-1 amounts are all zero.
                    if (kei == 0)
                    {
                        if (dflg == 1) i = 999;
                        if (bf.sirdata_rec.kuri[1] != 0) i = 0;
                        if (bf.sirdata_rec.harai[1] != 0) i = 0;
                        if (bf.sirdata_rec.cyo[1] != 0) i = 0;
                        if (bf.sirdata_rec.sir[1] != 0) i = 0;
                        if (bf.sirdata_rec.hen[1] != 0) i = 0;
                        if (bf.sirdata_rec.zei[1] != 0) i = 0;
                    }
                    if (kei == 0 && cf.cntl_rec.nendo == bf.sirdata_rec.nendo && bf.sirmas_rec.code == bf.sirdata_rec.code && i == 0)
                    {
                        if (pry == 0)
                        {
                            m_prnCom.StartPage();
                            A4_sir_header();
                            pry = 4;
                            wk_number = 0;
                        }
                        if (pry > 46)
                        {
                            A4_sir_footer(3);
                            m_prnCom.EndPage();
                            m_prnCom.StartPage();
                            A4_sir_header();
                            pry = 4;
                            wk_number = 0;
                        }
                        wk_number++;
                        if (wk_number > 1)
                        {
                            if ((wk_number % 10) == 1)
                            {
                                // Supplier rules and boxes end at xxx + 161 instead of 176 because
                                // this report has no gross-profit column.
                                m_prnCom.Pline(xxx + 1, yyy + pry + 1, xxx + 161, yyy + pry + 1, 1, 0, 5);
                                pry = pry + 1;
                            }
                        }
                        A4_sir_print();
                        pry = pry + 1;
                    }
                    m_SIRMAS.MoveNext();
                    if (m_SIRMAS.EOF() == false)
                    {
                        bf.sirmas_sql = "select * from 仕れ先マスタデータファイル where code = " + com.ConvToInt(m_SIRMAS.OReader("code"));
                        ichi = bf.SirMAS_read();
                    }
                    else
                    {
                        ichi = 99;
                    }
                }
            }
            if (pry > 0)
            {
                if (pry > 46)
                {
                    A4_sir_footer(3);
                    m_prnCom.EndPage();
                    m_prnCom.StartPage();
                    A4_sir_header();
                    pry = 3;
                }
                m_prnCom.Pline(xxx + 1, yyy + pry + 1, xxx + 161, yyy + pry + 1, 1, 0, 5);
                pry = pry + 1;
                A4_sir_goukei();
                A4_sir_footer(2);
                m_prnCom.EndPage();
            }
            m_prnCom.EndDocument();
        }

        private void A4_sir_header()
        {
            m_prnCom.Sfont(2, 15, 200, 0, 0, 0, 0);
            m_prnCom.Mdisp(6040, 900, "＊＊＊仕入先月報＊＊＊", 1);
            m_prnCom.Sfont(2, 10, 90, 0, 0, 0, 0);
            string moji;
            if (cf.cntl_rec.nkbn == 0)
            {
                moji = com.DateString2("YYYY年MM月dd日", today);
            }
            else
            {
                moji = com.DateString2("NGjj年MM月dd日", today);
            }
            m_prnCom.Mdisp(xxx + 1 + 1, yyy, moji, 0);
            if (cf.cntl_rec.nkbn == 0)
            {
                moji = com.DateString2("YYYY年MM月dd日", syori_ymd / 100 * 100 + 1);
            }
            else
            {
                moji = com.DateString2("NGjj年MM月dd日", syori_ymd / 100 * 100 + 1);
            }
            moji = moji + "～";
            if (cf.cntl_rec.nkbn == 0)
            {
                moji = moji + com.DateString2("YYYY年MM月dd日", syori_ymd);
            }
            else
            {
                moji = moji + com.DateString2("NGjj年MM月dd日", syori_ymd);
            }
            // ofx and ofy are set here from the header position but are not passed to any call in
            // this method.
            ofx = (xxx + 35 + 1) * 0.1765f * 9;
            ofy = (yyy) * 0.353f * 10;
            m_prnCom.Mdisp(xxx + 35 + 1, yyy, moji, 0);
            page = page + 1;
            moji = "Page:";
            moji = moji + page.ToString("####").PadLeft(4, ' ');
            m_prnCom.Mdisp(xxx + 152, yyy - 2, moji, 0);
            m_prnCom.Mdisp(xxx + 130, yyy, cf.cntl_rec.syamei, 0);
            // Ten column widths, one fewer than the customer grid. A4_sir_footer must use the same
            // list.
            m_prnCom.Ptable(xxx + 1, yyy + 1, "10,34,15,15,13,15,15,15,13,15", "2", 1, 1);
            m_prnCom.Pbox(xxx + 1, yyy + 2, xxx + 161, yyy + 4, 5, 0, 5);
            m_prnCom.Mdisp(xxx + 1 + 1, yyy + 2, "仕入先CD", 0);
            m_prnCom.MdispAve(xxx + 19 + 1, yyy + 2, "仕入先名", 16, 0);
            m_prnCom.MdispAve(xxx + 46 + 1, yyy + 2, "前月買掛残", 11, 0);
            m_prnCom.MdispAve(xxx + 61 + 1, yyy + 2, "当月支払額", 11, 0);
            m_prnCom.MdispAve(xxx + 75 + 1, yyy + 2, "当月調整額", 11, 0);
            m_prnCom.MdispAve(xxx + 89 + 1, yyy + 2, "差引金額", 11, 0);
            m_prnCom.MdispAve(xxx + 104 + 1, yyy + 2, "当月仕入額", 11, 0);
            m_prnCom.MdispAve(xxx + 119 + 1, yyy + 2, "返品値引額", 11, 0);
            m_prnCom.MdispAve(xxx + 133 + 1, yyy + 2, "当月消費税", 11, 0);
            m_prnCom.MdispAve(xxx + 147 + 1, yyy + 2, "当月買掛残", 11, 0);
        }

        private void A4_sir_print()

        {
            m_prnCom.Mdisp(xxx + 1 + 1, yyy + pry, bf.sirmas_rec.code.ToString("########").PadLeft(8, ' '), 0);
            m_prnCom.Mdisp(xxx + 11 + 1, yyy + pry, bf.sirmas_rec.name1, 0);
            m_prnCom.Mdisp(xxx + 45 + 1, yyy + pry, bf.sirdata_rec.kuri[1].ToString("#,###,###,##0").PadLeft(13, ' '), 0);
            goukei[0] = goukei[0] + bf.sirdata_rec.kuri[1];
            m_prnCom.Mdisp(xxx + 60 + 1, yyy + pry, bf.sirdata_rec.harai[1].ToString("#,###,###,##0").PadLeft(13, ' '), 0);
            goukei[1] = goukei[1] + bf.sirdata_rec.harai[1];
            m_prnCom.Mdisp(xxx + 75 + 1, yyy + pry, bf.sirdata_rec.cyo[1].ToString("###,###,##0").PadLeft(11, ' '), 0);
            goukei[2] = goukei[2] + bf.sirdata_rec.cyo[1];
            int kin;
            kin = bf.sirdata_rec.kuri[1] - bf.sirdata_rec.harai[1] - bf.sirdata_rec.cyo[1];
            m_prnCom.Mdisp(xxx + 88 + 1, yyy + pry, kin.ToString("#,###,###,##0").PadLeft(13, ' '), 0);
            goukei[3] = goukei[3] + kin;
            // Purchases print as sir[1] with no tax switch, unlike customer sales. goukei[8] is
            // left untouched for suppliers.
            m_prnCom.Mdisp(xxx + 103 + 1, yyy + pry, bf.sirdata_rec.sir[1].ToString("#,###,###,##0").PadLeft(13, ' '), 0);
            goukei[4] = goukei[4] + bf.sirdata_rec.sir[1];
            m_prnCom.Mdisp(xxx + 118 + 1, yyy + pry, bf.sirdata_rec.hen[1].ToString("#,###,###,##0").PadLeft(13, ' '), 0);
            goukei[5] = goukei[5] + bf.sirdata_rec.hen[1];
            m_prnCom.Mdisp(xxx + 133 + 1, yyy + pry, bf.sirdata_rec.zei[1].ToString("###,###,##0").PadLeft(11, ' '), 0);
            goukei[6] = goukei[6] + bf.sirdata_rec.zei[1];
            // Month-end payable is built the same way as the customer balance. For example, sir
            // 400, zei 40, kuri 1000, hen 0, harai 200 and cyo 0 give 1240.
            kin = bf.sirdata_rec.sir[1] + bf.sirdata_rec.zei[1] + bf.sirdata_rec.kuri[1] + bf.sirdata_rec.hen[1] - bf.sirdata_rec.harai[1] - bf.sirdata_rec.cyo[1];
            m_prnCom.Mdisp(xxx + 146 + 1, yyy + pry, kin.ToString("#,###,###,##0").PadLeft(13, ' '), 0);
            goukei[7] = goukei[7] + kin;
        }

        private void A4_sir_goukei()

        {
            m_prnCom.Mdisp(xxx + 11 + 1, yyy + pry, "【 合  計 】", 0);
            m_prnCom.Mdisp(xxx + 45 + 1, yyy + pry, goukei[0].ToString("#,###,###,##0").PadLeft(13, ' '), 0);
            m_prnCom.Mdisp(xxx + 60 + 1, yyy + pry, goukei[1].ToString("#,###,###,##0").PadLeft(13, ' '), 0);
            m_prnCom.Mdisp(xxx + 75 + 1, yyy + pry, goukei[2].ToString("###,###,##0").PadLeft(11, ' '), 0);
            m_prnCom.Mdisp(xxx + 88 + 1, yyy + pry, goukei[3].ToString("#,###,###,##0").PadLeft(13, ' '), 0);
            m_prnCom.Mdisp(xxx + 103 + 1, yyy + pry, goukei[4].ToString("#,###,###,##0").PadLeft(13, ' '), 0);
            m_prnCom.Mdisp(xxx + 118 + 1, yyy + pry, goukei[5].ToString("#,###,###,##0").PadLeft(13, ' '), 0);
            m_prnCom.Mdisp(xxx + 133 + 1, yyy + pry, goukei[6].ToString("###,###,##0").PadLeft(11, ' '), 0);
            m_prnCom.Mdisp(xxx + 146 + 1, yyy + pry, goukei[7].ToString("#,###,###,##0").PadLeft(13, ' '), 0);
        }

        private void A4_sir_footer(short minus)
        {
            string wwork;
            // Same row-count rule as A4_tok_footer, drawn against the narrower ten-column supplier
            // grid.
            wwork = com.ConvToString((pry - minus));
            m_prnCom.Ptable(xxx + 1, yyy + 3, "10,34,15,15,13,15,15,15,13,15", wwork, 1, 1);
            m_prnCom.Pbox(xxx + 1, yyy + 4, xxx + 161, yyy + 4 + (pry - minus), 5, 0, 5);
        }

        //####################################################################################
        private void zahyou(int x1, int y1, int x2, int y2)

        {
            ofx = 0;
            ofy = 0;
            ofx1 = 0;
            ofy1 = 0;
            // Converts four twip coordinates to millimetres at 1440 per inch and 25.4 mm per inch,
            // so 1440 gives 25.4. The results go to ofx, ofy, ofx1 and ofy1.
            ofx = (x1 / 1440.0f) * 25.4f;
            ofy = (y1 / 1440.0f) * 25.4f;
            ofx1 = (x2 / 1440.0f) * 25.4f;
            ofy1 = (y2 / 1440.0f) * 25.4f;
        }

        private void button6_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void fcDate2_Leave(object sender, EventArgs e)
        {
            // A value whose last two digits are 00, such as 20241100, has no day. A message is
            // shown and focus returns here, so the date must be fixed before moving on.
            if (((com.ConvToInt(fcDate2.ValueNumberDate)) % 100) == 0)
            {
                string msg = "日付入力が不正です！！";
                string cap = "《 確認 》";
                MessageBoxButtons btn = MessageBoxButtons.OK;
                MessageBoxIcon icn = MessageBoxIcon.Asterisk;
                MessageBox.Show(msg, cap, btn, icn);
                fcDate2.Focus();
                return;
            }
        }
    }
}
