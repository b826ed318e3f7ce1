using System.Linq;
using MimeKit;
using Xunit;

namespace HanbaiKanri.Tests.Mail
{
    /// <summary>メールチェック (Form1) against stubs/SmtpServer on 127.0.0.1:465 (smtp.mail.example).</summary>
    public class Form1MailTests
    {
        [Fact]
        public void Opening_Form1_as_the_menu_does_delivers_its_message()
        {
            using (var smtp = SmtpServerProcess.Start(465))
            {
                Ui.Run(() =>
                {
                    var fm = new 販売管理システム２.Form1();   // as mein_menu.button73_Click
                    fm.Shown += (s, e) => fm.Close();
                    fm.ShowDialog();
                });

                var message = MimeMessage.Load(smtp.WaitForMessages(1).Single());
                Assert.Equal("メールの件名をこちらに記入します", message.Subject);
                var from = message.From.Mailboxes.Single();
                var to = message.To.Mailboxes.Single();
                Assert.Equal(("送信元名称", "sender@company.example"), (from.Name, from.Address));
                Assert.Equal(("宛先名称", "recipient@company.example"), (to.Name, to.Address));
                Assert.Equal("recipient@company.example", message.Headers["X-RcptTo"]);
                Assert.StartsWith("◆◆ 様　日頃は、○○の運営にあたりご協力いただき", message.TextBody);
                Assert.Contains("別添ファイルをお送りいたしますので、ご確認下さい。", message.TextBody);
                Assert.EndsWith("送信元名称", message.TextBody.TrimEnd());
                Assert.Empty(message.Attachments);   // c:\temp\test1.pdf and test2.pdf do not exist here
            }
        }

        [Fact]
        public void With_no_mail_server_answering_the_menu_stays()
        {
            Ui.Run(() =>
            {
                TestData.FreshWithServPass();
                var menu = Screen.Open(new 販売管理システム２.mein_menu());
                Screen.WhenOpen<販売管理システム２.Form1>(fm => fm.Close());
                Screen.Click(menu, "button73");   // メールチェック, nothing listens on smtp.mail.example:465
                Assert.True(menu.Visible);
                menu.Close();
            });
        }
    }
}
