/*
 * Runs a settings form for a date input control. It lists 21 date formats, shows a live sample
 * built from the current clock, and writes each choice straight into one FcDatePropertyInfo object
 * exposed through InfoAccess. Load copies that object into the controls; clicks and selections
 * then write back field by field, while SampleText redraws the preview and EnableSet enables the
 * custom, era and time groups for the chosen list index. OK validates a custom format and sets
 * m_InfoFlg true before closing, and Cancel sets it false, so a caller sets InfoAccess before the
 * form loads and reads m_InfoFlg after it closes.
 */
using System;
using System.Windows.Forms;


namespace DorvoZa.Control
{
    /// <summary>
    /// 日付入力を管理する日付クラス(FcDate)の基本情報を設定する
    /// プロパティ情報設定クラスです。
    /// </summary>
    public partial class FcDatePropertyPage : System.Windows.Forms.Form
    {
        // 日付管理用情報構造体へのハンドル
        FcDatePropertyInfo cFcDatePropertyInfo = null;
         
        /// <summary>
        /// 日付形式名のリスト設定変数
        /// 拡張する場合はDateFormat.csとm_stFormatInfo_Listの初期化を変更する。
        /// </summary>
        private String[] m_strDateFormatList = new String[21];


        /// <summary>
        /// 初期化関数です。
        /// </summary>
        public FcDatePropertyPage()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
            // 日付情報用の構造体
            cFcDatePropertyInfo = new FcDatePropertyInfo();
            // Each slot's position is the list index, and listFormat_SelectedIndexChanged casts
            // that same number to FcDate.eDateFromat, while EnableSet and SampleText test the same
            // numbers, so inserting or reordering entries shifts all of them together; slot 20 is
            // the user-defined format.
            m_strDateFormatList[0] = "西暦日付1(DateYMD_Model1)";
            m_strDateFormatList[1] = "西暦日付2(DateYMD_Model2)";
            m_strDateFormatList[2] = "和暦日付1(JpnDateYMD_Model1)";
            m_strDateFormatList[3] = "和暦日付2(JpnDateYMD_Model2)";

            m_strDateFormatList[4] = "西暦年月1(DateYM_Model1)";
            m_strDateFormatList[5] = "西暦年月2(DateYM_Model2)";
            m_strDateFormatList[6] = "和暦年月1(JpnDateYM_Model1)";
            m_strDateFormatList[7] = "和暦年月2(JpnDateYM_Model2)";

            m_strDateFormatList[8] = "西暦年度1(DateY_Model1)";
            m_strDateFormatList[9] = "西暦年度2(DateY_Model2)";
            m_strDateFormatList[10] = "和暦年度1(JpnDateY_Model1)";
            m_strDateFormatList[11] = "和暦年度2(JpnDateY_Model2)";

            m_strDateFormatList[12] = "和暦日付曜日表示1(JpnDateWeek_Model1)";
            m_strDateFormatList[13] = "和暦日付曜日表示2(JpnDateWeek_Model1)";

            m_strDateFormatList[14] = "西暦日付時刻1(DateTime_Model1)";
            m_strDateFormatList[15] = "西暦日付時刻2(DateTime_Model2)";
            m_strDateFormatList[16] = "和暦日付時刻1(DateTime_Model1)";
            m_strDateFormatList[17] = "和暦日付時刻2(DateTime_Model2)";

            m_strDateFormatList[18] = "時刻1(Time_Model1)";
            m_strDateFormatList[19] = "時刻2(Time_Model2)";
            m_strDateFormatList[20] = "ユーザー指定様式";
        }

