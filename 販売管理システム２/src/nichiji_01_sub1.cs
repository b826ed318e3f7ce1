/*
 * Shows one customer's detail lines from 明細ファイル for a month range, with sales and gross-profit
 * totals on top. A search runs in three steps that share state: disp_cls blanks both grids and
 * zeroes wk_denno/wk_gyo, kakunou queries the range and saves each line's denno/gyo while summing
 * totals, and yomi rereads every saved line by those keys to fill fcGrid2. gamen_sw picks which of
 * two views columns 1–2 show; switching views redraws from the saved keys without querying the
 * range again. Function keys and Enter/arrow keys are routed to the same handlers as the buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 販売管理システム２
{
	/// <summary>
	/// 得意先履歴検索. The customer's sales and receipt lines (kbn 11–29) over a range of months,
	/// laid out as nenji_05 (担当者別履歴検索) lays out a salesperson's lines.
	/// </summary>
	public partial class nichiji_01_sub1 : System.Windows.Forms.Form
	{
		CalsaLio.ComCommon com=new CalsaLio.ComCommon();
		cfile cf=new cfile();

		/// <summary>
		/// m_MTRAN runs the range query, m_TOKMAS the customer lookup, and m_work the one-line
		/// reread inside yomi.
		/// </summary>
		CalsaLio.ComDBRecordset m_MTRAN = new CalsaLio.ComDBRecordset();
		CalsaLio.ComDBRecordset m_TOKMAS = new CalsaLio.ComDBRecordset();
		CalsaLio.ComDBRecordset m_work = new CalsaLio.ComDBRecordset();
		CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
		Class_CntlData bf;
		Class_keisan1 ks;

		/// <summary>
		/// Set by the caller before ShowDialog: code1 is the customer shown first (0 for none),
		/// kbn 2 when opened from the menu.
		/// </summary>
		public int code1;
		public int kbn;

		int job1=0;
		string[] kbn_name=new string[20];
		/// <summary>
		/// symd/eymd hold the yyyymmdd bounds from the last search; the two totals include only kbn
		/// 11–19 lines.
		/// </summary>
		int symd=0,eymd=0,kingaku_kei=0,arari_kei=0;
		/// <summary>
		/// Keys of the listed lines, in query order; index i is drawn on grid row i+1. The first
		/// zero denno marks the end of the list, and the extra 5001st slot is never written, so a
		/// full 5000-row list still ends in a zero.
		/// </summary>
		int[] wk_denno=new int[5001];
		int[] wk_gyo=new int[5001];

		/// <summary>
		/// 0 shows date and product code in columns 1–2; 1 shows the kbn name and "denno-gyo".
		/// </summary>
		int gamen_sw=0;

		public nichiji_01_sub1()
		{
			InitializeComponent();
		}
		private void nichiji_01_sub1_Load(object sender, System.EventArgs e)
		{
			bf = new Class_CntlData(db);
			ks = new Class_keisan1(db,bf);

			cf.local_read();
			cf.cntl_read();
			db.path_word = cf.local_rec.serv_pass.TrimEnd();
			try
			{
				// If the first connection fails, the user picks the data location in hosyu_01, and
				// the local settings are read again before a second attempt whose result is not
				// checked.
				if(db.ConnectionDataBase()== false)
				{
					MessageBoxButtons btns = MessageBoxButtons.OK;
					System.Windows.Forms.MessageBoxIcon icon = System.Windows.Forms.MessageBoxIcon.Asterisk;
					MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。","【 確認 】",btns,icon);

					hosyu_01 frm = new hosyu_01();
					frm.ShowDialog();
					cf.local_read();
					db.path_word = cf.local_rec.serv_pass.TrimEnd();
					db.ConnectionDataBase();
				}
			}
			catch(Exception e1)
			{
				MessageBox.Show(e1.Message);
			}

			// nkbn 1 selects the Japanese-era year/month format; yomi uses the same switch to
			// choose between era and western dates.
			if (cf.cntl_rec.nkbn==1)
			{
				fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYM_Model2;
				fcDate2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYM_Model2;
			}
			else
			{
				fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYM_Model2;
				fcDate2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYM_Model2;
			}

			// Indexed by kbn minus 10, so kbn 11 uses slot 1 and kbn 23 uses slot 13.
			kbn_name[1]	 ="11:現    売";
			kbn_name[2]	 ="12:掛    売";
			kbn_name[3]	 ="13:返    品";
			kbn_name[4]	 ="14:値    引";
			kbn_name[5]	 ="15:消 費 税";
			kbn_name[6]	 ="16:消 費 税";
			kbn_name[11] ="21:現金入金";
			kbn_name[12] ="22:小 切 手";
			kbn_name[13] ="23:振込入金";
			kbn_name[14] ="24:手形入金";
			kbn_name[15] ="25:相  　殺";
			kbn_name[16] ="26:値　  引";
			kbn_name[17] ="27:手 数 料";

			fcDate1.ValueNumberDate=cf.cntl_rec.hizuke[0];
			fcDate2.ValueNumberDate=cf.cntl_rec.hizuke[1];

			gamen_sw = 0;
			// form_set has to build the grids before disp_cls can clear their cells.
			form_set();
			disp_cls();
			if(code1 > 0)
			{
				fcNumber2.ValueNumber = code1;
				tok_read();
			}
			button3.BackColor=Color.Aquamarine;
			button4.BackColor=Color.Aquamarine;
			button5.BackColor=Color.Aquamarine;
			button6.BackColor=Color.Aquamarine;
			button7.BackColor=Color.Aquamarine;
			button8.BackColor=Color.Aquamarine;
			fcNumber2.Focus();
		}
		private void nichiji_01_sub1_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// The connection is closed only when its state is not zero.
			if(db.GetConnection.State != 0)
			{
				db.UnConnectionDataBase();
			}
		}
		void form_set()
		{
			fcGrid1.SetGrid_XCount=4;
			fcGrid1.SetGrid_YCount=1;
			// The first entry of each width or height list belongs to the header column or header
			// row; fcGrid1 has no header row, so its one data row is row 1.
			fcGrid1.SetGrid_XWidth="0,11,11,11,11";
			fcGrid1.SetGrid_YHeight="0,1,1,1";
			fcGrid1.SetGrid_DefaultFontName="MS UI Gothic";
			fcGrid1.SetGrid_DefaultFontSize=(float)14.00;
			fcGrid1.SetGrid_ScrollBar=DorvoZa.Control.FcGrid.eScrollBer.None;
			fcGrid1.SetGrid_LineColor=Color.Black;
			fcGrid1.SetGrid_SelectMode=DorvoZa.Control.FcGrid.eSelectMode.Static;
			fcGrid1.SetGrid_Margin=new System.Windows.Forms.Padding(5,2,5,2);
			fcGrid1.GridMake();
			fcGrid1.SetCell_BackColor(1,1,1,1,Color.Honeydew);
			fcGrid1.SetCell_BackColor(3,1,3,1,Color.Honeydew);
			fcGrid1.SetCell_TextAlign(1,1,1,1,HorizontalAlignment.Center);
			fcGrid1.SetCell_TextAlign(3,1,3,1,HorizontalAlignment.Center);
			fcGrid1.SetCell_DataStyle(1,1,4,1,DorvoZa.Control.FcGrid.eDataStyle.Text);
			fcGrid1.SetCell_TextAlign(2,1,2,1,HorizontalAlignment.Right);
			fcGrid1.SetCell_TextAlign(4,1,4,1,HorizontalAlignment.Right);
			fcGrid1.SetCell_ValueString(1,1,"売上金額");
			fcGrid1.SetCell_ValueString(3,1,"粗利金額");

			fcGrid2.SetGrid_XCount=7;
			fcGrid2.SetGrid_YCount=5000;
			fcGrid2.SetGrid_XWidth="0,14,14,34,10,10,10,10";
			fcGrid2.SetGrid_YHeight="1,1,1,1";
			fcGrid2.SetGrid_DefaultFontName="MS UI Gothic";
			fcGrid2.SetGrid_DefaultFontSize=(float)12.00;
			fcGrid2.SetGrid_ScrollBar=DorvoZa.Control.FcGrid.eScrollBer.Y_Scroll;
			fcGrid2.SetGrid_LineColor=Color.Black;
			fcGrid2.SetGrid_SelectMode=DorvoZa.Control.FcGrid.eSelectMode.Select;
			fcGrid2.SetGrid_Margin=new System.Windows.Forms.Padding(5,1,5,1);
			fcGrid2.SetGrid_MouseWheelPageScroll = false;
			fcGrid2.GridMake();
			fcGrid2.SetCell_TextAlign(1,0,7,0,HorizontalAlignment.Center);
			fcGrid2.SetCell_BackColor(1,0,7,0,Color.Honeydew);
			midasi();
			fcGrid2.SetCell_ValueString(4,0,"数量");
			fcGrid2.SetCell_ValueString(5,0,"単価");
			fcGrid2.SetCell_ValueString(6,0,"原単価");
			fcGrid2.SetCell_ValueString(7,0,"金額");
			// Row 0 is the header row, so data formatting covers rows 1 through 5000.
			fcGrid2.SetCell_DataStyle(1,1,7,5000,DorvoZa.Control.FcGrid.eDataStyle.Text);
			fcGrid2.SetCell_TextAlign(3,1,3,5000,HorizontalAlignment.Left);
			fcGrid2.SetCell_TextAlign(4,1,7,5000,HorizontalAlignment.Right);

			fcGrid1.GridDisp(true);
			fcGrid2.GridDisp(true);
		}
		// 見出しと１・２列の寄せを画面切替に合わせる
		void midasi()
		{
			if(gamen_sw == 0)
			{
				fcGrid2.SetCell_ValueString(1,0,"年月日");
				fcGrid2.SetCell_ValueString(2,0,"商品コード");
				fcGrid2.SetCell_TextAlign(1,1,1,5000,HorizontalAlignment.Center);
				fcGrid2.SetCell_TextAlign(2,1,2,5000,HorizontalAlignment.Left);
			}
			else
			{
				fcGrid2.SetCell_ValueString(1,0,"売上区分");
				fcGrid2.SetCell_ValueString(2,0,"伝票番号");
				fcGrid2.SetCell_TextAlign(1,1,1,5000,HorizontalAlignment.Left);
				fcGrid2.SetCell_TextAlign(2,1,2,5000,HorizontalAlignment.Right);
			}
			fcGrid2.SetCell_ValueString(3,0,"商品名");
		}
		//画面クリア
		void disp_cls()
		{
			int i;
			// The zeroed keys are the end marker yomi stops at, so this has to run before every
			// new kakunou.
			for(i=0; i<5001; i++)
			{
				wk_denno[i] = 0;
				wk_gyo[i] = 0;
			}
			fcGrid1.SetCell_ValueString(2,1,"");
			fcGrid1.SetCell_ValueString(4,1,"");
			fcGrid2.DataClr(1,1,7,5000);
			fcGrid2.SetCell_ForeColor(1,1,7,5000,Color.Black);
			fcGrid1.GridDisp(false);
			fcGrid2.GridDisp(false);
		}
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Only key-down and system-key-down messages are handled. The Up, Return and Down
			// cases return true so the key goes no further; the other cases fall through to the
			// base handler.
			if(msg.Msg==0x0100 || msg.Msg==0x0104)
			{
				switch(keyData)
				{
					case Keys.F3:
						button4_Click(null,null);
						break;
					case Keys.F8:
						button7_Click(null,null);
						break;
					case Keys.Up:
						if(fcDate1.Focused)
						{
							fcNumber2.Focus();
						}
						else if(fcDate2.Focused)
						{
							fcDate1.Focus();
						}
						return true;
					case Keys.Return:
					case Keys.Down:
						if(fcNumber2.Focused)
						{
							// Focus moves to the start month only when the code is found;
							// otherwise it stays on the code field.
							if(tok_read()==0)
							{
								fcDate1.Focus();
							}
						}
						else if(fcDate1.Focused)
							fcDate2.Focus();
						else if(fcDate2.Focused)
						{
							button7_Click(null,null);
						}
						return true;
					case Keys.F6:
						button3_Click(null,null);
						break;
					case Keys.F12:
						button8_Click(null,null);
						break;
				}
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		private void fcText1_Enter(object sender, System.EventArgs e)
		{
			// Focus is sent straight back to the code field, so the name field only displays the
			// name.
			fcNumber2.Focus();
		}

		//得意先マスタ検索かつ画面表示
		int tok_read()
		{
			// Returns 0 when a customer with that code exists and shows its name1, and -1
			// otherwise; on -1 the name already shown is left as it is.
			if(m_TOKMAS.Open("select * from 得意先マスタファイル where code = ?", db.GetConnection, com.ConvToInt(fcNumber2.ValueNumber)) && !m_TOKMAS.EOF())
			{
				fcText1.Text = com.ConvToString(m_TOKMAS.OReader("name1"));
				return 0;
			}
			return -1;
		}
		private void kakunou()
		{
			// 開始月の１日から終了月の末日まで
			symd = com.ConvToInt(fcDate1.ValueNumberDate) / 100 * 100 + 1;
			// Day 31 is added to every end month as an upper bound, e.g. 20240215 becomes
			// 20240231, which still covers the whole month because between compares numbers.
			eymd = com.ConvToInt(fcDate2.ValueNumberDate) / 100 * 100 + 31;

			int tcode = com.ConvToInt(fcNumber2.ValueNumber);
			kingaku_kei = 0;
			arari_kei = 0;
			int cnt = 0;

			m_MTRAN.Open("select * from 明細ファイル where ymd between ? and ? and tcode = ? and kbn between 11 and 29 order by ymd,denno,gyo", db.GetConnection, symd, eymd, tcode);
			// At most 5000 lines are kept, the number of rows in fcGrid2; totals cover only the
			// lines that were kept.
			while (!m_MTRAN.EOF() && cnt < 5000)
			{
				wk_denno[cnt] = com.ConvToInt(m_MTRAN.OReader("denno"));
				wk_gyo[cnt] = com.ConvToInt(m_MTRAN.OReader("gyo"));
				// 売上・粗利の合計は売上（11～19）だけ
				if(com.ConvToInt(m_MTRAN.OReader("kbn")) <= 19)
				{
					kingaku_kei += com.ConvToInt(m_MTRAN.OReader("kingaku"));
					arari_kei += com.ConvToInt(m_MTRAN.OReader("arari"));
				}
				cnt++;
				m_MTRAN.MoveNext();
			}
			// With no lines, the total cells keep the blanks disp_cls wrote. A total of zero also
			// shows blank, because a format made only of '#' prints nothing for 0.
			if(cnt > 0)
			{
				fcGrid1.SetCell_ValueString(2,1,kingaku_kei.ToString("###,###,###,###").PadLeft(15,' '));
				fcGrid1.SetCell_ValueString(4,1,arari_kei.ToString("###,###,###,###").PadLeft(15,' '));
			}
			fcGrid1.GridDisp(false);
		}
		void yomi()
		{
			for(int i=0; i<5000; i++)
			{
				if(wk_denno[i] <=0)break;

				// Each row is fetched again by denno and gyo, so one query runs per displayed
				// line.
				if(m_work.Open("select * from 明細ファイル where denno = ? and gyo = ?", db.GetConnection, wk_denno[i], wk_gyo[i]) && !m_work.EOF())
				{
					int kbn1 = com.ConvToInt(m_work.OReader("kbn"));
					int ymd = com.ConvToInt(m_work.OReader("ymd"));
					int suryo = com.ConvToInt(m_work.OReader("suryo"));
					int tanka = com.ConvToInt(m_work.OReader("tanka"));
					int gtanka = com.ConvToInt(m_work.OReader("gtanka"));
					int kingaku = com.ConvToInt(m_work.OReader("kingaku"));

					// Colours are chosen in order, so a line whose tcode differs from its scode
					// turns green whatever its kbn colour was.
					if(kbn1 >= 13 && kbn1 <= 14)
					{
						fcGrid2.SetCell_ForeColor(1,i+1,7,i+1,Color.Red);
					}
					else if(kbn1 >= 21)
					{
						fcGrid2.SetCell_ForeColor(1,i+1,7,i+1,Color.Blue);
					}
					else
					{
						fcGrid2.SetCell_ForeColor(1,i+1,7,i+1,Color.Black);
					}
					if(com.ConvToInt(m_work.OReader("tcode")) != com.ConvToInt(m_work.OReader("scode")))
					{
						fcGrid2.SetCell_ForeColor(1,i+1,7,i+1,Color.Green);
					}

					string wk="";
					if(gamen_sw == 0)
					{
						if(cf.cntl_rec.nkbn == 0)
						{
							wk = com.DateString2("YYYY/MM/dd",ymd);
						}
						else
						{
							wk = com.DateString2("NGjj/MM/dd",ymd);
						}
						fcGrid2.SetCell_ValueString(1,i+1,wk);
						fcGrid2.SetCell_ValueString(2,i+1," " + com.ConvToString(m_work.OReader("hincd")));
					}
					else
					{
						fcGrid2.SetCell_ValueString(1,i+1," " + kbn_name[kbn1-10]);
						// Example: denno 1234 and gyo 5 show as "  1234- 5".
						wk = wk_denno[i].ToString("######").PadLeft(6,' ') + "-" + wk_gyo[i].ToString("##").PadLeft(2,' ');
						fcGrid2.SetCell_ValueString(2,i+1, wk + " ");
					}
					fcGrid2.SetCell_ValueString(3,i+1," " + com.ConvToString(m_work.OReader("hinmei")));
					// Quantity and unit prices are shown only for kbn 11–13, and amounts only when
					// non-zero.
					if(kbn1 >= 11 && kbn1 <= 13)
					{
						fcGrid2.SetCell_ValueString(4,i+1, suryo == 0 ? "" : suryo_moji(suryo));
						fcGrid2.SetCell_ValueString(5,i+1, tanka == 0 ? "" : tanka_moji(tanka));
						fcGrid2.SetCell_ValueString(6,i+1, gtanka == 0 ? "" : tanka_moji(gtanka));
					}
					if(kingaku != 0)
					{
						fcGrid2.SetCell_ValueString(7,i+1,kingaku.ToString("####,###,###").PadLeft(12,' ') + " ");
					}
				}
			}
			fcGrid2.GridDisp(false);
		}
		// 数量は100倍、単価は tanka_sw の桁で記録されている
		string suryo_moji(int suryo)
		{
			// Example: 12345 with suryo_sw 2 gives "123.45"; with any other value outside 1 and 2
			// the format has no decimals, so it shows "123".
			decimal ss = (decimal)suryo / 100;
			switch(cf.cntl_rec.suryo_sw)
			{
				case 1:
					return ss.ToString("####,##0.0").PadLeft(9,' ') + " ";
				case 2:
					return ss.ToString("###,##0.00").PadLeft(9,' ') + " ";
			}
			return ss.ToString("##,###,###").PadLeft(9,' ') + " ";
		}
		string tanka_moji(int tanka)
		{
			// Example: 12345 with tanka_sw 1 becomes 1234.5 and shows as "1,234.5"; with 2 it
			// becomes 123.45.
			decimal ss = (decimal)tanka;
			switch(cf.cntl_rec.tanka_sw)
			{
				case 1:
					return (ss / 10).ToString("##,###,##0.0").PadLeft(12,' ') + " ";
				case 2:
					return (ss / 100).ToString("#,###,##0.00").PadLeft(12,' ') + " ";
			}
			return ss.ToString("####,###,###").PadLeft(12,' ') + " ";
		}
		//*************************************
		//ボタンコントロール
		//*************************************
		private void button3_Click(object sender, System.EventArgs e)
		{
			//得意先ＣＤ検索
			kensaku_3 frm = new kensaku_3();
			// code1 is set to 1 on kensaku_3 before ShowDialog; a returned code above zero is
			// loaded and looked up.
			frm.code1 = 1;
			frm.ShowDialog();
			if(frm.code > 0)
			{
				fcNumber2.ValueNumber = frm.code;
				if(tok_read()==0)
				{
					fcDate1.Focus();
					return;
				}
			}
			fcNumber2.Focus();
		}

		private void button4_Click(object sender, System.EventArgs e)
		{
			//画面切替
			gamen_sw = gamen_sw == 1 ? 0 : 1;
			midasi();
			yomi();
			fcGrid2.GridScroll(1,1);
		}

		private void button5_Click(object sender, System.EventArgs e)
		{
			//前年度
			int ymd = com.ConvToInt(fcDate1.ValueNumberDate);
			// A date below 19800101 is left unchanged; the other is still shifted, and the search
			// runs again either way.
			if(ymd >= 19800101)
			{
				fcDate1.ValueNumberDate = com.AddDateTime(ymd,-1,0,0);
			}
			ymd=com.ConvToInt(fcDate2.ValueNumberDate);
			if(ymd >= 19800101)
			{
				fcDate2.ValueNumberDate = com.AddDateTime(ymd,-1,0,0);
			}
			button7_Click(null,null);
		}

		private void button6_Click(object sender, System.EventArgs e)
		{
			//本年度
			fcDate1.ValueNumberDate = cf.cntl_rec.hizuke[0];
			fcDate2.ValueNumberDate = cf.cntl_rec.hizuke[1];
			button7_Click(null,null);
		}

		private void button7_Click(object sender, System.EventArgs e)
		{
			//明細表示
			disp_cls();
			kakunou();
			yomi();
			fcDate2.Focus();
		}

		private void button8_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void fcNumber2_Leave(object sender, System.EventArgs e)
		{
			fcNumber2.BackColor=Color.White;
			//初回表示時
			if(job1 == 0 && tok_read() == 0)
			{
				button7_Click(null,null);
				job1 = 99;
			}
		}

		private void fcNumber2_Enter(object sender, System.EventArgs e)
		{
			fcNumber2.BackColor=Color.AliceBlue;
			job1 = 0;
		}
	}
}
