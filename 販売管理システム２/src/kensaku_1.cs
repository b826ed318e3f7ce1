/*
 * A modal picker form that lists customers, products or one customer's reservations in a grid and
 * hands the chosen row back to the caller through public fields. The caller sets code1 (1
 * customers, 2 and 3 products, 4 reservations) and, for mode 4, tok before the form loads. Load
 * connects to the database, reads nendo from the basic record and calls form_set, which sizes and
 * labels the grid; rows appear only once data_read runs. The kana and letter buttons set sy_1 and
 * pop up a shared menu, and picking an item fills scode, scode1 and scode2, after which disp_cls
 * clears the grid and data_read refills it; button17 (sy_1 17) and Enter or Down in the text box
 * (sy_1 18) take the same clear-then-read path. Enter or a double-click on a filled row writes
 * code (and kana in product modes) and closes; Escape and button18 close without writing them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CalsaLio;
using DorvoZa.Control;

namespace 販売管理システム２
{
    public partial class kensaku_1 : Form
    {
        /// <summary>
        /// Conversion helper; ConvToInt and ConvToString turn every reader value into a plain int
        /// or string before it reaches the grid.
        /// </summary>
        CalsaLio.ComCommon com = new CalsaLio.ComCommon();

        /// <summary>
        /// Settings holder: local_read supplies the database location in local_rec, and cntl_read
        /// supplies the bumon1 to bumon5 names that data_read writes into column 4.
        /// </summary>
        private cfile      cf          = new cfile();
        /// <summary>
        /// Main record set, opened in form_set to count rows and reopened by data_read for the
        /// listing itself.
        /// </summary>
        private ComDBRecordset   m_data      = new ComDBRecordset();
        /// <summary>
        /// Holds the basic-file record opened in Load; data_read reads its bumon1 field for every
        /// product row, so it has to stay open after Load finishes.
        /// </summary>
        private ComDBRecordset   m_data1     = new ComDBRecordset();
        /// <summary>
        /// Per-row lookup set, reopened inside the data_read loops for the classification record
        /// and, in mode 4, for the product record.
        /// </summary>
        private ComDBRecordset   m_data2     = new ComDBRecordset();
        private ComDBAccess      db          = new ComDBAccess();
        /// <summary>
        /// Search selector: 1 to 8 are the kana buttons, 9 to 16 the letter groups, 17 the list-all
        /// button and 18 the text box search; data_read picks its filter from this value.
        /// </summary>
        private int    sy_1;
        /// <summary>
        /// Year read from the basic record in Load and used to restrict each classification lookup;
        /// it stays 0 if that record is missing.
        /// </summary>
        private int       nendo;
        /// <summary>
        /// Result for the caller: the customer code in mode 1, or 99 in modes 2 to 4 to say a
        /// product row was chosen; it is left unchanged when the form is cancelled.
        /// </summary>
        public int        code;
        /// <summary>
        /// Mode set by the caller before the form loads; form_set and data_read branch on it, and a
        /// value outside 1 to 4 matches none of their branches, so the grid is never configured.
        /// </summary>
        public int        code1;
        /// <summary>
        /// Grid row count: the record count from form_set, raised to at least 25; disp_cls clears
        /// rows 1 to cnt.
        /// </summary>
        public int        cnt;
        /// <summary>
        /// Customer code supplied by the caller for mode 4; both the count query and the listing
        /// query filter reservations by it.
        /// </summary>
        public int        tok;
        /// <summary>
        /// Result for modes 2 to 4: the trimmed column 2 text of the chosen row, the column headed
        /// as the product code.
        /// </summary>
        public string     kana;
        /// <summary>
        /// Database location from the local settings, trimmed and passed to db.path_word before
        /// each connection attempt.
        /// </summary>
        public string     path;
        /// <summary>
        /// Text of the clicked menu item (a half-width kana or an uppercase letter), or the trimmed
        /// text box in modes 2 and 3 when sy_1 is 18.
        /// </summary>
        private string scode;
        /// <summary>
        /// Lowercase form of a clicked letter; it stays empty for kana picks.
        /// </summary>
        private string scode1;
        /// <summary>
        /// Uppercase form of a clicked letter; it stays empty for kana picks.
        /// </summary>
        private string scode2;

        /// <summary>
        /// The caller assigns code1 and tok after construction but before the form is shown,
        /// because Load reads them.
        /// </summary>
        public kensaku_1()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Runs once when the form is shown: settings, connection, basic record, grid layout, in
        /// that order.
        /// </summary>
        private void kensaku_1_Load(object sender, EventArgs e)
        {
            string wk;

            // Must run before serv_pass is read just below, since it fills local_rec.
            cf.local_read();

            // Loads the control record whose bumon names data_read copies into column 4.
            cf.cntl_read();

            path = cf.local_rec.serv_pass;
            // Trailing spaces are cut so the stored path can be used as given.
            path = path.TrimEnd();

            db.path_word = path;

            try
            {

                // When the first connection fails, the user is told and shown the settings dialog,
                // then the path is reread and a second connection is tried.
                if(!(db.ConnectionDataBase()))
                {
                    MessageBoxButtons MsgBoxBtn = MessageBoxButtons.OK;
                    MessageBoxIcon MsgBoxIcon = MessageBoxIcon.Asterisk;

                    MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", MsgBoxBtn, MsgBoxIcon);

                    // ShowDialog blocks until the dialog closes, so the local_read that follows
                    // picks up whatever path was saved in it.
                    hosyu_01 xx = new hosyu_01();

                    xx.ShowDialog();

                    cf.local_read();
                    path = cf.local_rec.serv_pass;
                    path = path.TrimEnd();
                    db.path_word = path;
                    // The result of this second attempt is not checked; if it also fails, the
                    // queries that follow return no rows.
                    db.ConnectionDataBase();
                }

            }
            catch(Exception err)
            {
                // Any exception from the connection attempt is shown as a message, and loading
                // goes on.
                MessageBox.Show(err.Message);
            }

            //****************************************
            //基本データ取り出し

            wk = "select * from 基本ファイル where ID = " + 1;
            // Only the record with ID 1 is read; if the query fails or finds nothing, nendo stays
            // 0 and m_data1 stays positioned as Open left it.
            if(m_data1.Open(wk,db.GetConnection) == true && !m_data1.EOF())
            {
                m_data1.MoveFirst();
                nendo = com.ConvToInt(m_data1.OReader("nendo"));
            }

            // Builds the grid from code1; the data rows stay empty until a button, a menu item or
            // the text box starts data_read.
            form_set();

            // Presets the selector to the list-all value for reservations; Load itself does not
            // call data_read, and data_read sets the same value again in mode 4.
            if(code1 == 4)
            {
                sy_1 = 17;
            }
        }

        /// <summary>
        /// Disconnects only when the connection state is not Closed, the enum member whose value is
        /// 0.
        /// </summary>
        private void kensaku_1_FormClosed(object sender, FormClosedEventArgs e)
        {
            if(db.GetConnection.State != 0)
            {
                db.UnConnectionDataBase();
            }

        }

        /// <summary>
        /// Per mode, counts the source table to size the grid, then sets the column widths,
        /// headers, data styles and the label and button captions.
        /// </summary>
        private void form_set()
        {
            string wk;

            // cnt is reset so that, when the count query fails or finds nothing, the minimum below
            // gives 25 rows.
            cnt = 0;


            if (code1 == 1)
            {
                //button 文字設定
                this.Text = "【 得意先カナ検索 】";
                label1.Text = "カナ検索";

                //*****************************************************
                //データカウント

                wk = "select * from 得意先マスタファイル order by code";
                // Counts the whole table so that even the list-all search has a row for every
                // record.
                if(m_data.Open(wk,db.GetConnection) == true && !m_data.EOF())
                {
                    cnt = m_data.RecordCount();
                }


                // Keeps at least 25 rows on screen: 7 customers give 25 rows, 300 give 300.
                if(cnt < 25)
                {
                    cnt = 25;
                }

                // Six data columns; the width list has seven entries, beginning with 0.
                fcGrid1.SetGrid_XCount = 6;
                fcGrid1.SetGrid_YCount = cnt;
                fcGrid1.SetGrid_XWidth = "0,8,10,34,6,6,15";
                fcGrid1.SetGrid_YHeight = "1,1,1";
                fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
                fcGrid1.SetGrid_DefaultFontSize = 14f;

                fcGrid1.SetGrid_Margin = new System.Windows.Forms.Padding(5, 1, 5, 1);
                fcGrid1.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Select;
                fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.Auto;
                fcGrid1.SetGrid_YScrollBarWidth = 22;

                fcGrid1.SetGrid_MouseWheelPageScroll = false;

                // GridMake comes after all the SetGrid_ properties and before any SetCell_ call,
                // since the cell calls address the rows and columns it creates.
                fcGrid1.GridMake();

                // With zero display off, the 0 that disp_cls writes to numeric cells shows as
                // blank.
                fcGrid1.SetCell_ZeroDispFlg(1, 1, 6, cnt, false);

                // Row 0 is the header row, centred across columns 1 to 6.
                fcGrid1.SetCell_TextAlign(1, 0, 6, 0, HorizontalAlignment.Center);

                fcGrid1.SetCell_ValueString(1, 0, "得意先CD");
                fcGrid1.SetCell_ValueString(2, 0, "得意先ｶﾅ");
                fcGrid1.SetCell_ValueString(3, 0, "得意先名");
                fcGrid1.SetCell_ValueString(4, 0, "締日");
                fcGrid1.SetCell_ValueString(5, 0, "集金");
                fcGrid1.SetCell_ValueString(6, 0, "電話番号");

                // Columns 1, 4 and 5 are numeric to match the SetCell_ValueNumber writes in
                // data_read; 2, 3 and 6 are text.
                fcGrid1.SetCell_DataStyle(1, 1, 1, cnt, DorvoZa.Control.FcGrid.eDataStyle.Number);
                fcGrid1.SetCell_DataStyle(2, 1, 3, cnt, DorvoZa.Control.FcGrid.eDataStyle.Text);
                fcGrid1.SetCell_DataStyle(4, 1, 5, cnt, DorvoZa.Control.FcGrid.eDataStyle.Number);
                fcGrid1.SetCell_DataStyle(6, 1, 6, cnt, DorvoZa.Control.FcGrid.eDataStyle.Text);

                // Customer code and the two numeric columns get custom digit formats.
                fcGrid1.SetCell_CustomFormat(1, 1, 1,cnt,"##########");
                fcGrid1.SetCell_CustomFormat(4, 1, 5,cnt,"#####");


                button17.Text = "全得意先";
            }
            else if (code1 == 2)
            {
                //button 文字設定
                this.Text = "【 商品検索 】";
                // Mode 2 lists products and searches by kana.
                label1.Text = "商品カナ";

                //*****************************************************
                //データカウント

                wk = "select * from 商品マスタファイル order by code";
                if(m_data.Open(wk,db.GetConnection) == true && !m_data.EOF())
                {
                    cnt = m_data.RecordCount();
                }


                if(cnt < 25)
                {
                    cnt = 25;
                }

                // Widened for the five product columns.
                fcGrid1.Width = 960;


                // Five columns for products; the width list has six entries, beginning with 0.
                fcGrid1.SetGrid_XCount = 5;
                fcGrid1.SetGrid_YCount = cnt;
                fcGrid1.SetGrid_XWidth = "0,8,13,32,12,16";
                fcGrid1.SetGrid_YHeight = "1,1,1";
                fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
                fcGrid1.SetGrid_DefaultFontSize = 14f;

                fcGrid1.SetGrid_Margin = new System.Windows.Forms.Padding(5, 1, 5, 1);
                fcGrid1.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Select;
                fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.Auto;
                fcGrid1.SetGrid_YScrollBarWidth = 22;

                fcGrid1.SetGrid_MouseWheelPageScroll = false;

                fcGrid1.GridMake();

                fcGrid1.SetCell_ZeroDispFlg(1, 1, 5, cnt, false);

                fcGrid1.SetCell_TextAlign(1, 0, 5, 0, HorizontalAlignment.Center);

                fcGrid1.SetCell_ValueString(1, 0, "商品カナ");
                fcGrid1.SetCell_ValueString(2, 0, "商品コード");
                fcGrid1.SetCell_ValueString(3, 0, "商品名");
                fcGrid1.SetCell_ValueString(4, 0, "部門名");
                fcGrid1.SetCell_ValueString(5, 0, "分類名");

                // All five columns are text, so data_read writes even the product code as a
                // string.
                fcGrid1.SetCell_DataStyle(1, 1, 5, cnt, DorvoZa.Control.FcGrid.eDataStyle.Text);

                button17.Text       = "全商品";

            }
            else if (code1 == 3)
            {
                //button 文字設定
                this.Text = "【 商品検索 】";
                // Mode 3 has the same layout as mode 2, but data_read filters on the product code
                // instead of the kana.
                label1.Text = "商品ＣＤ";

                //*****************************************************
                //データカウント

                wk = "select * from 商品マスタファイル order by code";
                if(m_data.Open(wk,db.GetConnection) == true && !m_data.EOF())
                {
                    cnt = m_data.RecordCount();
                }


                if(cnt < 25)
                {
                    cnt = 25;
                }

                fcGrid1.Width = 960;


                fcGrid1.SetGrid_XCount = 5;
                fcGrid1.SetGrid_YCount = cnt;
                fcGrid1.SetGrid_XWidth = "0,8,13,32,12,16";
                fcGrid1.SetGrid_YHeight = "1,1,1";
                fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
                fcGrid1.SetGrid_DefaultFontSize = 14f;

                fcGrid1.SetGrid_Margin = new System.Windows.Forms.Padding(5, 1, 5, 1);
                fcGrid1.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Select;
                fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.Auto;
                fcGrid1.SetGrid_YScrollBarWidth = 22;

                fcGrid1.SetGrid_MouseWheelPageScroll = false;

                fcGrid1.GridMake();

                fcGrid1.SetCell_ZeroDispFlg(1, 1, 5, cnt, false);

                fcGrid1.SetCell_TextAlign(1, 0, 5, 0, HorizontalAlignment.Center);

                fcGrid1.SetCell_ValueString(1, 0, "商品カナ");
                fcGrid1.SetCell_ValueString(2, 0, "商品コード");
                fcGrid1.SetCell_ValueString(3, 0, "商品名");
                fcGrid1.SetCell_ValueString(4, 0, "部門名");
                fcGrid1.SetCell_ValueString(5, 0, "分類名");

                fcGrid1.SetCell_DataStyle(1, 1, 5, cnt, DorvoZa.Control.FcGrid.eDataStyle.Text);

                button17.Text       = "全商品";
            }
            else if (code1 == 4)
            {
                //button 文字設定
                this.Text = "【 商品予約検索 】";
                // Mode 4 hides the text box, so it cannot take focus and the Enter or Down search
                // in ProcessCmdKey never runs here.
                label1.Text = "";

                label1.Visible = false;
                fcText1.Visible = false;

                //*****************************************************
                //データカウント

                wk = "select * from 予約データファイル where tokcode = " + tok + " order by hincode";
                // Counts only the reservations of customer tok, which the caller must have set.
                if(m_data.Open(wk,db.GetConnection) == true && !m_data.EOF())
                {
                    cnt = m_data.RecordCount();
                }


                if(cnt < 25)
                {
                    cnt = 25;
                }

                // Same width, columns and headers as the product modes.
                fcGrid1.Width = 960;


                fcGrid1.SetGrid_XCount = 5;
                fcGrid1.SetGrid_YCount = cnt;
                fcGrid1.SetGrid_XWidth = "0,8,13,32,12,16";
                fcGrid1.SetGrid_YHeight = "1,1,1";
                fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
                fcGrid1.SetGrid_DefaultFontSize = 14f;

                fcGrid1.SetGrid_Margin = new System.Windows.Forms.Padding(5, 1, 5, 1);
                fcGrid1.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Select;
                fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.Auto;
                fcGrid1.SetGrid_YScrollBarWidth = 22;

                fcGrid1.SetGrid_MouseWheelPageScroll = false;

                fcGrid1.GridMake();

                fcGrid1.SetCell_ZeroDispFlg(1, 1, 5, cnt, false);

                fcGrid1.SetCell_TextAlign(1, 0, 5, 0, HorizontalAlignment.Center);

                fcGrid1.SetCell_ValueString(1, 0, "商品カナ");
                fcGrid1.SetCell_ValueString(2, 0, "商品コード");
                fcGrid1.SetCell_ValueString(3, 0, "商品名");
                fcGrid1.SetCell_ValueString(4, 0, "部門名");
                fcGrid1.SetCell_ValueString(5, 0, "分類名");

                fcGrid1.SetCell_DataStyle(1, 1, 5, cnt, DorvoZa.Control.FcGrid.eDataStyle.Text);

                button17.Text       = "全商品";
            }


            // Draws the grid with its header and empty rows; data_read and disp_cls call
            // GridDisp(false) after changing cells.
            fcGrid1.GridDisp(true);
        }

        /// <summary>
        /// Pattern shared by all 16 search buttons: store the group number in sy_1, refill the
        /// shared menu with that group's characters and show it; the search itself runs in
        /// contextMenuStrip1_ItemClicked.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            //カナ検索

            sy_1 = 1;

            // The same menu serves every button, so it is emptied first; otherwise each click
            // would add its entries after those of the previous click.
            contextMenuStrip1.Items.Clear();

            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ｱ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ｲ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ｳ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ｴ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ｵ"));

            // Opens at the mouse pointer, to its right.
            contextMenuStrip1.Show(Cursor.Position, ToolStripDropDownDirection.Right);


        }

        /// <summary>
        /// Kana group 2; the items are half-width kana, the same form the first-character test in
        /// data_read compares against.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            //カナ検索

            sy_1 = 2;

            contextMenuStrip1.Items.Clear();

            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ｶ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ｷ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ｸ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ｹ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ｺ"));

            contextMenuStrip1.Show(Cursor.Position, ToolStripDropDownDirection.Right);

        }

        /// <summary>
        /// Kana group 3.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            //カナ検索

            sy_1 = 3;

            contextMenuStrip1.Items.Clear();


            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ｻ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ｼ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ｽ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ｾ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ｿ"));

            contextMenuStrip1.Show(Cursor.Position, ToolStripDropDownDirection.Right);

        }

        /// <summary>
        /// Kana group 4.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            //カナ検索

            sy_1 = 4;

            contextMenuStrip1.Items.Clear();

            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ﾀ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ﾁ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ﾂ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ﾃ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ﾄ"));

            contextMenuStrip1.Show(Cursor.Position, ToolStripDropDownDirection.Right);

        }

        /// <summary>
        /// Kana group 5.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            //カナ検索

            sy_1 = 5;

            contextMenuStrip1.Items.Clear();

            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ﾅ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ﾆ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ﾇ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ﾈ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ﾉ"));

            contextMenuStrip1.Show(Cursor.Position, ToolStripDropDownDirection.Right);

        }

        /// <summary>
        /// Kana group 6.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            //カナ検索

            sy_1 = 6;

            contextMenuStrip1.Items.Clear();

            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ﾊ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ﾋ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ﾌ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ﾍ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ﾎ"));

            contextMenuStrip1.Show(Cursor.Position, ToolStripDropDownDirection.Right);

        }

        /// <summary>
        /// Kana group 7.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            //カナ検索

            sy_1 = 7;

            contextMenuStrip1.Items.Clear();

            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ﾏ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ﾐ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ﾑ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ﾒ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ﾓ"));

            contextMenuStrip1.Show(Cursor.Position, ToolStripDropDownDirection.Right);

        }

        /// <summary>
        /// Kana group 8 covers three kana rows in one menu of nine entries.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            //カナ検索

            sy_1 = 8;

            contextMenuStrip1.Items.Clear();

            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ﾔ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ﾕ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ﾖ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ﾗ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ﾘ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ﾙ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ﾚ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ﾛ"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("ﾜ"));

            contextMenuStrip1.Show(Cursor.Position, ToolStripDropDownDirection.Right);

        }


        /// <summary>
        /// Letter groups 9 to 16 offer uppercase letters; ItemClicked adds the lowercase form in
        /// scode1 so that both cases can match.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            //ABC検索

            sy_1 = 9;

            contextMenuStrip1.Items.Clear();

            contextMenuStrip1.Items.Add(new ToolStripMenuItem("A"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("B"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("C"));

            contextMenuStrip1.Show(Cursor.Position, ToolStripDropDownDirection.Right);


        }

        /// <summary>
        /// Letter group 10.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            //DEF

            sy_1 = 10;

            contextMenuStrip1.Items.Clear();

            contextMenuStrip1.Items.Add(new ToolStripMenuItem("D"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("E"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("F"));

            contextMenuStrip1.Show(Cursor.Position, ToolStripDropDownDirection.Right);

        }

        /// <summary>
        /// Letter group 11.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            //GHI

            sy_1 = 11;

            contextMenuStrip1.Items.Clear();

            contextMenuStrip1.Items.Add(new ToolStripMenuItem("G"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("H"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("I"));

            contextMenuStrip1.Show(Cursor.Position, ToolStripDropDownDirection.Right);

        }

        /// <summary>
        /// Letter group 12.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            //JKL

            sy_1 = 12;

            contextMenuStrip1.Items.Clear();

            contextMenuStrip1.Items.Add(new ToolStripMenuItem("J"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("K"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("L"));

            contextMenuStrip1.Show(Cursor.Position, ToolStripDropDownDirection.Right);

        }

        /// <summary>
        /// Letter group 13.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            //MNO

            sy_1 = 13;

            contextMenuStrip1.Items.Clear();

            contextMenuStrip1.Items.Add(new ToolStripMenuItem("M"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("N"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("O"));

            contextMenuStrip1.Show(Cursor.Position, ToolStripDropDownDirection.Right);

        }

        /// <summary>
        /// Letter group 14 has four letters.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            //PQRS

            sy_1 = 14;

            contextMenuStrip1.Items.Clear();

            contextMenuStrip1.Items.Add(new ToolStripMenuItem("P"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("Q"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("R"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("S"));

            contextMenuStrip1.Show(Cursor.Position, ToolStripDropDownDirection.Right);

        }

        /// <summary>
        /// Letter group 15.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            //TUV

            sy_1 = 15;

            contextMenuStrip1.Items.Clear();

            contextMenuStrip1.Items.Add(new ToolStripMenuItem("T"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("U"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("V"));

            contextMenuStrip1.Show(Cursor.Position, ToolStripDropDownDirection.Right);

        }

        /// <summary>
        /// Letter group 16 has four letters.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            //WXYZ

            sy_1 = 16;

            contextMenuStrip1.Items.Clear();

            contextMenuStrip1.Items.Add(new ToolStripMenuItem("W"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("X"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("Y"));
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("Z"));

            contextMenuStrip1.Show(Cursor.Position, ToolStripDropDownDirection.Right);


        }

        /// <summary>
        /// Lists every row: sy_1 17 makes data_read run an unfiltered query and accept each record.
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            sy_1 = 17;

            disp_cls();

            data_read();
        }

        /// <summary>
        /// Turns the clicked item into search keys for data_read; sy_1 still holds the group set by
        /// the button that opened the menu.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // All three keys are reset so that a kana pick does not inherit the letter forms of an
            // earlier letter pick.
            scode   = "";
            scode1  = "";
            scode2  = "";
            scode   = e.ClickedItem.Text;

            // Only letter groups have cases here; for sy_1 1 to 8 no case matches, and scode1 and
            // scode2 stay empty. Example: B under sy_1 9 gives scode B, scode1 b, scode2 B.
            switch(sy_1)
            {
                case 9:
                    if(scode == "A"){scode1 = "a";scode2 = "A";}
                    if(scode == "B"){scode1 = "b";scode2 = "B";}
                    if(scode == "C"){scode1 = "c";scode2 = "C";}
                    break;
                case 10:
                    if(scode == "D"){scode1 = "d";scode2 = "D";}
                    if(scode == "E"){scode1 = "e";scode2 = "E";}
                    if(scode == "F"){scode1 = "f";scode2 = "F";}
                    break;
                case 11:
                    if(scode == "G"){scode1 = "g";scode2 = "G";}
                    if(scode == "H"){scode1 = "h";scode2 = "H";}
                    if(scode == "I"){scode1 = "i";scode2 = "I";}
                    break;
                case 12:
                    if(scode == "J"){scode1 = "j";scode2 = "J";}
                    if(scode == "K"){scode1 = "k";scode2 = "K";}
                    if(scode == "L"){scode1 = "l";scode2 = "L";}
                    break;
                case 13:
                    if(scode == "M"){scode1 = "m";scode2 = "M";}
                    if(scode == "N"){scode1 = "n";scode2 = "N";}
                    if(scode == "O"){scode1 = "o";scode2 = "O";}
                    break;
                case 14:
                    if(scode == "P"){scode1 = "p";scode2 = "P";}
                    if(scode == "Q"){scode1 = "q";scode2 = "Q";}
                    if(scode == "R"){scode1 = "r";scode2 = "R";}
                    if(scode == "S"){scode1 = "s";scode2 = "S";}
                    break;
                case 15:
                    if(scode == "T"){scode1 = "t";scode2 = "T";}
                    if(scode == "U"){scode1 = "u";scode2 = "U";}
                    if(scode == "V"){scode1 = "v";scode2 = "V";}
                    break;
                case 16:
                    if(scode == "W"){scode1 = "w";scode2 = "W";}
                    if(scode == "X"){scode1 = "x";scode2 = "X";}
                    if(scode == "Y"){scode1 = "y";scode2 = "Y";}
                    if(scode == "Z"){scode1 = "z";scode2 = "Z";}
                    break;
            }
            // Every menu item has text, so a click always leads to a cleared and refilled grid.
            if(scode != "")
            {
                disp_cls();
                data_read();
            }

        }
        /// <summary>
        /// Queries the source for the current mode, walks the records and writes each accepted one
        /// into the next grid row from row 1; it writes only the rows it fills, so disp_cls must
        /// run first or rows from the previous search stay visible.
        /// </summary>
        private void data_read()
        {
            int       r;
            int       xx;
            int       x;
            int       y;
            int       k;
            string    kanas = "";
            string wk;
            string wk1 = "";

            // Row 0 is the header, so data starts at row 1; r is the next row to write.
            r = 1;
            x = 99;
            y = 99;


            // Customer mode: the SQL narrows by substring, and the loop below keeps only records
            // whose kana starts with the key.
            if(code1 == 1)
            {
                //*****************************************************
                //データカウント

                if(sy_1 <= 16)
                {
                    if(sy_1 < 9)
                    {
                        // Kana groups search with the kana itself, letter groups with the
                        // uppercase letter.
                        kanas = scode;
                    }
                    else
                    {
                        kanas = scode2;
                    }
                }
                else if (sy_1 == 17)
                {
                    kanas = "";
                }
                else if (sy_1 == 18)
                {
                    kanas = fcText1.Text;
                }

                // LIKE with % on both sides matches the key anywhere, and single quotes are
                // doubled so they stay inside the literal. Example: key ｶ gives where kana LIKE
                // '%ｶ%'.
                if(kanas != "" && kanas  != null)
                {
                    wk = "select * from 得意先マスタファイル where kana LIKE '%" + kanas.Replace("'", "''") + "%' order by kana,code";
                }
                else
                {
                    wk = "select * from 得意先マスタファイル order by kana,code";
                }

                // A failed Open is not reported here; the EOF test just below then decides whether
                // any rows are walked.
                m_data.Open(wk,db.GetConnection);

                if(!m_data.EOF())
                {
                    m_data.MoveFirst();
                    while(!m_data.EOF())
                    {
                        // Reset to 99 for each record so that a match on one record cannot carry
                        // over to the next.
                        x = 99;
                        y = 99;
                        k = 99;

                        if(sy_1 <= 16)
                        {
                            // IndexOf with start 0 and count 1 looks only at the first character:
                            // it returns 0 when kana starts with scode, otherwise -1. Example:
                            // kana ｶﾄｳ with scode ｶ gives 0 and is listed; ｱｶｲ gives -1 and is
                            // skipped.
                            x = com.ConvToString(m_data.OReader("kana")).IndexOf(scode,0,1);

                            // For letter groups, a record whose kana starts with the lowercase or
                            // the uppercase letter passes as well.
                            if(sy_1 >= 9)
                            {
                                y = com.ConvToString(m_data.OReader("kana")).IndexOf(scode1,0,1);
                                k = com.ConvToString(m_data.OReader("kana")).IndexOf(scode2,0,1);
                            }
                        }
                        else if(sy_1 >= 17)
                        {
                            // List-all and text box searches accept every record the query
                            // returned, so for sy_1 18 the SQL LIKE is the only filter.
                            x = 0;
                            y = 99;
                            k = 99;
                        }

                        // A zero in any of the three tests means the key was found at the first
                        // position.
                        if(x == 0 || y == 0 || k == 0 )
                        {
                            // Code, closing day and collection values go in as numbers to match
                            // the numeric columns set in form_set.
                            fcGrid1.SetCell_ValueNumber(1, r, Convert.ToDecimal(com.ConvToInt(m_data.OReader("code"))));
                            fcGrid1.SetCell_ValueString(2, r, com.ConvToString(m_data.OReader("kana")));
                            fcGrid1.SetCell_ValueString(3, r, com.ConvToString(m_data.OReader("name1")));
                            fcGrid1.SetCell_ValueNumber(4, r, Convert.ToDecimal(com.ConvToInt(m_data.OReader("sime"))));
                            fcGrid1.SetCell_ValueNumber(5, r, Convert.ToDecimal(com.ConvToInt(m_data.OReader("sdd"))));
                            fcGrid1.SetCell_ValueString(6, r, com.ConvToString(m_data.OReader("tel")));
                            r++;
                        }
                        m_data.MoveNext();
                    }
                }
            }
            else if(code1 == 2)
            {

                // Product kana mode uses the same selector logic as customer mode.
                if(sy_1 <= 16)
                {
                    if(sy_1 < 9)
                    {
                        kanas = scode;
                    }
                    else
                    {
                        kanas = scode2;
                    }

                    wk1 = "";
                }
                else if (sy_1 == 17)
                {
                    kanas = "";
                    wk1 = "";
                }
                else if (sy_1 == 18)
                {
                    // The box text is trimmed and copied into scode as well, although with sy_1 18
                    // the loop accepts every queried row without the first-character test.
                    kanas = fcText1.Text;
                    kanas = kanas.TrimEnd();
                    scode = kanas;

                    wk1 = "";
                }

                if(kanas != "" && kanas  != null)
                {
                    wk = "select * from 商品マスタファイル where kana LIKE '%" + kanas.Replace("'", "''") + "%' order by kana,code";
                }
                else
                {
                    wk = "select * from 商品マスタファイル order by kana,code";
                }

                m_data.Open(wk,db.GetConnection);

                if(!m_data.EOF())
                {
                    m_data.MoveFirst();
                    while(!m_data.EOF())
                    {
                        x = 99;
                        y = 99;
                        k = 99;

                        if(sy_1 <= 16)
                        {
                            // Same first-character test as in customer mode, applied to the
                            // product kana.
                            x = com.ConvToString(m_data.OReader("kana")).IndexOf(scode,0,1);

                            if(sy_1 >= 9)
                            {
                                y = com.ConvToString(m_data.OReader("kana")).IndexOf(scode1,0,1);
                                k = com.ConvToString(m_data.OReader("kana")).IndexOf(scode2,0,1);
                            }
                        }
                        else if(sy_1 >= 17)
                        {
                            x = 0;
                            y = 99;
                            k = 99;
                        }

                        if(x == 0 || y == 0 || k == 0)
                        {
                            fcGrid1.SetCell_ValueString(1, r, com.ConvToString(m_data.OReader("kana")));
                            fcGrid1.SetCell_ValueString(2, r, com.ConvToString(m_data.OReader("code")));
                            fcGrid1.SetCell_ValueString(3, r, com.ConvToString(m_data.OReader("name1")));

                            wk = "";
                            // The comma list in bumon1 of the basic record is padded with five
                            // empty strings so that cos[0] to cos[4] exist even when it has fewer
                            // entries. Example: A,B becomes A, B and five empty strings.
                            string[] cos=com.ConvToString(m_data1.OReader("bumon1")).Split(',').Concat(Enumerable.Repeat("", 5)).ToArray();
                            xx = cos.GetLength(0);

                            // Department numbers 1 to 5 pick the matching list entry; any other
                            // value leaves column 4 empty.
                            switch(com.ConvToInt(m_data.OReader("bumon")))
                            {
                                case 1:
                                    wk = com.ConvToString(cos[0]);
                                    break;
                                case 2:
                                    wk = com.ConvToString(cos[1]);
                                    break;
                                case 3:
                                    wk = com.ConvToString(cos[2]);
                                    break;
                                case 4:
                                    wk = com.ConvToString(cos[3]);
                                    break;
                                case 5:
                                    wk = com.ConvToString(cos[4]);
                                    break;
                            }

                            fcGrid1.SetCell_ValueString(4, r, wk);

                            wk = "";

                            // Looks up the product's classification for the year read in Load;
                            // m_data2 is reopened for each listed row.
                            wk1 = "select * from 分類マスタファイル where code = "  + com.ConvToInt(m_data.OReader("bun")) + " and nendo  = " + nendo;
                            m_data2.Open(wk1,db.GetConnection);

                            // When a classification is found, column 5 gets its name and column 4
                            // is overwritten with the control record name chosen by the
                            // classification's bun; otherwise column 4 keeps the name from the
                            // basic-record list.
                            if(!m_data2.EOF())
                            {
                                wk = com.ConvToString(m_data2.OReader("name1"));
                                fcGrid1.SetCell_ValueString(5, r, wk);

                                wk = "";

                                switch(com.ConvToInt(m_data2.OReader("bun")))
                                {
                                    case 1:
                                        wk = cf.cntl_rec.bumon1;
                                        break;
                                    case 2:
                                        wk = cf.cntl_rec.bumon2;
                                        break;
                                    case 3:
                                        wk = cf.cntl_rec.bumon3;
                                        break;
                                    case 4:
                                        wk = cf.cntl_rec.bumon4;
                                        break;
                                    case 5:
                                        wk = cf.cntl_rec.bumon5;
                                        break;
                                }

                                fcGrid1.SetCell_ValueString(4, r, wk);
                            }

                            // The row counts as written even when no classification was found,
                            // leaving column 5 blank.
                            r++;
                        }
                        m_data.MoveNext();
                    }
                }
            }
            else if(code1 == 3)
            {
                // Product code mode: same selector logic, but the query and the first-character
                // tests use the code field.
                if(sy_1 <= 16)
                {
                    if(sy_1 < 9)
                    {
                        kanas = scode;
                    }
                    else
                    {
                        kanas = scode2;
                    }
                }
                else if (sy_1 == 17)
                {
                    kanas = "";
                }
                else if (sy_1 == 18)
                {
                    // The trimmed box text becomes both the LIKE key and the value that enables
                    // the filter.
                    scode = fcText1.Text;
                    scode = scode.TrimEnd();
                    kanas = scode;
                }


                if(kanas != "" && kanas  != null)
                {
                    // For menu picks scode is the kana or the uppercase letter; for the box it is
                    // the typed text. Example: typed 12 gives where code LIKE '%12%'.
                    wk = "select * from 商品マスタファイル where code LIKE  '%" + scode.Replace("'", "''") + "%' order by code,kana";
                }
                else
                {
                    wk = "select * from 商品マスタファイル order by code,kana";
                }

                m_data.Open(wk,db.GetConnection);
                
                if(!m_data.EOF())
                {
                    m_data.MoveFirst();
                    while(!m_data.EOF())
                    {
                        x = 99;
                        y = 99;
                        k = 99;

                        if(sy_1 <= 16)
                        {
                            // For kana picks scode1 is empty, and IndexOf of an empty string
                            // returns 0, so every record the query returned passes.
                            x = com.ConvToString(m_data.OReader("code")).IndexOf(scode1,0,1);

                            if(sy_1 >= 9)
                            {
                                // For letter groups, a code starting with the lowercase or the
                                // uppercase letter passes.
                                y = com.ConvToString(m_data.OReader("code")).IndexOf(scode1,0,1);
                                k = com.ConvToString(m_data.OReader("code")).IndexOf(scode2,0,1);
                            }
                        }
                        else if(sy_1 >= 17)
                        {
                            x = 0;
                            y = 99;
                            k = 99;
                        }

                        if(x == 0 || y == 0 || k == 0)
                        {
                            fcGrid1.SetCell_ValueString(1, r, com.ConvToString(m_data.OReader("kana")));
                            fcGrid1.SetCell_ValueString(2, r, com.ConvToString(m_data.OReader("code")));
                            fcGrid1.SetCell_ValueString(3, r, com.ConvToString(m_data.OReader("name1")));


                            wk = "";
                            string[] cos=com.ConvToString(m_data1.OReader("bumon1")).Split(',').Concat(Enumerable.Repeat("", 5)).ToArray();
                            xx = cos.GetLength(0);

                            switch(com.ConvToInt(m_data.OReader("bumon")))
                            {
                                case 1:
                                    wk = com.ConvToString(cos[0]);
                                    break;
                                case 2:
                                    wk = com.ConvToString(cos[1]);
                                    break;
                                case 3:
                                    wk = com.ConvToString(cos[2]);
                                    break;
                                case 4:
                                    wk = com.ConvToString(cos[3]);
                                    break;
                                case 5:
                                    wk = com.ConvToString(cos[4]);
                                    break;
                            }

                            fcGrid1.SetCell_ValueString(4, r, wk);

                            wk = "";

                            wk1 = "select * from 分類マスタファイル where code = "  + com.ConvToInt(m_data.OReader("bun")) + " and nendo  = " + nendo;
                            m_data2.Open(wk1,db.GetConnection);

                            if(!m_data2.EOF())
                            {
                                wk = com.ConvToString(m_data2.OReader("name1"));
                                fcGrid1.SetCell_ValueString(5, r, wk);

                                wk = "";

                                switch(com.ConvToInt(m_data2.OReader("bun")))
                                {
                                    case 1:
                                        wk = cf.cntl_rec.bumon1;
                                        break;
                                    case 2:
                                        wk = cf.cntl_rec.bumon2;
                                        break;
                                    case 3:
                                        wk = cf.cntl_rec.bumon3;
                                        break;
                                    case 4:
                                        wk = cf.cntl_rec.bumon4;
                                        break;
                                    case 5:
                                        wk = cf.cntl_rec.bumon5;
                                        break;
                                }

                                fcGrid1.SetCell_ValueString(4, r, wk);
                            }

                            r++;
                        }
                        m_data.MoveNext();
                    }
                }
            }
            else if(code1 == 4)
            {
                // Reservation mode takes no search key: the selector is forced to list-all, and
                // the loop below accepts every reservation of customer tok.
                sy_1 = 17;

                //*****************************************************
                //データカウント
                wk = "select * from 予約データファイル where tokcode = " + tok + " order by tokcode,hincode";
                
                
                // Reservations of the caller's customer, sorted by product code.
                m_data.Open(wk,db.GetConnection);
                
                if(!m_data.EOF())
                {
                    m_data.MoveFirst();
                    while(!m_data.EOF())
                    {
                        // Repeats the tokcode filter of the query on each record before it is
                        // listed.
                        if(tok == com.ConvToInt(m_data.OReader("tokcode")))
                        {
                            x = 99;
                            y = 99;
                            k = 99;

                            // Always true here, because sy_1 was set to 17 at the start of this
                            // branch.
                            if(sy_1 >= 17)
                            {
                                x = 0;
                                y = 99;
                                k = 99;
                            }

                            if(x == 0 || y == 0 || k == 0)
                            {
                                // The product key is built from the reservation's hincode, trimmed
                                // and then padded with spaces before it is embedded in the lookup
                                // query.
                                wk = com.ConvToString(m_data.OReader("hincode"));
                                wk = wk.TrimEnd();
                                wk += "             ";
                                wk = "select * from 商品マスタファイル where code = '\"" + wk + "'";

                                // A reservation is listed only when this product lookup finds a
                                // record.
                                m_data2.Open(wk,db.GetConnection);

                                if(!m_data2.EOF())
                                {


                                    // Columns 1 to 3 are taken from the reservation record in
                                    // m_data, by the same field names the product modes read.
                                    fcGrid1.SetCell_ValueString(1, r, com.ConvToString(m_data.OReader("kana")));
                                    fcGrid1.SetCell_ValueString(2, r, com.ConvToString(m_data.OReader("code")));
                                    fcGrid1.SetCell_ValueString(3, r, com.ConvToString(m_data.OReader("name1")));

                                    wk = "";
                                    // m_data2 is reopened here for the classification, replacing
                                    // the product record just found; the classification code comes
                                    // from the reservation record.
                                    wk1 = "select * from 分類マスタファイル where code = "  + com.ConvToInt(m_data.OReader("bun")) + " and nendo  = " + nendo;
                                    m_data2.Open(wk1,db.GetConnection);

                                    if(!m_data2.EOF())
                                    {
                                        wk = com.ConvToString(m_data2.OReader("name1"));
                                        fcGrid1.SetCell_ValueString(5, r, wk);

                                        wk = "";

                                        switch(com.ConvToInt(m_data2.OReader("bun")))
                                        {
                                            case 1:
                                                wk = cf.cntl_rec.bumon1;
                                                break;
                                            case 2:
                                                wk = cf.cntl_rec.bumon2;
                                                break;
                                            case 3:
                                                wk = cf.cntl_rec.bumon3;
                                                break;
                                            case 4:
                                                wk = cf.cntl_rec.bumon4;
                                                break;
                                            case 5:
                                                wk = cf.cntl_rec.bumon5;
                                                break;
                                        }

                                        fcGrid1.SetCell_ValueString(4, r, wk);
                                    }

                                    // Advances only for reservations whose product was found, so
                                    // skipped reservations leave no gap in the grid.
                                    r++;
                                }


                            }
                        }
                        m_data.MoveNext();
                    }
                }
            }

            // Redraws with the new cell values.
            fcGrid1.GridDisp(false);
        }
        /// <summary>
        /// Blanks rows 1 to cnt. Example: after a search that filled 40 rows, a new search that
        /// matches 3 fills rows 1 to 3 and, thanks to this clearing, rows 4 to 40 show empty.
        /// </summary>
        private void disp_cls()
        {
            for(int i = 1;i <= cnt;i++)
            {
                if(code1 == 1)
                {
                    // Customer mode writes 0 to its numeric columns, which show blank because zero
                    // display was turned off in form_set; the Enter and double-click handlers also
                    // treat 0 in column 1 as an empty row.
                    fcGrid1.SetCell_ValueNumber(1, i, 0);
                    fcGrid1.SetCell_ValueString(2, i, "");
                    fcGrid1.SetCell_ValueString(3, i, "");
                    fcGrid1.SetCell_ValueNumber(4, i, 0);
                    fcGrid1.SetCell_ValueNumber(5, i, 0);
                    fcGrid1.SetCell_ValueString(6, i, "");
                }
                else
                {
                    // Other modes have five text columns.
                    for(int k = 1;k <= 5;k++)
                    {
                        fcGrid1.SetCell_ValueString(k, i, "");
                    }
                }
            }
            fcGrid1.GridDisp(false);
        }

        /// <summary>
        /// Watches key-down messages for the whole form before the focused control handles them.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (msg.Msg == 0x0100 || msg.Msg == 0x0104) //WM_KEYDOWN・WM_SYSKEYDOWNメッセージ
            {
                switch (keyData)
                {
                    case Keys.Return:
                    case Keys.Down:

                        // Enter or Down in the text box runs the typed search; the method returns
                        // true for both keys whether or not the box has focus.
                        if(fcText1.Focused)
                        {
                            // sy_1 18 makes data_read read fcText1; the old menu keys are cleared
                            // so they play no part.
                            sy_1 = 18;
                            scode = "";
                            scode1 = "";
                            disp_cls();
                            data_read();
                            // Focus moves to the grid so that the arrow keys and Enter pick from
                            // the results.
                            fcGrid1.Focus();
                        }
                        return true;

                    // Escape closes through the same handler as the cancel button and returns
                    // false without calling the base.
                    case Keys.Escape:
                        this.button18_Click(null,null);
                        return false;
                }
            }
            return base.ProcessCmdKey(ref msg,keyData);
        }

        /// <summary>
        /// Enter on a grid row returns that row to the caller, using g.nOldPosY as the row.
        /// </summary>
        private void fcGrid1_FcGrid_KeyDown(object sender, Keys keyData, GridEventArgs g)
        {
            // A call with no sender is ignored.
            if (sender == null) return;

            switch (keyData)
            {
                case Keys.Return:

                    if(code1 == 1)
                    {
                        // Customer mode: a blank row holds 0 in column 1, so only a code above 0
                        // is taken and closes the form.
                        int c = com.ConvToInt(fcGrid1.GetCell_ValueInt(1,g.nOldPosY));
                        if(c > 0)
                        {
                            code = c;
                            this.Close();
                        }
                    }
                    else if(code1 == 2 || code1 == 3 || code1 == 4)
                    {
                        // Product modes: column 2 is trimmed and an empty value means a blank row;
                        // otherwise code is set to 99 so the caller knows to read kana.
                        kana = com.ConvToString(fcGrid1.GetCell_ValueString(2,g.nOldPosY));
                        kana = kana.TrimEnd();
                        if(kana.Length > 0)
                        {
                            code = 99;
                            this.Close();
                        }
                    }
                    break;
                // Escape inside the grid also closes without a result.
                case Keys.Escape:
                    this.button18_Click(null,null);
                    break;

            }
        }

        /// <summary>
        /// A double-click selects the same way as Enter, but uses the clicked row g.nClickY.
        /// </summary>
        private void fcGrid1_FcGrid_MouseDoubleClick(object sender, MouseEventArgs e, GridEventArgs g)
        {
            if(code1 == 1)
            {
                int c = com.ConvToInt(fcGrid1.GetCell_ValueInt(1,g.nClickY));
                if(c > 0)
                {
                    code = c;
                    this.Close();
                }
            }
            else if(code1 == 2 || code1 == 3 || code1 == 4)
            {
                kana = com.ConvToString(fcGrid1.GetCell_ValueString(2,g.nClickY));
                kana = kana.TrimEnd();
                if(kana.Length > 0)
                {
                    code = 99;
                    this.Close();
                }
            }

        }

        /// <summary>
        /// Closes the form, which fires kensaku_1_FormClosed and disconnects; code and kana are
        /// left as they were.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
