using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;




namespace DorvoZa.Control
{
    public partial class FcGrid
    {

        #region 関数

        #region Mouse位置判定

        /// <summary>
        /// マウス ｸﾘｯｸ位置が存在するｾﾙを検索
        /// </summary>
        private eMousePoint fuc_GetMouseDown_to_CellRect(Point pointMouse, out Rectangle rectCell, out Point ptPos)
        {
            ptPos = new Point(0, 0);
            rectCell = new Rectangle();

            // ｸﾞﾘｯﾄﾞ0
            if (m_cGridData.nXCount == 1 || m_cGridData.nYCount == 1) return eMousePoint.OutSide;
            // ﾃﾞｰﾀﾃｰﾌﾞﾙが未定義
            else if (m_cGridData.lstXWidth.Count == 0) return eMousePoint.OutSide;


            if (bDev)Console.WriteLine( "fuc_GetMouseDown_to_CellRect");

            int nXPos, nYPos;

            Point ptPixelMax = new Point();

            rectCell.X = 0;
            rectCell.Y = 0;
            rectCell.Width = 0;
            rectCell.Height = 0;

            // X座標ﾁｪｯｸ
            if (m_rectXY_Full.X == -1) return eMousePoint.OutSide;
            else if (pointMouse.X <= m_cGridData.lstXWidth[0] || pointMouse.X > m_rectPX_Disp.Width) return eMousePoint.OutSide;         //Head領域

            // Y座標ﾁｪｯｸ
            else if (pointMouse.Y <= m_cGridData.lstYHeight[0] || pointMouse.Y > m_rectPX_Disp.Height) return eMousePoint.OutSide;                              //その他
            {


                ptPixelMax.Y = 0;
                if (m_cGridData.lstYHeight[0] > 0)
                {
                    ptPixelMax.Y = m_cGridData.lstYHeight[0] + m_sizeCellPlus.Height;
                }


                int nYStart = m_rectXY_Full.Y;
                if (m_cGridData.nFrameFixedY > 0) nYStart = 1;

                for (nYPos = nYStart; nYPos <= m_rectXY_Full.Height; nYPos++)
                {
                    ptPos.Y = nYPos;

                    rectCell.Y = ptPixelMax.Y;
                    rectCell.Height = (m_cGridData.lstYHeight[nYPos] + m_cGridData.pdMargin.Top + m_cGridData.pdMargin.Bottom + 1);


                    //1pixelの枠線=1  1-3pixelの枠線=0
                    ptPixelMax.Y += m_cGridData.lstYHeight[nYPos] + m_sizeCellPlus.Height;

                    if (pointMouse.Y < ptPixelMax.Y)
                    {
                        break;
                    }

                    if (nYPos == m_cGridData.nFrameFixedY) nYPos = m_rectXY_Full.Y - 1;

                }


                ptPixelMax.X = 0;
                //Head領域は1pixelの枠線
                if (m_cGridData.lstXWidth[0] > 0)
                {
                    m_sizeCellPlus.Width = m_cGridData.nLineWidth
                        + m_cGridData.lstMarginLeft[0] + m_cGridData.lstMarginRight[0];

                    ptPixelMax.X = m_cGridData.lstXWidth[0] + m_sizeCellPlus.Width;
                }

                int nXStart = m_rectXY_Full.X;
                if (m_cGridData.nFrameFixedX > 0) nXStart = 1;

                for (nXPos = nXStart; nXPos <= m_rectXY_Full.Width; nXPos++)
                {
                    ptPos.X = nXPos;
                    rectCell.X = ptPixelMax.X;

                    rectCell.Width = (m_cGridData.lstXWidth[nXPos] + m_cGridData.pdMargin.Left + m_cGridData.pdMargin.Right + 1);

                    m_sizeCellPlus.Width = m_cGridData.nLineWidth
                        + m_cGridData.lstMarginLeft[nXPos] + m_cGridData.lstMarginRight[nXPos];

                    ptPixelMax.X += m_cGridData.lstXWidth[nXPos] + m_sizeCellPlus.Width;


                    if (pointMouse.X < ptPixelMax.X)
                    {
                        break;
                    }

                    if (nXPos == m_cGridData.nFrameFixedX) nXPos = m_rectXY_Full.X - 1;

                }

                //結合処理
                {
                    if (m_cGridData.lstGyo[ptPos.Y].lstCell[ptPos.X].nJointGroupNo > 0)
                    {
                        int nJointGroupNo = m_cGridData.lstGyo[ptPos.Y].lstCell[ptPos.X].nJointGroupNo;
                        Rectangle rectCell2, rectCell3;
                        Size sizeCellPlus2;

                        //長方形を取得する
                        if (fuc_GetJointRect(out rectCell2, out rectCell3, out sizeCellPlus2, ptPos.X, ptPos.Y) == true)
                        {
                            rectCell.X = rectCell3.X;
                            rectCell.Y = rectCell3.Y;
                            rectCell.Width = sizeCellPlus2.Width;
                            rectCell.Height = sizeCellPlus2.Height;

                            ptPos.X = m_cGridData.lstJoinGroup[nJointGroupNo - 1].Left;
                            ptPos.Y = m_cGridData.lstJoinGroup[nJointGroupNo - 1].Top;
                            return eMousePoint.Join;

                        }
                    }

                }


                
                if (nXPos > m_rectXY_Full.Width) return eMousePoint.RightOut; 
                else if (nYPos > m_rectXY_Full.Height) return eMousePoint.BottomOut;
                else
                {
                    if (ptPos.X < m_rectXY_Disp.X)
                    {
                        if (m_cGridData.nFrameFixedX == 0) return eMousePoint.LeftOut;
                        if (ptPos.X < 1 || ptPos.X > m_cGridData.nFrameFixedX ) return eMousePoint.LeftOut;
                    }

                    if (ptPos.X > m_rectXY_Disp.Width)
                    {
                        if (ptPos.X == m_rectXY_Full.Width) return eMousePoint.RightPart;
                        else return eMousePoint.RightOut;
                    }
                    else
                    {

                        if (ptPos.Y < m_rectXY_Disp.Y)
                        {
                            if (m_cGridData.nFrameFixedY == 0) return eMousePoint.TopOut;
                            if (ptPos.Y < 1 || ptPos.Y > m_cGridData.nFrameFixedY ) return eMousePoint.TopOut;
                        }

                        if (ptPos.Y > m_rectXY_Disp.Height)
                        {
                            if (ptPos.Y == m_rectXY_Full.Height) return eMousePoint.BottomPart;
                            else return eMousePoint.BottomOut;
                        }
                        else  return eMousePoint.OK;
                    }



                }

            }
        }



