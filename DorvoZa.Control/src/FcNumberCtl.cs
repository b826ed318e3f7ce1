/*
 * Hosts a single FcNumber inside a bordered UserControl, placing it by left and right margins and
 * by a top, middle or bottom vertical alignment, and passes the UserControl's colour, font, IME
 * and enabled changes down to it. InitializeComponent wires the change handlers. Load records the
 * inner box's back colour and height, runs the layout once, then paints the surface white, which
 * BackColorChanged copies to the inner box. FcNumberCtl_SizeChanged is the single layout routine
 * and is called directly with null arguments whenever margins, alignment or font change. The
 * remaining properties forward to the inner FcNumber, so values and display settings live only
 * there.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace DorvoZa.Control
{
    /// <summary>
    /// FcNumberCtl 枠付数値入力コントロールクラス
    /// </summary>
    public partial class FcNumberCtl : UserControl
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
            Middle = 1,
            // 下付テキスト
            Bottom = 2
        }
        #endregion

        // 背景色
        private Color m_cBackColor;
        // FCテキスト垂直位置 初期値
        private eVerticalAlign m_eTextVerticalAlign = eVerticalAlign.Middle;
        // テキストボックスサイズ
        private int m_nTextboxHeight = 16;
        // テキストボックスマージン
        private int m_nTextMarginTop = 2;
        /// <summary>
        /// The bottom margin is used only by Bottom alignment and the top margin only by Top;
        /// Middle uses neither.
        /// </summary>
        private int m_nTextMarginBottom = 2;
        /// <summary>
        /// Left and right margins are subtracted from the control width to size the inner box, and
        /// the left margin is also its x position.
        /// </summary>
        private int m_nTextMarginLeft = 6;
        private int m_nTextMarginRight = 3;

        /// <summary>
        /// Creates the inner FcNumber and subscribes the layout and appearance handlers.
        /// </summary>
        public FcNumberCtl()
        {
            InitializeComponent();
        }

        #region フォームロード
        /// <summary>
        /// FcNumberCtl フォームロード
        /// </summary>
        private void FcNumberCtl_Load(object sender, EventArgs e)
        {
            // 背景色退避
            m_cBackColor = fcNumber1.BackColor;

            // テキストボックスサイズ退避
            m_nTextboxHeight = fcNumber1.Size.Height;

            // コントロールサイズ変更イベント発生
            FcNumberCtl_SizeChanged(null, null);

            // コントロール背景色の設定
            this.BackColor = System.Drawing.Color.White;
        }
        #endregion

        #region 座標イベント
        /// <summary>
        /// FcNumberCtlサイズ変更
        /// </summary>
        private void FcNumberCtl_SizeChanged(object sender, EventArgs e)
        {
            // The inner height is kept as it is; only the width and location are recomputed.
            int nControl_height = fcNumber1.Height;
            int nUserControl_width = this.Width;
            int nUserControl_height = this.Height;

            // Width example with the defaults: a 148-wide control gives 148 - 6 - 3 = 139.
            fcNumber1.Size = new Size(nUserControl_width - m_nTextMarginLeft - m_nTextMarginRight, nControl_height);

            // 上付きの場合
            if (m_eTextVerticalAlign == eVerticalAlign.Top)
            {
                // Top places the box at the fixed top margin regardless of the control's height.
                fcNumber1.Location = new Point(m_nTextMarginLeft, m_nTextMarginTop);
            }

            // 中央付きの場合
            if (m_eTextVerticalAlign == eVerticalAlign.Middle)
            {
                // Middle example: height 24 and text height 16 give ((24 - 16) - 2) / 2 = 3;
                // integer division drops an odd pixel.
                fcNumber1.Location = new Point(m_nTextMarginLeft, ((nUserControl_height - m_nTextboxHeight) - 2) / 2);
            }

            // 下付きの場合
            if (m_eTextVerticalAlign == eVerticalAlign.Bottom)
            {
                // Bottom example: 24 - 16 - 2 = 6. Middle and Bottom use the stored
                // m_nTextboxHeight, which Load and FontChanged update, rather than the box's
                // current Height.
                fcNumber1.Location = new Point(m_nTextMarginLeft, nUserControl_height - m_nTextboxHeight - m_nTextMarginBottom);
            }
        }

        /// <summary>
        /// FcNumberCtl背景色変更
        /// </summary>
        private void FcNumberCtl_BackColorChanged(object sender, EventArgs e)
        {
            // Keeps the inner box matching the surface so that frame and text area look like one
            // field; this also fires for the BackColor set in Load and EnabledChanged.
            fcNumber1.BackColor = this.BackColor;
        }

        /// <summary>
        /// FcNumberCtl前景色変更
        /// </summary>
        private void FcNumberCtl_ForeColorChanged(object sender, EventArgs e)
        {
            // Goes through FcNumber's ForeColor override, so the colour becomes the base colour
            // while negatives can still show red.
            fcNumber1.ForeColor = this.ForeColor;
        }

        /// <summary>
        /// FcNumberCtlフォント変更
        /// </summary>
        private void FcNumberCtl_FontChanged(object sender, EventArgs e)
        {
            fcNumber1.Font = this.Font;
            // The font height becomes the height used for vertical placement, and the layout is
            // rerun so the box moves to match.
            m_nTextboxHeight = this.Font.Height;
            FcNumberCtl_SizeChanged(null, null);
        }

        /// <summary>
        /// FcNumberCtl IMEモードの変更
        /// </summary>
        private void FcNumberCtl_ImeModeChanged(object sender, EventArgs e)
        {
            // Replaces the Off mode that FcNumber sets in its constructor whenever the
            // UserControl's IME mode changes.
            fcNumber1.ImeMode = this.ImeMode;
        }

        /// <summary>
        /// FcNumberCtl使用可否変更
        /// </summary>
        private void FcNumberCtl_EnabledChanged(object sender, EventArgs e)
        {
            if (this.Enabled)
            {
                // Restores the colour saved when the control was disabled, or the one recorded at
                // Load.
                this.BackColor = m_cBackColor;
                fcNumber1.BackColor = m_cBackColor;
            }
            else
            {
                // Saved before painting WhiteSmoke; saving afterwards would record the disabled
                // colour and restore that on re-enable.
                m_cBackColor = fcNumber1.BackColor;
                this.BackColor = System.Drawing.Color.WhiteSmoke;
                fcNumber1.BackColor = System.Drawing.Color.WhiteSmoke;
            }
        }
        #endregion

        #region プロパティ
        [System.ComponentModel.Category("表示")]
        [System.ComponentModel.Description("コントロールに関連付けられたテキストです。")]
        public override string Text
        {
            get
            {
                // Reads and writes the inner TextBox's text directly. FcNumber's stored value is
                // not updated by this setter, and focusing the box re-renders from the stored
                // value.
                return fcNumber1.Text;
            }
            set
            {
                fcNumber1.Text = value;
            }
        }

        [System.ComponentModel.Category("動作")]
        [System.ComponentModel.Description("エディット コントロール中の文字列を変更できるかどうかを指定します。")]
        public virtual bool ReadOnly
        {
            get
            {
                // ReadOnly is a TextBox property, so it is forwarded to the inner box.
                return fcNumber1.ReadOnly;
            }
            set
            {
                fcNumber1.ReadOnly = value;
            }
        }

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
                m_eTextVerticalAlign = value;
                // Reruns the layout at once so the new alignment takes effect without a resize.
                FcNumberCtl_SizeChanged(null, null);
            }
        }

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
                m_nTextMarginLeft = value;
                // Reruns the layout so the inner width and x position follow the new margin.
                FcNumberCtl_SizeChanged(null, null);
            }
        }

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
                m_nTextMarginRight = value;
                FcNumberCtl_SizeChanged(null, null);
            }
        }

        [System.ComponentModel.Category("DorvoZa")]
        [System.ComponentModel.Description("Decimal型にて入力値の値を参照又は設定します。")]
        public virtual decimal ValueNumber
        {
            get
            {
                // Value, format and display settings are held only by the inner FcNumber; these
                // properties read and write it, so the outer and inner controls always agree.
                return fcNumber1.ValueNumber;
            }
            set
            {
                fcNumber1.ValueNumber = value;
            }
        }

        [System.ComponentModel.Category("DorvoZa")]
        [System.ComponentModel.Description("Int32型にて入力値の値を参照又は設定します。")]
        public virtual int ValueNumberInt
        {
            get
            {
                // Int32 access uses FcNumber's conversion, which truncates toward zero.
                return fcNumber1.ValueNumberInt;
            }
            set
            {
                fcNumber1.ValueNumberInt = value;
            }
        }

        [System.ComponentModel.Category("DorvoZa")]
        [System.ComponentModel.Description("数値の表示書式を設定します。")]
        public string FC_NumericFormat
        {
            get
            {
                return fcNumber1.FC_NumericFormat;
            }
            set
            {
                // Setting null stores an empty format in FcNumber.
                fcNumber1.FC_NumericFormat = value;
            }
        }

        [System.ComponentModel.Category("DorvoZa")]
        [System.ComponentModel.Description("値が 0 の場合に \"0\" を表示する場合、\"True\"を設定します。")]
        public bool FC_ZeroDisp
        {
            get
            {
                return fcNumber1.FC_ZeroDisp;
            }
            set
            {
                fcNumber1.FC_ZeroDisp = value;
            }
        }

        [System.ComponentModel.Category("DorvoZa")]
        [System.ComponentModel.Description("正の値に \"+\" を表示する場合、\"True\"を設定します。")]
        public bool FC_PlusDisp
        {
            get
            {
                return fcNumber1.FC_PlusDisp;
            }
            set
            {
                fcNumber1.FC_PlusDisp = value;
            }
        }

        [System.ComponentModel.Category("DorvoZa")]
        [System.ComponentModel.Description("マイナス値の文字色を選択します。")]
        public FcNumber.eMinusColor FC_MinusColor
        {
            get
            {
                return fcNumber1.FC_MinusColor;
            }
            set
            {
                fcNumber1.FC_MinusColor = value;
            }
        }

        [System.ComponentModel.Category("DorvoZa")]
        [System.ComponentModel.Description("マイナス値の記号を選択します。")]
        public FcNumber.eMinusSymbol FC_MinusSymbol
        {
            get
            {
                return fcNumber1.FC_MinusSymbol;
            }
            set
            {
                fcNumber1.FC_MinusSymbol = value;
            }
        }

        [System.ComponentModel.Category("DorvoZa")]
        [System.ComponentModel.Description("通貨記号の表示を選択します。")]
        public FcNumber.eMoneyDisp FC_MoneyDisp
        {
            get
            {
                return fcNumber1.FC_MoneyDisp;
            }
            set
            {
                fcNumber1.FC_MoneyDisp = value;
            }
        }

        [System.ComponentModel.Category("DorvoZa")]
        [System.ComponentModel.Description("フォーカス取得時に入力値を選択状態にする場合、\"True\"を設定します。")]
        public bool FC_Revers
        {
            get
            {
                return fcNumber1.FC_Revers;
            }
            set
            {
                fcNumber1.FC_Revers = value;
            }
        }

        [System.ComponentModel.Category("DorvoZa")]
        [System.ComponentModel.Description("エンターにて自動フォーカス移動の有無を選択します。")]
        public bool FC_EnterMove
        {
            get
            {
                return fcNumber1.FC_EnterMove;
            }
            set
            {
                fcNumber1.FC_EnterMove = value;
            }
        }

        [System.ComponentModel.Category("DorvoZa")]
        [System.ComponentModel.Description(" 計算機ボタンを有効にする場合、\"True\"を設定します。")]
        public bool FC_CalcBtn
        {
            get
            {
                return fcNumber1.FC_CalcBtn;
            }
            set
            {
                fcNumber1.FC_CalcBtn = value;
            }
        }

        [System.ComponentModel.Category("DorvoZa")]
        [System.ComponentModel.Description(" イベントボタンを有効にする場合、\"True\"を設定します。")]
        public bool FC_EventBtn
        {
            get
            {
                return fcNumber1.FC_EventBtn;
            }
            set
            {
                fcNumber1.FC_EventBtn = value;
            }
        }

        [System.ComponentModel.Category("DorvoZa")]
        [System.ComponentModel.Description("未入力時に案内を表示する場合、\"True\"を設定します。")]
        public bool FC_NullInfoDisp
        {
            get
            {
                return fcNumber1.FC_NullInfoDisp;
            }
            set
            {
                fcNumber1.FC_NullInfoDisp = value;
            }
        }

        [System.ComponentModel.Category("DorvoZa")]
        [System.ComponentModel.Description("未入力時に表示する案内を設定します。")]
        public string FC_NullInfoText
        {
            get
            {
                return fcNumber1.FC_NullInfoText;
            }
            set
            {
                fcNumber1.FC_NullInfoText = value;
            }
        }

        /// <summary>
        /// Hides Control.Focused because keyboard focus sits in the inner box, not on the
        /// UserControl itself.
        /// </summary>
        public new bool Focused
        {
            get
            {
                return fcNumber1.Focused;
            }
        }
        #endregion
    }
}
