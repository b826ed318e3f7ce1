/*
 * Recomputes cost and gross profit on stored sales lines for a date range, using the current
 * product master and control settings. The range defaults to the control record's stored dates.
 * Execution walks the matching 明細ファイル rows in slip and line order. Each line with a product code
 * found in 商品マスタファイル is updated in place. A progress form stays up until the walk ends, and the
 * count of updated lines is then shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 販売管理システム２
{
    /// <summary>
    /// 原単価明細データ設定処理. For every sales line (kbn 11–19) dated in the range whose product
    /// is in the master, sets 原単価 (gtanka) to the master's cost, 原価 (genka) to quantity ×
    /// cost and 粗利 (arari) to amount − 原価.
    /// </summary>
    public partial class nichiji_05 : Form
    {
        CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        cfile cf = new cfile();
        Class_keisan1 ks;
        Class_CntlData bf;
        CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
        CalsaLio.ComDBRecordset m_MTRAN = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_HINMAS = new CalsaLio.ComDBRecordset();
        /// <summary>
        /// Used only to send the per-line update.
        /// </summary>
        CalsaLio.ComDBRecordset m_work = new CalsaLio.ComDBRecordset();

        public nichiji_05()
        {
            InitializeComponent();
        }

        /// <summary>
        /// As in the other forms, the location comes from the local settings, with one retry
        /// through hosyu_01 if the first connection fails.
        /// </summary>
        private void nichiji_05_Load(object sender, EventArgs e)
        {
            bf = new Class_CntlData(db);
            ks = new Class_keisan1(db, bf);
            cf.local_read();
            cf.cntl_read();
            db.path_word = cf.local_rec.serv_pass.TrimEnd();
            try
            {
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
            if (cf.cntl_rec.nkbn == 1)
            {
                fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
                fcDate2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
            }
            else
            {
                fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model2;
                fcDate2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model2;
            }
            // The range starts from the two dates held in the control record, kept as yyyymmdd
            // integers.
            fcDate1.ValueNumberDate = cf.cntl_rec.hizuke[0];
            fcDate2.ValueNumberDate = cf.cntl_rec.hizuke[1];
            label3.Text = "";
            button1.BackColor = Color.Aquamarine;
            button2.BackColor = Color.Aquamarine;
            fcDate1.Focus();
        }

        private void nichiji_05_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (db.GetConnection.State != 0)
            {
                db.UnConnectionDataBase();
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (msg.Msg == 0x0100 || msg.Msg == 0x0104)
            {
                switch (keyData)
                {
                    case Keys.Enter:
                    case Keys.Down:
                        // Enter or Down moves from the start to the end date and Up moves back;
                        // these keys are always swallowed.
                        if (fcDate1.Focused == true) fcDate2.Focus();
                        return true;
                    case Keys.Up:
                        if (fcDate2.Focused == true) fcDate1.Focus();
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

        //--- 実行
        private void button1_Click(object sender, EventArgs e)
        {
            int st_ymd = com.ConvToInt(fcDate1.ValueNumberDate);
            int ed_ymd = com.ConvToInt(fcDate2.ValueNumberDate);
            int cnt = 0;

            // The progress form is shown modeless, and DoEvents lets it paint before the loop
            // blocks the UI thread.
            getuji_01_sub2 frmX = new getuji_01_sub2();
            frmX.sw = 3;
            frmX.Show();
            Application.DoEvents();

            // Only kbn 11–19 lines are read, both dates inclusive.
            m_MTRAN.Open("select * from 明細ファイル where ymd between ? and ? and kbn between 11 and 19 order by denno,gyo", db.GetConnection, st_ymd, ed_ymd);
            while (!m_MTRAN.EOF())
            {
                // Lines with a blank product code, or a code missing from the master, are skipped
                // and keep their stored values.
                string hincd = com.ConvToString(m_MTRAN.OReader("hincd")).TrimEnd();
                if (hincd != "" && m_HINMAS.Open("select * from 商品マスタファイル where code = ?", db.GetConnection, hincd) && !m_HINMAS.EOF())
                {
                    // 原単価 is saved exactly as stored in the master; the scaling below only affects
                    // genka.
                    int gtanka = com.ConvToInt(m_HINMAS.OReader("genka"));
                    int suryo = com.ConvToInt(m_MTRAN.OReader("suryo"));
                    int tani = com.ConvToInt(m_MTRAN.OReader("tani"));
                    // 数量は100倍、単価は tanka_sw の桁で記録されている
                    double su = Math.Abs(suryo) / 100.0;
                    // tanka_sw 1 divides the stored cost by 10 and 2 by 100; other values use it
                    // as is.
                    double sus = gtanka;
                    if (cf.cntl_rec.tanka_sw == 1) sus = sus / 10;
                    if (cf.cntl_rec.tanka_sw == 2) sus = sus / 100;
                    double k_wk = 1;
                    // tani 1 or more picks keisu[tani − 1] as a multiplier; 0 uses 1.
                    if (tani > 0) k_wk = cf.cntl_rec.keisu[tani - 1];
                    int genka;
                    // kin_sw 1 rounds down, 9 rounds up, and any other value uses ToHalfJust. For
                    // example, suryo 250 and gtanka 1234 with tanka_sw 1 give 2.5 × 123.4 = 308.5,
                    // which is 308 with kin_sw 1 and 309 with kin_sw 9.
                    switch (cf.cntl_rec.kin_sw)
                    {
                        case 1:
                            genka = com.ConvToInt(com.ToRoundDown(su * sus * k_wk, 0));
                            break;
                        case 9:
                            genka = com.ConvToInt(com.ToRoundUp(su * sus * k_wk, 0));
                            break;
                        default:
                            genka = com.ConvToInt(com.ToHalfJust(su * sus * k_wk, 0));
                            break;
                    }
                    // 返品は数量も原価もマイナス
                    if (suryo < 0) genka = genka * -1;
                    // Rounding is applied to the size of the quantity before the sign is restored,
                    // so a return gets the same cost with a minus sign. With kingaku 500 and genka
                    // 308, arari is 192.
                    int arari = com.ConvToInt(m_MTRAN.OReader("kingaku")) - genka;
                    // The row is found by slip number and line number.
                    m_work.Open("update 明細ファイル set gtanka = ?, genka = ?, arari = ? where denno = ? and gyo = ?", db.GetConnection,
                        gtanka, genka, arari, com.ConvToInt(m_MTRAN.OReader("denno")), com.ConvToInt(m_MTRAN.OReader("gyo")));
                    cnt++;
                }
                m_MTRAN.MoveNext();
            }
            frmX.Close();
            // Reports how many lines were updated, with thousands separators; skipped lines are
            // not counted.
            label3.Text = cnt.ToString("#,##0") + " 件の明細に原単価を設定しました。";
            fcDate1.Focus();
        }

        //--- 終了
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