        /// <summary>
        /// マウス ｸﾘｯｸ位置が存在するｾﾙを検索
        /// </summary>
        /// <remarks>
        /// memo:
        /// 概要：fuc_GetMouseDown_to_CellRectの暫定処理
        /// 変更点：領域外でも及第点とする
        /// </remarks>
        private eMousePoint fuc_GetMouseDown_to_CellRect2(Point pointMouse, out Rectangle rectCell, out Point ptPos)
        {
            ptPos = new Point(0, 0);
            rectCell = new Rectangle();

            // ｸﾞﾘｯﾄﾞ0
            if (m_cGridData.nXCount == 1 || m_cGridData.nYCount == 1) return eMousePoint.OutSide;
            // ﾃﾞｰﾀﾃｰﾌﾞﾙが未定義
            else if (m_cGridData.lstXWidth.Count == 0) return eMousePoint.OutSide;


            if (bDev) Console.WriteLine("fuc_GetMouseDown_to_CellRect");

            int nXPos, nYPos;

            Point ptPixelMax = new Point();

            rectCell.X = 0;
            rectCell.Y = 0;
            rectCell.Width = 0;
            rectCell.Height = 0;

            // X座標ﾁｪｯｸ
            if (m_rectXY_Full.X == -1) return eMousePoint.OutSide;
            else if (pointMouse.X > m_rectPX_Disp.Width) return eMousePoint.OutSide;

            // Y座標ﾁｪｯｸ
            else if (pointMouse.Y > m_rectPX_Disp.Height) return eMousePoint.OutSide;                              //その他
            {


                ptPixelMax.Y = 0;
                if (m_cGridData.lstYHeight[0] > 0)
                {
                    ptPixelMax.Y = m_cGridData.lstYHeight[0] + m_sizeCellPlus.Height;
                }


                int nYStart = m_rectXY_Full.Y;
                if (m_cGridData.nFrameFixedY > 0) nYStart = 1;

                for (nYPos = nYStart; nYPos <= m_rectXY_Full.Height; nYPos++)
                {
                    ptPos.Y = nYPos;

                    rectCell.Y = ptPixelMax.Y;
                    rectCell.Height = (m_cGridData.lstYHeight[nYPos] + m_cGridData.pdMargin.Top + m_cGridData.pdMargin.Bottom + 1);


                    //1pixelの枠線=1  1-3pixelの枠線=0
                    ptPixelMax.Y += m_cGridData.lstYHeight[nYPos] + m_sizeCellPlus.Height;

                    if (pointMouse.Y < ptPixelMax.Y)
                    {
                        break;
                    }

                    if (nYPos == m_cGridData.nFrameFixedY) nYPos = m_rectXY_Full.Y - 1;

                }


                ptPixelMax.X = 0;
                //Head領域は1pixelの枠線
                if (m_cGridData.lstXWidth[0] > 0)
                {
                    m_sizeCellPlus.Width = m_cGridData.nLineWidth
                        + m_cGridData.lstMarginLeft[0] + m_cGridData.lstMarginRight[0];

                    ptPixelMax.X = m_cGridData.lstXWidth[0] + m_sizeCellPlus.Width;
                }

                int nXStart = m_rectXY_Full.X;
                if (m_cGridData.nFrameFixedX > 0) nXStart = 1;

                for (nXPos = nXStart; nXPos <= m_rectXY_Full.Width; nXPos++)
                {
                    ptPos.X = nXPos;
                    rectCell.X = ptPixelMax.X;

                    rectCell.Width = (m_cGridData.lstXWidth[nXPos] + m_cGridData.pdMargin.Left + m_cGridData.pdMargin.Right + 1);

                    m_sizeCellPlus.Width = m_cGridData.nLineWidth
                        + m_cGridData.lstMarginLeft[nXPos] + m_cGridData.lstMarginRight[nXPos];

                    ptPixelMax.X += m_cGridData.lstXWidth[nXPos] + m_sizeCellPlus.Width;


                    if (pointMouse.X < ptPixelMax.X)
                    {
                        break;
                    }

                    if (nXPos == m_cGridData.nFrameFixedX) nXPos = m_rectXY_Full.X - 1;

                }


                //結合処理
                {
                    if (m_cGridData.lstGyo[ptPos.Y].lstCell[ptPos.X].nJointGroupNo > 0)
                    {
                        int nJointGroupNo = m_cGridData.lstGyo[ptPos.Y].lstCell[ptPos.X].nJointGroupNo;
                        Rectangle rectCell2, rectCell3;
                        Size sizeCellPlus2;

                        //長方形を取得する
                        if (fuc_GetJointRect(out rectCell2, out rectCell3, out sizeCellPlus2, ptPos.X, ptPos.Y) == true)
                        {
                            rectCell.X = rectCell3.X;
                            rectCell.Y = rectCell3.Y;
                            rectCell.Width = sizeCellPlus2.Width;
                            rectCell.Height = sizeCellPlus2.Height;

                            ptPos.X = m_cGridData.lstJoinGroup[nJointGroupNo - 1].Left;
                            ptPos.Y = m_cGridData.lstJoinGroup[nJointGroupNo - 1].Top;
                            return eMousePoint.Join;

                        }
                    }

                }



                if (nXPos > m_rectXY_Full.Width) return eMousePoint.RightOut;
                else if (nYPos > m_rectXY_Full.Height) return eMousePoint.BottomOut;
                else
                {
                    if (ptPos.X < m_rectXY_Disp.X)
                    {
                        if (m_cGridData.nFrameFixedX == 0) return eMousePoint.LeftOut;
                        if (ptPos.X < 1 || ptPos.X > m_cGridData.nFrameFixedX) return eMousePoint.LeftOut;
                    }

                    if (ptPos.X > m_rectXY_Disp.Width)
                    {
                        if (ptPos.X == m_rectXY_Full.Width) return eMousePoint.RightPart;
                        else return eMousePoint.RightOut;
                    }
                    else
                    {

                        if (ptPos.Y < m_rectXY_Disp.Y)
                        {
                            if (m_cGridData.nFrameFixedY == 0) return eMousePoint.TopOut;
                            if (ptPos.Y < 1 || ptPos.Y > m_cGridData.nFrameFixedY) return eMousePoint.TopOut;
                        }

                        if (ptPos.Y > m_rectXY_Disp.Height)
                        {
                            if (ptPos.Y == m_rectXY_Full.Height) return eMousePoint.BottomPart;
                            else return eMousePoint.BottomOut;
                        }
                        else
                        {
                            if (!(pointMouse.X > m_cGridData.lstXWidth[0])) ptPos.X = 0;
                            if (!(pointMouse.Y > m_cGridData.lstYHeight[0])) ptPos.Y = 0;

                            return eMousePoint.OK;
                        }
                    }



                }

            }
        }


