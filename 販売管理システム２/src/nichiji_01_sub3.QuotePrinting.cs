/*
 * Prints the estimate (見積書) on A4 paper and sends instructions from the print flow chart table
 * (印刷フローチャートファイル) to a direct printer, with a helper that converts twip coordinates to
 * millimetres. mitumori_tokloop_A4 resets the page and total state, then lets the user pick a
 * printer through PrintDialog. mi_PrintPage then runs once per page and reads the slip's detail
 * lines one gyo at a time. State such as page, gyo_1, mi_goukei and mi_end lives in fields, so it
 * carries from one page call to the next. Direct printing runs prflow_loop_direct2, which reads
 * flow rows with prflow_read_direct2 and formats the fields with direct2_item.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace 販売管理システム２
{
    public partial class nichiji_01_sub3 : Form
    {
        //座標補正（2点の指定がない場合は ofx・ofy だけを使う）
        void zahyou(int x1, int y1, int x2 = 0, int y2 = 0)
        {
            ofx = 0; ofy1 = 0; ofx1 = 0; ofy1 = 0;
            // Converts twips to millimetres at 1440 twips and 25.4 mm per inch, so 1440 becomes
            // 25.4.
            ofx = (float)x1 / 1440 * (float)25.4;
            ofy = (float)y1 / 1440 * (float)25.4;
            // The second point defaults to 0, so a caller that passes only one point gets ofx1 =
            // ofy1 = 0.
            ofx1 = (float)x2 / 1440 * (float)25.4;
            ofy1 = (float)y2 / 1440 * (float)25.4;
        }

        /// <summary>
        /// 専用紙（print_sw 2）の納品書印刷。PrintPage / printMain が print_sw を見て
        /// header_senyou で専用紙の見出しを印字するので、印刷ジョブは A4 と同じものを使う。
        /// </summary>
        private void insatu_syori()
        {
            insatu_syori_A4();
        }

        /// <summary>
        /// Both flags carry over between mi_PrintPage calls and are cleared only in
        /// mitumori_tokloop_A4, so every job must start there.
        /// </summary>
        int mi_goukei;      // 見積：合計を印字済み
        int mi_end;         // 見積：1 総合計印字中、2 終了

        //************************************************************************
        //                          A4用見積書印刷
        //************************************************************************
        private void mitumori_tokloop_A4()
        {
            // These are the layout origins for the header and the line rows. mi_PrintPage places
            // each row from yyy.
            xxx = 800;
            yyy = 300;
            xxx11 = xxx;
            yyy11 = yyy;
            add_xxx = xxx;
            add_yyy = yyy;
            title_xxx = 0;
            title_yyy = 0;
            inch_g = 280;

            uriage_goukei = 0;
            zei_kingaku = 0;
            uriage_soukei = 0;
            page = 0;
            max_page = 1;
            mi_goukei = 0;
            mi_end = 0;

            PrintDocument pd = new PrintDocument();
            m_prnCom.PrnInit(pd, "【見積書発行印刷】", PaperKind.A4, false);
            pd.PrintPage += new PrintPageEventHandler(mi_PrintPage);

            PrintDialog pdlg = new PrintDialog();
            pdlg.Document = pd;
            // Printing runs only if the user confirms. Print raises mi_PrintPage once per page
            // until HasMorePages is false. Any exception is shown as a message instead of being
            // passed on.
            if (pdlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    pd.Print();
                }
                catch (Exception e)
                {
                    System.Windows.Forms.MessageBox.Show(e.Message);
                }
            }
        }

        /// <summary>
        /// One page of the estimate: the header (customer, dates, inquiry text, title), then up to
        /// 21 rows of lines. The total (合計) is printed before the first tax line (kbn 56), or after
        /// the last line when there is none, and the grand total (総合計) ends the estimate.
        /// </summary>
        private void mi_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            int ret_flag = 0;
            int row = 0;

            if (page == 0)
            {
                gyo_1 = 1;
                bf.mtrn_sql = "select * from 明細ファイル where denno = " + denno + " and gyo = " + gyo_1;
                ret_flag = bf.Mtrn_read();
                if (ret_flag != 0)
                {
                    e.HasMorePages = false;
                    return;
                }
            }
            // On later pages ret_flag starts at 0. Whether the pending line prints then depends on
            // bf.mtran_rec still holding the line read at the end of the last page, and on its
            // denno check.
            page = page + 1;

            m_prnCom.PrnSetMapMode(g, GraphicsUnit.Millimeter);
            // The customer is looked up from the line that starts each page.
            bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + bf.mtran_rec.tcode;
            bf.Tokmas_read();
            nouhin = bf.mtran_rec.basyo;
            basyo_yomi();
            mi_header_A4(g, e);

            while (row < 21 && mi_end < 2)
            {
                // Each row is 420 units lower. With yyy = 300, row 0 sits at 6502 and row 20 at
                // 14902.
                yy3 = yyy + 6092 + 110 + 420 * row;
                if (mi_end == 0 && ret_flag == 0 && bf.mtran_rec.denno == denno)
                {
                    // 消費税行の前に合計
                    if (bf.mtran_rec.kbn == 56 && mi_goukei == 0)
                    {
                        mi_goukei_inji(g);
                        mi_goukei = 1;
                        row++;
                        continue;
                    }
                    mi_meisai_inji(g);
                    row++;
                    gyo_1++;
                    bf.mtrn_sql = "select * from 明細ファイル where denno = " + denno + " and gyo = " + gyo_1;
                    ret_flag = bf.Mtrn_read();
                    continue;
                }
                // This is reached once the lines run out, either because a read failed or the slip
                // number changed. The total is printed here unless the tax line already triggered
                // it.
                if (mi_goukei == 0)
                {
                    mi_goukei_inji(g);
                    mi_goukei = 1;
                    row++;
                    continue;
                }
                mi_end = 1;
                mi_soukei_inji(g);
                mi_end = 2;
                row++;
            }
            // If the 21 rows fill up before the grand total is printed, mi_end is still below 2
            // and another page is requested. For example, a total in row 20 pushes the grand total
            // onto the next page.
            e.HasMorePages = (mi_end < 2);
        }

        /// <summary>
        /// ダイレクト印刷の頁区分。1頁に収まる伝票（ptype 1）は 0、複数頁なら 1頁目が 1、
        /// 2頁目以降が 2。
        /// </summary>
        int pageflag_direct2(int flg, int ptype)
        {
            // A single-page slip returns 0 whatever flg is. Otherwise flg 0 or 1 gives 1, and flg
            // 3 gives 2.
            if (ptype == 1)
            {
                return 0;
            }
            if (flg <= 1)
            {
                return 1;
            }
            return 2;
        }

        /// <summary>
        /// ダイレクト印刷のフロー実行。印刷フローチャートファイルの style 1 / module_no（1 見出し、
        /// 2 明細、3 合計）の行を turn_no の順に読み、timing が 0 か頁区分に合う行の command を
        /// プリンタへ送る。command 1：instr の文字、2：select の項目、3：改行（instr 行数）、
        /// 4：改頁。明細の項目は idx 番目の行、合計は kikin[0]。
        /// </summary>
        void prflow_loop_direct2(int module_no, int pageflag, int idx, int[] kikin)
        {
            // The loop stops at the first turn_no that is missing, so a gap in the numbering ends
            // the module early.
            int turn = 1;
            while (prflow_read_direct2(module_no, turn) == 0)
            {
                // Rows with timing 0 print on every kind of page. With pageflag 0 (a one-page
                // slip), only those rows match.
                if (bf.prflow_rec.timing == 0 || bf.prflow_rec.timing == pageflag)
                {
                    switch (bf.prflow_rec.command)
                    {
                        case 1:
                            m_prn21.PrnOut(bf.prflow_rec.instr);
                            break;
                        case 2:
                            m_prn21.PrnOut(direct2_item(bf.prflow_rec.select, idx, kikin));
                            break;
                        case 3:
                            m_prn21.Prn201('C', bf.prflow_rec.instr.Trim());
                            break;
                        case 4:
                            m_prn21.Prn201('F', "");
                            break;
                    }
                }
                turn++;
            }
        }

        // 印刷フローチャートファイルの１行を読む
        int prflow_read_direct2(int module_no, int turn)
        {
            // A fresh record per turn keeps fields from the previous row out of a failed read.
            bf.prflow_rec = new Class_CntlData.prflow_type();
            // style_no is fixed at 1. The method returns 0 only when a row is found.
            if (m_PRFLOW.Open("select * from 印刷フローチャートファイル where style_no = ? and module_no = ? and turn_no = ?", db.GetConnection, 1, module_no, turn) && !m_PRFLOW.EOF())
            {
                bf.prflow_rec.command = com.ConvToInt(m_PRFLOW.OReader("command"));
                bf.prflow_rec.select = com.ConvToInt(m_PRFLOW.OReader("select1"));
                bf.prflow_rec.timing = com.ConvToInt(m_PRFLOW.OReader("timing"));
                bf.prflow_rec.instr = com.ConvToString(m_PRFLOW.OReader("instr"));
                return 0;
            }
            return 1;
        }

        // select の項目：1 伝票番号、2 日付、3 得意先コード、4 得意先名、5 区分、6 商品コード、
        // 7 品名、8 数量、9 単価、10 金額、11 伝票合計
        string direct2_item(int select, int idx, int[] kikin)
        {
            switch (select)
            {
                case 1: return pr21_denno[idx].ToString();
                case 2: return pr21_ymd[idx].ToString();
                case 3: return pr21_tcode[idx].ToString();
                case 4: return bf.tokmas_rec.name1;
                case 5: return pr21_kbn[idx].ToString();
                case 6: return pr21_hincd[idx];
                case 7: return pr21_hinmei[idx];
                // Quantity is stored in hundredths. 1250 prints as "12.5" and 123456 as
                // "1,234.56".
                case 8: return ((decimal)pr21_suryo[idx] / 100).ToString("##,###,##0.##");
                case 9: return pr21_tanka[idx].ToString("##,###,##0");
                case 10: return pr21_kingaku[idx].ToString("###,###,##0");
                case 11: return kikin[0].ToString("###,###,##0");
            }
            // An unknown select code prints nothing.
            return "";
        }
    }
}
