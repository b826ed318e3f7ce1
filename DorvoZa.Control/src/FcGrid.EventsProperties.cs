/*
 * Turns the grid's internal state into events for the host and stores configuration and cell
 * values set through public members. Every FcGrid_*_Call method follows the same steps: return if
 * nobody subscribed, log its name to strDev3 when bDev3 is on, set m_bEventCallFlg around the
 * handler call, and fill a GridEventArgs with the display origin and with positions chosen by
 * m_eSelectMode. The SetGrid_* properties write layout and style into m_cGridData; row and column
 * counts are stored one higher than given, and the GetGrid_* counts subtract that one again. The
 * SetCell_* methods check coordinates with fuc_memoryChk, write into lstGyo[Y].lstCell[X], and
 * call SetControlDataOnly when the cell is the one open for editing.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DorvoZa.Control
{
    /// <summary>
    /// 表組コンポーネント
    /// </summary>
    public partial class FcGrid : System.Windows.Forms.UserControl
    {
        //マウス
        protected void FcGrid_CntlMouseClick_Call(int sw, MouseEventArgs e)
        {
            // Both click events share this builder; sw chooses which one fires (1 for FcGrid_MouseClick,
            // 2 for FcGrid_MouseDoubleClick), and nothing is built when neither is set.
            if ((FcGrid_MouseClick != null) || (FcGrid_MouseDoubleClick != null))
            {
                // When the bDev3 trace switch is on, each raised event appends its name and a
                // comma, so strDev3 grows into a call-order log.
                if (bDev3) strDev3.Append("FcGrid_CntlMouseClick_Call,");

                // The flag stays true for as long as the host handler runs and is cleared only
                // after the handler returns normally, so grid code can tell that it is being
                // re-entered from inside an event.
                m_bEventCallFlg = true;

                // nTopLeftX/Y report the top-left of the visible cell rectangle, which lets the
                // handler see the scroll position as well as the cell.
                GridEventArgs e2 = new GridEventArgs();
                e2.nTopLeftX = m_rectXY_Disp.X;
                e2.nTopLeftY = m_rectXY_Disp.Y;

                // In Edit mode the clicked cell is the edit cell, so click and current position
                // are the same, and the old position comes from the last key-down cell.
                if (m_eSelectMode == eSelectMode.Edit) {
                    e2.nPosX = m_nEditPosX;
                    e2.nPosY = m_nEditPosY;
                    e2.nOldPosX = m_nKeyDownX;
                    e2.nOldPosY = m_nKeyDownY;
                    e2.nClickX = m_nEditPosX;
                    e2.nClickY = m_nEditPosY;
                }

                // Select mode works by row: the column is always reported as 1 and only the row
                // comes from m_nSelectPosY. In any other mode the position fields keep the values
                // the GridEventArgs constructor gives them.
                if (m_eSelectMode == eSelectMode.Select) {
                    e2.nPosX = 1;
                    e2.nPosY = m_nSelectPosY;
                    e2.nOldPosX = 1;
                    e2.nOldPosY = m_nKeyDownY;
                    e2.nClickX = 1;
                    e2.nClickY = m_nSelectPosY;
                }
                // sw equal to 1 fires only the single-click event and sw equal to 2 only the
                // double-click event; any other value builds the arguments but fires neither.
                if (sw == 1 && FcGrid_MouseClick != null) FcGrid_MouseClick(this, e, e2);
                if (sw == 2 && FcGrid_MouseDoubleClick != null) FcGrid_MouseDoubleClick(this, e, e2); 
             
                m_bEventCallFlg = false;
            }
        }
        
        //キー
        protected void FcGrid_KeyDown_Call(Keys keyData)
        {
            // Key-down events report the previous position from the key-down cell, m_nKeyDownX/Y,
            // and not from the cell-move cell.
            if (FcGrid_KeyDown != null)
            {
                if (bDev3) strDev3.Append("FcGrid_KeyDown_Call,");

                m_bEventCallFlg = true;

                GridEventArgs e = new GridEventArgs();
                e.nTopLeftX = m_rectXY_Disp.X;
                e.nTopLeftY = m_rectXY_Disp.Y;

                if (m_eSelectMode == eSelectMode.Edit) {
                    e.nPosX = m_nEditPosX;
                    e.nPosY = m_nEditPosY;
                    e.nOldPosX = m_nKeyDownX;
                    e.nOldPosY = m_nKeyDownY;
                }
                if (m_eSelectMode == eSelectMode.Select) {
                    e.nPosX = 1;
                    e.nPosY = m_nSelectPosY;
                    e.nOldPosX = 1;
                    e.nOldPosY = m_nKeyDownY;
                }
                // keyData is passed on exactly as the control received it, modifiers included.
                FcGrid_KeyDown(this, keyData, e);
                m_bEventCallFlg = false;
            }
        }//KeyDown

        /// <summary>
        /// Unlike the plain key-down event, this one passes the window message by ref, so the
        /// handler can change what the message holds before the grid goes on using it.
        /// </summary>
        protected void FcGrid_KeyDownMsg_Call(ref Message msg, Keys keyData)
        {
            if (FcGrid_KeyDownMsg != null)
            {
                if (bDev3) strDev3.Append("FcGrid_KeyDownMsg_Call,");

                m_bEventCallFlg = true;

                GridEventArgs e = new GridEventArgs();
                e.nTopLeftX = m_rectXY_Disp.X;
                e.nTopLeftY = m_rectXY_Disp.Y;

                if (m_eSelectMode == eSelectMode.Edit) 
                {
                    e.nPosX = m_nEditPosX;
                    e.nPosY = m_nEditPosY;
                    // The previous position here is the last cell-move cell, not the key-down cell
                    // used by FcGrid_KeyDown_Call.
                    e.nOldPosX = m_nCellMoveX;
                    e.nOldPosY = m_nCellMoveY;
                }
                if (m_eSelectMode == eSelectMode.Select) 
                {
                    e.nPosX = 1;
                    e.nPosY = m_nSelectPosY;
                    e.nOldPosX = 1;
                    // In Select mode the old row equals the current row, so a handler cannot learn
                    // the earlier selected row from these arguments.
                    e.nOldPosY = m_nSelectPosY;
                }
                FcGrid_KeyDownMsg(this, ref msg, keyData, e);
                m_bEventCallFlg = false;
            }
        }//KeyDownMsg
        
        //スクロールバー
        protected void FcGrid_hScrollBar_Call(ScrollEventArgs e)
        {
            // Horizontal scroll events pass the WinForms ScrollEventArgs along unchanged as the
            // second argument and add grid positions in e2.
            if (FcGrid_hScrollBarScroll != null)
            {
                if (bDev3) strDev3.Append("FcGrid_hScrollBar_Call,");

                m_bEventCallFlg = true;

                GridEventArgs e2 = new GridEventArgs();
                e2.nTopLeftX = m_rectXY_Disp.X;
                e2.nTopLeftY = m_rectXY_Disp.Y;
                if (m_eSelectMode == eSelectMode.Edit)
                {
                    e2.nPosX = m_nEditPosX;
                    e2.nPosY = m_nEditPosY;
                    e2.nOldPosX = m_nKeyDownX;
                    e2.nOldPosY = m_nKeyDownY;
                }
                if (m_eSelectMode == eSelectMode.Select)
                {
                    e2.nPosX = 1;
                    e2.nPosY = m_nSelectPosY;
                    e2.nOldPosX = 1;
                    e2.nOldPosY = m_nKeyDownY;
                }
                FcGrid_hScrollBarScroll(this, e, e2);

                m_bEventCallFlg = false;
            }
        }//hScroll
        /// <summary>
        /// Vertical counterpart of the horizontal scroll raiser; the positions are filled in the
        /// same way, with the old position taken from the key-down cell.
        /// </summary>
        protected void FcGrid_vScrollBar_Call(ScrollEventArgs e)
        {
            if (FcGrid_vScrollBarScroll != null)
            {
                if (bDev3) strDev3.Append("FcGrid_vScrollBar_Call,");

                m_bEventCallFlg = true;

                GridEventArgs e2 = new GridEventArgs();
                e2.nTopLeftX = m_rectXY_Disp.X;
                e2.nTopLeftY = m_rectXY_Disp.Y;
                if (m_eSelectMode == eSelectMode.Edit)
                {
                    e2.nPosX = m_nEditPosX;
                    e2.nPosY = m_nEditPosY;
                    e2.nOldPosX = m_nKeyDownX;
                    e2.nOldPosY = m_nKeyDownY;
                }
                if (m_eSelectMode == eSelectMode.Select)
                {
                    e2.nPosX = 1;
                    e2.nPosY = m_nSelectPosY;
                    e2.nOldPosX = 1;
                    e2.nOldPosY = m_nKeyDownY;
                }
                FcGrid_vScrollBarScroll(this, e, e2);
                m_bEventCallFlg = false;
            }
        }//VScroll

        //セルムーブ
        protected void FcGrid_CellMove_Call()
        {
            // Reports a finished cell move; the old position is the cell being left
            // (m_nCellMoveX/Y) and the new one is the current edit cell.
            if (FcGrid_CellMove != null)
            {
                if (bDev3) strDev3.Append("FcGrid_CellMove_Call,");

                m_bEventCallFlg = true;

                GridEventArgs e = new GridEventArgs();
                e.nTopLeftX = m_rectXY_Disp.X;
                e.nTopLeftY = m_rectXY_Disp.Y;

                if (m_eSelectMode == eSelectMode.Edit)
                {
                    e.nPosX = m_nEditPosX;
                    e.nPosY = m_nEditPosY;
                    e.nOldPosX = m_nCellMoveX;
                    e.nOldPosY = m_nCellMoveY;
                    // bCellChange is set only when the cell being left is the cell recorded as the
                    // last data change. For example, if m_nDataChange is (3,5) and the move leaves
                    // (3,5), the handler sees true; leaving (4,5) leaves it false.
                    if (e.nOldPosX == m_nDataChangeX && e.nOldPosY == m_nDataChangeY) e.bCellChange = true;
                }
                if (m_eSelectMode == eSelectMode.Select)
                {
                    e.nPosX = 1;
                    e.nPosY = m_nSelectPosY;
                    e.nOldPosX = 1;
                    e.nOldPosY = m_nSelectPosY;
                }
                FcGrid_CellMove(this, e);
                m_bEventCallFlg = false;
            }
        }//CellMove
        /// <summary>
        /// Builds the same arguments as FcGrid_CellMove_Call, bCellChange rule included, but raises
        /// FcGrid_CellMoving.
        /// </summary>
        protected void FcGrid_CellMoving_Call()
        {
            if (FcGrid_CellMoving != null)
            {
                if (bDev3) strDev3.Append("FcGrid_CellMoving_Call,");

                m_bEventCallFlg = true;

                GridEventArgs e = new GridEventArgs();
                e.nTopLeftX = m_rectXY_Disp.X;
                e.nTopLeftY = m_rectXY_Disp.Y;

                if (m_eSelectMode == eSelectMode.Edit)
                {
                    e.nPosX = m_nEditPosX;
                    e.nPosY = m_nEditPosY;
                    e.nOldPosX = m_nCellMoveX;
                    e.nOldPosY = m_nCellMoveY;
                    if (e.nOldPosX == m_nDataChangeX && e.nOldPosY == m_nDataChangeY) e.bCellChange = true;
                }
                if (m_eSelectMode == eSelectMode.Select)
                {
                    e.nPosX = 1;
                    e.nPosY = m_nSelectPosY;
                    e.nOldPosX = 1;
                    e.nOldPosY = m_nSelectPosY;
                }

                FcGrid_CellMoving(this, e);
                m_bEventCallFlg = false;
            }
        }//CellMoving

        //スクロール
        protected void FcGrid_Scroll_Call()
        {
            // Grid scroll events take the old position from the cell-move cell, the same as the
            // cell-move events and unlike the scroll-bar events.
            if (FcGrid_Scroll != null)
            {
                if (bDev3) strDev3.Append("FcGrid_Scroll_Call,");

                m_bEventCallFlg = true;

                GridEventArgs e = new GridEventArgs();
                e.nTopLeftX = m_rectXY_Disp.X;
                e.nTopLeftY = m_rectXY_Disp.Y;

                if (m_eSelectMode == eSelectMode.Edit)
                {
                    e.nPosX = m_nEditPosX;
                    e.nPosY = m_nEditPosY;
                    e.nOldPosX = m_nCellMoveX;
                    e.nOldPosY = m_nCellMoveY;
                }
                if (m_eSelectMode == eSelectMode.Select)
                {
                    e.nPosX = 1;
                    e.nPosY = m_nSelectPosY;
                    e.nOldPosX = 1;
                    e.nOldPosY = m_nSelectPosY;
                }

                FcGrid_Scroll(this, e);
                m_bEventCallFlg = false;
            }
        }//GridScroll

        /// <summary>
        /// The wheel event carries no wheel delta; the handler only gets positions, with the old
        /// one taken from the cell-move cell.
        /// </summary>
        protected void FcGrid_MouseWheelEvent_Call()
        {
            if (FcGrid_MouseWheelEvent != null)
            {
                if (bDev3) strDev3.Append("FcGrid_MouseWheel_Call,");

                m_bEventCallFlg = true;

                GridEventArgs e = new GridEventArgs();
                e.nTopLeftX = m_rectXY_Disp.X;
                e.nTopLeftY = m_rectXY_Disp.Y;

                if (m_eSelectMode == eSelectMode.Edit)
                {
                    e.nPosX = m_nEditPosX;
                    e.nPosY = m_nEditPosY;
                    e.nOldPosX = m_nCellMoveX;
                    e.nOldPosY = m_nCellMoveY;
                }
                if (m_eSelectMode == eSelectMode.Select)
                {
                    e.nPosX = 1;
                    e.nPosY = m_nSelectPosY;
                    e.nOldPosX = 1;
                    e.nOldPosY = m_nSelectPosY;
                }
                FcGrid_MouseWheelEvent(this, e);

                m_bEventCallFlg = false;
            }
        }

        //バリデータ
        protected void FcGrid_Validate_Call()
        {
            // Validation arguments are filled exactly like key-down arguments, so the old position
            // is the key-down cell.
            if (FcGrid_Validate != null)
            {
                if (bDev3) strDev3.Append("FcGrid_Validate_Call,");

                m_bEventCallFlg = true;

                GridEventArgs e = new GridEventArgs();
                e.nTopLeftX = m_rectXY_Disp.X;
                e.nTopLeftY = m_rectXY_Disp.Y;

                if (m_eSelectMode == eSelectMode.Edit) {
                    e.nPosX = m_nEditPosX;
                    e.nPosY = m_nEditPosY;
                    e.nOldPosX = m_nKeyDownX;
                    e.nOldPosY = m_nKeyDownY;
                }
                if (m_eSelectMode == eSelectMode.Select) {
                    e.nPosX = 1;
                    e.nPosY = m_nSelectPosY;
                    e.nOldPosX = 1;
                    e.nOldPosY = m_nKeyDownY;
                }
                FcGrid_Validate(this, e);
                m_bEventCallFlg = false;
            }
        }//Validate

        //ボタンクリック
        protected void FcGrid_ButtonClick_Call(int X,int Y)
        {
            // X and Y are the button cell passed in by the caller, not the edit position. Static
            // and Edit modes report them unchanged, while Select mode keeps only Y and forces the
            // column to 1.
            if (FcGrid_ButtonClick != null)
            {
                if (bDev3) strDev3.Append("FcGrid_ButtonClick_Call,");

                m_bEventCallFlg = true;

                GridEventArgs e = new GridEventArgs();
                e.nTopLeftX = m_rectXY_Disp.X;
                e.nTopLeftY = m_rectXY_Disp.Y;

                // This is the only raiser that fills positions in Static mode; in Sleep mode the
                // arguments keep their defaults.
                if (m_eSelectMode == eSelectMode.Static) {
                    e.nPosX = X;
                    e.nPosY = Y;
                    e.nOldPosX = m_nKeyDownX;
                    e.nOldPosY = m_nKeyDownY;
                }
                if (m_eSelectMode == eSelectMode.Edit) {
                    e.nPosX = X;
                    e.nPosY = Y;
                    e.nOldPosX = m_nKeyDownX;
                    e.nOldPosY = m_nKeyDownY;
                }
                if (m_eSelectMode == eSelectMode.Select) {
                    e.nPosX = 1;
                    e.nPosY = Y;
                    e.nOldPosX = 1;
                    e.nOldPosY = m_nKeyDownY;
                }
                FcGrid_ButtonClick(this, e);
                m_bEventCallFlg = false;
            }
        }//ButtonClick

        //選択変更
        protected void FcGrid_SelectedIndexChanged_Call()
        {
            if (FcGrid_SelectedIndexChanged != null)
            {
                if (bDev3) strDev3.Append("FcGrid_SelectedIndexChanged_Call,");

                m_bEventCallFlg = true;

                // Unlike the other raisers, the position is taken from the edit cell whatever the
                // select mode is, and the old and click positions are always zero.
                GridEventArgs e = new GridEventArgs();
                e.nTopLeftX = m_rectXY_Disp.X;
                e.nTopLeftY = m_rectXY_Disp.Y;
                {
                    e.nPosX = m_nEditPosX;
                    e.nPosY = m_nEditPosY;
                    e.nOldPosX = 0;
                    e.nOldPosY = 0;
                    e.nClickX = 0;
                    e.nClickY = 0;
                }
                FcGrid_SelectedIndexChanged(this, e);
                m_bEventCallFlg = false;
            }
        }//SelectedIndexChanged
        

        //WidthUnit
        public eWidthUnit SetGrid_WidthUnit { set { m_cGridData.eWidthUnit = value; } }
        //XCount
        public int SetGrid_XCount { set { m_cGridData.nXCount = value + 1; } }
        //YCount
        public int SetGrid_YCount
        {
            // The count is stored plus one. The scroll maximum is the stored count minus two minus
            // the fixed rows: for example, value 10 with 2 fixed rows gives nYCount 11 and Maximum
            // 7. A value of 0 or less leaves the scroll bar as it is.
            set
            {
                m_cGridData.nYCount = value + 1;
                if (value > 0) vScrollBar.Maximum = m_cGridData.nYCount - 2 - m_cGridData.nFrameFixedY; 
            }
        }
        //X幅
        public string SetGrid_XWidth { set { m_cGridData.strXWidth = value; } }
        //Y高さ
        public string SetGrid_YHeight { set { m_cGridData.strYHeight = value; } }
        //余白
        public Padding SetGrid_Margin
        {
            set
            {
                // The whole Padding is stored first. Then Top is moved down by one and Bottom up
                // by one.
                m_cGridData.pdMargin = value;
                m_cGridData.pdMargin.Top += 1;
                m_cGridData.pdMargin.Bottom -= 1;

                // The per-column margin lists are filled on first use with one entry per stored
                // column (nXCount, which counts the extra column). Later calls overwrite entries
                // by index, so nXCount must not have grown beyond the list length since the first
                // fill.
                if (m_cGridData.lstMarginLeft.Count == 0) {
                    for (int i = 0; i < m_cGridData.nXCount; i++)
                    {
                        m_cGridData.lstMarginLeft.Add(m_cGridData.pdMargin.Left);
                        m_cGridData.lstMarginRight.Add(m_cGridData.pdMargin.Right);
                    }
                } else {
                    for (int i = 0; i < m_cGridData.nXCount; i++)
                    {
                        m_cGridData.lstMarginLeft[i] = m_cGridData.pdMargin.Left;
                        m_cGridData.lstMarginRight[i] = m_cGridData.pdMargin.Right;
                    }
                }
            }
        }//Margin
        /// <summary>
        /// Sets left and right margins for columns X through X2, both inclusive. The range is
        /// checked against row 0 only, so the call is ignored when either column is out of range.
        /// </summary>
        public void SetGrid_MarginX(int X,int X2, int nMarginLeft, int nMarginRight)
        {
            if (!fuc_memoryChk(X, 0, X2, 0)) return;


            // If SetGrid_Margin was never called, the lists are filled here from the current
            // pdMargin so that the columns outside X..X2 still have a margin entry.
            if (m_cGridData.lstMarginLeft.Count == 0)
            {
                for (int i = 0; i < m_cGridData.nXCount; i++)
                {
                    m_cGridData.lstMarginLeft.Add(m_cGridData.pdMargin.Left);
                    m_cGridData.lstMarginRight.Add(m_cGridData.pdMargin.Right);
                }
            }

            for (int i = X; i <= X2; i++)
            {
                m_cGridData.lstMarginLeft[i] = nMarginLeft;
                m_cGridData.lstMarginRight[i] = nMarginRight;
            }
        }
        //選択モード
        public eSelectMode SetGrid_SelectMode { 
            // Leaving the Sleep mode runs FcGrid_Resize with null arguments so the grid lays
            // itself out for the new mode; a change between other modes only stores the value.
            set {
                if (m_eSelectMode == eSelectMode.Sleep) {
                    m_eSelectMode = value;
                    FcGrid_Resize(null, null);
                } else {
                    m_eSelectMode = value;
                }
                
            } 
        }
        //固定行数
        public int SetGrid_FrameFixedY { set { m_cGridData.nFrameFixedY = value; vScrollBar.Maximum = m_cGridData.nYCount - 2 - m_cGridData.nFrameFixedY; } }
        //固定列数
        public int SetGrid_FrameFixedX { set { m_cGridData.nFrameFixedX = value; } }
        //スクロールバー
        public eScrollBer SetGrid_ScrollBar { set { m_cGridData.eScrollBer = value; } }
        //X方向スクロールバー幅
        public int SetGrid_XScrollBarHeight { set { m_cGridData.nXScrollBarHeight = value; } }
        //Y方向スクロールバー高さ
        public int SetGrid_YScrollBarWidth { set { m_cGridData.nYScrollBarWidth = value; } }
        //ラインの色
        public Color SetGrid_LineColor { set { m_cGridData.clLineColor = value; } }
        //ラインの太さ
        public int SetGrid_LineWidth { set { m_cGridData.nLineWidth = value; } }
        //ラインの種類
        public DashStyle SetGrid_LineType { set { m_cGridData.eLineType = value; } }
        //選択色
        public void SetGrid_SelectColor(Color cForeColor, Color cBackColor)
        {
            m_cGridData.clSelectForeColor = cForeColor;
            m_cGridData.clSelectBackColor = cBackColor;
        } //前景色と背景色の登録
        //色模様  1:点線あり  2:入力のデフォ色を使用  3:点線あり入力のデフォ色を使用
        public int SetGrid_ColorPattern { set { 
            // Values outside 1 to 3 fall back to 1; for example 0 or 5 are both stored as 1.
            m_cGridData.nColorPattern = value;
            if (m_cGridData.nColorPattern < 1 || m_cGridData.nColorPattern > 3) m_cGridData.nColorPattern = 1;
        } }
        //フォント名１
        public string SetGrid_DefaultFontName { set { m_cGridData.strDefFontName = value; } }
        //フォントサイズ１
        public float SetGrid_DefaultFontSize { set { m_cGridData.nDefFontSize = value; } }
        //フォントスタイル１
        public FontStyle SetGrid_DefaultFontStyl { set { m_cGridData.eDefFontStyle = value; } }
        //フォント名２
        public string SetGrid_DefaultFontName2 { set { m_cGridData.strDefFontName2 = value; } }
        //フォントサイズ２
        public float SetGrid_DefaultFontSize2 { set { m_cGridData.nDefFontSize2 = value; } }
        //フォントスタイル２
        public FontStyle SetGrid_DefaultFontStyl2 { set { m_cGridData.eDefFontStyle2 = value; } }
        //フォント名３
        public string SetGrid_DefaultFontName3 { set { m_cGridData.strDefFontName3 = value; } }
        //フォントサイズ３
        public float SetGrid_DefaultFontSize3 { set { m_cGridData.nDefFontSize3 = value; } }
        //フォントスタイル３
        public FontStyle SetGrid_DefaultFontStyl3 { set { m_cGridData.eDefFontStyle3 = value; } }
        //フリーデータ数
        public int SetGrid_FreeDataCount { set { m_cGridData.nFreeDataCount = value; } }
        //コンボボックスパターン数(コンボボックスで作成するパターンの数　)
        public int SetGrid_ComboPatternCount { set { m_cGridData.nComboPatternCount = value; } }
        //ソート機能
        public bool SetGrid_SortUseFlg { set { m_bSortUseFlg = value; } }
        //列幅をマウスで変更可能にする
        public bool SetGrid_MouseWidthChangeFlg { set { m_bMouseHabaFlg = value; } }
        //入力行を強調する
        public bool SetGrid_InputRowBold { set { m_cGridData.bInputRowBold = value; } }
        //マウスホイールによるページスクロールを使用する
        public bool SetGrid_MouseWheelPageScroll { set { m_bMouseWheelPageScroll = value; } }
        //スクロール単位設定
        public int SetGrid_SetTaniScroll { set { m_nTaniScrollLine = value; } }

        /// <summary>
        /// The string is a command: "CLR" clears and "ALL" sets the selection flag of rows 1 to
        /// nYCount-1. "a-b" adds rows a up to b-1, and "a,b,c" adds the listed rows. Rows are only
        /// ever added, except with CLR, and each branch that matches redraws with
        /// GraphicsDisp_Main.
        /// </summary>
        public string SetGrid_MultiSelect { 
            set 
            {
                string strData = value;

                if (strData == "CLR") {
                    for (int i = 1; i < m_cGridData.nYCount; i++)
                    {
                        m_cGridData.lstGyo[i].bSelect = false;
                    }
                    GraphicsDisp_Main();
                }
                if (strData == "ALL") {
                    for (int i = 1; i < m_cGridData.nYCount; i++)
                    {
                        m_cGridData.lstGyo[i].bSelect = true;
                    }
                    GraphicsDisp_Main();
                }

                int nNumber,nNumber2,ii;
                string[] strData2;
                // The dash must come after at least one character, so a string that begins with
                // '-' is not read as a range. Parts that fail to parse become 0.
                if (strData.IndexOf("-") > 0) {
                    strData2 = strData.Split('-');
                    int.TryParse(strData2[0],out nNumber);
                    int.TryParse(strData2[1],out nNumber2);
                    // The upper bound is exclusive and row 0 is skipped. For example "3-6" selects
                    // rows 3, 4 and 5, while "0-2" selects only row 1.
                    for (int i = nNumber; i < nNumber2; i++)
                    {
                        if (i > 0 && i < m_cGridData.nYCount)
                        {
                            m_cGridData.lstGyo[i].bSelect = true;
                        }
                    }
                    GraphicsDisp_Main();
                }
                
                // A single number such as "4" has neither a comma nor a dash and changes nothing.
                // A mixed string such as "1-3,5" runs both branches: the range branch gets "3,5"
                // as the end, which does not parse, so it adds no rows; the list branch ignores
                // the unparsable "1-3" and selects only row 5.
                if (strData.IndexOf(",") > 0) {
                    strData2 = strData.Split(',');
                    foreach(string strItem in strData2)
                    {
                        int.TryParse(strItem, out ii);
                        if (ii > 0 && ii < m_cGridData.nYCount)
                        {
                            m_cGridData.lstGyo[ii].bSelect = true;
                        }
                    }
                    GraphicsDisp_Main();
                }
            } 
        }
        //数値入力欄で左右キーを使用するかどうか
        public bool SetGrid_NumberLRKeyFlg { set { m_bNumberLRKeyFlg = value; } } 
        //DB使用時にTrue
        public bool SetGrid_DB_Use { set { m_cGridData.bDbUse = false; } }
        //レコード件数
        public int SetGrid_DB_RecordCount { set { m_cGridData.nDbRecordCount = 0; } }
        //複数行使用
        public int SetGrid_MultiLine { set { m_cGridData.nMultiLine = value; } }
        //右クリックメニュー
        public bool SetGrid_ContextMenuFlg { set { m_bContextMenuFlg = value; } }

        /// <summary>
        /// Outside Edit mode the column is reported as 0 because selection works by whole rows.
        /// </summary>
        public int GetGrid_X { get { if (m_eSelectMode == eSelectMode.Edit) return m_nEditPosX; return 0; } }
        public int GetGrid_LeftX { get { if (m_eSelectMode == eSelectMode.Edit) return m_rectXY_Disp.X; return 0; } }
        public int GetGrid_Y { get { if (m_eSelectMode == eSelectMode.Edit) return m_nEditPosY; return m_nSelectPosY; } }
        /// <summary>
        /// Outside Edit mode this returns the selected row, not the display's top row.
        /// </summary>
        public int GetGrid_TopY { get { if (m_eSelectMode == eSelectMode.Edit) return m_rectXY_Disp.Y; return m_nSelectPosY; } }
        /// <summary>
        /// Both counts take away the one added by the setters, so they return the values that were
        /// set.
        /// </summary>
        public int GetGrid_XCount { get { return m_cGridData.nXCount - 1; } }
        public int GetGrid_YCount { get { return m_cGridData.nYCount - 1; } }

        /// <summary>
        /// Returns the selected rows in ascending order joined by commas, or an empty string when
        /// none are selected. A single selected row comes back without a comma, which the setter
        /// does not accept.
        /// </summary>
        public string GetGrid_MultiSelect
        {
            get
            {
                string strData = "";
                for (int i = 1; i < m_cGridData.nYCount; i++)
                {
                    if (m_cGridData.lstGyo[i].bSelect)
                    {
                        if (strData != "") strData += ",";
                        strData += i.ToString();
                    }
                }
                return strData;
            }
        }

        /// <summary>
        /// In Edit mode this returns, in ascending order, every row whose bDataInput flag is set.
        /// In any other mode it returns an empty array.
        /// </summary>
        public int[] GetGrid_DataInputRow
        {
            get
            {
                int[] nData;
                if (m_eSelectMode == eSelectMode.Edit)
                {
                    // The current edit cell's control value is fetched before the rows are
                    // scanned, so that cell's input is taken into account first.
                    GetControlData(m_nEditPosX, m_nEditPosY);

                    //入力可能行を文字列に列記する
                    string strRow = "";
                    for (int i = 1; i < m_cGridData.nYCount; i++)
                    {
                        if (m_cGridData.lstGyo[i].bDataInput)
                        {
                            if (strRow != "") strRow += ",";
                            strRow += i.ToString();
                        }
                    }
                    //strRow２整数型配列に特定文字列で文字列を区切ってint配列として出力する
                    string[] strData = strRow.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    nData = new int[strData.Length];
                    for (int i = 0; i < strData.Length; i++)
                    {
                        int.TryParse(strData[i], out nData[i]);
                    }
                }
                else
                {
                    nData = new int[0];
                }
                return nData;
            }
        }  //DataInputRow

        //　☆セットわ行います☆
        public void SetCell_ValueString(int X, int Y, string strData)
        {
            // Silently does nothing for coordinates that fuc_memoryChk rejects; the same holds for
            // every SetCell_* method that checks.
            if (!fuc_memoryChk(X, Y)) return;

            //データ更新
            m_cGridData.setData(X,Y,strData);
            // Both the stored text and the display text are set to the same string.
            m_cGridData.setDispData(X, Y, strData);
            // The numeric value is reset to 0 even when the text is numeric, so code reading
            // decCellData sees 0 after a string set.
            m_cGridData.lstGyo[Y].lstCell[X].decCellData = 0;

            //見本表示設定
            if ( m_cGridData.getDataStyle(X,Y) == eDataStyle.Date ) {
                // Date-style cells have their sample text rebuilt from the string as
                // fuc_stringToDatetimeQ parses it.
                fuc_DateSampleText(m_cGridData.getCell(X,Y),fuc_stringToDatetimeQ(strData));
            }

            // Only the cell open for editing in Edit mode also has its editor control updated.
            if ( m_eSelectMode == eSelectMode.Edit && m_nEditPosX == X && m_nEditPosY == Y) {
                //現在入力セル
                SetControlDataOnly(X, Y, strData);
            }
        }
        //文字列で入力してください。
        public void SetCell_ValueNumber(int X, int Y, decimal nData)
        {
            if (!fuc_memoryChk(X, Y)) return;

            // The text is written straight to strCellData from decimal.ToString with the current
            // culture, without setData or setDispData.
            m_cGridData.lstGyo[Y].lstCell[X].strCellData = nData.ToString();
            m_cGridData.lstGyo[Y].lstCell[X].decCellData = nData;
            //見本表示設定
            fuc_NumberSampleText(m_cGridData.lstGyo[Y].lstCell[X],nData);
            if (m_cGridData.getDataStyle(X, Y) == eDataStyle.Date)
            {
                // The clamp changes the local value after the cell is stored. A date-style cell
                // given -5 therefore keeps -5 in decCellData, while the date sample and the editor
                // control both get "0".
                if (nData < 0) nData = 0;
                fuc_DateSampleText(m_cGridData.getCell(X, Y), fuc_stringToDatetimeQ(nData.ToString()));
            }

            if (m_eSelectMode == eSelectMode.Edit && m_nEditPosX == X && m_nEditPosY == Y) {
                //現在入力セル
                SetControlDataOnly(X, Y, nData.ToString());
            }
        }
        //数字で入力してください。
        public void SetCell_ValueDatetime(int X, int Y, DateTime? dtData)
        {
            if (!fuc_memoryChk(X, Y)) return;

            decimal nData;
            // The value is stored as an eight-digit yyyymmdd number; null clears the cell.
            string strData = dtData.HasValue ? dtData.Value.Year.ToString("0000") + dtData.Value.Month.ToString("00") + dtData.Value.Day.ToString("00") : "00000000";
            m_cGridData.lstGyo[Y].lstCell[X].strCellData = strData;
            decimal.TryParse(strData, out nData);
            m_cGridData.lstGyo[Y].lstCell[X].decCellData = nData;
            // Values below 19000000, that is null or any year before 1900, are stored as
            // "00000000" and 0.
            if (nData < 19000000)
            {
                m_cGridData.lstGyo[Y].lstCell[X].strCellData = "00000000";
                m_cGridData.lstGyo[Y].lstCell[X].decCellData = 0;
            }

            //見本表示設定
            fuc_DateSampleText(m_cGridData.lstGyo[Y].lstCell[X],dtData);
            
            // The editor gets strData from before the reset, so for a year before 1900 it shows
            // the eight-digit value while the cell holds "00000000".
            if (m_eSelectMode == eSelectMode.Edit && m_nEditPosX == X && m_nEditPosY == Y) {
                //現在入力セル
                SetControlDataOnly(X, Y, strData);
            }
        }
        //数字で入力してください。　DateTimeで受け取って、数字に変換してセットします。
        public void SetCell_ValueCheck(int X, int Y, bool bData)
        {
            if (!fuc_memoryChk(X, Y)) return;

            // A checked state is stored as "true" with value 1, and an unchecked state as an empty
            // string with value 0.
            string strData = "";
            if (bData) strData = "true";
            m_cGridData.setData(X,Y,strData);
            m_cGridData.setDispData(X, Y, strData);
            m_cGridData.lstGyo[Y].lstCell[X].decCellData = 0;
            if (bData) m_cGridData.lstGyo[Y].lstCell[X].decCellData = 1;

            if (m_eSelectMode == eSelectMode.Edit && m_nEditPosX == X && m_nEditPosY == Y) {
                //現在入力セル
                SetControlDataOnly(X, Y, strData);
            }
        }
        //falseかtrueで入力
        public void SetCell_ValueCombo(int X, int Y, int nSelectIndex)
        {
            if (!fuc_memoryChk(X, Y)) return;
            // The numeric value is parsed from whatever text setSelectIndexData leaves in
            // strCellData, and becomes 0 when that text is not a number. The editor receives the
            // index, not that text.
            m_cGridData.setSelectIndexData(X, Y, nSelectIndex);
            decimal nData;
            decimal.TryParse(m_cGridData.lstGyo[Y].lstCell[X].strCellData,out nData);
            m_cGridData.lstGyo[Y].lstCell[X].decCellData = nData;
            
            if (m_eSelectMode == eSelectMode.Edit && m_nEditPosX == X && m_nEditPosY == Y) {
                //現在入力セル
                SetControlDataOnly(X, Y, nSelectIndex.ToString());
            }
        }
        //コンボボックスのデータ　登録順番号を数字で入力   // SetCell_DataStyleCombo　登録　値として使われます nSelectIndex　と　nIDを対応させる。
        public void SetCell_ValueCombo(int X, int Y, string strId)
        {
            if (!fuc_memoryChk(X, Y)) return;


            decimal nData;
            decimal.TryParse(strId, out nData);
            // The string ID is mapped to its list index. A negative index means the ID was not
            // found, and then nothing in the cell changes.
            int nSelectIndex = m_cGridData.getSelectIndexData(X, Y, strId);
            if (nSelectIndex >= 0)
            {
                m_cGridData.setSelectIndexData(X, Y, nSelectIndex);
                // decCellData comes from parsing the ID itself, so a non-numeric ID stores 0 while
                // the selection still changes.
                m_cGridData.lstGyo[Y].lstCell[X].decCellData = nData;
                if (m_eSelectMode == eSelectMode.Edit && m_nEditPosX == X && m_nEditPosY == Y)
                {
                    //現在入力セル
                    SetControlDataOnly(X, Y, nSelectIndex.ToString());
                }
            }
        }
        //コンボボックスのデータ　文字列　IDを数字で入力   // SetCell_DataStyleCombo　登録　値として使われます nSelectIndex　と　nIDを対応させる。
        public void SetCell_ForeColor(int X, int Y, Color cColor)
        {
            if (!fuc_memoryChk(X, Y)) return;
            m_cGridData.setForeColor(X,Y, cColor);
        }
        //セルのプロパティ
        public void SetCell_ForeColor(int X,int Y, int X2,int Y2, Color cColor)
        {
            // Both ranges are inclusive, and all four corners must pass the check, or nothing is
            // coloured.
            if (!fuc_memoryChk(X, Y, X2, Y2)) return;

            for (int i = Y; i <= Y2; i++)
            {
                for (int k = X; k <= X2; k++)
                {
                    m_cGridData.setForeColor(k, i, cColor);
                }
            }
        }
        //エリアで指定して列で塗りつぶす
        public void SetCell_ForeColor(eGridArea eArea, Color cColor)
        {
            // fuc_GetArea gives an outer and an inner rectangle whose Width and Height fields are
            // used as inclusive end coordinates, not as sizes.
            Rectangle tmpRect,tmpStaticRect;

            fuc_GetArea(eArea, out tmpStaticRect, out tmpRect);
            
            for (int i = tmpStaticRect.Y; i <= tmpStaticRect.Height; i++)
            {
                for (int k = tmpStaticRect.X; k <= tmpStaticRect.Width; k++)
                {
                    // Only cells inside the outer bounds but outside the inner bounds are
                    // coloured. For example, an outer range of rows 0..10 with an inner start row
                    // of 1 colours row 0 in every column of the outer range. No fuc_memoryChk is
                    // done here.
                    if (i < tmpRect.Y || (i > tmpRect.Height) || (k < tmpRect.X || k > tmpRect.Width)) m_cGridData.setForeColor(k, i, cColor);
                }
            }
        }
        //セルのプロパティ
        public void SetCell_BackColor(int X, int Y, Color cColor)
        {
            if (!fuc_memoryChk(X, Y)) return;
            m_cGridData.setBackColor(X, Y, cColor);
        }
        //セルのプロパティ
        public void SetCell_BackColor(int X, int Y, int X2, int Y2, Color cColor)
        {
            // Same inclusive rectangle fill as the ranged SetCell_ForeColor, but for the
            // background colour.
            if (!fuc_memoryChk(X, Y, X2, Y2)) return;

            for (int i = Y; i <= Y2; i++)
            {
                for (int k = X; k <= X2; k++)
                {
                    m_cGridData.setBackColor(k, i, cColor);
                }
            }
        }
        //エリアで指定して列で塗りつぶす
        public void SetCell_BackColor(eGridArea eArea, Color cColor)
        {
            Rectangle tmpRect, tmpStaticRect;

            fuc_GetArea(eArea, out tmpStaticRect, out tmpRect);

            // Same outer-minus-inner rule as the area fore-colour method, with Width and Height
            // read as end coordinates.
            for (int i = tmpStaticRect.Y; i <= tmpStaticRect.Height; i++)
            {
                for (int k = tmpStaticRect.X; k <= tmpStaticRect.Width; k++)
                {
                    if (i < tmpRect.Y || (i > tmpRect.Height) || (k < tmpRect.X || k > tmpRect.Width)) m_cGridData.setBackColor(k, i, cColor);
                }
            }
        }
        //フォント種類指定
        public void SetCell_FontIndex(int X, int Y, int nIndex)
        {
            if (!fuc_memoryChk(X, Y)) return;
            // Only 1, 2 and 3 are accepted, matching the three default font sets; they are stored
            // zero-based as 0, 1 and 2, and any other index is ignored.
            if (nIndex < 1 || nIndex > 3) return;
            m_cGridData.setFontCode(X, Y, nIndex - 1);
        }
        //フォント種類指定
        public void SetCell_FontIndex(int X, int Y, int X2, int Y2, int nIndex)
        {
            if (!fuc_memoryChk(X, Y, X2, Y2)) return;
            if (nIndex < 1 || nIndex > 3) return;
            // After the range check, every cell from (X,Y) to (X2,Y2) inclusive gets the same
            // zero-based font code.
            for (int i = Y; i <= Y2; i++)
            {
                for (int k = X; k <= X2; k++)
                {
                    m_cGridData.setFontCode(k, i, nIndex - 1);
                }
            }
        }
        //データスタイル別途参照
        public void SetCell_DataStyle(int X ,int Y ,eDataStyle eDataStyle)
        {
            if (!fuc_memoryChk(X, Y)) return;

            // Only the style is assigned; the stored value is not converted, so set the style
            // before the value when the sample text depends on it.
            m_cGridData.lstGyo[Y].lstCell[X].eDataStyle = eDataStyle;
        }
        //データスタイル別途参照
        public void SetCell_DataStyle(int X, int Y,int X2, int Y2, eDataStyle eDataStyle)
        {
            if (!fuc_memoryChk(X, Y, X2, Y2)) return;

            for (int i = Y; i <= Y2; i++)
            {
                for (int k = X; k <= X2; k++)
                {
                    m_cGridData.lstGyo[i].lstCell[k].eDataStyle = eDataStyle;
                }
            }
        }
        public void SetCell_DataStyleCombo(int X, int Y,int nComboPattern)
        {
            if (!fuc_memoryChk(X, Y)) return;
            // Stores the combo pattern number on the cell without any range check against
            // SetGrid_ComboPatternCount.
            m_cGridData.lstGyo[Y].lstCell[X].nComboPattern = nComboPattern;
        }
        //データのコンボパターン使用
        public void SetCell_DataStyleCombo(int X, int Y,int X2, int Y2,int nComboPattern)
        {
            // Applies the pattern to the inclusive rectangle once all four corners pass
            // fuc_memoryChk.
            if (!fuc_memoryChk(X, Y, X2, Y2)) return;
            for (int i = Y; i <= Y2; i++)
            {
                for (int k = X; k <= X2; k++)
                {
                    m_cGridData.lstGyo[i].lstCell[k].nComboPattern = nComboPattern;
                }
            }
        }
    }
}