        /// <summary>
        /// マウス ｸﾘｯｸ位置が存在するｾﾙを検索
        /// </summary>
        private eMousePoint fuc_GetMouseDown_to_CellRect3(Point pointMouse, out Rectangle rectCell, out Point ptPos)
        {
            ptPos = new Point(0, 0);
            rectCell = new Rectangle();

            int nXPos,result=0;

            // ｸﾞﾘｯﾄﾞ0
            if (m_cGridData.nXCount == 1 || m_cGridData.nYCount == 1) return eMousePoint.OutSide;
            // ﾃﾞｰﾀﾃｰﾌﾞﾙが未定義
            else if (m_cGridData.lstXWidth.Count == 0) return eMousePoint.OutSide;


            if (bDev) Console.WriteLine("fuc_GetMouseDown_to_CellRect");
            

            result = 0;
            Point ptPixelMax = new Point();

            rectCell.X = 0;
            rectCell.Y = 0;
            rectCell.Width = 0;
            rectCell.Height = 0;

            // X座標ﾁｪｯｸ
            if (m_rectXY_Full.X == -1) return eMousePoint.OutSide;
            else if (pointMouse.X > m_rectPX_Disp.Width) return eMousePoint.OutSide;

            // Y座標ﾁｪｯｸ
            else if (pointMouse.Y > m_rectPX_Disp.Height) return eMousePoint.OutSide;
            else if (m_cGridData.lstYHeight[0] == 0) return eMousePoint.OutSide;

            ptPixelMax.Y = m_cGridData.lstYHeight[0] + m_sizeCellPlus.Height;
            if (pointMouse.Y < 0 || pointMouse.Y > ptPixelMax.Y) return eMousePoint.OutSide;

            ptPixelMax.X = 0;
            if (m_cGridData.lstXWidth[0] > 0)
            {
                m_sizeCellPlus.Width = m_cGridData.nLineWidth
                + m_cGridData.lstMarginLeft[0] + m_cGridData.lstMarginRight[0];

                ptPixelMax.X = m_cGridData.lstXWidth[0] + m_sizeCellPlus.Width;
            }

            int nXStart = m_rectXY_Full.X;
            if (m_cGridData.nFrameFixedX > 0) nXStart = 1;

            for (nXPos = nXStart; nXPos <= m_rectXY_Full.Width; nXPos++)
            {
                ptPos.X = nXPos;
                rectCell.X = ptPixelMax.X;

                rectCell.Width = (m_cGridData.lstXWidth[nXPos] + m_cGridData.pdMargin.Left + m_cGridData.pdMargin.Right + 1);

                    m_sizeCellPlus.Width = m_cGridData.nLineWidth
                        + m_cGridData.lstMarginLeft[nXPos] + m_cGridData.lstMarginRight[nXPos];

                    ptPixelMax.X += m_cGridData.lstXWidth[nXPos] + m_sizeCellPlus.Width;


                if (pointMouse.X < ptPixelMax.X)
                {
                    break;
                }

                if (nXPos == m_cGridData.nFrameFixedX) nXPos = m_rectXY_Full.X - 1;

            }

            if (pointMouse.X < rectCell.X + 6) result = 1;
            if (pointMouse.X > ptPixelMax.X - 6) result = 2;



            if (nXPos > m_rectXY_Full.Width) return eMousePoint.RightOut;
            else
            {
                if (ptPos.X < m_rectXY_Disp.X)
                {
                    if (m_cGridData.nFrameFixedX == 0) return eMousePoint.LeftOut;
                    if (ptPos.X < 1 || ptPos.X > m_cGridData.nFrameFixedX) return eMousePoint.LeftOut;
                }

                if (ptPos.X > m_rectXY_Disp.Width)
                {
                    if (ptPos.X == m_rectXY_Full.Width) return eMousePoint.RightPart;
                    else return eMousePoint.RightOut;
                }
                else
                {
                    if (!(pointMouse.X > m_cGridData.lstXWidth[0])) ptPos.X = 0;
                    if (ptPos.X == 0 && result == 1) result = 0;

                    if (result == 1) return eMousePoint.Haba;
                    else if(result == 2)  return eMousePoint.Haba2;
                    else return eMousePoint.OK;
                }

            }
        }


