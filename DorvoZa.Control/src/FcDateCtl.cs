/*
 * Wraps one FcDate date input in a bordered UserControl. The frame keeps the input inset by
 * margins and placed at the chosen vertical alignment, and lays it out again whenever its own
 * size, font, alignment or margins change. Back color, fore color, font and IME mode set on the
 * frame are copied down to the input. Disabling the frame swaps in a grey background, and
 * re-enabling restores the saved one. Every value and FC_ option is a pass-through to the inner
 * FcDate, so nothing is stored twice. The inner control's Fc_KeyDown is raised again to outside
 * code as FcDateCtl_KeyDown.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace DorvoZa.Control
{
    /// <summary>
    /// FcDateCtl 枠付日付入力コントロールクラス
    /// </summary>
    public partial class FcDateCtl : UserControl
    {
        #region FCテキスト垂直位置
        /// <summary>
        /// FCテキスト垂直位置
        /// </summary>
        public enum eVerticalAlign
        {
            // テキスト上
            Top = 0,
            // テキスト中
            Center = 1,
            // 下付テキスト
            Bottom = 2
        }
        #endregion

        // 背景色
        private Color m_cBackColor;
        // FCテキスト垂直位置 初期値
        private eVerticalAlign m_eTextVerticalAlign = eVerticalAlign.Center;
        // テキストボックスサイズ
        private int m_nTextboxHeight = 16;
        // テキストボックスマージン
        private int m_nTextMarginTop = 2;
        /// <summary>
        /// The left and right margins shrink the inner width. The top margin is read only for Top
        /// alignment and the bottom margin only for Bottom alignment, so Center ignores both.
        /// </summary>
        private int m_nTextMarginBottom = 2;
        private int m_nTextMarginLeft = 6;
        private int m_nTextMarginRight = 3;

        #region FrcDateCtl イベント定義
        /// <summary>
        /// Raised from fcDate1_Fc_KeyDown with the inner FcDate as sender, not this frame.
        /// Subscribers that need the frame must capture it themselves.
        /// </summary>
        public event FcDateCtl_KeyEventHandle FcDateCtl_KeyDown;
        #endregion

        public FcDateCtl()
        {
            // Creates fcDate1 and wires the event handlers. Load has not run yet, so the saved
            // back color and the text box height keep their field defaults until then.
            InitializeComponent();
        }

        #region フォームロード
        /// <summary>
        /// FcDateCtl フォームロード
        /// </summary>
        private void FcDateCtl_Load(object sender, EventArgs e)
        {

            // 背景色退避
            m_cBackColor = fcDate1.BackColor;

            // テキストボックスサイズ退避
            m_nTextboxHeight = fcDate1.Size.Height;

            // コントロールサイズ変更イベント発生
            FcDateCtl_SizeChanged(null, null);

            // コントロール背景色の設定
            this.BackColor = System.Drawing.Color.White;

            // 入力欄にフォーカスを移動
            fcDate1.Focus();

            // ツールチップの表示間隔の設定
            toolTip1.InitialDelay = 500;
            // Together with the 500 ms initial delay, a tip reappears 100 ms after moving between
            // tipped controls and hides after 5 seconds. These delays matter only once
            // ToolTip_FcCtrl has set some text.
            toolTip1.ReshowDelay = 100;
            toolTip1.AutoPopDelay = 5000;

        }
        #endregion

        #region 座標イベント
        /// <summary>
        /// FcDateCtlサイズ変更
        /// </summary>
        private void FcDateCtl_SizeChanged(object sender, EventArgs e)
        {
            // カスタムコントロールサイズの設定
            int nControl_width = fcDate1.Width;
            // Only the inner control's current height is reused for its size. Vertical placement
            // uses m_nTextboxHeight instead, which Load and FontChanged keep in step.
            int nControl_height = fcDate1.Height;

            // ユーザーコントロールサイズ
            int nUserControl_width = this.Width;
            // With the designer sizes (frame 148x24, input height 16), the inner width is
            // 148-6-3=139. The position is then (6,2) for Top, (6,((24-16)-2)/2)=(6,3) for Center,
            // and (6,24-16-2)=(6,6) for Bottom. Integer division rounds the Center offset down. No
            // range check is made here, so margins summing past the frame width give a zero or
            // negative width.
            int nUserControl_height = this.Height;

            // 上付きの場合
            if (m_eTextVerticalAlign == eVerticalAlign.Top)
            {
                // サイズの設定
                fcDate1.Size = new Size(nUserControl_width - m_nTextMarginLeft - m_nTextMarginRight, nControl_height);
                // 位置の設定
                fcDate1.Location = new Point(
                    m_nTextMarginLeft,
                    m_nTextMarginTop);
            }

            // 中央付きの場合
            if (m_eTextVerticalAlign == eVerticalAlign.Center)
            {
                // テキストボックスサイズ
                fcDate1.Size = new Size(nUserControl_width - m_nTextMarginLeft - m_nTextMarginRight, nControl_height);
                // テキストボックス位置
                fcDate1.Location = new Point(
                    m_nTextMarginLeft,
                    ((nUserControl_height - m_nTextboxHeight) - 2) / 2);
            }

            // 下付きの場合
            if (m_eTextVerticalAlign == eVerticalAlign.Bottom)
            {
                // テキストボックスサイズ
                fcDate1.Size = new Size(nUserControl_width - m_nTextMarginLeft - m_nTextMarginRight, nControl_height);
                // テキストボックス位置
                fcDate1.Location = new Point(
                    m_nTextMarginLeft,
                    nUserControl_height - m_nTextboxHeight - m_nTextMarginBottom);
            }

        }

        /// <summary>
        /// FcDateCtl背景色変更
        /// </summary>
        private void FcDateCtl_BackColorChanged(object sender, EventArgs e)
        {
            // Load's White and EnabledChanged's colors reach the inner input through this handler,
            // because each of them assigns this.BackColor.
            fcDate1.BackColor = this.BackColor;
        }

        /// <summary>
        /// FcDateCtl前景色変更
        /// </summary>
        private void FcDateCtl_ForeColorChanged(object sender, EventArgs e)
        {
            // Keeps the text color of the frame and the input the same.
            fcDate1.ForeColor = this.ForeColor;
        }

        /// <summary>
        /// FcDateCtlフォント変更
        /// </summary>
        private void FcDateCtl_FontChanged(object sender, EventArgs e)
        {
            // The font is pushed down first so the input resizes to it. The new line height then
            // drives the vertical position.
            fcDate1.Font = this.Font;
            // Font.Height is the line spacing in pixels. It replaces the height captured in Load,
            // so the centering below uses the new font's size.
            m_nTextboxHeight = this.Font.Height;
            // Passing null arguments is harmless because the layout method reads neither of them.
            FcDateCtl_SizeChanged(null, null);
        }

        /// <summary>
        /// FcDateCtl IMEモードの変更
        /// </summary>
        private void FcDateCtl_ImeModeChanged(object sender, EventArgs e)
        {
            // The IME mode is set on the inner input because that control is the one that receives
            // keyboard focus.
            fcDate1.ImeMode = this.ImeMode;
        }

        /// <summary>
        /// FcDateCtl使用可否変更
        /// </summary>
        private void FcDateCtl_EnabledChanged(object sender, EventArgs e)
        {
            // This relies on a disable happening before any re-enable. On enabling, m_cBackColor
            // holds the color saved in Load or at the last disable.
            if (this.Enabled)
            {
                // スタイルの変更
                this.BackColor = m_cBackColor;
                // Assigning this.BackColor has already reached fcDate1 through BackColorChanged;
                // this line sets the same color directly.
                fcDate1.BackColor = m_cBackColor;
            }
            else
            {
                // スタイルの変更
                m_cBackColor = fcDate1.BackColor;
                // The color is saved above before the grey is applied, so a later re-enable
                // restores the pre-disable color and not WhiteSmoke.
                this.BackColor = System.Drawing.Color.WhiteSmoke;
                fcDate1.BackColor = System.Drawing.Color.WhiteSmoke;
            }
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// テキスト変更
        /// </summary>
        [System.ComponentModel.Category("表示")]
        [System.ComponentModel.Description("コントロールに関連付けられたテキストです。")]
        public override string Text
        {
            get
            {
                // The text is read from and written to the inner input, whose designer value is
                // "0000/00/00". Nothing is kept on the UserControl itself.
                return fcDate1.Text;
            }
            set
            {
                fcDate1.Text = value;
            }
        }

        /// <summary>
        /// 読み取り専用変更
        /// </summary>
        [System.ComponentModel.Category("動作")]
        [System.ComponentModel.Description("エディット コントロール中の文字列を変更できるかどうかを指定します。")]
        public virtual bool ReadOnly
        {
            get
            {
                // Read-only state lives only on the inner input. The frame stays enabled and keeps
                // its normal colors while read-only.
                return fcDate1.ReadOnly;
            }
            set
            {
                fcDate1.ReadOnly = value;
            }
        }

        /// <summary>
        /// FcDateCtl垂直テキスト位置座標変更
        /// </summary>
        [System.ComponentModel.Category("表示")]
        [System.ComponentModel.Description("テキスト垂直位置を指定します。")]
        public virtual eVerticalAlign VerticalAlign
        {
            get
            {
                return m_eTextVerticalAlign;
            }
            set
            {
                // Changing the alignment moves the input at once by running the layout, without
                // waiting for a resize.
                m_eTextVerticalAlign = value;
                FcDateCtl_SizeChanged(null, null);
            }
        }

        /// <summary>
        /// FcDateCtl左マージン座標変更
        /// </summary>
        [System.ComponentModel.Category("DorvoZa")]
        [System.ComponentModel.Description("左マージンを指定します。")]
        public int MarginLeft
        {
            get
            {
                return m_nTextMarginLeft;
            }
            set
            {
                // Any value is accepted and applied at once. The inner width becomes Width minus
                // both margins, as in the size handler.
                m_nTextMarginLeft = value;
                FcDateCtl_SizeChanged(null, null);
            }
        }

        /// <summary>
        /// FcDateCtl右マージン座標変更
        /// </summary>
        [System.ComponentModel.Category("DorvoZa")]
        [System.ComponentModel.Description("右マージンを指定します。")]
        public int MarginRight
        {
            get
            {
                return m_nTextMarginRight;
            }
            set
            {
                // Like MarginLeft, this lays out again immediately and does no range check.
                m_nTextMarginRight = value;
                FcDateCtl_SizeChanged(null, null);
            }
        }

        /// <summary>
        /// FcDateCtrl 日付DateTime型による入力日付を参照又は設定する。
        /// </summary>
        [System.ComponentModel.Category("DorvoZa")]
        [System.ComponentModel.Description("Nullable<DateTime>型にて入力値の値を参照又は設定します。")]
        public virtual DateTime? ValueDateTime
        {
            get
            {
                // A null value is passed straight to the input, which starts with null from the
                // designer.
                return fcDate1.ValueDateTime;
            }
            set
            {
                fcDate1.ValueDateTime = value;
            }
        }

        /// <summary>
        /// FcDateCtrl 日付Int64型による入力日付を参照又は設定する。
        /// </summary>
        [System.ComponentModel.Category("DorvoZa")]
        [System.ComponentModel.Description("Int64型にて入力値の日付時刻値を参照又は設定します。(yyyyMMddHHmmss)")]
        public virtual Int64 ValueNumberDateTime
        {
            get
            {
                // The three numeric views below read and write the same inner value in different
                // packed forms. The layouts yyyyMMddHHmmss, yyyyMMdd and HHmmss are given in their
                // descriptions.
                return fcDate1.ValueNumberDateTime;
            }
            set
            {
                fcDate1.ValueNumberDateTime = value;
            }
        }

        /// <summary>
        /// FcDateCtrl 日付Int32型による入力日付を参照又は設定する。
        /// </summary>
        [System.ComponentModel.Category("DorvoZa")]
        [System.ComponentModel.Description("Int32型にて入力値の日付値を参照又は設定します。(yyyyMMdd)")]
        public virtual Int32 ValueNumberDate
        {
            get
            {
                return fcDate1.ValueNumberDate;
            }
            set
            {
                fcDate1.ValueNumberDate = value;
            }
        }

        /// <summary>
        /// FcDateCtrl 日付Int32型による入力時刻を参照又は設定する。
        /// </summary>
        [System.ComponentModel.Category("DorvoZa")]
        [System.ComponentModel.Description("Int32型にて入力値の時刻値を参照又は設定します。(HHmmss)")]
        public virtual Int32 ValueNumberTime
        {
            get
            {
                return fcDate1.ValueNumberTime;
            }
            set
            {
                fcDate1.ValueNumberTime = value;
            }
        }

        /// <summary>
        /// FcDateCtrl 日付の入力値に対する様式選択(Ver.004敷地追加)
        /// </summary>
        [System.ComponentModel.Category("DorvoZa")]
        [System.ComponentModel.Description("日付の入力様式を設定します。\"Custom_Model\"を選択した場合は、\"TC_DateFormatCustom\"に日付入力書式を設定します。")]
        public virtual FcDate.eDateFromat FC_DateFormat
        {
            get
            {
                // This and the FC_ options that follow store nothing locally. A fresh control
                // reports the values the designer assigned to fcDate1.
                return fcDate1.FC_DateFormat;
            }
            set
            {
                fcDate1.FC_DateFormat = value;
            }
        }

        /// <summary>
        /// FcDateCtrl カスタムフォーマット(Ver.004追加)
        /// </summary>
        [System.ComponentModel.Category("DorvoZa")]
        [System.ComponentModel.Description("独自の日付入力書式を設定します。有効にするには、\"TC_DateFormat\"を\"Custom_Model\"にします。")]
        public string FC_DateFormatCustom
        {
            get
            {
                return fcDate1.FC_DateFormatCustom;
            }
            set
            {
                fcDate1.FC_DateFormatCustom = value;
            }
        }

        /// <summary>
        /// FcDateCtrl 年号表示種別(Ver.004追加)
        /// </summary>
        [System.ComponentModel.Category("DorvoZa")]
        [System.ComponentModel.Description("和暦年号の表示種別を選択します。　例(Nomal=\"平成\" : ShortName=\"平\" : SymbolName=\"H\")")]
        public FcDate.eNengoSelect FC_NengoSelect
        {
            get
            {
                return fcDate1.FC_NengoSelect;
            }
            set
            {
                fcDate1.FC_NengoSelect = value;
            }
        }

        /// <summary>
        /// FcDateCtrl デフォルト日付(Ver.004敷地追加)
        /// </summary>
        [System.ComponentModel.Category("DorvoZa")]
        [System.ComponentModel.Description("日付の日付をデフォルトの日付とする場合、\"True\"を設定します。")]
        public bool FC_DefaultDate
        {
            get
            {
                return fcDate1.FC_DefaultDate;
            }
            set
            {
                fcDate1.FC_DefaultDate = value;
            }
        }

        /// <summary>
        /// FcDateCtrl シフトキー日付入力割り当て選択(Ver.004敷地追加)
        /// </summary>
        [System.ComponentModel.Category("DorvoZa")]
        [System.ComponentModel.Description("シフトキーの日付入力割り当てを選択します。")]
        public FcDate.eKeyDateControl FC_ShiftKeyDateControl
        {
            get
            {
                return fcDate1.FC_ShiftKeyDateControl;
            }
            set
            {
                fcDate1.FC_ShiftKeyDateControl = value;
            }
        }

        /// <summary>
        /// FcDateCtrl シフトキー時刻入力割り当て選択(Ver.004敷地追加)
        /// </summary>
        [System.ComponentModel.Category("DorvoZa")]
        [System.ComponentModel.Description("シフトキーの時刻入力割り当てを選択します。")]
        public FcDate.eKeyTimeControl FC_ShiftKeyTimeControl
        {
            get
            {
                return fcDate1.FC_ShiftKeyTimeControl;
            }
            set
            {
                fcDate1.FC_ShiftKeyTimeControl = value;
            }
        }

        /// <summary>
        /// FcDateCtrl スペースキー日付入力割り当て選択(Ver.004敷地追加)
        /// </summary>
        [System.ComponentModel.Category("DorvoZa")]
        [System.ComponentModel.Description("スペースキーの日付入力割り当てを選択します。")]
        public FcDate.eKeyDateControl FC_SpaceKeyDateControl
        {
            get
            {
                return fcDate1.FC_SpaceKeyDateControl;
            }
            set
            {
                fcDate1.FC_SpaceKeyDateControl = value;
            }
        }

        /// <summary>
        /// FcDateCtrl スペースキー時刻入力割り当て選択(Ver.004敷地追加)
        /// </summary>
        [System.ComponentModel.Category("DorvoZa")]
        [System.ComponentModel.Description("スペースキーの時刻入力割り当てを選択します。")]
        public FcDate.eKeyTimeControl FC_SpaceKeyTimeControl
        {
            get
            {
                return fcDate1.FC_SpaceKeyTimeControl;
            }
            set
            {
                fcDate1.FC_SpaceKeyTimeControl = value;
            }
        }

        /// <summary>
        /// FcDateCtrl 矢印上下キー日付時刻入力(Ver.004追加)
        /// </summary>
        [System.ComponentModel.Category("DorvoZa")]
        [System.ComponentModel.Description(" 矢印上下キー日付時刻入力を有効にする場合、\"True\"を設定します。")]
        public bool FC_UpDownEnable
        {
            get
            {
                return fcDate1.FC_UpDownEnable;
            }
            set
            {
                fcDate1.FC_UpDownEnable = value;
            }
        }

        /// <summary>
        /// FcDateCtrl 時刻入力の表示種別(Ver.004追加)
        /// </summary>
        [System.ComponentModel.Category("DorvoZa")]
        [System.ComponentModel.Description("時刻入力の表示種別を選択します。　例(\"AM\" , \"午前\")")]
        public FcDate.eTimeZoneSelect FC_TimeZoneSelect
        {
            get
            {
                return fcDate1.FC_TimeZoneSelect;
            }
            set
            {
                fcDate1.FC_TimeZoneSelect = value;
            }
        }

        /// <summary>
        /// FcDateCtrl カレンダー表示ボタン(Ver.004追加)
        /// </summary>
        [System.ComponentModel.Category("DorvoZa")]
        [System.ComponentModel.Description(" カレンダー表示ボタンを有効にする場合、\"True\"を設定します。")]
        public bool FC_CalendarBtn
        {
            get
            {
                return fcDate1.FC_CalendarBtn;
            }
            set
            {
                fcDate1.FC_CalendarBtn = value;
            }
        }

        /// <summary>
        /// FcDateCtrl エンター自動フォーカス移動(Ver.004追加)
        /// </summary>
        [System.ComponentModel.Category("DorvoZa")]
        [System.ComponentModel.Description("エンターにて自動フォーカス移動の有無を選択します。")]
        public bool FC_EnterMove
        {
            get
            {
                return fcDate1.FC_EnterMove;
            }
            set
            {
                fcDate1.FC_EnterMove = value;
            }
        }

        /// <summary>
        /// FcDateCtrl イベントボタン(Ver.004追加)
        /// </summary>
        [System.ComponentModel.Category("DorvoZa")]
        [System.ComponentModel.Description(" イベントボタンを有効にする場合、\"True\"を設定します。")]
        public bool FC_EventBtn
        {
            get
            {
                return fcDate1.FC_EventBtn;
            }
            set
            {
                fcDate1.FC_EventBtn = value;
            }
        }


        /// <summary>
        /// フォーカス状態を参照
        /// </summary>
        /// <value>The focused.</value>
        public new bool Focused
        {
            get
            {
                // This hides Control.Focused. Focus sits on the inner input, so this reports that
                // child's focus state and not the frame's own.
                return fcDate1.Focused;
            }
        }

        /// <summary>
        /// FcDateCtrl マウスが上に乗ったときのツールチップ表示のための設計(Ver.004追加)
        /// </summary>
        [System.ComponentModel.Category("その他")]
        [System.ComponentModel.Description("(FcDateCtrl)マウスポインタをコントロール上に移動した場合に、ツールヒントを表示")]
        public String ToolTip_FcCtrl
        {
            set {
                // This property is write-only. The text is registered on the inner input only, so
                // hovering the bordered margin around it is not covered.
                toolTip1.SetToolTip(this.fcDate1, value); }
        }
        #endregion


   
        private void fcDate1_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void fcDate1_Fc_KeyDown(object sender, KeyEventArgs e)
        {
            // The null check skips the call when nobody has subscribed. Key events from the inner
            // input are then simply not forwarded.
            if (FcDateCtl_KeyDown != null)
            {
                // The original sender and KeyEventArgs are passed on unchanged. Any Handled or
                // SuppressKeyPress set by a subscriber is therefore visible to the inner control
                // after this returns.
                FcDateCtl_KeyDown(sender, e);
            }
        }

    }

}
