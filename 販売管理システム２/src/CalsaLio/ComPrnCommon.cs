/*
 * Wraps System.Drawing printing for report code. PrnInit_main sets the document name, orientation
 * and paper on a PrintDocument, marks the instance ready, and installs a default font, black
 * colour and solid pen. The print-page handler then passes its Graphics to the drawing methods,
 * which read that shared font, brush and pen. Most drawing and setting methods return false, or an
 * empty size, until PrnInit has run. PrnSetMapMode should come before PrnSetFont(Graphics, ...),
 * and PrnSetColor before PrnSetLineStyle. The same instance also offers rounding helpers that work
 * through double, and conversion helpers that return 0 or an empty string instead of throwing.
 */
using System;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using ADODB;

namespace CalsaLio
{
    /// <summary>
    /// Clsコモン。
    /// (プリント関数用)
    /// Ver1.00  09/02/26
    /// </summary>
    public class ComPrnCommon
    {
        #region 定義

        /// <summary>
        /// アタッチモード列挙型
        /// </summary>
        public enum AttachMode : int
        {
            Left,       //左揃え
            Center,     //中央
            Right       //右揃え
        }

        #endregion

        #region 宣言
        
        /// <summary>
        /// プリンタ初期化済み
        /// </summary>
        private bool m_prnInit;

        /// <summary>
        /// 座標の補正係数１
        /// </summary>
        private float m_fOR = 6;

        /// <summary>
        /// 印刷 フォント
        /// </summary>
        private System.Drawing.Font m_prnFont;

        /// <summary>
        /// 印刷　色
        /// </summary>
        private System.Drawing.Color m_prnColor;

        /// <summary>
        /// 印刷　色（テキスト用）
        /// </summary>
        private System.Drawing.Brush m_prnBrush;

        /// <summary>
        /// 印刷　線（描画用）
        /// </summary>
        private System.Drawing.Pen m_prnPen;
        
        /// <summary>　
        /// 線種（間）
        /// </summary>
        public float[] m_flDash = new float[] { 10f, 8f };

        /// <summary>
        /// 線種（点線）
        /// </summary>
        public float[] m_flDot = new float[] { 2f, 2f };

        /// <summary>
        /// 線種（一点鎖線）
        /// </summary>
        public float[] m_flDashDot = new float[] { 10f, 8f, 2f, 8f };

        /// <summary>
        /// 線種（二点鎖線）
        /// </summary>
        public float[] m_flDashDotDot = new float[] { 10f, 4f, 2f, 4f, 2f, 4f };

        /// <summary>
        /// 任意サイズの用紙はCustomで設定します
        /// </summary>
        private System.Drawing.Printing.PaperSize m_Custom;

        /// <summary>
        /// Mono（libgdiplus）で動作中
        /// </summary>
        private static readonly bool m_mono = Type.GetType("Mono.Runtime") != null;
        #endregion

        #region 初期設定
        /// <summary>
        /// 印刷用設定
        /// </summary>
        /// <param name="pDoc">プリントドキュメント</param>
        /// <param name="strDocTitle">ドキュメント設定</param>
        /// <param name="PaperSize">用紙設定</param>
        /// <param name="bDirection">方向設定</param>
        public void PrnInit(PrintDocument pDoc, string strDocTitle, System.Drawing.Printing.PaperKind PaperSize, bool bDirection)
        {
            // Picks a paper from the printer's own list by kind. The zero width and height are
            // ignored here because only the Custom path reads them.
            PrnInit_main(pDoc, strDocTitle, PaperSize, bDirection, 0, 0);
        }
        /// <summary>
        /// Builds a paper of the given width and height. System.Drawing's PaperSize takes these in
        /// hundredths of an inch, so 827 by 1169 is about A4.
        /// </summary>
        public void PrnInit(PrintDocument pDoc, string strDocTitle, bool bDirection, int nPaperWidth, int nPaperHeight)
        {
            PrnInit_main(pDoc, strDocTitle, System.Drawing.Printing.PaperKind.Custom, bDirection, nPaperWidth, nPaperHeight);
        }
        public void PrnInit_main(PrintDocument pDoc, string strDocTitle, System.Drawing.Printing.PaperKind PaperSize, 
            bool bDirection, int nPaperWidth, int nPaperHeight)
        {
            // iPaper rises in step with iCnt, so the index found is the position in psSizes.
            // iTgtPaper stays -1 when nothing matches.
            int iPaper = 0;
            int iTgtPaper = -1;

            //ドキュメント名
            pDoc.DocumentName = strDocTitle;

            //印刷の向き(縦/横)
            pDoc.DefaultPageSettings.Landscape = bDirection;

            //用紙の選択
            System.Drawing.Printing.PrinterSettings.PaperSizeCollection psSizes = pDoc.PrinterSettings.PaperSizes;

            //Custom以外の場合、プリンタの用紙一覧から一致する用紙を検索します
            if (PaperSize != System.Drawing.Printing.PaperKind.Custom)
            {
                // The first entry whose Kind equals the request wins, so a printer listing the
                // same kind twice gives the earlier one.
                for (int iCnt = 0; iCnt < psSizes.Count; iCnt++)
                {
                    if (psSizes[iCnt].Kind == PaperSize)
                    {
                        iTgtPaper = iPaper;
                        break;
                    }
                    // Only reached for entries that did not match, so iPaper equals iCnt whenever
                    // the break is taken.
                    iPaper++;
                }
            }
            //用紙　Customの場合
            if (PaperSize == System.Drawing.Printing.PaperKind.Custom)
            {
                // The name is only a label. The size is the caller's width and height as passed,
                // and this object is kept in m_Custom.
                m_Custom = new System.Drawing.Printing.PaperSize("CustomSetting", nPaperWidth, nPaperHeight);
                pDoc.DefaultPageSettings.PaperSize = m_Custom;
            }
            else if (iTgtPaper >= 0)
            {
                pDoc.DefaultPageSettings.PaperSize = psSizes[iTgtPaper];
            }
            // Set before the defaults below, because PrnSetFont, PrnSetColor and PrnSetLineStyle
            // all return false while this flag is false.
            m_prnInit = true;

            //フォント
            PrnSetFont("ＭＳ 明朝", 10, System.Drawing.FontStyle.Regular);

            //色
            PrnSetColor(Color.Black, Brushes.Black);

            //線種
            PrnSetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid, 0.2f);
        }

