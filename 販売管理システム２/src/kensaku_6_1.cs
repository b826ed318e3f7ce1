/*
 * Lets the user search product master records by up to two name fragments, lists matches in a grid
 * with category and department names, and closes with a chosen row's value in the public fields.
 * On load it opens the database, asking for a data location through hosyu_01 if the first connect
 * fails, reads the year from 基本ファイル and builds the grid in form_set. Enter or Down in the text
 * boxes, or the search button, runs data_yomi, which clears the grid through dlsp_cls and refills
 * it. Picking a row sets code to 99 and kana before Close, while cancelling sets code to 0.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace 販売管理システム２ {
    public partial class kensaku_6_1:Form {
		//		//		//		//		//		//		//		//		//		//		// 
		// ローカル クラスのインスタンスを作成 
		//		//		//		//		//		//		//		//		//		//		// 
		CalsaLio.ComCommon com 				= new CalsaLio.ComCommon();
		cfile cf 								= new cfile();
		/// <summary>
		/// m_data holds the product list (the full table in form_set, then each search result),
		/// m_data1 the 基本ファイル record, and m_data2 one category lookup per listed product.
		/// </summary>
		CalsaLio.ComDBRecordset m_data		= new CalsaLio.ComDBRecordset();
		CalsaLio.ComDBRecordset m_data1		= new CalsaLio.ComDBRecordset();
		CalsaLio.ComDBRecordset m_data2		= new CalsaLio.ComDBRecordset();
		CalsaLio.ComDBAccess db 			= new CalsaLio.ComDBAccess();

		//		//		//		//		//		//		//		//		//		//		// 
		// グローバル 領域
		//		//		//		//		//		//		//		//		//		//		// 
		int    	sy_1;
		public int     code;
		public int     code1;
		/// <summary>
		/// Number of grid data rows: the product count with a floor of 25, fixed when the grid is
		/// built; dlsp_cls clears exactly this many rows.
		/// </summary>
		public int     cnt;
		public int     tiku;
		/// <summary>
		/// Stays 0 when 基本ファイル has no row with ID 1; data_yomi only matches category records of
		/// this year.
		/// </summary>
		public int     nendo;
		/// <summary>
		/// Takes the trimmed text of grid column 2, which holds the product code.
		/// </summary>
		public string  kana;
		string  scode;
		string  scode1;
		string  scode2;

		public kensaku_6_1() {
			InitializeComponent();
		}

		// フォームの　ロード
		private void kensaku_6_1_Load(object sender, EventArgs e) {
			// local_read supplies the server path and cntl_read the department names bumon1 to
			// bumon5 used in data_yomi.
			cf.local_read();
			cf.cntl_read();
			string path_server = "";
			path_server = cf.local_rec.serv_pass;
			path_server = path_server.TrimEnd();
			db.path_word = path_server;
			// データベースを　開く
			try {
				// The retry after hosyu_01 runs once and its result is not checked.
				if(db.ConnectionDataBase() == false) {
					MessageBoxButtons msgbtn	= MessageBoxButtons.OK;
					MessageBoxIcon eType		= MessageBoxIcon.Asterisk;
					MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", msgbtn, eType);
					hosyu_01 fm = new hosyu_01();
					fm.ShowDialog();
					cf.local_read();
					path_server = cf.local_rec.serv_pass;
					path_server = path_server.TrimEnd();
					db.path_word = path_server;
					db.ConnectionDataBase();
				}
			} catch (System.Exception er) {
				MessageBox.Show(er.Message);
			}
			string sql2;
			nendo = 0;
			sql2 =  "select * from 基本ファイル where ID = " + 1 ;
			if(m_data1.Open(sql2, db.GetConnection)) {
				if (!m_data1.EOF()) {
					m_data1.MoveFirst();
					nendo = com.ConvToInt(m_data1.OReader("nendo"));
				}
			}
			this.Cursor 								= Cursors.Default;
			form_set();

			fcText1.Focus();
		}


		private void kensaku_6_1_FormClosed(object sender, FormClosedEventArgs e) {
			if(db.GetConnection.State != 0) {
				db.UnConnectionDataBase();
			}
		}

		// フォームのセット
		private void form_set() {
			string    sql;
			cnt = 0;
			sql = "select * from 商品マスタファイル  order by code";
			m_data.Open(sql, db.GetConnection);
			if (!m_data.EOF()) {
				cnt = com.ConvToInt(m_data.RecordCount());
			}
			// For example, 10 products still give 25 rows, so an empty or short list fills the
			// grid area.
			if(cnt < 25) {
				cnt = 25;
			}
			fcGrid4.SetGrid_XCount = 5;
			fcGrid4.SetGrid_YCount = cnt;
			// Six widths cover column 0 plus data columns 1 to 5, with column 0 given width 0; row
			// 0 holds the headers set below.
			fcGrid4.SetGrid_XWidth = "0,8,13,32,12,15";
			fcGrid4.SetGrid_YHeight = "1,1,1";
			fcGrid4.SetGrid_DefaultFontName = "MS UI Gothic";
			fcGrid4.SetGrid_DefaultFontSize = 14f;
			fcGrid4.SetGrid_Margin = new Padding(5, 1, 5, 1);
			fcGrid4.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Select;
			fcGrid4.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.Y_Scroll;
			fcGrid4.SetGrid_YScrollBarWidth = 22;
			fcGrid4.GridMake();
			fcGrid4.SetCell_ZeroDispFlg(1, 1, 5, cnt, false);
			fcGrid4.SetCell_TextAlign(1, 0, 5, 0, HorizontalAlignment.Center);
			fcGrid4.SetCell_ValueString(1, 0, "商品カナ");
			fcGrid4.SetCell_ValueString(2, 0, "商品コード");
			fcGrid4.SetCell_ValueString(3, 0, "商品名");
			fcGrid4.SetCell_ValueString(4, 0, "部門名");
			fcGrid4.SetCell_ValueString(5, 0, "分類名");
			fcGrid4.SetCell_DataStyle(1, 1, 5, cnt, DorvoZa.Control.FcGrid.eDataStyle.Text);
			fcGrid4.GridDisp(true);
		}

		// キーを押した時
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			// Only these message types are handled here; all other messages go to the base
			// handler.
			if(msg.Msg == 256 | msg.Msg == 260) {
				switch (keyData) {
				case Keys.Return:
				case Keys.Down:
					// Returning true consumes the key so focus moves only as set here: a search
					// from the first box moves to the second, and a search from the second moves
					// into the grid at the top.
					if(fcText3.Focused == true) {
						data_yomi();
						fcText1.Focus();
					} else if (fcText1.Focused == true) {
						data_yomi();
						fcGrid4.GridScroll(1, 1);
						fcGrid4.Focus();
					}
					return true;
				case Keys.Up:
					if(fcText3.Focused == true) {
						fcText3.Focus();
					} else if (fcText1.Focused == true) {
						fcText3.Focus();
					}
					return true;
				case Keys.Escape:
					button1_Click(null, null);
					return false;
				}
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		// グリッド上でのキー操作
		private void fcGrid4_FcGrid_KeyDown(object sender, Keys keyData, DorvoZa.Control.GridEventArgs g) {
			if (sender == null) return;
			switch (keyData) {
			case Keys.Return:
				kana = com.ConvToString(fcGrid4.GetCell_ValueString(2, g.nOldPosY));
				kana = kana.TrimEnd();
				// A blank row does not close the form; focus returns to the grid.
				if(kana.Length > 0) {
					code = 99;
					this.Close();
					return;
				}
				fcGrid4.Focus();
				break;
			case Keys.Escape:
				button1_Click(null, null);
				break;
			}
		}

		// グリッドダブルクリック時
		private void fcGrid4_FcGrid_MouseDoubleClick(object sender, MouseEventArgs e, DorvoZa.Control.GridEventArgs g) {
			kana = com.ConvToString(fcGrid4.GetCell_ValueString(2, g.nOldPosY));
			kana = kana.TrimEnd();
			if (kana.Length > 0) {
				code = 99;
				this.Close();
				return;
			}
			fcGrid4.Focus();

		}

		// データ読込み
		private void data_yomi() {
			string str;
			string gc1;
			string sql;
			int i;
			i = 1;
			str     = fcText3.Text;
			gc1 	= fcText1.Text;
			// Single quotes are doubled so typed text stays inside the quoted LIKE literal.
			if (str != null) str = str.Replace("'", "''");
			if (gc1 != null) gc1 = gc1.Replace("'", "''");
			sql	= "select * from 商品マスタファイル";
			// Both boxes filled give name1 LIKE '%A%' or name1 LIKE '%B%'; one filled gives a
			// single LIKE; both empty list every product.
			if ((str != null && str != "") || (gc1 != null && gc1 != "")) {
				sql += " where name1 LIKE '%";
			}
			if(str != null && str != "") {
				sql = sql + str + "%'";
				if (gc1 != null && gc1 != "") {
					sql = sql + " or name1  LIKE '%" + gc1 + "%'";
				}
			} else 	if(gc1 != null && gc1 != "") {
				sql = sql + gc1 + "%'";
			}
			sql += " order by kana,code";
			m_data.Open(sql, db.GetConnection);
			// The grid is cleared before every search, so a search with no match leaves it empty.
			dlsp_cls();
			if(!m_data.EOF()) {
				m_data.MoveFirst();
				while(m_data.EOF() == false) {
					// i starts at 1 because row 0 holds the headers.
					fcGrid4.SetCell_ValueString(1, i, com.ConvToString(m_data.OReader("kana")));
					fcGrid4.SetCell_ValueString(2, i, com.ConvToString(m_data.OReader("code")));
					fcGrid4.SetCell_ValueString(3, i, com.ConvToString(m_data.OReader("name1")));
					string bumon_name = "";
					string[] bumon_list = com.ConvToString(m_data1.OReader("bumon1")).Split(',');
					int bumon_len = bumon_list.GetLength(0);
					bumon_name = "";
					// The product's bun selects its category for the current year; with no such
					// category, columns 4 and 5 stay blank from dlsp_cls.
					sql	= "select * from 分類マスタファイル where code = " + com.ConvToInt(m_data.OReader("bun")) + " and nendo  = " + nendo;
					m_data2.Open(sql, db.GetConnection);
					if(!m_data2.EOF()) {
						bumon_name = com.ConvToString(m_data2.OReader("name1"));
						fcGrid4.SetCell_ValueString(5, i, bumon_name);
						bumon_name = "";
						// Category bun values 1 to 5 pick a department name from the control
						// record; any other value leaves column 4 empty.
						switch (com.ConvToInt(m_data2.OReader("bun"))) {
						case 1:
							bumon_name = cf.cntl_rec.bumon1;
							break;
						case 2:
							bumon_name = cf.cntl_rec.bumon2;
							break;
						case 3:
							bumon_name = cf.cntl_rec.bumon3;
							break;
						case 4:
							bumon_name = cf.cntl_rec.bumon4;
							break;
						case 5:
							bumon_name = cf.cntl_rec.bumon5;
							break;
						}
						fcGrid4.SetCell_ValueString(4, i, bumon_name);
					}
					i++;
					m_data.MoveNext();
				}
			}
			fcGrid4.GridScroll(1, 1);
			fcGrid4.GridDisp(false);
		}

		// データクリア
		private void dlsp_cls() {
			// Clears rows 1 to cnt, leaving the header row untouched.
			for (int i = 1; i <=  cnt; i++) {
				fcGrid4.SetCell_ValueNumber(1, i, 0);
				fcGrid4.SetCell_ValueString(2, i, "");
				fcGrid4.SetCell_ValueString(3, i, "");
				fcGrid4.SetCell_ValueString(4, i, "");
				fcGrid4.SetCell_ValueString(5, i, "");
			}
			fcGrid4.GridDisp(false);
		}

		// 検索ボタン
		private void button9_Click(object sender, EventArgs e) {
			// Same result as pressing Enter in the second box.
			data_yomi();
			fcGrid4.GridScroll(1, 1);
			fcGrid4.Focus();
		}

		// 中止ボタン
		private void button1_Click(object sender, EventArgs e) {
			// 0 marks a cancel, unlike the 99 set when a row is picked.
			code = 0;
			this.Close();
		}
	}
}
