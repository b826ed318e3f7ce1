/*
 * Builds and sends one email when the form loads: a plain-text body plus up to two PDF attachments
 * is assembled into a MimeKit message and sent with MailKit's SmtpClient. Attachments whose files
 * do not exist are skipped, so the message may go out with only the text body. Connection, login
 * and sending happen in one try block, and any exception is shown in a message box titled with the
 * subject. The finally block disposes the attachments, the multipart and the message whether
 * sending succeeded or not.
 */
using System;
using System.Windows.Forms;
using MailKit.Net.Smtp;
using MimeKit;
using MimeKit.Cryptography;
using MailKit;
using MailKit.Security;
using MailKit.Search;
using MailKit.Net.Pop3;
using System.IO;
using System.IO.Compression;

namespace 販売管理システム２
{
    public class Form1 : Form
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// InitializeComponent subscribes Form1_Load to the Load event, so the mail is sent each
        /// time a Form1 instance is first shown.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        // ロードイヴェント
        private void Form1_Load(object sender, EventArgs e)
        {
            // Wadax Mail の終端情報
            string host = "smtp.mail.example";
            int port = 465;
            
            string login = "sender@company.example";
            string password = "YOUR_PASSWORD";
            
            // 送信設定 送信元 情報
            string from = "sender@company.example";
            string toemail = "recipient@company.example";
            
            // メール送信情報
            string fromname = "送信元名称";
            string toname = "宛先名称";
            string subject = "メールの件名をこちらに記入します";
            string mailbody = "";
            // Each path is checked with File.Exists before use, so a missing file drops only that
            // attachment.
            string fnam1 = @"c:\temp\test1.pdf";
            string fnam2 = @"c:\temp\test2.pdf";
            
            // Wadax Mail 接続情報
            SmtpClient smtp = new SmtpClient();

            MimeMessage message = new MimeMessage();
            // A "mixed" multipart keeps its parts in the order added: the text body first, then
            // attachment 1, then attachment 2.
            global::MimeKit.Multipart multipart = new Multipart("mixed");
            
            message.From.Add(new MailboxAddress(fromname,from));
            message.To.Add(new MailboxAddress(toname,toemail));
            message.Subject = subject;
            
            TextPart plainText = new TextPart(global::MimeKit.Text.TextFormat.Plain);

            // The salutation has no trailing NewLine, so the first greeting sentence is appended
            // on the same line.
            mailbody = "◆◆ 様";
            mailbody = mailbody + "　日頃は、○○の運営にあたりご協力いただき、厚くお礼申し上げます。" + System.Environment.NewLine;
            mailbody = mailbody + "　さて、このことにつきまして別添ファイルをお送りいたしますので、ご確認下さい。" + System.Environment.NewLine + System.Environment.NewLine;
            mailbody = mailbody + "　以上よろしくお願い申し上げます。" + System.Environment.NewLine + System.Environment.NewLine;
            // The sender name is placed on its own line after 40 spaces of indentation as a
            // signature.
            mailbody = mailbody + @"                                        " + fromname;
            
            plainText.Text = mailbody;

            multipart.Add(plainText);

            // file1 添付
            MimePart attachment1 = null;

            if (File.Exists(fnam1))
            {
                attachment1 = new MimePart(MimeTypes.GetMimeType(fnam1));
                // The stream opened here stays open inside the MimeContent until the attachment is
                // disposed in the finally block.
                attachment1.Content = new MimeContent(File.OpenRead(fnam1));
                attachment1.ContentDisposition = new ContentDisposition();
                // Base64 transfer encoding lets binary PDF data pass through mail transport
                // unchanged.
                attachment1.ContentTransferEncoding = ContentEncoding.Base64;
                attachment1.FileName = Path.GetFileName(fnam1);
                
                multipart.Add(attachment1);
            }
            
            // file2 添付
            MimePart attachment2 = null;
            
            if (File.Exists(fnam2))
            {
                attachment2 = new MimePart(MimeTypes.GetMimeType(fnam2));
                attachment2.Content = new MimeContent(File.OpenRead(fnam2));
                attachment2.ContentDisposition = new ContentDisposition();
                attachment2.ContentTransferEncoding = ContentEncoding.Base64;
                attachment2.FileName = Path.GetFileName(fnam2);
                
                multipart.Add(attachment2);
            }

            // 本文と添付ファイルをメッセージに設定
            message.Body = multipart;

            // Send the email
            bool errflg = false;

            // No retry is made; a failure at connect, authenticate or send stops the remaining
            // steps and goes to the catch.
            try
            {
                // Port 465 expects TLS before any SMTP exchange, so SslOnConnect is needed here.
                smtp.Connect(host, port, SecureSocketOptions.SslOnConnect);

                smtp.Authenticate(login, password);

                smtp.Send(message);
            }
            catch (Exception ex)
            {
                errflg = true;
                MessageBox.Show(ex.Message, subject, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Disposing the attachments releases the file streams opened by File.OpenRead, so
                // the PDFs are not left locked.
                if (attachment1 != null)
                {
                    attachment1.Dispose();
                    attachment1 = null;
                }
                if (attachment2 != null)
                {
                    attachment2.Dispose();
                    attachment2 = null;
                }
                
                // The parts are removed from the multipart before it and the message are disposed.
                multipart.Clear();
                multipart.Dispose();
                multipart = null;
                
                message.Dispose();
                message = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets a fixed 800x450 client area and font-based scaling, and attaches the Load handler
        /// that sends the mail.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
        }
    }
}