        /// <summary>
        /// 用紙RECTを得る
        /// </summary>
        /// <param name="pDoc">プリントドキュメント</param>
        /// <returns>用紙RECT</returns>
        public Rectangle PrnGetPaperRectangle(PrintDocument pDoc)
        {
            // Returns an empty rectangle until PrnInit has run. After that it returns the paper
            // bounds in hundredths of an inch, with width and height swapped for landscape.
            if (!m_prnInit)
            {
                return new Rectangle(0, 0, 0, 0);    //エラー
            }
            return pDoc.DefaultPageSettings.Bounds;
        }

        /// <summary>
        /// 印刷エリアRECTを得る
        /// </summary>
        /// <param name="pDoc"></param>
        /// <returns></returns>
        public RectangleF PrnGetPageRectangle(PrintDocument pDoc)
        {
            // Empty until PrnInit has run. After that it returns the printable area the printer
            // reports, in hundredths of an inch.
            if (!m_prnInit)
            {
                return new Rectangle(0, 0, 0, 0);    //エラー
            }
            return pDoc.DefaultPageSettings.PrintableArea;
        }

        /// <summary>
        /// 用紙に対する単位の設定
        /// </summary>
        /// <param name="oGrf">Grfインスタンス</param>
        /// <param name="oGraphicsUnit">単位</param>
        public bool PrnSetMapMode(Graphics oGrf, GraphicsUnit oGraphicsUnit)
        {
            if (!m_prnInit)
            {
                return false;
            }
            // Delegates to SetPageUnit so that every caller gets the same Mono scaling. Before
            // PrnInit it returns false and leaves the Graphics untouched.
            SetPageUnit(oGrf, oGraphicsUnit);
            return true;
        }

        /// <summary>
        /// Under Mono, libgdiplus's DrawString does not convert its position from the page unit (a
        /// printed page takes it as points), so millimetres are drawn as points scaled by 72/25.4.
        /// The scale is set once per Graphics and the unit inside a container (which starts with
        /// the unit Display), so that ResetTransform keeps the scale.
        /// </summary>
        internal static void SetPageUnit(Graphics oGrf, GraphicsUnit oGraphicsUnit)
        {
            // Non-millimetre units, and any unit when not on Mono, are set directly. On Mono, a
            // Graphics already in points is left alone, so a second call on the same page does not
            // multiply the scale. One millimetre maps to about 2.835 points.
            if (oGraphicsUnit != GraphicsUnit.Millimeter || !m_mono)
            {
                oGrf.PageUnit = oGraphicsUnit;
            }
            else if (oGrf.PageUnit != GraphicsUnit.Point)
            {
                oGrf.ScaleTransform(72 / 25.4F, 72 / 25.4F);
                // The container opens after the scale, so the scale belongs to the outer state and
                // the inner transform starts as identity.
                oGrf.BeginContainer();
                oGrf.PageUnit = GraphicsUnit.Point;
            }
        }

        /// <summary>
        /// The unit that print fonts are built in: the page unit, but pixels in SetPageUnit's points
        /// under Mono, where libgdiplus turns a font size in points into pixels at 96 to the inch,
        /// which a printed page draws as points (72 to the inch), a third too large.
        /// </summary>
        internal static GraphicsUnit FontUnit(Graphics oGrf)
        {
            // Example under Mono after a millimetre call: the page unit is Point, so a size 4 font
            // is built in pixels. Everywhere else the font uses the page unit itself, so 4 means 4
            // mm once the page is in millimetres.
            return m_mono && oGrf.PageUnit == GraphicsUnit.Point ? GraphicsUnit.Pixel : oGrf.PageUnit;
        }

        /// <summary>
        /// 印刷フォント設定
        /// </summary>
        /// <param name="oGrf">Grfインスタンス</param>
        /// <param name="strFontFaceName">フォント名</param>
        /// <param name="fSize">フォントサイズ</param>
        /// <param name="oFontStyle">フォントスタイル</param>
        public bool PrnSetFont(Graphics oGrf, string strFontFaceName, float fSize, FontStyle oFontStyle)
        {
            // Before PrnInit nothing changes and the previous font stays in use.
            if (!m_prnInit)
            {
                return false;
            }
            //以前のフォントを破棄
            if (m_prnFont != null)
            {
                // The old font is disposed before the new one is built, including a font handed in
                // through PrnSetFont(Font). The new font's size is read in FontUnit's unit, so set
                // the page unit first.
                m_prnFont.Dispose();
            }
            //フォント生成
            m_prnFont = new Font(strFontFaceName, fSize, oFontStyle, FontUnit(oGrf));
            return true;
        }

        /// <summary>
        /// 印刷フォント設定
        /// </summary>
        /// <param name="strFontFaceName">フォント名</param>
        /// <param name="fSize">フォントサイズ</param>
        /// <param name="oFontStyle">フォントスタイル</param>
        private bool PrnSetFont(string strFontFaceName, float fSize, FontStyle oFontStyle)
        {
            if (!m_prnInit)
            {
                return false;
            }
            //以前のフォントを破棄
            if (m_prnFont != null)
            {
                // Same disposal rule. The new font then takes the size in points.
                m_prnFont.Dispose();
            }
            //フォント生成
            m_prnFont = new Font(strFontFaceName, fSize, oFontStyle);
            return true;
        }

        /// <summary>
        /// 印刷フォント設定
        /// </summary>
        /// <param name="font">フォント</param>
        private bool PrnSetFont(Font font)
        {
            if (!m_prnInit)
            {
                return false;
            }
            // The given font is stored without disposing the one it replaces. The next name-based
            // PrnSetFont call on this instance disposes it.
            m_prnFont = font;
            return true;
        }

        /// <summary>
        /// 印刷色設定
        /// </summary>
        /// <param name="oColor">線色</param>
        /// <param name="oBrsColor">文字色</param>
        public bool PrnSetColor(Color oColor, Brush oBrsColor)
        {
            if (!m_prnInit)
            {
                return false;
            }
            // The colour only reaches a pen at the next PrnSetLineStyle or PrnSetLineStyle2 call,
            // so the current pen keeps its old colour. The brush is stored as given and used for
            // all text.
            m_prnColor = oColor;
            m_prnBrush = oBrsColor;
            return true;
        }

        /// <summary>
        /// 印刷色設定
        /// </summary>
        /// <param name="oColor">線色</param>
        /// <param name="oBrsColor">文字色</param>
        public bool PrnSetColor(Color oColor, SolidBrush oBrsColor)
        {
            if (!m_prnInit)
            {
                return false;
            }
            // Same as the Brush overload. A SolidBrush argument selects this one.
            m_prnColor = oColor;
            m_prnBrush = oBrsColor;
            return true;
        }

