/*
 * Lets the user set or change the password kept in 基本ファイル row ID 1. Load connects to the database
 * the same way the startup check does, then records whether the row exists (kihon_ari) and what it
 * holds (pass). F9 or button1 checks the current password against pass and the new one against its
 * confirmation. It then writes with UPDATE when the row exists and INSERT otherwise. Saving an
 * empty password turns the startup check off.
 */
using System;
using System.Windows.Forms;

namespace 販売管理システム２
{
    /// <summary>
    /// パスワード設定。基本ファイル.パスワード を登録する（空で登録すると起動時に確認しない）。
    /// 登録済みのときは現在のパスワードを確認してから変える。
    /// </summary>
    public partial class PassWord_Set : Form
    {
        private CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        private cfile cf = new cfile();
        private CalsaLio.ComDBRecordset m_data = new CalsaLio.ComDBRecordset();
        private CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
        public int nKbn;
        string pass = "";
        /// <summary>
        /// Picks UPDATE over INSERT on save; it is true whenever the SELECT returned a row, even if
        /// that row's password is empty.
        /// </summary>
        bool kihon_ari = false;

        public PassWord_Set()
        {
            InitializeComponent();
        }
        private void PassWord_Set_Load(object sender, EventArgs e)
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
                cf.local_read();
                db.path_word = cf.local_rec.serv_pass.TrimEnd();
                db.ConnectionDataBase();
            }
            if (m_data.Open("select パスワード from 基本ファイル where ID = 1", db.GetConnection) == true)
            {
                if (m_data.EOF() == false)
                {
                    kihon_ari = true;
                    pass = com.ConvToString(m_data.OReader("パスワード"));
                }
            }
            // 未登録なら現在のパスワードは聞かない
            fcText1.Enabled = pass != "";
            if (fcText1.Enabled) fcText1.Focus(); else fcText2.Focus();
        }
        private void PassWord_Set_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (db.GetConnection.State != 0)
            {
                db.UnConnectionDataBase();
            }
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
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
            // For example, pass = "abc" with "abd" typed stops here; unlike the startup form,
            // nothing is cleared.
            if (fcText1.Text != pass)
            {
                label4.Text = "現在のパスワードが違います。";
                fcText1.Focus();
                return;
            }
            // Two empty new fields still match, which saves "" and disables the startup check.
            if (fcText2.Text != fcText3.Text)
            {
                label4.Text = "確認のパスワードが違います。";
                fcText3.Focus();
                return;
            }
            if (kihon_ari)
            {
                // fcText2.Text fills the ? placeholder, so the text goes in as a parameter and is
                // not joined into the SQL.
                m_data.Open("UPDATE 基本ファイル SET パスワード = ? WHERE ID = 1", db.GetConnection, fcText2.Text);
            }
            else
            {
                m_data.Open("INSERT INTO 基本ファイル (ID, パスワード) VALUES (1, ?)", db.GetConnection, fcText2.Text);
            }
            MessageBox.Show("登録しました。", "【 確認 】", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }
        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
