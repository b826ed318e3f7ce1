/*
 * Moves one shared set of editing controls over the grid's current edit cell, loads them from that
 * cell's settings and value, and copies their values back into the grid data. The controls are a
 * text box, a number box, a date box, a check box and a combo box. SetControlFull positions and
 * configures the control that matches a cell's data style. SetControlDataOnly refreshes only the
 * value of the control already shown, and GetControlData writes a control's value back and records
 * which cell changed. KeyDown_Sub commits the edit through GetControlData, recalculates cells that
 * have a calculation id, and redraws. MouseWheel_Sub picks a target row and hands it to
 * GridScroll. All of these share m_eSelectMode, the edit position m_nEditPosX/m_nEditPosY, the
 * cached combo list pattern m_nComboPattern and the drawing surfaces m_GraphicsFull and
 * m_BitmapMake.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorvoZa.Control
{
    // コントロール(FcGridDesign)
    public partial class FcGrid
    {
        // セルよりも大きいコントロールを表示し編集
        private void SetControlFull(Rectangle rectCell, FcGridData.FcGridCell cCell)
        {
            // Places the editing control for cCell's data style at rectCell and loads it from the
            // cell. Column margins are read at m_nEditPosX, so they belong to cCell only when the
            // caller has already made it the edit cell. Any exception is logged with nFuncId and
            // the method returns, leaving the controls in whatever state they had reached.
            if (bDev) Console.WriteLine("SetControlFull");
            if (bDev3) strDev3.Append("SetControlFull,");

            Point pntWork = new Point(rectCell.X, rectCell.Y);
            Size sizeWork = new Size(rectCell.Width, rectCell.Height);
            decimal decData;
            long lngData;

            Point ChkBoxPoint = new Point(0, 0);

            // Step marker written into the error log. The Static and ComboBox list reloads both
            // set it to 614, so that value alone does not tell which branch failed.
            int nFuncId = 0;

            try
            {
                // 行結合による調整
                if ((cCell.eDataStyle == FcGrid.eDataStyle.Number ||
                    cCell.eDataStyle == FcGrid.eDataStyle.Date ||
                    cCell.eDataStyle == FcGrid.eDataStyle.CheckBox ||
                    (cCell.eDataStyle == FcGrid.eDataStyle.ComboBox && cCell.nComboPattern == 0) ||
                    (cCell.eDataStyle == FcGrid.eDataStyle.Text && !cCell.bTextMultiline)) && 
                    cCell.nJointGroupNo > 0 &&
                    rectCell.Height + 1 > m_nCellSoloY)
                {
                    // A single-line control in a joined row is kept at single-row height
                    // m_nCellSoloY and centred vertically, plus 2 pixels. Example: a 41-pixel
                    // joined cell with m_nCellSoloY 20 gives nHei (41 - 20) / 2 = 10, so Y moves
                    // down 12 and Height becomes 20. The test Height + 1 > m_nCellSoloY already
                    // holds when Height equals m_nCellSoloY; then nHei is 0 and only the 2-pixel
                    // shift applies.
                    int nHei = (rectCell.Height - m_nCellSoloY) / 2;
                    pntWork.Y += nHei + 2;
                    sizeWork.Height = m_nCellSoloY;
                }

                // コンボボックス描画固定行結合による調整
                if (cCell.eDataStyle == FcGrid.eDataStyle.ComboBox && 
                    cCell.nComboPattern > 0 && 
                    cCell.nJointGroupNo > 0 &&
                    rectCell.Height + 1 > m_nCellSoloY)
                {
                    // Applies the centring for combo cells with a fixed list pattern; the first
                    // block leaves such combo cells to this one, so the offset is added once.
                    int nHei = (rectCell.Height - m_nCellSoloY) / 2;
                    pntWork.Y += nHei + 2;
                    sizeWork.Height = m_nCellSoloY;
                }

                // The layout adjustments above change only locals. Returning here, outside Edit
                // mode or while the grid is disabled, therefore leaves every editing control as it
                // was.
                if (m_eSelectMode != eSelectMode.Edit) return; // 編集モード移行前は下処理はしない
                if (!this.Enabled) return;     // コントロールが表示されていない場合は下処理はしない

                int nCount;
                // Styles with no case here, such as CheckBoxDisable, pass through the switch
                // without touching any control.
                switch (cCell.eDataStyle)
                {
                    case eDataStyle.Static:

                        // A Static cell without a list pattern gets no editing control. The edit
                        // cell is redrawn into the full-grid bitmap as a static cell, and then
                        // GraphicsDisp_FormDrawImage is called.
                        if (cCell.nComboPattern == 0)
                        {
                            nFuncId = 101;
                            ControlMove_BitmapDisp(true, true, false);
                            GraphicsDisp_FormDrawImage();
                        }
                        else
                        {
                            nFuncId = 110;
                            // Focus is first parked on the text box, shrunk to 1x1 at (1, 1), so
                            // that whatever control held focus loses it before the combo box is
                            // set up. The text box is hidden again once the combo box is
                            // configured. While m_bGridDispFlg is set, this focus move and every
                            // later Focus call in this method are skipped.
                            CtrlTextBox.Location = new Point(1, 1);
                            CtrlTextBox.Size = new Size(1, 1);
                            CtrlTextBox.Enabled = true;
                            CtrlTextBox.Visible = true;
                            if (!m_bGridDispFlg) CtrlTextBox.Focus();

                            // The combo box also covers the cell's padding. It moves left by the
                            // column's left margin and up by one pixel plus the top padding, and
                            // it widens by both side margins. Example: X 100, width 50, left
                            // margin 3 and right margin 2 give X 97 and width 55.
                            pntWork.X -= m_cGridData.lstMarginLeft[m_nEditPosX];
                            pntWork.Y -= 1; //基準枠分ずらす
                            sizeWork.Width += m_cGridData.lstMarginLeft[m_nEditPosX] + m_cGridData.lstMarginRight[m_nEditPosX];
                            pntWork.Y -= m_cGridData.pdMargin.Top;
                            CtrlComboBox.Location = pntWork;
                            CtrlComboBox.Size = sizeWork;
                            nFuncId = 111;
                            // The item list is rebuilt only when the cell's pattern differs from
                            // the cached m_nComboPattern. Patterns are 1-based, so pattern n reads
                            // lstListItem[n - 1], and null strings in that list are not added as
                            // items.
                            if (cCell.nComboPattern != m_nComboPattern && cCell.nComboPattern > 0)
                            {
                                m_nComboPattern = cCell.nComboPattern;
                                CtrlComboBox.Items.Clear();
                                nFuncId = 614;
                                for (nCount = 0; nCount < m_cGridData.lstListItem[m_nComboPattern - 1].lstStrData.Count; nCount++)
                                {
                                    if (m_cGridData.lstListItem[m_nComboPattern - 1].lstStrData[nCount] != null)
                                    {
                                        CtrlComboBox.Items.Add(m_cGridData.lstListItem[m_nComboPattern - 1].lstStrData[nCount]);
                                    }
                                }
                            }
                            nFuncId = 121;
                            // An index of -1 clears the selection; values below -1 or past the
                            // last item leave the current selection in place. m_bComboSelectFlg is
                            // true only while SelectedIndex is being assigned, so it is set during
                            // any SelectedIndexChanged that this assignment raises.
                            if (cCell.nCellSelectIndex >= -1 && cCell.nCellSelectIndex < CtrlComboBox.Items.Count)
                            {
                                m_bComboSelectFlg = true;
                                CtrlComboBox.SelectedIndex = cCell.nCellSelectIndex;
                                m_bComboSelectFlg = false;
                            }
                            // A Static cell with a pattern ends with the combo box visible but
                            // disabled, so its choice is displayed and cannot be changed.
                            CtrlTextBox.Enabled = false;
                            CtrlTextBox.Visible = false;
                            CtrlComboBox.Enabled = false;
                            CtrlComboBox.Visible = true;
                        }

                        break;

                    case eDataStyle.Text:

                        nFuncId = 201;

                        // The Text branch parks focus on the number box instead, because the text
                        // box is the control being set up.
                        CtrlNumber.Location = new Point(1, 1);
                        CtrlNumber.Size = new Size(1, 1);
                        CtrlNumber.Enabled = true;
                        CtrlNumber.Visible = true;
                        if (!m_bGridDispFlg) CtrlNumber.Focus();

                        CtrlTextBox.Location = pntWork;
                        CtrlTextBox.Size = sizeWork;
                        CtrlTextBox.Font = m_cGridData.lstFont[cCell.nFontCode];
                        CtrlTextBox.Text = cCell.strCellData;
                        CtrlTextBox.ImeMode = cCell.eImeMode;

                        // Only one limit comes from nMaxLength. With bByteLength it becomes
                        // MaxByteLength and MaxLength is set to 0; otherwise it becomes MaxLength
                        // and MaxByteLength is set to 65535. A nMaxLength of 0 or less sets the
                        // chosen limit to 65535 bytes or 0 characters.
                        if (cCell.bByteLength)
                        {
                            if (cCell.nMaxLength > 0) CtrlTextBox.MaxByteLength = cCell.nMaxLength;
                            else CtrlTextBox.MaxByteLength = 65535;
                            CtrlTextBox.MaxLength = 0;
                        }
                        else
                        {
                            if (cCell.nMaxLength > 0) CtrlTextBox.MaxLength = cCell.nMaxLength;
                            else CtrlTextBox.MaxLength = 0;
                            CtrlTextBox.MaxByteLength = 65535;
                        }

                        // The caret starts at the beginning of the text. The whole text is
                        // selected only when bRevers is set, and only after the box is visible.
                        CtrlTextBox.Select(0, 0);
                        CtrlTextBox.Multiline = cCell.bTextMultiline;
                        CtrlTextBox.ReadOnly = cCell.bTextReadonly;
                        CtrlTextBox.BackColor = cCell.clCellBackColor;
                        CtrlTextBox.TextAlign = cCell.eTextAlignInp;

                        // The 1x1 number box that held focus is hidden before the text box is
                        // shown and given focus.
                        CtrlNumber.Enabled = false;
                        CtrlNumber.Visible = false;
                        CtrlTextBox.Enabled = true;
                        CtrlTextBox.Visible = true;

                        // With the whole text selected, the first character typed replaces the old
                        // value.
                        if (cCell.bRevers) CtrlTextBox.SelectAll();
                        if (!m_bGridDispFlg) CtrlTextBox.Focus();
                        break;

                    case eDataStyle.Number:

                        nFuncId = 301;

                        CtrlTextBox.Location = new Point(1, 1);
                        CtrlTextBox.Size = new Size(1, 1);
                        CtrlTextBox.Enabled = true;
                        CtrlTextBox.Visible = true;
                        if (!m_bGridDispFlg) CtrlTextBox.Focus();

                        CtrlNumber.Location = pntWork;
                        CtrlNumber.Size = sizeWork;
                        CtrlNumber.Font = m_cGridData.lstFont[cCell.nFontCode];
                        // Enter-move and the calculator button are turned off on the number box;
                        // the remaining display options are copied from the cell.
                        CtrlNumber.FC_EnterMove = false;
                        CtrlNumber.FC_CalcBtn = false;
                        CtrlNumber.FC_Revers = cCell.bRevers;
                        CtrlNumber.FC_NullInfoDisp = cCell.bNullInfoDispFlg;
                        CtrlNumber.FC_NullInfoText = cCell.strNullInfo;
                        CtrlNumber.FC_ZeroDisp = cCell.bZeroDispFlg;
                        CtrlNumber.FC_MoneyDisp = cCell.eMoneyDispFlg;
                        CtrlNumber.FC_MinusColor = cCell.eMinusColor;
                        CtrlNumber.FC_MinusSymbol = cCell.eMinusSymbol;
                        CtrlNumber.FC_NumericFormat = cCell.strCustomFormat;
                        // A cell value that does not parse as a decimal, including an empty one,
                        // leaves decData at 0, and that 0 is the value the box receives.
                        decimal.TryParse(cCell.strCellData, out decData);
                        CtrlNumber.ImeMode = ImeMode.Off;
                        CtrlNumber.ValueNumber = decData;
                        CtrlNumber.ReadOnly = cCell.bTextReadonly;
                        CtrlNumber.BackColor = cCell.clCellBackColor;

                        CtrlTextBox.Enabled = false;
                        CtrlTextBox.Visible = false;
                        CtrlNumber.Enabled = true;
                        CtrlNumber.Visible = true;
                        if (!m_bGridDispFlg) CtrlNumber.Focus();
                        break;

                    case eDataStyle.Date:

                        nFuncId = 401;

                        CtrlTextBox.Location = new Point(1, 1);
                        CtrlTextBox.Size = new Size(1, 1);
                        CtrlTextBox.Enabled = true;
                        CtrlTextBox.Visible = true;
                        if (!m_bGridDispFlg) CtrlTextBox.Focus();

                        CtrlDate.Location = pntWork;
                        CtrlDate.Size = sizeWork;
                        CtrlDate.Font = m_cGridData.lstFont[cCell.nFontCode];
                        // The calendar button, Enter move, shift-key changes and up/down keys are
                        // turned off so arrow and Enter keys reach the grid. Space opens the calendar
                        // (on today's date when the cell is empty).
                        CtrlDate.FC_CalendarBtn = false;
                        CtrlDate.FC_EnterMove = false;
                        CtrlDate.FC_DefaultDate = cCell.bDefaultDate;
                        CtrlDate.FC_ShiftKeyDateControl = 0;
                        CtrlDate.FC_ShiftKeyTimeControl = 0;
                        CtrlDate.FC_SpaceKeyDateControl = FcDate.eKeyDateControl.DrpoDownCalendar;
                        CtrlDate.FC_SpaceKeyTimeControl = 0;
                        CtrlDate.FC_UpDownEnable = false;
                        CtrlDate.FC_NengoSelect = cCell.eNengoSelect;
                        CtrlDate.FC_TimeZoneSelect = cCell.eTimeZoneSelect;
                        CtrlDate.FC_DateFormat = cCell.eDateFromat;
                        // FC_DateFormatCustom is assigned only for the Custom_Model format. For
                        // any other format, the control keeps the custom format it already had.
                        if (cCell.eDateFromat == FcDate.eDateFromat.Custom_Model)
                        {
                            CtrlDate.FC_DateFormatCustom = cCell.strCustomFormat;
                        }
                        // The cell holds the date as a number parsed with long.TryParse, so an
                        // empty or unparsable value gives 0.
                        long.TryParse(cCell.strCellData, out lngData);
                        CtrlDate.ValueNumberDateTime = lngData;
                        CtrlDate.ImeMode = ImeMode.Off;
                        CtrlDate.ReadOnly = cCell.bTextReadonly;
                        CtrlDate.BackColor = cCell.clCellBackColor;

                        CtrlTextBox.Enabled = false;
                        CtrlTextBox.Visible = false;
                        CtrlDate.Enabled = true;
                        CtrlDate.Visible = true;
                        if (!m_bGridDispFlg) CtrlDate.Focus();

                        break;

                    case eDataStyle.CheckBox:

                        nFuncId = 501;

                        CtrlTextBox.Location = new Point(1, 1);
                        CtrlTextBox.Size = new Size(1, 1);
                        CtrlTextBox.Enabled = true;
                        CtrlTextBox.Visible = true;
                        if (!m_bGridDispFlg) CtrlTextBox.Focus();

                        // The cell is first redrawn as a static bitmap so that its background is
                        // painted beneath the check box placed over it.
                        ControlMove_BitmapDisp(true, true, false);
                        GraphicsDisp_FormDrawImage();

                        // m_sizeCellPlus.Width is the line width plus both side margins. Its
                        // Height is not set here and keeps whatever value it already had.
                        m_sizeCellPlus.Width = m_cGridData.nLineWidth + m_cGridData.lstMarginLeft[m_nEditPosX] + m_cGridData.lstMarginRight[m_nEditPosX];
                        // The position is measured from the outer cell: step back over the line
                        // and left margin, then add half of (outer width - 13), plus 1. Example:
                        // pntWork.X 100, line width 1, margins 3 and 2, width 50 give
                        // m_sizeCellPlus.Width 6 and X = 100 - 1 - 3 + (50 + 6 - 13) / 2 + 1 = 96
                        // + 21 + 1 = 118. Y is computed the same way from the top padding and
                        // m_sizeCellPlus.Height, but without the extra 1.
                        ChkBoxPoint.X = pntWork.X - m_cGridData.nLineWidth - m_cGridData.lstMarginLeft[m_nEditPosX] + (sizeWork.Width + m_sizeCellPlus.Width - 13) / 2 + 1;
                        ChkBoxPoint.Y = pntWork.Y - m_cGridData.nLineWidth - m_cGridData.pdMargin.Top + (sizeWork.Height + m_sizeCellPlus.Height - 13) / 2;
                        CtrlCheckBox.Location = ChkBoxPoint;
                        CtrlCheckBox.BackColor = cCell.clCellBackColor;
                        // Only the exact lowercase string "true" checks the box; "True", an empty
                        // string or any other value leaves it unchecked.
                        if (cCell.strCellData == "true") CtrlCheckBox.Checked = true;
                        else CtrlCheckBox.Checked = false;

                        CtrlTextBox.Enabled = false;
                        CtrlTextBox.Visible = false;
                        CtrlCheckBox.Enabled = true;
                        CtrlCheckBox.Visible = true;
                        if (!m_bGridDispFlg) CtrlCheckBox.Focus();
                        break;

                    case eDataStyle.ComboBox:

                        nFuncId = 601;

                        CtrlTextBox.Location = new Point(1, 1);
                        CtrlTextBox.Size = new Size(1, 1);
                        CtrlTextBox.Enabled = true;
                        CtrlTextBox.Visible = true;
                        if (!m_bGridDispFlg) CtrlTextBox.Focus();

                        // The editable combo box uses the same padding-covering layout as the
                        // Static list case.
                        pntWork.X -= m_cGridData.lstMarginLeft[m_nEditPosX];
                        pntWork.Y -= 1; //基準枠分ずらす
                        sizeWork.Width += m_cGridData.lstMarginLeft[m_nEditPosX] + m_cGridData.lstMarginRight[m_nEditPosX];
                        pntWork.Y -= m_cGridData.pdMargin.Top;
                        CtrlComboBox.Location = pntWork;
                        CtrlComboBox.Size = sizeWork;
                        nFuncId = 611;
                        // This is the same cached reload as in the Static case, so moving between
                        // cells that share a pattern keeps the existing items.
                        if (cCell.nComboPattern != m_nComboPattern && cCell.nComboPattern > 0)
                        {
                            m_nComboPattern = cCell.nComboPattern;
                            CtrlComboBox.Items.Clear();
                            nFuncId = 614;
                            for (nCount = 0; nCount < m_cGridData.lstListItem[m_nComboPattern - 1].lstStrData.Count; nCount++)
                            {
                                if (m_cGridData.lstListItem[m_nComboPattern - 1].lstStrData[nCount] != null)
                                {
                                    CtrlComboBox.Items.Add(m_cGridData.lstListItem[m_nComboPattern - 1].lstStrData[nCount]);
                                }
                            }
                        }
                        nFuncId = 621;
                        // The index range check matches the Static case. Here, though, the combo
                        // box is then enabled and focused so the user can pick an item.
                        if (cCell.nCellSelectIndex >= -1 && cCell.nCellSelectIndex < CtrlComboBox.Items.Count)
                        {
                            m_bComboSelectFlg = true;
                            CtrlComboBox.SelectedIndex = cCell.nCellSelectIndex;
                            m_bComboSelectFlg = false;
                        }
                        CtrlTextBox.Enabled = false;
                        CtrlTextBox.Visible = false;
                        CtrlComboBox.Enabled = true;
                        CtrlComboBox.Visible = true;
                        if (!m_bGridDispFlg) CtrlComboBox.Focus();

                        break;
                }
            }
            catch (Exception e)
            {
                // ログファイル出力
                ErrLog("コントロール設定ERR(SetControlFull) [ " + nFuncId.ToString() + " ]" + e.Message);
                return;
            }
        }

        // 表示中のコントロールにデータのみ設定
        private void SetControlDataOnly(int nX, int nY, string strData)
        {
            // Updates only the value of the control already shown for cell (nX, nY), leaving its
            // position, size and formatting untouched. It therefore relies on SetControlFull
            // having set up that control for a cell of the same style. The cell is read as
            // lstGyo[nY].lstCell[nX], row first.
            if (bDev) Console.WriteLine("SetControlDataOnly");
            if (bDev3) strDev3.Append("SetControlDataOnly,");

            try
            {
                decimal decData;
                int nInt;
                long lngData;

                FcGridData.FcGridCell cCell = m_cGridData.lstGyo[nY].lstCell[nX];

                if (m_eSelectMode != eSelectMode.Edit) return; // 編集モード移行前は下処理はしない

                int nCount;
                switch (cCell.eDataStyle)
                {
                    case eDataStyle.Static:
                        // プルダウンコンボボックスのみ
                        if (cCell.nComboPattern > 0)
                        {
                            // The list is rebuilt here as well when the pattern changed, so that
                            // the index below refers to this cell's items.
                            if (cCell.nComboPattern != m_nComboPattern && cCell.nComboPattern > 0)
                            {
                                m_nComboPattern = cCell.nComboPattern;
                                CtrlComboBox.Items.Clear();
                                for (nCount = 0; nCount < m_cGridData.lstListItem[m_nComboPattern - 1].lstStrData.Count; nCount++)
                                {
                                    if (m_cGridData.lstListItem[m_nComboPattern - 1].lstStrData[nCount] != null)
                                    {
                                        CtrlComboBox.Items.Add(m_cGridData.lstListItem[m_nComboPattern - 1].lstStrData[nCount]);
                                    }
                                }
                            }
                            // strData holds the item index as text. A failed parse gives 0 and so
                            // selects the first item. Unlike SetControlFull, this check rejects
                            // -1, so "-1" leaves the current selection in place.
                            int.TryParse(strData, out nInt);
                            if (nInt >= 0 && nInt < CtrlComboBox.Items.Count)
                            {
                                m_bComboSelectFlg = true;
                                CtrlComboBox.SelectedIndex = nInt;
                                m_bComboSelectFlg = false;
                            }
                        }
                        break;

                    case eDataStyle.Text:
                        CtrlTextBox.Text = strData;
                        break;

                    case eDataStyle.Number:
                        // Unparsable text becomes 0 through TryParse, as in SetControlFull.
                        decimal.TryParse(strData, out decData);
                        CtrlNumber.ValueNumber = decData;
                        break;

                    case eDataStyle.Date:
                        // Unparsable or empty text gives a date value of 0.
                        long.TryParse(strData, out lngData);
                        CtrlDate.ValueNumberDateTime = lngData;
                        break;

                    case eDataStyle.CheckBox:
                        // Only the exact string "true" checks the box.
                        if (strData == "true") CtrlCheckBox.Checked = true;
                        else CtrlCheckBox.Checked = false;
                        break;

                    case eDataStyle.ComboBox:
                        if (cCell.nComboPattern != m_nComboPattern && cCell.nComboPattern > 0)
                        {
                            m_nComboPattern = cCell.nComboPattern;
                            CtrlComboBox.Items.Clear();
                            for (nCount = 0; nCount < m_cGridData.lstListItem[m_nComboPattern - 1].lstStrData.Count; nCount++)
                            {
                                if (m_cGridData.lstListItem[m_nComboPattern - 1].lstStrData[nCount] != null)
                                {
                                    CtrlComboBox.Items.Add(m_cGridData.lstListItem[m_nComboPattern - 1].lstStrData[nCount]);
                                }
                            }
                        }
                        int.TryParse(strData, out nInt);
                        if (nInt >= 0 && nInt < CtrlComboBox.Items.Count)
                        {
                            m_bComboSelectFlg = true;
                            CtrlComboBox.SelectedIndex = nInt;
                            m_bComboSelectFlg = false;
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                // ログファイル出力
                ErrLog("コントロール設定ERR(SetControlDataOnly) [  ]" + e.Message);
                return;
            }
        }

        // ビットマップ作成（静的セル）
        private void ControlMove_BitmapDisp(bool bStatic, bool bValidate, bool bClr)
        {
            // Redraws the edit cell (m_nEditPosX, m_nEditPosY) onto m_GraphicsFull. It renders the
            // cell into m_BitmapMake at the bitmap's origin and copies that area to the cell's
            // grid position. bStatic and bValidate are passed only to BitmapCreate_Cell; when bClr
            // is true, BitmapCreate_Cell_Clr is used instead and those two flags have no effect.
            if (bDev) Console.WriteLine("ControlMove_BitmapDisp");
            if (bDev3) strDev3.Append("ControlMove_BitmapDisp,");

            Rectangle RectCell_Disp;
            Point pntPos;

            try
            {
                pntPos = new Point();
                // Every lstJoinBmpFlg entry is reset to false before the cell is drawn, so flags
                // from an earlier drawing do not carry into this one.
                for (int i = 0; i < m_cGridData.lstJoinBmpFlg.Count; i++) m_cGridData.lstJoinBmpFlg[i] = false;

                fuc_GetPosXY_to_CellRect(m_nEditPosY, m_nEditPosX, out RectCell_Disp);

                pntPos.X = RectCell_Disp.X;
                pntPos.Y = RectCell_Disp.Y;

                // The rectangle keeps its size but moves to (0, 0), because the cell is drawn at
                // the top-left of m_BitmapMake. pntPos keeps the position where the cell goes on
                // the grid.
                RectCell_Disp.X = 0;
                RectCell_Disp.Y = 0;

                if (!bClr)
                {
                    // ビットマップ作成
                    BitmapCreate_Cell(RectCell_Disp, m_cGridData.lstGyo[m_nEditPosY].lstCell[m_nEditPosX], 
                                      m_nEditPosY, m_nEditPosX, m_cGridData.lstGyo[m_nEditPosY].bSelect, bStatic, bValidate);

                    m_GraphicsFull.DrawImage(m_BitmapMake, pntPos.X, pntPos.Y, RectCell_Disp, GraphicsUnit.Pixel);
                }
                else
                {
                    BitmapCreate_Cell_Clr(RectCell_Disp, m_cGridData.lstGyo[m_nEditPosY].lstCell[m_nEditPosX]);
                    // The cleared cell is copied 2 pixels smaller and 1 pixel further in, so a
                    // 1-pixel strip on every side of the cell is not overwritten. Example: a 50x20
                    // cell at (100, 40) copies a 48x18 area to (101, 41).
                    RectCell_Disp.Height -= 2;
                    RectCell_Disp.Width -= 2;
                    m_GraphicsFull.DrawImage(m_BitmapMake, pntPos.X + 1, pntPos.Y + 1, RectCell_Disp, GraphicsUnit.Pixel);
                }
            }
            catch (Exception e)
            {
                // ログファイル出力
                ErrLog("スクロール元ビットマップ表示ERR(ControlMove_BitmapDisp) [  ]" + e.Message);
                return;
            }
        }

        #region <コントロールデータ読込>
        // コントロールのデータを取得
        private void GetControlData(int X, int Y)
        {
            // Copies the value of the editing control for cell (X, Y) back into m_cGridData,
            // updating the stored data, the display text where one is set, and the numeric
            // decCellData. It does nothing while m_bRunningFlg is set, outside Edit mode, or while
            // the grid is disabled. The control read depends on the cell's data style, so it must
            // be the control SetControlFull set up for that cell.
            try
            {
                if (m_bRunningFlg) return;
                if (m_eSelectMode != eSelectMode.Edit) return;     // Edit モードでなければ下処理はしない
                if (!this.Enabled) return;     // コントロールが表示されていない場合は下処理はしない

                if (bDev) Console.WriteLine("GetControlData");
                bool bChk = false;
                decimal decNumData = 0;

                switch (m_cGridData.getDataStyle(X, Y))
                {
                    case eDataStyle.Static:
                        // A Static cell is written back only when it has a list pattern. Its
                        // decCellData is then parsed from strCellData as it stands after
                        // setSelectIndexData, and is 0 when that text is not a number.
                        if (m_cGridData.lstGyo[Y].lstCell[X].nComboPattern > 0)
                        {
                            bChk = m_cGridData.setSelectIndexData(X, Y, CtrlComboBox.SelectedIndex);
                            decimal.TryParse(m_cGridData.lstGyo[Y].lstCell[X].strCellData, out decNumData);
                            m_cGridData.lstGyo[Y].lstCell[X].decCellData = decNumData;
                        }
                        break;

                    case eDataStyle.Text:

                        bChk = m_cGridData.setData(X, Y, CtrlTextBox.Text);
                        m_cGridData.setDispData(X, Y, CtrlTextBox.Text);
                        // Text cells store their text as both data and display text, and their
                        // decCellData is always 0.
                        m_cGridData.lstGyo[Y].lstCell[X].decCellData = 0;
                        break;

                    case eDataStyle.Number:
                        // The number is stored as the text of ValueNumber. The cell and the value
                        // are also passed to fuc_NumberSampleText, and decCellData receives the
                        // value itself.
                        bChk = m_cGridData.setData(X, Y, CtrlNumber.ValueNumber.ToString());
                        fuc_NumberSampleText(m_cGridData.getCell(X, Y), CtrlNumber.ValueNumber);
                        m_cGridData.lstGyo[Y].lstCell[X].decCellData = CtrlNumber.ValueNumber;
                        break;

                    case eDataStyle.Date:

                        // The date's numeric value is stored both as data and as decCellData. The
                        // display text is the control's formatted Text only when the value is
                        // above 0, so an empty date (0) displays as an empty string.
                        decNumData = CtrlDate.ValueNumberDateTime;
                        bChk = m_cGridData.setData(X, Y, decNumData.ToString());
                        if (CtrlDate.ValueNumberDateTime > 0) m_cGridData.setDispData(X, Y, CtrlDate.Text);
                        else m_cGridData.setDispData(X, Y, "");
                        m_cGridData.lstGyo[Y].lstCell[X].decCellData = decNumData;

                        break;

                    case eDataStyle.CheckBox:

                        // A checked box is stored as "true" with decCellData 1, and an unchecked
                        // one as an empty string with 0. The loaders check the box only for
                        // "true", so a stored value reloads to the same state.
                        if (CtrlCheckBox.Checked)
                        {
                            bChk = m_cGridData.setData(X, Y, "true");
                            m_cGridData.setDispData(X, Y, "true");
                            m_cGridData.lstGyo[Y].lstCell[X].decCellData = 1;
                        }
                        else
                        {
                            bChk = m_cGridData.setData(X, Y, "");
                            m_cGridData.setDispData(X, Y, "");
                            m_cGridData.lstGyo[Y].lstCell[X].decCellData = 0;
                        }
                        break;

                    case eDataStyle.ComboBox:
                        bChk = m_cGridData.setSelectIndexData(X, Y, CtrlComboBox.SelectedIndex);
                        decimal.TryParse(m_cGridData.lstGyo[Y].lstCell[X].strCellData, out decNumData);
                        m_cGridData.lstGyo[Y].lstCell[X].decCellData = decNumData;
                        break;
                }
                // The changed cell is recorded only when the setter returned true. Styles without
                // a case above, such as CheckBoxDisable, leave bChk false and record nothing.
                if (bChk)
                {
                    m_nDataChangeY = Y;
                    m_nDataChangeX = X;
                }
            }
            catch (Exception)
            {
                // On any exception, only m_nDataChangeY is set, to 1; m_nDataChangeX keeps its
                // previous value.
                m_nDataChangeY = 1;
            }
        }
        #endregion </コントロールデータ読込>

        #region <キー入力替え入力>
        // キー入力によるスクロール
        private bool KeyDown_Sub(eScrollInner eScroll, bool bKeyDown)
        {
            // Handles an arrow or Enter key request: it may cancel the move while the caret can
            // still travel inside the edit control; otherwise it commits the edited value,
            // recalculates and redraws. It returns false when m_bDispFlg is false, when the caret
            // can still move, or for Enter in a multiline cell. Every other path returns true,
            // including after a caught exception.
            if (bDev) Console.WriteLine("KeyDown_Sub");
            if (bDev) Console.WriteLine("KeyDown_Sub");

            try
            {
                // 描画中は下処理はしない
                if (!m_bDispFlg) return false;
                // Any call that arrives while m_bKeySkipFlg is set returns true at once; this call
                // sets the flag before doing any work.
                if (m_bKeySkipFlg) return true;
                m_bKeySkipFlg = true;
                m_eScrollInner_Input = eScroll;

                #region <キー入力替え下処理>
                if (m_eSelectMode == eSelectMode.Edit)
                {   // 編集モード時
                    eDataStyle eData_Type = m_cGridData.lstGyo[m_nEditPosY].lstCell[m_nEditPosX].eDataStyle;
                    // 左方向、右方向スクロールをキャンセルするか判定
                    if (
                         (eData_Type == eDataStyle.Text ||
                          eData_Type == eDataStyle.Date ||
                          eData_Type == eDataStyle.ComboBox) ||
                         (eData_Type == eDataStyle.Number && m_bNumberLRKeyFlg)
                       )
                    {
                        // Left and Right move the caret inside the control first and scroll to the
                        // next cell only when the caret is already at that edge. Example: text
                        // "abc" with the caret at 3 cancels Left (3 > 0) but lets Right through (3
                        // < 3 is false). For Date and ComboBox cells, nStart and nLength stay 0,
                        // so Left and Right are never cancelled.
                        if ((m_eScrollInner_Input == eScrollInner.Left || m_eScrollInner_Input == eScrollInner.Right) && bKeyDown)
                        {
                            int nStart = 0;
                            int nLength = 0;
                            if (eData_Type == eDataStyle.Text)
                            {
                                nStart = CtrlTextBox.SelectionStart;
                                nLength = CtrlTextBox.Text.Length;
                            }
                            if (eData_Type == eDataStyle.Number && m_bNumberLRKeyFlg)
                            {
                                nStart = CtrlNumber.SelectionStart;
                                nLength = CtrlNumber.Text.Length;
                                // When the whole number is selected, both values become 0, so
                                // either direction scrolls out of the cell.
                                if (CtrlNumber.SelectionLength == CtrlNumber.Text.Length)
                                {
                                    nStart = 0;
                                    nLength = 0;
                                }
                                // A caret just after a leading minus sign counts as the start, so
                                // pressing Left at position 1 of "-12" scrolls instead of moving
                                // the caret.
                                if (CtrlNumber.SelectionStart == 1 && CtrlNumber.Text.Substring(0, 1) == "-") nStart = 0; // 12/06/12
                            }

                            // カーソル位置を判定し、スクロール動作をキャンセル
                            if (m_eScrollInner_Input == eScrollInner.Left)
                            {
                                if (nStart > 0)
                                {
                                    m_eScrollInner_Input = eScrollInner.None;
                                    return false;
                                }
                            }
                            if (m_eScrollInner_Input == eScrollInner.Right)
                            {
                                if (nStart < nLength)
                                {
                                    m_eScrollInner_Input = eScrollInner.None;
                                    return false;
                                }
                            }
                        }
                    }
                    // Enter移動設定判定
                    if (eScroll == eScrollInner.Enter)
                    {
                        // In a multiline cell, Enter returns false without scrolling. Otherwise
                        // the cell's own Enter-move settings are copied into the grid-level fields
                        // used for the move.
                        if (m_cGridData.lstGyo[m_nEditPosY].lstCell[m_nEditPosX].bTextMultiline) return false;
                        m_eEnterScroll = m_cGridData.lstGyo[m_nEditPosY].lstCell[m_nEditPosX].eEnterScroll;
                        m_nEnterScrollX = m_cGridData.lstGyo[m_nEditPosY].lstCell[m_nEditPosX].nEnterScrollX;
                        m_nEnterScrollY = m_cGridData.lstGyo[m_nEditPosY].lstCell[m_nEditPosX].nEnterScrollY;
                    }
                }
                else
                {
                    // 横スクロールバー無効時は左右移動しない
                    if ((m_eScrollInner_Input == eScrollInner.Left || m_eScrollInner_Input == eScrollInner.Right) && bKeyDown && !hScrollBar.Enabled)
                    {
                        // Outside Edit mode, Left and Right are ignored when the horizontal scroll
                        // bar is disabled, and Enter is always ignored. Both cases return true
                        // with no redraw.
                        m_eScrollInner_Input = eScrollInner.None;
                        return true;
                    }
                    // Enter使用禁止
                    if (m_eScrollInner_Input == eScrollInner.Enter)
                    {
                        m_eScrollInner_Input = eScrollInner.None;
                        return true;
                    }
                }
                #endregion </キー入力替え下処理>

                // スクロール無しは下処理は実行しない
                if (m_eScrollInner_Input != eScrollInner.None)
                {
                    if (m_eSelectMode == eSelectMode.Edit)
                    {
                        // The edited value is committed before any calculation so that
                        // GridCalc_CalcDisp sees it. The cell is then redrawn as a non-static
                        // bitmap.
                        GetControlData(m_nEditPosX, m_nEditPosY);

                        // Recalculation runs only for cells with a nonempty strCalcId and a
                        // Number, ComboBox, CheckBox, CheckBoxDisable or Date style; Text cells
                        // never trigger it here.
                        if (m_cGridData.lstGyo[m_nEditPosY].lstCell[m_nEditPosX].strCalcId.Length > 0 &&
                           (m_cGridData.lstGyo[m_nEditPosY].lstCell[m_nEditPosX].eDataStyle == eDataStyle.Number ||
                            m_cGridData.lstGyo[m_nEditPosY].lstCell[m_nEditPosX].eDataStyle == eDataStyle.ComboBox ||
                            m_cGridData.lstGyo[m_nEditPosY].lstCell[m_nEditPosX].eDataStyle == eDataStyle.CheckBox ||
                            m_cGridData.lstGyo[m_nEditPosY].lstCell[m_nEditPosX].eDataStyle == eDataStyle.CheckBoxDisable ||
                            m_cGridData.lstGyo[m_nEditPosY].lstCell[m_nEditPosX].eDataStyle == eDataStyle.Date))
                        {
                            // Setting m_bSumFlg forces the main bitmap to be rebuilt below, even
                            // when GetRect_Main reports no change.
                            m_bSumFlg = true;
                            GridCalc_CalcDisp(m_nEditPosX, m_nEditPosY);
                        }
                        ControlMove_BitmapDisp(false, true, false);
                    }
                    // GetRect_Main() is evaluated first, so it runs on every scroll even when
                    // m_bSumFlg is already true. m_bSumFlg is cleared only after the rebuild.
                    if (GetRect_Main() || m_bSumFlg)
                    {
                        BitmapCreate_Main();
                        m_bSumFlg = false;
                    }
                    GraphicsDisp_Main();
                }
            }
            catch (Exception e)
            {
                // ログファイル出力
                ErrLog("キー入力スクロール処理ERR(KeyDown_Sub) [  ]" + e.Message);
            }
            return true;
        }
        #endregion </キー入力替え入力>

        // 表示範囲内行数・表示改行・マウスホイールページスクロール false でFC標準スクロール量(一行づつスクロール)
        private void MouseWheel_Sub(int nDelta)
        {
            // Turns a wheel delta into a target row, passes it to GridScroll, then calls
            // FcGrid_MouseWheelEvent_Call. Only the sign of nDelta matters: positive moves up and
            // negative moves down. A delta of 0 scrolls nothing but still reaches the event call.
            // The row tested is m_nEditPosY in Edit mode and m_nSelectPosY otherwise, and the
            // column passed is m_nEditPosX or m_rectXY_Disp.X respectively.
            if (bDev) Console.WriteLine("MouseWheel_Sub");

            try
            {
                if (!m_bDispFlg) return;

                int m_nTempPosY;
                if (m_bMouseWheelPageScroll)
                {
                    // m_rectXY_Disp.Y and m_rectXY_Disp.Height are compared with row indexes, so
                    // here they act as the first and last visible rows, and Scrollrows is their
                    // difference. Example: with rows 10 to 30 shown, Scrollrows is 20.
                    int Scrollrows = m_rectXY_Disp.Height - m_rectXY_Disp.Y;
                    if (nDelta > 0) // 上スクロール
                    {
                        if (m_eSelectMode == eSelectMode.Edit)
                        {
                            // Paging up first moves to the top visible row and goes a full page up
                            // only when already there. Example with rows 10 to 30: from row 15 the
                            // target is 10, and from row 10 it is -10, which is raised to 1. The
                            // target is never below 1.
                            if (m_nEditPosY == m_rectXY_Disp.Y)
                            {
                                m_nTempPosY = m_rectXY_Disp.Y - Scrollrows;
                            }
                            else
                            {
                                m_nTempPosY = m_rectXY_Disp.Y;
                            }
                            if (!(m_nTempPosY > 0)) m_nTempPosY = 1;
                            GridScroll(m_nEditPosX, m_nTempPosY);
                        }
                        else
                        {
                            if (m_nSelectPosY == m_rectXY_Disp.Y)
                            {
                                m_nTempPosY = m_rectXY_Disp.Y - Scrollrows;
                            }
                            else
                            {
                                m_nTempPosY = m_rectXY_Disp.Y;
                            }
                            if (!(m_nTempPosY > 0)) m_nTempPosY = 1;
                            GridScroll(m_rectXY_Disp.X, m_nTempPosY);
                        }
                    }
                    if (nDelta < 0) // 下スクロール
                    {
                        if (m_eSelectMode == eSelectMode.Edit)
                        {
                            // Paging down mirrors this at the last visible row. With rows 10 to
                            // 30, the target is 30 from row 20 and 50 from row 30.
                            if (m_nEditPosY == m_rectXY_Disp.Height)
                            {
                                m_nTempPosY = m_rectXY_Disp.Height + Scrollrows;
                            }
                            else
                            {
                                m_nTempPosY = m_rectXY_Disp.Height;
                            }
                            // 下端セルが単独行の場合位置調整
                            if (m_cGridData.getCell(m_nEditPosX, m_nEditPosY).nJointGroupNo > 0)
                            {
                                if (m_nEditPosY + 1 == m_rectXY_Disp.Height)
                                {
                                    m_nTempPosY = m_rectXY_Disp.Height + Scrollrows;
                                }
                                else
                                {
                                    m_nTempPosY = m_rectXY_Disp.Height + 1;
                                }
                            }
                            // The target is capped at nYCount - 1, the last row.
                            if (!(m_nTempPosY < m_cGridData.nYCount)) m_nTempPosY = m_cGridData.nYCount - 1;
                            GridScroll(m_nEditPosX, m_nTempPosY);
                        }
                        else
                        {
                            if (m_nSelectPosY == m_rectXY_Disp.Height)
                            {
                                m_nTempPosY = m_rectXY_Disp.Height + Scrollrows;
                            }
                            else
                            {
                                m_nTempPosY = m_rectXY_Disp.Height;
                            }
                            if (!(m_nTempPosY < m_cGridData.nYCount)) m_nTempPosY = m_cGridData.nYCount - 1;
                            GridScroll(m_rectXY_Disp.X, m_nTempPosY);
                        }
                    }
                }
                else
                {
                    if (nDelta > 0) // 上スクロール
                    {
                        if (m_eSelectMode == eSelectMode.Edit)
                        {
                            // Line mode targets one row above the current row and never goes below
                            // row 1.
                            if (m_nEditPosY == m_rectXY_Disp.Y)
                            {
                                m_nTempPosY = m_rectXY_Disp.Y - 1;
                            }
                            else
                            {
                                m_nTempPosY = m_nEditPosY - 1;
                            }
                            if (!(m_nTempPosY > 0)) m_nTempPosY = 1;
                            GridScroll(m_nEditPosX, m_nTempPosY);
                        }
                        else
                        {
                            if (m_nSelectPosY == m_rectXY_Disp.Y)
                            {
                                m_nTempPosY = m_rectXY_Disp.Y - 1;
                            }
                            else
                            {
                                m_nTempPosY = m_nSelectPosY - 1;
                            }
                            if (!(m_nTempPosY > 0)) m_nTempPosY = 1;
                            GridScroll(m_rectXY_Disp.X, m_nTempPosY);
                        }
                    }
                    if (nDelta < 0) // 下スクロール
                    {
                        if (m_eSelectMode == eSelectMode.Edit)
                        {
                            if (m_nEditPosY == m_rectXY_Disp.Height)
                            {
                                m_nTempPosY = m_rectXY_Disp.Height + 1;
                            }
                            else
                            {
                                m_nTempPosY = m_nEditPosY + 1;
                            }
                            // 下端セルが単独行の場合位置調整
                            if (m_cGridData.getCell(m_nEditPosX, m_nEditPosY).nJointGroupNo > 0)
                            {
                                if (m_nEditPosY + 1 == m_rectXY_Disp.Height)
                                {
                                    m_nTempPosY = m_rectXY_Disp.Height + 2;
                                }
                                else
                                {
                                    m_nTempPosY = m_nEditPosY + 2;
                                }
                            }
                            // The target is capped at the last row, nYCount - 1.
                            if (!(m_nTempPosY < m_cGridData.nYCount)) m_nTempPosY = m_cGridData.nYCount - 1;
                            GridScroll(m_nEditPosX, m_nTempPosY);
                        }
                        else
                        {
                            if (m_nSelectPosY == m_rectXY_Disp.Height)
                            {
                                m_nTempPosY = m_rectXY_Disp.Height + 1;
                            }
                            else
                            {
                                m_nTempPosY = m_nSelectPosY + 1;
                            }
                            if (!(m_nTempPosY < m_cGridData.nYCount)) m_nTempPosY = m_cGridData.nYCount - 1;
                            GridScroll(m_rectXY_Disp.X, m_nTempPosY);
                        }
                    }
                }

                FcGrid_MouseWheelEvent_Call();
            }
            catch (Exception e)
            {
                // ログファイル出力
                ErrLog("マウスホイールスクロール処理ERR(MouseWheel_Sub) [  ]" + e.Message);
            }
        }

    }
}
