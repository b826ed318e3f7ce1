using System.Windows.Forms;


namespace DorvoZa.Control
{
	/// <summary>
	/// FcDate の設定値を保持するクラスです。
	/// </summary>
	public class FcDatePropertyInfo
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FcDatePropertyInfo()
			: base()
		{
			// Starting defaults for a new instance: calendar button shown, event button hidden,
			// Shift changes date and time by Change_2, Space drops down the calendar for dates and
			// does nothing for times.
			m_eDateFromat = FcDate.eDateFromat.DateYMD_Model1;
			m_bDefaultDate = false;
			m_bCalendarBtnFlg = true;
			m_bEventBtnFlg = false;
			m_eShiftKeyDateControl = FcDate.eKeyDateControl.Change_2;
			m_eShiftKeyTimeControl = FcDate.eKeyTimeControl.Change_2;
			m_eSpaceKeyDateControl = FcDate.eKeyDateControl.DrpoDownCalendar;
			m_eSpaceKeyTimeControl = FcDate.eKeyTimeControl.False;
			// The mouse wheel changes the value by default, and era and time-zone display start at
			// Nomal.
			m_bUpDownEnable = true;
			m_eNengoSelect = FcDate.eNengoSelect.Nomal;
			m_eTimeZoneSelect = FcDate.eTimeZoneSelect.Nomal;
			// Empty, never null, so callers can read the length or compare without a null check;
			// empty leaves the display to m_eDateFromat.
			m_strCustomFormat = string.Empty;
			// Enter, today preset and tooltips all start off; set them after construction to
			// enable them.
			m_bEnterMove = false;
			m_InfoFlg = false;
		}

		/// <summary>
		/// 日付の表示形式を取得、設定します。
		/// </summary>
		public FcDate.eDateFromat m_eDateFromat;

		/// <summary>
		/// デフォルト値が当日日付かどうかを取得、設定します。
		/// </summary>
		public bool m_bDefaultDate;

		/// <summary>
		/// カレンダボタンの表示フラグを取得、設定します。
		/// </summary>
		public bool m_bCalendarBtnFlg;

		/// <summary>
		/// イベントボタンの表示フラグを取得、設定します。
		/// </summary>
		public bool m_bEventBtnFlg;

		/// <summary>
		/// シフトキーが押下された際の、日付のコントロールの仕方を取得、設定します。
		/// </summary>
		public FcDate.eKeyDateControl m_eShiftKeyDateControl;

		/// <summary>
		/// シフトキーが押下された際の、時刻のコントロールの仕方を取得、設定します。
		/// </summary>
		public FcDate.eKeyTimeControl m_eShiftKeyTimeControl;

		/// <summary>
		/// スペースキーが押下された際の、日付のコントロールの仕方を取得、設定します。
		/// </summary>
		public FcDate.eKeyDateControl m_eSpaceKeyDateControl;

		/// <summary>
		/// スペースキーが押下された際の、時刻のコントロールの仕方を取得、設定します。
		/// </summary>
		public FcDate.eKeyTimeControl m_eSpaceKeyTimeControl;

		/// <summary>
		/// マウスホイールでの日付コントロールを取得、設定します。
		/// </summary>
		public bool m_bUpDownEnable;

		/// <summary>
		/// 年号の表示形式
		/// </summary>
		public FcDate.eNengoSelect m_eNengoSelect;

		/// <summary>
		/// タイムゾーンによる対応
		/// </summary>
		public FcDate.eTimeZoneSelect m_eTimeZoneSelect;

		/// <summary>
		/// 日付のカスタムフォーマット
		/// </summary>
		public string m_strCustomFormat;

		/// <summary>
		/// Enterで同項目先頭にカーソール移動
		/// </summary>
		public bool m_bEnterMove;

		/// <summary>
		/// ツールチップ表示フラグ
		/// </summary>
		public bool m_InfoFlg;


	}
}
