/*
 * Checks the history screens on one shared book. The staff history sums and lists one staff
 * member's sales lines. The customer history lists a customer's sales and receipts by date. The
 * supplier history hands the rows marked in its grid back to the caller. In the last test it does
 * this from inside a purchase slip, filling the slip's grid. Each screen reads its range from
 * fcDate1 and fcDate2, set by Range to April 2024 through March 2025, and lists after button7.
 */
using System.Windows.Forms;
using DorvoZa.Control;
using Xunit;
using 販売管理システム２;

namespace HanbaiKanri.Tests.Daily
{
    public class HistoryTests
    {
        static void Slips()
        {
            Books.Open();
            Books.Customer(1001, "山田商店");
            Books.Customer(1002, "鈴木商会");
            Books.Supplier(1, "佐藤商事");
            Books.Staff(5, "田中");
            // The tenth argument is the staff code: two lines carry 5 and one carries 6.
            Books.Line(12, 20240510, 101, 1, 1001, "A01", 2, 5000, 10000, 5);
            Books.Line(12, 20241106, 102, 1, 1002, "B01", 1, 3000, 3000, 5);
            Books.Line(12, 20241106, 102, 2, 1002, "C01", 1, 1500, 1500, 6);
            Books.Line(23, 20241110, 103, 1, 1001, "", 0, 0, 8000);
            Books.Line(32, 20240601, 501, 1, 1, "A01", 10, 3000, 30000);
            Books.Line(32, 20240601, 501, 2, 1, "B01", 5, 2000, 10000);
            Books.Line(43, 20240630, 502, 1, 1, "", 0, 0, 40000);
        }

        static void Range(Form f)
        {
            Screen.Get<FcDate>(f, "fcDate1").ValueNumberDate = 20240401;
            Screen.Get<FcDate>(f, "fcDate2").ValueNumberDate = 20250331;
        }

        [Fact]
        public void The_staff_history_lists_the_staffs_sales_lines_and_their_total()
        {
            Slips();
            Ui.Run(() =>
            {
                var f = new nenji_05();
                f.Show();
                Screen.Get<FcNumber>(f, "fcNumber2").ValueNumber = 5;
                Range(f);
                Screen.Click(f, "button7");
                // Staff 5 has 10000 + 3000 = 13000. The 1500 line belongs to staff 6.
                Assert.Equal("13,000", Screen.Get<FcGrid>(f, "fcGrid1").GetCell_ValueString(2, 1).Trim());
                var g = Screen.Get<FcGrid>(f, "fcGrid2");
                // Product codes come back with a leading blank, and the third row is empty because
                // staff 5 has only two lines.
                Assert.Equal(" A01", g.GetCell_ValueString(2, 1));
                Assert.Equal(" B01", g.GetCell_ValueString(2, 2));
                Assert.Equal("", g.GetCell_ValueString(2, 3));
                f.Close();
            });
        }

        [Fact]
        public void The_customer_history_lists_the_customers_sales_and_receipts()
        {
            Slips();
            Ui.Run(() =>
            {
                var f = new nichiji_01_sub1 { code1 = 1001, kbn = 2 };
                f.Show();
                Range(f);
                Screen.Click(f, "button7");
                // The total holds only the 10000 sale, while the list below also shows the 8000
                // receipt.
                Assert.Equal("10,000", Screen.Get<FcGrid>(f, "fcGrid1").GetCell_ValueString(2, 1).Trim());
                var g = Screen.Get<FcGrid>(f, "fcGrid2");
                // The month is padded with a space, not a zero.
                Assert.Equal("2024/ 5/10", g.GetCell_ValueString(1, 1));
                Assert.Equal("10,000", g.GetCell_ValueString(7, 1).Trim());
                Assert.Equal("2024/11/10", g.GetCell_ValueString(1, 2));
                Assert.Equal("8,000", g.GetCell_ValueString(7, 2).Trim());
                Assert.Equal("", g.GetCell_ValueString(1, 3));
                f.Close();
            });
        }

