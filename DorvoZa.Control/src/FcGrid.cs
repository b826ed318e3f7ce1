/*
 * A WinForms user control that renders a grid through offscreen bitmaps and hosts editor controls
 * (text box, number, date, check box, combo box) over it. The constructor sets 1-based starting
 * positions and -1 display rectangles, loads check box images from embedded resources, and hooks
 * disposal to GridDispose. Painting and the scrollbar handlers do nothing while m_bDispFlg is
 * false. Resizing and horizontal scrolling share one redraw path, GetRect_Main then
 * BitmapCreate_Main then GraphicsDisp_Main. Scrolling first stores the edited cell's value and
 * recalculates it when needed, then raises the caller's event.
 */
using System;
using System.Security;
using System.ComponentModel;
using System.Diagnostics;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Management;
using System.Windows.Forms;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using System.Reflection;


namespace DorvoZa.Control
{
	public partial class FcGrid : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// These are const switches, so any branch that tests them is fixed when the code is built
		/// and cannot be changed at run time.
		/// </summary>
		private const bool bDevCatch = false;
		private const bool bDevCatchLog = true;
		private const bool bDevBitmap = false;
		private const bool bDevDB = false;

		/// <summary>
		/// Events raised to the hosting form. hScrollBar_Scroll passes its ScrollEventArgs on
		/// through FcGrid_hScrollBar_Call after the grid has been redrawn.
		/// </summary>
		public event FcGrid_ScrollBarEventHandler FcGrid_vScrollBarScroll;
		public event FcGrid_ScrollBarEventHandler FcGrid_hScrollBarScroll;
		public event FcGrid_MouseEventHandler FcGrid_MouseClick;
		public event FcGrid_MouseEventHandler FcGrid_MouseDoubleClick;
		public event FcGrid_MouseEventHandler FcGrid_MouseClickUp;
		public event FcGrid_MouseEventHandler FcGrid_MouseClickMove;
		public event FcGrid_KeyEventHandle FcGrid_KeyDown;
		public event FcGrid_KeyMsgEventHandle FcGrid_KeyDownMsg;
		public event FcGrid_GridEventHandle FcGrid_CellMove;
		public event FcGrid_GridEventHandle FcGrid_CellMoving;
		public event FcGrid_GridEventHandle FcGrid_Validate;
		public event FcGrid_GridEventHandle FcGrid_Scroll;
		public event FcGrid_GridEventHandle FcGrid_ButtonClick;
		public event FcGrid_GridEventHandle FcGrid_SelectedIndexChanged;
		public event FcGrid_GridEventHandle FcGrid_MouseWheelEvent;


		// Bitmap
		private Bitmap m_BitmapMake;		// btmp_Make
		/// <summary>
		/// The check on and check off images are loaded from resources in the constructor. The
		/// make, full and temp bitmaps are not assigned in this file.
		/// </summary>
		private Bitmap m_BitmapFull;		// btmp_Full
		private Bitmap m_BitmapTemp;		// btmp_Temp
		private Bitmap m_BitmapCheckOn;		// btmp_CheckOn
		private Bitmap m_BitmapCheckOff;	// btmp_CheckOff

		// Graphics
		private Graphics m_GraphicsMake;	// grph_Make
		private Graphics m_GraphicsFull;	// grph_Full
		private Graphics m_GraphicsTemp;	// grph_Temp
		private Graphics m_GraphicsDisp;	// grph_Disp
		private Graphics m_GraphicsTest;	// grph_Test

		// Pen
		private Pen m_PenMain = new Pen( Color.Black, 1 );		// ppen_Main
		private Pen m_PenStatic = new Pen( Color.Red, 2 );		// ppen_Static
		private Pen m_PenPit = new Pen( Color.Red, 1 );			// ppen_Pit

		// Ctrl.DorvoZa.DateCommon()
		private FcDateCommon FcPriCom;

		// GridData
		private FcGridData m_cGridData;

