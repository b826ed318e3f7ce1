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
                    Assert.Equal(new[] { 2, 5, 25 }, new[] { s.sy_kbn, s.st_day, s.en_day });
                });
                Screen.Click(f, "button1");
                Books.Checked();
                f.Close();
            });
            Assert.Empty(Ui.Messages);
        }
    }
}
