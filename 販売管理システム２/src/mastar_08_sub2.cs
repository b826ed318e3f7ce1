/*
 * Shows one supplier's monthly purchase, return/discount, payment, fee and tax amounts for a year
 * in a read-only grid, with a totals row. On Load the database path is read from local settings
 * and connected, the date box is set to today, then form_set builds the grid and its month labels
 * before data_read fills the values, so the two must run in that order. Both read the
 * comma-separated hizuke field from 基本ファイル ID 1, and its first entry fixes the month that row 1
 * starts from. The supplier is chosen by the public field code1, which must be set before Load
 * runs. Every input control passes focus to the close button, and ESC or that button closes the
 * form, which disconnects the database.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using DorvoZa;
using DorvoZa.Control;
using MimeKit;
using ADODB;

namespace 販売管理システム２
{
    public partial class mastar_08_sub2 : Form
    {
        /* 顧客計算クラス */
        Class_keisan1 ks;

        /* 顧客テーブル */
        private CalsaLio.ComCommon com = new CalsaLio.ComCommon();  /*  共通関数  */
        /// <summary>
        /// Holds the local settings; serv_pass supplies the database path used in Load.
        /// </summary>
        private cfile cf = new cfile();     /*  ローカル変数管理関数定義  */
        private CalsaLio.ComDBRecordset m_kihon = new CalsaLio.ComDBRecordset();
        private CalsaLio.ComDBRecordset m_simas = new CalsaLio.ComDBRecordset();
        private CalsaLio.ComDBRecordset m_sidata = new CalsaLio.ComDBRecordset();
        private CalsaLio.ComDBRecordset m_bun = new CalsaLio.ComDBRecordset();
        private CalsaLio.ComDBRecordset m_data3 = new CalsaLio.ComDBRecordset();
        public int[] den = new int[3];
        public int[] kuri = new int[3];
        public int[] harai = new int[3];
        public int[] cyo = new int[3];
        public int[] sir = new int[3];
        public int[] hen = new int[3];
        public int[] zei = new int[3];
        /// <summary>
        /// The per-month arrays are indexed by calendar month minus one (January at 0, December at
        /// 11); data_read fills them from the comma-separated columns of the yearly record, and
        /// index 12 is not read here.
        /// </summary>
        public int[] mharai = new int[13];
        public int[] mcyo = new int[13];
        public int[] msir = new int[13];
        public int[] mhen = new int[13];
        public int[] mzei = new int[13];
        /// <summary>
        /// Filled from the comma-separated hizuke field; entry 0 is treated as a yyyymmdd number
        /// whose month picks the first grid row, and entry 1 is passed to sir_data_set.
        /// </summary>
        private int[] hizuke = new int[10];
        private int yom_sw = 0;
        /* SQL文 */
        private CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
        private String path;            // ﾃﾞｰﾀﾍﾞｰｽﾊﾟｽ
        public int mei = 0;
        /// <summary>
        /// Supplier code used in every query of data_read; it stays 0 unless it is set before the
        /// form loads.
        /// </summary>
        public int code1 = 0;

        public mastar_08_sub2()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// The order matters: the path is set on db before connecting, and the grid is built in
        /// form_set before data_read writes to its cells.
        /// </summary>
        private void mastar_08_sub2_Load(object sender, EventArgs e)
        {
            /* 売上計算処理 クラスの実体化 */
            ks = new Class_keisan1(db);

            cf.local_read();     /*  ローカル変数  */
            // Trailing spaces are trimmed from the stored server path before it is given to
            // db.path_word.
            path = cf.local_rec.serv_pass;
            path = path.TrimEnd();
            /* 顧客レコードアクセスクラス定義 */
            db.path_word = path;

            try
            {
                // If the first connection fails, the user picks the data location in hosyu_01, the
                // settings are re-read, and the connection is tried once more.
                if (db.ConnectionDataBase() != true)
                {
                    MessageBoxButtons btn = MessageBoxButtons.OK;
                    MessageBoxIcon icon = MessageBoxIcon.Asterisk;

                    MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", btn, icon);
                    hosyu_01 cm = new hosyu_01();
                    cm.ShowDialog();
                    cf.local_read();
                    path = cf.local_rec.serv_pass;
                    path = path.TrimEnd();
                    db.path_word = path;
                    db.ConnectionDataBase();
                }
            }
            catch (System.Exception er)
            {
                // An exception only shows its message; Load then goes on to initialise the
                // controls and query the database.
                MessageBox.Show(er.Message);
            }

            /* コントロールの初期化 */
            fcNumber1.ValueNumber = code1;
            DateTime d = DateTime.Today;
            // Today as a yyyymmdd number, e.g. 13 Nov 2024 gives 2024*10000 + 11*100 + 13 =
            // 20241113.
            int y = d.Year * 10000 + d.Month * 100 + d.Day;
            fcDate1.ValueNumberDate = y;

            //画面の表示
            form_set();
            data_read();
            
        }

        // ***************
        // データベースの切り離し
        // ***************
        private void mastar_08_sub2_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disconnects only when the connection state is nonzero.
            if (db.GetConnection.State != 0)
            {
                db.UnConnectionDataBase();
            }
        }

        //*****************
        // 画面の初期化
        //*****************
        private void form_set()
        {
            // The grid is addressed as columns 0 to 5 and rows 0 to 13: row 0 holds headings,
            // column 0 holds month labels, rows 1 to 12 hold months and row 13 holds totals.
            fcGrid1.SetGrid_XCount = 5;
            fcGrid1.SetGrid_YCount = 13;
            fcGrid1.SetGrid_XWidth = "3,10,10,10,10,10";
            fcGrid1.SetGrid_YHeight = "1,1,1" ;
            fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid1.SetGrid_DefaultFontSize = 14.0F;
            fcGrid1.SetGrid_ScrollBar =FcGrid.eScrollBer.XY_Scroll;
            fcGrid1.SetGrid_LineColor = Color.Black;
            fcGrid1.SetGrid_SelectMode = FcGrid.eSelectMode.Static;
            fcGrid1.SetGrid_Margin = new Padding(5, 1, 5, 1);
            // GridMake applies the settings above and comes before any SetCell call.
            fcGrid1.GridMake();
            /* ヘッダの設定 */
            fcGrid1.SetCell_BackColor(0, 0, 5, 0, Color.Honeydew);
            fcGrid1.SetCell_ForeColor(0, 0, 5, 0, Color.Black);
            fcGrid1.SetCell_TextAlign(0, 0, 5, 0, HorizontalAlignment.Center);
            fcGrid1.SetCell_BackColor(0, 1, 0, 13, Color.LightCyan);
            fcGrid1.SetCell_ForeColor(0, 1, 0, 13, Color.Black);
            fcGrid1.SetCell_TextAlign(0, 1, 0, 13, HorizontalAlignment.Center);

            /* セルの属性 */
            fcGrid1.SetCell_DataStyle(1, 1, 5, 13, FcGrid.eDataStyle.Number);
            // Only the totals row, row 13, is drawn in blue.
            fcGrid1.SetCell_ForeColor(1, 13, 5, 13, Color.Blue);
            // Zero amounts show as blank, and non-zero amounts get thousands separators.
            fcGrid1.SetCell_ZeroDispFlg(1, 1, 5, 13, false);
            fcGrid1.SetCell_CustomFormat(1, 1, 5, 13, "###,###,###,###");

            fcGrid1.SetCell_ValueString(0, 0, "月");
            fcGrid1.SetCell_ValueString(1, 0, "仕入金額");
            fcGrid1.SetCell_ValueString(2, 0, "返品値引");
            fcGrid1.SetCell_ValueString(3, 0, "支払金額");
            fcGrid1.SetCell_ValueString(4, 0, "支払手数料");
            fcGrid1.SetCell_ValueString(5, 0, "消費税");
            fcGrid1.SetCell_ValueString(0, 13, "計");

            int i, m;
            String s;

            s = "select * from 基本ファイル where ID = " + 1;
            this.m_kihon.Open(s, this.db.GetConnection);
            if (this.m_kihon.EOF() != true)
            {
                string[] st = com.ConvToString(this.m_kihon.OReader("hizuke")).Split(',');
                int size1 = st.GetLength(0);
                // The loop stops one short of the split count, so the piece after the final comma
                // is dropped.
                for (int q = 0; q < size1 - 1; q++)
                {
                    hizuke[q] = com.ConvToInt(st[q]);
                }
            }
            /* 月を表示する ５＝＞１２＝＞１１＝＞１０＝＞９＊＊＊４＝＞３＝＞２ */
            m = hizuke[0] % 10000 / 100;
            for (i = 1; i < 13; i++)
            {
                fcGrid1.SetCell_ValueString(0, i, m.ToString("##").PadLeft(2, ' '));
                m++;
                // After 12 the month wraps to 1, so a start of 4 labels rows 1 to 12 as 4 to 12,
                // then 1, 2, 3.
                if(m > 12)
                {
                    m = 1;
                }
            }
            fcGrid1.GridDisp(true);
        }

        // ***************
        // データ表示処理
        // ***************
        private void data_read()
        {
            int dt,m; 
            int i, n;
            int nen = 0;
            int[] kin = new int[6];

            DateTime d = DateTime.Today;
            int y = d.Year * 10000 + d.Month * 100 + d.Day;

            /* 取引先表示 */
            dt = com.ConvToInt(fcDate1.ValueNumberDate);
            dt = dt / 100 * 100 + 1;
            string s = "select * from 基本ファイル where ID = " + 1;
            this.m_kihon.Open(s, this.db.GetConnection);
            if (this.m_kihon.EOF() != true)
            {
                // nendo is the year key used to pick the supplier's yearly record below.
                nen = com.ConvToInt(this.m_kihon.OReader("nendo"));
                string[] st = com.ConvToString(this.m_kihon.OReader("hizuke")).Split(',');
                int size1 = st.GetLength(0);
                for (i = 0; i < size1 - 1; i++)
                {
                    hizuke[i] = com.ConvToInt(st[i]);
                }
            }
                // When the supplier code is not in the master, no cells are written and only
                // GridDisp runs.
                s = "select * from 仕れ先マスタデータファイル where code = " + code1;
            this.m_simas.Open(s, this.db.GetConnection);
            if (this.m_simas.EOF() != true)
            {
                fcText2.Text = com.ConvToString(this.m_simas.OReader("name1"));
                // sir_data_set is called before the yearly record is queried, passing the supplier
                // code and hizuke[1].
                ks.sir_data_set(code1, 0, 1, hizuke[1]);
                
                s = "select * from 仕れ先データファイル where code = " + code1 + " and nendo =" + nen;
                this.m_sidata.Open(s, this.db.GetConnection);
                // When no record exists for this supplier and year, the name is shown but the grid
                // cells stay empty.
                if (m_sidata.EOF() != true)
                {
		    /* 月毎の仕入金額の取得・・*/
                    string[] st = com.ConvToString(this.m_sidata.OReader("msir")).Split(',');
                    int size1 = st.GetLength(0);
                    // As with hizuke, the last split piece is skipped because each list ends with
                    // a comma.
                    for (n = 0; n < size1 - 1; n++)
                    {
                        msir[n] = com.ConvToInt(st[n]);
                    }
		    /* 月毎の返品値引きの取得･･*/
                    string[] st2 = com.ConvToString(this.m_sidata.OReader("mhen")).Split(',');
                    size1 = st2.GetLength(0);
                    for (n = 0; n < size1 - 1; n++)
                    {
                        mhen[n] = com.ConvToInt(st2[n]);
                    }
		    /* 月毎の支払金額の取得･･*/
                    string[] st3 = com.ConvToString(this.m_sidata.OReader("mharai")).Split(',');
                    size1 = st3.GetLength(0);
                    for (n = 0; n < size1 - 1; n++)
                    {
                        mharai[n] = com.ConvToInt(st3[n]);
                    }
		    /* 月毎の支払手数料の取得･･*/
                    string[] st4 = com.ConvToString(this.m_sidata.OReader("mcyo")).Split(',');
                    size1 = st4.GetLength(0);
                    for (n = 0; n < size1 - 1; n++)
                    {
                        mcyo[n] = com.ConvToInt(st4[n]);
                    }
		    /* 月毎の消費税の取得･･*/
                    string[] st5 = com.ConvToString(this.m_sidata.OReader("mzei")).Split(',');
                    size1 = st5.GetLength(0);
                    for (n = 0; n < size1 - 1; n++)
                    {
                        mzei[n] = com.ConvToInt(st5[n]);
                    }

		    /* 印刷、出力の表記順番で集計 月順*/
                    int mm = hizuke[0]%10000/100;
                    // Only kin[0] to kin[4] are used, one running total per amount column.
                    for (i = 0; i < 5; i++)
                    {
                        kin[i] = 0;
                    }
                    // mm starts from the same hizuke[0] month and wraps the same way as in
                    // form_set, so each row's values match its label; with a start of 4, row 1
                    // reads index 3 (April) and row 10 reads index 0 (January).
                    for (i = 1; i <= 12; i++)
                    {
                        if (mm > 12)
                        {
                            mm = 1;
                        }
                        fcGrid1.SetCell_ValueNumber(1, i, msir[mm - 1]);
                        fcGrid1.SetCell_ValueNumber(2, i, mhen[mm - 1]);
                        fcGrid1.SetCell_ValueNumber(3, i, mharai[mm - 1]);
                        fcGrid1.SetCell_ValueNumber(4, i, mcyo[mm - 1]);
                        fcGrid1.SetCell_ValueNumber(5, i, mzei[mm - 1]);
                        // The totals are int sums over the twelve months shown.
                        kin[0] = kin[0] + msir[mm - 1];
                        kin[1] = kin[1] + mhen[mm - 1];
                        kin[2] = kin[2] + mharai[mm - 1];
                        kin[3] = kin[3] + mcyo[mm - 1];
                        kin[4] = kin[4] + mzei[mm - 1];
                        mm++;
                    }
                    // Column i of totals row 13 gets kin[i - 1], so column 1 gets the purchase
                    // total.
                    for (i = 1; i <= 5; i++)
                    {
                        fcGrid1.SetCell_ValueNumber(i, 13, kin[i - 1]);
                    }
                }
            }
            fcGrid1.GridDisp(false);
        }

        // ***************
        // キー操作処理
        // ***************

	    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 256 and 260 are the Win32 WM_KEYDOWN and WM_SYSKEYDOWN messages, so ESC is caught
            // whether or not Alt is held.
            if ((msg.Msg == 256 || msg.Msg == 260) == true)
            {
            	if(keyData == Keys.Escape)
            	{
            		// ESC goes through the same path as the close button; it then returns false
            		// instead of passing the key to the base handler.
            		button3_Click(null, null);
            		return false;
        		}
            }
              return base.ProcessCmdKey(ref msg, keyData);
        }

        // ***************
        // 各イベント処理
        // ***************
        // *****************
        // 顧客コントロールの処理
        // *****************
        private void fcNumber1_Enter(object sender, EventArgs e)
        {
            // Each input control passes focus straight to the close button, so none of the fields
            // can be edited.
            button3.Focus();
        }
        private void fcText2_Enter(object sender, EventArgs e)
        {
            button3.Focus();
        }
        private void fcDate1_Enter(object sender, EventArgs e)
        {
            button3.Focus();
        }

        private void fcGrid1_Enter(object sender, EventArgs e)
        {
            button3.Focus();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which releases the database connection.
            this.Close();
        }
    }
}
