using System.IO;
using DorvoZa.Control;
using Xunit;
using 販売管理システム２;
using static HanbaiKanri.Tests.Screen;

namespace HanbaiKanri.Tests.Maintenance
{
    /// <summary>hosyu_04 バックアップ while the database is in use.</summary>
    public class BackupRefusalTests
    {
        [Fact]
        public void No_backup_is_made_while_the_database_lock_file_exists()
        {
            Ui.Run(() =>
            {
                string data = TestData.FreshWithServPass();
                File.WriteAllBytes(Path.Combine(data, "hanbai_data.laccdb"), new byte[0]);
                string backup = Path.Combine(Path.GetDirectoryName(data), "bk");
                Ui.Messages.Clear();
                Ui.AnswerMessageBoxes();

                var f = Open(new hosyu_04());
                Get<FcText>(f, "fcText1").Text = backup;
                Click(f, "button1");
                f.Close();

                Assert.Contains(Ui.Messages, m => m.Contains("他のコンピュータが使用しています"));
                Assert.False(Directory.Exists(backup));
            });
        }
    }
}
