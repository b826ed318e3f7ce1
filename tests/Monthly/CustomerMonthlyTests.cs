/*
 * Checks the customer monthly report getuji_01 against the slips that Slips seeds. The report is
 * run for October first, so that October's figures exist as November's carried balance. It is then
 * run for November, where the test checks the sub-screen grids, prints the report and matches the
 * printed rows. A customer with no slips must appear neither on screen nor on paper.
 */
using System.Linq;
using System.Windows.Forms;
using DorvoZa.Control;
using HanbaiKanri.Tests.Daily;
using Xunit;
using 販売管理システム２;

namespace HanbaiKanri.Tests.Monthly
{
    public class CustomerMonthlyTests
    {
        /// <summary>October and November slips of two customers; a third customer has none.</summary>
        static void Slips()
        {
            Books.Open();
            Books.Customer(1001, "山田商店");
            Books.Customer(1002, "鈴木商会");
            Books.Customer(1003, "佐々木屋");
            Books.Line(12, 20241015, 101, 1, 1001, "A01", 1, 3000, 3000);
            Books.Line(12, 20241016, 102, 1, 1002, "A01", 1, 1000, 1000);
            Books.Line(12, 20241105, 103, 1, 1001, "A01", 2, 5000, 10000);
            Books.Line(13, 20241106, 104, 1, 1001, "A01", -1, 2000, -2000);
            Books.Line(21, 20241120, 105, 1, 1001, "", 0, 0, 5000);
            Books.SlipNumbers(105, 0);
        }

        /// <summary>
        /// Both date fields get the same month-end date, so the period is a single month.
        /// </summary>
        static void Month(Form f, int ymd)
        {
            Screen.Get<FcDate>(f, "fcDate1").ValueNumberDate = ymd;
            Screen.Get<FcDate>(f, "fcDate2").ValueNumberDate = ymd;
        }

        /// <summary>
        /// Reads the nine figures of one row from columns 3 through 11, in the order of the heading
        /// comment.
        /// </summary>
        static int[] Row(FcGrid g, int y) => Enumerable.Range(3, 9).Select(x => g.GetCell_ValueInt(x, y)).ToArray();

        [Fact]
        public void The_customer_monthly_report_shows_and_prints_each_customers_month()
        {
            Slips();
            // 前月残, 入金, 調整, 差引, 売上, 返品値引, 消費税, 当月残, 粗利
            var yamada = new[] { 3000, 5000, 0, -2000, 10000, -2000, 0, 6000, 0 };
            // 1002 has only its October 1,000 sale, so its net and closing balance both stay at
            // 1,000.
            var suzuki = new[] { 1000, 0, 0, 1000, 0, 0, 0, 1000, 0 };
            string text = null;
            Ui.Run(() =>
            {
                Ui.AnswerMessageBoxes();
                var f = new getuji_01();
                f.Show();
                // October's report was run at the end of October: it keeps October's figures for
                // November's carried balance.
                Month(f, 20241031);
                // The October sub-screen is accepted with no checks. That run exists only to
                // record October's figures.
                Books.WhenShown<getuji_01_sub1>(s => { });
                Screen.Click(f, "button4");
                Month(f, 20241130);
                Books.WhenShown<getuji_01_sub1>(s =>
                {
                    var g = Screen.Get<FcGrid>(s, "fcGrid2");
                    // Row 3's code of 0 shows that 1003, which has no slips, is left off the grid.
                    Assert.Equal(new[] { 1001, 1002, 0 }, new[] { g.GetCell_ValueInt(1, 1), g.GetCell_ValueInt(1, 2), g.GetCell_ValueInt(1, 3) });
                    Assert.Equal(yamada, Row(g, 1));
                    Assert.Equal(suzuki, Row(g, 2));
                    // The total grid's row 1 must equal the two customers' rows added column by
                    // column.
                    Assert.Equal(yamada.Zip(suzuki, (a, b) => a + b).ToArray(), Row(Screen.Get<FcGrid>(s, "fcGrid1"), 1));
                });
                Screen.Click(f, "button4");
                Books.Checked();
                text = Books.Printed(() => Screen.Click(f, "button5"));
                f.Close();
            });
            Assert.Empty(Ui.Messages);
            // Printed figures carry thousands separators and no spaces between fields, so the row
            // reads as code, name, then the nine figures run together.
            Assert.Contains("1001山田商店3,0005,0000-2,00010,000-2,00006,0000", text);
            Assert.Contains("1002鈴木商会1,000001,0000001,0000", text);
            Assert.Contains("【合計】4,0005,0000-1,00010,000-2,00007,0000", text);
            Assert.DoesNotContain("佐々木屋", text);
        }
    }
}