        private eMousePoint fuc_GetMouseDown_to_SelectY(Point pointMouse, out int nSelectY)
        {

            if (bDev) Console.WriteLine("fuc_GetMouseDown_to_SelectY");

            int nYPos;
            Point ptPixelMax = new Point(0, 0);

            nSelectY = 0;


            // X座標ﾁｪｯｸ
            if (m_rectXY_Full.X == -1) return eMousePoint.OutSide;                                             //表示なし
            else if (pointMouse.X <= m_cGridData.lstXWidth[0]||
                pointMouse.X > m_rectPX_Disp.Width) return eMousePoint.OutSide;             //Head領域

            // Y座標ﾁｪｯｸ
            else if (pointMouse.Y <= m_cGridData.lstYHeight[0]||
                pointMouse.Y > m_rectPX_Disp.Height)  return eMousePoint.OutSide;                          //その他
            else
            {
                ptPixelMax.Y = 0;
                if (m_cGridData.lstYHeight[0] > 0)
                {
                    ptPixelMax.Y = m_cGridData.lstYHeight[0] + m_sizeCellPlus.Height;
                }


                int nYStart = m_rectXY_Full.Y;
                if (m_cGridData.nFrameFixedY > 0) nYStart = 1;

                for ( nYPos = nYStart; nYPos < m_cGridData.nYCount; nYPos++)
                {
                    nSelectY = nYPos;

                    ptPixelMax.Y += m_cGridData.lstYHeight[nYPos] + m_sizeCellPlus.Height;
                    
                    if (pointMouse.Y < ptPixelMax.Y)
                    {
                        break;
                    }

                    if (nYPos == m_cGridData.nFrameFixedY) nYPos = m_rectXY_Full.Y - 1;
                }

                if (!( m_cGridData.nFrameFixedY < nSelectY)) return eMousePoint.OutSide;
                else  return eMousePoint.OK;
            }
        }

