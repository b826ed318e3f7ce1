/*
 * Checks the daily totals screens against a month of slips of every kind. Slips builds the book,
 * Range sets November 2024 on both date boxes, and Row reads a grid row as integers. nichiji_08
 * shows either the customer side or the supplier side, chosen by kbn. nichiji_08_1 shows both
 * sides at once, and its second and fourth grids carry two more columns. Each test also asserts
 * that no message box appeared.
 */
using System.Linq;
using System.Windows.Forms;
using DorvoZa.Control;
using Xunit;
using 販売管理システム２;

namespace HanbaiKanri.Tests.Daily
{
    public class DailyTotalsTests
    {
        /// <summary>
        /// A month of slips of every kind; one sales line and one payment fall outside the range. A cash
        /// sale (11) or cash purchase (31) also counts as cash received or paid.
        /// </summary>
        static void Slips()
        {
            Books.Open();
            Books.Customer(1001, "山田商店");
            Books.Supplier(1, "佐藤商事");
            Books.Line(11, 20241105, 101, 1, 1001, "A01", 1, 3000, 3000);
            Books.Line(12, 20241106, 102, 1, 1001, "A01", 2, 5000, 10000);
            Books.Line(12, 20241201, 103, 1, 1001, "A01", 1, 4000, 4000);
            Books.Line(13, 20241107, 104, 1, 1001, "A01", -1, 2000, -2000);
            Books.Line(21, 20241110, 105, 1, 1001, "", 0, 0, 5000);
            Books.Line(23, 20241110, 105, 2, 1001, "", 0, 0, 7000);
            Books.Line(26, 20241110, 105, 3, 1001, "", 0, 0, 300);
            Books.Line(27, 20241110, 105, 4, 1001, "", 0, 0, 660);
            Books.Line(31, 20241105, 501, 1, 1, "A01", 1, 1500, 1500);
            Books.Line(32, 20241106, 502, 1, 1, "A01", 2, 2000, 4000);
            Books.Line(41, 20241120, 503, 1, 1, "", 0, 0, 1000);
            Books.Line(43, 20241120, 503, 2, 1, "", 0, 0, 2000);
            Books.Line(47, 20241120, 503, 3, 1, "", 0, 0, 440);
            Books.Line(43, 20241031, 504, 1, 1, "", 0, 0, 9999);
        }

        /// <summary>
        /// Reads columns 1 through x2 of row y, in column order, as integers.
        /// </summary>
        static int[] Row(FcGrid g, int y, int x2) => Enumerable.Range(1, x2).Select(x => g.GetCell_ValueInt(x, y)).ToArray();

        static void Range(Form f)
        {
            Screen.Get<FcDate>(f, "fcDate1").ValueNumberDate = 20241101;
            Screen.Get<FcDate>(f, "fcDate2").ValueNumberDate = 20241130;
        }

        [Fact]
        public void The_daily_totals_by_kind_show_sales_and_receipts_or_purchases_and_payments()
        {
            Slips();
            Ui.Run(() =>
            {
                Ui.AnswerMessageBoxes();
                var f = new nichiji_08 { kbn = 1 };
                f.Show();
                Range(f);
                Screen.Click(f, "button1");
                // The December sale is outside the range, so kind 12 shows 10000, not 14000.
                Assert.Equal(new[] { 3000, 10000, -2000, 0 }, Row(Screen.Get<FcGrid>(f, "fcGrid1"), 1, 4));
                var g = Screen.Get<FcGrid>(f, "fcGrid2");
                // 8000 is the 5000 receipt plus the 3000 cash sale. The third column holds the
                // 7000 of kind 23.
                Assert.Equal(new[] { 8000, 0, 7000, 0, 0 }, Row(g, 1, 5));
                // Row 3 carries kinds 26 and 27: 300 and 660.
                Assert.Equal(new[] { 300, 660 }, Row(g, 3, 2));
                f.Close();

                f = new nichiji_08 { kbn = 2 };
                f.Show();
                Range(f);
                Screen.Click(f, "button1");
                Assert.Equal(new[] { 1500, 4000, 0, 0 }, Row(Screen.Get<FcGrid>(f, "fcGrid1"), 1, 4));
                g = Screen.Get<FcGrid>(f, "fcGrid2");
                // 2500 is the 1000 payment plus the 1500 cash purchase. The 9999 dated October 31
                // is outside the range.
                Assert.Equal(new[] { 2500, 0, 2000, 0, 0 }, Row(g, 1, 5));
                Assert.Equal(new[] { 0, 440 }, Row(g, 3, 2));
                f.Close();
            });
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void The_daily_table_by_kind_shows_all_four_totals_with_adjustments_and_fees()
        {
            Slips();
            Ui.Run(() =>
            {
                Ui.AnswerMessageBoxes();
                var f = new nichiji_08_1();
                f.Show();
                Range(f);
                Screen.Click(f, "button1");
                Assert.Equal(new[] { 3000, 10000, -2000, 0 }, Row(Screen.Get<FcGrid>(f, "fcGrid1"), 1, 4));
                // The same receipt figures as above appear on one row, with the two row-3 amounts
                // moved into columns 5 and 6.
                Assert.Equal(new[] { 8000, 0, 7000, 0, 300, 660 }, Row(Screen.Get<FcGrid>(f, "fcGrid2"), 1, 6));
                Assert.Equal(new[] { 1500, 4000, 0, 0 }, Row(Screen.Get<FcGrid>(f, "fcGrid3"), 1, 4));
                Assert.Equal(new[] { 2500, 0, 2000, 0, 0, 440 }, Row(Screen.Get<FcGrid>(f, "fcGrid4"), 1, 6));
                f.Close();
            });
            Assert.Empty(Ui.Messages);
        }
    }
}
