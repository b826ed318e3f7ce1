/*
 * Runs the cost screen over November 2024 on a prepared book, then reads the stored lines back. A
 * sales line's cost is the product's unit cost times its quantity, and its margin is the amount
 * minus that cost. Lines outside the range or of other kinds are left at zero.
 */
using DorvoZa.Control;
using Xunit;
using 販売管理システム２;

namespace HanbaiKanri.Tests.Daily
{
    public class CostTests
    {
        [Fact]
        public void Costs_of_the_sales_lines_in_the_range_come_from_the_product_master()
        {
            Books.Open();
            Books.Product("A01", "りんご", 3000);
            Books.Line(12, 20241105, 1, 1, 1001, "A01", 2, 5000, 10000);
            Books.Line(13, 20241106, 2, 1, 1001, "A01", -1, 5000, -5000);
            Books.Line(12, 20241201, 3, 1, 1001, "A01", 1, 5000, 5000);
            Books.Line(32, 20241105, 500001, 1, 1, "A01", 1, 2000, 2000);
            Ui.Run(() =>
            {
                Ui.AnswerMessageBoxes();
                var f = new nichiji_05();
                f.Show();
                Screen.Get<FcDate>(f, "fcDate1").ValueNumberDate = 20241101;
                Screen.Get<FcDate>(f, "fcDate2").ValueNumberDate = 20241130;
                Screen.Click(f, "button1");
                f.Close();
            });

            // Ordering by kind, then date, gives: the November sale, the December sale, the
            // return, and the purchase line.
            var rs = Books.Query("select gtanka, genka, arari from 明細ファイル order by kbn, ymd");
            // Unit cost 3000 × quantity 2 = 6000, and 10000 − 6000 = 4000.
            Assert.Equal(new[] { 3000, 6000, 4000 }, new[] { Books.Int(rs, "gtanka"), Books.Int(rs, "genka"), Books.Int(rs, "arari") });
            rs.MoveNext();
            // The December sale lies outside the range, so nothing is filled in.
            Assert.Equal(new[] { 0, 0, 0 }, new[] { Books.Int(rs, "gtanka"), Books.Int(rs, "genka"), Books.Int(rs, "arari") });
            rs.MoveNext();
            // The return's quantity −1 gives a cost of −3000, and −5000 − (−3000) = −2000.
            Assert.Equal(new[] { 3000, -3000, -2000 }, new[] { Books.Int(rs, "gtanka"), Books.Int(rs, "genka"), Books.Int(rs, "arari") });
            rs.MoveNext();
            // A kind 32 line gets no cost even though it is dated inside the range.
            Assert.Equal(0, Books.Int(rs, "genka"));
        }
    }
}
