/*
 * Recomputes which rows and columns of the grid are in view after a scroll or cursor input, then
 * moves the selection to match. GetRect_Main reads the pending input in m_eScrollInner_Input and
 * works out a target row and column. It then either keeps the range saved in m_rectXY_Backup, or
 * picks a new first row or column and walks row heights and column widths until the pixel area in
 * m_rectPX_Disp is filled. m_rectXY_Full and m_rectXY_Disp hold index ranges, not sizes: Y and X
 * are the first scrolling row and column, Height and Width the last partly and fully visible ones.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data;


namespace DorvoZa.Control
{
    public partial class FcGrid : UserControl
    {
        /// <summary>
        /// Returns false when nothing can be shown, or when the computed range equals the saved one
        /// in Edit mode and bInputRowBold is off; otherwise returns true. It also returns true
        /// after an exception, once the error has been logged. Two steps depend on earlier calls:
        /// the "already visible" checks compare against m_rectXY_Disp, and the "unchanged" check
        /// compares against m_rectXY_Backup, both left by the previous call.
        /// </summary>
        private bool GetRect_Main()
        {
            if (bDev) Console.WriteLine("GetRect_Main");
            if (bDev2) Console.WriteLine("GetRect_Main");
            if (bDev3) strDev3.Append("GetRect_Main,");

            // Progress marker that is raised as the method moves through its stages. The catch
            // block writes it into the error log, so a failure can be traced to the stage where it
            // happened.
            int nMode = 1;
            try
            {
                // The display flag, the grid data and non-zero row and column counts are all
                // required, because every step below indexes lstYHeight, lstXWidth and the margin
                // lists.
                if (!m_bDispFlg) return false;
                if (m_cGridData == null) return false;
                if (m_cGridData.nXCount == 0 || m_cGridData.nYCount == 0) return false;



                int nLoop, nCk;
                int nOut, nDisp;
                // The bSel_Full flags make an axis skip the "target already visible, keep the old
                // range" shortcut, so that axis is always recalculated. Edit uses the shortcut on
                // both axes, Select only on rows, and MultiSelect, Static and Sleep on neither.
                bool bSel_FullY = false, bSel_FullX = false;
                bool bFixed_DispY = false, bFixed_DispX = false;
                bool bYnaiIdou_Fixed_DispY = false, bYnaiIdou_Fixed_DispX = false;

                if (m_eSelectMode == eSelectMode.Edit) { bSel_FullY = false; bSel_FullX = false; }
                if (m_eSelectMode == eSelectMode.Select) { bSel_FullY = false; bSel_FullX = true; }
                if (m_eSelectMode == eSelectMode.MultiSelect) { bSel_FullY = true; bSel_FullX = true; }
                if (m_eSelectMode == eSelectMode.Static) { bSel_FullY = true; bSel_FullX = true; }
                if (m_eSelectMode == eSelectMode.Sleep) { bSel_FullY = true; bSel_FullX = true; }
                // A TopLeft input forces both axes to be recalculated, with the first row and
                // column taken from m_nTopLeftY and m_nTopLeftX.
                if (m_eScrollInner_Input == eScrollInner.TopLeft) { bFixed_DispY = true; bFixed_DispX = true; }

                // GetRect_Join and GetRect_Skip run before the target row and column are worked
                // out, so any edit position they change is the one used below.
                if (m_cGridData.lstJoinGroup.Count > 0 && m_eSelectMode == eSelectMode.Edit)
                {
                    GetRect_Join();
                }

                if (m_eScrollInner_Input == eScrollInner.Up ||
                    m_eScrollInner_Input == eScrollInner.Down ||
                    m_eScrollInner_Input == eScrollInner.Left ||
                    m_eScrollInner_Input == eScrollInner.Right ||
                    m_eScrollInner_Input == eScrollInner.Enter)
                {
                    GetRect_Skip();
                }



                // Marks the full range as not yet computed. The Y and X branches below each
                // overwrite it, either from the backup or from a fresh walk over the sizes.
                m_rectXY_Full.Y = -1; m_rectXY_Full.Height = -1;
                m_rectXY_Full.X = -1; m_rectXY_Full.Width = -1;


                // Sets a flag when an edit move in Edit mode lands inside the fixed columns. For
                // example, with nFrameFixedX = 2, m_nEditPosX = 1 and input Right, 2 >= 2 sets the
                // flag. The target column then starts from the edit column instead of the
                // scrollbar.
                if (m_cGridData.nFrameFixedX > 0 && m_eSelectMode == eSelectMode.Edit)
                {
                    if (m_eScrollInner_Input == eScrollInner.Right && m_cGridData.nFrameFixedX >= m_nEditPosX + 1) bYnaiIdou_Fixed_DispX = true;
                    if (m_eScrollInner_Input == eScrollInner.Left && m_cGridData.nFrameFixedX >= m_nEditPosX - 1) bYnaiIdou_Fixed_DispX = true;
                    if (m_eScrollInner_Input == eScrollInner.Enter)
                    {
                        if (m_eEnterScroll == eEnterScroll_inner.Right && m_cGridData.nFrameFixedX >= m_nEditPosX + 1) bYnaiIdou_Fixed_DispX = true;
                        if (m_eEnterScroll == eEnterScroll_inner.Left && m_cGridData.nFrameFixedX >= m_nEditPosX - 1) bYnaiIdou_Fixed_DispX = true;
                        if (m_eEnterScroll == eEnterScroll_inner.SetXY && m_cGridData.nFrameFixedX >= m_nEnterScrollX) bYnaiIdou_Fixed_DispX = true;
                    }
                    if (m_eScrollInner_Input == eScrollInner.Direct && m_cGridData.nFrameFixedX >= m_nDirectPosX) bYnaiIdou_Fixed_DispX = true;
                }
                // The same check for rows: Down, Up, the Enter directions, SetXY and Direct inputs
                // that land within the fixed rows set the row flag.
                if (m_cGridData.nFrameFixedY > 0 && m_eSelectMode == eSelectMode.Edit)
                {
                    if (m_eScrollInner_Input == eScrollInner.Down && m_cGridData.nFrameFixedY >= m_nEditPosY + 1) bYnaiIdou_Fixed_DispY = true;
                    if (m_eScrollInner_Input == eScrollInner.Up && m_cGridData.nFrameFixedY >= m_nEditPosY - 1) bYnaiIdou_Fixed_DispY = true;
                    if (m_eScrollInner_Input == eScrollInner.Enter)
                    {
                        if (m_eEnterScroll == eEnterScroll_inner.Auto && m_cGridData.nFrameFixedY >= m_nEditPosY + 1) bYnaiIdou_Fixed_DispY = true;
                        if (m_eEnterScroll == eEnterScroll_inner.Down && m_cGridData.nFrameFixedY >= m_nEditPosY + 1) bYnaiIdou_Fixed_DispY = true;
                        if (m_eEnterScroll == eEnterScroll_inner.Up && m_cGridData.nFrameFixedY >= m_nEditPosY - 1) bYnaiIdou_Fixed_DispY = true;
                        if (m_eEnterScroll == eEnterScroll_inner.SetXY && m_cGridData.nFrameFixedY >= m_nEnterScrollY) bYnaiIdou_Fixed_DispY = true;
                    }
                    if (m_eScrollInner_Input == eScrollInner.Direct && m_cGridData.nFrameFixedY >= m_nDirectPosY) bYnaiIdou_Fixed_DispY = true;

                }



                nMode = 2;
                // The default target row is the first scrolling row implied by the scrollbar. For
                // example, Value 0 with 2 fixed rows gives row 3, because row 0 is the header and
                // rows 1 to 2 are fixed.
                nOut = this.vScrollBar.Value + 1 + m_cGridData.nFrameFixedY;
                if (bYnaiIdou_Fixed_DispY) nOut = m_nEditPosY;
                if (m_eScrollInner_Input == eScrollInner.Down) nOut += 1;
                if (m_eScrollInner_Input == eScrollInner.Up) nOut -= 1;
                // Page moves aim one row past the last fully visible row, or one row before the
                // first displayed row.
                if (m_eScrollInner_Input == eScrollInner.DownPage) nOut = m_rectXY_Disp.Height + 1;
                if (m_eScrollInner_Input == eScrollInner.UpPage) nOut = m_rectXY_Disp.Y - 1;
                // During a vertical drag or drop the target comes from m_nScrollBarPos, using the
                // same offset as the scrollbar formula above.
                if (m_eScrollInner_Input == eScrollInner.vDrag) nOut = m_nScrollBarPos + 1 + m_cGridData.nFrameFixedY;
                if (m_eScrollInner_Input == eScrollInner.vDrop) nOut = m_nScrollBarPos + 1 + m_cGridData.nFrameFixedY;
                if (m_eScrollInner_Input == eScrollInner.Enter)
                {
                    // With Enter in Auto mode, the cursor moves down one row only when the
                    // horizontal scrollbar is at its maximum plus the fixed-column count and the
                    // vertical one is not. That is the case where the cursor wraps from the end of
                    // a row to the next row.
                    if (m_eEnterScroll == eEnterScroll_inner.Auto && this.hScrollBar.Value == this.hScrollBar.Maximum + m_cGridData.nFrameFixedX && this.vScrollBar.Value != this.vScrollBar.Maximum + m_cGridData.nFrameFixedY)
                        nOut += 1;
                    if (m_eEnterScroll == eEnterScroll_inner.Up) nOut -= 1;
                    if (m_eEnterScroll == eEnterScroll_inner.Down) nOut += 1;
                    if (m_eEnterScroll == eEnterScroll_inner.DownReturn) nOut += 1;
                    if (m_eEnterScroll == eEnterScroll_inner.SetXY) nOut = m_nEnterScrollY;
                }
                // A direct jump never targets a fixed row. With 2 fixed rows, a request for row 1
                // becomes row 3.
                if (m_eScrollInner_Input == eScrollInner.Direct)
                {
                    nOut = m_nDirectPosY;
                    if (m_cGridData.nFrameFixedY > 0)
                    {
                        if (nOut < m_cGridData.nFrameFixedY + 1)
                            nOut = m_cGridData.nFrameFixedY + 1;
                    }
                }

                // Clamps the target to data rows 1 to nYCount - 1, keeping it off the header row.
                // For example, with nYCount = 10 a target of 12 becomes 9.
                if (!(nOut > 0)) nOut = 1;
                if (!(nOut < m_cGridData.nYCount)) nOut = m_cGridData.nYCount - 1;

                // nDisp is the row just above the first displayed scrolling row, so the new first
                // row is nDisp + 1.
                nDisp = 0;


                nMode = 3;
                // When the target already lies between the first displayed row and the last fully
                // visible row, the vertical range from the backup is kept unchanged. The shortcut
                // is skipped in full-select modes and for TopLeft.
                if (m_rectXY_Disp.Y <= nOut && m_rectXY_Disp.Height >= nOut && !bSel_FullY && !bFixed_DispY)
                {
                    nMode = 10;
                    m_rectXY_Full.Y = m_rectXY_Backup.Y;
                    m_rectXY_Full.Height = m_rectXY_Backup.Height;

                    m_eScrollInner_Control = m_eScrollInner_Input;
                    m_bControlDispOneFlg = true;
                }
                else
                {
                    nMode = 20;
                    // In Edit and Select modes, the top row only moves when the target falls
                    // outside the displayed rows. The first row is chosen so the target comes back
                    // into view, and each result is passed by ref to fuc_TaniScroll_AfterY, which
                    // may still change it.
                    if (m_rectXY_Disp.Y != -1 && !bSel_FullY)
                    {
                        // Counting down from the first displayed row until it falls below the
                        // target leaves nDisp = nOut - 1, which makes the target the new first
                        // row. For example, first row 5 and target 4 give nDisp 3.
                        if (m_eScrollInner_Input == eScrollInner.Up && m_rectXY_Disp.Y > nOut)
                        {
                            nDisp = m_rectXY_Disp.Y;
                            while (!(nDisp < nOut)) nDisp--;
                            fuc_TaniScroll_AfterY(ref nDisp, true, false);
                        }
                        if (m_eScrollInner_Input == eScrollInner.UpPage && m_rectXY_Disp.Y > nOut)
                        {
                            fuc_DownScroll_AfterY(out nDisp, nOut);
                            fuc_TaniScroll_AfterY(ref nDisp, true, false);
                        }
                        if ((m_eScrollInner_Input == eScrollInner.vDrag || m_eScrollInner_Input == eScrollInner.vDrop) && m_rectXY_Disp.Y > nOut)
                        {
                            nDisp = m_rectXY_Disp.Y;
                            while (!(nDisp < nOut)) nDisp--;
                            fuc_TaniScroll_AfterY(ref nDisp, true, false);
                        }


                        // For moves past the last fully visible row, nDisp is produced by
                        // fuc_DownScroll_AfterY, or by fuc_DownRollUp_AfterY for a page move, from
                        // the target row.
                        if (m_eScrollInner_Input == eScrollInner.Down && m_rectXY_Disp.Height < nOut)
                        {
                            fuc_DownScroll_AfterY(out nDisp, nOut);
                            fuc_TaniScroll_AfterY(ref nDisp, false, true);
                        }
                        if (m_eScrollInner_Input == eScrollInner.DownPage && m_rectXY_Disp.Height < nOut)
                        {
                            fuc_DownRollUp_AfterY(out nDisp, nOut);
                            fuc_TaniScroll_AfterY(ref nDisp, false, true);
                        }
                        if ((m_eScrollInner_Input == eScrollInner.vDrag || m_eScrollInner_Input == eScrollInner.vDrop) && m_rectXY_Disp.Height < nOut)
                        {
                            fuc_DownScroll_AfterY(out nDisp, nOut);
                            fuc_TaniScroll_AfterY(ref nDisp, false, true);
                        }

                    }
                    // In full-select modes, scrolling shifts the view itself rather than following
                    // a cursor.
                    if (m_rectXY_Disp.Y != -1 && bSel_FullY)
                    {
                        // Up shifts the view by one row. With first row 5, nDisp becomes 3, so row
                        // 4 becomes the first row; the result is clamped at 0.
                        if (m_eScrollInner_Input == eScrollInner.Up && m_rectXY_Disp.Y > 1)
                        {
                            nDisp = m_rectXY_Disp.Y - 2;
                            if (nDisp < 0) nDisp = 0;
                            fuc_TaniScroll_AfterY(ref nDisp, true, false);

                        }
                        if (m_eScrollInner_Input == eScrollInner.UpPage && m_rectXY_Disp.Y > nOut)
                        {
                            fuc_DownScroll_AfterY(out nDisp, nOut);
                            fuc_TaniScroll_AfterY(ref nDisp, true, false);
                        }
                        // A drag or drop puts the row from the scrollbar position at the top, with
                        // nDisp kept between 0 and nYCount - 1.
                        if (m_eScrollInner_Input == eScrollInner.vDrag || m_eScrollInner_Input == eScrollInner.vDrop)
                        {
                            nDisp = nOut - 1;
                            if (nDisp < 0) nDisp = 0;
                            if (nDisp > m_cGridData.nYCount - 1) nDisp = m_cGridData.nYCount - 1;
                            fuc_TaniScroll_AfterY(ref nDisp, true, false);
                        }

                        // Down targets the row after the last fully visible one while rows remain
                        // below it. Once the last row is fully shown, nDisp = first row - 1 keeps
                        // the top row where it is.
                        if (m_eScrollInner_Input == eScrollInner.Down)
                        {
                            if (m_rectXY_Disp.Height < m_cGridData.nYCount - 1)
                            {
                                nOut = m_rectXY_Disp.Height + 1;
                                fuc_DownScroll_AfterY(out nDisp, nOut);
                            }
                            else
                            {
                                nDisp = m_rectXY_Disp.Y - 1;
                            }
                            fuc_TaniScroll_AfterY(ref nDisp, false, true);
                        }
                        if (m_eScrollInner_Input == eScrollInner.DownPage)
                        {
                            if (m_rectXY_Disp.Height < nOut)
                            {
                                fuc_DownRollUp_AfterY(out nDisp, nOut);
                            }
                            else
                            {
                                nDisp = m_rectXY_Disp.Y - 1;
                            }
                            fuc_TaniScroll_AfterY(ref nDisp, false, true);
                        }
                        // Horizontal and None inputs leave the rows in line with the vertical
                        // scrollbar. nOut still holds Value + 1 + fixed rows here, so the first
                        // row follows the scrollbar.
                        if (m_eScrollInner_Input == eScrollInner.Left ||
                            m_eScrollInner_Input == eScrollInner.Right ||
                            m_eScrollInner_Input == eScrollInner.LeftPage ||
                            m_eScrollInner_Input == eScrollInner.RightPage ||
                            m_eScrollInner_Input == eScrollInner.hDrag ||
                            m_eScrollInner_Input == eScrollInner.hDrop)
                        {
                            nDisp = nOut - 1;
                        }
                        if (m_eScrollInner_Input == eScrollInner.None)
                        {
                            nDisp = nOut - 1;
                        }
                    }

                    // Direct and Enter inputs are handled the same way in every select mode. A
                    // target above the view becomes the first row, a target below goes through
                    // fuc_DownScroll_AfterY, and a target that is already visible also becomes the
                    // first row.
                    if ((m_eScrollInner_Input == eScrollInner.Direct || m_eScrollInner_Input == eScrollInner.Enter) && m_rectXY_Disp.Y != -1)
                    {
                        if (m_rectXY_Disp.Y > nOut)
                        {
                            nDisp = nOut - 1;
                            fuc_TaniScroll_AfterY(ref nDisp, true, false);
                        }

                        if (m_rectXY_Disp.Height < nOut)
                        {
                            fuc_DownScroll_AfterY(out nDisp, nOut);
                            fuc_TaniScroll_AfterY(ref nDisp, false, true);
                        }
                        if (m_rectXY_Disp.Y <= nOut && m_rectXY_Disp.Height >= nOut)
                        {
                            nDisp = nOut - 1;
                        }
                    }
                    // TopLeft overrides all of the above and makes m_nTopLeftY the first displayed
                    // row.
                    if (bFixed_DispY) nDisp = m_nTopLeftY - 1;

                    // Keeps the scrolling area from starting inside the fixed rows. With 2 fixed
                    // rows, an nDisp of 1 becomes 2, so row 3 is the first scrolling row. With no
                    // fixed rows there is no floor, and row 1 can be first.
                    if (m_cGridData.nFrameFixedY > 0 && m_cGridData.nFrameFixedY >= nDisp)
                        nDisp = m_cGridData.nFrameFixedY;

                    // The handled input is copied to m_eScrollInner_Control and the flag is
                    // raised, the same as on the shortcut path.
                    m_eScrollInner_Control = m_eScrollInner_Input;
                    m_bControlDispOneFlg = true;

                    nMode = 25;
                    // The pixel total starts with the header row and any fixed rows, each height
                    // plus m_sizeCellPlus.Height. A header of height 0 adds nothing.
                    m_rectPX_Full.Height = 0;
                    if (m_cGridData.lstYHeight[0] > 0)
                        m_rectPX_Full.Height = m_cGridData.lstYHeight[0] + m_sizeCellPlus.Height;

                    //固定列分
                    for (nCk = 1; !(nCk > m_cGridData.nFrameFixedY); nCk++)
                    {
                        if (m_cGridData.nYCount > nCk)
                            m_rectPX_Full.Height += m_cGridData.lstYHeight[nCk] + m_sizeCellPlus.Height;
                    }

                    //自動分
                    nCk = nDisp + 1;
                    // Height values of -1 mean "not found yet" for the walk below, which stops as
                    // soon as Full.Height is set.
                    m_rectXY_Full.Y = nDisp + 1;
                    m_rectXY_Disp.Y = nDisp + 1;
                    m_rectXY_Full.Height = -1;
                    m_rectXY_Disp.Height = -1;

                    nMode = 28;
                    // Adds row heights from the first scrolling row until the total reaches the
                    // display height. For example, with a header of 20, a cell extra of 1, rows of
                    // 20, a display height of 100 and nDisp 0, the running total goes 21, 42, 63,
                    // 84, 105. Full.Height becomes 4, since row 4 is cut off, and Disp.Height
                    // becomes 3, the last fully visible row, never below 1.
                    while ((nCk < m_cGridData.nYCount && m_rectXY_Full.Height == -1) && m_cGridData.nYCount > 1)
                    {
                        m_rectPX_Full.Height += m_cGridData.lstYHeight[nCk] + m_sizeCellPlus.Height;
                        if (m_rectXY_Full.Height == -1)
                        {
                            if (m_rectPX_Full.Height == m_rectPX_Disp.Height)
                            {
                                m_rectXY_Full.Height = nCk;
                                m_rectXY_Disp.Height = nCk;
                            }
                            if (!(m_rectPX_Full.Height < m_rectPX_Disp.Height))
                            {
                                m_rectXY_Full.Height = nCk;
                                m_rectXY_Disp.Height = nCk - 1;
                                if (m_rectXY_Disp.Height < 1) m_rectXY_Disp.Height = 1;
                            }
                        }
                        nCk++;
                    }
                    // If the rows run out before the area is filled, both ranges end at the last
                    // row, nYCount - 1. This also covers a grid with only the header row, where
                    // the walk does not run.
                    if (m_rectXY_Full.Height == -1)
                    {
                        m_rectXY_Full.Height = m_cGridData.nYCount - 1;
                    }
                    if (m_rectXY_Disp.Height == -1)
                    {
                        m_rectXY_Disp.Height = m_cGridData.nYCount - 1;
                    }

                }


                nMode = 30;

                #region HScroll

                // When fixed columns exist and the edit column is inside them, the target column
                // starts at the edit column. Otherwise the first scrolling column comes from the
                // horizontal scrollbar, offset by the fixed columns.
                if (m_cGridData.nFrameFixedX > 0)
                {
                    if (!(m_nEditPosX > m_cGridData.nFrameFixedX))
                        nOut = m_nEditPosX;
                    else
                        nOut = this.hScrollBar.Value + 1 + m_cGridData.nFrameFixedX;
                }
                else
                {
                    nOut = this.hScrollBar.Value + 1;
                }

                // The column target follows the same rules as the row target: single steps, page
                // moves one past either edge, and drag or drop positions from m_nScrollBarPos.
                if (bYnaiIdou_Fixed_DispX) nOut = m_nEditPosX;
                if (m_eScrollInner_Input == eScrollInner.Right) nOut += 1;
                if (m_eScrollInner_Input == eScrollInner.Left) nOut -= 1;
                if (m_eScrollInner_Input == eScrollInner.RightPage) nOut = m_rectXY_Disp.Width + 1;
                if (m_eScrollInner_Input == eScrollInner.LeftPage) nOut = m_rectXY_Disp.X - 1;
                if (m_eScrollInner_Input == eScrollInner.hDrag) nOut = m_nScrollBarPos + 1 + m_cGridData.nFrameFixedX;
                if (m_eScrollInner_Input == eScrollInner.hDrop) nOut = m_nScrollBarPos + 1 + m_cGridData.nFrameFixedX;

                if (m_eScrollInner_Input == eScrollInner.Enter)
                {
                    // With Enter in Auto mode, the cursor steps right unless the horizontal
                    // scrollbar is at its end. At the end, when more rows remain below, it returns
                    // to column 1, matching the row step taken above. DownReturn always returns to
                    // column 1.
                    if (m_eEnterScroll == eEnterScroll_inner.Auto &&
                        this.hScrollBar.Value != this.hScrollBar.Maximum + m_cGridData.nFrameFixedX)
                    {
                        nOut += 1;
                    }

                    if (m_eEnterScroll == eEnterScroll_inner.Auto &&
                        this.hScrollBar.Value == this.hScrollBar.Maximum + m_cGridData.nFrameFixedX &&
                        this.vScrollBar.Value != this.vScrollBar.Maximum + m_cGridData.nFrameFixedY)
                        nOut = 1;

                    if (m_eEnterScroll == eEnterScroll_inner.Left) nOut -= 1;
                    if (m_eEnterScroll == eEnterScroll_inner.Right) nOut += 1;
                    if (m_eEnterScroll == eEnterScroll_inner.DownReturn) nOut = 1;
                    if (m_eEnterScroll == eEnterScroll_inner.SetXY) nOut = m_nEnterScrollX;


                }

                // The column target is clamped to 1 to nXCount - 1, and also to the scrollbar's
                // maximum plus 1 plus the fixed-column count.
                if (m_eScrollInner_Input == eScrollInner.Direct) nOut = m_nDirectPosX;
                if (!(nOut > 0)) nOut = 1;
                if (!(nOut < m_cGridData.nXCount)) nOut = m_cGridData.nXCount - 1;
                if (nOut > this.hScrollBar.Maximum + 1 + m_cGridData.nFrameFixedX)
                    nOut = this.hScrollBar.Maximum + 1 + m_cGridData.nFrameFixedX;



                nDisp = 0;


                nMode = 32;
                // The horizontal range is kept from the backup when the target column is already
                // visible, when the move stays inside the fixed columns and a first column was
                // saved, or when m_nMouseHabaCntl is 2.
                if ((
                        ((m_rectXY_Disp.X <= nOut && m_rectXY_Disp.Width >= nOut) && !bSel_FullX && !bFixed_DispX) ||
                        bYnaiIdou_Fixed_DispX && m_rectXY_Backup.X > 0) ||
                    m_nMouseHabaCntl == 2)
                {
                    nMode = 40;
                    m_rectXY_Full.X = m_rectXY_Backup.X;
                    m_rectXY_Full.Width = m_rectXY_Backup.Width;

                    m_eScrollInner_Control = m_eScrollInner_Input;
                    m_bControlDispOneFlg = true;

                    // With m_nMouseHabaCntl at 2, the first column stays but the end of the range
                    // is recomputed from the current widths. Each column's extra width is its line
                    // width plus its own left and right margins.
                    if (m_nMouseHabaCntl == 2)
                    {
                        m_rectPX_Full.Width = 0;
                        if (m_cGridData.lstXWidth[0] > 0)
                        {
                            m_sizeCellPlus.Width = m_cGridData.nLineWidth + m_cGridData.lstMarginLeft[0] + m_cGridData.lstMarginRight[0];
                            m_rectPX_Full.Width = m_cGridData.lstXWidth[0] + m_sizeCellPlus.Width;
                        }
                        //角寄せ範囲部分
                        for (nLoop = 1; !(nLoop > m_cGridData.nFrameFixedX); nLoop++)
                        {
                            m_sizeCellPlus.Width = m_cGridData.nLineWidth + m_cGridData.lstMarginLeft[nLoop] + m_cGridData.lstMarginRight[nLoop];
                            if (m_cGridData.nXCount > nLoop)
                                m_rectPX_Full.Width += m_cGridData.lstXWidth[nLoop] + m_sizeCellPlus.Width;
                        }

                        //下部自動分
                        nLoop = m_rectXY_Full.X;
                        // Walks the columns from the saved first column. An exact fit makes that
                        // column the last for both ranges. An overshoot makes it the last partly
                        // visible column and the one before it the last fully visible column,
                        // never below 1.
                        m_rectXY_Full.Width = -1;
                        m_rectXY_Disp.Width = -1;
                        nMode = 58;
                        while ((nLoop < m_cGridData.nXCount && m_rectXY_Full.Width == -1) && m_cGridData.nXCount > 1)
                        {
                            m_sizeCellPlus.Width = m_cGridData.nLineWidth + m_cGridData.lstMarginLeft[nLoop] + m_cGridData.lstMarginRight[nLoop];
                            m_rectPX_Full.Width += m_cGridData.lstXWidth[nLoop] + m_sizeCellPlus.Width;
                            if (m_rectXY_Full.Width == -1)
                            {
                                if (m_rectPX_Full.Width == m_rectPX_Disp.Width)
                                {
                                    m_rectXY_Full.Width = nLoop;
                                    m_rectXY_Disp.Width = nLoop;
                                }
                                if (m_rectPX_Full.Width > m_rectPX_Disp.Width)
                                {
                                    m_rectXY_Full.Width = nLoop;
                                    m_rectXY_Disp.Width = nLoop - 1;
                                    if (m_rectXY_Disp.Width < 1) m_rectXY_Disp.Width = 1;
                                }
                            }
                            nLoop++;
                        }
                        // If the columns run out first, both ranges end at the last column,
                        // nXCount - 1.
                        if (m_rectXY_Full.Width == -1)
                        {
                            m_rectXY_Full.Width = m_cGridData.nXCount - 1;
                        }
                        if (m_rectXY_Disp.Width == -1)
                        {
                            m_rectXY_Disp.Width = m_cGridData.nXCount - 1;
                        }
                    }
                }
                else
                {
                    nMode = 50;
                    // Column moves in Edit mode mirror the row logic, but no follow-up adjustment
                    // runs on nDisp for columns.
                    if (m_rectXY_Disp.X != -1 && !bSel_FullX)
                    {
                        if (m_eScrollInner_Input == eScrollInner.Left && m_rectXY_Disp.X > nOut)
                        {
                            nDisp = m_rectXY_Disp.X;
                            while (!(nDisp < nOut)) nDisp--;
                        }
                        if (m_eScrollInner_Input == eScrollInner.LeftPage && m_rectXY_Disp.X > nOut)
                        {
                            fuc_RightScroll_AfterX(out nDisp, nOut);
                        }
                        if ((m_eScrollInner_Input == eScrollInner.hDrag || m_eScrollInner_Input == eScrollInner.hDrop) && m_rectXY_Disp.X > nOut)
                        {
                            nDisp = m_rectXY_Disp.X;
                            while (!(nDisp < nOut)) nDisp--;
                        }


                        if (m_eScrollInner_Input == eScrollInner.Right && m_rectXY_Disp.Width < nOut)
                        {
                            fuc_RightScroll_AfterX(out nDisp, nOut);
                        }
                        if (m_eScrollInner_Input == eScrollInner.RightPage && m_rectXY_Disp.Width < nOut)
                        {
                            fuc_RightRollUp_AfterX(out nDisp, nOut);
                        }

                        if ((m_eScrollInner_Input == eScrollInner.hDrag || m_eScrollInner_Input == eScrollInner.hDrop) && m_rectXY_Disp.Width < nOut)
                        {
                            fuc_RightScroll_AfterX(out nDisp, nOut);
                        }
                    }

                    // This condition is the full-select-X case with a valid range, the same test
                    // as the row version written in negated form.
                    if (!(m_rectXY_Disp.X == -1 || !bSel_FullX))
                    {
                        if (m_eScrollInner_Input == eScrollInner.Left && m_rectXY_Disp.X > nOut)
                        {
                            nDisp = m_rectXY_Disp.X;
                            while (!(nDisp < nOut)) nDisp--;
                        }
                        if (m_eScrollInner_Input == eScrollInner.LeftPage && m_rectXY_Disp.X > nOut)
                        {
                            fuc_RightScroll_AfterX(out nDisp, nOut);
                        }

                        // In full-select-X modes, Right, hDrag and hDrop make the target column
                        // the first displayed column.
                        if (m_eScrollInner_Input == eScrollInner.Right || m_eScrollInner_Input == eScrollInner.hDrag || m_eScrollInner_Input == eScrollInner.hDrop)
                        {
                            nDisp = nOut - 1;
                        }
                        if (m_eScrollInner_Input == eScrollInner.RightPage && m_rectXY_Disp.X < nOut)
                        {
                            fuc_RightRollUp_AfterX(out nDisp, nOut);
                        }


                        // Vertical and None inputs keep the columns in line with the horizontal
                        // scrollbar, or with the edit column when it lies inside the fixed
                        // columns.
                        if (m_eScrollInner_Input == eScrollInner.Up ||
                            m_eScrollInner_Input == eScrollInner.Down ||
                            m_eScrollInner_Input == eScrollInner.UpPage ||
                            m_eScrollInner_Input == eScrollInner.DownPage ||
                            m_eScrollInner_Input == eScrollInner.vDrag ||
                            m_eScrollInner_Input == eScrollInner.vDrop)
                        {
                            nDisp = nOut - 1;
                        }

                        if (m_eScrollInner_Input == eScrollInner.None)
                        {
                            nDisp = nOut - 1;
                        }
                    }

                    // Direct and Enter bring the target column into view. A column left of the
                    // view or already visible becomes the first column; a column right of the view
                    // goes through fuc_RightScroll_AfterX.
                    if ((m_eScrollInner_Input == eScrollInner.Direct || m_eScrollInner_Input == eScrollInner.Enter) && m_rectXY_Disp.X != -1)
                    {
                        if (m_rectXY_Disp.X > nOut)
                        {
                            nDisp = nOut - 1;
                        }

                        if (m_rectXY_Disp.Width < nOut)
                        {
                            fuc_RightScroll_AfterX(out nDisp, nOut);
                        }
                        if (m_rectXY_Disp.X <= nOut && m_rectXY_Disp.Width >= nOut)
                        {
                            nDisp = nOut - 1;
                        }
                    }
                    // TopLeft sets the first column, and the fixed-column floor then keeps
                    // scrolling columns after the fixed ones, as for rows.
                    if (bFixed_DispX) nDisp = m_nTopLeftX - 1;

                    if (m_cGridData.nFrameFixedX > 0 && m_cGridData.nFrameFixedX >= nDisp)
                        nDisp = m_cGridData.nFrameFixedX;

                    m_eScrollInner_Control = m_eScrollInner_Input;
                    m_bControlDispOneFlg = true;

                    nMode = 55;
                    // The pixel width starts with the header column and any fixed columns, each
                    // counting its own line width and margins.
                    m_rectPX_Full.Width = 0;
                    if (m_cGridData.lstXWidth[0] > 0)
                    {
                        m_sizeCellPlus.Width = m_cGridData.nLineWidth + m_cGridData.lstMarginLeft[0] + m_cGridData.lstMarginRight[0];
                        m_rectPX_Full.Width = m_cGridData.lstXWidth[0] + m_sizeCellPlus.Width;
                    }
                    //角寄せ範囲部分
                    for (nLoop = 1; !(nLoop > m_cGridData.nFrameFixedX); nLoop++)
                    {
                        m_sizeCellPlus.Width = m_cGridData.nLineWidth + m_cGridData.lstMarginLeft[nLoop] + m_cGridData.lstMarginRight[nLoop];
                        if (m_cGridData.nXCount > nLoop)
                            m_rectPX_Full.Width += m_cGridData.lstXWidth[nLoop] + m_sizeCellPlus.Width;
                    }
                    //下部自動分
                    nLoop = nDisp + 1;
                    // The first displayed column becomes nDisp + 1 for both ranges. The widths
                    // start at -1 until the walk below fills the display width.
                    m_rectXY_Full.X = nDisp + 1;
                    m_rectXY_Disp.X = nDisp + 1;
                    m_rectXY_Full.Width = -1;
                    m_rectXY_Disp.Width = -1;
                    nMode = 58;
                    // Adds column widths until the display width is reached. The column that
                    // reaches it becomes Full.Width and the one before becomes Disp.Width, never
                    // below 1.
                    while ((nLoop < m_cGridData.nXCount && m_rectXY_Full.Width == -1) && m_cGridData.nXCount > 1)
                    {
                        m_sizeCellPlus.Width = m_cGridData.nLineWidth + m_cGridData.lstMarginLeft[nLoop] + m_cGridData.lstMarginRight[nLoop];
                        m_rectPX_Full.Width += m_cGridData.lstXWidth[nLoop] + m_sizeCellPlus.Width;
                        if (m_rectXY_Full.Width == -1)
                        {
                            if (m_rectPX_Full.Width == m_rectPX_Disp.Width)
                            {
                                m_rectXY_Full.Width = nLoop;
                                m_rectXY_Disp.Width = nLoop;
                            }
                            if (!(m_rectPX_Full.Width < m_rectPX_Disp.Width))
                            {
                                m_rectXY_Full.Width = nLoop;
                                m_rectXY_Disp.Width = nLoop - 1;
                                if (m_rectXY_Disp.Width < 1) m_rectXY_Disp.Width = 1;
                            }
                        }
                        nLoop++;
                    }
                    // With too few columns to fill the area, both ranges end at the last column.
                    if (m_rectXY_Full.Width == -1)
                    {
                        m_rectXY_Full.Width = m_cGridData.nXCount - 1;
                    }
                    if (m_rectXY_Disp.Width == -1)
                    {
                        m_rectXY_Disp.Width = m_cGridData.nXCount - 1;
                    }

                }

                #endregion

                nMode = 60;


                // In Edit mode, an unchanged range only moves the text box. The method returns
                // true when bInputRowBold is set and false otherwise, and the pending input is
                // cleared in both cases.
                if (m_rectXY_Full == m_rectXY_Backup && m_eSelectMode == eSelectMode.Edit)
                {
                    if (m_eSelectMode == eSelectMode.Edit)
                    {
                        fuc_TextboxScroll(m_eScrollInner_Input);

                        if (m_cGridData.bInputRowBold)
                        {
                            m_eScrollInner_Input = eScrollInner.None;
                            return true;
                        }
                    }

                    nMode = 61;
                    m_eScrollInner_Input = eScrollInner.None;
                    return false;
                }

                nMode = 63;
                // The backup is updated only when the range has changed. It is what the
                // keep-the-range branches reuse on the next call and what the unchanged test
                // compares against.
                m_rectXY_Backup = m_rectXY_Full;

                #region 選択処理

                nMode = 65;
                // With no pending input, the selection and scrollbars are left alone.
                if (m_eScrollInner_Input != eScrollInner.None)
                {

                    if (m_eSelectMode == eSelectMode.Edit)
                    {
                        fuc_TextboxScroll(m_eScrollInner_Input);
                    }

                    // Select mode keeps a single selected row: every data row's bSelect is
                    // cleared, fuc_SelectScroll runs, and then only row m_nSelectPosY is marked.
                    if (m_eSelectMode == eSelectMode.Select)
                    {
                        nMode = 70;
                        for (nLoop = 1; nLoop < m_cGridData.nYCount; nLoop++)
                            m_cGridData.lstGyo[nLoop].bSelect = false;

                        nMode = 71;
                        fuc_SelectScroll(m_eScrollInner_Input);

                        nMode = 72;
                        m_cGridData.lstGyo[m_nSelectPosY].bSelect = true;

                        // Outside a drag, the scrollbars are set from the selection by reversing
                        // the formula used above. For example, a selected row of 5 with 2 fixed
                        // rows gives Value 2, and 2 + 1 + 2 leads back to row 5.
                        if (!m_bDragOn)
                        {
                            this.SetScrollBarValueY(m_nSelectPosY - 1 - m_cGridData.nFrameFixedY);
                            this.SetScrollBarValueX(m_nSelectPosX - 1 - m_cGridData.nFrameFixedX);
                        }
                    }


                    // MultiSelect, Static and Sleep modes leave the existing bSelect marks in
                    // place, then sync the scrollbars the same way.
                    if (m_eSelectMode == eSelectMode.MultiSelect || m_eSelectMode == eSelectMode.Static || m_eSelectMode == eSelectMode.Sleep)
                    {
                        nMode = 73;
                        fuc_SelectScroll(m_eScrollInner_Input);

                        nMode = 74;
                        if (!m_bDragOn)
                        {
                            this.SetScrollBarValueY(m_nSelectPosY - 1 - m_cGridData.nFrameFixedY);
                            this.SetScrollBarValueX(m_nSelectPosX - 1 - m_cGridData.nFrameFixedX);
                        }
                    }

                }

                // Clears the input so a later call without new input is treated as None.
                m_eScrollInner_Input = eScrollInner.None;

                #endregion

            }
            catch (Exception ex)
            {
                // The exception is logged together with the stage number, and the method still
                // falls through to return true.
                ErrLog("GetRect_Main-FcGrid座標計算ERR [ " + nMode.ToString() + " ]" + ex.Message);
            }
            return true;
        }

    }
}