        /// <summary>
        /// 線種設定
        /// </summary>
        /// <param name="oLineStyle">線種</param>
        /// <param name="fThickness">線太さ</param>
        public bool PrnSetLineStyle(System.Drawing.Drawing2D.DashStyle oLineStyle, float fThickness)
        {
            if (!m_prnInit)
            {
                return false;
            }

            //以前のペンを破棄
            if (m_prnPen != null)
            {
                // Disposing first keeps one live pen per instance. Lines already drawn are
                // unaffected.
                m_prnPen.Dispose();
            }

            //初期化
            m_prnPen = new Pen(m_prnColor, fThickness);

            //線種
            switch (oLineStyle)
            {
                // Solid passes straight through. Dash, Dot, DashDot and DashDotDot become Custom
                // with the matching public array, whose lengths GDI+ multiplies by the pen width.
                // So the 10,8 dash on a 0.2 pen draws dashes of 2 and gaps of 1.6.
                case System.Drawing.Drawing2D.DashStyle.Solid:
                    m_prnPen.DashStyle = oLineStyle;
                    break;
                case System.Drawing.Drawing2D.DashStyle.Dash:
                    m_prnPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                    m_prnPen.DashPattern = m_flDash;
                    break;
                case System.Drawing.Drawing2D.DashStyle.Dot:
                    m_prnPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                    m_prnPen.DashPattern = m_flDot;
                    break;
                case System.Drawing.Drawing2D.DashStyle.DashDot:
                    m_prnPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                    m_prnPen.DashPattern = m_flDashDot;
                    break;
                case System.Drawing.Drawing2D.DashStyle.DashDotDot:
                    m_prnPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                    m_prnPen.DashPattern = m_flDashDotDot;
                    break;
                // Custom keeps whatever DashPattern the new pen already has; no array is assigned
                // here.
                case System.Drawing.Drawing2D.DashStyle.Custom:
                    m_prnPen.DashStyle = oLineStyle;
                    break;
            }
            return true;
        }

        /// <summary>
        /// Works like PrnSetLineStyle, but the caller's pattern replaces the built-in arrays for
        /// all four patterned styles. The style passed therefore only chooses between solid, custom
        /// and patterned.
        /// </summary>
        public bool PrnSetLineStyle2(System.Drawing.Drawing2D.DashStyle oLineStyle, float fThickness,float[] fPatton)
        {
            if (!m_prnInit)
            {
                return false;
            }

            //以前のペンを破棄
            if (m_prnPen != null)
            {
                m_prnPen.Dispose();
            }

            //初期化
            m_prnPen = new Pen(m_prnColor, fThickness);

            //線種
            switch (oLineStyle)
            {
                case System.Drawing.Drawing2D.DashStyle.Solid:
                    m_prnPen.DashStyle = oLineStyle;
                    break;
                case System.Drawing.Drawing2D.DashStyle.Dash:
                    m_prnPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                    m_prnPen.DashPattern = fPatton;
                    break;
                case System.Drawing.Drawing2D.DashStyle.Dot:
                    m_prnPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                    m_prnPen.DashPattern = fPatton;
                    break;
                case System.Drawing.Drawing2D.DashStyle.DashDot:
                    m_prnPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                    m_prnPen.DashPattern = fPatton;
                    break;
                case System.Drawing.Drawing2D.DashStyle.DashDotDot:
                    m_prnPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                    m_prnPen.DashPattern = fPatton;
                    break;
                case System.Drawing.Drawing2D.DashStyle.Custom:
                    m_prnPen.DashStyle = oLineStyle;
                    break;
            }
            return true;

        }
        #endregion

        #region プリントメソッド

        /// <summary>
        /// 文字のサイズを得る
        /// </summary>
        /// <returns>Size</returns>
        public SizeF PrnGetCharSize()
        {
            // Estimates rather than measures. Height is the font size and width is half of it, in
            // the font's unit, so a size 10 font gives 10 by 5. Before PrnInit it returns 0 by 0.
            SizeF fSize = new SizeF(0, 0);
            if (!m_prnInit)
            {
                return fSize;      //エラー
            }
            fSize.Height = m_prnFont.Size;
            fSize.Width = m_prnFont.Size / 2;
            return fSize;
        }

        /// <summary>
        /// 文字列のサイズを得る
        /// </summary>
        /// <param name="oGrf"></param>
        /// <param name="strText"></param>
        /// <returns></returns>
        public SizeF PrnGetTextSize(Graphics oGrf, string strText)
        {
            SizeF fSize = new Size(0, 0);
            if (!m_prnInit)
            {
                return fSize;      //エラー
            }

            // TextRenderer measures with GDI on the Graphics' device. It returns whole-number
            // device sizes that include its default side padding, not sizes in the page unit.
            fSize = TextRenderer.MeasureText(oGrf, strText, m_prnFont);

            return fSize;
        }

        /// <summary>
        /// テキスト印刷
        /// </summary>
        /// <param name="oGrf">Grfインスタンス</param>
        /// <param name="fX">座標X軸</param>
        /// <param name="fY">座標Y軸</param>
        /// <param name="strText">テキスト</param>
        public bool PrnText(Graphics oGrf, float fX, float fY, string strText)
        {
            // The default left-aligned form.
            return PrnText(oGrf, fX, fY, strText, false);
        }

        /// <summary>
        /// テキスト印刷
        /// </summary>
        /// <param name="oGrf">Grfインスタンス</param>
        /// <param name="fX">座標X軸</param>
        /// <param name="fY">座標Y軸</param>
        /// <param name="strText">テキスト</param>
        /// <param name="bType">アライメント（０：Left（デフォルト）１：Right）</param>
        public bool PrnText(Graphics oGrf, float fX, float fY, string strText,bool bType)
        {
            if (!m_prnInit)
            {
                return false;
            }

            // When bType is true, StringAlignment.Far makes the given x the right end of the text.
            // Otherwise x is its left end.
            if (bType)
            {
                //コントロールなどに文字をセンタリングなどで配置する
                StringFormat sf = new StringFormat();

                //右寄せでの配置
                sf.Alignment = StringAlignment.Far;

                // Both branches move x left by the font size divided by m_fOR (6), so a size 12
                // font starts 2 units left of fX.
                oGrf.DrawString(strText, m_prnFont, m_prnBrush, fX - (m_prnFont.Size / m_fOR), fY, sf);
            }
            else
            {
                oGrf.DrawString(strText, m_prnFont, m_prnBrush, fX - (m_prnFont.Size / m_fOR), fY);
            }
            return true;
        }

