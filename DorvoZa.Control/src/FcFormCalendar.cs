/*
 * Shows a borderless, topmost pop-up holding a single-date MonthCalendar at a screen point given
 * to the constructor. A caller may preset FcCalendarValue, which selects that date if it is a
 * DateTime. Picking a date stores SelectionStart back into the same value and starts a 100 ms
 * timer whose tick closes the form. The form also closes when it loses activation or focus, so the
 * chosen value is read from FcCalendarValue after closing. On an NT system with major version 5, a
 * click near the bottom edge stores the date without starting the timer.
 */
#region using
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
#endregion

namespace DorvoZa.Control
{
	/// <summary>
	/// FCDateカレンダーのフォーム
	/// </summary>
	public class FcFormCalendar : Form
	{
		#region 変数
		/// <summary>
		/// Boxed value: whatever was assigned through FcCalendarValue, or the DateTime chosen last.
		/// </summary>
		private object		m_oRet;								//戻り値
		private Point		PoLocation;							//位置指定
		private OperatingSystem osInfo;							//OS情報
		/// <summary>
		/// Set only by the two-argument constructor; it switches on the bottom-edge check in
		/// monthCalendar1_DateSelected.
		/// </summary>
		private bool		bXP;								//XPですよ
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MonthCalendar monthCalendar1;
		private System.Windows.Forms.Timer timer1;
		#endregion

		#region フォーム作成
		/// <summary>
		/// フォーム初期化(デザイナーからそのままコピペした)
		/// </summary>
		public FcFormCalendar()
		{
			// This constructor leaves PoLocation at (0,0), bXP false and the calendar's default
			// selection count.
			InitializeComponent();
		}

		/// <summary>
		/// フォーム初期化に座標を渡してみる
		/// </summary>
		/// <param name="x">Left位置</param>
		/// <param name="y">Top位置</param>
		public FcFormCalendar(int x, int y)
		{
			InitializeComponent();
			PoLocation = new Point(x, y);

			//OSバージョンを取得
			osInfo = Environment.OSVersion;

			// Platform Win32NT with major version 5 is what sets bXP.
			if (osInfo.Platform == PlatformID.Win32NT
				&& osInfo.Version.Major == 5)
			{
				//XPです
				bXP = true;
			}

			//選択回数は１回のみにする
			monthCalendar1.MaxSelectionCount = 1;
		}
		#endregion

