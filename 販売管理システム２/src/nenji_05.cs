/*
 * A Windows Forms screen that looks up one staff member's detail rows in 明細ファイル over a month
 * range, totals their amount and gross margin, and lists the rows in a grid. The load handler
 * connects the shared ComDBAccess, reads settings through cfile and seeds the date range; every
 * refresh then runs disp_cls, kakunou and yomi in that order. kakunou queries the range and keeps
 * each matching slip number and row number in parallel arrays. yomi re-reads each kept row through
 * Class_CntlData and formats it. gamen_sw is shared state that picks which pair of fields fills
 * the first two grid columns, and button4 toggles it without re-querying.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ADODB;

namespace 販売管理システム２
{
	public partial class nenji_05 : System.Windows.Forms.Form
	{
		CalsaLio.ComCommon com=new CalsaLio.ComCommon();
		cfile cf=new cfile();

        /// <summary>
        /// m_MTRAN holds the range query that kakunou walks; the single-row reads in kakunou and
        /// yomi go through bf instead.
        /// </summary>
        CalsaLio.ComDBRecordset m_MTRAN = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_TOKMAS = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_TANTO = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_HINMAS = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_TOKTAN = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_BUNRUI = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_DEL = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();   
        CalsaLio.ComDBRecordset m_KIHON = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_work = new CalsaLio.ComDBRecordset();
		Class_CntlData bf;
		Class_keisan1 ks;
		
		int now=0;
		int end=0;
		int tenso_ok=0;
		int job1=0;
		int g_sw=0;
		int wk_code=0;
		string[] kbn_name=new string[20];
		/// <summary>
		/// symd and eymd are yyyymmdd integers built by kakunou; kingaku_kei and arari_kei are the
		/// running totals shown in fcGrid1.
		/// </summary>
		int sentaku=0,symd=0,eymd=0,kingaku_kei=0,arari_kei=0;
		/// <summary>
		/// Parallel arrays indexed by list position: wk_denno and wk_gyo identify a detail row, and
		/// a wk_flg above zero paints that row purple. kakunou fills at most 5000 entries, so slot
		/// 5000 is never written and stays 0, which stops yomi's loop.
		/// </summary>
		int[] wk_denno=new int[5001];
		int[] wk_gyo=new int[5001];
		int[] wk_flg=new int[5001];
		
		/// <summary>
		/// 0 shows date and product code in grid columns 1 and 2; 1 shows the kind name and
		/// slip-row number.
		/// </summary>
		int gamen_sw=0;		

		public nenji_05()
		{
			//
			// windows form デザイナサポートに必要です
			//
			InitializeComponent();
		}
		private void nenji_05_Load(object sender, System.EventArgs e)
		{
			// Both helpers share the same db object, so they only work once the connection below
			// is open.
			bf = new Class_CntlData(db);

			ks = new Class_keisan1(db,bf);
			
			//起動パスの読込
			cf.local_read();
			// local_read supplies the database path and cntl_read supplies nkbn, nendo, hizuke and
			// the display switches used later.
			cf.cntl_read();
			//*****************
			//データベースの接続
			string wk="";
			wk=cf.local_rec.serv_pass.TrimEnd();
			db.path_word= wk;
			try
			{
				// On failure the user picks the data location in hosyu_01, the settings are
				// re-read and the connection is retried once; the result of that retry is not
				// checked.
				if(db.ConnectionDataBase()== false)
				{

					MessageBoxButtons btns = MessageBoxButtons.OK;
					System.Windows.Forms.MessageBoxIcon icon = System.Windows.Forms.MessageBoxIcon.Asterisk;
					MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。","【 確認 】",btns,icon);
					
					hosyu_01 frm = new hosyu_01();
					frm.ShowDialog();
					cf.local_read();
					wk=cf.local_rec.serv_pass.TrimEnd();
					db.path_word= wk;
					db.ConnectionDataBase();
				}
			}
			catch(Exception e1)
			{
				MessageBox.Show(e1.Message);
			}
			
			// nkbn 1 selects the Japanese era month format for both date fields; any other value
			// selects the Western one.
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

			//移動種別
			kbn_name[1]	 ="11:現    売";
			// Indexed by kind minus 10, so kind 12 reads slot 2 and kind 21 reads slot 11.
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
			
			
			//登録日のセットを行います
			fcDate1.ValueNumberDate=cf.cntl_rec.hizuke[0];
            fcDate2.ValueNumberDate = cf.cntl_rec.hizuke[1];

            // Set before form_set because form_set reads it to choose the header text and
            // alignment.
            gamen_sw = 0;
			form_set();
			disp_cls();
			button3.BackColor=Color.Aquamarine;
			button4.BackColor=Color.Aquamarine;
			button5.BackColor=Color.Aquamarine;
			button6.BackColor=Color.Aquamarine;
			button7.BackColor = Color.Aquamarine;
			button8.BackColor = Color.Aquamarine;
			fcNumber2.Focus();
		}
		private void nenji_05_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// ADODB reports a closed connection as state 0, so the connection is closed only if it
			// is still open.
			if(db.GetConnection.State != 0)
			{
				db.UnConnectionDataBase();
			}
		}
		void form_set()
		{
			// fcGrid1 is a single row of label and value pairs: the labels sit in columns 1 and 3
			// and kakunou writes the totals into columns 2 and 4.
			fcGrid1.SetGrid_XCount=4;//列数
			fcGrid1.SetGrid_YCount=1;//行数
			fcGrid1.SetGrid_XWidth="0,11,11,11,11";//列幅
			fcGrid1.SetGrid_YHeight="0,1,1,1";//行高
			fcGrid1.SetGrid_DefaultFontName="MS UI Gothic";
			fcGrid1.SetGrid_DefaultFontSize=(float)14.00;
			fcGrid1.SetGrid_ScrollBar=DorvoZa.Control.FcGrid.eScrollBer.None;
			fcGrid1.SetGrid_LineColor=Color.Black;
			fcGrid1.SetGrid_SelectMode=DorvoZa.Control.FcGrid.eSelectMode.Static;
			fcGrid1.SetGrid_Margin=new System.Windows.Forms.Padding(5,2,5,2);
			fcGrid1.GridMake();
			fcGrid1.SetCell_BackColor(1,1,1,1,Color.Honeydew);
			fcGrid1.SetCell_ForeColor(1,1,1,1,Color.Black);
			fcGrid1.SetCell_BackColor(3,1,3,1,Color.Honeydew);
			fcGrid1.SetCell_ForeColor(3,1,3,1,Color.Black);
			fcGrid1.SetCell_TextAlign(1,1,1,1,HorizontalAlignment.Center);
			fcGrid1.SetCell_TextAlign(3,1,3,1,HorizontalAlignment.Center);
			fcGrid1.SetCell_DataStyle(1,1,4,1,DorvoZa.Control.FcGrid.eDataStyle.Text);
			fcGrid1.SetCell_TextAlign(2,1,2,1,HorizontalAlignment.Right);
			fcGrid1.SetCell_TextAlign(4,1,4,1,HorizontalAlignment.Right);
			fcGrid1.SetCell_ValueString(1,1,"売上金額");
			fcGrid1.SetCell_ValueString(3,1,"粗利金額");
			
			
			
			// Row 0 of fcGrid2 is the header, so list entry i is drawn on row i+1.
			fcGrid2.SetGrid_XCount=7;//列数
			fcGrid2.SetGrid_YCount=50000;//行数
			fcGrid2.SetGrid_XWidth="0,14,14,34,10,10,10,10";//列幅
			fcGrid2.SetGrid_YHeight="1,1,1,1";//行高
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
			fcGrid2.SetCell_ForeColor(1,0,7,0,Color.Black);
			if(gamen_sw == 0)
			{
				fcGrid2.SetCell_ValueString(1,0,"年月日");	
				fcGrid2.SetCell_ValueString(2,0,"商品コード");
				fcGrid2.SetCell_ValueString(3,0,"商品名");
			}
			else
			{
				fcGrid2.SetCell_ValueString(1,0,"売上区分");	
				fcGrid2.SetCell_ValueString(2,0,"伝票番号");
				fcGrid2.SetCell_ValueString(3,0,"商品名");
			}


			fcGrid2.SetCell_ValueString(4,0,"数量");
			fcGrid2.SetCell_ValueString(5,0,"単価");
			fcGrid2.SetCell_ValueString(6,0,"原単価");
			fcGrid2.SetCell_ValueString(7,0,"金額");


			fcGrid2.SetCell_DataStyle(1,1,7,50000,DorvoZa.Control.FcGrid.eDataStyle.Text);
			if(gamen_sw == 0)
			{
				fcGrid2.SetCell_TextAlign(1,1,1,50000,HorizontalAlignment.Center);
				fcGrid2.SetCell_TextAlign(2,1,2,50000,HorizontalAlignment.Left);

			}
			else
			{
				fcGrid2.SetCell_TextAlign(1,1,1,50000,HorizontalAlignment.Left);
				fcGrid2.SetCell_TextAlign(2,1,2,50000,HorizontalAlignment.Right);
			}
			fcGrid2.SetCell_TextAlign(3,1,3,50000,HorizontalAlignment.Left);
			fcGrid2.SetCell_TextAlign(4,1,7,50000,HorizontalAlignment.Right);
			
			
			fcGrid1.GridDisp(true);
			fcGrid2.GridDisp(true);
		}
		//画面クリア
		void disp_cls()
		{
			int i;
			// Zeroing wk_denno ensures that yomi stops after the entries that the next kakunou
			// writes rather than running on into rows from an earlier search.
			for(i=0; i<5000; i++)
			{
				wk_denno[i] = 0;
				wk_gyo[i] = 0;
				wk_flg[i] = 0;
			}
			fcGrid1.SetCell_ValueString(2,1,"");
			fcGrid1.SetCell_ValueString(4,1,"");
			for(i=1; i<5001; i++)
			{
				for(int j=1; j<8; j++)
				{
					fcGrid2.SetCell_ValueString(j,i,"");
				}
				// Resetting the back color removes the purple that yomi gives to flagged rows.
				fcGrid2.SetCell_BackColor(1,i,7,i,Color.White);
			}
			
			if(gamen_sw == 0)
			{
				fcGrid2.SetCell_TextAlign(1,1,1,5000,HorizontalAlignment.Center);
				fcGrid2.SetCell_TextAlign(2,1,2,5000,HorizontalAlignment.Left);
			}
			else
			{
				fcGrid2.SetCell_TextAlign(1,1,1,5000,HorizontalAlignment.Left);
				fcGrid2.SetCell_TextAlign(2,1,2,5000,HorizontalAlignment.Right);
			}
			fcGrid1.GridDisp(false);
			fcGrid2.GridDisp(false);
		}
		//********************
		//******ファンクションキーの使用
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// 0x0100 and 0x0104 are the Windows key-down and system-key-down messages, so the
			// shortcuts fire once per press.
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

						if(fcNumber2.Focused)
						{
							fcNumber2.Focus();
						}
						else if(fcDate1.Focused)
						{
							fcNumber2.Focus();
						}
						else if(fcDate2.Focused)
						{
							fcDate1.Focus();
						}
						// Returning true consumes the arrow key so it does not also move focus in
						// the default way.
						return true;
					case Keys.Return:
					case Keys.Down:

						if(fcNumber2.Focused) 
						{
							// Focus moves on to the start month only when the staff code is found;
							// otherwise it stays on the code.
							if(tanto_read()==0)
							{
								fcDate1.Focus();
							}
							else
							{
								fcNumber2.Focus();
							}
						}
						else if(fcDate1.Focused) 
							fcDate2.Focus();
						else if(fcDate2.Focused) 
						{
							// Return or Down on the end month reruns the whole search and keeps
							// focus there.
							disp_cls();
							kakunou();
							yomi();
							fcDate2.Focus();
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
			// The function-key cases break instead of returning, so those keys still reach the
			// base handling after the button action.
			return base.ProcessCmdKey(ref msg, keyData);
		}
		//********************
		private void fcText1_Enter(object sender, System.EventArgs e)
		{
			// The name field is display-only in practice: entering it sends focus straight back to
			// the staff code.
			fcNumber2.Focus();
		}

		//自社担当者マスタ検索かつ画面表示
		int tanto_read()
		{
			// Returns 0 and shows the staff name when Tanto_read returns 0, and -1 otherwise; the
			// old name is left in place on failure.
			int wk = com.ConvToInt(fcNumber2.ValueNumber);
	

			bf.tanto_sql = "select * from 担当者マスタファイル where code = " + wk + " and nendo = " + cf.cntl_rec.nendo;
			bf.tanto_sql += " and nendo = " + cf.cntl_rec.nendo;

			if(bf.Tanto_read() == 0)
			{
				fcText1.Text = bf.tanto_rec.name;
			}
			else
			{
				return -1;
			}
			return 0;
		}
		private void kakunou()
		{
            // The range always spans whole months: 20241113 becomes 20241101, and an end of
            // 20241113 becomes 20241131, which still covers every day of any month because dates
            // are compared as numbers.
            symd = com.ConvToInt(fcDate1.ValueNumberDate) / 100 * 100 + 1;
            eymd = com.ConvToInt(fcDate2.ValueNumberDate) / 100 * 100 + 31;

            string sql;
			int tanto = com.ConvToInt(fcNumber2.ValueNumber);
			kingaku_kei = 0;
			arari_kei = 0;
			int cnt = 0;
			now = 0;
			end = 1;

            sql = "select * from 明細ファイル where ymd between " + symd + " and " + eymd + " and tanto = " + tanto + " order by denno,gyo";

            m_MTRAN.Open(sql, db.GetConnection);
			if(!m_MTRAN.EOF())
			{
				m_MTRAN.MoveFirst();
				while (!m_MTRAN.EOF())
				{
                    // Each row from the range query is re-read by date, staff, slip and row so
                    // that its fields land in bf.mtran_rec.
                    bf.mtrn_sql = "select * from 明細ファイル where ymd = " + com.ConvToInt(m_MTRAN.OReader("ymd")) + " and tanto = " + tanto + " and denno = " + com.ConvToInt(m_MTRAN.OReader("denno")) ;
                    bf.mtrn_sql += " and gyo = " + com.ConvToInt(m_MTRAN.OReader("gyo"));
				
					if(bf.Mtrn_read() == 0)
					{
						// Only kinds 11 to 19 are kept and totalled, and once 5000 rows are kept
						// the rest are skipped while the loop still runs to the end.
						if(bf.mtran_rec.kbn>=11 && bf.mtran_rec.kbn<=19 && bf.mtran_rec.tanto == tanto && bf.mtran_rec.ymd <= eymd && cnt < 5000)
						{
							wk_denno[cnt] = bf.mtran_rec.denno;
							wk_gyo[cnt] = bf.mtran_rec.gyo;
							kingaku_kei += bf.mtran_rec.kingaku;
							arari_kei += bf.mtran_rec.arari;
							cnt++;
						}
					}
					m_MTRAN.MoveNext();
				}
				if(cnt > 0)
				{
					// With no match, end stays 1 and the total cells keep the blanks that disp_cls
					// wrote.
					end = cnt;
					fcGrid1.SetCell_ValueString(2,1,kingaku_kei.ToString("###,###,###,###").PadLeft(15,' '));
					fcGrid1.SetCell_ValueString(4,1,arari_kei.ToString("###,###,###,###").PadLeft(15,' '));
				}
			}
			fcGrid1.GridDisp(false);
		}
		void yomi()
		{
			for(int i=0; i<50000; i++)
			{
				// Stops at the first empty slot, which marks the end of what kakunou stored.
				if(wk_denno[i] <=0)break;

                bf.mtrn_sql = "select * from 明細ファイル where  denno = " + wk_denno[i];
                bf.mtrn_sql += " and gyo = " + wk_gyo[i];
				if(bf.Mtrn_read() == 0)
				{
					int kbn;
					if(wk_flg[i] <= 0)
					{
						kbn = bf.mtran_rec.kbn;
						// Colors are applied in order, so the later rule wins: kinds 13 and 14 are
						// red, other kinds from 11 to 19 are black, kinds 21 to 29 are blue, and
						// any row whose tcode differs from its scode ends up green.
						if(kbn >= 11 && kbn <= 19)
						{
							if(kbn >= 13 && kbn <= 14)
							{
								fcGrid2.SetCell_ForeColor(1,i+1,7,i+1,Color.Red);
							}
							else
							{
								fcGrid2.SetCell_ForeColor(1,i+1,7,i+1,Color.Black);
							}
						}
						if(kbn >= 21 && kbn <= 29)
						{
							fcGrid2.SetCell_ForeColor(1,i+1,7,i+1,Color.Blue);
						}

						if(bf.mtran_rec.tcode != bf.mtran_rec.scode)
						{
							fcGrid2.SetCell_ForeColor(1,i+1,7,i+1,Color.Green);
						}
						
					}
					else
					{
						fcGrid2.SetCell_BackColor(1,i+1,7,i+1,Color.Purple);
						fcGrid2.SetCell_ForeColor(1,i+1,7,i+1,Color.White);
					}

					string wk="";
					decimal ss;
					if(gamen_sw == 0)
					{
						// nkbn 0 gives a Western date; otherwise ConvertSeiToWa_Ryaku splits the
						// date into era year, month and day, each padded to two characters.
						if(cf.cntl_rec.nkbn == 0)
						{
							wk = com.DateString2("YYYY/MM/dd/",bf.mtran_rec.ymd);
						}
						else
						{
							string ww="";
							int y=0, m=0, d=0;
							com.ConvertSeiToWa_Ryaku(bf.mtran_rec.ymd, out ww, out y, out m, out d);
							wk = y.ToString("##").PadLeft(2,' ') + "/" + m.ToString("##").PadLeft(2,' ') + "/" + d.ToString("##").PadLeft(2,' ');
						}
						fcGrid2.SetCell_ValueString(1,i+1,wk);
						fcGrid2.SetCell_ValueString(2,i+1," " + bf.mtran_rec.hincd);
					}
					else
					{
						// Kind 11 reads slot 1, which holds "11:現    売".
						fcGrid2.SetCell_ValueString(1,i+1," " + kbn_name[bf.mtran_rec.kbn-10]);
						wk = bf.mtran_rec.denno.ToString("######").PadLeft(6,' ') + "-" + bf.mtran_rec.gyo.ToString("##").PadLeft(2,' ');
						fcGrid2.SetCell_ValueString(2,i+1, wk + " ");
					}
					fcGrid2.SetCell_ValueString(3,i+1," " + bf.mtran_rec.hinmei);
					// Quantity, unit price and cost price are filled only for kinds 11 to 13, and
					// a zero value leaves its cell blank.
					if(bf.mtran_rec.kbn >= 11 && bf.mtran_rec.kbn <= 13)
					{
						wk = "";
						if(bf.mtran_rec.suryo != 0)
						{
							ss = (decimal)bf.mtran_rec.suryo;
							// Quantity is stored in hundredths: 1250 becomes 12.5, which suryo_sw
							// 1 shows as "12.5" padded to 9 characters.
							ss = ss / 100;
							switch(cf.cntl_rec.suryo_sw)
							{
								case 0:
									wk = ss.ToString("##,###,###").PadLeft(9,' ') + " ";
									break;
								case 1:
									wk = ss.ToString("####,##0.0").PadLeft(9,' ') + " ";
									break;
								case 2:
									wk = ss.ToString("###,##0.00").PadLeft(9,' ') + " ";
									break;
							}
						}
						fcGrid2.SetCell_ValueString(4,i+1,wk);
						wk = "";
						if(bf.mtran_rec.tanka != 0)
						{
							ss = (decimal)bf.mtran_rec.tanka;
							// tanka_sw sets the decimals: 0 shows the stored whole number, 1
							// divides by 10, and 2 divides by 100, so 12345 with setting 2 shows
							// as "123.45".
							switch(cf.cntl_rec.tanka_sw)
							{
								case 0:
									wk = ss.ToString("####,###,###").PadLeft(12,' ') + " ";
									break;
								case 1:
									ss = ss / 10;
									wk = ss.ToString("##,###,##0.0").PadLeft(12,' ') + " ";
									break;
								case 2:
									ss = ss / 100;
									wk = ss.ToString("#,###,##0.00").PadLeft(12,' ') + " ";
									break;
							}
						}
						fcGrid2.SetCell_ValueString(5,i+1,wk);
						wk = "";
						if(bf.mtran_rec.gtanka != 0)
						{
							ss = (decimal)bf.mtran_rec.gtanka;
							switch(cf.cntl_rec.tanka_sw)
							{
								case 0:
									wk = ss.ToString("####,###,###").PadLeft(12,' ') + " ";
									break;
								case 1:
									ss = ss / 10;
									wk = ss.ToString("##,###,##0.0").PadLeft(12,' ') + " ";
									break;
								case 2:
									ss = ss / 100;
									wk = ss.ToString("#,###,##0.00").PadLeft(12,' ') + " ";
									break;
							}
						}
						fcGrid2.SetCell_ValueString(6,i+1,wk);
					}
					if(bf.mtran_rec.kingaku != 0)
					{
						// The amount is shown for any kind whenever it is nonzero.
						fcGrid2.SetCell_ValueString(7,i+1,bf.mtran_rec.kingaku.ToString("####,###,###").PadLeft(12,' ') + " ");
					}
				}
			}
			fcGrid2.GridDisp(false);
		}
		//*************************************
		//ボタンコントロール
		//*************************************
		private void button3_Click(object sender, System.EventArgs e)
		{
			//担当者ＣＤ検索
			kensaku_4 frm = new 販売管理システム２.kensaku_4();
			// The picked code is applied only when it is above 0; otherwise focus returns to the
			// staff code.
			frm.code1 = 1;
			frm.ShowDialog();
			if(frm.code > 0)
			{
				fcNumber2.ValueNumber = frm.code;

				//自社担当者マスタ検索
				if(tanto_read()==0)
				{
					fcDate1.Focus();
				}
				else
				{
					fcNumber2.Focus();
				}
				
			}
			else 
			{
				fcNumber2.Focus();
				return;
			}
		}

		private void button4_Click(object sender, System.EventArgs e)
		{
			// Toggles the layout, then rewrites the headers and, because yomi reuses the stored
			// slip and row arrays, redraws from them without a new query and scrolls back to the
			// top.
			if(gamen_sw == 1)
			{
				gamen_sw = 0;
				fcGrid2.SetCell_TextAlign(1,1,1,5000,HorizontalAlignment.Center);
				fcGrid2.SetCell_TextAlign(2,1,2,5000,HorizontalAlignment.Left);
			}
			else
			{
				gamen_sw = 1;
				fcGrid2.SetCell_TextAlign(1,1,1,5000,HorizontalAlignment.Left);
				fcGrid2.SetCell_TextAlign(2,1,2,5000,HorizontalAlignment.Right);
			}
			if(gamen_sw == 0)
			{
				fcGrid2.SetCell_ValueString(1,0,"年月日");	
				fcGrid2.SetCell_ValueString(2,0,"商品コード");
				fcGrid2.SetCell_ValueString(3,0,"商品名");
			}
			else
			{
				fcGrid2.SetCell_ValueString(1,0,"売上区分");	
				fcGrid2.SetCell_ValueString(2,0,"伝票番号");
				fcGrid2.SetCell_ValueString(3,0,"商品名");
			}

			yomi();
			fcGrid2.GridScroll(1,1);
		}

		
		private void button5_Click(object sender, System.EventArgs e)
		{
			// Each date is moved back by AddDateTime(-1,0,0) only when it is on or after 19800101;
			// a lower value is left unchanged before the search reruns.
			int ymd = com.ConvToInt(fcDate1.ValueNumberDate);
			if(ymd >= 19800101)
			{
				ymd=com.AddDateTime(ymd,-1,0,0);
				fcDate1.ValueNumberDate = ymd;
			}			
			ymd=com.ConvToInt(fcDate2.ValueNumberDate);
			if(ymd >= 19800101)
			{
				ymd=com.AddDateTime(ymd,-1,0,0);
				fcDate2.ValueNumberDate = ymd;
			}


			disp_cls();
			kakunou();
			yomi();
			fcDate1.Focus();
		}

		private void button6_Click(object sender, System.EventArgs e)
		{
			// Restores the range stored in the control record and reruns the search.
			fcDate1.ValueNumberDate = cf.cntl_rec.hizuke[0];
			fcDate2.ValueNumberDate = cf.cntl_rec.hizuke[1];
			disp_cls();
			kakunou();
			yomi();
			fcDate2.Focus();
		}

		private void button7_Click(object sender, System.EventArgs e)
		{
			// Reruns the search with whatever code and dates are on screen.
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
			if(job1 == 0)
			{
				disp_cls();
				kakunou();
				yomi();
				job1 = 99;
			}
			fcDate2.Focus();
		}

		private void fcNumber2_Enter(object sender, System.EventArgs e)
		{
			// Highlights the buttons that apply while the staff code is being edited: code search
			// and exit.
			button3.BackColor=Color.Aquamarine;
			button4.BackColor=SystemColors.Control;
			button5.BackColor=SystemColors.Control;
			button6.BackColor=SystemColors.Control;
			button7.BackColor=SystemColors.Control;
			button8.BackColor=Color.Aquamarine;

			fcNumber2.BackColor=Color.AliceBlue;
			job1 = 0;
		}

		private void fcDate1_Enter(object sender, System.EventArgs e)
		{
			button3.BackColor=SystemColors.Control;
			button4.BackColor=Color.Aquamarine;
			button5.BackColor=Color.Aquamarine;
			button6.BackColor=Color.Aquamarine;
			button7.BackColor=Color.Aquamarine;
			button8.BackColor=Color.Aquamarine;
			
			fcDate1.BackColor=Color.AliceBlue;
		
		}
		private void fcDate1_Leave(object sender, System.EventArgs e)
		{
			fcDate1.BackColor=Color.White;
		}
		private void fcDate2_Enter(object sender, System.EventArgs e)
		{
			button3.BackColor=SystemColors.Control;
			button4.BackColor=Color.Aquamarine;
			button5.BackColor=Color.Aquamarine;
			button6.BackColor=Color.Aquamarine;
			button7.BackColor=Color.Aquamarine;
			button8.BackColor=Color.Aquamarine;
			fcDate2.BackColor=Color.AliceBlue;
		}

		private void fcDate2_Leave(object sender, System.EventArgs e)
		{
			fcDate2.BackColor=Color.White;
		}
		private void fcGrid2_Enter(object sender, System.EventArgs e)
		{
			button3.BackColor=SystemColors.Control;
			button4.BackColor=Color.Aquamarine;
			button5.BackColor=Color.Aquamarine;
			button6.BackColor=Color.Aquamarine;
			button7.BackColor=Color.Aquamarine;
			button8.BackColor=Color.Aquamarine;
		}
	}
}
