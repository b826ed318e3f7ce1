/*
 * Keeps a Windows Forms text box within a byte limit measured in Shift_JIS rather than in
 * characters. WndProc catches typed characters and, in some cases, paste messages, and hands them
 * to OnChar and OnPaste, which weigh the new text against the current text minus the selection it
 * would replace. GetLinePosition reports which line the caret is on and how many lines there are,
 * and caches both counts for LinePosition2. Multiline boxes put the caret back at the start
 * whenever focus enters or leaves.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace DorvoZa.Control
{
    public delegate void FcTextCtl_KeyEventHandle(object sender, KeyEventArgs e);
    public class FcText : System.Windows.Forms.TextBox
    {
        /// <summary>
        /// Where the caret's line sits in a multiline box, as classified by GetLinePosition.
        /// </summary>
        public enum eLinePosition
        {
            Top,          // ^^^^^^^^^^^
            Inside,       //    |
            Bottom,       // ___________
            TopAndBottom, // ____________
        }

        //----- Enum, Delegate ----------------------------------------
        private enum eInputKbn
        {
            None = -1,                  //
            Enter,                      // Enter
            Up,                         // 上カーソル
            Down,                       // 下カーソル
            Other,                      // その他
        }
        //----- フィールド --------------------------------------------
        private int _MaxByteLength;
        private eLinePosition _eLinePosition;
        private int m_nLine = 0;
        private int m_nMaxLine = 0;

        public FcText()
        {
            InitializeComponent();
            // Assigning the limit only stores it; text already in the box is not trimmed and is
            // checked only when new text is typed or pasted.
            MaxByteLength = 65535;
        }

        #region InitializeComponent
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FcText_KeyDown);
            this.Leave += new System.EventHandler(this.FcText_Leave);
            this.Enter += new System.EventHandler(this.FcText_Enter);
            this.ResumeLayout(false);
        }
        #endregion InitializeComponent

        #region プロパティ
        /// <summary>
        /// エディット コントロールに入力できる最大文字バイト数を取得または設定します。
        /// </summary>
        /// <value>最大文字バイト数 (既定値は 65535)。(我が社用に変更)</value>
        /// <remarks>
        /// <para>指定された文字数より多い文字を入力しても、自動的に切り捨てられます。</para>
        /// </remarks>
        [Category("動作")]
        [Description("エディット コントロールに入力できる最大文字バイト数を指定します。")]
        [DefaultValue(65535)]
        public virtual int MaxByteLength
        {
            get
            {
                return _MaxByteLength;
            }
            set
            {
                if (_MaxByteLength != value)
                {
                    _MaxByteLength = value;
                }
            }
        }

        [Category("動作")]
        [Description("複数行入力時のカーソル位置を戻します。")]
        [DefaultValue(false)]
        public virtual eLinePosition LinePosition
        {
            get 
            {
                // The getter always recomputes from the caret, so a value given to the setter is
                // replaced on the next read.
                return GetLinePosition(); 
            }
            set
            {
                if (_eLinePosition != value)
                {
                    _eLinePosition = value;
                }
            }
        }
        #endregion

        #region パブリックメソッド
        /// <summary>
        /// 複数行時の行情報を取得します。 (我が社用)
        /// </summary>
        /// <param name="eLP">カーソル位置</param>
        /// <param name="nLine">カーソル行</param>
        /// <param name="nMaxLine">総行数</param>
        public void LinePosition2(out eLinePosition eLP,out int nLine,out int nMaxLine )
        {
            // GetLinePosition must run first because it refreshes m_nLine and m_nMaxLine, which
            // are read next.
            eLP = GetLinePosition();
            nLine = m_nLine;
            nMaxLine = m_nMaxLine;
        }
        /// <summary>
        /// 文字入力処理
        /// </summary>
        protected virtual void OnChar(KeyPressEventArgs e)
        {
            // Control characters such as backspace skip the check, so deleting text is never
            // blocked.
            if (char.IsControl(e.KeyChar)) return;

            System.Text.Encoding sjisEnc = System.Text.Encoding.GetEncoding("Shift_JIS");
            int nNowLen = sjisEnc.GetByteCount(this.Text);
            int nInLen = sjisEnc.GetByteCount(e.KeyChar.ToString());
            int nSelLen = sjisEnc.GetByteCount(this.SelectedText);

            // Example: limit 10 and text "abcdefghi" (9 bytes); typing "あ" (2 bytes) with nothing
            // selected gives 11 and is refused, but with one character selected it gives 10 and is
            // accepted.
            if ((nNowLen + nInLen - nSelLen) > MaxByteLength)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 貼り付け処理
        /// </summary>
        protected virtual void OnPaste(EventArgs e)
        {
            object obj = Clipboard.GetDataObject().GetData(DataFormats.Text);
            if (obj == null) return;

            System.Text.Encoding sjisEnc = System.Text.Encoding.GetEncoding("Shift_JIS");
            string sClipbord = obj.ToString();
            int nNowLen = sjisEnc.GetByteCount(this.Text);
            int nInLen = sjisEnc.GetByteCount(sClipbord);
            int nSelLen = sjisEnc.GetByteCount(this.SelectedText);

            //貼り付け可能な文字列を切り出す
            int nCanLen = MaxByteLength - (nNowLen - nSelLen);
            // WndProc has already swallowed the paste message, so with no room nothing is
            // inserted.
            if (nCanLen <= 0) return;

            if (nCanLen >= nInLen)
            {
                this.SelectedText = sClipbord;
            }
            else
            {
                // Every character costs at least one byte, so at most nCanLen characters can fit.
                // Characters are then dropped one at a time until the text fits. Example: with 4
                // bytes free, "あいう" (6 bytes) becomes "あい" (4 bytes).
                string sCut = sClipbord.Substring(0, Math.Min(nCanLen, sClipbord.Length));
                while (sjisEnc.GetByteCount(sCut) > nCanLen)
                {
                    sCut = sCut.Substring(0, sCut.Length - 1);
                }
                this.SelectedText = sCut;
            }
        }
        #endregion

        #region プロテクトメソッド     
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            switch (m.Msg)
            {
                case 0x102://WM_CHAR
                    {
                        // For WM_CHAR, WParam holds the character code.
                        KeyPressEventArgs e = new KeyPressEventArgs((char)m.WParam.ToInt32());
                        
                        //処理しない場合は抜ける
                        OnChar(e);
                        // Returning before base.WndProc keeps the character out of the control.
                        if (e.Handled) return;
                        break;
                    }
                case 0x0302:// paste
                    // Custom paste runs only when twice MaxLength exceeds MaxByteLength. With the
                    // constructor's 65535, MaxLength must be above 32767; otherwise the base
                    // control pastes with no byte check.
                    if (MaxLength * 2 > MaxByteLength)
                    {
                        OnPaste(new EventArgs());
                        return ;
                    }
                    break;
            }

            base.WndProc(ref m);
        }
        #endregion

        #region イベントハンドラー
        private void FcText_KeyDown(object sender, KeyEventArgs e)
        {
           
        }
        #endregion

        #region Private Method
        /// <summary>
        /// 複数行時のカーソル行情報を取得
        /// </summary>
        private eLinePosition GetLinePosition()
        {
            int nPos = this.SelectionStart;
            int nMax = this.Text.Length;
            // Caret line and total line count are both made one-based. The total is taken from the
            // index just past the last character.
            int nLine = this.GetLineFromCharIndex(nPos) + 1;
            int nLineMax = GetLineFromCharIndex(nMax) + 1;
            _eLinePosition = eLinePosition.Inside;
            if (nLine == 1) _eLinePosition = eLinePosition.Top;
            if (nLine == nLineMax) _eLinePosition = eLinePosition.Bottom;
            if (nLine == 1 && nLine == nLineMax) _eLinePosition = eLinePosition.TopAndBottom;

            m_nMaxLine = nLineMax;
            m_nLine = nLine;
            
            return _eLinePosition;
        }
     
        
        private void FcText_Enter(object sender, EventArgs e)
        {
            // Moving the caret to the start and scrolling to it makes a multiline box show its
            // first line when focus arrives.
            if (this.Multiline)
            {
                this.SelectionStart = 0;
                this.SelectionLength = 0;
                this.ScrollToCaret();
            }
        }

        private void FcText_Leave(object sender, EventArgs e)
        {
            // Does the same reset when focus leaves, so an inactive box also shows its first line.
            if (this.Multiline)
            {
                this.SelectionStart = 0;
                this.SelectionLength = 0;
                this.ScrollToCaret();
            }
        }
        #endregion
    }
}
