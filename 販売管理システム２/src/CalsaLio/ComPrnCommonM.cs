/*
 * Builds printed pages by recording drawing requests and then replaying them on the print
 * Graphics. Each public drawing or setting call adds a logic_pool entry to lstPool. Objects that
 * do not fit its decimal and string slots (colors, brushes, paper kinds) go into side lists, and
 * the entry keeps their index. StartDocument clears the list and shows the print dialog, the calls
 * that follow record the pages, and EndDocument calls PrintDocument.Print. Its PrintPage handler
 * walks the list from m_nIndex, runs the matching private _m method for each entry, and ends a
 * page at each StartPage after the first. The upper-case methods (PRNSET, Sfont, Mdisp, Pline,
 * Ptable and others) turn grid or fine-unit coordinates into millimetres and pass them to the
 * recording calls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;

namespace CalsaLio
{
    /// <summary>
    /// Fields fall into two groups. Record-time fields (m_eUnit, m_futo, m_type, m_haba, m_po,
    /// m_bk_*) are read while calls are being recorded. Replay-time fields (m_prnPen, m_prnColor,
    /// m_prnBrush, m_nIndex) are changed by PrintPage. m_prnFont and m_AutoHabaRitu are written in
    /// both phases, so the value they hold after printing is whatever the last replayed entry left.
    /// </summary>
    class ComPrnCommonM
    {
        /// <summary>
        /// Helper instance that supplies the splitting, number conversion, rounding and byte-length
        /// routines used by the table, box and coordinate methods.
        /// </summary>
        private ComCommon com = new ComCommon();
        /// <summary>
        /// Recorded jobs in call order. PrintPage replays them by position, so entries must stay in
        /// order until EndDocument clears the list.
        /// </summary>
        List<logic_pool> lstPool = new List<logic_pool>();
        /// <summary>
        /// Colors referenced by index from PrnSetColor (dParam01) and PrnBackDraw (dParam05).
        /// Nothing in this class removes items, so recorded indices stay valid even after
        /// StartDocument clears lstPool.
        /// </summary>
        List<Color> lstColor = new List<Color>();
        /// <summary>
        /// Brushes referenced by PrnSetColor's dParam02. PrnBackDraw adds to lstColor but not to
        /// this list, so the two lists can differ in length, which is why a color entry stores both
        /// indices.
        /// </summary>
        List <Brush> lstBrush = new List<Brush>();
        /// <summary>
        /// Paper kinds referenced by a PrnInit entry's dParam01, for example 0 for the first
        /// initialisation.
        /// </summary>
        List<PaperKind> lstPaperKind = new List<PaperKind>();
        /// <summary>
        /// Set only once PrnInit_m has applied a paper size. Every _m drawing method returns false
        /// while it is false, so if the first requested paper is not found nothing is drawn.
        /// </summary>
        bool m_prnInit;
        /// <summary>
        /// Current font. PrnInit_m and each PrnSetFont variant dispose the old one and replace it.
        /// It is used for measuring while recording and for drawing while replaying.
        /// </summary>
        Font m_prnFont;
        /// <summary>
        /// Color used for the next pen. PrnSetLineStyle_m reads it when it creates a pen, so a
        /// color change reaches lines only after the next line style entry is replayed.
        /// </summary>
        Color m_prnColor;
        /// <summary>
        /// Brush used for all text drawing.
        /// </summary>
        Brush m_prnBrush;
        /// <summary>
        /// Pen shared by lines, boxes, circles and tables; it is rebuilt by each line style entry.
        /// </summary>
        Pen m_prnPen;

        public enum AttachMode
        { 
            Left = 0,
            Center = 1,
            Right = 2
        }

        /// <summary>
        /// One PrintDocument reused for every document. The constructor hooks PrintPage once, and
        /// PrintDialog attaches this same instance, so the printer chosen in the dialog is the one
        /// Print uses.
        /// </summary>
        PrintDocument m_pd = new PrintDocument();
        /// <summary>
        /// Custom paper built by PrnInit_m when PaperKind.Custom is requested.
        /// </summary>
        PaperSize m_Custom;
        SolidBrush m_BackPrnBrush;
        PrintDialog p_dlg;
        /// <summary>
        /// Divisors for the left shift applied to text. PrnText_m moves text left by Size/m_fOR_c
        /// (size 10 gives about 1.667), and PrnAveText2_m uses Size/(m_fOR*2), which is Size/12.
        /// </summary>
        float m_fOR = 6F;
        float m_fOR_c = 6F;
        /// <summary>
        /// Sfont divides the requested size by this before recording the font size, so po 10
        /// becomes about 3.546.
        /// </summary>
        float m_keisu_moji = 2.82F;
        /// <summary>
        /// Grid multipliers. One column step is m_keisu_x*m_haba and one row step is
        /// m_keisu_y*m_po, so with m_haba 100 and m_po 10 a column is 1.75 and a row is 3.5.
        /// </summary>
        float m_keisu_x = 0.0175F;
        float m_keisu_y = 0.35F;
        /// <summary>
        /// Thickness (in tenths) and type of the last line style recorded through Pline or Ptable,
        /// or reset by PrnInit. Pline records a new style only when its arguments differ from
        /// these, so they must match the pen the recorded stream leaves in force.
        /// </summary>
        int m_futo = 2;
        /// <summary>
        /// Unit from the latest PrnSetMapMode call. The PrnSetFont overloads create the record-time
        /// font in this unit.
        /// </summary>
        GraphicsUnit m_eUnit;
        /// <summary>
        /// Replay cursor into lstPool. PrintMain resets it to 0, and it carries over between
        /// PrintPage calls, so each page continues where the previous one stopped.
        /// </summary>
        int m_nIndex = 0;
        /// <summary>
        /// False until replay meets the first StartPage entry. After that, every StartPage ends the
        /// current page.
        /// </summary>
        bool m_bStartPage = false;
        int m_md = 0;
        /// <summary>
        /// Column width from the last Sfont call, derived from po when 0 is passed. The x grid
        /// multiplier scales with it.
        /// </summary>
        int m_haba;
        /// <summary>
        /// Size value from the last Sfont call, kept before the division by m_keisu_moji. Row
        /// height, Mhigh and the MdispAve default width are based on it.
        /// </summary>
        double m_po;
        int m_type = 0;
        /// <summary>
        /// When true, Sfont computes a horizontal squeeze ratio into m_AutoHabaRitu, and text
        /// drawing applies it through ScaleTransform. PrintPage also reads this flag during replay.
        /// </summary>
        public bool m_AutoHaba = false;
        /// <summary>
        /// Multiplies the auto-width ratio by a further m_AutoHabaRituFull (0.96).
        /// </summary>
        public bool m_AutoHabaFull = false;
        /// <summary>
        /// Horizontal scale for text; 1 leaves text unscaled. Text x positions are divided by it
        /// before drawing under the matching ScaleTransform, so the start point lands where
        /// requested.
        /// </summary>
        float m_AutoHabaRitu = 1;
        float m_AutoHabaRituFull = 0.96F;
        /// <summary>
        /// Arguments of the last Sfont call exactly as passed, with haba kept before the 0
        /// substitution. MdispMark re-runs Sfont from these values to narrow the width and then
        /// restore it.
        /// </summary>
        int m_bk_fn;
        int m_bk_haba;
        int m_bk_wid;
        int m_bk_ita;
        int m_bk_sen;
        int m_bk_kesu;
        int m_bk_md;
        double m_bk_po;

        /// <summary>
        /// Kind of each recorded entry; PrintPage switches on it. EndPage has no case there, so
        /// page breaks come only from StartPage entries.
        /// </summary>
        enum eJob
        { 
            PrnSetMapMode = 1,
            PrnSetFont = 2,
            PrnSetColor = 3,
            PrnSetLineStyle = 4,
            PrnText = 5,
            PrnAveText = 6,
            PrnTextRect = 7,
            PrnTable = 8,
            PrnLine = 9,
            PrnBox = 10,
            PrnBoxRound = 11,
            PrnCircle = 12,
            PrnBackDraw = 13,
            StartPage = 14,
            EndPage = 15,
            PrnInit = 16,
            Landscape = 17
        }

        /// <summary>
        /// One recorded call, whose slots mean different things for each eJ. Coordinates and sizes
        /// go into dParam01 to dParam05 as decimals, text and comma-joined lists into sParam01 and
        /// sParam02, and a flag into bParam01. On some jobs dParam03 or dParam04 selects which
        /// replay method runs. Side-list indices are stored as decimals and cast back to int on
        /// replay.
        /// </summary>
        class logic_pool
        { 
            public eJob eJ;
            public decimal dParam01;
            public decimal dParam02;
            public decimal dParam03;
            public decimal dParam04;
            public decimal dParam05;
            public string sParam01;
            public string sParam02;
            public bool   bParam01;
        }
    
        /// <summary>
        /// Hooks PrintPage once, so every Print call on m_pd replays lstPool through that handler.
        /// </summary>
        public ComPrnCommonM()
        {
            m_pd.PrintPage += new PrintPageEventHandler(PrintPage);
        }

        /// <summary>
        /// Estimates a character cell from the font size alone: the height is Size and the width
        /// half of it, so a size-10 font gives 5 by 10 in the font's unit. Returns 0 by 0 before
        /// PrnInit has succeeded.
        /// </summary>
        public SizeF PrnGetCharSize()
        {
            SizeF size = new SizeF(0, 0);

            if (m_prnInit == false)
            {
                return size;
            }
            size.Height = m_prnFont.Size;
            size.Width = m_prnFont.Size / 2;
            return size;
        }

        /// <summary>
        /// Measures with TextRenderer, whose whole-number Size result is converted to SizeF.
        /// Returns 0 by 0 before PrnInit has succeeded.
        /// </summary>
        public SizeF PrnGetTextSize(Graphics oGrf, String strText)
        {
            SizeF size = new Size(0, 0);

            if (m_prnInit == false)
            {
                return size;
            }
            size = TextRenderer.MeasureText(oGrf, strText, m_prnFont);
            return size;
        }

        private Rectangle PrnGetPaperRectangle_xxx(PrintDocument pDoc)
        {
            if (m_prnInit == false)
            {
                return new Rectangle(0, 0, 0, 0);
            }
            return pDoc.DefaultPageSettings.Bounds;
        }

        private RectangleF PrnGetPageRectangle_xxx(PrintDocument pDoc)
        {
            if (m_prnInit == false)
            {
                return new Rectangle(0, 0, 0, 0);
            }
            return pDoc.DefaultPageSettings.PrintableArea;
        }

        private bool PrnAttachText_xxx(PrintDocument pDoc, Graphics oGrf, float fY, String strText, AttachMode oMode)
        {
            return true;
        }

        /// <summary>
        /// Records and applies initialisation for a standard paper kind; bDirection true means
        /// landscape.
        /// </summary>
        public void PrnInit(string strDocTitle, PaperKind PaperSize, bool bDirection)
        {
            this.PrnInit(strDocTitle, PaperSize, bDirection, 0, 0);
        }

        /// <summary>
        /// Custom paper: the width and height become a PaperSize, whose dimensions are in
        /// hundredths of an inch.
        /// </summary>
        public void PrnInit(string strDocTitle, bool bDirection, int nPaperWidth, int nPaperHeight)
        {
            this.PrnInit(strDocTitle, PaperKind.Custom, bDirection, nPaperWidth, nPaperHeight);
        }


        /// <summary>
        /// Stores the paper kind in lstPaperKind and records a PrnInit entry. It also resets the
        /// Pline style cache to the solid 0.2 pen that PrnInit_m creates, then applies the settings
        /// at once so that measuring and font calls made while recording see an initialised state.
        /// If this runs before StartDocument, the entry is cleared there, and the first recorded
        /// entry must then be StartPage or PrintMain prints nothing.
        /// </summary>
        private void PrnInit(string strDocTitle, PaperKind PaperSize, bool bDirection, int nPaperWidth, int nPaperHeight)
        {
            this.lstPaperKind.Add(PaperSize);
            logic_pool pool = new logic_pool();
            pool.eJ = eJob.PrnInit;
            pool.sParam01 = strDocTitle;
            pool.dParam01 = this.lstPaperKind.Count - 1;
            pool.bParam01 = bDirection;
            pool.dParam02 = nPaperWidth;
            pool.dParam03 = nPaperHeight;
            lstPool.Add(pool);
            m_futo = 2;
            m_type = 0;
            this.PrnInit_m(strDocTitle, PaperSize, bDirection, nPaperWidth, nPaperHeight);
        }

        /// <summary>
        /// Sets the document name, orientation and paper size on m_pd, then resets the font to ＭＳ
        /// 明朝 10 (default unit, points), the color to black and the pen to solid 0.2. For a
        /// standard kind it searches the printer's paper list. If the kind is not there, it shows a
        /// message and returns before m_prnInit is set, so the earlier font, color and pen stay
        /// unchanged.
        /// </summary>
        private void PrnInit_m(string strDocTitle, PaperKind PaperSize, bool bDirection, int nPaperWidth, int nPaperHeight)
        {

            m_pd.DocumentName = strDocTitle;
            m_pd.DefaultPageSettings.Landscape = bDirection;

            int i = 0;
            int intI = -1;
            PrinterSettings.PaperSizeCollection wk_PSColl; //用紙一覧
            wk_PSColl = m_pd.PrinterSettings.PaperSizes;
            if (PaperSize != PaperKind.Custom)
            {
                // i advances in step with j, so intI ends as the index of the first paper whose
                // Kind matches, or stays -1 when none does.
                for (int j = 0; j < wk_PSColl.Count; j++)
                {
                    if (wk_PSColl[j].Kind == PaperSize)
                    {
                        intI = i;
                        break;
                    }
                    i = i + 1;
                }
                if (intI < 0)
                {
                    MessageBox.Show("指定用紙は利用できません。");
                    return;
                }
            }
            if (PaperSize == PaperKind.Custom)
            {
                m_Custom = new PaperSize("CustomSetting", nPaperWidth, nPaperHeight);
                m_pd.DefaultPageSettings.PaperSize = m_Custom;
            }else
            {
                m_pd.DefaultPageSettings.PaperSize = wk_PSColl[intI];
            }
            m_prnInit = true;
            if (m_prnFont != null)
            {
                m_prnFont.Dispose();
            }
            m_prnFont = new Font("ＭＳ 明朝", 10, FontStyle.Regular);
            // The color is set before the line style because PrnSetLineStyle_m builds the pen from
            // m_prnColor.
            this.PrnSetColor_m(Color.Black, Brushes.Black);
            this.PrnSetLineStyle_m(DashStyle.Solid, 0.2F);
        }

        /// <summary>
        /// Records the unit as a numeric id and also keeps it in m_eUnit, which the PrnSetFont
        /// overloads use for the font they create while recording.
        /// </summary>
        public bool PrnSetMapMode(GraphicsUnit oGraphicsUnit)
        {
            logic_pool pool = new logic_pool();
            pool.eJ = eJob.PrnSetMapMode;
            pool.dParam01 = GetParamId01(oGraphicsUnit);
            lstPool.Add(pool);
            this.m_eUnit = oGraphicsUnit;
            return true;
        }

        /// <summary>
        /// Replay form. Passes the page-unit change to ComPrnCommon.SetPageUnit for the page
        /// Graphics, and does nothing before init.
        /// </summary>
        private bool PrnSetMapMode_m(Graphics oGrf, GraphicsUnit oGraphicsUnit)
        {
            if (m_prnInit == false)
            {
                return false;
            }
            ComPrnCommon.SetPageUnit(oGrf, oGraphicsUnit);
            return true;
        }

        /// <summary>
        /// Records the font and replaces m_prnFont at once in the m_eUnit unit, so measurements
        /// taken while recording use the new font. The style goes through GetParamId02, which keeps
        /// only single styles. This overload leaves dParam03 at 0.
        /// </summary>
        public bool PrnSetFont(string strFontFaceName, float fSize, FontStyle oFontStyle)
        {

            logic_pool pool = new logic_pool();
            pool.eJ = eJob.PrnSetFont;
            pool.sParam01 = strFontFaceName;
            pool.dParam01 = (decimal)fSize;
            pool.dParam02 = (decimal)GetParamId02(oFontStyle);
            lstPool.Add(pool);

            if (m_prnFont != null)
            {
                m_prnFont.Dispose();
            }
            m_prnFont = new Font(strFontFaceName, fSize, oFontStyle, m_eUnit);          
            return true;
        }

        /// <summary>
        /// Works like the three-argument form but also records AutoHabaKeisu in dParam03. On
        /// replay, PrintPage copies that value into m_AutoHabaRitu when m_AutoHaba is true.
        /// </summary>
        public bool PrnSetFont(string strFontFaceName, float fSize, FontStyle oFontStyle,float AutoHabaKeisu)
        {

            logic_pool pool = new logic_pool();
            pool.eJ = eJob.PrnSetFont;
            pool.sParam01 = strFontFaceName;
            pool.dParam01 = (decimal)fSize;
            pool.dParam02 = (decimal)GetParamId02(oFontStyle);
            pool.dParam03 = (decimal)AutoHabaKeisu;
            lstPool.Add(pool);

            if (m_prnFont != null)
            {
                m_prnFont.Dispose();
            }
            m_prnFont = new Font(strFontFaceName, fSize, oFontStyle, m_eUnit);
            return true;
        }

        /// <summary>
        /// Replay form. Builds the font in the unit that ComPrnCommon.FontUnit reports for the page
        /// Graphics, rather than in m_eUnit.
        /// </summary>
        private bool PrnSetFont_m(Graphics oGrf, string strFontFaceName, float fSize, FontStyle oFontStyle)
        {
            if (m_prnInit == false)
            {
                return false;
            }
            if (m_prnFont != null)
            {
                m_prnFont.Dispose();
            }
            m_prnFont = new Font(strFontFaceName, fSize, oFontStyle, ComPrnCommon.FontUnit(oGrf));
            return true;
        }

        private bool PrnSetFont_xxx(Graphics oGrf, string strFontFaceName, float fSize, FontStyle oFontStyle)
        {
            return true;
        }

        private bool PrnSetFont_xxx(Font font)
        {
            return true;
        }

        /// <summary>
        /// Records the indices of the color and brush instead of applying them, so they take effect
        /// only on replay. The pen color follows only after the next line style entry.
        /// </summary>
        public bool PrnSetColor(Color oColor, Brush oBrsColor)
        {
            this.lstColor.Add(oColor);
            this.lstBrush.Add(oBrsColor);
            logic_pool pool = new logic_pool();
            pool.eJ = eJob.PrnSetColor;
            pool.dParam01 = this.lstColor.Count - 1;
            pool.dParam02 = this.lstBrush.Count - 1;
            lstPool.Add(pool);
            return true;
        }

        /// <summary>
        /// Replay form, but public. It only stores the color and brush and returns false before
        /// init.
        /// </summary>
        public bool PrnSetColor_m(Color oColor, Brush oBrsColor)
        {
            if (m_prnInit == false)
            {
                return false;
            }
            m_prnColor = oColor;
            m_prnBrush = oBrsColor;
            return true;
        }

        /// <summary>
        /// Dash patterns in multiples of the pen width, as GDI+ reads DashPattern. With width 0.2,
        /// the Dash pattern draws 2 on and 1.2 off.
        /// </summary>
        public float[] m_flDash = { 10.0F, 6.0F }; //実線・点線
        public float[] m_flDot = { 4.0F, 4.0F }; //点線
        public float[] m_flDashDot = { 10.0F, 6.0F, 4.0F, 6.0F };//１点
        public float[] m_flDashDotDot = { 10.0F, 4.0F, 4.0F, 4.0F, 4.0F, 4.0F };//２点

        /// <summary>
        /// Records a named style with dParam03 set to 0, which PrintPage routes to
        /// PrnSetLineStyle_m.
        /// </summary>
        public bool PrnSetLineStyle(DashStyle oLineStyle, float fThickness)
        {
            logic_pool pool = new logic_pool();
            pool.eJ = eJob.PrnSetLineStyle;
            pool.dParam01 = GetParamId03(oLineStyle);
            pool.dParam02 = (decimal)fThickness;
            pool.dParam03 = 0;
            lstPool.Add(pool); 
            return true;
        }

        /// <summary>
        /// Disposes the old pen and builds a new one from m_prnColor and the thickness. Dash, Dot,
        /// DashDot and DashDotDot become Custom with the patterns above. Solid and Custom are
        /// assigned as given, and any other style keeps the new pen's default.
        /// </summary>
        private bool PrnSetLineStyle_m(DashStyle oLineStyle, float fThickness)
        {
            if (m_prnInit == false)
            {
                return false;
            }
            if (m_prnPen != null)
            {
                m_prnPen.Dispose();
            }
            m_prnPen = new Pen(m_prnColor, fThickness);
            switch (oLineStyle)
            {
                case DashStyle.Solid:
                    m_prnPen.DashStyle = oLineStyle;
                    break;
                case DashStyle.Dash:
                    m_prnPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                    m_prnPen.DashPattern = m_flDash;
                    break;
                case DashStyle.Dot:
                    m_prnPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                    m_prnPen.DashPattern = m_flDot;
                    break;
                case DashStyle.DashDot:
                    m_prnPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                    m_prnPen.DashPattern = m_flDashDot;
                    break;
                case DashStyle.DashDotDot:
                    m_prnPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                    m_prnPen.DashPattern = m_flDashDotDot;
                    break;
                case DashStyle.Custom:
                    m_prnPen.DashStyle = oLineStyle;
                    break;
            }
            return true;
        }

        /// <summary>
        /// Records a custom dash pattern. dParam03 = 2 routes replay to PrnSetLineStyle2_m. The
        /// array is stored in sParam01 as a comma-joined string because the entry has no array
        /// slot, so {3, 2} becomes "3,2". Replay splits it and converts each part with
        /// com.ConvToDouble.
        /// </summary>
        public bool PrnSetLineStyle2(DashStyle oLineStyle, float fThickness, float[] fPatton)
        {
            logic_pool pool = new logic_pool();
            pool.eJ = eJob.PrnSetLineStyle;
            pool.dParam01 = GetParamId03(oLineStyle);
            pool.dParam02 = (decimal)fThickness;
            pool.dParam03 = 2;
            string s = "";
            foreach (float f in fPatton)
            {
                if (s != "")
                {
                    s += ",";
                }
                s += f.ToString();
            }
            pool.sParam01 = s;
            lstPool.Add(pool);
            return true;
        }

        /// <summary>
        /// Always uses a Custom dash style with the given pattern; the oLineStyle argument does not
        /// change the result.
        /// </summary>
        private bool PrnSetLineStyle2_m(DashStyle oLineStyle, float fThickness, float[] fPatton)
        {
            if (m_prnInit == false)
            {
                return false;
            }
            if (m_prnPen != null)
            {
                m_prnPen.Dispose();
            }
            m_prnPen = new Pen(m_prnColor, fThickness);
            m_prnPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            m_prnPen.DashPattern = fPatton;
            return true;
        }

        public bool PrnText(float fX, float fY, String strText)
        {
            return this.PrnText(fX, fY, strText, false);

        }
        /// <summary>
        /// bType true records vertical text.
        /// </summary>
        public bool PrnText(float fX, float fY, String strText, bool bType)
        {
            logic_pool pool = new logic_pool();
            pool.eJ = eJob.PrnText;
            pool.dParam01 = (decimal)fX;
            pool.dParam02 = (decimal)fY;
            pool.sParam01 = strText;
            pool.bParam01 = bType;
            lstPool.Add(pool);  
            return true;
        }

        /// <summary>
        /// Shifts text left by Size/m_fOR_c. Vertical text uses a DirectionVertical format and no
        /// width scaling. With m_AutoHaba on, x is divided by m_AutoHabaRitu before drawing under
        /// ScaleTransform(m_AutoHabaRitu, 1). For example, size 10, fX 30 and ratio 0.9 give
        /// 28.333/0.9 ≈ 31.48, which the scale brings back to 28.333. ResetTransform then follows
        /// so later entries are not scaled.
        /// </summary>
        private bool PrnText_m(Graphics oGrf, float fX, float fY, String strText, bool bType)
        {
            if (m_prnInit == false)
            {
                return false;
            }
            if (bType == true)
            {
                StringFormat format = new StringFormat();
                format.FormatFlags = StringFormatFlags.DirectionVertical;
                oGrf.DrawString(strText, m_prnFont, m_prnBrush, (fX - (m_prnFont.Size / m_fOR_c)), fY, format);
            }
            else
            {
                if (m_AutoHaba == true)
                {
                    oGrf.ScaleTransform(m_AutoHabaRitu, 1);
                }
                oGrf.DrawString(strText, m_prnFont, m_prnBrush, (fX - (m_prnFont.Size / m_fOR_c)) / m_AutoHabaRitu, fY);
                if (m_AutoHaba == true)
                {
                    oGrf.ResetTransform();
                }
            }
            return true;
        }

        /// <summary>
        /// Records evenly spaced text with dParam04 set to 0, which replay sends to PrnAveText_m.
        /// </summary>
        public bool PrnAveText(float fX, float fY, float fWidth, String strText)
        {
            logic_pool pool = new logic_pool();
            pool.eJ = eJob.PrnAveText;
            pool.dParam01 = (decimal)fX;
            pool.dParam02 = (decimal)fY;
            pool.dParam03 = (decimal)fWidth;
            pool.dParam04 = 0;
            pool.sParam01 = strText;
            lstPool.Add(pool);
            return true;
        }

        /// <summary>
        /// Fits text into fWidth using measured sizes. Each character's measured width, minus half
        /// its height, is divided by its height. A ratio below 0.9 counts as a half cell (Size/2);
        /// otherwise the character counts as Size/2 times twice the ratio. If the total reaches or
        /// exceeds fWidth, the whole string is squeezed. Otherwise the spare width becomes equal
        /// gaps between characters, or a single character is moved right by half of it.
        /// </summary>
        private bool PrnAveText_m(Graphics oGrf, float fX, float fY, float fWidth, String strText)
        {
            float Dpi;
            float fRate = 1;

            if (m_prnInit == false || strText.Length <= 0)
            {
                return false;
            }
            Dpi = oGrf.DpiX;
            Dpi = (float)(oGrf.DpiX / 25.4);
            float fRituu;
            SizeF ofsz = new SizeF(0, 0);
            SizeF ofszFont = this.PrnGetCharSize();
            ofsz.Width = 0;
            ofsz.Height = ofszFont.Height;
            for (int i = 0; i < strText.Length; i++)
            {
                SizeF sf = this.PrnGetTextSize(oGrf, strText.Substring(i, 1));
                sf.Width = sf.Width - (sf.Height / 2); //Sizeの0.5Byteを補正
                fRituu = sf.Width / sf.Height;
                if (sf.Width / sf.Height < 0.9)
                { //半角はFontの高さの半分以下
                    ofsz.Width += ofszFont.Width;
                }
                else
                {
                    ofsz.Width += ofszFont.Width * fRituu * 2;
                }
            }
            // Spare width; zero or below means the estimate does not fit.
            float hosei = fWidth - ofsz.Width;
            if (hosei <= 0)
            {
                // The squeeze rate adds 0.4 of the font height as slack. For fWidth 20, an
                // estimate of 24 and Size 5, the rate is 20/26 ≈ 0.769. x is divided by the rate
                // so the text still starts at fX.
                fRate = fWidth / (ofsz.Width + ofszFont.Height * 0.4F);
                oGrf.ScaleTransform(fRate, 1);
                oGrf.DrawString(strText, m_prnFont, m_prnBrush, fX / fRate, fY);
                oGrf.ResetTransform();
            }
            else
            {
                if (strText.Length > 1)
                {
                    float pos = 0;
                    // Gap per boundary. With 3 characters, fWidth 40 and an estimate of 30, the
                    // spare 10 gives 5 after each of the first two characters, so by the estimate
                    // the last one ends at the right edge.
                    hosei = hosei / (strText.Length - 1);
                    for (int i = 0; i < strText.Length; i++)
                    {
                        // Each character sits 0.4 of a half cell left of its slot. The advance is
                        // recomputed the same way as the estimate, so the spacing matches it.
                        oGrf.DrawString(strText.Substring(i, 1), m_prnFont, m_prnBrush, fX + pos - ofszFont.Width * 0.4F, fY);
                        SizeF sf = this.PrnGetTextSize(oGrf, strText.Substring(i, 1));//単品
                        sf.Width = sf.Width - (sf.Height / 2); //Sizeの0.5Byteを補正
                        fRituu = sf.Width / sf.Height;
                        if (sf.Width / sf.Height < 0.9)
                        { //半角はFontの高さの半分以下
                            pos += ofszFont.Width + hosei;
                        }
                        else
                        {
                            pos += ofszFont.Width * fRituu * 2 + hosei;
                        }
                    }
                }
                else
                {
                    // A single character cannot be spread, so it starts half the spare width in
                    // from fX.
                    hosei /= 2;
                    oGrf.DrawString(strText, m_prnFont, m_prnBrush, fX + hosei, fY);
                }
            }
            return true;
        }
        /// <summary>
        /// Records the text with dParam04 set to 2, which selects PrnAveText2_m on replay. MdispAve
        /// uses this form.
        /// </summary>
        public bool PrnAveText2(float fX, float fY, float fWidth, string strText)
        {
            logic_pool pool = new logic_pool();
            pool.eJ = eJob.PrnAveText;
            pool.dParam01 = (decimal)fX;
            pool.dParam02 = (decimal)fY;
            pool.dParam03 = (decimal)fWidth;
            pool.dParam04 = 2;
            pool.sParam01 = strText;
            lstPool.Add(pool);
            return true;
        }

        /// <summary>
        /// Fits text into fWidth using Shift_JIS byte counts instead of measurement. One-byte
        /// characters count as half the font size and two-byte characters as the full size, which
        /// gives the nominal width koBangou. If fWidth is smaller, the text is squeezed with
        /// ScaleTransform. Otherwise the characters are drawn unscaled but with stretched advances.
        /// Null or empty text returns false.
        /// </summary>
        private bool PrnAveText2_m(Graphics oGrf, float fX, float fY, float fWidth, string strText)
        {
            if (strText == null || strText.Length <= 0)
            {
                return false;
            }
            //文字を配列に保存
            float fonth = m_prnFont.Size;
            string[] mozi = new string[strText.Length];
            int[] cp = new int[strText.Length];
            Encoding sjis = Encoding.GetEncoding("Shift_JIS");
            for (int k = 0; k < strText.Length; k++)
            {
                mozi[k] = strText.Substring(k, 1);
            }
            for (int i = 0; i < strText.Length; i++)
            {
                // A character whose byte count is neither 1 nor 2 adds nothing to the nominal
                // width or to the advances below.
                cp[i] = sjis.GetByteCount(mozi[i]);
            }
            float koBangou = 0;
            for (int k = 0; k < strText.Length; k++)
            {
                if (cp[k] == 1)
                {
                    koBangou += (fonth / 2);
                }
                if (cp[k] == 2)
                {
                    koBangou += fonth;
                }
            }
            //全角文字で　倍化
            bool hosei = true;
            // A width exactly equal to the nominal width counts as fitting, so it takes the
            // unscaled branch.
            if ((decimal)fWidth < (decimal)koBangou)
            {
                hosei = true;
            }
            if ((decimal)fWidth >= (decimal)koBangou)
            {
                hosei = false;
            }
            float idou = 0;
            float gosa = 0;
            float moto = 0;
            float ritu = fWidth / koBangou;
            float hokan = 0;
            // With m_fOR 6, Len is 12, so each character is drawn Size/12 left of its slot.
            float Len = this.m_fOR * 2;
            if (hosei == true)
            {
                // Worked example: Size 4, "ABCD" (nominal 8) and fWidth 6 give ritu 0.75. The last
                // character is one byte, so hokan = 4/12 ≈ 0.333 and ritu becomes 0.75×6/6.333 ≈
                // 0.711, a slightly tighter squeeze.
                ritu = fWidth / koBangou; ;
                if (cp[strText.Length - 1] == 1)
                {
                    hokan = m_prnFont.Size / Len;
                    ritu = ritu * (fWidth / (fWidth + hokan));
                }
                // The auto-width ratio is folded into the same scale. Positions are divided by
                // both factors below, so each character's page x is fX + moto − Size/12.
                if (m_AutoHaba == true)
                {
                    oGrf.ScaleTransform(m_AutoHabaRitu * ritu, 1);
                }
                else
                {
                    oGrf.ScaleTransform(ritu, 1);
                }
                for (int i = 0; i < strText.Length; i++)
                {
                    oGrf.DrawString(mozi[i], m_prnFont, m_prnBrush, (fX + moto - (m_prnFont.Size / Len)) / ritu / m_AutoHabaRitu, fY);
                    if (cp[i] == 1)
                    {
                        gosa += (fonth / 2);
                    }
                    if (cp[i] == 2)
                    {
                        gosa += fonth;
                    }
                    // moto is the nominal width of the characters drawn so far, times ritu and the
                    // auto-width ratio, so advances shrink in the same proportion as the glyphs.
                    moto = gosa * (ritu - idou) * m_AutoHabaRitu;
                }
                oGrf.ResetTransform();
            }
            else
            {
                if (m_AutoHaba == true)
                {
                    oGrf.ScaleTransform(m_AutoHabaRitu, 1);
                }
                // Worked example: Size 4, two 2-byte characters (nominal 8) and fWidth 12 give
                // ritu 1.5. The last character is two bytes, so hokan = 0.5×4 = 2 and ritu becomes
                // 1.5×12/10 = 1.8, and the second character starts 7.2 after the first. A one-byte
                // last character would use a quarter of the size in hokan instead.
                ritu = fWidth / koBangou;
                if (cp[strText.Length - 1] == 1)
                {
                    hokan = (ritu - 1) * fonth / 4;
                }
                if (cp[strText.Length - 1] == 2)
                {
                    hokan = (ritu - 1) * fonth;
                }
                ritu = ritu * (fWidth / (fWidth - hokan));
                for (int i = 0; i < strText.Length; i++)
                {
                    // No scale is applied for the stretch itself, so only the auto-width ratio is
                    // divided out of the position.
                    oGrf.DrawString(mozi[i], m_prnFont, m_prnBrush, (fX + moto - (m_prnFont.Size / Len)) / m_AutoHabaRitu, fY);
                    if (cp[i] == 1)
                    {
                        gosa += (fonth / 2);
                    }
                    if (cp[i] == 2)
                    {
                        gosa += fonth;
                    }
                    moto = gosa * (ritu + idou) * m_AutoHabaRitu;
                }
                if (m_AutoHaba == true)
                {
                    oGrf.ResetTransform();
                }
            }
            return true;
        }
        public bool PrnTextRect(float fX1, float fY1, float fW, float fH, string strText)
        {
            logic_pool pool = new logic_pool();
            pool.eJ = eJob.PrnTextRect;
            pool.dParam01 = (decimal)fX1;
            pool.dParam02 = (decimal)fY1;
            pool.dParam03 = (decimal)fW;
            pool.dParam04 = (decimal)fH;
            pool.sParam01 = strText;
            lstPool.Add(pool);  
            return true;
        }


        /// <summary>
        /// DrawString with a layout rectangle wraps the text within that rectangle.
        /// </summary>
        private bool PrnTextRect_m(Graphics oGrf, float fX1, float fY1, float fW, float fH, string strText)
        {
            if (m_prnInit == false)
            {
                return false;
            }
            RectangleF rc = new RectangleF((float)fX1, (float)fY1, (float)fW, (float)fH);
            oGrf.DrawString(strText, m_prnFont, m_prnBrush, rc);
            return true;
        }

        /// <summary>
        /// Records a grid: strTableFmtCol lists the column widths and strTableFmtRow the row
        /// heights, each comma separated.
        /// </summary>
        public bool PrnTable(float fX, float fY, string strTableFmtCol, string strTableFmtRow)
        {
            logic_pool pool = new logic_pool();
            pool.eJ = eJob.PrnTable;
            pool.dParam01 = (decimal)fX;
            pool.dParam02 = (decimal)fY;
            pool.sParam01 = strTableFmtCol;
            pool.sParam02 = strTableFmtRow;
            lstPool.Add(pool);
            return true;
        }
        /// <summary>
        /// Draws one horizontal line per row start plus a closing one, and one vertical line per
        /// column start plus a closing one, all with the current pen. For columns "10,20" and rows
        /// "5,5" at (x, y), horizontal lines run at y, y+5 and y+10 from x to x+30, and vertical
        /// lines at x, x+10 and x+30 from y to y+10.
        /// </summary>
        private bool PrnTable_m(Graphics oGrf, float fX, float fY, string strTableFmtCol, string strTableFmtRow)
        {
            if (m_prnInit == false)
            {
                return false;
            }

            int i;
            int j;
            float f;
            float fw;
            int lcnt;

            string[] p = com.Split(strTableFmtRow, ',');
            String[] c = com.Split(strTableFmtCol, ',');


            // If either list splits into nothing, the method returns false without drawing.
            if (p.Length < 1 || c.Length < 1)
            {
                return false;
            }

            f = 0;
            fw = 0;
            for (i = 0; i < p.Length; i++)
            {
                fw = fw + (float)com.ConvToDouble(p[i]);
            }
            for (i = 0; i < c.Length; i++)
            {
                f = f + (float)com.ConvToDouble(c[i]);
            }

            float tw = 0;
            for (i = 0; i < p.Length; i++)
            {
                this.PrnLine_m(oGrf, fX, fY + tw, fX + f, fY + tw);
                tw = tw + (float)com.ConvToDouble(p[i]);
            }
            if (i > 0)
            {
                this.PrnLine_m(oGrf, fX, fY + tw, fX + f, fY + tw);  //終端の横線
            }

            tw = 0;
            lcnt = 0;
            for (j = 0; j < c.Length; j++)
            {
                this.PrnLine_m(oGrf, fX + tw, fY, fX + tw, fY + fw);
                tw = tw + (float)com.ConvToDouble(c[j]);
                lcnt++;
            }
            if (lcnt > 0)
            {
                this.PrnLine_m(oGrf, fX + tw, fY, fX + tw, fY + fw);  //終端の縦線
            }
            return true;
        }

        public bool PrnLine(float fX1, float fY1, float fX2, float fY2)
        {
            logic_pool pool = new logic_pool();
            pool.eJ = eJob.PrnLine;
            pool.dParam01 = (decimal)fX1;
            pool.dParam02 = (decimal)fY1;
            pool.dParam03 = (decimal)fX2;
            pool.dParam04 = (decimal)fY2;
            lstPool.Add(pool); 
            return true;
        }

        private bool PrnLine_m(Graphics oGrf, float fX1, float fY1, float fX2, float fY2)
        {
            if (m_prnInit == false)
            {
                return false;
            }
            oGrf.DrawLine(m_prnPen, fX1, fY1, fX2, fY2);
            return true;
        }


        /// <summary>
        /// Records a rectangle. On replay, Graphics.DrawRectangle reads the third and fourth values
        /// as width and height, not as the opposite corner.
        /// </summary>
        public bool PrnBox(float fX1, float fY1, float fX2, float fY2)
        {
            logic_pool pool = new logic_pool();
            pool.eJ = eJob.PrnBox;
            pool.dParam01 = (decimal)fX1;
            pool.dParam02 = (decimal)fY1;
            pool.dParam03 = (decimal)fX2;
            pool.dParam04 = (decimal)fY2;
            lstPool.Add(pool);
            return true;
        }

        private bool PrnBox_m(Graphics oGrf, float fX1, float fY1, float fX2, float fY2)
        {
            if (m_prnInit == false)
            {
                return false;
            }
            oGrf.DrawRectangle(m_prnPen, fX1, fY1, fX2, fY2);
            return true;
        }

        public bool PrnBoxRound(float fX1, float fY1, float fX2, float fY2)
        {
            logic_pool pool = new logic_pool();
            pool.eJ = eJob.PrnBoxRound;
            pool.dParam01 = (decimal)fX1;
            pool.dParam02 = (decimal)fY1;
            pool.dParam03 = (decimal)fX2;
            pool.dParam04 = (decimal)fY2;
            lstPool.Add(pool);

            return true;
        }

        /// <summary>
        /// Rounds only the stroke's corner joins by switching the pen to LineJoin.Round, then sets
        /// Miter back so later lines keep sharp corners.
        /// </summary>
        private bool PrnBoxRound_m(Graphics oGrf, float fX1, float fY1, float fX2, float fY2)
        {
            if (m_prnInit == false)
            {
                return false;
            }
            m_prnPen.LineJoin = LineJoin.Round;
            oGrf.DrawRectangle(m_prnPen, fX1, fY1, fX2, fY2);
            m_prnPen.LineJoin = LineJoin.Miter;
            return true;

        }


        public bool PrnCircle(float fX1, float fY1, float fW, float fH)
        {
            logic_pool pool = new logic_pool();
            pool.eJ = eJob.PrnCircle;
            pool.dParam01 = (decimal)fX1;
            pool.dParam02 = (decimal)fY1;
            pool.dParam03 = (decimal)fW;
            pool.dParam04 = (decimal)fH;
            lstPool.Add(pool);
            return true;
        }

        private bool PrnCircle_m(Graphics oGrf, float fX1, float fY1, float fW, float fH)
        {
            if (m_prnInit == false)
            {
                return false;
            }
            oGrf.DrawEllipse(m_prnPen, fX1, fY1, fW, fH);
            return true;
        }

        //======================================================================
        // 塗りつぶし
        //======================================================================
        public bool PrnBackDraw(float fX, float fY, float fwidth, float fhigh, Color cl)
        {
            // The fill color goes into lstColor and its index into dParam05, so the fill does not
            // depend on PrnSetColor.
            this.lstColor.Add(cl);
            logic_pool pool = new logic_pool();
            pool.eJ = eJob.PrnBackDraw;
            pool.dParam01 = (decimal)fX;
            pool.dParam02 = (decimal)fY;
            pool.dParam03 = (decimal)fwidth;
            pool.dParam04 = (decimal)fhigh;
            pool.dParam05 = this.lstColor.Count - 1;
            lstPool.Add(pool);
            return true;
        }

        /// <summary>
        /// Fills with a new SolidBrush of the recorded color on every replay.
        /// </summary>
        private bool PrnBackDraw_m(Graphics oGrf, float fX, float fY, float fwidth, float fhigh, Color cl)
        {
            if (m_prnInit == false)
            {
                return false;
            }
            
            m_BackPrnBrush = new SolidBrush(cl);
            oGrf.FillRectangle(m_BackPrnBrush, fX, fY, fwidth, fhigh);
            
            return true;
        }

        /// <summary>
        /// Records a Landscape entry: 2 means landscape and any other value portrait. Replay writes
        /// it to the PageSettings of the page being printed when the entry is reached.
        /// </summary>
        public bool PrnNextPageMuki(int nLandscape)
        {
            logic_pool pool = new logic_pool();
            pool.eJ = eJob.Landscape;
       		pool.bParam01 = false;
            if (nLandscape == 1)
            {
                pool.bParam01 = false;
            }
            if (nLandscape == 2)
            {
                pool.bParam01 = true;
            }
            lstPool.Add(pool);
            return true;
        }

        /// <summary>
        /// Encodes GraphicsUnit as 1 to 7 for the decimal slot, and GetParamEnum01 reverses it.
        /// Unknown values become Millimeter (4) in both directions.
        /// </summary>
        private decimal GetParamId01(GraphicsUnit oGraphicsUnit)
        {
            switch (oGraphicsUnit)
            {
                case GraphicsUnit.Display:
                    return 1;
               
                case GraphicsUnit.Document:
                    return 2;
                   

                case GraphicsUnit.Inch:
                    return 3;
                   

                case GraphicsUnit.Millimeter:
                    return 4;

                case GraphicsUnit.Pixel:
                    return 5;

                case GraphicsUnit.Point:
                    return 6;

                case GraphicsUnit.World:
                    return 7;
                default:
                    return 4;
            }
        }

        private GraphicsUnit GetParamEnum01(decimal dId)
        {
            switch ((int)dId)
            {
                case 1:
                    return GraphicsUnit.Display;
                case 2:
                    return GraphicsUnit.Document;
                case 3:
                    return GraphicsUnit.Inch;
                case 4:
                    return GraphicsUnit.Millimeter;
                case 5:
                    return GraphicsUnit.Pixel;
                case 6:
                    return GraphicsUnit.Point;
                case 7:
                    return GraphicsUnit.World;
                default:
                    return GraphicsUnit.Millimeter;
            }
        }

        /// <summary>
        /// Only single styles have ids. A combination such as Bold|Italic matches no case and is
        /// stored as Regular.
        /// </summary>
        private decimal GetParamId02(FontStyle oFontStyle)
        {
            switch (oFontStyle)
            {
                case FontStyle.Bold:
                    return 1;
                case FontStyle.Italic:  
                    return 2;
                case FontStyle.Regular:
                    return 3;
                case FontStyle.Strikeout:
                    return 4;
                case FontStyle.Underline:
                    return 5;
                default:
                    return 3;
            }
        }

        private FontStyle GetParamEnum02(decimal dId)
        {
            switch ((int)dId)
            {
                case 1:
                    return FontStyle.Bold;
                case 2:
                    return FontStyle.Italic;
                case 3:
                    return FontStyle.Regular;
                case 4:
                    return FontStyle.Strikeout;
                case 5:
                    return FontStyle.Underline;
                default:
                    return FontStyle.Regular;
            }
        }

        /// <summary>
        /// Same scheme for DashStyle; unknown values encode as 6 and unknown ids decode to Solid.
        /// </summary>
        private decimal GetParamId03(DashStyle oLineStyle)
        {
            switch (oLineStyle)
            {
                case DashStyle.Custom:
                    return 1;
                case DashStyle.Dash:
                    return 2;
                case DashStyle.DashDot:
                    return 3;
                case DashStyle.DashDotDot:
                    return 4;
                case DashStyle.Dot:
                    return 5;
                case DashStyle.Solid:
                    return 6;
                default:
                    return 6;
            }
        }

        private DashStyle GetParamEnum03(decimal dId)
        {
            switch ((int)dId)
            {
                case 1:
                    return DashStyle.Custom;
                case 2:
                    return DashStyle.Dash;
                case 3:
                    return DashStyle.DashDot;
                case 4:
                    return DashStyle.DashDotDot;
                case 5:
                    return DashStyle.Dot;
                case 6:
                    return DashStyle.Solid;
                default:
                    return DashStyle.Solid;
            }
        }

        /// <summary>
        /// Clears the recording and shows the print dialog, returning false on cancel. Record
        /// PrnInit after this call, because anything recorded earlier is discarded here.
        /// </summary>
        public bool StartDocument()
        {
            lstPool.Clear();
            return this.PrintDialog();
        }

        /// <summary>
        /// Replays the recording to the printer and then clears it, so each EndDocument prints only
        /// what was recorded since the last clear.
        /// </summary>
        public void EndDocument()
        {
            this.PrintMain();
            lstPool.Clear();
        }

        /// <summary>
        /// Marks a page start. During replay the first one opens page 1 and each later one ends the
        /// current page.
        /// </summary>
        public void StartPage()
        {
            logic_pool pool = new logic_pool();
            pool.eJ = eJob.StartPage;
            lstPool.Add(pool);            
        }

        /// <summary>
        /// Recorded, but replay has no case for it, so it neither ends nor starts a page.
        /// </summary>
        public void EndPage()
        {
            logic_pool pool = new logic_pool();
            pool.eJ = eJob.EndPage;
            lstPool.Add(pool);  
        }

        /// <summary>
        /// Attaches m_pd to the dialog so the settings chosen there are the ones Print uses.
        /// </summary>
        private bool PrintDialog()
        {
            p_dlg = new PrintDialog();
            p_dlg.Document = m_pd;
            if (p_dlg.ShowDialog() == DialogResult.OK)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Resets the replay cursor and page flag before printing. Printing is attempted only when
        /// the first entry is StartPage or PrnInit; otherwise the method returns without output.
        /// Exceptions are shown in a message box instead of being thrown.
        /// </summary>
        private void PrintMain()
        {
            try
            {
                if (lstPool.Count == 0)
                {
                    return;
                }
                m_bStartPage = false;
                m_nIndex = 0;
                if (lstPool[m_nIndex].eJ != eJob.StartPage && lstPool[m_nIndex].eJ != eJob.PrnInit)
                {
                    return;
                }
                try
                {
                    m_pd.Print();
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// Called by PrintDocument once per page. It replays entries from m_nIndex until it meets a
        /// StartPage after the first. It then sets HasMorePages, steps past that entry and returns,
        /// so the next call starts on the following entry. Reaching the end of the list sets
        /// HasMorePages to false. Font, pen and colors live in fields, so they carry across pages
        /// unless entries change them.
        /// </summary>
        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            bool joutai;
            joutai = true;
            int endm = lstPool.Count;
            // Each page gets a fresh Graphics, so from the second page on the map mode is set
            // again before drawing. m_eUnit holds the unit from the latest PrnSetMapMode call made
            // while recording, not the one last replayed.
            if (m_nIndex > 0)
            {
                PrnSetMapMode_m(e.Graphics, m_eUnit);
            }
            while (joutai == true  && m_nIndex < endm)
            {
                switch (lstPool[m_nIndex].eJ)
                {
                    case eJob.StartPage:
                        {
                            if (m_bStartPage == true)
                            {
                                // The index moves past this StartPage before returning; otherwise
                                // the next page would meet it again and end at once.
                                e.HasMorePages = true;
                                m_nIndex++;
                                return;
                            }
                            else
                            {
                                m_bStartPage = true;
                            }
                        }
                        break;

                    case eJob.PrnSetMapMode:
                        PrnSetMapMode_m(e.Graphics, GetParamEnum01(lstPool[m_nIndex].dParam01));
                        break;

                    case eJob.PrnSetFont:
                        PrnSetFont_m(e.Graphics, lstPool[m_nIndex].sParam01, (float)lstPool[m_nIndex].dParam01, GetParamEnum02(lstPool[m_nIndex].dParam02));
                        // The ratio is taken from dParam03 only when m_AutoHaba is true at the
                        // moment of replay.
                        if (m_AutoHaba == true)
                        {
                            m_AutoHabaRitu = (float)lstPool[m_nIndex].dParam03;
                        }
                        break;

                    case eJob.PrnSetColor:
                        // The indices were stored as decimals and are cast back to int to read the
                        // side lists.
                        PrnSetColor_m(this.lstColor[(int)lstPool[m_nIndex].dParam01], this.lstBrush[(int)lstPool[m_nIndex].dParam02]);
                        break;

                    case eJob.PrnSetLineStyle:
                        // dParam03 shows which recorder made the entry: 0 comes from
                        // PrnSetLineStyle, and 2 from PrnSetLineStyle2 with the pattern in
                        // sParam01.
                        if (this.lstPool[(int)m_nIndex].dParam03 == 0)
                        {
                            this.PrnSetLineStyle_m(GetParamEnum03(lstPool[m_nIndex].dParam01), (float)lstPool[m_nIndex].dParam02);
                        }
                        if (this.lstPool[(int)m_nIndex].dParam03 == 2)
                        {
                            int i = 0;
                            string[] wk = lstPool[m_nIndex].sParam01.Split(',');
                            float[] fVal = new float[wk.Length];
                            foreach (string s in wk)
                            {
                                fVal[i] = (float)com.ConvToDouble(s);
                                i++;
                            }
                            this.PrnSetLineStyle2_m(GetParamEnum03(lstPool[m_nIndex].dParam01), (float)lstPool[m_nIndex].dParam02, fVal);
                        }
                        break;

                    case eJob.PrnText:
                        PrnText_m(e.Graphics, (float)lstPool[m_nIndex].dParam01, (float)lstPool[m_nIndex].dParam02, lstPool[m_nIndex].sParam01, lstPool[m_nIndex].bParam01);
                        break;

                    case eJob.PrnAveText:
                        // dParam04 = 0 selects the measured spacing of PrnAveText_m, and 2 selects
                        // the Shift_JIS-based PrnAveText2_m.
                        if (lstPool[m_nIndex].dParam04 == 0)
                        {
                            PrnAveText_m(e.Graphics, (float)lstPool[m_nIndex].dParam01, (float)lstPool[m_nIndex].dParam02, (float)lstPool[m_nIndex].dParam03, lstPool[m_nIndex].sParam01);
                        }
                        if (lstPool[m_nIndex].dParam04 == 2)
                        {
                            PrnAveText2_m(e.Graphics, (float)lstPool[m_nIndex].dParam01, (float)lstPool[m_nIndex].dParam02, (float)lstPool[m_nIndex].dParam03, lstPool[m_nIndex].sParam01);
                        }
                        break;

                    case eJob.PrnTextRect:
                        PrnTextRect_m(e.Graphics, (float)lstPool[m_nIndex].dParam01, (float)lstPool[m_nIndex].dParam02, (float)lstPool[m_nIndex].dParam03, (float)lstPool[m_nIndex].dParam04, lstPool[m_nIndex].sParam01);
                        break;

                    case eJob.PrnTable:
                        PrnTable_m(e.Graphics, (float)lstPool[m_nIndex].dParam01, (float)lstPool[m_nIndex].dParam02, lstPool[m_nIndex].sParam01, lstPool[m_nIndex].sParam02);
                        break;

                    case eJob.PrnLine:
                        PrnLine_m(e.Graphics, (float)lstPool[m_nIndex].dParam01, (float)lstPool[m_nIndex].dParam02, (float)lstPool[m_nIndex].dParam03, (float)lstPool[m_nIndex].dParam04);
                        break;

                    case eJob.PrnBox:
                        PrnBox_m(e.Graphics, (float)lstPool[m_nIndex].dParam01, (float)lstPool[m_nIndex].dParam02, (float)lstPool[m_nIndex].dParam03, (float)lstPool[m_nIndex].dParam04);
                        break;

                    case eJob.PrnBoxRound:
                        PrnBoxRound_m(e.Graphics, (float)lstPool[m_nIndex].dParam01, (float)lstPool[m_nIndex].dParam02, (float)lstPool[m_nIndex].dParam03, (float)lstPool[m_nIndex].dParam04);
                        break;

                    case eJob.PrnCircle:
                        PrnCircle_m(e.Graphics, (float)lstPool[m_nIndex].dParam01, (float)lstPool[m_nIndex].dParam02, (float)lstPool[m_nIndex].dParam03, (float)lstPool[m_nIndex].dParam04);
                        break;

                    case eJob.PrnBackDraw:
                        PrnBackDraw_m(e.Graphics, (float)lstPool[m_nIndex].dParam01, (float)lstPool[m_nIndex].dParam02, (float)lstPool[m_nIndex].dParam03, (float)lstPool[m_nIndex].dParam04, this.lstColor[(int)lstPool[m_nIndex].dParam05]);
                        break;

                    case eJob.PrnInit:
                        // Replaying PrnInit re-applies paper and orientation and resets the font,
                        // color and pen, so styles recorded before it do not carry past it.
                        PrnInit_m(lstPool[m_nIndex].sParam01, lstPaperKind[(int)lstPool[m_nIndex].dParam01], lstPool[m_nIndex].bParam01, (int)lstPool[m_nIndex].dParam02, (int)lstPool[m_nIndex].dParam03);
                        break;
                    case eJob.Landscape:
                        e.PageSettings.Landscape = lstPool[m_nIndex].bParam01;
                        break;
                }
                m_nIndex++;
            }
            e.HasMorePages = false;
        }

        //振分処理処理No.46
        public short PRNSET(string docna, string pa, int mu, short k1)
        {

            // Maps "DMPAPER_A4" and "DMPAPER_A3" to A4 and A3, and any other name falls back to
            // A4. mu 2 selects landscape and any other value portrait. The method always returns
            // 0.
            short status = 0;
            PaperKind pa1 = PaperKind.A4;
            switch (pa) // サーバー用紙判定(PrinterSet用)
            {
                case "DMPAPER_A4":
                    pa1 = PaperKind.A4;
                    break;
                case "DMPAPER_A3":
                    pa1 = PaperKind.A3;
                    break;
            }
            bool muki = false;
            switch (mu)
            {
                case 1:
                    muki = false;
                    break;
                case 2:
                    muki = true;
                    break;
            }
            this.PrnInit(docna, pa1, muki);

            return status;
        }

        //振分処理処理No.520
        public void Sfont(int fn, double po, int haba, int wid, int ita, int sen, int kesu)
        {
            this.Sfont(fn, po, haba, wid, ita, sen, kesu, 0);
        }
        //振分処理処理No.521
        public void Sfont(int fn, double po, int haba, int wid, int ita, int sen, int kesu, int md)
        {
            m_bk_fn = fn;
            m_bk_haba = haba;
            m_bk_wid = wid;
            m_bk_ita = ita;
            m_bk_sen = sen;
            m_bk_kesu = kesu;
            m_bk_md = md;
            m_bk_po = po;

            // haba 0 means the width is derived from po×10 through com.Marume.
            if (haba == 0)
            {
                haba = (int)com.Marume(1, po * 10, 0);
            }

            // Ratio of the requested width to the default width: po 10 with haba 90 gives 0.9, and
            // with m_AutoHabaFull it becomes 0.9×0.96 = 0.864.
            if (m_AutoHaba == true)
            {
                m_AutoHabaRitu = (float)haba / ((float)po * 10);
                if (m_AutoHabaFull == true)
                {
                    m_AutoHabaRitu *= m_AutoHabaRituFull;
                }
            }

            m_md = md;
            m_haba = haba;
            m_po = po;
            double kei = m_keisu_moji;
            // Only the recorded font size is divided; m_po keeps the undivided value. po 10 gives
            // about 3.546.
            po = po / kei;

            // Recorded on every Sfont call, so the font below is built in millimetres while
            // recording (through m_eUnit) and the page unit is millimetres on replay.
            this.PrnSetMapMode(GraphicsUnit.Millimeter);
            FontStyle font = FontStyle.Regular;
            // Only one style survives: strike-out wins over underline, which wins over italic, so
            // ita 1 with sen 1 gives Underline alone.
            if (ita == 1)
            {
                font = FontStyle.Italic;
            }
            if (sen == 1)
            {
                font = FontStyle.Underline;
            }
            if (kesu == 1)
            {
                font = FontStyle.Strikeout;
            }
            if (m_AutoHaba == true)
            {
                // fn 0 to 6 picks a face. Any other value records no font, so the previous font
                // stays in force.
                switch (fn)
                {
                    case 0:
                        this.PrnSetFont("System", (float)po, font, m_AutoHabaRitu);
                        break;
                    case 1:
                        this.PrnSetFont("ＭＳ ゴシック", (float)po, font, m_AutoHabaRitu);
                        break;
                    case 2:
                        this.PrnSetFont("ＭＳ 明朝", (float)po, font, m_AutoHabaRitu);
                        break;
                    case 3:
                        this.PrnSetFont("Time New Roman", (float)po, font, m_AutoHabaRitu);
                        break;
                    case 4:
                        this.PrnSetFont("FixedSys", (float)po, font, m_AutoHabaRitu);
                        break;
                    case 5:
                        this.PrnSetFont("Courier", (float)po, font, m_AutoHabaRitu);
                        break;
                    case 6:
                        this.PrnSetFont("HG丸ｺﾞｼｯｸM-PRO", (float)po, font, m_AutoHabaRitu);
                        break;
                }//end switch
            }
            else
            {
                switch (fn)
                {
                    case 0:
                        this.PrnSetFont("System", (float)po, font);
                        break;
                    case 1:
                        this.PrnSetFont("ＭＳ ゴシック", (float)po, font);
                        break;
                    case 2:
                        this.PrnSetFont("ＭＳ 明朝", (float)po, font);
                        break;
                    case 3:
                        this.PrnSetFont("Time New Roman", (float)po, font);
                        break;
                    case 4:
                        this.PrnSetFont("FixedSys", (float)po, font);
                        break;
                    case 5:
                        this.PrnSetFont("Courier", (float)po, font);
                        break;
                    case 6:
                        this.PrnSetFont("HG丸ｺﾞｼｯｸM-PRO", (float)po, font);
                        break;
                }//end switch
            }
        }

        //振分処理処理No.522
        public int Mdisp(int itx, int ity, string moji, int md)
        {
            int status = 0;

            float itxm;
            float ityc;
            float keisu_x = 1;
            float keisu_y = 1;
            float Mhosei = 0;
            float Yhosei = 0;
            itxm = itx;
            ityc = ity;
            // md picks the scale. Modes 0 and 10 use the character grid (m_keisu_x×m_haba across,
            // m_keisu_y×m_po down), 1 and 11 use 0.0175 on both axes, and 4 to 7 use the grid plus
            // an offset. Other values keep a scale of 1, so coordinates pass through unchanged.
            // For example, md 0 with m_haba 100, m_po 10, itx 10 and ity 2 gives (17.5, 7.0).
            if (md == 0 || md == 10)
            {
                keisu_x = m_keisu_x * m_haba;
                keisu_y = m_keisu_y * (float)m_po;
            }
            if (md == 1 || md == 11)
            {
                keisu_x = 0.0175F;
                keisu_y = 0.0175F;
            }
            // md 4 moves the text right by half a column after com.ToHalfJust. md 5 raises it by a
            // fifth of a row and md 6 by half a row.
            if (md == 4)
            {
                keisu_x = m_keisu_x * m_haba;
                keisu_y = m_keisu_y * (float)m_po;
                Mhosei = m_keisu_x * m_haba / 2;
                Mhosei = (float)com.ToHalfJust(Mhosei, 1);
            }
            if (md == 5)
            {
                keisu_x = m_keisu_x * m_haba;
                keisu_y = m_keisu_y * (float)m_po;
                Yhosei = m_keisu_y * (float)m_po / 5;
                Yhosei = (float)com.ToHalfJust(Yhosei, 1);
            }
            if (md == 6)
            {
                keisu_x = m_keisu_x * m_haba;
                keisu_y = m_keisu_y * (float)m_po;
                Yhosei = m_keisu_y * (float)m_po / 2;
                Yhosei = (float)com.ToHalfJust(Yhosei, 1);
            }
            // md 7 uses the same half row, but because 7 is above 6 the offset is added below, so
            // the text moves down instead of up.
            if (md == 7)
            {
                keisu_x = m_keisu_x * m_haba;
                keisu_y = m_keisu_y * (float)m_po;
                Yhosei = m_keisu_y * (float)m_po / 2;
                Yhosei = (float)com.ToHalfJust(Yhosei, 1);
            }
            // Modes up to 6 subtract Yhosei and higher modes add it. For 10 and 11 Yhosei is 0, so
            // the sign makes no difference.
            if (md <= 6)
            {
                this.PrnText(itxm * keisu_x + Mhosei, ityc * keisu_y - Yhosei, moji);
            }
            else
            {
                this.PrnText(itxm * keisu_x + Mhosei, ityc * keisu_y + Yhosei, moji);
            }
            return status;
        }
        //振分処理処理No.523
        public int MdispAve(int itx, int ity, string moji, int su)
        {
            return MdispAve(itx, ity, moji, su, 0);
        }
        //振分処理処理No.524
        public int MdispAve(int itx, int ity, string moji, int su, int md)
        {
            int status = 0;
            float itxm;
            float ityc;
            float keisu_x = 1;
            float keisu_y = 1;
            float Mhosei = 0;
            float Yhosei = 0;
            // The default width m_po×10, used to turn a character count into 0.0175 units for md 1
            // and 11.
            int haba = (int)(m_po * 10);
            itxm = itx;
            ityc = ity;
            if (md == 0)
            {
                keisu_x = m_keisu_x * m_haba;
                keisu_y = m_keisu_y * (float)m_po;
            }
            // For md 10 and 11, when su−1 exceeds the length com.GetLengthB gives for moji, the
            // text is printed plainly with Mdisp instead of being spread across the field.
            if (md == 10)
            {
                int makori = com.GetLengthB(moji);
                if ((int)(su - 1) > makori)
                {
                    this.Mdisp(itx, ity, moji, md);
                    return status;
                }
                keisu_x = m_keisu_x * m_haba;
                keisu_y = m_keisu_y * (float)m_po;
            }
            if (md == 1)
            {
                keisu_x = 0.0175F;
                keisu_y = 0.0175F;
                // su 8 with m_po 10 becomes 8×100 = 800 fine units, which the width calculation
                // below turns into 800×0.0175 = 14.
                su = su * haba;
            }
            if (md == 11)
            {
                int makori = com.GetLengthB(moji);
                if ((int)(su - 1) > makori)
                {
                    this.Mdisp(itx, ity, moji, md);
                    return status;
                }
                keisu_x = 0.0175F;
                keisu_y = 0.0175F;
                su = su * haba;
            }
            if (md == 4)
            {
                keisu_x = m_keisu_x * m_haba;
                keisu_y = m_keisu_y * (float)m_po;
                Mhosei = m_keisu_x * m_haba / 2;
                Mhosei = (float)com.ToHalfJust(Mhosei, 1);
            }
            // Here md 5 raises the text by half a row, whereas Mdisp raises it by a fifth.
            if (md == 5)
            {
                keisu_x = m_keisu_x * m_haba;
                keisu_y = m_keisu_y * (float)m_po;
                Yhosei = m_keisu_y * (float)m_po / 2;
                Yhosei = (float)com.ToHalfJust(Yhosei, 1);
            }
            // The field width is su times the x scale, so md 0 with su 8 and m_haba 100 gives 14.
            // Any md not handled above keeps a scale of 1.
            this.PrnAveText2(itxm * keisu_x + Mhosei, ityc * keisu_y - Yhosei, (float)su * keisu_x, moji);
            return status;
        }
        //振分処理処理No.525
        public int MdispBox(int itx, int ity, string moji, int keta, int gyo, int md)
        {
            // Wraps moji into at most gyo lines of keta. com.Kcut takes the head, the
            // com.GetLengthB length of that head is removed with com.MidB, and the rest carries to
            // the next line. Once moji is used up, later iterations draw nothing.
            int status = 0;
            string t;
            string cot;
            int i;
            int ll;
            // Row pitch in fine units for md 1 and 11: m_po×20, so m_po 10 steps 200 per line.
            int haba = (int)(m_po * 20);
            for (i = 0; i < gyo; i++)
            {
                ll = com.GetLengthB(moji);
                if (ll > 0)
                {
                    if (ll > keta)
                    {
                        t = com.Kcut(moji, 0, keta);
                        ll = com.GetLengthB(t);
                        moji = com.MidB(moji, ll);
                        // From md 10 upward, a 。, 、, ｡ or ､ that would start the next line is
                        // pulled onto the current one, so a line can exceed keta by that one mark.
                        if (md >= 10)
                        {
                            cot = moji.Substring(0, 1);
                            if (cot == "。" || cot == "、" || cot == "｡" || cot == "､")
                            {
                                t = t + cot;
                                moji = moji.Substring(1);
                            }
                        }
                    }
                    else
                    {
                        t = moji;
                        moji = "";
                    }
                    // md 0, 5 and 10 step one grid row per line, and md 1 and 11 step the row
                    // pitch. Any other md wraps the text but draws nothing.
                    if (md == 0 || md == 5 || md == 10)
                    {
                        this.Mdisp(itx, ity + i, t, md);
                    }
                    if (md == 1 || md == 11)
                    {
                        this.Mdisp(itx, ity + i * haba, t, md);
                    }

                }
            }
            return status;

        }
        //振分処理処理No.526
        public int MdispBox(int itx, int ity, string moji, int keta, int gyo, int md, int col, double gyo_kan)
        {
            int status = 0;
            string t;
            string cot;
            int i;
            int ll;
            int ity2;
            int haba = (int)(m_po * 20);
            for (i = 0; i < gyo; i++)
            {
                ll = com.GetLengthB(moji);
                if (ll > 0)
                {
                    if (ll > keta)
                    {
                        t = com.Kcut(moji, 0, keta);
                        ll = com.GetLengthB(t);
                        moji = com.MidB(moji, ll);
                        if (md >= 10)
                        {
                            cot = moji.Substring(0, 1);
                            if (cot == "。" || cot == "、" || cot == "｡" || cot == "､")
                            {
                                t = t + cot;
                                moji = moji.Substring(1);
                            }
                        }
                    }
                    else
                    {
                        t = moji;
                        moji = "";
                    }
                    if (md == 0 || md == 5 || md == 10)
                    {
                        // gyo_kan spaces the lines, and com.Marume rounds each row position: ity
                        // 10, gyo_kan 1.5 and line index 3 give 14.5 before rounding.
                        ity2 = (int)com.Marume(1, ity + i * gyo_kan, 0);
                        this.Mdisp(itx, ity2, t, md);

                    }
                    if (md == 1 || md == 11)
                    {

                        ity2 = (int)com.Marume(1, ity + i * gyo_kan * haba, 0);
                        this.Mdisp(itx, ity2, t, md);
                    }

                }
            }
            return status;

        }

        //振分処理処理No.528
        public void Pline(int x1, int y1, int x2, int y2, int futo, int type, int md)
        {
            float x1m;
            float y1c;
            float x2m;
            float y2c;
            float xkeisu = 1;
            float ykeisu = 1;
            float Yhosei = 0;
            float Mhosei = 0;
            x1m = x1;
            y1c = y1;
            x2m = x2;
            y2c = y2;
            // md chooses the scale: 0 is the grid, 1 fine units, 4 the grid shifted right half a
            // column, and 5 the grid raised half a row. Other values keep a scale of 1.
            if (md == 0)
            {
                xkeisu = m_keisu_x * m_haba;
                ykeisu = m_keisu_y * (float)m_po;
            }
            if (md == 1)
            {
                xkeisu = 0.0175F;
                ykeisu = 0.0175F;
            }
            if (md == 4)
            {
                xkeisu = m_keisu_x * m_haba;
                ykeisu = m_keisu_y * (float)m_po;
                Mhosei = m_keisu_x * m_haba / 2;
                Mhosei = (float)com.ToHalfJust(Mhosei, 1);
            }
            if (md == 5)
            {
                xkeisu = m_keisu_x * m_haba;
                ykeisu = m_keisu_y * (float)m_po;
                Yhosei = m_keisu_y * (float)m_po / 2;
                Yhosei = (float)com.ToHalfJust(Yhosei, 1);
            }

            // Each scaled end point goes through com.ToHalfJust, so lines drawn from the same grid
            // value meet at the same page position.
            x1m = x1m * xkeisu;
            x1m = (float)com.ToHalfJust(x1m, 1);
            y1c = y1c * ykeisu;
            y1c = (float)com.ToHalfJust(y1c, 1);
            x2m = x2m * xkeisu;
            x2m = (float)com.ToHalfJust(x2m, 1);
            y2c = y2c * ykeisu;
            y2c = (float)com.ToHalfJust(y2c, 1);


            // Only a change of thickness or type records a new line style, so repeated calls with
            // the same style add just the line entry. The cache tracks styles recorded here, by
            // Ptable and by PrnInit; calling PrnSetLineStyle directly does not update it.
            if (futo != this.m_futo || type != this.m_type)
            {
                m_futo = futo;
                m_type = type;
                DashStyle dash = DashStyle.Solid;
                float fu = 0.2F;

                // type 0 is solid, 1 dash, 2 dot and 3 dash-dot-dot; any other value is solid. The
                // thickness is futo/10, so futo 2 gives 0.2.
                switch (m_type)
                {
                    case 0:
                        dash = DashStyle.Solid;
                        break;
                    case 1:
                        dash = DashStyle.Dash;
                        break;
                    case 2:
                        dash = DashStyle.Dot;
                        break;
                    case 3:
                        dash = DashStyle.DashDotDot;
                        break;
                }
                fu = (float)m_futo / 10;
                this.PrnSetLineStyle(dash, fu);
            }

            this.PrnLine(x1m + Mhosei, y1c - Yhosei, x2m + Mhosei, y2c - Yhosei);
        }
        //振分処理処理No.529
        public int Mhigh(int xy)
        {
            // xy 0 returns the row pitch in fine units (m_po×20, so m_po 10 gives 200). Any other
            // value returns the column width m_haba.
            int status = 0;
            if (xy == 0)
            {
                status = (int)(m_po * 20);
            }
            else
            {
                status = (int)m_haba;
            }

            return status;
        }

        //振分処理処理530
        public void Ptable(int itx, int ity, string wid, string con, int futo, int sw)
        {
            int i;
            float itxm;
            float ityc;
            float keisu_x = 1;
            float keisu_y = 1;
            float Yhosei = 0;
            float itx1m;
            float ityc1;
            float k1;
            float y1;
            float itx2m;
            float ityc2;

            // Scales the start point to the grid, then records a solid pen of futo/10. Setting
            // m_futo and m_type here keeps the Pline cache in step with that pen.
            itxm = itx;
            ityc = ity;
            keisu_x = m_keisu_x * m_haba;
            keisu_y = m_keisu_y * (float)m_po;
            itxm = itxm * keisu_x;
            itxm = (float)com.ToHalfJust(itxm, 1);
            ityc = ityc * keisu_y;
            ityc = (float)com.ToHalfJust(ityc, 1);

            itx1m = itx;
            ityc1 = ity;
            itx2m = itxm;
            ityc2 = ityc;
            m_futo = futo;
            m_type = 0;
            var dash = DashStyle.Solid;
            float fu = 0.2F;
            dash = DashStyle.Solid;
            fu = (float)m_futo / 10;
            this.PrnSetLineStyle(dash, fu);

            // sw 1 moves the whole table down by half a row; this offset is added, whereas Mdisp
            // subtracts its offsets.
            if (sw == 1)
            {
                Yhosei = m_keisu_y * (float)m_po / 2;
                Yhosei = (float)com.ToHalfJust(Yhosei, 1);
            }

            string xw = "";
            string xc = "";
            string[] tempcon;
            string[] tempw = com.Split(wid, ',');
            tempcon = com.Split(con, ',');
            // If either list splits into nothing, the method returns before recording the table;
            // the line style has already been recorded by then.
            if (tempw.Length < 1 || tempcon.Length < 1)
            {
                return;
            }
            // Each cumulative boundary is scaled and passed through com.ToHalfJust before the
            // previous boundary is subtracted. Any adjustment therefore applies to absolute
            // positions and does not build up across columns. Column counts "2,3" with m_haba 100
            // and itx 0 give boundaries of 3.5 and 8.75 before ToHalfJust.
            for (i = 0; i < tempw.Length; i++)
            {
                if (i > 0)
                {
                    xw = xw + "," ;
                }
                k1 = (float)com.ConvToDouble(tempw[i]);
                itx1m = itx1m + k1;
                y1 = itx1m * keisu_x;
                y1 = (float)com.ToHalfJust(y1, 1);
                y1 = y1 - itx2m;
                xw = xw + y1.ToString();
                itx2m = itx2m + y1;

            }
            for (i = 0; i < tempcon.Length; i++)
            {
                if (i > 0)
                {
                    xc = xc + ",";
                }
                k1 = (float)com.ConvToDouble(tempcon[i]);
                ityc1 = ityc1 + k1;
                y1 = ityc1 * keisu_y;
                y1 = (float)com.ToHalfJust(y1, 1);
                y1 = y1 - ityc2;
                xc = xc + y1.ToString();
                ityc2 = ityc2 + y1;
            }

            // wid becomes the column list of PrnTable and con its row list.
            this.PrnTable(itxm, ityc + Yhosei, xw, xc);
        }

        //振分処理処理No.531
        public void Pbox(int x1, int y1, int x2, int y2, int futo, int type, int md)
        {
            // Draws the four sides with Pline. Only the first side can record a new style; the
            // other three hit the cache.
            this.Pline(x1, y1, x2, y1, futo, type, md);
            this.Pline(x1, y2, x2, y2, futo, type, md);
            this.Pline(x1, y1, x1, y2, futo, type, md);
            this.Pline(x2, y1, x2, y2, futo, type, md);
        }

        //振分処理処理No.533
        public int MdispMark(int itx, int ity, string moji, int mak, int futo, int md)
        {
            // Narrows the column width by 8 through Sfont. Sfont also stores m_haba−8 as
            // m_bk_haba, so the closing call with m_bk_haba+8 restores the original: m_haba 100
            // becomes 92 for the mark, then 100 again.
            this.Sfont(m_bk_fn, m_bk_po, m_haba - 8, m_bk_wid, m_bk_ita, m_bk_sen, m_bk_kesu, m_bk_md);
            int status = 0;
            float itxm;
            float ityc;
            float keisu_x = 1;
            float keisu_y = 1;
            float Mhosei = 0;
            float Yhosei = 0;

            int masize;
            itxm = itx;
            ityc = ity;
            if (md == 0 || md == 10)
            {
                keisu_x = m_keisu_x * m_haba;
                keisu_y = m_keisu_y * (float)m_po;
            }
            if (md == 1 || md == 11)
            {
                keisu_x = 0.0175F;
                keisu_y = 0.0175F;
            }
            if (md == 4)
            {
                keisu_x = m_keisu_x * m_haba;
                keisu_y = m_keisu_y * (float)m_po;
                Mhosei = m_keisu_x * m_haba / 2;
                Mhosei = (float)com.ToHalfJust(Mhosei, 1);
            }
            if (md == 5)
            {
                keisu_x = m_keisu_x * m_haba;
                keisu_y = m_keisu_y * (float)m_po;
                Yhosei = m_keisu_y * (float)m_po / 2;
                Yhosei = (float)com.ToHalfJust(Yhosei, 1);
            }

            this.PrnText(itxm * keisu_x + Mhosei, ityc * keisu_y - Yhosei, moji);
            masize = com.GetLengthB(moji);

            // The box corners are computed in the same units as itx and ity, and Pbox scales them
            // with the same md. The width grows by the narrowed m_haba+4 per unit of
            // com.GetLengthB length. The box is drawn solid with futo 1 (0.1), which replaces the
            // cached style for later Pline calls.
            this.Pbox((int)(itxm + Mhosei - 30), (int)(ityc - Yhosei - 10), (int)(itxm + (m_haba + 4) * masize + Mhosei + 5), (int)(ityc + (m_po * 20) - Yhosei + 20), 1, 0, md);
            this.Sfont(m_bk_fn, m_bk_po, m_bk_haba + 8, m_bk_wid, m_bk_ita, m_bk_sen, m_bk_kesu, m_bk_md);
            return status;
        }
    }
}
