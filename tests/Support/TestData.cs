using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace HanbaiKanri.Tests
{
    /// <summary>
    /// A fresh data folder for a test: a new temp directory made the current directory, holding
    /// data/hanbai_data.accdb (a SQLite database made from hanbai_schema.sql) and the blank cntl.dat
    /// and kden.dat, as start.sh makes it, and a zeroed local.dat beside the program, so that
    /// start-up and the trial run as for a new user.
    /// </summary>
    public static class TestData
    {
        /// <summary>Makes the folder and returns the data folder (what serv_pass and path_word hold).</summary>
        public static string Fresh()
        {
            Ui.Messages.Clear();
            string dir = Path.Combine(Path.GetTempPath(), "hanbai-test-" + Guid.NewGuid().ToString("N"));
            string data = Path.Combine(dir, "data");
            Directory.CreateDirectory(data);
            Environment.CurrentDirectory = dir;
            string bin = Path.GetDirectoryName(typeof(TestData).Assembly.Location);
            string schema = File.ReadAllText(Path.Combine(bin, "hanbai_schema.sql"));
            using (var cnn = new SqliteConnection("Data Source=" + Path.Combine(data, "hanbai_data.accdb") + ";Version=3"))
            {
                cnn.Open();
                using (var cmd = cnn.CreateCommand())
                {
                    cmd.CommandText = schema;
                    cmd.ExecuteNonQuery();
                }
            }
            foreach (string dat in new[] { "cntl.dat", "kden.dat" })
                File.Copy(Path.Combine(bin, dat), Path.Combine(data, dat));
            File.WriteAllBytes(Path.Combine(Application.StartupPath, "local.dat"), new byte[1000]);
            return data;
        }

        /// <summary>As Fresh, and local.dat's serv_pass names the data folder, so a screen opens without the menu.</summary>
        public static string FreshWithServPass()
        {
            string data = Fresh();
            var local = new byte[1000];
            byte[] path = Encoding.GetEncoding("shift_jis").GetBytes(data);
            Array.Copy(path, 0, local, 4, Math.Min(path.Length, 254));
            File.WriteAllBytes(Path.Combine(Application.StartupPath, "local.dat"), local);
            return data;
        }

        /// <summary>
        /// As FreshWithServPass, after the program has once been started and closed on it: its start-up
        /// steps have added their tables and columns (管理用, 製品登録, 明細ファイル.照会文, 売上管理表.tanto, the mail
        /// columns of 基本ファイル ...) and the trial row. Call on the UI thread.
        /// </summary>
        public static string Started()
        {
            string data = FreshWithServPass();
            Ui.Run(() =>
            {
                using (var menu = new 販売管理システム２.mein_menu())
                {
                    menu.Show();
                    menu.Close();
                }
            });
            Ui.Messages.Clear();
            return data;
        }
    }
}
