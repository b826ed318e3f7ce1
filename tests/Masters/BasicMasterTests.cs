using System.Reflection;
using System.Windows.Forms;
using DorvoZa.Control;
using Xunit;
using 販売管理システム２;
using static HanbaiKanri.Tests.Screen;

namespace HanbaiKanri.Tests.Masters
{
    /// <summary>mastar_01 基本マスタ入力 on a fresh data folder (cntl.dat still blank).</summary>
    public class BasicMasterTests
    {
        static string Fresh() => TestData.Started();

        [Fact]
        public void The_company_is_saved_to_the_database_and_cntl_dat()
        {
            Ui.Run(() =>
            {
                string data = Fresh();
                Ui.AnswerMessageBoxes(DialogResult.Yes);
                var f = Open(new mastar_01());
                Get<FcText>(f, "fcText1").Text = "山田商店";
                Click(f, "button5");
                f.Close();

                Assert.Equal("山田商店", Value(data, "select syamei from 基本ファイル where ID = ?", 1));
                var cf = new cfile();
                cf.cntl_read();
                Assert.Equal("山田商店", cf.cntl_rec.syamei);
            });
        }

        [Fact]
        public void F9_in_a_grid_reaches_the_screen()
        {
            Ui.Run(() =>
            {
                Fresh();
                Ui.Messages.Clear();
                Ui.AnswerMessageBoxes(DialogResult.No);
                var f = Open(new mastar_01());
                // As the grid raises its key event for a key pressed in it.
                typeof(FcGrid).GetMethod("FcGrid_KeyDown_Call", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(Get<FcGrid>(f, "fcGrid2"), new object[] { Keys.F9 });
                f.Close();

                Assert.Contains(Ui.Messages, m => m.Contains("更新処理を実行してよろしいですか？"));
            });
        }

        [Fact]
        public void The_fiftieth_district_is_kept_on_both_saves()
        {
            Ui.Run(() =>
            {
                string data = Fresh();
                Ui.AnswerMessageBoxes(DialogResult.Yes, DialogResult.Yes);
                var f = Open(new mastar_01());
                Get<FcGrid>(f, "fcGrid3").SetCell_ValueString(1, 50, "北区");
                Click(f, "button5");   // the first save inserts the row
                f.Close();
                f = Open(new mastar_01());
                Assert.Equal("北区", Get<FcGrid>(f, "fcGrid3").GetCell_ValueString(1, 50));
                Get<FcGrid>(f, "fcGrid3").SetCell_ValueString(1, 50, "南区");
                Click(f, "button5");   // the second one updates it
                f.Close();

                Assert.EndsWith(",南区,", (string)Value(data, "select tiku from 基本ファイル where ID = ?", 1));
            });
        }
    }
}
