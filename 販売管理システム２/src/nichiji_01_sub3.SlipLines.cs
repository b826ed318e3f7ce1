/*
 * Draws a delivery slip of three stacked copies onto one Graphics surface. Each copy is drawn at
 * the same x, and its y is shifted down by 5615 units times the copy index. header_senyou draws
 * each copy's header, and meisai_inji draws one detail row at row index pry. goukei_inji prints
 * the total row, and kei_inji prints the 8% tax line. These methods share state through fields:
 * the base position xxx/yyy and the ofx/ofy pair passed to PrnText after each zahyou call, the row
 * index pry, and the running sums wk_goukei, wk_goukei1 and zei_kei. The sums are filled by
 * meisai_inji and read by the later printing methods.
 */
using System;
using System.Windows.Forms;
using ADODB;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Printing;
using CalsaLio;
using System.Drawing.Drawing2D;

namespace 販売管理システム２
{
    public partial class nichiji_01_sub3 : Form
    {
        //通常納品書
        private void header_senyou(Graphics g)
        {
            // The mapping mode is set before any font or text call, so every font pitch and text
            // position in this method is drawn in millimetre mode.
            m_prnCom.PrnSetMapMode(g, GraphicsUnit.Millimeter);

            int yyp = 0;
            // yys is the vertical distance between copies; copy i is drawn at yyy + offset + yys *
            // i, so copy 2's title lands at yyy - 146 + 11230.
            int yys = 5615;

            // wk_page counts calls to this method, once per sheet, not once per copy.
            wk_page++;

            // The three copies share the same customer and slip data but each reads its own
            // nouhin_type[i], so titles, stamp labels and the legend can differ per copy.
            for (int i = 0; i < 3; i++)
            {
                // A color_sw of 0 or 1 selects black lines and 2 or 3 selects blue; any other
                // value leaves yyp at its starting 0, which also gives black.
                switch (cf.cntl_rec.color_sw)
                {
                    case 0:
                    case 1:
                        //黒
                        yyp = 0;
                        break;
                    case 2:
                    case 3:
                        //青
                        yyp = 1;
                        break;
                }

                //黒の場合0・青の場合1

                if (yyp == 0)
                {
                    //線色黒
                    m_prnCom.PrnSetColor(Color.Black, Brushes.Black);
                }

                if (yyp == 1)
                {
                    //線色青
                    m_prnCom.PrnSetColor(Color.Blue, Brushes.Blue);
                }

                // A thin solid line style is set for each copy before any text is drawn.
                m_prnCom.PrnSetLineStyle(DashStyle.Solid, 0.1F);

                float wypitch = 0;

                wypitch = 5.648F;         //印刷ピッチ

                m_prnCom.PrnSetFont(g, "ＭＳ 明朝", wypitch, FontStyle.Regular);

                // The title is drawn with the larger 5.648 pitch font before the pitch is reduced
                // to 3.177 for the remaining labels.
                zahyou(xxx + 4040, yyy + -146 + yys * i, 0, 0);

                //納品書区分

                switch (cf.kden_rec.nouhin_type[i])
                {
                    // Type 0 prints the copy-for-records title, 1 the delivery slip title, 2 the
                    // receipt title and 3 the invoice title; any other value prints no title.
                    case 0:
                        m_prnCom.PrnText(g, ofx, ofy, " 納品書(控)");
                        break;
                    case 1:
                        m_prnCom.PrnText(g, ofx, ofy, "  納 品 書");
                        break;
                    case 2:
                        m_prnCom.PrnText(g, ofx, ofy, "  受 領 書");
                        break;
                    case 3:
                        m_prnCom.PrnText(g, ofx, ofy, "  請 求 書");
                        break;
                }
                wypitch = 0;
                wypitch = 3.1769998f;
                m_prnCom.PrnSetFont(g, "ＭＳ 明朝", wypitch, FontStyle.Regular);

                //印鑑枠

                if (cf.kden_rec.nouhin_type[i] != 2)
                {
                    //受領書でない場合
                    zahyou(xxx + 5020, yyy + 605 + yys * i, 0, 0);
                    // The stamp box label sits at the same position on every copy; only a receipt
                    // copy (type 2) gets the receipt-stamp wording instead of the staff-stamp
                    // wording.
                    m_prnCom.PrnText(g, ofx, ofy, "担当印");
                }
                else
                {
                    //受領書の場合
                    zahyou(xxx + 5020, yyy + 605 + yys * i, 0, 0);
                    m_prnCom.PrnText(g, ofx, ofy, "受領印");
                }

                //納品書区分ここまで

                //見出し
                if (cf.kden_rec.nouhin_type[i] == 3)
                {
                    // Only an invoice copy (type 3) gets the billing sentence; every other type,
                    // including a receipt, gets the delivery sentence.
                    zahyou(xxx + 362, yyy + 1707 + yys * i, 0, 0);
                    m_prnCom.PrnText(g, ofx, ofy, "下記の通り請求いたします。");
                }
                else
                {
                    zahyou(xxx + 362, yyy + 1707 + yys * i, 0, 0);
                    m_prnCom.PrnText(g, ofx, ofy, "下記の通り納品いたします。");
                }


                // The 11 to 14 classification legend is left off receipt copies, which frees row
                // 4220 for the remarks line printed further down.
                if (cf.kden_rec.nouhin_type[i] != 2)
                {
                    string wk = "";
                    wk = " 区分 ";
                    wk += "  11.現売";
                    wk += "  12.掛売";
                    wk += "  13.返品";
                    wk += "  14.値引";
                    zahyou(xxx - 38, yyy + 4220 + yys * i, 0, 0);
                    m_prnCom.PrnText(g, ofx, ofy, wk);
                }
                // The delivery place label is drawn on every copy; its value is printed later in
                // black at x + 1062 on the same row.
                zahyou(xxx - 38, yyy + 3954 + yys * i, 0, 0);
                m_prnCom.PrnText(g, ofx, ofy, " 納品場所：");

                //テスト・見本等
                if (cf.kden_rec.nouhin_sw > 0)
                {
                    //A4横
                    title_A4(yys, i,g);
                }


                //黒に戻す

                m_prnCom.PrnSetColor(Color.Black, Brushes.Black);

                // Everything before the reset to black follows the color_sw colour; the customer
                // and slip data from here on is always printed in black.
                wypitch = 0;
                wypitch = 3.1769998f;

                m_prnCom.PrnSetFont(g, "ＭＳ 明朝", wypitch, FontStyle.Regular);

                //得意先コード
                string wk1 = "";
                // Every digit in "######" is optional, so a code of 0 prints as six spaces;
                // PadLeft(6) right-aligns the number, turning 1234 into "  1234".
                wk1 = bf.tokmas_rec.code.ToString("######").PadLeft(6);
                zahyou(xxx + 1730, yyy + 196 + yys * i, 0, 0);
                m_prnCom.PrnText(g, ofx, ofy, wk1);

                wypitch = 0;
                wypitch = 3.883f;
                m_prnCom.PrnSetFont(g, "ＭＳ 明朝", wypitch, FontStyle.Regular);

                //得意先名（上段・下段）
                if (bf.tokmas_rec.name2.TrimStart().TrimEnd() == "")
                {
                    // With a blank name2 the name fits on one line at row 626. name1 is padded
                    // with spaces and cut to torihiki_sw / 2 characters, so a torihiki_sw of 40
                    // gives 20 characters. torihiki_sw / 2 must not exceed the padded length, or
                    // Substring throws.
                    wk1 = bf.tokmas_rec.name1 + "                                               ";

                    wk1 = wk1.Substring(0, (cf.cntl_rec.torihiki_sw / 2));

                    zahyou(xxx + 62, yyy + 626 + yys * i, 0, 0);
                    m_prnCom.PrnText(g, ofx, ofy, wk1);

                    wk1 = "";
                    // Honorific codes 1 to 5 pick keisyo1 to keisyo5; any other code leaves wk1
                    // empty, so nothing visible is printed at x + 3640.
                    switch (bf.tokmas_rec.keisyo[0])
                    {
                        case 1:
                            wk1 = cf.cntl_rec.keisyo1;
                            break;
                        case 2:
                            wk1 = cf.cntl_rec.keisyo2;
                            break;
                        case 3:
                            wk1 = cf.cntl_rec.keisyo3;
                            break;
                        case 4:
                            wk1 = cf.cntl_rec.keisyo4;
                            break;
                        case 5:
                            wk1 = cf.cntl_rec.keisyo5;
                            break;
                    }

                    zahyou(xxx + 3640, yyy + 626 + yys * i, 0, 0);
                    m_prnCom.PrnText(g, ofx, ofy, wk1);
                }
                else
                {
                    // With two name lines, name1 moves up 120 units and name2 goes 120 units below
                    // row 626; each line gets its own honorific from keisyo[0] and keisyo[1].
                    wk1 = bf.tokmas_rec.name1 + "                                                  ";

                    wk1 = wk1.Substring(0, (cf.cntl_rec.torihiki_sw / 2));

                    zahyou(xxx + 62, yyy + 626 - 120 + yys * i, 0, 0);
                    m_prnCom.PrnText(g, ofx, ofy, wk1);

                    wk1 = "";
                    switch (bf.tokmas_rec.keisyo[0])
                    {
                        case 1:
                            wk1 = cf.cntl_rec.keisyo1;
                            break;
                        case 2:
                            wk1 = cf.cntl_rec.keisyo2;
                            break;
                        case 3:
                            wk1 = cf.cntl_rec.keisyo3;
                            break;
                        case 4:
                            wk1 = cf.cntl_rec.keisyo4;
                            break;
                        case 5:
                            wk1 = cf.cntl_rec.keisyo5;
                            break;
                    }

                    // In the two-line layout, honorific code 1 is placed at x + 3900 and every
                    // other code at x + 3700.
                    if (bf.tokmas_rec.keisyo[0] == 1)
                    {
                        zahyou(xxx + 3900, yyy + 626 - 120 + yys * i, 0, 0);
                    }
                    else
                    {
                        zahyou(xxx + 3700, yyy + 626 - 120 + yys * i, 0, 0);
                    }
                    m_prnCom.PrnText(g, ofx, ofy, wk1);

                    //下段
                    wk1 = bf.tokmas_rec.name2 + "                                                 ";

                    wk1 = wk1.Substring(0, (cf.cntl_rec.torihiki_sw / 2));

                    zahyou(xxx + 62, yyy + 626 + 120 + yys * i, 0, 0);
                    m_prnCom.PrnText(g, ofx, ofy, wk1);

                    wk1 = "";
                    // The lower line's honorific is chosen from keisyo[1] with the same 1 to 5
                    // mapping as the upper line.
                    switch (bf.tokmas_rec.keisyo[1])
                    {
                        case 1:
                            wk1 = cf.cntl_rec.keisyo1;
                            break;
                        case 2:
                            wk1 = cf.cntl_rec.keisyo2;
                            break;
                        case 3:
                            wk1 = cf.cntl_rec.keisyo3;
                            break;
                        case 4:
                            wk1 = cf.cntl_rec.keisyo4;
                            break;
                        case 5:
                            wk1 = cf.cntl_rec.keisyo5;
                            break;
                    }
                    if (bf.tokmas_rec.keisyo[1] == 1)
                    {
                        zahyou(xxx + 3900, yyy + 626 + 120 + yys * i, 0, 0);
                    }
                    else
                    {
                        zahyou(xxx + 3700, yyy + 626 + 120 + yys * i, 0, 0);
                    }
                    m_prnCom.PrnText(g, ofx, ofy, wk1);
                }

                // The pitch drops back from the 3.883 name font to 3.177 for the date, staff and
                // slip number row at 1370.
                wypitch = 0;
                wypitch = 3.1769998f;
                m_prnCom.PrnSetFont(g, "ＭＳ 明朝", wypitch, FontStyle.Regular);

                //納品日

                //梱包32列対応
                if (cf.cntl_rec.nkbn == 0)
                {
                    // nkbn 0 formats the date with a four-digit year pattern; any other nkbn
                    // passes the NGjj pattern to com.DateString2 instead.
                    wk1 = com.DateString2("YYYY年MM月dd日", bf.mtran_rec.ymd);
                }
                else
                {
                    wk1 = com.DateString2("NGjj年MM月dd日", bf.mtran_rec.ymd);
                }
                zahyou(xxx + 119, yyy + 1370 + yys * i, 0, 0);
                m_prnCom.PrnText(g, ofx, ofy, wk1);

                //担当者
                wk1 = bf.mtran_rec.tanto.ToString("###").PadLeft(3);
                // Staff is formatted with "###", so staff 0 prints as three spaces.
                zahyou(xxx + 2315, yyy + 1370 + yys * i, 0, 0);
                m_prnCom.PrnText(g, ofx, ofy, wk1);

                //伝票番号

                if (max_page > 1)
                {
                    // A multi-page slip appends "-" and the page field to the slip number, so
                    // denno 123 on page 2 prints "   123-2". PadLeft(1) never truncates, so page
                    // 10 prints two digits.
                    wk1 = bf.mtran_rec.denno.ToString("######").PadLeft(6);
                    wk1 += "-";
                    wk1 += page.ToString("#").PadLeft(1);
                    zahyou(xxx + 3090, yyy + 1370 + yys * i, 0, 0);
                    m_prnCom.PrnText(g, ofx, ofy, wk1);
                }
                else
                {
                    wk1 = bf.mtran_rec.denno.ToString("######").PadLeft(6);
                    zahyou(xxx + 3090, yyy + 1370 + yys * i, 0, 0);
                    m_prnCom.PrnText(g, ofx, ofy, wk1);
                }

                //納品場所
                zahyou(xxx + 1062, yyy + 3954 + yys * i, 0, 0);
                // basyo is printed at the same row (3954) as the delivery place label drawn
                // earlier.
                m_prnCom.PrnText(g, ofx, ofy, basyo);

                // For KAISYA 2 the bikou remarks go on row 4486, under the legend, on non-receipt
                // copies. On a receipt copy they move up to 4220, where the legend was left out.
                if (cf.KAISYA == 2)
                {
                    //受領書でない場合
                    if (cf.kden_rec.nouhin_type[i] != 2)
                    {
                        zahyou(xxx + 50, yyy + 4486 + yys * i, 0, 0);
                        m_prnCom.PrnText(g, ofx, ofy, bikou);
                    }
                    else
                    {
                        //受領書の場合
                        zahyou(xxx + 50, yyy + 4220 + yys * i, 0, 0);
                        m_prnCom.PrnText(g, ofx, ofy, bikou);
                    }
                }

                // RAN_SW 2 overlays a large sample mark on each copy, which is why the font jumps
                // to 16.944.
                if (cf.RAN_SW == 2)
                {
                    //見本ハンコ

                    wypitch = 0;
                    wypitch = 16.944f;

                    m_prnCom.PrnSetFont(g, "ＭＳ 明朝", wypitch, FontStyle.Regular);

                    zahyou(xxx + 3500, yyy + 2100 + yys * i, 0, 0);
                    m_prnCom.PrnText(g, ofx, ofy, "見 本");
                }

            }
        }

