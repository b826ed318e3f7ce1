/*
 * Drives the monthly report screens getuji_02 to getuji_08 over the slips that MonthBooks.Slips
 * writes, each test running on the UI thread inside Ui.Run. Most tests open the condition form,
 * fill its date controls through Dates, and register with Books.WhenShown the checks for the sub
 * form before clicking the button that opens it. Printed output is captured as text by
 * Books.Printed and searched after the run. Cell and Row read grid cells as trimmed strings, so a
 * blank or null cell compares as "". Where a test asserts Ui.Messages empty, no message box was
 * raised along the way.
 */
using System.Linq;
using System.Windows.Forms;
using DorvoZa.Control;
using HanbaiKanri.Tests.Daily;
using Xunit;
using 販売管理システム２;

namespace HanbaiKanri.Tests.Monthly
{
    /// <summary>
    /// The monthly reports getuji_02 … getuji_08 as the menu opens them (buttons 35–41), on the
    /// October and November slips of MonthBooks, for November 2024.
    /// </summary>
    public class MonthlyReportsTests
    {
        /// <summary>
        /// A null from GetCell_ValueString becomes "" before Trim, so an empty cell and a padded
        /// number both compare by content alone; x is the column and y the row.
        /// </summary>
        static string Cell(FcGrid g, int x, int y) => (g.GetCell_ValueString(x, y) ?? "").Trim();

        /// <summary>
        /// Picks the listed columns of one row in the order given, e.g. Row(g, 2, 1, 2, 3, 4, 7, 9)
        /// returns six strings, letting a test skip the columns it does not check.
        /// </summary>
        static string[] Row(FcGrid g, int y, params int[] xs) => xs.Select(x => Cell(g, x, y)).ToArray();

        /// <summary>
        /// Writes the same yyyymmdd number, such as 20241130, into every named date control of the
        /// form.
        /// </summary>
        static void Dates(Form f, int ymd, params string[] names)
        {
            foreach (var n in names) Screen.Get<FcDate>(f, n).ValueNumberDate = ymd;
        }

