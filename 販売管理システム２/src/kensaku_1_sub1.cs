/*
 * Lists the products of one category so the user can pick one. Load opens the database connection
 * and form_set sizes a three-column grid from the total product count. data_read then fills the
 * grid with the products whose category matches code1, provided that category exists for the
 * current fiscal year. Return or a double-click on a filled row copies that row's product code
 * into kana, sets code to 99 and closes, so the caller reads both fields once the dialog ends. The
 * category button switches to another category through a second search dialog and refills the
 * grid, and FormClosed drops the connection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ADODB;
using DorvoZa.Control;
using CalsaLio;

namespace 販売管理システム２
{
	public partial class kensaku_1_sub1 : Form
	{
		/// <summary>
		/// Category code the grid is filtered by; data_read reads it, and button18 replaces it with
		/// the category picked in kensaku_4.
		/// </summary>
		public int code1;
		/// <summary>
		/// Set to 99 only when a row is picked; closing any other way leaves it unchanged.
		/// </summary>
		public int code;
		/// <summary>
		/// Receives the trimmed value of grid column 2, the product code column, not the kana
		/// column.
		/// </summary>
		public string kana;
		/// <summary>
		/// Number of grid data rows: the total number of products, but never fewer than 25.
		/// </summary>
		private int cnt;
		CalsaLio.ComCommon com = new CalsaLio.ComCommon();
		cfile cf = new cfile();
		CalsaLio.ComDBRecordset m_data = new CalsaLio.ComDBRecordset();
		CalsaLio.ComDBRecordset m_data1 = new CalsaLio.ComDBRecordset();
		CalsaLio.ComDBRecordset m_data2 = new CalsaLio.ComDBRecordset();
		CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
		public kensaku_1_sub1()
		{
			// この呼び出しはデザイナで必要です。
			InitializeComponent();
		}

        private void kensaku_1_sub1_Load(object sender, EventArgs e)
        {
            // The server path comes from the local settings record, and trailing blanks are
            // trimmed before it is given to the connection object.
            cf.local_read();
            {
                string pass;
                pass = cf.local_rec.serv_pass;
                pass = pass.TrimEnd();
                db.path_word = pass;
            }
            try
            {
                // If connecting fails, the user sets the data location in hosyu_01 and the
                // connection is retried once with the reread path; the retry's result is not
                // checked, so form_set and data_read still run.
                if (db.ConnectionDataBase() == false)
                {
                    const MessageBoxButtons Buttons = MessageBoxButtons.OK; const MessageBoxIcon Icon = MessageBoxIcon.Asterisk;
                    string strMessage = "データが見つかりませんでした、データの場所を指定してください。";
                    MessageBox.Show(strMessage, "【 確認 】", Buttons, Icon);
                    hosyu_01 f3 = new hosyu_01();
                    f3.ShowDialog();
                    cf.local_read();
                    db.path_word = cf.local_rec.serv_pass.TrimEnd();
                    db.ConnectionDataBase();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // form_set must run first, because it builds the grid and sets cnt, which data_read
            // uses when clearing rows.
            form_set();
            data_read();
        }

        private void kensaku_1_sub1_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (db.GetConnection.State != (int)ADODB.ObjectStateEnum.adStateClosed)
            {
                db.UnConnectionDataBase();
            }
        }

        private void form_set()
		{
			string query;
			// データベースにアクセス
			cnt = 0;
			query = "select * from 商品マスタファイル order by code";
			m_data.Open(query, db.GetConnection);
			if (m_data.EOF() == false)
			{
				m_data.MoveFirst();
				// Sizing the grid from every product, not from one category, ensures that any
				// category's rows fit into the grid data_read fills.
				cnt = com.ConvToInt(m_data.RecordCount());
			}
			// ２５行以下の時は２５行
			if (cnt < 25)
			{
				// Example: 10 products give 25 rows, and 300 products give 300 rows.
				cnt = 25;
			}
			// グリッド
			fcGrid1.SetGrid_XCount = 3;
			fcGrid1.SetGrid_YCount = cnt;
			fcGrid1.SetGrid_XWidth = "0,8,13,32";
			fcGrid1.SetGrid_YHeight = "1,1,1";
			fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
			fcGrid1.SetGrid_DefaultFontSize = 12;
			fcGrid1.SetGrid_Margin = new Padding(5, 1, 5, 1);
			fcGrid1.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Select;
			fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.Y_Scroll;
			fcGrid1.SetGrid_YScrollBarWidth = 22;
			fcGrid1.SetGrid_MouseWheelPageScroll = false;
			fcGrid1.GridMake();
			//
			fcGrid1.SetCell_ZeroDispFlg(1, 1, 3, cnt, false);
			// Row 0 is the header row, and data rows start at 1.
			fcGrid1.SetCell_TextAlign(1, 0, 3, 0, HorizontalAlignment.Center);
			fcGrid1.SetCell_ValueString(1, 0, "商品カナ");
			fcGrid1.SetCell_ValueString(2, 0, "商品コード");
			fcGrid1.SetCell_ValueString(3, 0, "商品名");
			fcGrid1.SetCell_DataStyle(1, 1, 3, cnt, DorvoZa.Control.FcGrid.eDataStyle.Text);
			fcGrid1.GridDisp(true);
		}
		private void data_read()
		{
			int r;
			int c;
			int nedo = 0;
			string query;
			// 初期表示
			fcText1.Text = "";
			// Every data row is blanked so rows from an earlier category do not remain after a
			// reload.
			for (r = 1; r <= cnt; r++)
			{
				for (c = 1; c <= 3; c++)
				{
					fcGrid1.SetCell_ValueString(c, r, "");
				}
			}
			//年度取り出し
            query = "select * from 基本ファイル where ID = " + 1;
            // The fiscal year comes from the record with ID 1; if that record cannot be read, nedo
            // stays 0.
            if (m_data1.Open(query, db.GetConnection) == true)
            {
                if (m_data1.EOF() == false)
                {
                    m_data1.MoveFirst();
                    nedo = com.ConvToInt(m_data1.OReader("nendo"));
                }
            }
			// DB検索
			query = "select * from 分類マスタファイル where code = " + code1 + "and nendo  = " + nedo;
			// If no category record exists for that fiscal year, the grid stays blank and the form
			// stays open.
			m_data2.Open(query, db.GetConnection);
			// ファイルの最後か調べます
			if (m_data2.EOF() == false)
			{
				fcText1.Text = com.ConvToString(m_data2.OReader("name1"));
				query = "select * from 商品マスタファイル where bun  = " + code1 + " order by code,kana";
				m_data.Open(query, db.GetConnection);
				// ファイルの最後か調べます
				if (m_data.EOF() == false)
				{
					r = 1;
					m_data.MoveFirst();
					while (m_data.EOF() == false)
					{
						// Each record is checked against code1 again, and r advances only on a
						// match, so matches fill consecutive rows from 1; for example, three
						// products with bun 7 and code1 = 7 fill rows 1 to 3.
						if ((short)code1 == com.ConvToInt(m_data.OReader("bun")))
						{
							fcGrid1.SetCell_ValueString(1, r, com.ConvToString(m_data.OReader("kana")));
							fcGrid1.SetCell_ValueString(2, r, com.ConvToString(m_data.OReader("code")));
							fcGrid1.SetCell_ValueString(3, r, com.ConvToString(m_data.OReader("name1")));
							r += 1;
						}
						m_data.MoveNext();
					}
					fcGrid1.GridDisp(false);
					fcGrid1.Focus();
					return;
				}
				// Reached when the category exists but has no products: the dialog closes with
				// code unchanged.
				Close();
			}
		}
		/// <summary>
		/// Entering the category-name box hands focus straight to the grid, so the box is display
		/// only.
		/// </summary>
		private void fcText1_Enter(System.Object sender, System.EventArgs e)
		{
			// 次フォーカス
			fcGrid1.Focus();
		}

		private void fcGrid1_FcGrid_KeyDown(System.Object sender, System.Windows.Forms.Keys keyData, GridEventArgs e)
		{
			if (sender == null)
			{
				return;
			}
			switch (keyData)
			{
				case Keys.Return:
					// nOldPosY is the row the cursor was on; a blank row trims to an empty string,
					// so nothing is picked.
					kana = com.ConvToString(fcGrid1.GetCell_ValueString(2, e.nOldPosY));
					kana = kana.TrimEnd();
					// 未入力は戻る
					if (kana.Length > 0)
					{
						code = 99;
						Close();
					}
					break;
				// Escape closes through button1_Click without setting code.
				case Keys.Escape:
					// 終了
					button1_Click(null, null);
					break;
			}
		}

		private void fcGrid1_FcGrid_MouseDoubleClick(object sender, MouseEventArgs e, GridEventArgs g)
		{
			// Applies the same selection rule as Return, using the double-clicked row.
			kana = com.ConvToString(fcGrid1.GetCell_ValueString(2, g.nOldPosY));
			kana = kana.TrimEnd();
			// 未入力は戻る
			if (kana.Length > 0)
			{
				code = 99;
				Close();
			}
		}
		private void button18_Click(System.Object sender, System.EventArgs e)
		{
			// 分類検索へ
			kensaku_4 f22 = new kensaku_4();
			//表示用プロパティセット
			f22.code1 = 2;
			// kensaku_4 is opened with code1 = 2 and returns the chosen category in its code
			// field; a value of 0 or less keeps the current list.
			f22.ShowDialog();
			if (f22.code > 0)
			{
				code1 = f22.code;
				// data_read may close this form if the new category has no products.
				data_read();
			}
			// フォーカスセット
			fcGrid1.Focus();
		}
		/// <summary>
		/// Cancels by closing without touching code or kana.
		/// </summary>
		private void button1_Click(System.Object sender, System.EventArgs e)
		{
			// 終了
			Close();
		}
	}
}