		/// <summary>
		/// Paired row (Y) and column (X) positions. The constructor starts most of them at 1, and
		/// FcGrid_Resize addresses lstGyo[1] as the first row, so positions are counted from 1
		/// here.
		/// </summary>
		private int m_nEditPosY, m_nEditPosX;
		private int m_nSelectPosY, m_nSelectPosX;
		private int m_nDirectPosY, m_nDirectPosX;
		private int m_nTopLeftY, m_nTopLeftX;
		private int m_nEnterScrollY, m_nEnterScrollX;
		private int m_nCellMoveY, m_nCellMoveX;
		private int m_nScrollMoveY, m_nScrollMoveX;
		/// <summary>
		/// The held scrollbar values. While m_bDragOn is false, the ValueChanged handlers snap each
		/// bar back to these values.
		/// </summary>
		private int m_nScrollverMoveY = 0, m_nScrollverMoveX = 0;
		private int m_nKeyDownY, m_nKeyDownX;
		private int m_nMouseMoveY, m_nMouseMoveX;
		private int m_nDataChangeY, m_nDataChangeX;
		private int m_nCalcTargetY, m_nCalcTargetX;
		private int m_nSortPosX;
		private int m_nCellSoloY;
		private int m_nScrollBarPos;	// ScrollBar Position
		private int m_nWidthMax;		// Width  Max(Column)
		private int m_nHeightMax;		// Height Max(Gyo)
		private int m_nComboPattern;
		/// <summary>
		/// The constructor and FcGrid_Resize reset the display rectangle to -1 on all four sides,
		/// and the backup rectangle to X -1 with zero size, before anything is laid out again.
		/// </summary>
		private Rectangle m_rectXY_Full;
		private Rectangle m_rectXY_Disp;
		private Rectangle m_rectXY_Backup;
		private Rectangle m_rectPX_Full;
		private Rectangle m_rectPX_Disp;
		private Size m_sizeCellPlus;
		private Size m_sizeChangePX_Old;
		private int m_nTaniScrollLine;

		// FlgOnOff
		private bool m_bDispFlg;			// dForm_Paint 初期化は False、FcGrid_Load にて True。
											// ※強制再描画は m_cGridData.bDataChange ( Flg ) にて指定。
		private bool m_bControlDispOneFlg;	// Control 描画一時抑止
		private bool m_bCellMoveFlg;		// セル移動フラグ(カレント移動)
		private bool m_bCellMovingFlg;		// セル移動フラグ(移動中)
		private bool m_bSortUseFlg;			// ソート使用フラグ
		private bool m_bSortOrderFlg;		// ソート順フラグ
		private bool m_bRunningFlg;			// 実行管理フラグ
		private bool m_bSumFlg;				// 合計更新フラグ
		/// <summary>
		/// Set while hScrollBar_Scroll is working so that any scroll event arriving meanwhile
		/// returns at once. It is cleared on EndScroll and at the end of each handled scroll.
		/// </summary>
		private bool m_bScrollBarSkipFlg;	// スルー回避
		private bool m_bKeySkipFlg;			// スルー回避
		private bool m_bMouseWheelPageScroll;//スクロールページ(個数)
		private bool m_bClickFlg;			// Click中フラグ
		private bool m_bComboSelectFlg;		// Combo選択変更フラグ
		private bool m_bGridDispFlg;		// データ取り込み中フラグ ： GridDispSetData() を実行時に True にする。
		private bool m_bEventCallFlg;		// FctextBoxのイベント呼び出し中は true
		private eScrollInner m_eScrollInner_Input;		// スクロール中メインからの入力。コントロールに同じスクロールを行なわせる。
		private eScrollInner m_eScrollInner_Control;	// スクロール中コントロールからの入力。メインを先頭から再表示する。
		private eSelectMode m_eSelectMode;
		private eEnterScroll_inner m_eEnterScroll;

		// ExcelStyle 幅変更
		private bool m_bMouseHabaFlg;
		private int m_nMouseHabaXp;
		private int m_nMouseHabaXc;
		private int m_nMouseHabaCntl;
		private bool m_bMouseHabaJob;
		private bool m_bNumberLRKeyFlg;
		private bool m_bMouseDragFlg;		// ドラッグフラグ
		private int m_nMouseDragY;			// ドラック位置 Y
		private int m_nMouseDragX;			// ドラック位置 X

		// 個別対応
		// DB連動
		private bool m_bDB_Flg = false;		// DBは未使用
		public bool bDev3 = false;
		private bool bDev = false;
		private bool bDev2 = false;
		private bool bDevUtil = false;
		private System.Text.StringBuilder strDev3 = new System.Text.StringBuilder();
		private int m_nDB_RecNo;			// RecNo
		private bool m_bDB_Disp;			// Red
		private Stopwatch m_sw1 = new Stopwatch();		// 計測用1
		private Stopwatch m_sw2 = new Stopwatch();		// 計測用2
		private Stopwatch m_sw3 = new Stopwatch();		// 計測用3 GridDispSetData

