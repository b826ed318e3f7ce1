/*
 * Shows a dialog where the user types a custom date format, with a reference list of format tokens
 * and a live sample of that format filled in from the current clock. The shared FcDatePropertyInfo
 * object is both read and written. Load copies its custom format into the text box, and each edit
 * writes the text back and redraws the sample. The OK button checks the text with
 * FcDateCommon.IsCustomFormat before setting m_InfoFlg and closing, while Cancel clears m_InfoFlg
 * instead. A caller should therefore assign InfoAccess before showing the form and check m_InfoFlg
 * afterwards.
 */
#region using...
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DorvoZa;
#endregion

namespace DorvoZa.Control
{
	/// <summary>
	/// FCDatePropertyPage2 ユーザー指定様式
	/// </summary>
	public class FcDatePropertyPage2 : Form
	{
		#region 変数
		/// <summary>
		/// Shared with the caller through InfoAccess; its era and time-zone choices shape the
		/// sample, and its format string and flag are written by this form.
		/// </summary>
		private FcDatePropertyInfo	cFcDatePropertyInfo;			//プロパティ情報
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ListView listViewFormat;
		private System.Windows.Forms.TextBox textFormatSample;
		private System.Windows.Forms.TextBox textFormatCustom;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		#endregion

		#region コンストラクタ／デストラクタ
		/// <summary>
		/// コンストラクタ(初期化)
		/// </summary>
		public FcDatePropertyPage2()
		{
			//設計サポートでかかれている行
			InitializeComponent();

			//プロパティ情報
			cFcDatePropertyInfo = new FcDatePropertyInfo();
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// プロパティ情報
		/// </summary>
		public FcDatePropertyInfo InfoAccess
		{
			get { return (cFcDatePropertyInfo); }
			// Assign before the form loads, because Load reads m_strCustomFormat from whichever
			// object is held at that moment; the instance made in the constructor is then dropped.
			set { cFcDatePropertyInfo = value; }
		}
		#endregion

		#region フォームイベント関数
		/// <summary>
		/// フォームがLoadされた時に発生する関数
		/// </summary>
		/// <param name="sender">イベントを放送したオブジェクト</param>
		/// <param name="e">イベントのデータ</param>
		private void FcDatePropertyPage2_Load(object sender, EventArgs e)
		{
			//リストのアイテム用テンポラリ
			string[]	strTemp = new string[2];

			//リストビューに「様式記号」と「説明」を表示させる
			listViewFormat.View = System.Windows.Forms.View.Details;
			// Two columns, token at 80 pixels and description at 320, which together fit inside
			// the 427-pixel-wide list.
			System.Windows.Forms.ColumnHeader columnHeader = new System.Windows.Forms.ColumnHeader();
			columnHeader.Text = "様式記号";
			columnHeader.Width = 80;
			System.Windows.Forms.ColumnHeader columnHeader2 = new System.Windows.Forms.ColumnHeader();
			columnHeader2.Text = "説明";
			columnHeader2.Width = 320;
			System.Windows.Forms.ColumnHeader[] colHeaderRegValue = new System.Windows.Forms.ColumnHeader[]
			{
				columnHeader,
				columnHeader2
			};
			listViewFormat.Columns.AddRange(colHeaderRegValue);

			//リストビューにアイテムをクリアする
			listViewFormat.Items.Clear();
			
			//アイテムの追加
			strTemp[0] = "NG";
			// The list is reference only; its tokens are the ones SampleText replaces, and rows
			// are added by value, so reusing strTemp for each row is harmless.
			strTemp[1] = "和暦の年号(\"平成\"等)の表示です";
			listViewFormat.Items.Add(new System.Windows.Forms.ListViewItem(strTemp));
			strTemp[0] = "jj";
			strTemp[1] = "和暦2桁を入力します";
			listViewFormat.Items.Add(new System.Windows.Forms.ListViewItem(strTemp));
			strTemp[0] = "YYYY";
			strTemp[1] = "西暦4桁を入力します";
			listViewFormat.Items.Add(new System.Windows.Forms.ListViewItem(strTemp));
			strTemp[0] = "yy";
			strTemp[1] = "西暦の下2桁を入力します";
			listViewFormat.Items.Add(new System.Windows.Forms.ListViewItem(strTemp));
			strTemp[0] = "MM";
			strTemp[1] = "月2桁を入力します";
			listViewFormat.Items.Add(new System.Windows.Forms.ListViewItem(strTemp));
			strTemp[0] = "dd";
			strTemp[1] = "日2桁を入力します";
			listViewFormat.Items.Add(new System.Windows.Forms.ListViewItem(strTemp));
			strTemp[0] = "tt";
			strTemp[1] = "12時間表示の午前午後表示です";
			listViewFormat.Items.Add(new System.Windows.Forms.ListViewItem(strTemp));
			strTemp[0] = "hh";
			strTemp[1] = "12時間表示の時2桁を入力します";
			listViewFormat.Items.Add(new System.Windows.Forms.ListViewItem(strTemp));
			strTemp[0] = "HH";
			strTemp[1] = "24時間表示の時2桁を入力します";
			listViewFormat.Items.Add(new System.Windows.Forms.ListViewItem(strTemp));
			strTemp[0] = "mm";
			strTemp[1] = "分2桁を入力します";
			listViewFormat.Items.Add(new System.Windows.Forms.ListViewItem(strTemp));
			strTemp[0] = "ss";
			strTemp[1] = "秒2桁を入力します";
			listViewFormat.Items.Add(new System.Windows.Forms.ListViewItem(strTemp));
			strTemp[0] = "WWW";
			strTemp[1] = "曜日(\"水曜日\"等漢字3文字)の表示です";
			listViewFormat.Items.Add(new System.Windows.Forms.ListViewItem(strTemp));
			strTemp[0] = "w";
			strTemp[1] = "曜日(\"水\"等漢字1文字)の表示です";
			listViewFormat.Items.Add(new System.Windows.Forms.ListViewItem(strTemp));

			// Assigning a different text raises TextChanged, which writes the same string back and
			// draws the sample; the explicit call below covers the case where the text is
			// unchanged and no event fires.
			textFormatCustom.Text = cFcDatePropertyInfo.m_strCustomFormat;
			//サンプル文字出力
			SampleText();
		}
		#endregion

		#region コントロールイベント関数
		/// <summary>
		/// リストビューの選択解除
		/// </summary>
		/// <param name="sender">イベントを放送したオブジェクト</param>
		/// <param name="e">イベントのデータ</param>
		private void listViewFormat_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			// Undoing every selection keeps the token list a read-only reference; the deselect
			// raises this event again with the item already unselected, which changes nothing.
			e.Item.Selected = false;
		}

