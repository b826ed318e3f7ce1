using System.Reflection;
using DorvoZa.Control;
using Xunit;
using 販売管理システム２;
using static HanbaiKanri.Tests.Screen;

namespace HanbaiKanri.Tests.Masters
{
    /// <summary>mastar_09 印刷用フォント取得処理: fonts picked in mastar_09_sub1 are appended to font1.dat.</summary>
    public class PrintFontTests
    {
        static void Pick(mastar_09 f, params string[] names)
        {
            WhenOpen<mastar_09_sub1>(s =>
            {
                // As double-clicking rows marks them: slot = row - 1 holds the row's number and name.
                for (int i = 0; i < names.Length; i++)
                {
                    s.f_no[i] = i + 1;
                    s.f_name[i] = names[i];
                }
                Click(s, "button7");
            });
            Click(f, "button1");
        }

        [Fact]
        public void Picked_fonts_are_appended_with_si_sw_2_and_kept_numbers()
        {
            Ui.Run(() =>
            {
                TestData.FreshWithServPass();
                var f = Open(new mastar_09());
                Pick(f, "IPAGothic");
                Pick(f, "IPAMincho", "IPAGothic");
                f.Close();

                var cf = new cfile();
                cf.font1_read(1);
                Assert.Equal("IPAGothic", cf.font1_rec.font_name1);
                Assert.Equal(2, cf.font1_rec.si_sw);
                cf.font1_read(2);
                Assert.Equal("IPAMincho", cf.font1_rec.font_name1);
                cf.font1_read(3);
                Assert.Equal("", cf.font1_rec.font_name1 ?? "");
            });
        }

        [Fact]
        public void F5_and_F12_work_while_the_lists_have_the_focus()
        {
            Ui.Run(() =>
            {
                string data = TestData.FreshWithServPass();
                // 取得/F5 on the list, 終了/F12 in the font search (nothing picked), then 終了/F12 on the list
                // once the search has closed.
                WhenOpen<mastar_09>(f =>
                {
                    WhenOpen<mastar_09_sub1>(s =>
                    {
                        s.f_no[0] = 1;
                        s.f_name[0] = "IPAGothic";
                        TypeKeys(s, "F12");
                        WhenOpen<mastar_09, mastar_09_sub1>(g => TypeKeys(g, "F12"));
                    });
                    TypeKeys(f, "F5");
                });
                new mastar_09().ShowDialog();

                Assert.Equal(0, new System.IO.FileInfo(System.IO.Path.Combine(data, "font1.dat")).Length);
            });
        }

        [Fact]
        public void A_double_click_on_the_header_marks_nothing()
        {
            Ui.Run(() =>
            {
                TestData.FreshWithServPass();
                var s = Open(new mastar_09_sub1());
                typeof(mastar_09_sub1).GetMethod("fcGrid1_FcGrid_MouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(s, new object[] { Get<FcGrid>(s, "fcGrid1"), null, new GridEventArgs { nClickY = 0 } });
                Click(s, "button7");

                Assert.Equal(0, s.f_no1[0]);
            });
        }
    }
}