		#region フォームイベント関数
		/// <summary>
		/// フォームが作られた時に発生する関数
		/// </summary>
		/// <param name="sender">イベントを放送したオブジェクト</param>
		/// <param name="e">イベントのデータ</param>
		private void FcFormCalendar_Load(object sender, EventArgs e)
		{
			//サイズ調整(MonthCalendarのサイズに表の枠分足す)
			Size = new Size(monthCalendar1.Size.Width + 2, monthCalendar1.Size.Height + 2);

			//タイトルバーもボーダーも無いので、
			//ロケーションを明示的に書かないと、左上に出る
			Location = PoLocation;
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// 日付を返すプロパティ
		/// </summary>
		public object FcCalendarValue
		{
			get { return (m_oRet); }
			set
			{
				// Setting the value selects the date at once; InitDisp describes which values are
				// ignored.
				m_oRet = value;

				//初期化
				InitDisp();
			}
		}
		#endregion

		#region コントロールイベント
		/// <summary>
		/// 日付選択時のイベント
		/// </summary>
		/// <param name="sender">イベントを放送したオブジェクト</param>
		/// <param name="e">イベントのデータ</param>
		private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
		{
			//XPで不可思議な動きをするので、回避しなければ

			//タイマー作動で良いかと思っていたけど、
			//日付変更イベントの直前に日付変更タイマー発動(モチロンインターバルだけ設定)
			//なんか勝手に次へ行く日に跳んでしまう
			//↑なので、XPで選択場所が管理下なら選択のもの処理をする処理に変更

			//戻らない日付で処理する
			bool	bFlg = true;

			if (bXP)
			{
				//マウスの位置取得(上とカレンダーの左上の位置差）は取れないため、
				//XPのカレンダーの高さで取る
				Point	mousePosition = System.Windows.Forms.Control.MousePosition;
				Point	iPosLocation = Location;
				// Bottom of the form in screen coordinates; the form is 2 pixels taller than the
				// calendar.
				int		iPosTop = iPosLocation.Y + Size.Height;

				// Example: with the bottom edge at 300, a click below Y 281 stores the date but
				// leaves the pop-up open.
				if (mousePosition.Y > iPosTop - 19)		//XP用の下のバーの高さで処理
				{
					bFlg = false;
				}
			}

			//戻り値
			m_oRet = monthCalendar1.SelectionStart;

			if (bFlg)
			{
				//タイマーで、0.1秒待って、動作
				timer1.Interval = 100;
				// Closing is deferred so the calendar finishes handling the click first;
				// timer1_Tick then closes the form.
				timer1.Start();
			}
		}

		/// <summary>
		/// 日付移動(MonthからYear,Yearから10year)時のイベント
		/// </summary>
		/// <param name="sender">イベントを放送したオブジェクト</param>
		/// <param name="e">イベントのデータ</param>
		private void monthCalendar1_DateChanged(object sender, DateRangeEventArgs e)
		{
		}

		/// <summary>
		/// コントロールの入力フォーカスがなくなるときに発生(入力フォーカスを持つと他への制御が
		/// 全くできない。設計FC機能ではだめ！！イベント発生させてみてチェック！！)
		/// </summary>
		/// <param name="sender">イベントを放送したオブジェクト</param>
		/// <param name="e">イベントのデータ</param>
		private void monthCalendar1_Leave(object sender, EventArgs e)
		{
			//日付選択したらこの画面をクローズする
			Close();
		}

		/// <summary>
		/// フォームを離れる時に呼ばれるイベント
		/// </summary>
		/// <param name="sender">イベントを放送したオブジェクト</param>
		/// <param name="e">イベントのデータ</param>
		private void FcFormCalendar_Leave(object sender, EventArgs e)
		{
			//ここにも書いておかないと残る場合があるので、書いておく
			Close();
		}

		/// <summary>
		/// フォームの背景になったら呼ばれる
		/// </summary>
		/// <param name="sender">イベントを放送したオブジェクト</param>
		/// <param name="e">イベントのデータ</param>
		private void FcFormCalendar_Deactivate(object sender, EventArgs e)
		{
			//表示してたら閉じる
			Close();
		}
		#endregion

		#region 汎用関数
		/// <summary>
		/// 初期日付設定
		/// </summary>
		private void InitDisp()
		{
			// Null leaves the calendar's own default selection.
			if (m_oRet != null)
			{
				// A value that is not a DateTime fails the cast, and a date outside the calendar's
				// range throws on assignment; both are swallowed, leaving the previous selection.
				try
				{
					//日付が指定されていたら設定する
					DateTime	dtSelectDate = (DateTime)m_oRet;
					monthCalendar1.SelectionStart = dtSelectDate;
					monthCalendar1.SelectionEnd = dtSelectDate;
				}
				catch
				{
				}
			}
		}
		#endregion

		#region タイマーイベント
		/// <summary>
		/// タイマーで、移動を閉じる
		/// </summary>
		/// <param name="sender">イベントを放送したオブジェクト</param>
		/// <param name="e">イベントのデータ</param>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// m_oRet already holds the selected date, so closing is all that remains.
			Close();
		}
		#endregion

		#region デザイナーで必要な関数
		/// <summary>
		/// リソースの破棄(メモリ削除)
		/// </summary>
		/// <param name="disposing">true:マネージ オブジェクトを破棄/false:破棄しない</param>
		protected override void Dispose(bool disposing)
		{
			//基盤デストラクタ
			if (disposing)
			{
				//条件付確認
				if (components != null)
				{
					//解放
					components.Dispose();
				}
			}
			//基盤デストラクタ
			base.Dispose(disposing);
		}

		#region InitializeComponent
		/// <summary>
		/// デザイナー サポートに必要なメソッドです。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// monthCalendar1
			// 
			this.monthCalendar1.Location = new System.Drawing.Point(1, 1);
			this.monthCalendar1.Name = "monthCalendar1";
			this.monthCalendar1.TabIndex = 0;
			this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
			this.monthCalendar1.Leave += new System.EventHandler(this.monthCalendar1_Leave);
			this.monthCalendar1.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateChanged);
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// FcFormCalendar
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlText;
			this.ClientSize = new System.Drawing.Size(139, 147);
			this.Controls.Add(this.monthCalendar1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "FcFormCalendar";
			this.ShowInTaskbar = false;
			this.Text = "FcFormCalendar";
			this.TopMost = true;
			this.Deactivate += new System.EventHandler(this.FcFormCalendar_Deactivate);
			this.Load += new System.EventHandler(this.FcFormCalendar_Load);
			this.Leave += new System.EventHandler(this.FcFormCalendar_Leave);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
