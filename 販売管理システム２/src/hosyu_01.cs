/*
 * Edits the data folder kept in the local settings file. Load fills the text box from serv_pass,
 * the browse button can replace it through a folder dialog, and the register button writes it back
 * and closes. F5 browses, F9 registers, and Escape or F12 closes without saving.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace 販売管理システム２
{
    /// <summary>
    /// ローカル設定: shows and saves the data folder (local.dat serv_pass). The other fields of
    /// local.dat, ymd among them, are written back as read. A new folder takes effect on the
    /// caller's next connect.
    /// </summary>
    public partial class hosyu_01 : Form
    {
        private cfile cf = new cfile();

        public hosyu_01()
        {
            InitializeComponent();
        }

        private void hosyu_01_Load(object sender, EventArgs e)
        {
            cf.local_read();
            fcText1.Text = cf.local_rec.serv_pass.TrimEnd();
            fcText1.Focus();
        }

        private void hosyu_01_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                switch (keyData)
                {
                    case Keys.F5:
                        button1_Click(null, null);
                        return true;
                    case Keys.F9:
                        button2_Click(null, null);
                        return true;
                    case Keys.Escape:
                    case Keys.F12:
                        button3_Click(null, null);
                        return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        // 参照
        private void button1_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.Description = "データの場所を指定してください。";
            // The typed folder is the dialog's starting point; on Cancel the text stays as it was.
            dlg.SelectedPath = fcText1.Text.Trim();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                fcText1.Text = dlg.SelectedPath;
            }
            fcText1.Focus();
        }

        // 登録
        private void button2_Click(object sender, EventArgs e)
        {
            // Spaces around the text are trimmed before both the existence check and the save.
            string pass = fcText1.Text.Trim();
            // hanbai_data.accdb is the database that ComDBAccess opens in this folder.
            if (!File.Exists(pass + "\\hanbai_data.accdb"))
            {
                // A folder without the database is still saved if the user answers Yes; any other
                // answer returns to the text box with nothing written.
                if (MessageBox.Show("指定の場所にデータが見つかりません。登録しますか？", "【 確認 】",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    fcText1.Focus();
                    return;
                }
            }
            // local_read runs again just before writing, so the other fields saved are the ones on
            // disk at that moment, not those read in Load.
            cf.local_read();
            cf.local_rec.serv_pass = pass;
            cf.local_write();
            MessageBox.Show("登録しました。", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // The form closes after saving; the caller reads the new folder on its next connect.
            this.Close();
        }

        // 終了
        private void button3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
