using System.Windows.Forms;
using DorvoZa.Control;
using Xunit;
using 販売管理システム２;
using static HanbaiKanri.Tests.Screen;

namespace HanbaiKanri.Tests.Masters
{
    /// <summary>mastar_02 日付マスタ入力 on a fresh data folder.</summary>
    public class DateMasterTests
    {
        [Fact]
        public void The_fiscal_year_and_its_dates_are_saved()
        {
            Ui.Run(() =>
            {
                string data = TestData.FreshWithServPass();
                Exec(data, "insert into 基本ファイル (ID, syamei) values (1, '山田商店')");   // as 基本マスタ saves it first
                Ui.AnswerMessageBoxes(DialogResult.Yes);
                var f = Open(new mastar_02());
                Get<FcDate>(f, "fcDate1").ValueNumberDate = 20240401;
                int[] dates = { 20240401, 20250331, 20240430, 20240331, 20240401, 20240430 };
                for (int i = 0; i < dates.Length; i++)
                    Get<FcDate>(f, "fcDate" + (i + 2)).ValueNumberDate = dates[i];
                Click(f, "button5");
                f.Close();

                Assert.Equal(2024L, Value(data, "select nendo from 基本ファイル where ID = ?", 1));
                Assert.StartsWith("20240401,20250331,", (string)Value(data, "select hizuke from 基本ファイル where ID = ?", 1));
                var cf = new cfile();
                cf.cntl_read();
                Assert.Equal(2024, cf.cntl_rec.nendo);
                Assert.Equal(20250331, cf.cntl_rec.hizuke[1]);
            });
        }
    }
}
