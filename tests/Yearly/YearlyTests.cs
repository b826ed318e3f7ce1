/*
 * Drives the year-end screens through their forms on a seeded data folder and checks the figures
 * they show, print and carry forward. Setup writes zero-filled control files, the control record's
 * fiscal year, extra slip columns and the year row, then customers, a supplier, two products and
 * six slip lines through Class_CntlData. Each test runs on the UI thread via Ui.Run, registers
 * handlers for windows a click or ShowDialog will open before making that call, reads grid cells
 * with Cell, and asserts after Ui.Run returns. LastYearTotals stores a prior-year row for one
 * customer, and the roll-over test checks the new year's control values and carried balances.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DorvoZa.Control;
using Xunit;
using 販売管理システム２;

namespace HanbaiKanri.Tests.Yearly
{
    /// <summary>
    /// The yearly jobs (年次処理), opened as the menu opens them, on a fresh data folder whose
    /// masters and slips are written through Class_CntlData. The fiscal year starts on the 1st of
    /// the month two months before today (so that today, which mastar_05_sub1 counts up to, lies
    /// inside it); slips fall in its first two months and one in the same month a year before.
    /// </summary>
    public class YearlyTests
    {
        /// <summary>
        /// Start is the first of the month two months back, so today falls in the fiscal year's
        /// third month. If today is mid-May, Start is 1 March and H1 is the last day of next
        /// February.
        /// </summary>
        static readonly DateTime Start = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-2);
        /// <summary>
        /// Nendo is the calendar year in which the fiscal year starts.
        /// </summary>
        static readonly int Nendo = Start.Year;
        /// <summary>
        /// Packs a date as yyyymmdd digits, so integer order matches date order.
        /// </summary>
        static int Ymd(DateTime d) => d.Year * 10000 + d.Month * 100 + d.Day;
        /// <summary>
        /// H0 and H1 are the first and last days of the fiscal year; H1 is the day before Start one
        /// year on.
        /// </summary>
        static readonly int H0 = Ymd(Start), H1 = Ymd(Start.AddYears(1).AddDays(-1));

        // Customer 1001: 10,000 + 3,000 sold (profit 4,000 + 1,200), 5,000 received; 1002: 7,500 sold
        // (profit 2,500). Supplier 1: 12,000 bought (20 of A001). A001: 20 in, 13 out; B002: 5 out.
        static string Setup()
        {
            string data = TestData.FreshWithServPass();
            // Each cfile record type gets a file of zeros exactly Marshal.SizeOf its struct long,
            // named by replacing "_type" with ".dat" (cntl_type gives cntl.dat), before SetYear
            // reads and rewrites the control record.
            foreach (var t in new[] { typeof(cfile.cntl_type), typeof(cfile.kden_type), typeof(cfile.item_type), typeof(cfile.font_type), typeof(cfile.basyo_type) })
                File.WriteAllBytes(Path.Combine(data, t.Name.Replace("_type", ".dat")), new byte[Marshal.SizeOf(t)]);
            SetYear(Nendo, H0, H1);
            // Adds three columns to 明細ファイル, each with a default, before any slip line is written.
            foreach (var sql in new[] {
                "ALTER TABLE 明細ファイル ADD COLUMN 期限日付 integer default 0",
                "ALTER TABLE 明細ファイル ADD COLUMN 照会No integer default 0",
                "ALTER TABLE 明細ファイル ADD COLUMN 照会文 TEXT" })
                Screen.Exec(data, sql);
            // The year row's hizuke is a comma list: H0, H1, eight zeros and a trailing comma. The
            // roll-over test checks only its first two values.
            Screen.Exec(data, "INSERT INTO 基本ファイル (ID, nendo, hizuke, nkbn) VALUES (1, ?, ?, 0)", Nendo, H0 + "," + H1 + ",0,0,0,0,0,0,0,0,");

            Db(data, bf =>
            {
                // Customers and the supplier get only code, kana, name1 and zkbn; the other text
                // fields are set to empty strings rather than left null.
                bf.tokmas_rec = new Class_CntlData.tokmas_type { code = 1001, kana = "ﾔﾏﾀﾞ", name1 = "山田商店", name2 = "", add1 = "", add2 = "", yubin = "", tel = "", fax = "", zkbn = 1 };
                bf.Tokmas_write();
                bf.tokmas_rec = new Class_CntlData.tokmas_type { code = 1002, kana = "ｶﾜｸﾞﾁ", name1 = "川口商会", name2 = "", add1 = "", add2 = "", yubin = "", tel = "", fax = "", zkbn = 1 };
                bf.Tokmas_write();
                bf.sirmas_rec = new Class_CntlData.sirmas_type { code = 1, kana = "ｽｽﾞｷ", name1 = "鈴木物産", name2 = "", add1 = "", add2 = "", yubin = "", tel = "", fax = "", zkbn = 1 };
                bf.SirMAS_write();
                foreach (var p in new[] { new[] { "A001", "りんご" }, new[] { "B002", "みかん" } })
                {
                    // Both products belong to classification 1 and share a cost (genka) of 600.
                    bf.hinmas_rec = new Class_CntlData.hinmas_type { code = p[0], kana = p[0], name = p[1], kikaku = "", bun = 1, kkbn = 1, genka = 600 };
                    bf.Hinmas_write();
                }
                // Classification and staff rows are tied to Nendo; the roll-over test expects them
                // copied to Nendo + 1.
                bf.bunrui_rec = new Class_CntlData.bunrui_type { code = 1, nendo = Nendo, name = "果物" };
                bf.Bunrui_write();
                bf.tanto_rec = new Class_CntlData.tanto_type { code = 1, nendo = Nendo, name = "佐藤" };
                bf.Tanto_write();

                // The lines trace into the comment above. The first buys 2000 (shown as 20) of
                // A001 for 12,000 from supplier 1. Then 1001 buys 10,000 and 3,000 of A001 at
                // costs 6,000 and 1,800, 1002 buys 7,500 of B002 at cost 5,000, and the
                // product-less 5,000 line is 1001's receipt. Quantities are written in hundredths:
                // 1000 + 300 out of 2000 shows as 13 out of 20.
                Line(bf, 32, Start.AddDays(1), 5, 1, "A001", 2000, 12000, 12000);
                Line(bf, 12, Start.AddDays(4), 1, 1001, "A001", 1000, 10000, 6000);
                Line(bf, 12, Start.AddMonths(1).AddDays(9), 2, 1002, "B002", 500, 7500, 5000);
                Line(bf, 12, Start.AddMonths(1).AddDays(19), 3, 1001, "A001", 300, 3000, 1800);
                Line(bf, 21, Start.AddMonths(1).AddDays(24), 4, 1001, "", 0, 5000, 0);
                // This line falls a year before Start, outside the fiscal year; it shows only as
                // last year's 8,000 in the five-year screens.
                Line(bf, 12, Start.AddDays(4).AddYears(-1), 1, 1001, "A001", 800, 8000, 5000);
            });
            return data;
        }

        static void SetYear(int nendo, int h0, int h1)
        {
            // Reads the control record first so that fields not set here keep their values, then
            // writes the year, the date range, tokcd_sw and the company name back.
            var cf = new cfile();
            cf.cntl_read();
            cf.cntl_rec.nendo = (short)nendo;
            cf.cntl_rec.hizuke[0] = h0;
            cf.cntl_rec.hizuke[1] = h1;
            cf.cntl_rec.tokcd_sw = 9000;
            cf.cntl_rec.syamei = "見本商事";
            cf.cntl_write();
        }

        static void Db(string data, Action<Class_CntlData> act)
        {
            // Opens a connection on the data folder, hands the action a Class_CntlData bound to
            // it, and closes the connection once the action returns.
            var db = new CalsaLio.ComDBAccess { path_word = data };
            db.ConnectionDataBase();
            act(new Class_CntlData(db));
            db.UnConnectionDataBase();
        }

        static void Line(Class_CntlData bf, int kbn, DateTime ymd, int denno, int tcode, string hincd, int suryo, int kingaku, int genka)
        {
            // Writes one slip line as row 1 of slip denno. bun is 1 only for lines with a product,
            // and arari is kingaku minus genka (10,000 − 6,000 = 4,000).
            bf.mtran_rec = new Class_CntlData.mtran_type { kbn = kbn, ymd = Ymd(ymd), denno = denno, gyo = 1, tcode = tcode, bun = hincd == "" ? 0 : 1, hincd = hincd, hinmei = "", kikaku = "", r_tekiyo = "", syo_moji = "", suryo = suryo, kingaku = kingaku, genka = genka, arari = kingaku - genka };
            bf.Mtrn_write();
        }

        /// <summary>Last year's row of 得意先データファイル, totalled while last year was the current one.</summary>
        static void LastYearTotals(string data)
        {
            // Moves the control record back a year, from Start minus one year to the day before
            // Start, so tok_data_set totals last year as the current one; the record is restored
            // afterwards.
            SetYear(Nendo - 1, Ymd(Start.AddYears(-1)), Ymd(Start.AddDays(-1)));
            var db = new CalsaLio.ComDBAccess { path_word = data };
            db.ConnectionDataBase();
            // Only customer 1001 gets a stored last-year row, totalled up to the day before Start;
            // 1002 gets none.
            new Class_keisan1(db, new Class_CntlData(db)).tok_data_set(1001, 0, 1, Ymd(Start.AddDays(-1)));
            db.UnConnectionDataBase();
            SetYear(Nendo, H0, H1);
        }

        /// <summary>The PDF's text in drawing order (pdftotext -raw), blanks dropped.</summary>
        static string PdfText(string file)
        {
            // pdftotext -raw writes the text to stdout ("-") in drawing order; stdout is read to
            // the end before waiting for exit.
            var p = Process.Start(new ProcessStartInfo("pdftotext", "-raw \"" + file + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            // All whitespace is removed, so assertions compare cell texts run together.
            return string.Concat(text.Where(c => !char.IsWhiteSpace(c)));
        }

        static decimal Cell(FcGrid g, int x, int y) => g.GetCell_ValueDecimal(x, y);

        static void Key(Form f, Keys k)
        {
            // Builds a key-down message for the form and calls Form's protected ProcessCmdKey by
            // reflection, so the form's shortcut handling has run by the time this returns;
            // Ui.Pump(50) follows before the caller reads the form.
            var m = Message.Create(f.Handle, 0x100, IntPtr.Zero, IntPtr.Zero);
            typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { m, k });
            Ui.Pump(50);
        }

        // ---- tests --------------------------------------------------------------------------

        [Fact]
        public void CustomerYearlyListShowsEachCustomersYear()
        {
            // The arrays are filled on the UI thread and asserted only after Ui.Run returns.
            decimal[] r1 = null, r2 = null, total = null;
            Ui.Run(() =>
            {
                Setup();
                Ui.AnswerMessageBoxes();
                var f = Screen.Open(new nenji_01());
                // The handler is registered before the click that opens the sub-window.
                Screen.WhenOpen<nenji_01_sub1>(sub =>
                {
                    Screen.Click(sub, "button6");                     // 集計/F8
                    var g = Screen.Get<FcGrid>(sub, "fcGrid2");
                    // Columns 1–9 of rows 1 and 2 hold the two customers, in code order.
                    r1 = Enumerable.Range(1, 9).Select(x => Cell(g, x, 1)).ToArray();
                    r2 = Enumerable.Range(1, 9).Select(x => Cell(g, x, 2)).ToArray();
                    var t = Screen.Get<FcGrid>(sub, "fcGrid1");
                    total = Enumerable.Range(1, 7).Select(x => Cell(t, x, 1)).ToArray();
                    sub.Close();
                });
                Screen.Click(f, "button1");                           // 画面表示/F8
                f.Close();
            });
            // code, name, carried, received+adjusted, sales, returns, tax, closing balance, profit
            Assert.Equal(new decimal[] { 1001, 0, 0, 5000, 13000, 0, 0, 8000, 5200 }, r1);
            Assert.Equal(new decimal[] { 1002, 0, 0, 0, 7500, 0, 0, 7500, 2500 }, r2);
            // Totals: received 5,000, sales 13,000 + 7,500 = 20,500, balance 8,000 + 7,500 =
            // 15,500, profit 5,200 + 2,500 = 7,700.
            Assert.Equal(new decimal[] { 0, 5000, 20500, 0, 0, 15500, 7700 }, total);
        }

        [Fact]
        public void SupplierYearlyListShowsThePurchases()
        {
            decimal[] r1 = null;
            Ui.Run(() =>
            {
                Setup();
                Ui.AnswerMessageBoxes();
                var f = Screen.Open(new nenji_10());
                Screen.WhenOpen<nenji_10_sub1>(sub =>
                {
                    Screen.Click(sub, "button6");
                    var g = Screen.Get<FcGrid>(sub, "fcGrid2");
                    r1 = Enumerable.Range(1, 8).Select(x => Cell(g, x, 1)).ToArray();
                    sub.Close();
                });
                Screen.Click(f, "button1");
                f.Close();
            });
            // Supplier 1 bought 12,000, and with nothing paid its closing balance is also 12,000.
            Assert.Equal(new decimal[] { 1, 0, 0, 0, 12000, 0, 0, 12000 }, r1);
        }

        [Fact]
        public void AllCustomerTotalsShowEachMonth()
        {
            decimal[][] rows = null;
            Ui.Run(() =>
            {
                Setup();
                Ui.AnswerMessageBoxes();
                var f = Screen.Open(new nenji_06());
                Screen.WhenOpen<nenji_06_sub1, getuji_01_sub2>(sub =>   // once its progress window is closed
                {
                    var g = Screen.Get<FcGrid>(sub, "fcGrid1");
                    // Rows 1–3 are the fiscal year's first three months and row 13 is the year
                    // total.
                    rows = new[] { 1, 2, 3, 13 }.Select(y => Enumerable.Range(1, 6).Select(x => Cell(g, x, y)).ToArray()).ToArray();
                    sub.Close();
                });
                Screen.Click(f, "button1");                           // 実行/F9
                f.Close();
            });
            // sales, returns, received, adjusted, tax, profit
            Assert.Equal(new decimal[] { 10000, 0, 0, 0, 0, 4000 }, rows[0]);
            // Month 2 has 7,500 + 3,000 = 10,500 sold, the 5,000 receipt and profit 2,500 + 1,200
            // = 3,700; month 3, today's month, has no slips.
            Assert.Equal(new decimal[] { 10500, 0, 5000, 0, 0, 3700 }, rows[1]);
            Assert.Equal(new decimal[] { 0, 0, 0, 0, 0, 0 }, rows[2]);
            Assert.Equal(new decimal[] { 20500, 0, 5000, 0, 0, 7700 }, rows[3]);
        }

        [Fact]
        public void FiveYearComparisonOfAllCustomersCountsEverySlip()
        {
            // The slips are numbered from 1, as a new user's are.
            decimal[] year0 = null, year1 = null;
            Ui.Run(() =>
            {
                Setup();
                Ui.AnswerMessageBoxes();
                // Opened as the menu opens it (read once its progress window is closed), and closed with 終了/ESC while the grid has the focus.
                Screen.WhenOpen<nenji_07, getuji_01_sub2>(f =>
                {
                    var g = Screen.Get<FcGrid>(f, "fcGrid1");
                    // Column 1 is this year and column 2 last year; rows 1, 2 and 13 are the first
                    // two months and the total.
                    year0 = new[] { 1, 2, 13 }.Select(y => Cell(g, 1, y)).ToArray();
                    year1 = new[] { 1, 2, 13 }.Select(y => Cell(g, 2, y)).ToArray();
                    Screen.TypeKeys(f, "Escape");
                });
                // ShowDialog returns only after the handler's Escape closes the form.
                new nenji_07().ShowDialog();
            });
            Assert.Equal(new decimal[] { 10000, 10500, 20500 }, year0);
            // Last year's 8,000 comes from the slip dated a year before Start, although
            // LastYearTotals is not called here.
            Assert.Equal(new decimal[] { 8000, 0, 8000 }, year1);
        }

        [Fact]
        public void FiveYearComparisonOfOneCustomerShowsThisAndLastYear()
        {
            decimal[] year0 = null, year1 = null;
            Ui.Run(() =>
            {
                string data = Setup();
                // Stores 1001's last-year row, which supplies column 2.
                LastYearTotals(data);
                Ui.AnswerMessageBoxes();
                var f = Screen.Open(new zuiji_01 { sy_sw = 0 });
                var code = Screen.Get<FcNumber>(f, "fcNumber1");
                code.ValueNumber = 1001;
                code.Focus();
                // Return, sent through ProcessCmdKey with the code field focused, loads 1001's
                // figures before the grid is read.
                Key(f, Keys.Return);
                var g = Screen.Get<FcGrid>(f, "fcGrid1");
                year0 = new[] { 1, 2, 13 }.Select(y => Cell(g, 1, y)).ToArray();
                year1 = new[] { 1, 2, 13 }.Select(y => Cell(g, 2, y)).ToArray();
                f.Close();
            });
            Assert.Equal(new decimal[] { 10000, 3000, 13000 }, year0);
            Assert.Equal(new decimal[] { 8000, 0, 8000 }, year1);
        }

        [Fact]
        public void FiveYearListOfCustomersShowsEachYearsSales()
        {
            decimal[] r1 = null, r2 = null, b1 = null, b2 = null;
            Ui.Run(() =>
            {
                string data = Setup();
                LastYearTotals(data);
                Ui.AnswerMessageBoxes();
                var f = Screen.Open(new nenji_11());
                Screen.Click(f, "button6");                           // 集計/F9
                var g = Screen.Get<FcGrid>(f, "fcGrid1");
                // Column 3 is the year shown and column 4 the year before: 13,000 this year and
                // 8,000 from the stored last-year row.
                r1 = Enumerable.Range(1, 7).Select(x => Cell(g, x, 1)).ToArray();
                r2 = Enumerable.Range(1, 7).Select(x => Cell(g, x, 2)).ToArray();
                Screen.Click(f, "button1");                           // ＜＜: one year back
                // After one step back, column 3 shows last year's 8,000 for 1001, and 1002, with
                // no stored row, shows 0.
                b1 = Enumerable.Range(1, 7).Select(x => Cell(g, x, 1)).ToArray();
                b2 = Enumerable.Range(1, 7).Select(x => Cell(g, x, 2)).ToArray();
                Screen.Click(f, "button5");                           // 終了/F12
                // 終了 hides the form.
                Assert.False(f.Visible);
            });
            Assert.Equal(new decimal[] { 1001, 0, 13000, 8000, 0, 0, 0 }, r1);
            Assert.Equal(new decimal[] { 1002, 0, 7500, 0, 0, 0, 0 }, r2);
            Assert.Equal(new decimal[] { 1001, 0, 8000, 0, 0, 0, 0 }, b1);
            Assert.Equal(new decimal[] { 1002, 0, 0, 0, 0, 0, 0 }, b2);
        }

        [Fact]
        public void FiveYearListOfCustomersTalliesOnF9AndClosesOnF12()
        {
            decimal[] r1 = null;
            Ui.Run(() =>
            {
                Setup();
                Ui.AnswerMessageBoxes();
                // Opened as the menu opens it: 集計/F9 (through ProcessCmdKey, so the tally is done before the
                // grid is read), then 終了/F12 typed on the list, focused again: the tally's progress window
                // leaves no control with the keyboard focus under Mono.
                Screen.WhenOpen<nenji_11>(f =>
                {
                    Key(f, Keys.F9);
                    var g = Screen.Get<FcGrid>(f, "fcGrid1");
                    r1 = Enumerable.Range(1, 7).Select(x => Cell(g, x, 1)).ToArray();
                    g.Focus();
                    Screen.TypeKeys(f, "F12");
                });
                new nenji_11().ShowDialog();
            });
            // Without LastYearTotals no last-year row is stored, so column 4 stays 0 here even
            // though a slip of that year exists.
            Assert.Equal(new decimal[] { 1001, 0, 13000, 0, 0, 0, 0 }, r1);
        }

        [Fact]
        public void ClassificationEnquiryListsEachProductsYear()
        {
            decimal[] a = null, b = null;
            string name = null;
            Ui.Run(() =>
            {
                Setup();
                Ui.AnswerMessageBoxes();
                var f = Screen.Open(new nenji_08());
                // Classification 1, which both products belong to.
                Screen.Get<FcNumber>(f, "fcNumber1").ValueNumber = 1;
                Screen.Click(f, "button2");                           // 表示/F8
                var g = Screen.Get<FcGrid>(f, "fcGrid1");
                // Columns 3–9 for A001 in row 1 and B002 in row 2.
                a = Enumerable.Range(3, 7).Select(x => Cell(g, x, 1)).ToArray();
                b = Enumerable.Range(3, 7).Select(x => Cell(g, x, 2)).ToArray();
                name = g.GetCell_ValueString(2, 1) + " " + Screen.Get<FcText>(f, "fcText1").Text;
                f.Close();
            });
            // in, in amount, out, out amount (sales), stock, stock value (cost), gross profit
            Assert.Equal(new decimal[] { 20, 12000, 13, 13000, 7, 4200, 5200 }, a);
            Assert.Equal(new decimal[] { 0, 0, 5, 7500, -5, -5000, 2500 }, b);
            // Column 2 holds the product name and fcText1 the classification's name.
            Assert.Equal("りんご 果物", name);
        }

        [Fact]
        public void ProductYearlyEnquiryShowsTheMonths()
        {
            decimal[][] rows = null;
            Ui.Run(() =>
            {
                Setup();
                Ui.AnswerMessageBoxes();
                var f = Screen.Open(new nenji_03());
                Screen.Get<FcText>(f, "fcText1").Text = "A001";
                Screen.WhenOpen<mastar_05_sub1>(sub =>
                {
                    var g = Screen.Get<FcGrid>(sub, "fcGrid1");
                    // Rows 1 and 2 are the first two fiscal months and row 13 is the total, for
                    // A001 only.
                    rows = new[] { 1, 2, 13 }.Select(y => Enumerable.Range(1, 7).Select(x => Cell(g, x, y)).ToArray()).ToArray();
                    sub.Close();
                });
                Screen.Click(f, "button3");                           // 画面表示/F8
                f.Close();
            });
            // in, in amount, out, out amount, stock, stock value, gross profit
            Assert.Equal(new decimal[] { 20, 12000, 10, 10000, 10, 6000, 4000 }, rows[0]);
            Assert.Equal(new decimal[] { 0, 0, 3, 3000, 7, 4200, 1200 }, rows[1]);
            Assert.Equal(new decimal[] { 20, 12000, 13, 13000, 7, 4200, 5200 }, rows[2]);
        }

        [Fact]
        public void ProductLedgerPrintsEachMonthToPdf()
        {
            string pdfDir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            Directory.CreateDirectory(pdfDir);
            // The print lands as a PDF in $HOME/PDF; the files already there are noted so that
            // only a new one is picked.
            var before = Directory.GetFiles(pdfDir, "*.pdf");
            Ui.Run(() =>
            {
                Setup();
                Ui.AnswerMessageBoxes();
                PrintDialogs.AnswerOk();
                var f = Screen.Open(new nenji_02());
                Screen.Click(f, "button1");                           // 印刷/F9
                f.Close();
            });
            string pdf = null;
            // Polls up to 100 × 200 ms = 20 s for a new PDF whose text holds 前年繰越, passing over
            // any other new PDF.
            for (int i = 0; i < 100 && pdf == null; i++)
            {
                System.Threading.Thread.Sleep(200);
                pdf = Directory.GetFiles(pdfDir, "*.pdf").Except(before).FirstOrDefault(f => PdfText(f).Contains("前年繰越"));
            }
            Assert.NotNull(pdf);
            // After a half-second pause the chosen file is read again, and the assertions use this
            // second reading.
            System.Threading.Thread.Sleep(500);
            string text = PdfText(pdf);
            // Each line in drawing order, blanks dropped: month, in, out, stock, in amount, out
            // amount (sales), stock value, gross profit.
            Assert.Contains("A001りんご前年繰越00", text);
            // The Start month's line reads 20 in, 10 out, 10 in stock, 12,000, 10,000, 6,000 and
            // 4,000.
            Assert.Contains(Start.Month + "月20101012,00010,0006,0004,000", text);
            Assert.Contains(Start.AddMonths(1).Month + "月03703,0004,2001,200", text);
            // Each product's 【合計】 line holds its totals: A001 first, then B002 with −5 in stock
            // valued at −5,000.
            Assert.Contains("【合計】2013712,00013,0004,2005,200", text);
            Assert.Contains("【合計】05-507,500-5,0002,500", text);
        }

        [Fact]
        public void ProductLedgerPrintsItsSecondPageLandscapeAndWhole()
        {
            // Two products a page: the third, C003, goes to page 2.
            string text = null;
            Ui.Run(() =>
            {
                string data = Setup();
                Db(data, bf =>
                {
                    // A third product in classification 1 pushes the ledger onto a second page.
                    bf.hinmas_rec = new Class_CntlData.hinmas_type { code = "C003", kana = "C003", name = "ぶどう", kikaku = "", bun = 1, kkbn = 1, genka = 600 };
                    bf.Hinmas_write();
                });
                Ui.AnswerMessageBoxes();
                var f = Screen.Open(new nenji_02());
                // Daily.Books.Printed returns the text of what the click prints.
                text = Daily.Books.Printed(() => Screen.Click(f, "button1"));   // 印刷/F9
                f.Close();
            });
            // Page 2's right-hand side: its page number and the last column's heading above C003.
            Assert.Contains("Page:2", text);
            Assert.Contains("粗利金額C003ぶどう", text);
        }

        [Fact]
        public void YearRollOverCarriesTheBalancesAndANewSlipLandsInTheNewYear()
        {
            Ui.Run(() =>
            {
                string data = Setup();
                // Message boxes raised during the roll-over are answered Yes.
                Ui.AnswerMessageBoxes(DialogResult.Yes);
                var f = Screen.Open(new nenji_09());
                Screen.Click(f, "button1");                           // 実行/F9
                // The form has hidden itself by the time the click returns.
                Assert.False(f.Visible);

                var cf = new cfile();
                cf.cntl_read();
                // nendo and the date range both move one year on; the new end is the day before
                // Start two years on.
                Assert.Equal(Nendo + 1, cf.cntl_rec.nendo);
                Assert.Equal(Ymd(Start.AddYears(1)), cf.cntl_rec.hizuke[0]);
                Assert.Equal(Ymd(Start.AddYears(2).AddDays(-1)), cf.cntl_rec.hizuke[1]);
                // The year row in 基本ファイル follows the control record.
                Assert.Equal((long)Nendo + 1, Screen.Value(data, "select nendo from 基本ファイル where ID = 1"));
                Assert.StartsWith(cf.cntl_rec.hizuke[0] + "," + cf.cntl_rec.hizuke[1] + ",", (string)Screen.Value(data, "select hizuke from 基本ファイル where ID = 1"));

                Db(data, bf =>
                {
                    bf.tokdata_sql = "select * from 得意先データファイル where code = 1001 and nendo = " + (Nendo + 1);
                    // Each read returns 0 when it finds the new year's row.
                    Assert.Equal(0, bf.Tokdata_read());
                    // kuri[2] carries each customer's closing balance: 8,000 for 1001 and 7,500
                    // for 1002; the supplier's carries 12,000.
                    Assert.Equal(8000, bf.tokdata_rec.kuri[2]);
                    bf.tokdata_sql = "select * from 得意先データファイル where code = 1002 and nendo = " + (Nendo + 1);
                    bf.Tokdata_read();
                    Assert.Equal(7500, bf.tokdata_rec.kuri[2]);
                    bf.sirdata_sql = "select * from 仕れ先データファイル where code = 1 and nendo = " + (Nendo + 1);
                    Assert.Equal(0, bf.Sirdata_read());
                    Assert.Equal(12000, bf.sirdata_rec.kuri[2]);
                    bf.hindata_sql = "select * from 商品データファイル where code = 'A001' and nendo = " + (Nendo + 1);
                    Assert.Equal(0, bf.Hindata_read());
                    // A001's carried stock is 700 hundredths, the 7 left over, valued at 4,200 as
                    // in the enquiries above.
                    Assert.Equal(new[] { 700, 4200 }, new[] { bf.hindata_rec.kurisu, bf.hindata_rec.kurikin });
                    bf.bunrui_sql = "select * from 分類マスタファイル where code = 1 and nendo = " + (Nendo + 1);
                    Assert.Equal(0, bf.Bunrui_read());
                    // The classification and staff names are copied into Nendo + 1.
                    Assert.Equal("果物", bf.bunrui_rec.name);
                    bf.tanto_sql = "select * from 担当者マスタファイル where code = 1 and nendo = " + (Nendo + 1);
                    Assert.Equal(0, bf.Tanto_read());
                    Assert.Equal("佐藤", bf.tanto_rec.name);

                    // A slip of the new year's first month.
                    Line(bf, 12, Start.AddYears(1).AddDays(2), 6, 1001, "A001", 100, 2000, 600);
                });
                var db = new CalsaLio.ComDBAccess { path_word = data };
                db.ConnectionDataBase();
                var b = new Class_CntlData(db);
                // tok_data_set, given the new year's end date, returns the year of the row it
                // totalled, Nendo + 1.
                Assert.Equal(Nendo + 1, new Class_keisan1(db, b).tok_data_set(1001, 0, 1, cf.cntl_rec.hizuke[1]));
                b.tokdata_sql = "select * from 得意先データファイル where code = 1001 and nendo = " + (Nendo + 1);
                b.Tokdata_read();
                // muri is indexed by calendar month minus 1, not by fiscal month: with Start in
                // March, the 2,000 sale lands in muri[2].
                Assert.Equal(2000, b.tokdata_rec.muri[Start.Month - 1]);
                // Re-totalling leaves the carried balance unchanged.
                Assert.Equal(8000, b.tokdata_rec.kuri[2]);
                db.UnConnectionDataBase();
            });
        }
    }
}