        /// <summary>
        /// Draws detail row pry on all three copies at y = yyy + 1973 + 283 * pry + 5615 * copy;
        /// pry 3 on copy 1 gives yyy + 8437. Sums are added only during copy 0, so the three copies
        /// do not triple them.
        /// </summary>
        private void meisai_inji(Graphics g)
        {
            m_prnCom.PrnSetColor(Color.Black, Brushes.Black);

            int yys, yy1, yy2;
            yys = 5615;
            yy1 = 283;
            yy2 = 1973;

            for (int i1 = 0; i1 < 3; i1++)
            {
                float wypitch = 0;
                wypitch = 3.5299997f;

                m_prnCom.PrnSetFont(g, "ＭＳ 明朝", wypitch, FontStyle.Regular);

                //区分
                string wk;
                // A kbn of 0 prints blank because "##" has no required digit.
                wk = bf.mtran_rec.kbn.ToString("##").PadLeft(2);
                zahyou(xxx + 62, yyy + yy2 + yy1 * pry + yys * i1, 0, 0);
                m_prnCom.PrnText(g, ofx, ofy, wk);

                //品目（規格・競技名）

                //梱包32列対応
                if (cf.KAISYA == 2)
                {
                    // The item column shows kikaku for KAISYA 2 and hincd for every other value,
                    // both at x + 428.
                    wk = bf.mtran_rec.kikaku;
                    zahyou(xxx + 428, yyy + yy2 + yy1 * pry + yys * i1, 0, 0);
                    m_prnCom.PrnText(g, ofx, ofy, wk);
                }
                else
                {
                    wk = bf.mtran_rec.hincd;
                    zahyou(xxx + 428, yyy + yy2 + yy1 * pry + yys * i1, 0, 0);
                    m_prnCom.PrnText(g, ofx, ofy, wk);
                }

                //梱包32対応 ここまで

                wk = bf.mtran_rec.hinmei;

                //軽減税率対応
                int yy10 = 0;
                int yy20 = 0;
                int yy30 = 0;       //軽減フラグ

                // yy11 is only used for the sime_chk test; the start and end days are computed
                // from sime cast to short.
                int yy11 = com.ConvToInt(bf.tokmas_rec.sime);

                //開始日
                yy10 = ks1.start_ymd_sei((short)bf.tokmas_rec.sime);

                // When sime_chk returns 0, the period end comes from end_ymd_sei; otherwise the
                // transaction's own ymd is used as the end.
                if (ks1.sime_chk((short)yy11) == 0)
                {
                    //非月極
                    yy20 = ks1.end_ymd_sei((short)bf.tokmas_rec.sime);
                }
                else
                {
                    //月極
                    yy20 = (int)com.ConvToInt(bf.mtran_rec.ymd);
                }

                // With zkbn 0, yy30 stays 0. Otherwise it is 2 when zhenko falls strictly after
                // yy10 and at or before yy20, else 1. For example, yy10 100 and yy20 130 give 2
                // for zhenko 130 and 1 for zhenko 100.
                if (bf.tokmas_rec.zkbn != 0)
                {
                    if (yy10 < cf.cntl_rec.zhenko && cf.cntl_rec.zhenko <= yy20)
                    {
                        //新税率
                        yy30 = 2;
                    }
                    else
                    {
                        yy30 = 1;
                    }
                }

                // Rows in the yy30 2 case get a ※ mark after the item name, except kbn 15 rows,
                // which get a rate suffix instead.
                if (yy30 == 2)
                {
                    if (bf.mtran_rec.kbn != 15)
                    {
                        wk = wk + "　※";
                    }
                }

                // For kbn 15, yy30 1 appends "( 10%)" and adds the amount to zei_kei[0]. yy30 0 or
                // 2 appends "(  8%)" and adds to zei_kei[1]. These additions happen even when copy
                // 0 is a receipt.
                if (bf.mtran_rec.kbn == 15)
                {
                    //10／8％（適格請求書対応に関する変更）
                    if (yy30 == 1)
                    {
                        //10％
                        wk = wk + "( 10%)";
                        if (i1 == 0)
                        {
                            zei_kei[0] = zei_kei[0] + (int)bf.mtran_rec.kingaku;
                        }
                    }
                    else
                    {
                        //8％
                        wk = wk + "(  8%)";
                        if (i1 == 0)
                        {
                            zei_kei[1] = zei_kei[1] + (int)bf.mtran_rec.kingaku;
                        }
                    }
                }

                zahyou(xxx + 1800, yyy + yy2 + yy1 * pry + yys * i1, 0, 0);
                m_prnCom.PrnText(g, ofx, ofy, wk);

                //単位
                if (bf.mtran_rec.tani >= 0 && bf.mtran_rec.tani <= 30)
                {
                    wk = "";
                    switch (bf.mtran_rec.tani)
                    {
                        case 1:
                            wk = cf.cntl_rec.tani1;
                            break;
                        case 2:
                            wk = cf.cntl_rec.tani2;
                            break;
                        case 3:
                            wk = cf.cntl_rec.tani3;
                            break;
                        case 4:
                            wk = cf.cntl_rec.tani4;
                            break;
                        case 5:
                            wk = cf.cntl_rec.tani5;
                            break;
                        case 6:
                            wk = cf.cntl_rec.tani6;
                            break;
                        case 7:
                            wk = cf.cntl_rec.tani7;
                            break;
                        case 8:
                            wk = cf.cntl_rec.tani8;
                            break;
                        case 9:
                            wk = cf.cntl_rec.tani9;
                            break;
                        case 10:
                            wk = cf.cntl_rec.tani10;
                            break;
                        case 11:
                            wk = cf.cntl_rec.tani11;
                            break;
                        case 12:
                            wk = cf.cntl_rec.tani12;
                            break;
                        case 13:
                            wk = cf.cntl_rec.tani13;
                            break;
                        case 14:
                            wk = cf.cntl_rec.tani14;
                            break;
                        case 15:
                            wk = cf.cntl_rec.tani15;
                            break;
                        case 16:
                            wk = cf.cntl_rec.tani16;
                            break;
                        case 17:
                            wk = cf.cntl_rec.tani17;
                            break;
                        case 18:
                            wk = cf.cntl_rec.tani18;
                            break;
                        case 19:
                            wk = cf.cntl_rec.tani19;
                            break;
                        case 20:
                            wk = cf.cntl_rec.tani20;
                            break;
                        case 21:
                            wk = cf.cntl_rec.tani21;
                            break;
                        case 22:
                            wk = cf.cntl_rec.tani22;
                            break;
                        case 23:
                            wk = cf.cntl_rec.tani23;
                            break;
                        case 24:
                            wk = cf.cntl_rec.tani24;
                            break;
                        case 25:
                            wk = cf.cntl_rec.tani25;
                            break;
                        case 26:
                            wk = cf.cntl_rec.tani26;
                            break;
                        case 27:
                            wk = cf.cntl_rec.tani27;
                            break;
                        case 28:
                            wk = cf.cntl_rec.tani28;
                            break;
                        case 29:
                            wk = cf.cntl_rec.tani29;
                            break;
                        case 30:
                            wk = cf.cntl_rec.tani30;
                            break;
                    }
                    zahyou(xxx + 6691, yyy + yy2 + yy1 * pry + yys * i1, 0, 0);
                    m_prnCom.PrnText(g, ofx, ofy, wk);
                }

                wypitch = 0;
                wypitch = 3.1769998f;
                m_prnCom.PrnSetFont(g, "ＭＳ 明朝", wypitch, FontStyle.Regular);

                //数量
                if (bf.mtran_rec.suryo != 0)
                {
                    // Quantity is stored multiplied by 100. suryo 1234 becomes 12.34, printed as
                    // "12" for suryo_sw 0, "12.3" for 1 and "12.34" for 2. A zero quantity prints
                    // nothing.
                    double x1;
                    x1 = bf.mtran_rec.suryo;
                    x1 = x1 / 100;
                    switch (cf.cntl_rec.suryo_sw)
                    {
                        case 0:
                            wk = x1.ToString("##,###,###").PadLeft(10);
                            break;
                        case 1:
                            wk = x1.ToString("####,##0.0").PadLeft(10);
                            break;
                        case 2:
                            wk = x1.ToString("###,##0.00").PadLeft(10);
                            break;
                    }
                    zahyou(xxx + 5648, yyy + yy2 + yy1 * pry + yys * i1, 0, 0);
                    m_prnCom.PrnText(g, ofx, ofy, wk);
                }

                //受領書でない場合
                if (cf.kden_rec.nouhin_type[i1] != 2)
                {
                    //単価
                    if (bf.mtran_rec.tanka != 0)
                    {
                        // tanka_sw gives the stored price's decimal places: 0 prints it whole, 1
                        // divides by 10 and 2 divides by 100, so 12345 prints as "123.45" with
                        // switch 2.
                        double x1;
                        x1 = bf.mtran_rec.tanka;

                        switch (cf.cntl_rec.tanka_sw)
                        {
                            case 0:
                                wk = x1.ToString("#,###,###,##0").PadLeft(13);
                                break;
                            case 1:
                                x1 = x1 / 10;
                                wk = x1.ToString("###,###,##0.0").PadLeft(13);
                                break;
                            case 2:
                                x1 = x1 / 100;
                                wk = x1.ToString("##,###,##0.00").PadLeft(13);
                                break;
                        }
                        zahyou(xxx + 7290, yyy + yy2 + yy1 * pry + yys * i1, 0, 0);
                        m_prnCom.PrnText(g, ofx, ofy, wk);
                    }

                    //軽減税率対応
                    if (yy30 == 1)
                    {
                        //10％
                        if (i1 == 0)
                        {
                            // wk_goukei1 takes every yy30 1 row. Otherwise it skips kbn 15 and 16
                            // rows, so their amounts stay out of the total printed by goukei_inji.
                            // This and the other sums below grow only when copy 0 is not a
                            // receipt.
                            wk_goukei1 += (int)bf.mtran_rec.kingaku;
                        }
                    }
                    else
                    {
                        //8％
                        if (bf.mtran_rec.kbn != 15 && bf.mtran_rec.kbn != 16)
                        {
                            if (i1 == 0)
                            {
                                wk_goukei1 += (int)bf.mtran_rec.kingaku;
                            }
                        }
                    }

                    // The amount is hidden only when hincd starts with "SONOTA" (IndexOf == 0);
                    // the row still counts toward the sums below.
                    if (bf.mtran_rec.hincd.IndexOf("SONOTA") != 0)
                    {
                        //金額
                        wk = bf.mtran_rec.kingaku.ToString("###,###,##0").PadLeft(11);
                        zahyou(xxx + 8700, yyy + yy2 + yy1 * pry + yys * i1, 0, 0);
                        m_prnCom.PrnText(g, ofx, ofy, wk);
                    }

                    if (i1 == 0)
                    {
                        // wk_goukei adds every row's amount regardless of tax flags, but like
                        // wk_goukei1 only while copy 0 is not a receipt.
                        wk_goukei += (int)bf.mtran_rec.kingaku;
                    }
                }
            }
        }

