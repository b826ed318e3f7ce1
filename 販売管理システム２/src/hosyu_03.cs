/*
 * Exports selected sales-management tables to CSV files in a folder the user picks. On load, the
 * form reads local settings to find the data location and connects through db. If that connection
 * fails, it opens hosyu_01 so the user can set the location, then tries again. The execute handler
 * checks the inputs. Then, for each checked box, it opens the shared recordset m_data with a
 * select statement and passes it to csv_write, which reads it to the end. F9 and F12 run the
 * execute and close handlers, and closing the form disconnects from the database.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using CalsaLio;

namespace 販売管理システム２
{
    /// <summary>
    /// Writes the chosen tables to CSV files, one per table, named after the table, in Shift_JIS
    /// with a header row of column names. 明細ファイル is limited to a date range.
    /// </summary>
    public partial class hosyu_03 : Form
    {
        ComCommon com = new ComCommon();
        cfile cf = new cfile();
        /// <summary>
        /// Shared between button1_Click and csv_write: a query must be opened here before csv_write
        /// is called, and csv_write advances it to EOF.
        /// </summary>
        ComDBRecordset m_data = new ComDBRecordset();
        ComDBAccess db = new ComDBAccess();
        string path = "";

        /// <summary>
        /// The tables of checkBox1 to checkBox7, in that order, with the columns written (the
        /// header row names them) and the order of their rows.
        /// </summary>
        private string[] tbl = { "得意先マスタファイル", "仕れ先マスタデータファイル", "商品マスタファイル",
                                 "担当者マスタファイル", "分類マスタファイル", "得意先別単価データファイル", "明細ファイル" };
        private string[] tbl_item = {
            "code,kana,name1,name2,keisyo,yubin,add1,add2,tel,fax,tiku,tanto,sime,sdd,zkbn,nkbn,tegata,メールアドレス",
            "code,kana,name1,name2,ryakusyo,keisyo,yubin,add1,add2,tel,fax,tanto,sime,sdd,zkbn,nkbn,tegata",
            "code,kana,name1,kikaku,bun,tani,gkbn,zeiritu,teika,baika,genka,kkbn,bumon",
            "nendo,code,name1",
            "nendo,code,name1,bun,zaikeikbn",
            "tokcode,hincode,ymd,tanka,j_ymd,j_tanka",
            "kbn,ymd,denno,gyo,tcode,scode,tanto,bun,bumon,hincd,hinmei,kikaku,suryo,tani,tanka,kingaku,genka,arari,r_tekiyo" };
        private string[] tbl_order = { "code", "code", "code", "nendo,code", "nendo,code", "tokcode,hincode", "ymd,denno,gyo" };

        public hosyu_03()
        {
            InitializeComponent();
        }

        private void hosyu_03_Load(object sender, EventArgs e)
        {
            cf.local_read();
            cf.cntl_read();
            // The server path from local settings is trimmed of trailing whitespace and given to
            // db as its path before any connection attempt.
            path = cf.local_rec.serv_pass;
            path = path.TrimEnd(null);
            db.path_word = path;

            try
            {
                // On failure, the user sets the data location in hosyu_01, the settings are read
                // again, and the connection is tried one more time.
                if (db.ConnectionDataBase() == false)
                {
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBoxIcon icon = MessageBoxIcon.Information;
                    MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", buttons, icon);

                    hosyu_01 f = new hosyu_01();
                    f.ShowDialog();

                    cf.local_read();
                    path = cf.local_rec.serv_pass;
                    path = path.TrimEnd(null);
                    db.path_word = path;
                    db.ConnectionDataBase();
                }
            }
            catch (Exception ex)
            {
                // An exception from connecting or from the dialog is only shown as a message;
                // loading then continues and fills in the dates.
                MessageBox.Show(ex.Message);
            }

            // The detail range starts on the first day of this month and ends today.
            DateTime today = DateTime.Today;
            int date = today.Year * 10000 + today.Month * 100 + today.Day;
            // Dropping the last two digits and adding 1 sets the day to 01. For example, 20240517
            // / 100 * 100 + 1 = 20240501.
            fcDate1.ValueNumberDate = date / 100 * 100 + 1;
            fcDate2.ValueNumberDate = date;

            button1.BackColor = Color.Aquamarine;
            button2.BackColor = Color.Aquamarine;
            button3.BackColor = Color.Aquamarine;
            fcText1.Focus();
        }

        private void hosyu_03_FormClosed(object sender, FormClosedEventArgs e)
        {
            // DB切断
            if (db.GetConnection.State != 0)
            {
                db.UnConnectionDataBase();
            }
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
            string folder = fcText1.Text.TrimEnd(null);
            CheckBox[] chk = { checkBox1, checkBox2, checkBox3, checkBox4, checkBox5, checkBox6, checkBox7 };
            int i;
            int cnt = 0;

            // Processing stops before any query when the trimmed folder text is empty or the
            // folder does not exist.
            if (folder == "" || Directory.Exists(folder) == false)
            {
                MessageBox.Show("出力先のフォルダを指定してください。", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Information);
                fcText1.Focus();
                return;
            }
            for (i = 0; i < chk.Length; i++)
            {
                if (chk[i].Checked == true) cnt++;
            }
            if (cnt == 0)
            {
                MessageBox.Show("出力するデータを選択してください。", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Information);
                checkBox1.Focus();
                return;
            }

            // The index i links chk, tbl, tbl_item and tbl_order, so all four must keep the same
            // length and order.
            for (i = 0; i < chk.Length; i++)
            {
                if (chk[i].Checked == false) continue;
                string sql = "select " + tbl_item[i] + " from " + tbl[i];
                // Index 6 is checkBox7, the detail table. The two ? parameters are bound in order
                // to the start and end values as yyyyMMdd numbers, and both ends are included. If
                // the start is after the end, no rows match and the file holds only the header.
                if (i == 6)
                {
                    // Only the details dated inside the range are written.
                    sql = sql + " where ymd >= ? and ymd <= ? order by " + tbl_order[i];
                    m_data.Open(sql, db.GetConnection, fcDate1.ValueNumberDate, fcDate2.ValueNumberDate);
                }
                else
                {
                    sql = sql + " order by " + tbl_order[i];
                    m_data.Open(sql, db.GetConnection);
                }
                // The header and the per-row field lookups come from the same column list as the
                // select, so the CSV columns line up with the query.
                csv_write(folder + "\\" + tbl[i] + ".csv", tbl_item[i].Split(','));
            }
            MessageBox.Show("出力しました。", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Information);
            button2.Focus();
        }

        /// <summary>
        /// Writes the open recordset m_data to the file: the column names, then one line per row.
        /// An existing file is replaced.
        /// </summary>
        private void csv_write(string file, string[] item)
        {
            int i;
            string line;

            // Passing false to append makes the writer overwrite an existing file. Lines end in
            // CRLF and the text is encoded as Shift_JIS.
            using (StreamWriter sw = new StreamWriter(file, false, Encoding.GetEncoding("Shift_JIS")))
            {
                sw.NewLine = "\r\n";
                sw.WriteLine(string.Join(",", item));

                // Each field is read by column name, converted to a string and escaped by
                // csv_item. An empty recordset gives a file with only the header row.
                while (m_data.EOF() == false)
                {
                    line = "";
                    for (i = 0; i < item.Length; i++)
                    {
                        if (i > 0) line = line + ",";
                        line = line + csv_item(com.ConvToString(m_data.OReader(item[i])));
                    }
                    sw.WriteLine(line);
                    m_data.MoveNext();
                }
            }
        }

        /// <summary>
        /// A value holding a comma, a double quote or a line break is put in double quotes, with
        /// its quotes doubled. Trailing blanks are trimmed.
        /// </summary>
        private string csv_item(string s)
        {
            // Trimming happens before the check, so trailing blanks never cause quoting. For
            // example, 'ab"c  ' becomes "ab""c" with its quotes doubled.
            s = s.TrimEnd(null);
            if (s.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) >= 0)
            {
                s = "\"" + s.Replace("\"", "\"\"") + "\"";
            }
            return s;
        }

        // 終了
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // 参照
        private void button3_Click(object sender, EventArgs e)
        {
            // The dialog opens at the folder already typed, if any. Cancelling leaves the text
            // unchanged, and focus returns to the text box either way.
            FolderBrowserDialog fd = new FolderBrowserDialog();
            fd.Description = "出力先のフォルダを選択してください。";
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
