/*
 * Lets the user pick a supplier from the supplier master. Load connects to the database and closes
 * with code 0 if even the retried connection fails. Otherwise form_set sizes a seven-column grid
 * from the supplier count, and yomi fills it either with every supplier in kana order or with
 * those whose kana contains the search text. Return or Down in the kana box runs the search.
 * Return on a row, or a single click on it, stores that row's supplier code in code and closes,
 * while Escape or the cancel button closes with code set to 0; FormClosed drops the connection.
 */
using CalsaLio;
using DorvoZa;
using System;
using System.Drawing;
using System.Windows.Forms;
using ADODB;
using DorvoZa.Control;

namespace 販売管理システム２
{
	public partial class kensaku_2 : Form
	{
		/// <summary>
		/// Chosen supplier code, or 0 after a cancel or a failed connection.
		/// </summary>
		public int code;
		public int code1;
		/// <summary>
		/// Number of grid data rows: the supplier count when the form loaded, but at least 25.
		/// </summary>
		public int cnt;
		private string scode;
        string path;
        CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        cfile cf = new cfile();
        CalsaLio.ComDBRecordset m_kihon = new CalsaLio.ComDBRecordset();
		CalsaLio.ComDBRecordset m_simas = new CalsaLio.ComDBRecordset();
		CalsaLio.ComDBRecordset m_sidata = new CalsaLio.ComDBRecordset();
		CalsaLio.ComDBRecordset m_bun = new CalsaLio.ComDBRecordset();
		CalsaLio.ComDBRecordset m_data3 = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
		public kensaku_2()
		{
			// この呼び出しはデザイナで必要です。
			InitializeComponent();
		}

