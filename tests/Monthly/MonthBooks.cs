using HanbaiKanri.Tests.Daily;
using 販売管理システム２;

namespace HanbaiKanri.Tests.Monthly
{
    /// <summary>
    /// October and November 2024 of a small shop, for the monthly reports getuji_02 … getuji_08:
    /// two staff, two classifications, two stock products (department 1 and 2), three customers
    /// (one without slips) and one supplier, written through Class_CntlData's writers on top of
    /// Books.Open(). The figures the tests expect are worked out in the comments of Slips().
    /// </summary>
    static class MonthBooks
    {
        public const int Supplier = 3;

        public static void Slips()
        {
            Books.Open();
            var bf = Books.Bf;
            bf.tanto_rec = new Class_CntlData.tanto_type { code = 1, nendo = 2024, name = "佐藤" };
            bf.tanto_rec.mkin[0] = 120000;
            bf.Tanto_write();
            Books.Staff(2, "田中");
            Classification(1, "食品");
            Classification(2, "雑貨");
            Product("A01", "品Ａ", 1, 600, 1);
            Product("B01", "品Ｂ", 2, 300, 2);
            Books.Customer(1001, "山田商店");
            Books.Customer(1002, "鈴木商会");
            Books.Customer(1003, "佐々木屋");
            bf.sirmas_rec = new Class_CntlData.sirmas_type { code = Supplier, name1 = "大阪物産", kana = "", name2 = "", sime = 99 };
            bf.SirMAS_write();

            // October: stock in A01 10 and B01 5; sales A01 3 to 1001 (staff 1), B01 2 to 1002 (staff 2).
            Line(32, 20241010, 201, 1, Supplier, "A01", 10, 600, 0, 0);
            Line(32, 20241011, 202, 1, Supplier, "B01", 5, 300, 0, 0);
            Line(12, 20241015, 101, 1, 1001, "A01", 3, 1000, 600, 1);
            Line(12, 20241020, 102, 1, 1002, "B01", 2, 500, 300, 2);
            // November: A01 4 to 1001, B01 10 to 1002 (both staff 1), A01 -1 back from 1001,
            // B01 20 in, 1001 pays 3,000, the supplier is paid 6,000.
            Line(12, 20241105, 103, 1, 1001, "A01", 4, 1000, 600, 1);
            Line(12, 20241106, 104, 1, 1002, "B01", 10, 500, 300, 1);
            Line(13, 20241107, 105, 1, 1001, "A01", -1, 1000, 600, 1);
            Line(32, 20241110, 203, 1, Supplier, "B01", 20, 300, 0, 0);
            Line(21, 20241120, 301, 1, 1001, "", 0, 0, 0, 0, 3000);
            Line(41, 20241125, 302, 1, Supplier, "", 0, 0, 0, 0, 6000);
            Books.SlipNumbers(105, 203);
        }

        static void Classification(int code, string name)
        {
            Books.Bf.bunrui_rec = new Class_CntlData.bunrui_type { code = code, nendo = 2024, name = name };
            Books.Bf.Bunrui_write();
        }

        static void Product(string code, string name, int bun, int genka, int bumon)
        {
            Books.Bf.hinmas_rec = new Class_CntlData.hinmas_type { code = code, name = name, kana = "", kikaku = "", bun = bun, genka = genka, kkbn = 1, bumon = bumon };
            Books.Bf.Hinmas_write();
        }

        /// <summary>A slip line as the entry screens store it: quantity ×100, cost and gross profit of
        /// product lines from the unit cost, classification and department from the product.</summary>
        static void Line(int kbn, int ymd, int denno, int gyo, int code, string hincd, int suryo, int tanka, int genka, int tanto, int kingaku = 0)
        {
            var bf = Books.Bf;
            bf.mtran_cls();
            var r = bf.mtran_rec;
            r.kbn = kbn; r.ymd = ymd; r.denno = denno; r.gyo = gyo; r.tcode = code; r.scode = code; r.tanto = tanto;
            r.hincd = hincd; r.hinmei = hincd == "" ? "" : "品" + hincd; r.kikaku = ""; r.r_tekiyo = ""; r.syo_moji = "";
            r.bun = r.bumon = hincd == "A01" ? 1 : hincd == "B01" ? 2 : 0;
            r.suryo = suryo * 100; r.tanka = tanka;
            r.kingaku = hincd == "" ? kingaku : suryo * tanka;
            r.gtanka = genka; r.genka = suryo * genka;
            r.arari = kbn < 30 ? r.kingaku - r.genka : 0;
            bf.Mtrn_write();
        }
    }
}
