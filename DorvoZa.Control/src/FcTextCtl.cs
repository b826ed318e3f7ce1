/*
 * Wraps a borderless FcText inside a bordered UserControl, forwarding colors, font, IME mode, text
 * and edit limits to the inner box and placing it by margins and a vertical alignment. All layout
 * goes through FcTextCtl_SizeChanged, which runs on resize and is also called directly with null
 * arguments from Load, the font handler and the VerticalAlign, MarginLeft and MarginRight setters.
 * The background color is remembered in m_cBackColor so that disabling can paint WhiteSmoke and
 * enabling can bring the earlier color back. Key presses in the inner box are raised again as
 * FcTextCtl_KeyDown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorvoZa.Control
{
    public partial class FcTextCtl : UserControl
    {
        public enum eVerticalAlign
        {
            Top = 0,
            Center = 1,
            Bottom = 2,
        }
        /// <summary>
        /// Alignment read by the layout routine; Center is the starting value.
        /// </summary>
        private eVerticalAlign m_eTextVerticalAlign = eVerticalAlign.Center;

        public enum eLinePosition
        {
            Top,
            Inside,
            Bottom,
            TopAndBottom,
        }


        /// <summary>
        /// Height used only to compute the vertical position, not to size the box; Load replaces it
        /// with the inner box height and a font change replaces it with Font.Height.
        /// </summary>
        int m_nTextboxHeight = 16;
        int m_nTextMarginTop = 2;
        int m_nTextMarginBottom = 2;
        int m_nTextMarginLeft = 6;
        int m_nTextMarginRight = 3;

        /// <summary>
        /// ｺﾝﾄﾛｰﾙ生成
        /// </summary>
        public FcTextCtl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初期値設定
        /// </summary>
        private void FcTextCtl_Load(object sender, EventArgs e)
        {
            m_cBackColor = fcText1.BackColor;
            m_nTextboxHeight = fcText1.Size.Height;
            // Lays the box out once now that the real inner height is known.
            FcTextCtl_SizeChanged(null, null);

            this.BackColor = Color.White;
            fcText1.Focus();

            toolTip1.InitialDelay = 500;                        // 表示まで継続表示している時間(ミリ秒)
            toolTip1.ReshowDelay = 100;                         // カーソルを置いたとき時、次の項目にカーソル移動した時の表示までの時間
            toolTip1.AutoPopDelay = 5000;                       // 表示し続ける時間
        }

        #region ---------------------------------------------------------- 動作 -
        #region --- サイズ変更通知
        /// <summary>
        /// サイズ変更通知
        /// </summary>
        private void FcTextCtl_SizeChanged(object sender, EventArgs e)
        {
            int width = fcText1.Width;
            int heigth = fcText1.Height;
            int base_width = this.Width;
            int base_heigth = this.Height;

            if (m_eTextVerticalAlign == eVerticalAlign.Top)
            {
                // Width shrinks by both margins while the height stays the inner box's own; with
                // width 150 and margins 6 and 3 the box is 141 wide at x = 6.
                fcText1.Size = new Size(base_width - m_nTextMarginLeft - m_nTextMarginRight, heigth);
                fcText1.Location = new Point(m_nTextMarginLeft, m_nTextMarginTop);
            }

            // The three checks are independent, but each enum value matches only one, so exactly
            // one placement is applied per call.
            if (m_eTextVerticalAlign == eVerticalAlign.Center)
            {
                fcText1.Size = new Size(base_width - m_nTextMarginLeft - m_nTextMarginRight, heigth);
                // Centers with two extra pixels taken off and integer division; height 26 with box
                // height 16 gives (26 - 16 - 2) / 2 = 4.
                fcText1.Location = new Point(m_nTextMarginLeft, (base_heigth - m_nTextboxHeight - 2) / 2);
            }

            if (m_eTextVerticalAlign == eVerticalAlign.Bottom)
            {
                fcText1.Size = new Size(base_width - m_nTextMarginLeft - m_nTextMarginRight, heigth);
                // Bottom placement: height 26, box 16 and bottom margin 2 give y = 8.
                fcText1.Location = new Point(m_nTextMarginLeft, base_heigth - m_nTextboxHeight - m_nTextMarginBottom);
            }
        }
        #endregion

        #region --- 背景色変更検知
        /// <summary>
        /// 背景色変更検知
        /// </summary>
        private void FcTextCtl_BackColorChanged(object sender, EventArgs e)
        {
            fcText1.BackColor = this.BackColor;
        }
        #endregion

        #region --- 文字色変更検知
        /// <summary>
        /// 文字色変更検知
        /// </summary>
        private void FcTextCtl_ForeColorChanged(object sender, EventArgs e)
        {
            fcText1.ForeColor = this.ForeColor;
        }
        #endregion

        #region --- フォント変更検知
        /// <summary>
        /// フォント変更検知
        /// </summary>
        private void FcTextCtl_FontChanged(object sender, EventArgs e)
        {
            fcText1.Font = this.Font;
            // Updates the stored height before relayout so the vertical position follows the new
            // font.
            m_nTextboxHeight = this.Font.Height;
            FcTextCtl_SizeChanged(null, null);
        }
        #endregion

        #region --- IMEﾓｰﾄﾞ変更検知
        /// <summary>
        /// IMEﾓｰﾄﾞ変更検知
        /// </summary>
        private void FcTextCtl_ImeModeChanged(object sender, EventArgs e)
        {
            fcText1.ImeMode = this.ImeMode;
        }
        #endregion

        #region --- 変更したステータス通知
        /// <summary>
        /// 変更したステータス通知
        /// </summary>
        private void FcTextCtl_EnabledChanged(object sender, EventArgs e)
        {
            if (this.Enabled == true)
            {
                // Restores the color saved when the control was disabled.
                this.BackColor = m_cBackColor;
                fcText1.BackColor = m_cBackColor;
            }
            else
            {
                // Saves the current color first, because the next lines overwrite it with
                // WhiteSmoke.
                m_cBackColor = fcText1.BackColor;
                this.BackColor = Color.WhiteSmoke;
                fcText1.BackColor = Color.WhiteSmoke;
            }
        }
        #endregion
        #endregion

        #region --- 表示外観
        #region テキスト
        /// <summary>
        /// テキスト
        /// </summary>
        [Category("表示")]
        [Description("コントロールに関連付けられたテキストです。")]
        public virtual string Text
        {
            // Reads and writes the inner box text, so the text lives only in fcText1.
            get { return fcText1.Text; }
            set { fcText1.Text = value; }
        }
        #endregion
        #endregion

        #region --- 動作
        #region 編集可能
        /// <summary>
        /// 編集可能
        /// </summary>
        [Category("動作")]
        [Description("エディット コントロール中の文字列を変更できるかどうかを指定します。")]
        public virtual bool ReadOnly
        {
            get { return fcText1.ReadOnly; }
            set { fcText1.ReadOnly = value; }
        }
        #endregion

        #region テキスト水平ｱﾗｲﾝ
        /// <summary>
        /// テキスト水平ｱﾗｲﾝ
        /// </summary>
        [Category("表示")]
        [Description("テキスト水平位置を指定します。")]
        public virtual HorizontalAlignment TextAlign
        {
            get { return fcText1.TextAlign; }
            set { fcText1.TextAlign = value; }
        }
        #endregion

        #region テキスト最大入力可能文字数(半角数)
        /// <summary>
        /// テキスト最大文字数(半角数)
        /// </summary>
        [Category("動作")]
        [DefaultValue(32767)]
        [Description("エディット コントロールに入力できる最大文字数を指定します。")]
        public virtual int MaxLength
        {
            get { return fcText1.MaxLength; }
            set
            {
                fcText1.MaxLength = value;
                // The check reads back the inner value, so assigning 0 leaves MaxLength at 32767.
                if (fcText1.MaxLength == 0) fcText1.MaxLength = 32767;
            }
        }
        #endregion

        #region テキスト最大文字数(全角数)
        /// <summary>
        /// テキスト最大文字数(全角数)
        /// </summary>
        [Category("DorvoZa")]
        [DefaultValue(32767)]
        [Description("エディット コントロールに入力できる最大文字バイト数を指定します。")]
        public virtual int MaxByteLength
        {
            get { return fcText1.MaxByteLength; }
            set
            {
                fcText1.MaxByteLength = value;
                // Same rule for the byte limit: 0 is turned into 32767.
                if (fcText1.MaxByteLength == 0) fcText1.MaxByteLength = 32767;
            }
        }
        #endregion

        #region テキスト垂直位置
        /// <summary>
        /// テキスト垂直位置
        /// </summary>
        [Category("DorvoZa")]
        [Description("テキスト垂直位置を指定します。")]
        public virtual eVerticalAlign VerticalAlign
        {
            get { return m_eTextVerticalAlign; }
            set
            {
                m_eTextVerticalAlign = value;
                // Relayouts at once so the new alignment shows without a resize.
                FcTextCtl_SizeChanged(null, null);
            }
        }
        #endregion

        #region 左マージン
        /// <summary>
        /// 左マージン
        /// </summary>
        [Category("DorvoZa")]
        [Description("左マージンを指定します。")]
        public int MarginLeft
        {
            get { return m_nTextMarginLeft; }
            set
            {
                m_nTextMarginLeft = value;
                // The left margin affects both the x position and the width of the inner box.
                FcTextCtl_SizeChanged(null, null);
            }
        }
        #endregion

        #region 右マージン
        /// <summary>
        /// 右マージン
        /// </summary>
        [Category("DorvoZa")]
        [Description("右マージンを指定します。")]
        public int MarginRight
        {
            get { return m_nTextMarginRight; }
            set
            {
                m_nTextMarginRight = value;
                // The right margin only narrows the inner box; its x position stays at the left
                // margin.
                FcTextCtl_SizeChanged(null, null);
            }
        }
        #endregion

        #region カーソル位置(上下左右入力時の挿入位置)
        [Category("DorvoZa")]
        [Description("複数行入力時のカーソル位置を戻します。")]
        public virtual eLinePosition LinePosition
        {
            // Converts the inner FcText enum to this control's enum by its underlying value.
            get { return (eLinePosition)fcText1.LinePosition; }
            set
            {
                eLinePosition wLinePosition = value;
                // TopAndBottom has no branch, so assigning it leaves the inner value unchanged.
                if (wLinePosition == eLinePosition.Bottom) fcText1.LinePosition = FcText.eLinePosition.Bottom;
                if (wLinePosition == eLinePosition.Inside) fcText1.LinePosition = FcText.eLinePosition.Inside;
                if (wLinePosition == eLinePosition.Top) fcText1.LinePosition = FcText.eLinePosition.Top;
            }
        }
        #endregion
        #endregion

        #region --- その他
        #region ツールヒント(FcCtrl)
        [Category("その他")]
        [Description("(FcTextCtrl)マウスポインタをコントロール上に移動した場合に、ツールヒントを表示")]
        public String ToolTip_FcCtrl { set { toolTip1.SetToolTip(fcText1, value); } }
        #endregion
        #endregion

        /// <summary>
        /// Reports focus of the inner box rather than of this container.
        /// </summary>
        public bool Focused { get { return fcText1.Focused; } }

        private Color m_cBackColor;


        #region --- ｲﾍﾞﾝﾄﾊﾝﾄﾞﾗ
        #region FcTextCtl_KeyDown
        /// <summary>
        /// Raised from the inner box's KeyDown; sender is fcText1, not this control.
        /// </summary>
        public event FcTextCtl_KeyEventHandle FcTextCtl_KeyDown;
        private void fcText1_KeyDown(object sender, KeyEventArgs e)
        {
            #region --- 未定義ﾁｪｯｸ
            if (FcTextCtl_KeyDown != null)
            #endregion
            {
                #region --- 処理済みﾁｪｯｸ
                // Handlers are called only when the key has not already been marked handled.
                if (e.Handled == false)
                #endregion
                {
                    FcTextCtl_KeyDown(sender, e);
                }
            }
        }
        #endregion
        #endregion
    }
}
