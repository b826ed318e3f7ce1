/*
 * Lays out the grid's pixel geometry. It adds up column widths and row heights, chooses the first
 * scrolled column or row so that a target stays within the display area, and maps a cell to its
 * on-screen rectangle. Column or row 0 is a header strip that counts only when its size is above
 * 0. Columns and rows 1 to nFrameFixedX or nFrameFixedY are frozen and always take space ahead of
 * the scrolled part. Each column's extra width (line width plus that column's left and right
 * margins) is rewritten into the shared m_sizeCellPlus.Width just before it is used, while every
 * row adds the same m_sizeCellPlus.Height. m_rectPX_Disp supplies the available pixel size, and
 * m_rectXY_Full supplies the first visible column and row and the highest valid indices.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;

namespace DorvoZa.Control
{
    ///<summary>
    ///描写
    ///</summary>
    public partial class FcGrid : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 表示始点Ｘを探して設定する
        /// 探索はフレーム固定列文
        /// </summary>
        /// <param name="nStartX">探索開始座標</param>
        /// <param name="nTargetX">設定座標</param>
        /// <returns></returns>
        private bool fuc_RightScroll_AfterX(out int nStartX , int nTargetX )
        {
            if (bDev) Console.WriteLine("fuc_RightScroll_AfterX");
            int nMax = 0;
            int nLoopX = 0;
            nStartX = 0;

            // The header and frozen columns are counted first because they are always drawn,
            // whatever the scroll position.
            if (this.m_cGridData.lstXWidth[0] > 0)
            {
                this.m_sizeCellPlus.Width = this.m_cGridData.nLineWidth + this.m_cGridData.lstMarginLeft[0] + this.m_cGridData.lstMarginRight[0];
                nMax = this.m_cGridData.lstXWidth[0] + this.m_sizeCellPlus.Width;
            }

            nLoopX = 1;
            for (; !(nLoopX > this.m_cGridData.nFrameFixedX); nLoopX++)
            {
                this.m_sizeCellPlus.Width = this.m_cGridData.nLineWidth + this.m_cGridData.lstMarginLeft[nLoopX] + this.m_cGridData.lstMarginRight[nLoopX];
                nMax += this.m_cGridData.lstXWidth[nLoopX] + this.m_sizeCellPlus.Width;
            }

            // Walks left from the target column and returns the first column at which the running
            // width exceeds the display width. For example, with display 300, header 40, no frozen
            // columns, 100-pixel columns and target 5, the totals are 140 and 240, then 340 at
            // column 3, so the start is 3.
            nLoopX = nTargetX;
            for(;!(nLoopX < 1 + this.m_cGridData.nFrameFixedX);nLoopX --)
            {
                this.m_sizeCellPlus.Width = this.m_cGridData.nLineWidth + this.m_cGridData.lstMarginLeft[nLoopX] + this.m_cGridData.lstMarginRight[nLoopX];
                nMax += this.m_cGridData.lstXWidth[nLoopX] + this.m_sizeCellPlus.Width;

                if (this.m_rectPX_Disp.Width < nMax)
                {
                    nStartX = nLoopX;
                    return true;
                }
            }
            // If the columns from the target back to the frozen area all fit, nStartX stays 0. The
            // result is always true.
            return true;
        }
        private bool fuc_DownScroll_AfterY(out int nStartY, int nTargetY)
        {
            if (bDev) Console.WriteLine("fuc_DownScroll_AfterY");
            int nMax = 0;
            int nLoopY = 0;
            nStartY = 0;

            // The vertical version of the search. Every row adds the same m_sizeCellPlus.Height,
            // and nothing here recalculates it.
            if (m_cGridData.lstYHeight[0] > 0)
            {
                nMax = m_cGridData.lstYHeight[0] + this.m_sizeCellPlus.Height;
            }

            nLoopY = 1;
            for (; !(nLoopY > this.m_cGridData.nFrameFixedY); nLoopY++)
            {
                nMax += this.m_cGridData.lstYHeight[nLoopY] + this.m_sizeCellPlus.Height;
            }

            nLoopY = nTargetY;
            for (; !(nLoopY < 1 + this.m_cGridData.nFrameFixedY); nLoopY--)
            {
                nMax += this.m_cGridData.lstYHeight[nLoopY] + this.m_sizeCellPlus.Height;

                if (this.m_rectPX_Disp.Height < nMax)
                {
                    nStartY = nLoopY;
                    return true;
                }
            }
            return true;
        }
        /// <summary>
        /// 右マウスホィールにて上にスクロールさせた場合の表示始点の調整
        /// </summary>
        /// <param name="nStartX"></param>
        /// <param name="nTargetX"></param>
        /// <returns></returns>
        private bool fuc_RightRollUp_AfterX(out int nStartX, int nTargetX)
        {
            if (bDev) Console.WriteLine("fuc_RightRollUp_AfterX");
            int nMax = 0;
            int nLoopX = 0;

            if (this.m_cGridData.lstXWidth[0] > 0)
            {
                this.m_sizeCellPlus.Width = this.m_cGridData.nLineWidth + this.m_cGridData.lstMarginLeft[0] + this.m_cGridData.lstMarginRight[0];
                nMax = this.m_cGridData.lstXWidth[0] + this.m_sizeCellPlus.Width;
            }

            nLoopX = 1;
            for (; !(nLoopX > this.m_cGridData.nFrameFixedX); nLoopX++)
            {
                this.m_sizeCellPlus.Width = this.m_cGridData.nLineWidth + this.m_cGridData.lstMarginLeft[nLoopX] + this.m_cGridData.lstMarginRight[nLoopX];
                nMax += this.m_cGridData.lstXWidth[nLoopX] + this.m_sizeCellPlus.Width;
            }

            //初期座標から、PX = Width を超えない場所を見つける。
            nLoopX = nTargetX;
            // First it tries to keep the target column as the anchor. If the columns from the
            // target to the last column overflow the display, the start becomes the column just
            // before the target.
            for (; nLoopX < this.m_cGridData.nXCount; nLoopX++)
            {
                this.m_sizeCellPlus.Width = this.m_cGridData.nLineWidth + this.m_cGridData.lstMarginLeft[nLoopX] + this.m_cGridData.lstMarginRight[nLoopX];
                nMax += this.m_cGridData.lstXWidth[nLoopX] + this.m_sizeCellPlus.Width;

                if (this.m_rectPX_Disp.Width < nMax)
                {
                    // For example, with target 4 and too many columns to its right, the start is
                    // 3.
                    nStartX = nTargetX-1;
                    return true;
                }
            }

            //初期座標からPXの描き終わり座標が見つからない場合は、最終列からPXに収まる尻番号を見つける
            nTargetX = this.m_cGridData.nXCount - 1;
            // Otherwise the columns from the target to the end fit, so the start is recalculated
            // leftwards from the last column in the same way as fuc_RightScroll_AfterX. The total
            // is restarted from 0 with only the header and frozen widths.
            nMax = 0;
            nLoopX = 0;
            if (this.m_cGridData.lstXWidth[0] > 0)
            {
                this.m_sizeCellPlus.Width = this.m_cGridData.nLineWidth + this.m_cGridData.lstMarginLeft[0] + this.m_cGridData.lstMarginRight[0];
                nMax = this.m_cGridData.lstXWidth[0] + this.m_sizeCellPlus.Width;
            }

            nLoopX = 1;
            for (; !(nLoopX > this.m_cGridData.nFrameFixedX); nLoopX++)
            {
                this.m_sizeCellPlus.Width = this.m_cGridData.nLineWidth + this.m_cGridData.lstMarginLeft[nLoopX] + this.m_cGridData.lstMarginRight[nLoopX];
                nMax += this.m_cGridData.lstXWidth[nLoopX] + this.m_sizeCellPlus.Width;
            }

            nLoopX = nTargetX;
            for (; !(nLoopX < 1 + this.m_cGridData.nFrameFixedX); nLoopX--)
            {
                this.m_sizeCellPlus.Width = this.m_cGridData.nLineWidth + this.m_cGridData.lstMarginLeft[nLoopX] + this.m_cGridData.lstMarginRight[nLoopX];
                nMax += this.m_cGridData.lstXWidth[nLoopX] + this.m_sizeCellPlus.Width;

                if (this.m_rectPX_Disp.Width < nMax)
                {
                    nStartX = nLoopX;
                    return true;
                }
            }

            //最終列から探して尻が収まらなくても、0からPXの画面幅に収まらないケースもある。
            //その場合は０を返す。
            nStartX = 0;
            // Reached when every scrollable column fits in the display together with the frozen
            // ones.
            return true;
        }

        /// <summary>
        /// 下マウスホィールにて上にスクロールさせた場合の表示始点の調整
        /// </summary>
        /// <param name="nStartY"></param>
        /// <param name="nTargetY"></param>
        /// <returns></returns>
        private bool fuc_DownRollUp_AfterY(out int nStartY, int nTargetY)
        {
            if (bDev) Console.WriteLine("fuc_DownRollUp_AfterY");
            int nMax = 0;
            int nLoopY = 0;

            if (m_cGridData.lstYHeight[0] > 0)
            {
                nMax = m_cGridData.lstYHeight[0] + this.m_sizeCellPlus.Height;
            }

            nLoopY = 1;
            for (; !(nLoopY > this.m_cGridData.nFrameFixedY); nLoopY++)
            {
                nMax += this.m_cGridData.lstYHeight[nLoopY] + this.m_sizeCellPlus.Height;
            }

            //初期座標から、PX = Height を超えない場所を見つける。
            nLoopY = nTargetY;
            // The same two-stage search for rows: first from the target row downwards, then from
            // the last row upwards.
            for (; nLoopY < this.m_cGridData.nYCount; nLoopY++)
            {
                nMax += this.m_cGridData.lstYHeight[nLoopY] + this.m_sizeCellPlus.Height;

                if (this.m_rectPX_Disp.Height < nMax)
                {
                    // The start becomes the row before the target when the rows from the target
                    // onward overflow the display height.
                    nStartY = nTargetY - 1;
                    return true;
                }
            }

            //初期座標からPXの描き終わり座標が見つからない場合は、最終行からPXに収まる尻番号を見つける
            nTargetY = this.m_cGridData.nYCount -1;
            nMax = 0;

            if (m_cGridData.lstYHeight[0] > 0)
            {
                nMax = m_cGridData.lstYHeight[0] + this.m_sizeCellPlus.Height;
            }

            nLoopY = 1;
            for (; !(nLoopY > this.m_cGridData.nFrameFixedY); nLoopY++)
            {
                nMax += this.m_cGridData.lstYHeight[nLoopY] + this.m_sizeCellPlus.Height;
            }
            nLoopY = nTargetY;
            for (; !(nLoopY < 1 + this.m_cGridData.nFrameFixedY); nLoopY--)
            {
                nMax += this.m_cGridData.lstYHeight[nLoopY] + this.m_sizeCellPlus.Height;

                if (this.m_rectPX_Disp.Height < nMax)
                {
                    nStartY = nLoopY;
                    return true;
                }
            }

            //最終列から探して尻が収まらなくても、0からPXの画面幅に収まらないケースもある。
            //その場合は０を返す。
            nStartY = 0;
            // 0 is returned when all rows fit on the screen.
            return true;

        }
        /// <summary>
        /// 指定の列幅を計算
        /// </summary>
        /// <param name="nStartX">計算を開始する柱番号</param>
        /// <param name="nEndX">最終柱番号</param>
        /// <returns>ワイドのピクセルサイズ</returns>
        private int fuc_GetPX_Width(int nStartX, int nEndX)
        {
            if (bDev) Console.WriteLine("fuc_GetPX_Width");
            int nPX_Width = 0;

            int nLoop = 0;

            nLoop = nStartX;
            // The range is inclusive, so (2,4) adds three columns, each with its line width and
            // margins. If nStartX is greater than nEndX, the result is 0. m_sizeCellPlus.Width is
            // left holding the extras of the last column added.
            for (; !(nLoop > nEndX); nLoop++)
            {
                this.m_sizeCellPlus.Width = this.m_cGridData.nLineWidth + this.m_cGridData.lstMarginLeft[nLoop] + this.m_cGridData.lstMarginRight[nLoop];
                nPX_Width += this.m_cGridData.lstXWidth[nLoop] + this.m_sizeCellPlus.Width;
            }
            return nPX_Width;
        }
        /// <summary>
        /// 指定の行列の高さを計算
        /// </summary>
        /// <param name="nStartY">始点行番号</param>
        /// <param name="nEndY">終点行番号</param>
        /// <returns></returns>
        private int fuc_GetPX_Height(int nStartY , int nEndY)
        {
            if (bDev) Console.WriteLine("fuc_GetPX_Height");
            int nPX_Height = 0;
            int nLoop = 0;

            nLoop = nStartY;
            // Inclusive row sum with the same constant extra height per row. If nStartY is greater
            // than nEndY, the result is 0.
            for (; !(nLoop > nEndY); nLoop++)
            {
                nPX_Height += this.m_cGridData.lstYHeight[nLoop] + this.m_sizeCellPlus.Height;
            }

            return nPX_Height;
        }
        /// <summary>
        /// 渡された行列から、表示座標のレクトを計算する。
        /// </summary>
        /// <param name="nYData">行番号</param>
        /// <param name="nXData">列番号</param>
        /// <param name="rectCell">返却用　表示レクト</param>
        /// <returns></returns>
        private bool fuc_GetPosXY_to_CellRect(int nYData , int nXData , out Rectangle rectCell)
        {
            if (bDev) Console.WriteLine("fuc_GetPosXY_to_CellRect");
            int nLoopY=0;
            int nLoopX = 0;

            // On any false return, rectCell is an empty rectangle.
            rectCell = new Rectangle();

            //範囲外のXである
            if (this.m_rectXY_Full.X == -1) return false;
            else if (this.m_rectXY_Full.Width < nXData) return false;
            else if (this.m_rectXY_Full.Height < nYData) return false;
            else
            {
                // A column before the first scrolled column can be shown only if it is one of the
                // frozen columns 1 to nFrameFixedX. The header column 0 and scrolled-off columns
                // are rejected. Rows follow the same rule.
                if (this.m_rectXY_Full.X > nXData)
                {
                    //横固定が無い場合はPXの特定はできない
                    if (this.m_cGridData.nFrameFixedX == 0) return false;
                    if (nXData < 1) return false;
                    if (nXData > this.m_cGridData.nFrameFixedX) return false;
                }
                if (this.m_rectXY_Full.Y > nYData)
                {
                    //縦固定が無い場合はPXの特定はできない
                    if (this.m_cGridData.nFrameFixedY == 0) return false;
                    if (nYData < 1) return false;
                    if (nYData > this.m_cGridData.nFrameFixedY) return false;
                }
            }

            //X座標を取得
            rectCell.X = 0;
            // X is built as header width, plus the frozen columns to the left of the cell, plus
            // the scrolled columns from the first visible one up to the cell. For example: header
            // 40+3, frozen column 60+3, and visible column 4 at 80+3 for a cell in column 5 gives
            // X = 189.
            if (this.m_cGridData.lstXWidth[0] > 0)
            {
                this.m_sizeCellPlus.Width = this.m_cGridData.nLineWidth + this.m_cGridData.lstMarginLeft[0] + this.m_cGridData.lstMarginRight[0];
                rectCell.X += this.m_cGridData.lstXWidth[0] + this.m_sizeCellPlus.Width;
            }

            nLoopX = 1;
            for (; !(nLoopX > this.m_cGridData.nFrameFixedX); nLoopX++)
            {
                this.m_sizeCellPlus.Width = this.m_cGridData.nLineWidth + this.m_cGridData.lstMarginLeft[nLoopX] + this.m_cGridData.lstMarginRight[nLoopX];
                if (nLoopX < nXData) rectCell.X += this.m_cGridData.lstXWidth[nLoopX] + this.m_sizeCellPlus.Width;
            }
            // For a frozen cell that comes before the scroll start, this loop does not run, so
            // only the header and frozen widths count.
            nLoopX = this.m_rectXY_Full.X;
            for (; nLoopX < nXData; nLoopX++)
            {
                this.m_sizeCellPlus.Width = this.m_cGridData.nLineWidth + this.m_cGridData.lstMarginLeft[nLoopX] + this.m_cGridData.lstMarginRight[nLoopX];
                rectCell.X += this.m_cGridData.lstXWidth[nLoopX] + this.m_sizeCellPlus.Width;
            }

            // The cell width includes its margins plus 1 but not the line width. The height below
            // uses the grid-wide pdMargin instead of per-row margins.
            rectCell.Width = this.m_cGridData.lstXWidth[nXData]
                + this.m_cGridData.lstMarginLeft[nXData]
                + this.m_cGridData.lstMarginRight[nXData] +1;

            //Y座標を取得
            rectCell.Y = 0;

            if (this.m_cGridData.lstYHeight[0] > 0)
            {
                rectCell.Y += this.m_cGridData.lstYHeight[0] + this.m_sizeCellPlus.Height;
            }

            nLoopY = 1;
            for (; !(nLoopY > this.m_cGridData.nFrameFixedY); nLoopY++)
            {
                if (nLoopY < nYData) rectCell.Y += this.m_cGridData.lstYHeight[nLoopY] + this.m_sizeCellPlus.Height;
            }

            nLoopY = this.m_rectXY_Full.Y;
            for (; nLoopY < nYData; nLoopY++)
            {
                rectCell.Y += this.m_cGridData.lstYHeight[nLoopY] + this.m_sizeCellPlus.Height;
            }
            rectCell.Height = this.m_cGridData.lstYHeight[nYData]
                + this.m_cGridData.pdMargin.Top
                + this.m_cGridData.pdMargin.Bottom + 1;

            //複数列を結合している場合は、左上の数値と、指定の大きさを
            //参照元に戻す
            if (this.m_cGridData.lstGyo[nYData].lstCell[nXData].nJointGroupNo > 0)
            {
                Rectangle rectTogo, rectJointRect;
                Size sizeCell;

                // A cell in a joint group takes the joined area's position and size from
                // fuc_GetJointRect. If that call fails, the cell's own rectangle is kept.
                if (fuc_GetJointRect(out rectTogo , out  rectJointRect ,out sizeCell ,nXData, nYData))
                {
                        rectCell.X = rectJointRect.X;
                        rectCell.Y = rectJointRect.Y;
                        rectCell.Width = sizeCell.Width;
                        rectCell.Height = sizeCell.Height;
                }
            }
            // Once the range checks pass, the result is always true, even when the joint lookup
            // failed.
            return true;
        }
    }
}
