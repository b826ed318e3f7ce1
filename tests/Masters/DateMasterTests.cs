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

        [Fact]
        public void F9_saves_from_the_closing_day_grid()
        {
            Ui.Run(() =>
            {
                string data = TestData.FreshWithServPass();
                Exec(data, "insert into 基本ファイル (ID, nendo, hizuke) values (1, 2024, '20240401,20250331,20240430,20240331,,,20240401,20240430,,,')");
                // Enter through the seven dates into the grid, a closing day, 更新/F9 (Yes, OK), 終了/F12.
                WhenOpen<mastar_02>(f => TypeKeys(f, "Return Return Return Return Return Return Return 2 0 F9 Return Return F12"));
                new mastar_02().ShowDialog();

                Assert.Equal("20,0,0,0,0,0,", Value(data, "select sei_sime from 基本ファイル where ID = ?", 1));
            });
        }
    }
}
