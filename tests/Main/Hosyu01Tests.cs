using System.IO;
using System.Windows.Forms;
using CalsaLio;
using Xunit;
using 販売管理システム２;

namespace HanbaiKanri.Tests.Main
{
    /// <summary>hosyu_01 (ローカル設定): the data folder that every screen's connect-retry path asks for.</summary>
    public class Hosyu01Tests
    {
        static string Save(string folder, params DialogResult[] answers)
        {
            Ui.Messages.Clear();
            Ui.AnswerMessageBoxes(answers);
            var f = new hosyu_01();
            f.Show();
            f.Controls.Find("fcText1", true)[0].Text = folder;
            ((Button)f.Controls.Find("button2", true)[0]).PerformClick();
            f.Dispose();
            return new cfile().local_rec.serv_pass.TrimEnd();
        }

        [Fact]
        public void The_saved_folder_is_where_a_new_ComDBAccess_connects_and_ymd_is_kept()
        {
            string data = TestData.Fresh();
            Ui.Run(() =>
            {
                var cf = new cfile();
                cf.local_rec.ymd = 20240816;
                cf.local_write();

                Assert.Equal(data, Save(data));
                Assert.Equal(20240816, new cfile().local_rec.ymd);
                var db = new ComDBAccess();
                db.path_word = new cfile().local_rec.serv_pass.TrimEnd();
                Assert.True(db.ConnectionDataBase());
                db.UnConnectionDataBase();
            });
        }

        [Fact]
        public void A_folder_without_the_database_is_saved_only_when_the_user_says_yes()
        {
            string empty = Path.GetDirectoryName(TestData.Fresh());
            Ui.Run(() =>
            {
                Assert.Equal("", Save(empty, DialogResult.No));
                Assert.Contains(Ui.Messages, m => m.Contains("データが見つかりません"));
                Assert.Equal(empty, Save(empty, DialogResult.Yes));
            });
        }
    }
}
