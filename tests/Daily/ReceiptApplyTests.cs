/*
 * Checks the receipt-application screen. After a customer and a start date are entered with Enter,
 * it lists the customer's sales lines. Receipt details typed into a listed line are saved with
 * button5 onto that sales line only. The second test calls the form's private grid key handler by
 * reflection, imitating a sideways move the grid raises. This shows the typed receipt date
 * survives leaving the kind column.
 */
using System.Reflection;
using System.Windows.Forms;
using DorvoZa.Control;
using Xunit;
using 販売管理システム２;

namespace HanbaiKanri.Tests.Daily
{
    public class ReceiptApplyTests
    {
        [Fact]
        public void A_receipt_applied_to_a_sales_line_is_kept_on_that_line_only()
        {
            Books.Open();
            Books.Customer(1001, "山田商店");
            Books.Line(12, 20241105, 1, 1, 1001, "A01", 2, 5000, 10000);
            Books.Line(12, 20241105, 1, 2, 1001, "B01", 1, 5000, 5000);
            Ui.Run(() =>
            {
                Ui.AnswerMessageBoxes();
                var f = new nichiji_04();
                f.Show();
                Screen.Get<FcNumber>(f, "fcNumber1").ValueNumber = 1001;
                Books.Key(f, "fcNumber1", Keys.Enter);
                Screen.Get<FcDate>(f, "fcDate1").ValueNumberDate = 20241101;
                Books.Key(f, "fcDate1", Keys.Enter);
                var g = Screen.Get<FcGrid>(f, "fcGrid1");
                // Column 8 of row 1 shows the amount of the first sales line.
                Assert.Equal(10000, g.GetCell_ValueInt(8, 1));
                // Columns 2–5 take the receipt kind, its date, the amount received and the 200
                // remainder.
                g.SetCell_ValueNumber(2, 1, 23);
                g.SetCell_ValueNumber(3, 1, 20241120);
                g.SetCell_ValueNumber(4, 1, 9800);
                g.SetCell_ValueNumber(5, 1, 200);
                Screen.Click(f, "button5");
                f.Close();
            });

            var rs = Books.Query("select * from 明細ファイル where denno = 1 order by gyo");
            Assert.Equal(new[] { 12, 20241105, 10000, 23, 20241120, 9800, 200 },
                new[] { Books.Int(rs, "kbn"), Books.Int(rs, "ymd"), Books.Int(rs, "kingaku"), Books.Int(rs, "n_kbn"), Books.Int(rs, "n_ymd"), Books.Int(rs, "n_kin"), Books.Int(rs, "n_cyo") });
            // The kind-23 description is stored in r_tekiyo as well.
            Assert.Equal("振 込 入 金", rs.OReader("r_tekiyo"));
            rs.MoveNext();
            // The second line keeps its sales data and gets no receipt fields.
            Assert.Equal(new[] { 12, 5000, 0, 0 }, new[] { Books.Int(rs, "kbn"), Books.Int(rs, "kingaku"), Books.Int(rs, "n_kbn"), Books.Int(rs, "n_kin") });
        }

        [Fact]
        public void The_payment_date_typed_is_kept_when_the_cursor_leaves_the_type_column_sideways()
        {
            Books.Open();
            Books.Customer(1001, "山田商店");
            Books.Line(12, 20241105, 1, 1, 1001, "A01", 2, 5000, 10000);
            Ui.Run(() =>
            {
                Ui.AnswerMessageBoxes();
                var f = new nichiji_04();
                f.Show();
                Screen.Get<FcNumber>(f, "fcNumber1").ValueNumber = 1001;
                Books.Key(f, "fcNumber1", Keys.Enter);
                Screen.Get<FcDate>(f, "fcDate1").ValueNumberDate = 20241101;
                Books.Key(f, "fcDate1", Keys.Enter);
                var g = Screen.Get<FcGrid>(f, "fcGrid1");
                g.SetCell_ValueNumber(2, 1, 23);
                g.SetCell_ValueNumber(3, 1, 20241120);
                g.SetCell_ValueNumber(4, 1, 10000);
                // Right from the type column, as FcGrid raises it.
                f.GetType().GetMethod("fcGrid1_FcGrid_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(f, new object[] { g, Keys.Right, new GridEventArgs { nOldPosX = 2, nOldPosY = 1, nPosX = 3, nPosY = 1 } });
                Screen.Click(f, "button5");
                f.Close();
            });

            var rs = Books.Query("select * from 明細ファイル where denno = 1 and gyo = 1");
            // The date typed before the sideways move is still saved, along with the kind and
            // amount.
            Assert.Equal(new[] { 23, 20241120, 10000 }, new[] { Books.Int(rs, "n_kbn"), Books.Int(rs, "n_ymd"), Books.Int(rs, "n_kin") });
        }
    }
}
