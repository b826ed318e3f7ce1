/*
 * Registers supplier 12 through mastar_08, opened with code 0, by filling its number and text
 * controls and clicking button6. The test then reads the name, the short name and the closing day
 * back from the supplier table.
 */
using DorvoZa.Control;
using Xunit;
using 販売管理システム２;
using static HanbaiKanri.Tests.Screen;

namespace HanbaiKanri.Tests.Masters
{
    /// <summary>mastar_08 仕入先マスタ入力, opened as the menu opens it (code 0).</summary>
    public class SupplierMasterTests
    {
        [Fact]
        public void A_supplier_is_registered_and_read_back()
        {
            Ui.Run(() =>
            {
                string data = TestData.FreshWithServPass();
                Ui.AnswerMessageBoxes();
                var f = Open(new mastar_08 { code = 0 });
                Get<FcNumber>(f, "fcNumber1").ValueNumber = 12;
                Get<FcText>(f, "fcText2").Text = "田中製作所";
                Get<FcText>(f, "fcText9").Text = "田中";
                Get<FcNumber>(f, "fcNumber4").ValueNumber = 25;
                Click(f, "button6");
                f.Close();

                Assert.Equal("田中製作所", Value(data, "select name1 from 仕れ先マスタデータファイル where code = ?", 12));
                Assert.Equal("田中", Value(data, "select ryakusyo from 仕れ先マスタデータファイル where code = ?", 12));
                // The value from fcNumber4 is stored as sime and read back as a long.
                Assert.Equal(25L, Value(data, "select sime from 仕れ先マスタデータファイル where code = ?", 12));
            });
        }
    }
}