        /// <summary>
        /// 文字の高さ幅を平均して文字を印刷
        /// ２段階で高さを平均して印刷
        /// </summary>
        /// <param name="oGrf">印刷イベントから取得したGraphicsをセットすること</param>
        /// <param name="fX"></param>
        /// <param name="fY"></param>
        /// <param name="fWidth">印刷幅</param>
        /// <param name="strText">印刷文字</param>
        public bool PrnAveText2(Graphics oGrf, float fX, float fY, float fWidth, string strText)
        {
            // An empty string returns false and draws nothing.
            if (strText.Length <= 0)
            {
                return false;
            }
            float fSize = m_prnFont.Size;
            string[] ary = new string[strText.Length];
            int[] aryLen = new int[strText.Length];

            //文字数分の文字列を一つづつ配列に格納
            for (int i = 0; i < strText.Length; i++)
            {
                // Splits the text into one string per UTF-16 unit; each one is drawn separately
                // later.
                ary[i] = strText.Substring(i, 1);
            }
            //テキストのバイト時を取得
            System.Text.Encoding en = System.Text.Encoding.GetEncoding("Shift_JIS");

            //取得バイト数を配列に格納
            for (int i = 0; i < strText.Length; i++)
            {
                // The Shift_JIS byte length classes each character: 1 byte counts as half width, 2
                // bytes as full width.
                aryLen[i] = en.GetByteCount(ary[i]);
            }
            //印刷する文字列の大きさ
            float fTextHeight = 0;
            // Nominal width is half the font size per 1-byte character and the full size per
            // 2-byte character. Two 1-byte characters plus one 2-byte character at size 10 give 5
            // + 5 + 10 = 20.
            for (int i = 0; i < strText.Length; i++)
            {
                if (aryLen[i] == 1) fTextHeight = fTextHeight + (fSize / 2);
                if (aryLen[i] == 2) fTextHeight = fTextHeight + fSize;
            }
            //高さを平均するために印刷する文字列の大きさ＞印刷幅を判定
            bool isHeightAverage = true;
            // Text wider than fWidth takes the squeezing path below; text that fits takes the
            // spreading path.
            if ((decimal)fWidth < (decimal)fTextHeight)
            {
                isHeightAverage = true;
            }
            else if ((decimal)fWidth >= (decimal)fTextHeight)
            {
                isHeightAverage = false;
            }

            float fY1 = 0;
            float fY2 = 0;
            float fX2 = 0;
            // Ratio of available width to nominal width: below 1 the text is squeezed, at 1 or
            // more it is spread.
            float fMargenOffcet = fWidth / fTextHeight;
            float fModifyMargenCorrection = 0;
            // m_fOR * 2 is 12, so characters shift left by the font size divided by 12, half the
            // shift PrnText uses.
            float fModifyWidth = m_fOR * 2;

            if (isHeightAverage)
            {
                // Squeeze example: width 15 for a nominal 20 gives 0.75. When the last character
                // is 1-byte, the factor drops a little more. At size 10 the correction is 10/12,
                // giving 0.75 * 15 / 15.83, about 0.71.
                fMargenOffcet = fWidth / fTextHeight;
                if (aryLen[strText.Length - 1] == 1)
                {
                    fModifyMargenCorrection = m_prnFont.Size / fModifyWidth;
                    fMargenOffcet = fMargenOffcet * fWidth / (fWidth + fModifyMargenCorrection);
                }
                // Only x is scaled, so characters get narrower but keep their height. Every x
                // passed while the scale is on is divided by the factor so that it lands where
                // intended on the page.
                oGrf.ScaleTransform(fMargenOffcet, 1);
                for (int i = 0; i < strText.Length; i++)
                {
                    oGrf.DrawString(ary[i], m_prnFont, m_prnBrush, (fX + fX2 - (m_prnFont.Size / fModifyWidth)) / fMargenOffcet, fY);
                    if (aryLen[i] == 1)
                    {
                        fY2 = fY2 + (fSize / 2);
                    }
                    if (aryLen[i] == 2)
                    {
                        fY2 = fY2 + fSize;
                    }
                    // fX2 is the running nominal width times the factor, since fY1 stays 0. With
                    // factor 0.75 at size 10, the character after a 1-byte one starts 3.75 further
                    // right.
                    fX2 = fY2 * (fMargenOffcet - fY1);
                }
                // Clears the horizontal scale, and with it any other transform the caller had set
                // on this Graphics within the current container.
                oGrf.ResetTransform();
            }
            else
            {
                fMargenOffcet = fWidth / fTextHeight;
                if (aryLen[strText.Length - 1] == 1)
                {
                    fModifyMargenCorrection = (fMargenOffcet - 1) * fSize / 4;
                }
                if (aryLen[strText.Length - 1] == 2)
                {
                    fModifyMargenCorrection = (fMargenOffcet - 1) * fSize;
                }
                // Spread example: width 30 for a nominal 20 gives 1.5. A 2-byte last character
                // makes the correction (1.5 - 1) * 10 = 5 and the factor 1.5 * 30 / 25 = 1.8.
                // Characters after two 1-byte ones then start 9 and 18 to the right, and a 10-wide
                // last one ends near 28.
                fMargenOffcet = fMargenOffcet * fWidth / (fWidth - fModifyMargenCorrection);
                for (int i = 0; i < strText.Length; i++)
                {
                    // No scaling on this path: characters keep their natural width and only their
                    // starting points move apart.
                    oGrf.DrawString(ary[i], m_prnFont, m_prnBrush, fX + fX2 - (m_prnFont.Size / fModifyWidth), fY);
                    if (aryLen[i] == 1)
                    {
                        fY2 = fY2 + (fSize / 2);
                    }
                    if (aryLen[i] == 2)
                    {
                        fY2 = fY2 + fSize;
                    }
                    fX2 = fY2 * (fMargenOffcet + fY1);
                }

            }
            return true;
        }


