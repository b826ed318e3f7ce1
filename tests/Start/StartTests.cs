/*
 * Starts the main menu on a fresh data folder from TestData.Fresh and checks what its Load does:
 * the trial record it writes, the password prompt, the settings and masters read in the first
 * session, library copies from .1 files, and the trial checks that close the program. Start shows
 * the menu and pumps messages so Load and any boxes run before the test goes on. Exec changes the
 * data folder directly between two starts, which is how the trial tests alter the stored record.
 */
using System;
using System.Windows.Forms;
using DorvoZa.Control;
using HanbaiKanri.Tests.Daily;
using Xunit;
using 販売管理システム２;

namespace HanbaiKanri.Tests.Start
{
    /// <summary>The program's start (mein_menu_Load): start-up steps, password, product registration and trial.</summary>
    public class StartTests
    {
        /// <summary>
        /// Ui.Pump(300) lets Load finish its start-up steps before the menu is returned; a failed
        /// check can leave it hidden.
        /// </summary>
        static mein_menu Start()
        {
            var menu = new mein_menu();
            menu.Show();
            Ui.Pump(300);
            return menu;
        }

        /// <summary>
        /// Opens a connection on the given folder, runs one statement through ComDBRecordset.Open
        /// and closes it again.
        /// </summary>
        static void Exec(string data, string sql)
        {
            var db = new CalsaLio.ComDBAccess { path_word = data };
            db.ConnectionDataBase();
            new CalsaLio.ComDBRecordset().Open(sql, db.GetConnection);
            db.UnConnectionDataBase();
        }

        [Fact]
        public void A_new_data_folder_runs_the_start_up_steps_and_a_30_day_trial_shown_in_the_title()
        {
            Ui.Run(() =>
            {
                string data = TestData.Fresh();
                Ui.AnswerMessageBoxes();
                var menu = Start();
                Assert.Empty(Ui.Messages);      // every start-up statement ran without an error box
                Assert.True(menu.Visible);       // no password stored: none asked
                // Expiry is today plus 30 days as a yyyymmdd integer, the same form the title's
                // date is built from.
                int expiry = int.Parse(DateTime.Today.AddDays(30).ToString("yyyyMMdd"));
                var db = new CalsaLio.ComDBAccess { path_word = data };
                db.ConnectionDataBase();
                var rs = new CalsaLio.ComDBRecordset();
                rs.Open("SELECT * FROM 製品登録", db.GetConnection);
                Assert.Equal(1, rs.RecordCount());
                Assert.Equal(9, Convert.ToInt32(rs.OReader("KBN")));
                // YMD is not stored as the expiry itself but shifted by the fixed difference
                // written here, so the test rebuilds it with the same arithmetic.
                Assert.Equal(expiry + 98765432 - 123456789, Convert.ToInt32(rs.OReader("YMD")));
                db.UnConnectionDataBase();
                string gengo = ""; int yy = 0, mm = 0, dd = 0;
                // ConvertSeiToWa returns era, year, month and day through its refs; the title pads
                // each number to width 2.
                new CalsaLio.ComCommon().ConvertSeiToWa(expiry, ref gengo, ref yy, ref mm, ref dd);
                Assert.Contains("【保守期限：" + gengo + yy.ToString().PadLeft(2) + "年" + mm.ToString().PadLeft(2) + "月" + dd.ToString().PadLeft(2) + "日】", menu.Text);
                menu.Close();
            });
        }

        [Fact]
        public void A_password_set_with_PassWord_Set_is_asked_at_the_next_start_and_a_wrong_one_refused()
        {
            Ui.Run(() =>
            {
                TestData.Fresh();
                Ui.AnswerMessageBoxes();
                var menu = Start();
                // Registered before button67 opens PassWord_Set, with the same password typed in
                // both boxes.
                Books.WhenShown<PassWord_Set>(f =>
                {
                    Screen.Get<FcText>(f, "fcText2").Text = "abc";
                    Screen.Get<FcText>(f, "fcText3").Text = "abc";
                    Screen.Click(f, "button1");
                });
                Screen.Click(menu, "button67");
                Books.Checked();
                menu.Close();

                string refused = null;
                // The prompt is answered twice: a wrong password first, whose refusal text is read
                // from label2, then the right one.
                Books.WhenShown<PassWord>(f =>
                {
                    Screen.Get<FcText>(f, "fcText1").Text = "xyz";
                    Screen.Click(f, "button1");
                    refused = Screen.Get<Label>(f, "label2").Text;
                    Screen.Get<FcText>(f, "fcText1").Text = "abc";
                    Screen.Click(f, "button1");
                });
                // The second start asks for the stored password inside Load, and the handler above
                // answers it.
                menu = Start();
                Books.Checked();
                Assert.Equal("パスワードが違います。", refused);
                // The menu is visible only after the right password was accepted.
                Assert.True(menu.Visible);
                menu.Close();
            });
        }