        [Fact]
        public void The_staff_and_classification_report_shows_and_prints_the_months_sales()
        {
            MonthBooks.Slips();
            // Staff 1: November 4,000 + 5,000 - 1,000 = 8,000, year to date 8,000 + October 3,000;
            // target 120,000 a year, 10,000 a month. Staff 2: October 1,000 only.
            // Classification 1 (A01): November 3,000, year 6,000; 2 (B01): 5,000 and 6,000.
            string staff = null, classes = null;
            // Results are kept in locals and asserted after Ui.Run returns, so the form is closed
            // before the text checks.
            Ui.Run(() =>
            {
                Ui.AnswerMessageBoxes();
                var f = new getuji_02();
                f.Show();
                Dates(f, 20241130, "fcDate2", "fcDate1");
                // Registered before the click on button4, because the sub opens inside that click
                // and the checks run while it is shown.
                Books.WhenShown<getuji_02_sub1>(s =>
                {
                    var g = Screen.Get<FcGrid>(s, "fcGrid3");
                    // Staff 1: 8,000 of a 10,000 month target is 80.00; 11,000 to date of 120,000
                    // is 9.17; 11,000 of the 12,000 total to date is 91.67.
                    Assert.Equal(new[] { "1", "佐藤", "10,000", "8,000", "80.00", "120,000", "11,000", "9.17", "91.67" }, Row(g, 1, 1, 2, 3, 4, 5, 6, 7, 8, 9));
                    // Staff 2 has no target and no November sales, so columns 3 and 4 are blank;
                    // its 1,000 of the 12,000 total is 8.33.
                    Assert.Equal(new[] { "2", "田中", "", "", "1,000", "8.33" }, Row(g, 2, 1, 2, 3, 4, 7, 9));
                    // Totals row 3: the 12,000 to date is all of the year's sales, hence 100.00.
                    Assert.Equal(new[] { "10,000", "8,000", "80.00", "120,000", "12,000", "100.00" }, Row(Screen.Get<FcGrid>(s, "fcGrid1"), 3, 1, 2, 3, 4, 5, 7));
                });
                Screen.Click(f, "button4");
                Books.Checked();
                staff = Books.Printed(() => Screen.Click(f, "button5"));
                // The same form is reused for the classification report, so a second WhenShown is
                // registered before the next click.
                Screen.Get<RadioButton>(f, "radioButton2").PerformClick();
                Books.WhenShown<getuji_02_sub1>(s =>
                {
                    var g = Screen.Get<FcGrid>(s, "fcGrid3");
                    // Classification 1: 6,000 to date of 12,000 is 50.00, as is classification 2's
                    // 6,000.
                    Assert.Equal(new[] { "1", "食品", "3,000", "6,000", "50.00" }, Row(g, 1, 1, 2, 4, 7, 9));
                    Assert.Equal(new[] { "2", "雑貨", "5,000", "6,000", "50.00" }, Row(g, 2, 1, 2, 4, 7, 9));
                    Assert.Equal(new[] { "8,000", "12,000", "100.00" }, Row(Screen.Get<FcGrid>(s, "fcGrid1"), 3, 2, 5, 7));
                });
                Screen.Click(f, "button4");
                Books.Checked();
                classes = Books.Printed(() => Screen.Click(f, "button5"));
                f.Close();
            });
            Assert.Empty(Ui.Messages);
            // The printed month target is the year's over 12, its rate against the month's own target
            // (none here): rows print No, code, name, month target, actual, rate, year …
            Assert.Contains("11佐藤10,0008,000120,00011,0009.1791.67", staff);
            Assert.Contains("22田中0001,0008.33", staff);
            // The total row prints a year rate of 10.00, 12,000 against 120,000, which the screen
            // check above does not cover.
            Assert.Contains("【合計】10,0008,00080.00120,00012,00010.00100.00", staff);
            Assert.Contains("11食品03,00006,00050.00", classes);
            Assert.Contains("22雑貨05,00006,00050.00", classes);
            Assert.Contains("【合計】08,000012,000100.00", classes);
        }

        [Fact]
        public void The_staff_report_of_a_month_before_the_fiscal_start_month_prints_each_share_of_the_year()
        {
            MonthBooks.Slips();
            // January 2025 lies in the year begun April 2024: staff 1 has 11,000 of the 12,000 to date.
            string staff = null;
            Ui.Run(() =>
            {
                Ui.AnswerMessageBoxes();
                var f = new getuji_02();
                f.Show();
                // January 2025 falls before April, so the year to date reaches back into 2024 and
                // covers October and November.
                Dates(f, 20250131, "fcDate2", "fcDate1");
                // An empty handler still lets the sub open and be checked off without inspecting
                // it.
                Books.WhenShown<getuji_02_sub1>(s => { });
                Screen.Click(f, "button4");
                Books.Checked();
                staff = Books.Printed(() => Screen.Click(f, "button5"));
                f.Close();
            });
            // Rows print No, code, name, month target, actual, year target, to date, rate, share.
            Assert.Contains("11佐藤10,0000120,00011,0009.1791.67", staff);
            Assert.Contains("22田中0001,0008.33", staff);
        }

        [Fact]
        public void The_staff_report_with_the_end_code_left_empty_shows_every_staff_member()
        {
            MonthBooks.Slips();
            Ui.Run(() =>
            {
                Ui.AnswerMessageBoxes();
                var f = new getuji_02();
                f.Show();
                Dates(f, 20241130, "fcDate2", "fcDate1");
                // With the end code at 0, the range still covers both staff members and the total
                // to date is 12,000.
                Screen.Get<FcNumber>(f, "fcNumber3").ValueNumber = 0;
                Books.WhenShown<getuji_02_sub1>(s =>
                {
                    var g = Screen.Get<FcGrid>(s, "fcGrid3");
                    Assert.Equal(new[] { "1", "佐藤", "2", "田中" }, new[] { Cell(g, 1, 1), Cell(g, 2, 1), Cell(g, 1, 2), Cell(g, 2, 2) });
                    Assert.Equal("12,000", Cell(Screen.Get<FcGrid>(s, "fcGrid1"), 5, 3));
                });
                Screen.Click(f, "button4");
                Books.Checked();
                f.Close();
            });
        }

