using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DorvoZa.Control;
using MimeKit;
using Xunit;
using 販売管理システム２;
using static HanbaiKanri.Tests.Screen;

namespace HanbaiKanri.Tests.Mail
{
    /// <summary>
    /// The quotation mail of nichiji_01_sub3: a quotation entered in 売上処理 (nichiji_01, 見積書) and
    /// printed (印刷/F8) is mailed through stubs/SmtpServer on localhost:2465, with the company and
    /// server settings entered in mastar_01 and the customer's address entered in mastar_06.
    /// </summary>
    public class QuotationMailTests
    {
        [Fact]
        public void A_printed_quotation_is_mailed_with_the_pdf_attached() => Quote(true);

        [Fact]
        public void Without_the_pdf_the_quotation_is_mailed_without_attachment() => Quote(false);

        static void Quote(bool withPdf)
        {
            using (var smtp = SmtpServerProcess.Start(2465))
            {
                Ui.Run(() =>
                {
                    string data = Daily.Books.Open();
                    Daily.Books.Product("A001", "りんご", 600);
                    Ui.AnswerMessageBoxes(DialogResult.Yes);

                    var m1 = Open(new mastar_01());                      // 基本マスタ
                    Get<FcText>(m1, "fcText1").Text = "見本商事";
                    Get<FcText>(m1, "fcText9").Text = "shop@test.example";
                    Get<FcText>(m1, "fcText17").Text = "localhost";
                    Get<FcNumber>(m1, "fcNumber16").ValueNumber = 2465;
                    Get<FcText>(m1, "fcText18").Text = "shop";
                    Get<FcText>(m1, "fcText19").Text = "secret";
                    Click(m1, "button5");
                    m1.Close();

                    var m6 = Open(new mastar_06 { code = 0 });           // 得意先マスタ
                    Get<FcNumber>(m6, "fcNumber1").ValueNumber = 1;
                    Get<FcText>(m6, "fcText1").Text = "ﾔﾏﾀﾞ";
                    Get<FcText>(m6, "fcText2").Text = "山田商店";
                    Get<FcText>(m6, "fcText11").Text = "yamada@test.example";
                    Click(m6, "button6");
                    m6.Close();

                    if (withPdf) File.WriteAllText("見積書.pdf", "%PDF-1.4 quotation");

                    var f = Open(new nichiji_01());                      // 売上処理, 見積書
                    Get<ComboBox>(f, "comboBox1").SelectedIndex = 2;
                    Daily.Books.Key(f, "fcNumber1", Keys.Return);        // number 1 → 見積日付
                    Daily.Books.Key(f, "fcDate1", Keys.Return);
                    Get<FcNumber>(f, "fcNumber2").ValueNumber = 1;
                    Daily.Books.Key(f, "fcNumber2", Keys.Return);        // customer → 納品場所
                    Daily.Books.Key(f, "fcNumber4", Keys.Return);
                    Daily.Books.Key(f, "fcNumber6", Keys.Return);
                    Daily.Books.Key(f, "fcDate2", Keys.Return);
                    Daily.Books.Key(f, "fcNumber12", Keys.Return);       // → grid, line 1 kind 52
                    var g = Get<FcGrid>(f, "fcGrid2");
                    g.SetCell_ValueString(1, 2, "A001");
                    Raise(f, "fcGrid2_FcGrid_KeyDown", g, Keys.Return, new GridEventArgs { nOldPosX = 1, nOldPosY = 2, nPosX = 1, nPosY = 2 });
                    g.SetCell_ValueNumber(3, 1, 2);
                    Raise(f, "fcGrid2_FcGrid_CellMove", g, new GridEventArgs { nOldPosX = 4, nOldPosY = 1, nPosX = 4, nPosY = 1 });
                    Click(f, "button9");                                 // 登録/F9
                    Ui.Pump(200);
                    Assert.Equal(52L, Value(data, "select kbn from 明細ファイル where denno = ? and gyo = 1 and tcode = 1", 1));

                    Get<FcNumber>(f, "fcNumber1").ValueNumber = 1;
                    string printed = Daily.Books.Printed(() => Click(f, "button8"));   // 印刷/F8
                    Assert.Contains("山田商店", printed);
                    Assert.Contains("りんご", printed);
                    f.Close();
                });

                var message = MimeMessage.Load(smtp.WaitForMessages(1).Single());
                Assert.Equal("yamada@test.example", message.Headers["X-RcptTo"]);
                Assert.Equal("yamada@test.example", message.To.Mailboxes.Single().Address);
                Assert.Equal(("見本商事", "shop@test.example"), (message.From.Mailboxes.Single().Name, message.From.Mailboxes.Single().Address));
                Assert.Equal("見積書を送らさせていただきます。", message.Subject);
                Assert.StartsWith("山田商店", message.TextBody);
                Assert.Equal("shop@test.example", message.Headers["X-MailFrom"]);
                if (withPdf)
                {
                    var pdf = message.Attachments.OfType<MimePart>().Single();
                    var content = new MemoryStream();
                    pdf.Content.DecodeTo(content);
                    Assert.Equal(("見積書.pdf", "%PDF-1.4 quotation"), (pdf.FileName, Encoding.ASCII.GetString(content.ToArray())));
                }
                else Assert.Empty(message.Attachments);
            }
        }

        /// <summary>A grid event as FcGrid raises it (the handler InitializeComponent wired).</summary>
        static void Raise(Form f, string handler, params object[] args) =>
            f.GetType().GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(f, args);
    }
}