		// コントロール
		private System.Windows.Forms.VScrollBar vScrollBar;
		private System.Windows.Forms.HScrollBar hScrollBar;
		private ComTextBoxEx CtrlTextBox;
		private FcNumber CtrlNumber;
		private FcDate CtrlDate;
		private System.Windows.Forms.CheckBox CtrlCheckBox;

		/// <summary>
		/// Each grid instance creates its own script engine when its fields are initialized.
		/// </summary>
		private VsaEngine m_ve = VsaEngine.CreateEngine();
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem MenuItemCopy;
		private System.Windows.Forms.ToolStripMenuItem MenuItemPaste;
		private System.Windows.Forms.ToolStripMenuItem MenuItemInsert;
		private System.Windows.Forms.ToolStripMenuItem MenuItemDelete;
		private System.Windows.Forms.ToolStripMenuItem MenuItemSort;
		private System.Windows.Forms.Timer m_timer_ToolTip;
		private System.Windows.Forms.ToolTip m_toolTip_BigTest;
		private System.Windows.Forms.ComboBox CtrlComboBox;

		private bool m_bContextMenuFlg;

		private bool m_bDragOn = false;		// MouseDown内でフラグオンすれば、ScrollBar__ValueChanged イベントが発生しないようにできる。
											// MouseMove内でフラグを見て、グリッドの移動をする。
											// MouseUp内でフラグオフして、改めてセッティングを完結させる。

		private eJob m_eJob;

		///=============================================================================
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FcGrid()
		{
			InitializeComponent();

			m_cGridData = new FcGridData();
			m_sizeCellPlus = new Size( 0, 0 );
			m_rectXY_Full = new Rectangle();
			// These -1 values match the reset done in FcGrid_Resize, so a new control and a
			// resized one start layout from the same state.
			m_rectXY_Disp = new Rectangle( -1, -1, -1, -1 );
			m_rectXY_Backup = new Rectangle( -1, 0, 0, 0 );
			m_rectPX_Full = new Rectangle( 0, 0, 0, 0 );
			m_rectPX_Disp = new Rectangle();

			m_bControlDispOneFlg = true;
			m_eSelectMode = eSelectMode.Edit;
			m_bContextMenuFlg = false;
			m_bDispFlg = false;
			m_bRunningFlg = false;
			m_bScrollBarSkipFlg = false;
			m_bKeySkipFlg = false;
			m_bMouseWheelPageScroll = true;
			m_bClickFlg = false;
			m_bComboSelectFlg = false;
			m_bGridDispFlg = false;
			m_bEventCallFlg = false;
			m_bNumberLRKeyFlg = false;

			// The pens made by the field initializers are replaced here. After construction
			// m_PenStatic is black with width 2, not the red pen declared on the field.
			m_PenMain = new Pen( Color.Black, 1 );
			m_PenStatic = new Pen( Color.Black, 2 );

			FcPriCom = new FcDateCommon();

			// チェックボックス画像
			System.Reflection.Assembly asmSelf = System.Reflection.Assembly.GetExecutingAssembly();
			// The images are looked up by manifest resource name in the executing assembly, so
			// they must be embedded under exactly these names.
			m_BitmapCheckOn = new Bitmap( asmSelf.GetManifestResourceStream( "FcGrid.check_on.bmp" ) );
			ErrLog_new( "m_BitmapCheckOn", "01 new" );
			m_BitmapCheckOff = new Bitmap( asmSelf.GetManifestResourceStream( "FcGrid.check_off.bmp" ) );
			ErrLog_new( "m_BitmapCheckOff", "02 new" );

			m_nEditPosY = 1;
			m_nEditPosX = 1;
			m_nSelectPosY = 1;
			m_nSelectPosX = 1;
			m_nScrollBarPos = 0;
			m_nWidthMax = 0;
			m_nHeightMax = 0;
			m_bCellMoveFlg = false;
			m_bCellMovingFlg = false;
			m_nCellMoveY = 1;
			m_nCellMoveX = 1;
			m_nKeyDownY = 1;
			m_nKeyDownX = 1;
			m_nComboPattern = -1;
			m_bSumFlg = false;
			m_nScrollMoveY = 1;
			m_nScrollMoveX = 1;
			m_nTopLeftY = 1;
			m_nTopLeftX = 1;
			m_nCalcTargetY = 0;
			m_nCalcTargetX = 0;
			m_nTaniScrollLine = 1;
			m_bMouseHabaFlg = false;
			m_nMouseHabaCntl = 0;

			// m_GraphicsDisp is created once here and kept for the life of the control. Cleanup
			// runs through the Disposed handler registered next, which calls GridDispose.
			m_GraphicsDisp = this.CreateGraphics();
			this.Disposed += new System.EventHandler( OnUnloadControl );
		}

