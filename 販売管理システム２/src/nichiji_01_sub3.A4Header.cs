/*
 * Draws the fixed form of one A4 slip page as three copies stacked down the sheet, then writes the
 * current transaction's header values onto each copy. Each copy has a title box with a drop
 * shadow, a customer code box, a customer name box, an issue date, staff and slip number box, an
 * optional stamp box, and an item grid with six item rows and a footer row. Every element is
 * placed by passing coordinates relative to xxx and yyy to zahyou and then drawing at ofx, ofy,
 * ofx1 and ofy1, so each drawing call depends on the zahyou call just before it. Copy cnt is
 * shifted down by v * cnt. Its layout follows cf.kden_rec.nouhin_type[cnt], where type 2 drops the
 * price, amount, remarks and stamp parts in favour of a receipt-stamp area. Ink and tint come from
 * cf.cntl_rec.color_sw, and the values from bf.tokmas_rec and bf.mtran_rec are repeated on every
 * copy.
 */
using System.Windows.Forms;
using System.Drawing;
using ADODB;
using CalsaLio;
using System.Drawing.Drawing2D;

namespace 販売管理システム２
{
    public partial class nichiji_01_sub3 :Form
    {

        /// <summary>
        /// Draws one page's header for all three copies. wk_page is incremented once per call, not
        /// once per copy. page and max_page decide the slip number suffix, basyo and bikou are
        /// printed as they stand, and cf.kden_rec.nouhin_sw decides whether title_A4 also draws on
        /// each copy.
        /// </summary>
        private void header_A4(Graphics g)
        {
            int v, p, i;
            string k, m;
            int cnt;
            int syosi = 0, color_sw = 0;

            // The mapping mode is set before anything is drawn, so every font size and the 0.2
            // fill step below are read in the units this call leaves in force.
            m_prnCom.PrnSetMapMode(g, System.Drawing.GraphicsUnit.Millimeter);
            cnt = 0;
            // v is the vertical gap between copies, so copy 1 starts 5615 below copy 0 and copy 2
            // starts 11230 below it. p is the height of one item row, and the row lines fall at
            // 2499 + 283 * i.
            v = 5615;
            p = 283;
            wk_page++;
            for (cnt = 0; cnt < 3; cnt++)
            {
                // A control value below 2 prints every copy in black and keeps the fixed wording
                // black (syosi 0). A value of 2 or more gives each copy its own ink (copy 0 green,
                // copy 1 blue, copy 2 brown) and sets syosi to 1 so the fixed wording turns blue.
                if (cf.cntl_rec.color_sw < 2) { syosi = 0; color_sw = 0; }
                else
                {
                    syosi = 1;
                    switch (cnt)
                    {
                        case 0: color_sw = 2; break;
                        case 1: color_sw = 1; break;
                        case 2: color_sw = 21; break;
                    }
                }
                // The font is reset at the start of each copy because the previous pass ends with
                // a different text size still set, which is 3.53 or the large 16.944 sample font.
                m_prnCom.PrnSetFont(g, "ＭＳ 明朝", 5.2f, System.Drawing.FontStyle.Regular);
                if (color_sw == 0) m_prnCom.PrnSetColor(Color.Black, Brushes.Black);
                if (color_sw == 1) m_prnCom.PrnSetColor(Color.Blue, Brushes.Blue);
                if (color_sw == 2) m_prnCom.PrnSetColor(Color.Green, Brushes.Green);
                if (color_sw == 21) m_prnCom.PrnSetColor(Color.Brown, Brushes.Brown);
                m_prnCom.PrnSetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid, 0.1f);

                // Control values 1 and 3 add tinted fills behind the header cells, each in a light
                // tint of the copy's ink. With value 1, color_sw stays 0, so none of the tint
                // branches match and the fill is drawn in the black set just above.
                if (cf.cntl_rec.color_sw == 1 || cf.cntl_rec.color_sw == 3)
                {
                    zahyou(xxx + 4040, yyy - 220 + v * cnt, xxx + 5960, yyy + 350 + v * cnt);
                    float en;
                    en = ofx;
                    if (color_sw == 1) m_prnCom.PrnSetColor(Color.Cyan, Brushes.Cyan);
                    if (color_sw == 2) m_prnCom.PrnSetColor(Color.LawnGreen, Brushes.LawnGreen);
                    if (color_sw == 21) m_prnCom.PrnSetColor(Color.NavajoWhite, Brushes.NavajoWhite);
                    m_prnCom.PrnSetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid, 0.1f);
                    // A fill is made by drawing one vertical line every 0.2 units from ofx toward
                    // ofx1. For ofx1 - ofx of 10 this draws about 50 lines, and the loop stops
                    // short of ofx1, leaving the right edge to the outline drawn afterwards.
                    for (; en < (ofx1); en += (float)0.2)
                    {
                        m_prnCom.PrnLine(g, en, ofy, en, ofy1);
                    }
                    m_prnCom.PrnSetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid, 0.1f);
                    // The dark ink is restored here so the outline drawn next stands out against
                    // the pale fill.
                    if (color_sw == 1) m_prnCom.PrnSetColor(Color.Blue, Brushes.Blue);
                    if (color_sw == 2) m_prnCom.PrnSetColor(Color.Green, Brushes.Green);
                    if (color_sw == 21) m_prnCom.PrnSetColor(Color.Brown, Brushes.Brown);
                }
                // Outlines are drawn whether or not a fill was made, so this ink and line style
                // are set again outside the tint branch.
                m_prnCom.PrnSetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid, 0.1f);
                if (color_sw == 1) m_prnCom.PrnSetColor(Color.Blue, Brushes.Blue);
                if (color_sw == 2) m_prnCom.PrnSetColor(Color.Green, Brushes.Green);
                if (color_sw == 21) m_prnCom.PrnSetColor(Color.Brown, Brushes.Brown);

                // The title box is drawn first, then five strokes offset 40 to the right and below
                // it form a drop shadow. These are diagonals at the top-right, bottom-left and
                // bottom-right corners, followed by the bottom edge at 390 and the right edge at
                // 6000.
                zahyou(xxx + 4040, yyy - 220 + v * cnt, xxx + 5960, yyy + 350 + v * cnt);
                m_prnCom.PrnBox(g, ofx, ofy, ofx1 - ofx, ofy1 - ofy);
                zahyou(xxx + 5960, yyy - 220 + v * cnt, xxx + 6000, yyy - 180 + v * cnt);
                m_prnCom.PrnLine(g, ofx, ofy, ofx1, ofy1);
                zahyou(xxx + 4040, yyy + 350 + v * cnt, xxx + 4060, yyy + 390 + v * cnt);
                m_prnCom.PrnLine(g, ofx, ofy, ofx1, ofy1);
                zahyou(xxx + 5960, yyy + 350 + v * cnt, xxx + 6000, yyy + 390 + v * cnt);
                m_prnCom.PrnLine(g, ofx, ofy, ofx1, ofy1);
                zahyou(xxx + 4060, yyy + 390 + v * cnt, xxx + 6000, yyy + 390 + v * cnt);
                m_prnCom.PrnLine(g, ofx, ofy, ofx1, ofy1);
                zahyou(xxx + 6000, yyy - 216 + v * cnt, xxx + 6000, yyy + 390 + v * cnt);
                m_prnCom.PrnLine(g, ofx, ofy, ofx1, ofy1);

                if (cf.cntl_rec.color_sw == 1 || cf.cntl_rec.color_sw == 3)
                {
                    if (color_sw == 1) m_prnCom.PrnSetColor(Color.Cyan, Brushes.Cyan);
                    if (color_sw == 2) m_prnCom.PrnSetColor(Color.LawnGreen, Brushes.LawnGreen);
                    if (color_sw == 21) m_prnCom.PrnSetColor(Color.NavajoWhite, Brushes.NavajoWhite);
                    m_prnCom.PrnSetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid, 0.1f);
                    // Only the left cell of the customer code box (-38 to 1460) is tinted. It
                    // holds the label, while the code value is printed untinted at 1730.
                    zahyou(xxx - 38, yyy + 126 + v * cnt, xxx + 1460, yyy + 456 + v * cnt);
                    float en;
                    en = ofx;
                    for (; en < (ofx1); en += (float)0.2)
                    {
                        m_prnCom.PrnLine(g, en, ofy, en, ofy1);
                    }
                    m_prnCom.PrnSetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid, 0.1f);
                    if (color_sw == 1) m_prnCom.PrnSetColor(Color.Blue, Brushes.Blue);
                    if (color_sw == 2) m_prnCom.PrnSetColor(Color.Green, Brushes.Green);
                    if (color_sw == 21) m_prnCom.PrnSetColor(Color.Brown, Brushes.Brown);
                }
                m_prnCom.PrnSetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid, 0.1f);
                if (color_sw == 1) m_prnCom.PrnSetColor(Color.Blue, Brushes.Blue);
                if (color_sw == 2) m_prnCom.PrnSetColor(Color.Green, Brushes.Green);
                if (color_sw == 21) m_prnCom.PrnSetColor(Color.Brown, Brushes.Brown);
                // The customer code box spans -38 to 2600, and the divider at 1460 separates the
                // label from the value.
                zahyou(xxx - 38, yyy + 126 + v * cnt, xxx + 2600, yyy + 456 + v * cnt);
                m_prnCom.PrnBox(g, ofx, ofy, ofx1 - ofx, ofy1 - ofy);

                zahyou(xxx + 1460, yyy + 126 + v * cnt, xxx + 1460, yyy + 456 + v * cnt);
                m_prnCom.PrnLine(g, ofx, ofy, ofx1, ofy1);
                // The customer name box (576 to 916) has no fill. The name and honorific are
                // printed inside it further down.
                zahyou(xxx - 38, yyy + 576 + v * cnt, xxx + 4198, yyy + 916 + v * cnt);
                m_prnCom.PrnBox(g, ofx, ofy, ofx1 - ofx, ofy1 - ofy);

                if (cf.cntl_rec.color_sw == 1 || cf.cntl_rec.color_sw == 3)
                {
                    if (color_sw == 1) m_prnCom.PrnSetColor(Color.Cyan, Brushes.Cyan);
                    if (color_sw == 2) m_prnCom.PrnSetColor(Color.LawnGreen, Brushes.LawnGreen);
                    if (color_sw == 21) m_prnCom.PrnSetColor(Color.NavajoWhite, Brushes.NavajoWhite);
                    m_prnCom.PrnSetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid, 0.1f);
                    // The label strip 1033 to 1313 holds the issue date, staff and slip number
                    // headings. The values go in the row from 1313 to 1587 below it.
                    zahyou(xxx - 38, yyy + 1033 + v * cnt, xxx + 4198, yyy + 1313 + v * cnt);
                    float en;
                    en = ofx;
                    for (; en < (ofx1); en += (float)0.2)
                    {
                        m_prnCom.PrnLine(g, en, ofy, en, ofy1);
                    }
                    m_prnCom.PrnSetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid, 0.1f);
                    if (color_sw == 1) m_prnCom.PrnSetColor(Color.Blue, Brushes.Blue);
                    if (color_sw == 2) m_prnCom.PrnSetColor(Color.Green, Brushes.Green);
                    if (color_sw == 21) m_prnCom.PrnSetColor(Color.Brown, Brushes.Brown);
                }
                m_prnCom.PrnSetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid, 0.1f);
                if (color_sw == 1) m_prnCom.PrnSetColor(Color.Blue, Brushes.Blue);
                if (color_sw == 2) m_prnCom.PrnSetColor(Color.Green, Brushes.Green);
                if (color_sw == 21) m_prnCom.PrnSetColor(Color.Brown, Brushes.Brown);
                zahyou(xxx - 38, yyy + 1033 + v * cnt, xxx + 4198, yyy + 1587 + v * cnt);
                m_prnCom.PrnBox(g, ofx, ofy, ofx1 - ofx, ofy1 - ofy);
                zahyou(xxx - 38, yyy + 1313 + v * cnt, xxx + 4198, yyy + 1313 + v * cnt);
                m_prnCom.PrnLine(g, ofx, ofy, ofx1, ofy1);
                // Dividers at 2100 and 2901 split the date, staff and slip number cells, and they
                // run through both the label and value rows.
                zahyou(xxx + 2100, yyy + 1033 + v * cnt, xxx + 2100, yyy + 1587 + v * cnt);
                m_prnCom.PrnLine(g, ofx, ofy, ofx1, ofy1);
                zahyou(xxx + 2901, yyy + 1033 + v * cnt, xxx + 2901, yyy + 1587 + v * cnt);
                m_prnCom.PrnLine(g, ofx, ofy, ofx1, ofy1);

                // Every copy except type 2 gets the staff stamp box (4933 to 5727), with its label
                // strip from 567 to 850 tinted in colour modes.
                if (cf.kden_rec.nouhin_type[cnt] != 2)
                {
                    if (cf.cntl_rec.color_sw == 1 || cf.cntl_rec.color_sw == 3)
                    {
                        if (color_sw == 1) m_prnCom.PrnSetColor(Color.Cyan, Brushes.Cyan);
                        if (color_sw == 2) m_prnCom.PrnSetColor(Color.LawnGreen, Brushes.LawnGreen);
                        if (color_sw == 21) m_prnCom.PrnSetColor(Color.NavajoWhite, Brushes.NavajoWhite);
                        m_prnCom.PrnSetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid, 0.1f);
                        zahyou(xxx + 4933, yyy + 567 + v * cnt, xxx + 5727, yyy + 850 + v * cnt);
                        float en;
                        en = ofx;
                        for (; en < (ofx1); en += (float)0.2)
                        {
                            m_prnCom.PrnLine(g, en, ofy, en, ofy1);
                        }
                        m_prnCom.PrnSetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid, 0.1f);
                        if (color_sw == 1) m_prnCom.PrnSetColor(Color.Blue, Brushes.Blue);
                        if (color_sw == 2) m_prnCom.PrnSetColor(Color.Green, Brushes.Green);
                        if (color_sw == 21) m_prnCom.PrnSetColor(Color.Brown, Brushes.Brown);
                    }
                    m_prnCom.PrnSetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid, 0.1f);
                    if (color_sw == 1) m_prnCom.PrnSetColor(Color.Blue, Brushes.Blue);
                    if (color_sw == 2) m_prnCom.PrnSetColor(Color.Green, Brushes.Green);
                    if (color_sw == 21) m_prnCom.PrnSetColor(Color.Brown, Brushes.Brown);
                    zahyou(xxx + 4933, yyy + 567 + v * cnt, xxx + 5727, yyy + 1587 + v * cnt);
                    m_prnCom.PrnBox(g, ofx, ofy, ofx1 - ofx, ofy1 - ofy);
                    zahyou(xxx + 4933, yyy + 850 + v * cnt, xxx + 5727, yyy + 850 + v * cnt);
                    m_prnCom.PrnLine(g, ofx, ofy, ofx1, ofy1);
                }

                if (cf.cntl_rec.color_sw == 1 || cf.cntl_rec.color_sw == 3)
                {
                    if (color_sw == 1) m_prnCom.PrnSetColor(Color.Cyan, Brushes.Cyan);
                    if (color_sw == 2) m_prnCom.PrnSetColor(Color.LawnGreen, Brushes.LawnGreen);
                    if (color_sw == 21) m_prnCom.PrnSetColor(Color.NavajoWhite, Brushes.NavajoWhite);
                    m_prnCom.PrnSetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid, 0.1f);
                    // The grid's heading row (1933 to 2216) is tinted across its full width.
                    zahyou(xxx - 38, yyy + 1933 + v * cnt, xxx + 10500, yyy + 2216 + v * cnt);
                    float en;
                    en = ofx;
                    for (; en < (ofx1); en += (float)0.2)
                    {
                        m_prnCom.PrnLine(g, en, ofy, en, ofy1);
                    }
                    // Only non-receipt copies tint the total cell (7151 to 8572 in the footer
                    // row), since type 2 has no price columns.
                    if (cf.kden_rec.nouhin_type[cnt] != 2)
                    {
                        zahyou(xxx + 7151, yyy + 3914 + v * cnt, xxx + 8572, yyy + 4197 + v * cnt);
                        en = ofx;
                        for (; en < (ofx1); en += (float)0.2)
                        {
                            m_prnCom.PrnLine(g, en, ofy, en, ofy1);
                        }
                    }
                    m_prnCom.PrnSetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid, 0.1f);
                    if (color_sw == 1) m_prnCom.PrnSetColor(Color.Blue, Brushes.Blue);
                    if (color_sw == 2) m_prnCom.PrnSetColor(Color.Green, Brushes.Green);
                    if (color_sw == 21) m_prnCom.PrnSetColor(Color.Brown, Brushes.Brown);
                }
                m_prnCom.PrnSetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid, 0.1f);
                if (color_sw == 1) m_prnCom.PrnSetColor(Color.Blue, Brushes.Blue);
                if (color_sw == 2) m_prnCom.PrnSetColor(Color.Green, Brushes.Green);
                if (color_sw == 21) m_prnCom.PrnSetColor(Color.Brown, Brushes.Brown);
                // The grid outline runs from 1933 to 4197, and the next line closes the heading
                // row at 2216.
                zahyou(xxx - 38, yyy + 1933 + v * cnt, xxx + 10500, yyy + 4197 + v * cnt);
                m_prnCom.PrnBox(g, ofx, ofy, ofx1 - ofx, ofy1 - ofy);
                zahyou(xxx - 38, yyy + 2216 + v * cnt, xxx + 10500, yyy + 2216 + v * cnt);
                m_prnCom.PrnLine(g, ofx, ofy, ofx1, ofy1);
                // For i from 0 to 5 the row lines fall at 2499 through 3914 (2499 + 5 * 283),
                // which gives six item rows, with the last line also topping the footer row.
                // Receipt copies stop these lines at 7151, leaving the right side open under the
                // receipt stamp heading.
                if (cf.kden_rec.nouhin_type[cnt] == 2)
                {
                    for (i = 0; i < 6; i++)
                    {
                        zahyou(xxx - 38, yyy + 2499 + (p * i) + v * cnt, xxx + 7151, yyy + 2499 + (p * i) + v * cnt);
                        m_prnCom.PrnLine(g, ofx, ofy, ofx1, ofy1);
                    }
                }
                else
                {
                    for (i = 0; i < 6; i++)
                    {
                        zahyou(xxx - 38, yyy + 2499 + (p * i) + v * cnt, xxx + 10500, yyy + 2499 + (p * i) + v * cnt);
                        m_prnCom.PrnLine(g, ofx, ofy, ofx1, ofy1);

                    }
                }
                /**********keisen*/
                zahyou(xxx + 328, yyy + 1933 + v * cnt, xxx + 328, yyy + 3914 + v * cnt);
                m_prnCom.PrnLine(g, ofx, ofy, ofx1, ofy1);

                // The columns at 328, 1700, 5508 and 6647 stop at 3914, so the footer row stays
                // open for the delivery place text. The column at 7151 runs down to 4197 to bound
                // the total cell.
                zahyou(xxx + 1700, yyy + 1933 + v * cnt, xxx + 1700, yyy + 3914 + v * cnt);
                m_prnCom.PrnLine(g, ofx, ofy, ofx1, ofy1);

                zahyou(xxx + 5508, yyy + 1933 + v * cnt, xxx + 5508, yyy + 3914 + v * cnt);
                m_prnCom.PrnLine(g, ofx, ofy, ofx1, ofy1);

                zahyou(xxx + 6647, yyy + 1933 + v * cnt, xxx + 6647, yyy + 3914 + v * cnt);
                m_prnCom.PrnLine(g, ofx, ofy, ofx1, ofy1);

                zahyou(xxx + 7151, yyy + 1933 + v * cnt, xxx + 7151, yyy + 4197 + v * cnt);
                m_prnCom.PrnLine(g, ofx, ofy, ofx1, ofy1);

                // Only non-receipt copies get the dividers at 8572 and 9814, which separate unit
                // price, amount and remarks.
                if (cf.kden_rec.nouhin_type[cnt] != 2)
                {
                    zahyou(xxx + 8572, yyy + 1933 + v * cnt, xxx + 8572, yyy + 4197 + v * cnt);
                    m_prnCom.PrnLine(g, ofx, ofy, ofx1, ofy1);
                    zahyou(xxx + 9814, yyy + 1933 + v * cnt, xxx + 9814, yyy + 4197 + v * cnt);
                    m_prnCom.PrnLine(g, ofx, ofy, ofx1, ofy1);
                }
                // title_A4 is given v and cnt, the same values this method uses to offset the
                // copy.
                if (cf.kden_rec.nouhin_sw > 0)
                {
                    title_A4(v, cnt, g);
                }
                m_prnCom.PrnSetFont(g, "ＭＳ 明朝", 5.2f, System.Drawing.FontStyle.Regular);

                m_prnCom.PrnSetColor(Color.Black, Brushes.Black);
                zahyou(xxx + 4040, yyy - 106 + v * cnt, 0, 0);
                m = "";
                // nouhin_type values 0 to 3 pick the title. Any other value leaves m empty, so the
                // box stays blank.
                switch (cf.kden_rec.nouhin_type[cnt])
                {
                    case 0: m = " 納品書(控)"; break;
                    case 1: m = "  納 品 書"; break;
                    case 2: m = "  受 領 書"; break;
                    case 3: m = "  請 求 書"; break;
                }
                m_prnCom.PrnText(g, ofx + (float)1.2, ofy, m);
                float ff = 0;
                ff = 3.1769998f;
                m_prnCom.PrnSetFont(g, "ＭＳ 明朝", ff, System.Drawing.FontStyle.Regular);
                zahyou(xxx + 52, yyy + 196 + v * cnt, 0, 0);
                // The width passed is six and a half times the font size (3.177 * 6.5 ≈ 20.65) for
                // the seven-character label.
                m_prnCom.PrnAveText2(g, ofx, ofy, ff * 6 + ff / 2, "お得意先コード");
                zahyou(xxx + 319, yyy + 1077 + v * cnt, 0, 0);
                m_prnCom.PrnText(g, ofx, ofy, "発    行    日");

                zahyou(xxx + 2240, yyy + 1077 + v * cnt, 0, 0);
                m_prnCom.PrnText(g, ofx, ofy, "担 当");
                zahyou(xxx + 3170, yyy + 1077 + v * cnt, 0, 0);
                m_prnCom.PrnText(g, ofx, ofy, "伝票Ｎｏ");
              
                if (cf.kden_rec.nouhin_type[cnt] != 2)
                {

                    zahyou(xxx + 5020, yyy + 615 + v * cnt, 0, 0);
                    m_prnCom.PrnText(g, ofx, ofy, "担当印");
                }
                // From here the fixed explanatory wording uses syosi, so it prints blue in colour
                // modes and black otherwise.
                if (syosi == 0) m_prnCom.PrnSetColor(Color.Black, Brushes.Black);
                if (syosi == 1) m_prnCom.PrnSetColor(Color.Blue, Brushes.Blue);

                zahyou(xxx + 362, yyy + 1707 + v * cnt, 0, 0);
                // Type 3 copies use the billing sentence, and every other type uses the delivery
                // sentence.
                if (cf.kden_rec.nouhin_type[cnt] == 3)
                    m_prnCom.PrnText(g, ofx, ofy, "下記の通り請求いたします。");
                else
                    m_prnCom.PrnText(g, ofx, ofy, "下記の通り納品いたします。");
                ff = 0;
                ff = 3.5299997f;
                m_prnCom.PrnSetFont(g, "ＭＳ 明朝", ff, System.Drawing.FontStyle.Regular);
                m_prnCom.PrnSetColor(Color.Black, Brushes.Black);
                zahyou(xxx - 12, yyy + 1973 + v * cnt, 0, 0);
                // The heading is given a width of 1.5 times the font size, which is about 5.3 for
                // 3.53.
                m_prnCom.PrnAveText2(g, ofx, ofy, ff + ff / 2, "区分");
                zahyou(xxx + 460, yyy + 1973 + v * cnt, 0, 0);
                m_prnCom.PrnText(g, ofx, ofy, " 品コード");
                zahyou(xxx + 1920, yyy + 1973 + v * cnt, 0, 0);
                m_prnCom.PrnText(g, ofx, ofy, "        品           名");
                zahyou(xxx + 5688, yyy + 1973 + v * cnt, 0, 0);
                m_prnCom.PrnText(g, ofx, ofy, " 数  量");

                zahyou(xxx + 6591, yyy + 1973 + v * cnt, 0, 0);
                m_prnCom.PrnText(g, ofx, ofy, " 単位");

                // Non-receipt copies get the price, amount and remarks headings, the total label
                // in the footer row, and the category legend printed below the grid at 4220.
                if (cf.kden_rec.nouhin_type[cnt] != 2)
                {
                    zahyou(xxx + 7151, yyy + 1973 + v * cnt, 0, 0);
                    m_prnCom.PrnText(g, ofx, ofy, "   単   価");
                    zahyou(xxx + 8700, yyy + 1973 + v * cnt, 0, 0);
                    m_prnCom.PrnText(g, ofx, ofy, " 金   額");
                    zahyou(xxx + 9832, yyy + 1973 + v * cnt, 0, 0);
                    m_prnCom.PrnText(g, ofx, ofy, " 備考");
                    zahyou(xxx + 7200, yyy + 3954 + v * cnt, 0, 0);
                    m_prnCom.PrnText(g, ofx, ofy, "   合   計");

                    if (syosi == 0) m_prnCom.PrnSetColor(Color.Black, Brushes.Black);
                    if (syosi == 1) m_prnCom.PrnSetColor(Color.Blue, Brushes.Blue);
                    k = " 区分 ";
                    k += "  11.現売";
                    k += "  12.掛売";
                    k += "  13.返品";
                    k += "  14.値引";
                    zahyou(xxx - 38, yyy + 4220 + v * cnt, 0, 0);
                    m_prnCom.PrnText(g, ofx, ofy, k);
                }
                else
                {
                    // Receipt copies instead print a single heading over the open area to the
                    // right of 7151.
                    zahyou(xxx + 7151, yyy + 1973 + v * cnt, 0, 0);
                    m_prnCom.PrnText(g, ofx, ofy, "         受    領    印");
                }
                zahyou(xxx - 38, yyy + 3954 + v * cnt, 0, 0);
                m_prnCom.PrnText(g, ofx, ofy, " 納品場所：");
                // Data values are printed in black whatever the colour mode.
                m_prnCom.PrnSetColor(Color.Black, Brushes.Black);

                // The "#####" format prints 0 as an empty string, so code 0 becomes five spaces
                // and 123 becomes "  123". A code of more than five digits is not cut short.
                k = bf.tokmas_rec.code.ToString("#####").PadLeft(5, ' ');
                zahyou(xxx + 1730, yyy + 196 + v * cnt, 0, 0);
                m_prnCom.PrnText(g, ofx, ofy, k);

                // The staff number follows the same rule in three places, so 7 becomes "  7" and 0
                // becomes three spaces.
                k = bf.mtran_rec.tanto.ToString("###").PadLeft(3, ' ');

                zahyou(xxx + 2315, yyy + 1343 + v * cnt, 0, 0);
                m_prnCom.PrnText(g, ofx, ofy, k);

                ff = 0;
                ff = (float)3.883;
                m_prnCom.PrnSetFont(g, "ＭＳ 明朝", ff, System.Drawing.FontStyle.Regular);

                // Spaces are appended so that Substring does not throw for short names.
                // torihiki_sw / 2 sets how many characters are kept, so 60 keeps 30, and a value
                // that exceeds the padded length or is negative throws
                // ArgumentOutOfRangeException.
                k = bf.tokmas_rec.name1 + "                                                                   ";

                k = k.Substring(0, cf.cntl_rec.torihiki_sw / 2);
                zahyou(xxx + 62, yyy + 626 + v * cnt, 0, 0);
                m_prnCom.PrnText(g, ofx, ofy, k);
                k = "";
                // keisyo[0] from 1 to 5 picks one of the control record's honorific strings, and
                // any other value prints an empty string. Value 1 is placed at 3900 and all others
                // at 3700.
                switch (bf.tokmas_rec.keisyo[0])
                {
                    case 1: k = cf.cntl_rec.keisyo1; break;
                    case 2: k = cf.cntl_rec.keisyo2; break;
                    case 3: k = cf.cntl_rec.keisyo3; break;
                    case 4: k = cf.cntl_rec.keisyo4; break;
                    case 5: k = cf.cntl_rec.keisyo5; break;
                }
                if (bf.tokmas_rec.keisyo[0] == 1)
                {
                    zahyou(xxx + 3900, yyy + 626 + v * cnt, 0, 0);
                }
                else
                {
                    zahyou(xxx + 3700, yyy + 626 + v * cnt, 0, 0);
                }
                m_prnCom.PrnText(g, ofx, ofy, k);
                ff = 0;
                ff = 3.1769998f;
                m_prnCom.PrnSetFont(g, "ＭＳ 明朝", ff, System.Drawing.FontStyle.Regular);
                // nkbn 0 passes the four-digit-year pattern to DateString2, and any other value
                // passes the alternative pattern.
                if (cf.cntl_rec.nkbn == 0)
                {
                    k = com.DateString2("YYYY年MM月dd日", bf.mtran_rec.ymd);
                }
                else
                {
                    k = com.DateString2("NGjj年MM月dd日", bf.mtran_rec.ymd);
                }
                zahyou(xxx + 119, yyy + 1343 + v * cnt, 0, 0);
                m_prnCom.PrnText(g, ofx, ofy, k);
                // For a multi-page slip the page number is appended, so denno 4521 on page 2
                // prints "  4521-2" at 3090, which is 200 left of the single-page position to make
                // room for the suffix. Page 0 would format as an empty string and be padded to one
                // space.
                if (max_page > 1)
                {
                    k = bf.mtran_rec.denno.ToString("######").PadLeft(6, ' ');
                    k += "-";
                    k += page.ToString("#").PadLeft(1, ' ');
                    zahyou(xxx + 3090, yyy + 1343 + v * cnt, 0, 0);
                    m_prnCom.PrnText(g, ofx, ofy, k);
                }
                else
                {
                    k = bf.mtran_rec.denno.ToString("######").PadLeft(6, ' ');

                    zahyou(xxx + 3290, yyy + 1343 + v * cnt, 0, 0);
                    m_prnCom.PrnText(g, ofx, ofy, k);
                }
                ff = 0;
                ff = 3.5299997f;
                m_prnCom.PrnSetFont(g, "ＭＳ 明朝", ff, System.Drawing.FontStyle.Regular);
                // The delivery place goes in the footer row to the right of its label, at the same
                // height as the total label.
                zahyou(xxx + 1062, yyy + 3954 + v * cnt, 0, 0);
                m_prnCom.PrnText(g, ofx, ofy, basyo);

                // Only when KAISYA is 2 is bikou printed. Non-receipt copies print it at 4486
                // because 4220 already holds the category legend, while receipt copies have no
                // legend and use 4220.
                if (cf.KAISYA == 2)
                {
                    if (cf.kden_rec.nouhin_type[cnt] != 2)
                    {
                        zahyou(xxx + 50, yyy + 4486 + v * cnt, 0, 0);
                        m_prnCom.PrnText(g, ofx, ofy, bikou);
                    }
                    else
                    {
                        zahyou(xxx + 50, yyy + 4220 + v * cnt, 0, 0);
                        m_prnCom.PrnText(g, ofx, ofy, bikou);
                    }
                }

                // RAN_SW 2 overlays a large sample mark on every copy, drawn over the item grid at
                // 3500, 2100.
                if (cf.RAN_SW == 2)
                {
                    ff = 0;
                    ff = (float)16.944;
                    m_prnCom.PrnSetFont(g, "ＭＳ 明朝", ff, System.Drawing.FontStyle.Regular);
                    zahyou(xxx + 3500, yyy + 2100 + v * cnt, 0, 0);
                    m_prnCom.PrnText(g, ofx, ofy, "見 本");
                }
            }
        }
    }
}
