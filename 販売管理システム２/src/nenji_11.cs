/*
 * Shows one row per customer with five fiscal years of sales or gross profit in a grid. Load reads
 * the local and control settings, connects to the database and builds the grid with year headers.
 * The tally (button6 or F9) walks the customer master in code order and sums each year's
 * comma-separated figures from the customer data table into two cached arrays. It writes the
 * chosen figure to columns 3 to 7. The radio buttons redraw from those caches, the arrow buttons
 * move the end year by one and tally again, and closing the form drops the connection opened in
 * Load.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 販売管理システム２
{
	/// <summary>
	/// 得意分析   
	/// </summary>
	public class nenji_11 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Window message codes for key down and system key down; ProcessCmdKey reacts only to
		/// these two.
		/// </summary>
		private const int WM_KEYDOWN = 0x0100;
		private const int WM_SYSKEYDOWN = 0x0104;

		private CalsaLio.ComCommon com = new CalsaLio.ComCommon();
		private cfile cf = new cfile();	
        /// <summary>
        /// m_data walks the customer master, m_data1 reads detail rows and m_data2 reads the yearly
        /// customer data rows; all of them share the connection in db.
        /// </summary>
        private CalsaLio.ComDBRecordset m_data = new CalsaLio.ComDBRecordset();
        private CalsaLio.ComDBRecordset m_data1 = new CalsaLio.ComDBRecordset();
        private CalsaLio.ComDBRecordset m_data2 = new CalsaLio.ComDBRecordset();
        private CalsaLio.ComDBRecordset m_data3 = new CalsaLio.ComDBRecordset();
        private CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
        private CalsaLio.ComDBRecordset m_kihon = new CalsaLio.ComDBRecordset();		
		/// <summary>
		/// ks and bf are built in Load on the same db, so they exist only after Load has run.
		/// </summary>
		private Class_keisan1 ks;
		private Class_CntlData bf;
		private string path;
		/// <summary>
		/// Code and name of each tallied customer, indexed by grid row minus 1, so the radio
		/// buttons can redraw rows without a query.
		/// </summary>
		int [] wk_code=new int[20000];
		string [] wk_name=new string[20000];
		/// <summary>
		/// Column 0 holds the year shown in fcDate1 and each later column is one year earlier, so
		/// column 4 is four years back. The second index is the grid row minus 1.
		/// </summary>
		int [,] wk_uriage=new int[5,20000];
		/// <summary>
		/// Gross profit totals, laid out the same way as wk_uriage.
		/// </summary>
		int [,] wk_arari=new int[5,20000];
		int uri_sw;
		int syu_ky;
		/// <summary>
		/// Grid data row count set by form_set: the customer count, raised to 100 if lower; the
		/// radio handlers redraw exactly this many rows.
		/// </summary>
		int cnt;
		private DorvoZa.Control.FcDate fcDateCtl1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private DorvoZa.Control.FcDate fcDate1;
		private DorvoZa.Control.FcGrid fcGrid1;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;

		public nenji_11()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void nenji_11_Load(object sender, System.EventArgs e)
		{
			// ks takes bf, so bf has to be created first.
			bf=new Class_CntlData(db);	
			ks=new Class_keisan1(db,bf);
			// Both reads must come before local_rec.serv_pass and cntl_rec are used below.
			cf.local_read();
			cf.cntl_read();
//		１．端末ファイルのチェック
			path = cf.local_rec.serv_pass;
			path=path.TrimEnd();
			// The path must be set on db before ConnectionDataBase is called.
			db.path_word = path;
			try
			{			
				// If the connection fails, the user is asked for the data location and the
				// connection is tried once more.
				if(!(db.ConnectionDataBase()))
				{	
					MessageBoxButtons btns =MessageBoxButtons.OK;
					MessageBoxIcon icon=MessageBoxIcon.Asterisk;
					System.Windows.Forms.MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。","【 確認 】" ,btns,icon);	
					hosyu_01 dlg = new hosyu_01();		
					dlg.ShowDialog();	
					// The dialog may have changed the stored path, so the local settings are read
					// again before the retry.
					cf.local_read();
					path = cf.local_rec.serv_pass;
					path=path.TrimEnd();
					db.path_word = path;
					db.ConnectionDataBase();				
				}	
			}
			catch (Exception ex)
			{  
				// Only the message is shown; Load goes on to set up the dates and the grid.
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
			//日付コンロ－ル′ｍｍ’年度設定
			if(cf.cntl_rec.nkbn == 1)
			{
				fcDateCtl1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateY_Model2;
				fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateY_Model2;
			}
			else
			{
				fcDateCtl1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateY_Model2;	
				fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateY_Model2;		
			}
			radioButton4.BackColor= System.Drawing.Color.Aquamarine;
			radioButton3.BackColor= System.Drawing.Color.LightCyan;
			// Both date boxes sit on 1 October. With nendo 2024 the end is 20241001 and the start
			// is four years earlier.
			fcDate1.ValueNumberDate = cf.cntl_rec.nendo *10000+1001;
            int ki=com.AddDateTime(cf.cntl_rec.nendo *10000+1001,-4,0,0);
            // fcDateCtl1 only displays the start year; the tally reads fcDate1 alone.
            fcDateCtl1.ValueNumberDate=ki;
			button5.BackColor= System.Drawing.Color.Aquamarine;
			button6.BackColor= System.Drawing.Color.Aquamarine;
			// The checked button and uri_sw start in step, so the first tally shows sales.
			radioButton4.Checked =true;
			// 1 means sales are shown and 2 means gross profit is shown.
			uri_sw=1;
            form_set();
		}

		private void nenji_11_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
//		８．ＤＢ切断
			if(db.GetConnection.State != 0)
			{
				db.UnConnectionDataBase();
			};
		}

		private void form_set()
		{
			int i,ix;
	
			string saki="select * from 得意先マスタファイル order by code" ;
			m_data.Open( saki, db.GetConnection);
			if(!m_data.EOF())
			{
				// If the master is empty, cnt keeps its earlier value and the check below still
				// raises it to 100.
				cnt=m_data.RecordCount();
			}
			// The grid always has at least 100 rows, even with few or no customers.
			if (cnt <100)
			{
				cnt=100;
			}
            // XWidth lists eight widths, starting with 0 for column 0, while every cell call uses
            // columns 1 to 7.
            fcGrid1.SetGrid_XCount = 7;
			fcGrid1.SetGrid_YCount = cnt;
            fcGrid1.SetGrid_XWidth = "0,5,26,12,12,12,12,12";
			fcGrid1.SetGrid_YHeight = "1,1,1";
			fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
			fcGrid1.SetGrid_DefaultFontSize =14;
            fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.Y_Scroll;
            fcGrid1.SetGrid_LineColor = System.Drawing.Color.Black;
            fcGrid1.SetGrid_SelectMode= DorvoZa.Control.FcGrid.eSelectMode.MultiSelect;
            fcGrid1.SetGrid_Margin =new Padding(5,1,5,1);
            fcGrid1.GridMake();

            fcGrid1.SetGrid_SortUseFlg = true;

            // Row 0 is the header row, so styling and headers use row 0 and data rows run from 1
            // to cnt.
            fcGrid1.SetCell_BackColor(1,0,7,0,Color.Honeydew);
            fcGrid1.SetCell_ForeColor(1,0,7,0,Color.Black);
            fcGrid1.SetCell_TextAlign(1,0,7,0,HorizontalAlignment.Center);

            // Column 1 holds the code, column 2 the name and columns 3 to 7 the amounts with
            // thousands separators.
            fcGrid1.SetCell_DataStyle(1,1,1,cnt,DorvoZa.Control.FcGrid.eDataStyle.Number);
            fcGrid1.SetCell_DataStyle(2,1,2,cnt,DorvoZa.Control.FcGrid.eDataStyle.Text);
            fcGrid1.SetCell_DataStyle(3,1,7,cnt,DorvoZa.Control.FcGrid.eDataStyle.Number);
            fcGrid1.SetCell_CustomFormat(1,1,1,cnt,"#####");
			fcGrid1.SetCell_CustomFormat(3,1,7,cnt,"###,###,###,###");
			
			
			fcGrid1.SetCell_ValueString(1,0,"コード");
			fcGrid1.SetCell_ValueString(2,0,"得　　意　　先　　名");
			// Headers count back 10000 per column, which is one year in yyyymmdd. Columns 3 to 7
			// run from the newest year to the oldest.
			int sn=cf.cntl_rec.nendo * 10000+ 101;
			for(i=3;i<8;i++)
			{
                fcGrid1.SetCell_ValueString(i,0, com.DateString2("NG jj年度",sn));
				sn=sn-10000;
			}
			fcGrid1.GridDisp(true);
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// After a handled key this returns false, so the key is not marked as handled and
			// still goes on to normal processing.
			if (msg.Msg == WM_KEYDOWN || msg.Msg == WM_SYSKEYDOWN)
			{
				switch (keyData)
				{
					case Keys.F9:
						button6_Click(null, null);
						return false;
					case Keys.F12:
						button5_Click(null, null);
						return false;
				}
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		// The grid takes the keys before ProcessCmdKey while it has the focus.
		private void fcGrid1_FcGrid_KeyDown(object sender, Keys keyData, DorvoZa.Control.GridEventArgs g)
		{
			// Same mapping as ProcessCmdKey: F9 runs the tally and F12 closes the form.
			switch (keyData)
			{
				case Keys.F9:
					button6_Click(null, null);
					break;
				case Keys.F12:
					button5_Click(null, null);
					break;
			}
		}
			
		private void button6_Click(object sender, System.EventArgs e)
		{
            

			string        wsql;
			int           i=1;int d,l,j=1;
			getuji_01_sub2        tsf;
			// The progress form shown here is closed once the loop ends.
			tsf = new getuji_01_sub2();
		    tsf.sw = 1;  
            tsf.Show();
			// This lets the progress form paint before the blocking query loop starts.
			Application.DoEvents();	
			// The totals are built with +=, so without this reset a second tally would add onto
			// the first one's figures.
			for(i=0;i<5;i++)
			{
				for(j=0;j<20000;j++)
				{
					wk_uriage[i,j]=0;
					wk_arari[i,j]=0;
					wk_code[j]=0;
					wk_name[i]="";
				}
			}
			// j is the grid row and starts at 1, below the header row.
			i=1;j=1;
			wsql = "select * from 得意先マスタファイル order by code" ;
			m_data.Open( wsql, db.GetConnection);
			if(!m_data.EOF())
			{		
				while(!m_data.EOF())
				{
					// syu_ky is set to 99 when a tally ends, so tok_data_set runs only on the
					// first tally after the form opens.
					if(syu_ky==0)
					{
						// This date range comes from cntl_rec.hizuke, not from the date boxes;
						// tok_data_set runs only for a customer with detail rows in it.
						wsql="select * from 明細ファイル where tcode = "+com.ConvToInt(m_data.OReader("code"))+" and ymd between "+cf.cntl_rec.hizuke[0]+" and "+cf.cntl_rec.hizuke[1]+" order by denno,gyo";
						m_data1.Open( wsql, db.GetConnection);
						if(!m_data1.EOF())
						{							
							ks.tok_data_set(com.ConvToInt(m_data.OReader("code")),0,1,cf.cntl_rec.hizuke[1]);							
						}
					}
					fcGrid1.SetCell_ValueNumber(1,j,com.ConvToDecimal(m_data.OReader("code")));
					fcGrid1.SetCell_ValueString(2,j,com.ConvToString(m_data.OReader("name1")));
					// Code and name are cached at index j-1, matching the grid row j.
					wk_code[j-1]=com.ConvToInt(m_data.OReader("code"));
					wk_name[j-1]=com.ConvToString(m_data.OReader("name1"));
                    // This turns the yyyymmdd value into a fiscal year. For example, 20241001 /
                    // 10000 = 2024. l then drops by 1 for each of the five columns.
                    l = com.ConvToInt(fcDate1.ValueNumberDate)/10000;
					for(i=1;i<=5;i++)
					{
						// The first pass (i=1) asks for the year in fcDate1, and later passes ask
						// for earlier years.
						wsql="select * from 得意先データファイル where code  = "+com.ConvToInt(m_data.OReader("code"))+" and nendo = "+l;
                        m_data2.Open( wsql, db.GetConnection);
				        if(!m_data2.EOF())
		                {
							// Only the fields before the last comma are added. "100,200," gives
							// 300, and "100,200" gives 100.
							string [] uri_data=com.ConvToString(m_data2.OReader("muri")).Split(',');
							int sit3 = uri_data.GetLength(0);
							if (sit3 >=1)
							{
								for (d=1;d<sit3;d++)
								{
									wk_uriage[i-1,j-1]=wk_uriage[i-1,j-1]+com.ConvToInt(uri_data[d-1]);
								}
							}
							string [] ara_data=com.ConvToString(m_data2.OReader("mara")).Split(',');
							sit3 = ara_data.GetLength(0);
							if (sit3 >=1)
							{
								for (d=1;d<sit3;d++)
								{
									wk_arari[i-1,j-1]=wk_arari[i-1,j-1]+com.ConvToInt(ara_data[d-1]);
								}
							}
						}
						// The grid shows whichever figure the radio buttons chose, 0 for a year
						// without a row. Both arrays are filled, so switching later needs no new query.
						if(uri_sw==1)
						{
							// Pass i goes to column i+2, so the newest year lands in column 3 and
							// the oldest in column 7.
							fcGrid1.SetCell_ValueNumber(i+2,j,com.ConvToDecimal(wk_uriage[i-1,j-1]));
						}
						else
						{
							fcGrid1.SetCell_ValueNumber(i+2,j,com.ConvToDecimal(wk_arari[i-1,j-1]));
						}
						l=l-1;
					}
					m_data.MoveNext();	
					j++;		
				}
			}		
			// GridDisp(false) is called after all cells are set, which redisplays the grid once
			// the tally is done.
			tsf.Close();
			fcGrid1.GridDisp(false);
			syu_ky=99;
		}

		private void button5_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void radioButton4_Click(object sender, System.EventArgs e)
		{
            
			int i=1,j=1;
			i=1;
			// The grid is refilled from the cached sales figures without touching the database.
			// Rows with no name keep their current text.
			for(i=1;i<=cnt;i++)
			{
				// Rows past the last customer show code 0 and empty amounts from the cleared
				// arrays.
				fcGrid1.SetCell_ValueNumber(1,i,com.ConvToDecimal(wk_code[i-1]));
				if(wk_name[i-1] !="" && wk_name[i-1] !=null)
				{
					fcGrid1.SetCell_ValueString(2,i,wk_name[i-1]);
				}
				for(j=1;j<=5;j++)
				{
					fcGrid1.SetCell_ValueNumber(j+2,i,com.ConvToDecimal(wk_uriage[j-1,i-1]));
				}
			}
			fcGrid1.GridDisp(false);
			
			// uri_sw is updated so that a later tally fills the grid with the same figure.
			radioButton4.BackColor= System.Drawing.Color.Aquamarine;
			radioButton3.BackColor= System.Drawing.Color.LightCyan;
			uri_sw=1;
		}

		private void radioButton3_Click(object sender, System.EventArgs e)
		{
            
			int i=1,j=1;
			i=1;
			// This does the same as the sales view, but fills the gross profit figures.
			for(i=1;i<=cnt;i++)
			{
				fcGrid1.SetCell_ValueNumber(1,i,com.ConvToDecimal(wk_code[i-1]));
				if(wk_name[i-1] !="" && wk_name[i-1] !=null)
				{
					fcGrid1.SetCell_ValueString(2,i,wk_name[i-1]);
				}
				for(j=1;j<=5;j++)
				{
					fcGrid1.SetCell_ValueNumber(j+2,i,com.ConvToDecimal(wk_arari[j-1,i-1]));
				}
			}
			fcGrid1.GridDisp(false);
			// uri_sw 2 makes a later tally show gross profit.
			radioButton3.BackColor= System.Drawing.Color.Aquamarine;
			radioButton4.BackColor= System.Drawing.Color.LightCyan;
			uri_sw=2;
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is disposed only when disposing is true, meaning the call came through
			// Dispose rather than a finalizer.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.fcDateCtl1 = new DorvoZa.Control.FcDate();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.fcDate1 = new DorvoZa.Control.FcDate();
            this.fcGrid1 = new DorvoZa.Control.FcGrid();
            this.button6 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.button5 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // fcDateCtl1
            // 
            this.fcDateCtl1.FC_CalendarBtn = false;
            this.fcDateCtl1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateY_Model2;
            this.fcDateCtl1.FC_DateFormatCustom = "";
            this.fcDateCtl1.FC_DefaultDate = true;
            this.fcDateCtl1.FC_EnterMove = false;
            this.fcDateCtl1.FC_EventBtn = false;
            this.fcDateCtl1.FC_NengoSelect = DorvoZa.Control.FcDate.eNengoSelect.Nomal;
            this.fcDateCtl1.FC_ShiftKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.False;
            this.fcDateCtl1.FC_ShiftKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDateCtl1.FC_SpaceKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.False;
            this.fcDateCtl1.FC_SpaceKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.Change_1;
            this.fcDateCtl1.FC_TimeZoneSelect = DorvoZa.Control.FcDate.eTimeZoneSelect.Nomal;
            this.fcDateCtl1.FC_UpDownEnable = true;
            this.fcDateCtl1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.fcDateCtl1.Location = new System.Drawing.Point(105, 38);
            this.fcDateCtl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDateCtl1.Name = "fcDateCtl1";
            this.fcDateCtl1.Size = new System.Drawing.Size(89, 23);
            this.fcDateCtl1.TabIndex = 299;
            this.fcDateCtl1.Text = "2024年";
            this.fcDateCtl1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDateCtl1.ValueDateTime = new System.DateTime(2024, 12, 6, 0, 0, 0, 0);
            this.fcDateCtl1.ValueNumberDate = 20241206;
            this.fcDateCtl1.ValueNumberDateTime = ((long)(20241206000000));
            this.fcDateCtl1.ValueNumberTime = 0;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(12, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 27);
            this.label1.TabIndex = 298;
            this.label1.Text = "出力範囲年";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(196, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 27);
            this.label3.TabIndex = 300;
            this.label3.Text = "～";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fcDate1
            // 
            this.fcDate1.FC_CalendarBtn = false;
            this.fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateY_Model2;
            this.fcDate1.FC_DateFormatCustom = "";
            this.fcDate1.FC_DefaultDate = true;
            this.fcDate1.FC_EnterMove = false;
            this.fcDate1.FC_EventBtn = false;
            this.fcDate1.FC_NengoSelect = DorvoZa.Control.FcDate.eNengoSelect.Nomal;
            this.fcDate1.FC_ShiftKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.False;
            this.fcDate1.FC_ShiftKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDate1.FC_SpaceKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.False;
            this.fcDate1.FC_SpaceKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.Change_1;
            this.fcDate1.FC_TimeZoneSelect = DorvoZa.Control.FcDate.eTimeZoneSelect.Nomal;
            this.fcDate1.FC_UpDownEnable = true;
            this.fcDate1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.fcDate1.Location = new System.Drawing.Point(234, 38);
            this.fcDate1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDate1.Name = "fcDate1";
            this.fcDate1.Size = new System.Drawing.Size(89, 23);
            this.fcDate1.TabIndex = 301;
            this.fcDate1.Text = "2024年";
            this.fcDate1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDate1.ValueDateTime = new System.DateTime(2024, 12, 6, 0, 0, 0, 0);
            this.fcDate1.ValueNumberDate = 20241206;
            this.fcDate1.ValueNumberDateTime = ((long)(20241206000000));
            this.fcDate1.ValueNumberTime = 0;
            // 
            // fcGrid1
            // 
            this.fcGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fcGrid1.Location = new System.Drawing.Point(15, 70);
            this.fcGrid1.Margin = new System.Windows.Forms.Padding(78670, 4368, 78670, 4368);
            this.fcGrid1.Name = "fcGrid1";
            this.fcGrid1.Size = new System.Drawing.Size(1094, 428);
            this.fcGrid1.TabIndex = 311;
            this.fcGrid1.FcGrid_KeyDown += new DorvoZa.Control.FcGrid_KeyEventHandle(this.fcGrid1_FcGrid_KeyDown);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(891, 514);
            this.button6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(106, 54);
            this.button6.TabIndex = 324;
            this.button6.Text = "集計/F9";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton3);
            this.groupBox2.Controls.Add(this.radioButton4);
            this.groupBox2.Location = new System.Drawing.Point(649, 513);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(236, 54);
            this.groupBox2.TabIndex = 323;
            this.groupBox2.TabStop = false;
            // 
            // radioButton3
            // 
            this.radioButton3.BackColor = System.Drawing.SystemColors.Control;
            this.radioButton3.Location = new System.Drawing.Point(120, 14);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(109, 34);
            this.radioButton3.TabIndex = 321;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "粗利金額";
            this.radioButton3.UseVisualStyleBackColor = false;
            this.radioButton3.Click += new System.EventHandler(this.radioButton3_Click);
            // 
            // radioButton4
            // 
            this.radioButton4.BackColor = System.Drawing.SystemColors.Control;
            this.radioButton4.Location = new System.Drawing.Point(5, 14);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(109, 34);
            this.radioButton4.TabIndex = 320;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "売上金額";
            this.radioButton4.UseVisualStyleBackColor = false;
            this.radioButton4.Click += new System.EventHandler(this.radioButton4_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(1003, 514);
            this.button5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(108, 54);
            this.button5.TabIndex = 322;
            this.button5.Text = "終了/F12";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(-1, -1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(969, 27);
            this.label2.TabIndex = 325;
            this.label2.Text = "【 得意先別５ヶ年売上一覧表 】";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(408, 36);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(64, 27);
            this.button2.TabIndex = 327;
            this.button2.Text = "＞＞";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(337, 36);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(64, 27);
            this.button1.TabIndex = 326;
            this.button1.Text = "＜＜";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // nenji_11
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1126, 579);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.fcGrid1);
            this.Controls.Add(this.fcDate1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.fcDateCtl1);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "nenji_11";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 得意先別５ヶ年売上一覧表 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.nenji_11_FormClosed);
            this.Load += new System.EventHandler(this.nenji_11_Load);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        private void button1_Click(object sender, EventArgs e)
        {
            int sky;
            // This steps the range one year back and keeps the start four years before the end. It
            // then relabels the headers and runs the tally again.
            sky=com.AddDateTime(com.ConvToInt(fcDate1.ValueNumberDate),-1,0,0);
            // fcDate1 must be set before the tally below, which takes its year from fcDate1.
            fcDate1.ValueNumberDate = sky;
            sky=com.AddDateTime(sky,-4,0,0);
            // Only the label changes here; the tally does not read fcDateCtl1.
            fcDateCtl1.ValueNumberDate = sky;
            // The labels start from the new end year and drop 10000 (one year in yyyymmdd) per
            // column, matching the tally's column order.
            int sn = com.ConvToInt(fcDate1.ValueNumberDate);
            for (int i = 3; i < 8; i++)
            {
                fcGrid1.SetCell_ValueString(i, 0, com.DateString2("NG jj年度", sn));
                sn = sn - 10000;
            }
            // Running the tally queries all five years again for every customer.
            button6_Click(null, null);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            int sky;
            // This steps the range one year forward, keeping the five-year span, then relabels the
            // headers and runs the tally again.
            sky=com.AddDateTime(com.ConvToInt(fcDate1.ValueNumberDate),1,0,0);
            // With an end of 20241001 this becomes 20251001, and the start becomes 20211001.
            fcDate1.ValueNumberDate = sky;
            sky=com.AddDateTime(sky,-4,0,0);
            fcDateCtl1.ValueNumberDate = sky;
            int sn = com.ConvToInt(fcDate1.ValueNumberDate);
            for (int i = 3; i < 8; i++)
            {
                fcGrid1.SetCell_ValueString(i, 0, com.DateString2("NG jj年度", sn));
                sn = sn - 10000;
            }
            // The headers are rewritten first, so they already show the new years while the tally
            // runs.
            button6_Click(null, null);
        }
    }
}