        [Fact]
        public void The_stock_report_shows_and_prints_each_products_month()
        {
            MonthBooks.Slips();
            // A01: 10 in and 3 out in October (carried 7, 6,000 - 1,800 = 4,200), 3 out in November
            //      (sales 3,000), 4 left at 600 = 2,400.
            // B01: 5 in and 2 out in October (carried 3, 1,500 - 600 = 900), 20 in (6,000) and 10 out
            //      (sales 5,000) in November, 13 left at 300 = 3,900.
            string text = null;
            Ui.Run(() =>
            {
                Ui.AnswerMessageBoxes();
                var f = new getuji_03();
                f.Show();
                Dates(f, 20241130, "fcDate2", "fcDate1");
                Books.WhenShown<getuji_03_sub1>(s =>
                {
                    // The sub's button5 is clicked before the grid is read; the rows checked
                    // follow that click.
                    Screen.Click(s, "button5");
                    var g = Screen.Get<FcGrid>(s, "fcGrid2");
                    // A01 sits on row 2 and B01 on row 5 of fcGrid2; the rows between are not
                    // checked. Screen amounts have no separators.
                    Assert.Equal(new[] { "A01", "品Ａ", "7", "0", "3", "4", "4200", "0", "3000", "2400" }, Row(g, 2, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10));
                    Assert.Equal(new[] { "B01", "品Ｂ", "3", "20", "10", "13", "900", "6000", "5000", "3900" }, Row(g, 5, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10));
                    // Totals: carried 7 + 3 = 10, in 20, out 3 + 10 = 13, left 4 + 13 = 17,
                    // carried value 4,200 + 900 = 5,100, closing value 2,400 + 3,900 = 6,300.
                    Assert.Equal(new[] { "10", "20", "13", "17", "5100", "6000", "8000", "6300" }, Row(Screen.Get<FcGrid>(s, "fcGrid1"), 1, 1, 2, 3, 4, 5, 6, 7, 8));
                });
                Screen.Click(f, "button4");
                Books.Checked();
                text = Books.Printed(() => Screen.Click(f, "button5"));
                f.Close();
            });
            Assert.Empty(Ui.Messages);
            // The printed rows run the same figures together, with separators on the amounts.
            Assert.Contains("A01品Ａ70344,20003,0002,400", text);
            Assert.Contains("B01品Ｂ32010139006,0005,0003,900", text);
            Assert.Contains("【合計】102013175,1006,0008,0006,300", text);
        }

