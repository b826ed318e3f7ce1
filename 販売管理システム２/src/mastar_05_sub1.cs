/*
 * Shows one product's monthly stock movement for the fiscal year held in the basic file,
 * read-only. Load connects to the database, asking for the data location through hosyu_01 if the
 * first connect fails. It then opens the basic-file row into m_data1, builds the grid with
 * form_set and fills it with data_hyouji. Both later steps read m_data1's hizuke field, so they
 * must run after that row is opened. The caller sets the public code before the form loads, and
 * every display field hands focus to the return button.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using CalsaLio;
using Microsoft.VisualBasic;

namespace 販売管理システム２{
	public partial class mastar_05_sub1 : System.Windows.Forms.Form {
		private CalsaLio.ComCommon com = new CalsaLio.ComCommon();
		private cfile cf = new cfile();
		Class_keisan1 ks;
		Class_CntlData bf;
		/// <summary>
		/// Product code set by the caller before Load; data_hyouji pads this field with twelve
		/// spaces in place.
		/// </summary>
		public string code ;
		/// <summary>
		/// m_data holds the product master row, m_data1 the basic-file row kept open from Load, and
		/// m_data2 the product data row for the year.
		/// </summary>
		CalsaLio.ComDBRecordset m_data = new CalsaLio.ComDBRecordset();
		CalsaLio.ComDBRecordset m_data1 = new CalsaLio.ComDBRecordset();
		CalsaLio.ComDBRecordset m_data2 = new CalsaLio.ComDBRecordset();
		CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
		string path = "";
		/// <summary>
		/// Fiscal year from the basic file; stays 0 when that row is missing.
		/// </summary>
		int nendo;
		// --------------------------------------------------------------
		public mastar_05_sub1() {
			InitializeComponent();
		}
		// --------------------------------------------------------------
		private void mastar_05_sub1_Load(object sender, EventArgs e) {
			// bf and ks are built on the same db object that is connected just below.
			bf = new Class_CntlData(db);
			ks = new Class_keisan1(db, bf);

			// The server path comes from the local settings file, with trailing blanks trimmed
			// before it becomes the database path.
			cf.local_read();
			path = cf.local_rec.serv_pass;
			path = path.TrimEnd();

			db.path_word = path;
			try {
				// On failure the user is told, hosyu_01 is shown modally to pick the location,
				// then the settings are reread and a second connect is tried.
				if (db.ConnectionDataBase() == false) {
					MessageBoxButtons button = MessageBoxButtons.OK;
					MessageBoxIcon icon = MessageBoxIcon.Asterisk;
					System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", button, icon);
					hosyu_01 dlogView = new hosyu_01();
					dlogView.ShowDialog();
					cf.local_read();
					path = cf.local_rec.serv_pass;
					path = path.TrimEnd();
					db.path_word = path;
					db.ConnectionDataBase();
				}

			}catch(Exception er){
				// Exceptions from either connect attempt are only shown in a message; loading
				// carries on.
				MessageBox.Show(er.Message);
			}

			nendo = 0;
			// Row ID 1 supplies nendo, nkbn and hizuke, which are used across the form.
			string wrk = "select * from 基本ファイル where ID = " + 1;
			m_data1.Open(wrk, db.GetConnection);
			if (m_data1.EOF() == false) {
				m_data1.MoveFirst();
				nendo = com.ConvToInt(m_data1.OReader("nendo"));
			}
			// nkbn 1 selects Japanese era year display; any other value selects the western year.
			if (com.ConvToInt(m_data1.OReader("nkbn")) == 1) {
				fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateY_Model2;
			} else {
				fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateY_Model2;
			}
			button18.BackColor = Color.Aquamarine;
			form_set();
			// ValueNumberDate takes yyyymmdd, so the year times 10000 leaves month and day zero,
			// e.g. 2024 gives 20240000.
			fcDate1.ValueNumberDate = nendo * 10000;
			data_hyouji();
		}
		// --------------------------------------------------------------
		private void mastar_05_sub1_FormClosed(object sender, FormClosedEventArgs e) {
			// State 0 is ConnectionState.Closed, so only a connection that is not closed gets
			// disconnected.
			if (db.GetConnection.State != 0) {
				db.UnConnectionDataBase();
			}
		}
		//****************************************************************
		// 　　　　　　 初期設定
		//****************************************************************
		private void form_set() {
			// Column 0 holds row labels and columns 1 to 7 the seven measures; row 0 holds
			// headings, rows 1 to 12 the months and row 13 the totals. SetCell ranges read as
			// column, row, column, row.
			fcGrid1.SetGrid_XCount = 7;
			fcGrid1.SetGrid_YCount = 13;
			fcGrid1.SetGrid_XWidth = "3,10,10,10,10,10,10";
			fcGrid1.SetGrid_YHeight = "1,1,1";

			fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
			fcGrid1.SetGrid_DefaultFontSize = 14;
			fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.XY_Scroll;

			fcGrid1.SetGrid_LineColor = Color.Black;

			fcGrid1.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Static;
			fcGrid1.SetGrid_Margin = new Padding(5, 1, 5, 1);
			fcGrid1.GridMake();
			// 項目背景色
			fcGrid1.SetCell_BackColor(0, 0, 7, 0, Color.Honeydew);
			fcGrid1.SetCell_ForeColor(0, 0, 7, 0, Color.Black);
			fcGrid1.SetCell_BackColor(0, 1, 0, 13, Color.LightCyan);
			fcGrid1.SetCell_ForeColor(0, 1, 0, 13, Color.Black);
			fcGrid1.SetCell_TextAlign(0, 1, 0, 13, HorizontalAlignment.Center);
			fcGrid1.SetCell_TextAlign(0, 0, 7, 0, HorizontalAlignment.Center);
			fcGrid1.SetCell_DataStyle(1, 1, 7, 13, DorvoZa.Control.FcGrid.eDataStyle.Number);
			fcGrid1.SetCell_CustomFormat(0, 1, 0, 12, "##");
			{
				// The first comma-separated hizuke value is read as yyyymmdd and %10000/100 takes
				// its month, e.g. 20240401 gives 401 and then 4, so rows 1 to 12 are labelled 4 to
				// 12 and then 1 to 3.
				int i;
				int wrk = 0;
				string hiz = com.ConvToString(m_data1.OReader("hizuke"));
				string[] wrka = hiz.Split(',');
				int wrkg = wrka.GetLength(0);
				if (wrkg >= 1) {
				   wrk = com.ConvToInt(wrka[0]) % 10000 / 100;
				}
				for (i = 1; i < 13; i++) {
					fcGrid1.SetCell_ValueNumber(0, i, wrk);
					wrk++;
					if (wrk > 12) {
						wrk = 1;
					}
				}
			}
			fcGrid1.SetCell_ValueString(0, 0, "月");
			fcGrid1.SetCell_ValueString(0, 13, "計");
			fcGrid1.SetCell_ZeroDispFlg(1, 1, 7, 13, false);
			fcGrid1.SetCell_ValueString(1, 0, "入庫数");
			fcGrid1.SetCell_ValueString(2, 0, "入庫金額");
			fcGrid1.SetCell_ValueString(3, 0, "出庫数");
			fcGrid1.SetCell_ValueString(4, 0, "出庫金額");
			fcGrid1.SetCell_ValueString(5, 0, "在庫数");
			fcGrid1.SetCell_ValueString(6, 0, "在庫金額");
			fcGrid1.SetCell_ValueString(7, 0, "粗利金額");
			// suryo_sw gives 0, 1 or 2 decimal places to quantity columns 1, 3, 5 and to
			// fcNumber1; any other value leaves those columns with no custom format. The amount
			// columns below always show whole numbers.
			switch (cf.cntl_rec.suryo_sw) {
				case 0:
					fcNumber1.FC_NumericFormat = "####,###,###";
					fcGrid1.SetCell_CustomFormat(1, 1, 1, 13, "####,###,###");
					fcGrid1.SetCell_CustomFormat(3, 1, 3, 13, "####,###,###");
					fcGrid1.SetCell_CustomFormat(5, 1, 5, 13, "####,###,###");
					break;
				case 1:
					fcNumber1.FC_NumericFormat = "##,###,###.#";
					fcGrid1.SetCell_CustomFormat(1, 1, 1, 13, "##,###,###.#");
					fcGrid1.SetCell_CustomFormat(3, 1, 3, 13, "##,###,###.#");
					fcGrid1.SetCell_CustomFormat(5, 1, 5, 13, "##,###,###.#");
					break;
				case 2:
					fcNumber1.FC_NumericFormat = "#,###,###.##";
					fcGrid1.SetCell_CustomFormat(1, 1, 1, 13, "#,###,####.##");
					fcGrid1.SetCell_CustomFormat(3, 1, 3, 13, "#,###,####.##");
					fcGrid1.SetCell_CustomFormat(5, 1, 5, 13, "#,###,####.##");
					break;
			}
			fcGrid1.SetCell_CustomFormat(2, 1, 2, 13, "####,###,###");
			fcGrid1.SetCell_CustomFormat(4, 1, 4, 13, "####,###,###");
			fcGrid1.SetCell_CustomFormat(6, 1, 6, 13, "####,###,###");
			fcGrid1.SetCell_CustomFormat(7, 1, 7, 13, "####,###,###");
			fcGrid1.GridDisp(true);
		}
		//****************************************************************
		// 　　　　　　 データ表示
		//****************************************************************
		private void data_hyouji() {
			int i, j;
			int[] r1 = new int[2];
			int[] r2 = new int[3];
			// Each array is indexed by calendar month minus one; kurisu[0] and kurikin[0] also
			// serve as the running stock quantity and amount.
			int[] kurisu = new int[13];
			int[] kurikin = new int[13];
			int[] nyukosu = new int[13];
			int[] syukosu = new int[13];
			int[] nyukokin = new int[13];
			int[] syukokin = new int[13];
			int[] ararikin = new int[13];
			int[] urikin = new int[13];
			decimal wrkkn1;
			decimal hin_su;
			hin_su = 0;
			decimal hin_kin;
			hin_kin = 0;
			decimal kurisu1;

			for (i = 0; i < 2; i++) {
				r1[i] = 0;
			}
			for (i = 0; i < 3; i++) {
				r2[i] = 0;
			}
			for (i = 0; i < 13; i++) {
				kurikin[i] = 0;
				kurisu[i] = 0;
				nyukosu[i] = 0;
				syukosu[i] = 0;
				nyukokin[i] = 0;
				syukokin[i] = 0;
				ararikin[i] = 0;
				urikin[i] = 0;
			}
			fcText1.Text = code;
			int wrkd;
			code = code + "            ";
			// Only when Zenkaku_Check returns false is anything loaded; otherwise the grid keeps
			// just its labels.
			if (com.Zenkaku_Check(code) == false) {
				DateTime w_today ;
				w_today = DateTime.Today;
				// Today as yyyymmdd, e.g. 17 May 2024 gives 20240517.
				wrkd = w_today.Year * 10000 + w_today.Month * 100 + w_today.Day;
				ks.hin_data_set(3, code, 0, 1, wrkd);
				// The current month marks the last grid row that gets filled.
				int smonth = w_today.Month;
				string wrk;
				wrk = code;
	            wrk += "                               ";
	            // Padding and then TrimEnd leaves the code without trailing blanks. The query puts
	            // one space after it inside the literal, and doubling quotes keeps a quote in the
	            // code inside the string.
	            wrk = wrk.TrimEnd();
				string sql = "select * from 商品マスタファイル where code  = '" + wrk.Replace("'", "''") + " '";
				m_data.Open(sql, db.GetConnection);
				if (m_data.EOF() == false) {
					fcText3.Text = com.ConvToString(m_data.OReader("name1"));

		            // The data row is matched on the same code and on the fiscal year read in
		            // Load.
		            sql = "select * from 商品データファイル where code  = '" + wrk.Replace("'", "''") + " ' and nendo = " + nendo;
					m_data2.Open(sql, db.GetConnection);
					if (m_data2.EOF() == false) {
						j = 0;
						string hiz = com.ConvToString(m_data1.OReader("hizuke"));
						string[] wrka = hiz.Split(',');
						int wrkg = wrka.GetLength(0);
						if (wrkg >= 1) {
						   // Uses the same start month as form_set, so j lines up with the row
						   // labels.
						   j = com.ConvToInt(wrka[0]) % 10000 / 100;
						}
						kurisu[0] = com.ConvToInt(m_data2.OReader("kurisu"));
						kurikin[0] = com.ConvToInt(m_data2.OReader("kurikin"));
						string nyk = com.ConvToString(m_data2.OReader("nyukosu"));
						string[] nykk = nyk.Split(',');
						wrkg = nykk.GetLength(0);
						if (wrkg >= 1) {
							// Each field is comma-separated by calendar month, and the loop reads
							// every piece except the last, so "v1,…,v12," (13 pieces) fills
							// indices 0 to 11.
							for (i = 1; i < wrkg; i++) {
								nyukosu[i - 1] = com.ConvToInt(nykk[i - 1]);
							}
						}
						nyk = com.ConvToString(m_data2.OReader("syukosu"));
						string[] syuk = nyk.Split(',');
						wrkg = syuk.GetLength(0);
						if (wrkg >= 1) {
							for (i = 1; i < wrkg; i++) {
								syukosu[i - 1] = com.ConvToInt(syuk[i - 1]);
							}
						}
						nyk = com.ConvToString(m_data2.OReader("nyukokin"));
						string[] nykkn = nyk.Split(',');
						wrkg = nykkn.GetLength(0);
						if (wrkg >= 1) {
							for (i = 1; i < wrkg; i++) {
								nyukokin[i - 1] = com.ConvToInt(nykkn[i - 1]);
							}
						}
						nyk = com.ConvToString(m_data2.OReader("syukokin"));
						string[] syukn = nyk.Split(',');
						wrkg = syukn.GetLength(0);
						if (wrkg >= 1) {
							for (i = 1; i < wrkg; i++) {
								syukokin[i - 1] = com.ConvToInt(syukn[i - 1]);
							}
						}
						nyk = com.ConvToString(m_data2.OReader("ararikin"));
						string[] arrkn = nyk.Split(',');
						wrkg = arrkn.GetLength(0);
						if (wrkg >= 1) {
							for (i = 1; i < wrkg; i++) {
								ararikin[i - 1] = com.ConvToInt(arrkn[i - 1]);
							}
						}
						//  繰越在庫数
						kurisu1 = kurisu[0]; // 繰越在庫数
						// Quantities are stored in hundredths, so 12345 shows as 123.45; amounts
						// are shown unchanged.
						kurisu1 = kurisu1 / 100;
						fcNumber1.ValueNumber = kurisu1;
						// 繰越在庫金額
						fcNumber2.ValueNumber = kurikin[0];
						nyk = com.ConvToString(m_data2.OReader("urikin"));
						string[] urikn = nyk.Split(',');
						wrkg = urikn.GetLength(0);
						if (wrkg >= 1) {
							for (i = 1; i < wrkg; i++) {
								urikin[i - 1] = com.ConvToInt(urikn[i - 1]);
							}
						}
						int smonth2 = 0;

						// i is the grid row and j the calendar month, wrapping from 12 back to 1,
						// while the running stock is carried forward month by month.
						for (i = 1; i <= 12; i++) {
							if (j > 12) {
								j = 1;
							}
							// 在庫数算出
							kurisu[0] = kurisu[0] + nyukosu[j - 1] - syukosu[j - 1] ;
							// 金額
							kurikin[0] = kurikin[0] + nyukokin[j - 1] - syukokin[j - 1];

							// Totals add up all twelve months, including rows left blank below.
							r1[0] += nyukosu[j - 1];
							r1[1] += syukosu[j - 1];
							r2[0] += nyukokin[j - 1];
							r2[1] += urikin[j - 1];
							r2[2] += ararikin[j - 1];
							hin_su += (nyukosu[j - 1] - syukosu[j - 1]);
							hin_kin += (nyukokin[j - 1] - urikin[j - 1]);

							// Rows are filled up to and including the current month, because
							// smonth2 is set only after the row is written. With a start in April
							// and today in May, April and May show and later rows stay blank.
							if (smonth2 == 0) {
								kurisu1 = nyukosu[j - 1];
								kurisu1 = kurisu1 / 100;
								fcGrid1.SetCell_ValueNumber(1, i, kurisu1);
								fcGrid1.SetCell_ValueNumber(2, i, nyukokin[j - 1]);
								kurisu1 = syukosu[j - 1];
								kurisu1 = kurisu1 / 100;
								fcGrid1.SetCell_ValueNumber(3, i, kurisu1);
								fcGrid1.SetCell_ValueNumber(4, i, urikin[j - 1]);
								// Stock columns 5 and 6 are filled only for months with movement
								// on a kkbn 1 product. hin_su and hin_kin are then reset to the
								// running stock, and later months keep adding their net.
								if (nyukosu[j - 1] > 0 || syukosu[j - 1] > 0) {
									if (com.ConvToInt(m_data.OReader("kkbn")) == 1) {
										kurisu1 = kurisu[0];
										kurisu1 = kurisu1 / 100;
										hin_su = kurisu[0];
										fcGrid1.SetCell_ValueNumber(5, i, kurisu1);
									}
									if (com.ConvToInt(m_data.OReader("kkbn")) == 1) {
										wrkkn1 = kurikin[0];
										wrkkn1 = wrkkn1 / 1;
										hin_kin = wrkkn1;
										fcGrid1.SetCell_ValueNumber(6, i, wrkkn1);
									}
								}
								fcGrid1.SetCell_ValueNumber(7, i, ararikin[j - 1]);
							}
							if (smonth == j) {
								smonth2 = 99;
							}
							j++;
						}

						kurisu1 = r1[0];
						kurisu1 = kurisu1 / 100;
						fcGrid1.SetCell_ValueNumber(1, 13, kurisu1);
						fcGrid1.SetCell_ValueNumber(2, 13, r2[0]);
						kurisu1 = r1[1];
						kurisu1 = kurisu1 / 100;
						fcGrid1.SetCell_ValueNumber(3, 13, kurisu1);
						fcGrid1.SetCell_ValueNumber(4, 13, r2[1]);
						// The total stock quantity shows only for kkbn 1; otherwise wrkkn1 stays 0
						// and the amount computed below is 0.
						wrkkn1 = 0;
						if (com.ConvToInt(m_data.OReader("kkbn")) == 1) {
							wrkkn1 = hin_su;
							wrkkn1 = wrkkn1 / 100;
							fcGrid1.SetCell_ValueNumber(5, 13, wrkkn1);
						}
						// The total stock amount is quantity times genka, not the running amount,
						// e.g. 12.5 × 300 gives 3750, which is passed with 0 to ToHalfJust.
						hin_kin = com.ToHalfJust(wrkkn1 * com.ConvToInt(m_data.OReader("genka")), 0);
						if (com.ConvToInt(m_data.OReader("kkbn")) == 1) {
							fcGrid1.SetCell_ValueNumber(6, 13, hin_kin);
						}
						fcGrid1.SetCell_ValueNumber(7, 13, r2[2]);
						fcGrid1.GridDisp(false);
					}
				}
			}
		}
		// ---------------------------------------------------------------------
		private void button18_Click(object sender, EventArgs e) {
			// Closing raises FormClosed, which drops the database connection.
			Close();
		}
		// ---------------------------------------------------------------------
		private void fcText1_Enter(object sender, EventArgs e) {
			// All five display fields send focus straight to the return button, so none of them
			// can be edited.
			button18.Focus();
		}
		// ---------------------------------------------------------------------
		private void fcText3_Enter(object sender, EventArgs e) {
			button18.Focus();
		}
		// ---------------------------------------------------------------------
		private void fcDate1_Enter(object sender, EventArgs e) {
			button18.Focus();
		}
		// ---------------------------------------------------------------------
		private void fcNumber1_Enter(object sender, EventArgs e) {
			button18.Focus();
		}
		// ---------------------------------------------------------------------
		private void fcNumber2_Enter(object sender, EventArgs e) {
			button18.Focus();
		}
	}
}
