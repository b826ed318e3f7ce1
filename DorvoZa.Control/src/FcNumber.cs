/*
 * Provides a right-aligned numeric TextBox that stores its value as a decimal and switches between
 * two views. While it has focus it shows the bare number for typing; otherwise it shows a
 * formatted string built from the format, zero, plus, minus and currency settings. Enter and Leave
 * flip m_bEdit, and each display setting's setter calls SetText so the text always matches the
 * current mode and settings. Leave parses the typed text back into m_decValue, and ValueNumber
 * also parses it live while editing. KeyPress limits the characters that can be typed, and KeyDown
 * can turn Enter into focus movement.
 */
namespace DorvoZa.Control {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// FcNumber 数値入力コントロールクラス
    /// </summary>
    public class FcNumber : System.Windows.Forms.TextBox {

        // ===============================================================================
        /// <summary>
        /// FC_MinusColor プロパティの値を指定するための定義を行います。
        /// </summary>
        public enum eMinusColor {
            /// <summary> 元の文字色 </summary>
            Color_Origin,
            /// <summary> 赤 </summary>
            Color_Red
        }

        /// <summary>
        /// FC_MinusSymbol プロパティの値を指定するための定義を行います。
        /// </summary>
        public enum eMinusSymbol {
            /// <summary> "-" </summary>
            Symbol_minus,
            /// <summary> "▲" </summary>
            Symbol_Square
        }

        /// <summary>
        /// FC_MoneyDisp プロパティの値を指定するための定義を行います。
        /// </summary>
        public enum eMoneyDisp {
            /// <summary> 表示なし </summary>
            None,
            /// <summary> "\" を前に付ける </summary>
            YenSymbol,
            /// <summary> " 円" を後に付ける </summary>
            YenKanji
        }
        // ===============================================================================

        #region 変数定義
        private decimal m_decValue;                  // 入力された数値
        /// <summary>
        /// True only between Enter and Leave; SetText and the ValueNumber getter both branch on it
        /// to choose the raw or the formatted view.
        /// </summary>
        private bool m_bEdit;                        // 入力中(フォーカスあり)
        /// <summary>
        /// A format containing "." is split in two: the integer part goes to decimal.ToString, and
        /// GetDispText applies the fraction part's length and "0"s itself.
        /// </summary>
        private string m_strNumericFormat = "###,###,###"; // 表示書式
        private bool m_bZeroDisp;                    // ゼロを表示する
        private bool m_bPlusDisp;                    // 正の数に "+" を付ける
        private bool m_bRevers;                      // フォーカス取得時に全選択
        private bool m_bEnterMove;                   // エンターキー押下時、自動フォーカス移動
        private bool m_bCalcBtnFlg;                  // 計算機ボタンを使用する
        private bool m_bEventBtnFlg;                 // イベントボタンを使用する
        private bool m_bNullInfoDisp;                // 未入力時の案内を表示する
        private string m_strNullInfoText = String.Empty; // 未入力時の案内
        private eMinusColor m_eMinusColor;           // マイナス時の文字色
        private eMinusSymbol m_eMinusSymbol;         // マイナス記号
        private eMoneyDisp m_eMoneyDisp;             // 通貨記号
        /// <summary>
        /// Colour chosen by the user. base.ForeColor may be switched to red for negatives, so this
        /// keeps the colour to return to.
        /// </summary>
        private Color m_clForeColor = SystemColors.WindowText; // 元の文字色
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ処理
        /// </summary>
        public FcNumber() {
            this.TextAlign = HorizontalAlignment.Right;
            this.ImeMode = ImeMode.Off;
            this.KeyDown += new KeyEventHandler(this.FcNumber_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.FcNumber_KeyPress);
            this.Enter += new EventHandler(this.FcNumber_Enter);
            this.Leave += new EventHandler(this.FcNumber_Leave);
            // Renders the starting value 0, which shows as empty because FC_ZeroDisp starts false.
            this.SetText();
        }
        #endregion