        private void goukei_inji(Graphics g)
        {
            // The total row goes at the current pry on each copy, one row below the last detail
            // row only if the caller has advanced pry.
            m_prnCom.PrnSetColor(Color.Black, Brushes.Black);

            int yyp = 0;
            int yys, yy1, yy2;
            yys = 5615;
            yy1 = 283;
            yy2 = 1973;

            // The loop variable yyp is the copy index here, used the same way as i1 in
            // meisai_inji.
            while (yyp < 3)
            {
                float wypitch = 0;
                wypitch = 3.5299997f;

                m_prnCom.PrnSetFont(g, "ＭＳ 明朝", wypitch, FontStyle.Regular);

                //品目（品番・品名）

                //梱包32列対応
                string wk;
                // The total label is drawn on all copies, including receipts, which get no amount.
                wk = "　　　合　　　計　　　";
                zahyou(xxx + 1800, yyy + yy2 + yy1 * pry + yys * yyp, 0, 0);
                m_prnCom.PrnText(g, ofx, ofy, wk);

                //金　額

                //受領書でない場合
                if (cf.kden_rec.nouhin_type[yyp] != 2)
                {
                    wypitch = 0;
                    wypitch = 3.1769998f;

                    m_prnCom.PrnSetFont(g, "ＭＳ 明朝", wypitch, FontStyle.Regular);

                    // The printed total is wk_goukei1, not wk_goukei, so it leaves out rows
                    // excluded by the tax rules in meisai_inji.
                    wk = wk_goukei1.ToString("###,###,##0").PadLeft(11);
                    zahyou(xxx + 8700, yyy + yy2 + yy1 * pry + yys * yyp, 0, 0);
                    m_prnCom.PrnText(g, ofx, ofy, wk);
                }

                yyp++;
                // lin1 is set to 99 on every pass, so after the loop it is 99 whichever copy types
                // were printed.
                lin1 = 99;
            }
        }