        #endregion


        #region Scroll位置処理

        /// <summary>
        /// Y, X軸が指示されたとき カーソル位置を計算して返す
        /// </summary>
        /// <param name="nScroll"></param>
        private void fuc_TextboxScroll
            (eScrollInner nScroll)
        {
            if (bDev) Console.WriteLine("fuc_TextboxScroll");
            if (nScroll == eScrollInner.None) return;

            int nSelectXTmp = m_nEditPosX;
            int nSelectYTmp = m_nEditPosY;

            //カーソル移動
            if (nScroll == eScrollInner.Left)
            {
                if (m_cGridData.nFrameFixedX > 0)
                {
                    if (1 < nSelectXTmp) nSelectXTmp--;
                }
                else
                {
                    if (m_rectXY_Full.X < nSelectXTmp)nSelectXTmp--;
                }
            }
            if (nScroll == eScrollInner.Right)
            {
                if (m_rectXY_Full.Width > nSelectXTmp) nSelectXTmp++;
            }
            if (nScroll == eScrollInner.Up)
            {
                if ( m_rectXY_Full.Y < nSelectYTmp)
                {
                    nSelectYTmp--;
                }
            }
            if (nScroll == eScrollInner.Down)
            {
                if (m_rectXY_Full.Height > nSelectYTmp)
                {
                    nSelectYTmp++;
                }
            }


            if (nScroll == eScrollInner.UpPage)
            {
                nSelectYTmp = m_rectXY_Disp.Y;
                if (!m_bDragOn)
                {
                    SetScrollBarValueY(m_rectXY_Disp.Y - 1 - m_cGridData.nFrameFixedY);
                }
            }
            if (nScroll == eScrollInner.DownPage)
            {
                nSelectYTmp = m_rectXY_Disp.Height;
              
                if (!m_bDragOn)
                {
                    SetScrollBarValueY(m_rectXY_Disp.Height - 1 - m_cGridData.nFrameFixedY);
                }
            }
            if (nScroll == eScrollInner.LeftPage)
            {
                nSelectXTmp = m_rectXY_Disp.X;
                SetScrollBarValueX(m_rectXY_Disp.X - 1 - m_cGridData.nFrameFixedX);

            }
            if (nScroll == eScrollInner.RightPage)
            {
                nSelectXTmp = m_rectXY_Disp.Width;

                SetScrollBarValueX(m_rectXY_Disp.Width - 1 - m_cGridData.nFrameFixedX);

            }

            if (nScroll == eScrollInner.Enter)
            {
                if (m_eEnterScroll == eEnterScroll_inner.Auto)
                {
                    if (m_rectXY_Full.Width > nSelectXTmp)
                    {
                        nSelectXTmp++;
                    }
                    else
                    {
                        if (m_rectXY_Full.Height > nSelectYTmp)
                        {
                            nSelectYTmp++;
                            nSelectXTmp = 1;
                        }
                    }
                }
                if (m_eEnterScroll == eEnterScroll_inner.Up)
                {
                    nSelectYTmp--;
                    if (nSelectYTmp < 0) nSelectYTmp = 1;

                }
                if (m_eEnterScroll == eEnterScroll_inner.Down)
                {
                    nSelectYTmp++;
                    if (m_rectXY_Full.Height < nSelectYTmp) nSelectYTmp = m_rectXY_Full.Height;
                }
                if (m_eEnterScroll == eEnterScroll_inner.Left)
                {
                    nSelectXTmp--;
                    if (nSelectXTmp < 0) nSelectXTmp = 1;
                }
                if (m_eEnterScroll == eEnterScroll_inner.Right)
                {
                    nSelectXTmp++;
                    if (m_rectXY_Full.Width < nSelectXTmp) nSelectXTmp = m_rectXY_Full.Width;
                }
                if (m_eEnterScroll == eEnterScroll_inner.DownReturn)
                {
                    nSelectXTmp = 1;
                    nSelectYTmp++;
                    if (m_rectXY_Full.Height < nSelectYTmp) nSelectYTmp = m_rectXY_Full.Height;
                }
                if (m_eEnterScroll == eEnterScroll_inner.SetXY)
                {
                    nSelectXTmp = m_nEnterScrollX;
                    if (nSelectXTmp < 0) nSelectXTmp = 1;

                    nSelectYTmp = m_nEnterScrollY;
                    if (nSelectYTmp < 0) nSelectYTmp = 1;                    
                }
            }

            if (nScroll == eScrollInner.vDrag || nScroll == eScrollInner.vDrop)
            {
                nSelectYTmp = m_nScrollBarPos + 1 + m_cGridData.nFrameFixedY;
                if (nSelectYTmp < 0) nSelectYTmp = 1 + m_cGridData.nFrameFixedY;
            }
            if (nScroll == eScrollInner.hDrag || nScroll == eScrollInner.hDrop)
            {
                nSelectXTmp = m_nScrollBarPos + 1 + m_cGridData.nFrameFixedX;
                if (nSelectXTmp < 0) nSelectXTmp = 1 + m_cGridData.nFrameFixedX;
            }
            if (nScroll == eScrollInner.Direct)
            {
                nSelectXTmp = m_nDirectPosX;
                if (nSelectXTmp < 0) nSelectXTmp = 1;

                nSelectYTmp = m_nDirectPosY;
                if (nSelectYTmp < 0) nSelectYTmp = 1;
            }

            if (nScroll == eScrollInner.TopLeft)
            {
                nSelectXTmp = m_nTopLeftX;
                if (nSelectXTmp < 0) nSelectXTmp = 1;

                nSelectYTmp = m_nTopLeftY;
                if (nSelectYTmp < 0) nSelectYTmp = 1;
            }
            


#if true



            //JOIN
            if (m_cGridData.lstGyo[nSelectYTmp].lstCell[nSelectXTmp].nJointGroupNo > 0)
            {
                Rectangle rect = m_cGridData.lstJoinGroup[m_cGridData.lstGyo[nSelectYTmp].lstCell[nSelectXTmp].nJointGroupNo - 1];

                if (rect.X > 0 && rect.Y > 0)
                {
                    nSelectXTmp = rect.X;
                    nSelectYTmp = rect.Y;
                }
            }


            //選択可否
            if (m_bCellMovingFlg)
            {
                if (m_eSelectMode == eSelectMode.MultiSelect
                    &&
                    (m_nCellMoveY != nSelectYTmp || m_nCellMoveX != nSelectXTmp)
                    )
                {
                    m_bCellMovingFlg = false;
                    FcGrid_CellMoving_Call();
                }

                if (m_eSelectMode == eSelectMode.Select && m_nCellMoveY != m_nSelectPosY)
                {
                    m_bCellMovingFlg = false;
                    FcGrid_CellMoving_Call();
                }

            }

#endif

            if (m_cGridData.nFrameFixedY > 0)
            {
                if (nSelectYTmp < m_cGridData.nFrameFixedY + 1) nSelectYTmp = m_cGridData.nFrameFixedY + 1;
            }

            m_nEditPosX = nSelectXTmp;
            m_nEditPosY = nSelectYTmp;
            return ;
        }