        /// <summary>
        /// 詳細設定パラメータ情報用の構造体クラスへの
        /// プロパティハンドルです。
        /// </summary>
        public FcDatePropertyInfo InfoAccess
        {
            // 各プロパティ情報の取得を行う
            get
            {
                // Returns the same object the controls have been editing, so after the form closes
                // it holds the user's changes whether OK or Cancel was pressed; only m_InfoFlg
                // tells them apart.
                return cFcDatePropertyInfo;
            }
            // 各プロパティ情報の設定を行う処理
            set
            {
                // Load reads from this object, so it must be assigned before the form is first
                // shown or the controls show the constructor's fresh defaults.
                cFcDatePropertyInfo = value;
            }
        }
      
      
        /// <summary>
        /// FC_DateFormatプロパティページ画面の初期設定を行う
        /// Load処理
        /// </summary>
        /// <param name="sender">自身のクラス情報</param>
        /// <param name="e">EventArgs引数</param>
        private void FcDatePropertyPage_Load(object sender, System.EventArgs e)
        {
            int iLoop;

            // Clearing first keeps a repeated Load from appending the 21 names a second time.
            listFormat.Items.Clear();

            // The bound 21 matches the length of m_strDateFormatList.
            for (iLoop = 0; iLoop < 21; iLoop++)
            {
                listFormat.Items.Add(m_strDateFormatList[iLoop]);
            }

            // Values outside 0..20 leave the list unselected; setting SelectedIndex raises
            // listFormat_SelectedIndexChanged, which writes the format back, redraws the sample
            // and runs EnableSet, using the era and time options already stored in the info
            // object.
            if ((int)cFcDatePropertyInfo.m_eDateFromat >= 0 && (int)cFcDatePropertyInfo.m_eDateFromat <= 20)
            {
                listFormat.SelectedIndex = (int)cFcDatePropertyInfo.m_eDateFromat;
            }

            // Assigning Text raises textFormatCustom_TextChanged, which stores the text back into
            // m_strCustomFormat and redraws; the SampleText call then redraws once more.
            if (cFcDatePropertyInfo.m_eDateFromat == FcDate.eDateFromat.Custom_Model)
            {
                textFormatCustom.Text = cFcDatePropertyInfo.m_strCustomFormat;
                SampleText();
            }

            // Only ever checks the box, so an unchecked state comes from the designer default;
            // setting Checked from code does not raise Click, so nothing is written back here.
            if (cFcDatePropertyInfo.m_bDefaultDate == true)
            {
                chkDefaultDate.Checked = true;
            }

            // 入力形態
            radioBtnNon.Checked = true;
            // All three button radios share groupBox3, so checking one unchecks the others; if
            // both flags are true, the event button wins because it is checked last.
            if (cFcDatePropertyInfo.m_bCalendarBtnFlg == true)
            {
                radioBtnCalendar.Checked = true;
            }

            if (cFcDatePropertyInfo.m_bEventBtnFlg == true)
            {
                radioBtnEvent.Checked = true;
            }

            if (cFcDatePropertyInfo.m_bEnterMove == true)
            {
                chkEnterMove.Checked = true;
            }


            // Setting SelectedIndex raises each combo's handler, which writes the same value back;
            // a stored value outside the combo's item count (four for date, three for time) makes
            // ComboBox throw ArgumentOutOfRangeException.
            comboShiftDate.SelectedIndex = (int)cFcDatePropertyInfo.m_eShiftKeyDateControl;
            comboShiftTime.SelectedIndex = (int)cFcDatePropertyInfo.m_eShiftKeyTimeControl;
            comboSpaceDate.SelectedIndex = (int)cFcDatePropertyInfo.m_eSpaceKeyDateControl;
            comboSpaceTime.SelectedIndex = (int)cFcDatePropertyInfo.m_eSpaceKeyTimeControl;

            if (cFcDatePropertyInfo.m_bUpDownEnable != false)
            {
                chkUpDownEnable.Checked = true;
            }

            // 和暦オプションの設定
            switch (cFcDatePropertyInfo.m_eNengoSelect)
            {
            // A value matching no case leaves all three era radios unchecked.
            case FcDate.eNengoSelect.Nomal:
                radioWareki4.Checked = true;
                radioWareki2.Checked = false;
                radioWareki1.Checked = false;
                break;
            case FcDate.eNengoSelect.ShortName:
                radioWareki4.Checked = false;
                radioWareki2.Checked = true;
                radioWareki1.Checked = false;
                break;
            case FcDate.eNengoSelect.SymbolName:
                radioWareki4.Checked = false;
                radioWareki2.Checked = false;
                radioWareki1.Checked = true;
                break;
            default:
                break;
            }
            // 時刻オプションの設定
            switch (cFcDatePropertyInfo.m_eTimeZoneSelect)
            {
            // As with the era option, an unmatched value leaves both time radios unchecked.
            case FcDate.eTimeZoneSelect.Nomal:
                radioTimeAm.Checked = true;
                radioTimeJpn.Checked = false;
                break;
            case FcDate.eTimeZoneSelect.Kanji:
                radioTimeAm.Checked = false;
                radioTimeJpn.Checked = true;
                break;
            default:
                break;
            }

            // Runs last so the group enabling reflects the list selection made above, even when no
            // format was selected.
            EnableSet();
        }


