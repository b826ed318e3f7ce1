/*
 * Runs the menu's closing-day screens for billing and for suppliers against one fixed data folder
 * that Data builds, and checks what they show, print and write back. Each test builds that folder,
 * opens a screen, fills its fields and clicks its buttons on the UI thread inside Ui.Run. Sub
 * forms are read through Screen.WhenOpen, which must be set up before the click that opens them.
 * Printed output is checked afterwards by PdfText, once Ui.Run has returned. The update tests read
 * the stored rows and the control record back through Value and cfile.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DorvoZa.Control;
using Xunit;
using 販売管理システム２;

namespace HanbaiKanri.Tests
{
    /// <summary>
    /// The closing-day (締日) jobs of the menu, on a fresh data folder: billing closing day 20 with
    /// two customers (1001 taxed per invoice, 1002 taxed per slip) and one customer of month end
    /// (1003); supplier closing day 20 with supplier 7 and one supplier of month end (8).
    /// Period 2025-04-21 .. 2025-05-20 on both sides.
    /// </summary>
    public class ClosingTests
    {
        // ---- set-up -------------------------------------------------------------------------

        static string Data()
        {
            // Five record files are written as zero-filled blocks the size of their structs, named
            // from the type, so cntl_type becomes cntl.dat; this lets cntl_read load a record of
            // the right shape before its fields are set.
            string data = TestData.Started();
            foreach (var t in new[] { typeof(cfile.cntl_type), typeof(cfile.kden_type), typeof(cfile.item_type), typeof(cfile.font_type), typeof(cfile.basyo_type) })
                File.WriteAllBytes(Path.Combine(data, t.Name.Replace("_type", ".dat")), new byte[Marshal.SizeOf(t)]);
            var cf = new cfile();
            cf.cntl_read();
            cf.cntl_rec.syamei = "見本商事";
            cf.cntl_rec.nendo = 2025;
            // The pairs set here are the fiscal year 2025-04-01 .. 2026-03-31, then the billing
            // period and the supplier period, both 2025-04-21 .. 2025-05-20; the update tests
            // expect indices 2-3 and 6-7 to move on.
            cf.cntl_rec.hizuke[0] = 20250401;
            cf.cntl_rec.hizuke[1] = 20260331;
            cf.cntl_rec.hizuke[2] = 20250421;
            cf.cntl_rec.hizuke[3] = 20250520;
            cf.cntl_rec.hizuke[6] = 20250421;
            cf.cntl_rec.hizuke[7] = 20250520;
            // Two closing days on each side, 20 and 99, which the masters below use to split
            // customers 1001/1002 and supplier 7 (day 20) from 1003 and 8 (month end).
            cf.cntl_rec.sei_sime[0] = 20;
            cf.cntl_rec.sei_sime[1] = 99;
            cf.cntl_rec.sir_sime[0] = 20;
            cf.cntl_rec.sir_sime[1] = 99;
            cf.cntl_rec.sime_sw = 1;
            cf.cntl_rec.tokcd_sw = 9999;
            cf.cntl_rec.zeiritu[0] = 10;
            cf.cntl_rec.zeiritu[1] = 10;
            cf.cntl_rec.zei_sw = 1;
            cf.cntl_rec.suryo_sw = 0;
            cf.cntl_rec.tani1 = "個";
            cf.cntl_write();

            // The update test reads the hizuke column of this row ID 1 back, so the update writes
            // the dates here as well as to cntl.dat.
            Screen.Exec(data, "INSERT INTO 基本ファイル (ID, nendo, syamei) VALUES (1, 2025, '見本商事')");
            // The amount columns hold comma-ended lists: z3 has three zeros and z13 thirteen. Only
            // 1001 gets a data row, with a carry-over of 5000; 1002 and 1003 start with none.
            string z3 = "0,0,0,", z13 = string.Concat(Enumerable.Repeat("0,", 13));
            Screen.Exec(data, "insert into 得意先データファイル (code, nendo, den, kuri, nyu, cyo, uri, hen, ara, zei, mnyu, mcyo, muri, mhen, mara, mzei, mhani, mei) values (1001, 2025, ?, '5000,0,0,', ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, 0)",
                z3, z3, z3, z3, z3, z3, z3, z13, z13, z13, z13, z13, z13, z13);
            // Both suppliers get a data row: 7 with a carry-over of 4000, 8 with zeros.
            foreach (var s in new[] { new object[] { 7, "4000,0,0," }, new object[] { 8, z3 } })
                Screen.Exec(data, "insert into 仕れ先データファイル (code, nendo, den, kuri, harai, cyo, sir, hen, zei, mharai, mcyo, msir, mhen, mzei, mei) values (?, 2025, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, 0)",
                    s[0], z3, s[1], z3, z3, z3, z3, z3, z13, z13, z13, z13, z13);

            // The masters and slip lines go through the program's own writers on this connection,
            // which is closed before any screen opens.
            var db = new CalsaLio.ComDBAccess { path_word = data };
            db.ConnectionDataBase();
            var bf = new Class_CntlData(db);
            foreach (var c in new[] { new object[] { 1001, "山田商店", 20, 3 }, new object[] { 1002, "鈴木商会", 20, 1 }, new object[] { 1003, "佐藤商事", 99, 1 } })
            {
                bf.tokmas_rec = new Class_CntlData.tokmas_type { code = (int)c[0], kana = "", name1 = (string)c[1], name2 = "", add1 = "東京都", add2 = "", yubin = "", tel = "", fax = "", sime = (int)c[2], zkbn = (int)c[3] };
                bf.Tokmas_write();
            }
            foreach (var s in new[] { new object[] { 7, "鈴木物産" }, new object[] { 8, "田中工業" } })
            {
                // Supplier 7 closes on day 20 and supplier 8 at month end (99).
                bf.sirmas_rec = new Class_CntlData.sirmas_type { code = (int)s[0], kana = "", name1 = (string)s[1], name2 = "", add1 = "", add2 = "", yubin = "", tel = "", fax = "", ryakusyo = "", sime = (int)s[0] == 7 ? 20 : 99, zkbn = 2 };
                bf.SirMAS_write();
            }
            // denno, gyo, kind, date, code, amount, name
            foreach (var m in new[] {
                new object[] { 101, 1, 12, 20250501, 1001, 10000, "りんご" },
                new object[] { 102, 1, 21, 20250510, 1001, 3000, "現金入金" },
                new object[] { 103, 1, 12, 20250505, 1002, 2000, "みかん" },
                new object[] { 103, 2, 15, 20250505, 1002, 200, "消費税" },
                new object[] { 104, 1, 12, 20250506, 1003, 7777, "ぶどう" },
                new object[] { 501, 1, 32, 20250502, 7, 6000, "ねじ" },
                new object[] { 501, 2, 35, 20250502, 7, 600, "消費税" },
                new object[] { 502, 1, 41, 20250512, 7, 2500, "現金支払" },
                new object[] { 503, 1, 32, 20250503, 8, 8888, "ボルト" } })
            {
                // tcode and scode get the same code, so each line is found under that code whether
                // it is read as a customer line or a supplier line.
                bf.mtran_rec = new Class_CntlData.mtran_type { denno = (int)m[0], gyo = (int)m[1], kbn = (int)m[2], ymd = (int)m[3], tcode = (int)m[4], scode = (int)m[4], kingaku = (int)m[5], hinmei = (string)m[6], hincd = "", kikaku = "", r_tekiyo = "", syo_moji = "" };
                bf.Mtrn_write();
            }
            db.UnConnectionDataBase();
            return data;
        }

        /// <summary>
        /// Returns the first value that the query yields against the data folder; the update tests
        /// compare it as a string or a count.
        /// </summary>
        static object Value(string data, string sql, params object[] v) => Screen.Value(data, sql, v);

        /// <summary>The amounts of row y of a grid, from column x1 to x2.</summary>
        static int[] Row(FcGrid g, int y, int x1, int x2) => Enumerable.Range(x1, x2 - x1 + 1).Select(x => (int)g.GetCell_ValueDecimal(x, y)).ToArray();

        /// <summary>The text in drawing order (blanks dropped) of the first PDF made after `since` in $HOME/PDF that holds `mark`.</summary>
        static string PdfText(DateTime since, string mark)
        {
            string dir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            // Polls for up to 150 × 200 ms, about 30 seconds, because the PDF queue writes the
            // file some time after the print call returns.
            for (int i = 0; i < 150; i++)
            {
                System.Threading.Thread.Sleep(200);
                if (!Directory.Exists(dir)) continue;
                // Only PDFs last written at or after since count. The callers set since one second
                // before they start, so a file from the same run is still taken.
                foreach (var pdf in Directory.GetFiles(dir, "*.pdf").Where(p => File.GetLastWriteTime(p) >= since))
                {
                    // pdftotext -raw writes the text to standard output in drawing order. Standard
                    // output is read to its end before WaitForExit, so a full pipe can't stall the
                    // child.
                    var p = Process.Start(new ProcessStartInfo("pdftotext", "-raw \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
                    string text = string.Concat(p.StandardOutput.ReadToEnd().Where(ch => !char.IsWhiteSpace(ch)));
                    p.WaitForExit();
                    // The first matching file wins; a PDF of another job without mark is passed
                    // over and the polling goes on.
                    if (text.Contains(mark)) return text;
                }
            }
            return null;
        }

        // ---- customer side ------------------------------------------------------------------

        [Fact]
        public void BillingListShowsEachCustomerOfTheClosingDay()
        {
            // Trace for 1001: carry-over 5000, receipt 3000, carried 2000, sales 10000, 10% tax
            // 1000, balance 2000 + 11000 = 13000. For 1002: carried 0, sales 2000, slip tax 200,
            // balance 2200.
            Ui.Run(() =>
            {
                Data();
                Ui.AnswerMessageBoxes();
                var f = Screen.Open(new simeibi_01());
                Assert.Equal(20, Screen.Get<FcNumber>(f, "fcNumber1").ValueNumberInt);
                Assert.Equal(20250421, Screen.Get<FcDate>(f, "fcDate2").ValueNumberDate);
                int[] row1 = null, row2 = null, total = null;
                string name1 = null, code3 = null;
                // The list opens as a sub form during the button click, so its grids are copied
                // into locals here and checked only after Click returns.
                Screen.WhenOpen<simeibi_01_sub1>(s =>
                {
                    var g = Screen.Get<FcGrid>(s, "fcGrid2");
                    row1 = Row(g, 1, 1, 8);
                    row2 = Row(g, 2, 1, 8);
                    name1 = g.GetCell_ValueString(2, 1);
                    code3 = g.GetCell_ValueString(1, 3);
                    total = Row(Screen.Get<FcGrid>(s, "fcGrid1"), 1, 1, 6);
                    s.Close();
                });
                Screen.Click(f, "button1");
                // carry-over, receipts, carried, sales, tax, balance: 5000 - 3000 + 10000 + 10% tax
                Assert.Equal(new[] { 1001, 0, 5000, 3000, 2000, 10000, 1000, 13000 }, row1);
                Assert.Contains("山田商店", name1);
                Assert.Equal(new[] { 1002, 0, 0, 0, 0, 2000, 200, 2200 }, row2);
                Assert.True(string.IsNullOrWhiteSpace(code3) || code3 == "0");   // 1003 (month end) left out
                // Totals over 1001 and 1002: carry-over 5000, receipts 3000, carried 2000, sales
                // 12000, tax 1000 + 200 = 1200, balance 15200.
                Assert.Equal(new[] { 5000, 3000, 2000, 12000, 1200, 15200 }, total);
                f.Close();
            });
        }

        /// <summary>
        /// The invoice PDF must hold both day-20 customers with their balances and the company name
        /// from syamei. It must not hold the month-end customer 1003.
        /// </summary>
        [Fact]
        public void InvoicesPrintForEachCustomerOfTheClosingDay()
        {
            var since = DateTime.Now.AddSeconds(-1);
            Ui.Run(() =>
            {
                string data = Data();
                Screen.Exec(data, "update 明細ファイル set suryo = 500 where denno = 101");   // 5 pieces, stored ×100
                Ui.AnswerMessageBoxes();
                var f = Screen.Open(new simeibi_02());
                Assert.Equal(20250520, Screen.Get<FcDate>(f, "fcDateCtl3").ValueNumberDate);
                PrintDialogs.AnswerOk();
                Screen.Click(f, "button6");                 // 印刷/F9
                f.Close();
            });
            // The PDF is looked for only after Ui.Run returns, by the text that the invoice
            // carries.
            string text = PdfText(since, "今回御請求額");
            Assert.NotNull(text);
            Assert.Contains("山田商店", text);
            Assert.Contains("13,000", text);                // 5,000 - 3,000 + 10,000 + 1,000
            Assert.Contains("りんご510,000", text);          // 5 pieces, 10,000 yen
            Assert.Contains("鈴木商会", text);
            Assert.Contains("2,200", text);
            Assert.Contains("見本商事", text);
            Assert.DoesNotContain("佐藤商事", text);
        }

        /// <summary>
        /// The update answered Yes: 1001 carries its balance of 13000, and its sales and receipts
        /// go back to zero. 1002 gains a data row that carries 2200. 1003 gets no row.
        /// </summary>
        [Fact]
        public void CustomerBillingUpdateCarriesTheBalanceAndAdvancesTheBillingDates()
        {
            Ui.Run(() =>
            {
                string data = Data();
                Ui.AnswerMessageBoxes(DialogResult.Yes);
                var f = Screen.Open(new simeibi_03());
                Assert.Equal(20250520, Screen.Get<FcDate>(f, "fcDate3").ValueNumberDate);
                Screen.Click(f, "button1");
                // Pumps messages so that the work started by the click runs before the stored rows
                // are read.
                Ui.Pump(100);

                // The compared strings must match exactly, leading space included. The set-up
                // wrote "5000,0,0," without one, so the update wrote this value.
                Assert.Equal(" 13000,0,0,", Value(data, "select kuri from 得意先データファイル where code = 1001"));
                Assert.Equal(" 0,0,0,", Value(data, "select uri from 得意先データファイル where code = 1001"));
                Assert.Equal(" 0,0,0,", Value(data, "select nyu from 得意先データファイル where code = 1001"));
                Assert.Equal(" 2200,0,0,", Value(data, "select kuri from 得意先データファイル where code = 1002"));
                Assert.Null(Value(data, "select kuri from 得意先データファイル where code = 1003"));
                Assert.Equal(4L, Convert.ToInt64(Value(data, "select count(*) from 明細ファイル where sflag = 1 and tcode in (1001, 1002)")));
                Assert.Equal(0L, Convert.ToInt64(Value(data, "select sflag from 明細ファイル where tcode = 1003")));
                var cf = new cfile();
                cf.cntl_read();
                // the next period is the month-end one: 2025-05-01 .. 2025-05-31
                Assert.Equal(20250501, cf.cntl_rec.hizuke[2]);
                Assert.Equal(20250531, cf.cntl_rec.hizuke[3]);
                // The fiscal-year pair stays as it was; only the period pair of the 基本ファイル row
                // moves.
                Assert.StartsWith("20250401,20260331,20250501,20250531,", (string)Value(data, "select hizuke from 基本ファイル where ID = 1"));
            });
        }

        /// <summary>
        /// Answered No: the form stays open, the carry-over keeps the set-up text "5000,0,0,", no
        /// line is flagged and the period end stays 2025-05-20.
        /// </summary>
        [Fact]
        public void CustomerBillingUpdateAnsweredNoChangesNothing()
        {
            Ui.Run(() =>
            {
                string data = Data();
                Ui.AnswerMessageBoxes(DialogResult.No);
                var f = Screen.Open(new simeibi_03());
                Screen.Click(f, "button1");
                Ui.Pump(100);
                Assert.False(f.IsDisposed);
                Assert.Equal("5000,0,0,", Value(data, "select kuri from 得意先データファイル where code = 1001"));
                Assert.Equal(0L, Convert.ToInt64(Value(data, "select count(*) from 明細ファイル where sflag = 1")));
                var cf = new cfile();
                cf.cntl_read();
                Assert.Equal(20250520, cf.cntl_rec.hizuke[3]);
                f.Close();
            });
        }

        /// <summary>
        /// The enquiry's summary row orders its columns differently from the list: carry-over 5000,
        /// receipts 3000, 0, carried 2000, sales 10000, 0, tax 1000, balance 13000.
        /// </summary>
        [Fact]
        public void CustomerBillingEnquiryShowsTheSameFiguresAsTheList()
        {
            Ui.Run(() =>
            {
                Data();
                Ui.AnswerMessageBoxes();
                var f = Screen.Open(new nichiji_01_sub2 { code1 = 0, kbn = 2 });
                var code = Screen.Get<FcNumber>(f, "fcNumber2");
                code.ValueNumber = 1001;
                // The code is set and the field focused before the F8 button, so the enquiry reads
                // customer 1001.
                code.Focus();
                Screen.Click(f, "button5");                 // 明細表示/F8
                Assert.Equal(new[] { 5000, 3000, 0, 2000, 10000, 0, 1000, 13000 }, Row(Screen.Get<FcGrid>(f, "fcGrid1"), 1, 1, 8));
                var lines = Screen.Get<FcGrid>(f, "fcGrid2");
                Assert.Contains("りんご", lines.GetCell_ValueString(3, 1));
                // Line rows follow the dates: the sale of 05-01 is row 1 and the receipt of 05-10,
                // 3000 in column 6, is row 2.
                Assert.Equal(3000, (int)lines.GetCell_ValueDecimal(6, 2));
                f.Close();
            });
        }

        [Fact]
        public void CustomerLedgerEnquiryShowsLinesPastTheTwelfth()
        {
            Ui.Run(() =>
            {
                string data = Data();
                // 101 and 102 plus these eleven make thirteen lines for 1001 in the period. All
                // eleven share the date 05-15, so 611 comes last, on row 13.
                for (int denno = 601; denno <= 611; denno++)   // eleven more sales: thirteen lines in all
                    Screen.Exec(data, "insert into 明細ファイル (denno, gyo, kbn, ymd, tcode, scode, kingaku, hinmei, sflag) values (?, 1, 12, 20250515, 1001, 1001, 100, 'みかん', 0)", denno);
                Ui.AnswerMessageBoxes();
                var f = Screen.Open(new nichiji_01_sub2 { code1 = 0, kbn = 2 });
                var code = Screen.Get<FcNumber>(f, "fcNumber2");
                code.ValueNumber = 1001;
                code.Focus();
                Screen.Click(f, "button5");                 // 明細表示/F8
                string last = Screen.Get<FcGrid>(f, "fcGrid2").GetCell_ValueString(2, 13);
                f.Close();

                // Column 2 labels each line as slip number, dash, line number, here "611- 1".
                Assert.Contains("611- 1", last);
            });
        }

        [Fact]
        public void CustomerNameSearchShowsNothingForANameThatMatchesNothing()
        {
            Ui.Run(() =>
            {
                Data();
                Ui.AnswerMessageBoxes();
                // Searching "山田" first puts 1001 in the grid. The second search, "高橋", matches no
                // customer, and its first row must then read 0 and not keep the earlier hit.
                var f = Screen.Open(new kensaku_7 { code1 = 1 });
                Screen.Get<FcText>(f, "fcText1").Text = "山田";
                Daily.Books.Key(f, "fcText1", Keys.Return);    // 検索
                Screen.Get<FcText>(f, "fcText1").Text = "高橋";
                Daily.Books.Key(f, "fcText1", Keys.Return);
                int code = (int)Screen.Get<FcGrid>(f, "fcGrid4").GetCell_ValueDecimal(1, 1);
                f.Close();

                Assert.Equal(0, code);
            });
        }

        // ---- supplier side ------------------------------------------------------------------

        [Fact]
        public void SupplierListShowsEachSupplierOfTheClosingDay()
        {
            // Trace for supplier 7: carry-over 4000, payment 2500, carried 1500, purchase 6000,
            // tax 600, balance 1500 + 6600 = 8100. Supplier 8 closes at month end and is not
            // listed.
            Ui.Run(() =>
            {
                Data();
                Ui.AnswerMessageBoxes();
                var f = Screen.Open(new simeibi_04());
                Assert.Equal(20, Screen.Get<FcNumber>(f, "fcNumber1").ValueNumberInt);
                int[] row1 = null;
                string code2 = null;
                Screen.WhenOpen<simeibi_04_sub1>(s =>
                {
                    var g = Screen.Get<FcGrid>(s, "fcGrid2");
                    row1 = Row(g, 1, 1, 8);
                    code2 = g.GetCell_ValueString(1, 2);
                    s.Close();
                });
                Screen.Click(f, "button1");
                // 4000 - 2500 + 6000 + 600
                Assert.Equal(new[] { 7, 0, 4000, 2500, 1500, 6000, 600, 8100 }, row1);
                Assert.True(string.IsNullOrWhiteSpace(code2) || code2 == "0");    // 8 (month end) left out
                f.Close();
            });
        }

        /// <summary>
        /// The running balance of supplier 7 in the print goes 4000, then 4000 + 6000 + 600 = 10600
        /// after the purchase of 05-02, then 10600 − 2500 = 8100 after the payment of 05-12.
        /// </summary>
        [Fact]
        public void SupplierLedgerPrintsThePeriodOfTheClosingDay()
        {
            var since = DateTime.Now.AddSeconds(-1);
            Ui.Run(() =>
            {
                Data();
                Ui.AnswerMessageBoxes();
                var f = Screen.Open(new simeibi_05());
                Assert.Equal(20250421, Screen.Get<FcDate>(f, "fcDateCtl2").ValueNumberDate);
                PrintDialogs.AnswerOk();
                Screen.Click(f, "button6");                 // 印刷/F9
                f.Close();
            });
            string text = PdfText(since, "鈴木物産");
            Assert.NotNull(text);
            Assert.Contains("仕入先コード", text);
            Assert.Contains("4000", text);                  // carried over
            Assert.Contains("10600", text);                 // after the purchase and its tax
            Assert.Contains("8100", text);                  // after the payment
            Assert.DoesNotContain("田中工業", text);
        }

        /// <summary>
        /// The supplier update writes its lists without a leading space, unlike the customer
        /// update. Supplier 7 carries 8100 and its purchases go back to zero, while supplier 8
        /// keeps its zeros.
        /// </summary>
        [Fact]
        public void SupplierUpdateCarriesTheBalanceAndAdvancesTheLedgerDates()
        {
            Ui.Run(() =>
            {
                string data = Data();
                Ui.AnswerMessageBoxes(DialogResult.Yes);
                var f = Screen.Open(new simeibi_06());
                Screen.Click(f, "button1");
                Ui.Pump(100);

                Assert.Equal("8100,0,0,", Value(data, "select kuri from 仕れ先データファイル where code = 7"));
                Assert.Equal("0,0,0,", Value(data, "select sir from 仕れ先データファイル where code = 7"));
                Assert.Equal("0,0,0,", Value(data, "select kuri from 仕れ先データファイル where code = 8"));
                Assert.Equal(3L, Convert.ToInt64(Value(data, "select count(*) from 明細ファイル where sflag = 1 and tcode = 7")));
                Assert.Equal(0L, Convert.ToInt64(Value(data, "select sflag from 明細ファイル where tcode = 8")));
                var cf = new cfile();
                cf.cntl_read();
                // The supplier pair of the control record moves to the month-end period 2025-05-01
                // .. 2025-05-31.
                Assert.Equal(20250501, cf.cntl_rec.hizuke[6]);
                Assert.Equal(20250531, cf.cntl_rec.hizuke[7]);
            });
        }

        /// <summary>
        /// The columns match the customer enquiry's layout: carry-over 4000, payments 2500, 0,
        /// carried 1500, purchases 6000, 0, tax 600, balance 8100.
        /// </summary>
        [Fact]
        public void SupplierLedgerEnquiryShowsTheSameFiguresAsTheList()
        {
            Ui.Run(() =>
            {
                Data();
                Ui.AnswerMessageBoxes();
                var f = Screen.Open(new sire_motocyo { sentaku = 2, tcode = 0 });
                var code = Screen.Get<FcNumber>(f, "fcNumber2");
                code.ValueNumber = 7;
                code.Focus();
                Screen.Click(f, "button5");                 // 明細表示/F8
                Assert.Equal(new[] { 4000, 2500, 0, 1500, 6000, 0, 600, 8100 }, Row(Screen.Get<FcGrid>(f, "fcGrid1"), 1, 1, 8));
                f.Close();
            });
        }

        [Fact]
        public void SupplierLedgerEnquiryShowsLinesPastTheTwelfth()
        {
            Ui.Run(() =>
            {
                string data = Data();
                for (int denno = 601; denno <= 610; denno++)   // ten more purchases: thirteen lines in all
                    Screen.Exec(data, "insert into 明細ファイル (denno, gyo, kbn, ymd, tcode, scode, kingaku, hinmei, sflag) values (?, 1, 32, 20250515, 7, 7, 100, 'ナット', 0)", denno);
                Ui.AnswerMessageBoxes();
                var f = Screen.Open(new sire_motocyo { sentaku = 2, tcode = 0 });
                var code = Screen.Get<FcNumber>(f, "fcNumber2");
                code.ValueNumber = 7;
                code.Focus();
                Screen.Click(f, "button5");                 // 明細表示/F8
                string last = Screen.Get<FcGrid>(f, "fcGrid2").GetCell_ValueString(2, 13);
                f.Close();

                Assert.Contains("610- 1", last);
            });
        }

        /// <summary>
        /// Opened in selection mode for supplier 7. Choosing with no line selected must hide the
        /// form and leave no entry of wk_maku equal to 99.
        /// </summary>
        [Fact]
        public void SupplierLedgerSelectionOfNoLineClosesWithNothingMarked()
        {
            Ui.Run(() =>
            {
                Data();
                Ui.AnswerMessageBoxes(DialogResult.Yes);
                var f = Screen.Open(new sire_motocyo { sentaku = 1, tcode = 7 });
                Screen.Click(f, "button5");                 // 明細表示/F8
                Screen.Click(f, "button4");                 // 選択決定/F9 with no line selected

                Assert.False(f.Visible);
                Assert.DoesNotContain(99, f.wk_maku);
            });
        }
    }
}
