/*
 * Shows one daily report (sales, receipt, purchase or payment) built from the detail table,
 * limited either by a date range or by a slip number range. Load reads the local and control
 * settings, opens the connection, and sets the mode and range fields from the public fields. It
 * then calls form_set to build the grids, disp_cls to blank them and data_read to fill them.
 * data_read clears the work arrays and writes the captions, then kakunou scans the table, stores
 * slip and line pairs and sums the totals, and yomi rereads each stored pair to fill one grid row.
 * The report buttons, the re-display button and F8 rerun that chain, and all of these steps share
 * kbn, symd and eymd, the work arrays and bf's current record.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace 販売管理システム２
{
	/// <summary>
	/// Inquiry form for one daily report at a time. kbn picks the report: 0 sales, 1 receipt, 2
	/// purchase, 3 payment. Lines are chosen either by a date range or by a slip number range.
	/// </summary>
	public class nichiji_07_sub1 : Form
	{
		public nichiji_07_sub1()
		{
            // InitializeComponent creates every control and hooks up the Load, FormClosed, Click
            // and Leave handlers, so none of the methods below can run before it has finished.
            InitializeComponent();
		}


        /// <summary>
        /// com supplies ConvToInt and DateString2. ConvToInt turns every range bound and every SQL
        /// key into an int, and DateString2 formats every date shown in the grid.
        /// </summary>
        CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        /// <summary>
        /// cf holds two records filled in Load. local_rec carries the connection path. cntl_rec
        /// carries the decimal switches, the era switch, the tegata switch and the default slip
        /// ranges that form_set, yomi and the report buttons read.
        /// </summary>
        cfile cf = new cfile();
        /// <summary>
        /// Built in Load from the same db and bf that the rest of the form uses.
        /// </summary>
        Class_keisan1 ks;
        /// <summary>
        /// bf runs the single-record reads: each *_sql string is set first, then the matching read
        /// method fills a *_rec buffer and returns 0 on success. kakunou, ok_check and yomi all
        /// share bf.mtran_rec, so every Mtrn_read replaces the record that the next step inspects.
        /// </summary>
        Class_CntlData bf;
        /// <summary>
        /// The one connection for the form. It is opened in Load and closed in FormClosed, and both
        /// m_mtran1 and every read through bf run on it.
        /// </summary>
        CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();

        CalsaLio.ComDBRecordset m_KIHON = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_DEL = new CalsaLio.ComDBRecordset();
        CalsaLio.ComPrnCommonM m_prnCom = new CalsaLio.ComPrnCommonM();
        /// <summary>
        /// The scanning recordset in kakunou, opened anew on each call with the range query and
        /// walked with MoveFirst, EOF and MoveNext.
        /// </summary>
        CalsaLio.ComDBRecordset m_mtran1 = new CalsaLio.ComDBRecordset();

        /// <summary>
        /// Set by the caller before the form is shown. symd and eymd are yyyymmdd numbers such as
        /// 20241113. When both are above 0 the date range is used; otherwise scode and ecode give
        /// the slip range.
        /// </summary>
        public int kbn;
        /// <summary>
        /// scode and ecode are read only in Load, where they seed fcNumber1 and fcNumber2. Every
        /// later search takes its slip bounds from those fields.
        /// </summary>
        public int scode;
        public int ecode;
        /// <summary>
        /// button1_Click and the report buttons overwrite symd and eymd. After the first search
        /// they hold the date fields in date mode and 0 in slip order, so they act as the mode flag
        /// that data_read and kakunou test.
        /// </summary>
        public int symd;
        public int eymd;
        /// <summary>
        /// Set by kakunou: end becomes the number of collected lines, or 1 when none; now is reset
        /// to 0.
        /// </summary>
        int end;
        int now;
        /// <summary>
        /// Slip number and line number of each collected line, held in parallel and in query order.
        /// A 0 marks an unused slot, and only indices 0 to 4999 are ever filled.
        /// </summary>
        int[] wk_denno = new int[5001];
        int[] wk_gyo = new int[5001];

        /// <summary>
        /// Designer container for components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// radioButton1 to radioButton4 choose the report, and radioButton5 and radioButton6 choose
        /// date or slip order. The two groups sit in separate panels, so a choice in one group does
        /// not clear the other. Code sets Checked directly in several places.
        /// </summary>
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private RadioButton radioButton5;
        private RadioButton radioButton6;
        /// <summary>
        /// Title shown above the grids. Load and data_read rewrite it to the name of the current
        /// report.
        /// </summary>
        private Label label13;
        private Label label1;
        /// <summary>
        /// label3 and label5 belong to the date range, and label4 and label6 to the slip range. The
        /// mode switches gray out the pair that does not apply and turn the other pair blue.
        /// </summary>
        private Label label2;
        private Label label3;
        private Label label4;
        /// <summary>
        /// Start and end of the date range, read as yyyymmdd integers through ValueNumberDate. Each
        /// field checks its day digits when focus leaves it.
        /// </summary>
        private DorvoZa.Control.FcDate fcDate1;
        private DorvoZa.Control.FcDate fcDate2;
        private Label label5;
        private Label label6;
        /// <summary>
        /// End and start of the slip range, read through ValueNumber and converted with ConvToInt
        /// in kakunou.
        /// </summary>
        private DorvoZa.Control.FcNumber fcNumber2;
        private DorvoZa.Control.FcNumber fcNumber1;
        /// <summary>
        /// button1 re-displays with the current fields (F8), and button2 closes the form (Escape).
        /// </summary>
        private Button button2;
        private Button button1;
        /// <summary>
        /// fcGrid1 holds the totals on its single data row, and fcGrid2 holds one line per
        /// collected slip line, with headers on row 0 and data on rows 1 to 5000.
        /// </summary>
        private DorvoZa.Control.FcGrid fcGrid1;
        private DorvoZa.Control.FcGrid fcGrid2;
        /// <summary>
        /// Containers for the two radio button groups, which keeps the report choice and the order
        /// choice independent.
        /// </summary>
        private Panel panel1;
        private Panel panel2;


        /// <summary>
        /// Runs once when the form opens. The caller must set kbn and either symd and eymd or scode
        /// and ecode before showing it.
        /// </summary>
        private void nichiji_07_sub1_Load(object sender, EventArgs e)
        {
            // bf must exist before ks, which takes it. Both share db, whose path is set below.
            bf = new Class_CntlData(db);
            // ks receives the same connection and the same bf, so it works with the record buffers
            // used here.
            ks = new Class_keisan1(db, bf);
            // local_read has to run before serv_pass is read below. cntl_read fills cntl_rec,
            // which form_set and the slip range defaults later in Load depend on.
            cf.local_read();
            cf.cntl_read();
            string strs = "";
            // The path comes from the local settings. Trailing blanks are trimmed before it is
            // used for the connection.
            strs = cf.local_rec.serv_pass;
            strs = strs.TrimEnd();
            // The connection uses path_word, so the path has to be set before ConnectionDataBase
            // is called.
            db.path_word = strs;

            try
            {
                // If the first connection fails, the user picks the data location in hosyu_01 and
                // one more attempt is made.
                if (db.ConnectionDataBase() == false)
                {
                    MessageBoxButtons UserButtons = MessageBoxButtons.OK;
                    MessageBoxIcon UserIcon = MessageBoxIcon.Information;
                    MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。",
                        "【 確認 】", UserButtons, UserIcon);
                    // The dialog is modal, so the retry waits until the user closes it. local_read
                    // then runs again so that a path saved in the dialog is the one used.
                    hosyu_01 hosyu_01_Renamed = new hosyu_01();
                    hosyu_01_Renamed.ShowDialog();
                    cf.local_read();
                    strs = cf.local_rec.serv_pass;
                    strs = strs.TrimEnd();
                    db.path_word = strs;
                    db.ConnectionDataBase();
                }
            }
            catch (Exception ex)
            {
                // Any exception raised while connecting is only shown to the user, and Load goes
                // on to set up the fields and grids.
                MessageBox.Show(ex.Message);
            }

            //---初期処理---
            radioButton1.Checked = false;
            radioButton2.Checked = false;
            radioButton3.Checked = false;
            radioButton4.Checked = false;
            // Button numbers do not follow kbn: radioButton3 is receipt (1) and radioButton2 is
            // purchase (2).
            switch (kbn)
            {
                case 0:
                    radioButton1.Checked = true;
                    label13.Text = "【 売上日報 】";
                    break;
                case 1:
                    radioButton3.Checked = true;
                    label13.Text = "【 入金日報 】";
                    break;
                case 2:
                    radioButton2.Checked = true;
                    label13.Text = "【 仕入日報 】";
                    break;
                case 3:
                    radioButton4.Checked = true;
                    label13.Text = "【 支払日報 】";
                    break;
            }
            // Date mode needs both dates above 0. Otherwise the slip range from scode and ecode is
            // used and the date fields are disabled.
            if (symd <= 0 | eymd <= 0)
            {
                fcDate1.Enabled = false;
                fcDate2.Enabled = false;
                label3.ForeColor = Color.LightGray;
                label5.ForeColor = Color.LightGray;
                //伝票コード
                fcNumber1.ValueNumber = scode;
                fcNumber2.ValueNumber = ecode;
                fcNumber1.Focus();
                // Checked is set in code here, so radioButton5_Click and radioButton6_Click do not
                // run. That is why the enabled state and the label colors are set by hand above.
                radioButton5.Checked = false;
                radioButton6.Checked = true;
            }
            else
            {
                fcNumber1.Enabled = false;
                fcNumber2.Enabled = false;
                label4.ForeColor = Color.LightGray;
                label6.ForeColor = Color.LightGray;
                //日付順
                fcDate1.ValueNumberDate = symd;
                fcDate2.ValueNumberDate = eymd;
                radioButton6.Checked = false;
                radioButton5.Checked = true;
                // In date mode the slip fields are still filled with the default range from the
                // control record, so switching to slip order has a range ready. Sales and receipt
                // use den_uri_hani[0] and d_eno[0]; purchase and payment use den_sir_hani[0] and
                // d_eno[1].
                if (kbn == 0 | kbn == 1)
                {
                    fcNumber1.ValueNumber = cf.cntl_rec.den_uri_hani[0];
                    fcNumber2.ValueNumber = cf.cntl_rec.d_eno[0];
                }
                else
                {
                    fcNumber1.ValueNumber = cf.cntl_rec.den_sir_hani[0];
                    fcNumber2.ValueNumber = cf.cntl_rec.d_eno[1];
                }
                // In date mode focus starts on the first date field.
                fcDate1.Focus();
            }
            // form_set builds the grids before disp_cls and data_read write into their cells.
            form_set();
            disp_cls();
            data_read();
        }

        /// <summary>
        /// Runs however the form closes. The connection is closed only when its ADODB state is not
        /// closed (0).
        /// </summary>
        private void nichiji_07_sub1_FormClosed(object sender, FormClosedEventArgs e)
        {
            //閉じるボタンが押されたり、ALT+F4で閉じた時
            if (db.GetConnection.State != 0)
            {
                // Closing runs this handler whether the form closes through button2, Escape or the
                // window itself, so the connection is released only here.
                db.UnConnectionDataBase();
            }
        }

        /// <summary>
        /// Builds both grids for the current kbn. Column styles and formats depend on kbn, so this
        /// runs again whenever the report changes.
        /// </summary>
        private void form_set()
        {
            // The totals grid has eight columns, 0 to 7. Even columns hold captions and odd
            // columns hold the matching amounts.
            fcGrid1.SetGrid_XCount = 7;
            // Every value the form writes to fcGrid1 goes to row 1, in the caption and amount
            // columns laid out below.
            fcGrid1.SetGrid_YCount = 1;
            fcGrid1.SetGrid_XWidth = "11,11,11,11,11,11,11,11";
            fcGrid1.SetGrid_YHeight = "0,1,1";
            fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid1.SetGrid_DefaultFontSize = 14;
            fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.None;
            fcGrid1.SetGrid_LineColor = Color.Black;
            fcGrid1.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Static;
            fcGrid1.SetGrid_Margin = new Padding(5, 1, 5, 1);
            // Both grids follow the same order: the SetGrid_ layout properties first, then
            // GridMake, then the SetCell_ styling of individual cells.
            fcGrid1.GridMake();
            //見出し
            fcGrid1.SetCell_BackColor(0,1,Color.Honeydew);
            fcGrid1.SetCell_ForeColor(0, 1, Color.Black);
            fcGrid1.SetCell_TextAlign(0, 1, HorizontalAlignment.Center);
            fcGrid1.SetCell_BackColor(2, 1, Color.Honeydew);
            fcGrid1.SetCell_ForeColor(2, 1, Color.Black);
            fcGrid1.SetCell_TextAlign(2, 1, HorizontalAlignment.Center);
            fcGrid1.SetCell_BackColor(4, 1, Color.Honeydew);
            fcGrid1.SetCell_ForeColor(4, 1, Color.Black);
            fcGrid1.SetCell_TextAlign(4, 1, HorizontalAlignment.Center);
            fcGrid1.SetCell_BackColor(6, 1, Color.Honeydew);
            fcGrid1.SetCell_ForeColor(6, 1, Color.Black);
            fcGrid1.SetCell_TextAlign(6, 1, HorizontalAlignment.Center);
            //データ
            fcGrid1.SetCell_DataStyle(1, 1, DorvoZa.Control.FcGrid.eDataStyle.Number);
            fcGrid1.SetCell_CustomFormat(1, 1, "##,###,###,###");
            fcGrid1.SetCell_DataStyle(3, 1, DorvoZa.Control.FcGrid.eDataStyle.Number);
            fcGrid1.SetCell_CustomFormat(3, 1, "##,###,###,###");
            fcGrid1.SetCell_DataStyle(5, 1, DorvoZa.Control.FcGrid.eDataStyle.Number);
            fcGrid1.SetCell_CustomFormat(5, 1, "##,###,###,###");
            fcGrid1.SetCell_DataStyle(7, 1, DorvoZa.Control.FcGrid.eDataStyle.Number);
            fcGrid1.SetCell_CustomFormat(7, 1, "##,###,###,###");

            //グリッド
            fcGrid2.SetGrid_XCount = 11;
            // 5000 data rows match the 5000 lines that kakunou keeps at most, so every collected
            // line has a row.
            fcGrid2.SetGrid_YCount = 5000;
            fcGrid2.SetGrid_XWidth = "0,15,32,10,4,32,11,11,11,11,11,2";
            fcGrid2.SetGrid_YHeight = "1,1,1";
            fcGrid2.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid2.SetGrid_DefaultFontSize = 14;
            fcGrid2.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.Y_Scroll;
            fcGrid2.SetGrid_LineColor = Color.Black;
            fcGrid2.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Select;
            fcGrid2.SetGrid_Margin = new Padding(5, 1, 5, 1);
            // With page scrolling by the mouse wheel switched off, the wheel moves the grid in
            // smaller steps.
            fcGrid2.SetGrid_MouseWheelPageScroll = false;
            fcGrid2.GridMake();
            //見出し
            fcGrid2.SetCell_BackColor(1, 0, 11, 0, Color.Honeydew);
            fcGrid2.SetCell_ForeColor(1, 0, 11, 0, Color.Black);
            fcGrid2.SetCell_TextAlign(1, 0, 11, 0, HorizontalAlignment.Center);
            //データ
            fcGrid2.SetCell_DataStyle(1, 1, 2, 5000, DorvoZa.Control.FcGrid.eDataStyle.Text);
            fcGrid2.SetCell_DataStyle(3, 1, 4, 5000, DorvoZa.Control.FcGrid.eDataStyle.Number);
            fcGrid2.SetCell_DataStyle(5, 1, 5, 5000, DorvoZa.Control.FcGrid.eDataStyle.Text);
            fcGrid2.SetCell_DataStyle(11, 1, 11, 5000, DorvoZa.Control.FcGrid.eDataStyle.Text);
            // Slip numbers and kbn codes are shown without digit grouping.
            fcGrid2.SetCell_CustomFormat(3, 1, 3, 5000, "#########");
            fcGrid2.SetCell_CustomFormat(4, 1, 4, 5000, "####");
            switch (kbn)
            {
                case 0:
                    // For sales, columns 6 to 10 are all numeric: quantity, unit price, amount,
                    // cost unit price and cost.
                    fcGrid2.SetCell_DataStyle(6, 1, 10, 5000, DorvoZa.Control.FcGrid.eDataStyle.Number);
                    // suryo_sw and tanka_sw choose 0, 1 or 2 decimals for quantity and unit
                    // prices. Any other value leaves the column without a custom format.
                    switch (cf.cntl_rec.suryo_sw)
                    {
                        case 0:
                            fcGrid2.SetCell_CustomFormat(6, 1, 6, 5000, "####,###,###");
                            break;
                        case 1:
                            fcGrid2.SetCell_CustomFormat(6, 1, 6, 5000, "##,###,##0.0");
                            break;
                        case 2:
                            fcGrid2.SetCell_CustomFormat(6, 1, 6, 5000, "#,###,##0.00");
                            break;
                    }
                    switch (cf.cntl_rec.tanka_sw)
                    {
                        case 0:
                            fcGrid2.SetCell_CustomFormat(7, 1, 7, 5000, "####,###,###");
                            break;
                        case 1:
                            fcGrid2.SetCell_CustomFormat(7, 1, 7, 5000, "##,###,##0.0");
                            break;
                        case 2:
                            fcGrid2.SetCell_CustomFormat(7, 1, 7, 5000, "#,###,##0.00");
                            break;
                    }
                    // The amount and cost columns (8 and 10) always show whole numbers, whatever
                    // the decimal switches say.
                    fcGrid2.SetCell_CustomFormat(8, 1, 8, 5000, "####,###,###");
                    switch (cf.cntl_rec.tanka_sw)
                    {
                        case 0:
                            fcGrid2.SetCell_CustomFormat(9, 1, 9, 5000, "####,###,###");
                            break;
                        case 1:
                            fcGrid2.SetCell_CustomFormat(9, 1, 9, 5000, "##,###,##0.0");
                            break;
                        case 2:
                            fcGrid2.SetCell_CustomFormat(9, 1, 9, 5000, "#,###,##0.00");
                            break;
                    }
                    fcGrid2.SetCell_CustomFormat(10, 1, 10, 5000, "####,###,###");
                    break;
                // For receipt and payment, columns 6 to 8 hold the three amount kinds, and columns
                // 9 and 10 are text so they can show dates.
                case 1:
                case 3:
                    fcGrid2.SetCell_DataStyle(6, 1, 8, 5000, DorvoZa.Control.FcGrid.eDataStyle.Number);
                    fcGrid2.SetCell_DataStyle(9, 1, 10, 5000, DorvoZa.Control.FcGrid.eDataStyle.Text);
                    fcGrid2.SetCell_CustomFormat(6, 1, 6, 5000, "####,###,###");
                    fcGrid2.SetCell_CustomFormat(7, 1, 7, 5000, "####,###,###");
                   fcGrid2.SetCell_CustomFormat(8, 1, 8, 5000, "####,###,###");
                    break;
                case 2:
                    // Purchase uses the sales formats for quantity, unit price and amount in
                    // columns 6 to 8. Columns 9 and 10 are typed as text, as for receipt and
                    // payment.
                    fcGrid2.SetCell_DataStyle(6, 1, 8, 5000, DorvoZa.Control.FcGrid.eDataStyle.Number);
                    fcGrid2.SetCell_DataStyle(9, 1, 10, 5000, DorvoZa.Control.FcGrid.eDataStyle.Text);
                    switch (cf.cntl_rec.suryo_sw)
                    {
                        case 0:
                            fcGrid2.SetCell_CustomFormat(6, 1, 6, 5000, "####,###,###");
                            break;
                        case 1:
                            fcGrid2.SetCell_CustomFormat(6, 1, 6, 5000, "##,###,##0.0");
                            break;
                        case 2:
                            fcGrid2.SetCell_CustomFormat(6, 1, 6, 5000, "#,###,##0.00");
                            break;
                    }
                    switch (cf.cntl_rec.tanka_sw)
                    {
                        case 0:
                            fcGrid2.SetCell_CustomFormat(7, 1, 7, 5000, "####,###,###");
                            break;
                        case 1:
                            fcGrid2.SetCell_CustomFormat(7, 1, 7, 5000, "##,###,##0.0");
                            break;
                        case 2:
                            fcGrid2.SetCell_CustomFormat(7, 1, 7, 5000, "#,###,##0.00");
                            break;
                    }
                    fcGrid2.SetCell_CustomFormat(8, 1, 8, 5000, "####,###,###");
                    break;
            }
            //ゼロ表示
            fcGrid1.SetCell_ZeroDispFlg(1, 1, 7, 1, false);
            fcGrid2.SetCell_ZeroDispFlg(1, 1, 11, 5000, false);

            fcGrid1.GridDisp(true);
            fcGrid2.GridDisp(true);
        }

        /// <summary>
        /// Clears every total and all 5000 line rows. Each cell is written with the type form_set
        /// gave it for the current kbn, so this must run after form_set.
        /// </summary>
        private void disp_cls()
        {
            // The caption cells are emptied here and rewritten by data_read for the current
            // report.
            fcGrid1.SetCell_ValueString(0, 1, "");
            fcGrid1.SetCell_ValueString(2, 1, "");
            fcGrid1.SetCell_ValueString(4, 1, "");
            fcGrid1.SetCell_ValueString(6, 1, "");
            // The four total cells go back to 0, which shows blank until kakunou writes the new
            // totals.
            fcGrid1.SetCell_ValueNumber(1, 1, 0);
            fcGrid1.SetCell_ValueNumber(3, 1, 0);
            fcGrid1.SetCell_ValueNumber(5, 1, 0);
            fcGrid1.SetCell_ValueNumber(7, 1, 0);

            //明細残クリア
            int i;
            // Rows 1 to 5000 are every data row of fcGrid2. Row 0, the header, is left alone.
            for (i = 1; i < 5001; ++i)
            {
                fcGrid2.SetCell_ValueString(1, i, "");
                fcGrid2.SetCell_ValueString(2, i, "");
                fcGrid2.SetCell_ValueNumber(3, i, 0);
                fcGrid2.SetCell_ValueNumber(4, i, 0);
                fcGrid2.SetCell_ValueString(5, i, "");
                fcGrid2.SetCell_ValueString(11, i, "");
                // Columns 6 to 10 are cleared with the value type form_set gave them: numbers for
                // sales, and for the other reports numbers in 6 to 8 and text in 9 and 10.
                switch (kbn)
                {
                    case 0:
                        var loopTo = 10;
                        for (var j = 6; j <= loopTo; ++j)
                            fcGrid2.SetCell_ValueNumber(j, i, 0);
                        break;
                    case 1:
                    case 2:
                    case 3:
                        var loopTo1 = 8;
                        for (var j = 6; j <= loopTo1; ++j)
                            fcGrid2.SetCell_ValueNumber(j, i, 0);
                        var loopTo2 = 10;
                        for (var j = 9; j <= loopTo2; ++j)
                            fcGrid2.SetCell_ValueString(j, i, "");
                        break;
                }
            }

            // The blanks are shown at once, so stale rows disappear before the next read.
            fcGrid1.GridDisp(false);
            fcGrid2.GridDisp(false);
        }

        /// <summary>
        /// Clears the work arrays, writes captions and headers for kbn, collects lines with kakunou
        /// and shows them with yomi. The arrays must be cleared because yomi walks every slot, and
        /// a stale entry from an earlier search would show again.
        /// </summary>
        private void data_read()
        {
            int i;
            // Every slot is zeroed, including the last one that kakunou never fills.
            for (i = 0;i < 5001; ++i)
            {
                wk_denno[i] = 0;
                wk_gyo[i] = 0;
            }
            switch (kbn)
            {
                case 0:
                    label13.Text = "【 売上日報 】";
                    // Sales uses two totals, gross profit in cell 1 and amount in cell 3, so
                    // captions 4 and 6 are blanked.
                    fcGrid1.SetCell_ValueString(0, 1, "粗利益計");
                    fcGrid1.SetCell_ValueString(2, 1, "全額計");
                    fcGrid1.SetCell_ValueString(4, 1, "");
                    fcGrid1.SetCell_ValueString(6, 1, "");

                    // The header captions on row 0 follow the column layout that form_set gave to
                    // sales.
                    fcGrid2.SetCell_ValueString(1, 0, "売上日");
                    fcGrid2.SetCell_ValueString(2, 0, "得　意　先　名");
                    fcGrid2.SetCell_ValueString(3, 0, "伝票No");
                    fcGrid2.SetCell_ValueString(4, 0, "区分");
                    fcGrid2.SetCell_ValueString(5, 0, "商　品　名");
                    fcGrid2.SetCell_ValueString(6, 0, "数量");
                    fcGrid2.SetCell_ValueString(7, 0, "単価");
                    fcGrid2.SetCell_ValueString(8, 0, "金額");
                    fcGrid2.SetCell_ValueString(9, 0, "原単価");
                    fcGrid2.SetCell_ValueString(10, 0, "原価");
                    fcGrid2.SetCell_ValueString(11, 0, "S");
                    break;
                case 1:
                    label13.Text = "【 入金日報 】";
                    // Receipt uses all four totals: received amount, adjustment, fee and their
                    // sum. These match kin1 to kin4 in kakunou.
                    fcGrid1.SetCell_ValueString(0, 1, "入金額");
                    fcGrid1.SetCell_ValueString(2, 1, "調整額");
                    fcGrid1.SetCell_ValueString(4, 1, "手数料");
                    fcGrid1.SetCell_ValueString(6, 1, "入金計");

                    fcGrid2.SetCell_ValueString(1, 0, "入金日");
                    fcGrid2.SetCell_ValueString(2, 0, "入　金　先　名");
                    fcGrid2.SetCell_ValueString(3, 0, "伝票No");
                    fcGrid2.SetCell_ValueString(4, 0, "区分");
                    fcGrid2.SetCell_ValueString(5, 0, "摘　　　要");
                    fcGrid2.SetCell_ValueString(6, 0, "入金額");
                    fcGrid2.SetCell_ValueString(7, 0, "調整額");
                    fcGrid2.SetCell_ValueString(11, 0, "S");
                    break;
                case 2:
                    label13.Text = "【 仕入日報 】";
                    // Purchase has a single total, the amount sum, in cell 1.
                    fcGrid1.SetCell_ValueString(0, 1, "金額計");
                    fcGrid1.SetCell_ValueString(2, 1, "");
                    fcGrid1.SetCell_ValueString(4, 1, "");
                    fcGrid1.SetCell_ValueString(6, 1, "");

                    fcGrid2.SetCell_ValueString(1, 0, "仕入日");
                    fcGrid2.SetCell_ValueString(2, 0, "仕　入　先　名");
                    fcGrid2.SetCell_ValueString(3, 0, "伝票No");
                    fcGrid2.SetCell_ValueString(4, 0, "区分");
                    fcGrid2.SetCell_ValueString(5, 0, "商　品　名");
                    fcGrid2.SetCell_ValueString(6, 0, "数量");
                    fcGrid2.SetCell_ValueString(7, 0, "単価");
                    fcGrid2.SetCell_ValueString(8, 0, "金額");

                    fcGrid2.SetCell_ValueString(8, 0, "");
                    fcGrid2.SetCell_ValueString(9, 0, "");
                    fcGrid2.SetCell_ValueString(10, 0, "");
                    fcGrid2.SetCell_ValueString(11, 0, "S");
                    break;
                case 3:
                    label13.Text = "【 支払日報 】";
                    // Payment mirrors receipt, with captions for paid amount, adjustment, fee and
                    // their sum.
                    fcGrid1.SetCell_ValueString(0, 1, "支払額");
                    fcGrid1.SetCell_ValueString(2, 1, "調整額");
                    fcGrid1.SetCell_ValueString(4, 1, "手数料");
                    fcGrid1.SetCell_ValueString(6, 1, "支払計");

                    fcGrid2.SetCell_ValueString(1, 0, "支払日");
                    fcGrid2.SetCell_ValueString(2, 0, "支　払　先　名");
                    fcGrid2.SetCell_ValueString(3, 0, "伝票No");
                    fcGrid2.SetCell_ValueString(4, 0, "区分");
                    fcGrid2.SetCell_ValueString(5, 0, "摘　　　要");
                    fcGrid2.SetCell_ValueString(6, 0, "支払額");
                    fcGrid2.SetCell_ValueString(7, 0, "調整額");
                    fcGrid2.SetCell_ValueString(11, 0, "S");
                    break;
            }

            // kakunou must run first, because yomi only shows the lines it collected.
            kakunou();
            yomi();
            // Both grids are redrawn after yomi, so the totals and lines appear together.
            fcGrid1.GridDisp(false);
            fcGrid2.GridDisp(false);
            // Focus goes to the start field of the range in use.
            if (symd <= 0 & eymd <= 0)
            {
                fcNumber1.Focus();
            }
            else
            {
                fcDate1.Focus();
            }
        }

        /// <summary>
        /// Collects the lines for the selected report and range into wk_denno and wk_gyo, and
        /// writes the totals to fcGrid1.
        /// </summary>
        private void kakunou()
        {
            // stim and etim are the lower and upper bounds of the range, either yyyymmdd dates or
            // slip numbers depending on the mode.
            int stim;
            int etim;
            // The bounds come from the fields, not from symd and eymd, which only choose the mode:
            // dates in date mode, slip numbers otherwise.
            if (symd > 0 & eymd > 0)
            {
                stim = com.ConvToInt(fcDate1.ValueNumberDate);
                etim = com.ConvToInt(fcDate2.ValueNumberDate);
            }
            else
            {
                stim = com.ConvToInt(fcNumber1.ValueNumber);
                etim = com.ConvToInt(fcNumber2.ValueNumber);
            }
            end = 1;
            now = 0;
            // cnt counts the lines collected so far and is also the next free slot in wk_denno and
            // wk_gyo.
            int cnt = 0;
            // kin1 to kin3 collect the per-report parts added below, and kin4 becomes their sum
            // for receipt and payment.
            int kin1 = 0;
            int kin2 = 0;
            int kin3 = 0;
            int kin4 = 0;
            int kin5 = 0;
            string sqlc;
            if (symd > 0 & eymd > 0)
            {
                // The bounds are ints from ConvToInt, so they enter the SQL as digits. Ordering by
                // date, slip and line fixes the order of the grid rows.
                sqlc = "select * from 明細ファイル where ymd >= " + stim + " order by ymd,denno,gyo";
                // Every row at or after the lower bound comes back in ymd, denno, gyo order, and
                // all of them are walked. Rows past the upper bound are only filtered out below.
                m_mtran1.Open(sqlc, db.GetConnection);
                // On an empty result the loop is skipped, cnt stays 0, the totals stay 0 and end
                // stays 1.
                if (m_mtran1.EOF() == false)
                {
                    m_mtran1.MoveFirst();
                    while (!m_mtran1.EOF())
                    {
                        bf.mtrn_sql = "select * from 明細ファイル where ymd = " + com.ConvToInt(m_mtran1.OReader("ymd"));
                        bf.mtrn_sql = bf.mtrn_sql + " and denno = " + com.ConvToInt(m_mtran1.OReader("denno"));
                        bf.mtrn_sql = bf.mtrn_sql + " and gyo = " + com.ConvToInt(m_mtran1.OReader("gyo"));
                        // Each row from the wide scan is read again by ymd, denno and gyo so that
                        // bf.mtran_rec holds it. ok_check and the totals read that record, and a
                        // nonzero result skips the row.
                        if (bf.Mtrn_read() == 0)
                        {
                            // The SQL gives only a lower bound. The upper bound is checked here on
                            // each record, so later rows are still read but are not collected.
                            if (bf.mtran_rec.ymd <= etim)
                            {
                                // At most 5000 lines are kept, matching the 5000 data rows of
                                // fcGrid2. Once the cap is reached, further matching lines are
                                // neither listed nor added to the totals.
                                if (cnt < 5000)
                                {
                                    if (ok_check() == 1)
                                    {
                                        // The pair is stored at index cnt before cnt is
                                        // incremented, so slots 0 to cnt-1 are filled in query
                                        // order with no gaps.
                                        wk_denno[cnt] = bf.mtran_rec.denno;
                                        wk_gyo[cnt] = bf.mtran_rec.gyo;
                                        cnt = cnt + 1;
                                        switch (kbn)
                                        {
                                            case 0:
                                                // For sales, kin1 sums the gross profit (arari) and
                                                // kin2 sums the amount (kingaku), matching the two
                                                // captions written by data_read.
                                                kin1 = kin1 + bf.mtran_rec.arari;
                                                kin2 = kin2 + bf.mtran_rec.kingaku;
                                                break;
                                            case 1:
                                                // Receipt lines are split by kbn: 21 to 25 count as
                                                // 入金額, 26 as 調整額, 27 as 手数料. 28 and 29 pass ok_check
                                                // and are listed, but they go into no total.
                                                if (bf.mtran_rec.kbn >= 21 && bf.mtran_rec.kbn <= 25)
                                                    kin1 = kin1 + bf.mtran_rec.kingaku;
                                                if (bf.mtran_rec.kbn == 26)
                                                    kin2 = kin2 + bf.mtran_rec.kingaku;
                                                if (bf.mtran_rec.kbn == 27)
                                                    kin3 = kin3 + bf.mtran_rec.kingaku;
                                                break;
                                            case 2:
                                                // For purchase, every line that passes ok_check (kbn
                                                // 31 to 39) adds its amount to the single total.
                                                kin1 = kin1 + bf.mtran_rec.kingaku;
                                                break;
                                            case 3:
                                                // Payment splits by band in the same way as receipt:
                                                // 41 to 45 count as the paid amount, 46 as
                                                // adjustment and 47 as fee. 48 and 49 are listed but
                                                // added to no total.
                                                if (bf.mtran_rec.kbn >= 41 && bf.mtran_rec.kbn <= 45)
                                                    kin1 = kin1 + bf.mtran_rec.kingaku;
                                                if (bf.mtran_rec.kbn == 46)
                                                    kin2 = kin2 + bf.mtran_rec.kingaku;
                                                if (bf.mtran_rec.kbn == 47)
                                                    kin3 = kin3 + bf.mtran_rec.kingaku;
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        // The cursor moves on whether or not the row was kept, so failed rereads,
                        // rows past the bound and rows outside the kbn band are all stepped over.
                        m_mtran1.MoveNext();
                    }
                }
                
                // end stays at least 1, so it holds the number of collected lines, or 1 when none
                // matched.
                if (cnt > 0)
                {
                    end = cnt;
                }
            }
            else
            {
                // Slip mode orders by slip and line, and the date does not limit the range.
                sqlc = "select * from 明細ファイル where denno >= " + stim + " order by denno,gyo";
                // Every line whose slip number is at least stim comes back in slip and line order.
                // Lines past etim are dropped below, but only after they have been read.
                m_mtran1.Open(sqlc, db.GetConnection);
                if (m_mtran1.EOF() == false)
                {
                    m_mtran1.MoveFirst();
                    while (!m_mtran1.EOF())
                    {
                        // The reread uses the same three keys as in date mode, so bf.mtran_rec
                        // holds the exact row just scanned.
                        bf.mtrn_sql = "select * from 明細ファイル where ymd = " + com.ConvToInt(m_mtran1.OReader("ymd"));
                        bf.mtrn_sql = bf.mtrn_sql + " and denno = " + com.ConvToInt(m_mtran1.OReader("denno"));
                        bf.mtrn_sql = bf.mtrn_sql + " and gyo = " + com.ConvToInt(m_mtran1.OReader("gyo"));
                        if (bf.Mtrn_read() == 0)
                        {
                            // The upper bound is tested on the slip number here, where date mode
                            // tests the date.
                            if (bf.mtran_rec.denno <= etim)
                            {
                                if (cnt < 5000)
                                {
                                    if (ok_check() == 1)
                                    {
                                        wk_denno[cnt] = bf.mtran_rec.denno;
                                        wk_gyo[cnt] = bf.mtran_rec.gyo;
                                        cnt = cnt + 1;
                                        switch (kbn)
                                        {
                                            case 0:
                                                kin1 = kin1 + bf.mtran_rec.arari;
                                                kin2 = kin2 + bf.mtran_rec.kingaku;
                                                break;
                                            case 1:
                                                if (bf.mtran_rec.kbn >= 21 && bf.mtran_rec.kbn <= 25)
                                                    kin1 = kin1 + bf.mtran_rec.kingaku;
                                                if (bf.mtran_rec.kbn == 26)
                                                    kin2 = kin2 + bf.mtran_rec.kingaku;
                                                if (bf.mtran_rec.kbn == 27)
                                                    kin3 = kin3 + bf.mtran_rec.kingaku;
                                                break;
                                            case 2:
                                                kin1 = kin1 + bf.mtran_rec.kingaku;
                                                break;
                                            case 3:
                                                if (bf.mtran_rec.kbn >= 41 && bf.mtran_rec.kbn <= 45)
                                                    kin1 = kin1 + bf.mtran_rec.kingaku;
                                                if (bf.mtran_rec.kbn == 46)
                                                    kin2 = kin2 + bf.mtran_rec.kingaku;
                                                if (bf.mtran_rec.kbn == 47)
                                                    kin3 = kin3 + bf.mtran_rec.kingaku;
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        
                        m_mtran1.MoveNext();
                    }
                }
                // As in date mode, end takes the number of collected lines only when at least one
                // was found.
                if (cnt > 0)
                {
                    end = cnt;
                }
            }
            
            // Reports that use fewer totals leave the other cells at the 0 set by disp_cls, which
            // shows as blank.
            switch(kbn)
            {
                case 0:
                    fcGrid1.SetCell_ValueNumber(1, 1, kin1);
                    fcGrid1.SetCell_ValueNumber(3, 1, kin2);
                    break;
                case 1:
                    // The grand total is the sum of the three parts. For example, 100000 received,
                    // 500 adjustment and 300 fee give 100800.
                    kin4 = kin1 + kin2 + kin3;
                    fcGrid1.SetCell_ValueNumber(1, 1, kin1);
                    fcGrid1.SetCell_ValueNumber(3, 1, kin2);
                    fcGrid1.SetCell_ValueNumber(5, 1, kin3);
                    fcGrid1.SetCell_ValueNumber(7, 1, kin4);
                    break;
                case 2:
                    // Purchase fills only the first total cell.
                    fcGrid1.SetCell_ValueNumber(1, 1, kin1);
                    break;
                case 3:
                    // Payment's grand total adds the same three parts as receipt. For example,
                    // 80000 paid, 200 adjustment and 500 fee give 80700.
                    kin4 = kin1 + kin2 + kin3;
                    fcGrid1.SetCell_ValueNumber(1, 1, kin1);
                    fcGrid1.SetCell_ValueNumber(3, 1, kin2);
                    fcGrid1.SetCell_ValueNumber(5, 1, kin3);
                    fcGrid1.SetCell_ValueNumber(7, 1, kin4);
                    break;
            }
            // Only fcGrid1 is redrawn here. data_read redraws both grids after yomi.
            fcGrid1.GridDisp(false);
        }

        /// <summary>
        /// Returns 1 when the current record's kbn falls in the band for the selected report (11 to
        /// 19 sales, 21 to 29 receipt, 31 to 39 purchase, 41 to 49 payment), else 0. It reads
        /// bf.mtran_rec, so Mtrn_read must run first.
        /// </summary>
        private int ok_check()
        {
            // rtn starts at 0, so a kbn outside 0 to 3 matches nothing and no lines are collected.
            int rtn;
            rtn = 0;
            switch(kbn)
            {
                case 0:
                    if (bf.mtran_rec.kbn >= 11 && bf.mtran_rec.kbn <= 19)
                    {
                        rtn = 1;
                    }
                    break;
                case 1:
                    if (bf.mtran_rec.kbn >= 21 && bf.mtran_rec.kbn <= 29)
                    {
                        rtn = 1;
                    }
                    break;
                case 2:
                    if (bf.mtran_rec.kbn >= 31 && bf.mtran_rec.kbn <= 39)
                    {
                        rtn = 1;
                    }
                    break;
                case 3:
                    if (bf.mtran_rec.kbn >= 41 && bf.mtran_rec.kbn <= 49)
                    {
                        rtn = 1;
                    }
                    break;
            }
            return rtn;
        }

        /// <summary>
        /// Fills fcGrid2 from the slots that kakunou filled, writing one grid row per line that can
        /// still be read, from row 1 down. Each stored pair is read again into bf.mtran_rec, the
        /// partner name comes from the matching master table, and the value cells are written by
        /// kbn into the columns form_set prepared.
        /// </summary>
        private void yomi()
        {
            int i;
            int gyo;

            string Hed;

            
            i = 0;
            // gyo is the grid row and i is the slot index. They advance separately, because gyo
            // moves only when a line is written.
            gyo = 1;
            // The loop covers slots 0 to 4999, which is the range kakunou can fill. Slots at cnt
            // and beyond are still 0 after data_read.
            for (; i < 5000; ++i)
            {
                // Slots left at 0 by data_read are skipped, so the loop can walk all 5000 slots.
                if (wk_denno[i] > 0)
                {
                    if (wk_gyo[i] > 0)
                    {
                        // Each line is reread by slip and line number only. Grid rows follow the
                        // order in which kakunou collected the lines.
                        bf.mtrn_sql = "select * from 明細ファイル where denno = " + wk_denno[i];
                        bf.mtrn_sql = bf.mtrn_sql + " and gyo = " + wk_gyo[i];
                        if (bf.Mtrn_read() == 0)
                        {
                            // nkbn 0 gives a western year such as 2024年11月13日. Any other value
                            // gives the era format.
                            if (cf.cntl_rec.nkbn == 0)
                            {
                                // DateString2 formats the line date with the given pattern. The
                                // era pattern gives a date such as 令和06年11月13日 instead of a
                                // western year.
                                Hed = com.DateString2("YYYY年MM月dd日", bf.mtran_rec.ymd);
                            }
                            else
                            {
                                Hed = com.DateString2("NGjj年MM月dd日", bf.mtran_rec.ymd);
                            }
                            // Column 1 holds the formatted date as text, which is why form_set
                            // typed it as text.
                            fcGrid2.SetCell_ValueString(1, gyo, Hed);
                            // Sales and receipt lines look up tcode in the customer master, and
                            // purchase and payment lines in the supplier master. When no record is
                            // found, the name cell stays blank.
                            if (kbn == 0 | kbn == 1)
                            {
                                bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + bf.mtran_rec.tcode;
                                if (bf.Tokmas_read() == 0)
                                {
                                    // A space is put before the name, as it is for hinmei below.
                                    // If the master read fails, the name cell keeps the empty text
                                    // written by disp_cls.
                                    fcGrid2.SetCell_ValueString(2, gyo, " " + bf.tokmas_rec.name1);
                                }
                            }
                            else
                            {
                                bf.sirmas_sql = "select * from 仕れ先マスタデータファイル where code = " + bf.mtran_rec.tcode;
                                if (bf.SirMAS_read() == 0)
                                {
                                    fcGrid2.SetCell_ValueString(2, gyo, " " + bf.sirmas_rec.name1);
                                }
                            }
                            // Slip number and kbn code go into the numeric columns 3 and 4, both
                            // shown without grouping.
                            fcGrid2.SetCell_ValueNumber(3, gyo, bf.mtran_rec.denno);
                            fcGrid2.SetCell_ValueNumber(4, gyo, bf.mtran_rec.kbn);
                            fcGrid2.SetCell_ValueString(5, gyo, " " + bf.mtran_rec.hinmei);
                            // sflag 1 marks the line with "S" in the last column.
                            if (bf.mtran_rec.sflag == 1)
                            {
                                fcGrid2.SetCell_ValueString(11, gyo, "S");
                            }
                            else
                            {
                                fcGrid2.SetCell_ValueString(11, gyo, "");
                            }
                            // WNUM is decimal, so the values scaled down for display keep their
                            // fractional digits exactly.
                            decimal WNUM;
                            switch (kbn)
                            {
                                case 0:
                                    // Zero values are not written. The cell keeps the 0 set by
                                    // disp_cls and, with zero display off, shows blank.
                                    if (bf.mtran_rec.suryo != 0)
                                    {
                                        // Quantity is stored in hundredths whatever suryo_sw is,
                                        // so 1250 shows as 12.5. suryo_sw only picks the display
                                        // format.
                                        WNUM = bf.mtran_rec.suryo;
                                        WNUM = WNUM / 100m;
                                        fcGrid2.SetCell_ValueNumber(6, gyo, WNUM);
                                    }
                                    if (bf.mtran_rec.tanka != 0)
                                    {
                                        // Unit price is scaled by tanka_sw: 0 keeps the stored
                                        // value, 1 divides by 10, 2 divides by 100. For example,
                                        // 12345 with tanka_sw 2 shows 123.45. Dividing as decimal
                                        // keeps the result exact.
                                        WNUM = bf.mtran_rec.tanka;
                                        switch (cf.cntl_rec.tanka_sw)
                                        {
                                            case 0:
                                                break;
                                            case 1:
                                                WNUM = WNUM / 10m;
                                                break;
                                            case 2:
                                                WNUM = WNUM / 100m;
                                                break;
                                        }
                                        fcGrid2.SetCell_ValueNumber(7, gyo, WNUM);
                                    }
                                    // The amount is shown as stored, because column 8 has a whole
                                    // number format.
                                    if (bf.mtran_rec.kingaku != 0)
                                    {
                                        fcGrid2.SetCell_ValueNumber(8, gyo, bf.mtran_rec.kingaku);
                                    }
                                    // The cost unit price uses the same tanka_sw scaling as the
                                    // selling price, matching the shared format form_set gives
                                    // columns 7 and 9.
                                    if (bf.mtran_rec.gtanka != 0)
                                    {
                                        WNUM = bf.mtran_rec.gtanka;
                                        switch (cf.cntl_rec.tanka_sw)
                                        {
                                            case 0:
                                                break;
                                            case 1:
                                                WNUM = WNUM / 10m;
                                                break;
                                            case 2:
                                                WNUM = WNUM / 100m;
                                                break;
                                        }
                                        fcGrid2.SetCell_ValueNumber(9, gyo, WNUM);
                                    }
                                    // The cost is shown as stored in column 10, and a zero cost
                                    // stays blank.
                                    if (bf.mtran_rec.genka != 0)
                                    {
                                        fcGrid2.SetCell_ValueNumber(10, gyo, bf.mtran_rec.genka);
                                    }
                                    break;
                                case 1:
                                    // Lines with a zero amount write no amount at all, so all
                                    // three amount columns stay blank for them.
                                    if (bf.mtran_rec.kingaku != 0)
                                    {
                                        // The amount goes into the column that matches its total:
                                        // kbn 21 to 25 into column 6, 26 into column 7, 27 into
                                        // column 8. Lines with 28 or 29 show no amount.
                                        if (bf.mtran_rec.kbn >= 21 && bf.mtran_rec.kbn <= 25)
                                            fcGrid2.SetCell_ValueNumber(6, gyo, bf.mtran_rec.kingaku);
                                        if (bf.mtran_rec.kbn == 26)
                                            fcGrid2.SetCell_ValueNumber(7, gyo, bf.mtran_rec.kingaku);
                                        if (bf.mtran_rec.kbn == 27)
                                            fcGrid2.SetCell_ValueNumber(8, gyo, bf.mtran_rec.kingaku);
                                    }
                                    // Columns 9 and 10 show the n_kin and n_cyo dates only when
                                    // tegata_sw is 1 and the date is above 0. Otherwise they keep
                                    // the empty text written by disp_cls.
                                    if (cf.cntl_rec.tegata_sw == 1)
                                    {
                                        // Hed is reset before each date, so a 0 date writes empty
                                        // text and no stale date from the previous column is
                                        // carried over.
                                        Hed = "";
                                        if (bf.mtran_rec.n_kin > 0)
                                        {
                                            if (cf.cntl_rec.nkbn == 0)
                                            {
                                                Hed = com.DateString2("YYYY年MM月dd日", bf.mtran_rec.n_kin);
                                            }
                                            else
                                            {
                                                Hed = com.DateString2("NGjj年MM月dd日", bf.mtran_rec.n_kin);
                                            }
                                        }
                                        fcGrid2.SetCell_ValueString(9, gyo, Hed);
                                        Hed = "";
                                        if (bf.mtran_rec.n_cyo > 0)
                                        {
                                            if (cf.cntl_rec.nkbn == 0)
                                            {
                                                Hed = com.DateString2("YYYY年MM月dd日", bf.mtran_rec.n_cyo);
                                            }
                                            else
                                            {
                                                Hed = com.DateString2("NGjj年MM月dd日", bf.mtran_rec.n_cyo);
                                            }
                                        }
                                        fcGrid2.SetCell_ValueString(10, gyo, Hed);
                                    }
                                    break;
                                case 2:
                                    // Purchase quantity and unit price use the same scaling as
                                    // sales: quantity in hundredths, and unit price by tanka_sw.
                                    if (bf.mtran_rec.suryo != 0)
                                    {
                                        WNUM = bf.mtran_rec.suryo;
                                        WNUM = WNUM / 100m;
                                        fcGrid2.SetCell_ValueNumber(6, gyo, WNUM);
                                    }
                                    if (bf.mtran_rec.tanka != 0)
                                    {
                                        WNUM = bf.mtran_rec.tanka;
                                        switch (cf.cntl_rec.tanka_sw)
                                        {
                                            case 0:
                                                break;
                                            case 1:
                                                WNUM = WNUM / 10m;
                                                break;
                                            case 2:
                                                WNUM = WNUM / 100m;
                                                break;
                                        }
                                        fcGrid2.SetCell_ValueNumber(7, gyo, WNUM);
                                    }
                                    if (bf.mtran_rec.kingaku != 0)
                                    {
                                        fcGrid2.SetCell_ValueNumber(8, gyo, bf.mtran_rec.kingaku);
                                    }
                                    // Column 9 is written as empty text for purchase, which has no
                                    // date columns.
                                    fcGrid2.SetCell_ValueString(9, gyo, "");
                                    fcGrid2.SetCell_ValueString(10, i, "");
                                    break;
                                case 3:
                                    // Payment places amounts by band into columns 6 to 8, as
                                    // receipt does, and 48 or 49 show no amount.
                                    if (bf.mtran_rec.kingaku != 0)
                                    {
                                       if (bf.mtran_rec.kbn >= 41 && bf.mtran_rec.kbn <= 45)
                                            fcGrid2.SetCell_ValueNumber(6, gyo, bf.mtran_rec.kingaku);
                                        if (bf.mtran_rec.kbn == 46)
                                            fcGrid2.SetCell_ValueNumber(7, gyo, bf.mtran_rec.kingaku);
                                        if (bf.mtran_rec.kbn == 47)
                                            fcGrid2.SetCell_ValueNumber(8, gyo, bf.mtran_rec.kingaku);
                                    }
                                    // Here columns 9 and 10 are always written, with empty text
                                    // when tegata_sw is not 1 or the date is 0.
                                    Hed = "";
                                    if (cf.cntl_rec.tegata_sw == 1)
                                    {
                                        if (bf.mtran_rec.n_kin > 0)
                                        {
                                            if (cf.cntl_rec.nkbn == 0)
                                            {
                                                Hed = com.DateString2("YYYY年MM月dd日", bf.mtran_rec.n_kin);
                                            }
                                            else
                                            {
                                                Hed = com.DateString2("NGjj年MM月dd日", bf.mtran_rec.n_kin);
                                            }
                                        }
                                    }
                                    fcGrid2.SetCell_ValueString(9, gyo, Hed);
                                    Hed = "";
                                    if (cf.cntl_rec.tegata_sw == 1)
                                    {
                                        if (bf.mtran_rec.n_cyo > 0)
                                        {
                                            if (cf.cntl_rec.nkbn == 0)
                                            {
                                                Hed = com.DateString2("YYYY年MM月dd日", bf.mtran_rec.n_cyo);
                                            }
                                            else
                                            {
                                                Hed = com.DateString2("NGjj年MM月dd日", bf.mtran_rec.n_cyo);
                                            }
                                        }
                                    }
                                    fcGrid2.SetCell_ValueString(10, gyo, Hed);
                                    break;
                            }
                            // The grid row advances only when the read succeeded, so a line that
                            // can no longer be read leaves no empty row.
                            gyo = gyo + 1;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Enter and Down move from the start field to the end field, and Up moves back. On the end
        /// field, Enter or Down keeps focus there. These keys return true, so they are consumed
        /// whatever control has focus, including the grid.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 0x100 is WM_KEYDOWN and 0x104 is WM_SYSKEYDOWN, so only key presses reach the
            // switch. Key releases and other messages go straight to the base handler.
            if (msg.Msg == 0x100 | msg.Msg == 0x104)
            {
                // keyData includes any modifier keys, so Shift+Enter or Ctrl+Up match no case here
                // and go to the base handler unchanged.
                switch (keyData)
                {
                    case Keys.Enter:
                    case Keys.Down:
                        {
                            if (fcDate1.Focused == true)
                            {
                                fcDate2.Focus();
                            }
                            else if (fcDate2.Focused == true)
                            {
                                fcDate2.Focus();
                            }
                            else if (fcNumber1.Focused == true)
                            {
                                fcNumber2.Focus();
                            }
                            else if (fcNumber2.Focused == true)
                            {
                                fcNumber2.Focus();
                            }
                            // Returning true stops the key here, even when none of the four fields
                            // has focus.
                            return true;
                        }

                    case Keys.Up:
                        {
                            if (fcDate1.Focused == true)
                            {
                                fcDate1.Focus();
                            }
                            else if (fcDate2.Focused == true)
                            {
                                fcDate1.Focus();
                            }
                            else if (fcNumber1.Focused == true)
                            {
                                fcNumber1.Focus();
                            }
                            else if (fcNumber2.Focused == true)
                            {
                                fcNumber1.Focus();
                            }
                            return true;
                        }

                    // F8 re-displays and Escape closes. Returning false lets the key's normal
                    // processing go on.
                    case Keys.F8:
                        {
                            // button1_Click does not use its arguments, so passing null is enough
                            // to run a re-display from the keyboard.
                            button1_Click(null, null);
                            return false;
                        }

                    case Keys.Escape:
                        {
                            // Escape runs the same handler as button2, which closes the form and
                            // so triggers FormClosed.
                            button2_Click(null, null);
                            return false;
                        }
                }
            }
            // Every other key and message gets the normal handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Re-displays using the current fields. symd and eymd are reset to 0, so slip mode is used
        /// unless the date button is pressed; in date mode they take the entered dates.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Clearing first matters because yomi writes only the rows it fills. Without it, rows
            // left from a longer earlier result would stay on screen.
            disp_cls();
            symd = 0;
            eymd = 0;
            // radioButton5 decides the mode. Its Checked state is set in Load and by the two order
            // buttons.
            if (radioButton5.Checked == true)
            {
                symd = com.ConvToInt(fcDate1.ValueNumberDate);
                eymd = com.ConvToInt(fcDate2.ValueNumberDate);
            }
            data_read();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which releases the connection.
            Close();
        }

        /// <summary>
        /// Switches the range to dates by enabling the date fields and dimming the slip labels.
        /// Data is not read again until re-display.
        /// </summary>
        private void radioButton5_Click(object sender, EventArgs e)
        {
            label4.ForeColor = Color.LightGray;
            label6.ForeColor = Color.LightGray;
            fcDate1.Enabled = true;
            fcDate2.Enabled = true;
            fcNumber1.Enabled = false;
            fcNumber2.Enabled = false;
            label3.ForeColor = Color.Blue;
            label5.ForeColor = Color.Blue;
            fcDate1.Focus();
            // Checked is set explicitly on both order buttons, so their state stays consistent
            // with the enabled fields even when this handler is called from code.
            radioButton5.Checked = true;
            radioButton6.Checked = false;
        }

        /// <summary>
        /// Does the opposite of radioButton5_Click for slip order: it enables the slip fields, dims
        /// the date labels and moves focus to fcNumber1. As there, nothing is read again until F8,
        /// the re-display button or a report button.
        /// </summary>
        private void radioButton6_Click(object sender, EventArgs e)
        {
            label4.ForeColor = Color.Blue;
            label6.ForeColor = Color.Blue;
            fcDate1.Enabled = false;
            fcDate2.Enabled = false;
            fcNumber1.Enabled = true;
            fcNumber2.Enabled = true;
            label3.ForeColor = Color.LightGray;
            label5.ForeColor = Color.LightGray;
            fcNumber1.Focus();
            radioButton5.Checked = false;
            radioButton6.Checked = true;
        }

        /// <summary>
        /// Switching report resets the slip range to that report's defaults, overwriting whatever
        /// was typed. It then rebuilds, clears and rereads the grids.
        /// </summary>
        private void radioButton1_Click(object sender, EventArgs e)
        {
            // kbn has to change before form_set, because the column styles and number formats
            // depend on it. form_set then has to run before disp_cls, which writes each cell with
            // the type form_set gave it.
            kbn = 0;
            fcNumber1.ValueNumber = cf.cntl_rec.den_uri_hani[0];
            fcNumber2.ValueNumber = cf.cntl_rec.d_eno[0];
            form_set();
            disp_cls();
            // The mode is taken from radioButton5 the same way as in button1_Click, so a report
            // switch keeps the current date range or slip order.
            symd = 0;
            eymd = 0;
            if (radioButton5.Checked == true)
            {
                symd = com.ConvToInt(fcDate1.ValueNumberDate);
                eymd = com.ConvToInt(fcDate2.ValueNumberDate);
            }
            data_read();
        }

        /// <summary>
        /// Receipt takes the same default slip range as sales, from den_uri_hani[0] and d_eno[0].
        /// </summary>
        private void radioButton3_Click(object sender, EventArgs e)
        {
            kbn = 1;
            fcNumber1.ValueNumber = cf.cntl_rec.den_uri_hani[0];
            fcNumber2.ValueNumber = cf.cntl_rec.d_eno[0];
            form_set();
            disp_cls();
            symd = 0;
            eymd = 0;
            if (radioButton5.Checked == true)
            {
                symd = com.ConvToInt(fcDate1.ValueNumberDate);
                eymd = com.ConvToInt(fcDate2.ValueNumberDate);
            }
            data_read();
        }

        /// <summary>
        /// Purchase and payment take their default slip range from den_sir_hani[0] and d_eno[1].
        /// </summary>
        private void radioButton2_Click(object sender, EventArgs e)
        {
            kbn = 2;
            fcNumber1.ValueNumber = cf.cntl_rec.den_sir_hani[0];
            fcNumber2.ValueNumber = cf.cntl_rec.d_eno[1];
            form_set();
            disp_cls();
            symd = 0;
            eymd = 0;
            if (radioButton5.Checked == true)
            {
                symd = com.ConvToInt(fcDate1.ValueNumberDate);
                eymd = com.ConvToInt(fcDate2.ValueNumberDate);
            }
            data_read();
        }

        /// <summary>
        /// Payment shares purchase's default slip range and then follows the same rebuild, clear
        /// and read order as the other report buttons.
        /// </summary>
        private void radioButton4_Click(object sender, EventArgs e)
        {
            kbn = 3;
            fcNumber1.ValueNumber = cf.cntl_rec.den_sir_hani[0];
            fcNumber2.ValueNumber = cf.cntl_rec.d_eno[1];
            form_set();
            disp_cls();
            symd = 0;
            eymd = 0;
            if (radioButton5.Checked == true)
            {
                symd = com.ConvToInt(fcDate1.ValueNumberDate);
                eymd = com.ConvToInt(fcDate2.ValueNumberDate);
            }
            data_read();
        }

        /// <summary>
        /// A yyyymmdd value whose last two digits are 00 has no day, for example 20241100. An empty
        /// value (0) is caught as well. Focus is put back on the field.
        /// </summary>
        private void fcDate1_Leave(object sender, EventArgs e)
        {
            // ConvToInt turns the field value into a yyyymmdd integer. A remainder of 0 when
            // dividing by 100 means the day part is 00.
            if (com.ConvToInt(fcDate1.ValueNumberDate) % 100 == 0)
            {
                string strs = "日付入力が不正です！！";
                string title = "《 確認 》";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Information;
                MessageBox.Show(strs, title, buttons, icon);
                fcDate1.Focus(); return;
            }
        }

        /// <summary>
        /// Applies the same day check to the end date. It runs whenever focus leaves the field,
        /// even in slip order.
        /// </summary>
        private void fcDate2_Leave(object sender, EventArgs e)
        {
            if (com.ConvToInt(fcDate2.ValueNumberDate) % 100 == 0)
            {
                string strs = "日付入力が不正です！！";
                string title = "《 確認 》";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Information;
                MessageBox.Show(strs, title, buttons, icon);
                fcDate2.Focus(); return;
            }
        }

        /// <summary>
        /// The designer container is released only on an explicit dispose. The base class then
        /// releases the form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and hooks up the handlers: Click on the six radio
        /// buttons and the two buttons, Leave on both date fields, and Load and FormClosed on the
        /// form. The slip fields start at 0 and the date fields start at a value set in the
        /// designer, so the seeding in Load decides what the user first sees.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.fcDate1 = new DorvoZa.Control.FcDate();
            this.fcDate2 = new DorvoZa.Control.FcDate();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.fcNumber2 = new DorvoZa.Control.FcNumber();
            this.fcNumber1 = new DorvoZa.Control.FcNumber();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.fcGrid1 = new DorvoZa.Control.FcGrid();
            this.fcGrid2 = new DorvoZa.Control.FcGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButton1
            // 
            this.radioButton1.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton1.Location = new System.Drawing.Point(8, 8);
            this.radioButton1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(116, 38);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "売上日報";
            this.radioButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Click += new System.EventHandler(this.radioButton1_Click);
            // 
            // radioButton2
            // 
            this.radioButton2.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton2.Location = new System.Drawing.Point(8, 49);
            this.radioButton2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(116, 38);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "仕入日報";
            this.radioButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Click += new System.EventHandler(this.radioButton2_Click);
            // 
            // radioButton3
            // 
            this.radioButton3.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton3.Location = new System.Drawing.Point(126, 8);
            this.radioButton3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(116, 38);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "入金日報";
            this.radioButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.Click += new System.EventHandler(this.radioButton3_Click);
            // 
            // radioButton4
            // 
            this.radioButton4.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton4.Location = new System.Drawing.Point(128, 49);
            this.radioButton4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(116, 38);
            this.radioButton4.TabIndex = 3;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "支払日報";
            this.radioButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.Click += new System.EventHandler(this.radioButton4_Click);
            // 
            // radioButton5
            // 
            this.radioButton5.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton5.Location = new System.Drawing.Point(31, 8);
            this.radioButton5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(129, 38);
            this.radioButton5.TabIndex = 4;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "日付順";
            this.radioButton5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.Click += new System.EventHandler(this.radioButton5_Click);
            // 
            // radioButton6
            // 
            this.radioButton6.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton6.Location = new System.Drawing.Point(31, 49);
            this.radioButton6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(129, 38);
            this.radioButton6.TabIndex = 5;
            this.radioButton6.TabStop = true;
            this.radioButton6.Text = "伝票コード順";
            this.radioButton6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.Click += new System.EventHandler(this.radioButton6_Click);
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Location = new System.Drawing.Point(0, 1);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(1253, 27);
            this.label13.TabIndex = 115;
            this.label13.Text = "【 売上・入金・仕入・支払日報 】";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(479, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 27);
            this.label1.TabIndex = 118;
            this.label1.Text = "→";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(479, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 27);
            this.label2.TabIndex = 119;
            this.label2.Text = "→";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(513, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 27);
            this.label3.TabIndex = 120;
            this.label3.Text = "日付範囲";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Location = new System.Drawing.Point(513, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 27);
            this.label4.TabIndex = 121;
            this.label4.Text = "伝票コード";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcDate1
            // 
            this.fcDate1.FC_CalendarBtn = true;
            this.fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
            this.fcDate1.FC_DateFormatCustom = "";
            this.fcDate1.FC_DefaultDate = true;
            this.fcDate1.FC_EnterMove = false;
            this.fcDate1.FC_EventBtn = false;
            this.fcDate1.FC_NengoSelect = DorvoZa.Control.FcDate.eNengoSelect.Nomal;
            this.fcDate1.FC_ShiftKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.False;
            this.fcDate1.FC_ShiftKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDate1.FC_SpaceKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.DrpoDownCalendar;
            this.fcDate1.FC_SpaceKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDate1.FC_TimeZoneSelect = DorvoZa.Control.FcDate.eTimeZoneSelect.Nomal;
            this.fcDate1.FC_UpDownEnable = true;
            this.fcDate1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.fcDate1.Location = new System.Drawing.Point(606, 44);
            this.fcDate1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDate1.Name = "fcDate1";
            this.fcDate1.Size = new System.Drawing.Size(175, 26);
            this.fcDate1.TabIndex = 0;
            this.fcDate1.Text = "令和 06年11月13日";
            this.fcDate1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDate1.ValueDateTime = new System.DateTime(2024, 11, 13, 0, 0, 0, 0);
            this.fcDate1.ValueNumberDate = 20241113;
            this.fcDate1.ValueNumberDateTime = 20241113000000L;
            this.fcDate1.ValueNumberTime = 0;
            this.fcDate1.Leave += new System.EventHandler(this.fcDate1_Leave);
            // 
            // fcDate2
            // 
            this.fcDate2.FC_CalendarBtn = true;
            this.fcDate2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
            this.fcDate2.FC_DateFormatCustom = "";
            this.fcDate2.FC_DefaultDate = true;
            this.fcDate2.FC_EnterMove = false;
            this.fcDate2.FC_EventBtn = false;
            this.fcDate2.FC_NengoSelect = DorvoZa.Control.FcDate.eNengoSelect.Nomal;
            this.fcDate2.FC_ShiftKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.False;
            this.fcDate2.FC_ShiftKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDate2.FC_SpaceKeyDateControl = DorvoZa.Control.FcDate.eKeyDateControl.DrpoDownCalendar;
            this.fcDate2.FC_SpaceKeyTimeControl = DorvoZa.Control.FcDate.eKeyTimeControl.False;
            this.fcDate2.FC_TimeZoneSelect = DorvoZa.Control.FcDate.eTimeZoneSelect.Nomal;
            this.fcDate2.FC_UpDownEnable = true;
            this.fcDate2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.fcDate2.Location = new System.Drawing.Point(824, 44);
            this.fcDate2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcDate2.Name = "fcDate2";
            this.fcDate2.Size = new System.Drawing.Size(175, 26);
            this.fcDate2.TabIndex = 1;
            this.fcDate2.Text = "令和 06年11月13日";
            this.fcDate2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fcDate2.ValueDateTime = new System.DateTime(2024, 11, 13, 0, 0, 0, 0);
            this.fcDate2.ValueNumberDate = 20241113;
            this.fcDate2.ValueNumberDateTime = 20241113000000L;
            this.fcDate2.ValueNumberTime = 0;
            this.fcDate2.Leave += new System.EventHandler(this.fcDate2_Leave);
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Location = new System.Drawing.Point(788, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 27);
            this.label5.TabIndex = 124;
            this.label5.Text = "～";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Location = new System.Drawing.Point(788, 86);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(27, 27);
            this.label6.TabIndex = 127;
            this.label6.Text = "～";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcNumber2
            // 
            this.fcNumber2.FC_CalcBtn = false;
            this.fcNumber2.FC_EnterMove = true;
            this.fcNumber2.FC_EventBtn = false;
            this.fcNumber2.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            this.fcNumber2.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            this.fcNumber2.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            this.fcNumber2.FC_NullInfoDisp = false;
            this.fcNumber2.FC_NullInfoText = "入力してください。";
            this.fcNumber2.FC_NumericFormat = "########";
            this.fcNumber2.FC_PlusDisp = false;
            this.fcNumber2.FC_Revers = true;
            this.fcNumber2.FC_ZeroDisp = false;
            this.fcNumber2.ForeColor = System.Drawing.Color.Black;
            this.fcNumber2.Location = new System.Drawing.Point(824, 86);
            this.fcNumber2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber2.Name = "fcNumber2";
            this.fcNumber2.Size = new System.Drawing.Size(175, 26);
            this.fcNumber2.TabIndex = 3;
            this.fcNumber2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber2.ValueNumber = 0m;
            this.fcNumber2.ValueNumberInt = 0;
            // 
            // fcNumber1
            // 
            this.fcNumber1.FC_CalcBtn = false;
            this.fcNumber1.FC_EnterMove = true;
            this.fcNumber1.FC_EventBtn = false;
            this.fcNumber1.FC_MinusColor = DorvoZa.Control.FcNumber.eMinusColor.Color_Origin;
            this.fcNumber1.FC_MinusSymbol = DorvoZa.Control.FcNumber.eMinusSymbol.Symbol_minus;
            this.fcNumber1.FC_MoneyDisp = DorvoZa.Control.FcNumber.eMoneyDisp.None;
            this.fcNumber1.FC_NullInfoDisp = false;
            this.fcNumber1.FC_NullInfoText = "入力してください。";
            this.fcNumber1.FC_NumericFormat = "########";
            this.fcNumber1.FC_PlusDisp = false;
            this.fcNumber1.FC_Revers = true;
            this.fcNumber1.FC_ZeroDisp = false;
            this.fcNumber1.ForeColor = System.Drawing.Color.Black;
            this.fcNumber1.Location = new System.Drawing.Point(607, 86);
            this.fcNumber1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber1.Name = "fcNumber1";
            this.fcNumber1.Size = new System.Drawing.Size(174, 26);
            this.fcNumber1.TabIndex = 2;
            this.fcNumber1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber1.ValueNumber = 0m;
            this.fcNumber1.ValueNumberInt = 0;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(1110, 85);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(124, 36);
            this.button2.TabIndex = 129;
            this.button2.Text = "中止/ESC";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(1110, 44);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(124, 36);
            this.button1.TabIndex = 128;
            this.button1.Text = "再表示/F8";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // fcGrid1
            // 
            this.fcGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fcGrid1.Location = new System.Drawing.Point(13, 156);
            this.fcGrid1.Margin = new System.Windows.Forms.Padding(910, 184, 910, 184);
            this.fcGrid1.Name = "fcGrid1";
            this.fcGrid1.Size = new System.Drawing.Size(1059, 28);
            this.fcGrid1.TabIndex = 130;
            // 
            // fcGrid2
            // 
            this.fcGrid2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fcGrid2.Location = new System.Drawing.Point(13, 213);
            this.fcGrid2.Margin = new System.Windows.Forms.Padding(910, 184, 910, 184);
            this.fcGrid2.Name = "fcGrid2";
            this.fcGrid2.Size = new System.Drawing.Size(1259, 445);
            this.fcGrid2.TabIndex = 131;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButton4);
            this.panel1.Controls.Add(this.radioButton1);
            this.panel1.Controls.Add(this.radioButton2);
            this.panel1.Controls.Add(this.radioButton3);
            this.panel1.Location = new System.Drawing.Point(34, 34);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(252, 97);
            this.panel1.TabIndex = 132;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButton5);
            this.panel2.Controls.Add(this.radioButton6);
            this.panel2.Location = new System.Drawing.Point(308, 34);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(164, 90);
            this.panel2.TabIndex = 133;
            // 
            // nichiji_07_sub1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1282, 692);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.fcGrid2);
            this.Controls.Add(this.fcGrid1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.fcNumber2);
            this.Controls.Add(this.fcNumber1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.fcDate2);
            this.Controls.Add(this.fcDate1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label13);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "nichiji_07_sub1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 日報問合せ 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.nichiji_07_sub1_FormClosed);
            this.Load += new System.EventHandler(this.nichiji_07_sub1_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