        #region [プロパティ]
        /// <summary>
        /// 入力値参照・設定
        /// </summary>
        [Category("DorvoZa"), Description("Decimal型にて入力値の値を参照又は設定します。")]
        public decimal ValueNumber {
            get {
                // While the box is being edited the typed text is the value.
                if (m_bEdit) m_decValue = GetInputValue();
                // Outside editing, the getter returns the value as last set or as parsed on Leave.
                return m_decValue;
            }
            set {
                m_decValue = value;
                // Re-renders at once in whichever view is active, so while editing the raw number
                // replaces whatever was typed.
                this.SetText();
            }
        }

        /// <summary>
        /// 入力値参照・設定(Int32型)
        /// </summary>
        [Category("DorvoZa"), Description("Int32型にて入力値の値を参照又は設定します。")]
        public int ValueNumberInt {
            // The explicit decimal-to-int conversion truncates toward zero (12.7 gives 12, -3.9
            // gives -3) and throws OverflowException outside the Int32 range.
            get { return (int)this.ValueNumber; }
            set { this.ValueNumber = value; }
        }

        /// <summary>
        /// 表示書式参照・設定
        /// </summary>
        [Category("DorvoZa"), Description("数値の表示書式を設定します。　例(\"###,###,###\" , \"#,##0.00\")")]
        public string FC_NumericFormat {
            get { return m_strNumericFormat; }
            set {
                // Null is stored as empty. An empty format leaves the integer part to decimal's
                // default formatting, so 1234 shows as 1234 without grouping.
                m_strNumericFormat = value ?? String.Empty;
                this.SetText();
            }
        }

        [Category("DorvoZa"), Description("値が 0 の場合に \"0\" を表示する場合、\"True\"を設定します。")]
        public bool FC_ZeroDisp {
            get { return m_bZeroDisp; }
            set { m_bZeroDisp = value; this.SetText(); }
        }

        [Category("DorvoZa"), Description("正の値に \"+\" を表示する場合、\"True\"を設定します。")]
        public bool FC_PlusDisp {
            get { return m_bPlusDisp; }
            set { m_bPlusDisp = value; this.SetText(); }
        }

        [Category("DorvoZa"), Description("マイナス値の文字色を選択します。")]
        public eMinusColor FC_MinusColor {
            get { return m_eMinusColor; }
            set { m_eMinusColor = value; this.SetText(); }
        }

        [Category("DorvoZa"), Description("マイナス値の記号を選択します。　例(\"-\" , \"▲\")")]
        public eMinusSymbol FC_MinusSymbol {
            get { return m_eMinusSymbol; }
            set { m_eMinusSymbol = value; this.SetText(); }
        }

        [Category("DorvoZa"), Description("通貨記号の表示を選択します。　例(\"\\\" , \"円\")")]
        public eMoneyDisp FC_MoneyDisp {
            get { return m_eMoneyDisp; }
            set { m_eMoneyDisp = value; this.SetText(); }
        }

        [Category("DorvoZa"), Description("フォーカス取得時に入力値を選択状態にする場合、\"True\"を設定します。")]
        public bool FC_Revers {
            get { return m_bRevers; }
            set { m_bRevers = value; }
        }

        [Category("DorvoZa"), Description("エンターにて自動フォーカス移動の有無を選択します。")]
        public bool FC_EnterMove {
            get { return m_bEnterMove; }
            set { m_bEnterMove = value; }
        }

        [Category("DorvoZa"), Description(" 計算機ボタンを有効にする場合、\"True\"を設定します。")]
        public bool FC_CalcBtn {
            get { return m_bCalcBtnFlg; }
            set { m_bCalcBtnFlg = value; }
        }

        [Category("DorvoZa"), Description(" イベントボタンを有効にする場合、\"True\"を設定します。")]
        public bool FC_EventBtn {
            get { return m_bEventBtnFlg; }
            set { m_bEventBtnFlg = value; }
        }

        [Category("DorvoZa"), Description("未入力時に案内を表示する場合、\"True\"を設定します。")]
        public bool FC_NullInfoDisp {
            get { return m_bNullInfoDisp; }
            set { m_bNullInfoDisp = value; }
        }

