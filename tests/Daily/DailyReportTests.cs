using System.Linq;
using System.Windows.Forms;
using DorvoZa.Control;
using Xunit;
using 販売管理システム２;

namespace HanbaiKanri.Tests.Daily
{
    public class DailyReportTests
    {
        [Fact]
        public void The_sales_daily_report_prints_the_days_slips_and_their_total()
        {
            Books.Open();
            Books.Customer(1001, "山田商店");
            Books.Customer(1002, "鈴木商会");
            Books.Line(12, 20241115, 101, 1, 1001, "A01", 2, 5000, 10000);
            Books.Line(12, 20241115, 102, 1, 1002, "B01", 3, 1234, 3702);
            Books.Line(12, 20241116, 103, 1, 1002, "B01", 1, 777, 777);
            Books.SlipNumbers(103, 0);
            string text = null;
            Ui.Run(() =>
            {
                Ui.AnswerMessageBoxes();
                var f = new nichiji_07();
                f.Show();
                Screen.Get<FcDate>(f, "fcDate2").ValueNumberDate = 20241115;
                Screen.Get<FcDate>(f, "fcDate3").ValueNumberDate = 20241115;
                text = Books.Printed(() => Screen.Click(f, "button2"));
                f.Close();
            });
            Assert.Empty(Ui.Messages);
            Assert.Contains("2024.11.15101-11001山田商店", text);
            Assert.Contains("2024.11.15102-11002鈴木商会", text);
            Assert.Contains("【合計】粗利益（13,702）13,702", text);
            Assert.DoesNotContain("103-1", text);
            // A4 across is 842 points wide: the title stands in its middle third and the last heading (消費税) in its
            // right half, not at a third of their places in the top-left corner.
            Assert.InRange(Books.Boxes("報").Single()[0], 280, 560);
            Assert.InRange(Books.Boxes("税").Single()[0], 421, 842);
        }
    }
}
