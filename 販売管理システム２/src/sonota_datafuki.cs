/*
 * Lets the user pick a dated backup folder and copy it over the data folder. On load, the data
 * folder path comes from the local settings and the backup folder from the control settings, then
 * list_set fills listBox1 and the folders list. The folders list is kept in step with listBox1, so
 * the index selected in the list box picks the full path. Restoring checks the database lock file,
 * asks twice for confirmation, then copies the folder with ComCommon.CopyDirectory.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CalsaLio;

namespace 販売管理システム２
{
    /// <summary>
    /// Restores a backup made by hosyu_04: lists the dated folders under the backup folder and
    /// copies the chosen one over the data folder. local.dat is not touched.
    /// </summary>
    public partial class sonota_datafuki : Form
    {
        ComCommon com = new ComCommon();
        cfile cf = new cfile();
        /// <summary>
        /// Holds the data folder. It is both where the lock file is looked for and the target of
        /// the copy.
        /// </summary>
        string path = "";

        /// <summary>
        /// Full paths of the folders listed in listBox1, in the same order.
        /// </summary>
        ArrayList folders = new ArrayList();

        public sonota_datafuki()
        {
            InitializeComponent();
        }

        private void sonota_datafuki_Load(object sender, EventArgs e)
        {
            cf.local_read();
            cf.cntl_read();
            path = cf.local_rec.serv_pass;
            // TrimEnd(null) removes trailing white-space characters.
            path = path.TrimEnd(null);

            // The backup folder must be in fcText1 before list_set runs, because list_set reads it
            // from there.
            fcText1.Text = com.ConvToString(cf.cntl_rec.bakup_path).TrimEnd(null);
            list_set();

            button1.BackColor = Color.Aquamarine;
            button2.BackColor = Color.Aquamarine;
            button3.BackColor = Color.Aquamarine;
            listBox1.Focus();
        }

        private void sonota_datafuki_FormClosed(object sender, FormClosedEventArgs e)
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
                        // Returning false after the action lets normal key processing continue.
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
        /// Lists the folders directly under the backup folder, newest first (the names are
        /// yyyyMMddHHmmss).
        /// </summary>
        private void list_set()
        {
            string dir = fcText1.Text.TrimEnd(null);

            listBox1.Items.Clear();
            // Both lists are cleared together so their indexes stay aligned. With an empty or
            // missing folder they stay empty, and restore then finds no selection.
            folders.Clear();
            if (dir == "" || Directory.Exists(dir) == false)
            {
                return;
            }
            com.GetFolders(dir, false, ref folders);
            folders.Sort();
            // Sorting ascending and then reversing gives descending order. The paths share one
            // parent, so for equal-length digit names string order is time order: 20240102… comes
            // before 20231231….
            folders.Reverse();
            foreach (string d in folders)
            {
                // Only the folder name is shown. The full path stays in folders at the same index.
                listBox1.Items.Add(Path.GetFileName(d));
            }
        }

        private void fcText1_Leave(object sender, EventArgs e)
        {
            // Leaving the text box rebuilds the list, so a typed path takes effect.
            list_set();
        }

        // 復帰
        private void button1_Click(object sender, EventArgs e)
        {
            // The selection is checked before it is used as an index into folders.
            if (listBox1.SelectedIndex < 0)
            {
                MessageBox.Show("復帰するデータを選択してください。", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Information);
                listBox1.Focus();
                return;
            }
            // The lock file exists while another computer has the database open.
            if (File.Exists(path + "\\hanbai_data.laccdb") == true)
            {
                MessageBox.Show("データを他のコンピュータが使用しています。終了してから実行してください。", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show("現在のデータは上書きされます。よろしいですか？", "《 確認 》", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                listBox1.Focus();
                return;
            }
            // Either No answer returns before anything is copied.
            if (MessageBox.Show("本当にデータを復帰してもよろしいですか？", "《 確認 》", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                listBox1.Focus();
                return;
            }

            // The list box index maps straight to folders because list_set filled both in the same
            // order.
            if (com.CopyDirectory((string)folders[listBox1.SelectedIndex], path) == false)
            {
                MessageBox.Show("データの復帰に失敗しました。", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Information);
                listBox1.Focus();
                return;
            }

            MessageBox.Show("データを復帰しました。", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // After a successful restore, focus moves to the close button.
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
                // The dialog opens at the current folder only when one has been entered.
                fd.SelectedPath = fcText1.Text.TrimEnd(null);
            }
            if (fd.ShowDialog() == DialogResult.OK)
            {
                fcText1.Text = fd.SelectedPath;
                // The list is refreshed only on OK. Cancelling leaves both the text and the list
                // unchanged.
                list_set();
            }
            listBox1.Focus();
        }
    }
}