        private void kei_inji(Graphics g)
        {
            // Prints zei_kei[1] on a line labelled 8% consumption tax, only when that sum is
            // positive. The line goes on copies 0 and 1; copy 2 gets none.
            m_prnCom.PrnSetColor(Color.Black, Brushes.Black);

            int yyp = 0;
            int yys, yy1, yy2;
            yys = 5615;
            yy1 = 283;
            yy2 = 1973;

            yyp = 0;

            //軽減税率対応（小計8％）
            if (zei_kei[1] > 0)
            {
                // The loop stops at 2, so the third copy never gets this line.
                for (yyp = 0; yyp < 2; yyp++)
                {
                    float wypitch;
                    string wk;

                    // If no detail row was printed yet (pry 0), a header is drawn first and pry
                    // becomes 1. The header is then drawn once, and the tax line lands on row 1
                    // instead of row 0.
                    if (pry == 0)
                    {
                        //最初の１ページ目
                        if (cf.cntl_rec.print_sw == 0)
                        {
                            //A4／A5判定
                            header_A4(g);
                        }
                        else
                        {
                            // print_sw 0 selects the header_A4 layout; any other value uses
                            // header_senyou, which also increments wk_page.
                            header_senyou(g);
                        }

                        wypitch = 0;
                        wypitch = 3.5299997f;

                        m_prnCom.PrnSetFont(g, "ＭＳ 明朝", wypitch, FontStyle.Regular);
                        pry++;
                    }

                    wypitch = 0;
                    wypitch = 3.5299997f;

                    m_prnCom.PrnSetFont(g, "ＭＳ 明朝", wypitch, FontStyle.Regular);

                    wk = "消 　費 　税( 8％)";
                    // The label is drawn in the wider detail font at the item name column, x +
                    // 1800, matching the total row's position.
                    zahyou(xxx + 1800, yyy + yy2 + yy1 * pry + yys * yyp, 0, 0);
                    m_prnCom.PrnText(g, ofx, ofy, wk);

                    wypitch = 0;
                    wypitch = 3.1769998f;

                    m_prnCom.PrnSetFont(g, "ＭＳ 明朝", wypitch, FontStyle.Regular);

                    // zei_kei[1] is printed exactly as meisai_inji summed it from kbn 15 rows,
                    // with no rate calculation applied here.
                    wk = zei_kei[1].ToString("###,###,##0").PadLeft(11);
                    zahyou(xxx + 8700, yyy + yy2 + yy1 * pry + yys * yyp, 0, 0);
                    m_prnCom.PrnText(g, ofx, ofy, wk);
                }
            }

            // flag_w becomes 2 whether or not the tax line was printed.
            flag_w = 2;
        }
    }
}
