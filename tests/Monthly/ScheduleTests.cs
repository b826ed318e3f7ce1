/*
 * Checks that getuji_09, with radioButton2 and days 5 to 25 chosen, opens getuji_09_sub1 as the
 * payment schedule for those days, and that the sub-screen lists supplier 7's purchase. The period
 * is written into the control file's hizuke entries 6 and 7. The supplier and one 5,000 line of
 * kind 32 are stored before the form opens.
 */
using System.Linq;
using System.Windows.Forms;
using DorvoZa.Control;
using HanbaiKanri.Tests.Daily;
using Xunit;
using 販売管理システム２;

namespace HanbaiKanri.Tests.Monthly
{
    public class ScheduleTests
    {
        [Fact]
        public void The_schedule_screen_opens_the_payment_list_for_the_chosen_days()
        {
            Books.Open();
            // Supplier 7 (closing day 20, paid on the 10th) bought 5,000 in the period 04-21 .. 05-20;
            // no supplier closing has run this year, so it has no 仕れ先データファイル row yet.
            var cf = new cfile();
            // The control record is read before it is changed and written back, so its other
            // fields keep their values.
            cf.local_read();
            cf.cntl_read();
            cf.cntl_rec.hizuke[6] = 20240421;
            cf.cntl_rec.hizuke[7] = 20240520;
            cf.cntl_write();
            Books.Bf.sirmas_rec = new Class_CntlData.sirmas_type { code = 7, name1 = "鈴木物産", kana = "", name2 = "", sime = 20, sdd = 10 };
            // The supplier's payment day of 10 falls within the chosen days 5 to 25.
            Books.Bf.SirMAS_write();
            Books.Line(32, 20240510, 501, 1, 7, "", 0, 0, 5000);
            Ui.Run(() =>
            {
                Ui.AnswerMessageBoxes();
                var f = new getuji_09();
                f.Show();
                Screen.Get<RadioButton>(f, "radioButton2").Checked = true;
                Screen.Get<FcNumber>(f, "fcNumber1").ValueNumber = 5;
                Screen.Get<FcNumber>(f, "fcNumber2").ValueNumber = 25;
                Books.WhenShown<getuji_09_sub1>(s =>
                {
                    Assert.Equal("【 支払予定一覧表問合せ 】", s.Text);
                    // radioButton2 reaches the sub-screen as sy_kbn 2, and the two day fields as
                    // st_day and en_day.
                    Assert.Equal(new[] { 2, 5, 25 }, new[] { s.sy_kbn, s.st_day, s.en_day });
                    Screen.Click(s, "button6");                         // 表示/F8
                    var g = Screen.Get<FcGrid>(s, "fcGrid1");
                    // carried over, purchases, balance
                    Assert.Equal(new[] { "0", "5,000", "5,000" }, new[] { 1, 6, 7 }.Select(x => g.GetCell_ValueString(x, 1).Trim()));
                });
                // button1 opens the sub-screen. The WhenShown check above is registered before the
                // click.
                Screen.Click(f, "button1");
                Books.Checked();
                f.Close();
            });
            Assert.Empty(Ui.Messages);
        }
    }
}
