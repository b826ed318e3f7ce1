/*
 * Loads local settings and control data, connects to the database, then shows the supplier period
 * for a closing day. If the first connect fails, the user may relocate the data once. bf and ks
 * are built in Load before anything calls returns, because returns reads its dates from ks. Load,
 * Enter or Down in fcNumber1, and button1 all refresh the period through returns. button1 then
 * passes the day and the checkBox1 flag to simeibi_04_sub1, and FormClosed drops the connection.
 */
namespace 販売管理システム２
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DorvoZa.Control;
    using CalsaLio;

    /// <summary>
    /// 仕入先締日一覧表: picks the supplier closing day and opens simeibi_04_sub1 with it.
    /// </summary>
    public partial class simeibi_04 : Form
    {
        // コンポーネント
        CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        cfile cf = new cfile();
        ComDBAccess db = new ComDBAccess();

        Class_CntlData bf;
        /// <summary>
        /// Null until Load runs, so returns must not be called earlier.
        /// </summary>
        Class_keisan1 ks;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public simeibi_04()
        {
            InitializeComponent();
        }

        private void simeibi_04_Load(object sender , EventArgs e)
        {
            // bfクラス
            bf = new Class_CntlData(db);

            // ksクラス
            ks = new Class_keisan1(db , bf);

            // ローカルファイル情報読込
            cf.local_read();

            // 月度情報取得
            cf.cntl_read();

            string path;

            // 接続文字列作り取り設定
            path = cf.local_rec.serv_pass.TrimEnd();
            // Must be set before ConnectionDataBase, which connects using this path.
            db.path_word = path;

            // If the first connect fails, the user picks the data location in hosyu_01 and the
            // connect is tried once more.
            try
            {
                // 接続
                if (db.ConnectionDataBase() == false)
                {
                    MessageBoxButtons MsgBoxStyle = MessageBoxButtons.OK;
                    MessageBoxIcon MsgBoxic = MessageBoxIcon.Information;
                    MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", MsgBoxStyle, MsgBoxic);

                    // メイン情報
                    hosyu_01 f = new hosyu_01();
                    f.ShowDialog();

                    // 接続
                    cf.local_read();
                    path = cf.local_rec.serv_pass.TrimEnd();
                    db.path_word = path;
                    db.ConnectionDataBase();
                }
            }
            catch (System.Exception ex)
            {
                // An exception from either connect only shows its message, and Load carries on
                // with the date setup below.
                MessageBox.Show(ex.Message);
            }

            // nkbn 1 shows era dates, and any other value shows Western-calendar dates.
            if (cf.cntl_rec.nkbn == 1)
            {
                fcDate2.FC_DateFormat = FcDate.eDateFromat.JpnDateYMD_Model2;
                fcDate3.FC_DateFormat = FcDate.eDateFromat.JpnDateYMD_Model2;
            }
            else
            {
                fcDate2.FC_DateFormat = FcDate.eDateFromat.DateYMD_Model2;
                fcDate3.FC_DateFormat = FcDate.eDateFromat.DateYMD_Model2;
            }

            // As in simeibi_06: the end of the current supplier period (hizuke[7]) gives the
            // closing day, 99 for a month end.
            int l = cf.cntl_rec.hizuke[7] % 100;
            // For example, a hizuke[7] of 20240420 gives l = 20, so the closing day is 20. Only
            // when l equals GetMonthDay for that date does it become 99.
            if (l == com.GetMonthDay(cf.cntl_rec.hizuke[7]))
            {
                fcNumber1.ValueNumber = 99;
            }
            else
            {
                fcNumber1.ValueNumber = l;
            }
            // Shows the period for the default day at once, before the user edits anything.
            returns(com.ConvToInt(fcNumber1.ValueNumber));

            button1.BackColor = Color.Aquamarine;
            button2.BackColor = Color.Aquamarine;
            fcNumber1.Focus();
        }

        private void simeibi_04_FormClosed(object sender , FormClosedEventArgs e)
        {
            // 切断
            if (db.GetConnection.State != 0)
            {
                db.UnConnectionDataBase();
            }
        }

        /// <summary>
        /// Shows the supplier period of the closing day, as simeibi_06 does.
        /// </summary>
        private void returns(int sime)
        {
            // The value is narrowed to short for ks, so a day of 99 reaches it unchanged.
            fcDate2.ValueNumberDate = ks.start_ymd_mot((short)sime);
            fcDate3.ValueNumberDate = ks.end_ymd_mot((short)sime);
        }

        // キー動作
        protected override bool ProcessCmdKey(ref Message msg , Keys keyData)
        {
            // Only key-down and system-key-down messages are handled; everything else goes to the
            // base class.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                switch (keyData)
                {
                    case Keys.Enter:
                    case Keys.Down:
                        // The period is recomputed only when leaving fcNumber1. Returning true
                        // swallows Enter and Down even when another control has focus.
                        if (fcNumber1.Focused == true)
                        {
                            returns(com.ConvToInt(fcNumber1.ValueNumber));
                            checkBox1.Focus();
                        }
                        return true;
                    case Keys.Up:
                        fcNumber1.Focus();
                        return true;
                    case Keys.F8:
                        button1_Click(null , null);
                        // The click runs first, and returning false still lets normal key
                        // processing see F8.
                        return false;
                    case Keys.F12:
                        button2_Click(null , null);
                        return false;
                }
            }
            return base.ProcessCmdKey(ref msg , keyData);
        }

        private void fcDate2_Enter(object sender , EventArgs e)
        {
            // Entering either date box sends focus back to fcNumber1, so the period dates are
            // never typed in directly.
            fcNumber1.Focus();
        }

        private void fcDate3_Enter(object sender , EventArgs e)
        {
            fcNumber1.Focus();
        }

        // 画面表示
        private void button1_Click(object sender , EventArgs e)
        {
            // Recomputed so the shown period matches the day handed to the sub form, even if Enter
            // was never pressed.
            returns(com.ConvToInt(fcNumber1.ValueNumber));
            simeibi_04_sub1 frm = new simeibi_04_sub1();
            frm.sime = com.ConvToInt(fcNumber1.ValueNumber);
            // zero is 1 only when checkBox1 is checked, otherwise 0.
            frm.zero = 0;
            if (checkBox1.Checked == true)
            {
                frm.zero = 1;
            }
            frm.ShowDialog();
            // Runs after the modal sub form closes.
            fcNumber1.Focus();
        }

        private void button2_Click(object sender , EventArgs e)
        {
            Close();
        }
    }
}
