/*
 * Handles scrollbar, mouse, wheel, keyboard, focus and tooltip-timer input for the grid control.
 * Each input is turned into changes of the shared edit or select position fields, a redraw through
 * BitmapCreate_Main and GraphicsDisp_Main, and one of the grid's own events. The scroll,
 * mouse-down and key handlers save m_nKeyDownX/Y on entry and restore them just before raising
 * their event, so the event sees the position from before the action as the old one; afterwards
 * they reload the fields from the current edit cell or select row. Column-width dragging is a
 * state cycle in m_nMouseHabaCntl (0 off a border, 1 over a border, 2 dragging), advanced by
 * MouseMove, MouseDown and MouseUp in turn.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorvoZa.Control
{
	public partial class FcGrid: System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Maps the scroll type to m_eScrollInner_Input. For every type except EndScroll it then
        /// stores the edit value, recalculates if needed, redraws and raises the vertical-scroll
        /// event.
        /// </summary>
        private void vScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            if (bDev) Console.WriteLine("vScrollBar_Scroll");
            // Snapshot of the key-down position. It is written back just before
            // FcGrid_vScrollBar_Call, so the event reports the pre-scroll cell as the old
            // position.
            int nKeyDownX_Wk = m_nKeyDownX;     // 移動先桁GET/SET
            int nKeyDownY_Wk = m_nKeyDownY;     // 移動先行GET/SET
            if (m_bDispFlg == false) return;
            if (m_bScrollBarSkipFlg == true) return;   // スクロールバーは、ひとつで上下左右移動を行う移動でリエントラント発生するのでスキップ
            m_bCellMoveFlg = true;
            m_bCellMovingFlg = true;
            // Set before any redraw work, so a Scroll event raised while this one runs returns at
            // the check above. It is cleared again at the end of the else branch or on EndScroll.
            m_bScrollBarSkipFlg = true;
            m_nScrollBarPos = e.NewValue;
            if (e.Type == ScrollEventType.SmallDecrement)
                m_eScrollInner_Input = eScrollInner.Up;
            if (e.Type == ScrollEventType.SmallIncrement)
                m_eScrollInner_Input = eScrollInner.Down;
            if (e.Type == ScrollEventType.LargeDecrement)
                m_eScrollInner_Input = eScrollInner.UpPage;
            if (e.Type == ScrollEventType.LargeIncrement)
                m_eScrollInner_Input = eScrollInner.DownPage;
            // m_bDragOn stays true from ThumbTrack until ThumbPosition, so it is true only while
            // the thumb is being dragged.
            if (e.Type == ScrollEventType.ThumbTrack)
            {
                m_eScrollInner_Input = eScrollInner.vDrag;
                m_bDragOn = true;
            }
            if (e.Type == ScrollEventType.ThumbPosition)
            {
                m_eScrollInner_Input = eScrollInner.vDrop;
                m_bDragOn = false;
            }
            // EndScroll only releases the reentry guard. It does not redraw or raise an event,
            // because the earlier scroll types in the same gesture already did that.
            if (e.Type == ScrollEventType.EndScroll)
            {
                m_bScrollBarSkipFlg = false;
            }
            else
            {
                // 編集セル計算
                if (m_eSelectMode == eSelectMode.Edit)
                {
                    // エディットで上下スクロールが発生した場合、計算式が２行以上下にあり、移動しない場合、表示更新の為の集計が発生しない（３行以上では、２行目移動で集計が発生しない）
                    GetControlData(m_nEditPosX, m_nEditPosY);						// TextBox値取り出し
                    // A recalculation runs only when the edited cell has a non-empty strCalcId and
                    // one of the listed data styles. Setting m_bSumFlg then forces the bitmap
                    // rebuild below, even if the visible rectangle did not change.
                    if (m_cGridData.lstGyo[m_nEditPosY].lstCell[m_nEditPosX].strCalcId.Length > 0 &&
                        (m_cGridData.lstGyo[m_nEditPosY].lstCell[m_nEditPosX].eDataStyle == eDataStyle.Number ||
                        m_cGridData.lstGyo[m_nEditPosY].lstCell[m_nEditPosX].eDataStyle == eDataStyle.ComboBox ||
                        m_cGridData.lstGyo[m_nEditPosY].lstCell[m_nEditPosX].eDataStyle == eDataStyle.CheckBox ||
                        m_cGridData.lstGyo[m_nEditPosY].lstCell[m_nEditPosX].eDataStyle == eDataStyle.CheckBoxDisable ||
                        m_cGridData.lstGyo[m_nEditPosY].lstCell[m_nEditPosX].eDataStyle == eDataStyle.Date))
                    {
                        m_bSumFlg = true;
                        GridCalc_CalcDisp(m_nEditPosX, m_nEditPosY);
                    }
                    ControlMove_BitmapDisp(false, true, false);
                }
                // The main bitmap is rebuilt only when GetRect_Main returns true or a
                // recalculation set m_bSumFlg. Otherwise the existing bitmap is just redisplayed.
                // m_bSumFlg is reset here so the next scroll does not rebuild for no reason.
                if (GetRect_Main() || m_bSumFlg)
                {
                    BitmapCreate_Main();
                    m_bSumFlg = false;
                }
                GraphicsDisp_Main();
                m_bScrollBarSkipFlg = false;
                // Restored before the event so its handler reads the position from before this
                // scroll as the old position.
                m_nKeyDownX = nKeyDownX_Wk;
                m_nKeyDownY = nKeyDownY_Wk;
                FcGrid_vScrollBar_Call(e);

                // After the event, the key-down fields follow the current cell: column and row in
                // Edit mode, only the row in Select mode. In other modes they keep the restored
                // snapshot.
                if (m_eSelectMode == eSelectMode.Edit) {
                    m_nKeyDownX = m_nEditPosX;
                    m_nKeyDownY = m_nEditPosY;
                }
                if (m_eSelectMode == eSelectMode.Select) {
                    m_nKeyDownY = m_nSelectPosY;
                }
            }
       }

        /// <summary>
        /// Resolves the pointer to a cell and acts on it according to m_eSelectMode. A header sort,
        /// a disabled cell or a button cell ends handling early.
        /// </summary>
        private void FcGrid_MouseDown(object sender, MouseEventArgs e)
        {
			if (bDev) Console.WriteLine("FcGrid_MouseDown");
			if (bDev3) strDev3.Append("FcGrid_MouseDown,");
            int nKeyDownX_Wk = m_nKeyDownX;     // 移動先桁GET/SET
            int nKeyDownY_Wk = m_nKeyDownY;     // 移動先行GET/SET
            if (m_bDispFlg == false) return;
            m_bCellMoveFlg = true;
            m_bCellMovingFlg = true;

            // ソートは、編集、選択、静止、全ての場合で有効
            if (m_bSortUseFlg)
            {
                Point ptMouse = new Point();
                ptMouse.X = e.X;
                ptMouse.Y = e.Y;
                Rectangle rect;
                Point ptPos2;
                eMousePoint ptStatus = fuc_GetMouseDown_to_CellRect2(ptMouse, out rect, out ptPos2);
                // A hit on row 0 with a column above 0 counts as a header click. It sorts by that
                // column in every mode and returns without raising the mouse-down event.
                if (ptStatus == eMousePoint.OK && ptPos2.X > 0 && ptPos2.Y == 0)
                {
                    // 先にデータ集録
                    GetControlData(m_nEditPosX, m_nEditPosY);	// TextBox値取り出し
                    // GetControlData runs first so the value pending in the editor control is
                    // already in the grid data when the rows are reordered.
                    GridSort(ptPos2.X);
                    return;
                }
            }


            // 静止時の処理
            if (m_eSelectMode == eSelectMode.Static)
            {
                Point ptMouse = new Point();
                ptMouse.X = e.X;
                ptMouse.Y = e.Y;
                Rectangle rect;
                Point ptPos;
                eMousePoint ptStatus = fuc_GetMouseDown_to_CellRect(ptMouse, out rect, out ptPos);
                // 静止モードで、行コンテキストがある項目は、次の動作を行わないで返る
                if (ptStatus == eMousePoint.OK || ptStatus == eMousePoint.BottomPart || ptStatus == eMousePoint.RightPart || ptStatus == eMousePoint.Join)
                {
                    // In Static mode, a Disable or CheckBoxDisable cell ends handling with no
                    // event. A Button cell stores the editor value and raises the button event
                    // instead of the mouse-down event.
                    if (m_cGridData.getDataStyle(ptPos.X, ptPos.Y) == eDataStyle.Disable ||
                        m_cGridData.getDataStyle(ptPos.X, ptPos.Y) == eDataStyle.CheckBoxDisable)
                    {
                        return;
                    }
                    if (m_cGridData.getDataStyle(ptPos.X, ptPos.Y) == eDataStyle.Button)
                    {
                        GetControlData(m_nEditPosX, m_nEditPosY);
                        FcGrid_ButtonClick_Call(ptPos.X, ptPos.Y);
                        return;
                    }
                }
                // チェックボックスの場合の処理
                if (m_cGridData.getDataStyle(ptPos.X, ptPos.Y) == eDataStyle.CheckBox) {
                    if (CtrlCheckBox.Checked) CtrlCheckBox.Checked = false;
                    else CtrlCheckBox.Checked = true;
                }
                // In Static mode, FcGrid_MouseDown_Call fills only the top-left fields of the
                // event args, because its Edit and Select branches do not apply.
                FcGrid_MouseDown_Call(e);
            }
            else
            {
                // 編集選択の場合の処理
                if (m_eSelectMode == eSelectMode.Edit)
                {
                    Point ptMouse = new Point();
                    ptMouse.X = e.X;
                    ptMouse.Y = e.Y;
                    Rectangle rect;
                    Point ptPos;
					eMousePoint ptStatus = fuc_GetMouseDown_to_CellRect(ptMouse, out rect, out ptPos);
                    // エディット、選択、で入力可能な詮索箇所の制御
                    switch (ptStatus)
                    {
                        case eMousePoint.OK:
                        case eMousePoint.BottomPart:
                        case eMousePoint.RightPart:
                        case eMousePoint.Join:
                            // A disabled cell still produces a mouse-down event but does not move
                            // the edit cell. m_bClickFlg is set so the click that follows on the
                            // editor control is consumed.
                            if (m_cGridData.getDataStyle(ptPos.X, ptPos.Y) == eDataStyle.Disable ||
                            m_cGridData.getDataStyle(ptPos.X, ptPos.Y) == eDataStyle.CheckBoxDisable)
                            {
                                // 入力なしでも興味あり、クリックイベントを返す
                                m_bClickFlg = true;
                                m_nKeyDownX = nKeyDownX_Wk;     // 移動先桁GET/SET
                                m_nKeyDownY = nKeyDownY_Wk;     // 移動先行GET/SET
                                FcGrid_MouseDown_Call(e);
                                return;
                            }
                            if (m_cGridData.getDataStyle(ptPos.X, ptPos.Y) == eDataStyle.Button)
                            {
                                GetControlData(m_nEditPosX, m_nEditPosY);						// TextBox値取り出し
                                FcGrid_ButtonClick_Call(ptPos.X, ptPos.Y);
                                return;
                            }
                            break;
                    }
                    // GridScroll receives the clicked cell for every hit status, including ones
                    // not listed in the switch. The checkbox test below reads m_nEditPosX/Y, so it
                    // acts on whichever cell GridScroll left as the edit cell.
                    GridScroll(ptPos.X, ptPos.Y);
                    // チェックボックスの場合の処理
                    if (m_cGridData.getDataStyle(m_nEditPosX, m_nEditPosY) == eDataStyle.CheckBox &&
                        e.Button == MouseButtons.Left &&
                        (ptStatus == eMousePoint.OK || ptStatus == eMousePoint.Join)) {
                        if (CtrlCheckBox.Checked) CtrlCheckBox.Checked = false;
                        else CtrlCheckBox.Checked = true;
                    }
                }

                // --- 選択の場合の処理
                if (m_eSelectMode == eSelectMode.Select)
                {
                    // 選択フラグFALSEセット
                    for (int nRow = 1; nRow < m_cGridData.nYCount; nRow++)
                    {
                        m_cGridData.lstGyo[nRow].bSelect = false;
                    }
                    Point ptMouse = new Point();
                    ptMouse.X = e.X;
                    ptMouse.Y = e.Y;
                    int nSelectY;
                    eMousePoint ptStatus = fuc_GetMouseDown_to_SelectY(ptMouse, out nSelectY);
                    if (ptStatus == eMousePoint.OK)
                    {
                        m_nSelectPosY = nSelectY;
                        m_cGridData.lstGyo[m_nSelectPosY].bSelect = true;
                        BitmapCreate_Main();
                        GraphicsDisp_Main();
                    }
                }

                // --- 複数選択、スリープの場合の処理
                if (m_eSelectMode == eSelectMode.MultiSelect ||
                    m_eSelectMode == eSelectMode.Sleep)
                {
                    Point ptMouse = new Point();
                    ptMouse.X = e.X;
                    ptMouse.Y = e.Y;
                    int nSelectY;
                    eMousePoint ptStatus = fuc_GetMouseDown_to_SelectY(ptMouse, out nSelectY);
                    if (ptStatus == eMousePoint.OK)
                    {
                        m_nSelectPosY = nSelectY;
                        if (m_cGridData.lstGyo[m_nSelectPosY].bSelect) m_cGridData.lstGyo[m_nSelectPosY].bSelect = false;
                        else m_cGridData.lstGyo[m_nSelectPosY].bSelect = true;
                        BitmapCreate_Main();
                        GraphicsDisp_Main();
                    }
                }


                    // In every non-Static mode the next editor-control click is consumed, the old
                    // position is restored for the event, and m_bMouseDragFlg turns on the drag
                    // reporting in FcGrid_MouseMove.
                    m_bClickFlg = true;
                m_nKeyDownX = nKeyDownX_Wk;     // 移動先桁GET/SET
                m_nKeyDownY = nKeyDownY_Wk;     // 移動先行GET/SET
                FcGrid_MouseDown_Call(e);
                m_bMouseDragFlg = true;         // ドラッグ開始
                if (m_eSelectMode == eSelectMode.Edit) {
                    m_nKeyDownX = m_nEditPosX;
                    m_nKeyDownY = m_nEditPosY;
                }
                if (m_eSelectMode == eSelectMode.Select) {
                    m_nKeyDownY = m_nSelectPosY;
                }

                // 桁幅調整
                if (m_bMouseHabaFlg && m_nMouseHabaCntl == 1)
                {
                    m_bMouseHabaJob = false;
                    m_nMouseHabaCntl = 2;
                    m_nMouseHabaXp = e.X;
                    this.Cursor = Cursors.SizeWE;
                }
            }
        }
        /// <summary>
        /// Ends any drag. If a width drag is active, it applies the last movement, clamps the width
        /// and then hit-tests again to decide whether the pointer still rests on a border.
        /// </summary>
        private void FcGrid_MouseUp(object sender, MouseEventArgs e)
        {
            m_bMouseDragFlg = false;            // ドラッグ終了

            // 桁幅変更
            if (m_bMouseHabaFlg && m_nMouseHabaCntl==2)
            {
                m_bMouseHabaJob = true;         // ページング、描画処理をここまでスキップ
                // Example: m_nMouseHabaXp 100, e.X 70, width 40. The move is -30, so the width
                // becomes 10. That is below 20, so the reference rises to 80, m_nWidthMax gets +10
                // back and the width is set to 20, keeping the reference on the clamped border.
                int nX_Moving = e.X - m_nMouseHabaXp;
                m_nMouseHabaXp = e.X;
                m_cGridData.lstXWidth[m_nMouseHabaXc] += nX_Moving;
                m_nWidthMax += nX_Moving;
                // 20px以下は調整値で20に設定
                if (m_cGridData.lstXWidth[m_nMouseHabaXc] < 20)
                {
                    m_nMouseHabaXp += (20 - m_cGridData.lstXWidth[m_nMouseHabaXc]);
                    m_nWidthMax += (20 - m_cGridData.lstXWidth[m_nMouseHabaXc]);
                    m_cGridData.lstXWidth[m_nMouseHabaXc] = 20;
                }
                // m_bMouseHabaJob stays true while GridInfo and GridDisp recompute and repaint, so
                // FcGrid_MouseMove ignores moves during that time.
                GridInfo();
                GridDisp(false);
                m_bMouseHabaJob = false;
                // マウスポインターがセル境界上にあるかチェック
                Point ptMouse = new Point(e.X, e.Y);
                Rectangle rect;
                Point ptPos;
                eMousePoint ptStatus = fuc_GetMouseDown_to_CellRect3(ptMouse, out rect, out ptPos);
                // A Haba hit means the border belongs to the column left of ptPos.X; a Haba2 hit
                // means it belongs to ptPos.X itself. The state goes back to 1 on a border and to
                // 0 elsewhere.
                if (ptStatus == eMousePoint.Haba)
                {
                    this.Cursor = Cursors.IBeam;
                    m_nMouseHabaCntl = 1;
                    m_nMouseHabaXc = ptPos.X - 1;                   // 桁コード　を移動前の桁コードにしておく
                }
                else if (ptStatus == eMousePoint.Haba2)
                {
                    this.Cursor = Cursors.IBeam;
                    m_nMouseHabaCntl = 1;
                    m_nMouseHabaXc = ptPos.X;                       // 桁コード　を移動前の桁コードにしておく
                }
                else {
                    this.Cursor = Cursors.Default;
                    m_nMouseHabaCntl = 0;
                    m_nMouseHabaXc = 0;                             // 桁コード　をクリアしておく
                }
            }

            // In the mouse-up event, m_nKeyDownX/Y hold whatever the last mouse-down, scroll or
            // key handler left there, because this handler does not save or restore them.
            FcGrid_MouseUp_Call(e);     
        }

        private void MouseDoubleClickIn(object sender, MouseEventArgs e)
        {
			if (bDev) Console.WriteLine("MouseDoubleClickIn");

			FcGrid_MouseDoubleClick_Call(e);
        }
        /// <summary>
        /// The editor-control click handlers report 1 for a click and 2 for a double click. When
        /// m_bClickFlg was set by a grid mouse-down, they clear it and report nothing.
        /// </summary>
        private void CtrlTextBox_Click(object sender, EventArgs e)
        {
			if (m_bClickFlg) {
				m_bClickFlg = false;
			}
			else FcGrid_CntlMouseClick_Call(1);
        }

		private void CtrlTextBox_DoubleClick(object sender, EventArgs e)
		{
			if (m_bClickFlg) {
				m_bClickFlg = false;
			}
			else FcGrid_CntlMouseClick_Call(2);
		}

        private void CtrlNumber_Click(object sender, EventArgs e)
        {
			if (m_bClickFlg) {
				m_bClickFlg = false;
			}
			else FcGrid_CntlMouseClick_Call(1);
        }

        private void CtrlNumber_DoubleClick(object sender, EventArgs e)
        {
			if (m_bClickFlg) {
				m_bClickFlg = false;
			}
			else FcGrid_CntlMouseClick_Call(2);
        }

        private void CtrlDate_Click(object sender, EventArgs e)
        {
			if (m_bClickFlg) {
				m_bClickFlg = false;
			}
			else FcGrid_CntlMouseClick_Call(1);
        }

        /// <summary>
        /// Unlike the other editor handlers, this one always reports a double click and leaves
        /// m_bClickFlg unchanged.
        /// </summary>
        private void CtrlDate_DoubleClick(object sender, EventArgs e)
        {
            FcGrid_CntlMouseClick_Call(2);
        }

        private void CtrlComboBox_Click(object sender, EventArgs e)
        {
			if (m_bClickFlg) {
				m_bClickFlg = false;
			}
			else FcGrid_CntlMouseClick_Call(1);
        }


        /// <summary>
        /// Passes the real mouse arguments, unlike the click handlers, which use the dummy
        /// left-button arguments built by the one-argument overload.
        /// </summary>
        private void CtrlComboBox_MouseDown(object sender, MouseEventArgs e)
        {
            FcGrid_CntlMouseClick_Call(1,e);
        }


        private void CtrlCheckBox_Click(object sender, EventArgs e)
        {
			if (m_bClickFlg) {
				m_bClickFlg = false;
			}
			else FcGrid_CntlMouseClick_Call(1);
        }

        /// <summary>
        /// The wheel handlers of the grid and of each embedded editor all pass e.Delta to
        /// MouseWheel_Sub, so the wheel works the same wherever the pointer is.
        /// </summary>
        private void FcGrid_MouseWheel(object sender, MouseEventArgs e)
        {
            MouseWheel_Sub(e.Delta);
        }

        // TextBox 上でのマウスホィールイベント
        private void CtrlTextBox_MouseWheel(object sender, MouseEventArgs e)
        {
            MouseWheel_Sub(e.Delta);
        }


        // Date 上でのマウスホィールイベント
        private void CtrlDate_MouseWheel(object sender, MouseEventArgs e)
        {
            MouseWheel_Sub(e.Delta);
        }


        // チェックボックス上でのマウスホィールイベント
        private void CtrlCheckBox_MouseWheel(object sender, MouseEventArgs e)
        {
            MouseWheel_Sub(e.Delta);
        }


        // 数値上でのマウスホィールイベント
        private void CtrlNumber_MouseWheel(object sender, MouseEventArgs e)
        {
            MouseWheel_Sub(e.Delta);
        }

        private void MenuItemCopy_Click(object sender, EventArgs e)
        {
			if (bDev) Console.WriteLine("MenuItemCopy_Click");
        }

        private void MenuItemDelete_Click(object sender, EventArgs e)
        {
			if (bDev) Console.WriteLine("MenuItemDelete_Click");
        }

        private void MenuItemInsert_Click(object sender, EventArgs e)
        {
			if (bDev) Console.WriteLine("MenuItemInsert_Click");
        }

        private void MenuItemPaste_Click(object sender, EventArgs e)
        {
			if (bDev) Console.WriteLine("MenuItemPaste_Click");
        }

        private void MenuItemSort_Click(object sender, EventArgs e)
        {
			if (bDev) Console.WriteLine("MenuItemSort_Click");
        }
		
		/// <summary>
		/// Returns early when the grid has only one column or one row. That early return also skips
		/// drag and width handling.
		/// </summary>
		private void FcGrid_MouseMove(object sender, MouseEventArgs e)
		{
			if (bDev3) strDev3.Append("FcGrid_MouseMove,");
			if (m_cGridData.nXCount == 1 || m_cGridData.nYCount == 1) return;
			// Repeated MouseMove events at the same point are ignored, so they do not restart the
			// tooltip timer.
			if (m_nMouseMoveX == e.X && m_nMouseMoveY == e.Y) return;
			// Restarting the timer delays the tooltip until the pointer has rested for one timer
			// interval. The tooltip already shown is hidden on every real move.
			m_timer_ToolTip.Stop();
			m_timer_ToolTip.Start();
			m_nMouseMoveX = e.X;
			m_nMouseMoveY = e.Y;
            m_toolTip_BigTest.Hide(this);
            if (m_bMouseDragFlg)                // ドラッグ有り
            {
                Point ptMouse = new Point(e.X, e.Y);
                Rectangle rect;
                Point ptPos;
                eMousePoint ptStatus = fuc_GetMouseDown_to_CellRect2(ptMouse, out rect, out ptPos);
                // During a mouse drag, Edit mode raises the drag event each time the pointed cell
                // changes, and Select mode only when the row changes. The last reported cell is
                // kept in m_nMouseDragX/Y.
                if (m_eSelectMode == eSelectMode.Edit)
                {
                    if (m_nMouseDragY != ptPos.Y || m_nMouseDragX != ptPos.X)
                        FcGrid_MouseClickMove_Call(e);
                    m_nMouseDragY = ptPos.Y;
                    m_nMouseDragX = ptPos.X;
                }
                if (m_eSelectMode == eSelectMode.Select)
                {
                    if (m_nMouseDragY != ptPos.Y)
                        FcGrid_MouseClickMove_Call(e);
                    m_nMouseDragY = ptPos.Y;
                }
            }

            // 桁幅調整
            if (m_bMouseHabaFlg)
            {
                // In states 0 and 1 the pointer is only hit-tested. A border shows the IBeam
                // cursor and selects the column to resize; elsewhere the cursor and state are
                // reset.
                if (m_nMouseHabaCntl == 0 || m_nMouseHabaCntl == 1)
                {
                    // マウスの指し示しているセルを取り出しそのセルの境界であればカーソルを変更する
                    Point ptMouse = new Point(e.X, e.Y);
                    Rectangle rect;
                    Point ptPos;
                    eMousePoint ptStatus = fuc_GetMouseDown_to_CellRect3(ptMouse, out rect, out ptPos);
                    if (ptStatus == eMousePoint.Haba)
                    {
                        this.Cursor = Cursors.IBeam;
                        if (m_nMouseHabaCntl == 0) m_nMouseHabaCntl = 1;
                        m_nMouseHabaXc = ptPos.X - 1;
                    }
                    else if (ptStatus == eMousePoint.Haba2)
                    {
                        this.Cursor = Cursors.IBeam;
                        if (m_nMouseHabaCntl == 0) m_nMouseHabaCntl = 1;
                        m_nMouseHabaXc = ptPos.X;
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        if (m_nMouseHabaCntl == 1) m_nMouseHabaCntl = 0;
                        m_nMouseHabaXc = 0;           // 桁コードをキャンセルしておく
                    }
                }
                // While dragging, each move is applied only if the previous move has finished
                // recomputing. Moves that arrive while m_bMouseHabaJob is true are dropped, and
                // the next move's delta still counts from m_nMouseHabaXp.
                if (m_nMouseHabaCntl==2 && m_bMouseHabaJob==false)      // 桁幅調整中でイベント起動がイベントを捨てていない場合
                {
                    this.Cursor = Cursors.SizeWE;
                    m_bMouseHabaJob=true;         // ページング、描画処理をここまでスキップ
                    int nX_Moving = e.X - m_nMouseHabaXp;
                    m_nMouseHabaXp = e.X;
                    m_cGridData.lstXWidth[m_nMouseHabaXc] += nX_Moving;
                    m_nWidthMax += nX_Moving;
                    // 20px以下は調整値で20に設定
                    if (m_cGridData.lstXWidth[m_nMouseHabaXc] < 20)
                    {
                        m_nMouseHabaXp += (20 - m_cGridData.lstXWidth[m_nMouseHabaXc]);
                        m_nWidthMax += (20 - m_cGridData.lstXWidth[m_nMouseHabaXc]);
                        m_cGridData.lstXWidth[m_nMouseHabaXc] = 20;
                    }
                    GridInfo();
                    GridDisp(false);
                    m_bMouseHabaJob = false;
                }
            }
		}

		/// <summary>
		/// Stopping the timer keeps a tooltip from opening after the pointer has left the control.
		/// </summary>
		private void FcGrid_MouseLeave(object sender, EventArgs e)
		{
			m_timer_ToolTip.Stop();
		}
		
		// 処理の流れ：コントローラ→FcGrid_ProcessCmdKey→MoveCell（コントロール処理）→eScrollInner（コントロールの範囲超えているか）→上下左右
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
			if (bDev) Console.WriteLine("ProcessCmdKey");
			if (bDev3) strDev3.Append("ProcessCmdKey,");
            int nKeyDownX_Wk = m_nKeyDownX;     // 移動先桁GET/SET
            int nKeyDownY_Wk = m_nKeyDownY;     // 移動先行GET/SET
			if (m_bDispFlg == false) return false;
			m_bCellMoveFlg = true;
			m_bCellMovingFlg = true;
			bool bRetEnd = false;
			// KeyCode
			switch(((object)keyData).ToString()) {
				// Enter and Return, and Prior and PageUp, are pairs of names for the same key
				// value, so only one label of each pair ever matches.
				case "Enter":
				case "Return":		bRetEnd = KeyDown_Sub(eScrollInner.Enter,true);		break;
				case "Up":			bRetEnd = KeyDown_Sub(eScrollInner.Up,true);		break;
				case "Down":		bRetEnd = KeyDown_Sub(eScrollInner.Down,true);		break;
				case "Left":		bRetEnd = KeyDown_Sub(eScrollInner.Left,true);		break;
				case "Right":		bRetEnd = KeyDown_Sub(eScrollInner.Right,true);		break;
				case "Prior":
				case "PageUp":		bRetEnd = KeyDown_Sub(eScrollInner.UpPage,true);	break;
				case "Next":		bRetEnd = KeyDown_Sub(eScrollInner.DownPage,true);	break;
			    // Delete returns false before any event is raised, so the key goes on to normal
			    // control processing.
			    case "Delete":
                    bDev = true;
                    return false;                               // falseは、どのコントロールにも処理が渡り、FcGrid_KeyDown_Callは処理されない
			}
			m_bKeySkipFlg = false;
            m_nKeyDownX = nKeyDownX_Wk;     // 移動先桁GET/SET
            m_nKeyDownY = nKeyDownY_Wk;     // 移動先行GET/SET
            FcGrid_KeyDown_Call(keyData);
            FcGrid_KeyDownMsg_Call(ref msg, keyData);
            if (m_eSelectMode == eSelectMode.Edit)
            {
                m_nKeyDownX = m_nEditPosX;
                m_nKeyDownY = m_nEditPosY;
            }
            if (m_eSelectMode == eSelectMode.Select)
            {
                m_nKeyDownY = m_nSelectPosY;
            }
            // True tells Windows Forms that the key was handled, so the focused editor control
            // does not also receive it.
            return bRetEnd;
        }
		
		private void FcGrid_Enter(object sender, EventArgs e)
		{
			if (bDev) Console.WriteLine("FcGrid_Enter");
		}

		/// <summary>
		/// m_eJob records which embedded control last received focus: TextBox, FcNumber, FcDate,
		/// CheckBox or one of the scrollbars.
		/// </summary>
		private void CtrlTextBox_Enter(object sender, EventArgs e)
		{
			if (bDev) Console.WriteLine("CtrlTextBox_Enter");
			m_eJob = eJob.TextBox;
		}
		
		private void CtrlNumber_Enter(object sender, EventArgs e)
		{
			if (bDev) Console.WriteLine("CtrlNumber_Enter");
			m_eJob = eJob.FcNumber;
		}

		private void CtrlDate_Enter(object sender, EventArgs e)
		{
			if (bDev) Console.WriteLine("CtrlDate_Enter");
			m_eJob = eJob.FcDate;
		}
		
		private void CtrlCheckBox_Enter(object sender, EventArgs e)
		{
			if (bDev) Console.WriteLine("CtrlCheckBox_Enter");
			m_eJob = eJob.CheckBox;
		}

		private void vScrollBar_Enter(object sender, EventArgs e)
		{
			if (bDev) Console.WriteLine("vScrollBar_Enter");
			m_eJob = eJob.vScrollBar;
		}
		
		private void hScrollBar_Enter(object sender, EventArgs e)
		{
			if (bDev) Console.WriteLine("hScrollBar_Enter");
			m_eJob = eJob.hScrollBar;
		}
		
		/// <summary>
		/// Runs once after the pointer rests. It shows the full cell text in a tooltip only when
		/// that text is wider than the cell plus 5 pixels.
		/// </summary>
		private void m_timer_ToolTip_Tick(object sender, EventArgs e)
		{
			if (m_cGridData.nXCount == 1 || m_cGridData.nYCount == 1) return;
			if (m_cGridData.lstXWidth.Count == 0) return;
			if (bDev3) strDev3.Append("m_timer_ToolTip_Tick,");
			// Stopped at once, so the tooltip opens only once per rest. The next real mouse move
			// restarts the timer.
			m_timer_ToolTip.Stop();
			Point ptPos;
			Rectangle rect;
			Point ptMouse = new Point();
			ptMouse.X = m_nMouseMoveX;
			ptMouse.Y = m_nMouseMoveY;
			eMousePoint ptStatus = fuc_GetMouseDown_to_CellRect(ptMouse, out rect, out ptPos);
			if (m_nEditPosX == ptPos.X && m_nEditPosY == ptPos.Y) return;				// 編集中のセルは、拡大表示抑制
			// Number, Date and CheckBox cells never get the tooltip.
			if (m_cGridData.getDataStyle(ptPos.X, ptPos.Y) == eDataStyle.Number ||
				m_cGridData.getDataStyle(ptPos.X, ptPos.Y) == eDataStyle.Date ||
				m_cGridData.getDataStyle(ptPos.X, ptPos.Y) == eDataStyle.CheckBox) return;		// 右詰め項目は、拡大表示抑制　（数値は74.5等でバグるので）
			string strData = m_cGridData.getDispData(ptPos.X, ptPos.Y);
			Size szFontDisp = TextRenderer.MeasureText(m_GraphicsMake, strData, m_cGridData.lstFont[m_cGridData.getFontCode(ptPos.X, ptPos.Y)]);
			// Example: in a cell 60 px wide, text measuring 80 px gets a tooltip, while text
			// measuring 64 px does not, since 64 is not above 65.
			if (szFontDisp.Width > rect.Width + 5){								// セル幅より大きい場合（+5はセル横幅と拡大表示が同じであることを防ぐ）
				while(szFontDisp.Width > rect.Width + 5) {
					strData = strData.Substring(0, strData.Length - 1);
					szFontDisp = TextRenderer.MeasureText(m_GraphicsMake, strData, m_cGridData.lstFont[m_cGridData.getFontCode(ptPos.X, ptPos.Y)]);
				}
			}
			else{						// セル以下の場合は戻る
				return;
			}
			if (ptStatus == eMousePoint.OutSide) return;
			
			// Shows the whole display text one pixel below the cell, with a 30000 ms display
			// duration.
			m_toolTip_BigTest.Show(m_cGridData.getDispData(ptPos.X, ptPos.Y), this, rect.X + 1, rect.Y + rect.Height + 1, 30000);
		}
		
		
		
		/// <summary>
		/// Owner-draws each combo item on the item's background. Index -1 is the edit portion,
		/// which has no item, so cb.Text is drawn there instead.
		/// </summary>
		private void CtrlComboBox_DrawItem(object sender, DrawItemEventArgs e)
		{
			if (bDev3) strDev3.Append("CtrlComboBox_DrawItem,");
			e.DrawBackground();
			ComboBox cb = (ComboBox)sender;
			string text = e.Index > -1 ? cb.Items[e.Index].ToString() : cb.Text;
			//  Text描画の色
			SolidBrush b = new SolidBrush(e.ForeColor);
			//  g.DrawString()の引数y位置指定のため、文字の上側の余白のサイズを取得する
			float margin_top = (e.Bounds.Height - e.Graphics.MeasureString(text, cb.Font).Height) / 2;
			e.Graphics.DrawString(text, cb.Font, b, e.Bounds.X, e.Bounds.Y + margin_top);
			System.GC.Collect();
		}

		/// <summary>
		/// Index changes are reported only while m_bComboSelectFlg is false.
		/// </summary>
		private void CtrlComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_bComboSelectFlg == false)
				FcGrid_SelectedIndexChanged_Call();
		}

        /// <summary>
        /// Raises FcGrid_MouseClick only if it has subscribers. nPos is the current edit cell, or
        /// in Select mode the row with column fixed at 1. nOldPos comes from the restored key-down
        /// fields, and nClick is the cell under the pointer. In other modes only the top-left
        /// fields are set. m_bEventCallFlg is true while the handler runs.
        /// </summary>
        protected void FcGrid_MouseDown_Call(MouseEventArgs e)	// Clickイベント通知
        {
            if (FcGrid_MouseClick != null)
            {
				if (bDev3) strDev3.Append("FcGrid_MouseDown_Call,");
				m_bEventCallFlg = true;
                Point ptMouse = new Point(e.X, e.Y);
                Point ptPos2;
                Rectangle rect;
                eMousePoint ptStatus = fuc_GetMouseDown_to_CellRect2(ptMouse, out rect, out ptPos2);
                GridEventArgs EventMsg = new GridEventArgs();
                EventMsg.nTopLeftX = m_rectXY_Disp.X;
                EventMsg.nTopLeftY = m_rectXY_Disp.Y;
                if (m_eSelectMode == eSelectMode.Edit)
                {
                    EventMsg.nPosX = m_nEditPosX;
                    EventMsg.nPosY = m_nEditPosY;
                    EventMsg.nOldPosX = m_nKeyDownX;
                    EventMsg.nOldPosY = m_nKeyDownY;
                    EventMsg.nClickX = ptPos2.X;
                    EventMsg.nClickY = ptPos2.Y;
                }
                if (m_eSelectMode == eSelectMode.Select)
                {
                    EventMsg.nPosX = 1;
                    EventMsg.nPosY = m_nSelectPosY;
                    EventMsg.nOldPosX = 1;
                    EventMsg.nOldPosY = m_nKeyDownY;
                    EventMsg.nClickX = ptPos2.X;
                    EventMsg.nClickY = ptPos2.Y;
                    }
                FcGrid_MouseClick(this, e, EventMsg);
				m_bEventCallFlg = false;
            }
        }

        /// <summary>
        /// Builds the same event args as FcGrid_MouseDown_Call and raises FcGrid_MouseClickUp.
        /// </summary>
        protected void FcGrid_MouseUp_Call(MouseEventArgs e)	// Clickイベント通知
        {
            if (FcGrid_MouseClickUp != null)
            {
				if (bDev3) strDev3.Append("FcGrid_MouseUp_Call,");
				m_bEventCallFlg = true;
                Point ptMouse = new Point(e.X, e.Y);
                Point ptPos2;
                Rectangle rect;
                eMousePoint ptStatus = fuc_GetMouseDown_to_CellRect2(ptMouse, out rect, out ptPos2);
                GridEventArgs EventMsg = new GridEventArgs();
                EventMsg.nTopLeftX = m_rectXY_Disp.X;
                EventMsg.nTopLeftY = m_rectXY_Disp.Y;
                if (m_eSelectMode == eSelectMode.Edit)
                {
                    EventMsg.nPosX = m_nEditPosX;
                    EventMsg.nPosY = m_nEditPosY;
                    EventMsg.nOldPosX = m_nKeyDownX;
                    EventMsg.nOldPosY = m_nKeyDownY;
                    EventMsg.nClickX = ptPos2.X;
                    EventMsg.nClickY = ptPos2.Y;
                }
                if (m_eSelectMode == eSelectMode.Select)
                {
                    EventMsg.nPosX = 1;
                    EventMsg.nPosY = m_nSelectPosY;
                    EventMsg.nOldPosX = 1;
                    EventMsg.nOldPosY = m_nKeyDownY;
                    EventMsg.nClickX = ptPos2.X;
                    EventMsg.nClickY = ptPos2.Y;
                }
                FcGrid_MouseClickUp(this, e, EventMsg);
				m_bEventCallFlg = false;
            }
        }

        /// <summary>
        /// Builds the same event args as FcGrid_MouseDown_Call and raises FcGrid_MouseClickMove for
        /// each cell change during a drag.
        /// </summary>
        protected void FcGrid_MouseClickMove_Call(MouseEventArgs e)	// Clickイベント通知
        {
            if (FcGrid_MouseClickMove != null)
            {
				if (bDev3) strDev3.Append("FcGrid_MouseClickMove_Call,");
				m_bEventCallFlg = true;
                Point ptMouse = new Point(e.X, e.Y);
                Point ptPos2;
                Rectangle rect;
                eMousePoint ptStatus = fuc_GetMouseDown_to_CellRect2(ptMouse, out rect, out ptPos2);
                GridEventArgs EventMsg = new GridEventArgs();
                EventMsg.nTopLeftX = m_rectXY_Disp.X;
                EventMsg.nTopLeftY = m_rectXY_Disp.Y;
                if (m_eSelectMode == eSelectMode.Edit)
                {
                    EventMsg.nPosX = m_nEditPosX;
                    EventMsg.nPosY = m_nEditPosY;
                    EventMsg.nOldPosX = m_nKeyDownX;
                    EventMsg.nOldPosY = m_nKeyDownY;
                    EventMsg.nClickX = ptPos2.X;
                    EventMsg.nClickY = ptPos2.Y;
                }
                if (m_eSelectMode == eSelectMode.Select)
                {
                    EventMsg.nPosX = 1;
                    EventMsg.nPosY = m_nSelectPosY;
                    EventMsg.nOldPosX = 1;
                    EventMsg.nOldPosY = m_nKeyDownY;
                    EventMsg.nClickX = ptPos2.X;
                    EventMsg.nClickY = ptPos2.Y;
                }
                FcGrid_MouseClickMove(this, e, EventMsg);
				m_bEventCallFlg = false;
            }
        }

        /// <summary>
        /// Builds the same event args as FcGrid_MouseDown_Call and raises FcGrid_MouseDoubleClick.
        /// </summary>
        protected void FcGrid_MouseDoubleClick_Call(MouseEventArgs e)	// Clickイベント通知
        {
            if (FcGrid_MouseDoubleClick != null)
            {
				if (bDev3) strDev3.Append("FcGrid_MouseDoubleClick_Call,");
				m_bEventCallFlg = true;
                Point ptMouse = new Point(e.X, e.Y);
                Point ptPos2;
                Rectangle rect;
                eMousePoint ptStatus = fuc_GetMouseDown_to_CellRect2(ptMouse, out rect, out ptPos2);
                GridEventArgs EventMsg = new GridEventArgs();
                EventMsg.nTopLeftX = m_rectXY_Disp.X;
                EventMsg.nTopLeftY = m_rectXY_Disp.Y;
                if (m_eSelectMode == eSelectMode.Edit)
                {
                    EventMsg.nPosX = m_nEditPosX;
                    EventMsg.nPosY = m_nEditPosY;
                    EventMsg.nOldPosX = m_nKeyDownX;
                    EventMsg.nOldPosY = m_nKeyDownY;
                    EventMsg.nClickX = ptPos2.X;
                    EventMsg.nClickY = ptPos2.Y;
                }
                if (m_eSelectMode == eSelectMode.Select)
                {
                    EventMsg.nPosX = 1;
                    EventMsg.nPosY = m_nSelectPosY;
                    EventMsg.nOldPosX = 1;
                    EventMsg.nOldPosY = m_nKeyDownY;
                    EventMsg.nClickX = ptPos2.X;
                    EventMsg.nClickY = ptPos2.Y;
                }
                FcGrid_MouseDoubleClick(this, e, EventMsg);
				m_bEventCallFlg = false;
            }
        }

		/// <summary>
		/// For editor-control clicks that have no grid mouse data. It passes a left-button
		/// MouseEventArgs at (0,0) with zero clicks and zero delta, and sw as given by the callers:
		/// 1 for a click, 2 for a double click.
		/// </summary>
		protected void FcGrid_CntlMouseClick_Call(int sw) {
			FcGrid_CntlMouseClick_Call(sw, new MouseEventArgs(System.Windows.Forms.MouseButtons.Left,0,0,0,0));		// コントロール用のダミーを設定
		}


	}

}
