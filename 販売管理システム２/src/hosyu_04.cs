using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CalsaLio;

namespace 販売管理システム２
{
    /// <summary>
    /// Copies the whole data folder (the database and every .dat file) into a new folder named
    /// by the date and time (yyyyMMddHHmmss) under the backup folder. The backup folder is kept in
    /// cntl.dat (bakup_path) for the next time and for データ復帰.
    /// </summary>
    public partial class hosyu_04 : Form
    {
        ComCommon com = new ComCommon();
        cfile cf = new cfile();
        string path = "";

        public hosyu_04()
        {
            InitializeComponent();
        }

        private void hosyu_04_Load(object sender, EventArgs e)
        {
            cf.local_read();
            cf.cntl_read();
            path = cf.local_rec.serv_pass;
            path = path.TrimEnd(null);

            fcText1.Text = com.ConvToString(cf.cntl_rec.bakup_path).TrimEnd(null);
            label3.Text = "";

            button1.BackColor = Color.Aquamarine;
            button2.BackColor = Color.Aquamarine;
            button3.BackColor = Color.Aquamarine;
            fcText1.Focus();
        }

        private void hosyu_04_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 0x100 and 0x104 are WM_KEYDOWN and WM_SYSKEYDOWN.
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

        // 実行
        private void button1_Click(object sender, EventArgs e)
        {
            string dest = fcText1.Text.TrimEnd(null);

            if (dest == "")
            {
                MessageBox.Show("バックアップ先を指定してください。", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Information);
                fcText1.Focus();
                return;
            }
            // The lock file exists while another computer has the database open.
            if (File.Exists(path + "\\hanbai_data.laccdb") == true)
            {
                MessageBox.Show("データを他のコンピュータが使用しています。終了してから実行してください。", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show("バックアップを開始してもよろしいですか？", "《 確認 》", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                fcText1.Focus();
                return;
            }

            // The folder is kept for the next backup and for データ復帰, before the copy so that
            // the backup holds it too. cntl.dat is read again so that the other settings in it
            // stay as saved.
            cf.cntl_read();
            cf.cntl_rec.bakup_path = dest;
            cf.cntl_write();

            string folder = dest + "\\" + com.GetDateTime();
            if (com.CopyDirectory(path, folder) == false)
            {
                MessageBox.Show("バックアップに失敗しました。", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Information);
                fcText1.Focus();
                return;
            }
            long size = com.GetDirectorySize(new DirectoryInfo(folder));
            label3.Text = folder + "  " + size.ToString("#,##0") + " バイト";

            MessageBox.Show("バックアップしました。", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Information);
            button2.Focus();
        }

        // 終了
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // 参照
        private void button3_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fd = new FolderBrowserDialog();
            fd.Description = "バックアップ先のフォルダを選択してください。";
            if (fcText1.Text.TrimEnd(null) != "")
            {
                fd.SelectedPath = fcText1.Text.TrimEnd(null);
            }
            if (fd.ShowDialog() == DialogResult.OK)
            {
                fcText1.Text = fd.SelectedPath;
            }
            fcText1.Focus();
        }
    }
}
