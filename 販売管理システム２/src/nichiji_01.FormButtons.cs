/*
 * Enters sales slips and estimates: header fields are taken one at a time, then a detail grid in
 * which each slip line uses two rows, and finally the lines are saved to 明細ファイル. Control follows
 * the field number job. ProcessCmdKey moves focus through the header and calls the read routines,
 * grid_start hands over to the grid, and botan_syori relabels the ten function buttons for the
 * current job. The button handlers, which F1 to F12 also reach, run the searches, line insert and
 * delete, print, save and discard. Data not shown in the grid sits in parallel w* arrays indexed
 * by line number minus one, and these must move with the grid rows. sy_knm switches between sales
 * (12 lines, kinds 11–19) and estimates (20 lines, kinds 52–57).
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DorvoZa.Control;

namespace 販売管理システム２
{
	//売上処理　本体（フィールド・起動・ボタン処理）
	public partial class nichiji_01 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.ComboBox comboBox2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.Button button8;
		private System.Windows.Forms.Button button9;
		private System.Windows.Forms.Button button10;
		private System.Windows.Forms.Button button11;
		private System.Windows.Forms.Button button12;
		private DorvoZa.Control.FcNumber fcNumber1;
		private DorvoZa.Control.FcNumber fcNumber2;
		private DorvoZa.Control.FcNumber fcNumber3;
		private DorvoZa.Control.FcNumber fcNumber4;
		private DorvoZa.Control.FcNumber fcNumber5;
		private DorvoZa.Control.FcNumber fcNumber6;
		private DorvoZa.Control.FcNumber fcNumber7;
		private DorvoZa.Control.FcNumber fcNumber8;
		private DorvoZa.Control.FcNumber fcNumber9;
		private DorvoZa.Control.FcNumber fcNumber10;
		private DorvoZa.Control.FcNumber fcNumber11;
		private DorvoZa.Control.FcNumber fcNumber12;
		private DorvoZa.Control.FcText fcText1;
		private DorvoZa.Control.FcText fcText2;
		private DorvoZa.Control.FcText fcText3;
		private DorvoZa.Control.FcText fcText4;
		private DorvoZa.Control.FcText fcText5;
		private DorvoZa.Control.FcText fcText6;
		private DorvoZa.Control.FcText fcText7;
		private DorvoZa.Control.FcText fcText8;
		private DorvoZa.Control.FcDate fcDate1;
		private DorvoZa.Control.FcDate fcDate2;
		private DorvoZa.Control.FcGrid fcGrid1;
		private DorvoZa.Control.FcGrid fcGrid2;

		/// <summary>
		/// Supplies the conversions, rounding helpers and full-width checks used throughout the
		/// form.
		/// </summary>
		private CalsaLio.ComCommon com = new CalsaLio.ComCommon();
		/// <summary>
		/// Created in Load from db and bf; here it is only used after a save, to recalculate stock
		/// for every product code the slip touched.
		/// </summary>
		private Class_keisan1 ks;
		/// <summary>
		/// Holds the current record of each table read through it (mtran_rec, hinmas_rec,
		/// hindata_rec, bunrui_rec), so a read overwrites what an earlier read left there.
		/// </summary>
		private Class_CntlData bf;
		/// <summary>
		/// Control, local and place settings; cntl_rec provides unit names, price scale, tax rates
		/// and the last slip and estimate numbers.
		/// </summary>
		private cfile cf = new cfile();
		/// <summary>
		/// Opened in Load and closed in FormClosed; bf, ks and the raw recordsets below all use
		/// this one connection.
		/// </summary>
		private CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
		private CalsaLio.ComDBRecordset m_SYOKAI = new CalsaLio.ComDBRecordset();
		/// <summary>
		/// Runs the update of the next slip number in 基本ファイル after a new sales slip is saved.
		/// </summary>
		private CalsaLio.ComDBRecordset m_KIHON = new CalsaLio.ComDBRecordset();
		/// <summary>
		/// Runs the deletes of stored lines, both for discard and for rewriting a corrected slip.
		/// </summary>
		private CalsaLio.ComDBRecordset m_DEL = new CalsaLio.ComDBRecordset();

		// 数量・単価ゼロ時の確認画面（syori で表示内容を切り替える）
		nichiji_01_sub8 chk = new nichiji_01_sub8();

		public int code;		// 呼出し側からの伝票番号（0以下は新規）

		int job;				// 現在の入力項目
		int cy1;				// グリッドのカーソル行
		int ty1;				// 単位入力行
		int hi_chk;				// 日付エラー表示中
		int new_kbn1;			// 読込み済み行あり 99
		int sy_knm;				// 処理区分 0:新規 1:修正 2:見積
		int syori_kbn;			// 読込み中 99
		int wk_kingaku;			// 売上合計

		// 行毎の作業領域
		int[] warari = new int[100];
		/// <summary>
		/// Slot i belongs to grid line i + 1. There are 100 slots but at most 20 lines are shown,
		/// and insert and delete shift all 100 slots.
		/// </summary>
		int[] wgenka = new int[100];
		int[] wkingaku = new int[100];
		int[] wbun = new int[100];
		int[] wgkbn = new int[100];
		int[] wbumon = new int[100];
		int[] wsflag = new int[100];
		int[] wn_kbn = new int[100];
		int[] wn_ymd = new int[100];
		int[] wn_kin = new int[100];
		int[] wn_cyo = new int[100];
		int[] wkbn = new int[100];
		int[] wzeikin = new int[100];
		/// <summary>
		/// Unit number from 1 to 30, which tani_yomi turns into a name from the control record; 0
		/// shows no unit.
		/// </summary>
		int[] wtani = new int[100];
		/// <summary>
		/// Stock of the line's product as last read by zaiko_yomi; it is 0 when the product has no
		/// stock control.
		/// </summary>
		int[] g_zai_su = new int[100];
		double[] wzei = new double[100];
		string[] wr_tekiyo = new string[100];

		public nichiji_01()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Order matters here: bf must exist before ks because ks takes it, and the local settings
		/// must be read before the password is put on db.
		/// </summary>
		private void nichiji_01_Load(object sender, System.EventArgs e)
		{
			bf = new Class_CntlData(db);
			ks = new Class_keisan1(db, bf);

			cf.local_read();
			cf.cntl_read();
			cf.basyo_read();

			// The stored password is trimmed of trailing spaces before it reaches the connection.
			string pw = cf.local_rec.serv_pass;
			pw = pw.TrimEnd();
			db.path_word = pw;

			try
			{
				// When the first connection fails, the user picks the data location in hosyu_01,
				// the local settings are read again with the new password, and the connection is
				// tried once more.
				if (db.ConnectionDataBase() == false)
				{
					MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", MessageBoxButtons.OK, MessageBoxIcon.Information);
					hosyu_01 f = new hosyu_01();
					f.ShowDialog();
					cf.local_read();
					pw = cf.local_rec.serv_pass;
					pw = pw.TrimEnd();
					db.path_word = pw;
					db.ConnectionDataBase();
				}
			}
			catch (Exception ex)
			{
				// Any exception is only shown; loading continues with whatever connection state
				// resulted.
				MessageBox.Show(ex.Message);
			}

			// The control record's first date becomes the default slip date.
			fcDate1.ValueNumberDate = cf.cntl_rec.hizuke[0];

			// sy_knm is still 0 at this point, so the grid is first built and cleared for the
			// 12-line sales layout.
			form_set();
			disp_cls();
			// 処理区分の初期値（SelectedIndexChanged で画面の表示を切り替える）
			comboBox1.SelectedIndex = 0;

			// job is set before botan_syori, so only the F12 exit button starts out enabled.
			job = 1;
			botan_syori();
			comboBox1.Focus();
		}

		private void nichiji_01_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Disconnects only when the connection state is non-zero, because the form can be
			// closed after Load failed to connect.
			if (db.GetConnection.State != 0) db.UnConnectionDataBase();
		}

		/// <summary>
		/// Header grid (captions) and detail grid. Each slip line takes two detail rows: the odd
		/// row holds kind, quantity, unit price, cost price and stock, the even row product code,
		/// unit, amount, cost, gross profit and the closing flag. Sales take 12 lines, estimates 20.
		/// </summary>
		private void form_set()
		{
			// ymax counts grid rows, two per line: 12 sales lines give 24 rows and 20 estimate
			// lines give 40.
			int ymax;
			if (sy_knm <= 1) ymax = 24;
			else ymax = 40;

			// The header grid has the same seven columns as the detail grid and two caption rows,
			// so each caption sits over the cell it names on the odd or even row.
			fcGrid1.SetGrid_XCount = 7;
			fcGrid1.SetGrid_YCount = 2;
			// This width string matches fcGrid2's width string, which keeps the captions lined up
			// with the detail columns.
			fcGrid1.SetGrid_XWidth = "0,14,36,10,12,12,16,5";
			fcGrid1.SetGrid_YHeight = "0,1,1";
			fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
			fcGrid1.SetGrid_DefaultFontSize = 12;
			fcGrid1.SetGrid_ScrollBar = FcGrid.eScrollBer.None;
			fcGrid1.SetGrid_LineColor = Color.Black;
			fcGrid1.SetGrid_SelectMode = FcGrid.eSelectMode.Static;
			fcGrid1.SetGrid_Margin = new Padding(5, 1, 5, 1);
			fcGrid1.GridMake();
			fcGrid1.SetCell_BackColor(1, 1, 7, 2, Color.LightCyan);
			fcGrid1.SetCell_TextAlign(1, 1, 7, 2, HorizontalAlignment.Center);
			if (sy_knm <= 1)
			{
				fcGrid1.SetCell_ValueString(1, 1, "売上区分");
			}
			else
			{
				fcGrid1.SetCell_ValueString(1, 1, "見積区分");
			}
			fcGrid1.SetCell_ValueString(2, 1, "商　品　名");
			fcGrid1.SetCell_ValueString(3, 1, "数　量");
			fcGrid1.SetCell_ValueString(4, 1, "単　価");
			fcGrid1.SetCell_ValueString(5, 1, "原単価");
			fcGrid1.SetCell_ValueString(6, 1, "在庫数");
			fcGrid1.SetCell_ValueString(1, 2, "商品コード");
			fcGrid1.SetCell_ValueString(2, 2, "規　　格");
			fcGrid1.SetCell_ValueString(3, 2, "単　位");
			fcGrid1.SetCell_ValueString(4, 2, "金　額");
			fcGrid1.SetCell_ValueString(5, 2, "原　価");
			fcGrid1.SetCell_ValueString(6, 2, "粗　利");
			fcGrid1.SetCell_ValueString(7, 2, "締");

			fcGrid2.SetGrid_XCount = 7;
			fcGrid2.SetGrid_YCount = ymax;
			fcGrid2.SetGrid_XWidth = "0,14,36,10,12,12,16,5";
			fcGrid2.SetGrid_YHeight = "0,1,1";
			fcGrid2.SetGrid_DefaultFontName = "MS UI Gothic";
			fcGrid2.SetGrid_DefaultFontSize = 12;
			// Only the detail grid scrolls, because 40 estimate rows do not fit on screen.
			fcGrid2.SetGrid_ScrollBar = FcGrid.eScrollBer.Y_Scroll;
			fcGrid2.SetGrid_LineColor = Color.Black;
			fcGrid2.SetGrid_SelectMode = FcGrid.eSelectMode.Edit;
			fcGrid2.SetGrid_Margin = new Padding(5, 1, 5, 1);
			fcGrid2.GridMake();
			// y is always the odd row of a line and y + 1 its even row, so each pass formats one
			// whole slip line.
			for (int y = 1; y <= ymax; y += 2)
			{
				// 奇数行：区分・数量・単価・原単価・在庫
				fcGrid2.SetCell_DataStyle(1, y, 1, y, FcGrid.eDataStyle.Number);
				// The kind cell takes a plain two-digit number.
				fcGrid2.SetCell_CustomFormat(1, y, 1, y, "##");
				fcGrid2.SetCell_DataStyle(3, y, 5, y, FcGrid.eDataStyle.Number);
				// Quantity shows two decimals, and unit and cost price show up to two, matching
				// the ×100 quantity and tanka_sw scaling used when saving.
				fcGrid2.SetCell_CustomFormat(3, y, 3, y, "###,##0.00");
				fcGrid2.SetCell_CustomFormat(4, y, 5, y, "###,###,##0.##");
				// The stock cell is filled only by zaiko_yomi in its 【 】 form, so the user cannot
				// edit it.
				fcGrid2.SetCell_TextReadOnly(6, y, 6, y, true);
				// 偶数行：商品コード・規格・単位・金額・原価・粗利・締
				fcGrid2.SetCell_DataStyle(4, y + 1, 7, y + 1, FcGrid.eDataStyle.Number);
				fcGrid2.SetCell_CustomFormat(4, y + 1, 6, y + 1, "###,###,##0");
				fcGrid2.SetCell_CustomFormat(7, y + 1, 7, y + 1, "#");
				// Only the odd row of each line is shaded, which marks where each two-row line
				// begins.
				fcGrid2.SetCell_BackColor(1, y, 7, y, Color.Honeydew);
			}
			// Zero display is turned off for the whole grid, so cleared lines look empty.
			fcGrid2.SetCell_ZeroDispFlg(1, 1, 7, ymax, false);
			fcGrid2.SetCell_TextAlign(3, 1, 7, ymax, HorizontalAlignment.Right);
			fcGrid2.GridDisp(true);
		}

		//画面クリア
		private void disp_cls()
		{
			// fcNumber1, the slip number, is not cleared, so after a save or discard it still
			// shows the last number.
			fcNumber2.ValueNumber = 0;
			fcNumber3.ValueNumber = 0;
			fcNumber4.ValueNumber = 0;
			fcNumber5.ValueNumber = 0;
			fcNumber6.ValueNumber = 0;
			fcNumber7.ValueNumber = 0;
			fcNumber8.ValueNumber = 0;
			fcNumber9.ValueNumber = 0;
			fcNumber10.ValueNumber = 0;
			fcNumber11.ValueNumber = 0;
			fcNumber12.ValueNumber = 0;
			fcText1.Text = "";
			fcText2.Text = "";
			fcText3.Text = "";
			fcText4.Text = "";
			fcText5.Text = "";
			fcText8.Text = "";

			// Rows are cleared for the current sy_knm, which is 24 rows for sales and 40 for
			// estimates.
			int ymax;
			if (sy_knm <= 1) ymax = 24;
			else ymax = 40;
			// Each cell is reset both as a number and as a string, because the grid keeps the two
			// values separately.
			for (int y = 1; y <= ymax; y++)
			{
				fcGrid2.SetCell_ValueNumber(1, y, 0);
				fcGrid2.SetCell_ValueString(1, y, "");
				fcGrid2.SetCell_ValueString(2, y, "");
				fcGrid2.SetCell_ValueNumber(3, y, 0);
				fcGrid2.SetCell_ValueString(3, y, "");
				fcGrid2.SetCell_ValueNumber(4, y, 0);
				fcGrid2.SetCell_ValueNumber(5, y, 0);
				fcGrid2.SetCell_ValueNumber(6, y, 0);
				fcGrid2.SetCell_ValueString(6, y, "");
				fcGrid2.SetCell_ValueNumber(7, y, 0);
			}
			// All 100 slots are cleared, not just the visible lines, since insert and delete shift
			// data through the whole array.
			for (int i = 0; i < 100; i++)
			{
				wtani[i] = 0;
				wkingaku[i] = 0;
				wgenka[i] = 0;
				warari[i] = 0;
				wbun[i] = 0;
				wgkbn[i] = 0;
				wbumon[i] = 0;
				wsflag[i] = 0;
				wn_kbn[i] = 0;
				wn_ymd[i] = 0;
				wn_kin[i] = 0;
				wn_cyo[i] = 0;
				wr_tekiyo[i] = "";
				wzei[i] = 0;
				wzeikin[i] = 0;
				wkbn[i] = 0;
				g_zai_su[i] = 0;
			}
			// cy1 = 0 tells mtran_kaki that there is no current line to recompute before saving.
			new_kbn1 = 0;
			wk_kingaku = 0;
			cy1 = 0;
			ty1 = 0;
			fcGrid2.GridDisp(false);
		}

		/// <summary>
		/// job 1-9 are the header fields (処理区分, 伝票番号, 伝票区分, 日付, 得意先, 請求先, 納品場所,
		/// 地区, 担当), 10-15 the grid columns and 16 the inquiry number. fcText6/fcText7 carry the
		/// guidance, and the buttons are set to what the current field offers.
		/// </summary>
		private void botan_syori()
		{
			// t[i] is the label for button i + 1, and index 9 is button10, which F12 triggers. An
			// empty label disables the button.
			string g1 = "", g2 = "";
			string[] t = new string[10];
			for (int i = 0; i < 10; i++) t[i] = "";

			// Exit is offered in every state.
			t[9] = "終了/F12";
			switch (job)
			{
				case 1:
					g1 = " 処理区分を選択してください。";
					break;
				case 2:
					g1 = " 伝票番号を入力してください。";
					g2 = " 伝票検索/F6　印刷/F8";
					t[5] = "伝票検索/F6";
					t[7] = "印刷/F8";
					break;
				case 3:
					g1 = " 伝票区分を選択してください。";
					t[0] = "中止/F1";
					break;
				case 4:
					g1 = " 日付を入力してください。";
					t[0] = "中止/F1";
					break;
				case 5:
				case 6:
					g1 = " 得意先コードを入力してください。";
					g2 = " 地区検索/F4　カナ検索/F5　ＣＤ検索/F6　名称検索/F7";
					t[0] = "中止/F1";
					t[3] = "地区検索/F4";
					t[4] = "カナ検索/F5";
					t[5] = "ＣＤ検索/F6";
					t[6] = "名称検索/F7";
					break;
				case 7:
					g1 = " 納品場所を入力してください。";
					t[0] = "中止/F1";
					t[5] = "場所検索/F6";
					break;
				case 8:
					g1 = " 地区コードを入力してください。";
					t[0] = "中止/F1";
					t[5] = "地区検索/F6";
					break;
				case 9:
					g1 = " 担当者コードを入力してください。";
					t[0] = "中止/F1";
					t[5] = "担当検索/F6";
					break;
				case 16:
					g1 = " 照会文番号を入力してください。";
					t[0] = "中止/F1";
					t[5] = "照会検索/F6";
					break;
				// Jobs 10 to 15 are the grid columns, and the guidance lists the line kinds valid
				// for the slip type.
				default:
					// 明細入力中
					if (sy_knm <= 1)
					{
						g1 = " １１：現金売上　１２：掛売上　１３：返品　１４：値引";
						g2 = " １５：消費税（掛）　１６：消費税（現金）";
					}
					else
					{
						g1 = " ５２：見積　５３：取消　５４：明細　５５：名称";
						g2 = " ５６：消費税　５７：小計";
					}
					t[0] = "行先頭/F1";
					t[1] = "行挿入/F2";
					t[2] = "行削除/F3";
					// Job 11 is the product-code column, so it gets the four product searches.
					if (job == 11)
					{
						t[3] = "分類検索/F4";
						t[4] = "カナ検索/F5";
						t[5] = "ＣＤ検索/F6";
						t[6] = "名称検索/F7";
					}
					else if (job == 14)
					{
						t[5] = "単位検索/F6";
					}
					t[8] = "登録/F9";
					break;
			}
			fcText6.Text = g1;
			fcText7.Text = g2;

			// Disabled buttons also get the system colour back, so a button left over from the
			// previous job does not stay highlighted.
			Button[] b = { button1, button2, button3, button4, button5, button6, button7, button8, button9, button10 };
			for (int i = 0; i < 10; i++)
			{
				b[i].Text = t[i];
				b[i].Enabled = (t[i] != "");
				if (t[i] != "") b[i].BackColor = Color.Aquamarine;
				else b[i].BackColor = System.Drawing.SystemColors.Control;
			}
			// 破棄・複写は伝票が決まってから
			button11.Enabled = (job >= 3);
			// Discard and copy are also enabled in grid jobs 10–16, because they only check job >=
			// 3.
			button12.Enabled = (job >= 3);
		}

		/// <summary>
		/// Header navigation as in 仕入処理: Return/Down go forward through the header fields and
		/// into the grid, Up goes back. Function keys run the buttons.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Holds the result of whichever read routine the focused field calls.
			int ret = 0;

			// 明細のキーはグリッドの FcGrid_KeyDown が受け持つ（ファンクションキーも）
			if (fcGrid2.ContainsFocus)
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			// Only these window messages are handled here; all other messages go straight to the
			// base class.
			if (msg.Msg == 0x100 || msg.Msg == 0x104)
			{
				switch (keyData)
				{
					// Each branch reads the focused field's value, then moves on. Returning true
					// swallows the key, so the control never sees Return or Down itself.
					case Keys.Return:
					case Keys.Down:
						if (comboBox1.Focused)
						{
							fcNumber1.Focus();
						}
						else if (fcNumber1.Focused)
						{
							// data_read's result chooses the next field. 1 goes to the slip-kind
							// combo. -1 reloads the control record and offers the next free number
							// (d_eno[0] + 1 for sales, mitu_no + 1 for estimates). 0 goes straight
							// to the grid for sales or to the date for estimates.
							ret = data_read();
							if (ret == 1)
							{
								comboBox2.Focus();
							}
							else if (ret == -1)
							{
								cf.cntl_read();
								if (sy_knm <= 1)
								{
									fcNumber1.ValueNumber = cf.cntl_rec.d_eno[0] + 1;
								}
								else
								{
									fcNumber1.ValueNumber = cf.cntl_rec.mitu_no + 1;
								}
								fcNumber1.Focus();
							}
							else if (ret == 0)
							{
								if (sy_knm <= 1)
								{
									grid_start();
								}
								else
								{
									fcDate1.Focus();
								}
							}
							// Once a slip has been taken, the processing kind and number are
							// locked until cancel, save or discard unlocks them.
							if (ret == 0 || ret == 1)
							{
								comboBox1.Enabled = false;
								fcNumber1.Enabled = false;
							}
						}
						else if (comboBox2.Focused)
						{
							fcDate1.Focus();
						}
						else if (fcDate1.Focused)
						{
							fcNumber2.Focus();
						}
						else if (fcNumber2.Focused)
						{
							// tok_yomi returns 0 when the customer was read. Any other result
							// clears the name text and keeps focus on the code.
							ret = tok_yomi();
							if (ret == 0)
							{
								// Estimates skip the billing customer (fcNumber3) and go straight
								// to the place.
								if (sy_knm <= 1) fcNumber3.Focus();
								else fcNumber4.Focus();
							}
							else
							{
								fcText1.Text = "";
							}
						}
						else if (fcNumber3.Focused)
						{
							ret = tok_yomi();
							if (ret == 0)
							{
								fcNumber4.Focus();
							}
							else
							{
								fcText2.Text = "";
							}
						}
						else if (fcNumber4.Focused)
						{
							// Estimates also skip the area field fcNumber5.
							basyo_yomi();
							if (sy_knm <= 1) fcNumber5.Focus();
							else fcNumber6.Focus();
						}
						else if (fcNumber5.Focused)
						{
							chiku_yomi();
							fcNumber6.Focus();
						}
						else if (fcNumber6.Focused)
						{
							// Sales go into the grid after the person in charge; estimates
							// continue to fcDate2 and the inquiry number fcNumber12.
							tanto_yomi();
							if (sy_knm <= 1) grid_start();
							else fcDate2.Focus();
						}
						else if (fcDate2.Focused)
						{
							fcNumber12.Focus();
						}
						else if (fcNumber12.Focused)
						{
							// The inquiry text is read before the grid opens, so it is in place
							// when the estimate is saved.
							syoukai_read();
							grid_start();
						}
						return true;
					// Up mirrors the same skips in reverse, and it moves only to controls that are
					// still enabled.
					case Keys.Up:
						if (fcNumber1.Focused)
						{
							// After a slip is taken, comboBox1 and fcNumber1 are disabled, so Up
							// stops at the current field.
							if (comboBox1.Enabled) comboBox1.Focus();
						}
						else if (comboBox2.Focused)
						{
							if (fcNumber1.Enabled) fcNumber1.Focus();
						}
						else if (fcDate1.Focused)
						{
							if (comboBox2.Enabled) comboBox2.Focus();
							else if (fcNumber1.Enabled) fcNumber1.Focus();
						}
						else if (fcNumber2.Focused)
						{
							fcDate1.Focus();
						}
						else if (fcNumber3.Focused)
						{
							fcNumber2.Focus();
						}
						else if (fcNumber4.Focused)
						{
							if (sy_knm <= 1) fcNumber3.Focus();
							else fcNumber2.Focus();
						}
						else if (fcNumber5.Focused)
						{
							fcNumber4.Focus();
						}
						else if (fcNumber6.Focused)
						{
							if (sy_knm <= 1) fcNumber5.Focus();
							else fcNumber4.Focus();
						}
						else if (fcDate2.Focused)
						{
							fcNumber6.Focus();
						}
						else if (fcNumber12.Focused)
						{
							fcDate2.Focus();
						}
						return true;
					// Function keys use break rather than return, so after the handler runs, the
					// key also goes to the base class.
					case Keys.F1:
						button1_Click(null, null);
						break;
					case Keys.F2:
						button2_Click(null, null);
						break;
					case Keys.F3:
						button3_Click(null, null);
						break;
					case Keys.F4:
						button4_Click(null, null);
						break;
					case Keys.F5:
						button5_Click(null, null);
						break;
					case Keys.F6:
						button6_Click(null, null);
						break;
					case Keys.F7:
						button7_Click(null, null);
						break;
					case Keys.F8:
						button8_Click(null, null);
						break;
					case Keys.F9:
						button9_Click(null, null);
						break;
					case Keys.F12:
						button10_Click(null, null);
						break;
				}
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		// 明細入力開始：１行目の区分が空なら伝票区分に合った区分を置く
		private void grid_start()
		{
			// Grid entry always starts on row 1, which is the first line's odd row.
			cy1 = 1;
			job = 10;
			botan_syori();
			fcGrid2.GridScroll(1, 2);
			// A default kind is set only when the first line has none. A sales slip of combo index
			// 0 gets 12 and any other index gets 11, the same pairing mtran_kaki applies when
			// saving. An estimate gets a fixed estimate kind.
			if (com.ConvToInt(fcGrid2.GetCell_ValueInt(1, 1)) <= 0)
			{
				if (sy_knm >= 2)
				{
					fcGrid2.SetCell_ValueNumber(1, 1, 0x34);
				}
				else if (com.ConvToInt(comboBox2.SelectedIndex) == 0)
				{
					fcGrid2.SetCell_ValueNumber(1, 1, 12);
				}
				else
				{
					fcGrid2.SetCell_ValueNumber(1, 1, 11);
				}
			}
			fcGrid2.GridScroll(1, 1);
			fcGrid2.Focus();
		}

		// ボタンが使えないときは現在の入力項目に戻す
		private void job_focus()
		{
			// Maps each job back to the control that owns it, so a disabled button or cancelled
			// search returns the user to where they were; every other job means the grid.
			switch (job)
			{
				case 1: comboBox1.Focus(); break;
				case 2: fcNumber1.Focus(); break;
				case 3: comboBox2.Focus(); break;
				case 4: fcDate1.Focus(); break;
				case 5: fcNumber2.Focus(); break;
				case 6: fcNumber3.Focus(); break;
				case 7: fcNumber4.Focus(); break;
				case 8: fcNumber5.Focus(); break;
				case 9: fcNumber6.Focus(); break;
				case 16: fcNumber12.Focus(); break;
				default: fcGrid2.Focus(); break;
			}
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// Function keys call this handler directly even when the button is disabled, so the
			// Enabled check is what blocks a key that is not offered.
			if (!button1.Enabled)
			{
				job_focus();
				return;
			}
			// 明細入力中は単位入力を終えて行の先頭へ
			if (job >= 10 && job <= 15)
			{
				// num is the line number, for example 3 when cy1 is 5 or 6.
				int num = cy1 - cy1 / 2;
				// In the unit column the typed unit number is stored in wtani first, so tani_yomi
				// can show its name.
				if (job == 14 && num > 0)
				{
					wtani[num - 1] = com.ConvToInt(fcGrid2.GetCell_ValueString(3, cy1));
				}
				// The unit name always goes on the even row. From an odd row it is cy1 + 1, and
				// from an even row it is cy1 itself with the scroll target one row up. Both
				// branches end on column 1 of the line's odd row.
				if (cy1 % 2 != 0)
				{
					tani_yomi(num, cy1 + 1);
					fcGrid2.GridScroll(1, cy1);
				}
				else
				{
					tani_yomi(num, cy1);
					fcGrid2.GridScroll(1, cy1 - 1);
				}
				fcGrid2.Focus();
				return;
			}
			// 中止
			comboBox1.Enabled = true;
			fcNumber1.Enabled = true;
			disp_cls();
			job = 1;
			botan_syori();
			comboBox1.Focus();
		}

		//行挿入
		private void button2_Click(object sender, System.EventArgs e)
		{
			if (!button2.Enabled)
			{
				job_focus();
				return;
			}
			// ymax counts lines here, not rows.
			int ymax = (sy_knm <= 1) ? 12 : 20;
			// num is the line's odd row and num2 its line number; for cy1 = 6 they are 5 and 3.
			int num = (cy1 % 2 == 0) ? cy1 - 1 : cy1;
			int num2 = cy1 - cy1 / 2;
			if (MessageBox.Show("行挿入を行いますか？", "《 確認 》", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// The insert is allowed only when the last line has no kind (row 23 for sales, row
				// 39 for estimates), since that line would be pushed off the grid.
				if (com.ConvToInt(fcGrid2.GetCell_ValueInt(1, ymax * 2 - 1)) <= 0)
				{
					// Working from the last line down, line n takes line n - 1's two rows, so each
					// line from num2 on moves one line down. For num2 = 3 on a sales slip, n runs
					// from 12 down to 4.
					for (int n = ymax; n > num2; n--)
					{
						for (int x = 1; x <= 7; x++)
						{
							fcGrid2.SetCell_ValueNumber(x, n * 2 - 1, fcGrid2.GetCell_ValueDecimal(x, n * 2 - 3));
							fcGrid2.SetCell_ValueString(x, n * 2 - 1, fcGrid2.GetCell_ValueString(x, n * 2 - 3));
							fcGrid2.SetCell_ValueNumber(x, n * 2, fcGrid2.GetCell_ValueDecimal(x, n * 2 - 2));
							fcGrid2.SetCell_ValueString(x, n * 2, fcGrid2.GetCell_ValueString(x, n * 2 - 2));
						}
					}
					// The freed line's two rows are emptied as numbers and as strings.
					for (int x = 1; x <= 7; x++)
					{
						fcGrid2.SetCell_ValueNumber(x, num, 0m);
						fcGrid2.SetCell_ValueString(x, num, "");
						fcGrid2.SetCell_ValueNumber(x, num + 1, 0m);
						fcGrid2.SetCell_ValueString(x, num + 1, "");
					}
					// The per-line arrays move one slot down in step with the grid, and slot num2
					// - 1 is then cleared for the new line.
					for (int n = 99; n >= num2; n--)
					{
						wtani[n] = wtani[n - 1];
						wkingaku[n] = wkingaku[n - 1];
						wgenka[n] = wgenka[n - 1];
						warari[n] = warari[n - 1];
						wbun[n] = wbun[n - 1];
						wgkbn[n] = wgkbn[n - 1];
						wbumon[n] = wbumon[n - 1];
						wsflag[n] = wsflag[n - 1];
						wn_kbn[n] = wn_kbn[n - 1];
						wn_ymd[n] = wn_ymd[n - 1];
						wn_kin[n] = wn_kin[n - 1];
						wn_cyo[n] = wn_cyo[n - 1];
						wr_tekiyo[n] = wr_tekiyo[n - 1];
						g_zai_su[n] = g_zai_su[n - 1];
					}
					wtani[num2 - 1] = 0;
					wkingaku[num2 - 1] = 0;
					wgenka[num2 - 1] = 0;
					warari[num2 - 1] = 0;
					wbun[num2 - 1] = 0;
					wgkbn[num2 - 1] = 0;
					wbumon[num2 - 1] = 0;
					wsflag[num2 - 1] = 0;
					wn_kbn[num2 - 1] = 0;
					wn_ymd[num2 - 1] = 0;
					wn_kin[num2 - 1] = 0;
					wn_cyo[num2 - 1] = 0;
					wr_tekiyo[num2 - 1] = "";
					g_zai_su[num2 - 1] = 0;
				}
				else
				{
					MessageBox.Show("行がいっぱいで挿入できません!", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			fcGrid2.GridDisp(false);
			fcGrid2.Focus();
		}

		//行削除
		private void button3_Click(object sender, System.EventArgs e)
		{
			if (!button3.Enabled)
			{
				job_focus();
				return;
			}
			int ymax = (sy_knm <= 1) ? 12 : 20;
			// num is the line being removed; rows 2·num - 1 and 2·num belong to it.
			int num = cy1 - cy1 / 2;
			if (MessageBox.Show("行削除を行いますか？", "《 確認 》", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// Each following line moves up one line. For num = 3 on a sales slip, rows 5 and 6
				// take rows 7 and 8, and so on, and then rows 23 and 24 are cleared.
				for (int i = num; i < ymax; i++)
				{
					for (int x = 1; x <= 7; x++)
					{
						fcGrid2.SetCell_ValueNumber(x, i * 2 - 1, fcGrid2.GetCell_ValueDecimal(x, i * 2 + 1));
						fcGrid2.SetCell_ValueString(x, i * 2 - 1, fcGrid2.GetCell_ValueString(x, i * 2 + 1));
						fcGrid2.SetCell_ValueNumber(x, i * 2, fcGrid2.GetCell_ValueDecimal(x, i * 2 + 2));
						fcGrid2.SetCell_ValueString(x, i * 2, fcGrid2.GetCell_ValueString(x, i * 2 + 2));
					}
				}
				for (int x = 1; x <= 7; x++)
				{
					fcGrid2.SetCell_ValueNumber(x, ymax * 2 - 1, 0m);
					fcGrid2.SetCell_ValueString(x, ymax * 2 - 1, "");
					fcGrid2.SetCell_ValueNumber(x, ymax * 2, 0m);
					fcGrid2.SetCell_ValueString(x, ymax * 2, "");
				}
				// The arrays move up in the same way, from slot num - 1 through 98; slot 99 keeps
				// its old value.
				for (int i = num - 1; i < 99; i++)
				{
					wtani[i] = wtani[i + 1];
					wkingaku[i] = wkingaku[i + 1];
					wgenka[i] = wgenka[i + 1];
					warari[i] = warari[i + 1];
					wbun[i] = wbun[i + 1];
					wgkbn[i] = wgkbn[i + 1];
					wbumon[i] = wbumon[i + 1];
					wsflag[i] = wsflag[i + 1];
					wn_kbn[i] = wn_kbn[i + 1];
					wn_ymd[i] = wn_ymd[i + 1];
					wn_kin[i] = wn_kin[i + 1];
					wn_cyo[i] = wn_cyo[i + 1];
					wr_tekiyo[i] = wr_tekiyo[i + 1];
					g_zai_su[i] = g_zai_su[i + 1];
				}
				// The totals are recomputed with the current tax field, because the removed line's
				// amount is no longer in the grid.
				goukei_keisan(fcNumber8.ValueNumber);
			}
			fcGrid2.GridDisp(false);
			fcGrid2.GridScroll(1, cy1);
		}

		//地区検索／分類検索
		private void button4_Click(object sender, System.EventArgs e)
		{
			if (!button4.Enabled)
			{
				job_focus();
				return;
			}
			// Customer by area: an area is picked first, and its code then narrows the customer
			// list in the second dialog.
			if (job == 5 || job == 6)
			{
				kensaku_4 f1 = new kensaku_4();
				f1.code1 = 4;
				f1.ShowDialog();
				if (f1.code > 0)
				{
					kensaku_5 f2 = new kensaku_5();
					f2.code1 = 1;
					f2.tiku = f1.code;
					f2.ShowDialog();
					tok_kensaku_set(f2.code);
				}
				else
				{
					job_focus();
				}
			}
			else if (job == 11)
			{
				kensaku_4_1 f1 = new kensaku_4_1();
				f1.code1 = 1;
				f1.ShowDialog();
				if (f1.code > 0)
				{
					kensaku_4 f2 = new kensaku_4();
					f2.code1 = 2;
					f2.code = f1.code;
					f2.ShowDialog();
					if (f2.code > 0)
					{
						kensaku_1_sub1 f3 = new kensaku_1_sub1();
						f3.code1 = f2.code;
						f3.ShowDialog();
						if (f3.code == 99)
						{
							// syohin_set sets scroll and focus itself, so the method returns here
							// without the fallback below.
							syohin_set(f3.kana);
							return;
						}
					}
				}
				// When any dialog is cancelled, the cursor goes back to the current cell.
				fcGrid2.GridScroll(1, cy1);
				fcGrid2.Focus();
			}
		}

		//カナ検索
		private void button5_Click(object sender, System.EventArgs e)
		{
			if (!button5.Enabled)
			{
				job_focus();
				return;
			}
			if (job == 5 || job == 6)
			{
				kensaku_1 f1 = new kensaku_1();
				f1.code1 = 1;
				f1.ShowDialog();
				if (f1.code > 0)
				{
					tok_kensaku_set(f1.code);
				}
				else
				{
					job_focus();
				}
			}
			else if (job == 11)
			{
				kensaku_1 f1 = new kensaku_1();
				f1.code1 = 2;
				f1.ShowDialog();
				if (f1.code == 99)
				{
					syohin_set(f1.kana);
					return;
				}
				fcGrid2.GridScroll(1, cy1);
				fcGrid2.Focus();
			}
		}

		//コード検索
		private void button6_Click(object sender, System.EventArgs e)
		{
			if (!button6.Enabled)
			{
				job_focus();
				return;
			}
			switch (job)
			{
				// Slip search puts the chosen number in fcNumber1; focus then returns there, and
				// the slip is read on the next Return.
				case 2:
					{
						kensaku_meisai f1 = new kensaku_meisai();
						f1.kbn = 1;
						f1.ShowDialog();
						if (f1.code > 0)
						{
							fcNumber1.ValueNumber = f1.code;
						}
						fcNumber1.Focus();
						break;
					}
				case 5:
				case 6:
					{
						kensaku_3 f1 = new kensaku_3();
						f1.code1 = 1;
						f1.ShowDialog();
						if (f1.code > 0)
						{
							tok_kensaku_set(f1.code);
						}
						else
						{
							job_focus();
						}
						break;
					}
				case 7:
				case 8:
				case 9:
				case 16:
					{
						kensaku_4 f1 = new kensaku_4();
						// 場所 5・地区 4・担当者 1・照会文 6
						switch (job)
						{
							case 7: f1.code1 = 5; break;
							case 8: f1.code1 = 4; break;
							case 9: f1.code1 = 1; break;
							case 16: f1.code1 = 6; break;
						}
						f1.ShowDialog();
						if (f1.code > 0)
						{
							// The chosen code is written into the field for the current job, and
							// its name is read at once.
							switch (job)
							{
								case 7: fcNumber4.ValueNumber = f1.code; basyo_yomi(); break;
								case 8: fcNumber5.ValueNumber = f1.code; chiku_yomi(); break;
								case 9: fcNumber6.ValueNumber = f1.code; tanto_yomi(); break;
								case 16: fcNumber12.ValueNumber = f1.code; syoukai_read(); break;
							}
						}
						job_focus();
						break;
					}
				case 11:
					{
						kensaku_1 f1 = new kensaku_1();
						f1.code1 = 2;
						f1.ShowDialog();
						if (f1.code == 99)
						{
							syohin_set(f1.kana);
							return;
						}
						fcGrid2.GridScroll(1, cy1);
						fcGrid2.Focus();
						break;
					}
				// The chosen unit number is stored in wtani for the current line and its name
				// shown. The cursor then moves to column 4 on the odd row above, the unit price.
				case 14:
					{
						kensaku_4 f1 = new kensaku_4();
						f1.code1 = 3;
						f1.ShowDialog();
						if (f1.code > 0)
						{
							int num = cy1 - cy1 / 2;
							wtani[num - 1] = f1.code;
							tani_yomi(num, cy1);
							fcGrid2.GridScroll(4, cy1 - 1);
						}
						fcGrid2.Focus();
						break;
					}
			}
		}

		//名称検索
		private void button7_Click(object sender, System.EventArgs e)
		{
			if (!button7.Enabled)
			{
				job_focus();
				return;
			}
			if (job == 5 || job == 6)
			{
				kensaku_7 f1 = new kensaku_7();
				f1.code1 = 1;
				f1.ShowDialog();
				if (f1.code > 0)
				{
					tok_kensaku_set(f1.code);
				}
				else
				{
					job_focus();
				}
			}
			else if (job == 11)
			{
				kensaku_6_1 f1 = new kensaku_6_1();
				f1.ShowDialog();
				if (f1.code == 99)
				{
					syohin_set(f1.kana);
					return;
				}
				fcGrid2.GridScroll(1, cy1);
				fcGrid2.Focus();
			}
		}

		// 検索で選んだ得意先を入力中の欄に置いて読む
		private void tok_kensaku_set(int tcd)
		{
			// A zero code, which the dialogs give when nothing was chosen, only returns focus to
			// the field.
			if (tcd <= 0)
			{
				job_focus();
				return;
			}
			// Job 5 is the customer field (fcNumber2) and job 6 the billing customer (fcNumber3).
			if (job == 5) fcNumber2.ValueNumber = tcd;
			else fcNumber3.ValueNumber = tcd;
			if (tok_yomi() == 0)
			{
				// Focus follows the same path as Return: on a sales slip a customer leads to
				// billing, and otherwise the next field is the place (fcNumber4).
				if (job == 5 && sy_knm <= 1) fcNumber3.Focus();
				else fcNumber4.Focus();
			}
			else
			{
				job_focus();
			}
		}

		// 検索で選んだ商品を行に置いて読む
		private void syohin_set(string kana)
		{
			// The chosen kana goes into column 1 of the current row; at job 11 that is the even
			// row, where syohin_yomi reads the code.
			fcGrid2.SetCell_ValueString(1, cy1, kana);
			if (syohin_yomi(1, cy1) == 0)
			{
				fcGrid2.GridDisp(false);
				// When hingyo_sw is 2 the name sits on the odd row, so the cursor goes to column 2
				// one row up; otherwise it stays on the current even row.
				if (cf.cntl_rec.hingyo_sw == 2)
				{
					fcGrid2.GridScroll(2, cy1 - 1);
				}
				else
				{
					fcGrid2.GridScroll(2, cy1);
				}
			}
			else
			{
				fcGrid2.GridScroll(1, cy1);
			}
			fcGrid2.Focus();
		}

		//伝票印刷
		private void button8_Click(object sender, System.EventArgs e)
		{
			if (!button8.Enabled)
			{
				job_focus();
				return;
			}
			// The slip in fcNumber1 is printed for the current processing kind, with the place
			// name text.
			nichiji_01_sub3 f = new nichiji_01_sub3();
			f.denno = com.ConvToInt(fcNumber1.ValueNumber);
			f.sy_kbn = sy_knm;
			f.basyo = fcText3.Text.Trim();
			f.ShowDialog();
			fcNumber1.Focus();
		}

		//登録
		private void button9_Click(object sender, System.EventArgs e)
		{
			// The disabled path returns to the grid, because save is only offered while the grid
			// is active.
			if (!button9.Enabled)
			{
				fcGrid2.Focus();
				return;
			}
			// Codes missing from the product master are only a warning; the user may still save
			// them.
			if (hincode_check() == 1)
			{
				if (MessageBox.Show("商品マスタに該当しない商品コードを登録しようとしています。よろしいですか？", "《 確認 》", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				{
					fcGrid2.Focus();
					return;
				}
			}
			// After a save that succeeds, the screen is cleared and unlocked for the next slip; a
			// refused save leaves everything in place.
			if (mtran_kaki() == 0)
			{
				disp_cls();
				comboBox1.Enabled = true;
				fcNumber1.Enabled = true;
				fcNumber1.Focus();
			}
			else
			{
				fcGrid2.Focus();
			}
		}

		//終了
		private void button10_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		//破棄
		private void button11_Click(object sender, System.EventArgs e)
		{
			// Lines are deleted one at a time from gyo 1 upward, as long as a record with that
			// slip number exists; the first missing line number ends the loop.
			if (MessageBox.Show("伝票を破棄してもよろしいですか？", "《 確認 》", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				int a = 1;
				int ret = com.ConvToInt(fcNumber1.ValueNumber);
				bf.mtrn_sql = "select * from 明細ファイル where denno = " + ret + " and gyo = " + a;
				int gh = bf.Mtrn_read();
				// A read result of 84 shows the lock message, and then nothing is deleted.
				if (gh == 84)
				{
					MessageBox.Show("指定した伝票は他のコンピュータが更新処理中です。更新できません。", "《 ロック 》", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					while (gh == 0 && bf.mtran_rec.denno == ret)
					{
						m_DEL.Open("DELETE FROM 明細ファイル where denno = ? and gyo = ?", db.GetConnection, ret, a);
						a += 1;
						bf.mtrn_sql = "select * from 明細ファイル where denno = " + ret + " and gyo = " + a;
						gh = bf.Mtrn_read();
					}
					disp_cls();
					job = 1;
					botan_syori();
					comboBox1.Enabled = true;
					fcNumber1.Enabled = true;
					fcNumber1.Focus();
				}
				return;
			}
			job_focus();
		}

		private void comboBox1_DrawItem(object sender, DrawItemEventArgs e)
		{
			// Both combo boxes share one owner-draw routine.
			com.com_saihyouji(sender, e);
		}

		private void comboBox2_DrawItem(object sender, DrawItemEventArgs e)
		{
			com.com_saihyouji(sender, e);
		}

		private void fcDate1_Leave(object sender, System.EventArgs e)
		{
			// A date number ending in two zeros is refused, and focus is pulled back to the date.
			if (com.ConvToInt(fcDate1.ValueNumberDate) % 100 == 0)
			{
				// hi_chk makes the message show only once while focus keeps being pulled back, and
				// a valid date resets it.
				if (hi_chk == 0)
				{
					hi_chk = 99;
					MessageBox.Show("日付入力が不正です！！", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				fcDate1.Focus();
			}
			else
			{
				hi_chk = 0;
			}
		}

		/// <summary>
		/// Writes the name of line no's unit into column 3 of grid row y1. A unit number outside 1
		/// to 30, including 0, writes an empty name.
		/// </summary>
		private void tani_yomi(int no, int y1)
		{
			string val = "";
			// A line number below 1 returns without writing anything, which leaves the cell as it
			// was.
			if (no < 1) return;
			// Each unit number picks one of the thirty named unit fields; any other value writes
			// an empty name.
			switch (wtani[no - 1])
			{
				case 1: val = cf.cntl_rec.tani1; break;
				case 2: val = cf.cntl_rec.tani2; break;
				case 3: val = cf.cntl_rec.tani3; break;
				case 4: val = cf.cntl_rec.tani4; break;
				case 5: val = cf.cntl_rec.tani5; break;
				case 6: val = cf.cntl_rec.tani6; break;
				case 7: val = cf.cntl_rec.tani7; break;
				case 8: val = cf.cntl_rec.tani8; break;
				case 9: val = cf.cntl_rec.tani9; break;
				case 10: val = cf.cntl_rec.tani10; break;
				case 11: val = cf.cntl_rec.tani11; break;
				case 12: val = cf.cntl_rec.tani12; break;
				case 13: val = cf.cntl_rec.tani13; break;
				case 14: val = cf.cntl_rec.tani14; break;
				case 15: val = cf.cntl_rec.tani15; break;
				case 16: val = cf.cntl_rec.tani16; break;
				case 17: val = cf.cntl_rec.tani17; break;
				case 18: val = cf.cntl_rec.tani18; break;
				case 19: val = cf.cntl_rec.tani19; break;
				case 20: val = cf.cntl_rec.tani20; break;
				case 21: val = cf.cntl_rec.tani21; break;
				case 22: val = cf.cntl_rec.tani22; break;
				case 23: val = cf.cntl_rec.tani23; break;
				case 24: val = cf.cntl_rec.tani24; break;
				case 25: val = cf.cntl_rec.tani25; break;
				case 26: val = cf.cntl_rec.tani26; break;
				case 27: val = cf.cntl_rec.tani27; break;
				case 28: val = cf.cntl_rec.tani28; break;
				case 29: val = cf.cntl_rec.tani29; break;
				case 30: val = cf.cntl_rec.tani30; break;
			}
			fcGrid2.SetCell_ValueString(3, y1, val);
		}

		/// <summary>
		/// Reads the product typed as kana/code in column 1 of row y and fills the line: name (and
		/// spec), unit, selling price and cost price, then the stock. Returns 0 when the product is
		/// loaded and -1 when it is refused or not added.
		/// </summary>
		private int syohin_yomi(int x, int y)
		{
			int gyo = y - (y / 2);
			string work1 = com.ConvToString(fcGrid2.GetCell_ValueString(1, gyo * 2));
			work1 = work1.TrimEnd();
			// The trimmed code is padded with spaces, and that padded value is what the full-width
			// check and the first query use.
			work1 = work1 + "              ";
			// A code containing full-width characters is rejected without a message.
			if (com.Zenkaku_Check(work1) == true)
			{
				return (-1);
			}
			// Single quotes are doubled so the code can sit inside the quoted SQL literal.
			bf.hinmas_sql = "select * from 商品マスタファイル where code = '" + work1.Replace("'", "''") + "'";
			// When the code is not found, the user may register it in mastar_05. The code that
			// dialog returns is then checked and read again, this time trimmed in the query.
			if (bf.Hinmas_read() != 0)
			{
				if (MessageBox.Show("指定のコードが見つかりません。新規入力しますか？", "《 確認 》", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				{
					return (-1);
				}
				mastar_05 f = new mastar_05();
				f.code = work1.Trim();
				f.ShowDialog();
				work1 = f.code + "             ";
				if (com.Zenkaku_Check(work1))
				{
					return (-1);
				}
				bf.hinmas_sql = "select * from 商品マスタファイル where code = '" + work1.Trim().Replace("'", "''") + "'";
				if (bf.Hinmas_read() != 0)
				{
					return (-1);
				}
			}

			// The line keeps the product's class, unit, gross class and department for tax
			// calculation and saving.
			wbun[gyo - 1] = bf.hinmas_rec.bun;
			wtani[gyo - 1] = bf.hinmas_rec.tani;
			wgkbn[gyo - 1] = bf.hinmas_rec.gkbn;
			wbumon[gyo - 1] = bf.hinmas_rec.bumon;

			// With hingyo_sw 1 the name goes on the even row and no spec is shown; otherwise the
			// name is on the odd row and the spec on the even row.
			if (cf.cntl_rec.hingyo_sw == 1)
			{
				fcGrid2.SetCell_ValueString(2, gyo * 2, bf.hinmas_rec.name.TrimEnd());
			}
			else
			{
				fcGrid2.SetCell_ValueString(2, gyo * 2 - 1, bf.hinmas_rec.name.TrimEnd());
				fcGrid2.SetCell_ValueString(2, gyo * 2, bf.hinmas_rec.kikaku.TrimEnd());
			}
			tani_yomi(gyo, gyo * 2);

			// 売価・原単価（tanka_sw の桁で保存されている）
			decimal baika = bf.hinmas_rec.baika;
			decimal genka = bf.hinmas_rec.genka;
			// Prices are stored as integers scaled by tanka_sw. With tanka_sw 2, a stored 12345 is
			// shown as 123.45; any other value leaves the price unchanged. tanka_kaki reverses
			// this when saving.
			switch (cf.cntl_rec.tanka_sw)
			{
				case 1:
					baika /= 10;
					genka /= 10;
					break;
				case 2:
					baika /= 100;
					genka /= 100;
					break;
			}
			fcGrid2.SetCell_ValueNumber(4, gyo * 2 - 1, baika);
			fcGrid2.SetCell_ValueNumber(5, gyo * 2 - 1, genka);

			// Stock is read last, after the line has its code and kind.
			zaiko_yomi(gyo * 2);
			fcGrid2.GridDisp(false);
			return (0);
		}

		/// <summary>
		/// Reads the stock of the product on grid row y (either row of the line) into g_zai_su and
		/// shows it in column 6 of the odd row, in the 【 】 form that gyo_keisan reads back.
		/// </summary>
		private void zaiko_yomi(int y)
		{
			int gyo = y - (y / 2);
			int syouhinrtn;
			string code = com.ConvToString(fcGrid2.GetCell_ValueString(1, gyo * 2));
			// line1 is the line's kind. Stock is shown only when a kind has been entered.
			int line1 = com.ConvToInt(fcGrid2.GetCell_ValueInt(1, gyo * 2 - 1));

			// A full-width code counts as not found, and no product data is read.
			if (com.Zenkaku_Check(code) == true)
			{
				syouhinrtn = 99;
			}
			else
			{
				bf.hinmas_sql = "select * from 商品マスタファイル where code = '" + code.Replace("'", "''") + "'";
				syouhinrtn = bf.Hinmas_read();
				// The product's movement data is read for the current nendo.
				bf.hindata_sql = "select * from 商品データファイル where code = '" + code.Replace("'", "''") + "'";
				bf.hindata_sql = bf.hindata_sql + " and nendo = " + cf.cntl_rec.nendo;
				bf.Hindata_read();
			}

			// Stock is worked out only for a product found with kkbn 1 on a line that has a kind;
			// otherwise the cell and g_zai_su are cleared.
			if (syouhinrtn == 0 && bf.hinmas_rec.kkbn == 1 && line1 > 0)
			{
				// Stock is the carry-over plus twelve months of receipts minus issues, then
				// divided by 100, the same scale at which quantities are saved (suryo holds
				// quantity × 100).
				bf.hindata_rec.g_kurisu = bf.hindata_rec.kurisu;
				for (int ii = 1; ii <= 12; ii++)
				{
					bf.hindata_rec.g_kurisu = bf.hindata_rec.g_kurisu + bf.hindata_rec.nyukosu[ii - 1] - bf.hindata_rec.syukosu[ii - 1];
				}
				double wk = bf.hindata_rec.g_kurisu / 100;
				g_zai_su[gyo - 1] = com.ConvToInt(wk);
				string s;
				// The field width differs between sales and estimates: 13 digits for sales, 17 for
				// estimates.
				if (sy_knm <= 1)
				{
					s = "【 " + g_zai_su[gyo - 1].ToString("############0").PadLeft(13, ' ') + " 】";
				}
				else
				{
					s = "【 " + g_zai_su[gyo - 1].ToString("################0").PadLeft(17, ' ') + " 】";
				}
				fcGrid2.SetCell_ValueString(6, gyo * 2 - 1, s);
			}
			else
			{
				g_zai_su[gyo - 1] = 0;
				fcGrid2.SetCell_ValueString(6, gyo * 2 - 1, "");
			}
		}

		/// <summary>
		/// Tax for the slip, entered as a tax line (15/16, or 56 on an estimate): the tax of each
		/// line at its class or system rate is summed and written into the first tax line (or the
		/// first free line) and into fcNumber8. Returns 1 when a tax amount was written.
		/// </summary>
		private int zei_keisan()
		{
			int ret = 0;
			int sum = 0;
			int lines = (sy_knm <= 1) ? 12 : 20;

			// With no sales total, nothing is calculated and the grid is left untouched.
			if (wk_kingaku == 0)
			{
				return 0;
			}
			for (int no = 1; no <= lines; no++)
			{
				int nd = com.ConvToInt(fcGrid2.GetCell_ValueInt(1, 2 * no - 1));
				// Tax and subtotal lines are skipped, so tax is never charged on tax.
				if (nd == 15 || nd == 16 || nd == 56 || nd == 57)
				{
					continue;
				}
				// The line amount is in column 4 of the even row, and each line is taxed at its
				// own class rate through zei_gyo.
				int ax = com.ConvToInt(fcGrid2.GetCell_ValueInt(4, 2 * no));
				if (ax != 0)
				{
					sum = sum + zei_gyo(wbun[no - 1], ax);
				}
			}
			if (sum != 0)
			{
				int row = 0;
				// The tax goes on the first line that already is a tax line, has no kind, or has
				// no name, so recalculating reuses the same line.
				for (int a = 1; a <= lines * 2; a += 2)
				{
					int nd = com.ConvToInt(fcGrid2.GetCell_ValueInt(1, a));
					string str;
					if (cf.cntl_rec.hingyo_sw == 1)
					{
						str = com.ConvToString(fcGrid2.GetCell_ValueString(2, a + 1));
					}
					else
					{
						str = com.ConvToString(fcGrid2.GetCell_ValueString(2, a));
					}
					str = str.TrimEnd();
					if (nd == 15 || nd == 16 || nd == 56 || nd == 0 || str.Length == 0)
					{
						row = a;
						break;
					}
				}
				// When every line is in use, the tax is not written and the result is 0.
				if (row == 0)
				{
					MessageBox.Show("消費税を表示する行を確保できませんでした。", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return 0;
				}
				// The tax kind matches the slip: 56 on estimates, 15 for combo index 0 and 16
				// otherwise, the same pairing mtran_kaki enforces.
				if (sy_knm >= 2)
				{
					fcGrid2.SetCell_ValueNumber(1, row, 56);
				}
				else if (comboBox2.SelectedIndex == 0)
				{
					fcGrid2.SetCell_ValueNumber(1, row, 15);
				}
				else
				{
					fcGrid2.SetCell_ValueNumber(1, row, 16);
				}
				if (cf.cntl_rec.hingyo_sw == 1)
				{
					fcGrid2.SetCell_ValueString(2, row + 1, "消  費  税");
				}
				else
				{
					fcGrid2.SetCell_ValueString(2, row, "消  費  税");
				}
				// The sum goes in the line's amount and the tax field, and the slip total becomes
				// the goods total plus tax; for example, 10000 plus 1000 gives 11000.
				fcGrid2.SetCell_ValueNumber(4, row + 1, sum);
				fcNumber8.ValueNumber = sum;
				fcNumber11.ValueNumber = wk_kingaku + sum;
				ret = 1;
			}
			return ret;
		}

		/// <summary>
		/// Works out consumption tax per line for the totals, using the class rate or the system
		/// rate for the slip date, and shows it with the slip total.
		/// </summary>
		private void zei_keisan1()
		{
			int wk_syouhizei_n = 0;

			if (wk_kingaku != 0)
			{
				for (int c = 1; c < 13; c++)
				{
					int nd = com.ConvToInt(fcGrid2.GetCell_ValueInt(1, (c * 2) - 1));
					if (nd != 15 && nd != 16 && nd != 56 && nd != 57)
					{
						int wk_nuk = com.ConvToInt(fcGrid2.GetCell_ValueInt(4, c * 2));
						if (wk_nuk != 0)
						{
							// Each line's tax is also kept in wzeikin for that line.
							wzeikin[c - 1] = zei_gyo(wbun[c - 1], wk_nuk);
							wk_syouhizei_n = wk_syouhizei_n + wzeikin[c - 1];
						}
					}
				}
				// When the tax adds up to 0, fcNumber8 and fcNumber11 keep their previous values.
				if (wk_syouhizei_n != 0)
				{
					fcNumber8.ValueNumber = wk_syouhizei_n;
					fcNumber11.ValueNumber = wk_kingaku + wk_syouhizei_n;
				}
			}
		}

		// 行の消費税：分類の税率（szei_hi 以降 szei[1]）、なければ基本の税率（zhenko 以降 zeiritu[1]）
		// zei_sw 1:切捨 5:四捨五入 9:切上。負の金額は絶対値で丸めて符号を戻す
		private int zei_gyo(int bun, int kingaku)
		{
			double ritu = 0;
			// The rate depends on the slip date, compared as a number with the rate change dates.
			int ymd = com.ConvToInt(fcDate1.ValueNumberDate);

			// The class is looked up for the current nendo; on or after szei_hi, the second rate
			// applies.
			bf.bunrui_sql = "select * from 分類マスタファイル where code = " + bun;
			bf.bunrui_sql += " and nendo = " + cf.cntl_rec.nendo;
			if (bf.Bunrui_read() == 0)
			{
				if (ymd >= bf.bunrui_rec.szei_hi)
				{
					ritu = bf.bunrui_rec.szei[1];
				}
				else
				{
					ritu = bf.bunrui_rec.szei[0];
				}
			}
			// When the class is not found or its rate is 0 or less, the control record's rate is
			// used, with zhenko as the change date.
			if (ritu <= 0)
			{
				if (ymd >= cf.cntl_rec.zhenko)
				{
					ritu = (double)cf.cntl_rec.zeiritu[1];
				}
				else
				{
					ritu = (double)cf.cntl_rec.zeiritu[0];
				}
			}

			// Rounding is done on the absolute value, so returns round the same way as sales. For
			// example, -1055 at 10% with zei_sw 1 gives 105.5, rounded down to 105, and the result
			// is -105.
			double ax = kingaku;
			int sign = 1;
			if (ax < 0)
			{
				ax = ax * -1;
				sign = -1;
			}
			double da = 0;
			// A zei_sw other than 1, 5 or 9 leaves da at 0, so the line's tax is 0.
			switch (cf.cntl_rec.zei_sw)
			{
				case 1:
					da = (double)com.ToRoundDown(ax * ritu / 100, 0);
					break;
				case 5:
					da = (double)com.ToHalfJust(ax * ritu / 100, 0);
					break;
				case 9:
					da = (double)com.ToRoundUp(ax * ritu / 100, 0);
					break;
			}
			return (int)da * sign;
		}

		/// <summary>
		/// Returns 1 if a filled sales line (11-13, or 52-55 on an estimate) has a product code that
		/// is missing from the master or holds full-width characters. Stops at the first empty name.
		/// </summary>
		private int hincode_check()
		{
			int lines = (sy_knm <= 1) ? 12 : 20;
			for (int c1 = 1; c1 <= lines; c1++)
			{
				string s1;
				// The name's row follows hingyo_sw, the same layout that syohin_yomi writes.
				if (cf.cntl_rec.hingyo_sw == 1)
				{
					s1 = com.ConvToString(fcGrid2.GetCell_ValueString(2, c1 * 2));
				}
				else
				{
					s1 = com.ConvToString(fcGrid2.GetCell_ValueString(2, (c1 * 2) - 1));
				}
				s1 = s1.Trim();
				// The first line without a name ends the check, so lines after it are never
				// checked.
				if (s1.Length == 0) break;

				int d1 = com.ConvToInt(fcGrid2.GetCell_ValueInt(1, (c1 * 2) - 1));
				// Only product kinds are checked; tax, subtotal and other kinds may have no
				// product code.
				if ((d1 >= 11 && d1 <= 13) || (d1 >= 52 && d1 <= 55))
				{
					// The code is padded before the lookup, as in syohin_yomi.
					s1 = com.ConvToString(fcGrid2.GetCell_ValueString(1, c1 * 2)).Trim();
					s1 = s1 + "            ";
					if (com.Zenkaku_Check(s1) == false)
					{
						bf.hinmas_sql = "select * from 商品マスタファイル where code = '" + s1.Replace("'", "''") + "'";
						if (bf.Hinmas_read() != 0)
						{
							return 1;
						}
					}
					else
					{
						return 1;
					}
				}
			}
			return 0;
		}

		/// <summary>
		/// Saves the slip lines to 明細ファイル. A new sales slip takes the next number d_eno[0] + 1
		/// (an estimate mitu_no + 1) from the control record; a correction deletes the stored lines
		/// first and writes them again. Returns 0 on success and -1 when the input is refused.
		/// </summary>
		private int mtran_kaki()
		{
			// zai_sw is the processing kind index, where 0 means a new sales slip.
			int zai_sw = comboBox1.SelectedIndex;
			int k2 = comboBox2.SelectedIndex;
			int lines = (sy_knm <= 1) ? 12 : 20;
			// Only lines whose kind lies in st..en are saved; the first line outside that range
			// ends the save loop.
			int st = (sy_knm <= 1) ? 11 : 52;
			int en = (sy_knm <= 1) ? 19 : 57;
			// s3 collects each distinct product code from the old and new lines, and before counts
			// them.
			string[] s3 = new string[200];
			int before = 0;

			for (int c1 = 0; c1 < 200; c1++) s3[c1] = "";

			int wk_key = com.ConvToInt(fcNumber1.ValueNumber);
			int wk_ymd = com.ConvToInt(fcDate1.ValueNumberDate);
			int wk_tcode = com.ConvToInt(fcNumber2.ValueNumber);
			int wdata = com.ConvToInt(fcGrid2.GetCell_ValueInt(1, 1));

			// A customer code is required, and the first line must carry a kind valid for the slip
			// type.
			if (wk_tcode <= 0)
			{
				MessageBox.Show("コードが不正です。", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return (-1);
			}
			if (wdata < st || wdata > en)
			{
				MessageBox.Show("売上データを入力して下さい。", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return (-1);
			}
			if (wk_ymd % 100 == 0)
			{
				MessageBox.Show("日付入力が不正です！！", "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				fcDate1.Focus();
				return (-1);
			}

			// 保存前に行・合計を計算し直す
			if (cy1 > 0) gyo_keisan(cy1 - cy1 / 2);
			// Totals are rebuilt with the current tax field, so the saved amounts match the
			// screen.
			goukei_keisan(fcNumber8.ValueNumber);
			fcGrid2.GridDisp(false);

			// The control record is read again, so a new number is taken from the latest value on
			// file.
			cf.cntl_read();

			// The typed number is kept so the user can be told when the saved number differs.
			int wk_before_key = wk_key;
			bool shinki;
			if (sy_knm <= 1)
			{
				// A new sales slip always takes d_eno[0] + 1; for example, 500 on file gives 501,
				// whatever number was typed.
				shinki = (zai_sw == 0);
				if (shinki) wk_key = cf.cntl_rec.d_eno[0] + 1;
			}
			else
			{
				// 見積は前回見積番号より後なら新規
				shinki = (wk_key > cf.cntl_rec.mitu_no);
				if (shinki) wk_key = cf.cntl_rec.mitu_no + 1;
			}
			// For a correction, the old lines' product codes are collected first, and then every
			// line of the slip is deleted and written afresh.
			if (!shinki)
			{
				// 修正前の商品も在庫を計算し直す
				bf.mtrn_sql = "select * from 明細ファイル where denno = " + wk_key + " and gyo = " + 1;
				int max = 1;
				// Stored lines are read as gyo 1, 2, 3 and so on until a number is missing.
				while (bf.Mtrn_read() == 0 && bf.mtran_rec.denno == wk_key)
				{
					if (bf.mtran_rec.hincd.Trim() != "" && Array.IndexOf(s3, bf.mtran_rec.hincd) < 0)
					{
						s3[before] = bf.mtran_rec.hincd;
						before++;
					}
					max++;
					bf.mtrn_sql = "select * from 明細ファイル where denno = " + wk_key + " and gyo = " + max;
				}
				m_DEL.Open("DELETE FROM 明細ファイル WHERE denno = ?", db.GetConnection, wk_key);
			}

			int count = 1;
			int gyo = 1;
			wdata = com.ConvToInt(fcGrid2.GetCell_ValueInt(1, 1));
			while (count <= lines && wdata >= st && wdata <= en)
			{
				string s1;
				if (cf.cntl_rec.hingyo_sw == 1)
				{
					s1 = com.ConvToString(fcGrid2.GetCell_ValueString(2, count * 2));
				}
				else
				{
					s1 = com.ConvToString(fcGrid2.GetCell_ValueString(2, (count * 2) - 1));
				}
				if (s1.Length > 0)
				{
					// 伝票区分に合わせる（掛：12/15、現金：11/16）
					if (sy_knm <= 1)
					{
						switch (k2)
						{
							case 0:
								if (wdata == 11) wdata = 12;
								if (wdata == 16) wdata = 15;
								break;
							case 1:
								if (wdata == 12) wdata = 11;
								if (wdata == 15) wdata = 16;
								break;
						}
					}
					bf.mtran_rec.kbn = wdata;
					bf.mtran_rec.gen_kake_kbn = k2;
					bf.mtran_rec.gyo = gyo;
					bf.mtran_rec.denno = wk_key;
					bf.mtran_rec.ymd = wk_ymd;
					bf.mtran_rec.tcode = wk_tcode;
					bf.mtran_rec.scode = com.ConvToInt(fcNumber3.ValueNumber);
					bf.mtran_rec.basyo = com.ConvToInt(fcNumber4.ValueNumber);
					bf.mtran_rec.tiku = com.ConvToInt(fcNumber5.ValueNumber);
					bf.mtran_rec.tanto = com.ConvToInt(fcNumber6.ValueNumber);

					string code = com.ConvToString(fcGrid2.GetCell_ValueString(1, count * 2)).Trim();
					// The product code is padded and cut to exactly 12 characters.
					bf.mtran_rec.hincd = (code + "                      ").Substring(0, 12);
					if (cf.cntl_rec.hingyo_sw == 1)
					{
						bf.mtran_rec.hinmei = com.ConvToString(fcGrid2.GetCell_ValueString(2, count * 2)).TrimEnd();
						bf.mtran_rec.kikaku = "";
					}
					else
					{
						bf.mtran_rec.hinmei = com.ConvToString(fcGrid2.GetCell_ValueString(2, (count * 2) - 1)).TrimEnd();
						bf.mtran_rec.kikaku = com.ConvToString(fcGrid2.GetCell_ValueString(2, count * 2)).TrimEnd();
					}

					// Quantity is stored × 100 and rounded down, so 1.255 is saved as 125.
					decimal d5 = com.ConvToDecimal(fcGrid2.GetCell_ValueDecimal(3, (count * 2) - 1));
					bf.mtran_rec.suryo = com.ConvToInt(com.ToRoundDown(d5 * 100, 0));
					bf.mtran_rec.tani = wtani[count - 1];
					// Prices are turned back into tanka_sw-scaled integers.
					bf.mtran_rec.tanka = tanka_kaki(fcGrid2.GetCell_ValueDecimal(4, (count * 2) - 1));
					bf.mtran_rec.gtanka = tanka_kaki(fcGrid2.GetCell_ValueDecimal(5, (count * 2) - 1));

					// A tax line saves the tax field rather than its grid cell, and has no cost or
					// profit.
					if (wdata == 15 || wdata == 16 || wdata == 56)
					{
						// 消費税行は消費税欄の金額
						bf.mtran_rec.kingaku = com.ConvToInt(fcNumber8.ValueNumber);
						bf.mtran_rec.genka = 0;
						bf.mtran_rec.arari = 0;
					}
					else
					{
						int wk_kin = com.ConvToInt(fcGrid2.GetCell_ValueInt(4, count * 2));
						// Return and discount amounts typed as positive are stored as negative.
						if ((wdata == 13 || wdata == 14) && wk_kin > 0) wk_kin = wk_kin * -1;
						bf.mtran_rec.kingaku = wk_kin;
						bf.mtran_rec.genka = com.ConvToInt(fcGrid2.GetCell_ValueInt(5, count * 2));
						bf.mtran_rec.arari = com.ConvToInt(fcGrid2.GetCell_ValueInt(6, count * 2));
					}
					bf.mtran_rec.sflag = com.ConvToInt(fcGrid2.GetCell_ValueInt(7, count * 2));
					bf.mtran_rec.jflag = 0;
					bf.mtran_rec.bun = wbun[count - 1];
					bf.mtran_rec.gkbn = wgkbn[count - 1];
					bf.mtran_rec.bumon = wbumon[count - 1];
					bf.mtran_rec.n_kbn = wn_kbn[count - 1];
					bf.mtran_rec.n_ymd = wn_ymd[count - 1];
					bf.mtran_rec.n_kin = wn_kin[count - 1];
					bf.mtran_rec.n_cyo = wn_cyo[count - 1];
					bf.mtran_rec.r_tekiyo = wr_tekiyo[count - 1];
					// The estimate-only fields are filled for estimates and zeroed or emptied for
					// sales.
					if (sy_knm >= 2)
					{
						bf.mtran_rec.kigen_dya = com.ConvToInt(fcDate2.ValueNumberDate);
						bf.mtran_rec.syo_no = com.ConvToInt(fcNumber12.ValueNumber);
						bf.mtran_rec.syo_moji = fcText8.Text;
					}
					else
					{
						bf.mtran_rec.kigen_dya = 0;
						bf.mtran_rec.syo_no = 0;
						bf.mtran_rec.syo_moji = "";
					}
					bf.Mtrn_write();

					// New lines add their code to s3 only when it is not already there, so each
					// product is recalculated once.
					if (code != "" && Array.IndexOf(s3, bf.mtran_rec.hincd) < 0)
					{
						s3[before] = bf.mtran_rec.hincd;
						before++;
					}
					gyo++;
				}
				count++;
				// The next line's kind comes from its odd row, and it decides whether the loop
				// continues.
				wdata = com.ConvToInt(fcGrid2.GetCell_ValueInt(1, (count * 2) - 1));
			}

			// 売上は在庫を計算し直す
			if (sy_knm <= 1)
			{
				// Only sales change stock. Every collected code, old and new, goes through
				// ks.hin_data_set with the slip date.
				for (int c = 0; c < before; c++)
				{
					ks.hin_data_set(3, s3[c], 0, 0, wk_ymd);
				}
			}

			// The number just used is recorded, so the next new slip gets the following one.
			if (shinki)
			{
				if (sy_knm <= 1)
				{
					cf.cntl_rec.d_eno[0] = wk_key;
					cf.cntl_write();
					// 基本ファイル keeps both counters as one comma-separated string: the new number,
					// then d_eno[1], each followed by a comma.
					string wk1 = com.ConvToString(wk_key) + "," + com.ConvToString(cf.cntl_rec.d_eno[1]) + ",";
					m_KIHON.Open("UPDATE 基本ファイル SET d_eno = ? WHERE ID = 1", db.GetConnection, wk1);
				}
				else
				{
					cf.cntl_rec.mitu_no = wk_key;
					cf.cntl_write();
				}
				// The saved number differs from the typed one when another computer took it in the
				// meantime, and the user is told the number actually used.
				if (wk_key != wk_before_key)
				{
					string s1x = "伝票番号" + wk_before_key.ToString("########").PadLeft(8, ' ');
					s1x = s1x + "は他のコンピュータが新規登録に使用したため、伝票番号";
					s1x = s1x + wk_key.ToString("########").PadLeft(8, ' ') + "に新規登録しました。";
					MessageBox.Show(s1x, "《 確認 》", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			// The control record is read again, so later reads see the updated numbers.
			cf.cntl_read();
			return (0);
		}

		// 画面の単価を tanka_sw の桁の整数にする
		private int tanka_kaki(decimal d5)
		{
			// This is the reverse of the display scaling in syohin_yomi: with tanka_sw 2, 123.456
			// becomes 12345.6 and is rounded down to 12345; any other value is only converted to
			// int.
			switch (cf.cntl_rec.tanka_sw)
			{
				case 1:
					d5 = com.ToRoundDown(d5 * 10, 0);
					break;
				case 2:
					d5 = com.ToRoundDown(d5 * 100, 0);
					break;
			}
			return com.ConvToInt(d5);
		}
	}
}
