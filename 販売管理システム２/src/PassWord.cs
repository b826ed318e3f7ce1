/*
 * Gates startup on the password stored in 基本ファイル row ID 1. Load connects to the database, offering
 * hosyu_01 to pick the data location if the first connect fails, then reads the stored password.
 * An empty password closes the form at once with nRet = 1. Otherwise F9 or button1 checks the
 * typed text, while F12, Escape or button2 end with nRet = 0.
 */
using System;
using System.Windows.Forms;

namespace 販売管理システム２
{
    /// <summary>
    /// 起動時のパスワード確認。基本ファイル.パスワード が空ならそのまま通す。
    /// nRet: 0 = 起動を終える、1 = 続ける。
    /// </summary>
    public partial class PassWord : Form
    {
        private CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        private cfile cf = new cfile();
        private CalsaLio.ComDBRecordset m_data = new CalsaLio.ComDBRecordset();
        private CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
        /// <summary>
        /// Stays 0 unless a match or an empty stored password sets it to 1, so closing with the
        /// window's own close box also reads as 0.
        /// </summary>
        public int nRet;
        string pass = "";

        public PassWord()
        {
            InitializeComponent();
        }
        private void PassWord_Load(object sender, EventArgs e)
        {
            // ローカルファイルの読込
            cf.local_read();
            //入力ＤＢパスの指定
            db.path_word = cf.local_rec.serv_pass.TrimEnd();
            // データベースへの接続
            if (db.ConnectionDataBase() == false)
            {
                MessageBoxButtons button = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Asterisk;
                MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。",
                "【 確認 】", button, icon);
                hosyu_01 frm = new hosyu_01();
                frm.ShowDialog();
                // Read again so the retry uses whatever path the local file holds after hosyu_01
                // closes.
                cf.local_read();
                db.path_word = cf.local_rec.serv_pass.TrimEnd();
                db.ConnectionDataBase();
            }
            if (m_data.Open("select パスワード from 基本ファイル where ID = 1", db.GetConnection) == true)
            {
                if (m_data.EOF() == false)
                {
                    // With no row, pass stays "", and the check below then skips the prompt.
                    pass = com.ConvToString(m_data.OReader("パスワード"));
                }
            }
            // パスワード未登録なら確認しない
            if (pass == "")
            {
                nRet = 1;
                // Close is queued with BeginInvoke, so it runs after Load returns instead of from
                // inside Load.
                this.BeginInvoke((MethodInvoker)Close);
                return;
            }
            fcText1.Focus();
        }
        private void PassWord_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (db.GetConnection.State != 0)
            {
                db.UnConnectionDataBase();
            }
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only key-down messages (WM_KEYDOWN, WM_SYSKEYDOWN) fire the shortcuts; every other
            // key goes to base.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                switch (keyData)
                {
                    case Keys.Escape:
                    case Keys.F12:
                        button2_Click(null, null);
                        return false;
                    case Keys.F9:
                        button1_Click(null, null);
                        return false;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // The comparison is exact and case-sensitive; on failure the box is emptied so the
            // next try starts blank.
            if (fcText1.Text == pass)
            {
                nRet = 1;
                Close();
                return;
            }
            label2.Text = "パスワードが違います。";
            fcText1.Text = "";
            fcText1.Focus();
        }
        private void button2_Click(object sender, EventArgs e)
        {
            nRet = 0;
            Close();
        }
    }
}