        private void kensaku_2_Load(object sender, EventArgs e)
        {
            cf.local_read();
            path = cf.local_rec.serv_pass;
            path = path.TrimEnd();
            db.path_word = path;
            try
            {
                // If connecting fails, the user sets the data location in hosyu_01 and the
                // connection is retried once with the reread path; a second failure closes the
                // form with code 0 and skips form_set.
                if (db.ConnectionDataBase() == false)
                {
                    const MessageBoxButtons Buttons = MessageBoxButtons.OK; const MessageBoxIcon Icon = MessageBoxIcon.Asterisk;
                    string strMessage = "データが見つかりませんでした、データの場所を指定してください。";
                    MessageBox.Show(strMessage, "【 確認 】", Buttons, Icon);
                    hosyu_01 f3 = new hosyu_01();
                    f3.ShowDialog();
                    cf.local_read();
                    path = cf.local_rec.serv_pass;
                    path = path.TrimEnd();
                    db.path_word = path;
                    if (db.ConnectionDataBase() == false)
                    {
                        code = 0;
                        Close();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception is only reported, and form_set still runs afterwards.
                MessageBox.Show(ex.Message);
            }
            form_set();
        }
        private void kensaku_2_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disconnects only when the connection is still open.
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
			query = "select * from 仕れ先マスタデータファイル order by code ";
			m_simas.Open(query, db.GetConnection);
			if (m_simas.EOF() == false)
			{
				// The total supplier count is an upper bound on every later search result, so yomi
				// never writes past the last grid row.
				cnt = com.ConvToInt(m_simas.RecordCount());
			}
			// ２５行以下の時は２５行
			if (cnt < 25)
			{
				// Example: 12 suppliers give 25 rows, and 40 suppliers give 40 rows.
				cnt = 25;
			}
			// グリッド
			fcGrid1.SetGrid_XCount = 7;
			fcGrid1.SetGrid_YCount = cnt;
			fcGrid1.SetGrid_XWidth = "0,8,10,34,4,4,4,13";
			fcGrid1.SetGrid_YHeight = "1,1,1";
			fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
			fcGrid1.SetGrid_DefaultFontSize = 14;
			fcGrid1.SetGrid_Margin = new Padding(5, 1, 5, 1);
            fcGrid1.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Select;
			fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.Y_Scroll;
			fcGrid1.SetGrid_YScrollBarWidth = 22;
			fcGrid1.SetGrid_MouseWheelPageScroll = false;
			fcGrid1.GridMake();
			//
			fcGrid1.SetCell_ZeroDispFlg(1, 1, 6, cnt, false);
			// Row 0 holds the headers, and data starts at row 1.
			fcGrid1.SetCell_TextAlign(1, 0, 7, 0, HorizontalAlignment.Center);
			fcGrid1.SetCell_ValueString(1, 0, "仕入先CD");
			fcGrid1.SetCell_ValueString(2, 0, "仕入先ｶﾅ");
			fcGrid1.SetCell_ValueString(3, 0, "仕入先名");
			fcGrid1.SetCell_ValueString(4, 0, "締日");
			fcGrid1.SetCell_ValueString(5, 0, "支払");
			fcGrid1.SetCell_ValueString(6, 0, "税区");
			fcGrid1.SetCell_ValueString(7, 0, "電話番号");
			// Column 1 and columns 4 to 5 are numeric, and zero display is turned off for columns
			// 1 to 6, so rows cleared to 0 show as blank.
			fcGrid1.SetCell_DataStyle(1, 1, 1, cnt, DorvoZa.Control.FcGrid.eDataStyle.Number);
			fcGrid1.SetCell_DataStyle(2, 1, 3, cnt, DorvoZa.Control.FcGrid.eDataStyle.Text);
			fcGrid1.SetCell_DataStyle(4, 1, 5, cnt, DorvoZa.Control.FcGrid.eDataStyle.Number);
			fcGrid1.SetCell_DataStyle(6, 1, 7, cnt, DorvoZa.Control.FcGrid.eDataStyle.Text);
			fcGrid1.SetCell_CustomFormat(1, 1, 1, cnt, "##########");
			fcGrid1.SetCell_CustomFormat(4, 1, 5, cnt, "####");
            // 
			yomi(0);
			// yomi(0) fills the rows before the grid is first shown.
			fcGrid1.GridDisp(true);
		}
		/// <summary>
		/// When sw is 0, lists every supplier ordered by kana then code; any other value lists only
		/// the suppliers whose kana contains the text in fcText1, ordered by code.
		/// </summary>
		private void yomi(int sw)
		{
			int r;
			string query;
			string zk;
			// データ表示
			r = 1;
			// Every row is cleared first, so a search with fewer hits leaves no rows from the
			// previous listing.
			disp_cls();
			if (sw == 0)
			{ // 表示
				query = "select * from 仕れ先マスタデータファイル order by kana,code ";
			}
			else
			{ // 検索
				// Single quotes in the search text are doubled so that a quote typed by the user
				// stays inside the SQL string literal.
				query = "select * from 仕れ先マスタデータファイル where kana LIKE '%" + fcText1.Text.Replace("'", "''") + "%' order by code ";
			}
			m_simas.Open(query, db.GetConnection);
			if (m_simas.EOF() == false)
			{
				m_simas.MoveFirst();
				while (m_simas.EOF() == false)
				{
					fcGrid1.SetCell_ValueNumber(1, r, com.ConvToInt(m_simas.OReader("code")));
					fcGrid1.SetCell_ValueString(2, r, com.ConvToString(m_simas.OReader("kana")));
					fcGrid1.SetCell_ValueString(3, r, com.ConvToString(m_simas.OReader("name1")));
					fcGrid1.SetCell_ValueNumber(4, r, com.ConvToInt(m_simas.OReader("sime")));
					fcGrid1.SetCell_ValueNumber(5, r, com.ConvToInt(m_simas.OReader("sdd")));
					// The tax label starts with one space. zkbn values 1, 2 and 3 append a label,
					// and any other value leaves only the space; for example, zkbn 2 gives " 伝毎".
					zk = " ";
					switch (com.ConvToInt(m_simas.OReader("zkbn")))
					{
						case 1:
							zk += "内税"; 
							break;
						case 2:
							zk += "伝毎"; 
							break;
						case 3:
							zk += "手入"; 
							break;
					}
					fcGrid1.SetCell_ValueString(6, r, zk);
					fcGrid1.SetCell_ValueString(7, r, com.ConvToString(m_simas.OReader("tel")));
					// r advances once per record, so results fill rows from 1 upward in query
					// order.
					r += 1;
					m_simas.MoveNext();
				}
			}
			// グリッド表示
			fcGrid1.GridDisp(false);
		}
		private void disp_cls()
		{
			int r;
			// 画面初期化
			for (r = 1; r <= cnt; r++)
			{
				// Numeric cells are reset to 0, which the grid shows as blank because zero display
				// is turned off.
				fcGrid1.SetCell_ValueNumber(1, r, 0);
				fcGrid1.SetCell_ValueString(2, r, "");
				fcGrid1.SetCell_ValueString(3, r, "");
				fcGrid1.SetCell_ValueNumber(4, r, 0);
				fcGrid1.SetCell_ValueNumber(5, r, 0);
				fcGrid1.SetCell_ValueString(6, r, "");
				fcGrid1.SetCell_ValueString(7, r, "");
			}
		}
		//次項目設定
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{

			//******* キーコードを調べて文字列に変換する *******
			if ((msg.Msg == 256 || msg.Msg == 260))
			{
				// 256 and 260 are the Win32 WM_KEYDOWN and WM_SYSKEYDOWN messages; all other
				// messages go straight to the base handler.
				switch (keyData)
				{
					case Keys.Return:
					case Keys.Down:
						// When the kana box has focus, Return or Down runs the search and moves
						// focus to the grid; these keys return true, marking them handled, even
						// when the box does not have focus.
						if (fcText1.Focused)
						{
							scode = "";
							yomi(1);
							fcGrid1.Focus();
						}
						return true;
					case Keys.Escape:
						//中止
						button18_Click(null, null);
						// Escape cancels with code 0 and then returns false.
						return false;
				}

			}
			return base.ProcessCmdKey(ref msg, keyData);

		}
		private void fcGrid1_FcGrid_KeyDown(System.Object sender, System.Windows.Forms.Keys keyData, GridEventArgs g)
		{
			if (sender == null)
			{
				return;
			}
			switch (keyData)
			{
				case Keys.Return:
					// disp_cls leaves unused rows at 0, so only a row that holds a supplier can be
					// picked.
					int temp = com.ConvToInt(fcGrid1.GetCell_ValueInt(1, g.nOldPosY));
					if (temp > 0)
					{
						code = temp;
						Close();
					}
					break;
				case Keys.Escape:
					button18_Click(null, null);
					break;
			}
		}

		private void fcGrid1_FcGrid_MouseClick(object sender, MouseEventArgs e, GridEventArgs g)
		{
			// Uses the clicked row, nClickY, with the same rule: a code of 0 picks nothing.
			int temp = com.ConvToInt(fcGrid1.GetCell_ValueInt(1, g.nClickY));
			if (temp > 0)
			{
				code = temp;
				Close();
			}
		}
		private void button18_Click(System.Object sender, System.EventArgs e)
		{
			// code is reset to 0 before closing, so the caller can tell that nothing was picked.
			code = 0;
			Close();
		}
	}
}
