/*
 * Drives the sales entry form (nichiji_01) and the purchase entry form (nichiji_02) through their
 * own handlers, then checks what they stored, showed or printed. Each test builds a fresh data
 * folder with Masters before any form opens, because the forms read the control record and the
 * masters as they start. It then steps through the header with Enter keys, fills grid cells and
 * invokes the grid handlers by reflection. Finally it clicks the register button and pumps
 * messages, then reads 明細ファイル, cntl.dat or 基本ファイル back. The last three tests call the print and
 * rounding helpers directly, with no form.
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

namespace HanbaiKanri.Tests
{
    /// <summary>
    /// 売上処理 (nichiji_01) and 仕入処理 (nichiji_02), opened as the menu opens them, on a fresh data
    /// folder with the masters written through Class_CntlData and the settings through cfile.
    /// </summary>
    public class EntryTests
    {
        // ---- set-up -------------------------------------------------------------------------

        /// <summary>Settings, one customer, one supplier and two products (10% tax, rounding down).</summary>
        static string Masters()
        {
            // The folder is new for each call, so rows from one test never carry into the next.
            string data = TestData.Started();
            // Each file is a zeroed record of its type's marshalled size, named by the type
            // (cntl_type gives cntl.dat). cfile's reads then give every array its length before
            // the fields are set.
            foreach (var t in new[] { typeof(cfile.cntl_type), typeof(cfile.kden_type), typeof(cfile.item_type), typeof(cfile.font_type), typeof(cfile.basyo_type) })
            {
                string name = t.Name.Replace("_type", ".dat");
                File.WriteAllBytes(Path.Combine(data, name), new byte[Marshal.SizeOf(t)]);
            }
            var cf = new cfile();
            cf.cntl_read();
            cf.cntl_rec.nendo = 2025;
            cf.cntl_rec.hizuke[0] = 20250410;
            cf.cntl_rec.hizuke[1] = 20250430;
            // Slip numbers may run from 1 to 899999 for both sales and purchases. The last numbers
            // used are 100 and 500, so the forms propose 101 and 501 next, as the tests assert.
            cf.cntl_rec.den_uri_hani[0] = 1;
            cf.cntl_rec.den_uri_hani[1] = 899999;
            cf.cntl_rec.den_sir_hani[0] = 1;
            cf.cntl_rec.den_sir_hani[1] = 899999;
            cf.cntl_rec.d_eno[0] = 100;
            cf.cntl_rec.d_eno[1] = 500;
            cf.cntl_rec.zeiritu[0] = 10;
            cf.cntl_rec.zeiritu[1] = 10;
            cf.cntl_rec.kin_sw = 5;
            cf.cntl_rec.zei_sw = 1;
            cf.cntl_rec.hingyo_sw = 1;
            cf.cntl_rec.hincd_sw = 12;
            cf.cntl_rec.hinname_sw = 32;
            // Unit 1 is named 個; UnitTypedAndLeftWithTheRightKeyIsStoredWithTheLine adds 箱 as unit
            // 2 on top of this record.
            cf.cntl_rec.tani1 = "個";
            cf.cntl_rec.keisu[0] = 1;
            cf.cntl_rec.torihiki_sw = 60;
            cf.cntl_write();

            // The 基本ファイル row of 基本設定.
            Screen.Exec(data, "INSERT INTO 基本ファイル (ID, nendo, d_eno, syamei) VALUES (1, 2025, '100,500,', '見本商事')");

            // This connection serves only the master writers and is closed again at the end of
            // Masters, before any form opens its own.
            var db = new CalsaLio.ComDBAccess { path_word = data };
            db.ConnectionDataBase();
            var bf = new Class_CntlData(db);
            // Customer 1 has zkbn 1 and supplier 7 has zkbn 2; the tests use them for every sales
            // and purchase slip.
            bf.tokmas_rec = new Class_CntlData.tokmas_type { code = 1, kana = "ﾔﾏﾀﾞ", name1 = "山田商店", name2 = "", add1 = "", add2 = "", yubin = "", tel = "", fax = "", zkbn = 1 };
            bf.Tokmas_write();
            bf.sirmas_rec = new Class_CntlData.sirmas_type { code = 7, kana = "ｽｽﾞｷ", name1 = "鈴木物産", name2 = "", add1 = "", add2 = "", yubin = "", tel = "", fax = "", zkbn = 2 };
            bf.SirMAS_write();
            // Each entry holds code, name, selling price and cost. A001 at 1000 and 600, and B002
            // at 500 and 300, give the amounts the tests expect: 2×1000 = 2000, 3×500 = 1500 and
            // 5×600 = 3000.
            foreach (var p in new[] { new[] { "A001", "りんご", "1000", "600" }, new[] { "B002", "みかん", "500", "300" } })
            {
                bf.hinmas_rec = new Class_CntlData.hinmas_type { code = p[0], kana = p[0], name = p[1], kikaku = "", tani = 1, baika = int.Parse(p[2]), genka = int.Parse(p[3]) };
                bf.Hinmas_write();
            }
            db.UnConnectionDataBase();
            return data;
        }

        /// <summary>A key as the form's own key handling gets it (WM_KEYDOWN through ProcessCmdKey).</summary>
        static void Key(Form f, Keys k)
        {
            // A WM_KEYDOWN message addressed to the form, with the key passed in keyData. The
            // method is looked up on Form, but Invoke dispatches virtually, so the form's own
            // override runs.
            var m = Message.Create(f.Handle, 0x100, IntPtr.Zero, IntPtr.Zero);
            typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { m, k });
            // Lets queued messages, such as focus moves, run before the next step reads the form.
            Ui.Pump(50);
        }

        /// <summary>A grid event as FcGrid raises it (the handler InitializeComponent wired).</summary>
        static void Grid(Form f, string handler, params object[] args)
        {
            // The handler is found by name among the form's non-public instance methods. A wrong
            // name leaves GetMethod with null, and Invoke then throws. args must match the
            // handler's parameters.
            f.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, args);
        }

        /// <summary>A key as the grid gets it: it moves its cursor, then raises FcGrid_KeyDown and FcGrid_CellMove.</summary>
        static void GridKey(FcGrid g, Keys k)
        {
            var m = Message.Create(g.Handle, 0x100, IntPtr.Zero, IntPtr.Zero);
            // Goes through FcGrid's own ProcessCmdKey, so the grid moves its cursor itself instead
            // of a handler being called directly.
            typeof(FcGrid).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(g, new object[] { m, k });
            Ui.Pump(50);
        }

        /// <summary>
        /// Old and new positions are the same, so a handler sees the event at cell (x, y) with no
        /// move from elsewhere.
        /// </summary>
        static GridEventArgs At(int x, int y) => new GridEventArgs { nOldPosX = x, nOldPosY = y, nPosX = x, nPosY = y };

        /// <summary>Header of a sales slip up to the grid: new slip, credit (or 伝票区分 kind), customer 1.</summary>
        static nichiji_01 SalesHeader(int kind = 0)
        {
            // Each Enter advances one field, as the step comments show. kind is the index chosen
            // in 伝票区分, where 0 is credit and 1 is cash.
            var f = Screen.Open(new nichiji_01());
            Screen.Get<ComboBox>(f, "comboBox1").Focus();
            Key(f, Keys.Return);                 // → 伝票番号 (next number proposed)
            Key(f, Keys.Return);                 // data_read: a new number → 伝票区分
            Screen.Get<ComboBox>(f, "comboBox2").SelectedIndex = kind;
            Key(f, Keys.Return);                 // → 日付
            Key(f, Keys.Return);                 // → 得意先
            Screen.Get<FcNumber>(f, "fcNumber2").ValueNumber = 1;
            // The first of the five Enters reads customer 1; the next four pass 請求先, 納品場所, 地区 and
            // 担当 to reach the grid.
            for (int i = 0; i < 5; i++) Key(f, Keys.Return);   // 請求先, 納品場所, 地区, 担当 → grid
            return f;
        }

        /// <summary>Sales line n (1-based): product code typed, looked up by Enter, quantity entered.</summary>
        static void SalesLine(Form f, FcGrid g, int n, string code, decimal qty, int kind = 12)
        {
            // Line n uses two grid rows: row 2n-1 holds the kind in column 1 and the quantity in
            // column 3, and row 2n holds the product code. For example, n = 2 uses rows 3 and 4.
            // Enter on the code looks the product up, and the CellMove to column 4 finishes the
            // line.
            g.SetCell_ValueNumber(1, n * 2 - 1, kind);
            g.SetCell_ValueString(1, n * 2, code);
            Grid(f, "fcGrid2_FcGrid_KeyDown", g, Keys.Return, At(1, n * 2));
            g.SetCell_ValueNumber(3, n * 2 - 1, qty);
            Grid(f, "fcGrid2_FcGrid_CellMove", g, At(4, n * 2 - 1));
        }

        static object Value(string data, string sql, params object[] v) => Screen.Value(data, sql, v);

        // ---- jobs ---------------------------------------------------------------------------

        [Fact]
        public void SalesSlipOfTwoLinesIsRegisteredWithItsTaxAndTheNextNumber()
        {
            Ui.Run(() =>
            {
                string data = Masters();
                Ui.AnswerMessageBoxes();
                var f = SalesHeader();
                var g = Screen.Get<FcGrid>(f, "fcGrid2");
                // The next number is proposed from the control record's last sales number of 100.
                Assert.Equal(101, Screen.Get<FcNumber>(f, "fcNumber1").ValueNumberInt);
                SalesLine(f, g, 1, "A001", 2);
                SalesLine(f, g, 2, "B002", 3);
                // Row 5 is the kind cell of a third line; kind 15 makes it a tax line.
                g.SetCell_ValueNumber(1, 5, 15);                  // tax line, customer zkbn 1
                Grid(f, "fcGrid2_FcGrid_KeyDown", g, Keys.Return, At(1, 5));
                Screen.Click(f, "button9");                        // 登録/F9
                Ui.Pump(200);

                // Two goods lines plus the tax line.
                Assert.Equal(3L, Convert.ToInt64(Value(data, "select count(*) from 明細ファイル where denno = ?", 101)));
                Assert.Equal(2000L, Convert.ToInt64(Value(data, "select kingaku from 明細ファイル where denno = ? and gyo = 1 and kbn = 12 and tcode = 1", 101)));
                // A quantity of 3 is stored as 300, hundredths of a unit.
                Assert.Equal(1500L, Convert.ToInt64(Value(data, "select kingaku from 明細ファイル where denno = ? and gyo = 2 and kbn = 12 and suryo = 300", 101)));
                Assert.Equal(350L, Convert.ToInt64(Value(data, "select kingaku from 明細ファイル where denno = ? and gyo = 3 and kbn = 15", 101)));
                var cf = new cfile();
                cf.cntl_read();
                // Registering stores the slip's number as the last one used, both in cntl.dat and
                // in the d_eno list of 基本ファイル.
                Assert.Equal(101, cf.cntl_rec.d_eno[0]);
                Assert.Equal("101,500,", Value(data, "select d_eno from 基本ファイル where ID = 1"));
                // Entering the number field again proposes the next number, 102.
                Screen.Get<FcNumber>(f, "fcNumber1").Focus();
                Ui.Pump(50);
                Assert.Equal(102, Screen.Get<FcNumber>(f, "fcNumber1").ValueNumberInt);
                f.Close();
            });
        }

        [Fact]
        public void CashSaleIsTotalledWithItsTaxCostAndProfit()
        {
            Ui.Run(() =>
            {
                string data = Masters();
                Ui.AnswerMessageBoxes();
                // A cash sale uses line kind 11 and tax kind 16, in place of 12 and 15.
                var f = SalesHeader(1);                            // 現金売上
                var g = Screen.Get<FcGrid>(f, "fcGrid2");
                SalesLine(f, g, 1, "A001", 2, 11);
                SalesLine(f, g, 2, "B002", 3, 11);
                g.SetCell_ValueNumber(1, 5, 16);                  // tax line of a cash sale
                Grid(f, "fcGrid2_FcGrid_KeyDown", g, Keys.Return, At(1, 5));
                // 合計, 消費税, 伝票計, then 原価 (2×600 + 3×300) and 粗利 below the grid.
                Assert.Equal(new[] { 3500, 350, 3850, 2100, 1400 }, new[] { "fcNumber7", "fcNumber8", "fcNumber11", "fcNumber9", "fcNumber10" }
                    .Select(n => Screen.Get<FcNumber>(f, n).ValueNumberInt));
                Screen.Click(f, "button9");                        // 登録/F9
                Ui.Pump(200);
                Assert.Equal(350L, Convert.ToInt64(Value(data, "select kingaku from 明細ファイル where denno = ? and gyo = 3 and kbn = 16", 101)));
                f.Close();
            });
        }

        [Fact]
        public void UnitTypedAndLeftWithTheRightKeyIsStoredWithTheLine()
        {
            Ui.Run(() =>
            {
                string data = Masters();
                // The second unit name is written after Masters and before the form opens, so the
                // form reads it at start.
                var cf = new cfile();
                cf.cntl_read();
                cf.cntl_rec.tani2 = "箱";
                cf.cntl_write();
                Ui.AnswerMessageBoxes();
                var f = SalesHeader();
                var g = Screen.Get<FcGrid>(f, "fcGrid2");
                SalesLine(f, g, 1, "A001", 2);                    // unit 1 (個) from the product
                g.Focus();
                g.GridScroll(3, 2);                                // the unit cell of line 1
                g.SetCell_ValueString(3, 2, "2");
                // Leaving the cell turns the typed unit number 2 into its name, 箱; the line then
                // stores the number 2.
                GridKey(g, Keys.Right);
                Assert.Equal("箱", g.GetCell_ValueString(3, 2));
                Screen.Click(f, "button9");                        // 登録/F9
                Ui.Pump(200);
                Assert.Equal(2L, Convert.ToInt64(Value(data, "select tani from 明細ファイル where denno = ? and gyo = 1", 101)));
                f.Close();
            });
        }

        [Fact]
        public void PurchaseSlipIsRegisteredForTheSupplier()
        {
            Ui.Run(() =>
            {
                string data = Masters();
                Ui.AnswerMessageBoxes();
                var f = Screen.Open(new nichiji_02());
                var g = Screen.Get<FcGrid>(f, "fcGrid2");
                Screen.Get<ComboBox>(f, "comboBox1").Focus();
                Key(f, Keys.Return);                 // → 伝票番号
                // The purchase side proposes from the last purchase number of 500.
                Assert.Equal(501, Screen.Get<FcNumber>(f, "fcNumber1").ValueNumberInt);
                Key(f, Keys.Return);                 // → 伝票区分
                Key(f, Keys.Return);                 // → 日付
                Key(f, Keys.Return);                 // → 仕入先
                Screen.Get<FcNumber>(f, "fcNumber2").ValueNumber = 7;
                Key(f, Keys.Return);                 // supplier read → 担当
                // The form shows the supplier's name with two leading spaces.
                Assert.Equal("  鈴木物産", Screen.Get<FcText>(f, "fcText1").Text);
                Key(f, Keys.Return);                 // → grid, line 1 kind 32
                g.SetCell_ValueString(1, 2, "A001");
                Grid(f, "fcGrid2_FcGrid_KeyDown", g, Keys.Return, At(1, 2));
                g.SetCell_ValueNumber(3, 1, 5);
                Grid(f, "fcGrid2_FcGrid_KeyDown", g, Keys.Return, At(4, 1));
                // On this form, registering is button8.
                Screen.Click(f, "button8");          // 登録/F9
                Ui.Pump(200);

                Assert.Equal(3000L, Convert.ToInt64(Value(data, "select kingaku from 明細ファイル where denno = ? and gyo = 1 and kbn = 32 and tcode = 7", 501)));
                // No tax line was typed, yet a kind 35 row of 300 (10% of 3000) is expected.
                Assert.Equal(300L, Convert.ToInt64(Value(data, "select kingaku from 明細ファイル where denno = ? and kbn = 35", 501)));
                Assert.Equal("100,501,", Value(data, "select d_eno from 基本ファイル where ID = 1"));
                f.Close();
            });
        }

        [Fact]
        public void SalesReturnLineRaisesTheShownStock()
        {
            Ui.Run(() =>
            {
                string data = Masters();
                // kkbn is set on A001 before the form opens, so the form reads it when the product
                // is looked up.
                Screen.Exec(data, "UPDATE 商品マスタファイル SET kkbn = 1 WHERE code = 'A001'");
                Ui.AnswerMessageBoxes();
                var f = SalesHeader();
                var g = Screen.Get<FcGrid>(f, "fcGrid2");
                SalesLine(f, g, 1, "A001", 3, 13);                // 返品 of 3, none on hand
                // Cell (6, 1) shows the stock in brackets: none on hand plus the 3 returned gives
                // 【3】.
                Assert.Equal("【3】", g.GetCell_ValueString(6, 1).Replace(" ", ""));
                f.Close();
            });
        }

        [Fact]
        public void PurchaseReturnLineLowersTheShownStockAndItsAmount()
        {
            Ui.Run(() =>
            {
                string data = Masters();
                Screen.Exec(data, "UPDATE 商品マスタファイル SET kkbn = 1 WHERE code = 'A001'");
                Ui.AnswerMessageBoxes();
                var f = Screen.Open(new nichiji_02());
                var g = Screen.Get<FcGrid>(f, "fcGrid2");
                Screen.Get<ComboBox>(f, "comboBox1").Focus();
                for (int i = 0; i < 4; i++) Key(f, Keys.Return);   // 伝票番号, 伝票区分, 日付 → 仕入先
                Screen.Get<FcNumber>(f, "fcNumber2").ValueNumber = 7;
                Key(f, Keys.Return);                 // supplier read → 担当
                Key(f, Keys.Return);                 // → grid
                g.SetCell_ValueNumber(1, 1, 33);     // 返品 of 5 at 600, none on hand
                g.SetCell_ValueString(1, 2, "A001");
                Grid(f, "fcGrid2_FcGrid_KeyDown", g, Keys.Return, At(1, 2));
                g.SetCell_ValueNumber(3, 1, 5);
                Grid(f, "fcGrid2_FcGrid_KeyDown", g, Keys.Return, At(4, 1));
                // A return of 5 shows the stock as 【-5】 and the amount negated, 5×600 shown as
                // -3,000.
                Assert.Equal(new[] { "【-5】", "-3,000" }, new[] { g.GetCell_ValueString(5, 1).Replace(" ", ""), g.GetCell_ValueString(5, 2).Trim() });
                f.Close();
            });
        }

        [Fact]
        public void EmptyCustomerCodeKeepsTheCursorOnTheCustomer()
        {
            Ui.Run(() =>
            {
                Masters();
                Ui.AnswerMessageBoxes();
                var f = Screen.Open(new nichiji_01());
                Screen.Get<ComboBox>(f, "comboBox1").Focus();
                // Four Enters reach the customer code with no value in it.
                for (int i = 0; i < 4; i++) Key(f, Keys.Return);
                var code = Screen.Get<FcNumber>(f, "fcNumber2");
                Assert.True(code.Focused);
                // Enter on an empty customer code leaves the cursor there, the name blank and
                // button5 labelled for the kana search.
                Key(f, Keys.Return);
                Assert.True(code.Focused);
                Assert.Equal("", Screen.Get<FcText>(f, "fcText1").Text);
                Assert.Equal("カナ検索/F5", Screen.Get<Button>(f, "button5").Text);
                f.Close();
            });
        }

        [Fact]
        public void InquiryPhrasePickedInTheSearchIsTheOneShown()
        {
            Ui.Run(() =>
            {
                string data = Masters();
                Screen.Exec(data, "insert into 照会文 (コード, 照会文) values (5, '五番の文言')");
                Screen.Exec(data, "insert into 照会文 (コード, 照会文) values (10, '十番の文言')");
                Ui.AnswerMessageBoxes();
                // A double-click on the second phrase listed.
                Screen.WhenOpen<kensaku_4>(s => Grid(s, "fcGrid1_FcGrid_MouseDoubleClick", null, null, new GridEventArgs { nClickY = 2 }));
                var f = Screen.Open(new nichiji_01());
                // Index 2 is 見積書. From here, Daily.Books.Key focuses each named control before the
                // key reaches the form's ProcessCmdKey.
                Screen.Get<ComboBox>(f, "comboBox1").SelectedIndex = 2;          // 見積書
                Daily.Books.Key(f, "fcNumber1", Keys.Return);
                Daily.Books.Key(f, "fcDate1", Keys.Return);
                Screen.Get<FcNumber>(f, "fcNumber2").ValueNumber = 1;
                foreach (var c in new[] { "fcNumber2", "fcNumber4", "fcNumber6", "fcDate2" }) Daily.Books.Key(f, c, Keys.Return);
                Screen.Click(f, "button6");                                     // 照会検索/F6 on 照会文番号
                string phrase = Screen.Get<FcText>(f, "fcText8").Text;
                f.Close();

                Assert.Equal("十番の文言", phrase);
            });
        }

        [Fact]
        public void SalesSlipPrintsToPdfWithTheCustomerAndTheLines()
        {
            // No mail server is set (the normal case): printing a sales slip mails nothing.
            string text = null;
            // text is filled inside Ui.Run and checked after it returns.
            Ui.Run(() =>
            {
                Masters();
                Ui.AnswerMessageBoxes();
                var f = SalesHeader();
                var g = Screen.Get<FcGrid>(f, "fcGrid2");
                SalesLine(f, g, 1, "A001", 2);
                SalesLine(f, g, 2, "B002", 3);
                Screen.Click(f, "button9");
                Ui.Pump(200);

                // The number field is set back to the registered slip, 101, so the print reads
                // that slip.
                Screen.Get<FcNumber>(f, "fcNumber1").ValueNumber = 101;
                text = Daily.Books.Printed(() => Screen.Click(f, "button8"));   // 印刷/F8
                f.Close();
            });
            Assert.Contains("山田商店", text);
            Assert.Contains("りんご", text);
            Assert.Contains("みかん", text);
            Assert.Contains("2,000", text);
            // A4 is 595 points wide: the title stands in its middle third and the last heading (備考) in its right half;
            // the customer's name, in a font of 3.883 mm (11 points), is four times 11 points wide.
            Assert.InRange(Daily.Books.Boxes("納品書")[0][0], 198, 397);
            Assert.InRange(Daily.Books.Boxes("備考")[0][0], 298, 595);
            var name = Daily.Books.Boxes("山田商店")[0];
            // Four characters at 11 points each make 44 points; the range allows a small margin
            // either way.
            Assert.InRange(name[2] - name[0], 42, 47);
        }

        [Fact]
        public void EvenlySpacedBlankTextOnASlipPrintsNothingAndDoesNotThrow()
        {
            // nichiji_01_sub3 prints its 均等 (evenly spaced) words through ComPrnCommon.PrnAveText2.
            var prn = new CalsaLio.ComPrnCommon();
            // PrnInit sets A4 paper for 納品書; a small bitmap supplies the Graphics to draw on.
            prn.PrnInit(new System.Drawing.Printing.PrintDocument(), "納品書", System.Drawing.Printing.PaperKind.A4, false);
            using (var bmp = new System.Drawing.Bitmap(10, 10))
            using (var g = System.Drawing.Graphics.FromImage(bmp))
                Assert.False(prn.PrnAveText2(g, 10, 10, 50, ""));
        }

        [Fact]
        public void RoundingUpAnExactValueKeepsIt()
        {
            // Amounts and tax rounded up (kin_sw / zei_sw 9) go through ToRoundUp; 1.1 * 100 is 110.00000000000001.
            Assert.Equal(1.1, new CalsaLio.ComPrnCommon().ToRoundUp(1.1, 2));
            Assert.Equal(1.1, new CalsaLio.ComCommon().ToRoundUp(1.1, 2));
            // With 0 places, a value that is exactly whole apart from that error stays 110.
            Assert.Equal(110, new CalsaLio.ComCommon().ToRoundUp(1.1 * 100, 0));
        }
    }
}