        /// <summary>
        /// 文字の高さ幅を平均して文字を印刷
        /// </summary>
        /// <param name="oGrf"></param>
        /// <param name="fX"></param>
        /// <param name="fY"></param>
        /// <param name="fWidth"></param>
        /// <param name="strText"></param>
        /// <returns></returns>
        public bool PrnAveText1(Graphics oGrf, float fX, float fY, float fWidth, string strText)
        {
            int i;
            float fMagenAscent = (float)(1);
            if (!m_prnInit)
            {
                return false;
            }

            if (strText.Length <= 0)
            {
                return false;
            }

            //倍率決定
            double dblZoom = oGrf.DpiX / 25.4;
            float fMargen;

            //印刷サイズ
            SizeF fSize = new SizeF(0, 0);

            //文字サイズ
            SizeF fCharSize = PrnGetCharSize();
            fSize.Width = 0;
            fSize.Height = fCharSize.Height;
            // 文字数分繰り返し

            for (i = 0; i < strText.Length; i++)
            {
                // Each character is measured alone. Half its measured height is taken off the
                // width, and the ratio of what remains to the height decides its class. Because
                // the ratio has no unit, the pixel measure affects only the class, not the
                // positions.
                SizeF fText = PrnGetTextSize(oGrf, strText.Substring(i, 1));	//文字サイズ
                fText.Width = fText.Width - (fText.Height / 2);
                fMargen = fText.Width / fText.Height;
                // Below 0.9 the character counts as half the font size. Otherwise it counts as
                // half the font size times twice the ratio, so a ratio of 1 counts the full font
                // size.
                if ((fText.Width / fText.Height) < 0.9)
                {
                    fSize.Width = fSize.Width + fCharSize.Width;			// 文字幅
                }
                else
                {
                    fSize.Width = fSize.Width + (fCharSize.Width * fMargen * 2);			// 文字幅
                }
            }

            //印刷サイズ
            float fRemain = fWidth - fSize.Width;

            // 入りきっていなかったらスケールを変更
            if (fRemain <= 0)
            {
                // Overflow: the whole string is drawn once, squeezed by width / (total + 0.4 ×
                // font size). A total of 20 at size 10 into width 18 gives 18 / 24 = 0.75, leaving
                // space beyond the estimated width.
                fMagenAscent = fWidth / (fSize.Width + (fCharSize.Height * 0.4F));
                oGrf.ScaleTransform(fMagenAscent, 1);
                // x is divided by the factor so the text still starts at fX on the page.
                oGrf.DrawString(strText, m_prnFont, m_prnBrush, fX / fMagenAscent, fY);
                oGrf.ResetTransform();
            }
            else
            {
                //20071101 width size from magen size check
                if (strText.Length > 1)
                {
                    float fX2 = (float)0.0;
                    //余裕を均等割当
                    fRemain = fRemain / (strText.Length - 1);
                    for (i = 0; i < strText.Length; i++)
                    {
                        // Each character is drawn 0.2 × font size left of its slot. The slot then
                        // advances by the character's counted width plus the gap share.
                        oGrf.DrawString(strText.Substring(i, 1), m_prnFont, m_prnBrush, fX + fX2 - (fCharSize.Width * 0.4F), fY);

                        //次の文字座標を求める
                        SizeF fText = PrnGetTextSize(oGrf, strText.Substring(i, 1));
                        fText.Width = fText.Width - (fText.Height / 2);
                        fMargen = fText.Width / fText.Height;

                        // Uses the same 0.9 rule as the measuring loop, so the advances add up to
                        // the counted width plus all gap shares.
                        if ((fText.Width / fText.Height) < 0.9)
                        {
                            fX2 = fX2 + fCharSize.Width + fRemain;
                        }
                        else
                        {
                            fX2 = fX2 + (fCharSize.Width * fMargen * 2) + fRemain;
                        }
                    }
                }
                else
                {
                    // A single character is placed half the spare width in from fX, centring it on
                    // the estimated width.
                    fRemain = fRemain / 2;
                    oGrf.DrawString(strText, m_prnFont, m_prnBrush, fX + fRemain, fY);
                }
            }
            return true;
        }

        /// <summary>
        /// 余裕がある場合、均等割

        /// </summary>
        /// <param name="oGrf"></param>
        /// <param name="fX"></param>
        /// <param name="fY"></param>
        /// <param name="fWidth"></param>
        /// <param name="strText"></param>
        /// <returns></returns>
        public bool PrnAveText(Graphics oGrf, float fX, float fY, float fWidth, string strText)
        {
            int i;
            float fMagenAscent = (float)(1);
            if (!m_prnInit)
            {
                return false;
            }

            if (strText.Length <= 0)
            {
                return false;
            }

            //倍率決定
            double dblZoom = oGrf.DpiX / 25.4;

            //印刷サイズ
            SizeF fSize = new SizeF(0, 0);

            //文字サイズ
            SizeF fCharSize = PrnGetCharSize();

            fSize.Width = 0;
            fSize.Height = fCharSize.Height;

            // 文字数分繰り返し
            for (i = 0; i < strText.Length; i++)
            {
                SizeF fText = PrnGetTextSize(oGrf, strText.Substring(i, 1));	//文字サイズ
                fText.Width = fText.Width - (fText.Height / 2);
                // Same as PrnAveText1, except that a character with ratio 0.6 or more counts
                // exactly the full font size instead of a value scaled by its ratio.
                if ((fText.Width / fText.Height) < 0.6)
                {
                    fSize.Width = fSize.Width + fCharSize.Width;			// 文字幅
                }
                else
                {
                    fSize.Width = fSize.Width + (fCharSize.Width * 2);			// 文字幅
                }
            }

            // 余白を取る
            float fRemain = fWidth - fSize.Width;

            // 入りきっていなかったらスケールを変更
            if (fRemain <= 0)
            {
                // Overflow leaves a wider margin of 0.8 × font size. A total of 20 at size 10 into
                // width 18 gives 18 / 28, about 0.64.
                fMagenAscent = fWidth / (fSize.Width + (fCharSize.Height * 0.8F));
                oGrf.ScaleTransform(fMagenAscent, 1);
                oGrf.DrawString(strText, m_prnFont, m_prnBrush, fX / fMagenAscent, fY);
                oGrf.ResetTransform();
            }
            else
            {
                //20071101 width size from magen size check
                if (strText.Length > 1)
                {
                    float fX2 = (float)0.0;
                    //余裕を均等割当
                    fRemain = fRemain / (strText.Length - 1);
                    for (i = 0; i < strText.Length; i++)
                    {
                        oGrf.DrawString(strText.Substring(i, 1), m_prnFont, m_prnBrush, fX + fX2 - (fCharSize.Width * 0.4F), fY);

                        //次の文字座標を求める
                        SizeF fText = PrnGetTextSize(oGrf, strText.Substring(i, 1));
                        fText.Width = fText.Width - (fText.Height / 2);

                        if ((fText.Width / fText.Height) < 0.6)
                        {
                            fX2 = fX2 + fCharSize.Width + fRemain;
                        }
                        else
                        {
                            fX2 = fX2 + (fCharSize.Width * 2) + fRemain;
                        }
                    }
                }
                else
                {
                    // A single character is placed half the spare width in from fX.
                    fRemain = fRemain / 2;
                    oGrf.DrawString(strText, m_prnFont, m_prnBrush, fX + fRemain, fY);
                }
            }
            return true;
        }

