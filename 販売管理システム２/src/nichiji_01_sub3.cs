/*
 * Runs as a short-lived form that, on load, connects to the sales database and then either mails a
 * quotation and prints it, or prints a delivery slip, and closes itself. nichiji_01_sub3_Load
 * reads local and control settings, takes sender mail details from the 基本ファイル row with ID 1, and
 * branches on sy_kbn: 2 or more sends a MimeKit message to the customer of the slip's first line
 * before calling mitumori_tokloop_A4; otherwise print_sw picks a print routine. The A4 slip path
 * runs insatu_syori_A4, which counts pages and starts a PrintDocument whose PrintPage handler
 * calls printMain once per page. Paging state lives in shared fields (page, max_page, gyo_1, pry,
 * flag_w) and in the line record held in bf.mtran_rec, so each page resumes where the previous one
 * stopped. denno and sy_kbn are read during load, so they must be set before the form is shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.IO;
using System.Drawing.Printing;
using System.Linq;
using System.Data.SqlClient;
using MailKit;
using MailKit.Net.Imap;
using MimeKit;
using MailKit.Net.Smtp;

using CalsaLio;

namespace 販売管理システム２
{
    public partial class nichiji_01_sub3 : System.Windows.Forms.Form
    {

        /// <summary>
        /// Slip number whose 明細ファイル lines are read for both the mail recipient lookup and the
        /// printout.
        /// </summary>
        public int denno;
        public int return_flag;
        public int flg = 99;
		public int flag_w;
        /// <summary>
        /// Line number (gyo) of the detail record last requested; printMain advances it across
        /// pages, and PrintPage resets it to 1 only on the first page.
        /// </summary>
        public int gyo_1;
        /// <summary>
        /// Values of 2 or more take the quotation mail path in load; anything lower prints
        /// according to cf.cntl_rec.print_sw.
        /// </summary>
        public int sy_kbn;
        public int page1;
        public int flg4;
        int end_flag;
        int pr_flag;
        /// <summary>
        /// Holds local, font, control, slip and item settings, all read at the start of load before
        /// the database connection is attempted.
        /// </summary>
        cfile cf = new cfile();

        /// <summary>
        /// Opened in load and closed in FormClosed only if its connection is not already closed.
        /// </summary>
        ComDBAccess db = new ComDBAccess();
        ComCommon com = new ComCommon();

        ComPrnCommon m_prnCom = new ComPrnCommon();
        ComPr201Common m_prn21 = new ComPr201Common();
        ComPrnCommonM m_prnCom1 = new ComPrnCommonM();

        int line_max = 0;

        int tanto;
        int yy, xx;
        int xxx, yyy;
        int yset, xset, gset;
        int ystep, xstep;
        int ymax, yhosei;
        int pry;
        /// <summary>
        /// max_page is the page count estimated before printing, and page is the number of pages
        /// started so far; printMain keeps requesting pages while max_page exceeds page.
        /// </summary>
        int max_page, page,line;
        int lin1, yy3, xxx11, yyy11;
        int offset_step, offset_flag;
        int wk_page;
        int wk_goukei, wk_goukei1;
        int uriage_goukei;
        int zei_kingaku;
        int kigen;
        int uriage_soukei, nouhin;

        int page_flag;
        public string basyo;
        public string basyo1;

        string bikou;

        Class_keisan1 ks1 = new Class_keisan1();
        Class_CntlData bf = new Class_CntlData();

        /// <summary>
        /// Multiplier applied to the position settings before rounding, set in load before any
        /// print routine runs.
        /// </summary>
        double ks;

        ComDBRecordset m_MTRAN = new ComDBRecordset();
        ComDBRecordset m_TOKMAS = new ComDBRecordset();
        ComDBRecordset m_PRFMT = new ComDBRecordset();
        ComDBRecordset m_PRFLOW = new ComDBRecordset();

        /// <summary>
        /// Reused in load, first for the 基本ファイル sender row and then for the slip's first detail
        /// line.
        /// </summary>
        ComDBRecordset m_MKIHON = new ComDBRecordset();
        ComDBRecordset m_MKIHON1 = new ComDBRecordset();


        int[] pr21_kbn = new int[13];
        int[] pr21_ymd = new int[13];
        int[] pr21_denno = new int[13];
        int[] pr21_gyo = new int[13];
        int[] pr21_tcode = new int[13];
        int[] pr21_scode = new int[13];
        int[] pr21_bun = new int[13];
        int[] pr21_tanto = new int[13];
        int[] pr21_tiku = new int[13];
        int[] pr21_gen_kake_kbn = new int[13];
        int[] pr21_basyo = new int[13];
        // 2015.04.24
        int[] pr21_gkbn = new int[13];
        int[] pr21_bumon = new int[13];

        int[,] pr21_cd_dum = new int[5, 13];


        string[] pr21_hincd = new string[13];
        string[] pr21_hinmei = new string[13];
        string[] pr21_hinmei_dm = new string[13];
        string[] pr21_kikaku = new string[13];
        string[] pr21_kikaku_dm = new string[13];

        int[] pr21_suryo = new int[13];
        int[] pr21_tanka = new int[13];
        int[] pr21_kingaku = new int[13];
        int[] pr21_gtanka = new int[13];
        int[] pr21_genka = new int[13];
        int[] pr21_arari = new int[13];
        int[] pr21_n_kbn = new int[13];
        int[] pr21_n_ymd = new int[13];
        int[] pr21_n_kin = new int[13];
        int[] pr21_n_cyo = new int[13];

        string[] pr21_r_tekiyo = new string[13];
        int[] pr21_tani = new int[13];
        int[] pr21_kritu = new int[13];
        int[] pr21_teika = new int[13];

        int[] pr21_sflag = new int[13];
        int[] pr21_jflag = new int[13];



        int[] zei_kei = new int[2];

        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Default mail settings; load replaces the server, port, login, sender address and sender
        /// name with the 基本ファイル values whenever that row exists.
        /// </summary>
        string mailServer = "smtp.mail.example";
        int mailPort = 465;
        string mailId = "sender@mail.example";
        string mailPass = "PASSWORD_PLACEHOLDER";

        string mailAddress_from = "sender@mail.example";
        string mailAddress_to = "recipient@mail.example";

        string fromName = "送信元名称";
        string toName = "宛先名称";

        string SubjectText = "メールの件名をこちらに記入します";
        string honbun = "";
        /// <summary>
        /// Relative path, so File.Exists and OpenRead resolve it against the process's current
        /// directory.
        /// </summary>
        string strTempPathPdf1 = "見積書.pdf";
        string strTempPathPdf2 = "";

        public nichiji_01_sub3()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }

        // 現場名・工事名　2024/01
        int senyou_xxx;
        int senyou_yyy;

        // 納品書　タイトル位置設定　6/15
        int title_xxx;
        int title_yyy;

        float ofx;
        float ofx1;
        float ofy;
        float ofy1;

        // 作業台印刷開始位置
        int add_xxx;
        int add_yyy;
        // 文字位置
        int moji_xxx;
        int moji_yyy;

        int wk_denno;
        int inch_g;
        int inch_t;
        double ks2;

        private System.ComponentModel.IContainer components;

        private void nichiji_01_sub3_Load(object sender, System.EventArgs e)
        {
            // The data and calculation helpers are rebuilt around db here, so they share the one
            // connection opened below.
            bf = new Class_CntlData(db);
            ks1 = new Class_keisan1(db, bf);

            cf.local_read();
            cf.font1_open();
            cf.font_read();
            cf.cntl_read();
            cf.kden_read();
            cf.item_read();

            string wk_pass = "";
            wk_pass = cf.local_rec.serv_pass;
            wk_pass = wk_pass.TrimEnd();
            // The server setting from the local file becomes the connection path; trailing padding
            // is trimmed first.
            db.path_word = wk_pass;
            try
            {
                // On a failed connection the user picks a data location in hosyu_01, after which
                // the local settings are reread and the connection is tried one more time.
                if (db.ConnectionDataBase() == false)
                {
                    System.Windows.Forms.MessageBoxButtons button = MessageBoxButtons.OK;
                    System.Windows.Forms.MessageBoxIcon icon = MessageBoxIcon.Asterisk;
                    System.Windows.Forms.MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", button, icon);
                    hosyu_01 frm = new hosyu_01();
                    frm.ShowDialog();      //ダイアログ表示
                    cf.local_read();
                    wk_pass = cf.local_rec.serv_pass;
                    wk_pass = wk_pass.TrimEnd();
                    db.path_word = wk_pass;
                    db.ConnectionDataBase();
                }
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show(exp.Message);
            }

            string my_sql = "";
            // Only the row with ID 1 is read; if it is missing, the default sender values declared
            // above stay in use.
            my_sql = "select * from 基本ファイル where ID = " + 1;
            m_MKIHON.Open(my_sql, db.GetConnection);
            if (m_MKIHON.EOF() == false)
            {
                fromName = com.ConvToString(m_MKIHON.OReader("syamei")).Trim();
                mailServer = com.ConvToString(m_MKIHON.OReader("mailsever")).Trim();
                mailPort = com.ConvToInt(m_MKIHON.OReader("mailport"));
                mailId = com.ConvToString(m_MKIHON.OReader("mailid")).Trim();
                mailPass = com.ConvToString(m_MKIHON.OReader("mailpass")).Trim();
                mailAddress_from = com.ConvToString(m_MKIHON.OReader("メール")).Trim();
            }

            var smtp = new SmtpClient();

            return_flag = 0;

            pr_flag = 0;

            end_flag = 0;

            offset_step = 0;

            ks = 5.66928;

            // The mail path looks up the recipient through the slip's first detail line (gyo 1)
            // and its tcode in 得意先マスタファイル.
            if (sy_kbn >= 2)
            {
                // toName is cleared first, so if no line or customer is found the message goes to
                // the default address with an empty display name.
                toName = "";
                my_sql = "select * from 明細ファイル where denno = " + denno + " and gyo = " + 1;
                m_MKIHON.Open(my_sql, db.GetConnection);
                if (m_MKIHON.EOF() == false)
                {
                    my_sql = "select * from 得意先マスタファイル where code = " + com.ConvToInt(m_MKIHON.OReader("tcode"));
                    m_MKIHON1.Open(my_sql, db.GetConnection);
                    if (m_MKIHON1.EOF() == false)
                    {
                        mailAddress_to = com.ConvToString(m_MKIHON1.OReader("メールアドレス")).Trim();
                        toName = com.ConvToString(m_MKIHON1.OReader("name1")).Trim() + " " + com.ConvToString(m_MKIHON1.OReader("name2")).Trim();

                        int keisyo_code = 0;
                        // Only the first comma-separated field of keisyo is used as the honorific
                        // code; for example "3,x" gives 3 and appends cf.cntl_rec.keisyo3, while
                        // any code outside 1 to 5 appends nothing.
                        string[] wk_keisyo = com.ConvToString(m_MKIHON1.OReader("keisyo")).Split(',');
                        if (wk_keisyo.GetLength(0) >= 1)
                        {
                            keisyo_code = com.ConvToInt(wk_keisyo[0]);
                        }

                        switch (keisyo_code)
                        {
                            case 1:
                                toName = toName + cf.cntl_rec.keisyo1;
                                break;
                            case 2:
                                toName = toName + cf.cntl_rec.keisyo2;
                                break;
                            case 3:
                                toName = toName + cf.cntl_rec.keisyo3;
                                break;
                            case 4:
                                toName = toName + cf.cntl_rec.keisyo4;
                                break;
                            case 5:
                                toName = toName + cf.cntl_rec.keisyo5;
                                break;
                        }
                    }
                }

                SubjectText = "見積書を送らさせていただきます。";
                honbun = "";

                // A mixed multipart carries the plain-text body first and then each attachment.
                var message = new MimeMessage();
                var multipart = new Multipart("mixed");
                //送信元アドレス、送信先アドレス、件名
                message.From.Add(new MailboxAddress(fromName, mailAddress_from));
                message.To.Add(new MailboxAddress(toName, mailAddress_to));
                message.Subject = SubjectText;

                // 本文
                TextPart multi = new TextPart(MimeKit.Text.TextFormat.Plain);
                // The body opens with the recipient name including its honorific and ends with the
                // sender name on an indented line.
                honbun = toName;
                honbun = honbun + "　日頃は、○○の運営にあたりご協力いただき、厚くお礼申し上げます。" + System.Environment.NewLine;
                honbun = honbun + "　さて、このことにつきまして別添ファイルをお送りいたしますので、ご確認下さい。" + System.Environment.NewLine + System.Environment.NewLine;
                honbun = honbun + "　以上よろしくお願い申し上げます。" + System.Environment.NewLine + System.Environment.NewLine;
                honbun = honbun + "                                        " + fromName; 
                multi.Text = honbun;
                multipart.Add(multi);

                // 添付ファイルPDFについて
                MimePart mp1 = null;
                // Each attachment is added only when its file exists, so a message can go out with
                // body text alone.
                if (System.IO.File.Exists(strTempPathPdf1) == true)
                {
                    mp1 = new MimePart(MimeKit.MimeTypes.GetMimeType(strTempPathPdf1));
                    mp1.Content = new MimeContent(System.IO.File.OpenRead(strTempPathPdf1));
                    mp1.ContentDisposition = new ContentDisposition();
                    mp1.ContentTransferEncoding = MimeKit.ContentEncoding.Base64;
                    mp1.FileName = Path.GetFileName(strTempPathPdf1);
                    multipart.Add(mp1);
                }

                MimePart mp2 = null;
                if (System.IO.File.Exists(strTempPathPdf2) == true)
                {
                    mp2 = new MimePart(MimeKit.MimeTypes.GetMimeType(strTempPathPdf2));
                    mp2.Content = new MimeContent(System.IO.File.OpenRead(strTempPathPdf2));
                    mp2.ContentDisposition = new ContentDisposition();
                    mp2.ContentTransferEncoding = MimeKit.ContentEncoding.Base64;
                    mp2.FileName = Path.GetFileName(strTempPathPdf2);
                    multipart.Add(mp2);
                }
                message.Body = multipart;

                //送信処理
                bool sendMailFlg = false;
                // A connect, login or send failure is shown to the user; the quotation is still
                // printed after a failed send.
                try
                {
                    smtp.Connect(mailServer, mailPort, MailKit.Security.SecureSocketOptions.SslOnConnect);
                    smtp.Authenticate(mailId, mailPass);
                    smtp.Send(message);
                }
                catch (Exception ex)
                {
                    sendMailFlg = true;
                    MessageBox.Show(ex.Message, SubjectText, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Disposing the parts after the send attempt closes the file streams opened for
                // the attachments, whether or not the send succeeded.
                if (mp1 != null)
                {
                    mp1.Dispose();
                    mp1 = null;
                }
                if (mp2 != null)
                {
                    mp2.Dispose();
                    mp2 = null;
                }
                multipart.Clear();
                multipart.Dispose();
                multipart = null;

                message.Dispose();
                message = null;

                // Runs after the mail step in every case, including after a failed send.
                mitumori_tokloop_A4();
            }
            else
            {
                // print_sw 0 and 1 both use the A4 routine; inside it, 0 draws header_A4 and 1
                // draws header_senyou. Any value other than 0 to 3 prints nothing.
                switch (cf.cntl_rec.print_sw)
                {
                    case 0:
                    case 1:
                        insatu_syori_A4();
                        break;
                    case 2:
                        insatu_syori();
                        break;
                    case 3:
                        main_direct2();
                        break;
                }
            }

            // Set just before Close so that any code running during closing can tell that loading
            // finished.
            end_flag = 1;

            this.Close();
        }

        private void nichiji_01_sub3_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (db.GetConnection.State != (int)ADODB.ObjectStateEnum.adStateClosed)
            {
                db.UnConnectionDataBase();
            }

        }
        /// <summary>
        /// Estimates the page count, computes position offsets, then prints through a PrintDocument
        /// whose pages are drawn by PrintPage and printMain.
        /// </summary>
        private void insatu_syori_A4()
        {
            int i;

            xxx = 800;
            yyy = 300;

            zei_kei[0] = 0;
            zei_kei[1] = 0;

            wk_page = 0;
            wk_goukei = 0;
            pry = 0;

            wk_goukei1 = 0;
            max_page = 1;
            page = 0;

            int cnt1 = 0;
            gyo_1 = 1;
            for (i = 1; i <= 12; i++)
            {
                bf.mtrn_sql = "select * from 明細ファイル where denno = " + denno + " and gyo = " + i;
                // MTRAN読込
                if (bf.Mtrn_read() == 0)
                {
                    // Confirms the record read really belongs to this slip before counting it.
                    if (denno == bf.mtran_rec.denno)
                    {
                        if (bf.mtran_rec.kbn > 0)
                        {
                            cnt1 = cnt1 + 1;
                            if (cnt1 > 6)
                            {
                                max_page = max_page + 1;
                                cnt1 = 0;
                            }
                        }
                    }
                }
            }

            // flag_w starts at 0 for each print run, and printMain ends the document only once it
            // has reached 2.
            flag_w = 0;
            wk_goukei = 0;
            wk_goukei1 = 0;
            lin1 = 0;

            // 現場隣工事名印刷　位置計算　単位mm　²⁰²⁴/¹
            senyou_xxx = com.ConvToInt(com.ToHalfJust(cf.cntl_rec.n_zen_xset_sw * ks, 0));
            senyou_yyy = com.ConvToInt(com.ToHalfJust(cf.cntl_rec.n_zen_yset_sw * ks, 0));
            xxx = xxx + senyou_xxx;
            yyy = yyy + senyou_yyy;

            // 納品書　タイトル位置　2024/6/15
            title_xxx = com.ConvToInt(com.ToHalfJust(cf.kden_rec.nouhin_title_xset * ks, 0));
            title_yyy = com.ConvToInt(com.ToHalfJust(cf.kden_rec.nouhin_title_yset * ks, 0));

            PrintDocument pd = new PrintDocument();
            m_prnCom.PrnInit(pd, "【納品書発行印刷】", PaperKind.A4, false);

            //プリントページイベントハンドラの追加
            pd.PrintPage += new PrintPageEventHandler(PrintPage);

            //印刷ダイアログの作成
            PrintDialog pdlg = new PrintDialog();
            pdlg.Document = pd;

            if (pdlg.ShowDialog() == DialogResult.OK)
            {
                // This local flg hides the field of the same name; with it fixed at 1, pd.Print
                // runs directly and the preview branch is skipped.
                int flg = 1;
                if (flg == 0)
                {
                    //印刷プレビュー（PrintPreviewDialog）を作成し、作成したpdのPrintPageイベントで印刷プレビュー表示  
                    PrintPreviewDialog pp = new PrintPreviewDialog();
                    pp.Document = pd;
                    try
                    {
                        pp.ShowDialog();
                    }
                    catch (Exception exp)
                    {
                        System.Windows.Forms.MessageBox.Show(exp.Message);
                    }
                }
                if (flg != 0)
                {
                    try
                    {
                        // Print raises PrintPage once per page until HasMorePages comes back
                        // false.
                        pd.Print();
                    }
                    catch (Exception e)
                    {
                        System.Windows.Forms.MessageBox.Show(e.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Prepares the line record for each page and reports to the print system whether another
        /// page follows.
        /// </summary>
        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            bool pfu = false;
            int flg = 99;
            if (page == 0)
            {
                gyo_1 = 1;
                bf.mtrn_sql = "select * from 明細ファイル where denno = " + denno + " and gyo = " + gyo_1;
                // MTRAN読込
                flg = bf.Mtrn_read();
            }
            else
            {
                flg = 0;
            }
            // page is incremented before printMain, so its max_page > page test compares against
            // the number of pages started, including this one.
            page = page + 1;

            Graphics g = e.Graphics;
            if (flg == 0)
            {
                pfu = printMain(g);
            }

            e.HasMorePages = pfu;

        }

        /// <summary>
        ///納品書印刷
        /// </summary>
        /// <param name="g">印刷ページを形成するのに使用される描画面</param>
        /// <returns>
        ///            このメソッドにより印刷ページの描画が完了する場合はfalse
        ///            まだ印刷ページが描かれていない場合はtrue  
        /// </returns>
        /// 
        private bool printMain(Graphics g)
        {
            bool pfu = false;
            int ret_flag;
            ret_flag = 0;

            pry = 0;
            lin1 = 0;

            // pry counts rows used on the page, the header included; the loop stops after a failed
            // read, a record from another slip, or when pry passes 6, which is the header plus six
            // rows.
            while (ret_flag == 0 && bf.mtran_rec.denno == denno && pry <= 6)
            {
                if (pry == 0)
                {
                    // ヘッダ部
                    bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + bf.mtran_rec.tcode;
                    bf.Tokmas_read();

                    // Staff are looked up by the control year (nendo) as well as by code.
                    bf.tanto_sql = "select * from 担当者マスタファイル where nendo = " + cf.cntl_rec.nendo;
                    bf.tanto_sql = bf.tanto_sql + " and code = " + bf.mtran_rec.tanto;
                    bf.Tanto_read();

                    if (cf.cntl_rec.print_sw == 0)
                    {
                        header_A4(g);
                    }
                    else
                    {
                        header_senyou(g);
                    }
                    pry = pry + 1;

                }

                // For kbn 15 or 16, a subtotal row is drawn before the detail when lin1 is 0; if
                // that fills the page, true is returned at once, and the detail line is drawn on
                // the next page from the same record.
                if (bf.mtran_rec.kbn == 15 || bf.mtran_rec.kbn == 16)
                {
                    // 小計出力
                    if (lin1 == 0)
                    {
                        goukei_inji(g);
                        pry = pry + 1;
                        if (pry > 6)
                        {
                            if (ret_flag == 0)
                            {
                                pfu = true;
                                pry = 0;
                                return pfu;
                            }
                        }
                    }
                }

                meisai_inji(g);
                pry = pry + 1;

                // The next line is read straight away, so its result decides both whether the loop
                // continues and whether another page is needed.
                gyo_1++;

                bf.mtrn_sql = "select * from 明細ファイル where denno = " + denno + " and gyo = " + gyo_1;
                // MTRAN読込
                ret_flag = bf.Mtrn_read();

                // A full page starts a new page only while a next line exists and fewer pages have
                // been started than max_page; otherwise the loop ends and the check below handles
                // a full page.
                if (pry > 6 && max_page > page)
                {
                    if (ret_flag == 0)
                    {
                        pfu = true;
                        pry = 0;
                        return pfu;
                    }
                }
            }

            // A page that filled up without returning above still asks for another page, so the
            // totals below are never drawn on a full page.
            if (pry > 6 && pfu == false)
            {
                pry = 0;
                pfu = true;
                return pfu;
            }

            // pry is still 0 only when the loop drew nothing on this call; the header is then
            // drawn here so the totals page still has one.
            if (pry == 0)
            {
                // ヘッダ部
                bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + bf.mtran_rec.tcode;
                bf.Tokmas_read();

                bf.tanto_sql = "select * from 担当者マスタファイル where nendo = " + cf.cntl_rec.nendo;
                bf.tanto_sql = bf.tanto_sql + " and code = " + bf.mtran_rec.tanto;
                bf.Tanto_read();

                if (cf.cntl_rec.print_sw == 0)
                {
                    header_A4(g);
                }
                else
                {
                    header_senyou(g);
                }

                float pi = (float)0;

                pi = (float)3.53;
                m_prnCom.PrnSetFont(g, "ＭＳ 明朝", pi, FontStyle.Regular);

                pry = pry + 1;
            }
            // The totals section runs on every call that reaches this point, and the footer is
            // drawn only on the call that returns false, which ends the document.
            if (pry > 0)
            {
                kei_inji(g);
                if (flag_w < 2)
                {
                    pfu = true;
                }
                else
                {
                    pfu = false;
                }

                if (pfu == false)
                {
                    footer_A4(g);
                }

            }
            return pfu;
        }
    }
}
