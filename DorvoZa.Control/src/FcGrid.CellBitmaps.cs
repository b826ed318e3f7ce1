/*
 * Paints grid cells onto off-screen drawing surfaces. BitmapCreate_Cell draws one cell onto
 * m_GraphicsMake in a fixed order: background, validation marker, check-box image or text,
 * borders, diagonal marks and an inner frame. A cell in a joined group is redirected, once per
 * group as tracked in lstJoinBmpFlg, to BitmapCreate_CellJoin. That method paints the whole merged
 * area at origin 0,0 on m_GraphicsTemp, then copies the region chosen by fuc_GetJointCutSize from
 * m_BitmapTemp onto m_GraphicsMake at the calling cell's position. The shared pen m_PenMain gets a
 * new colour and dash style before each line, and each painting method catches and logs its own
 * exceptions with a step number; ToShiftJis passes a string through Shift_JIS and back.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;

namespace DorvoZa.Control
{
    public partial class FcGrid : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// ï`âÊÉZÉãÉrÉbÉgÉ}ÉbÉviÉZÉãíPà ÅAê≥èÌÅj
        /// </summary>
        private void BitmapCreate_Cell(Rectangle rectCell, FcGridData.FcGridCell cCell, int nPosY, int nPosX, bool bSelect, bool bStatic, bool bValidate)
        {
            // Diagnostic trace, written only when bDev is set.
            if (bDev) Console.WriteLine("BitmapCreate_Cell");
            string strDispData;
            bool bValidateResult = true;
            // Each call builds its own StringFormat from the GenericTypographic preset, so the
            // alignment and flags set below do not carry over to other cells.
            StringFormat sFormat = new StringFormat(StringFormat.GenericTypographic);

            // nTestNo records the last step reached, and the catch block puts it in the log. The
            // values are not in drawing order (10, 15, 30, 31, 40, 45, 20, 21), so read a logged
            // number as a label, not as progress.
            int nTestNo = 1;

            Point     pntCoord     = new Point(0, 0);
            // Source rectangle for the check images: the top-left 13x13 pixels of m_BitmapCheckOn
            // or m_BitmapCheckOff, drawn unscaled.
            Rectangle rectBmpCheck = new Rectangle(0, 0, 13, 13);
            
            try
            {

                // Group numbers start at 1, so 0 means the cell is not joined and each group's
                // list index is its number minus 1.
                if (cCell.nJointGroupNo > 0)
                {
                    // ÉZÉãåãçáÇ™Ç†ÇÈèÍçá
                    if (m_cGridData.lstJoinBmpFlg[cCell.nJointGroupNo - 1] == true)
                    {
                        // The flag is already set, so the merged area has already been handed to
                        // BitmapCreate_CellJoin. The other cells of the group draw nothing
                        // themselves.
                        return;
                    }

                    // The flag is set before the join painting starts, so the remaining cells of
                    // the group skip it even if that painting throws and is logged.
                    m_cGridData.lstJoinBmpFlg[cCell.nJointGroupNo - 1] = true;

                    // The group rectangle stores the anchor cell's column in X and row in Y. The
                    // next line uses them both for getCell(X, Y) and as the nPosY/nPosX pair, in
                    // that swapped parameter order.
                    Rectangle rectTmp = m_cGridData.lstJoinGroup[m_cGridData.lstGyo[nPosY].lstCell[nPosX].nJointGroupNo - 1];

                    // Data, styles and coordinates come from the anchor cell, but rectCell is
                    // still the calling cell's own rectangle, which becomes the destination of the
                    // final copy.
                    BitmapCreate_CellJoin(rectCell, m_cGridData.getCell(rectTmp.X, rectTmp.Y), rectTmp.Y, rectTmp.X, bSelect, bStatic, bValidate);
                    return;

                }

                // îÑâ∫ÉÅÉjÉÖÅ[ÇÕï ï\é¶èàóùÇÕìàïîÇ≈çsÇ§
                if (cCell.eDataStyle == eDataStyle.Button)
                {
                    // false tells the button painter this is not the joined path;
                    // BitmapCreate_CellJoin passes true.
                    BitmapCreate_CellButton(rectCell, cCell, nPosY, nPosX, false);
                    return;
                }
                nTestNo = 10;

                // âÒé[èÛÇ…î˙ÇÖÇ≠ÇÁÇ›ÇåyÇ≠Ç∑ÇÈ
                rectCell.Height += 1;
                rectCell.Width  += 1;

                SolidBrush cSelectBrush;

                // Selection colours apply only in Select and MultiSelect modes, and only from
                // column 1 and row 1 on. Cells in row 0 or column 0 keep their own back colour
                // even when bSelect is true.
                if (m_eSelectMode == eSelectMode.Select || m_eSelectMode == eSelectMode.MultiSelect)
                {
                    if (bSelect == true && nPosX >= 1 && nPosY >= 1)
                    {
                        cSelectBrush = new SolidBrush(m_cGridData.clSelectBackColor);
                    }
                    else
                    {
                        cSelectBrush = new SolidBrush(cCell.clCellBackColor);
                    }
                }
                else
                {
                    cSelectBrush = new SolidBrush(cCell.clCellBackColor);
                }

                // Paints the background first, so everything after is drawn on top of it.
                m_GraphicsMake.FillRectangle(cSelectBrush, rectCell);

                // Restores the real size, so borders and diagonals use the unpadded rectangle.
                rectCell.Height -= 1;
                rectCell.Width -= 1;
                
                nTestNo = 15;

                // ê˘îÛï`âÊ
                Rectangle rectLine = rectCell;

                // The validation mark is only drawn in Edit mode, on a cell that is not Static, when
                // the caller asked for validation. In select modes a failing cell
                // shows no mark and raises no callback.
                if (m_eSelectMode == FcGrid.eSelectMode.Edit && m_cGridData.getDataStyle(nPosX,nPosY) != FcGrid.eDataStyle.Static && bValidate == true)
                {
                    // FcGrid_Validateë§Ç≈èàóù
                    bValidateResult = fuc_IsValidate(nPosX, nPosY);
                    // fuc_IsValidate is asked only when the conditions above hold, so cells in
                    // other modes never get a marker.
                    if (bValidateResult == false)
                    {
                        // Draws a small triangle in the top-right corner: line i runs from
                        // X+Width-9+i to X+Width at Y+i. Example: X=10, Width=50 gives row 0
                        // spanning 51 to 60 and row 9 the single pixel 60.
                        for (int i = 0; i < 10; i++)
                        {
                            // FcGrid_Validateë§Ç≈èàóù
                            m_GraphicsMake.DrawLine(m_PenPit, rectCell.X + rectCell.Width-09 + i, rectCell.Y + i,
                                                              rectCell.X + rectCell.Width, rectCell.Y + i);
                        }

                        // FcGrid_Validate_Call runs on every paint of a failing cell, so each
                        // repaint can call it again.
                        FcGrid_Validate_Call();
                    }
                }

                // íçà””z
                strDispData = "";
                // The display text stays empty unless strCellDispData has content. In that case no
                // text is drawn and the alignment keeps its default.
                nTestNo = 30;

                // A null strCellDispData throws here, and the error is logged with step 30.
                if (cCell.strCellDispData.Length > 0)
                {
                    nTestNo = 31;

                    // Static, Disable, Text and ComboBox follow eTextAlign. Number is always
                    // right-aligned, Date always left, and both check-box styles centred. Any
                    // style not listed keeps the preset's Near alignment.
                    switch (cCell.eDataStyle)
                    {
                        case eDataStyle.Static:
                            switch (cCell.eTextAlign)
                            {
                                case HorizontalAlignment.Center: sFormat.Alignment = StringAlignment.Center; break;
                                case HorizontalAlignment.Left:   sFormat.Alignment = StringAlignment.Near;   break;
                                case HorizontalAlignment.Right:  sFormat.Alignment = StringAlignment.Far;    break;
                            }
                            break;

                        case eDataStyle.Disable:
                            switch (cCell.eTextAlign)
                            {
                                case HorizontalAlignment.Center: sFormat.Alignment = StringAlignment.Center; break;
                                case HorizontalAlignment.Left:   sFormat.Alignment = StringAlignment.Near;   break;
                                case HorizontalAlignment.Right:  sFormat.Alignment = StringAlignment.Far;    break;
                            }		
                            break;

                        case eDataStyle.Text:
                            switch (cCell.eTextAlign)
                            {
                                case HorizontalAlignment.Center: sFormat.Alignment = StringAlignment.Center; break;
                                case HorizontalAlignment.Left:   sFormat.Alignment = StringAlignment.Near;   break;
                                case HorizontalAlignment.Right:  sFormat.Alignment = StringAlignment.Far;    break;
                            }
                            break;

                        case eDataStyle.ComboBox:
                            switch (cCell.eTextAlign)
                            {
                                case HorizontalAlignment.Center: sFormat.Alignment = StringAlignment.Center; break;
                                case HorizontalAlignment.Left:   sFormat.Alignment = StringAlignment.Near;   break;
                                case HorizontalAlignment.Right:  sFormat.Alignment = StringAlignment.Far;    break;
                            }		
                            break;
                        
                        case eDataStyle.Number:
                            sFormat.Alignment = StringAlignment.Far;
                            break;

                        case eDataStyle.Date:
                            sFormat.Alignment = StringAlignment.Near;
                            break;

                        case eDataStyle.CheckBox:
                            sFormat.Alignment = StringAlignment.Center;
                            break;

                        case eDataStyle.CheckBoxDisable:
                            sFormat.Alignment = StringAlignment.Center;
                            break;

                    }

                    // Vertical alignment is taken as is for every style in the switch, including
                    // those whose horizontal alignment is fixed.
                    sFormat.LineAlignment = cCell.eTextVerticalAlign;

                    // Only from here on is there text to draw; the alignment above matters only in
                    // this case.
                    strDispData = cCell.strCellDispData;

                }

                nTestNo = 40;

                SolidBrush cForeColorBrush;

                // The fore colour follows the same rule as the background: selection colour only
                // in Select/MultiSelect and only from column 1 and row 1 on.
                if (m_eSelectMode == FcGrid.eSelectMode.Select || m_eSelectMode == FcGrid.eSelectMode.MultiSelect)
                {
                    if (bSelect == true && nPosX >= 1 && nPosY >= 1)
                    {
                        cForeColorBrush = new SolidBrush(m_cGridData.clSelectForeColor);
                    }
                    else
                    {
                        cForeColorBrush = new SolidBrush(cCell.clCellForeColor);
                    }
                }
                else
                {
                    cForeColorBrush = new SolidBrush(cCell.clCellForeColor);
                }

                nTestNo = 45;

                // Centres the 13x13 image, with integer division and one extra pixel to the right.
                // Example: Width 50, Height 20 gives offsets X=(37/2)+1=19 and Y=7/2=3. Nothing is
                // drawn when bStatic is true.
                if (cCell.eDataStyle == eDataStyle.CheckBox && bStatic == false)
                {
                    // ÉäÉXÉgÉ{ÉbÉNÉX
                    pntCoord.X = rectCell.X + ((rectCell.Width - 13) / 2) + 1;
                    pntCoord.Y = rectCell.Y + ((rectCell.Height - 13) / 2);

                    // Only the exact lowercase string "true" shows the checked image. "True", "1"
                    // or an empty value all show the unchecked image.
                    if (cCell.strCellData == "true")
                    {
                        m_GraphicsMake.DrawImage(m_BitmapCheckOn, pntCoord.X, pntCoord.Y, rectBmpCheck, GraphicsUnit.Pixel);
                    }
                    else
                    {
                        m_GraphicsMake.DrawImage(m_BitmapCheckOff, pntCoord.X, pntCoord.Y, rectBmpCheck, GraphicsUnit.Pixel);
                    }
                }

                // The disabled check box uses the same two images and the same placement, so in
                // this method it looks the same as an enabled one.
                if (cCell.eDataStyle == eDataStyle.CheckBoxDisable && bStatic == false)
                {
                    // ÉäÉXÉgÉäÉXÉgÉ{ÉbÉNÉXÅiîÒël
                    pntCoord.X = rectCell.X + ((rectCell.Width - 13) / 2) + 1;
                    pntCoord.Y = rectCell.Y + ((rectCell.Height - 13) / 2);

                    if (cCell.strCellData == "true")
                    {
                        m_GraphicsMake.DrawImage(m_BitmapCheckOn, pntCoord.X, pntCoord.Y, rectBmpCheck, GraphicsUnit.Pixel);
                    }
                    else
                    {
                        m_GraphicsMake.DrawImage(m_BitmapCheckOff, pntCoord.X, pntCoord.Y, rectBmpCheck, GraphicsUnit.Pixel);
                    }
                }

                // Check-box styles never draw text, even when strCellDispData is set and even when
                // bStatic stopped their image from being drawn.
                if (cCell.eDataStyle != eDataStyle.CheckBox && cCell.eDataStyle != eDataStyle.CheckBoxDisable)
                {
                    // à„ì‡
                    rectCell.Y += m_cGridData.pdMargin.Top + 1;
                    rectCell.X += m_cGridData.lstMarginLeft[nPosX] + 1;
                    rectCell.Width  -= (m_cGridData.lstMarginLeft[nPosX] + m_cGridData.lstMarginRight[nPosX]);
                    rectCell.Height -= (m_cGridData.pdMargin.Top + m_cGridData.pdMargin.Bottom);

                    // âEëµÇ¶Ç√ÇÃÇ∆Ç´1pxâEÇ…à⁄ìÆ
                    if (sFormat.Alignment == StringAlignment.Far)
                    {
                        rectCell.Width -= 1;
                        if (strDispData.Length > 8) rectCell.Width -= 1;
                    }

                    // This assignment replaces the flags that came from GenericTypographic.
                    // Multiline cells may wrap, and all others get NoWrap and stay on one line.
                    if (cCell.bTextMultiline == true)
                    {
                        sFormat.FormatFlags = StringFormatFlags.DisplayFormatControl;
                    }
                    else
                    {
                        sFormat.FormatFlags = StringFormatFlags.NoWrap;
                    }

                    // Empty text draws nothing, so cells with an empty strCellDispData show only
                    // background and lines.
                    if (strDispData != "")
                    {
                        int nSLen = 0;

                        // à…è∆ï∂éöÇ™ä‹Ç‹ÇÍÇƒÇ¢ÇÈÇ©Å@
                        // ===========================
                        // - åüçıÇ™ë¨Ç¢
                        // - ï`âÊì‡óeÇ™àŸÇ»ÇÈÇÃÅ@ Ç«Ç§Ç∑ÇÈÅ@ÅΩç°
                        foreach (char ch in strDispData)
                        {
                            // One surrogate code unit, half of a pair for a character outside the
                            // basic plane, is enough to switch the whole string to TextRenderer.
                            if (Char.IsSurrogate(ch))
                            {
                                nSLen = 1;
                                break;
                            }
                        }

                        if (nSLen == 1)
                        {
                            // Takes back the left margin and 1px shift, so the text starts at the
                            // cell's left edge but keeps the top offset. TextRenderer draws at a
                            // point with clCellForeColor, so sFormat alignment, the width limit
                            // and the selection fore colour have no effect on this path.
                            rectCell.X -= (m_cGridData.lstMarginLeft[nPosX] + 1);
                            TextRenderer.DrawText(
                                 m_GraphicsMake
                               , strDispData
                               , m_cGridData.lstFont[cCell.nFontCode]
                               , new Point(rectCell.X, rectCell.Y)
                               , cCell.clCellForeColor
                            );
                        }
                        else
                        {
                            // The GDI+ path lays the text out inside the margin rectangle with
                            // sFormat's alignment and wrap flags, using the selection-aware brush.
                            m_GraphicsMake.DrawString(strDispData, m_cGridData.lstFont[cCell.nFontCode], cForeColorBrush, rectCell, sFormat);
                        }
                    }
                }

                // Each of the four outer borders is drawn only if enabled for this cell and side,
                // with its own colour and dash style. m_PenMain is shared, so both must be set
                // before every line.
                if (m_cGridData.getLineEnabled(nPosX, nPosY, eCellDirection.Left) == true)
                {
                    m_PenMain.Color = m_cGridData.getLineColor(nPosX, nPosY, eCellDirection.Left);
                    m_PenMain.DashStyle = m_cGridData.getLineType(nPosX, nPosY, eCellDirection.Left);
                    m_GraphicsMake.DrawLine(m_PenMain, rectLine.X, rectLine.Y, rectLine.X, rectLine.Y + rectLine.Height);
                }

                if (m_cGridData.getLineEnabled(nPosX, nPosY, eCellDirection.Top) == true)
                {
                    m_PenMain.Color = m_cGridData.getLineColor(nPosX, nPosY, eCellDirection.Top);
                    m_PenMain.DashStyle = m_cGridData.getLineType(nPosX, nPosY, eCellDirection.Top);
                    m_GraphicsMake.DrawLine(m_PenMain, rectLine.X, rectLine.Y, rectLine.X + rectLine.Width, rectLine.Y);
                }

                if (m_cGridData.getLineEnabled(nPosX, nPosY, eCellDirection.Right) == true)
                {
                    m_PenMain.Color = m_cGridData.getLineColor(nPosX, nPosY, eCellDirection.Right);
                    m_PenMain.DashStyle = m_cGridData.getLineType(nPosX, nPosY, eCellDirection.Right);
                    m_GraphicsMake.DrawLine(m_PenMain, rectLine.X + rectLine.Width, rectLine.Y, rectLine.X + rectLine.Width, rectLine.Y + rectLine.Height);
                }

                if (m_cGridData.getLineEnabled(nPosX, nPosY, eCellDirection.Bottom) == true)
                {
                    m_PenMain.Color     = m_cGridData.getLineColor(nPosX, nPosY, eCellDirection.Bottom);
                    m_PenMain.DashStyle = m_cGridData.getLineType(nPosX, nPosY, eCellDirection.Bottom);
                    m_GraphicsMake.DrawLine(m_PenMain, rectLine.X, rectLine.Y + rectLine.Height, rectLine.X + rectLine.Width, rectLine.Y + rectLine.Height);
                    // On the row being edited, in Edit mode, the bottom border is doubled
                    // by a second line 1px higher. It uses the same colour and dash as the bottom
                    // border.
                    if (m_cGridData.bInputRowBold == true && m_eSelectMode == FcGrid.eSelectMode.Edit && nPosY == m_nEditPosY)
                    {
                        // ì¸óÕçségëæï`âÊ
                        m_GraphicsMake.DrawLine(m_PenMain, rectLine.X, rectLine.Y + rectLine.Height - 1, rectLine.X + rectLine.Width, rectLine.Y + rectLine.Height - 1);
                    }
                }

                // Resets the shared pen to the grid line colour and solid style; otherwise the
                // diagonals would inherit the last border's settings.
                nTestNo = 20;
                //ïsâ¬ê¸
                m_PenMain.Color = m_cGridData.clLineColor;
                m_PenMain.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

                // Diagonal marks only appear on cells with the Static or Disable style. Any other
                // style ignores eDisableLine.
                if (cCell.eDisableLine != eDisableLine.None && ( cCell.eDataStyle == FcGrid.eDataStyle.Static || cCell.eDataStyle == FcGrid.eDataStyle.Disable) )
                {
                    // RightDown runs top-left to bottom-right, LeftDown runs bottom-left to
                    // top-right, and Cross draws both.
                    if (cCell.eDisableLine == eDisableLine.RightDown || cCell.eDisableLine == eDisableLine.Cross)
                    {
                        //éŒÉÅÉÇÅ[
                        m_GraphicsMake.DrawLine(m_PenMain, rectLine.X, rectLine.Y, rectLine.X + rectLine.Width, rectLine.Y + rectLine.Height);	
                    }

                    if (cCell.eDisableLine == eDisableLine.LeftDown ||cCell.eDisableLine == eDisableLine.Cross)
                    {
                        //éŒÉmÅ[
                        m_GraphicsMake.DrawLine(m_PenMain, rectLine.X, rectLine.Y + rectLine.Height, rectLine.X + rectLine.Width, rectLine.Y);	
                    }
                }

                // Static cells with the Static style in Edit mode get an inner frame 1px inside
                // every edge. This is drawn whatever getLineEnabled returns for each side.
                if (m_eSelectMode == FcGrid.eSelectMode.Edit && cCell.eDataStyle == FcGrid.eDataStyle.Static && bStatic == true)
                {
                    // Each side of the inner frame again sets colour and dash from that side's
                    // settings, so after this block the pen is left with the bottom side's values.
                    nTestNo = 21;
                    // äOâÊÅ@è„â∫ç∂âEÅ@ê¸
                    // ç∂
                    m_PenMain.Color     = m_cGridData.getLineColor(nPosX, nPosY, FcGrid.eCellDirection.Left);
                    m_PenMain.DashStyle = m_cGridData.getLineType( nPosX, nPosY, FcGrid.eCellDirection.Left);
                    m_GraphicsMake.DrawLine(m_PenMain, rectLine.X + 1, rectLine.Y, rectLine.X + 1, rectLine.Y + rectLine.Height);
                    // è„
                    m_PenMain.Color     = m_cGridData.getLineColor(nPosX, nPosY, FcGrid.eCellDirection.Top);
                    m_PenMain.DashStyle = m_cGridData.getLineType( nPosX, nPosY, FcGrid.eCellDirection.Top);
                    m_GraphicsMake.DrawLine(m_PenMain, rectLine.X, rectLine.Y + 1, rectLine.X + rectLine.Width, rectLine.Y + 1);
                    // âE
                    m_PenMain.Color     = m_cGridData.getLineColor(nPosX, nPosY, FcGrid.eCellDirection.Right);
                    m_PenMain.DashStyle = m_cGridData.getLineType( nPosX, nPosY, FcGrid.eCellDirection.Right);
                    m_GraphicsMake.DrawLine(m_PenMain, rectLine.X + rectLine.Width - 1, rectLine.Y, rectLine.X + rectLine.Width - 1, rectLine.Y + rectLine.Height);
                    // â∫
                    m_PenMain.Color     = m_cGridData.getLineColor(nPosX, nPosY, FcGrid.eCellDirection.Bottom);
                    m_PenMain.DashStyle = m_cGridData.getLineType( nPosX, nPosY, FcGrid.eCellDirection.Bottom);
                    m_GraphicsMake.DrawLine(m_PenMain, rectLine.X, rectLine.Y + rectLine.Height - 1, rectLine.X + rectLine.Width, rectLine.Y + rectLine.Height - 1);
                }

            }
            catch (System.Exception e)
            {
                // Any exception ends the drawing for this cell with whatever was painted so far.
                // The log entry holds the step number and message, and the method returns
                // normally.
                ErrLog("FcGridセル作表ERR [ " + nTestNo.ToString() + " ]" + e.Message);
            }
      }

        /// <summary>
        /// Encodes the string to UTF-16 bytes, converts them to Shift_JIS bytes, then decodes those
        /// with Shift_JIS again. The result is the text as Shift_JIS can hold it, with unmappable
        /// characters replaced by the encoding's fallback. A null argument throws.
        /// </summary>
        public string ToShiftJis(string unicodeStrings)
        {
            //UUnicodeÇ©ÇÁShiftJISÇ÷ïœä∑Ç∑ÇÈ
            System.Text.Encoding srcEnc = System.Text.Encoding.Unicode;
            // Example: "A" becomes the bytes 41 00 here and the single byte 41 after conversion,
            // so it comes back unchanged.
            byte[] srcBytes = srcEnc.GetBytes(unicodeStrings);
            System.Text.Encoding dstEnc =
                System.Text.Encoding.GetEncoding("shift_jis");
            byte[] dstBytes = System.Text.Encoding.Convert(srcEnc, dstEnc, srcBytes);
            // The array is sized by GetCharCount, so GetChars fills it exactly and the new string
            // has no extra characters.
            char[] dstChars = new char[dstEnc.GetCharCount(dstBytes, 0, dstBytes.Length)];
            dstEnc.GetChars(dstBytes, 0, dstBytes.Length, dstChars, 0);
            string result = new string(dstChars);
            return result;
        }

        /// <summary> 
        /// ï`âÊÉZÉãÉrÉbÉgÉ}ÉbÉviÉZÉãåãçáïîÅj
        /// </summary>
        private void BitmapCreate_CellJoin(Rectangle rectCell, FcGridData.FcGridCell cCell, int nPosY, int nPosX, bool bSelect, bool bStatic, bool bValidate)
        {
            // Joined-area painting, reached from BitmapCreate_Cell with the anchor cell's data and
            // coordinates.
            if (bDev) Console.WriteLine("BitmapCreate_CellJoin");
            string strDispData;
            bool bValidateResult = true;
            StringFormat sFormat = new StringFormat(StringFormat.GenericTypographic);

            int nTestNo = 1;

            Point pntCoord = new Point(0, 0);

            try
            {

                // îÑâ∫ÉÅÉjÉÖÅ[ÇÕï ï\é¶èàóùÇÕìàïîÇ≈çsÇ§
                if (cCell.eDataStyle == eDataStyle.Button)
                {
                    // true tells the button painter it is drawing a joined area.
                    BitmapCreate_CellButton(rectCell, cCell, nPosY, nPosX, true);
                    return;
                }


                Rectangle rectTemp   = new Rectangle(0, 0, 13, 13);
                Rectangle rectBmpCheck = new Rectangle(0, 0, 13, 13);
                Rectangle rectLine   = new Rectangle(0, 0, 0, 0);
                Rectangle rectLine2  = new Rectangle(0, 0, 0, 0);
                Rectangle rectStart  = new Rectangle(0, 0, 0, 0);
                Rectangle rectJointSize = new Rectangle(0, 0, 13, 13);

                // rectTemp keeps the calling cell's screen rectangle, which is the destination of
                // the final copy, before rectCell is rewritten below.
                rectTemp = rectCell;

                Size sizeCut;
                Size sizeBase;

                // sizeBase is the full size of the merged area. Everything below is painted at 0,0
                // in that size on m_GraphicsTemp.
                fuc_GetJointRect(out rectLine2, out rectStart,out sizeBase, nPosX, nPosY);

                // From here rectCell means the merged area in temp coordinates, not the screen
                // cell.
                rectCell.X = 0;
                rectCell.Y = 0;
                rectCell.Width  = sizeBase.Width;
                rectCell.Height = sizeBase.Height;

                eJoinAngle eDir;
             
                // sizeCut and eDir pick the part of the merged area that is copied to the screen.
                bool bRet = fuc_GetJointCutSize(nPosX, nPosY, out sizeCut, out eDir);

                // Top and Left keep the bottom and right ends of the area, Bottom and Right keep
                // the top and left ends, corners combine both, and Full takes everything. Example:
                // area 100x40, Top with cut height 15 gives source Y=25, Height=15. Any other eDir
                // leaves the 13x13 start value.
                switch (eDir)
                {
                    case eJoinAngle.Full:
                        rectJointSize.X = 0;
                        rectJointSize.Width  = rectCell.Width;
                        rectJointSize.Y = 0;
                        rectJointSize.Height = rectCell.Height;
                        break;
                    case eJoinAngle.Top:
                        rectJointSize.X = 0;
                        rectJointSize.Width  = rectCell.Width;
                        rectJointSize.Y = rectCell.Height - sizeCut.Height;
                        rectJointSize.Height = sizeCut.Height;
                        break;
                    case eJoinAngle.Bottom:
                        rectJointSize.X = 0;
                        rectJointSize.Width  = rectCell.Width;
                        rectJointSize.Y = 0;
                        rectJointSize.Height = sizeCut.Height;
                        break;
                    case eJoinAngle.Left:
                        rectJointSize.X = rectCell.Width - sizeCut.Width;
                        rectJointSize.Width = sizeCut.Width;
                        rectJointSize.Y = 0;
                        rectJointSize.Height = rectCell.Height;
                        break;
                    case eJoinAngle.Right:
                        rectJointSize.X = 0;
                        rectJointSize.Width = sizeCut.Width;
                        rectJointSize.Y = 0;
                        rectJointSize.Height = rectCell.Height;
                        break;
                    case eJoinAngle.TopLeft:
                        rectJointSize.X = rectCell.Width - sizeCut.Width;
                        rectJointSize.Width = sizeCut.Width;
                        rectJointSize.Y = rectCell.Height - sizeCut.Height;
                        rectJointSize.Height = sizeCut.Height;
                        break;
                    case eJoinAngle.TopRight:
                        rectJointSize.X = 0;
                        rectJointSize.Width = sizeCut.Width;
                        rectJointSize.Y = rectCell.Height - sizeCut.Height;
                        rectJointSize.Height = sizeCut.Height;
                        break;
                    case eJoinAngle.BottomLeft:
                        rectJointSize.X = rectCell.Width - sizeCut.Width;
                        rectJointSize.Width = sizeCut.Width;
                        rectJointSize.Y = 0;
                        rectJointSize.Height = sizeCut.Height;
                        break;
                    case eJoinAngle.BottomRight:
                        rectJointSize.X = 0;
                        rectJointSize.Width = sizeCut.Width;
                        rectJointSize.Y = 0;
                        rectJointSize.Height = sizeCut.Height;
                        break;
                }

                nTestNo = 10;
                // Same 1px growth as in BitmapCreate_Cell, so the fill reaches the right and
                // bottom border pixels of the merged area.
                rectCell.Height++;
                rectCell.Width++;

                SolidBrush cSelectBrush;

                // Selection colours follow the anchor cell's coordinates, because nPosX and nPosY
                // here are the anchor's.
                if (m_eSelectMode == FcGrid.eSelectMode.Select || m_eSelectMode == FcGrid.eSelectMode.MultiSelect)
                {
                    if (bSelect == true && nPosX >= 1 && nPosY >= 1)
                    {
                        cSelectBrush = new SolidBrush(m_cGridData.clSelectBackColor);
                    }
                    else
                    {
                        cSelectBrush = new SolidBrush(cCell.clCellBackColor);
                    }
                }
                else
                {
                    cSelectBrush = new SolidBrush(cCell.clCellBackColor);
                }

                // Paints the background of the whole merged area on the temp surface, not only the
                // visible part.
                m_GraphicsTemp.FillRectangle(cSelectBrush, rectCell);

                rectCell.Height--;
                rectCell.Width--;

                nTestNo = 15;

                // ê˘îÛï`âÊ
                rectLine = rectCell;

                // The validation marker goes in the top-right corner of the whole merged area. It
                // reaches the screen only if that corner lies inside the copied region.
                if (m_eSelectMode == FcGrid.eSelectMode.Edit && m_cGridData.getDataStyle(nPosX,nPosY) != FcGrid.eDataStyle.Static && bValidate == true)
                {
                    // FcGrid_Validateë§Ç≈èàóù
                    bValidateResult = fuc_IsValidate(nPosX, nPosY);
                    if (bValidateResult == false)
                    {
                        for (int i = 0; i < 10; i++)
                        {
                            // FcGrid_Validateë§Ç≈èàóù
                            m_GraphicsTemp.DrawLine(m_PenPit, rectCell.X + rectCell.Width-09 + i, rectCell.Y + i,
                                                              rectCell.X + rectCell.Width, rectCell.Y + i);
                        }

                        FcGrid_Validate_Call();
                    }
                }

                // íçà””z
                strDispData = "";
                nTestNo = 30;

                if (cCell.strCellDispData.Length > 0)
                {
                    nTestNo = 31;

                    // Same alignment rules as the single-cell path, except that ComboBox is not
                    // listed, so a ComboBox anchor keeps the default Near alignment.
                    switch (cCell.eDataStyle)
                    {
                        case eDataStyle.Static:
                            switch (cCell.eTextAlign)
                            {
                                case HorizontalAlignment.Center: sFormat.Alignment = StringAlignment.Center; break;
                                case HorizontalAlignment.Left:   sFormat.Alignment = StringAlignment.Near;   break;
                                case HorizontalAlignment.Right:  sFormat.Alignment = StringAlignment.Far;    break;
                            }
                            break;

                        case eDataStyle.Disable:
                            switch (cCell.eTextAlign)
                            {
                                case HorizontalAlignment.Center: sFormat.Alignment = StringAlignment.Center; break;
                                case HorizontalAlignment.Left:   sFormat.Alignment = StringAlignment.Near;   break;
                                case HorizontalAlignment.Right:  sFormat.Alignment = StringAlignment.Far;    break;
                            }		
                            break;

                        case eDataStyle.Text:
                            switch (cCell.eTextAlign)
                            {
                                case HorizontalAlignment.Center: sFormat.Alignment = StringAlignment.Center; break;
                                case HorizontalAlignment.Left:   sFormat.Alignment = StringAlignment.Near;   break;
                                case HorizontalAlignment.Right:  sFormat.Alignment = StringAlignment.Far;    break;
                            }
                            break;

                        case eDataStyle.Number:
                            sFormat.Alignment = StringAlignment.Far;
                            break;

                        case eDataStyle.Date:
                            sFormat.Alignment = StringAlignment.Near;
                            break;

                        case eDataStyle.CheckBox:
                            sFormat.Alignment = StringAlignment.Center;
                            break;

                        case eDataStyle.CheckBoxDisable:
                            sFormat.Alignment = StringAlignment.Center;
                            break;

                    }

                    sFormat.LineAlignment = cCell.eTextVerticalAlign;

                    strDispData = cCell.strCellDispData;
                }

                nTestNo = 40;

                SolidBrush cForeColorBrush;

                if (m_eSelectMode == FcGrid.eSelectMode.Select || m_eSelectMode == FcGrid.eSelectMode.MultiSelect)
                {
                    if (bSelect == true && nPosX >= 1 && nPosY >= 1)
                    {
                        cForeColorBrush = new SolidBrush(m_cGridData.clSelectForeColor);
                    }
                    else
                    {
                        cForeColorBrush = new SolidBrush(cCell.clCellForeColor);
                    }
                
                }
                else
                {
                    cForeColorBrush = new SolidBrush(cCell.clCellForeColor);
                }

                nTestNo = 45;

                if (cCell.eDataStyle == eDataStyle.CheckBox && bStatic == false) 
                {
                    // ÉäÉXÉgÉ{ÉbÉNÉX
                    pntCoord.X = rectCell.X + ((rectCell.Width - 13) / 2) + 1;
                    // Unlike the single-cell path, Y also gets 1px here. Example: merged height 40
                    // gives (27/2)+1=14.
                    pntCoord.Y = rectCell.Y + ((rectCell.Height - 13) / 2) + 1;
                    
                    if (cCell.strCellData == "true")
                    {
                        m_GraphicsTemp.DrawImage(m_BitmapCheckOn, pntCoord.X, pntCoord.Y, rectBmpCheck, GraphicsUnit.Pixel);
                    }
                    else
                    {
                        m_GraphicsTemp.DrawImage(m_BitmapCheckOff, pntCoord.X, pntCoord.Y, rectBmpCheck, GraphicsUnit.Pixel);
                    }
                }

                if (cCell.eDataStyle == eDataStyle.CheckBoxDisable && bStatic == false)
                {
                    // ÉäÉXÉgÉäÉXÉgÉ{ÉbÉNÉXÅiîÒělÅj
                    pntCoord.X = rectCell.X + ((rectCell.Width - 13) / 2) + 1;
                    pntCoord.Y = rectCell.Y + ((rectCell.Height - 13) / 2) + 1;
                    
                    if (cCell.strCellData == "true")
                    {
                        m_GraphicsTemp.DrawImage(m_BitmapCheckOn, pntCoord.X, pntCoord.Y, rectBmpCheck, GraphicsUnit.Pixel);
                    }
                    else
                    {
                        m_GraphicsTemp.DrawImage(m_BitmapCheckOff, pntCoord.X, pntCoord.Y, rectBmpCheck, GraphicsUnit.Pixel);
                    }
                }

                // Text here is always single-line and always drawn with DrawString: bTextMultiline
                // and the surrogate check do not apply. DrawString is called even when strDispData
                // is empty.
                if (cCell.eDataStyle != eDataStyle.CheckBox && cCell.eDataStyle != eDataStyle.CheckBoxDisable)
                {
                    // à„ì‡
                    rectCell.Y += m_cGridData.pdMargin.Top + 1;
                    rectCell.X += m_cGridData.lstMarginLeft[nPosX] + 1;
                    rectCell.Width  -= (m_cGridData.lstMarginLeft[nPosX] + m_cGridData.lstMarginRight[nPosX]);
                    rectCell.Height -= (m_cGridData.pdMargin.Top + m_cGridData.pdMargin.Bottom);

                    // âEëµÇ¶Ç√ÇÃÇ∆Ç´1pxâEÇ…à⁄ìÆ
                    if (sFormat.Alignment == StringAlignment.Far)
                    {
                        rectCell.Width -= 1;
                        if (strDispData.Length > 8) rectCell.Width -= 1;
                    }

                    sFormat.FormatFlags = StringFormatFlags.NoWrap;
                    m_GraphicsTemp.DrawString(strDispData, m_cGridData.lstFont[cCell.nFontCode], cForeColorBrush, rectCell, sFormat);
                }

                // Borders use the anchor cell's settings and are drawn on the edges of the whole
                // merged area. The bold input-row line of the single-cell path is not drawn here.
                if (m_cGridData.getLineEnabled(nPosX, nPosY, eCellDirection.Left) == true)
                {
                    m_PenMain.Color = m_cGridData.getLineColor(nPosX, nPosY, eCellDirection.Left);
                    m_PenMain.DashStyle = m_cGridData.getLineType(nPosX, nPosY, eCellDirection.Left);
                    m_GraphicsTemp.DrawLine(m_PenMain, rectLine.X, rectLine.Y, rectLine.X, rectLine.Y + rectLine.Height);
                }

                if (m_cGridData.getLineEnabled(nPosX, nPosY, eCellDirection.Top) == true)
                {
                    m_PenMain.Color = m_cGridData.getLineColor(nPosX, nPosY, eCellDirection.Top);
                    m_PenMain.DashStyle = m_cGridData.getLineType(nPosX, nPosY, eCellDirection.Top);
                    m_GraphicsTemp.DrawLine(m_PenMain, rectLine.X, rectLine.Y, rectLine.X + rectLine.Width, rectLine.Y);
                }

                if (m_cGridData.getLineEnabled(nPosX, nPosY, eCellDirection.Right) == true)
                {
                    m_PenMain.Color = m_cGridData.getLineColor(nPosX, nPosY, eCellDirection.Right);
                    m_PenMain.DashStyle = m_cGridData.getLineType(nPosX, nPosY, eCellDirection.Right);
                    m_GraphicsTemp.DrawLine(m_PenMain, rectLine.X + rectLine.Width, rectLine.Y, rectLine.X + rectLine.Width, rectLine.Y + rectLine.Height);
                }

                if (m_cGridData.getLineEnabled(nPosX, nPosY, eCellDirection.Bottom) == true)
                {
                    m_PenMain.Color     = m_cGridData.getLineColor(nPosX, nPosY, eCellDirection.Bottom);
                    m_PenMain.DashStyle = m_cGridData.getLineType(nPosX, nPosY, eCellDirection.Bottom);
                    m_GraphicsTemp.DrawLine(m_PenMain, rectLine.X, rectLine.Y + rectLine.Height, rectLine.X + rectLine.Width, rectLine.Y + rectLine.Height);
                }

                nTestNo = 20;
                //ïsâ¬ê¸
                m_PenMain.Color = m_cGridData.clLineColor;
                m_PenMain.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

                // Diagonals span the whole merged area, so a partly visible group shows only part
                // of each line.
                if (cCell.eDisableLine != eDisableLine.None && ( cCell.eDataStyle == FcGrid.eDataStyle.Static || cCell.eDataStyle == FcGrid.eDataStyle.Disable) )
                {
                    if (cCell.eDisableLine == eDisableLine.RightDown || cCell.eDisableLine == eDisableLine.Cross)
                    {
                        //éŒÉÅÉÇÅ[
                        m_GraphicsTemp.DrawLine(m_PenMain, rectLine.X, rectLine.Y, rectLine.X + rectLine.Width, rectLine.Y + rectLine.Height);	
                    }

                    if (cCell.eDisableLine == eDisableLine.LeftDown ||cCell.eDisableLine == eDisableLine.Cross)
                    {
                        //éŒÉmÅ[
                        m_GraphicsTemp.DrawLine(m_PenMain, rectLine.X, rectLine.Y + rectLine.Height, rectLine.X + rectLine.Width, rectLine.Y);	
                    }
                }

                // Same inner frame as the single-cell path, drawn 1px inside the merged area's
                // edges.
                if (m_eSelectMode == FcGrid.eSelectMode.Edit && cCell.eDataStyle == FcGrid.eDataStyle.Static && bStatic == true) 
                {
                    nTestNo = 21;
                    // äOâÊÅ@è„â∫ç∂âEÅ@ê¸
                    // ç∂
                    m_PenMain.Color     = m_cGridData.getLineColor(nPosX, nPosY, FcGrid.eCellDirection.Left);
                    m_PenMain.DashStyle = m_cGridData.getLineType( nPosX, nPosY, FcGrid.eCellDirection.Left);
                    m_GraphicsTemp.DrawLine(m_PenMain, rectLine.X + 1, rectLine.Y, rectLine.X + 1, rectLine.Y + rectLine.Height);
                    // è„
                    m_PenMain.Color     = m_cGridData.getLineColor(nPosX, nPosY, FcGrid.eCellDirection.Top);
                    m_PenMain.DashStyle = m_cGridData.getLineType( nPosX, nPosY, FcGrid.eCellDirection.Top);
                    m_GraphicsTemp.DrawLine(m_PenMain, rectLine.X, rectLine.Y + 1, rectLine.X + rectLine.Width, rectLine.Y + 1);
                    // âE
                    m_PenMain.Color     = m_cGridData.getLineColor(nPosX, nPosY, FcGrid.eCellDirection.Right);
                    m_PenMain.DashStyle = m_cGridData.getLineType( nPosX, nPosY, FcGrid.eCellDirection.Right);
                    m_GraphicsTemp.DrawLine(m_PenMain, rectLine.X + rectLine.Width - 1, rectLine.Y, rectLine.X + rectLine.Width - 1, rectLine.Y + rectLine.Height);
                    // â∫
                    m_PenMain.Color     = m_cGridData.getLineColor(nPosX, nPosY, FcGrid.eCellDirection.Bottom);
                    m_PenMain.DashStyle = m_cGridData.getLineType( nPosX, nPosY, FcGrid.eCellDirection.Bottom);
                    m_GraphicsTemp.DrawLine(m_PenMain, rectLine.X, rectLine.Y + rectLine.Height - 1, rectLine.X + rectLine.Width, rectLine.Y + rectLine.Height - 1);
                }

                //Å@ÉQÅ[ÉÄÉÅÉ}ÉXÉ^èàóùä‘ño
                rectJointSize.Height += 1;
                rectJointSize.Width  += 1;

                // Copies only rectJointSize from m_BitmapTemp, unscaled, with its top-left at the
                // calling cell's screen position.
                m_GraphicsMake.DrawImage(m_BitmapTemp, rectTemp.X, rectTemp.Y, rectJointSize, GraphicsUnit.Pixel);

            }
            catch (System.Exception e)
            {
                // Failures are logged with the last step number, and nothing is copied to
                // m_GraphicsMake if the exception came before the copy.
                ErrLog("FcGridセル作表ERR [ " + nTestNo.ToString() + " ]" + e.Message);
            }
        }

        /// <summary> 
        /// ï`âÊÉZÉãÉrÉbÉgÉ}ÉbÉviÉZÉãíPà ÅAê≥èÌÅj
        /// </summary>
        private void BitmapCreate_Cell_Clr(Rectangle rectCell, FcGridData.FcGridCell cCell)
        {
            // Clears a cell to its own back colour only: no selection colour, text, check box or
            // lines.
            if (bDev) Console.WriteLine("BitmapCreate_Cell");
            int nTestNo = 1;
            try
            {
                // Button cells are left untouched, so whatever was on m_GraphicsMake there stays
                // visible.
                if (cCell.eDataStyle == eDataStyle.Button)
                {
                    // îÑâ∫ÉÅÉjÉÖÅ[ÇÕï ï\é¶èàóùÇÕìàïîÇ≈çsÇ§
                    return;
                }

                nTestNo = 10;
                // Same 1px growth, so the fill also covers the cell's right and bottom border
                // pixels.
                rectCell.Height += 1;
                rectCell.Width += 1;

                SolidBrush cSelectBrush = new SolidBrush(cCell.clCellBackColor);

                m_GraphicsMake.FillRectangle(cSelectBrush, rectCell);

                rectCell.Height -= 1;
                rectCell.Width -= 1;

                nTestNo = 15;
            }
            catch (System.Exception e)
            {
                // Errors are logged with the step number, and the method returns normally.
                ErrLog("FcGridセルJoin作表ERR [ " + nTestNo.ToString() + " ]" + e.Message);
            }
        }

    }
}