        /// <summary>
        /// テキスト印刷
        /// </summary>
        /// <param name="pDoc">プリントドキュメントインスタンス</param>
        /// <param name="oGrf">Grfインスタンス</param>
        /// <param name="fY">オフセット</param>
        /// <param name="strText">テキスト</param>
        /// <param name="oMode">アタッチモード</param>
        public bool PrnAttachText(PrintDocument pDoc, Graphics oGrf, float fY, string strText, AttachMode oMode)
        {
            return true;
        }

        /// <summary>
        /// 矩形線内にテキスト印刷
        /// </summary>
        /// <param name="oGrf">印刷イベント引数 e.Graphics</param>
        /// <param name="fX1">左上Ｘ座標</param>
        /// <param name="fY1">左上Ｙ座標</param>
        /// <param name="fW">Ｗ</param>
        /// <param name="fH">Ｈ</param>
        /// <param name="strText">文字列</param>
        public bool PrnTextRect(Graphics oGrf, float fX1, float fY1, float fW, float fH, string strText)
        {
            if (!m_prnInit)
            {
                return false;
            }

            RectangleF rectF = new RectangleF(fX1, fY1, fW, fH);

            // DrawString with a layout rectangle wraps the text at the rectangle's width, using
            // the default StringFormat settings.
            oGrf.DrawString(strText, m_prnFont, m_prnBrush, rectF);

            return true;
        }

        /// <summary>
        /// 表を印刷
        /// </summary>
        /// <param name="oGrf">Grfインスタンス</param>
        /// <param name="fX">座標X軸</param>
        /// <param name="fY">座標Y軸</param>
        /// <param name="strTableFmtCol">表列定義</param>
        /// <param name="strTableFmtRow">表行定義</param>
        public bool PrnTable(Graphics oGrf, float fX, float fY, string strTableFmtCol, string strTableFmtRow)
        {
            if (!m_prnInit)
            {
                return false;
            }

            int i;
            float w, h, xp, yp;
            // Each entry is one column width or one row height. Entries that fail to parse count
            // as 0, and an empty string still yields one entry.
            string[] aRow = Split(strTableFmtRow, ',');
            string[] aCol = Split(strTableFmtCol, ',');

            if (aRow.Length < 1 || aCol.Length < 1)
            {
                return false;
            }

            //縦, 横の長さを算出
            w = 0;
            h = 0;
            for (i = 0; i < aRow.Length; i++)
            {
                // The totals set the length of every rule: horizontal lines span the sum of column
                // widths, and vertical lines span the sum of row heights.
                h += (float)ConvToDouble(aRow[i]);
            }
            for (i = 0; i < aCol.Length; i++)
            {
                w += (float)ConvToDouble(aCol[i]);
            }

            //横頭印刷（Ｙ座標印刷）
            yp = 0;
            // A line is drawn at the top of each row, and one more after the loop closes the
            // bottom. Columns "10,20" and rows "5,5" from (0,0) give horizontal lines at y = 0, 5
            // and 10, each 30 long, and vertical lines at x = 0, 10 and 30, each 10 high.
            for (i = 0; i < aRow.Length; i++)
            {
                PrnLine(oGrf, fX, fY + yp, fX + w, fY + yp);
                yp += (float)ConvToDouble(aRow[i]);
            }
            if (i > 0) PrnLine(oGrf, fX, fY + yp, fX + w, fY + yp);

            //縦頭印刷（Ｘ座標印刷）
            xp = 0;
            for (i = 0; i < aCol.Length; i++)
            {
                PrnLine(oGrf, fX + xp, fY, fX + xp, fY + h);
                xp += (float)ConvToDouble(aCol[i]);
            }
            if (i > 0) PrnLine(oGrf, fX + xp, fY, fX + xp, fY + h);

            return true;
        }

        /// <summary>
        /// 線を印刷
        /// </summary>
        /// <param name="oGrf">Grfインスタンス</param>
        /// <param name="fX1">始点座標X軸</param>
        /// <param name="fY1">始点座標Y軸</param>
        /// <param name="fX2">終点座標X軸</param>
        /// <param name="fY2">終点座標Y軸</param>
        public bool PrnLine(Graphics oGrf, float fX1, float fY1, float fX2, float fY2)
        {
            if (!m_prnInit)
            {
                return false;
            }
            // Uses the shared pen, so colour, width and dash come from the last PrnSetLineStyle
            // call.
            oGrf.DrawLine(m_prnPen, fX1, fY1, fX2, fY2);
            return true;
        }

        /// <summary>
        /// 矩形を印刷
        /// </summary>
        /// <param name="oGrf">Grfインスタンス</param>
        /// <param name="fX1">始点座標X軸</param>
        /// <param name="fY1">始点座標Y軸</param>
        /// <param name="fX2">幅</param>
        /// <param name="fY2">高さ</param>
        public bool PrnBox(Graphics oGrf, float fX1, float fY1, float fX2, float fY2)
        {
            if (!m_prnInit)
            {
                return false;
            }
            // The last two arguments are width and height, not a second corner.
            oGrf.DrawRectangle(m_prnPen, fX1, fY1, fX2, fY2);
            return true;
        }

        /// <summary>
        /// 角丸めの矩形を印刷
        /// </summary>
        /// <param name="oGrf">Grfインスタンス</param>
        /// <param name="fX1">始点座標X軸</param>
        /// <param name="fY1">始点座標Y軸</param>
        /// <param name="fX2">幅</param>
        /// <param name="fY2">高さ</param>
        public bool PrnBoxRound(Graphics oGrf, float fX1, float fY1, float fX2, float fY2)
        {
            if (!m_prnInit)
            {
                return false;
            }
            // The round join applies only to this rectangle. The shared pen is then set to Miter,
            // GDI+'s default join, so later lines draw with sharp corners.
            m_prnPen.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;
            oGrf.DrawRectangle(m_prnPen, fX1, fY1, fX2, fY2);
            m_prnPen.LineJoin = System.Drawing.Drawing2D.LineJoin.Miter;
            return true;
        }