        /// <summary>
        /// 様式選択一覧の値を設定する
        /// SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listFormat_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int iFormat;

            // SelectedIndex is -1 when nothing is selected; in that case neither branch below
            // refreshes the sample.
            iFormat = listFormat.SelectedIndex;

            if (iFormat >= 0 && iFormat <= 19)
            {
                SampleText();
            }

            if (iFormat == 20)
            {
                SampleText();
            }

            // 様式の切り替えをする
            cFcDatePropertyInfo.m_eDateFromat = (FcDate.eDateFromat)iFormat;
            // Must run after the format is stored so the custom, era and time groups match the new
            // selection.
            EnableSet();

            // 和暦を１文字の場合は、令R
            if (cFcDatePropertyInfo.m_eNengoSelect == FcDate.eNengoSelect.ShortName)
            {
                // SampleText already substitutes the era token per option; these replacements also
                // rewrite a literal 令和 that appears in the formatted text, such as one typed into
                // a custom format.
                textFormatSample.Text = textFormatSample.Text.Replace("令和","令");
            }
            // 和暦をシンボルの場合は、令R
            if (cFcDatePropertyInfo.m_eNengoSelect == FcDate.eNengoSelect.SymbolName)
            {
                textFormatSample.Text = textFormatSample.Text.Replace("令和","R");
            }
            // 午前、午後に切り替える
            if (cFcDatePropertyInfo.m_eTimeZoneSelect == FcDate.eTimeZoneSelect.Kanji)
            {
                // Likewise turns any remaining AM text into 午前 when the kanji time style is
                // chosen.
                textFormatSample.Text = textFormatSample.Text.Replace("AM", "午前");
            }
        }

        /// <summary>
        /// 初期情報を設定する。
        /// Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkDefaultDate_Click(object sender, System.EventArgs e)
        {
            // Click is raised after the box has toggled, so Checked already holds the new state.
            if (chkDefaultDate.Checked == true)
            {
                cFcDatePropertyInfo.m_bDefaultDate = true;
            }
            else
            {
                cFcDatePropertyInfo.m_bDefaultDate = false;
            }
        }


        /// <summary>
        /// エンターキーにてフォーカスを移動するか設定する。
        /// Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkEnterMove_Click(object sender, EventArgs e)
        {
            // Reads the toggled state the same way as chkDefaultDate_Click.
            if (chkEnterMove.Checked == true)
            {
                cFcDatePropertyInfo.m_bEnterMove = true;
            }
            else
            {
                cFcDatePropertyInfo.m_bEnterMove = false;
            }
        }


        /// <summary>
        /// 日付のシフトキーの情報を変更する
        /// SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboShiftDate_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The combo index is cast straight to FcDate.eKeyDateControl with no lookup, so the
            // item order in the designer and the enum's numeric values must line up.
            cFcDatePropertyInfo.m_eShiftKeyDateControl = (FcDate.eKeyDateControl)comboShiftDate.SelectedIndex;
        }



        /// <summary>
        /// 時刻のシフトキーの情報を変更する
        /// SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboShiftTime_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Same direct cast to FcDate.eKeyTimeControl for the three time items.
            cFcDatePropertyInfo.m_eShiftKeyTimeControl = (FcDate.eKeyTimeControl)comboShiftTime.SelectedIndex;
        }


        /// <summary>
        /// 日付のスペースキーの情報を変更する
        /// SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboSpaceDate_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Space key date assignment uses the same item order as the shift key date combo.
            cFcDatePropertyInfo.m_eSpaceKeyDateControl = (FcDate.eKeyDateControl)comboSpaceDate.SelectedIndex;
        }

        /// <summary>
        /// 時刻のスペースキーの情報を変更する
        /// SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboSpaceTime_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Space key time assignment mirrors comboShiftTime.
            cFcDatePropertyInfo.m_eSpaceKeyTimeControl = (FcDate.eKeyTimeControl)comboSpaceTime.SelectedIndex;
        }


        /// <summary>
        /// 矢印キーの上下キー使用フラグの情報設定する
        /// Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkUpDownEnable_Click(object sender, System.EventArgs e)
        {
            // Stored as a plain copy of the toggled check state.
            if (chkUpDownEnable.Checked == true)
            {
                cFcDatePropertyInfo.m_bUpDownEnable = true;
            }
            else
            {
                cFcDatePropertyInfo.m_bUpDownEnable = false;
            }
        }

        /// <summary>
        /// 何も使わない場合の入力形態設定が出来る
        /// Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioBtnNon_Click(object sender, System.EventArgs e)
        {
            // Click also fires when an already checked radio is clicked again, so the guard keeps
            // the flags consistent; this pair (false, false) is the no-button state.
            if (radioBtnNon.Checked)
            {
                cFcDatePropertyInfo.m_bCalendarBtnFlg = false;
                cFcDatePropertyInfo.m_bEventBtnFlg = false;
            }
        }

        /// <summary>
        /// カレンダーボタンを使用する場合の入力形態設定が出来る
        /// Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioBtnCalendar_Click(object sender, System.EventArgs e)
        {
            // Sets the calendar flag and clears the event flag, keeping the two flags mutually
            // exclusive.
            if (radioBtnCalendar.Checked)
            {
                cFcDatePropertyInfo.m_bCalendarBtnFlg = true;
                cFcDatePropertyInfo.m_bEventBtnFlg = false;
            }
        }

        /// <summary>
        /// イベントボタンを使用する場合の入力形態設定が出来る
        /// Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioBtnEvent_Click(object sender, System.EventArgs e)
        {
            if (radioBtnEvent.Checked)
            {
                // Event button state: calendar flag off, event flag on.
                cFcDatePropertyInfo.m_bCalendarBtnFlg = false;
                cFcDatePropertyInfo.m_bEventBtnFlg = true;
            }
        }


        /// <summary>
        /// 和暦オプション対応　ラジオボタン１
        /// Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioWareki4_Click(object sender, System.EventArgs e)
        {
            int iFormat;

            // Stored before SampleText so the redraw uses the full era name; no extra replacement
            // is needed because SampleText already emits 令和.
            cFcDatePropertyInfo.m_eNengoSelect = FcDate.eNengoSelect.Nomal;


            // The two ranges together cover every valid index, so only an empty selection (-1)
            // skips the redraw.
            iFormat = listFormat.SelectedIndex;

            if (iFormat >= 0 && iFormat <= 19)
            {
                SampleText();
            }

            if (iFormat == 20)
            {
                SampleText();
            }
        }
        /// <summary>
        /// 和暦オプション対応　ラジオボタン
        /// Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioWareki2_Click(object sender, System.EventArgs e)
        {
            int iFormat;

            // Short era name must be stored first, since SampleText reads it from the info object.
            cFcDatePropertyInfo.m_eNengoSelect = FcDate.eNengoSelect.ShortName;


            iFormat = listFormat.SelectedIndex;

            if (iFormat >= 0 && iFormat <= 19)
            {
                SampleText();
            }

            if (iFormat == 20)
            {
                SampleText();
            }

            // Also shortens a literal 令和 in the sample, matching what
            // listFormat_SelectedIndexChanged does for this option.
            textFormatSample.Text = textFormatSample.Text.Replace("令和", "令");
        }
        /// <summary>
        /// 和暦オプション対応　ラジオボタン
        /// Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioWareki1_Click(object sender, System.EventArgs e)
        {
            int iFormat;

            // Symbol era option stored before the redraw.
            cFcDatePropertyInfo.m_eNengoSelect = FcDate.eNengoSelect.SymbolName;

            iFormat = listFormat.SelectedIndex;

            if (iFormat >= 0 && iFormat <= 19)
            {
                SampleText();
            }

            if (iFormat == 20)
            {
                SampleText();
            }
            // Turns a literal 令和 in the sample into R, as the list handler does.
            textFormatSample.Text = textFormatSample.Text.Replace("令和", "R");
        }


        /// <summary>
        /// 時刻オプション対応　ラジオボタン
        /// Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioTimeAm_Click(object sender, System.EventArgs e)
        {
            int iFormat;

            // Stored before the redraw so tt becomes AM.
            cFcDatePropertyInfo.m_eTimeZoneSelect = FcDate.eTimeZoneSelect.Nomal;


            iFormat = listFormat.SelectedIndex;

            if (iFormat >= 0 && iFormat <= 19)
            {
                SampleText();
            }

            if (iFormat == 20)
            {
                SampleText();
            }
        }
        /// <summary>
        /// 時刻オプション対応　ラジオボタン
        /// Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioTimeJpn_Click(object sender, System.EventArgs e)
        {
            int iFormat;

            // Kanji time style stored before the redraw so tt becomes 午前.
            cFcDatePropertyInfo.m_eTimeZoneSelect = FcDate.eTimeZoneSelect.Kanji;

            iFormat = listFormat.SelectedIndex;

            if (iFormat >= 0 && iFormat <= 19)
            {
                SampleText();
            }

            if (iFormat == 20)
            {
                SampleText();
            }
            // Rewrites any remaining AM text, matching listFormat_SelectedIndexChanged.
            textFormatSample.Text = textFormatSample.Text.Replace("AM", "午前");
        }

        /// <summary>
        /// ユーザー指定様式の文字列を変更する
        /// TextChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textFormatCustom_TextChanged(object sender, System.EventArgs e)
        {
            // ユーザー指定様式の変更
            cFcDatePropertyInfo.m_strCustomFormat = textFormatCustom.Text;

            // 様式の変更
            SampleText();

        }

        /// <summary>
        /// ユーザー指定様式の様式の設定
        /// Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFormatCustom_Click(object sender, System.EventArgs e)
        {
            // 様式編集用のサブウィンドウを開く。
            FcDatePropertyPage2 subFormCustom = new FcDatePropertyPage2();

            // 各フラグ情報を渡す
            subFormCustom.InfoAccess = cFcDatePropertyInfo;

            // ダイアログを呼び出す
            subFormCustom.ShowDialog();


            // 各フラグ情報を受け取る
            cFcDatePropertyInfo = subFormCustom.InfoAccess;

            // Only when the subform leaves m_InfoFlg true is its format pulled in; the Text
            // assignment raises TextChanged, which stores the text and redraws the sample.
            if (cFcDatePropertyInfo.m_InfoFlg != false)
            {
                // 文字を取得する
                textFormatCustom.Text = cFcDatePropertyInfo.m_strCustomFormat;
                // ユーザー指定様式
                cFcDatePropertyInfo.m_strCustomFormat = textFormatCustom.Text;
            }

            // Forms shown with ShowDialog are not disposed when they close, so the subform is
            // released here.
            subFormCustom.Dispose();


        }

        /// <summary>
        /// ユーザー様式を入力して抜けた場合、
        /// 正しい様式かチェックを行う
        /// Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textFormatCustom_Leave(object sender, System.EventArgs e)
        {
            string strResult;
            bool ret;

            // IsCustomFormat returns false with a message in strResult; the warning is shown only,
            // and the text stays in the box and in m_strCustomFormat.
            ret = FcDateCommon.IsCustomFormat(textFormatCustom.Text,out strResult);

            if (ret == false)
            {
                MessageBox.Show(strResult
                    ,"様式エラー"
                    ,MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }

        }


        /// <summary>
        /// 日付情報の設定をする
        /// Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            string strResult;
            bool ret;

            ret = true;
            // Only the user-defined format is validated; any built-in list choice passes straight
            // through.
            if (cFcDatePropertyInfo.m_eDateFromat == FcDate.eDateFromat.Custom_Model)
            {
                ret = FcDateCommon.IsCustomFormat(textFormatCustom.Text, out strResult);

                if (ret == false)
                {
                    MessageBox.Show(strResult
                        , "様式エラー"
                        , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Returning early leaves the form open and m_InfoFlg unchanged so the user can
                    // correct the format.
                    return;
                }
            }

            // 設定を行ったことを伝える。
            cFcDatePropertyInfo.m_InfoFlg = true;


            // m_InfoFlg is set before closing so the caller can read it once the form is gone.
            Close();
        }

        /// <summary>
        /// 日付情報の設定をキャンセルする
        /// Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // 設定を行わなかったことを伝える。
            cFcDatePropertyInfo.m_InfoFlg = false;


            // Changes already written into the info object stay there; only the false flag marks
            // them as not confirmed.
            Close();
        }

        /// <summary>
        /// ユーザー指定様式か和暦使用かで変更を行う
        /// EnableSet
        /// </summary>
        private void EnableSet()
        {
            int iFormat;
            // Index -1 (nothing selected) disables all three groups below.
            iFormat = listFormat.SelectedIndex;

            // ユーザー指定様式
            if (iFormat == 20)
            {
                // The custom format box is editable only for list entry 20.
                groupCustom.Enabled = true;
            }
            else
            {
                groupCustom.Enabled = false;
            }

            // 和暦年号オプションを使用する場合
            if (iFormat == 2 || iFormat == 3 ||
                iFormat == 6 || iFormat == 7 ||
                iFormat == 10 || iFormat == 11 ||
                iFormat == 12 || iFormat == 13 ||
                iFormat == 16 || iFormat == 17 ||
                iFormat == 20)

            {
                // Enabled for the Japanese era entries 2, 3, 6, 7, 10, 11, 12, 13, 16 and 17, and
                // for the custom format, which may contain era tokens.
                groupWareki.Enabled = true;
            }
            else
            {
                groupWareki.Enabled = false;
            }

            // 時刻オプションを使用する場合
            if (iFormat == 14 || iFormat == 15 ||
                iFormat == 16 || iFormat == 17 ||
                iFormat == 18 || iFormat == 19 ||
                iFormat == 20)
            {
                // Enabled for the time-bearing entries 14 to 19 and for the custom format.
                groupTime.Enabled = true;
            }
            else
            {
                groupTime.Enabled = false;
            }
        }

        /// <summary>
        /// 様式に基づいてサンプル表示を行う
        /// TextBox_SampleSet
        /// </summary>
        private void SampleText()
        {
            int iFormat;            // 様式
            string strText;         // テキスト
            int iDate;              // 日付
            int iTime;              // 時刻
            int iYear;              // 西暦日付
            int iGengou;            // 西暦下2桁
            int iYearGenju;         // 和暦
            int iMonth;             // 月
            int iDay;               // 日
            int iHours;             // 時刻
            int iHour12;            // 12時間表示した時刻
            int iMinute;            // 分
            int iSecond;            // 秒

            // Default template, replaced below by a list template or by the custom text.
            strText = "YYYY/MM/dd";

            iFormat = listFormat.SelectedIndex;

            if (iFormat >= 0 && iFormat <= 19)
            {
                // Templates use tokens that the replacements below turn into values: YYYY, jj, MM,
                // dd, HH, hh, mm, ss, WWW, w, NG and tt; the array order must follow
                // m_strDateFormatList.
                String[] strSampleText = new String[20];

                strSampleText[0] = "YYYY/MM/dd";
                strSampleText[1] = "YYYY年MM月dd日";
                strSampleText[2] = "NG jj/MM/dd";
                strSampleText[3] = "NG jj年MM月dd日";

                strSampleText[4] = "YYYY/MM";
                strSampleText[5] = "YYYY年MM月";
                strSampleText[6] = "NG jj/MM";
                strSampleText[7] = "NG jj年MM月";

                strSampleText[8] = "YYYY";
                strSampleText[9] = "YYYY年";
                strSampleText[10] = "NG jj";
                strSampleText[11] = "NG jj年";

                strSampleText[12] = "NG jj年MM月dd日 (WWW)";
                strSampleText[13] = "NG jj年MM月dd日 (w)";

                strSampleText[14] = "YYYY/MM/dd HH:mm:ss";
                strSampleText[15] = "YYYY年MM月dd日 HH時mm分ss秒";
                strSampleText[16] = "NG jj/MM/dd tt hh:mm:ss";
                strSampleText[17] = "NG jj年MM月dd日 tt hh時mm分ss秒";

                strSampleText[18] = "tt hh:mm:ss";
                strSampleText[19] = "tt hh時mm分ss秒";

                strText = strSampleText[iFormat];
            }
            else
            {
                // Covers index 20 and -1; the custom text is run through the same token
                // replacements unchecked.
                strText = textFormatCustom.Text;
            }

            {
                // Packs the clock into year*10000+month*100+day and hour*10000+minute*100+second,
                // then splits it back; month 3 and day 5 leave ...0305, giving month 3 and day 5.
                iDate = DateTime.Now.Year * 10000 + DateTime.Now.Month * 100 + DateTime.Now.Day;
                iTime = DateTime.Now.Hour * 10000 + DateTime.Now.Minute * 100 + DateTime.Now.Second;

                iYear = iDate / 10000;
                iGengou = iYear % 100;
                // Era year is the western year minus 2018, so 2019 yields 1, shown as 01.
                iYearGenju = iYear - 2018;

                iMonth = (iDate % 10000) / 100;
                iDay = iDate % 100;

                iHours = iTime / 10000;
                iHour12 = iHours;
                // Hours of 12 or more drop by 12 for the hh token; 15 becomes 3, shown as 03.
                if (iHour12 >= 12)
                {
                    iHour12 -= 12;
                }

                iMinute = (iTime % 10000) / 100;
                iSecond = iTime % 100;

                // String.Replace is case-sensitive and ordinal, so MM (month) and mm (minute), and
                // HH (24-hour) and hh (12-hour), stay distinct.
                strText = strText.Replace("YYYY", iYear.ToString("0000"));
                strText = strText.Replace("yy", iGengou.ToString("00"));
                strText = strText.Replace("jj", iYearGenju.ToString("00"));
                strText = strText.Replace("MM", iMonth.ToString("00"));
                strText = strText.Replace("dd", iDay.ToString("00"));

                strText = strText.Replace("HH", iHours.ToString("00"));
                strText = strText.Replace("hh", iHour12.ToString("00"));
                strText = strText.Replace("mm", iMinute.ToString("00"));
                strText = strText.Replace("ss", iSecond.ToString("00"));

                // The weekday is fixed preview text, not computed from the date.
                strText = strText.Replace("WWW", "火曜日");
                // Runs after WWW is consumed and replaces every lowercase w still left in the
                // text.
                strText = strText.Replace("w", "火");

                // 和暦オプション
                switch (cFcDatePropertyInfo.m_eNengoSelect)
                {
                // NG is replaced after the numeric tokens; a value without a matching case leaves
                // NG in the sample.
                case FcDate.eNengoSelect.Nomal:
                    strText = strText.Replace("NG", "令和");
                    break;
                case FcDate.eNengoSelect.ShortName:
                    strText = strText.Replace("NG", "令");
                    break;
                case FcDate.eNengoSelect.SymbolName:
                    strText = strText.Replace("NG", "R");
                    break;
                default:
                    break;
                }
                // 時刻オプション
                switch (cFcDatePropertyInfo.m_eTimeZoneSelect)
                {
                case FcDate.eTimeZoneSelect.Nomal:
                    // tt becomes the marker text for the chosen time style; an unmatched value
                    // leaves tt as is.
                    strText = strText.Replace("tt", "AM");
                    break;
                case FcDate.eTimeZoneSelect.Kanji:
                    strText = strText.Replace("tt", "午前");
                    break;
                default:
                    break;
                }

                // The sample box is read-only, so this assignment is its only source of text.
                textFormatSample.Text = strText;
            }
        }
    }
}