        [Fact]
        public void In_the_first_session_on_a_new_data_folder_the_menu_reads_its_settings_from_that_folder()
        {
            Ui.Run(() =>
            {
                TestData.Fresh();
                Ui.AnswerMessageBoxes();
                var menu = Start();
                Books.WhenShown<hosyu_05>(f =>
                {
                    Screen.Get<ComboBox>(f, "comboBox5").SelectedIndex = 1;   // 仕入 on
                    Screen.Click(f, "button1");
                });
                // button5 opens hosyu_05, whose setting must already come from the new folder for
                // the later form to open.
                Screen.Click(menu, "button5");
                Books.Checked();
                Books.WhenShown<getuji_05>(f => { });
                // getuji_05 has to open in the same session that changed the setting.
                Screen.Click(menu, "button38");                                // 仕入先月次元帳
                Books.Checked();
                menu.Close();
            });
        }

        [Fact]
        public void On_a_new_data_folder_the_masters_and_the_yearly_comparison_open_from_the_menu_in_the_first_session()
        {
            Ui.Run(() =>
            {
                TestData.Fresh();
                Ui.AnswerMessageBoxes();
                var menu = Start();
                // Each empty handler only lets its form open; Books.Checked confirms it after each
                // click and the message check at the end confirms no error box.
                Books.WhenShown<mastar_04>(f => { });
                Screen.Click(menu, "button11");                                // 分類マスタ入力: cntl.dat
                Books.Checked();
                Books.WhenShown<mastar_02>(f => { });
                Screen.Click(menu, "button9");                                 // 日付マスタ入力: no 基本ファイル row
                Books.Checked();
                Books.WhenShown<mastar_07>(f => { });
                Screen.Click(menu, "button14");                                // 得意先単価マスタ入力: no 基本ファイル row
                Books.Checked();
                Books.WhenShown<nenji_07>(f => { });
                Screen.Click(menu, "button52");                                // ５ヶ年売上粗利比較表: no fiscal year
                Books.Checked();
                Assert.Empty(Ui.Messages);
                menu.Close();
            });
        }

        [Fact]
        public void Library_copies_that_stop_at_a_missing_file_are_made_at_the_next_start()
        {
            Ui.Run(() =>
            {
                TestData.Fresh();
                // path.txt names the current directory as the place of the .1 files and DLLs.
                System.IO.File.WriteAllText("path.txt", Environment.CurrentDirectory);   // the .1 files and DLLs here
                System.IO.File.WriteAllText("fcdate.1", "date");
                System.IO.File.WriteAllText("fcnumber.1", "number");
                Ui.AnswerMessageBoxes();
                Start().Close();                                 // fcgrid.1 missing: the copying stops with a message
                // Exactly one box: the copy stops at the missing fcgrid.1.
                Assert.Single(Ui.Messages);
                System.IO.File.WriteAllText("fcgrid.1", "grid");
                Start().Close();
                // At the next start fcgrid.1 is copied to fcgrid.dll, and fcnumber.dll holds
                // fcnumber.1's content.
                Assert.Equal("grid", System.IO.File.ReadAllText("fcgrid.dll"));
                Assert.Equal("number", System.IO.File.ReadAllText("fcnumber.dll"));
            });
        }

        [Theory]
        [InlineData("UPDATE 製品登録 SET YMD = YMD - 10000", "お試し版の有効期限が切れています。製品登録を行いますか？", 2)]
        [InlineData("UPDATE 製品登録 SET PASS = PASS || 'X'", "お試し版の有効期限が確認できません。", 1)]
        public void A_trial_that_has_expired_or_was_altered_closes_the_program(string change, string message, int boxes)
        {
            Ui.Run(() =>
            {
                string data = TestData.Fresh();
                Ui.AnswerMessageBoxes();
                // The first start writes the trial record the statement then changes.
                Start().Close();
                Exec(data, change);
                // Boxes from the first start are cleared, so the count covers only the start after
                // the change.
                Ui.Messages.Clear();
                // Only the expired case asks about product registration and so shows two boxes.
                if (boxes == 2)
                {
                    // 製品登録 left with 終了: the question comes again and is answered No.
                    Ui.AnswerMessageBoxes(DialogResult.Yes, DialogResult.No);
                    // button2 leaves the registration form so the question can be asked again.
                    Screen.WhenOpen<junbi_seihin_touroku>(f => Screen.Click(f, "button2"));
                }
                var menu = Start();
                // The boxes of the check alone: no statement after it on the closed connection.
                Assert.Equal(boxes, Ui.Messages.Count);
                Assert.All(Ui.Messages, m => Assert.Contains(message, m));
                Assert.False(menu.Visible);
            });
        }
    }
}
