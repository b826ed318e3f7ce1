/*
 * Renders one button-style grid cell into an off-screen image and copies the finished grid image
 * onto the control surface. A cell is drawn straight into the make image through m_GraphicsMake,
 * or, when merged (bJoin), laid out whole on the temp bitmap and then copied in part into the make
 * image at the cell's own position. GraphicsDisp_Main runs a display pass: in edit mode it places
 * the overlay editor, pushes m_BitmapFull to the screen, moves the scroll bars to the current cell
 * and raises cell-move and scroll events. m_bDispFlg gates both display methods, and
 * m_bControlDispOneFlg makes editor placement happen once until it is set again. Each method
 * advances nTrapCode so a logged exception shows the last step reached.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Drawing.Drawing2D;

namespace DorvoZa.Control
{
    public partial class FcGrid
    {
        #region BitmapCreate
        /// <summary>
        /// Draws the cell background, its enabled grid lines, a gray button frame, a two-band face
        /// and centered text. For a merged cell, drawing goes to m_GraphicsTemp at 0,0 over the
        /// whole merged size, and a slice is copied to rectOriginal. m_GraphicsTemp and
        /// m_BitmapTemp must already exist; GraphicsDisp_FormDrawImage creates them at the display
        /// size. Exceptions are logged, not thrown.
        /// </summary>
        private void BitmapCreate_CellButton(Rectangle rectCell, FcGridData.FcGridCell cCell, int nPosY, int nPosX, bool bJoin)
        {
            // ■説明
            //  グリッドセルの描画用ビットマップを作成する

            if (bDev) { Console.WriteLine("BitmapCreate_CellButton"); }

            // Progress marker reported in the error log; here it reads 1 before the border drawing
            // and 15 from then on.
            int nTrapCode = 1;
            string strDisp;

            try
            {
                StringFormat stringFormat = new StringFormat(StringFormat.GenericTypographic);
                // Inset of the button frame from the cell edges: 3 pixels left and right, 2 pixels
                // top and bottom.
                Padding marginBtn = new Padding(3, 2, 3, 2);
                Point pointBtn = new Point(0, 0);
                Rectangle rectV = new Rectangle(0, 0, 13, 13);

                Rectangle rect = new Rectangle(0, 0, 0, 0);
                Rectangle rectBtn = new Rectangle(0, 0, 0, 0);
                SolidBrush br;
                SolidBrush brWhite;
                SolidBrush brGray;
                int nBtnHeight;
                int nBtnHeightUpper;
                int nBtnHeightLower;

                // 作表領域の表示
                Rectangle rectOriginal = new Rectangle(0, 0, 13, 13);
                Rectangle rectPoint = new Rectangle(0, 0, 0, 0);
                Rectangle rectTempPoint = new Rectangle(0, 0, 0, 0);
                // Source rectangle within the temp bitmap that becomes this cell's part of the
                // merged image; if eJAngle matches no case below, it stays 0,0,13,13.
                Rectangle rectJointConvert = new Rectangle(0, 0, 13, 13);
                Size sizeCut;
                Size sizeJoint;
                eJoinAngle eJAngle;
                bool bApp = false;

                if (bJoin) 
                {   //　結合
                    // 現在の値の記憶
                    rectOriginal = rectCell;

                    // 結合領域の取得
                    fuc_GetJointRect(out rectPoint , out rectTempPoint , out sizeJoint, nPosX, nPosY);

                    // temp用の座標、サイズ設定
                    rectCell.X = 0;
                    // The cell is rebased to the temp bitmap origin and given the full merged
                    // size, so the merged area is laid out as one button; its screen position is
                    // kept in rectOriginal.
                    rectCell.Y = 0;
                    rectCell.Width = sizeJoint.Width;
                    rectCell.Height = sizeJoint.Height;
                    // sizeCut and eJAngle decide which strip of the merged layout is copied.
                    // Example: merged area 100x40, sizeCut 100x25 with Top gives Y = 40 - 25 = 15,
                    // height 25, so the bottom 25 rows are taken.
                    bApp = fuc_GetJointCutSize(nPosX, nPosY, out sizeCut, out eJAngle);
                    switch(eJAngle)
                    {
                        // Full copies the whole merged area.
                        case eJoinAngle.Full:
                            rectJointConvert.X = 0;
                            rectJointConvert.Width = rectCell.Width;
                            rectJointConvert.Y = 0;
                            rectJointConvert.Height = rectCell.Height;
                            break;
                        case eJoinAngle.Top:
                            rectJointConvert.X = 0;
                            rectJointConvert.Width = rectCell.Width;
                            // Top takes the bottom sizeCut.Height rows of the merged layout.
                            rectJointConvert.Y = rectCell.Height - sizeCut.Height;
                            rectJointConvert.Height = sizeCut.Height;
                            break;
                        case eJoinAngle.Bottom:
                            rectJointConvert.X = 0;
                            rectJointConvert.Width = rectCell.Width;
                            rectJointConvert.Y = 0;
                            // Bottom takes the top sizeCut.Height rows.
                            rectJointConvert.Height = sizeCut.Height;
                            break;
                        case eJoinAngle.Left:
                            // Left takes the rightmost sizeCut.Width columns.
                            rectJointConvert.X = rectCell.Width - sizeCut.Width;
                            rectJointConvert.Width = sizeCut.Width;
                            rectJointConvert.Y = 0;
                            rectJointConvert.Height = rectCell.Height;
                            break;
                        case eJoinAngle.Right:
                            rectJointConvert.X = 0;
                            // Right takes the leftmost sizeCut.Width columns.
                            rectJointConvert.Width = sizeCut.Width;
                            rectJointConvert.Y = 0;
                            rectJointConvert.Height = rectCell.Height;
                            break;
                        case eJoinAngle.TopLeft:
                            // The corner cases combine both axis rules: a name containing Top or
                            // Left measures that axis from the far edge, and one containing Bottom
                            // or Right measures it from 0.
                            rectJointConvert.X = rectCell.Width - sizeCut.Width;
                            rectJointConvert.Width = sizeCut.Width;
                            rectJointConvert.Y = rectCell.Height - sizeCut.Height;
                            rectJointConvert.Height = sizeCut.Height;
                            break;
                        case eJoinAngle.TopRight:
                            rectJointConvert.X = 0;
                            rectJointConvert.Width = sizeCut.Width;
                            rectJointConvert.Y = rectCell.Height - sizeCut.Height;
                            rectJointConvert.Height = sizeCut.Height;
                            break;
                        case eJoinAngle.BottomLeft:
                            rectJointConvert.X = rectCell.Width - sizeCut.Width;
                            rectJointConvert.Width = sizeCut.Width;
                            rectJointConvert.Y = 0;
                            rectJointConvert.Height = sizeCut.Height;
                            break;
                        case eJoinAngle.BottomRight:
                            rectJointConvert.X = 0;
                            rectJointConvert.Width = sizeCut.Width;
                            rectJointConvert.Y = 0;
                            rectJointConvert.Height = sizeCut.Height;
                            break;
                    }
                }
                // 作表領域／背景の表示
                rectCell.Height += 1;
                rectCell.Width += 1;
                br = new SolidBrush(cCell.clCellBackColor);
                if (bJoin) { m_GraphicsTemp.FillRectangle(br, rectCell); }
                if (!bJoin){ m_GraphicsMake.FillRectangle(br, rectCell); }

                // Restores the real size so the lines and button below use the exact cell
                // rectangle.
                rectCell.Height -= 1;
                rectCell.Width -= 1;

                // 作表領域／枠線の表示

                nTrapCode = 15;

                // rect keeps the cell frame; rectCell is later shrunk for text margins, while the
                // lines and button keep using rect.
                rect = rectCell;
                                         
                stringFormat.Alignment = StringAlignment.Center; // 表示文字 配置  ' 中央
                stringFormat.LineAlignment = StringAlignment.Center; //  表示文字 配置  ' 中央   
                strDisp = cCell.strCellDispData;
                SolidBrush brFont = new SolidBrush(cCell.clCellForeColor);

                // Each side is drawn only when grid data enables it for this cell, and the shared
                // m_PenMain gets that side's color and dash style first.
                if (m_cGridData.getLineEnabled(nPosX, nPosY, eCellDirection.Left))
                {
                    m_PenMain.Color = m_cGridData.getLineColor(nPosX, nPosY, eCellDirection.Left);
                    m_PenMain.DashStyle = m_cGridData.getLineType(nPosX, nPosY, eCellDirection.Left);
                    if (bJoin) 
                    {
                        m_GraphicsTemp.DrawLine(m_PenMain, rect.X, rect.Y, rect.X, rect.Y + rect.Height);
                    }
                    if (!bJoin) { m_GraphicsMake.DrawLine(m_PenMain, rect.X, rect.Y, rect.X, rect.Y + rect.Height); }
                }
                if (m_cGridData.getLineEnabled(nPosX, nPosY, eCellDirection.Top))
                {
                    m_PenMain.Color = m_cGridData.getLineColor(nPosX, nPosY, eCellDirection.Top);
                    m_PenMain.DashStyle = m_cGridData.getLineType(nPosX, nPosY, eCellDirection.Top);
                    if (bJoin) 
                    {
                        m_GraphicsTemp.DrawLine(m_PenMain, rect.X, rect.Y, rect.X + rect.Width, rect.Y);
                    }
                    if (!bJoin) { m_GraphicsMake.DrawLine(m_PenMain, rect.X, rect.Y, rect.X + rect.Width, rect.Y); }
                }
                if (m_cGridData.getLineEnabled(nPosX, nPosY, eCellDirection.Right))
                {
                    m_PenMain.Color = m_cGridData.getLineColor(nPosX, nPosY, eCellDirection.Right); ;
                    m_PenMain.DashStyle = m_cGridData.getLineType(nPosX, nPosY, eCellDirection.Right);
                    if (bJoin) 
                    {
                        m_GraphicsTemp.DrawLine(m_PenMain, rect.X + rect.Width, rect.Y, rect.X + rect.Width, rect.Y + rect.Height);
                    }
                    if (!bJoin) { m_GraphicsMake.DrawLine(m_PenMain, rect.X + rect.Width, rect.Y, rect.X + rect.Width, rect.Y + rect.Height); }
                }
                if (m_cGridData.getLineEnabled(nPosX, nPosY, eCellDirection.Bottom))
                {
                    m_PenMain.Color = m_cGridData.getLineColor(nPosX, nPosY, eCellDirection.Bottom);
                    m_PenMain.DashStyle = m_cGridData.getLineType(nPosX, nPosY, eCellDirection.Bottom);
                    if (bJoin) 
                    {
                        m_GraphicsTemp.DrawLine(m_PenMain, rect.X, rect.Y + rect.Height, rect.X + rect.Width, rect.Y + rect.Height);
                    }
                    if (!bJoin) { m_GraphicsMake.DrawLine(m_PenMain, rect.X, rect.Y + rect.Height, rect.X + rect.Width, rect.Y + rect.Height); }
                }

                // ボタンスタイルのセルの場合は、枠線を表示する
                m_PenMain.Color = SystemColors.GrayText;
                // m_PenMain is a shared field and keeps GrayText and solid style after this method
                // returns.
                m_PenMain.DashStyle = DashStyle.Solid;

// Button frame inset by marginBtn. Example: a 60x20 cell at 0,0 gives a frame from x 3 to 57 and y
// 2 to 18.
if (bJoin) 
{
    m_GraphicsTemp.DrawLine(m_PenMain, rect.X + marginBtn.Left, rect.Y + marginBtn.Top, rect.X + marginBtn.Left, rect.Y + rect.Height - marginBtn.Bottom); 
    m_GraphicsTemp.DrawLine(m_PenMain, rect.X + marginBtn.Left, rect.Y + marginBtn.Top, rect.X + rect.Width - marginBtn.Right, rect.Y + marginBtn.Top); 
    m_GraphicsTemp.DrawLine(m_PenMain, rect.X + rect.Width - marginBtn.Right, rect.Y + marginBtn.Top, rect.X + rect.Width - marginBtn.Right, rect.Y + rect.Height - marginBtn.Bottom); 
    m_GraphicsTemp.DrawLine(m_PenMain, rect.X + marginBtn.Left, rect.Y + rect.Height - marginBtn.Bottom, rect.X + rect.Width - marginBtn.Right, rect.Y + rect.Height - marginBtn.Bottom); 
}
if (!bJoin) 
{
    m_GraphicsMake.DrawLine(m_PenMain, rect.X + marginBtn.Left, rect.Y + marginBtn.Top, rect.X + marginBtn.Left, rect.Y + rect.Height - marginBtn.Bottom); 
    m_GraphicsMake.DrawLine(m_PenMain, rect.X + marginBtn.Left, rect.Y + marginBtn.Top, rect.X + rect.Width - marginBtn.Right, rect.Y + marginBtn.Top); 
    m_GraphicsMake.DrawLine(m_PenMain, rect.X + rect.Width - marginBtn.Right, rect.Y + marginBtn.Top, rect.X + rect.Width - marginBtn.Right, rect.Y + rect.Height - marginBtn.Bottom); 
    m_GraphicsMake.DrawLine(m_PenMain, rect.X + marginBtn.Left, rect.Y + rect.Height - marginBtn.Bottom, rect.X + rect.Width - marginBtn.Right, rect.Y + rect.Height - marginBtn.Bottom); 
}

                brWhite = new SolidBrush(SystemColors.ControlLight);
                brGray = new SolidBrush(SystemColors.ButtonFace);
                // Face height leaves 3 more pixels inside the frame. Example: rect height 20 gives
                // 20 - 2 - 2 - 3 = 13, upper band 13 / 2 - 1 = 5 by integer division, lower band
                // 13 - 5 = 8.
                nBtnHeight = rect.Height - marginBtn.Top - marginBtn.Bottom - 3;
                nBtnHeightUpper = nBtnHeight / 2 - 1;
                nBtnHeightLower = nBtnHeight - nBtnHeightUpper;
                // The face starts 2 pixels inside the frame; for the 60x20 example X = 5, Y = 4,
                // width 60 - 3 - 3 - 3 = 51.
                rectBtn.X = rect.X + marginBtn.Left + 2;
                rectBtn.Y = rect.Y + marginBtn.Top + 2;
                rectBtn.Width = rect.Width - marginBtn.Left - marginBtn.Right - 3;
                rectBtn.Height = nBtnHeightUpper;

// Upper band uses ButtonFace (brGray).
if (bJoin) { m_GraphicsTemp.FillRectangle(brGray, rectBtn); }
if (!bJoin) { m_GraphicsMake.FillRectangle(brGray, rectBtn); }

                // The lower band starts right under the upper band, so together they span
                // nBtnHeight rows.
                rectBtn.Y = rectBtn.Y + nBtnHeightUpper;
                rectBtn.Height = nBtnHeightLower;

// Lower band uses ControlLight (brWhite).
if (bJoin) { m_GraphicsTemp.FillRectangle(brWhite, rectBtn); }
if (!bJoin) { m_GraphicsMake.FillRectangle(brWhite, rectBtn); }

                // 文字表示
                rectCell.Y +=  m_cGridData.pdMargin.Top + 1;
                rectCell.X += m_cGridData.lstMarginLeft[nPosX] + 1;
                rectCell.Width -= m_cGridData.lstMarginLeft[nPosX] + m_cGridData.lstMarginRight[nPosX];
                rectCell.Height -= m_cGridData.pdMargin.Top + m_cGridData.pdMargin.Bottom + 4;

                // NoWrap keeps the centered text on one line.
                stringFormat.FormatFlags = StringFormatFlags.NoWrap;
                // The font is picked by the cell's nFontCode as an index into lstFont.
                if (bJoin) { m_GraphicsTemp.DrawString(strDisp, m_cGridData.lstFont[cCell.nFontCode], brFont, rectCell, stringFormat); }
                if (!bJoin) { m_GraphicsMake.DrawString(strDisp, m_cGridData.lstFont[cCell.nFontCode], brFont, rectCell, stringFormat); }


                // 結合の場合一時の描画イメージから描画イメージに描画する
                if (bJoin)
                {
                    // Grown by one pixel to take in the right and bottom lines of the merged
                    // frame, matching the enlarged background fill.
                    rectJointConvert.Height += 1;
                    rectJointConvert.Width +=1;

                    // Copies only the rectJointConvert slice of the temp image to the cell's
                    // original position in the make image.
                    m_GraphicsMake.DrawImage(m_BitmapTemp, rectOriginal.X, rectOriginal.Y , rectJointConvert, GraphicsUnit.Pixel);
                }


            }
            catch (Exception err)
            {
                bool bErr = true;

                // エラー回数UP
                bErr = false;
                // The exception is swallowed, so any drawing done before the failure stays in the
                // image; the message carries the last trap code.
                ErrLog("FcGridセルBtn作表ERR [ " + nTrapCode.ToString() + " ]" + err.Message);
            }
        }
        #endregion BitmapCreate

        /// <summary>
        /// A display pass runs only while m_bDispFlg is true. That flag is false while
        /// GraphicsDisp_FormDrawImage is running.
        /// </summary>
        private void GraphicsDisp_Main()
        {
            if (bDev) { Console.WriteLine("GraphicsDisp_Main"); }
            if (bDev2) { Console.WriteLine("GraphicsDisp_Main"); }
            if (bDev3) { strDev3.Append("GraphicsDisp_Main,"); }

            if (!m_bDispFlg) { return; }


            int nTrapCode = 1;

            try
            {
                // Edit mode with the control enabled: place the editor, redraw its bitmap when
                // needed, then show the image.
                if ((m_eSelectMode == eSelectMode.Edit) && this.Enabled)
                {
                    nTrapCode = 10;
                    // Does work only while m_bControlDispOneFlg is set; the argument is passed
                    // through as given.
                    ControlMove_ControlDisp(m_eScrollInner_Control);

                    // 表示処理
                    nTrapCode = 11;
                    // Only styles that use an overlay editor have the control bitmap redrawn.
                    // Button, Static, Disable and CheckBox are drawn directly into the grid image.
                    if ((m_cGridData.getDataStyle(m_nEditPosX, m_nEditPosY) != eDataStyle.Button) && 
                        (m_cGridData.getDataStyle(m_nEditPosX, m_nEditPosY) != eDataStyle.Static) && // セルスタイル指定なしの場合はコントロールは表示しない
                        (m_cGridData.getDataStyle(m_nEditPosX, m_nEditPosY) != eDataStyle.Disable) && // コントロールを表示しない
                        (m_cGridData.getDataStyle(m_nEditPosX, m_nEditPosY) != eDataStyle.CheckBox)
                        )
                    {
ControlMove_BitmapDisp(true, false, true);
                    }

                    // Im表示
                    nTrapCode = 12;
                    // Pushes m_BitmapFull to the control surface.
                    GraphicsDisp_FormDrawImage();


                    // Edit モード開始時の文字列全選択
                    nTrapCode = 13;
                    if (m_cGridData.getDataStyle(m_nEditPosX, m_nEditPosY) == eDataStyle.Number)
                    {
                        // Select-all on entering edit is done only when CtrlNumber.FC_Revers is
                        // true.
                        if (CtrlNumber.FC_Revers) { CtrlNumber.SelectAll(); }
                    }
                }
                else
                {
                    // Im表示
                    nTrapCode = 20;
                    GraphicsDisp_FormDrawImage();

                    nTrapCode = 21;
                    if (m_bControlDispOneFlg)
                    {
                        // コントロールをアクティブにして何故か表示が崩れる場合があるので
                        // 何も考えず一旦アクティブにして消す
                        // ※原因不明
                        nTrapCode = 22;
                        CtrlTextBox.Visible = true;
                        CtrlTextBox.Visible = false;
                        // Clearing the flag limits the show-then-hide toggle to one time, and
                        // ControlMove_ControlDisp also does nothing until the flag is set again.
                        m_bControlDispOneFlg = false;
                    }
                }

                // カレントセル吸収
                nTrapCode = 30; 
                // Keeps the current cell in view: the scroll value is the position minus 1 minus
                // the fixed frame count. Example: edit row 10 with 2 fixed rows gives
                // SetScrollBarValueY(7). During a drag (m_bDragOn) the scroll position is left as
                // it is.
                if (m_eSelectMode == eSelectMode.Edit)
                {
                    nTrapCode = 31;
                    if (!m_bDragOn)
                    {
                        SetScrollBarValueY(m_nEditPosY - 1 - m_cGridData.nFrameFixedY);
                        SetScrollBarValueX(m_nEditPosX - 1 - m_cGridData.nFrameFixedX);
                    }
                }
                // Select, MultiSelect, Static and Sleep track the selection position in the same
                // way.
                if (m_eSelectMode == eSelectMode.Select || m_eSelectMode == eSelectMode.MultiSelect || m_eSelectMode == eSelectMode.Static || m_eSelectMode == eSelectMode.Sleep)
                {
                    nTrapCode = 32;
                    if (!m_bDragOn)
                    {
                        SetScrollBarValueY(m_nSelectPosY - 1 - m_cGridData.nFrameFixedY);
                        SetScrollBarValueX(m_nSelectPosX - 1 - m_cGridData.nFrameFixedX);
                    }
                }

                // カレントセル移動イベント
                nTrapCode = 33;
                // The pending move flag is cleared before events are raised, so one request raises
                // events once.
                if (m_bCellMoveFlg)
                {
                    nTrapCode = 34;
                    m_bCellMoveFlg = false;
                    if (m_eSelectMode == eSelectMode.Edit)
                    {
                        nTrapCode = 35;
                        bDevUtil = true;
                        // Events fire only when the position or scroll origin differs from the
                        // last reported values, which are updated afterwards; Edit compares X and
                        // Y.
                        if ((m_nCellMoveY != m_nEditPosY) || (m_nCellMoveX != m_nEditPosX))
                        {
                            FcGrid_CellMove_Call();
                        }
                        if ((m_nScrollMoveY != m_rectXY_Disp.Y) || (m_nScrollMoveX != m_rectXY_Disp.X))
                        {
                            FcGrid_Scroll_Call();
                        }
                        m_nCellMoveY = m_nEditPosY;
                        m_nCellMoveX = m_nEditPosX;
                        m_nScrollMoveX = m_rectXY_Disp.X;
                        m_nScrollMoveY = m_rectXY_Disp.Y;
                    }
                    nTrapCode = 36;
                    if (m_eSelectMode == eSelectMode.Select)
                    {
                        nTrapCode = 37;
                        // Select mode compares and stores only the row and the vertical scroll.
                        // MultiSelect, Static and Sleep raise no event here, although the flag was
                        // cleared.
                        if (m_nCellMoveY != m_nSelectPosY) { FcGrid_CellMove_Call(); }
                        if (m_nScrollMoveY != m_rectXY_Disp.Y) { FcGrid_Scroll_Call(); }
                        m_nCellMoveY = m_nSelectPosY;
                        m_nScrollMoveY = m_rectXY_Disp.Y;
                    }
                }
            }
            catch (Exception err)
            {
                bool bErr = true;

                // エラー回数UP
                bErr = false;
                ErrLog("FcGrid表示ERR [ " + nTrapCode.ToString() + " ]" + err.Message);
            }
        }
        #region GraphicsDisp

        /// <summary>
        /// Copies m_BitmapFull to the control. When the display size has changed, it first rebuilds
        /// the temp bitmap and graphics and repaints the area beyond the grid with the dummy back
        /// color.
        /// </summary>
        private void GraphicsDisp_FormDrawImage()
        {
            if (bDev) { Console.WriteLine("GraphicsDisp_FormDrawImage"); }
            if (bDev2) { Console.WriteLine("GraphicsDisp_FormDrawImage"); }
            if (bDev3) { ErrLog(strDev3.ToString()); strDev3.Length = 0; }
            
            if (!m_bDispFlg) { return; }

            if (m_GraphicsMake == null) { return; }

            Rectangle rectTemp;
            int nTrapCode = 1;

            try
            {
                // An empty display area or a missing full bitmap returns before the flag is
                // cleared, so m_bDispFlg stays true.
                if (m_rectPX_Disp.Width <= 0 || m_rectPX_Disp.Height <= 0) { return; }

                if (m_BitmapFull == null) 
                {
                    return;
                }

                // m_bDispFlg is false while drawing, so GraphicsDisp_Main and nested calls return
                // at once. It is set true again after the try/catch, including after an exception.
                m_bDispFlg = false;

                // The rebuild path runs only when the display size differs from the one stored on
                // the previous rebuild.
                if ((m_sizeChangePX_Old.Height != m_rectPX_Disp.Height) || (m_sizeChangePX_Old.Width != m_rectPX_Disp.Width))
                {
                    nTrapCode = 2;
                    // 古いサイズを記憶
                    m_sizeChangePX_Old.Height = m_rectPX_Disp.Height;
                    m_sizeChangePX_Old.Width = m_rectPX_Disp.Width;
                    

                    // 表示用一時ビットマップ／グラフィックス
                    if (m_BitmapTemp != null)
                    {
                        m_BitmapTemp.Dispose();
                        m_BitmapTemp = null;
                        ErrLog_new("m_BitmapTemp", "09 Dispose");
                    }

                    nTrapCode = 3;
                    // Sized to the display area; BitmapCreate_CellButton also draws merged cells
                    // on this bitmap through m_GraphicsTemp.
                    m_BitmapTemp = new Bitmap(m_rectPX_Disp.Width, m_rectPX_Disp.Height);
                    ErrLog_new("m_BitmapTemp", "10 new");

                    nTrapCode = 4;
                    m_GraphicsTemp = Graphics.FromImage(m_BitmapTemp);

                    nTrapCode = 5;
                    // Full grid extent plus line width and 2 pixels, so the outer lines are
                    // included. Example: 300x200 with line width 1 gives 303x203.
                    rectTemp = m_rectPX_Full;
                    rectTemp.Width += m_cGridData.nLineWidth + 2;
                    rectTemp.Height += m_cGridData.nLineWidth + 2;

                    nTrapCode = 6;
                    // Prefilling with the dummy color and laying the grid over it at 0,0 leaves
                    // that color wherever the display area goes past the grid. Writing the result
                    // back into m_BitmapFull carries it into the shown image.
                    m_GraphicsTemp.FillRectangle(m_cGridData.brDammyBackColor, m_rectPX_Disp);
                    nTrapCode = 7;
                    m_GraphicsTemp.DrawImage(m_BitmapFull, 0, 0, rectTemp, GraphicsUnit.Pixel);
                    nTrapCode = 8;
                    m_GraphicsFull.DrawImage(m_BitmapTemp, 0, 0, m_rectPX_Disp, GraphicsUnit.Pixel);
                    nTrapCode = 9;
                    // A fresh surface Graphics is taken after each resize; the else branch creates
                    // one only when none exists.
                    m_GraphicsDisp = this.CreateGraphics();
                    nTrapCode = 10;
                    m_GraphicsDisp.DrawImage(m_BitmapFull, 0, 0, m_rectPX_Disp, GraphicsUnit.Pixel);
                }
                else
                {
                    if (m_GraphicsDisp == null) { m_GraphicsDisp = this.CreateGraphics(); }
                    nTrapCode = 11;
                    m_GraphicsDisp.DrawImage(m_BitmapFull, 0, 0, m_rectPX_Disp, GraphicsUnit.Pixel);
                }

                // Runs after every pass that reaches this point, resized or not.
                GC.Collect();
            }
            catch (Exception err)
            {
                bool bErr = true;

                // エラー回数UP
                bErr = false;
                ErrLog("FcGridSub表示ERR [ " + nTrapCode.ToString() + " ]" + err.Message);
            }
            m_bDispFlg = true;

        }



        #endregion GraphicsDisp

        /// <summary>
        /// Places the in-cell editor for the edit cell. It runs once per setting of
        /// m_bControlDispOneFlg; the nScroll argument is not read.
        /// </summary>
        private void ControlMove_ControlDisp(eScrollInner nScroll)
        {
            if (bDev3) { strDev3.Append("ControlMove_ControlDisp,"); }

            Rectangle rect;
            int nTrapCode = 0;
            string strDbg = "";

            try
            {
                if (!m_bControlDispOneFlg) { return; }

                // All five editors are disabled and hidden first, so only what SetControlFull
                // re-enables is shown afterwards.
                CtrlTextBox.Enabled = false;
                CtrlNumber.Enabled = false;
                CtrlDate.Enabled = false;
                CtrlCheckBox.Enabled = false;
                CtrlComboBox.Enabled = false;

                CtrlTextBox.Visible = false;
                CtrlNumber.Visible = false;
                CtrlDate.Visible = false;
                CtrlCheckBox.Visible = false;
                CtrlComboBox.Visible = false;

                nTrapCode = 100;

                // Outside edit mode, or when the control is disabled, the editors stay hidden and
                // the one-shot flag is cleared.
                if ((m_eSelectMode != eSelectMode.Edit) || (this.Enabled == false))
                {
                    m_bControlDispOneFlg = false;
                    return;
                }

                if (bDev) { Console.WriteLine("ControlMove_ControlDisp"); }
                nTrapCode = 101;

                nTrapCode = 102;
                // Called with row first, then column.
                fuc_GetPosXY_to_CellRect(m_nEditPosY, m_nEditPosX, out rect);

                // XY位置からコントロール表示位置へ変更
                nTrapCode = 103;
                // Insets the cell by the line width and margins. Example: cell X 100, width 80,
                // line width 1, left margin 2, right margin 3 gives X 103 and width 80 - 6 = 74.
                rect.X = rect.X + m_cGridData.nLineWidth + m_cGridData.lstMarginLeft[m_nEditPosX];
                rect.Y = rect.Y + m_cGridData.nLineWidth + m_cGridData.pdMargin.Top;
                rect.Width = rect.Width - (m_cGridData.nLineWidth + m_cGridData.lstMarginLeft[m_nEditPosX] + m_cGridData.lstMarginRight[m_nEditPosX]);
                rect.Height = rect.Height - (m_cGridData.nLineWidth + m_cGridData.pdMargin.Top + m_cGridData.pdMargin.Bottom);


                // CtrlTextBox高さ調整
                switch (m_cGridData.pdMargin.Bottom)
                {
                    // A bottom margin of 0 to -3 takes away one pixel more than its magnitude,
                    // from 1 up to 4. Other values get no extra change.
                    case 0:
                        rect.Height -= 1;
                        break;
                    case -1:
                        rect.Height -= 2;
                        break;
                    case -2:
                        rect.Height -= 3;
                        break;
                    case -3:
                        rect.Height -= 4;
                        break;
                }


                nTrapCode = 104;
                // The editor gets the computed rectangle and the cell at
                // lstGyo[row].lstCell[column].
                SetControlFull(rect, m_cGridData.lstGyo[m_nEditPosY].lstCell[m_nEditPosX]);

                // Cleared only on success; after an exception the flag stays set, so the next call
                // tries again.
                m_bControlDispOneFlg = false;

            }
            catch (Exception err)
            {
                bool bErr = true;

                // エラー回数UP
                bErr = false;
                // Exceptions are logged with the trap code and not rethrown.
                ErrLog("コントロール表示ERR(ControlMove_ControlDisp) [ " + nTrapCode.ToString() + " ]" + err.Message);
            }
        }
    }
}