		///=============================================================================
		/// <summary>
		/// 破棄時の後始末
		/// </summary>
		private void OnUnloadControl( object sender, System.EventArgs e )
		{
			// GridDispose runs once the Disposed event fires for this control.
			GridDispose();
		}

		///=============================================================================
		/// <summary>
		/// ライセンスチェック(常に有効)
		/// </summary>
		private bool licCheck( string strControlName )
		{
			// Returns true for every name, so every license check passes.
			return true;
		}

		///=============================================================================
		/// <summary>
		/// 描画
		/// </summary>
		private void FcGrid_Paint( object sender, PaintEventArgs e )
		{
			// Painting only copies the prepared image to the control through
			// GraphicsDisp_FormDrawImage. Nothing is drawn until m_bDispFlg is true.
			if ( !m_bDispFlg ) return;
			if ( bDev ) System.Console.WriteLine( "=============FcGrid_Paint============" );
			if ( bDev3 ) strDev3.Append( "FcGrid_Paint," );

			GraphicsDisp_FormDrawImage();
		}

		///=============================================================================
		/// <summary>
		/// サイズ変更時に表示範囲を初期化して再描画
		/// </summary>
		private void FcGrid_Resize( object sender, System.EventArgs e )
		{
			if ( bDev ) System.Console.WriteLine( "FcGrid_Resize" );
			if ( bDev3 ) strDev3.Append( "FcGrid_Resize," );

			// The same values the constructor uses. They make the next GetRect_Main compute the
			// layout from scratch, and the edit cell returns to row 1, column 1.
			m_rectXY_Disp.X = -1;
			m_rectXY_Disp.Y = -1;
			m_rectXY_Disp.Width = -1;
			m_rectXY_Disp.Height = -1;
			m_rectXY_Backup.X = -1;
			m_rectXY_Backup.Y = 0;
			m_rectXY_Backup.Width = 0;
			m_rectXY_Backup.Height = 0;
			m_rectPX_Full.Width = 0;
			m_rectPX_Full.Height = 0;
			m_nEditPosY = 1;
			m_nEditPosX = 1;

			// Outside Edit mode the selection also returns to row 1, column 1, and the text box is
			// shrunk to 1 by 1. In Select mode row 1 is marked selected, so lstGyo must contain
			// index 1 whenever the control is resized in that mode.
			if ( m_eSelectMode != eSelectMode.Edit ) {
				m_nSelectPosY = 1;
				m_nSelectPosX = 1;
				if ( m_eSelectMode == eSelectMode.Select ) m_cGridData.lstGyo[1].bSelect = true;
				CtrlTextBox.Size = new Size( 1, 1 );
			}

			// GridInfo runs before GetRect_Main. The bitmap is rebuilt and shown only when
			// GetRect_Main returns true, and only then is m_bControlDispOneFlg raised again.
			GridInfo();
			if ( GetRect_Main() ) {
				BitmapCreate_Main();
				GraphicsDisp_Main();
				m_bControlDispOneFlg = true;
			}
		}

		private void FcGrid_SizeChanged( object sender, System.EventArgs e )
		{
		}

		///=============================================================================
		/// <summary>
		/// 縦スクロールバー値変更(ドラッグ中以外は保持位置に戻す)
		/// </summary>
		private void vScrollBar_ValueChanged( object sender, System.EventArgs e )
		{
			if ( bDev ) System.Console.WriteLine( "vScrollBar_ValueChanged" );
			if ( bDev3 ) strDev3.Append( "vScrollBar_ValueChanged," );
			if ( !m_bDispFlg ) return;

			// Outside a drag, the bar is forced back to the held value. For example, with
			// m_nScrollverMoveY at 5 and the bar moved to 6, SetScrollBarValueY(5) restores 5.
			// This keeps the bar under the grid's control rather than the user's.
			if ( !m_bDragOn && vScrollBar.Value != m_nScrollverMoveY ) {
				SetScrollBarValueY( m_nScrollverMoveY );
			}
		}

		///=============================================================================
		/// <summary>
		/// 横スクロールバー値変更(ドラッグ中以外は保持位置に戻す)
		/// </summary>
		private void hScrollBar_ValueChanged( object sender, System.EventArgs e )
		{
			if ( bDev ) System.Console.WriteLine( "hScrollBar_ValueChanged" );
			if ( !m_bDispFlg ) return;

			// Same rule as the vertical bar, using the held X value m_nScrollverMoveX.
			if ( !m_bDragOn && hScrollBar.Value != m_nScrollverMoveX ) {
				SetScrollBarValueX( m_nScrollverMoveX );
			}
		}

