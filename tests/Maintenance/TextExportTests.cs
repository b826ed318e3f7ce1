using System.IO;
using System.Text;
using System.Windows.Forms;
using DorvoZa.Control;
using Xunit;
using 販売管理システム２;
using static HanbaiKanri.Tests.Screen;

namespace HanbaiKanri.Tests.Maintenance
{
    /// <summary>hosyu_03 データテキスト変換.</summary>
    public class TextExportTests
    {
        [Fact]
        public void The_customer_master_is_written_as_Shift_JIS_CSV_with_a_header()
        {
            Ui.Run(() =>
            {
                string data = TestData.FreshWithServPass();
                Exec(data, "insert into 得意先マスタファイル (code, name1, add1) values (1001, '山田商店', '東京都, 港区')");
                Exec(data, "insert into 得意先マスタファイル (code, name1) values (1002, '鈴木商会')");
                string folder = Path.Combine(Path.GetDirectoryName(data), "csv");
                Directory.CreateDirectory(folder);
                Ui.AnswerMessageBoxes();

                var f = Open(new hosyu_03());
                Get<FcText>(f, "fcText1").Text = folder;
                Get<CheckBox>(f, "checkBox1").Checked = true;
                Click(f, "button1");
                f.Close();

                string[] lines = File.ReadAllLines(Path.Combine(folder, "得意先マスタファイル.csv"), Encoding.GetEncoding("shift_jis"));
                Assert.Equal(3, lines.Length);
                Assert.StartsWith("code,", lines[0]);
                Assert.Contains(",name1,", lines[0]);
                Assert.StartsWith("1001,", lines[1]);
                Assert.Contains("山田商店", lines[1]);
                Assert.Contains("\"東京都, 港区\"", lines[1]);
                Assert.Contains("鈴木商会", lines[2]);
            });
        }
    }
}