        /// <summary>
        /// Select位置をｽｸﾛｰﾙする
        /// </summary>
        /// <param name="nScroll"></param>
        private void fuc_SelectScroll(eScrollInner nScroll)
        {
            if (bDev) Console.WriteLine("fuc_SelectScroll");

            if (nScroll == eScrollInner.None) { }

            if (nScroll == eScrollInner.Left)
            {
                m_nSelectPosX = m_rectXY_Disp.X ;
            }

            if (nScroll == eScrollInner.Right)
            {
                m_nSelectPosX = m_rectXY_Disp.X; 
            }

            if (nScroll == eScrollInner.LeftPage)
            {
                m_nSelectPosX = m_rectXY_Disp.X;
            }

            if (nScroll == eScrollInner.RightPage)
            {
                m_nSelectPosX = m_rectXY_Disp.X;
                
            }
            
            if (m_eSelectMode == eSelectMode.Select)
            {
                if (nScroll == eScrollInner.Up)
                {
                    if (m_rectXY_Full.Y < m_nSelectPosY) m_nSelectPosY--;
                }

                if (nScroll == eScrollInner.Down)
                {
                    if (m_rectXY_Full.Height > m_nSelectPosY) m_nSelectPosY++;
                }
                
                if (nScroll == eScrollInner.UpPage)
                {
                    m_nSelectPosY = m_rectXY_Disp.Y;
                }

                if (nScroll == eScrollInner.DownPage)
                {
                    m_nSelectPosY = m_rectXY_Disp.Height;
                }
            }

            if (m_eSelectMode == eSelectMode.MultiSelect || m_eSelectMode == eSelectMode.Static || m_eSelectMode == eSelectMode.Sleep)
            {
                if (nScroll == eScrollInner.Up)
                {
                    m_nSelectPosY = m_rectXY_Disp.Y - m_cGridData.nFrameFixedY;
                }

                if (nScroll == eScrollInner.Down)
                {
                    m_nSelectPosY = m_rectXY_Disp.Y - m_cGridData.nFrameFixedY;
                }

                if (nScroll == eScrollInner.UpPage)
                {
                    m_nSelectPosY = m_rectXY_Disp.Y - m_cGridData.nFrameFixedY;
                }

                if (nScroll == eScrollInner.DownPage)
                {
                    m_nSelectPosY = m_rectXY_Disp.Y - m_cGridData.nFrameFixedY;
                }
            }

            if (nScroll == eScrollInner.vDrag || nScroll == eScrollInner.vDrop)
            {
                m_nSelectPosY = m_nScrollBarPos + 1 + m_cGridData.nFrameFixedY;
                if (m_nSelectPosY < 0) m_nSelectPosY = 0;
            }
            if (nScroll == eScrollInner.hDrag || nScroll == eScrollInner.hDrop)
            {
                m_nSelectPosX = m_rectXY_Disp.X + m_cGridData.nFrameFixedY;
            }
            if (nScroll == eScrollInner.Direct)
            {
                m_nSelectPosY = m_nDirectPosY;
                if (m_nSelectPosY < 0) m_nSelectPosY = 0;
            }

            if (nScroll == eScrollInner.TopLeft)
            {
                m_nSelectPosY = m_nTopLeftY;
                if (m_nSelectPosY < 0) m_nSelectPosY = 0;
            }

            //SELECT限界
            if (m_cGridData.nFrameFixedY < m_nSelectPosY) { }
            else m_nSelectPosY = m_cGridData.nFrameFixedY + 1;


        }