        [Category("DorvoZa"), Description("未入力時に表示する案内を設定します。")]
        public string FC_NullInfoText {
            get { return m_strNullInfoText; }
            set { m_strNullInfoText = value; }
        }

        /// <summary>
        /// 文字色(マイナス値の赤表示の間も、元の色を保持します)
        /// </summary>
        public override Color ForeColor {
            get { return base.ForeColor; }
            set {
                m_clForeColor = value;
                this.SetText();
            }
        }
        #endregion

        #region [メソッド] 非公開
        /// <summary>
        /// 値を表示(入力中は書式なし、それ以外は書式付き)
        /// </summary>
        private void SetText() {
            // Red is decided from the stored value and applies in both views; the non-red colour
            // comes from m_clForeColor, not from base.ForeColor.
            base.ForeColor = (m_decValue < 0 && m_eMinusColor == eMinusColor.Color_Red) ? Color.Red : m_clForeColor;
            if (m_bEdit) {
                // The editing view uses plain ToString with no grouping or symbols, so
                // GetInputValue can parse it back; 0 becomes empty unless FC_ZeroDisp is set.
                this.Text = (m_decValue == 0 && !m_bZeroDisp) ? String.Empty : m_decValue.ToString();
            }
            else {
                this.Text = GetDispText(m_decValue);
            }
        }

        /// <summary>
        /// 数値を表示用文字列に変更 (FcGrid の数値セルと同じ規則)
        /// </summary>
        private string GetDispText(decimal nData) {
            bool bMinus = nData < 0;
            // Works on the absolute value; the sign is added back at the end as "-" or "▲", in
            // front of any currency symbol.
            if (bMinus) nData *= -1;

            // The integer part is formatted with the part of the format before ".". The fraction
            // is cut (not rounded) to the decimals of the format and padded to its "0"s.
            string strIntFormat = m_strNumericFormat;
            string strDecFormat = null;
            int nPtrP = m_strNumericFormat.IndexOf(".");
            if (nPtrP >= 0) {
                strIntFormat = m_strNumericFormat.Substring(0, nPtrP);
                strDecFormat = m_strNumericFormat.Substring(nPtrP + 1);
            }
            // Truncate keeps the fraction out of the integer format, so rounding never carries
            // into the integer part: 1234.99 with "#,##0.0" gives "1,234.9". With no "." in the
            // format the fraction is dropped, so 1234.9 shows as "1,234".
            string strRtText = decimal.Truncate(nData).ToString(strIntFormat);
            if (strDecFormat != null) {
                // Invariant culture guarantees "." as the separator, so the digits after it can be
                // found.
                string strData = nData.ToString(System.Globalization.CultureInfo.InvariantCulture);
                int nPtrD = strData.IndexOf(".");
                string strRtDT = nPtrD >= 0 ? strData.Substring(nPtrD + 1) : String.Empty;
                // Example with "#,##0.00" and -1234.567: the integer part is "1,234", "567" is cut
                // to "56", padding to 2 keeps "56", giving "1,234.56" and finally "-1,234.56".
                if (strRtDT.Length > strDecFormat.Length) strRtDT = strRtDT.Substring(0, strDecFormat.Length);
                // The pad length counts only the "0"s, so with "#,##0.##" 1234.5 gives "1,234.5"
                // and 1234 gives "1,234" with no point.
                strRtDT = strRtDT.PadRight(strDecFormat.Replace("#", "").Length, '0');
                if (strRtDT.Length > 0) {
                    // A "#" integer format yields empty text for values below 1, so "0" is
                    // supplied: 0.25 with "###.00" becomes "0.25".
                    if (strRtText == String.Empty) strRtText = "0";
                    strRtText += "." + strRtDT;
                }
            }
            // For 0 the "#" formats give empty text, and FC_ZeroDisp chooses between "0" (or a
            // formatted zero such as "0.00") and empty. This happens before symbols are attached,
            // so an empty zero still gets "\" or " 円" when one is selected.
            if (nData == 0) strRtText = m_bZeroDisp ? (strRtText == String.Empty ? "0" : strRtText) : String.Empty;

            // The currency mark goes on before the sign, so a negative value reads "-\1,234" with
            // YenSymbol and "-1,234 円" with YenKanji.
            if (m_eMoneyDisp == eMoneyDisp.YenSymbol) strRtText = "\\" + strRtText;
            if (m_eMoneyDisp == eMoneyDisp.YenKanji) strRtText += " 円";
            if (bMinus) {
                switch (m_eMinusSymbol) {
                    case eMinusSymbol.Symbol_minus: strRtText = "-" + strRtText; break;
                    case eMinusSymbol.Symbol_Square: strRtText = "▲" + strRtText; break;
                }
            }
            else if (m_bPlusDisp && nData != 0) {
                // Plus is added only to values above zero; zero never gets a sign.
                strRtText = "+" + strRtText;
            }
            return strRtText;
        }

