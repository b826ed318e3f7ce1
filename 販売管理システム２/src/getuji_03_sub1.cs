/*
 * Shows a monthly stock report per product in a Windows form. On load it connects to the database,
 * fills the department and category pickers, and lays out a one-row totals grid (fcGrid1) and a
 * 10,000-row detail grid (fcGrid2). The display button, F8 or either month arrow runs
 * ks.hin_new_data_set for the chosen month, clears both grids and calls yomi, which walks the
 * categories and their products and writes a heading, detail rows and a subtotal per category,
 * then a grand total. The row cursor gyo and the syokei_ and goukei_ arrays are shared: detail
 * rows add into syokei_, each subtotal folds syokei_ into goukei_ and zeroes it, and the grand
 * total reads goukei_. The A4_ methods write rows into the same grid with the same cursor and
 * arrays.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace 販売管理システム２
{
    public partial class getuji_03_sub1 : Form
    {
        /// <summary>
        /// Used for int and string conversions of record fields and control values, for combo box
        /// lookups by item value, and for the date helpers GetMonthDay and AddDateTime.
        /// </summary>
        CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        /// <summary>
        /// Created in Load from db and bf, so it can only be used after Load; button5_Click calls
        /// its hin_new_data_set before every rebuild of the grids.
        /// </summary>
        Class_keisan1 ks;
        cfile cf = new cfile();
        /// <summary>
        /// m_BUNRUI is opened twice: once in Load to fill comboBox2, and again in yomi for the
        /// report's category range. m_HINMAS is reopened for each category that passes the
        /// department filter.
        /// </summary>
        CalsaLio.ComDBRecordset m_HINMAS = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_HINDAT = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_BUNRUI = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_DEL = new CalsaLio.ComDBRecordset();
        /// <summary>
        /// Its path_word is set in Load before ConnectionDataBase is called, and every recordset
        /// Open in this form uses its GetConnection; FormClosed disconnects it.
        /// </summary>
        CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
        Class_CntlData bf;

        /// <summary>
        /// The public fields are inputs that the opening form assigns before this form loads,
        /// because Load reads them. code is a category code looked up in Load, syhi a yyyymmdd date
        /// for fcDate1, and zenkbn and zerokbn preset the two check boxes when equal to 1.
        /// button5_Click later overwrites zenkbn and zerokbn from the check boxes.
        /// </summary>
        public int code;
        public int syhi;
        public int zenkbn;
        public int zerokbn;
        /// <summary>
        /// Row cursor into fcGrid2. Row 0 holds the headings, so yomi restarts it at 1 and each
        /// written row advances it by one.
        /// </summary>
        public int gyo;
        /// <summary>
        /// When sbun equals ebun, Load preselects the department and the category that belong to
        /// code.
        /// </summary>
        public int sbun;
        public int ebun;

        int end;
        int now;
        /// <summary>
        /// Holds 1 after fcNumber1 gets focus and 2 after fcNumber2 does; button1_Click picks its
        /// search dialog from it.
        /// </summary>
        int job;
        int xxx;
        int yyy;
        /// <summary>
        /// Counts written detail rows plus two per subtotal. yomi does not reset it, so it keeps
        /// counting across displays.
        /// </summary>
        int pry;
        int page;
        int dflg;
        int nstart;
        /// <summary>
        /// Becomes 1 once the current category has written a detail row; a subtotal row is written
        /// only then.
        /// </summary>
        int wk_check;
        int print_switch;
        /// <summary>
        /// Lower and upper category codes for the query in yomi: 1 to 999 for all categories, or
        /// one code twice for a single category.
        /// </summary>
        int st_code;
        int en_code;
        int wk_buncd;
        int sflg;
        int sflg1;
        int sflg2;
        int syori_ymd;
        int today;

        /// <summary>
        /// 5001 strings, emptied in Load and again in kakunou.
        /// </summary>
        String[] wk_code = new string[5001];
        float ofx;
        float ofy;
        float ofx1;
        float ofy1;
        /// <summary>
        /// Running sums per category (syokei_) and for the whole report (goukei_). Index 0 is
        /// carried-over stock, 1 the month's receipts, 2 the month's issues and 3 the remaining
        /// balance. Quantity sums stay in stored hundredths and are divided by 100 only when
        /// written, while money sums are kept exactly as read.
        /// </summary>
        int[] syokei_su = new int[4];
        int[] syokei_kin = new int[4];
        int[] goukei_su = new int[4];
        int[] goukei_kin = new int[4];

        public getuji_03_sub1()
        {
            InitializeComponent();
        }

        private void getuji_03_sub1_Load(object sender, EventArgs e)
        {
            // ks takes bf in its constructor, so bf has to be created first; both get the same db
            // object.
            bf = new Class_CntlData(db);
            ks = new Class_keisan1(db, bf);

            //初期ファイル情報取得
            //メインデーターベース接続作業
            cf.local_read();
            // The cntl_rec values (nendo, nkbn, bumon1 to bumon5, suryo_sw, tanka_sw) are read
            // throughout the form, so this read must come before anything below.
            cf.cntl_read();
            String setumei;
            setumei = "";
            setumei = cf.local_rec.serv_pass;
            // TrimEnd with no arguments strips trailing white space from the stored path.
            setumei = setumei.TrimEnd();
            db.path_word = setumei;
            //メインデータベースへ接続
            try
            {
                // If the first connect returns false, the user is told, hosyu_01 is shown modally
                // so a new data location can be entered, the path is read again, and one more
                // connect is made. An exception from either attempt is shown in a message box, and
                // loading then continues.
                if (db.ConnectionDataBase() == false)
                {                   
                    MessageBoxButtons button = MessageBoxButtons.OK;
                    MessageBoxIcon icon = MessageBoxIcon.Asterisk;
                    MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", button, icon);
                    hosyu_01 f = new hosyu_01();
                    f.ShowDialog();
                    cf.local_read();
                    setumei = cf.local_rec.serv_pass;
                    setumei = setumei.TrimEnd();
                    db.path_word = setumei;
                    db.ConnectionDataBase();
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
            // Owner-draw mode makes each combo box raise DrawItem for its items, which the two
            // DrawItem handlers pass on to com.com_saihyouji. Without those handlers the lists
            // would not show their text.
            comboBox1.DrawMode = DrawMode.OwnerDrawVariable;
            comboBox2.DrawMode = DrawMode.OwnerDrawVariable;
            for (int i = 0; i < 5001; i++)
            {
                wk_code[i] = "";
            }

            /*暦和取得*/
            if (cf.cntl_rec.nkbn == 1)
            {
                fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYM_Model2;         //和暦
            }
            else
            {
                // Any nkbn other than 1 uses the year-month format without the Japanese era.
                fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYM_Model2;
            }
            // Seeds the hidden category box and the date from the caller's code and syhi. syhi is
            // a yyyymmdd number such as 20241024.
            fcNumber2.ValueNumber = code;
            fcDate1.ValueNumberDate = syhi;
            // The check boxes are only switched on here. A value other than 1 leaves the
            // designer's unchecked state.
            if (zenkbn == 1)
            {
                checkBox1.Checked = true;
            }
            if (zerokbn == 1)
            {
                checkBox2.Checked = true;
            }
            // Item values run from 1 to 6 while the labels read 0 to 5. yomi uses SelectedIndex
            // rather than the value, so index 0 means all departments and index n means department
            // n.
            comboBox1.Items.Clear();
            comboBox2.Items.Clear();
            comboBox1.Items.Add(new CalsaLio.MyComboBoxItem(com.ConvToString(1), "  0...全　　部　　門"));
            comboBox1.Items.Add(new CalsaLio.MyComboBoxItem(com.ConvToString(2), "  1..." + cf.cntl_rec.bumon1));
            comboBox1.Items.Add(new CalsaLio.MyComboBoxItem(com.ConvToString(3), "  2..." + cf.cntl_rec.bumon2));
            comboBox1.Items.Add(new CalsaLio.MyComboBoxItem(com.ConvToString(4), "  3..." + cf.cntl_rec.bumon3));
            comboBox1.Items.Add(new CalsaLio.MyComboBoxItem(com.ConvToString(5), "  4..." + cf.cntl_rec.bumon4));
            comboBox1.Items.Add(new CalsaLio.MyComboBoxItem(com.ConvToString(6), "  5..." + cf.cntl_rec.bumon5));
            comboBox1.SelectedIndex = 0;
            // This item's value 0 is what yomi turns into the code range 1 to 999.
            comboBox2.Items.Add(new CalsaLio.MyComboBoxItem(com.ConvToString(0), "  0...全　　分　　類"));                                                      //全分類
            //分類登録画面
            string wk;
            // Lists the current fiscal year's categories (cntl_rec.nendo) in code order. If Open
            // fails or finds no rows, comboBox2 holds only the all-categories item.
            wk = "select* from 分類マスタファイル where nendo = " + cf.cntl_rec.nendo + " order by code";
            if (m_BUNRUI.Open(wk, db.GetConnection) == true)
            {
                if (m_BUNRUI.EOF() != true)
                {
                    //明細にデータ表示
                    m_BUNRUI.MoveFirst();
                    while (m_BUNRUI.EOF() != true)
                    {
                        // An item's value is the category code (0 for all). "###"
                        // shows a code of 0 as empty, and PadLeft right-aligns it to 3 characters,
                        // for example "  7...name".
                        comboBox2.Items.Add(new CalsaLio.MyComboBoxItem(com.ConvToString(com.ConvToInt(m_BUNRUI.OReader("code"))), com.ConvToInt(m_BUNRUI.OReader("code")).ToString("###").PadLeft(3, ' ') + "..." + com.ConvToString(m_BUNRUI.OReader("name1"))));
                        m_BUNRUI.MoveNext();
                    }
                }
            }
            comboBox2.SelectedIndex = 0;

            if (sbun == ebun)//前画面で、開始と終了の分類が同じであれば、部門コードしかマッチに着いて無いはず。
            {
                bf.bunrui_sql = "select* from 分類マスタファイル where code = " + code + " and nendo = " + cf.cntl_rec.nendo;
                // Bunrui_read returns 0 when it has loaded a row into bf.bunrui_rec. Any other
                // result leaves both combo boxes on index 0.
                int ccc= bf.Bunrui_read();
                if (ccc==0)
                {
                    // comboBox1 index 0 is all departments and 1 to 5 are departments 1 to 5.
                    // comboBox2 selects the item whose value is the category code.
                    comboBox1.SelectedIndex = com.ConvToInt(bf.bunrui_rec.bun);
                    comboBox2.SelectedIndex = com.GetMyComboBoxSelectIndex(comboBox2, com.ConvToString(bf.bunrui_rec.code));
                }
            }
            // form_set has to run before disp_cls, since disp_cls clears cell ranges of the grids
            // that form_set builds with GridMake.
            form_set();
            disp_cls();
            button5.BackColor = Color.Aquamarine;
            button6.BackColor = Color.Aquamarine;
            button7.BackColor = Color.Aquamarine;
            button8.BackColor = Color.Aquamarine;
            // Enables the search button, then focuses fcNumber1, whose Enter handler sets job to 1
            // so that F5 would open the department search.
            botan_syori(1);
            fcNumber1.Focus();
        }

        private void getuji_03_sub1_FormClosed(object sender, FormClosedEventArgs e)
        {
            //メインデータベースへの接続を解除
            if (db.GetConnection.State != 0)
            {
                db.UnConnectionDataBase();
            }
        }


        //ボタン処理
        private void botan_syori(int sw)
        {
            // sw 0 disables button1 and sw 1 enables it; any other value changes nothing.
            // button1_Click checks Enabled, so once focus is on the date, the check boxes or the
            // grids, F5 only jumps to fcDate1.
            switch (sw)
            {
                case 0:
                    button1.Enabled = false;
                    break;
                case 1:
                    button1.Enabled = true;
                    break;
            }
        }

 
        /// <summary>
        /// Sets both grids' shape, fonts, number formats and headings; Load calls it once, before
        /// any data is written.
        /// </summary>
        private void form_set()                      //グリッド位置設定
        {
            //グリッド項目数（横・縦）、行幅
            fcGrid1.SetGrid_XCount = 8;
            fcGrid1.SetGrid_YCount = 1;
            // Cells are addressed as (column, row). In fcGrid1, column 0 holds the 合計 label and
            // columns 1 to 8 hold the eight totals; row 0 holds the headings and row 1 the values.
            fcGrid1.SetGrid_XWidth = "5,9,9,9,9,11,11,11,11,11";
            fcGrid1.SetGrid_YHeight = "1,1,1";
            //グリッドフォント、フォントサイズ
            fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid1.SetGrid_DefaultFontSize = 14;
            //グリッドの横に縦にスクロールバーを付ける
            fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.XY_Scroll;
            //グリッドの色
            fcGrid1.SetGrid_LineColor = System.Drawing.Color.Black;
            //セルを単体で選択
            fcGrid1.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Static;
            //内部余白
            fcGrid1.SetGrid_Margin = new System.Windows.Forms.Padding(5, 1, 5, 1);

            //グリッド作成
            fcGrid1.GridMake();
            //フィールド１行目
            fcGrid1.SetCell_TextAlign(0, 0, 8, 0, HorizontalAlignment.Center);
            fcGrid1.SetCell_BackColor(0, 0, 8, 0, System.Drawing.Color.Honeydew);
            fcGrid1.SetCell_ForeColor(0, 0, 8, 0, System.Drawing.Color.Black);


            //見出し行
            fcGrid1.SetCell_TextAlign(0, 1, 0, 1, HorizontalAlignment.Center);
            fcGrid1.SetCell_BackColor(0, 1, 0, 1, System.Drawing.Color.LightCyan);
            fcGrid1.SetCell_ForeColor(0, 1, 0, 1, System.Drawing.Color.Black);


            //データ入力欄（行１）
            fcGrid1.SetCell_DataStyle(1, 1, 8, 1, DorvoZa.Control.FcGrid.eDataStyle.Number);
            // Columns 1 to 4 carry quantities and columns 5 to 8 carry money, which is why the two
            // switches below format those ranges from suryo_sw and tanka_sw.
            fcGrid1.SetCell_TextAlign(1, 1, 8, 1, HorizontalAlignment.Right);

            //見出しを入れる
            fcGrid1.SetCell_ValueString(1, 0, "繰越在庫数");
            fcGrid1.SetCell_ValueString(2, 0, "当月入庫数");
            fcGrid1.SetCell_ValueString(3, 0, "当月出庫数");
            fcGrid1.SetCell_ValueString(4, 0, "差引在庫数");
            fcGrid1.SetCell_ValueString(5, 0, "繰越在庫金額");
            fcGrid1.SetCell_ValueString(6, 0, "当月入庫金額");
            fcGrid1.SetCell_ValueString(7, 0, "当月出庫金額");
            fcGrid1.SetCell_ValueString(8, 0, "在庫金額");
                  // suryo_sw selects 0, 1 or 2 decimals for the quantity cells; a value outside 0
                  // to 2 sets no custom format. The values later written are stored hundredths
                  // divided by 100, so a stored 1250 is the value 12.5.
                  switch (cf.cntl_rec.suryo_sw)
           {
               case 0:  //整数
                   fcGrid1.SetCell_CustomFormat(1, 1, 4, 1, "###,###,###");
                   break;
               case 1:  //小数1桁
                   fcGrid1.SetCell_CustomFormat(1, 1, 4, 1, "##,###,##0.0");
                   break;
               case 2:  //小数2桁
                   fcGrid1.SetCell_CustomFormat(1, 1, 4, 1, "#,###,##0.00");
                   break;
           }
            
            // tanka_sw does the same for the money columns, with the same three patterns.
            switch (cf.cntl_rec.tanka_sw)
           {
               case 0:  //整数
                   fcGrid1.SetCell_CustomFormat(5, 1, 8, 1, "###,###,###");
                   break;
               case 1:  //小数1桁
                   fcGrid1.SetCell_CustomFormat(5, 1, 8, 1, "##,###,##0.0");
                   break;
               case 2:  //小数2桁
                   fcGrid1.SetCell_CustomFormat(5, 1, 8, 1, "#,###,##0.00");
                   break;

           }
            fcGrid1.SetCell_ValueString(0, 1, "合　計");

            // fcGrid2 has a fixed 10,000 data rows, and disp_cls clears exactly that range.
            fcGrid2.SetGrid_XCount = 10;
            fcGrid2.SetGrid_YCount = 10000;
            // The first width is 0, so column 0 takes no space and visible data starts at column
            // 1.
            fcGrid2.SetGrid_XWidth = "0,13,27,8,8,8,8,11,11,11,11";
            fcGrid2.SetGrid_YHeight = "1,1,1";
            //グリッドフォント、フォントサイズ
            fcGrid2.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid2.SetGrid_DefaultFontSize = 12;
            //グリッドの縦にスクロールバーを付ける
            fcGrid2.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.Y_Scroll;
            //グリッドの色
            fcGrid2.SetGrid_LineColor = System.Drawing.Color.Black;
            //セルを単体で選択
            fcGrid2.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Select;
            //内部余白
            fcGrid2.SetGrid_Margin = new System.Windows.Forms.Padding(5, 1, 5, 1);
            //MouseWheel移動
            fcGrid2.SetGrid_MouseWheelPageScroll = false;

            //グリッド作成
            fcGrid2.GridMake();

            //フィールド１行目
            fcGrid2.SetCell_TextAlign(1, 0, 10, 0, HorizontalAlignment.Center);
            fcGrid2.SetCell_BackColor(1, 0, 10, 0, System.Drawing.Color.Honeydew);
            fcGrid2.SetCell_ForeColor(1, 0, 10, 0, System.Drawing.Color.Black);

            ////データ入力欄（行１）
            fcGrid2.SetCell_DataStyle(1, 1, 10, 10000, DorvoZa.Control.FcGrid.eDataStyle.Text);
            fcGrid2.SetCell_TextAlign(1, 1, 2, 10000, HorizontalAlignment.Left);
            fcGrid2.SetCell_DataStyle(3, 1, 10, 10000, DorvoZa.Control.FcGrid.eDataStyle.Number);
            fcGrid2.SetCell_TextAlign(3, 1, 10, 10000, HorizontalAlignment.Right);
           // Quantity columns 3 to 6 follow suryo_sw, like columns 1 to 4 of fcGrid1.
           switch (cf.cntl_rec.suryo_sw)
           {
               case 0:  //整数
                   fcGrid2.SetCell_CustomFormat(3, 1, 6, 10000, "###,###,###");
                   break;
               case 1:  //小数1桁
                   fcGrid2.SetCell_CustomFormat(3, 1, 6, 10000, "##,###,##0.0");
                   break;
               case 2:  //小数2桁
                   fcGrid2.SetCell_CustomFormat(3, 1, 6, 10000, "#,###,##0.00");
                   break;
           }
             // Money columns 7 to 9 follow tanka_sw.
             switch (cf.cntl_rec.tanka_sw)
           {
               case 0:  //整数
                   fcGrid2.SetCell_CustomFormat(7, 1, 9, 10000, "###,###,###");
                   break;
               case 1:  //小数1桁
                   fcGrid2.SetCell_CustomFormat(7, 1, 9, 10000, "##,###,##0.0");
                   break;
               case 2:  //小数2桁
                   fcGrid2.SetCell_CustomFormat(7, 1, 9, 10000, "#,###,##0.00");
                   break;
           }

            fcGrid2.SetCell_ValueString(1, 0, "商品コード");
            fcGrid2.SetCell_ValueString(2, 0, "商　　品　　名");
            fcGrid2.SetCell_ValueString(3, 0, "繰越在庫数");
            fcGrid2.SetCell_ValueString(4, 0, "当月入庫数");
            fcGrid2.SetCell_ValueString(5, 0, "当月出庫数");
            fcGrid2.SetCell_ValueString(6, 0, "差引在庫数");
            fcGrid2.SetCell_ValueString(7, 0, "繰越在庫金額");
            fcGrid2.SetCell_ValueString(8, 0, "当月入庫金額");
            fcGrid2.SetCell_ValueString(9, 0, "当月出庫金額");
            fcGrid2.SetCell_ValueString(10, 0, "在庫金額");

            fcGrid1.GridDisp(true);                               //グリッド表示
            fcGrid2.GridDisp(true);                               //グリッド表示

        }

        /// <summary>
        /// Clears every data row of both grids while the heading row 0 stays. It also resets
        /// validation and paints all fcGrid2 rows white, so the heading, subtotal and total band
        /// colours of the previous report do not carry over to the new one.
        /// </summary>
        private void disp_cls()
        {
            //見出し以下の項目を削除する
            fcGrid1.DataClr(1, 1, 8, 1);
            fcGrid1.SetCell_ValidateNone(1, 1, 8, 1);
            fcGrid2.DataClr(1, 1, 10, 10000);
            fcGrid2.SetCell_ValidateNone(1, 1, 10, 10000);
            fcGrid2.SetCell_BackColor(1, 1, 10, 10000,Color.White);
            fcGrid1.GridDisp(false);                 //グリッド表示
            fcGrid2.GridDisp(false);                 //グリッド表示
        }

        //全部門印刷指示番号読込み
        private void kakunou()
        {
            /////抽出日付位置で、每月の締め日で表示していたら、つじつまとして、月初日を有効とする。
            //１日のデッサンが、毎月３１日にⅼなった月はその前月の月末に、戻して対象とする。
            int bundd = com.ConvToInt(fcNumber2.ValueNumber);
            // Reduces the chosen yyyymmdd date to the first of its month: 20241024 / 100 * 100 + 1
            // = 20241001.
            int aa = com.ConvToInt(fcDate1.ValueNumberDate);
            aa = (aa / 100 * 100) + 1;
            short w = (short)com.GetMonthDay(aa);
            // The day part is then replaced by w, the value com.GetMonthDay returns for that
            // first-of-month date.
            aa = (aa / 100 * (100)) + w;
            // Clears all 5001 wk_code entries, as Load does.
            for (int ii=0; ii < 5001; ii++)
            {
                wk_code[ii] = "";
            }
            end = 1;                                                   //終了ファイル
            now = 0;
            fcGrid1.GridDisp(false);                     //グリッド表示
        }


        //一覧表印刷（明細のみ）
        private void yomi()
        {
            // Builds the whole detail grid and the grand totals in one pass. button5_Click calls
            // it right after disp_cls, so writing starts on empty rows.
            int i, j, ii;
            // 99 means the current category is skipped; 0 means it passes the department filter.
            int wk_print = 99;
            string wk;
            decimal zaiko;
            short zflg = 0;
            // All totals and the row cursor restart here, so each display starts from zero; pry is
            // not reset.
            wk_check = 0;

            for (i = 0; i < 4; i++)
            {
                syokei_su[i] = 0;
                syokei_kin[i] = 0;
                goukei_su[i] = 0;
                goukei_kin[i] = 0;
            }
            wk_buncd = 0;
            print_switch = 0;
            gyo = 1;
            // bbb is the department index chosen in comboBox1 (0 = all); ccc is the value of the
            // item chosen in comboBox2.
            int bbb = com.ConvToInt(comboBox1.SelectedIndex);
            int ccc = com.ConvToInt(com.GetMyComboBoxSelectId(comboBox2));
            // The selected item's value 0 means every category code from 1 to 999. Any other value
            // is the category code.
            if (ccc == 0)
            {
                st_code = 1;
                en_code = 999;
            }
            else
            {
                st_code = ccc;
                en_code = ccc;
            }

            // Categories of the current year within the code range. For a single category only
            // rows with that code are returned.
            wk = "select* from 分類マスタファイル where code between " + st_code + " and " + en_code + " and nendo = " + cf.cntl_rec.nendo;

            if (m_BUNRUI.Open(wk, db.GetConnection) == true)
            {
                if (m_BUNRUI.EOF() != true)
                {
                    m_BUNRUI.MoveFirst();                        //伝票番号位置に戻る
                    // Each category row is reloaded through bf.Bunrui_read so that its fields sit
                    // in bf.bunrui_rec; a result of 0 means the row was found.
                    bf.bunrui_sql = "select* from 分類マスタファイル where code = " + com.ConvToInt(m_BUNRUI.OReader("code")) + " and nendo = " + cf.cntl_rec.nendo;
                    j = bf.Bunrui_read();
                    // The loop ends on a failed read, a code beyond en_code or a year mismatch. j
                    // is reused by the product loop below, so the bottom of this loop sets it
                    // again from Bunrui_read, or to 99, before this test runs once more.
                    while (j == 0 && bf.bunrui_rec.code <= en_code && bf.bunrui_rec.nendo == cf.cntl_rec.nendo)
                    {
                        wk_print = 99;
                        // 99 means this category's heading row has not been written yet.
                        sflg = 99;
                        // A category is listed when all departments are chosen or when its bun
                        // equals the chosen index; for example, index 2 lists only categories
                        // whose bun is 2.
                        if (bbb == 0)      //部門コードが、”全部”の場合
                        {
                            wk_print = 0;
                        }
                        else
                        {
                            if (bbb == bf.bunrui_rec.bun)
                            {
                                wk_print = 0;
                            }
                        }
                        if (wk_print == 0)
                        {
                            wk = "";
                            // Products of this category with kkbn 1, ordered by kana and then by
                            // code. The kkbn check inside the loop applies the same filter again.
                            wk = "select * from 商品マスタファイル where bun = " + bf.bunrui_rec.code + " and kkbn = " + 1 + " order by kana,code";
                            //まずマスターでの確認
                            if (m_HINMAS.Open(wk, db.GetConnection) == true)
                            {
                                if (m_HINMAS.EOF() != true)
                                {
									m_HINMAS.MoveFirst();                        //伝票番号位置に戻る
                                    j = 0;
                                    // Runs while j is 0 and the current product's bun still equals
                                    // the category code; the end-of-rows check at the bottom sets
                                    // j to 99.
                                    while (j == 0 && com.ConvToInt(m_HINMAS.OReader("bun")) == bf.bunrui_rec.code)
                                    {
                                        if (com.ConvToInt(m_HINMAS.OReader("kkbn")) == 1)
                                        {
                                            wk = "";
                                            wk = com.ConvToString(m_HINMAS.OReader("code"));
                                            wk = wk.TrimEnd();

                                            // Single quotes in the product code are doubled before
                                            // it goes into the SQL string literal. The extra
                                            // conditions return only a current-year row with at
                                            // least one of the five fields nonzero, so a product
                                            // whose figures are all zero yields no row.
                                            bf.hindata_sql = "select * from 商品データファイル where code = '" + com.ConvToString(m_HINMAS.OReader("code")).Replace("'", "''") + "' and nendo = " + cf.cntl_rec.nendo;
                                            bf.hindata_sql = bf.hindata_sql + " and( g_kurisu <> 0";
                                            bf.hindata_sql = bf.hindata_sql + " or nyusu <> 0";
                                            bf.hindata_sql = bf.hindata_sql + " or syusu <> 0";
                                            bf.hindata_sql = bf.hindata_sql + " or nyu <> 0";
                                            bf.hindata_sql = bf.hindata_sql + " or syu <> 0)";
                                            // i is 0 when a product data row was found and loaded
                                            // into bf.hindata_rec.
                                            i = bf.Hindata_read();
                                            // zflg starts at 999 and becomes 0 only in the branch
                                            // below. That branch runs when a row was found and
                                            // zerokbn is 1, and sets zflg to 0 if any of g_kurisu,
                                            // nyusu, syusu, nyu or syu is nonzero. The detail-row
                                            // test after it requires zflg to be 0.
                                            zflg = 999;
                                            if (i == 0 && zerokbn == 1)
                                            {
                                                zflg = 999;
                                                if (bf.hindata_rec.g_kurisu != 0)
                                                {
                                                    zflg = 0;
                                                }
                                                if (bf.hindata_rec.nyusu != 0)
                                                {
                                                    zflg = 0;
                                                }
                                                if (bf.hindata_rec.syusu != 0)
                                                {
                                                    zflg = 0;
                                                }
                                                if (bf.hindata_rec.nyu != 0)
                                                {
                                                    zflg = 0;
                                                }
                                                if (bf.hindata_rec.syu != 0)
                                                {
                                                    zflg = 0;
                                                }
                                            }

                                            // Writes a detail row only when the read succeeded,
                                            // zflg is 0, and the loaded record's code equals the
                                            // master row's code.
                                            if (i == 0 && zflg == 0 && bf.hindata_rec.code == com.ConvToString(m_HINMAS.OReader("code")))
                                            {
                                                if (sflg == 99)
                                                {
                                                    if (j == 0 && com.ConvToInt(m_HINMAS.OReader("bun")) == bf.bunrui_rec.code)
                                                    {
                                                        wk = "【　" + com.ConvToInt(m_HINMAS.OReader("bun")).ToString("###").PadLeft(3, ' ') + ":" + bf.bunrui_rec.name.TrimEnd() + "】";
                                                        fcGrid2.SetCell_ValueString(2, gyo, wk);
                                                        fcGrid2.SetCell_BackColor(1, gyo, 10, gyo, System.Drawing.Color.LemonChiffon);
                                                        gyo++;
                                                    }
                                                    sflg = 0;
                                                }
                                                ii = 0;
                                                fcGrid2.SetCell_ValueString(1, gyo, com.ConvToString(m_HINMAS.OReader("code")));
                                                fcGrid2.SetCell_ValueString(2, gyo, com.ConvToString(m_HINMAS.OReader("name1")));

                                               // Quantities are stored in hundredths. g_kurisu
                                               // 1000, nyusu 500 and syusu 300 show as 10, 5 and 3,
                                               // and the balance ii = 1000 + 500 - 300 = 1200 shows
                                               // as 12. The three cases write the same values,
                                               // except that with suryo_sw 2 column 5 gets a string
                                               // formatted ###,##0.00 and padded to 10 characters
                                               // instead of a number.
                                               switch (cf.cntl_rec.suryo_sw)
                                               {
                                                   case 0:
                                                       fcGrid2.SetCell_ValueNumber(3, gyo, ((decimal)bf.hindata_rec.g_kurisu / 100));
                                                       fcGrid2.SetCell_ValueNumber(4, gyo, ((decimal)bf.hindata_rec.nyusu / 100));
                                                       fcGrid2.SetCell_ValueNumber(5, gyo, ((decimal)bf.hindata_rec.syusu / 100));
                                                       ii= bf.hindata_rec.g_kurisu + bf.hindata_rec.nyusu - bf.hindata_rec.syusu;
                                                       fcGrid2.SetCell_ValueNumber(6, gyo, ((decimal)ii / 100));
                                                       break;
                                                   case 1:
                                                       fcGrid2.SetCell_ValueNumber(3, gyo, ((decimal)bf.hindata_rec.g_kurisu / 100));
                                                       fcGrid2.SetCell_ValueNumber(4, gyo, ((decimal)bf.hindata_rec.nyusu / 100));
                                                       fcGrid2.SetCell_ValueNumber(5, gyo, ((decimal)bf.hindata_rec.syusu / 100));
                                                       ii = bf.hindata_rec.g_kurisu + bf.hindata_rec.nyusu - bf.hindata_rec.syusu;
                                                       fcGrid2.SetCell_ValueNumber(6, gyo, ((decimal)ii / 100));
                                                       break;
                                                   case 2:
                                                       fcGrid2.SetCell_ValueNumber(3, gyo, ((decimal)bf.hindata_rec.g_kurisu / 100));
                                                       fcGrid2.SetCell_ValueNumber(4, gyo, ((decimal)bf.hindata_rec.nyusu / 100));
                                                       fcGrid2.SetCell_ValueString(5, gyo, (((decimal)bf.hindata_rec.syusu / 100)).ToString("###,##0.00").PadLeft(10, ' '));
                                                       ii = bf.hindata_rec.g_kurisu + bf.hindata_rec.nyusu - bf.hindata_rec.syusu;
                                                       fcGrid2.SetCell_ValueNumber(6, gyo, ((decimal)ii / 100));
                                                       break;
                                               }
                                                // ii still holds the scaled balance here. It is
                                                // overwritten with the stock value a few lines down,
                                                // so this add has to stay before that assignment.
                                                syokei_su[0] += bf.hindata_rec.g_kurisu;
                                                syokei_su[1] += bf.hindata_rec.nyusu;
                                                syokei_su[2] += bf.hindata_rec.syusu;
                                                syokei_su[3] += ii;
                                                // Columns 7 to 9 take g_kuri, nyu and uri as stored,
                                                // with no scaling.
                                                fcGrid2.SetCell_ValueNumber(7, gyo, bf.hindata_rec.g_kuri);
                                                fcGrid2.SetCell_ValueNumber(8, gyo, bf.hindata_rec.nyu);
                                                fcGrid2.SetCell_ValueNumber(9, gyo, bf.hindata_rec.uri);
                                                // The stock value is the balance in units times the
                                                // product's genka, passed through com.ToHalfJust
                                                // with 0 and converted to int. A balance of 1200 (12
                                                // units) at genka 150 gives 1800, which then goes
                                                // into syokei_kin[3].
                                                ii = com.ConvToInt(com.ToHalfJust(((decimal)(bf.hindata_rec.g_kurisu + bf.hindata_rec.nyusu - bf.hindata_rec.syusu) / 100) * com.ConvToInt(m_HINMAS.OReader("genka")), 0));
                                                fcGrid2.SetCell_ValueNumber(10, gyo, ii);
                                                syokei_kin[0] += bf.hindata_rec.g_kuri;
                                                syokei_kin[1] += bf.hindata_rec.nyu;
                                                syokei_kin[2] += bf.hindata_rec.uri;
                                                syokei_kin[3] += ii;

                                                // Counts the row, marks that this category now needs
                                                // a subtotal, and moves the cursor to the next free
                                                // row.
                                                pry++;
                                                wk_check = 1;
                                                gyo++;
                                                fcGrid2.GridDisp(false);                     //グリッド表示
                                            }
                                        }
                                        // Advancing here covers both written and skipped products;
                                        // at the end of the rows j becomes 99, which ends the
                                        // product loop.
                                        m_HINMAS.MoveNext();
                                        if (m_HINMAS.EOF() != true)
                                        {
                                            j = 0;
                                        }
                                        else
                                        {
                                            j = 99;
                                        }
                                    }
                                }
                            }
                            // Writes a subtotal only for a category that produced at least one
                            // detail row.
                            if (wk_check == 1)
                            {
                                fcGrid2.SetCell_BackColor(1, gyo, 10, gyo, System.Drawing.Color.Honeydew);
                                fcGrid2.SetCell_ValueString(2, gyo, "【 小  計 】");

                              // All three cases write the same values. Column 6 is then rewritten
                              // from the first three sums, which gives the same result as
                              // syokei_su[3] because each row's balance is the same difference.
                              switch (cf.cntl_rec.suryo_sw)
                              {
                                  case 0:  
                                       for (i = 0; i < 4; i++)
                                       {
                                           fcGrid2.SetCell_ValueNumber(3 + i, gyo, (decimal)syokei_su[i] / 100);
                                       }
                                       break;
                                  case 1: 
                                       for (i = 0; i < 4; i++)
                                       {
                                           fcGrid2.SetCell_ValueNumber(3 + i, gyo, (decimal)syokei_su[i] / 100);
                                       }
                                       break;
                                  case 2:  
                                       for (i = 0; i < 4; i++)
                                       {
                                         fcGrid2.SetCell_ValueNumber(3 + i, gyo, (decimal)syokei_su[i] / 100);
                                       }
                                       break;
                              }

                                // With sums 1000, 500 and 300 this gives (1500 - 300) / 100 = 12.
                                zaiko = (decimal)(syokei_su[0] + syokei_su[1]) - (decimal)syokei_su[2];
                                zaiko = zaiko / 100;
                                fcGrid2.SetCell_ValueNumber(6, gyo, zaiko);

                                // Money subtotals go to columns 7 to 10 exactly as summed.
                                for (i = 0; i < 4; i++)
                                {
                                    fcGrid2.SetCell_ValueNumber(7 + i, gyo, syokei_kin[i]);
                                }

                                // Folding syokei_ into goukei_ and zeroing it after the subtotal
                                // is written keeps each subtotal to one category. Doing this
                                // before the writes above would print zeros.
                                for (i = 0; i < 4; i++)
                                {
                                    goukei_su[i] = goukei_su[i] + syokei_su[i];
                                    syokei_su[i] = 0;
                                    goukei_kin[i] = goukei_kin[i] + syokei_kin[i];
                                    syokei_kin[i] = 0;
                                }
                                pry = pry + 2;                          //印刷行数カウント
                                gyo++;
                                // Returning wk_check to 0 makes the next category's subtotal
                                // depend only on its own rows.
                                wk_check = 0;
                            }
                        }
                        // When m_BUNRUI runs out, j = 99 ends the category loop. Otherwise the
                        // next row is reloaded into bf.bunrui_rec and the loop test checks its
                        // code and year.
                        m_BUNRUI.MoveNext();
                        if (m_BUNRUI.EOF() != true)
                        {
                            bf.bunrui_sql = "select* from 分類マスタファイル where code = " + com.ConvToInt(m_BUNRUI.OReader("code")) + " and nendo = " + cf.cntl_rec.nendo;
                            j = bf.Bunrui_read();
                        }
                        else
                        {
                            j = 99;
                        }
                    }
                }
            }
            // gyo is above 1 once anything has been written. With no qualifying rows, neither grid
            // gets totals and fcGrid1 stays as disp_cls left it.
            if (gyo > 1)
            {
                fcGrid2.SetCell_BackColor(1, gyo, 10, gyo, System.Drawing.Color.LightCyan);
                fcGrid2.SetCell_ValueString(2, gyo, "【 合  計 】");
              // Grand-total quantities in units; as with the subtotals, the three cases are
              // identical and column 6 is recomputed from the first three sums.
              switch (cf.cntl_rec.suryo_sw)
              {
                  case 0:  
                       for (i = 0; i < 4; i++)
                       {
                           fcGrid2.SetCell_ValueNumber(3 + i, gyo, (decimal)goukei_su[i] / 100);
                       }
                       break;
                  case 1:  
                       for (i = 0; i < 4; i++)
                       {
                           fcGrid2.SetCell_ValueNumber(3 + i, gyo, (decimal)goukei_su[i] / 100);
                       }
                       break;
                  case 2:  
                       for (i = 0; i < 4; i++)
                       {
                           fcGrid2.SetCell_ValueNumber(3 + i, gyo, (decimal)goukei_su[i] / 100);
                       }
                       break;
              }

                zaiko = (decimal)(goukei_su[0] + goukei_su[1]) - (decimal)goukei_su[2];
                zaiko = zaiko / 100;
                fcGrid2.SetCell_ValueNumber(6, gyo, zaiko);

                for (i = 0; i < 4; i++)
                {
                    fcGrid2.SetCell_ValueNumber(7 + i, gyo, goukei_kin[i]);
                }
              // The same grand totals are copied to row 1 of fcGrid1: columns 1 to 4 get
              // quantities in units, and columns 5 to 8 get money as summed.
              switch (cf.cntl_rec.suryo_sw)
              {
                  case 0:  
                       for (i = 0; i < 4; i++)
                       {
                           fcGrid1.SetCell_ValueNumber(1 + i, 1, (decimal)goukei_su[i] / 100);
                       }
                       break;
                  case 1:  
                       for (i = 0; i < 4; i++)
                       {
                           fcGrid1.SetCell_ValueNumber(1 + i, 1, (decimal)goukei_su[i] / 100);
                       }
                       break;
                  case 2:  
                       for (i = 0; i < 4; i++)
                       {
                           fcGrid1.SetCell_ValueNumber(1 + i, 1, (decimal)goukei_su[i] / 100);
                       }
                       break;
              }
                zaiko = (decimal)(goukei_su[0] + goukei_su[1]) - (decimal)goukei_su[2];
                zaiko = zaiko / 100;
                fcGrid1.SetCell_ValueNumber(4, 1, zaiko);

                for (i = 0; i < 4; i++)
                {
                    fcGrid1.SetCell_ValueNumber(5 + i, 1, goukei_kin[i]);
                }
                }
            fcGrid2.GridDisp(false);                     //グリッド表示
            fcGrid1.GridDisp(false);                     //グリッド表示


        }


        //2025以前Ａ４横に６行抽出
        private void A4_loop2()
        {
            // Writes one category's heading, detail rows and subtotal into fcGrid2 starting at
            // gyo, for the category already loaded in bf.bunrui_rec. It adds into the shared
            // syokei_ and goukei_ arrays and advances gyo, but never resets either.
            int j, ii;
            short zflg = 0;
            wk_check = 0;
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables["商品マスタファイル"];
            DataTable dt2 = ds.Tables["商品データファイル"];
            string wk;

            int aa;
            // 99 means the category heading has not been written yet; it drops to 0 after the
            // first detail row.
            aa = 99;
            wk = "";
            // Same product query as in yomi: kkbn 1 products of this category, ordered by kana and
            // then by code.
            wk = "select * from 商品マスタファイル where bun = " + bf.bunrui_rec.code + " and kkbn = " + 1 + " order by kana,code";
            if (m_HINMAS.Open(wk, db.GetConnection) == true)
            {
                if (m_HINMAS.EOF() != true)
                {
					m_HINMAS.MoveFirst();                        //伝票番号位置に戻る
                    j = 0;
                    // Runs while j is 0 and the product still belongs to the category; j becomes
                    // 99 at the end of the rows.
                    while (j == 0 && com.ConvToInt(m_HINMAS.OReader("bun")) == bf.bunrui_rec.code)
                    {
                        if (com.ConvToInt(m_HINMAS.OReader("kkbn")) == 1)
                        {
                            wk = "";
                            wk = com.ConvToString(m_HINMAS.OReader("code"));
                            wk = wk.TrimEnd();

                            // Same current-year filter as in yomi: a product whose five figures
                            // are all zero yields no row.
                            bf.hindata_sql = "select * from 商品データファイル where code = '" + com.ConvToString(m_HINMAS.OReader("code")).Replace("'", "''") + "' and nendo = " + cf.cntl_rec.nendo;
                            bf.hindata_sql = bf.hindata_sql + " and( g_kurisu <> 0";
                            bf.hindata_sql = bf.hindata_sql + " or nyusu <> 0";
                            bf.hindata_sql = bf.hindata_sql + " or syusu <> 0";
                            bf.hindata_sql = bf.hindata_sql + " or nyu <> 0";
                            bf.hindata_sql = bf.hindata_sql + " or syu <> 0)";
                            // ssu is 0 when bf.hindata_rec was loaded.
                            int ssu = bf.Hindata_read();
                            // As in yomi, zflg becomes 0 only when zerokbn is 1 and one of the
                            // five fields is nonzero, and a detail row requires zflg to be 0.
                            zflg = 999;
                            if (ssu == 0 && zerokbn == 1)
                            {
                                zflg = 999;
                                if (bf.hindata_rec.g_kurisu != 0)
                                {
                                    zflg = 0;
                                }
                                if (bf.hindata_rec.nyusu != 0)
                                {
                                    zflg = 0;
                                }
                                if (bf.hindata_rec.syusu != 0)
                                {
                                    zflg = 0;
                                }
                                if (bf.hindata_rec.nyu != 0)
                                {
                                    zflg = 0;
                                }
                                if (bf.hindata_rec.syu != 0)
                                {
                                    zflg = 0;
                                }
                            }
                            if (ssu == 0 && zflg == 0 && bf.hindata_rec.code == com.ConvToString(m_HINMAS.OReader("code")))
                            {
                                if (aa == 99)
                                {
                                    if (j == 0 && com.ConvToInt(m_HINMAS.OReader("bun")) == bf.bunrui_rec.code)
                                    {
                                        wk = "【　" + com.ConvToInt(m_HINMAS.OReader("bun")).ToString("###").PadLeft(3, ' ') + ":" + bf.bunrui_rec.name.TrimEnd() + "】";
                                        fcGrid2.SetCell_ValueString(2, gyo, wk);
                                        fcGrid2.SetCell_BackColor(1, gyo, 10, gyo, System.Drawing.Color.AliceBlue);
                                        gyo++;
                                    }
                                    aa = 0;
                                }
                                ii = 0;
                                fcGrid2.SetCell_ValueString(1, gyo, com.ConvToString(m_HINMAS.OReader("code")));
                                fcGrid2.SetCell_ValueString(2, gyo, com.ConvToString(m_HINMAS.OReader("name1")));

                             // Quantities are shown in units from stored hundredths. With suryo_sw
                             // 2, column 5 is written as a padded string instead of a number.
                             switch (cf.cntl_rec.suryo_sw)
                             {
                                 case 0:
                                       fcGrid2.SetCell_ValueNumber(3, gyo, ((decimal)bf.hindata_rec.g_kurisu / 100));
                                       fcGrid2.SetCell_ValueNumber(4, gyo, ((decimal)bf.hindata_rec.nyusu / 100));
                                       fcGrid2.SetCell_ValueNumber(5, gyo, ((decimal)bf.hindata_rec.syusu / 100));
                                       ii = bf.hindata_rec.g_kurisu + bf.hindata_rec.nyusu - bf.hindata_rec.syusu;
                                       fcGrid2.SetCell_ValueNumber(6, gyo, ((decimal)ii / 100));
                                       break;
                                 case 1:
                                       fcGrid2.SetCell_ValueNumber(3, gyo, ((decimal)bf.hindata_rec.g_kurisu / 100));
                                       fcGrid2.SetCell_ValueNumber(4, gyo, ((decimal)bf.hindata_rec.nyusu / 100));
                                       fcGrid2.SetCell_ValueNumber(5, gyo, ((decimal)bf.hindata_rec.syusu / 100));
                                       ii = bf.hindata_rec.g_kurisu + bf.hindata_rec.nyusu - bf.hindata_rec.syusu;
                                       fcGrid2.SetCell_ValueNumber(6, gyo, ((decimal)ii / 100));
                                       break;
                                 case 2:
                                       fcGrid2.SetCell_ValueNumber(3, gyo, ((decimal)bf.hindata_rec.g_kurisu / 100));
                                       fcGrid2.SetCell_ValueNumber(4, gyo, ((decimal)bf.hindata_rec.nyusu / 100));
                                       fcGrid2.SetCell_ValueString(5, gyo, (((decimal)bf.hindata_rec.syusu / 100)).ToString("###,##0.00").PadLeft(10, ' '));
                                       ii = bf.hindata_rec.g_kurisu + bf.hindata_rec.nyusu - bf.hindata_rec.syusu;
                                       fcGrid2.SetCell_ValueNumber(6, gyo, ((decimal)ii / 100));
                                       break;
                             }

                                // ii still holds the scaled quantity balance, so this add must
                                // come before ii is reassigned to the money balance.
                                syokei_su[0] += bf.hindata_rec.g_kurisu;
                                syokei_su[1] += bf.hindata_rec.nyusu;
                                syokei_su[2] += bf.hindata_rec.syusu;
                                syokei_su[3] += ii;
                                fcGrid2.SetCell_ValueNumber(7, gyo, bf.hindata_rec.g_kuri);
                                fcGrid2.SetCell_ValueNumber(8, gyo, bf.hindata_rec.nyu);
                                // Column 9 takes syu, and column 10 is the money balance g_kuri +
                                // nyu - syu, for example 5000 + 2000 - 3000 = 4000, with no genka
                                // multiplication.
                                fcGrid2.SetCell_ValueNumber(9, gyo, bf.hindata_rec.syu);
                                ii = bf.hindata_rec.g_kuri + bf.hindata_rec.nyu - bf.hindata_rec.syu;
                                fcGrid2.SetCell_ValueNumber(10, gyo, ii);
                                syokei_kin[0] += bf.hindata_rec.g_kuri;
                                syokei_kin[1] += bf.hindata_rec.nyu;
                                syokei_kin[2] += bf.hindata_rec.syu;
                                syokei_kin[3] += ii;

                                pry++;
                                wk_check = 1;
                                gyo++;
                            }
                        }
                        m_HINMAS.MoveNext();
                        if (m_HINMAS.EOF() != true)
                        {
                            j = 0;
                        }
                        else
                        {
                            j = 99;
                        }
                    }
                }
            }
            // The subtotal is written on a LightSkyBlue row, syokei_ is folded into goukei_ and
            // zeroed, and gyo moves past the subtotal.
            if (wk_check == 1)
            {
                fcGrid2.SetCell_BackColor(1, gyo, 10, gyo, System.Drawing.Color.LightSkyBlue);
                fcGrid2.SetCell_ValueString(2, gyo, "【 小  計 】");
              switch (cf.cntl_rec.suryo_sw)
              {
                  case 0:  
                       for (short ahh = 0; ahh < 4; ahh++)
                       {
                           fcGrid2.SetCell_ValueNumber(3 + ahh, gyo, (decimal)syokei_su[ahh] / 100);
                       }
                       break;
                  case 1: 
                       for (short bha = 0; bha < 4; bha++)
                       {
                           fcGrid2.SetCell_ValueNumber(3 + bha, gyo, (decimal)syokei_su[bha] / 100);
                       }
                       break;
                  case 2:  
                       for (short hah = 0; hah < 4; hah++)
                       {
                           fcGrid2.SetCell_ValueNumber(3 + hah, gyo, (decimal)syokei_su[hah] / 100);
                       }
                       break;
              }

                decimal zaiko = (decimal)(syokei_su[0] + syokei_su[1]) - (decimal)syokei_su[2];
                zaiko = zaiko / 100;
                fcGrid2.SetCell_ValueNumber(6, gyo, zaiko);

                for (short ehh = 0; ehh < 4; ehh++)
                {
                    fcGrid2.SetCell_ValueNumber(7 + ehh, gyo, syokei_kin[ehh]);
                }
                for (short iee = 0; iee < 4; iee++)
                {
                    goukei_su[iee] = goukei_su[iee] + syokei_su[iee];
                    syokei_su[iee] = 0;
                    goukei_kin[iee] = goukei_kin[iee] + syokei_kin[iee];
                    syokei_kin[iee] = 0;
                }
                pry = pry + 2;                          //印刷行数カウント
                gyo++;
            }

        }

        //2025年1月資料様式に変更
        private void A4_print()
        {

            // Writes one detail row at gyo from the current m_HINMAS row and bf.hindata_rec and
            // adds it into syokei_. It neither reads records nor advances gyo, so the caller must
            // position both records first and step gyo afterwards.
            int ii = 0;
            fcGrid2.SetCell_ValueString(1, gyo, com.ConvToString(m_HINMAS.OReader("code")));
            fcGrid2.SetCell_ValueString(2, gyo, com.ConvToString(m_HINMAS.OReader("name1")));

           switch (cf.cntl_rec.suryo_sw)
           {
               case 0:
                   fcGrid2.SetCell_ValueNumber(3, gyo, ((decimal)bf.hindata_rec.g_kurisu / 100));
                   fcGrid2.SetCell_ValueNumber(4, gyo, ((decimal)bf.hindata_rec.nyusu / 100));
                   fcGrid2.SetCell_ValueNumber(5, gyo, ((decimal)bf.hindata_rec.syusu / 100));
                   ii = bf.hindata_rec.g_kurisu + bf.hindata_rec.nyusu - bf.hindata_rec.syusu;
                   fcGrid2.SetCell_ValueNumber(6, gyo, ((decimal)ii / 100));
                   break;
               case 1:
                   fcGrid2.SetCell_ValueNumber(3, gyo, ((decimal)bf.hindata_rec.g_kurisu / 100));
                   fcGrid2.SetCell_ValueNumber(4, gyo, ((decimal)bf.hindata_rec.nyusu / 100));
                   fcGrid2.SetCell_ValueNumber(5, gyo, ((decimal)bf.hindata_rec.syusu / 100));
                   ii = bf.hindata_rec.g_kurisu + bf.hindata_rec.nyusu - bf.hindata_rec.syusu;
                   fcGrid2.SetCell_ValueNumber(6, gyo, ((decimal)ii / 100));
                   break;
               case 2:
                   fcGrid2.SetCell_ValueNumber(3, gyo, ((decimal)bf.hindata_rec.g_kurisu / 100));
                   fcGrid2.SetCell_ValueNumber(4, gyo, ((decimal)bf.hindata_rec.nyusu / 100));
                   fcGrid2.SetCell_ValueString(5, gyo, (((decimal)bf.hindata_rec.syusu / 100)).ToString("###,##0.00").PadLeft(10, ' '));
                   ii = bf.hindata_rec.g_kurisu + bf.hindata_rec.nyusu - bf.hindata_rec.syusu;
                   fcGrid2.SetCell_ValueNumber(6, gyo, ((decimal)ii / 100));
                   break;
           }

            // ii still holds the scaled quantity balance here; it is reused for the money balance
            // two lines on.
            syokei_su[0] += bf.hindata_rec.g_kurisu;
            syokei_su[1] += bf.hindata_rec.nyusu;
            syokei_su[2] += bf.hindata_rec.syusu;
            syokei_su[3] += ii;
            fcGrid2.SetCell_ValueNumber(7, gyo, bf.hindata_rec.g_kuri);
            fcGrid2.SetCell_ValueNumber(8, gyo, bf.hindata_rec.nyu);
            fcGrid2.SetCell_ValueNumber(9, gyo, bf.hindata_rec.syu);
            // Money balance, for example g_kuri 5000 + nyu 2000 - syu 3000 = 4000, written as
            // stored.
            ii = bf.hindata_rec.g_kuri + bf.hindata_rec.nyu - bf.hindata_rec.syu;
            fcGrid2.SetCell_ValueNumber(10, gyo, ii);
            syokei_kin[0] += bf.hindata_rec.g_kuri;
            syokei_kin[1] += bf.hindata_rec.nyu;
            syokei_kin[2] += bf.hindata_rec.syu;
            syokei_kin[3] += ii;

        }

        //小計印刷
        private void A4_syokei()
        {
            // Writes the subtotal at gyo on an AliceBlue row, then folds syokei_ into goukei_ and
            // zeroes it. gyo is left for the caller to advance.
            fcGrid2.SetCell_BackColor(1, gyo, 10, gyo, System.Drawing.Color.AliceBlue);
            fcGrid2.SetCell_ValueString(2, gyo, "【 小  計 】");

            switch (cf.cntl_rec.suryo_sw)
            {
                case 0:
                    for (short ahh = 0; ahh < 4; ahh++)
                    {
                        fcGrid2.SetCell_ValueNumber(3 + ahh, gyo, (decimal)syokei_su[ahh] / 100);
                    }
                    break;
                case 1:
                    for (short bha = 0; bha < 4; bha++)
                    {
                        fcGrid2.SetCell_ValueNumber(3 + bha, gyo, (decimal)syokei_su[bha] / 100);
                    }
                    break;
                case 2:
                    for (short hah = 0; hah < 4; hah++)
                    {
                        fcGrid2.SetCell_ValueNumber(3 + hah, gyo, (decimal)syokei_su[hah] / 100);
                    }
                    break;
            }

            // Sums 1000, 500 and 300 give (1500 - 300) / 100 = 12.
            decimal zaiko = (decimal)(syokei_su[0] + syokei_su[1]) - (decimal)syokei_su[2];
            zaiko = zaiko / 100;
            fcGrid2.SetCell_ValueNumber(6, gyo, zaiko);

            for (short ehh = 0; ehh < 4; ehh++)
            {
                fcGrid2.SetCell_ValueNumber(7 + ehh, gyo, syokei_kin[ehh]);
            }
            for (short iee = 0; iee < 4; iee++)
            {
                goukei_su[iee] = goukei_su[iee] + syokei_su[iee];
                syokei_su[iee] = 0;
                goukei_kin[iee] = goukei_kin[iee] + syokei_kin[iee];
                syokei_kin[iee] = 0;
            }
        }


        //合計印刷
        private void A4_goukei()
        {
            // Writes goukei_ as the grand total at gyo on a LightSkyBlue row and copies it to row
            // 1 of fcGrid1; goukei_ is not cleared afterwards.
            fcGrid2.SetCell_BackColor(1, gyo, 10, gyo, System.Drawing.Color.LightSkyBlue);
            fcGrid2.SetCell_ValueString(2, gyo, "【 合  計 】");
            switch (cf.cntl_rec.suryo_sw)
            {
                case 0:
                    for (short ahh = 0; ahh < 4; ahh++)
                    {
                        fcGrid2.SetCell_ValueNumber(3 + ahh, gyo, (decimal)goukei_su[ahh] / 100);
                    }
                    break;
                case 1:
                    for (short bha = 0; bha < 4; bha++)
                    {
                        fcGrid2.SetCell_ValueNumber(3 + bha, gyo, (decimal)goukei_su[bha] / 100);
                    }
                    break;
                case 2:
                    for (short hah = 0; hah < 4; hah++)
                    {
                        fcGrid2.SetCell_ValueNumber(3 + hah, gyo, (decimal)goukei_su[hah] / 100);
                    }
                    break;
            }

            decimal zaiko = (decimal)(goukei_su[0] + goukei_su[1]) - (decimal)goukei_su[2];
            zaiko = zaiko / 100;
            fcGrid2.SetCell_ValueNumber(6, gyo, zaiko);

            for (short ehh = 0; ehh < 4; ehh++)
            {
                fcGrid2.SetCell_ValueNumber(7 + ehh, gyo, goukei_kin[ehh]);
            }
            switch (cf.cntl_rec.suryo_sw)
            {
                case 0:
                    for (short ahh = 0; ahh < 4; ahh++)
                    {
                        fcGrid1.SetCell_ValueNumber(1 + ahh, 1, (decimal)goukei_su[ahh] / 100);
                    }
                    break;
                case 1:
                    for (short bha = 0; bha < 4; bha++)
                    {
                        fcGrid1.SetCell_ValueNumber(1 + bha, 1, (decimal)goukei_su[bha] / 100);
                    }
                    break;
                case 2:
                    for (short hah = 0; hah < 4; hah++)
                    {
                        fcGrid1.SetCell_ValueNumber(1 + hah, 1, (decimal)goukei_su[hah] / 100);
                    }
                    break;
            }
            zaiko = (decimal)(goukei_su[0] + goukei_su[1]) - (decimal)goukei_su[2];
            zaiko = zaiko / 100;
            fcGrid1.SetCell_ValueNumber(4, 1, zaiko);

            for (short ehh = 0; ehh < 4; ehh++)
            {
                fcGrid1.SetCell_ValueNumber(5 + ehh, 1, goukei_kin[ehh]);
            }
        }

        
        //項目の移動以外の、矢印キーでもEnterキーと同様に処理
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only the two message codes tested here are handled. Other messages, and keys not
            // listed below, go on to base.ProcessCmdKey.
            if (msg.Msg == 256 || msg.Msg == 260)
            {
                // キーが押された時の処理

                switch (keyData)
                {
                    // Enter and Down move focus from fcNumber1 to fcNumber2 to fcDate1 and then
                    // stay on fcDate1. Leaving fcNumber1 first refreshes the department name
                    // through bun_yomi. Returning true consumes the key even when none of the
                    // three has focus.
                    case Keys.Return:        // Enter ならタブ
                    case Keys.Down:
                        if (fcNumber1.Focused)
                        {
                            bun_yomi();
                            fcNumber2.Focus();
                        }
                        else if (fcNumber2.Focused)
                        {
                            fcDate1.Focus();
                        }
                        else if (fcDate1.Focused)
                        {
                            fcDate1.Focus();
                        }
                        return true;

                    // Up walks the same chain backwards and stops at fcNumber1; the key is always
                    // consumed.
                    case Keys.Up:        
                      if (fcNumber1.Focused)
                       {
                           fcNumber1.Focus();
                       }
                       else if (fcNumber2.Focused)
                       {
                           fcNumber1.Focus();
                       }
                       else if (fcDate1.Focused)
                       {
                           fcNumber2.Focus();
                       }
                        return true;

                    // F5, F8 and Escape call the button handlers with null arguments, which those
                    // handlers never read. They then return false, so the key still goes on to
                    // normal processing.
                    case Keys.F5:
                        //検索
                        button1_Click(null, null);
                        return false ;
                    case Keys.F8:
                        //明細表示
                        button5_Click(null, null);
                        return false;
                    case Keys.Escape:
                        //中止
                        button6_Click(null, null);
                        return false;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// fcText4 is only a display field, so focus is passed straight to fcNumber2.
        /// </summary>
        private void fcText4_Enter(object sender, EventArgs e)
        {
            fcNumber2.Focus();
        }

        /// <summary>
        /// job 2 makes button1_Click open the category search, and the search button is enabled
        /// again.
        /// </summary>
        private void fcNumber2_Enter(object sender, EventArgs e)
        {
            job = 2;
            fcNumber2.BackColor = Color.AliceBlue;
            botan_syori(1);
        }

        /// <summary>
        /// Disabling the search button here turns F5 on the date into a plain refocus of fcDate1.
        /// </summary>
        private void fcDate1_Enter(object sender, EventArgs e)
        {
            fcDate1.BackColor = Color.AliceBlue;
            botan_syori(0);
        }

        private void checkBox1_Enter(object sender, EventArgs e)
        {
            botan_syori(0);
        }

        private void checkBox2_Enter(object sender, EventArgs e)
        {
            botan_syori(0);
        }

        private void fcGrid1_Enter(object sender, EventArgs e)
        {
            botan_syori(0);
        }
        private void fcGrid2_Enter(object sender, EventArgs e)
        {
            botan_syori(0);
        }

        /// <summary>
        /// job 1 makes button1_Click open the department search.
        /// </summary>
        private void fcNumber1_Enter(object sender, EventArgs e)
        {
            fcNumber1.BackColor = Color.AliceBlue;
            job = 1;
        }

        private void fcNumber2_Leave(object sender, EventArgs e)
        {
            fcNumber1.BackColor = Color.White;
        }

        /// <summary>
        /// fcText1 only shows the department name, so focus goes back to fcNumber1.
        /// </summary>
        private void fcText1_Enter(object sender, EventArgs e)
        {
            fcNumber1.Focus();
        }

        //検索
        private void button1_Click(object sender, EventArgs e)                          //検索
        {
            // While disabled, which is after focus reached the date, the check boxes or the grids,
            // F5 just moves focus to fcDate1.
            if (button1.Enabled == false)
            {
                fcDate1.Focus();
            }
            else
            {
                // job 1 opens kensaku_4_1 with code1 set to 1. A returned code above 0 counts as a
                // pick and is copied to fcNumber1, with its name shown through bun_yomi; 0 or less
                // counts as cancel and focus returns to fcNumber1.
                if (job == 1)
                {
                    kensaku_4_1 f = new kensaku_4_1();
                    f.code1 = 1;
                    f.ShowDialog();
                    if (f.code > 0)
                    {
                        fcNumber1.ValueNumber = f.code;
                        bun_yomi();
                    }
                    else
                    {
                        fcNumber1.Focus();
                    }
                }
                else
                {
                    // Any other job opens kensaku_4 with code1 set to 2 and code preset to the
                    // current department number.
                    kensaku_4 f = new kensaku_4();
                    f.code1 = 2;
                    f.code = com.ConvToInt(fcNumber1.ValueNumber);
                    f.ShowDialog();
                    if (f.code > 0)
                    {
                        fcNumber2.ValueNumber = f.code;

                        //bunrui_dataに移動する
                        bf.bunrui_sql = "select* from 分類マスタファイル where code = " + f.code + " and nendo = " + cf.cntl_rec.nendo;
                        if (bf.Bunrui_read() == 0)
                        {
                            fcText4.Text = bf.bunrui_rec.name;
                        }
                        //次は、表示ボタンを押し確認する。
                        button5_Click(null, null);
                        fcDate1.Focus();
                    }
                    else
                    {
                        fcNumber2.Focus();
                    }
                }
            }
        }

        private void comboBox1_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Needed because Load puts the combo box in owner-draw mode; the drawing itself is
            // done by com.com_saihyouji.
            com.com_saihyouji(sender, e);
        }

        private void comboBox2_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
        }


        //部門入力取込み
        private void bun_yomi()
        {
            // Numbers 1 to 5 map to cntl_rec.bumon1 to bumon5. Any other value, including 0, sets
            // fcText1 to an empty string.
            int asa = com.ConvToInt(fcNumber1.ValueNumber);
            string ss = "";
            switch (asa)
            {
                case 1:
                    ss = cf.cntl_rec.bumon1;
                    break;
                case 2:
                    ss = cf.cntl_rec.bumon2;
                    break;
                case 3:
                    ss = cf.cntl_rec.bumon3;
                    break;
                case 4:
                    ss = cf.cntl_rec.bumon4;
                    break;
                case 5:
                    ss = cf.cntl_rec.bumon5;
                    break;
            }
            fcText1.Text = ss;
        }

        private void button5_Click(object sender, EventArgs e)                          //表示
        {
            // A second form is shown modelessly with sw 1, and DoEvents lets it paint before the
            // work below. It is closed after kakunou and before yomi.
            getuji_01_sub2 f = new getuji_01_sub2();
            f.sw = 1;
            f.Show();
            Application.DoEvents();
            // The check boxes are copied into zenkbn and zerokbn here because hin_new_data_set is
            // passed zenkbn and yomi reads zerokbn.
            zenkbn = 0;
            if (checkBox1.Checked == true)
            {
                zenkbn = 1;
            }
            zerokbn = 0;
            if (checkBox2.Checked == true)
            {
                zerokbn = 1;
            }
            // Same date reduction as in kakunou: 20241024 becomes 20241001, the day is replaced by
            // the value com.GetMonthDay returns, and the result is passed to ks.hin_new_data_set
            // together with 3 and zenkbn.
            int bbb = com.ConvToInt(fcDate1.ValueNumberDate);
            bbb = (bbb / 100 * 100) + 1;
            short w = (short)com.GetMonthDay(bbb);
            bbb = (bbb / 100 * (100)) + w;
            ks.hin_new_data_set(3, zenkbn, com.ConvToInt(bbb));
            // The grids are cleared after hin_new_data_set and before yomi, so yomi writes onto
            // empty rows from row 1.
            disp_cls();
            kakunou();                   //伝票印刷指示番号読込み
            f.Close();
            yomi();
        }

        private void button6_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which disconnects the database.
            this.Close();
        }

        private void button7_Click(object sender, EventArgs e)
        {
            // Steps back one month. The date first moves to day 1, for example 20241024 becomes
            // 20241001, so the shift starts from a day every month has. com.AddDateTime is then
            // called with -1 in its third argument, the result goes back into fcDate1, and the
            // report is rebuilt.
            int bbb = com.ConvToInt(fcDate1.ValueNumberDate);
            bbb = (bbb / 100 * 100) + 1;
            bbb = com.AddDateTime(bbb, 0, -1, 0);
            fcDate1.ValueNumberDate = bbb;
            button5_Click(null, null);
        }

        private void button8_Click(object sender, EventArgs e)
        {
            // Same as the previous-month button but passes +1: the first-of-month date is shifted
            // forward, stored in fcDate1, and the report is rebuilt through button5_Click.
            int bbb = com.ConvToInt(fcDate1.ValueNumberDate);
            bbb = (bbb / 100 * 100) + 1;
            bbb = com.AddDateTime(bbb, 0, +1, 0);
            fcDate1.ValueNumberDate = bbb;
            button5_Click(null, null);
        }
    }
}