        [Fact]
        public void The_stock_report_of_one_classification_after_a_gap_in_the_codes_selects_that_classification()
        {
            MonthBooks.Slips();
            // Classifications 1, 2 and 5: the combo holds all, 1, 2 and 5.
            Books.Bf.bunrui_rec = new Class_CntlData.bunrui_type { code = 5, nendo = 2024, name = "飲料" };
            Books.Bf.Bunrui_write();
            Ui.Run(() =>
            {
                Ui.AnswerMessageBoxes();
                var f = new getuji_03();
                f.Show();
                Dates(f, 20241130, "fcDate2", "fcDate1");
                // Both ends of the range are set to 5, the code past the gap.
                Screen.Get<FcNumber>(f, "fcNumber2").ValueNumber = 5;
                Screen.Get<FcNumber>(f, "fcNumber3").ValueNumber = 5;
                Books.WhenShown<getuji_03_sub1>(s =>
                {
                    // The combo must show code 5's entry, found by its code, not the item at
                    // position 5.
                    Assert.Equal("  5...飲料", Screen.Get<ComboBox>(s, "comboBox2").SelectedItem.ToString());
                    Screen.Click(s, "button5");
                    // No product belongs to classification 5, so the grid stays empty after the
                    // sub's button5.
                    Assert.Equal("", Cell(Screen.Get<FcGrid>(s, "fcGrid2"), 2, 1));
                });
                Screen.Click(f, "button4");
                Books.Checked();
                f.Close();
            });
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void The_customer_ledger_prints_the_carry_over_the_months_slips_and_the_balance()
        {
            MonthBooks.Slips();
            // 1001: October 3,000 carried; 4,000 sold, 1,000 returned, 3,000 received: balance 3,000.
            string text = null;
            Ui.Run(() =>
            {
                Ui.AnswerMessageBoxes();
                var f = new getuji_04();
                f.Show();
                Dates(f, 20241130, "fcDateCtl1", "fcDateCtl2", "fcDateCtl3");
                // From and to are both 1001, so the ledger prints that one customer.
                Screen.Get<FcNumberCtl>(f, "fcNumberCtl1").ValueNumber = 1001;
                Screen.Get<FcNumberCtl>(f, "fcNumberCtl2").ValueNumber = 1001;
                text = Books.Printed(() => Screen.Click(f, "button6"));
                f.Close();
            });
            Assert.Empty(Ui.Messages);
            Assert.Contains("前年度繰越高3000", text);
            // Replace drops the space, so the expected text is matched as one unbroken run; the
            // space only separates it for the reader.
            Assert.Contains("115品A01410004000 7000".Replace(" ", ""), text);
        }

        [Fact]
        public void The_customer_ledger_dates_the_months_tax_line_on_its_last_day()
        {
            MonthBooks.Slips();
            // 1001 is taxed by the month (zkbn 3): the tax line follows the month's slips, dated the 30th.
            Books.Bf.tokmas_sql = "select * from 得意先マスタファイル where code = 1001";
            Books.Bf.Tokmas_read();
            Books.Bf.tokmas_rec.zkbn = 3;
            Books.Bf.Tokmas_write();
            string text = null;
            Ui.Run(() =>
            {
                Ui.AnswerMessageBoxes();
                var f = new getuji_04();
                f.Show();
                Dates(f, 20241130, "fcDateCtl1", "fcDateCtl2", "fcDateCtl3");
                Screen.Get<FcNumberCtl>(f, "fcNumberCtl1").ValueNumber = 1001;
                Screen.Get<FcNumberCtl>(f, "fcNumberCtl2").ValueNumber = 1001;
                text = Books.Printed(() => Screen.Click(f, "button6"));
                f.Close();
            });
            Assert.Empty(Ui.Messages);
            // 1130 is the month and day of November's last day, which the tax line carries.
            Assert.Contains("1130消費税", text);
        }

        [Fact]
        public void The_supplier_ledger_prints_the_carry_over_the_months_slips_and_the_balance()
        {
            MonthBooks.Slips();
            // October purchases 6,000 + 1,500 carried; 6,000 bought and 6,000 paid: balance 7,500.
            string text = null;
            Ui.Run(() =>
            {
                Ui.AnswerMessageBoxes();
                var f = new getuji_05();
                f.Show();
                Dates(f, 20241130, "fcDateCtl1", "fcDateCtl2", "fcDateCtl3");
                text = Books.Printed(() => Screen.Click(f, "button6"));
                f.Close();
            });
            Assert.Empty(Ui.Messages);
            // The balance stays 7,500: 7,500 carried, plus 6,000 bought, less 6,000 paid.
            Assert.Contains("前年度繰越高75001110品B01203006000135001125600075001130月末合計600060007500", text);
        }

        [Fact]
        public void The_customer_ranking_lists_customers_by_the_months_sales()
        {
            MonthBooks.Slips();
            // November sales: 1002 5,000, 1001 4,000 (returns 1,000 apart); 1003 has nothing.
            string text = null;
            Ui.Run(() =>
            {
                Ui.AnswerMessageBoxes();
                var f = new getuji_06();
                f.Show();
                Dates(f, 20241130, "fcDateCtl1", "fcDateCtl2");
                // The value 2 here goes with the checks below: two ranked rows, row 3 empty, and
                // 1003's name absent from the print.
                Screen.Get<FcNumberCtl>(f, "fcNumberCtl1").ValueNumber = 2;
                Books.WhenShown<getuji_06_sub1>(s =>
                {
                    var g = Screen.Get<FcGrid>(s, "fcGrid2");
                    // 1002 ranks first on 5,000 over 1001's 4,000; its balance is 1,000 carried +
                    // 5,000 = 6,000.
                    Assert.Equal(new[] { "1002", "鈴木商会", "1,000", "", "5,000", "", "6,000" }, Row(g, 1, 1, 2, 3, 4, 5, 6, 8));
                    // 1001: 3,000 carried + 4,000 sold - 1,000 returned - 3,000 received = 3,000.
                    Assert.Equal(new[] { "1001", "山田商店", "3,000", "3,000", "4,000", "-1,000", "3,000" }, Row(g, 2, 1, 2, 3, 4, 5, 6, 8));
                    Assert.Equal("", Cell(g, 1, 3));
                    // Totals: carried 4,000, received 3,000, sold 9,000, returned -1,000, balance
                    // 9,000.
                    Assert.Equal(new[] { "4,000", "3,000", "9,000", "-1,000", "9,000" }, Row(Screen.Get<FcGrid>(s, "fcGrid1"), 1, 1, 2, 3, 4, 6));
                });
                Screen.Click(f, "button5");
                Books.Checked();
                text = Books.Printed(() => Screen.Click(f, "button6"));
                f.Close();
            });
            Assert.Empty(Ui.Messages);
            // Code, name, carried, received, adjusted, sold, returned, tax, balance, profit.
            Assert.Contains("1002鈴木商会1,000005,000006,0002,0001001山田商店3,0003,00004,000-1,00003,0001,200【合計】4,0003,00009,000-1,00009,0003,200", text);
            Assert.DoesNotContain("佐々木屋", text);
        }

        [Fact]
        public void The_product_ranking_lists_products_by_the_months_sales()
        {
            MonthBooks.Slips();
            // November: B01 10 sold for 5,000 (profit 2,000), A01 3 for 3,000 (profit 1,200).
            string text = null;
            Ui.Run(() =>
            {
                Ui.AnswerMessageBoxes();
                var f = new getuji_07();
                f.Show();
                Dates(f, 20241130, "fcDateCtl1", "fcDateCtl2");
                Books.WhenShown<getuji_07_sub1>(s =>
                {
                    // The sub's button6 is clicked before fcGrid2 is read.
                    Screen.Click(s, "button6");
                    var g = Screen.Get<FcGrid>(s, "fcGrid2");
                    // 5,000 of the 8,000 total is 62.50, which is also the running total for the
                    // first row; A01 adds 37.50 to reach 100.00.
                    Assert.Equal(new[] { "B01", "品Ｂ", "10", "5,000", "2,000", "62.50", "62.50" }, Row(g, 1, 1, 2, 3, 4, 5, 6, 7));
                    Assert.Equal(new[] { "A01", "品Ａ", "3", "3,000", "1,200", "37.50", "100.00" }, Row(g, 2, 1, 2, 3, 4, 5, 6, 7));
                    Assert.Equal(new[] { "13", "8,000", "3,200" }, Row(Screen.Get<FcGrid>(s, "fcGrid1"), 1, 1, 3, 5));
                });
                Screen.Click(f, "button5");
                Books.Checked();
                text = Books.Printed(() => Screen.Click(f, "button6"));
                f.Close();
            });
            Assert.Empty(Ui.Messages);
            // The print carries a page header with page 1.
            Assert.Contains("Page:1", text);
            Assert.Contains("B01品Ｂ105,0002,00062.5062.50A01品Ａ33,0001,20037.50100.00【合計】138,0003,200", text);
        }

        [Fact]
        public void The_sales_management_table_shows_and_prints_the_months_lines_and_totals()
        {
            MonthBooks.Slips();
            // November sales lines 4,000 + 5,000 - 1,000 = 8,000, cost 4,800, profit 3,200;
            // department 1 (A01) 3,000, department 2 (B01) 5,000. The year adds October's 4,000.
            string text = null;
            Ui.Run(() =>
            {
                Ui.AnswerMessageBoxes();
                var f = new getuji_08();
                f.Show();
                Dates(f, 20241130, "fcDateCtl1", "fcDateCtl2");
                Books.WhenShown<getuji_08_sub1>(s =>
                {
                    var g = Screen.Get<FcGrid>(s, "fcGrid2");
                    // Row 1 is slip 103 of November 5 for customer 1001's product A01, by staff 1.
                    Assert.Equal(new[] { "103", "11.05", "山田商店", "品A01", "12", "4,000", "4,000", "佐藤" }, Row(g, 1, 1, 2, 3, 4, 5, 8, 11, 16));
                    Assert.Equal(new[] { "104", "品B01", "5,000", "5,000" }, Row(g, 2, 1, 4, 8, 12));
                    Assert.Equal(new[] { "105", "品A01", "13", "-1,000", "-1,000" }, Row(g, 3, 1, 4, 5, 8, 11));
                    var t = Screen.Get<FcGrid>(s, "fcGrid1");
                    // Month totals: sales 8,000, tax 0, cost 4,800, then department 1's 3,000 and
                    // department 2's 5,000; profit 3,200 is 8,000 - 4,800.
                    Assert.Equal(new[] { "8,000", "0", "4,800", "3,000", "5,000" }, Row(t, 1, 1, 2, 3, 4, 5));
                    // Year totals add October: sales 12,000, cost 7,200, 6,000 in each department.
                    Assert.Equal(new[] { "12,000", "0", "7,200", "6,000", "6,000" }, Row(t, 2, 1, 2, 3, 4, 5));
                });
                Screen.Click(f, "button5");
                Books.Checked();
                text = Books.Printed(() => Screen.Click(f, "button6"));
                f.Close();
            });
            Assert.Empty(Ui.Messages);
            // Sales, tax, cost; profit by department 1–5 and in all; sales by department 1–5 and in all.
            Assert.Contains("【月次計】【粗利金額】【売上金額】800004800120020000003200300050000008000", text);
            Assert.Contains("【年度計】【粗利金額】【売上金額】12000072002400240000048006000600000012000", text);
        }

        [Fact]
        public void The_sales_management_table_of_a_month_after_the_fiscal_year_counts_the_year_from_its_start()
        {
            MonthBooks.Slips();
            // April 2025 is past the year 20240401–20250331 and begins the next one: March's 2,000
            // belongs to the year before, so the year to date is April's 500 alone.
            Books.Line(12, 20250310, 106, 1, 1001, "A01", 2, 1000, 2000, 1);
            Books.Line(12, 20250410, 107, 1, 1002, "B01", 1, 500, 500, 1);
            string text = null;
            Ui.Run(() =>
            {
                Ui.AnswerMessageBoxes();
                var f = new getuji_08();
                f.Show();
                // April 30, 2025 is the report date, in the year that starts that April.
                Dates(f, 20250430, "fcDateCtl1", "fcDateCtl2");
                Books.WhenShown<getuji_08_sub1>(s =>
                {
                    var t = Screen.Get<FcGrid>(s, "fcGrid1");
                    // Month and year rows are both 500: March's 2,000 stays in the previous year.
                    Assert.Equal(new[] { "500", "0", "0", "0", "500" }, Row(t, 1, 1, 2, 3, 4, 5));
                    Assert.Equal(new[] { "500", "0", "0", "0", "500" }, Row(t, 2, 1, 2, 3, 4, 5));
                });
                Screen.Click(f, "button5");
                Books.Checked();
                text = Books.Printed(() => Screen.Click(f, "button6"));
                f.Close();
            });
            Assert.Empty(Ui.Messages);
            Assert.Contains("【年度計】【粗利金額】【売上金額】500000000000500000500", text);
        }
    }
}
