/*
 * Draws the header of an A4 quotation page onto the print Graphics: the bold title, a framed item
 * table with column captions, a stamp box, the customer's postal code, address, name and
 * honorifics, the quote number, the quote date, an optional expiry date and a free-text note, then
 * hands off to mitumori_title_A4. Each element is placed by passing page coordinates to zahyou and
 * then drawing at ofx, ofy, ofx1 and ofy1, which the drawing calls read right afterwards. Colour,
 * line width and font are sticky settings on m_prnCom, so each block sets them before it draws.
 * The control record read first supplies the colour mode, the date style and the honorific texts,
 * and the customer and quote records come from bf.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlTypes;

namespace 販売管理システム２
{
    public partial class nichiji_01_sub3 : Form
    {
        //************************************************************************
        //                          A4用見積書見出し部印刷
        //************************************************************************
        private void mi_header_A4(Graphics g, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Reloads the control record so that color_sw, nkbn and keisyo1 to keisyo5, all read
            // below, reflect its current contents.
            cf.cntl_read();

            int wrk,  wrk1,  wrk2, mm, dd, yy, wy;
            string ws;
            short ii;
            String wstr, wstr1;
            System.Drawing.Font prtfont = new System.Drawing.Font("Arial", 8);
            float wf;
            Pen sPen;
            // Picks the ink for the title: modes 0 and 1 print black, modes 2 and 3 print blue.
            // Any other value adds no case, so the colour already set on m_prnCom stays in effect.
            switch (this.cf.cntl_rec.color_sw)
            {
                case 0:
                    this.m_prnCom.PrnSetColor(Color.Black, Brushes.Black);
                    break;
                case 1:
                    this.m_prnCom.PrnSetColor(Color.Black, Brushes.Black);
                    break;
                case 2:
                    this.m_prnCom.PrnSetColor(Color.Blue, Brushes.Blue);
                    break;
                case 3:
                    this.m_prnCom.PrnSetColor(Color.Blue, Brushes.Blue);
                    break;
            }

            wf = 0;
            // Title size; every later block sets its own size before drawing text.
            wf = 6.3539996f;
            this.m_prnCom.PrnSetFont(g, "ＭＳ 明朝", wf, FontStyle.Bold);

            // The title is positioned from xxx11/yyy11, the table and stamp box from xxx/yyy, and
            // the customer block from add_xxx/add_yyy. Each block can therefore be shifted on the
            // page without moving the others.
            this.zahyou((int)(this.xxx11 + 4130), (int)(this.yyy11 + 900), 0, 0);
            this.m_prnCom.PrnText(g, this.ofx, this.ofy, "御　　見　　積　　書");
            // The title is drawn first, and only then is the line width set, ready for the
            // underline below.
            this.m_prnCom.PrnSetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid, 0.1f);

            if (cf.cntl_rec.color_sw == 0 || cf.cntl_rec.color_sw == 1)
            {
                this.m_prnCom.PrnSetColor(System.Drawing.Color.Black, Brushes.Black);
            }
            else
            {
                this.m_prnCom.PrnSetColor(System.Drawing.Color.Blue, Brushes.Blue);
            }
            // Thick 0.3 rule for the title underline. It is set back to 0.1 immediately afterwards
            // so that later lines stay thin.
            this.m_prnCom.PrnSetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid, 0.3f);
            // The underline sits 6.3 units below the title anchor, roughly one title-font height,
            // and runs 65.07 units to the right.
            this.m_prnCom.PrnLine(g, this.ofx, this.ofy + 6.3f, this.ofx + 65.07f, this.ofy + 6.3f);
            this.m_prnCom.PrnSetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid, 0.1f);

            wf = 0;
            wf = 3.5299997f;
            this.m_prnCom.PrnSetFont(g, "ＭＳ 明朝", wf, FontStyle.Regular);

            wf = 0;
            wf = 3.1769998f;
            this.m_prnCom.PrnSetFont(g, "ＭＳ 明朝", wf, FontStyle.Regular);



            // Shaded bands are drawn only in modes 1 and 3; modes 0 and 2 print the frame without
            // fills. Because the fills come before the frame lines, the lines are drawn on top of
            // the shading.
            if (cf.cntl_rec.color_sw == 1 || cf.cntl_rec.color_sw == 3)
            {
               // This band covers x 9682 to 10483 and y 4383 to 4579, the caption row of the stamp
               // box that is framed further down.
               zahyou((int)(xxx + 9682), (int)(yyy + 4383), (int)(xxx + 10483), (int)(yyy + 4579));

                System.Drawing.Rectangle rect;
                System.Drawing.Drawing2D.HatchStyle hatchStyle;
                System.Drawing.Drawing2D.HatchBrush hatchBrush;
                // The right and bottom edges are widened by 0.85 so the fill reaches under the
                // frame line. The int casts drop any fractional part of the coordinates.
                rect = new System.Drawing.Rectangle((int)ofx, (int)ofy, (int)((ofx1 + 0.85f) - ofx), (int)((ofy1 + 0.85f) - ofy));

                // Parsing "Percent25" yields HatchStyle.Percent25, a 25% dot pattern of the
                // foreground colour over white.
                hatchStyle = (System.Drawing.Drawing2D.HatchStyle)System.Enum.Parse(typeof(System.Drawing.Drawing2D.HatchStyle), "Percent25");
                hatchBrush = new System.Drawing.Drawing2D.HatchBrush(hatchStyle, System.Drawing.Color.Black, System.Drawing.Color.White);
                // Inside this block color_sw can only be 1 or 3. So this test chooses black dots
                // for mode 1 and light cyan dots for mode 3.
                if (cf.cntl_rec.color_sw == 0 || cf.cntl_rec.color_sw == 1)
                {
                    hatchBrush = new System.Drawing.Drawing2D.HatchBrush(hatchStyle, System.Drawing.Color.Black, System.Drawing.Color.White);
                }
                else
                {
                    hatchBrush = new System.Drawing.Drawing2D.HatchBrush(hatchStyle, System.Drawing.Color.LightCyan, System.Drawing.Color.White);
                }

                g.FillRectangle(hatchBrush, rect);

                // This band covers y 5636 to 6092, the caption row of the item table, which is
                // boxed and labelled below.
                zahyou((int)(xxx - 60), (int)(yyy + 5636), (int)(xxx + 10480), (int)(yyy + 6092));

                rect = new System.Drawing.Rectangle((int)ofx, (int)ofy, (int)((ofx1 + 0.85f) - ofx), (int)((ofy1 + 0.85f) - ofy));
                hatchStyle = (System.Drawing.Drawing2D.HatchStyle)System.Enum.Parse(typeof(System.Drawing.Drawing2D.HatchStyle), "Percent25");
                hatchBrush = new System.Drawing.Drawing2D.HatchBrush(hatchStyle, System.Drawing.Color.Black, System.Drawing.Color.White);
                if (cf.cntl_rec.color_sw == 0 || cf.cntl_rec.color_sw == 1)
                {
                    hatchBrush = new System.Drawing.Drawing2D.HatchBrush(hatchStyle, System.Drawing.Color.Black, System.Drawing.Color.White);
                }
                else
                {
                    hatchBrush = new System.Drawing.Drawing2D.HatchBrush(hatchStyle, System.Drawing.Color.LightCyan, System.Drawing.Color.White);
                }

                g.FillRectangle(hatchBrush, rect);

                // Walks ii over 2, 4 up to 34 and positions a row band each time from inch_g times
                // ii, using whatever value inch_g holds on entry. At this point inch_g has not yet
                // been set to 210 in this method.
                for (ii = 2; ii < 36; ii = (short)(ii + 2))
                {
                    zahyou((int)(xxx - 60), (int)(yyy + 5209 + inch_g * ii), (int)(xxx + 10480), (int)(yyy + 5492 + inch_g * ii));

                    rect = new System.Drawing.Rectangle((int)ofx, (int)ofy, (int)((ofx1 + 0.85f) - ofx), (int)((ofy1 + 0.85f) - ofy));
                    hatchStyle = (System.Drawing.Drawing2D.HatchStyle)System.Enum.Parse(typeof(System.Drawing.Drawing2D.HatchStyle), "Percent25");
                    hatchBrush = new System.Drawing.Drawing2D.HatchBrush(hatchStyle, System.Drawing.Color.Black, System.Drawing.Color.White);

                    if (cf.cntl_rec.color_sw == 0 || cf.cntl_rec.color_sw == 1)
                    {
                        hatchBrush = new System.Drawing.Drawing2D.HatchBrush(hatchStyle, System.Drawing.Color.Black, System.Drawing.Color.White);
                    }
                    else
                    {
                        hatchBrush = new System.Drawing.Drawing2D.HatchBrush(hatchStyle, System.Drawing.Color.LightCyan, System.Drawing.Color.White);
                    }
                }

                // This band covers x 1020 to 3300, the left cell of the small rounded box framed
                // at x 1000 to 6300. In mode 3 it uses a stronger deep sky blue than the other
                // bands.
                zahyou((int)(xxx + 1020), (int)(yyy + 4920), (int)(xxx + 3300), (int)(yyy + 5320));
                rect = new System.Drawing.Rectangle((int)ofx, (int)ofy, (int)((ofx1 + 0.85f) - ofx), (int)((ofy1 + 0.85f) - ofy));
                hatchStyle = (System.Drawing.Drawing2D.HatchStyle)System.Enum.Parse(typeof(System.Drawing.Drawing2D.HatchStyle), "Percent25");
                hatchBrush = new System.Drawing.Drawing2D.HatchBrush(hatchStyle, System.Drawing.Color.Black, System.Drawing.Color.White);
                if (cf.cntl_rec.color_sw == 0 || cf.cntl_rec.color_sw == 1)
                {
                    hatchBrush = new System.Drawing.Drawing2D.HatchBrush(hatchStyle, System.Drawing.Color.Black, System.Drawing.Color.White);
                }
                else
                {
                    hatchBrush = new System.Drawing.Drawing2D.HatchBrush(hatchStyle, System.Drawing.Color.DeepSkyBlue, System.Drawing.Color.White);
                }

                g.FillRectangle(hatchBrush, rect);
            }
         
            // Outer frame of the item table, spanning x -60 to 10480 and y 5636 to 15326. The same
            // corners are reused for the column lines below.
            zahyou((int)(xxx - 60), (int)(yyy + 5636), (int)(xxx + 10480), (int)(yyy + 15326));

            this.m_prnCom.PrnSetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid, 0.3f);
            // The corner arcs use this separate blue pen of width 0.3, whatever the colour mode.
            // The straight sides go through m_prnCom and take its current colour.
            sPen = new Pen(Color.Blue, 0.3f);
            // Arcs of diameter 5 form the four rounded corners. Their angles are 180 to 270 for
            // the top left, 270 to 360 for the top right, 0 to 90 for the bottom right and 90 to
            // 180 for the bottom left.
            g.DrawArc(sPen, ofx, ofy, 5f, 5f, 180f, 90f);
            g.DrawArc(sPen, ofx1 - 5.0f, ofy, 5f, 5f, 270f, 90f);
            g.DrawArc(sPen, ofx1 - 5.0f, ofy1 - 5.0f, 5f, 5f, 0f, 90f);
            g.DrawArc(sPen, ofx, ofy1 - 5.0f, 5f, 5f, 90f, 90f);
            // The straight sides stop 2 units short of each corner so that they meet the arcs
            // instead of crossing them.
            this.m_prnCom.PrnLine(g, this.ofx + 2f, this.ofy, this.ofx1 - 2f, this.ofy);
            this.m_prnCom.PrnLine(g, this.ofx, this.ofy + 2f, this.ofx, this.ofy1 - 2f);
            this.m_prnCom.PrnLine(g, this.ofx1, this.ofy + 2f, this.ofx1, this.ofy1 - 2f);
            this.m_prnCom.PrnLine(g, this.ofx + 2f, this.ofy1, this.ofx1 - 2f, this.ofy1);

            // Thick rule at y 6092 that closes off the column-caption row from the item rows.
            zahyou((int)(xxx - 60), (int)(yyy + 6092), (int)(xxx + 10480), (int)(yyy + 6092));
            this.m_prnCom.PrnLine(g, this.ofx, this.ofy, this.ofx1, this.ofy);
            this.m_prnCom.PrnSetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid, 0.1f);

            // Row pitch for the grid below. With the loop stepping ii by 2, the lines are 420
            // units apart.
            inch_g = 210;

            // Draws 22 horizontal rules, for ii = 0, 2 up to 42. For example, ii = 2 gives y =
            // 6092 + 210 * 2 = 6512, and the last one, ii = 42, gives 6092 + 8820 = 14912, which
            // is above the frame bottom at 15326.
            for (ii = 0; ii < 44; ii = (short)(ii + 2))
            {
                zahyou((int)(xxx - 60), (int)(yyy + 6092 + inch_g * ii), (int)(xxx + 10480), (int)(yyy + 6092 + inch_g * ii));
                this.m_prnCom.PrnLine(g, this.ofx, this.ofy, this.ofx1, this.ofy1);
            }

            {
                // The five vertical rules at x 1530, 5630, 6900, 7622 and 9033 split the table
                // into six columns. The captions printed below at x 120, 2160, 5810, 7022, 7900
                // and 9280 fall one into each column, in that order.
                zahyou((int)(xxx + 1530), (int)(yyy + 5636), (int)(xxx + 1530), (int)(yyy + 15326));
                this.m_prnCom.PrnLine(g, this.ofx, this.ofy, this.ofx1, this.ofy1);

                zahyou((int)(xxx + 5630), (int)(yyy + 5636), (int)(xxx + 5630), (int)(yyy + 15326));
                this.m_prnCom.PrnLine(g, this.ofx, this.ofy, this.ofx1, this.ofy1);

                zahyou((int)(xxx + 6900), (int)(yyy + 5636), (int)(xxx + 6900), (int)(yyy + 15326));
                this.m_prnCom.PrnLine(g, this.ofx, this.ofy, this.ofx1, this.ofy1);

                zahyou((int)(xxx + 7622), (int)(yyy + 5636), (int)(xxx + 7622), (int)(yyy + 15326));
                this.m_prnCom.PrnLine(g, this.ofx, this.ofy, this.ofx1, this.ofy1);

                zahyou((int)(xxx + 9033), (int)(yyy + 5636), (int)(xxx + 9033), (int)(yyy + 15326));
                this.m_prnCom.PrnLine(g, this.ofx, this.ofy, this.ofx1, this.ofy1);

           
                // Small rounded box at x 1000 to 6300, y 4900 to 5300. It has corner arcs of
                // diameter 2 and sides inset by 0.8, and a divider at x 3300 is drawn next.
                zahyou((int)(xxx + 1000), (int)(yyy + 4900), (int)(xxx + 6300), (int)(yyy + 5300));
                this.m_prnCom.PrnSetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid, 0.3f);
                g.DrawArc(sPen, ofx, ofy, 2f, 2f, 180f, 90f);
                g.DrawArc(sPen, ofx1 - 2.0f, ofy, 2f, 2f, 270f, 90f);
                g.DrawArc(sPen, ofx1 - 2.0f, ofy1 - 2.0f, 2f, 2f, 0f, 90f);
                g.DrawArc(sPen, ofx, ofy1 - 2.0f, 2f, 2f, 90f, 90f);
                this.m_prnCom.PrnLine(g, this.ofx + 0.8f, this.ofy, this.ofx1 - 0.8f, this.ofy);
                this.m_prnCom.PrnLine(g, this.ofx, this.ofy + 0.8f, this.ofx, this.ofy1 - 0.8f);
                this.m_prnCom.PrnLine(g, this.ofx1, this.ofy + 0.8f, this.ofx1, this.ofy1 - 0.8f);
                this.m_prnCom.PrnLine(g, this.ofx + 0.8f, this.ofy1, this.ofx1 - 0.8f, this.ofy1);



                zahyou((int)(xxx + 3300), (int)(yyy + 4900), (int)(xxx + 3300), (int)(yyy + 5300));
                this.m_prnCom.PrnLine(g, this.ofx, this.ofy, this.ofx1, this.ofy1);


                // Stamp box. Its y range works out to 4352 to 5300, and a rule at 4269 + 310 =
                // 4579 marks off the caption row that the shading above fills.
                zahyou((int)(xxx + 9690), (int)(yyy + 4042 + 310), (int)(xxx + 10480), (int)(yyy + 4990 + 310));
                g.DrawArc(sPen, ofx, ofy, 2f, 2f, 180f, 90f);
                g.DrawArc(sPen, ofx1 - 2.0f, ofy, 2f, 2f, 270f, 90f);
                g.DrawArc(sPen, ofx1 - 2.0f, ofy1 - 2.0f, 2f, 2f, 0f, 90f);
                g.DrawArc(sPen, ofx, ofy1 - 2.0f, 2f, 2f, 90f, 90f);
                // Here the sides are inset by 1, the radius of these diameter-2 arcs.
                this.m_prnCom.PrnLine(g, this.ofx + 1f, this.ofy, this.ofx1 - 1f, this.ofy);
                this.m_prnCom.PrnLine(g, this.ofx + 1f, this.ofy1, this.ofx1 - 1f, this.ofy1);
                this.m_prnCom.PrnLine(g, this.ofx, this.ofy + 1f, this.ofx, this.ofy1 -1f);
                this.m_prnCom.PrnLine(g, this.ofx1, this.ofy + 1f, this.ofx1, this.ofy1 - 1f);




                zahyou((int)(xxx + 9690), (int)(yyy + 4269 + 310), (int)(xxx + 10480), (int)(yyy + 4269 + 310));
                this.m_prnCom.PrnLine(g, this.ofx, this.ofy, this.ofx1, this.ofy1);

                this.m_prnCom.PrnSetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid, 0.1f);


                wf = 0;
                wf = 3.1769998f;
                this.m_prnCom.PrnSetFont(g, "ＭＳ 明朝", wf, FontStyle.Regular);

                zahyou((int)(xxx + 9680), (int)(yyy + 4072 + 310), 0, 0);
                // The caption starts with a space, so it prints slightly in from the box edge at x
                // 9680.
                this.m_prnCom.PrnText(g, this.ofx, this.ofy, " 担当印");
            


                wf = 0;
                wf = 4.236f;
                this.m_prnCom.PrnSetFont(g, "ＭＳ 明朝", wf, FontStyle.Regular);

                // All six column captions share y 5736, just below the table top at 5636 and
                // inside the caption band.
                zahyou((int)(xxx + 120), (int)(yyy + 5736), 0, 0);
                this.m_prnCom.PrnText(g, this.ofx, this.ofy, " 品コード");

                zahyou((int)(xxx + 2160), (int)(yyy + 5736), 0, 0);
                this.m_prnCom.PrnText(g, this.ofx, this.ofy, "品　　名　・　規　　格");

                zahyou((int)(xxx + 5810), (int)(yyy + 5736), 0, 0);
                this.m_prnCom.PrnText(g, this.ofx, this.ofy, "数   量");

                zahyou((int)(xxx + 7022), (int)(yyy + 5736), 0, 0);
                this.m_prnCom.PrnText(g, this.ofx, this.ofy, "単位");

                zahyou((int)(xxx + 7900), (int)(yyy + 5736), 0, 0);
                this.m_prnCom.PrnText(g, this.ofx, this.ofy, "単　 価");

                zahyou((int)(xxx + 9280), (int)(yyy + 5736), 0, 0);
                this.m_prnCom.PrnText(g, this.ofx, this.ofy, "金　 額");
            }

            // Sets the body font and thin black lines for the customer and quote details that
            // follow.
            wf = 0;
            wf = 4.236f;
            this.m_prnCom.PrnSetFont(g, "ＭＳ 明朝", wf, FontStyle.Regular);

            this.m_prnCom.PrnSetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid, 0.1f);
            this.m_prnCom.PrnSetColor(System.Drawing.Color.Black, Brushes.Black);
            this.m_prnCom.PrnSetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid, 0.1f);

            //*************************************************************************************************
            //  得意先情報
            //*************************************************************************************************
            this.m_prnCom.PrnSetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid, 0.1f);
            // Switches back to black, because the frame above may have been drawn in blue.
            this.m_prnCom.PrnSetColor(System.Drawing.Color.Black, Brushes.Black);



            this.m_prnCom.PrnSetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid, 0.1f);

            // The postal mark is placed 300 units left of the postal code, which starts at x
            // add_xxx + 1847 like every other line in this block.
            zahyou((int)(add_xxx + 1547), (int)(add_yyy + 1500), 0, 0);
            this.m_prnCom.PrnText(g, this.ofx, this.ofy, "〒 ");

            wf = 0;
            wf = 4.236f;
            this.m_prnCom.PrnSetFont(g, "ＭＳ 明朝", wf, FontStyle.Regular);

            zahyou((int)(add_xxx + 1847), (int)(add_yyy + 1500), 0, 0);
            // Postal code and the two address lines are printed at y 1500, 1900 and 2300. Each
            // gets an underline 300 units lower, at y 1800, 2200 and 2600.
            wstr = bf.tokmas_rec.yubin;
            this.m_prnCom.PrnText(g, this.ofx, this.ofy, wstr);

            // 住所
            zahyou((int)(add_xxx + 1847), (int)(add_yyy + 1900), 0, 0);
            wstr = bf.tokmas_rec.add1;
            this.m_prnCom.PrnText(g, this.ofx, this.ofy, wstr);
            wstr = bf.tokmas_rec.add2;
            zahyou((int)(add_xxx + 1847), (int)(add_yyy + 2300), 0, 0);
            this.m_prnCom.PrnText(g, this.ofx, this.ofy, wstr);


            //*************************************************************************************************
            //  得意先名
            //*************************************************************************************************
            wf = 0;
            wf = 4.5889997f;
            this.m_prnCom.PrnSetFont(g, "ＭＳ 明朝", wf, FontStyle.Bold);

            // A short underline, 1000 units wide, sits under the postal code; the address lines
            // get longer ones reaching x 5400.
            zahyou((int)(add_xxx + 1847), (int)(add_yyy + 1800), (int)(add_xxx + 2847), (int)(add_yyy + 1800));
            this.m_prnCom.PrnLine(g, this.ofx, this.ofy, this.ofx1, this.ofy1);

            zahyou((int)(add_xxx + 1847), (int)(add_yyy + 2200), (int)(add_xxx + 5400), (int)(add_yyy + 2200));
            this.m_prnCom.PrnLine(g, this.ofx, this.ofy, this.ofx1, this.ofy1);

            zahyou((int)(add_xxx + 1847), (int)(add_yyy + 2600), (int)(add_xxx + 5400), (int)(add_yyy + 2600));
            this.m_prnCom.PrnLine(g, this.ofx, this.ofy, this.ofx1, this.ofy1);

            // name2 is trimmed only to test whether it holds anything. The untrimmed value is what
            // gets printed later.
            wstr1 = bf.tokmas_rec.name2;
            wstr1 = wstr1.TrimStart();
            wstr1 = wstr1.TrimEnd();

            // If there is a second name line, name1 prints at y 2700 and name2 at y 3100, each
            // with its own honorific. Otherwise name1 alone prints at y 3100, so the single name
            // sits on the same line as the second name would.
            if (wstr1.Length > 0)
            {
                wstr = bf.tokmas_rec.name1;
                zahyou((int)(add_xxx + 1847), (int)(add_yyy + 2700), 0, 0);
                this.m_prnCom.PrnText(g, this.ofx, this.ofy, wstr);

                wstr = "";
                // keisyo[0] selects one of five honorific texts from the control record. Values
                // outside 1 to 5 leave wstr empty, so no honorific is printed.
                switch (bf.tokmas_rec.keisyo[0])
                {
                    case 1:
                        wstr = wstr + this.cf.cntl_rec.keisyo1;
                        break;
                    case 2:
                        wstr = wstr + this.cf.cntl_rec.keisyo2;
                        break;
                    case 3:
                        wstr = wstr + this.cf.cntl_rec.keisyo3;
                        break;
                    case 4:
                        wstr = wstr + this.cf.cntl_rec.keisyo4;
                        break;
                    case 5:
                        wstr = wstr + this.cf.cntl_rec.keisyo5;
                        break;
                }
                // The honorific goes at x 6007 from add_xxx, further shifted by senyou_xxx and
                // senyou_yyy, on the same y as its name line.
                if (bf.tokmas_rec.keisyo[0] == 1)
                    zahyou((int)(this.senyou_xxx + add_xxx + 6007), (int)(this.senyou_yyy + add_yyy + 2700), 0, 0);
                else
                    zahyou((int)(this.senyou_xxx + add_xxx + 6007), (int)(this.senyou_yyy + add_yyy + 2700), 0, 0);

                this.m_prnCom.PrnText(g, this.ofx, this.ofy, wstr);

                wstr = bf.tokmas_rec.name2;
                zahyou((int)(add_xxx + 1847), (int)(add_yyy + 3100), 0, 0);
                this.m_prnCom.PrnText(g, this.ofx, this.ofy, wstr);
                wstr = "";
                // The second name line uses its own selector, keisyo[1], so the two lines can
                // carry different honorifics.
                switch (bf.tokmas_rec.keisyo[1])
                {
                    case 1:
                        wstr = wstr + this.cf.cntl_rec.keisyo1;
                        break;
                    case 2:
                        wstr = wstr + this.cf.cntl_rec.keisyo2;
                        break;
                    case 3:
                        wstr = wstr + this.cf.cntl_rec.keisyo3;
                        break;
                    case 4:
                        wstr = wstr + this.cf.cntl_rec.keisyo4;
                        break;
                    case 5:
                        wstr = wstr + this.cf.cntl_rec.keisyo5;
                        break;
                }

                if (bf.tokmas_rec.keisyo[1] == 1)
                    zahyou((int)(this.senyou_xxx + add_xxx + 6007), (int)(this.senyou_yyy + add_yyy + 3100), 0, 0);
                else
                    zahyou((int)(this.senyou_xxx + add_xxx + 6007), (int)(this.senyou_yyy + add_yyy + 3100), 0, 0);

                this.m_prnCom.PrnText(g, this.ofx, this.ofy, wstr);

                // Both branches end with the same underline at y 3400, running from x 1847 to
                // 6500.
                zahyou((int)(add_xxx + 1847), (int)(add_yyy + 3400), (int)(add_xxx + 6500), (int)(add_yyy + 3400));
                this.m_prnCom.PrnLine(g, this.ofx, this.ofy, this.ofx1, this.ofy1);
            }
            else
            {
                wstr = bf.tokmas_rec.name1;
                zahyou((int)(add_xxx + 1847), (int)(add_yyy + 3100), 0, 0);
                this.m_prnCom.PrnText(g, this.ofx, this.ofy, wstr);
             
                wstr = "";
                switch (bf.tokmas_rec.keisyo[0])
                {
                    case 1:
                        wstr = wstr + this.cf.cntl_rec.keisyo1;
                        break;
                    case 2:
                        wstr = wstr + this.cf.cntl_rec.keisyo2;
                        break;
                    case 3:
                        wstr = wstr + this.cf.cntl_rec.keisyo3;
                        break;
                    case 4:
                        wstr = wstr + this.cf.cntl_rec.keisyo4;
                        break;
                    case 5:
                        wstr = wstr + this.cf.cntl_rec.keisyo5;
                        break;
                }

                if (bf.tokmas_rec.keisyo[0] == 1)
                    zahyou((int)(this.senyou_xxx + add_xxx + 6007), (int)(this.senyou_yyy + add_yyy + 3100), 0, 0);
                else
                    zahyou((int)(this.senyou_xxx + add_xxx + 6007), (int)(this.senyou_yyy + add_yyy + 3100), 0, 0);
                this.m_prnCom.PrnText(g, this.ofx, this.ofy, wstr);

                zahyou((int)(add_xxx + 1847), (int)(add_yyy + 3400), (int)(add_xxx + 6500), (int)(add_yyy + 3400));
                this.m_prnCom.PrnLine(g, this.ofx, this.ofy, this.ofx1, this.ofy1);
            }

            //*************************************************************************************************
            //  見積番号
            //*************************************************************************************************
            wf = 0;
            wf = 3.883f;
            this.m_prnCom.PrnSetFont(g, "ＭＳ 明朝", wf, FontStyle.Regular);
            // The "########" format prints the digits with no leading zeros, and a zero gives an
            // empty string. PadLeft then right-aligns the result in 8 characters, so 1234 becomes
            // four spaces followed by 1234. A number longer than 8 digits is printed in full,
            // because PadLeft never cuts text.
            wstr1 = "お見積番号：" + denno.ToString("########").PadLeft(8, ' ');

            zahyou((int)(add_xxx + 1847), (int)(add_yyy + 3480), 0, 0);
            this.m_prnCom.PrnText(g, this.ofx, this.ofy, wstr1);
            zahyou((int)(add_xxx + 1847), (int)(add_yyy + 3700), (int)(add_xxx + 4247), (int)(add_yyy + 3700));
            this.m_prnCom.PrnLine(g, this.ofx, this.ofy, this.ofx1, this.ofy1);

            //*************************************************************************************************
            //  見積日
            //*************************************************************************************************
            wrk = com.ConvToInt(bf.mtran_rec.ymd);
            // With nkbn 0 the date prints as year-month-day. wrk / 10000 gives the year, (wrk %
            // 10000) / 100 the month and wrk % 100 the day. Any other nkbn prints it in the
            // Japanese era form through ConvertSeiToWa.
            if (this.cf.cntl_rec.nkbn == 0)
            {
                //年月日単位変換作業
                yy = wrk / 10000;
                ws = yy.ToString("####").PadLeft(4, ' ');
                ws = ws + "-";
                yy = (wrk % 10000) / 100;
                // "##" drops leading zeros and PadLeft pads with spaces, so a month of 3 prints as
                // a space and 3 rather than 03.
                ws = ws + yy.ToString("##").PadLeft(2, ' ');
                ws = ws + "-";
                yy = (wrk % 10000) % 100;
                ws = ws + yy.ToString("##").PadLeft(2, ' ');
            }
            else
            {
                wrk1 = 0;
                wrk2 = 0;
                wy = 0;

                // ConvertSeiToWa returns the era name first, then three numbers, which are printed
                // in order as year (年), month (月) and day (日).
                com.ConvertSeiToWa(wrk, ref wstr1,  ref  wrk1,  ref  wrk2,  ref  wy);
                // The era name is trimmed at the end so that it runs straight into the year
                // digits.
                wstr1 = wstr1.TrimEnd();
                ws = wstr1;
                ws = ws + wrk1.ToString("##").PadLeft(2, ' ');
                ws = ws + "年";
                ws = ws + wrk2.ToString("##").PadLeft(2, ' ');
                ws = ws + "月";
                ws = ws + wy.ToString("##").PadLeft(2, ' ');
                ws = ws + "日";
            }

            zahyou((int)(add_xxx + 1847), (int)(add_yyy + 3800), 0, 0);
            wstr1 = "お見積日付：" + ws;
            this.m_prnCom.PrnText(g, this.ofx, this.ofy, wstr1);
            zahyou((int)(add_xxx + 1847), (int)(add_yyy + 4020), (int)(add_xxx + 5300), (int)(add_yyy + 4020));
            this.m_prnCom.PrnLine(g, this.ofx, this.ofy, this.ofx1, this.ofy1);

            // 有効期限が登録されていたら、印字する。

            kigen = bf.mtran_rec.kigen_dya;
            // The expiry line and its underline are drawn only for a positive expiry value. With
            // none, the gap at y 4120 to 4340 stays blank, and the note below still starts at y
            // 4420.
            if (kigen > 0)
            {
                mm = 0;
                dd = 0;
                yy = 0;



                wrk = com.ConvToInt(kigen);

                mm = 0;
                dd = 0;
                yy = 0;

                if (this.cf.cntl_rec.nkbn == 0)
                {
                    //年月日単位変換作業
                    yy = wrk / 10000;
                    ws = yy.ToString("####").PadLeft(4, ' ');
                    ws = ws + "-";
                    yy = (wrk % 10000) / 100;
                    ws = ws + yy.ToString("##").PadLeft(2, ' ');
                    ws = ws + "-";
                    yy = (wrk % 10000) % 100;
                    ws = ws + yy.ToString("##").PadLeft(2, ' ');
                }
                else
                {
                    // The same conversion as for the quote date. Here mm receives the year, dd the
                    // month and yy the day, as the 年, 月 and 日 labels appended below show.
                    com.ConvertSeiToWa(wrk, ref wstr1, ref  mm, ref  dd,ref  yy);

                    wstr1 = wstr1.TrimEnd();
                    ws = wstr1;
                    ws = ws + mm.ToString("##").PadLeft(2, ' ');
                    ws = ws + "年";
                    ws = ws + dd.ToString("##").PadLeft(2, ' ');
                    ws = ws + "月";
                    ws = ws + yy.ToString("##").PadLeft(2, ' ');
                    ws = ws + "日";
                }
                wstr1 = "お見積期限：" + ws;
                zahyou((int)(add_xxx + 1847), (int)(add_yyy + 4120), 0, 0);
                this.m_prnCom.PrnText(g, this.ofx, this.ofy, wstr1);
                zahyou((int)(add_xxx + 1847), (int)(add_yyy + 4340), (int)(add_xxx + 5300), (int)(add_yyy + 4340));
                this.m_prnCom.PrnLine(g, this.ofx, this.ofy, this.ofx1, this.ofy1);
            }
            wf = 0;
            wf = 3.5299997f;
            this.m_prnCom.PrnSetFont(g, "ＭＳ 明朝", wf, FontStyle.Regular);
            // The note text loses trailing spaces before printing, while any leading spaces are
            // kept.
            wstr1 = bf.mtran_rec.syo_moji.TrimEnd();

            zahyou((int)(add_xxx + 1847), (int)(add_yyy + 4420), 0, 0);
            // The text is given an area from the anchor to 60 units right and 30 units down,
            // rather than a single point.
            this.m_prnCom.PrnTextRect(g, this.ofx, this.ofy, this.ofx + 60f, this.ofy + 30f, wstr1);



            // Called after all header drawing, while the colour is still black and the 3.53
            // regular font is still active.
            mitumori_title_A4(g);
            prtfont.Dispose();
            // Leaves inch_g at 280 when the method returns; within this method it was 210 for the
            // grid rules.
            inch_g = 280;
        }

    }
}
