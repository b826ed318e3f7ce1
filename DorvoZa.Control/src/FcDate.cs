/*
 * Turns a TextBox into a masked date/time editor whose layout comes from the format string
 * m_strDateFormat. In that string, the characters Y, y, j, M, d, H, h, m and s mark positions the
 * user can edit, and every other character is literal. Each key goes from FcDate_KeyDown to
 * InputEvent_Date, which classifies the key, overwrites one digit, parses the text back into
 * yyyyMMdd and HHmmss integers, clamps them, and re-renders through GetDataString_Date. That
 * render also refreshes the cached m_nRetDate, m_nRetTime, m_nRetDateTime and m_dtRet that the
 * Value properties return, and outside values come in through this_SetData. A side button placed
 * on the parent opens a calendar form, or raises an event instead, and a one-shot timer refocuses
 * the control after the form closes.
 */
namespace DorvoZa.Control {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Signature of Fc_ButtonClick, raised when the side button is clicked while it is in
    /// event-button mode.
    /// </summary>
    public delegate void FcDate_ButtonEventHandle(object sender, System.EventArgs e);

    /// <summary>
    /// Signature of Fc_KeyDown, raised after the control has done its own key handling, so
    /// SuppressKeyPress may already be set on the arguments.
    /// </summary>
    public delegate void FcDate_KeyDownHandle(object sender, System.Windows.Forms.KeyEventArgs e);

    /// <summary>
    /// Signature of Fc_CalendarSelected, raised once focus has been restored after a calendar form
    /// closed with a chosen value.
    /// </summary>
    public delegate void FcDate_CalendarSelectedHandle(object sender, System.EventArgs e);

    public delegate void FcDateCtl_KeyEventHandle(object sender, System.Windows.Forms.KeyEventArgs e);

    [Designer(typeof(FcDateControlDesigner))]
    public partial class FcDate : System.Windows.Forms.TextBox {

        // ===============================================================================
        /// <summary>
        /// FC_DateFormat プロパティの値を指定するための定義を行います。
        /// </summary>
        public enum eDateFromat {
            /// <summary> 西暦(yyyy/MM/dd) </summary>
            DateYMD_Model1,
            /// <summary> 西暦(yyyy年MM月dd日) </summary>
            DateYMD_Model2,
            /// <summary> 和暦(xx00/MM/dd) </summary>
            JpnDateYMD_Model1,
            /// <summary> 和暦(xx00年MM月dd日) </summary>
            JpnDateYMD_Model2,
            /// <summary> 西暦(yyyy/MM) </summary>
            DateYM_Model1,
            /// <summary> 西暦(yyyy年MM月) </summary>
            DateYM_Model2,
            /// <summary> 和暦(xx00/MM) </summary>
            JpnDateYM_Model1,
            /// <summary> 和暦(xx00年MM月) </summary>
            JpnDateYM_Model2,
            /// <summary> 西暦(yyyy) </summary>
            DateY_Model1,
            /// <summary> 西暦(yyyy年) </summary>
            DateY_Model2,
            /// <summary> 和暦(xx00) </summary>
            JpnDateY_Model1,
            /// <summary> 和暦(xx00年) </summary>
            JpnDateY_Model2,
            /// <summary> 和暦(xx00年MM月dd日 (WWW)) </summary>
            JpnDateWeek_Model1,
            /// <summary> 和暦(xx00年MM月dd日 (w)) </summary>
            JpnDateWeek_Model2,
            /// <summary> 西暦(yyyy/MM/dd HH:mm:ss) </summary>
            DateTime_Model1,
            /// <summary> 西暦(yyyy年MM月dd日 HH時mm分ss秒) </summary>
            DateTime_Model2,
            /// <summary> 和暦(xx00/MM/dd hh:mm:ss) </summary>
            JpnDateTime_Model1,
            /// <summary> 和暦(xx00年MM月dd日 hh時mm分ss秒) </summary>
            JpnDateTime_Model2,
            /// <summary> 時間(HH:mm:ss) </summary>
            Time_Model1,
            /// <summary> 時間(HH時mm分ss秒) </summary>
            Time_Model2,
            /// <summary> ユーザー指定書式 </summary>
            Custom_Model
        }

        /// <summary>
        /// FC_NengoSelect プロパティの値を指定するための定義を行います。
        /// </summary>
        public enum eNengoSelect {
            /// <summary> 年号一般 "平成" </summary>
            Nomal,
            /// <summary> 年号省略 "平" </summary>
            ShortName,
            /// <summary> 記号 "H" </summary>
            SymbolName
        }

        /// <summary>
        /// FC_TimeZoneSelect プロパティの値を指定するための定義を行います。
        /// </summary>
        public enum eTimeZoneSelect {
            /// <summary> AM、PM </summary>
            Nomal,
            /// <summary> 午前、午後 </summary>
            Kanji
        }

        /// <summary>
        /// FC_ShiftKeyDateControl プロパティの値を指定するための定義を行います。
        /// </summary>
        public enum eKeyDateControl {
            /// <summary> 何もしない </summary>
            False,
            /// <summary> 西暦、和暦 チェンジ </summary>
            Change_1,
            /// <summary> 暦、年号 チェンジ </summary>
            Change_2,
            /// <summary> DropDownカレンダー開く </summary>
            DrpoDownCalendar
        }

        /// <summary>
        /// FC_ShiftKeyTimeControl プロパティの値を指定するための定義を行います。
        /// </summary>
        public enum eKeyTimeControl {
            /// <summary> 何もしない </summary>
            False,
            /// <summary> 時刻、看護時刻 チェンジ </summary>
            Change_1,
            /// <summary> AM、PM チェンジ </summary>
            Change_2
        }
        // ===============================================================================

        public event FcDate_ButtonEventHandle Fc_ButtonClick;

        /// <summary>
        /// Raises Fc_ButtonClick only when there are subscribers; btnDropDown_Click calls it when
        /// m_bEventBtnFlg is set.
        /// </summary>
        protected void FcDate_ButtonClick_Call(System.EventArgs e) {
            if (this.Fc_ButtonClick != null) {
                this.Fc_ButtonClick(this, e);
            }
        }

        /// <summary>
        /// Raised at the end of FcDate_KeyDown for every key except Enter while FC_EnterMove is on,
        /// because that path returns before reaching the call.
        /// </summary>
        public event FcDate_KeyDownHandle Fc_KeyDown;

        /// <summary>
        /// Forwards the same KeyEventArgs the control received, so handlers can see whether
        /// InputEvent_Date already consumed the key.
        /// </summary>
        protected void FcDate_KeyDown_Call(System.Windows.Forms.KeyEventArgs e) {
            if (this.Fc_KeyDown != null) {
                this.Fc_KeyDown(this, e);
            }
        }

        /// <summary>
        /// Raised from timer1_Tick, and only when the calendar form that closed had a value;
        /// cancelling a calendar raises nothing.
        /// </summary>
        public event FcDate_CalendarSelectedHandle Fc_CalendarSelected;

        /// <summary>
        /// Passes the timer's EventArgs through rather than creating new ones.
        /// </summary>
        protected void FcDate_CalendarSelected_Call(System.EventArgs e) {
            if (this.Fc_CalendarSelected != null) {
                this.Fc_CalendarSelected(this, e);
            }
        }
        #region eInputKbn クラスの定義です。
        /// <summary>
        /// Key classes produced by GetDateKey. Error means the key is swallowed, Other means the
        /// TextBox handles it normally, and every other class is processed by InputEvent_Date.
        /// </summary>
        private enum eInputKbn {
            Error = -1,
            Numeric = 0,
            Delete = 1,
            Backspace = 2,
            Left = 3,
            Right = 4,
            Shift = 5,
            Space = 6,
            Up = 7,
            Down = 8,
            Copy = 9,
            Paste = 10,
            Other = 99
        }
        #endregion

        #region eDeleteeMuki クラスの定義です。
        private enum eDeleteeMuki {
            This,
            Back
        }
        #endregion

        #region eMuki クラスの定義です。
        /// <summary>
        /// GetPos_Date receives these as a plain int: 0 Left, 1 Right, 2 Reset, 3 LeftPartsTop, 4
        /// PosIndex. The callers pass the numeric literals, and GetDataCheck_Date/Time compare
        /// nPartsPos against Left, that is against 0, meaning "caret on the first digit of the
        /// field".
        /// </summary>
        private enum eMuki {
            Left,
            Right,
            Reset,
            LeftPartsTop,
            PosIndex
        }
        #endregion

        #region eSeirekiKeta クラスの定義です。
        /// <summary>
        /// Decides whether GetFormatString_Change turns the era year token jj back into YYYY or yy.
        /// It is set only by FC_DateFormatCustom, so it stays Seireki4 unless a custom format
        /// containing yy was assigned.
        /// </summary>
        private enum eSeirekiKeta {
            Seireki4,
            Seireki2
        };
        #endregion

        #region eMask クラスの定義です。
        /// <summary>
        /// Per-character mask code returned by GetInputMaskSub_Date. Literal covers every character
        /// the user cannot type over, including era-name and AM/PM placeholders.
        /// </summary>
        private enum eMask {
            Seireki4,
            Seireki2,
            Wareki,
            Month,
            Day,
            Hour24,
            Hour12,
            Minutes,
            Second,
            Literal
        }
        #endregion

        #region eCursor クラスの定義です。
        /// <summary>
        /// Caret decision returned by GetDataCheck_Date and GetDataCheck_Time. Next advances to the
        /// next editable position, Stop keeps the caret, and Next2 paired with the other check's
        /// Next advances starting one position further on.
        /// </summary>
        private enum eCursor {
            Stop,
            Next,
            Next2
        }
        #endregion

        #region eTimeZone クラスの定義です。
        /// <summary>
        /// Stored in m_bTimeZoneCd. GetDataString_Date sets it from the rendered hour,
        /// GetDataString_DateChange toggles it, and GetInputData_Date reads it to add 12 to hh
        /// hours.
        /// </summary>
        public enum eTimeZone {
            /// <summary> AM </summary>
            Am,
            /// <summary> PM </summary>
            Pm
        }
        #endregion

        #region 変数定義
        /// <summary>
        /// Not a child of this control: FcDate_Enter parents it to this.Parent and places it at the
        /// right edge, and its Enabled flag doubles as the "currently shown" marker.
        /// </summary>
        private Button btnDropDown;                  // ボタン
        /// <summary>
        /// A new form instance is created on every open by CallFcCalendar; the field is kept so
        /// FcMonthCalendar_FormClosing can read the chosen value back.
        /// </summary>
        private FcFormCalendar FcMonthCalendar;
        /// <summary>
        /// Year/month picker counterpart, recreated by CallFcCalendarY each time it opens.
        /// </summary>
        private FcFormCalendarY FcMonthCalendarY;
        /// <summary>
        /// Supplies the era name tables, era start values and the numeric-to-DateTime conversions
        /// used throughout; it must be initialised before any render.
        /// </summary>
        private FcDateCommon FcPriCom;               // 日付共通処理
        /// <summary>
        /// Cached yyyyMMddHHmmss value, for example 20080101121501, rebuilt by every
        /// GetDataString_Date call and cleared by GetDataString_DateChange.
        /// </summary>
        private long m_nRetDateTime;                 // 入力された日付時刻の値
        private int m_nRetDate;                      // 入力された日付の値
        private int m_nRetTime;                      // 入力された時刻の値
        private eDateFromat m_eDateFromatCd;         // 日付時刻の入力表示書式
        private eKeyDateControl m_eShiftKeyDateControl; // シフトキー日付入力
        private eKeyTimeControl m_eShiftKeyTimeControl; // シフトキー時刻入力
        /// <summary>
        /// Index into the FcPriCom era tables; the code treats only 0 to 4 as valid and cycles
        /// through that range on era change.
        /// </summary>
        private int m_nNengoId;                      // 日付に対応する年号を保持する
        private eTimeZone m_bTimeZoneCd;             // タイムゾーン
        private eNengoSelect m_eNengoSelectCd;       // 和暦年号の規定年号選択
        private eSeirekiKeta m_eSeirekiKeta;         // 和暦年号の設定
        private eTimeZoneSelect m_eTimeZoneSelect;   // 時刻表示時刻の "AM,PM" or "午前,午後" の選択
        /// <summary>
        /// When set, GetDataString_Date substitutes today's date from FcPriCom.GetNowDate for a
        /// date of 0, so clearing the control shows today instead of zeros.
        /// </summary>
        private bool m_bDefaultDateFlg;              // デフォルトの日付をシステム日付とする
        /// <summary>
        /// Space defaults to Change_2, so without configuration Space cycles the era on date fields
        /// and toggles AM/PM on time fields.
        /// </summary>
        private eKeyDateControl m_eSpaceKeyDateControl = eKeyDateControl.Change_2; // スペースキー日付入力
        private eKeyTimeControl m_eSpaceKeyTimeControl = eKeyTimeControl.Change_2; // スペースキー時刻入力
        private bool m_bUpDownEnable = true;         // 矢印上下日付時刻入力を有効にする
        private bool m_bEnterMove;                   // エンターキー押下時、自動フォーカス移動
        private bool m_bEventBtnFlg;                 // イベントボタンを使用する
        private bool m_bCalendarBtnFlg = true;       // カレンダーボタンを使用する
        private bool m_bCalendarSelectedFlg;         // カレンダーにて日付が選択された
        private bool m_bOnParent;
        private int m_bDay0or1 = 1;
        /// <summary>
        /// Holds the converted DateTime of the last render, or null when the numbers did not
        /// convert or after an era/AM-PM change.
        /// </summary>
        private DateTime? m_dtRet = null;
        private string m_strDateFormat = String.Empty;
        private string m_strDateFormatCustom = String.Empty;
        /// <summary>
        /// Presets indexed by the eDateFromat value 0 to 19; Custom_Model is 20 and lies outside
        /// the array, so it reads m_strDateFormatCustom instead.
        /// </summary>
        private string[] m_strDateFormatList = new string[20];

        #endregion

        #region コンストラクタ、メソッド
        // ==========================================================
        /// <summary>
        /// コンストラクタ処理(デザイナ登録用)
        /// </summary>
        public FcDate() {
            // The designer parts (context menu, timer and their handlers) must exist before
            // FcDateMain runs, because FcDateMain assigns Text and the setters later use timer1.
            this.InitializeComponent();

            //初期化処理
            this.FcDateMain();
        }

