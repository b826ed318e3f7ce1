using System.Reflection;
using System.Windows.Forms;
using DorvoZa.Control;
using Xunit;
using 販売管理システム２;
using static HanbaiKanri.Tests.Screen;

namespace HanbaiKanri.Tests.Masters
{
    /// <summary>mastar_07 得意先単価マスタ入力.</summary>
    public class CustomerPriceMasterTests
    {
        [Fact]
        public void A_customer_price_picked_by_code_search_is_updated()
        {
            Ui.Run(() =>
            {
                string data = TestData.FreshWithServPass();
                Exec(data, "insert into 基本ファイル (ID, nendo, tanka_sw) values (1, 2024, 0)");
                Exec(data, "insert into 得意先マスタファイル (code, name1) values (1001, '山田商店')");
                Exec(data, "insert into 得意先別単価データファイル (tokcode, hincode, tanka, ymd, j_tanka, j_ymd) values (1001, 'A001', 100, 20240101, 0, 0)");
                WhenOpen<kensaku_3>(s =>
                    // A double-click on the first listed customer.
                    typeof(kensaku_3).GetMethod("fcGrid1_FcGrid_MouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(s, new object[] { null, null, new GridEventArgs { nClickY = 1 } }));

                var f = Open(new mastar_07());
                Click(f, "button3");   // ＣＤ検索
                Get<FcGrid>(f, "fcGrid1").SetCell_ValueNumber(3, 1, 120);
                Click(f, "button4");   // 更新
                f.Close();

                Assert.Equal(120L, Value(data, "select tanka from 得意先別単価データファイル where tokcode = ?", 1001));
            });
        }

        [Fact]
        public void A_customer_is_picked_in_the_code_search_by_Enter()
        {
            Ui.Run(() =>
            {
                string data = TestData.FreshWithServPass();
                Exec(data, "insert into 基本ファイル (ID, nendo, tanka_sw) values (1, 2024, 0)");
                Exec(data, "insert into 得意先マスタファイル (code, name1) values (1001, '山田商店')");
                WhenOpen<kensaku_3>(s =>
                {
                    Get<FcGrid>(s, "fcGrid1").Focus();
                    TypeKeys(s, "Return");
                    var t = new Timer { Interval = 2000 };   // closes the list if Enter did not
                    t.Tick += (o, e) => { t.Stop(); if (s.Visible) s.Close(); };
                    t.Start();
                });

                var f = Open(new mastar_07());
                Click(f, "button3");   // ＣＤ検索
                decimal code = Get<FcNumber>(f, "fcNumber1").ValueNumber;
                f.Close();

                Assert.Equal(1001m, code);
            });
        }
    }
}
