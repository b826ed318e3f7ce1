/*
 * Shows a borderless, topmost popup with twelve buttons that list either the months of one year or
 * twelve consecutive years, in Gregorian or era form. The caller sets FcCalendarMode and
 * FcCalendarValue, shows the form, and then reads FcCalendarValue. Clicking a button stores the
 * first day of the chosen month or year and closes the form. Losing focus closes it without
 * changing the value. The arrow buttons move by one year in month mode and by twelve years in year
 * mode, and every change redraws through InitDisp.
 */
#region using
using System;
using System.Windows.Forms;
using System.Drawing;
#endregion

namespace DorvoZa.Control
{
	/// <summary>
	/// FCDate 年月・年選択のフォーム (日のない書式のカレンダー)
	/// </summary>
	public class FcFormCalendarY : Form
	{
		/// <summary>
		/// 選択の種類 (月を選ぶか年を選ぶか、和暦か西暦か)
		/// </summary>
		public enum eCalendarMode
		{
			MonthWareki,
			YearWareki,
			MonthSeireki,
			YearSeireki
		}

		#region 変数
		/// <summary>
		/// Holds whatever the caller assigned until a button is clicked; only a click puts a
		/// DateTime here.
		/// </summary>
		private object			m_oRet;								//戻り値
		private Point			PoLocation;							//位置指定
		private eCalendarMode	m_eCalendarMode = eCalendarMode.MonthSeireki;
		/// <summary>
		/// In year mode this is the first of the twelve years shown.
		/// </summary>
		private int				m_nYear = DateTime.Today.Year;		//表示中の年 (年選択は 12 年の先頭)
		/// <summary>
		/// Building it reads DorvoZa.xml, so the era names are ready before the first InitDisp.
		/// </summary>
		private FcDateCommon	FcPriCom = new FcDateCommon();
		private Button			btnPrev;
		private Button			btnNext;
		private Label			lblTitle;
		private Button[]		btnItems = new Button[12];
		#endregion

		#region フォーム作成
		/// <summary>
		/// フォーム初期化に座標を渡す
		/// </summary>
		/// <param name="x">Left位置</param>
		/// <param name="y">Top位置</param>
		public FcFormCalendarY(int x, int y)
		{
			PoLocation = new Point(x, y);

			btnPrev = new Button { Text = "<", Location = new Point(2, 2), Size = new Size(28, 24), TabStop = false };
			btnNext = new Button { Text = ">", Location = new Point(152, 2), Size = new Size(28, 24), TabStop = false };
			lblTitle = new Label { Location = new Point(30, 2), Size = new Size(122, 24), TextAlign = ContentAlignment.MiddleCenter, BackColor = SystemColors.Window };
			btnPrev.Click += (s, e) => { m_nYear -= IsMonthMode ? 1 : 12; InitDisp(); };
			btnNext.Click += (s, e) => { m_nYear += IsMonthMode ? 1 : 12; InitDisp(); };
			Controls.Add(btnPrev);
			Controls.Add(btnNext);
			Controls.Add(lblTitle);
			for (int i = 0; i < 12; i++)
			{
				// Three columns by four rows. Tag holds the index 0-11 that btnItem_Click turns
				// into a month or year offset.
				btnItems[i] = new Button { Location = new Point(2 + (i % 3) * 60, 28 + (i / 3) * 28), Size = new Size(58, 26), Tag = i };
				btnItems[i].Click += new EventHandler(btnItem_Click);
				Controls.Add(btnItems[i]);
			}

			BackColor = SystemColors.ControlText;
			ClientSize = new Size(182, 142);
			FormBorderStyle = FormBorderStyle.None;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			Text = "FcFormCalendarY";
			TopMost = true;
			// Applied at Load so the form opens at the coordinates passed to the constructor.
			Load += (s, e) => Location = PoLocation;
			Deactivate += (s, e) => Close();
			InitDisp();
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// 日付を返すプロパティ (閉じたときの値。選ばずに閉じた場合は最初の値)
		/// </summary>
		public object FcCalendarValue
		{
			get { return (m_oRet); }
			set
			{
				m_oRet = value;
				// Only a DateTime moves the displayed year; any other value keeps the current one.
				if (m_oRet is DateTime) m_nYear = ((DateTime)m_oRet).Year;
				InitDisp();
			}
		}

		/// <summary>
		/// 選択の種類
		/// </summary>
		public eCalendarMode FcCalendarMode
		{
			get { return m_eCalendarMode; }
			set
			{
				m_eCalendarMode = value;
				InitDisp();
			}
		}
		#endregion

		#region 汎用関数
		private bool IsMonthMode
		{
			get { return m_eCalendarMode == eCalendarMode.MonthWareki || m_eCalendarMode == eCalendarMode.MonthSeireki; }
		}

		private bool IsWareki
		{
			get { return m_eCalendarMode == eCalendarMode.MonthWareki || m_eCalendarMode == eCalendarMode.YearWareki; }
		}

		/// <summary>
		/// 年の表示 (和暦は "平成 31年")
		/// </summary>
		private string YearText(int nYear)
		{
			if (IsWareki)
			{
				// 31 December is used so each year is labelled with the era in force at year end.
				// When no era applies, nYmd becomes 0 and the four-digit Gregorian year is shown
				// instead.
				int nYmd = nYear * 10000 + 1231;
				int nNengoId = 0;
				FcPriCom.xml_SeiToWa(ref nYmd, ref nNengoId);
				if (nYmd > 0) return FcPriCom.m_strNengoName[nNengoId] + " " + (nYmd / 10000).ToString("00") + "年";
			}
			return nYear.ToString("0000") + "年";
		}

		/// <summary>
		/// 表示の設定 (月選択: 表示中の年と 1-12 月、年選択: 12 年)
		/// </summary>
		private void InitDisp()
		{
			if (IsMonthMode)
			{
				lblTitle.Text = YearText(m_nYear);
				for (int i = 0; i < 12; i++) btnItems[i].Text = (i + 1).ToString() + "月";
			}
			else
			{
				// The title is always a Gregorian range, for example 2020-2031, even in era mode.
				lblTitle.Text = m_nYear.ToString("0000") + "-" + (m_nYear + 11).ToString("0000");
				// Era labels replace the space with a line break so the name and the year fit on
				// two lines of the button.
				for (int i = 0; i < 12; i++) btnItems[i].Text = IsWareki ? YearText(m_nYear + i).Replace(" ", "\n") : (m_nYear + i).ToString("0000");
			}
		}
		#endregion

		#region コントロールイベント
		/// <summary>
		/// 月・年選択時のイベント
		/// </summary>
		private void btnItem_Click(object sender, EventArgs e)
		{
			int i = (int)((Button)sender).Tag;
			// In month mode i = 3 gives 1 April of m_nYear. In year mode it gives 1 January of
			// m_nYear + i.
			m_oRet = IsMonthMode ? new DateTime(m_nYear, i + 1, 1) : new DateTime(m_nYear + i, 1, 1);
			Close();
		}
		#endregion
	}
}
