/*
 * Holds the grid's enum types, a file logger, the release of its drawing resources and the
 * designer setup of its child controls. InitializeComponent creates hidden editor controls for
 * text, numbers, dates, check boxes and combo boxes, plus two scroll bars, a context menu, a
 * tooltip and a timer, and wires their events to handlers elsewhere in the class. GridDispose
 * releases the graphics, bitmap and pen fields shared with the drawing code, along with the grid
 * data object. The Dispose override here does not call GridDispose, so those resources are freed
 * only when a caller invokes GridDispose itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace DorvoZa.Control
{
    //#########################################################################################
    //#########################################################################################
    //#########################################################################################
    //#########################################################################################
    //#########################################################################################
    //#########################################################################################
    //#########################################################################################
    //#########################################################################################
    //#########################################################################################


    /// <summary>
    /// グリッドコントロール
    /// </summary>
    public partial class FcGrid : UserControl
    {
        //--------------------------------------------------------------------
        // ------
        // Type
        // ------
        /// <summary>
        /// セルの方向
        /// </summary>
        public enum eCellDirection
        {
            /// <summary>
            /// 左
            /// </summary>
            Left,
            /// <summary>
            /// 上
            /// </summary>
            Top,
            /// <summary>
            /// 右
            /// </summary>
            Right,
            /// <summary>
            /// 下
            /// </summary>
            Bottom,
            /// <summary>
            /// 四方
            /// </summary>
            Box
        };

        /// <summary>
        /// グリッドエリア
        /// </summary>
        public enum eGridArea
        {
            /// <summary>
            /// フリー1
            /// </summary>
            Full,	// フリー1
            /// <summary>
            /// 固定ヘッド全体
            /// </summary>
            AllHead,	// 固定ヘッド全体
            /// <summary>
            /// 固定ヘッド上
            /// </summary>
            TopHead,	// 固定ヘッド上
            /// <summary>
            /// 固定ヘッド左
            /// </summary>
            LeftHead,	// 固定ヘッド左
            /// <summary>
            /// フリー2
            /// </summary>
            Data,	// フリー2
        }

        /// <summary>
        /// グリッドデータスタイル
        /// </summary>
        public enum eDataStyle
        {
            /// <summary>
            /// 静的
            /// </summary>
            Static,
            /// <summary>
            /// テキスト
            /// </summary>
            Text,
            /// <summary>
            /// 数値
            /// </summary>
            Number,
            /// <summary>
            /// 日付
            /// </summary>
            Date,
            /// <summary>
            /// チェックボックス
            /// </summary>
            CheckBox,
            /// <summary>
            /// コンボボックス
            /// </summary>
            ComboBox,
            /// <summary>
            /// ボタン（未実装）
            /// </summary>
            Button,
            /// <summary>
            /// 無効
            /// </summary>
            CheckBoxDisable,
            /// <summary>
            /// Disable is pinned to 9 while CheckBoxDisable falls on 7, so 8 has no member and code
            /// comparing stored numbers must not assume the values are consecutive.
            /// </summary>
            Disable = 9	// ライン無し表示
        };

        /// <summary>
        /// ColumnのType
        /// </summary>
        public enum eDB_CulunmType
        {
            /// <summary>
            /// The values are fixed at 0 through 3, so a column type stored or cast as an int keeps
            /// the same number even if members are reordered.
            /// </summary>
            DB_string = 0,
            DB_int = 1,
            DB_decimal = 2,
            DB_double = 3,

        };

        // 無効の時に斜線をどっち向きにひくか
        /// <summary>
        ///	線の種類
        /// </summary>
        public enum eDisableLine
        {
            /// <summary>
            /// なし
            /// </summary>
            None,
            /// <summary>
            /// /
            /// </summary>
            RightDown,
            /// <summary>
            ///\ 
            /// </summary>
            LeftDown,
            /// <summary>
            ///×
            /// </summary>
            Cross
        };

        /// <summary>
        /// EnterCellScroll
        /// </summary>
        public enum eEnterScroll
        {
            /// <summary>
            /// 自動
            /// </summary>
            Auto,
            /// <summary>
            /// 上
            /// </summary>
            Up,
            /// <summary>
            /// 下
            /// </summary>
            Down,
            /// <summary>
            /// 左
            /// </summary>
            Left,
            /// <summary>
            /// 右
            /// </summary>
            Right,
            /// <summary>
            /// 次行行頭
            /// </summary>
            DownReturn
        };

        /// <summary>
        /// eEnterScroll内部用
        /// </summary>
        public enum eEnterScroll_inner
        {
            /// <summary>
            /// 自動
            /// </summary>
            Auto,
            /// <summary>
            /// 上
            /// </summary>
            Up,
            /// <summary>
            /// 下
            /// </summary>
            Down,
            /// <summary>
            /// 左
            /// </summary>
            Left,
            /// <summary>
            /// 右
            /// </summary>
            Right,
            /// <summary>
            /// 次行行頭
            /// </summary>
            DownReturn,

            /// <summary>
            /// XY入力
            /// </summary>
            SetXY = 10
        };

        /// <summary>
        /// スクロールの時の値
        /// </summary>
        public enum eScroll
        {
            /// <summary>
            /// 上
            /// </summary>
            Up = 1,
            /// <summary>
            /// 下
            /// </summary>
            Down = 2,
            /// <summary>
            /// 左
            /// </summary>
            Left = 3,
            /// <summary>
            /// 右
            /// </summary>
            Right = 4,
            /// <summary>
            /// 上１ページ
            /// </summary>
            UpPage = 5,
            /// <summary>
            /// 下１ページ
            /// </summary>
            DownPage = 6,
            /// <summary>
            /// 左１ページ
            /// </summary>
            LeftPage = 7,
            /// <summary>
            /// 右１ページ
            /// </summary>
            RightPage = 8,
            /// <summary>
            /// EnterKey
            /// </summary>
            Enter = 9,
            /// <summary>
            /// Up through Right are 1 to 4 here, as in eEnterScroll and eEnterScroll_inner, and
            /// SetXY is 10 in both eScroll and eEnterScroll_inner, so a cast between them keeps
            /// those meanings; Enter (9) has no counterpart in the other two.
            /// </summary>
            SetXY = 10
        };

        // DBレコードの時使用
        private enum eDB_Move
        {
            /// <summary>
            /// The values run implicitly from 0 (MoveFirst) to 6 (SortRecord), so inserting a
            /// member shifts every later number.
            /// </summary>
            MoveFirst,
            MoveNext,
            MovePrevious,
            MoveNextPage,
            MovePreviousPage,
            AbsolutePosition,
            SortRecord
        }

        /// <summary>
        /// 固体指定幅単位選択
        /// </summary>
        public enum eWidthUnit
        {
            /// <summary>
            /// 平均文字数(半角数)
            /// </summary>
            Characters,
            /// <summary>
            /// ピクセル
            /// </summary>
            Pixels,
            /// <summary>
            /// ミリ（情報なし）
            /// </summary>
            millimeter
        };

        // 制御
        private enum eJob
        {
            TextBox,
            FcNumber,
            FcDate,
            CheckBox,
            /// <summary>
            /// Numbering jumps from CheckBox (3) to vScrollBar (8), so 4 to 7 have no member; Grid
            /// follows at 10.
            /// </summary>
            vScrollBar = 8,
            hScrollBar = 9,
            Grid = 10 // 改造頻繁部
        };

        // グリッド内部のスクロール処理選択
        private enum eScrollInner
        {
            /// <summary>
            /// None is 0, so Up through RightPage take 1 to 8, the same numbers as in eScroll; from
            /// vDrag on they diverge, so Enter is 13 here but 9 in eScroll.
            /// </summary>
            None,
            Up,
            Down,
            Left,
            Right,
            UpPage,
            DownPage,
            LeftPage,
            RightPage,
            vDrag,
            vDrop,
            hDrag,
            hDrop,
            Enter,
            Direct,
            TopLeft
        };

        // 結合グリッドの角
        enum eJoinAngle
        {
            /// <summary>
            /// Every member has an explicit value from 0 to 9, with Err last.
            /// </summary>
            Full = 0,
            Top = 1,
            Bottom = 2,
            Left = 3,
            Right = 4,
            TopLeft = 5,
            TopRight = 6,
            BottomLeft = 7,
            BottomRight = 8,
            Err = 9
        };

        // マウスクリック位置情報
        enum eMousePoint
        {
            /// <summary>
            /// OK is 0 and each out-of-range or special position has its own nonzero value, so a
            /// zero test separates a click inside the data table from all the other cases.
            /// </summary>
            OK = 0,
            OutSide = 1,	// データテーブル範囲外
            TopOut = 2,		// データテーブルより上
            BottomOut = 3,	// データテーブルより下
            LeftOut = 4,	// データテーブルより左
            RightOut = 5,	// データテーブルより右
            BottomPart = 6,	// データテーブル一部台数より下
            RightPart = 7,	// データテーブル一部台数より右
            Join = 8,		// 結合グリッド
            Haba = 9,		// 幅変更棒
            Haba2 = 10		// 幅変更棒Ｅ
        };

        /// <summary>
        /// 選択モード（0:編集、1:１セル選択、2:複数セル選択、3:入力禁止、4:スリープ）
        /// </summary>
        public enum eSelectMode
        {
            /// <summary>
            /// 編集
            /// </summary>
            Edit = 0,
            /// <summary>
            /// １セル選択
            /// </summary>
            Select = 1,
            /// <summary>
            /// 複数セル選択
            /// </summary>
            MultiSelect = 2,
            /// <summary>
            /// 入力禁止
            /// </summary>
            Static = 3,
            /// <summary>
            /// スリープ
            /// </summary>
            Sleep = 4,
        };


        /// <summary>
        /// Auto is 0 and None is 4; the members in between choose both bars, only the horizontal
        /// bar or only the vertical bar.
        /// </summary>
        public enum eScrollBer
        {
            /// <summary>
            /// 自動
            /// </summary>
            Auto,
            /// <summary>
            /// XY両方つける
            /// </summary>
            XY_Scroll,
            /// <summary>
            /// Ｘスクロールのみ
            /// </summary>
            X_Scroll,
            /// <summary>
            /// Ｙスクロールのみ
            /// </summary>
            Y_Scroll,
            /// <summary>
            /// スクロールバー不要
            /// </summary>
            None
        }


        /// <summary>
        /// Returns null on every call and holds no state.
        /// </summary>
        public Bitmap testOut {
            get {
                return null;
            }
        }

        //--------------------------------------------------------------------
        // ------
        // ログを取る
        // ------
        /// <summary>
        /// log\GridLog_*.gerに出力します
        /// </summary>
        /// <param name="strMsg"></param>
        private void ErrLog(string strMsg)
        {
            // Appends one line per call to a per-host, per-day file in a log folder under the
            // application's startup folder.
            string strTemp;
            string strTemp2;
            string fileName = Application.StartupPath;

            // 日付別ファイル名
            strTemp = "GridLog_" + Dns.GetHostName() + "_" + DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day + ".ger";
			// The timestamp uses hyphens between hour, minute and second as well, with no padding,
			// so 9:05:07 becomes "9-5-7".
			strTemp2 = DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day + " " + DateTime.Now.Hour + "-" + DateTime.Now.Minute + "-" + DateTime.Now.Second;
			strMsg = strTemp2 + " " + strMsg + Environment.NewLine;

            fileName = fileName + "\\log";
            // Creates the log folder when it does not exist yet, so the first write on a machine
            // can open the file.
            if (!Directory.Exists(fileName))
            {
                Directory.CreateDirectory(fileName);
            }

            fileName = fileName + "\\" + strTemp;

            // Opening with append set to true adds to the day's file rather than replacing it, and
            // the text is written in Shift_JIS; any I/O exception goes straight to the caller.
            StreamWriter wwInput = new StreamWriter(fileName, true, Encoding.GetEncoding("shift_jis"));

            wwInput.Write(strMsg);
            wwInput.Close();
        }

        private void ErrLog_new(string strMsg, string strMsg2)
        {
        }

        //--------------------------------------------------------------------
        //--
        public void GridTest001()
        {
        }


        /// <summary>
        /// グリッドの使用を終了
        /// </summary>
        public void GridDispose()
        {
            //--------------------------------------------------------------------

            if (m_GraphicsMake != null)
            {
                // Graphics objects are released first and bitmaps afterwards; each null check lets
                // this run even when a buffer was never created.
                m_GraphicsMake.Dispose();
            }
            if (m_GraphicsFull != null)
            {
                m_GraphicsFull.Dispose();
            }
            if (m_GraphicsTemp != null)
            {
                m_GraphicsTemp.Dispose();
            }
            if (m_GraphicsDisp != null)
            {
                m_GraphicsDisp.Dispose();
            }
            // Bitmaps are released next: the working, full and temporary buffers and the two check
            // box images.
            if (m_BitmapMake != null)
            {
                m_BitmapMake.Dispose();
            }
            if (m_BitmapFull != null)
            {
                m_BitmapFull.Dispose();
            }
            if (m_BitmapTemp != null)
            {
                m_BitmapTemp.Dispose();
            }
            if (m_BitmapCheckOn != null)
            {
                m_BitmapCheckOn.Dispose();
            }
            if (m_BitmapCheckOff != null)
            {
                m_BitmapCheckOff.Dispose();
            }
            // The three pens are released after the bitmaps.
            if (m_PenMain != null)
            {
                m_PenMain.Dispose();
            }
            if (m_PenStatic != null)
            {
                m_PenStatic.Dispose();
            }
            if (m_PenPit != null)
            {
                m_PenPit.Dispose();
            }
            // The grid data object is released through its own release method rather than Dispose.
            if (m_cGridData != null)
            {
                m_cGridData.FcGridDataDispose();
            }

            // Forces a full garbage collection right away, so objects left unreachable by the
            // releases above can be finalized sooner.
            GC.Collect();
        }


        protected override void OnHandleDestroyed(EventArgs e)
        {
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Releases only the designer components container and then defers to the base class; the
        /// bitmaps, graphics and pens above are not touched here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// Every editor control starts invisible, and both scroll bars start hidden and disabled.
        /// The code positions each editor over the cell being edited when needed. In WinForms the
        /// first control added sits on top of the z-order, so CtrlComboBox overlaps the others and
        /// the scroll bars lie underneath. The tooltip timer gets a 1000 ms interval but is not
        /// started here. Layout is suspended while children are added and resumed at the end, so a
        /// single layout pass follows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CtrlTextBox = new ComTextBoxEx();
            this.CtrlNumber = new FcNumber();
            this.CtrlDate = new FcDate();
            this.vScrollBar = new System.Windows.Forms.VScrollBar();
            this.hScrollBar = new System.Windows.Forms.HScrollBar();
            this.CtrlCheckBox = new System.Windows.Forms.CheckBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSort = new System.Windows.Forms.ToolStripMenuItem();
            this.m_timer_ToolTip = new System.Windows.Forms.Timer(this.components);
            this.m_toolTip_BigTest = new System.Windows.Forms.ToolTip(this.components);
            this.CtrlComboBox = new System.Windows.Forms.ComboBox();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CtrlTextBox
            // 
            this.CtrlTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.CtrlTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CtrlTextBox.Location = new System.Drawing.Point(6, 3);
            this.CtrlTextBox.Multiline = true;
            this.CtrlTextBox.Name = "CtrlTextBox";
            this.CtrlTextBox.Size = new System.Drawing.Size(100, 15);
            this.CtrlTextBox.TabIndex = 5;
            this.CtrlTextBox.Visible = false;
            this.CtrlTextBox.Click += new System.EventHandler(this.CtrlTextBox_Click);
            this.CtrlTextBox.DoubleClick += new System.EventHandler(this.CtrlTextBox_DoubleClick);
            this.CtrlTextBox.Enter += new System.EventHandler(this.CtrlTextBox_Enter);
            this.CtrlTextBox.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.CtrlTextBox_MouseWheel);
            // 
            // CtrlNumber
            // 
            this.CtrlNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CtrlNumber.FC_CalcBtn = false;
            this.CtrlNumber.FC_EnterMove = false;
            this.CtrlNumber.FC_EventBtn = false;
            this.CtrlNumber.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            this.CtrlNumber.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            this.CtrlNumber.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            this.CtrlNumber.FC_NullInfoDisp = false;
            this.CtrlNumber.FC_NullInfoText = "入力してください。";
            this.CtrlNumber.FC_NumericFormat = "###,###,###";
            this.CtrlNumber.FC_PlusDisp = false;
            this.CtrlNumber.FC_Revers = false;
            this.CtrlNumber.FC_ZeroDisp = true;
            this.CtrlNumber.ForeColor = System.Drawing.Color.Black;
            this.CtrlNumber.Location = new System.Drawing.Point(6, 28);
            this.CtrlNumber.Margin = new System.Windows.Forms.Padding(6);
            this.CtrlNumber.Multiline = true;
            this.CtrlNumber.Name = "CtrlNumber";
            this.CtrlNumber.Size = new System.Drawing.Size(100, 17);
            this.CtrlNumber.TabIndex = 6;
            this.CtrlNumber.Text = "0";
            this.CtrlNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.CtrlNumber.ValueNumber = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CtrlNumber.ValueNumberInt = 0;
            this.CtrlNumber.Visible = false;
            this.CtrlNumber.Click += new System.EventHandler(this.CtrlNumber_Click);
            this.CtrlNumber.DoubleClick += new System.EventHandler(this.CtrlNumber_DoubleClick);
            this.CtrlNumber.Enter += new System.EventHandler(this.CtrlNumber_Enter);
            this.CtrlNumber.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.CtrlNumber_MouseWheel);
            // 
            // CtrlDate
            // 
            this.CtrlDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CtrlDate.FC_CalendarBtn = false;
            this.CtrlDate.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model1;
            this.CtrlDate.FC_DateFormatCustom = "";
            this.CtrlDate.FC_DefaultDate = false;
            this.CtrlDate.FC_EnterMove = false;
            this.CtrlDate.FC_EventBtn = false;
            this.CtrlDate.FC_NengoSelect = DorvoZa.Control.FcDate.eNengoSelect.Nomal;
            this.CtrlDate.FC_ShiftKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.Change_2;
            this.CtrlDate.FC_ShiftKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.Change_2;
            this.CtrlDate.FC_SpaceKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.False;
            this.CtrlDate.FC_SpaceKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.CtrlDate.FC_TimeZoneSelect = DorvoZa.Control.FcDate.eTimeZoneSelect.Kanji;
            this.CtrlDate.FC_UpDownEnable = true;
            this.CtrlDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.CtrlDate.Location = new System.Drawing.Point(6, 57);
            this.CtrlDate.Margin = new System.Windows.Forms.Padding(2, 6, 6, 6);
            this.CtrlDate.Name = "CtrlDate";
            this.CtrlDate.Size = new System.Drawing.Size(100, 12);
            this.CtrlDate.TabIndex = 7;
            this.CtrlDate.Text = "0000/00/00";
            this.CtrlDate.ValueDateTime = null;
            this.CtrlDate.ValueNumberDate = 0;
            this.CtrlDate.ValueNumberDateTime = 0L;
            this.CtrlDate.ValueNumberTime = 0;
            this.CtrlDate.Visible = false;
            this.CtrlDate.Click += new System.EventHandler(this.CtrlDate_Click);
            this.CtrlDate.DoubleClick += new System.EventHandler(this.CtrlDate_DoubleClick);
            this.CtrlDate.Enter += new System.EventHandler(this.CtrlDate_Enter);
            this.CtrlDate.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.CtrlDate_MouseWheel);
            // 
            // vScrollBar
            // 
            this.vScrollBar.Enabled = false;
            this.vScrollBar.Location = new System.Drawing.Point(183, 0);
            this.vScrollBar.Name = "vScrollBar";
            this.vScrollBar.Size = new System.Drawing.Size(17, 183);
            this.vScrollBar.TabIndex = 3;
            this.vScrollBar.Visible = false;
            this.vScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar_Scroll);
            this.vScrollBar.ValueChanged += new System.EventHandler(this.vScrollBar_ValueChanged);
            this.vScrollBar.Enter += new System.EventHandler(this.vScrollBar_Enter);
            // 
            // hScrollBar
            // 
            this.hScrollBar.Enabled = false;
            this.hScrollBar.Location = new System.Drawing.Point(0, 183);
            this.hScrollBar.Name = "hScrollBar";
            this.hScrollBar.Size = new System.Drawing.Size(183, 17);
            this.hScrollBar.TabIndex = 4;
            this.hScrollBar.Visible = false;
            this.hScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar_Scroll);
            this.hScrollBar.ValueChanged += new System.EventHandler(this.hScrollBar_ValueChanged);
            this.hScrollBar.Enter += new System.EventHandler(this.hScrollBar_Enter);
            // 
            // CtrlCheckBox
            // 
            this.CtrlCheckBox.Location = new System.Drawing.Point(6, 86);
            this.CtrlCheckBox.Name = "CtrlCheckBox";
            this.CtrlCheckBox.Size = new System.Drawing.Size(13, 13);
            this.CtrlCheckBox.TabIndex = 8;
            this.CtrlCheckBox.UseVisualStyleBackColor = true;
            this.CtrlCheckBox.Visible = false;
            this.CtrlCheckBox.Click += new System.EventHandler(this.CtrlCheckBox_Click);
            this.CtrlCheckBox.Enter += new System.EventHandler(this.CtrlCheckBox_Enter);
            this.CtrlCheckBox.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.CtrlCheckBox_MouseWheel);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemCopy,
            this.MenuItemPaste,
            this.MenuItemInsert,
            this.MenuItemDelete,
            this.MenuItemSort});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(132, 114);
            // 
            // MenuItemCopy
            // 
            this.MenuItemCopy.Name = "MenuItemCopy";
            this.MenuItemCopy.Size = new System.Drawing.Size(131, 22);
            this.MenuItemCopy.Text = "コピー(&C)";
            this.MenuItemCopy.Click += new System.EventHandler(this.MenuItemCopy_Click);
            // 
            // MenuItemPaste
            // 
            this.MenuItemPaste.Name = "MenuItemPaste";
            this.MenuItemPaste.Size = new System.Drawing.Size(131, 22);
            this.MenuItemPaste.Text = "貼り付け(&P)";
            this.MenuItemPaste.Click += new System.EventHandler(this.MenuItemPaste_Click);
            // 
            // MenuItemInsert
            // 
            this.MenuItemInsert.Name = "MenuItemInsert";
            this.MenuItemInsert.Size = new System.Drawing.Size(131, 22);
            this.MenuItemInsert.Text = "挿入(&I)";
            this.MenuItemInsert.Click += new System.EventHandler(this.MenuItemInsert_Click);
            // 
            // MenuItemDelete
            // 
            this.MenuItemDelete.Name = "MenuItemDelete";
            this.MenuItemDelete.Size = new System.Drawing.Size(131, 22);
            this.MenuItemDelete.Text = "削除(&D)";
            this.MenuItemDelete.Click += new System.EventHandler(this.MenuItemDelete_Click);
            // 
            // MenuItemSort
            // 
            this.MenuItemSort.Name = "MenuItemSort";
            this.MenuItemSort.Size = new System.Drawing.Size(131, 22);
            this.MenuItemSort.Text = "並べ替え(&S)";
            this.MenuItemSort.Click += new System.EventHandler(this.MenuItemSort_Click);
            // 
            // m_timer_ToolTip
            // 
            this.m_timer_ToolTip.Interval = 1000;
            this.m_timer_ToolTip.Tick += new System.EventHandler(this.m_timer_ToolTip_Tick);
            // 
            // CtrlComboBox
            // 
            this.CtrlComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CtrlComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CtrlComboBox.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.CtrlComboBox.FormattingEnabled = true;
            this.CtrlComboBox.Location = new System.Drawing.Point(25, 82);
            this.CtrlComboBox.Margin = new System.Windows.Forms.Padding(0);
            this.CtrlComboBox.Name = "CtrlComboBox";
            this.CtrlComboBox.Size = new System.Drawing.Size(121, 20);
            this.CtrlComboBox.TabIndex = 11;
            this.CtrlComboBox.Visible = false;
            this.CtrlComboBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.CtrlComboBox_DrawItem);
            this.CtrlComboBox.SelectedIndexChanged += new System.EventHandler(this.CtrlComboBox_SelectedIndexChanged);
            this.CtrlComboBox.Click += new System.EventHandler(this.CtrlComboBox_Click);
            // 
            // FcGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.CtrlComboBox);
            this.Controls.Add(this.CtrlCheckBox);
            this.Controls.Add(this.CtrlDate);
            this.Controls.Add(this.CtrlNumber);
            this.Controls.Add(this.CtrlTextBox);
            this.Controls.Add(this.hScrollBar);
            this.Controls.Add(this.vScrollBar);
            this.Name = "FcGrid";
            this.Size = new System.Drawing.Size(198, 198);
            this.SizeChanged += new System.EventHandler(this.FcGrid_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FcGrid_Paint);
            this.Enter += new System.EventHandler(this.FcGrid_Enter);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.MouseDoubleClickIn);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FcGrid_MouseDown);
            this.MouseLeave += new System.EventHandler(this.FcGrid_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FcGrid_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FcGrid_MouseUp);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.FcGrid_MouseWheel);
            this.Resize += new System.EventHandler(this.FcGrid_Resize);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion
    }
}
