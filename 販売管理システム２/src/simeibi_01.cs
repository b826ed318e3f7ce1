/*
 * Collects a closing day and, from it, either a billing period or a single cut-off date, then
 * opens simeibi_01_sub1 modally with those values and a zero-amount flag. Load reads the settings,
 * connects to the database (retrying once after hosyu_01), picks the date format and seeds the
 * closing day. sime_set then decides which date fields are active. It runs after seeding, on Enter
 * or Down from the closing day, and again before display, so the values passed always match the
 * current closing day. The connection is closed when the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DorvoZa.Control;
using CalsaLio;


namespace 販売管理システム２
{
    /// <summary>
    /// 請求一覧表: picks the billing closing day and opens simeibi_01_sub1 with it.
    /// </summary>
    public partial class simeibi_01 : Form
    {
        public simeibi_01()
        {
            InitializeComponent();
        }

        ComCommon com = new ComCommon();
        cfile cf = new cfile();
        /// <summary>
        /// ks and bf stay null until Load builds them, so sime_set and anything calling it must not
        /// run before Load.
        /// </summary>
        Class_keisan1 ks;
        Class_CntlData bf;
        ComDBAccess db = new ComDBAccess();

        private void simeibi_01_Load(object sender, EventArgs e)
        {
            // bf is built first because ks takes it in its constructor.
            bf = new Class_CntlData(db);
            ks = new Class_keisan1(db, bf);
            // Both reads must come before serv_pass, nkbn and hizuke are used below.
            cf.local_read();
            cf.cntl_read();
            //Ｍｙｓｑｌサーバー認証用文字列作成---
            var ff = "";
            ff = cf.local_rec.serv_pass;
            ff = ff.TrimEnd();
            db.path_word = ff;
            try
            {
                // If the first connect fails, the user picks the data location in hosyu_01 and the
                // connect is tried once more.
                if (db.ConnectionDataBase() == false)
                {
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBoxIcon icon = MessageBoxIcon.Information;
                    MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", buttons, icon);
                    var frm = new hosyu_01();
                    frm.ShowDialog();
                    cf.local_read();
                    ff = cf.local_rec.serv_pass;
                    ff = ff.TrimEnd();
                    db.path_word = ff;
                    db.ConnectionDataBase();
                }
            }
            catch (System.Exception er)
            {
                // The message is shown and Load carries on with date formats and the closing day
                // regardless.
                MessageBox.Show(er.Message);
            }
            // nkbn 1 shows era dates, and any other value shows Western-calendar dates.
            if (cf.cntl_rec.nkbn == 1)
            {
                fcDate2.FC_DateFormat = FcDate.eDateFromat.JpnDateYMD_Model2;
                fcDate3.FC_DateFormat = FcDate.eDateFromat.JpnDateYMD_Model2;
                fcDate4.FC_DateFormat = FcDate.eDateFromat.JpnDateYMD_Model2;
            }
            else
            {
                fcDate2.FC_DateFormat = FcDate.eDateFromat.DateYMD_Model2;
                fcDate3.FC_DateFormat = FcDate.eDateFromat.DateYMD_Model2;
                fcDate4.FC_DateFormat = FcDate.eDateFromat.DateYMD_Model2;
            }
            // The closing day starts from the end of the current billing period (hizuke[3]): a
            // month-end date shows 99, any other date its day.
            int l = cf.cntl_rec.hizuke[3] % 100;
            if (l == com.GetMonthDay(cf.cntl_rec.hizuke[3]))
            {
                fcNumber1.ValueNumber = 99;
            }
            else
            {
                fcNumber1.ValueNumber = l;
            }
            // Runs after fcNumber1 is seeded, so the date fields match the starting closing day.
            sime_set();
            button1.BackColor = Color.Aquamarine;
            button2.BackColor = Color.Aquamarine;
            fcNumber1.Focus();
        }

        private void simeibi_01_FormClosed(object sender, FormClosedEventArgs e)
        {
            //ＤＢ切断
            if (db.GetConnection.State != 0)
            {
                db.UnConnectionDataBase();
            }
        }

        /// <summary>
        /// A registered closing day (sime_chk 0) shows its billing period and clears the single
        /// date; any other day lists up to the single date, which starts at today.
        /// </summary>
        private void sime_set()
        {
            // The ks methods take the day as a short, so it is converted to int first and then
            // cast.
            var sime = com.ConvToInt(fcNumber1.ValueNumber);
            if (ks.sime_chk((short)sime) == 0)
            {
                label4.Enabled = true;
                label5.Enabled = true;
                fcDate2.Enabled = true;
                fcDate3.Enabled = true;
                label6.Enabled = false;
                label7.Enabled = false;
                fcDate4.Enabled = false;
                // Dates are held as yyyymmdd integers.
                fcDate2.ValueNumberDate = ks.start_ymd_sei((short)sime);
                fcDate3.ValueNumberDate = ks.end_ymd_sei((short)sime);
                fcDate4.ValueNumberDate = 0;
            }
            else
            {
                label4.Enabled = false;
                label5.Enabled = false;
                fcDate2.Enabled = false;
                fcDate3.Enabled = false;
                label6.Enabled = true;
                label7.Enabled = true;
                fcDate4.Enabled = true;
                // A date the user already entered is kept; only 0 is replaced. Example: 2024-11-13
                // gives 2024*10000 + 11*100 + 13 = 20241113.
                if (com.ConvToInt(fcDate4.ValueNumberDate) == 0)
                {
                    DateTime dt = DateTime.Today;
                    fcDate4.ValueNumberDate = (dt.Year * 10000) + (dt.Month * 100) + dt.Day;
                }
            }
        }

        //============================================================
        //  キー関係
        //============================================================
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 0x100 and 0x104 are the Win32 key-down and system-key-down messages, so only presses
            // are handled here, not releases.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                switch (keyData)
                {
                    case Keys.Return:
                    case Keys.Down:
                        // Enter and Down are consumed on every control. Outside these two cases
                        // they neither move focus nor click a focused button.
                        if (fcNumber1.Focused)
                        {
                            sime_set();
                            if (fcDate4.Enabled)
                            {
                                fcDate4.Focus();
                            }
                            else
                            {
                                checkBox1.Focus();
                            }
                        }
                        else if (fcDate4.Focused)
                        {
                            checkBox1.Focus();
                        }
                        return true;
                    case Keys.Up:
                        fcNumber1.Focus();
                        return true;
                    // The handlers ignore sender and e, so passing null is enough. Returning false
                    // lets the key continue through normal processing.
                    case Keys.F8:
                        button1_Click(null, null);
                        return false;
                    case Keys.F12:
                        button2_Click(null, null);
                        return false;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The range dates only show the period of the closing day. Entering them bounces focus back
        /// to the closing day.
        /// </summary>
        private void fcDate2_Enter(object sender, EventArgs e)
        {
            fcNumber1.Focus();
        }

        private void fcDate3_Enter(object sender, EventArgs e)
        {
            fcNumber1.Focus();
        }

        //画面表示
        private void button1_Click(object sender, EventArgs e)
        {
            // Reapplied here so the values reflect the closing day even if it was typed without
            // pressing Enter.
            sime_set();
            simeibi_01_sub1 frm = new simeibi_01_sub1();
            frm.sime = com.ConvToInt(fcNumber1.ValueNumber);
            // In the single-date case ymd and ymd1 carry whatever the range fields last held.
            frm.ymd = com.ConvToInt(fcDate2.ValueNumberDate);
            frm.ymd1 = com.ConvToInt(fcDate3.ValueNumberDate);
            frm.ymd2 = com.ConvToInt(fcDate4.ValueNumberDate);
            // chk is 1 when zero-amount customers are to be hidden, otherwise 0.
            frm.chk = 0;
            if (checkBox1.Checked == true)
            {
                frm.chk = 1;
            }
            // Modal, so focus returns to the closing day only after the list closes.
            frm.ShowDialog();
            fcNumber1.Focus();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which disconnects the database.
            Close();
        }

        private void fcDate4_Leave(object sender, EventArgs e)
        {
            // A day part of 00 is refused and focus returns to the field.
            if (com.ConvToInt(fcDate4.ValueNumberDate) % 100 == 0)
            {
                // Example: 20241100 % 100 is 0, so this message shows.
                MessageBox.Show("日付入力が不正です！！", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Information);
                fcDate4.Focus();
                return;
            }
        }
    }
}