        [Fact]
        public void Marked_supplier_lines_are_handed_back_for_purchase_entry()
        {
            Slips();
            // The form is declared outside Ui.Run so its fields can be read after the UI work has
            // finished.
            sire_rireki_ken f = null;
            Ui.Run(() =>
            {
                f = new sire_rireki_ken { sentaku = 1, tcode = 1 };
                f.Show();
                Range(f);
                Screen.Click(f, "button7");
                // The purchase lines of supplier 1 total 30000 + 10000 = 40000, and the payment is
                // also 40000.
                Assert.Equal("40,000", Screen.Get<FcGrid>(f, "fcGrid1").GetCell_ValueString(2, 1).Trim());
                Assert.Equal("40,000", Screen.Get<FcGrid>(f, "fcGrid1").GetCell_ValueString(4, 1).Trim());
                var g = Screen.Get<FcGrid>(f, "fcGrid2");
                // Marking rows 1 and 3 selects the first purchase line (501/1) and the payment
                // (502/1).
                g.SetGrid_MultiSelect = "1,3";
                Screen.Click(f, "button9");
            });
            Assert.Equal(1, f.tenso_ok);
            // The flags follow the grid's row order, one per row, with 1 on each marked row.
            Assert.Equal(new[] { 1, 0, 1, 0 }, new[] { f.wk_flg[0], f.wk_flg[1], f.wk_flg[2], f.wk_flg[3] });
            Assert.Equal(new[] { 501, 1, 502, 1 }, new[] { f.wk_denno[0], f.wk_gyo[0], f.wk_denno[2], f.wk_gyo[2] });
        }

        [Fact]
        public void Marked_supplier_lines_come_back_into_the_purchase_slip()
        {
            Ui.Run(() =>
            {
                // The book is built inside Ui.Run here because the whole slip entry, including the
                // history screen it opens, happens on the UI thread.
                Slips();
                // The control record is read, given its purchase slip range and written back
                // before the slip screen opens.
                var cf = new cfile();                       // purchase slip numbers 1–899999 (hosyu_05's setting)
                cf.local_read();
                cf.cntl_read();
                cf.cntl_rec.den_sir_hani[0] = 1;
                cf.cntl_rec.den_sir_hani[1] = 899999;
                cf.cntl_write();
                Ui.AnswerMessageBoxes();
                var f = Screen.Open(new nichiji_02());
                Books.Key(f, "comboBox1", Keys.Return);     // → 伝票番号 (next number)
                Books.Key(f, "fcNumber1", Keys.Return);     // → 伝票区分
                Books.Key(f, "comboBox2", Keys.Return);     // → 日付
                Books.Key(f, "fcDate1", Keys.Return);       // → 仕入先
                Screen.Get<FcNumber>(f, "fcNumber2").ValueNumber = 1;
                Books.Key(f, "fcNumber2", Keys.Return);     // → 担当
                Books.Key(f, "fcNumber3", Keys.Return);     // → grid
                // The handler is registered before button6 opens the history screen, so it runs as
                // soon as that screen appears.
                Screen.WhenOpen<sire_rireki_ken>(s =>
                {
                    Screen.Click(s, "button7");
                    // Rows are marked as "2,1", yet they come back as A01 then B01, so the slip
                    // takes them in grid order.
                    Screen.Get<FcGrid>(s, "fcGrid2").SetGrid_MultiSelect = "2,1";
                    Screen.Click(s, "button9");              // 転送
                });
                Screen.Click(f, "button6");                  // 履歴/F6
                var g = Screen.Get<FcGrid>(f, "fcGrid2");
                Assert.Equal(new object[] { 32, "A01", "品A01", 10m, 30000m }, new object[] { Cell(g, 1, 1), g.GetCell_ValueString(1, 2).Trim(), g.GetCell_ValueString(2, 1), g.GetCell_ValueDecimal(3, 1), g.GetCell_ValueDecimal(4, 2) });
                Assert.Equal(new object[] { 32, "B01", "品B01", 5m, 10000m }, new object[] { Cell(g, 1, 3), g.GetCell_ValueString(1, 4).Trim(), g.GetCell_ValueString(2, 3), g.GetCell_ValueDecimal(3, 3), g.GetCell_ValueDecimal(4, 4) });
                // Row 5 starts a third line that stays empty, since only two rows were marked.
                Assert.Equal(0, Cell(g, 1, 5));
                f.Close();
            });
        }

        static int Cell(FcGrid g, int x, int y) => g.GetCell_ValueInt(x, y);
    }
}
