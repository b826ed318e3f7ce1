/*
 * Checks that nichiji_03 writes receipts and payments as slip lines. The first test fills the grid
 * directly through Line. It saves a customer receipt slip, switches radioButton2 to the supplier
 * side and saves a payment slip. It then reads the stored lines and the slip counters in the
 * control record. The second test drives the same screen only by keystrokes through ShowDialog,
 * saving two receipts in a row.
 */
using System.Windows.Forms;
using DorvoZa.Control;
using Xunit;
using 販売管理システム２;

namespace HanbaiKanri.Tests.Daily
{
    public class ReceiptPaymentTests
    {
        /// <summary>
        /// Fills one grid row: kind in column 1, description in column 2, amount in column 3.
        /// </summary>
        static void Line(FcGrid g, int row, int kbn, string tekiyo, int kingaku)
        {
            g.SetCell_ValueNumber(1, row, kbn);
            g.SetCell_ValueString(2, row, tekiyo);
            g.SetCell_ValueNumber(3, row, kingaku);
        }

        [Fact]
        public void A_receipt_and_a_payment_are_written_as_slip_lines_numbered_with_sales_and_purchases()
        {
            Books.Open();
            Books.Customer(1001, "山田商店");
            Books.Supplier(1, "佐藤商事");
            Ui.Run(() =>
            {
                Ui.AnswerMessageBoxes();
                var f = new nichiji_03();
                f.Show();
                Screen.Get<FcNumber>(f, "fcNumber2").ValueNumber = 1001;
                Screen.Get<FcDate>(f, "fcDate1").ValueNumberDate = 20241115;
                var g = Screen.Get<FcGrid>(f, "fcGrid1");
                Line(g, 1, 21, "", 30000);
                Line(g, 2, 23, "振込 11月分", 20000);
                Screen.Click(f, "button3");

                Screen.Get<RadioButton>(f, "radioButton2").PerformClick();
                Screen.Get<FcNumber>(f, "fcNumber2").ValueNumber = 1;
                Screen.Get<FcDate>(f, "fcDate1").ValueNumberDate = 20241120;
                Line(g, 1, 43, "", 15000);
                Screen.Click(f, "button3");
                f.Close();
            });

            Assert.Empty(Ui.Messages);
            var rs = Books.Query("select * from 明細ファイル order by kbn");
            // A row typed with an empty description is stored with the kind's own spaced name in
            // hinmei.
            Assert.Equal(new object[] { 21, 20241115, 1, 1, 1001, 30000, "現 金 入 金" },
                new object[] { Books.Int(rs, "kbn"), Books.Int(rs, "ymd"), Books.Int(rs, "denno"), Books.Int(rs, "gyo"), Books.Int(rs, "tcode"), Books.Int(rs, "kingaku"), rs.OReader("hinmei") });
            rs.MoveNext();
            Assert.Equal(new object[] { 23, 1, 2, 20000, "振込 11月分" },
                new object[] { Books.Int(rs, "kbn"), Books.Int(rs, "denno"), Books.Int(rs, "gyo"), Books.Int(rs, "kingaku"), rs.OReader("hinmei") });
            rs.MoveNext();
            // The payment is also slip 1, so the supplier side counts its slips separately from
            // the customer side.
            Assert.Equal(new object[] { 43, 20241120, 1, 1, 1, 15000 },
                new object[] { Books.Int(rs, "kbn"), Books.Int(rs, "ymd"), Books.Int(rs, "denno"), Books.Int(rs, "gyo"), Books.Int(rs, "tcode"), Books.Int(rs, "kingaku") });
            rs.MoveNext();
            Assert.True(rs.EOF());
            var cf = new cfile();
            cf.local_read();
            cf.cntl_read();
            // Both counters in the control record end at 1, the number each side last used.
            Assert.Equal(new[] { 1, 1 }, new[] { cf.cntl_rec.d_eno[0], cf.cntl_rec.d_eno[1] });
        }

        [Fact]
        public void Two_receipts_are_typed_one_after_the_other()
        {
            Books.Open();
            Books.Customer(1001, "山田商店");
            Ui.Run(() =>
            {
                // Each slip: customer, Enter to the date and to the grid, kind, amount, 登録/F9.
                Screen.WhenOpen<nichiji_03>(f => Screen.TypeKeys(f,
                    "1 0 0 1 Return Return 2 1 Right Right 3 0 0 0 0 F9 " +
                    "1 0 0 1 Return Return 2 3 Right Right 2 0 0 0 0 F9 F12"));
                new nichiji_03().ShowDialog();
            });

            var rs = Books.Query("select * from 明細ファイル order by denno");
            // The first receipt becomes slip 1 and the second becomes slip 2, each with its own
            // kind and amount.
            Assert.Equal(new[] { 1, 21, 30000 }, new[] { Books.Int(rs, "denno"), Books.Int(rs, "kbn"), Books.Int(rs, "kingaku") });
            rs.MoveNext();
            Assert.Equal(new[] { 2, 23, 20000 }, new[] { Books.Int(rs, "denno"), Books.Int(rs, "kbn"), Books.Int(rs, "kingaku") });
        }
    }
}