        /// <summary>
        /// Select位置をｽｸﾛｰﾙする
        /// </summary>
        /// <param name="nScroll"></param>
        private void fuc_SelectScrollDB(eScrollInner nScroll)
        {
            if (bDev) Console.WriteLine("fuc_SelectScrollDB");
            
            if (nScroll == eScrollInner.None) {}

            if (m_eSelectMode == eSelectMode.Select)
            {
                if (nScroll == eScrollInner.Up)
                {
                    if (m_rectXY_Full.Y < m_nSelectPosY) m_nSelectPosY--;
                }

                if (nScroll == eScrollInner.Down)
                {
                    if (m_rectXY_Full.Height > m_nSelectPosY) m_nSelectPosY++;
                }

                if (nScroll == eScrollInner.UpPage)
                {
                    m_nSelectPosY = m_rectXY_Disp.Y;
                }

                if (nScroll == eScrollInner.DownPage)
                {
                    m_nSelectPosY = m_rectXY_Disp.Height;
                }
            }

            if (m_eSelectMode == eSelectMode.MultiSelect || m_eSelectMode == eSelectMode.Static || m_eSelectMode == eSelectMode.Sleep)
            {
                if (nScroll == eScrollInner.Up)
                {
                    m_nSelectPosY = m_rectXY_Disp.Y;
                }

                if (nScroll == eScrollInner.Down)
                {
                    m_nSelectPosY = m_rectXY_Disp.Y;
                }

                if (nScroll == eScrollInner.UpPage)
                {
                    m_nSelectPosY = m_rectXY_Disp.Y;
                }

                if (nScroll == eScrollInner.DownPage)
                {
                    m_nSelectPosY = m_rectXY_Disp.Y;
                }
            }

            if (nScroll == eScrollInner.vDrag || nScroll == eScrollInner.vDrop)
            {
                m_nSelectPosY = (m_nScrollBarPos - m_nDB_RecNo + 2);
                if (m_nSelectPosY <= 0) m_nSelectPosY = 1;
                if (m_nSelectPosY >= m_cGridData.nYCount) m_nSelectPosY = m_cGridData.nYCount - 1;
            }
            if (nScroll == eScrollInner.Direct)
            {
                m_nSelectPosY = m_nDirectPosY - m_nDB_RecNo + 1;
                if (m_nSelectPosY < 0) m_nSelectPosY = 1;
            }
            if (nScroll == eScrollInner.TopLeft)
            {
                m_nSelectPosY = 1;
            }


        }

