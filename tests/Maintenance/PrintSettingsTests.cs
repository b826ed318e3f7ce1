using DorvoZa.Control;
using Xunit;
using 販売管理システム２;
using static HanbaiKanri.Tests.Screen;

namespace HanbaiKanri.Tests.Maintenance
{
    /// <summary>hosyu_02 印刷設定: the slip subs save through it without losing each other's settings.</summary>
    public class PrintSettingsTests
    {
        static string Fresh()
        {
            string data = TestData.FreshWithServPass();
            // The slip subs list the fonts of font1.dat (si_sw 2) and need one.
            var cf = new cfile();
            cf.font1_open();
            cf.font1_rec = new cfile.font1_type { font_name1 = "IPAGothic", si_sw = 2 };
            cf.font1_write(1);
            Ui.AnswerMessageBoxes();
            return data;
        }

        [Fact]
        public void Delivery_note_then_invoice_settings_both_stay_in_kden_dat()
        {
            Ui.Run(() =>
            {
                Fresh();

                var f = Open(new hosyu_02());
                WhenOpen<hosyu_02_sub1>(s =>
                {
                    Get<FcText>(s, "fcText1").Text = "納品項目";
                    Get<FcNumber>(s, "fcNumber2").ValueNumber = 1.5m;
                    Click(s, "button2");   // 登録
                    Click(s, "button1");   // 戻る
                });
                Click(f, "button1");
                WhenOpen<hosyu_02_sub2>(s =>
                {
                    Get<FcText>(s, "fcText1").Text = "請求項目";
                    Click(s, "button2");
                    Click(s, "button1");
                });
                Click(f, "button2");
                f.Close();

                var cf = new cfile();
                cf.kden_read();
                cf.cntl_read();
                Assert.Equal("納品項目", cf.kden_rec.nouhin_word1);
                Assert.Equal("請求項目", cf.kden_rec.seikyu_word1);
                Assert.Equal(15, cf.cntl_rec.n_zen_xset_sw);
            });
        }

        [Fact]
        public void Closing_a_slip_sub_without_saving_writes_nothing()
        {
            Ui.Run(() =>
            {
                string data = Fresh();
                var f = Open(new hosyu_02());
                WhenOpen<hosyu_02_sub1>(s =>
                {
                    Get<FcText>(s, "fcText1").Text = "納品項目";
                    Click(s, "button1");   // 戻る
                });
                Click(f, "button1");
                f.Close();

                // kden.dat and cntl.dat stay as a new data folder has them: blank.
                Assert.DoesNotContain(System.IO.File.ReadAllBytes(System.IO.Path.Combine(data, "kden.dat")), b => b != 0);
                Assert.DoesNotContain(System.IO.File.ReadAllBytes(System.IO.Path.Combine(data, "cntl.dat")), b => b != 0);
            });
        }

        [Fact]
        public void The_third_invoice_line_alignment_is_saved()
        {
            Ui.Run(() =>
            {
                Fresh();
                var f = Open(new hosyu_02());
                WhenOpen<hosyu_02_sub2>(s =>
                {
                    Get<System.Windows.Forms.ComboBox>(s, "comboBox32").SelectedIndex = 2;
                    Click(s, "button2");
                    Click(s, "button1");
                });
                Click(f, "button2");
                f.Close();

                var cf = new cfile();
                cf.kden_read();
                Assert.Equal(2, cf.kden_rec.seikyu_syoshiki_1);
            });
        }

        [Fact]
        public void A_user_paper_layout_keeps_its_line_step_and_all_eight_code_entries()
        {
            Ui.Run(() =>
            {
                string data = Fresh();
                Exec(data, "insert into 印刷フォーマットデータファイル (code, tokcode) values (2, '1,2,3,4,5,6,7,8,')");
                var s = Open(new hosyu_02_sub3 { sy_sw = 2 });
                Get<FcNumber>(s, "fcNumber8").ValueNumber = 3;
                Click(s, "button7");   // 登録
                s.Close();

                Assert.Equal(3L, System.Convert.ToInt64(Value(data, "select linestep from 印刷フォーマットデータファイル where code = ?", 2)));
                Assert.Equal(9, ((string)Value(data, "select tokcode from 印刷フォーマットデータファイル where code = ?", 2)).Split(',').Length);
            });
        }

        [Fact]
        public void A_paper_layout_is_read_back_by_its_own_query()
        {
            Ui.Run(() =>
            {
                string data = Fresh();
                Exec(data, "insert into 印刷フォーマットデータファイル (code, ymax, size1, tokcode, yy, mm, tzei, tsei) values (2, 150, 3, '1,2,', '1,', '2,', '3,', '4,')");
                Exec(data, "insert into 印刷フローチャートファイル (style_no, module_no, turn_no, tum_no, ymax) values (1, 1, 1, 1, 99)");
                var db = new CalsaLio.ComDBAccess { path_word = data };
                db.ConnectionDataBase();
                var bf = new Class_CntlData(db);
                bf.prfmt_sql = "select * from 印刷フォーマットデータファイル where code = 2";
                bf.prflow_sql = "select * from 印刷フローチャートファイル";
                Assert.Equal(0, bf.prfmt_read());
                db.UnConnectionDataBase();
                Assert.Equal((2, 150, 3, 2), (bf.prfmt_rec.code, bf.prfmt_rec.ymax, bf.prfmt_rec.size, bf.prfmt_rec.tokcode[1]));
                Assert.Equal((1, 2, 3, 4), (bf.prfmt_rec.yy[0], bf.prfmt_rec.mm[0], bf.prfmt_rec.tzei[0], bf.prfmt_rec.tsei[0]));
            });
        }
    }
}