		/// <summary>
		/// OKボタンの時に発生
		/// </summary>
		/// <param name="sender">イベントを放送したオブジェクト</param>
		/// <param name="e">イベントのデータ</param>
		private void btnOk_Click(object sender, EventArgs e)
		{
			// IsCustomFormat fills strErr with the message shown when the check fails; the dialog
			// then stays open so the user can correct the text.
			string	strErr;		//エラー文用

			//整合性チェック
			bool	bRet = FcDateCommon.IsCustomFormat(textFormatCustom.Text, out strErr);

			//結果
			if (bRet == false)
			{
				//不正な値が入力されているとエラーを表示
				System.Windows.Forms.MessageBox.Show(strErr, "様式エラー",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				//チェックが通ったら、値をセット
				cFcDatePropertyInfo.m_InfoFlg = true;

				//フォーム終了
				Close();
			}
		}

		/// <summary>
		/// キャンセルボタンの時に発生
		/// </summary>
		/// <param name="sender">イベントを放送したオブジェクト</param>
		/// <param name="e">イベントのデータ</param>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			//キャンセルにチェック
			cFcDatePropertyInfo.m_InfoFlg = false;
			// m_strCustomFormat already holds the edited text from textFormatCustom_TextChanged,
			// so cancelling leaves it changed; m_InfoFlg false is the only sign for the caller to
			// discard it.
			Close();
		}

		#endregion

