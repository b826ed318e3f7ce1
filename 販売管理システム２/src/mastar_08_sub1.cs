/*
 * Shows one supplier's totals for a chosen month in a 3-by-8 number grid. The supplier code comes
 * from the caller through code1. Load connects to the database using the path from the local
 * settings file, sets the month to today and builds the grid with form_set, then fills it with
 * data_read. F3/F4 and the two arrow buttons move the month back or forward and call data_read
 * again. The connection opened in Load stays shared by every query until FormClosed closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 販売管理システム２
{
    public partial class mastar_08_sub1 : Form
    {
        /// <summary>
        /// Standard Windows message codes for key presses; ProcessCmdKey reacts only to these two.
        /// </summary>
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_SYSKEYDOWN = 0x0104;

        Class_keisan1 ks;
        Class_CntlData bf;

        CalsaLio.ComCommon com = new CalsaLio.ComCommon();

        cfile cf = new cfile();

        CalsaLio.ComDBRecordset m_kihon = new CalsaLio.ComDBRecordset();      //基本ファイルのレコードセット
        CalsaLio.ComDBRecordset m_simas = new CalsaLio.ComDBRecordset();      //仕入先マスタのレコードセット
        CalsaLio.ComDBRecordset m_sidata = new CalsaLio.ComDBRecordset();      //仕入データファイルのレコードセット
        CalsaLio.ComDBRecordset m_bun = new CalsaLio.ComDBRecordset();      //分類ファイルのレコードセット
        CalsaLio.ComDBRecordset m_data3 = new CalsaLio.ComDBRecordset();       //入力ファイルのレコードセット

        CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();

        /// <summary>
        /// One slot per grid data column (元帳用, 月次用, 年次用): slot 0 feeds grid column 1, slot 2 feeds
        /// column 3.
        /// </summary>
        public int[] den = new int[3];
        public int[] kuri = new int[3];
        public int[] harai = new int[3];
        public int[] cyo = new int[3];
        public int[] sir = new int[3];
        public int[] hen = new int[3];
        public int[] zei = new int[3];
        public int[] mharai = new int[13];
        public int[] mcyo = new int[13];
        public int[] msir = new int[13];
        public int[] mhen = new int[13];
        public int[] mzei = new int[13];

        private int yom_sw;
        private string path;
        /// <summary>
        /// code1 is public and is read in Load and data_read, so the caller must set it before the
        /// form is shown.
        /// </summary>
        public int code1, mei;

        public mastar_08_sub1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Class_CntlData and Class_keisan1 are built here, sharing the same db object, before any
        /// query runs.
        /// </summary>
        private void mastar_08_sub1_Load(object sender, EventArgs e)
        {
            bf = new Class_CntlData(db);
            ks = new Class_keisan1(db, bf);

            //--------ファイルの読み込み
            cf.local_read();
            path = cf.local_rec.serv_pass;
            // TrimEnd strips trailing blanks from the stored path before it is handed to
            // db.path_word.
            path = path.TrimEnd();

            db.path_word = path;

            //--------データベースへの接続
            try
            {
                // If the first connection fails, the user picks the data location in hosyu_01; the
                // settings are then read again and a second connection attempt is made.
                if ( !db.ConnectionDataBase())
                {
                    MessageBoxButtons btn = MessageBoxButtons.OK;
                    MessageBoxIcon ico = MessageBoxIcon.Asterisk;
                    MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", btn, ico);
                    hosyu_01 f = new hosyu_01();
                    f.ShowDialog();                     
                    cf.local_read();
                    path = cf.local_rec.serv_pass;
                    path = path.TrimEnd();
                    db.path_word = path;
                    db.ConnectionDataBase();
                }
            }
            catch (Exception ex)
            {
                // Any exception is only shown, and loading still goes on to form_set and
                // data_read.
                MessageBox.Show(ex.Message);
            }


            DateTime dt = new DateTime();
            dt = DateTime.Today;
            // Packs today's date as a yyyymmdd integer, e.g. 13 Nov 2024 gives 20241113.
            int dates = dt.Year * 10000 + dt.Month * 100 + dt.Day;
            fcDate1.ValueNumberDate = dates;
            // Displays the supplier code passed in by the caller; data_read queries with code1
            // itself, not this control.
            fcNumber1.ValueNumber = code1;
            //--------フォームの初期化
            form_set();

            //--------データの読込
            data_read();
        }


        /// <summary>
        /// Row 0 holds column titles and column 0 holds item names, so cells run 0..3 across and
        /// 0..8 down. The range calls take (x1, y1, x2, y2). Styling and cell text come after
        /// GridMake, which creates the cells they address.
        /// </summary>
        private void form_set()
        {
            fcGrid1.SetGrid_XCount = 3;
            fcGrid1.SetGrid_YCount = 8;
            fcGrid1.SetGrid_XWidth = "10,10,10,10";
            fcGrid1.SetGrid_YHeight = "1,1,1";
            fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";                //セルのフォント
            fcGrid1.SetGrid_DefaultFontSize = 14;   //セルのフォントサイズ
            fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.None;   //スクロールバーの表示。垂直　水平
            fcGrid1.SetGrid_LineColor = Color.Black;                         //セルの罫線の色
            fcGrid1.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Static; //セルの選択モード
            fcGrid1.SetGrid_Margin = new System.Windows.Forms.Padding(5, 1, 5, 1);      //セル間

            ///------グリッドコントロールのメイク
            fcGrid1.GridMake();
            //--------グリッドのセル色
            fcGrid1.SetCell_BackColor(0, 0, 3, 0, Color.Honeydew);     //タイトル行
            fcGrid1.SetCell_ForeColor(0, 0, 3, 0, Color.Black);//タイトル行
            fcGrid1.SetCell_TextAlign(0, 0, 3, 0, HorizontalAlignment.Center);

            fcGrid1.SetCell_BackColor(0, 1, 0, 8, Color.LightCyan);     //項目列
            fcGrid1.SetCell_ForeColor(0, 1, 0, 8, Color.Black);//項目列
            fcGrid1.SetCell_TextAlign(0, 1, 0, 8, HorizontalAlignment.Center);



            //--------数値セルの書式指定
            fcGrid1.SetCell_DataStyle(1, 1, 3, 8, DorvoZa.Control.FcGrid.eDataStyle.Number);
            // Zero amounts are shown as blank, and values use digit grouping, e.g. 1234567 shows
            // as 1,234,567.
            fcGrid1.SetCell_ZeroDispFlg(1, 1, 3, 8, false);
            fcGrid1.SetCell_CustomFormat(1, 1, 3, 8,"###,###,###,###");

            //-------タイトル行
            fcGrid1.SetCell_ValueString(1, 0, "元帳用"); 
            fcGrid1.SetCell_ValueString(2, 0, "月次用");
            fcGrid1.SetCell_ValueString(3, 0, "年次用");
            
            //-------項目行
            fcGrid1.SetCell_ValueString(0, 1, "伝票枚数");
            fcGrid1.SetCell_ValueString(0, 2, "前回繰越");
            fcGrid1.SetCell_ValueString(0, 3, "支払金額");
            fcGrid1.SetCell_ValueString(0, 4, "支払手数料");
            fcGrid1.SetCell_ValueString(0, 5, "仕入金額");
            fcGrid1.SetCell_ValueString(0, 6, "返品値引");
            fcGrid1.SetCell_ValueString(0, 7, "消費税");
            fcGrid1.SetCell_ValueString(0, 8, "差引残高");

            fcGrid1.GridDisp(true);
        }

        /// <summary>
        /// nendo stays 0 when 基本ファイル has no row with ID 1. If the supplier or its data row for that
        /// nendo is missing, the grid is not cleared, so the previous numbers stay on screen.
        /// </summary>
        private void data_read()
        {
            
            int j, h, m;
            int nendo = 0;
            int i, k;
            int[] array2 = new int[6];
            DateTime dt = new DateTime();
            dt = DateTime.Today;
            string st;
            st = "select * from 基本ファイル where ID = " + 1;
            m_kihon.Open(st, db.GetConnection);
            if (!m_kihon.EOF())
            {
                nendo = com.ConvToInt(m_kihon.OReader("nendo"));
            }

            m = dt.Year * 10000 + dt.Month * 100 + dt.Day;
            // m is replaced by the first day of the month shown in fcDate1, e.g. 20241113 / 100 *
            // 100 + 1 = 20241101.
            m = com.ConvToInt(fcDate1.ValueNumberDate) / 100 * 100 + 1;


            st = "select * from 仕れ先マスタデータファイル where code = " + code1;
            m_simas.Open(st, db.GetConnection);
            if (!m_simas.EOF())
            {
                fcText2.Text = com.ConvToString(m_simas.OReader("name1"));
                // The three ks calls run with the supplier code, nendo and month start before the
                // supplier's data row is read.
                ks.mot_data_set(code1, 0);
                ks.sir_data_set(code1, 0, 0, m);
                ks.sir_yy_data_set(code1, 0, nendo, m);

                st = "select * from 仕れ先データファイル where code = " + code1 +" and nendo =" +nendo;
                m_sidata.Open(st, db.GetConnection);
                if (!m_sidata.EOF())
                {   
                    // Each column stores comma-separated numbers. The loop copies every piece
                    // except the last, so "5,7,9," splits into four pieces and fills den with 5,
                    // 7, 9.
                    string[] array = com.ConvToString(m_sidata.OReader("den")).Split(',');
                   
                    i = array.GetLength(0);
                    for (k = 0; k < i - 1; k++)
                    {
                        den[k] = com.ConvToInt(array[k]);
                    }
                    string[] array1 = com.ConvToString(m_sidata.OReader("kuri")).Split(',');
                    i = array1.GetLength(0);
                    for (k = 0; k < i - 1; k++)
                    {
                        kuri[k] = com.ConvToInt(array1[k]);
                    }

                    string[] array2xx = com.ConvToString(m_sidata.OReader("harai")).Split(',');
                    i = array2xx.GetLength(0);
                    for (k = 0; k < i - 1; k++)
                    {
                        harai[k] = com.ConvToInt(array2xx[k]);
                    }

                    string[] array3 = com.ConvToString(m_sidata.OReader("cyo")).Split(',');
                    i = array3.GetLength(0);
                    for (k = 0; k < i - 1; k++)
                    {
                        cyo[k] = com.ConvToInt(array3[k]);
                    }

                    string[] array4 = com.ConvToString(m_sidata.OReader("sir")).Split(',');
                    i = array4.GetLength(0);
                    for (k = 0; k < i - 1; k++)
                    {
                        sir[k] = com.ConvToInt(array4[k]);
                    }

                    string[] array5 = com.ConvToString(m_sidata.OReader("hen")).Split(',');
                    i = array5.GetLength(0);
                    for (k = 0; k < i - 1; k++)
                    {
                        hen[k] = com.ConvToInt(array5[k]);
                    }

                    string[] array6 = com.ConvToString(m_sidata.OReader("zei")).Split(',');
                    i = array6.GetLength(0);
                    for (k = 0; k < i - 1; k++)
                    {
                        zei[k] = com.ConvToInt(array6[k]);

                    }

                    
                    // j is the grid column (1..3) and j - 1 is the matching array slot.
                    for (j = 1; j <= 3; j++)
                    {

                        fcGrid1.SetCell_ValueNumber(j, 1, den[j - 1]);
                        fcGrid1.SetCell_ValueNumber(j, 2, kuri[j - 1]);
                        fcGrid1.SetCell_ValueNumber(j, 3, harai[j - 1]);
                        fcGrid1.SetCell_ValueNumber(j, 4, cyo[j - 1]);
                        fcGrid1.SetCell_ValueNumber(j, 5, sir[j - 1]);
                        fcGrid1.SetCell_ValueNumber(j, 6, hen[j - 1]);
                        fcGrid1.SetCell_ValueNumber(j, 7, zei[j - 1]);

                        // Balance = carry-over − (payments + fees) + purchases + returns + tax,
                        // e.g. 1000 − (300 + 10) + 500 + 20 + 50 = 1260.
                        h = kuri[j-1] - (harai[j-1]+ cyo[j-1])+ sir[j-1] + hen[j - 1] + zei[j-1];
                        fcGrid1.SetCell_ValueNumber(j, 8, h);
                    }
                    
                }
            }
            fcGrid1.GridDisp(false);
        }
        //---------ファンクション入力
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F3, F4 and Esc call the button handlers directly with null arguments. Returning
            // false leaves the key unhandled, so normal processing still follows.
            if (msg.Msg == WM_KEYDOWN || msg.Msg == WM_SYSKEYDOWN)
            {
                switch (keyData)
                {
                    case Keys.F3:
                        button1_Click(null, null);
                        return false;

                    case Keys.F4:
                        button2_Click(null, null);
                        return false;
                    case Keys.Escape:
                        button3_Click(null, null);
                        return false;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Moves focus to button1 whenever a display control is entered, so none of them can be
        /// edited and the function keys keep working.
        /// </summary>
        private void fcNumber1_Enter(object sender, EventArgs e)
        {
            button1.Focus();
        }

        private void fcText2_Enter(object sender, EventArgs e)
        {
            button1.Focus();
        }

        private void fcDate1_Enter(object sender, EventArgs e)
        {         
            button1.Focus();
        }

        private void fcGrid1_Enter(object sender, EventArgs e)
        {
            button1.Focus();
        }

        private void mastar_08_sub1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The ADODB connection is closed only if it is not already closed.
            if (((ADODB.Connection)db.GetConnection).State != (int)ADODB.ObjectStateEnum.adStateClosed)
                ((ADODB.Connection)db.GetConnection).Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int nengetu = com.ConvToInt(fcDate1.ValueNumberDate);

            // Resets to day 1 before shifting, e.g. 20241113 becomes 20241101. The offset passed
            // to com.AddDateTime is the step the button caption calls the previous month.
            nengetu = (nengetu / 100 * 100) + 1;
            nengetu = com.AddDateTime(nengetu, 0, -1, 0);
            fcDate1.ValueNumberDate = nengetu;
            data_read();
            // Makes sure the next-month button is enabled after moving back a month.
            button2.Enabled = true;

        }

        private void button2_Click(object sender, EventArgs e)
        {
            int nengetu = com.ConvToInt(fcDate1.ValueNumberDate);
            // Same day-1 reset as button1_Click, stepping by +1 toward the next month before
            // data_read reloads the grid.
            nengetu = (nengetu / 100 * 100) + 1;
            nengetu = com.AddDateTime(nengetu, 0, 1, 0);
            fcDate1.ValueNumberDate = nengetu;
            data_read();
        }

        private void button3_Click(object sender, EventArgs e)
        {

            Close();
        }


    }
}