        /// <summary>
        /// 入力中の文字列を数値に変換 (変換できない場合は 0)
        /// </summary>
        private decimal GetInputValue() {
            decimal decRet;
            // Removes the decorations GetDispText can add and maps "▲" back to "-", so formatted
            // text such as "▲\1,234" parses as -1234.
            string strText = this.Text.Replace(",", "").Replace("\\", "").Replace("円", "").Replace("+", "").Replace("▲", "-").Trim();
            // On failure TryParse leaves decRet at 0, so empty or unparsable text counts as zero;
            // parsing follows the current culture.
            decimal.TryParse(strText, out decRet);
            return decRet;
        }

        /// <summary>
        /// キー押下
        /// </summary>
        private void FcNumber_KeyDown(object sender, KeyEventArgs e) {
            // With FC_EnterMove set, Enter moves focus. Shift+Enter moves backward.
            if ((Keys.Return == e.KeyCode) && (true == this.m_bEnterMove) && this.Parent != null) {
                // Suppressing the key press stops the same Enter from also being processed as a
                // character by the TextBox.
                e.SuppressKeyPress = true;
                // Moves forward unless the modifiers are exactly Shift, so Ctrl+Shift+Enter still
                // moves forward.
                Boolean bForwardOrBackward = (e.Modifiers != Keys.Shift);
                // Moves among tab stops, including nested children, and wraps around at the end of
                // the parent's order.
                this.Parent.SelectNextControl(this, bForwardOrBackward, true, true, true);
            }
        }

        /// <summary>
        /// 文字入力 (数字、"."、"-" のみ)
        /// </summary>
        private void FcNumber_KeyPress(object sender, KeyPressEventArgs e) {
            // Control characters such as Backspace pass through so that editing keys keep working.
            if (char.IsControl(e.KeyChar)) return;
            // Only digits, "." and "-" are accepted, and their position is not checked;
            // GetInputValue's parse decides whether the text is a number.
            if (!(e.KeyChar >= '0' && e.KeyChar <= '9') && e.KeyChar != '.' && e.KeyChar != '-') e.Handled = true;
        }

        /// <summary>
        /// フォーカス取得 (書式なしの入力値に切り替え)
        /// </summary>
        private void FcNumber_Enter(object sender, EventArgs e) {
            // m_bEdit must be set before SetText so that the raw editing view replaces the
            // formatted text.
            m_bEdit = true;
            this.SetText();
            if (m_bRevers) {
                this.SelectAll();
            }
            else {
                // Without FC_Revers the caret is placed after the last character, with nothing
                // selected.
                this.SelectionStart = this.Text.Length;
                this.SelectionLength = 0;
            }
        }

        /// <summary>
        /// フォーカス喪失 (入力値を確定して書式付きで表示)
        /// </summary>
        private void FcNumber_Leave(object sender, EventArgs e) {
            // The text is parsed before m_bEdit is cleared and SetText overwrites it with the
            // formatted form; doing these in the other order would lose the typed value.
            m_decValue = GetInputValue();
            m_bEdit = false;
            this.SetText();
        }
        #endregion
    }
}
