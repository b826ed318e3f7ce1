/*
 * Works out where keyboard, scroll and Enter navigation should land in the grid when merged
 * (joined) cells or non-editable cells are in the way, and renders the grid's cells into
 * off-screen bitmaps. GetRect_Join and GetRect_Skip both start from the cell at the scroll bars'
 * position and step it by the pending m_eScrollInner_Input, and by m_eEnterScroll for Enter. When
 * they redirect a move, they write m_nDirectPosX/Y and switch the input to eScrollInner.Direct.
 * GetRect_Join returns false on a Direct input, so it leaves an already redirected move alone.
 * BitmapCreate_Main sizes three reusable bitmaps, draws the fixed and visible cells through
 * BitmapCreate_Cell into m_BitmapMake, and copies that image plus filler strips into m_BitmapFull.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;



namespace DorvoZa.Control
{
    #region ***  クラス定義 - Public Class FcGrid : System.Windows.Forms.UserControl  ***

    public partial class FcGrid : UserControl
    {
        /// <summary>
        /// GetRect_Join Grid 内の結合判定
        /// </summary>
        #region ***  GetRect_Join ***
        private Boolean GetRect_Join()
        {
            #region *** 変数宣言 ***
            // nSearchX/nSearchY hold the candidate target cell; nErrline never changes and only
            // tags the error log text.
            int nSearchX, nSearchY;
            int nErrline = 800;
            #endregion

            // bDev writes the method name to the console, and bDev3 adds it to the call trace kept
            // in strDev3.
            if (bDev == true)
            {
                Console.WriteLine("GetRect_Join");
            }
            if( bDev3 == true )
            {
                strDev3.Append("GetRect_Join,");
            }
            #region 例外

            // TopLeft, Direct and None inputs get no join handling; a Direct input already carries
            // an explicit target in m_nDirectPosX/Y, so returning false keeps it from being
            // recomputed.
            if (m_eScrollInner_Input == eScrollInner.TopLeft)
            {
                return false;
            }
            else if (m_eScrollInner_Input == eScrollInner.Direct)
            {
                return false;
            }
            else if (m_eScrollInner_Input == eScrollInner.None)
            {
                return false;
            }
            #endregion

            try
            {
                int nPosX;
                // The current base cell is the scroll value + 1 + the fixed count, e.g.
                // vScrollBar.Value 3 with 2 fixed rows gives row 6; nSearchY starts at the same
                // cell and is moved below.
                int nPosY = vScrollBar.Value + 1 + m_cGridData.nFrameFixedY;
                nSearchY = vScrollBar.Value + 1 + m_cGridData.nFrameFixedY;

                if (m_eScrollInner_Input == eScrollInner.Down) nSearchY++;
                if (m_eScrollInner_Input == eScrollInner.Up) nSearchY--;
                // Page moves jump to the row just past the visible range (m_rectXY_Disp.Height +
                // 1) or just before it (Y - 1), and drag/drop moves use m_nScrollBarPos + 1.
                if (m_eScrollInner_Input == eScrollInner.DownPage) nSearchY = (m_rectXY_Disp.Height + 1);
                if (m_eScrollInner_Input == eScrollInner.UpPage) nSearchY = (m_rectXY_Disp.Y - 1);
                if (m_eScrollInner_Input == eScrollInner.vDrag) nSearchY = m_nScrollBarPos + 1;
                if (m_eScrollInner_Input == eScrollInner.vDrop) nSearchY = m_nScrollBarPos + 1;

                if (m_eScrollInner_Input == eScrollInner.Enter)
                {
                    // Enter with Left at the last column, while rows remain below, moves down one
                    // row; the column lines below send it to column 1 of that row.
                    if (m_eEnterScroll == eEnterScroll_inner.Left &&
                        hScrollBar.Value == (hScrollBar.Maximum + m_cGridData.nFrameFixedX) &&
                        vScrollBar.Value != (vScrollBar.Maximum + m_cGridData.nFrameFixedY)) nSearchY++;
                    if (m_eEnterScroll == eEnterScroll_inner.Up) nSearchY--;
                    if (m_eEnterScroll == eEnterScroll_inner.Down) nSearchY++;
                    if (m_eEnterScroll == eEnterScroll_inner.DownReturn) nSearchY++;
                    if (m_eEnterScroll == eEnterScroll_inner.SetXY) nSearchY = m_nEnterScrollY;
                }

                // Clamps the row to 1..nYCount-1, so row 0 is never a target, e.g. with nYCount 10
                // a value of 0 becomes 1 and 12 becomes 9.
                if (!(nSearchY > 0)) nSearchY = 1;
                if (!(nSearchY < m_cGridData.nYCount)) nSearchY = m_cGridData.nYCount - 1;

                nPosX = hScrollBar.Value + 1 + m_cGridData.nFrameFixedX;
                nSearchX = hScrollBar.Value + 1 + m_cGridData.nFrameFixedX;

                if (m_eScrollInner_Input == eScrollInner.Right) nSearchX++;
                if (m_eScrollInner_Input == eScrollInner.Left) nSearchX--;
                if (m_eScrollInner_Input == eScrollInner.RightPage) nSearchX = (m_rectXY_Disp.Width + 1);
                if (m_eScrollInner_Input == eScrollInner.LeftPage) nSearchX = (m_rectXY_Disp.X - 1);
                if (m_eScrollInner_Input == eScrollInner.hDrag) nSearchX = m_nScrollBarPos + 1;
                if (m_eScrollInner_Input == eScrollInner.hDrop) nSearchX = m_nScrollBarPos + 1;

                if (m_eScrollInner_Input == eScrollInner.Enter)
                {
                    // Enter-Left trace: away from the right edge, the ++ here and the -- below
                    // cancel, so X stays at the base column; at the right edge with rows left, X
                    // is set to 1, then decremented to 0, and the clamp below brings it back to 1.
                    if (m_eEnterScroll == eEnterScroll_inner.Left &&
                        hScrollBar.Value != (hScrollBar.Maximum + m_cGridData.nFrameFixedX)) nSearchX++;
                    if (m_eEnterScroll == eEnterScroll_inner.Left && 
                        hScrollBar.Value == (hScrollBar.Maximum + m_cGridData.nFrameFixedX) &&
                        vScrollBar.Value != (vScrollBar.Maximum + m_cGridData.nFrameFixedY)) nSearchX = 1;
                    if (m_eEnterScroll == eEnterScroll_inner.Left) nSearchX--;
                    if (m_eEnterScroll == eEnterScroll_inner.Right) nSearchX++;
                    if (m_eEnterScroll == eEnterScroll_inner.DownReturn) nSearchX = 1;
                    if (m_eEnterScroll == eEnterScroll_inner.SetXY) nSearchX = m_nEnterScrollX;
                }

                if (!(nSearchX > 0)) nSearchX = 1;
                if (!(nSearchX < m_cGridData.nXCount)) nSearchX = m_cGridData.nXCount - 1;

                // The column is also capped at the last column that scrolling can reach.
                if (nSearchX > (hScrollBar.Maximum + 1 + m_cGridData.nFrameFixedX)) nSearchX = (hScrollBar.Maximum + 1 + m_cGridData.nFrameFixedX);

                // The target is the current cell, so the move is not adjusted.
                if (nPosY == nSearchY && nPosX == nSearchX) return false;

                // Only a merged target (group number > 0) needs adjusting; an unmerged target
                // reaches the final return true with the state unchanged.
                if (m_cGridData.lstGyo[nSearchY].lstCell[nSearchX].nJointGroupNo > 0)
                {
                    int nItemX;
                    int nItemY;
                    // The target is in the same merged block as the current cell, so a single step
                    // would stay inside it; the search walks on until it leaves the block.
                    if (m_cGridData.lstGyo[nPosY].lstCell[nPosX].nJointGroupNo == m_cGridData.lstGyo[nSearchY].lstCell[nSearchX].nJointGroupNo)
                    {
                        // Each pass saves the previous cell and steps once. For example, if the
                        // current row 3 is in a group that covers rows 3–5 and the input is Down,
                        // the search goes 4, 5, then 6, which is outside the group, so the target
                        // becomes row 6.
                        while (m_cGridData.lstGyo[nPosY].lstCell[nPosX].nJointGroupNo == m_cGridData.lstGyo[nSearchY].lstCell[nSearchX].nJointGroupNo)
                        {
                            nItemX = nSearchX;
                            nItemY = nSearchY;

                            // Page inputs step one cell at a time here, starting from the page
                            // target; drag and drop inputs have no step rule.
                            if (m_eScrollInner_Input == eScrollInner.Down || m_eScrollInner_Input == eScrollInner.DownPage) nSearchY++;
                            if (m_eScrollInner_Input == eScrollInner.Up || m_eScrollInner_Input == eScrollInner.UpPage) nSearchY--;
                            if (m_eScrollInner_Input == eScrollInner.Right || m_eScrollInner_Input == eScrollInner.RightPage) nSearchX++;
                            if (m_eScrollInner_Input == eScrollInner.Left || m_eScrollInner_Input == eScrollInner.LeftPage) nSearchX--;

                            if (m_eScrollInner_Input == eScrollInner.Enter)
                            {
                                if (m_eEnterScroll == eEnterScroll_inner.Up) nSearchY--;
                                if (m_eEnterScroll == eEnterScroll_inner.Down) nSearchY++;
                                if (m_eEnterScroll == eEnterScroll_inner.Left &&
                                    hScrollBar.Value != (hScrollBar.Maximum + m_cGridData.nFrameFixedX)) nSearchX++;
                                if (m_eEnterScroll == eEnterScroll_inner.Left) nSearchX--;
                                if (m_eEnterScroll == eEnterScroll_inner.Right) nSearchX++;
                            }



                            // Hitting a grid or scroll bound clamps the cell to the edge and ends
                            // the walk, so the target may still lie inside the group.
                            if (!(nSearchY > 0))
                            {
                                nSearchY = 1;
                                break;
                            }
                            if (!(nSearchY < m_cGridData.nYCount))
                            {
                                nSearchY = m_cGridData.nYCount - 1;
                                break;
                            }

                            if (!(nSearchX > 0))
                            {
                                nSearchX = 1;
                                break;
                            }
                            if (!(nSearchX < m_cGridData.nXCount))
                            {
                                nSearchX = m_cGridData.nXCount - 1;
                                break;
                            }
                            if (nSearchX > (hScrollBar.Maximum + 1 + m_cGridData.nFrameFixedX))
                            {
                                nSearchX = (hScrollBar.Maximum + 1 + m_cGridData.nFrameFixedX);
                                break;
                            }


                            // No step rule moved the cell (drag/drop, or an Enter kind without a
                            // step here), so the loop would never end; stop at the current cell.
                            if (nItemX == nSearchX && nItemY == nSearchY )
                            {
                                break;
                            }                            
                        }
                        // The cell the walk ended on becomes the explicit target for the move.
                        m_nDirectPosX = nSearchX;
                        m_nDirectPosY = nSearchY;
                        m_eScrollInner_Input = eScrollInner.Direct;

                        return true;
                    }
                    else
                    {
                        // The target belongs to a different merged block than the current cell (or
                        // the current cell is not merged).
                        Rectangle rect = new Rectangle(0, 0, 0, 0);
                        Point point = new Point(nSearchX, nSearchY);
                        eJoinAngle eTempJoinAngle;

                        //最前面の座標なのか判断
                        fuc_CheckJointFullDisp(nSearchX, nSearchY, out eTempJoinAngle);
                        // Full and Err leave the target and input unchanged, so the move goes
                        // ahead as an ordinary step onto the merged cell.
                        if( eTempJoinAngle != eJoinAngle.Full && eTempJoinAngle != eJoinAngle.Err )
                        {
                            // lstJoinGroup is indexed by group number minus one, so group numbers
                            // start at 1; the rectangle's Width and Height are read as the far
                            // column and row index, not as sizes.
                            rect = m_cGridData.lstJoinGroup[m_cGridData.lstGyo[nSearchY].lstCell[nSearchX].nJointGroupNo - 1];

                            // Snaps the target to the side of the block named by the angle: Top to
                            // its first row, Bottom to its far row, Left/Right to its first/far
                            // column, and the corners set both.
                            switch (eTempJoinAngle)
                            {
                                case eJoinAngle.Top:
                                    point.Y = rect.Y;
                                    break;
                                case eJoinAngle.Bottom:
                                    point.Y = rect.Height;
                                    break;
                                case eJoinAngle.Left:
                                    point.X = rect.X;
                                    break;
                                case eJoinAngle.Right:
                                    point.X = rect.Width;
                                    break;
                                case eJoinAngle.TopLeft:
                                    point.Y = rect.Y;
                                    point.X = rect.X;
                                    break;
                                case eJoinAngle.TopRight:
                                    point.Y = rect.Y;
                                    point.X = rect.Width;
                                    break;
                                case eJoinAngle.BottomLeft:
                                    point.Y = rect.Height;
                                    point.X = rect.X;
                                    break;
                                case eJoinAngle.BottomRight:
                                    point.Y = rect.Height;
                                    point.X = rect.Width;
                                    break;
                            }
                            m_nDirectPosX = point.X;
                            m_nDirectPosY = point.Y;
                            m_eScrollInner_Input = eScrollInner.Direct;
                        }
                    }
                }
                #region ***  例外  ***
            }
            catch (Exception ex)
            {
                // Exceptions are only logged; the method then falls through and returns true.
                ErrLog("FcGridJoin座標計算ERR [ " + nErrline.ToString() + " ]" + ex.Message);
            }
            #endregion

            // Reached after a redirect or with the input left for an ordinary step.
            return true;
        }
        #endregion

        /// <summary>
        /// GetRect_Skip 次のEdit可能セル座標を探す
        /// </summary>
        #region *** GetRect_Skip ***
        private Boolean GetRect_Skip()
        {
            #region *** 変数宣言 ***
            // bExit records that at least one Disable or Button cell was passed over; bEnd ends
            // the search loop once a usable cell is found.
            int nSearchX, nSearchY;
            int nErrline = 801;
            Boolean bExit = false;
            Boolean bEnd = false; ;
            #endregion

            if (bDev == true)
            {
                Console.WriteLine("GetRect_Skip");
            }
            if (bDev3 == true)
            {
                strDev3.Append("GetRect_Skip,");
            }
            #region 例外

            // TopLeft input and Static select mode get no skipping.
            if (m_eScrollInner_Input == eScrollInner.TopLeft)
            {
                return false;
            }
            else if (m_eSelectMode == eSelectMode.Static)
            {
                return false;
            }
            #endregion

            try
            {
                
                // The search starts at the scroll base cell, as in GetRect_Join.
                nSearchY = vScrollBar.Value + 1 + m_cGridData.nFrameFixedY;
                nSearchX = hScrollBar.Value + 1 + m_cGridData.nFrameFixedX;


                // With fixed rows or columns and the edit position inside the fixed area, the
                // search starts from a stored cursor instead: the edit position in Edit mode and
                // the select position in Select, MultiSelect and Sleep modes. The test always
                // reads m_nEditPosY/X, whatever the mode.
                if ( m_cGridData.nFrameFixedY > 0 && m_nEditPosY <= m_cGridData.nFrameFixedY && m_eSelectMode == eSelectMode.Edit ) nSearchY = m_nEditPosY;
                if ( m_cGridData.nFrameFixedX > 0 && m_nEditPosX <= m_cGridData.nFrameFixedX && m_eSelectMode == eSelectMode.Edit ) nSearchX = m_nEditPosX;

                if ( m_cGridData.nFrameFixedY > 0 && m_nEditPosY <= m_cGridData.nFrameFixedY && m_eSelectMode == eSelectMode.Select ) nSearchY = m_nSelectPosY;
                if ( m_cGridData.nFrameFixedX > 0 && m_nEditPosX <= m_cGridData.nFrameFixedX && m_eSelectMode == eSelectMode.Select ) nSearchX = m_nSelectPosX;

                if ( m_cGridData.nFrameFixedY > 0 && m_nEditPosY <= m_cGridData.nFrameFixedY && m_eSelectMode == eSelectMode.MultiSelect ) nSearchY = m_nSelectPosY;
                if ( m_cGridData.nFrameFixedX > 0 && m_nEditPosX <= m_cGridData.nFrameFixedX && m_eSelectMode == eSelectMode.MultiSelect ) nSearchX = m_nSelectPosX;

                if ( m_cGridData.nFrameFixedY > 0 && m_nEditPosY <= m_cGridData.nFrameFixedY && m_eSelectMode == eSelectMode.Static ) nSearchY = m_nEditPosY;
                if ( m_cGridData.nFrameFixedX > 0 && m_nEditPosX <= m_cGridData.nFrameFixedX && m_eSelectMode == eSelectMode.Static ) nSearchX = m_nEditPosX;

                if ( m_cGridData.nFrameFixedY > 0 && m_nEditPosY <= m_cGridData.nFrameFixedY && m_eSelectMode == eSelectMode.Sleep ) nSearchY = m_nSelectPosY;
                if ( m_cGridData.nFrameFixedX > 0 && m_nEditPosX <= m_cGridData.nFrameFixedX && m_eSelectMode == eSelectMode.Sleep ) nSearchX = m_nSelectPosX;

                // Each pass saves the previous cell, steps once and checks the new cell.
                while (bEnd == false)
                {
                    int nItemX = nSearchX;
                    int nItemY = nSearchY;

                    if (m_eScrollInner_Input == eScrollInner.Down) nSearchY++;
                    if (m_eScrollInner_Input == eScrollInner.Up) nSearchY--;
                    if (m_eScrollInner_Input == eScrollInner.Right) nSearchX++;
                    if (m_eScrollInner_Input == eScrollInner.Left) nSearchX--;
                    if (m_eScrollInner_Input == eScrollInner.Enter)
                    {
                        if (m_eEnterScroll == eEnterScroll_inner.Down) nSearchY++;
                        if (m_eEnterScroll == eEnterScroll_inner.Up) nSearchY--;
                        if (m_eEnterScroll == eEnterScroll_inner.Right) nSearchX++;
                        if (m_eEnterScroll == eEnterScroll_inner.Left) nSearchX--;
                        // SetXY gives an absolute cell, so every pass produces the same cell. Auto
                        // steps one column right, and DownReturn goes to column 1 of the next row.
                        if (m_eEnterScroll == eEnterScroll_inner.SetXY)
                        {
                            nSearchY = m_nEnterScrollY;
                            nSearchX = m_nEnterScrollX;
                        }
                        if (m_eEnterScroll == eEnterScroll_inner.Auto) nSearchX++;
                        if (m_eEnterScroll == eEnterScroll_inner.DownReturn)
                        {
                            nSearchY++;
                            nSearchX = 1;
                        }
                    }


                    // A step off the top, bottom or left cancels the input (None) and returns
                    // false.
                    if (!(nSearchY > 0))
                    {
                        m_eScrollInner_Input = eScrollInner.None;
                        return false;
                    }
                    if (!(nSearchY < m_cGridData.nYCount))
                    {
                        m_eScrollInner_Input = eScrollInner.None;
                        return false;
                    }

                    if (!(nSearchX > 0))
                    {
                        m_eScrollInner_Input = eScrollInner.None;
                        return false;
                    }
                    // Past the last column, a non-Enter input is cancelled. Enter is kept and
                    // switched to DownReturn, so the next Enter step handled here goes to column 1
                    // of the next row.
                    if (nSearchX >= m_cGridData.nXCount || nSearchX > (hScrollBar.Maximum + 1 + m_cGridData.nFrameFixedX))
                    {
                        //最初のとこに戻す
                        if (m_eScrollInner_Input != eScrollInner.Enter) m_eScrollInner_Input = eScrollInner.None;
                        if (m_eScrollInner_Input == eScrollInner.Enter) m_eEnterScroll = eEnterScroll_inner.DownReturn;

                        return false;
                    }

                    // Any data style other than Disable and Button is a stopping cell.
                    if (m_cGridData.getDataStyle(nSearchX, nSearchY) != eDataStyle.Disable && m_cGridData.getDataStyle(nSearchX, nSearchY) != eDataStyle.Button)
                    {
                        bEnd = true;
                    }
                    else
                    {
                        // No step rule moved the position, so the input is left as it is.
                        if (nItemX == nSearchX && nItemY == nSearchY) return true;
                        // A Disable or Button cell is passed over; the loop keeps stepping and
                        // records that a skip happened.
                        bExit = true;
                    }
                }

                // A redirect happens only when cells were skipped. If the first cell stepped to is
                // usable, the input is left for an ordinary move. Example: Right from column 3,
                // with column 4 a Button and column 5 editable, gives a Direct target of column 5.
                if (bExit == true)
                {
                    m_nDirectPosX = nSearchX;
                    m_nDirectPosY = nSearchY;
                    m_eScrollInner_Input = eScrollInner.Direct;

                    return true;
                }

                #region ***  例外  ***
            }
            catch (Exception ex)
            {
                ErrLog("FcGridSkip座標計算ERR [ " + nErrline.ToString() + " ]" + ex.Message);
            }
            #endregion

            // Reached after an exception or when no cell had to be skipped.
            return true;
        }
        #endregion

        /// <summary>
        /// GetRect_DB DB依存の個数作成
        /// </summary>
        #region ***  GetRect_DB ***
        private void GetRect_DB()
        {
        }
        #endregion


        /// <summary>
        /// 作表ﾒｲﾝ処理
        /// </summary>
        #region ***  BitmapCreate_Main 作表ﾒｲﾝ処理  ***
        private void BitmapCreate_Main()
        {
            #region *** 変数宣言 ***
            // rectItem is the pixel rectangle of the cell being drawn, advanced across each row
            // and down the rows; rectDammy is the area filled with the dummy back color.
            Rectangle rectItem;
            Rectangle rectDammy;
            int nBmpPosX, nBmpPosY;
            int nCell_X, nCell_Y;
            int i, ii;
            Rectangle rectTempPluse;
            // bnErrline is moved to checkpoint values as the build proceeds, so the error log
            // shows the last stage reached.
            int bnErrline = 1;
            Size sizeTempBmp = new Size(0, 0);
            #endregion

            if (bDev == true)
            {
                Console.WriteLine("BitmapCreate_Main");
            }
            if (bDev2 == true)
            {
                Console.WriteLine("BitmapCreate_Main");
            }
            if( bDev3 == true )
            {
                strDev3.Append("BitmapCreate_Main,");
            }
            // Nothing is drawn while display is off, with no grid data, or with zero rows or
            // columns.
            if (m_bDispFlg == false) return;
            if (m_cGridData == null) return;
            if (m_cGridData.nXCount == 0 || m_cGridData.nYCount == 0) return;

            try
            {
                nBmpPosX = 0;
                nBmpPosY = 0;
                rectItem = new Rectangle(0, 0, 0, 0);
                rectDammy = new Rectangle(0, 0, 0, 0);
                i = 0;

                // Clears the flag of each merged group before the cells are drawn again.
                for (; i < m_cGridData.lstJoinBmpFlg.Count; i++ ) m_cGridData.lstJoinBmpFlg[i] = false;

                // A bitmap is reused while it is at least 10 px larger than the full pixel area in
                // both directions. Otherwise it is disposed and reallocated with 100 px of slack,
                // and its Graphics is recreated for the new bitmap. E.g. a full width of 800 gives
                // 900 px, reused until the width passes 890.
                if (m_BitmapMake != null)
                {
                    if (m_BitmapMake.Size.Width < m_rectPX_Full.Width + 10 ||
                          m_BitmapMake.Size.Height < m_rectPX_Full.Height + 10)
                    {
                        m_BitmapMake.Dispose();
                        m_BitmapMake = null;
                        ErrLog_new("m_BitmapMake", "03 Dispose");
                    }
                }
                if (m_BitmapMake == null)
                {
                    m_BitmapMake = new Bitmap(m_rectPX_Full.Width + 100, m_rectPX_Full.Height + 100);
                    ErrLog_new("m_BitmapMake", "04 new");
                    m_GraphicsMake = Graphics.FromImage(m_BitmapMake);
                }

                // m_BitmapFull must also cover the display area, because the filler strips reach
                // it. It is sized from the larger of the full and display sizes plus 100: full
                // 800×600 with display 1000×500 gives 1100×700.
                if (m_BitmapFull != null)
                {
                    if (m_BitmapFull.Size.Width < m_rectPX_Full.Width + 10 ||
                          m_BitmapFull.Size.Height < m_rectPX_Full.Height + 10 ||
                          m_BitmapFull.Size.Width < m_rectPX_Disp.Width ||
                          m_BitmapFull.Size.Height < m_rectPX_Disp.Height)
                    {
                        m_BitmapFull.Dispose();
                        m_BitmapFull = null;
                        ErrLog_new("m_BitmapFull", "05 Dispose");
                    }
                }
                if (m_BitmapFull == null)
                {
                    if (m_rectPX_Full.Width > m_rectPX_Disp.Width)
                        sizeTempBmp.Width = m_rectPX_Full.Width;
                    else
                        sizeTempBmp.Width = m_rectPX_Disp.Width;
                    if (m_rectPX_Full.Height > m_rectPX_Disp.Height)
                        sizeTempBmp.Height = m_rectPX_Full.Height;
                    else
                        sizeTempBmp.Height = m_rectPX_Disp.Height;
                    m_BitmapFull = new Bitmap(sizeTempBmp.Width + 100, sizeTempBmp.Height + 100);
                    ErrLog_new("m_BitmapFull", "06 new");
                    m_GraphicsFull = Graphics.FromImage(m_BitmapFull);
                }

                if (m_BitmapTemp != null)
                {
                    if (m_BitmapTemp.Size.Width < m_rectPX_Full.Width + 10 ||
                          m_BitmapTemp.Size.Height < m_rectPX_Full.Height + 10)
                    {
                        m_BitmapTemp.Dispose();
                        m_BitmapTemp = null;
                        ErrLog_new("m_BitmapTemp", "07 Dispose");
                    }
                }
                if (m_BitmapTemp == null)
                {
                    m_BitmapTemp = new Bitmap(m_rectPX_Full.Width + 100, m_rectPX_Full.Height + 100);
                    ErrLog_new("m_BitmapTemp", "08 new");
                    m_GraphicsTemp = Graphics.FromImage(m_BitmapTemp);
                }
                //変数の格納先が作成されました

                bnErrline = 5;

                rectDammy.X = 0;
                rectDammy.Y = 0;
                rectDammy.Width = m_BitmapMake.Width;
                rectDammy.Height = m_BitmapMake.Height;
                // The whole work bitmap is first painted with the dummy back color, so any area
                // without cells shows that color.
                m_GraphicsMake.FillRectangle(m_cGridData.brDammyBackColor, rectDammy);
                //Y軸X軸の表示物の生成

                bnErrline = 8;

                nCell_X = 0;
                nCell_Y = 0;

                //Y軸生成
                if (m_cGridData.lstYHeight[0] == 0 && m_cGridData.nFrameFixedY == 0) nCell_Y = m_rectXY_Full.Y;
                if (m_cGridData.lstXWidth[0] == 0 && m_cGridData.nFrameFixedX == 0) nCell_X = m_rectXY_Full.X;
                if (m_cGridData.lstYHeight[0] == 0 && m_cGridData.nFrameFixedY > 0) nCell_Y = 1;
                if (m_cGridData.lstXWidth[0] == 0 && m_cGridData.nFrameFixedX > 0) nCell_X = 1;

                // The loops run up to m_rectXY_Full.Height/Width inclusive, so these hold the last
                // row and column index; the row loop also stops after row nYCount - 1.
                for (i = nCell_Y; i <= m_rectXY_Full.Height; i++)
                {
                    if (i > m_cGridData.nYCount - 1)
                    {
                        break;
                    }
                    for (ii = nCell_X; ii <= m_rectXY_Full.Width; ii++)
                    {
                        nBmpPosY = i;
                        nBmpPosX = ii;

                        //セル領域
                        rectItem.Width = m_cGridData.lstXWidth[ii] + m_cGridData.lstMarginLeft[ii] + m_cGridData.lstMarginRight[ii];
                        rectItem.Height = m_cGridData.lstYHeight[i] + m_cGridData.pdMargin.Top + m_cGridData.pdMargin.Bottom;
                        // The cell is one pixel larger in each direction only for the
                        // BitmapCreate_Cell call; it is restored before advancing, so the next
                        // cell starts after width + nLineWidth.
                        rectItem.Width += 1;
                        rectItem.Height += 1;

                        // Passes the row and column indices and the row's bSelect flag along with
                        // the cell.
                        BitmapCreate_Cell(
                            rectItem, m_cGridData.getCell(ii, i), nBmpPosY, nBmpPosX,
                            m_cGridData.lstGyo[i].bSelect, false, true);

                        rectItem.Width -= 1;
                        rectItem.Height -= 1;

                        rectItem.X = rectItem.X + rectItem.Width + m_cGridData.nLineWidth;

                        // After column 0 with no fixed columns, or after the last fixed column, ii
                        // jumps so that the ++ lands on the first visible scrolled column.
                        // Example: 2 fixed columns, column 0 of zero width and m_rectXY_Full.X 7
                        // draw columns 1, 2, 7, 8 and on up to Width.
                        if (ii == 0 && m_cGridData.nFrameFixedX == 0 ) ii = m_rectXY_Full.X - 1;
                        if (ii == m_cGridData.nFrameFixedX ) ii = m_rectXY_Full.X - 1;

                    }
                    rectItem.X = 0;
                    rectItem.Y = rectItem.Y + rectItem.Height + m_cGridData.nLineWidth;
                    // Rows jump the same way; rectItem.X was reset so that each row starts at the
                    // left edge.
                    if (i == 0 && m_cGridData.nFrameFixedY == 0) i = m_rectXY_Full.Y - 1;
                    if (i == m_cGridData.nFrameFixedY) i = m_rectXY_Full.Y - 1;
                }


                bnErrline = 9;
            
                //作表用の作業イメージを、最終的な作表用Graphicsにコピー
                bnErrline = 10;

                // Copies from the work bitmap using the full pixel rectangle as the source, 1 px
                // taller and 100 px wider, so the copy also reads into the bitmap's slack.
                rectTempPluse = new Rectangle(0, 0, 0, 0);
                rectTempPluse = m_rectPX_Full;
                rectTempPluse.Height += 1;
                rectTempPluse.Width += 100;
                m_GraphicsFull.DrawImage(m_BitmapMake, 0, 0, rectTempPluse, GraphicsUnit.Pixel);

                bnErrline = 12;
            
                //かまぼこ板ダミーを作成
                int nLineBuHa = 10;
            
                //X軸分
                if (m_rectPX_Full.Width < m_rectPX_Disp.Width)
                {
                    // When the grid is narrower than the display, a strip of width display − full
                    // (2 px taller) is filled in the work bitmap and copied into the full bitmap
                    // at x = full width + nLineBuHa, e.g. full 600 and display 800 give a 200 px
                    // strip at x 610.
                    bnErrline = 15;
                    rectDammy = m_rectPX_Full;
                    rectDammy.Width = m_rectPX_Disp.Width - m_rectPX_Full.Width;
                    rectDammy.Height += 2;
                    m_GraphicsMake.FillRectangle(m_cGridData.brDammyBackColor, rectDammy);
                    m_GraphicsFull.DrawImage(m_BitmapMake, m_rectPX_Full.Width + nLineBuHa , 0, rectDammy, GraphicsUnit.Pixel);
                }
                //Y軸分
                if (m_rectPX_Full.Height < m_rectPX_Disp.Height)
                {
                    // Same vertically: a strip of height display − full, 2 px wider, is copied to
                    // y = full height + 1.
                    bnErrline = 18;
                    rectDammy = m_rectPX_Full;
                    rectDammy.Height = m_rectPX_Disp.Height - m_rectPX_Full.Height;
                    rectDammy.Width += 2;
                    m_GraphicsMake.FillRectangle(m_cGridData.brDammyBackColor, rectDammy);
                    m_GraphicsFull.DrawImage(m_BitmapMake, 0, m_rectPX_Full.Height + 1, rectDammy, GraphicsUnit.Pixel);
                }
                GC.Collect();
                #region ***  例外  ***
            }
            catch (Exception ex)
            {
                // Exceptions are logged with the last checkpoint, and the bitmaps stay as far as
                // the build got.
                ErrLog("FcGrid作表ERR [ " + bnErrline.ToString() + " ]" + ex.Message);
            }
            #endregion
        }
        #endregion
    }
}
#endregion