        /// <summary>
        /// コンストラクタ処理(オーナー指定型)
        /// </summary>
        /// <param name="bOnParent"></param>
        public FcDate(Boolean bOnParent) {
            // Same order as the default constructor; the flag is stored between the two
            // initialisation steps.
            this.InitializeComponent();
            this.m_bOnParent = bOnParent;

            //初期化処理
            this.FcDateMain();
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        public void FcDateMain() {
            //日付共通処理の初期化
            this.FcPriCom = new FcDateCommon();
            // Loads the era tables before any render, because GetDataString_Date indexes
            // FcPriCom.m_strNengoName and the other tables by m_nNengoId.
            this.FcPriCom.xmlInitRead();

            //日付書式リスト取得
            this.m_strDateFormatList[0] = "YYYY/MM/dd";
            this.m_strDateFormatList[1] = "YYYY年MM月dd日";
            // Tokens: YYYY four-digit year, yy two-digit year, NG era-name placeholder (renamed to
            // n or g by FC_NengoSelect), jj era year, MM, dd, HH 24-hour, hh 12-hour with tt as
            // the AM/PM marker, mm, ss, and WWW or w for the weekday. Numeric tokens render at
            // their own width, so text positions line up with format positions.
            this.m_strDateFormatList[2] = "NG jj/MM/dd";
            this.m_strDateFormatList[3] = "NG jj年MM月dd日";
            this.m_strDateFormatList[4] = "YYYY/MM";
            this.m_strDateFormatList[5] = "YYYY年MM月";
            this.m_strDateFormatList[6] = "NG jj/MM";
            this.m_strDateFormatList[7] = "NG jj年MM月";
            this.m_strDateFormatList[8] = "YYYY";
            this.m_strDateFormatList[9] = "YYYY年";
            this.m_strDateFormatList[10] = "NG jj";
            this.m_strDateFormatList[11] = "NG jj年";
            this.m_strDateFormatList[12] = "NG jj年MM月dd日 (WWW)";
            this.m_strDateFormatList[13] = "NG jj年MM月dd日 (w)";
            this.m_strDateFormatList[14] = "YYYY/MM/dd HH:mm:ss";
            this.m_strDateFormatList[15] = "YYYY年MM月dd日 HH時mm分ss秒";
            this.m_strDateFormatList[16] = "NG jj/MM/dd tt hh:mm:ss";
            this.m_strDateFormatList[17] = "NG jj年MM月dd日 tt hh時mm分ss秒";
            this.m_strDateFormatList[18] = "tt hh:mm:ss";
            this.m_strDateFormatList[19] = "tt hh時mm分ss秒";
            // Until FC_DateFormat is assigned, the control edits in the yyyy/MM/dd layout at index
            // 0.
            this.m_strDateFormat = this.m_strDateFormatList[0];

            //基本プロパティ設定
            this.TextAlign = HorizontalAlignment.Left;
            // The mask is not drawn yet; the first setter or this_SetData call renders it.
            this.Text = "";

            //カレンダーボタン作成
            this.btnDropDown = new System.Windows.Forms.Button();
            // Kept disabled until FcDate_Enter shows it; Enter and both Leave handlers use Enabled
            // to tell whether it is currently displayed.
            this.btnDropDown.Enabled = false;
            this.btnDropDown.BackgroundImage = global::DorvoZa.Control.Properties.Resources.ImageCalendar;
            this.btnDropDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // Both handlers are attached once here, while the parent and position are set later on
            // each Enter.
            this.btnDropDown.Click += new System.EventHandler(this.btnDropDown_Click);
            this.btnDropDown.Leave += new System.EventHandler(this.btnDropDown_Leave);
            // Stops Tab from landing on the button, so keyboard navigation moves between edit
            // controls only.
            this.btnDropDown.TabStop = false;
            // Keeps IME composition off so typed digits reach KeyDown as plain key codes;
            // FcDate_Enter enforces this again on every focus.
            this.ImeMode = ImeMode.Off;
        }

        /// <summary>
        /// ライセンスチェック
        /// </summary>
        /// <param name="strControlName"></param>
        /// <returns></returns>
        private Boolean licCheck(string strControlName) {
            return true;
        }
        #endregion

        #region [プロパティ]DateTime型で、Getter・Setter公開
        /// <summary>
        /// 年月日時分秒入力値参照・設定
        /// <example>
        /// <code>
        /// <![CDATA[
        /// FcDate.ValueDateTime = DateTime.Now;    //日付時刻値を設定
        /// DateTime? dt = FcDate.ValueDateTime();  //日付時刻値を参照
        /// ]]>
        /// </code>
        /// </example>
        /// </summary>
        [Category("DorvoZa"), Description("Nullable<DateTime>型にて入力値の値を参照又は設定します。")]
        public DateTime? ValueDateTime {
            // Returns the value cached by the last render, not a fresh parse of Text.
            get { return this.m_dtRet; }
            // Null falls through this_SetData with date and time 0, which renders an empty mask
            // (or today's date when FC_DefaultDate is set).
            set { this_SetData(value); }
        }

        /// <summary>
        /// 年月日時分秒入力値参照・設定
        /// <example>
        /// <code>
        /// <![CDATA[
        /// FcDate.ValueNumberDateTime = 20080101121501;    //日付時刻値を設定
        /// long l = FcDate.ValueNumberDateTime();          //日付時刻値を参照
        /// ]]>
        /// </code>
        /// </example>
        /// </summary>
        [Category("DorvoZa"), Description("Int64型にて入力値の日付時刻値を参照又は設定します。(yyyyMMddHHmmss)")]
        public Int64 ValueNumberDateTime {
            get {
                // Dividing by 1000000 drops HHmmss: 20080101121501 gives 20080101. Anything below
                // 18000000, year 1800 in yyyyMMdd form, resets the cached field itself to 0 before
                // it is returned.
                Int64 nTempDate = this.m_nRetDateTime / 1000000;

                if (nTempDate < 18000000) {
                    m_nRetDateTime = 0;
                }
                return this.m_nRetDateTime;
            }
            set {
                // A long goes to the Int64 branch of this_SetData, where values above 100000000
                // are split into date and time.
                this_SetData(value);
            }
        }

        /// <summary>
        /// 年月日入力値参照・設定
        /// <example>
        /// <code>
        /// <![CDATA[
        /// FcDate.ValueNumberDate = 20080101;      //日付値を設定
        /// int n = FcDate.ValueNumberDate();       //日付値を参照
        /// ]]>
        /// </code>
        /// </example>
        /// </summary>
        [Category("DorvoZa"), Description("Int32型にて入力値の日付値を参照又は設定します。(yyyyMMdd)")]
        public Int32 ValueNumberDate {
            get {
                // The getter writes back to the field: a cached date below 18000000 is permanently
                // replaced by 0.
                if (this.m_nRetDate < 18000000) {
                    m_nRetDate = 0;
                }
                // Only when m_bDay0or1 is 0 are the parts missing from the format zeroed: with no
                // MM, 20080315 becomes 20080000; with no dd, it becomes 20080300.
                if (this.m_strDateFormat.IndexOf("MM") == -1 && m_bDay0or1 == 0) {
                    m_nRetDate = m_nRetDate / 10000 * 10000;
                }
                if (this.m_strDateFormat.IndexOf("dd") == -1 && m_bDay0or1 == 0) {
                    m_nRetDate = m_nRetDate / 100 * 100;
                }
                return this.m_nRetDate;
            }
            set {
                int nDate = value;
                bool bDateZero = false;
                int nYear = 0;
                int nMonth = 0;
                int nDay = 0;
                // Splits the yyyyMMdd integer: 20080300 gives year 2008, month 3, day 0.
                nYear = nDate / 10000;
                nMonth = (nDate % 10000) / 100;
                nDay = (nDate % 100);

                // A zero month or day is bumped to 1 so year-only or year-month values still form
                // a real date: 20080000 becomes 20080101, while 0 itself is left as 0 by the nDate
                // != 0 test.
                if (nMonth == 0) {
                    nMonth = 1;
                    bDateZero = true;
                }
                if (nDay == 0) {
                    nDay = 1;
                    bDateZero = true;
                }
                if (bDateZero && nDate != 0) {
                    nDate = nYear * 10000 + nMonth * 100 + nDay;
                }
                // The value is passed as Int32, and this_SetData treats Int32 values up to 235959
                // as a time. A small value such as 120000 is first normalised to 120101 and then
                // taken as a time, not a date.
                this_SetData(nDate);
            }
        }

        /// <summary>
        /// 時分秒入力値参照・設定
        /// <example>
        /// <code>
        /// <![CDATA[
        /// FcDate.ValueNumberTime = 121501;        //時刻値を設定
        /// int n = FcDate.ValueNumberTime();       //時刻値を参照
        /// ]]>
        /// </code>
        /// </example>
        /// </summary>
        [Category("DorvoZa"), Description("Int32型にて入力値の時刻値を参照又は設定します。(HHmmss)")]
        public Int32 ValueNumberTime {
            get { return this.m_nRetTime; }
            // Goes through the Int32 branch of this_SetData, so a number above 235959 is taken as
            // a date rather than a time.
            set { this_SetData(value); }
        }

        /// <summary>
        /// 日付フォーマット参照・設定
        /// </summary>
        [Category("DorvoZa"), Description("日付の入力様式を設定します。\"Custom_Model\"を選択した場合は、\"TC_DateFormatCustom\"に日付入力書式を設定します。")]
        public eDateFromat FC_DateFormat {
            get { return this.m_eDateFromatCd; }
            set {
                int nDate = 0;
                int nYear = 0;
                int nMonth = 0;
                int nDay = 0;
                bool bDateZero = false;

                // Same write-back reset as the ValueNumberDate getter, done before the value is
                // re-rendered in the new format.
                if (m_nRetDate < 18000000) {
                    m_nRetDate = 0;
                }
                m_eDateFromatCd = value;

                //不正値ならば規定日付書式を設定
                if (m_eDateFromatCd < eDateFromat.DateYMD_Model1 || m_eDateFromatCd > eDateFromat.Custom_Model) {
                    m_eDateFromatCd = eDateFromat.Custom_Model;
                }

                // Rebuilds the format from scratch, which also discards any Western/era or
                // 12/24-hour swap made earlier by GetFormatString_Change.
                if (m_eDateFromatCd != eDateFromat.Custom_Model) {
                    m_strDateFormat = m_strDateFormatList[(int)m_eDateFromatCd];
                }
                else {
                    m_strDateFormat = m_strDateFormatCustom;
                }
                // Renames the era token to the one GetDataString_Date replaces for the chosen
                // style: n for short names, g for symbols, NG kept for full names.
                if (m_eNengoSelectCd == eNengoSelect.ShortName) {
                    m_strDateFormat = m_strDateFormat.Replace("NG", "n");
                }
                if (m_eNengoSelectCd == eNengoSelect.SymbolName) {
                    m_strDateFormat = m_strDateFormat.Replace("NG", "g");
                }
                // Re-normalises the cached date exactly as the ValueNumberDate setter does, so a
                // year-only value such as 20080000 is re-rendered as 20080101.
                nDate = m_nRetDate;
                bDateZero = false;
                nYear = nDate / 10000;
                nMonth = (nDate % 10000) / 100;
                nDay = (nDate % 100);
                if (nMonth == 0) {
                    nMonth = 1;
                    bDateZero = true;
                }
                if (nDay == 0) {
                    nDay = 1;
                    bDateZero = true;
                }
                if (bDateZero && nDate != 0) {
                    nDate = (nYear * 10000) + (nMonth * 100) + (nDay);
                }
                // Only the date is passed (an Int32 above 235959), so this_SetData sets the time
                // to 0 and any time part is dropped when the format changes.
                this_SetData(nDate);
            }
        }

        /// <summary>
        /// 日付フォーマット参照・設定
        /// </summary>
        [Category("DorvoZa"), Description("独自の日付入力書式を設定します。有効にするには、\"TC_DateFormat\"を\"Custom_Model\"にします。")]
        public String FC_DateFormatCustom {
            get { return this.m_strDateFormatCustom; }
            set {
                // Stored even when FC_DateFormat is not Custom_Model; it takes effect later when
                // FC_DateFormat is switched to Custom_Model.
                m_strDateFormatCustom = value;
                // An empty custom string is stored but leaves the active format unchanged.
                if (m_eDateFromatCd == eDateFromat.Custom_Model && m_strDateFormatCustom.Length > 0) {
                    m_strDateFormat = m_strDateFormatCustom;
                    if (m_eNengoSelectCd == eNengoSelect.ShortName) {
                        m_strDateFormat = m_strDateFormat.Replace("NG", "n");
                    }
                    if (m_eNengoSelectCd == eNengoSelect.SymbolName) {
                        m_strDateFormat = m_strDateFormat.Replace("NG", "g");
                    }
                    // Records the year width for later era-to-Western swaps. yy is tested second,
                    // so a format containing both YYYY and yy (or yyyy) ends up with Seireki2.
                    if (m_strDateFormat.IndexOf("YYYY") >= 0) {
                        m_eSeirekiKeta = eSeirekiKeta.Seireki4;
                    }
                    if (m_strDateFormat.IndexOf("yy") >= 0) {
                        m_eSeirekiKeta = eSeirekiKeta.Seireki2;
                    }
                    // Renders date 0 and time 0 in the new layout, so the previous value is
                    // replaced by an empty mask (or today with FC_DefaultDate).
                    this.Text = this.GetDataString_Date(0, 0);
                }
            }
        }

        /// <summary>
        /// 和暦年号規定値設定(一般名称、省略名称、記号)参照・設定
        /// <example>
        /// <code>
        /// <![CDATA[
        /// FcDate.FC_NengoSelect = 0;  //和暦年号規定値設定(一般名称 "平成")
        /// FcDate.FC_NengoSelect = 1;  //和暦年号規定値設定(省略名称 "平")
        /// FcDate.FC_NengoSelect = 2;  //和暦年号規定値設定(記号 "H")
        /// int n = FcDate.FC_NengoSelect;
        /// ]]>
        /// </code>
        /// </example>
        /// </summary>
        [Category("DorvoZa"), Description("和暦年号の表示種別を選択します。　例(Nomal=\"平成\" : ShortName=\"平\" : SymbolName=\"H\")")]
        public eNengoSelect FC_NengoSelect {
            get { return this.m_eNengoSelectCd; }
            set {
                // Rebuilds the active format from the preset or custom string with the newly
                // selected era token, then renders an empty value, so changing this property
                // clears the current input.
                this.m_eNengoSelectCd = value;
                if (m_eDateFromatCd != eDateFromat.Custom_Model) {
                    m_strDateFormat = m_strDateFormatList[(int)m_eDateFromatCd];
                }
                else {
                    m_strDateFormat = m_strDateFormatCustom;
                }
                if (m_eNengoSelectCd == eNengoSelect.ShortName) {
                    m_strDateFormat = m_strDateFormat.Replace("NG", "n");
                }
                if (m_eNengoSelectCd == eNengoSelect.SymbolName) {
                    m_strDateFormat = m_strDateFormat.Replace("NG", "g");
                }
                this.Text = this.GetDataString_Date(0, 0);
            }
        }

        /// <summary>
        /// ボタンの状態を参照・設定(カレンダーボタン)
        /// </summary>
        [Category("DorvoZa"), Description(" カレンダー表示ボタンを有効にする場合、\"True\"を設定します。")]
        public Boolean FC_CalendarBtn {
            get { return m_bCalendarBtnFlg; }
            set {
                m_bCalendarBtnFlg = value;
                // The two button modes exclude each other only when a flag is set to true; setting
                // this to false leaves both flags false and the button is then never shown.
                if (m_bCalendarBtnFlg) {
                    m_bEventBtnFlg = false;
                }
                if (m_bCalendarBtnFlg) {
                    // Swaps the face of the existing button; the button's placement is handled
                    // separately on the next Enter.
                    btnDropDown.BackgroundImage = global::DorvoZa.Control.Properties.Resources.ImageCalendar;
                }
            }
        }

        /// <summary>
        /// ボタンの状態を参照・設定(イベントボタン)
        /// </summary>
        [Category("DorvoZa"), Description(" イベントボタンを有効にする場合、\"True\"を設定します。")]
        public Boolean FC_EventBtn {
            get { return m_bEventBtnFlg; }
            set {
                m_bEventBtnFlg = value;
                // Turning the event mode on clears calendar mode, so btnDropDown_Click raises
                // Fc_ButtonClick instead of opening a calendar.
                if (m_bEventBtnFlg) {
                    m_bCalendarBtnFlg = false;
                }
                if (m_bEventBtnFlg) {
                    btnDropDown.BackgroundImage = global::DorvoZa.Control.Properties.Resources.ImageEvent;
                }
            }
        }

        /// <summary>
        /// デフォルトの日付値参照・設定
        /// </summary>
        [Category("DorvoZa"), Description("日付の日付をデフォルトの日付とする場合、\"True\"を設定します。")]
        public Boolean FC_DefaultDate {
            get { return this.m_bDefaultDateFlg; }
            // Read by GetDataString_Date whenever it is asked to render a date of 0.
            set { this.m_bDefaultDateFlg = value; }
        }

        /// <summary>
        /// シフトキーの日付入力割り当て参照・設定
        /// </summary>
        [Category("DorvoZa"), Description("シフトキーの日付入力割り当てを選択します。")]
        public eKeyDateControl FC_ShiftKeyDateControl {
            get { return this.m_eShiftKeyDateControl; }
            set { this.m_eShiftKeyDateControl = value; }
        }
        /// <summary>
        /// シフトキーの時刻入力割り当て参照・設定
        /// </summary>
        [Category("DorvoZa"), Description("シフトキーの時刻入力割り当てを選択します。")]
        public eKeyTimeControl FC_ShiftKeyTimeControl {
            get { return this.m_eShiftKeyTimeControl; }
            set { this.m_eShiftKeyTimeControl = value; }
        }

        /// <summary>
        /// スペースキーの日付入力割り当て参照・設定
        /// </summary>
        [Category("DorvoZa"), Description("スペースキーの日付入力割り当てを選択します。")]
        public eKeyDateControl FC_SpaceKeyDateControl {
            get { return this.m_eSpaceKeyDateControl; }
            set { this.m_eSpaceKeyDateControl = value; }
        }
        /// <summary>
        /// スペースキーの時刻入力割り当て参照・設定
        /// </summary>
        [Category("DorvoZa"), Description("スペースキーの時刻入力割り当てを選択します。")]
        public eKeyTimeControl FC_SpaceKeyTimeControl {
            get { return this.m_eSpaceKeyTimeControl; }
            set { this.m_eSpaceKeyTimeControl = value; }
        }
        /// <summary>
        /// 矢印キー日付時刻入力 有効フラグ参照・設定
        /// </summary>
        [Category("DorvoZa"), Description(" 矢印上下キー日付時刻入力を有効にする場合、\"True\"を設定します。")]
        public Boolean FC_UpDownEnable {
            // When false, Up and Down return false from InputEvent_Date and reach the TextBox's
            // default handling.
            get { return this.m_bUpDownEnable; }
            set { this.m_bUpDownEnable = value; }
        }

        /// <summary>
        /// 時刻表示時刻の "AM,PM" or "午前,午後" 参照・設定
        /// </summary>
        [Category("DorvoZa"), Description("時刻入力の表示種別を選択します。　例(\"AM\" , \"午前\")")]
        public eTimeZoneSelect FC_TimeZoneSelect {
            get { return this.m_eTimeZoneSelect; }
            set {
                // Like FC_NengoSelect, this rebuilds the format and renders an empty value, so
                // switching between AM/PM and 午前/午後 clears the input.
                this.m_eTimeZoneSelect = value;
                if (m_eDateFromatCd != eDateFromat.Custom_Model) {
                    m_strDateFormat = m_strDateFormatList[(int)m_eDateFromatCd];
                }
                else {
                    m_strDateFormat = m_strDateFormatCustom;
                }
                if (m_eNengoSelectCd == eNengoSelect.ShortName) {
                    m_strDateFormat = m_strDateFormat.Replace("NG", "n");
                }
                if (m_eNengoSelectCd == eNengoSelect.SymbolName) {
                    m_strDateFormat = m_strDateFormat.Replace("NG", "g");
                }
                this.Text = this.GetDataString_Date(0, 0);
            }
        }

        /// <summary>
        /// エンター押下時自動フォーカス移動 参照・設定
        /// </summary>
        [Category("DorvoZa"), Description("エンターにて自動フォーカス移動の有無を選択します。")]
        public Boolean FC_EnterMove {
            get { return m_bEnterMove; }
            // Read by FcDate_KeyDown; when true, Enter moves focus instead of being passed on.
            set { this.m_bEnterMove = value; }
        }
        #endregion

        #region [メソッド] 公開
        /// <summary>
        /// 西暦 和暦チェンジ
        /// </summary>
        [Category("DorvoZa"), Description(" 西暦と和暦をチェンジします。")]
        public void FC_SeiWaChange() {
            // Order matters here: the text is parsed with the old format, the format is then
            // swapped, and the parsed numbers are rendered in the new one. Parsing after the swap
            // would read digits from the wrong positions.
            int nPartsPos, nDate, nTime;
            string strFormat;

            eMask eMaskCd = eMask.Seireki4;
            Boolean bIsDate = true;
            // The field under the caret decides what is swapped: a date field toggles Western/era,
            // a time field toggles 24/12-hour, and a literal counts as a date.
            this.GetInputMask_Date(out eMaskCd, out nPartsPos, out bIsDate);
            this.GetInputData_Date(this.Text, out nDate, out nTime);
            this.GetFormatString_Change(bIsDate, ref eMaskCd);
            strFormat = this.GetDataString_Date(nDate, nTime);
            this.Text = strFormat;
            // Mode 4 (PosIndex) puts the caret on the first character of the same kind of field in
            // the new layout, for example from jj to YYYY.
            this.SelectionStart = this.GetPos_Date(0, 4, eMaskCd);
        }

        #endregion

        #region [メソッド] 非公開
        /// <summary>
        /// キー押下
        /// </summary>
        private void FcDate_KeyDown(object sender, KeyEventArgs e) {
            // Shift+Enter moves focus backwards and plain Enter forwards; suppressing the key
            // press stops the TextBox from acting on Enter. This path relies on Parent being set.
            if ((Keys.Return == e.KeyCode) && (true == this.m_bEnterMove) ) {
                e.SuppressKeyPress = true;
                Boolean bForwardOrBackward = (e.Modifiers != Keys.Shift);
                this.Parent.SelectNextControl(this, bForwardOrBackward, true, true, true);
                // Returns before FcDate_KeyDown_Call, so Fc_KeyDown is not raised for Enter while
                // FC_EnterMove is on.
                return;
            }
            else {
                // A read-only control skips all mask editing but still raises Fc_KeyDown below.
                if(this.ReadOnly == false){
                    // InputEvent_Date returns true both for handled keys and for rejected ones
                    // such as letters; either way the TextBox must not insert the character.
                    if (true == this.InputEvent_Date(e)) {
                        e.SuppressKeyPress = true;
                    }
                }
            }
            FcDate_KeyDown_Call(e);
        }

        /// <summary>
        /// フォーカス取得
        /// </summary>
        private void FcDate_Enter(object sender, EventArgs e) {
            // Forced off on every focus so digits arrive as plain key codes.
            if (this.ImeMode != ImeMode.Off) {
                this.ImeMode = ImeMode.Off;
            }
            
            if (m_bCalendarBtnFlg) {
                if (btnDropDown.Enabled == false) {
                    // Placed just right of the control on the same parent: a control at (10,20)
                    // sized 150x19 gets a 22x21 button at (160,19).
                    this.btnDropDown.Location = new System.Drawing.Point(this.Location.X + this.Size.Width, this.Location.Y - 1);
                    // Reparenting lets the button sit outside this control's own bounds; Enabled
                    // being false means it is not shown yet, which avoids repeating this on every
                    // Enter.
                    this.btnDropDown.Parent = this.Parent;
                    this.btnDropDown.Size = new Size(22, this.Height + 2);
                    this.btnDropDown.BringToFront();
                    this.btnDropDown.Enabled = true;
                    this.btnDropDown.Show();
                }
            }
            // Same placement for the event-button mode; only the image set by the property setters
            // differs.
            if (m_bEventBtnFlg) {
                if (this.btnDropDown.Enabled == false) {
                    this.btnDropDown.Location = new System.Drawing.Point(this.Location.X + this.Size.Width, this.Location.Y - 1);
                    this.btnDropDown.Parent = this.Parent;
                    this.btnDropDown.Size = new Size(22, this.Height + 2);
                    this.btnDropDown.BringToFront();
                    this.btnDropDown.Enabled = true;
                    this.btnDropDown.Show();
                }
            }
            if (this.ImeMode != ImeMode.Off) {
                this.ImeMode = ImeMode.Off;
            }
            // Position 0 with mode 2 (Reset) puts the caret on the first editable character, for
            // example 0 for yyyy/MM/dd or 3 for "NG jj/MM/dd".
            this.SelectionStart = this.GetPos_Date(0, 2, eMask.Literal);
            this.SelectionLength = 0;

        }

        /// <summary>
        /// クリック
        /// </summary>
        private void FcDate_Click(object sender, System.EventArgs e) {
            // Mode 3 snaps the caret to the first digit of the field that was clicked. Clicking at
            // 6 in yyyy/MM/dd scans back through 5 to the "/" at 4 and returns 5. A click inside
            // the year runs back to 0 and falls into the reset path, which also yields 0.
            this.SelectionStart = this.GetPos_Date(this.SelectionStart, 3, eMask.Literal);
            this.SelectionLength = 0;
        }

        /// <summary>
        /// 入力制御 コントロール変更
        /// </summary>
        private void FcDate_Leave(object sender, EventArgs e) {
            // When focus moved to the button itself, it is left visible so its Click can still
            // fire.
            if (this.btnDropDown.Focused)
                return;
            if (this.btnDropDown.Enabled) {
                this.btnDropDown.Enabled = false;
                this.btnDropDown.Hide();
            }
        }
        /// <summary>
        /// 入力制御 コントロール変更(btnDropDown)
        /// </summary>
        private void btnDropDown_Leave(object sender, EventArgs e) {
            // Mirror of FcDate_Leave: leaving the button back to this control keeps it shown;
            // leaving to anything else hides it.
            if (this.Focused)
                return;
            if (this.btnDropDown.Enabled) {
                this.btnDropDown.Enabled = false;
                this.btnDropDown.Hide();
            }
        }

        private void FcDate_MouseDown(object sender, MouseEventArgs e) {
        }

        /// <summary>
        /// オブジェクトボタン押下
        /// </summary>
        private void btnDropDown_Click(object sender, EventArgs e) {
            // Chooses the picker from the active format: any "d" gives the day calendar; otherwise
            // the year/month picker runs in era mode when NG, n or g appears and in month mode
            // when M appears. For example "NG jj/MM" opens MonthWareki and "YYYY" opens
            // YearSeireki.
            Boolean bYearWareki = false;
            Boolean bMonthWareki = false;
            if (m_bCalendarBtnFlg) {
                if ((m_strDateFormat.IndexOf("dd") >= 0) || (m_strDateFormat.IndexOf("d") >= 0)) {
                    this.CallFcCalendar();
                }
                else {
                    if ((m_strDateFormat.IndexOf("NG") >= 0) ||
                        (m_strDateFormat.IndexOf("n") >= 0) ||
                        (m_strDateFormat.IndexOf("g") >= 0)) {
                        bYearWareki = true;
                    }
                    else {
                        bYearWareki = false;
                    }
                    if ((m_strDateFormat.IndexOf("MM") >= 0) ||
                        (m_strDateFormat.IndexOf("M") >= 0)) {
                        bMonthWareki = true;
                    }
                    else {
                        bMonthWareki = false;
                    }
                    if ((bYearWareki == true) && (bMonthWareki == true)) {
                        this.CallFcCalendarY(FcFormCalendarY.eCalendarMode.MonthWareki);
                    }
                    if ((bYearWareki == true) && (bMonthWareki == false)) {
                        this.CallFcCalendarY(FcFormCalendarY.eCalendarMode.YearWareki);
                    }
                    if ((bYearWareki == false) && (bMonthWareki == true)) {
                        this.CallFcCalendarY(FcFormCalendarY.eCalendarMode.MonthSeireki);
                    }
                    if ((bYearWareki == false) && (bMonthWareki == false)) {
                        this.CallFcCalendarY(FcFormCalendarY.eCalendarMode.YearSeireki);
                    }
                }
            }
            // In event mode the click is only forwarded to Fc_ButtonClick subscribers; no value is
            // changed here.
            if (m_bEventBtnFlg) {
                this.FcDate_ButtonClick_Call(e);
            }
        }

        private void FcMonthCalendar_FormClosed(object sender, FormClosedEventArgs e) {

        }
        private void FcMonthCalendar_FormClosing(object sender, FormClosingEventArgs e) {
            // The flag is reset first so a cancelled calendar does not raise Fc_CalendarSelected.
            this.m_bCalendarSelectedFlg = false;
            if (this.FcMonthCalendar.FcCalendarValue != null) {
                // A DateTime held in the property (boxed nullable or not) takes the DateTime
                // branch of this_SetData, so both date and time are applied.
                this_SetData(this.FcMonthCalendar.FcCalendarValue);
                this.m_bCalendarSelectedFlg = true;
            }
            // Refocusing is deferred by 100 ms to timer1_Tick rather than done while the form is
            // still closing.
            this.timer1.Interval = 100;
            this.timer1.Start();
        }
        private void FcMonthCalendarY_FormClosed(object sender, FormClosedEventArgs e) {

        }
        private void FcMonthCalendarY_FormClosing(object sender, FormClosingEventArgs e) {
            // Same write-back as the day calendar, for the year/month picker.
            this.m_bCalendarSelectedFlg = false;
            if (this.FcMonthCalendarY.FcCalendarValue != null) {
                this_SetData(this.FcMonthCalendarY.FcCalendarValue);
                this.m_bCalendarSelectedFlg = true;
            }
            this.timer1.Interval = 100;
            this.timer1.Start();
        }
        private void timer1_Tick(object sender, EventArgs e) {
            // Runs once per calendar close: refocus, caret on the first field, stop the timer,
            // then raise the selection event only if a value was taken.
            this.Focus();
            this.SelectionStart = this.GetPos_Date(0, 2, eMask.Literal);
            this.SelectionLength = 0;
            this.timer1.Stop();
            if (this.m_bCalendarSelectedFlg) {
                this.FcDate_CalendarSelected_Call(e);
            }
        }

        /// <summary>
        /// ContextMenuStrip
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e) {
            // Paste is enabled only when the clipboard holds the control's own format and it
            // parses to a convertible value (see this_PasteTest).
            Boolean bPaste = this_PasteTest();
            this.MenuItemPaste.Enabled = bPaste;
        }
        private void MenuItemCopy_Click(object sender, EventArgs e) {
            // Stores the yyyyMMddHHmmss number as a string under the custom format name. Ctrl+C in
            // InputEvent_Date uses plain text instead, so only this menu copy enables the menu
            // Paste.
            Clipboard.SetData("FcCustomerFormat", m_nRetDateTime.ToString());
        }
        private void MenuItemPaste_Click(object sender, EventArgs e) {
            // The "as string" cast yields null for any other data type, and this_SetData(null)
            // renders an empty value.
            String strRecrd = Clipboard.GetData("FcCustomerFormat") as string;
            this_SetData(strRecrd);
        }
        private void MenuItemClear_Click(object sender, EventArgs e) {
            // Renders date 0 and time 0, which also zeroes the cached values (or shows today with
            // FC_DefaultDate).
            this.Text = this.GetDataString_Date(0, 0);
            //カレンダーボタン押下時のエディット再構築防止措置
            this.Focus();
            //エディット再構築防止措置
            this.SelectionStart = this.GetPos_Date(0, 2, eMask.Literal);
            this.SelectionLength = 0;
        }
        /// <summary>
        /// カレンダー表示
        /// </summary>
        private void MenuItemCalendar_Click(object sender, System.EventArgs e) {
            // Always opens the day calendar, whatever the format, unlike the button, which chooses
            // by format.
            this.CallFcCalendar();
        }
        private void FcDate_ImeModeChanged(object sender, EventArgs e) {
        }
        /// <summary>
        /// 入力文字取得
        /// </summary>
        /// <param name="e"></param>
        private Boolean InputEvent_Date(System.Windows.Forms.KeyEventArgs e) {
            // Returns true when the key must not reach the TextBox. Every editing path works on
            // one character at a time and rewrites the whole Text.
            string strKeyData;
            eInputKbn eInputKbnCd;
            string strTextBoxData;
            Boolean bRet;
            // Captured before anything assigns Text, because the caret positions below are
            // computed from where the key was pressed.
            int nSelectionStart = this.SelectionStart;
            int nInputDate = 0;
            int nInputTime = 0;
            eCursor eCursorDate0, eCursorTime0;
            eKeyDateControl eKeyDateControlCd = eKeyDateControl.False;
            eKeyTimeControl eKeyTimeControlCd = eKeyTimeControl.False;
            Boolean bIsDate = true;
            eMask eMaskCd = eMask.Seireki4;
            int nPartsPos;
            IDataObject idtClipboard;
            GetDateKey(e, out strKeyData, out eInputKbnCd);
            // Unlisted keys such as Tab, Home or function keys keep their normal TextBox
            // behaviour.
            if (eInputKbnCd == eInputKbn.Other) {
                return false;
            }
            // Letters and listed punctuation are swallowed without changing the text.
            if (eInputKbnCd == eInputKbn.Error) {
                return true;
            }

            switch (eInputKbnCd) {
                case eInputKbn.Numeric:
                    // The digit is rejected (swallowed) when the caret is on a literal or the
                    // field does not have the expected two or four positions.
                    bRet = this.GetInputMask_Date(out eMaskCd, out nPartsPos, out bIsDate);
                    if (bRet == false) {
                        return true;
                    }
                    // Overwrites the character under the caret with the typed digit; the text
                    // length does not change.
                    bRet = this.InputDataInsert_Date(strKeyData, eMaskCd, nPartsPos, out strTextBoxData);
                    if (bRet == false) {
                        return true;
                    }
                    // Re-reads every field from the edited string, then lets the date and time
                    // checks clamp or trim the digits that were just produced.
                    this.GetInputData_Date(strTextBoxData, out nInputDate, out nInputTime);
                    eCursorDate0 = this.GetDataCheck_Date(eInputKbnCd, nPartsPos, ref nInputDate, eMaskCd);
                    eCursorTime0 = this.GetDataCheck_Time(eInputKbnCd, nPartsPos, ref nInputTime);

                    // For the first digit of an era year, the text is re-rendered with
                    // bHoldEnableFlg false only when the parsed parts pass this range test;
                    // otherwise the raw edited string is shown as typed.
                    if (eMaskCd == eMask.Wareki && nPartsPos == 0) {
                        int nYear = 0;
                        int nMonth = 0;
                        int nDay = 0;
                        nYear = (nInputDate / 10000);
                        nMonth = (nInputDate % 10000) / 100;
                        nDay = (nInputDate / 100);
                        if ((nYear >= 1 && nYear <= 2100) &&
                            (nMonth >= 1 && nMonth < 13) &&
                            (nDay >= 1 && nMonth < 32)) {
                                strTextBoxData = GetDataString_Date(nInputDate, nInputTime, false);
                        }
                    }
                    else {
                        // Normal case: the clamped numbers are rendered back through the format,
                        // which re-pads every field and refreshes the cached values.
                        strTextBoxData = this.GetDataString_Date(nInputDate, nInputTime);
                    }
                    this.Text = strTextBoxData;
                    // One check asking for Next2 while the other gives Next skips an extra
                    // position. Typing 5 over the first hour digit of "00:00:00" gives 50, which
                    // is cut to 05 with Next2, and the caret lands on the minutes at 3.
                    if ((eCursorDate0 == eCursor.Next2 && eCursorTime0 == eCursor.Next) ||
                        (eCursorDate0 == eCursor.Next && eCursorTime0 == eCursor.Next2)) {
                        this.SelectionStart = this.GetPos_Date(nSelectionStart + 1, 1, eMaskCd);
                    }
                    else if ((eCursorDate0 == eCursor.Next && eCursorTime0 == eCursor.Next)) {
                        // Plain advance to the next editable character, for example from 5 to 6 in
                        // yyyy/MM/dd after typing the month's tens digit.
                        this.SelectionStart = this.GetPos_Date(nSelectionStart, 1, eMaskCd);
                    }
                    else {
                        // A Stop result keeps the caret where the digit was typed, so the user
                        // retypes the field.
                        this.SelectionStart = nSelectionStart;
                    }
                    break;
                case eInputKbn.Delete:
                    bRet = this.GetInputMask_Date(out eMaskCd, out nPartsPos, out bIsDate);
                    if (bRet == false) {
                        return true;
                    }
                    // Delete writes "0" at the caret through the same path as a typed digit, but
                    // with the non-typed clamping rules.
                    bRet = this.InputDataInsert_Date("0", eMaskCd, nPartsPos, out strTextBoxData);
                    if (bRet == false) {
                        return true;
                    }
                    this.GetInputData_Date(strTextBoxData, out nInputDate, out nInputTime);
                    eCursorDate0 = this.GetDataCheck_Date(eInputKbnCd, nPartsPos, ref nInputDate, eMaskCd);
                    eCursorTime0 = this.GetDataCheck_Time(eInputKbnCd, nPartsPos, ref nInputTime);
                    strTextBoxData = this.GetDataString_Date(nInputDate, nInputTime);
                    this.Text = strTextBoxData;
                    // The caret advances after a Delete only when both checks allow it.
                    if ((eCursorDate0 == eCursor.Next && eCursorTime0 == eCursor.Next)) {
                        this.SelectionStart = this.GetPos_Date(nSelectionStart, 1, eMaskCd);
                    }
                    else {
                        this.SelectionStart = nSelectionStart;
                    }
                    break;
                case eInputKbn.Backspace:
                    // Backspace acts on the character left of the caret, so the caret is moved
                    // back before the mask lookup and the insert read SelectionStart.
                    if (nSelectionStart > 0) {
                        this.SelectionStart = nSelectionStart - 1;
                    }
                    bRet = this.GetInputMask_Date(out eMaskCd, out nPartsPos, out bIsDate);
                    if (bRet == false) {
                        // On a literal, only the second assignment matters: the caret jumps to the
                        // previous editable character. In yyyy/MM/dd at 5 it goes to 3 and the
                        // text is unchanged.
                        this.SelectionStart = this.GetPos_Date(nSelectionStart, 1, eMaskCd);
                        this.SelectionStart = this.GetPos_Date(nSelectionStart, 0, eMaskCd);
                        return true;
                    }
                    // The cleared character becomes "0", and the caret ends on the previous
                    // editable position relative to where the key was pressed.
                    bRet = this.InputDataInsert_Date("0", eMaskCd, nPartsPos, out strTextBoxData);
                    if (bRet == false) {
                        this.SelectionStart = this.GetPos_Date(nSelectionStart, 1, eMaskCd);
                        this.SelectionStart = this.GetPos_Date(nSelectionStart, 0, eMaskCd);
                        return true;
                    }
                    this.GetInputData_Date(strTextBoxData, out nInputDate, out nInputTime);
                    eCursorDate0 = this.GetDataCheck_Date(eInputKbnCd, nPartsPos, ref nInputDate, eMaskCd);
                    eCursorTime0 = this.GetDataCheck_Time(eInputKbnCd, nPartsPos, ref nInputTime);
                    strTextBoxData = this.GetDataString_Date(nInputDate, nInputTime);
                    this.Text = strTextBoxData;
                    this.SelectionStart = this.GetPos_Date(nSelectionStart, 0, eMaskCd);
                    break;
                case eInputKbn.Left:
                    // Mode 0 moves to the previous editable character; from the first one, the
                    // reset path keeps it on that first one.
                    this.SelectionStart = this.GetPos_Date(nSelectionStart, 0, eMaskCd);
                    this.SelectionLength = 0;
                    break;
                case eInputKbn.Right:
                    // Mode 1 moves to the next editable character; from the last one, the reset
                    // path wraps to the first field, for example from 9 to 0 in yyyy/MM/dd.
                    this.SelectionStart = this.GetPos_Date(nSelectionStart, 1, eMaskCd);
                    break;
                case eInputKbn.Shift:
                    bRet = this.GetInputMask_Date(out eMaskCd, out nPartsPos, out bIsDate);
                    // Shift is ignored (returned as unhandled) when no action is assigned for the
                    // kind of field under the caret; on a literal the field counts as a date.
                    if (bIsDate == true && this.m_eShiftKeyDateControl == eKeyDateControl.False) {
                        return false;
                    }
                    if (bIsDate == false && this.m_eShiftKeyTimeControl == eKeyTimeControl.False) {
                        return false;
                    }
                    if (bIsDate == true) {
                        // Only the control code is chosen here; the action itself runs after the
                        // switch.
                        eKeyDateControlCd = this.m_eShiftKeyDateControl;
                    }
                    if (bIsDate == false) {
                        eKeyTimeControlCd = this.m_eShiftKeyTimeControl;
                    }
                    break;
                case eInputKbn.Space:
                    bRet = this.GetInputMask_Date(out eMaskCd, out nPartsPos, out bIsDate);
                    // Same choice as Shift, but with the Space settings, whose defaults are
                    // Change_2.
                    if (bIsDate == true && this.m_eSpaceKeyDateControl == eKeyDateControl.False) {
                        return false;
                    }
                    if (bIsDate == false && this.m_eSpaceKeyTimeControl == eKeyTimeControl.False) {
                        return false;
                    }
                    if (bIsDate == true) {
                        eKeyDateControlCd = this.m_eSpaceKeyDateControl;
                    }
                    if (bIsDate == false) {
                        eKeyTimeControlCd = this.m_eSpaceKeyTimeControl;
                    }
                    break;
                case eInputKbn.Up:
                    if (this.m_bUpDownEnable == false) {
                        return false;
                    }
                    // Steps the field under the caret by one using DateTime arithmetic, then
                    // re-renders; the caret stays in place.
                    this.GetInputData_Date(this.Text, out nInputDate, out nInputTime);
                    GetUpDown_Date(eInputKbnCd, ref nInputDate, ref nInputTime);
                    strTextBoxData = this.GetDataString_Date(nInputDate, nInputTime);
                    this.Text = strTextBoxData;
                    this.SelectionStart = nSelectionStart;
                    break;
                case eInputKbn.Down:
                    if (this.m_bUpDownEnable == false) {
                        return false;
                    }
                    this.GetInputData_Date(this.Text, out nInputDate, out nInputTime);
                    GetUpDown_Date(eInputKbnCd, ref nInputDate, ref nInputTime);
                    strTextBoxData = this.GetDataString_Date(nInputDate, nInputTime);
                    this.Text = strTextBoxData;
                    this.SelectionStart = nSelectionStart;
                    break;
                case eInputKbn.Copy:
                    // Ctrl+C copies the number as plain text, not in the custom format that the
                    // context menu uses.
                    Clipboard.SetDataObject(this.m_nRetDateTime.ToString(), false);
                    break;
                case eInputKbn.Paste:
                    idtClipboard = Clipboard.GetDataObject();
                    // Non-text clipboard content is ignored and the key is still swallowed.
                    if (idtClipboard.GetDataPresent(DataFormats.Text) == false) {//テキスト以外
                        break;
                    }
                    this_SetData((String)idtClipboard.GetData(DataFormats.Text));
                    // Mode 2 resets the caret to the first editable character; the mask code
                    // passed is not used in that mode.
                    this.SelectionStart = this.GetPos_Date(0, 2, eMaskCd);
                    this.SelectionLength = 0;
                    break;
            }

            // Only Shift or Space can set these codes, so this block runs only for those keys. It
            // swaps Western/era on a date field or 24/12-hour on a time field, like
            // FC_SeiWaChange.
            if ((bIsDate == true && eKeyDateControlCd == eKeyDateControl.Change_1) ||
                (bIsDate == false && eKeyTimeControlCd == eKeyTimeControl.Change_1)
                ) {//西暦、和暦のチェンジの場合
                this.GetInputData_Date(this.Text, out nInputDate, out nInputTime);
                this.GetFormatString_Change(bIsDate, ref eMaskCd);
                strTextBoxData = this.GetDataString_Date(nInputDate, nInputTime);
                this.Text = strTextBoxData;
                this.SelectionStart = this.GetPos_Date(0, 4, eMaskCd);
            }
            if ((bIsDate == true && eKeyDateControlCd == eKeyDateControl.Change_2) ||
                (bIsDate == false && eKeyTimeControlCd == eKeyTimeControl.Change_2)
                ) {//暦、年号のチェンジ または AM、PMのチェンジの場合
                // Without an era token or an AM/PM marker in the format, Change_2 has nothing to
                // cycle, so the key is just swallowed.
                if ((m_strDateFormat.IndexOf("NG") == -1) &&
                    (m_strDateFormat.IndexOf("n") == -1) &&
                    (m_strDateFormat.IndexOf("g") == -1) &&
                    (m_strDateFormat.IndexOf("tt") == -1)) {//元号の対象書式以外
                    return true;
                }
                this.GetInputData_Date(this.Text, out nInputDate, out nInputTime);
                // Produces the next era name with an empty date, or the same time digits with the
                // other AM/PM marker, and clears the cached values.
                this.Text = GetDataString_DateChange(bIsDate, nInputDate, nInputTime);
                if (bIsDate == true) {
                    this.SelectionStart = this.GetPos_Date(0, 2, eMaskCd);
                }
                else {
                    this.SelectionStart = nSelectionStart;
                }
                // Re-parses the new text so that, for example, "PM 03:15:00" is read as 151500.
                // The rendered string is discarded; the call is there to refresh the cached values
                // and m_bTimeZoneCd.
                if (bIsDate == false && (eKeyTimeControlCd == eKeyTimeControl.Change_2)) {
                    this.GetInputData_Date(this.Text, out nInputDate, out nInputTime);
                    strTextBoxData = this.GetDataString_Date(nInputDate, nInputTime);
                }
            }
            // Opens the day calendar from Shift or Space, only on a date field configured for
            // DrpoDownCalendar.
            if (bIsDate == true && eKeyDateControlCd == eKeyDateControl.DrpoDownCalendar) {
                this.CallFcCalendar();
            }
            return true;
        }
        /// <summary>
        /// 文字列挿入
        /// </summary>
        private Boolean InputDataInsert_Date(string strKeyData, eMask eMaskCd, int nPartsPos, out string strTextBoxData) {
            // Overwrite in place: with Text "2008/01/01", caret 3 and key "9", the result is
            // "2009/01/01". Text and format are assumed to have the same length.
            string strRetData = this.Text;
            string strChar = string.Empty;
            int nSelectionStart = this.SelectionStart;
            strTextBoxData = "";
            if (eMaskCd != eMask.Literal) {
                if (nSelectionStart != (0)) {
                    strTextBoxData = strTextBoxData + strRetData.Substring(0, nSelectionStart); // (0)～(nSelectionStart-1)
                }
                strTextBoxData = strTextBoxData + strKeyData;
                // At the last format position nothing follows the caret, so no suffix is appended.
                if (nSelectionStart < this.m_strDateFormat.Length - 1) {
                    strTextBoxData = strTextBoxData + strRetData.Substring(nSelectionStart + 1); // (nSelectionStart+1)～max
                }
                return true;
            }
            // Literal positions are never overwritten.
            return false;
        }
        /// <summary>
        /// 入力キーチェック
        /// </summary>
        private Boolean GetInputData_Date(string strTextBoxData, out Int32 nDate, out Int32 nTime) {
            // Walks the format and, at each token position, reads the fixed-width digits found at
            // the same index of the text. Positions in text and format must therefore line up.
            int i;
            String strFormatPartsCd;
            String strChar = String.Empty;
            int nSelectionStart = this.SelectionStart;
            Boolean bRet = true;
            Int32 nYear = 0, nMonth = 0, nDay = 0;
            Int32 nHour = 0, nMinutes = 0, nSecond = 0;
            // Underscores read as zeros, so a partly filled field still parses.
            strTextBoxData = strTextBoxData.Replace("_", "0");

            // Fields absent from the format get defaults, so a time-only format such as "tt
            // hh:mm:ss" yields the date 19000101 and a year-only format yields the first of
            // January.
            if ((this.m_strDateFormat.IndexOf("YYYY") == -1) &&
                (this.m_strDateFormat.IndexOf("YYYY") == -1) &&
                (this.m_strDateFormat.IndexOf("jj") == -1)
                ) {
                nYear = 1900;
            }
            if (this.m_strDateFormat.IndexOf("MM") == -1) {
                nMonth = 1;
            }
            if (this.m_strDateFormat.IndexOf("dd") == -1) {
                nDay = 1;
            }

            for (i = 0; i < m_strDateFormat.Length; i++) {
                strChar = m_strDateFormat.Substring(i, 1);

                switch (strChar) {
                    case "Y":
                        // Reads four digits only when the format has room for them; a failed
                        // TryParse leaves the year at 0. The index then jumps past the token.
                        if ((i + 3) < m_strDateFormat.Length) {
                            bRet = int.TryParse(strTextBoxData.Substring(i, 4), out nYear);
                        }
                        i = i + 3;
                        break;
                    case "y":
                        if ((i + 1) < m_strDateFormat.Length) {
                            bRet = int.TryParse(strTextBoxData.Substring(i, 2), out nYear);
                            // Two-digit years are always placed in the 2000s: 08 gives 2008.
                            nYear = nYear + 2000;
                        }
                        i = i + 1;
                        break;
                    case "j":
                        if ((i + 1) < m_strDateFormat.Length) {
                            // The era year is converted only for ids 0 to 4, using the year part
                            // of the era start value: with a start of 19500401, era year 03 gives
                            // 3 + 1950 - 1 = 1952. Era year 00 stays 0.
                            if (m_nNengoId >= 0 && m_nNengoId <= 4) {
                                bRet = int.TryParse(strTextBoxData.Substring(i, 2), out nYear);
                                if (nYear > 0) {
                                    nYear += (FcPriCom.m_strNengoStartYmd[m_nNengoId] / 10000) - 1;
                                }
                            }
                        }
                        i = i + 1;
                        break;
                    case "M":
                        if ((i + 1) < m_strDateFormat.Length) {
                            bRet = int.TryParse(strTextBoxData.Substring(i, 2), out nMonth);
                        }
                        i = i + 1;
                        break;
                    case "d":
                        if ((i + 1) < m_strDateFormat.Length) {
                            bRet = int.TryParse(strTextBoxData.Substring(i, 2), out nDay);
                        }
                        i = i + 1;
                        break;
                    case "H":
                        if ((i + 1) < m_strDateFormat.Length) {
                            bRet = int.TryParse(strTextBoxData.Substring(i, 2), out nHour);
                        }
                        i = i + 1;
                        break;
                    case "h":
                        if ((i + 1) < m_strDateFormat.Length) {
                            bRet = int.TryParse(strTextBoxData.Substring(i, 2), out nHour);
                            // Adds 12 when the last render or toggle marked the time as PM, so "PM
                            // 03" is read as hour 15.
                            if (m_strDateFormat.IndexOf("hh") >= 0 && m_bTimeZoneCd == eTimeZone.Pm) {
                                nHour = nHour + 12;
                            }
                        }
                        i = i + 1;
                        break;
                    case "m":
                        if ((i + 1) < m_strDateFormat.Length) {
                            bRet = int.TryParse(strTextBoxData.Substring(i, 2), out nMinutes);
                        }
                        i = i + 1;
                        break;
                    case "s":
                        if ((i + 1) < m_strDateFormat.Length) {
                            bRet = int.TryParse(strTextBoxData.Substring(i, 2), out nSecond);
                        }
                        i = i + 1;
                        break;
                    default:
                        break;
                }
            }

            // Recombines the parts: 2008, 1 and 15 give 20080115; 12, 15 and 1 give 121501.
            nDate = (nYear * 10000) + (nMonth * 100) + (nDay);
            nTime = (nHour * 10000) + (nMinutes * 100) + (nSecond);
            // Always returns true; TryParse results are not passed back.
            return true;
        }
        /// <summary>
        /// 表示書式から入力文字列に変換
        /// </summary>
        private string GetDataString_Date(Int32 nDate, Int32 nTime) {
            // Default rendering keeps the cached numbers only when they convert to a DateTime.
            return this.GetDataString_Date(nDate, nTime, true);
        }
        private string GetDataString_Date(Int32 nDate, Int32 nTime, Boolean bHoldEnableFlg) {
            // Renders the numbers into the format and rebuilds every cached value as a side
            // effect. The callers assign the returned string to Text.
            string strFormatParts = string.Empty;
            string strTimeZone = string.Empty;
            string strDateWeek = string.Empty;

            int nYear = 0;
            int nMonth = 0;
            int nDay = 0;
            int nHour = 0;
            int nH12 = 0;
            int nMinutes = 0;
            int nSecond = 0;

            // Substitutes today's date only for an exactly zero date.
            if (nDate == 0 && m_bDefaultDateFlg) {
                nDate = FcPriCom.GetNowDate();
            }
            strFormatParts = m_strDateFormat;

            // The cache is zeroed first, so numbers that do not convert leave zeros behind, and
            // m_dtRet is null in that case.
            m_nRetDateTime = 0;
            m_nRetDate = 0;
            m_nRetTime = 0;
            this.m_dtRet = (DateTime?)FcPriCom.Conv_NumToDateTime(nDate, nTime);
            if (this.m_dtRet.HasValue) {
                this.m_nRetDateTime = (nDate * 1000000L) + (nTime); //hhmmss
                this.m_nRetDate = nDate;
                this.m_nRetTime = nTime;
            }
            // With bHoldEnableFlg false (used by this_SetData and one era case), the raw numbers
            // are cached even when they do not convert.
            if (bHoldEnableFlg == false) {
                this.m_nRetDateTime = (nDate * 1000000L) + (nTime); //hhmmss
                this.m_nRetDate = nDate;
                this.m_nRetTime = nTime;
            }

            if ((m_strDateFormat.IndexOf("NG") >= 0) ||
                (m_strDateFormat.IndexOf("n") >= 0) ||
                (m_strDateFormat.IndexOf("g") >= 0)) {
                // The date and m_nNengoId go by reference, together with the flag and the position
                // of dd; whatever comes back is clamped at 0 and split into year, month and day
                // below.
                FcPriCom.xml_SeiToWa(ref nDate, ref m_nNengoId, bHoldEnableFlg, m_strDateFormat.IndexOf("dd"));
                if (nDate < 0) {
                    nDate = 0;
                }
                // For an empty date with no usable era id, an id is taken from today's date so the
                // name lookup below has a valid index; the digits still render as zeros.
                if (nDate == 0) {
                    if (m_nNengoId < 0 || m_nNengoId > 4) {
                        int nCurrDate = FcPriCom.GetNowDate();
                        FcPriCom.xml_SeiToWa(ref nCurrDate, ref m_nNengoId);
                        nDate = 0;
                    }
                }
                strFormatParts = m_strDateFormat;
                // Replaces whichever era token the setters placed in the format with the name from
                // the matching table.
                switch (m_eNengoSelectCd) {
                    case eNengoSelect.Nomal:
                        strFormatParts = strFormatParts.Replace("NG", FcPriCom.m_strNengoName[m_nNengoId]);
                        break;
                    case eNengoSelect.ShortName:
                        strFormatParts = strFormatParts.Replace("n", FcPriCom.m_strNengoShortName[m_nNengoId]);
                        break;
                    case eNengoSelect.SymbolName:
                        strFormatParts = strFormatParts.Replace("g", FcPriCom.m_strNengoSymbolName[m_nNengoId]);
                        break;
                    default:
                        break;
                }
            }

            // For era formats this splits the converted date; otherwise the Western date. 20080115
            // gives 2008, 1 and 15.
            nYear = nDate / 10000;
            nMonth = (nDate % 10000) / 100;
            nDay = (nDate % 100);

            nHour = nTime / 10000;
            // Twelve-hour display value: 15 gives 3, and both 12 and 0 give 0.
            nH12 = nHour;
            if (nH12 >= 12) {
                nH12 = nH12 - 12;
            }
            nMinutes = (nTime % 10000) / 100;
            nSecond = (nTime % 100);


            // Each numeric token is replaced by a zero-padded number of the same width, which
            // keeps text and format positions aligned for parsing and caret movement.
            strFormatParts = strFormatParts.Replace("YYYY", (nYear).ToString("0000"));
            strFormatParts = strFormatParts.Replace("yy", (nYear % 100).ToString("00"));
            strFormatParts = strFormatParts.Replace("jj", nYear.ToString("00"));
            strFormatParts = strFormatParts.Replace("MM", nMonth.ToString("00"));
            strFormatParts = strFormatParts.Replace("dd", (nDay).ToString("00"));

            strFormatParts = strFormatParts.Replace("HH", (nHour).ToString("00"));
            strFormatParts = strFormatParts.Replace("hh", (nH12).ToString("00"));
            strFormatParts = strFormatParts.Replace("mm", (nMinutes).ToString("00"));
            strFormatParts = strFormatParts.Replace("ss", (nSecond).ToString("00"));
            // The marker comes from the hour (0 to 11 AM, 12 to 23 PM); both spellings are two
            // characters, so the width is kept.
            if (m_eTimeZoneSelect == eTimeZoneSelect.Nomal) {
                strTimeZone = "AM";
                if (nHour >= 12) {
                    strTimeZone = "PM";
                }
            }
            else {
                strTimeZone = "午前";
                if (nHour >= 12) {
                    strTimeZone = "午後";
                }
            }
            strFormatParts = strFormatParts.Replace("tt", strTimeZone);
            // Records the half-day so the next GetInputData_Date adds 12 to hh fields when needed.
            if (nHour < 12) {
                m_bTimeZoneCd = eTimeZone.Am;
            }
            if (nHour >= 12) {
                m_bTimeZoneCd = eTimeZone.Pm;
            }
            // The weekday is computed from the cached Western date, so it is empty or default when
            // the numbers did not convert.
            if ((m_strDateFormat.IndexOf("WWW") >= 0)) {
                strDateWeek = FcPriCom.GetWeekString(m_nRetDate) + "曜日";
                strFormatParts = strFormatParts.Replace("WWW", strDateWeek);
            }
            if ((m_strDateFormat.IndexOf("w") >= 0)) {
                strDateWeek = FcPriCom.GetWeekString(m_nRetDate);
                strFormatParts = strFormatParts.Replace("w", strDateWeek);
            }

            // For an era year 1 in a format without months, the cached date takes the era start's
            // month and day: with a start of 19500401 and a cached 19500101, it becomes 19500401.
            if ((m_strDateFormat.IndexOf("NG") >= 0) ||
                (m_strDateFormat.IndexOf("n") >= 0) ||
                (m_strDateFormat.IndexOf("g") >= 0)) {
                if ((m_strDateFormat.IndexOf("MM") == -1) &&
                    (nYear == 1) &&
                    (m_nNengoId >= 1 && m_nNengoId <= 4)) {
                    nDate = FcPriCom.m_strNengoStartYmd[m_nNengoId];
                    this.m_nRetDate = m_nRetDate / 10000 * 10000;
                    nDate = nDate % 10000;
                    this.m_nRetDate = m_nRetDate + nDate;
                }
            }
            return strFormatParts;
        }
        /// <summary>
        /// 和暦変換
        /// </summary>
        private Boolean GetFormatString_Change(Boolean bIsDate, ref eMask eMaskCd) {
            // Rewrites the live m_strDateFormat in place and updates eMaskCd so the caller can
            // find the same field again. The change lasts until a property setter rebuilds the
            // format.
            string strReplace = string.Empty;

            if (bIsDate == true) {
                if ((this.m_strDateFormat.IndexOf("NG") >= 0) ||
                    (this.m_strDateFormat.IndexOf("n") >= 0) ||
                    (this.m_strDateFormat.IndexOf("g") >= 0)) {
                    switch (this.m_eNengoSelectCd) {
                        case eNengoSelect.Nomal:
                            // Removes the era token with its trailing space first, then without
                            // it: "NG jj/MM/dd" becomes "jj/MM/dd" and then "YYYY/MM/dd" (or
                            // "yy/MM/dd" for Seireki2).
                            this.m_strDateFormat = this.m_strDateFormat.Replace("NG ", "");
                            break;
                        case eNengoSelect.ShortName:
                            this.m_strDateFormat = this.m_strDateFormat.Replace("n ", "");
                            break;
                        case eNengoSelect.SymbolName:
                            this.m_strDateFormat = this.m_strDateFormat.Replace("g ", "");
                            break;
                    }
                    switch (this.m_eNengoSelectCd) {
                        case eNengoSelect.Nomal:
                            this.m_strDateFormat = this.m_strDateFormat.Replace("NG", "");
                            break;
                        case eNengoSelect.ShortName:
                            this.m_strDateFormat = this.m_strDateFormat.Replace("n", "");
                            break;
                        case eNengoSelect.SymbolName:
                            this.m_strDateFormat = this.m_strDateFormat.Replace("g", "");
                            break;
                    }
                    switch (this.m_eSeirekiKeta) {
                        case eSeirekiKeta.Seireki4:
                            this.m_strDateFormat = this.m_strDateFormat.Replace("jj", "YYYY");
                            break;
                        case eSeirekiKeta.Seireki2:
                            this.m_strDateFormat = this.m_strDateFormat.Replace("jj", "yy");
                            break;
                    }
                    if (eMaskCd == eMask.Wareki) {
                        switch (this.m_eSeirekiKeta) {
                            case eSeirekiKeta.Seireki4:
                                eMaskCd = eMask.Seireki4;
                                break;
                            case eSeirekiKeta.Seireki2:
                                eMaskCd = eMask.Seireki2;
                                break;
                        }
                    }
                }
                else {
                    // The reverse direction puts the era token and jj where the Western year was:
                    // "YYYY/MM/dd" becomes "NG jj/MM/dd", or "n jj" or "g jj" for the other
                    // styles.
                    switch (this.m_eNengoSelectCd) {
                        case eNengoSelect.Nomal:
                            strReplace = "NG jj";
                            break;
                        case eNengoSelect.ShortName:
                            strReplace = "n jj";
                            break;
                        case eNengoSelect.SymbolName:
                            strReplace = "g jj";
                            break;
                    }
                    switch (this.m_eSeirekiKeta) {
                        case eSeirekiKeta.Seireki4:
                            this.m_strDateFormat = this.m_strDateFormat.Replace("YYYY", strReplace);
                            break;
                        case eSeirekiKeta.Seireki2:
                            this.m_strDateFormat = this.m_strDateFormat.Replace("yy", strReplace);
                            break;
                    }
                    if (eMaskCd == eMask.Seireki4 || eMaskCd == eMask.Seireki2) {
                        eMaskCd = eMask.Wareki;
                    }
                }
            }
            else {
                // For time fields: "HH:mm:ss" becomes "tt hh:mm:ss", and the other way "tt " or
                // "tt" is removed and hh returns to HH.
                if (this.m_strDateFormat.IndexOf("HH") >= 0) {
                    this.m_strDateFormat = this.m_strDateFormat.Replace("HH", "tt hh");
                    if (eMaskCd == eMask.Hour24) {
                        eMaskCd = eMask.Hour12;
                    }
                }
                else {
                    this.m_strDateFormat = this.m_strDateFormat.Replace("tt ", "");
                    this.m_strDateFormat = this.m_strDateFormat.Replace("tt", "");
                    this.m_strDateFormat = this.m_strDateFormat.Replace("hh", "HH");
                    if (eMaskCd == eMask.Hour12) {
                        eMaskCd = eMask.Hour24;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 表示書式から表示書式に変換(チェンジ)
        /// </summary>
        private string GetDataString_DateChange(Boolean bIsDate, Int32 nDate, Int32 nTime) {

            // Used by the Change_2 key action. A date change discards the date and moves to the
            // next era; a time change flips AM/PM and keeps the digits. The cached values are
            // cleared at the end either way.
            string strFormatParts = string.Empty;

            int nYear, nMonth, nDay, nHour, nH12, nMinutes, nSecond;
            Int32 nNengoId = 0;

            if (bIsDate == true) {
                nDate = 0;
                // Cycles ids 0 to 4, and an empty name sends it back to 0: from 4 it goes to 0,
                // and from 2 with an empty third name also to 0.
                m_nNengoId++;
                if (m_nNengoId > 4) {
                    m_nNengoId = 0;
                }
                if (FcPriCom.m_strNengoName[m_nNengoId] == null || FcPriCom.m_strNengoName[m_nNengoId] == String.Empty) {
                    m_nNengoId = 0;
                }
            }
            else {
                if (m_bTimeZoneCd == eTimeZone.Am) {
                    m_bTimeZoneCd = eTimeZone.Pm;
                }
                else {
                    m_bTimeZoneCd = eTimeZone.Am;
                }
            }
            strFormatParts = m_strDateFormat;
            if ((m_strDateFormat.IndexOf("NG") >= 0) ||
                (m_strDateFormat.IndexOf("n") >= 0) ||
                (m_strDateFormat.IndexOf("g") >= 0)) {
                switch (m_eNengoSelectCd) {
                    case eNengoSelect.Nomal:
                        strFormatParts = strFormatParts.Replace("NG", FcPriCom.m_strNengoName[m_nNengoId]);
                        break;
                    case eNengoSelect.ShortName:
                        strFormatParts = strFormatParts.Replace("n", FcPriCom.m_strNengoShortName[m_nNengoId]);
                        break;
                    case eNengoSelect.SymbolName:
                        strFormatParts = strFormatParts.Replace("g", FcPriCom.m_strNengoSymbolName[m_nNengoId]);
                        break;
                }
                // Converts into a local id, so the era just chosen in m_nNengoId is not
                // overwritten.
                FcPriCom.xml_SeiToWa(ref nDate, ref nNengoId);
            }
            nYear = nDate / 10000;
            nMonth = (nDate % 10000) / 100;
            nDay = (nDate % 100);

            nHour = nTime / 10000;
            nH12 = nHour;
            if (nH12 >= 12) {
                nH12 = nH12 - 12;
            }
            nMinutes = (nTime % 10000) / 100;
            nSecond = (nTime % 100);

            strFormatParts = strFormatParts.Replace("YYYY", (nYear).ToString("0000"));
            strFormatParts = strFormatParts.Replace("yy", (nYear % 100).ToString("00"));
            strFormatParts = strFormatParts.Replace("jj", nYear.ToString("00"));
            strFormatParts = strFormatParts.Replace("MM", nMonth.ToString("00"));
            strFormatParts = strFormatParts.Replace("dd", nDay.ToString("00"));

            strFormatParts = strFormatParts.Replace("HH", nHour.ToString("00"));
            strFormatParts = strFormatParts.Replace("hh", nH12.ToString("00"));
            strFormatParts = strFormatParts.Replace("mm", nMinutes.ToString("00"));
            strFormatParts = strFormatParts.Replace("ss", nSecond.ToString("00"));
            // Here the marker follows the toggled flag rather than the hour, so the digits stay as
            // shown while AM and PM swap.
            if (m_eTimeZoneSelect == eTimeZoneSelect.Nomal) {
                if (this.m_bTimeZoneCd == eTimeZone.Am) {
                    strFormatParts = strFormatParts.Replace("tt", "AM");
                }
                if (this.m_bTimeZoneCd == eTimeZone.Pm) {
                    strFormatParts = strFormatParts.Replace("tt", "PM");
                }
            }
            else {
                if (this.m_bTimeZoneCd == eTimeZone.Am) {
                    strFormatParts = strFormatParts.Replace("tt", "午前");
                }
                if (this.m_bTimeZoneCd == eTimeZone.Pm) {
                    strFormatParts = strFormatParts.Replace("tt", "午後");
                }
            }
            // Weekday tokens are removed rather than computed, because the date is being cleared.
            strFormatParts = strFormatParts.Replace("WWW", "");
            strFormatParts = strFormatParts.Replace("w", "");
            // Leaves the Value properties empty until the next GetDataString_Date call refreshes
            // them.
            this.m_dtRet = null;
            m_nRetDateTime = 0;
            m_nRetDate = 0;
            m_nRetTime = 0;
            return strFormatParts;
        }
        /// <summary>
        /// 押下キー取得
        /// </summary>
        private void GetDateKey(System.Windows.Forms.KeyEventArgs e, out string strKeyData, out eInputKbn eInputKbnCd) {

            // Ctrl+C and Ctrl+V are tested first; otherwise V and C would fall into the letter
            // range below and be rejected.
            if ((e.Modifiers & System.Windows.Forms.Keys.Control) == System.Windows.Forms.Keys.Control) {
                if (e.KeyCode == System.Windows.Forms.Keys.C) {
                    strKeyData = "";
                    eInputKbnCd = eInputKbn.Copy;
                    return;
                }
                if (e.KeyCode == System.Windows.Forms.Keys.V) {
                    strKeyData = "";
                    eInputKbnCd = eInputKbn.Paste;
                    return;
                }
            }
            // Numpad and top-row digits map to the same character. Modifiers are not checked, so a
            // shifted top-row digit still counts as a digit.
            if (e.KeyCode == System.Windows.Forms.Keys.NumPad0) {
                strKeyData = "0";
                eInputKbnCd = eInputKbn.Numeric;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.NumPad1) {
                strKeyData = "1";
                eInputKbnCd = eInputKbn.Numeric;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.NumPad2) {
                strKeyData = "2";
                eInputKbnCd = eInputKbn.Numeric;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.NumPad3) {
                strKeyData = "3";
                eInputKbnCd = eInputKbn.Numeric;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.NumPad4) {
                strKeyData = "4";
                eInputKbnCd = eInputKbn.Numeric;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.NumPad5) {
                strKeyData = "5";
                eInputKbnCd = eInputKbn.Numeric;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.NumPad6) {
                strKeyData = "6";
                eInputKbnCd = eInputKbn.Numeric;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.NumPad7) {
                strKeyData = "7";
                eInputKbnCd = eInputKbn.Numeric;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.NumPad8) {
                strKeyData = "8";
                eInputKbnCd = eInputKbn.Numeric;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.NumPad9) {
                strKeyData = "9";
                eInputKbnCd = eInputKbn.Numeric;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.D0) {
                strKeyData = "0";
                eInputKbnCd = eInputKbn.Numeric;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.D1) {
                strKeyData = "1";
                eInputKbnCd = eInputKbn.Numeric;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.D2) {
                strKeyData = "2";
                eInputKbnCd = eInputKbn.Numeric;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.D3) {
                strKeyData = "3";
                eInputKbnCd = eInputKbn.Numeric;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.D4) {
                strKeyData = "4";
                eInputKbnCd = eInputKbn.Numeric;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.D5) {
                strKeyData = "5";
                eInputKbnCd = eInputKbn.Numeric;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.D6) {
                strKeyData = "6";
                eInputKbnCd = eInputKbn.Numeric;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.D7) {
                strKeyData = "7";
                eInputKbnCd = eInputKbn.Numeric;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.D8) {
                strKeyData = "8";
                eInputKbnCd = eInputKbn.Numeric;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.D9) {
                strKeyData = "9";
                eInputKbnCd = eInputKbn.Numeric;
                return;
            }
            // Delete and Backspace carry no character; InputEvent_Date writes "0" for them.
            if (e.KeyCode == System.Windows.Forms.Keys.Delete) {
                strKeyData = "";
                eInputKbnCd = eInputKbn.Delete;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Back) {
                strKeyData = "";
                eInputKbnCd = eInputKbn.Backspace;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Left) {
                strKeyData = "";
                eInputKbnCd = eInputKbn.Left;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Right) {
                strKeyData = "";
                eInputKbnCd = eInputKbn.Right;
                return;
            }
            // Both codes are tested because pressing Shift alone reports ShiftKey as the key code.
            if (e.KeyCode == System.Windows.Forms.Keys.Shift) {
                strKeyData = "";
                eInputKbnCd = eInputKbn.Shift;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.ShiftKey) {
                strKeyData = "";
                eInputKbnCd = eInputKbn.Shift;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Space) {
                strKeyData = "";
                eInputKbnCd = eInputKbn.Space;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Up) {
                strKeyData = "";
                eInputKbnCd = eInputKbn.Up;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Down) {
                strKeyData = "";
                eInputKbnCd = eInputKbn.Down;
                return;
            }

            // Letters and the punctuation keys below are classed as Error, so they are swallowed
            // instead of being inserted into the mask.
            if (System.Windows.Forms.Keys.A <= e.KeyCode && e.KeyCode <= System.Windows.Forms.Keys.Z) {
                strKeyData = "";
                eInputKbnCd = eInputKbn.Error;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Decimal) {
                strKeyData = "";
                eInputKbnCd = eInputKbn.Error;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Subtract) {
                strKeyData = "";
                eInputKbnCd = eInputKbn.Error;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Add) {
                strKeyData = "";
                eInputKbnCd = eInputKbn.Error;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Divide) {
                strKeyData = "";
                eInputKbnCd = eInputKbn.Error;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Multiply) {
                strKeyData = "";
                eInputKbnCd = eInputKbn.Error;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Separator) {
                strKeyData = "";
                eInputKbnCd = eInputKbn.Error;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Oemcomma) {
                strKeyData = "";
                eInputKbnCd = eInputKbn.Error;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.OemPeriod) {
                strKeyData = "";
                eInputKbnCd = eInputKbn.Error;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.OemMinus) {
                strKeyData = "";
                eInputKbnCd = eInputKbn.Error;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.OemOpenBrackets) {
                strKeyData = "";
                eInputKbnCd = eInputKbn.Error;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.OemCloseBrackets) {
                strKeyData = "";
                eInputKbnCd = eInputKbn.Error;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.OemBackslash) {
                strKeyData = "";
                eInputKbnCd = eInputKbn.Error;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.OemPipe) {
                strKeyData = "";
                eInputKbnCd = eInputKbn.Error;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Multiply) {
                strKeyData = "";
                eInputKbnCd = eInputKbn.Error;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Divide) {
                strKeyData = "";
                eInputKbnCd = eInputKbn.Error;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.OemSemicolon) {
                strKeyData = "";
                eInputKbnCd = eInputKbn.Error;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Oemplus) {
                strKeyData = "";
                eInputKbnCd = eInputKbn.Error;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.OemQuestion) {
                strKeyData = "";
                eInputKbnCd = eInputKbn.Error;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Oemtilde) {
                strKeyData = "";
                eInputKbnCd = eInputKbn.Error;
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.OemQuotes) {
                strKeyData = "";
                eInputKbnCd = eInputKbn.Error;
                return;
            }
            // Anything else is classed as Other and left to the TextBox, for example Tab, Home,
            // End or the function keys.
            strKeyData = "";
            eInputKbnCd = eInputKbn.Other;
            return;
        }
        /// <summary>
        /// 前・後 移動位置文字位置取得
        /// </summary>
        private int GetPos_Date(int nInputPos, int nMuki, eMask eMaskCd) {
            // Returns a caret index within m_strDateFormat; nMuki takes the eMuki values 0 to 4.
            string strMaskCd;
            Boolean bSwitch = false;
            Boolean bIsDate;
            // Scans left from the character before nInputPos and returns the first editable index;
            // finding none ends at 0 and falls into the reset below.
            if (nMuki == (int)eMuki.Left) {
                for (;nInputPos > 0;nInputPos--) {
                    strMaskCd = this.m_strDateFormat.Substring(nInputPos - 1, 1);
                    if (this.GetInputMaskSub_Date(strMaskCd, out bIsDate) != eMask.Literal) {
                        return nInputPos = nInputPos - 1;
                    }
                }
            }
            // Scans right from the character after nInputPos; running off the end leaves nInputPos
            // at the last index, and the reset then wraps to the first field.
            if (nMuki == (int)eMuki.Right) {
                for (;nInputPos < this.m_strDateFormat.Length - 1;nInputPos++) {
                    strMaskCd = this.m_strDateFormat.Substring(nInputPos + 1, 1);
                    if (this.GetInputMaskSub_Date(strMaskCd, out bIsDate) != eMask.Literal) {
                        return nInputPos = nInputPos + 1;
                    }
                }
            }
            // Walks left until a literal follows at least one editable character and returns the
            // index after that literal, which is the first digit of the field. A position past the
            // end is clamped first.
            if (nMuki == (int)eMuki.LeftPartsTop) {
                if (nInputPos > this.m_strDateFormat.Length - 1) {
                    nInputPos = this.m_strDateFormat.Length - 1;
                }
                while (nInputPos > 0) {
                    strMaskCd = this.m_strDateFormat.Substring(nInputPos, 1);
                    if (this.GetInputMaskSub_Date(strMaskCd, out bIsDate) == eMask.Literal) {
                        if (bSwitch) {
                            return nInputPos = nInputPos + 1;
                        }
                    }
                    if (this.GetInputMaskSub_Date(strMaskCd, out bIsDate) != eMask.Literal) {
                        bSwitch = true;
                    }
                    nInputPos--;
                }
            }
            // Returns the first index of the field's character, or -1 from IndexOf when that field
            // is not in the format; a Literal code falls through to the reset.
            if (nMuki == (int)eMuki.PosIndex) {
                switch (eMaskCd) {
                    case eMask.Seireki4:
                        return this.m_strDateFormat.IndexOf("Y");
                    case eMask.Seireki2:
                        return this.m_strDateFormat.IndexOf("y");
                    case eMask.Wareki:
                        return this.m_strDateFormat.IndexOf("j");
                    case eMask.Month:
                        return this.m_strDateFormat.IndexOf("M");
                    case eMask.Day:
                        return this.m_strDateFormat.IndexOf("d");
                    case eMask.Hour24:
                        return this.m_strDateFormat.IndexOf("H");
                    case eMask.Hour12:
                        return this.m_strDateFormat.IndexOf("h");
                    case eMask.Minutes:
                        return this.m_strDateFormat.IndexOf("m");
                    case eMask.Second:
                        return this.m_strDateFormat.IndexOf("s");
                }
            }
            // Fallback: at position 0, at the last character, or in mode 2, returns the first
            // editable index.
            if (nInputPos == 0 || nInputPos >= this.m_strDateFormat.Length -1 || nMuki == (int)eMuki.Reset) {
                nInputPos = 0;
                for (;nInputPos < this.m_strDateFormat.Length;nInputPos++) {
                    strMaskCd = this.m_strDateFormat.Substring(nInputPos, 1);
                    if (this.GetInputMaskSub_Date(strMaskCd, out bIsDate) != eMask.Literal) {
                        return nInputPos;
                    }
                }
            }
            // Reached when the format has no editable character at all.
            return 0;
        }
        /// <summary>
        /// 年月日時分秒妥当性チェック
        /// </summary>
        private eCursor GetDataCheck_Date(eInputKbn eInputKbnCd, Int32 nPartsPos, ref Int32 nInputDate, eMask eMaskCd) {
            // Adjusts the month and day of an edited date instead of rejecting it, and reports
            // where the caret should go. Typed digits (bNilFlag) get friendlier rules than Delete,
            // Backspace or set values.
            eCursor eCursorChk = eCursor.Next;
            int nYear = nInputDate / 10000;
            int nMonth = (nInputDate % 10000) / 100;
            int nDay = (nInputDate % 100);
            int nTempDay;
            Boolean bNilFlag = false;
            if (eInputKbnCd == eInputKbn.Numeric) {
               bNilFlag = true;
            }
            // Example: typing 1 as the month's tens digit over 05 gives 15, which becomes 10. When
            // a set value goes through this_SetData (nPartsPos -1), month 13 becomes 00 with Stop,
            // and the day is then not checked, so 20081332 becomes 20080032.
            if (nMonth > 12 && this.m_strDateFormat.IndexOf("MM") >= 0) {
                if (bNilFlag && nMonth >= 13 && nMonth <= 19) {
                    nMonth = 10;
                }
                if (bNilFlag && nMonth >= 13) {
                    nMonth = (nMonth / 10);
                    nPartsPos = 1;
                }
                else {
                    if (nPartsPos == (int)eMuki.Left) {
                        nMonth = ((nMonth / 10) * 10);
                    }
                    else {
                        nMonth = 0;
                        eCursorChk = eCursor.Stop;
                    }
                }
            }
            // The day is checked only when it is non-zero, the month passed, and the format has
            // dd; IsDateTime also fills nTempDay, which the bounds below compare against.
            if (nDay > 0 && eCursorChk == eCursor.Next && this.m_strDateFormat.IndexOf("dd") >= 0 && FcPriCom.IsDateTime(nYear.ToString("0000") + nMonth.ToString("00") + nDay.ToString("00"), out nTempDay) == false) {
                // A typed day is first cut to its tens digit; if it still exceeds the bound, it is
                // cleared, and the caret skips on when the month was being edited or stays when
                // the day was.
                if (bNilFlag && nDay >= nTempDay) {
                    nDay = ((nDay / 10) * 10);
                }
                if (bNilFlag && nDay > nTempDay) {
                    if (nMonth == 0) {
                        nDay = 0;
                    }
                    else {
                        nDay = 0;
                        if (eMaskCd == eMask.Month) {
                            eCursorChk = eCursor.Next2;
                        }
                        if (eMaskCd == eMask.Day) {
                            eCursorChk = eCursor.Stop;
                        }
                    }
                }
                else {
                    // For non-typed edits the tens digit is kept only when the caret was on it;
                    // otherwise the day is cleared.
                    if (nPartsPos == (int)eMuki.Left) {
                        nDay = ((nDay / 10) * 10);
                    }
                    else {
                        nDay = 0;
                        if (bNilFlag && (nMonth >= 1 && nMonth <= 12) && eMaskCd == eMask.Month) {
                            eCursorChk = eCursor.Next2;
                        }
                        else {
                            eCursorChk = eCursor.Stop;
                        }
                    }
                }
            }
            nInputDate = (nYear * 10000) + (nMonth * 100) + (nDay);
            return eCursorChk;
        }
        private eCursor GetDataCheck_Time(eInputKbn eInputKbnCd, int nPartsPos, ref Int32 nInputTime) {
            // Same idea for the time parts. For hh formats the hour arrives with 12 already added
            // for PM, so PM is undone before the digits are trimmed and reapplied afterwards.
            eCursor eCursorChk = eCursor.Next;
            int nHour = nInputTime / 10000;
            int nMinutes = (nInputTime % 10000) / 100;
            int nSecond = (nInputTime % 100);
            Boolean bNilFlag = false;
            if (eInputKbnCd == eInputKbn.Numeric) {
                bNilFlag = true;
            }
            if (this.m_strDateFormat.IndexOf("hh") >= 0) {
                if (nHour > 23) {
                    if (m_bTimeZoneCd == eTimeZone.Pm) {
                        nHour = nHour - 12;
                    }
                    // Example: in "tt hh:mm:ss" with PM, typing 5 over 03 reads 53 + 12 = 65,
                    // which becomes 53, then 5 with Next2, then 17; "PM 05" is shown and the caret
                    // jumps to the minutes.
                    if (bNilFlag && nHour >= 20) {
                        nHour /= 10;
                        eCursorChk = eCursor.Next2;
                        if (m_bTimeZoneCd == eTimeZone.Pm) {
                            nHour += 12;
                        }
                    }
                    else {
                        if (nPartsPos == (int)eMuki.Left) {
                            nHour = ((nHour / 10) * 10);
                            if (m_bTimeZoneCd == eTimeZone.Pm) {
                                nHour = nHour + 12;
                            }
                        }
                        else {
                            if (m_bTimeZoneCd == eTimeZone.Pm) {
                                nHour = 12;
                            }
                            else {
                                nHour = 0;
                            }
                            eCursorChk = eCursor.Stop;
                        }
                    }
                }
            }
            else {
                // In 24-hour formats a typed hour of 30 or more keeps only its first digit, for
                // example 50 gives 5. Hours 24 to 29 keep their tens (20) when typed on the first
                // digit, and otherwise reset to 0 with Stop.
                if (nHour > 23) {
                    if (bNilFlag && nHour >= 30) {
                        nHour /= 10;
                        eCursorChk = eCursor.Next2;
                    }
                    else {
                        if (nPartsPos == (int)eMuki.Left) {
                            nHour = ((nHour / 10) * 10);
                        }
                        else {
                            nHour = 0;
                            eCursorChk = eCursor.Stop;
                        }
                    }
                }
            }
            // Any typed minute above 59 keeps only its first digit, so 75 becomes 7 and the caret
            // skips ahead. Set values above 59 become 0.
            if (nMinutes > 59) {
                if (bNilFlag && nMinutes >= 60) {
                        nMinutes /= 10;
                        eCursorChk = eCursor.Next2;
                }
                else {
                    if (nPartsPos == (int)eMuki.Left) {
                        nMinutes = ((nMinutes / 10) * 10);
                    }
                    else {
                        nMinutes = 0;
                        eCursorChk = eCursor.Stop;
                    }
                }
            }
            // Seconds follow the same rule as minutes.
            if (nSecond > 59) {
                if (bNilFlag && nSecond >= 60) {
                    nSecond /= 10;
                    eCursorChk = eCursor.Next2;
                }
                else {
                    if (nPartsPos == (int)eMuki.Left) {
                        nSecond = ((nSecond / 10) * 10);
                    }
                    else {
                        nSecond = 0;
                        eCursorChk = eCursor.Stop;
                    }
                }
            }
            nInputTime = (nHour * 10000) + (nMinutes * 100) + (nSecond);
            return eCursorChk;
        }

        /// <summary>
        /// 文字位置の入力可能かを取得
        /// </summary>
        private Boolean GetInputMask_Date(out eMask eMaskCd, out int nPartsPos, out Boolean bIsDate) {
            // Finds the mask under the caret and the caret's offset within its field, nPartsPos (0
            // is the first digit). It returns false on a literal, past the end, or when the field
            // is not a run of two, or four for YYYY.
            string strTextBoxData = this.Text;
            string strMask = string.Empty;

            int nSelectionStart = this.SelectionStart;
            Boolean bRet = false;
            Boolean bDummy;
            // Slots 0 to 5 hold the mask codes at offsets -3, -2, -1, +1, +2 and +3 from the
            // caret; positions outside the format stay Literal.
            eMask[] eMaskValueCd = new eMask[6];
            nPartsPos = 0;
            eMaskCd = eMask.Literal;
            eMaskValueCd[0] = eMask.Literal;
            eMaskValueCd[1] = eMask.Literal;
            eMaskValueCd[2] = eMask.Literal;
            eMaskValueCd[3] = eMask.Literal;
            eMaskValueCd[4] = eMask.Literal;
            eMaskValueCd[5] = eMask.Literal;
            bIsDate = true;

            if (this.m_strDateFormat.Length > nSelectionStart) {
                eMaskCd = this.GetInputMaskSub_Date(this.m_strDateFormat.Substring(nSelectionStart, 1), out bIsDate);
                if (eMaskCd == eMask.Literal) {
                    return false;
                }
                if (nSelectionStart - 1 >= 0) {
                    eMaskValueCd[2] = this.GetInputMaskSub_Date(this.m_strDateFormat.Substring(nSelectionStart - 1, 1), out bDummy);
                }
                if (this.m_strDateFormat.Length > nSelectionStart + 1) {
                    eMaskValueCd[3] = this.GetInputMaskSub_Date(this.m_strDateFormat.Substring(nSelectionStart + 1, 1), out bDummy);
                }
                if (eMaskCd == eMask.Seireki4) {
                    if (nSelectionStart - 3 >= 0) {
                        eMaskValueCd[0] = this.GetInputMaskSub_Date(this.m_strDateFormat.Substring(nSelectionStart - 3, 1), out bDummy);
                    }
                    if (nSelectionStart - 2 >= 0) {
                        eMaskValueCd[1] = this.GetInputMaskSub_Date(this.m_strDateFormat.Substring(nSelectionStart - 2, 1), out bDummy);
                    }
                    if (this.m_strDateFormat.Length > nSelectionStart + 2) {
                        eMaskValueCd[4] = this.GetInputMaskSub_Date(this.m_strDateFormat.Substring(nSelectionStart + 2, 1), out bDummy);
                    }
                    if (this.m_strDateFormat.Length > nSelectionStart + 3) {
                        eMaskValueCd[5] = this.GetInputMaskSub_Date(this.m_strDateFormat.Substring(nSelectionStart + 3, 1), out bDummy);
                    }
                    // For four-digit years the offset is found by which three neighbours match:
                    // caret at 0 of "YYYY/" gives 0, and at 3 gives 3. A later match overrides an
                    // earlier one.
                    if ((eMaskCd == eMaskValueCd[0]) && (eMaskCd == eMaskValueCd[1]) && (eMaskCd == eMaskValueCd[2])) {
                        nPartsPos = 3;
                        bRet = true;
                    }
                    if ((eMaskCd == eMaskValueCd[1]) && (eMaskCd == eMaskValueCd[2]) && (eMaskCd == eMaskValueCd[3])) {
                        nPartsPos = 2;
                        bRet = true;
                    }
                    if ((eMaskCd == eMaskValueCd[2]) && (eMaskCd == eMaskValueCd[3]) && (eMaskCd == eMaskValueCd[4])) {
                        nPartsPos = 1;
                        bRet = true;
                    }
                    if ((eMaskCd == eMaskValueCd[3]) && (eMaskCd == eMaskValueCd[4]) && (eMaskCd == eMaskValueCd[5])) {
                        nPartsPos = 0;
                        bRet = true;
                    }
                }
                else {
                    // Two-character fields: a matching left neighbour means offset 1, and a
                    // matching right neighbour means offset 0.
                    if (eMaskCd == eMaskValueCd[2]) {
                        nPartsPos = 1;
                        bRet = true;
                    }
                    if (eMaskCd == eMaskValueCd[3]) {
                        nPartsPos = 0;
                        bRet = true;
                    }
                }
            }
            return bRet;
        }

        /// <summary>
        /// 入力値表示変換
        /// </summary>
        private eMask GetInputMaskSub_Date(string strMasukuInp, out Boolean bIsDate) {
            // Only these nine characters are editable. Era-name tokens (n, g, N, G), the AM/PM
            // marker t, weekday letters and separators are all Literal and cannot be typed over.
            bIsDate = true;
            string strMasukuInpData;
            strMasukuInpData = strMasukuInp;
            switch (strMasukuInpData) {
                case "Y":
                    bIsDate = true;
                    return eMask.Seireki4;
                case "y":
                    bIsDate = true;
                    return eMask.Seireki2;
                case "j":
                    bIsDate = true;
                    return eMask.Wareki;
                case "M":
                    bIsDate = true;
                    return eMask.Month;
                case "d":
                    bIsDate = true;
                    return eMask.Day;
                case "H":
                    bIsDate = false;
                    return eMask.Hour24;
                case "h":
                    bIsDate = false;
                    return eMask.Hour12;
                case "m":
                    bIsDate = false;
                    return eMask.Minutes;
                case "s":
                    bIsDate = false;
                    return eMask.Second;
                default:
                    return eMask.Literal;
            }
        }
        /// <summary>
        /// 矢印キー入力時の日付時刻増減処理
        /// </summary>
        /// <param name="eInputKbnCd">矢印キー入力判断</param>
        private Boolean GetUpDown_Date(eInputKbn eInputKbnCd, ref Int32 nInputDate, ref Int32 nInputTime) {

            // Steps the field under the caret by one with DateTime arithmetic, so carries roll
            // over: Day up on 20080131 gives 20080201, and Month up on 20080131 gives 20080229
            // because AddMonths clamps to the month end.
            Boolean bRetFlag = true;

            int nYear = nInputDate / 10000;
            int nMonth = (nInputDate % 10000) / 100;
            int nDay = (nInputDate % 100);
            int nHour = nInputTime / 10000;
            int nMinutes = (nInputTime % 10000) / 100;
            int nSecond = (nInputTime % 100);
            int nUpDown = 0;
            Boolean bRetCheck = false;
            eMask eMaskCd;
            int nPartsPos;
            object objData = null;
            Boolean bIsDate;
            // An empty value is left unchanged.
            if (nInputDate == 0 && nInputTime == 0) {
                return false;
            }
            if (eInputKbnCd == eInputKbn.Up) {
                nUpDown = 1;      //+1
            }
            if (eInputKbnCd == eInputKbn.Down) {
                nUpDown = -1;     //-1
            }

            bRetCheck = this.GetInputMask_Date(out eMaskCd, out nPartsPos, out bIsDate);
            if (bRetCheck == false) {
                return false;
            }
            if (eMaskCd == eMask.Literal) {
                return false;
            }
            // Picks the conversion by which parts are non-zero. Time-only formats still reach the
            // date-and-time conversion, because GetInputData_Date fills in 19000101 as the date.
            if (nInputDate > 0 && nInputTime > 0) {
                objData = FcPriCom.Conv_NumToDateTime(nInputDate, nInputTime);
            }
            if (nInputDate > 0 && nInputTime == 0) {
                objData = FcPriCom.Conv_NumToDate(nInputDate);
            }
            if (nInputDate == 0 && nInputTime > 0) {
                objData = FcPriCom.Conv_NumToTime(nInputTime);
            }
            if (objData == null) {
                return false;
            }

            DateTime dtValue = (DateTime)objData;

            switch (eMaskCd) {
                case eMask.Seireki4:
                case eMask.Seireki2:
                case eMask.Wareki:
                    dtValue = dtValue.AddYears(nUpDown);
                    break;
                case eMask.Month:
                    dtValue = dtValue.AddMonths(nUpDown);
                    break;
                case eMask.Day:
                    dtValue = dtValue.AddDays(nUpDown);
                    break;
                case eMask.Hour12:
                case eMask.Hour24:
                    dtValue = dtValue.AddHours(nUpDown);
                    break;
                case eMask.Minutes:
                    dtValue = dtValue.AddMinutes(nUpDown);
                    break;
                case eMask.Second:
                    dtValue = dtValue.AddSeconds(nUpDown);
                    break;
            }
            // Writes the stepped value back in yyyyMMdd and HHmmss form, including any change of
            // day caused by stepping hours, minutes or seconds.
            nInputDate = dtValue.Year * 10000 + (dtValue.Month * 100) + (dtValue.Day);
            nInputTime = (dtValue.Hour * 10000) + (dtValue.Minute * 100) + (dtValue.Second);
            return bRetFlag;
        }

        /// <summary>
        /// FcCalendar 呼出し
        /// </summary>
        private void CallFcCalendar() {
            // Places the form just below the control in screen coordinates: a parent client origin
            // at (100,200) and a control at (10,20) with height 19 give (110,239).
            Point p = this.Parent.PointToScreen(new Point(0, 0));        //親からスクリーンポイントの変換
            int nCalendarPosX = p.X + this.Location.X;
            int nCalendarPosY = p.Y + this.Location.Y + this.Size.Height;
            this.FcMonthCalendar = new FcFormCalendar(nCalendarPosX, nCalendarPosY);
            // Each new form gets its own FormClosing subscription, which is where the chosen value
            // is written back.
            this.FcMonthCalendar.FormClosing += new FormClosingEventHandler(this.FcMonthCalendar_FormClosing);
            this.FcMonthCalendar.BringToFront();
            if (this.m_dtRet.HasValue) {
                DateTime dtCalendar = (DateTime)this.m_dtRet;
                // A cached date before 1901 is replaced by now, and the field m_dtRet itself is
                // overwritten, before the calendar is preset.
                if (dtCalendar.Year < 1901) {
                    m_dtRet = DateTime.Now;
                }
                this.FcMonthCalendar.FcCalendarValue = this.m_dtRet;
            }
            else {
                this.FcMonthCalendar.FcCalendarValue = DateTime.Now;
            }
            // Modeless: Show returns at once and editing continues; the result arrives only
            // through FormClosing.
            this.FcMonthCalendar.Show();
            this.FcMonthCalendar.Focus();
        }
        /// <summary>
        /// FcCalendar 呼出し年月
        /// </summary>
        private void CallFcCalendarY(FcFormCalendarY.eCalendarMode eCalendarMode) {
            // Same placement and presetting as CallFcCalendar, for the year/month picker.
            Point p = this.Parent.PointToScreen(new Point(0, 0));        //親からスクリーンポイントの変換
            int nCalendarPosX = p.X + this.Location.X;
            int nCalendarPosY = p.Y + this.Location.Y + this.Size.Height;
            this.FcMonthCalendarY = new FcFormCalendarY(nCalendarPosX, nCalendarPosY);
            this.FcMonthCalendarY.FormClosing += new FormClosingEventHandler(this.FcMonthCalendarY_FormClosing);
            this.FcMonthCalendarY.BringToFront();
            if (this.m_dtRet.HasValue) {
                DateTime dtCalendar = (DateTime)this.m_dtRet;
                if (dtCalendar.Year < 1901) {
                    this.m_dtRet = DateTime.Now;
                }
                this.FcMonthCalendarY.FcCalendarValue = this.m_dtRet;
            }
            else {
                this.FcMonthCalendarY.FcCalendarValue = DateTime.Now;
            }
            // The mode chosen in btnDropDown_Click is applied before Show.
            this.FcMonthCalendarY.FcCalendarMode = eCalendarMode;
            this.FcMonthCalendarY.Show();
            this.FcMonthCalendarY.Focus();
        }



        /// <summary>
        /// データセット処理
        /// </summary>
        /// <param name="objData">受け入れ数値型オブジェクト</param>
        private void this_SetData(Object objData) {
            // Converts any supported value into date and time integers by runtime type name,
            // clamps them with the non-typed rules, and renders. Null or an unsupported type
            // renders an empty value.
            int nDate = 0;
            int nTime = 0;
            string strData;
            string strDate = string.Empty;
            string strTime = string.Empty;
            DateTime dtData;
            Type t;
            decimal decData = 0;
            Int64 l64Data = 0;
            if (objData != null) {
                t = objData.GetType();
                switch (t.Name) {
                    case "Int32":
                        nDate = (Int32)objData;
                        // A negative int becomes 0. Values up to 235959 are taken as HHmmss and
                        // larger ones as yyyyMMdd: 121501 is a time and 20080101 a date.
                        if (nDate <= 0) {
                            nDate = 0;
                        }
                        if (nDate > 235959) {
                            nTime = 0;
                            this.m_nRetDate = nDate;
                        }
                        else {
                            nTime = nDate;
                            nDate = 0;
                        }
                        break;
                    case "Int64":
                        l64Data = (Int64)objData;
                        if (l64Data < 0) {
                            decData = 0;
                        }
                        // Longs above 100000000 are split: 20080101121501 gives 20080101 and
                        // 121501. Smaller longs are taken as a date only.
                        if (l64Data > 100000000) {
                            nDate = (Int32)(l64Data / 1000000);
                            nTime = (Int32)(l64Data % 1000000);
                            this.m_nRetDateTime = (nDate * 1000000) + (nTime);
                        }
                        else {
                            nDate = (Int32)l64Data;
                            this.m_nRetDate = nDate;
                        }
                        break;
                    case "Decimal":
                        decData = (decimal)objData;
                        // Decimals follow the long rules, with negatives clamped to 0 before the
                        // split.
                        if (decData < 0) {
                            decData = 0;
                        }
                        if (decData > 100000000) {
                            nDate = (Int32)(decData / 1000000);
                            nTime = (Int32)(decData % 1000000);
                        }
                        else {
                            nDate = (Int32)decData;
                        }
                        break;
                    case "String":
                        strData = (string)objData;
                        // Separators are stripped before slicing: "2008/01/15 12:15:01" becomes
                        // "20080115121501". The time is taken only when exactly 14 digits remain,
                        // so "200801151215" keeps just the date.
                        strData = strData.Replace("/", "");
                        strData = strData.Replace(".", "");
                        strData = strData.Replace("-", "");
                        strData = strData.Replace(" ", "");
                        strData = strData.Replace(":", "");
                        if (strData.Length >= 8) {
                            strDate = strData.Substring(0, 8);
                        }
                        if (strData.Length == 14) {
                            strTime = strData.Substring(8, 6);
                        }
                        // Failed parses leave 0, so a string that is not a number becomes an empty
                        // value.
                        int.TryParse(strDate, out nDate);
                        int.TryParse(strTime, out nTime);
                        break;
                    case "DateTime":
                        dtData = (DateTime)objData;
                        nDate = dtData.Year * 10000 + dtData.Month * 100 + dtData.Day;
                        nTime = dtData.Hour * 10000 + dtData.Minute * 100 + dtData.Second;
                        break;
                    default:
                        break;
                }
            }
            int nIndex = this.m_strDateFormat.IndexOf("MM");
            nIndex = this.m_strDateFormat.IndexOf("dd");
            // nPartsPos -1 never equals the first-digit offset 0, so out-of-range months, days,
            // hours, minutes and seconds are reset to 0 rather than trimmed.
            this.GetDataCheck_Date(eInputKbn.Other, -1, ref nDate, eMask.Day);
            this.GetDataCheck_Time(eInputKbn.Other, -1, ref nTime);
            // bHoldEnableFlg false caches the numbers even when they do not convert to a DateTime.
            this.Text = this.GetDataString_Date(nDate, nTime, false);
        }

        /// <summary>
        /// クリップボードチェック
        /// </summary>

        private Boolean this_PasteTest() {
            // Validates the custom clipboard format with the same slicing rules as the String
            // branch of this_SetData; it returns true only for a non-zero value whose relevant
            // part converts.
            int nDate = 0;
            int nTime = 0;
            string strData;
            string strDate = string.Empty;
            string strTime = string.Empty;

            // Reads only the control's own format, so plain text put there by Ctrl+C does not
            // enable the menu Paste.
            Object objData = Clipboard.GetData("FcCustomerFormat") as string;
            if (objData != null) {
                strData = (string)objData;
                strData = strData.Replace("/", "");
                strData = strData.Replace(".", "");
                strData = strData.Replace("-", "");
                strData = strData.Replace(" ", "");
                strData = strData.Replace(":", "");
                if (strData.Length >= 8) {
                    strDate = strData.Substring(0, 8);
                }
                if (strData.Length == 14) {
                    strTime = strData.Substring(8, 6);
                }
                int.TryParse(strDate, out nDate);
                int.TryParse(strTime, out nTime);
                // An all-zero value is rejected, and each non-zero combination is checked with the
                // matching FcPriCom conversion, where a null result means invalid.
                if (nDate == 0 && nTime == 0) {
                    return false;
                }
                else if (nDate > 0 && nTime > 0 && FcPriCom.Conv_NumToDateTime(nDate, nTime) == null) {
                    return false;
                }
                else if (nDate > 0 && nTime == 0 && FcPriCom.Conv_NumToDate(nDate) == null) {
                    return false;
                }
                else if (nDate == 0 && nTime > 0 && FcPriCom.Conv_NumToTime(nTime) == null) {
                    return false;
                }
            }
            else {
                return false;
            }
            return true;
        }
        #endregion

    }

}