        /// <summary>
        /// 円／楕円を印刷
        /// </summary>
        /// <param name="oGrf">Grfインスタンス</param>
        /// <param name="fX1">矩形の座標X軸</param>
        /// <param name="fY1">矩形の座標Y軸</param>
        /// <param name="fW">矩形の幅</param>
        /// <param name="fH">矩形の長さ</param>
        public bool PrnCircle(Graphics oGrf, float fX1, float fY1, float fW, float fH)
        {
            if (!m_prnInit)
            {
                return false;
            }
            // The ellipse fills the box at (fX1, fY1) of size fW by fH; equal sides give a circle.
            oGrf.DrawEllipse(m_prnPen, fX1, fY1, fW, fH);
            return true;
        }


        #endregion

        #region 丸め関数

        /// <summary>
        /// 四捨五入（切上げ）decimal型
        /// </summary>
        /// <param name="decValue">変換データ</param>
        /// <param name="iDigits">端数</param>
        public decimal ToRoundUp(decimal decValue, int iDigits)
        {
            // Works through double, so decimal precision beyond about 15 significant digits is not
            // kept.
            return (decimal)ToRoundUp_main((double)decValue, iDigits);
        }
        /// <summary>
        /// 四捨五入（切上げ）double型
        /// </summary>
        /// <param name="dblValue">変換データ</param>
        /// <param name="iDigits">端数</param>
        public double ToRoundUp(double dblValue, int iDigits)
        {
            return ToRoundUp_main(dblValue, iDigits);
        }
        /// <summary>
        /// 四捨五入（切上げ）long型
        /// </summary>
        /// <param name="lValue">変換データ</param>
        /// <param name="iDigits">端数</param>
        public long ToRoundUp(long lValue, int iDigits)
        {
            return (long)ToRoundUp_main((double)lValue, iDigits);
        }
        /// <summary>
        /// 四捨五入（切上げ）int型
        /// </summary>
        /// <param name="nValue">変換データ</param>
        /// <param name="iDigits">端数</param>
        public int ToRoundUp(int nValue, int iDigits)
        {
            // Rounds in double and casts back. An integer input with iDigits 0 or more comes back
            // unchanged.
            return (int)ToRoundUp_main((double)nValue, iDigits);
        }
        private double ToRoundUp_main(double dblValue, int iDigits)
        {
            double dTemp = dblValue;

            // The 0.000001 nudge toward zero stops a stored value such as 1.1 (1.1 * 100 is
            // 110.00000000000001) from rounding up to 1.11. A value within 0.000001 above a step
            // boundary stays at that boundary.
            if (dblValue > 0)
            {
                dTemp = dblValue - 0.000001;
            }
            else if (dblValue < 0)
            {
                dTemp = dblValue + 0.000001;
            }
            // Rounds away from zero. With 2 digits, 1.231 becomes 123.0999 after the nudge and
            // scaling, and Ceiling gives 1.24. -1.231 goes through Floor and gives -1.24. Zero
            // stays 0.
            double iPOW = System.Math.Pow(10.0, iDigits);

            if (dblValue > 0)
            {
                return System.Math.Ceiling(dTemp * iPOW) / iPOW;
            }
            else
            {
                return System.Math.Floor(dTemp * iPOW) / iPOW;
            }
        }

        /// <summary>
        /// 四捨五入（切捨て）decimal型
        /// </summary>
        /// <param name="decValue">変換データ</param>
        /// <param name="iDigits">端数</param>
        public decimal ToRoundDown(decimal decValue, int iDigits)
        {
            // Works through double, like ToRoundUp.
            return (decimal)ToRoundDown_main((double)decValue, iDigits);
        }
        /// <summary>
        /// 四捨五入（切捨て）double型
        /// </summary>
        /// <param name="dblValue">変換データ</param>
        /// <param name="iDigits">端数</param>
        public double ToRoundDown(double dblValue, int iDigits)
        {
            return ToRoundDown_main(dblValue, iDigits);
        }
        /// <summary>
        /// 四捨五入（切捨て）long型
        /// </summary>
        /// <param name="lValue">変換データ</param>
        /// <param name="iDigits">端数</param>
        public long ToRoundDown(long lValue, int iDigits)
        {
            // The long is passed to the double parameter by implicit conversion.
            return (long)ToRoundDown_main(lValue, iDigits);
        }
        /// <summary>
        /// 四捨五入（切捨て）int型
        /// </summary>
        /// <param name="nValue">変換データ</param>
        /// <param name="iDigits">端数</param>
        public int ToRoundDown(int nValue, int iDigits)
        {
            return (int)ToRoundDown_main(nValue, iDigits);
        }

        private double ToRoundDown_main(double dblValue, int iDigits)
        {
            double dTemp = dblValue;

            //1400.00は、1399.9999...になる現象を防止する
            if (dblValue > 0)
            {
                // Here the nudge is away from zero. So a product such as 0.29 * 100, which is
                // 28.999999999999996 in double, reaches 29, and the result stays 0.29 instead of
                // 0.28.
                dTemp = dblValue + 0.000001;
            }
            else if (dblValue < 0)
            {
                dTemp = dblValue - 0.000001;
            }
            double iPOW = System.Math.Pow(10.0, iDigits);
            // The sign test reads dTemp. Positive values go to Floor and negative ones to Ceiling,
            // both toward zero: -1.239 with 2 digits becomes -1.23, and zero gives 0.
            if (dTemp > 0)
            {
                return System.Math.Floor(dTemp * iPOW) / iPOW;
            }
            else
            {
                return System.Math.Ceiling(dTemp * iPOW) / iPOW;
            }
        }
        /// <summary>
        /// 四捨五入（通常）decimal型
        /// </summary>
        /// <param name="decValue">変換データ</param>
        /// <param name="iDigits">端数</param>
        public decimal ToHalfJust(decimal decValue, int iDigits)
        {
            // Calls the double overload, which in turn calls ToHalfJust_main.
            return (decimal)ToHalfJust((double)decValue, iDigits);
        }
        /// <summary>
        /// 四捨五入（通常）double型
        /// </summary>
        /// <param name="dblValue">変換データ</param>
        /// <param name="iDigits">端数</param>
        public double ToHalfJust(double dblValue, int iDigits)
        {
            return ToHalfJust_main(dblValue, iDigits);
        }
        /// <summary>
        /// 四捨五入（通常）long型
        /// </summary>
        /// <param name="lValue">変換データ</param>
        /// <param name="iDigits">端数</param>
        public long ToHalfJust(long lValue, int iDigits)
        {
            return (long)ToHalfJust((double)lValue, iDigits);
        }

        /// <summary>
        /// 四捨五入（通常）integer型
        /// </summary>
        /// <param name="nValue">変換データ</param>
        /// <param name="iDigits">端数</param>
        public int ToHalfJust(int nValue, int iDigits)
        {
            // An integer input with iDigits 0 or more comes back unchanged, since the nudge is far
            // smaller than the 0.5 step.
            return (int)ToHalfJust((double)nValue, iDigits);
        }