        #endregion

        #region グリッド処理関数

        #region グリッド初期化関数

        /// <summary>
        /// 描画用フォントとComboboxのフォントを設定する
        /// </summary>
        void fuc_SetFontControl(int nComboHight)
        {
            if (bDev) Console.WriteLine("fuc_SetFontControl");

            for (int nNo = 0; nNo < m_cGridData.lstFont.Count; nNo++)
            {
                m_cGridData.lstFont[nNo].Dispose();
                m_cGridData.lstFont[nNo] = null;
            }
            m_cGridData.lstFont.Clear();

            m_cGridData.lstFont.Add(new Font(m_cGridData.strDefFontName, m_cGridData.nDefFontSize, m_cGridData.eDefFontStyle));
            m_cGridData.lstFont.Add(new Font(m_cGridData.strDefFontName2, m_cGridData.nDefFontSize2, m_cGridData.eDefFontStyle2));
            m_cGridData.lstFont.Add(new Font(m_cGridData.strDefFontName3, m_cGridData.nDefFontSize3, m_cGridData.eDefFontStyle3));
            CtrlTextBox.Font = CtrlNumber.Font = CtrlDate.Font = (Font)m_cGridData.lstFont[0].Clone();


            CtrlComboBox.Font = new Font(m_cGridData.strDefFontName, m_cGridData.nDefFontSize, FontStyle.Regular);


        }

        /// <summary>
        /// メモリサイズ確認
        /// </summary>
        /// <returns>ｸﾞﾘｯﾄﾞの範囲内か調べる</returns>
        private bool fuc_memoryChk(int nX, int nY)
        {
            if (bDev) Console.WriteLine("fuc_memoryChk");
            if (nY > m_cGridData.nYCount || nY < 0) return false;
            else if (nX > m_cGridData.nXCount || nX < 0)  return false;
            else return true;
        }

        /// <summary>
        /// メモリサイズ確認
        /// </summary>
        /// <returns>ｸﾞﾘｯﾄﾞの範囲内か調べる</returns>
        private bool fuc_memoryChk(int nX, int nY,int nX2,int nY2)
        {
            if (bDev) Console.WriteLine("fuc_memoryChk");
            if (nY > m_cGridData.nYCount || nY < 0) return false;
            else if (nX > m_cGridData.nXCount || nX < 0) return false;
            else if (nY2 > m_cGridData.nYCount || nY2 < 0) return false;
            else if (nX2 > m_cGridData.nXCount || nX2 < 0)  return false;

            else return true;
        }




        /// <summary>
        /// eAreaを元にｼｰﾄ範囲を返す
        /// </summary>
        private bool fuc_GetArea(eGridArea eArea,out Rectangle rectArea, out Rectangle rectDammyArea)
        {
            if (bDev) Console.WriteLine("fuc_GetArea");
            rectArea = new Rectangle(0, 0, 0, 0);
            rectDammyArea = new Rectangle(-1, -1, -1, -1);

            if (eArea == eGridArea.Full)
            {
                rectArea.Height = m_cGridData.nYCount - 1;
                rectArea.Width = m_cGridData.nXCount - 1;
            }
            if (eArea == eGridArea.Data)
            {
                rectArea.Y = 1;
                rectArea.X = 1;
                rectArea.Height = m_cGridData.nYCount - 1;
                rectArea.Width = m_cGridData.nXCount - 1;
            }
            if (eArea == eGridArea.AllHead)
            {
                rectArea.Height = m_cGridData.nYCount - 1;
                rectArea.Width = m_cGridData.nXCount - 1;
                rectDammyArea.Y = 1;
                rectDammyArea.X = 1;
                rectDammyArea.Height = m_cGridData.nYCount - 1;
                rectDammyArea.Width = m_cGridData.nXCount - 1;
            }
            if (eArea == eGridArea.TopHead)
            {
                rectArea.Height = 0;
                rectArea.Width = m_cGridData.nXCount - 1;
            }
            if (eArea == eGridArea.LeftHead)
            {
                rectArea.Height = m_cGridData.nYCount - 1;
                rectArea.Width = 0;
            }

            return true;
        }





        #endregion

        #endregion

        #endregion
    }
}