		///=============================================================================
		/// <summary>
		/// 横スクロール
		/// </summary>
		private void hScrollBar_Scroll( object sender, ScrollEventArgs e )
		{
			if ( bDev ) System.Console.WriteLine( "hScrollBar_Scroll" );

			// The key position is saved before the guards because the Edit-mode steps below can
			// change it. The saved values are what the caller's event receives.
			int nKeyDownXSave = m_nKeyDownX;
			int nKeyDownYSave = m_nKeyDownY;

			// Three early exits: not yet displayed, no change of position, or a scroll already
			// being handled.
			if ( !m_bDispFlg ) return;
			if ( m_nScrollBarPos == e.NewValue ) return;
			if ( m_bScrollBarSkipFlg ) return;

			m_bCellMoveFlg = true;
			m_bCellMovingFlg = true;
			m_bScrollBarSkipFlg = true;
			m_nScrollBarPos = e.NewValue;

			// Maps the scroll kind to the direction used for the redraw. First, Last and EndScroll
			// are not mapped, so for those the previous m_eScrollInner_Input value stays in place.
			switch ( e.Type ) {
				case ScrollEventType.SmallDecrement:
					m_eScrollInner_Input = eScrollInner.Left;
					break;
				case ScrollEventType.SmallIncrement:
					m_eScrollInner_Input = eScrollInner.Right;
					break;
				case ScrollEventType.LargeDecrement:
					m_eScrollInner_Input = eScrollInner.LeftPage;
					break;
				case ScrollEventType.LargeIncrement:
					m_eScrollInner_Input = eScrollInner.RightPage;
					break;
				case ScrollEventType.ThumbTrack:
					m_eScrollInner_Input = eScrollInner.hDrag;
					break;
				case ScrollEventType.ThumbPosition:
					m_eScrollInner_Input = eScrollInner.hDrop;
					break;
			}

			// EndScroll only releases the re-entry guard. It does not redraw or raise the event.
			if ( e.Type == ScrollEventType.EndScroll ) {
				m_bScrollBarSkipFlg = false;
				return;
			}

			// In Edit mode the editor's value is written back into the current cell first. If that
			// cell has a calc id and one of the five listed styles, m_bSumFlg is set and the
			// calculation is shown again, which forces the bitmap to be rebuilt below.
			if ( m_eSelectMode == eSelectMode.Edit ) {
				GetControlData( m_nEditPosX, m_nEditPosY );

				var cellEdit = m_cGridData.lstGyo[m_nEditPosY].lstCell[m_nEditPosX];
				bool bCalcStyle = cellEdit.eDataStyle == eDataStyle.Number
					|| cellEdit.eDataStyle == eDataStyle.ComboBox
					|| cellEdit.eDataStyle == eDataStyle.CheckBox
					|| cellEdit.eDataStyle == eDataStyle.CheckBoxDisable
					|| cellEdit.eDataStyle == eDataStyle.Date;
				if ( cellEdit.strCalcId.Length > 0 && bCalcStyle ) {
					m_bSumFlg = true;
					GridCalc_CalcDisp( m_nEditPosX, m_nEditPosY );
				}
				ControlMove_BitmapDisp( false, true, false );
			}

			// The bitmap is rebuilt when the visible range changed or a recalculation happened,
			// and m_bSumFlg is then cleared. The display copy runs in every case.
			if ( GetRect_Main() || m_bSumFlg ) {
				BitmapCreate_Main();
				m_bSumFlg = false;
			}
			GraphicsDisp_Main();

			// 呼出側イベントにはスクロール前のキー位置を渡す
			m_nKeyDownX = nKeyDownXSave;
			m_nKeyDownY = nKeyDownYSave;
			FcGrid_hScrollBar_Call( e );

			// After the caller's event, the key position is set to the current edit cell in Edit
			// mode. In Select mode only the row follows the selected row, and X keeps the value
			// saved before the scroll.
			if ( m_eSelectMode == eSelectMode.Edit ) {
				m_nKeyDownX = m_nEditPosX;
				m_nKeyDownY = m_nEditPosY;
			}
			if ( m_eSelectMode == eSelectMode.Select ) {
				m_nKeyDownY = m_nSelectPosY;
			}
			// Releasing the guard here lets the next scroll event be processed.
			m_bScrollBarSkipFlg = false;
		}
	}
}