		#region 汎用関数
		/// <summary>
		/// サンプル文字出力
		/// </summary>
		private void SampleText()
		{
			//様式文字列を現在の日時で取得する
			string	strTemp = textFormatCustom.Text;

			//暫定表示用
			int iDay, iYearShort, iWareki, iYear, iMonth, iDate;
			int iHour, iHourShort, iMinute, iSecond;
			// Date and time are packed as decimal digit groups and split out below; for example
			// 13:05:09 packs to 130509, giving hour 130509 / 10000 = 13, minute 130509 % 10000 /
			// 100 = 5 and second 130509 % 100 = 9.
			iDay = System.DateTime.Now.Year * 10000 + System.DateTime.Now.Month * 100 + System.DateTime.Now.Day;
			int iTimeOrg = System.DateTime.Now.Hour * 10000 + System.DateTime.Now.Minute * 100 + System.DateTime.Now.Second;

			iYear = iDay / 10000;
			iYearShort = iYear % 100;
			// Era year counted as the year minus 1988, matching the era that the NG replacement
			// below names.
			iWareki = iYear - 1988;
			iMonth = iDay % 10000 / 100;
			iDate = iDay % 100;
			iHour = iTimeOrg / 10000;
			iHourShort = iHour;
			// Twelve-hour value: 13 becomes 1 and 12 becomes 0, while hours below 12 are kept, so
			// midnight shows 00.
			if (iHourShort >= 12)
			{
				iHourShort -= 12;
			}
			iMinute = iTimeOrg % 10000 / 100;
			iSecond = iTimeOrg % 100;

			//文字列を入れ替えて、日付文字列取得
			strTemp = strTemp.Replace("YYYY", iYear.ToString("0000"));
			// Replace is case-sensitive, so YYYY and yy, HH and hh, MM and mm do not interfere,
			// and digits written by earlier steps cannot match later tokens.
			strTemp = strTemp.Replace("yy", iYearShort.ToString("00"));
			strTemp = strTemp.Replace("jj", iWareki.ToString("00"));
			strTemp = strTemp.Replace("MM", iMonth.ToString("00"));
			strTemp = strTemp.Replace("dd", iDate.ToString("00"));
			strTemp = strTemp.Replace("HH", iHour.ToString("00"));
			strTemp = strTemp.Replace("hh", iHourShort.ToString("00"));
			strTemp = strTemp.Replace("mm", iMinute.ToString("00"));
			strTemp = strTemp.Replace("ss", iSecond.ToString("00"));
			// Weekday, era name and AM/PM are filled with fixed sample text, not taken from the
			// current clock.
			strTemp = strTemp.Replace("WWW", "火曜日");
			strTemp = strTemp.Replace("w", "火");
			// For an era or time-zone setting not listed in these switches, NG or tt stays in the
			// sample as typed.
			switch (cFcDatePropertyInfo.m_eNengoSelect)
			{
				case FcDate.eNengoSelect.Nomal:
					strTemp = strTemp.Replace("NG", "平成");
					break;
				case FcDate.eNengoSelect.ShortName:
					strTemp = strTemp.Replace("NG", "平");
					break;
				case FcDate.eNengoSelect.SymbolName:
					strTemp = strTemp.Replace("NG", "H");
					break;
			}
			switch (cFcDatePropertyInfo.m_eTimeZoneSelect)
			{
				case FcDate.eTimeZoneSelect.Nomal:
					strTemp = strTemp.Replace("tt", "AM");
					break;
				case FcDate.eTimeZoneSelect.Kanji:
					strTemp = strTemp.Replace("tt", "午前");
					break;
			}

			//表示
			textFormatSample.Text = strTemp;
		}
		#endregion

		#region コントロール変更(値)
		/// <summary>
		/// ユーザー指定様式変更
		/// </summary>
		/// <param name="sender">イベントを放送したオブジェクト</param>
		/// <param name="e">イベントのデータ</param>
		private void textFormatCustom_TextChanged(object sender, EventArgs e)
		{
			// Written back on every keystroke, before any check, so the shared object can hold a
			// format that OK would reject.
			cFcDatePropertyInfo.m_strCustomFormat = textFormatCustom.Text;
			SampleText();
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

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FcDatePropertyPage2));
			this.listViewFormat = new System.Windows.Forms.ListView();
			this.textFormatSample = new System.Windows.Forms.TextBox();
			this.textFormatCustom = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// listViewFormat
			// 
			this.listViewFormat.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listViewFormat.GridLines = true;
			this.listViewFormat.Location = new System.Drawing.Point(12, 12);
			this.listViewFormat.MultiSelect = false;
			this.listViewFormat.Name = "listViewFormat";
			this.listViewFormat.Size = new System.Drawing.Size(427, 257);
			this.listViewFormat.TabIndex = 0;
			this.listViewFormat.UseCompatibleStateImageBehavior = false;
			this.listViewFormat.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewFormat_ItemSelectionChanged);
			// 
			// textFormatSample
			// 
			this.textFormatSample.BackColor = System.Drawing.SystemColors.Window;
			this.textFormatSample.Location = new System.Drawing.Point(93, 310);
			this.textFormatSample.Name = "textFormatSample";
			this.textFormatSample.ReadOnly = true;
			this.textFormatSample.Size = new System.Drawing.Size(223, 19);
			this.textFormatSample.TabIndex = 5;
			// 
			// textFormatCustom
			// 
			this.textFormatCustom.Location = new System.Drawing.Point(93, 285);
			this.textFormatCustom.Name = "textFormatCustom";
			this.textFormatCustom.Size = new System.Drawing.Size(223, 19);
			this.textFormatCustom.TabIndex = 6;
			this.textFormatCustom.TextChanged += new System.EventHandler(this.textFormatCustom_TextChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 288);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 12);
			this.label2.TabIndex = 3;
			this.label2.Text = "様式入力";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 313);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(67, 12);
			this.label1.TabIndex = 4;
			this.label1.Text = "サンプル表示";
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(283, 344);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 8;
			this.btnOk.Text = "設定";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(364, 344);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "キャンセル";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// FcDatePropertyPage2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(451, 379);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.textFormatSample);
			this.Controls.Add(this.textFormatCustom);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.listViewFormat);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FcDatePropertyPage2";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FcDate詳細設定　ユーザー指定様式";
			this.Load += new System.EventHandler(this.FcDatePropertyPage2_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