        private double ToHalfJust_main(double dblValue, int iDigits)
        {
            double dTemp = dblValue;

            //高精度演算による誤差誤った値を防止
            if (dblValue > 0)
            {
                dTemp = dblValue + 0.000001;
            }
            else if (dblValue < 0)
            {
                dTemp = dblValue - 0.000001;
            }

            // Rounds halves away from zero. With 2 digits, 2.345 becomes 234.5001 after the nudge
            // and scaling, adding 0.5 and flooring gives 235, and the result is 2.35. -2.345
            // mirrors this to -2.35 through Ceiling after subtracting 0.5. The nudge also lifts a
            // value up to 0.000001 below a half step over it.
            double iPOW = System.Math.Pow(10.0, iDigits);
            if (dTemp > 0)
            {
                return System.Math.Floor((dTemp * iPOW) + 0.5) / iPOW;
            }
            else
            {
                return System.Math.Ceiling((dTemp * iPOW) - 0.5) / iPOW;
            }
        }
        #endregion

        #region 型変換

        /// <summary>
        /// From decimal
        /// </summary>
        /// <param name="objData">データ</param>
        public decimal ConvToDecimal(object objData)
        {
            decimal result = 0;
            try
            {
                // Convert.ToDecimal parses with the current culture, and null gives 0. Any
                // failure, such as non-numeric text or an out-of-range value, is caught and also
                // gives 0, so 0 cannot be told apart from failure.
                result = Convert.ToDecimal(objData);
            }
            catch (Exception)
            {

            }
            return result;
        }
        /// <summary>
        /// From decimal
        /// </summary>
        /// <param name="strText">データ</param>
        public decimal ConvToDecimal(string strText)
        {
            decimal result = 0;
            try
            {
                // A null string gives 0 from Convert itself. Blank or malformed text throws inside
                // and is returned as 0.
                result = Convert.ToDecimal(strText);
            }
            catch (Exception)
            {

            }
            return result;
        }

        /// <summary>
        /// From double
        /// </summary>
        /// <param name="objData">データ</param>
        public double ConvToDouble(object objData)
        {
            double result = 0;
            try
            {
                // Same rules in double: culture-dependent parsing, and 0 on null or failure.
                result = Convert.ToDouble(objData);
            }
            catch (Exception)
            {

            }
            return result;
        }
        /// <summary>
        /// From double
        /// </summary>
        /// <param name="strText">データ</param>
        public double ConvToDouble(string strText)
        {
            double result = 0;
            try
            {
                // A null string gives 0, and text that does not parse gives 0.
                result = Convert.ToDouble(strText);
            }
            catch (Exception)
            {

            }
            return result;
        }


        /// <summary>
        /// From Long
        /// </summary>
        /// <param name="objData">データ</param>
        public long ConvToLong(object objData)
        {
            // Goes through ConvToInt, so the value follows its rounding and is 0 whenever that
            // conversion fails.
            return ConvToInt(objData);
        }
        /// <summary>
        /// From Long
        /// </summary>
        /// <param name="strText">データ</param>
        public long ConvToLong(string strText)
        {
            return ConvToInt(strText);
        }


        /// <summary>
        /// From Int
        /// </summary>
        /// <param name="objData">データ</param>
        public int ConvToInt(object objData)
        {
            int result = 0;
            try
            {
                // Converts through decimal first, so text such as "12.5" is accepted.
                // Convert.ToInt32 then rounds to the nearest integer with halves going to even
                // (12.5 gives 12, 13.5 gives 14). A value outside the int range throws and is
                // returned as 0.
                result = Convert.ToInt32(ConvToDecimal(objData));
            }
            catch (Exception)
            {

            }
            return result;
        }
        /// <summary>
        /// From Int
        /// </summary>
        /// <param name="strText">データ</param>
        public int ConvToInt(string strText)
        {
            int result = 0;
            try
            {
                // Same path for strings: a null or malformed string becomes 0 in ConvToDecimal
                // before rounding.
                result = Convert.ToInt32(ConvToDecimal(strText));
            }
            catch (Exception)
            {

            }
            return result;
        }

        /// <summary>
        /// From String（decimal）
        /// </summary>
        /// <param name="decData">変換データ</param>
        public string ConvToString(decimal decData)
        {
            string strRes = "";
            try
            {
                // Formats with the current culture. If formatting throws, the catch leaves the
                // empty string.
                strRes = System.Convert.ToString(decData);
            }
            catch (Exception)
            {

            }
            return strRes;
        }
        /// <summary>
        /// From String（互換）
        /// </summary>
        /// <param name="objData">変換データ</param>
        public string ConvToString(object objData)
        {
            string strRes = "";
            try
            {
                // A null object gives an empty string from Convert.ToString.
                strRes = System.Convert.ToString(objData);
            }
            catch (Exception)
            {

            }
            return strRes;
        }
        /// <summary>
        /// From String（互換）
        /// </summary>
        /// <param name="dblData">変換データ</param>
        public string ConvToString(double dblData)
        {
            string strRes = "";
            try
            {
                strRes = System.Convert.ToString(dblData);
            }
            catch (Exception)
            {

            }
            return strRes;
        }
        /// <summary>
        /// From String（互換）
        /// </summary>
        /// <param name="lData">変換データ</param>
        public string ConvToString(long lData)
        {
            string strRes = "";
            try
            {
                strRes = System.Convert.ToString(lData);
            }
            catch (Exception)
            {

            }
            return strRes;
        }
        /// <summary>
        /// From String（互換）
        /// </summary>
        /// <param name="nData">変換データ</param>
        public string ConvToString(int nData)
        {
            string strRes = "";
            try
            {
                strRes = System.Convert.ToString(nData);
            }
            catch (Exception)
            {

            }
            return strRes;
        }
        #endregion

        #region 共通関数

        /// <summary>
        /// 文字列を指定した区切り文字（１バイト）で、分離する
        /// </summary>
        /// <param name="strData">分割対象文字列</param>
        /// <param name="cSplitText">区切り文字</param>
        /// <returns>String[]</returns>
        public string[] Split(string strData, char cSplitText)
        {
            string[] row = null;
            try
            {
                // A null strData throws inside and returns null, so callers get null rather than
                // an empty array. An empty string gives one empty element, and adjacent separators
                // give empty entries.
                row = strData.Split(cSplitText);
            }
            catch (Exception)
            {

            }
            return row;
        }


        #endregion
    }
}
