using System.IO;
using System.Windows.Forms;
using DorvoZa.Control;
using Xunit;
using 販売管理システム２;
using static HanbaiKanri.Tests.Screen;

namespace HanbaiKanri.Tests.Maintenance
{
    /// <summary>hosyu_04 バックアップ and sonota_datafuki データ復帰.</summary>
    public class BackupRestoreTests
    {
        [Fact]
        public void A_backup_brings_back_the_customer_as_it_was()
        {
            Ui.Run(() =>
            {
                string data = TestData.FreshWithServPass();
                Exec(data, "insert into 得意先マスタファイル (code, name1) values (1001, '山田商店')");
                string backup = Path.Combine(Path.GetDirectoryName(data), "bk");
                Ui.AnswerMessageBoxes();

                var f = Open(new hosyu_04());
                Get<FcText>(f, "fcText1").Text = backup;
                Click(f, "button1");
                f.Close();
                Assert.Single(Directory.GetDirectories(backup));

                Exec(data, "update 得意先マスタファイル set name1 = '山田物産' where code = 1001");

                var r = Open(new sonota_datafuki());   // the backup folder comes from cntl.dat
                Get<ListBox>(r, "listBox1").SelectedIndex = 0;
                Click(r, "button1");
                r.Close();

                Assert.Equal("山田商店", Value(data, "select name1 from 得意先マスタファイル where code = ?", 1001));
            });
        }

        [Fact]
        public void A_copy_that_fails_is_not_told_as_done()
        {
            Ui.Run(() =>
            {
                string data = TestData.FreshWithServPass();
                string backup = Path.Combine(Path.GetDirectoryName(data), "bk");
                File.WriteAllText(backup, "");   // a file, so no backup folder can be made in it
                Ui.AnswerMessageBoxes();

                var f = Open(new hosyu_04());
                Get<FcText>(f, "fcText1").Text = backup;
                Click(f, "button1");
                f.Close();

                File.Delete(backup);   // the backup has a folder where the data folder has a file
                Directory.CreateDirectory(Path.Combine(backup, "20200101000000", "sub"));
                File.WriteAllText(Path.Combine(data, "sub"), "");
                var r = Open(new sonota_datafuki());
                Get<ListBox>(r, "listBox1").SelectedIndex = 0;
                Click(r, "button1");
                r.Close();

                Assert.Contains(Ui.Messages, m => m.Contains("バックアップに失敗しました。"));
                Assert.Contains(Ui.Messages, m => m.Contains("データの復帰に失敗しました。"));
            });
        }
    }
}
