/*
 * Edits the print layout used when printing on the customer's own paper, for one document kind
 * chosen by sy_sw: delivery slip or invoice. On load the form connects to the database, builds the
 * settings grid in form_set, and then data_read fetches or seeds the matching row. data_read
 * unpacks that row's numbers into the header boxes and its comma lists into the 49 field arrays
 * and the grid. Those arrays are the state shared between loading and saving. Fixed row numbers
 * tie each grid row to one array, identically in form_set, data_read and button7_Click, and
 * button7_Click scales the screen back to integers and writes every column with one UPDATE. Key
 * and mouse handlers move focus, track the current cell in xx1 and yy1, show column hints through
 * kouho_hyouji and refresh mode text through koumoku_sen, and closing the form closes the
 * connection.
 */
using System;
using System.Windows.Forms;
using ADODB;
using System.Drawing;
using System.Drawing.Drawing2D;
using DorvoZa.Control;
using CalsaLio;

namespace 販売管理システム２
{
    /// <summary>
    /// Settings form for printing on the customer's own pre-printed paper. One database row per
    /// document kind holds the paper size, margins, line layout and, for each printable field, a
    /// comma-separated list of its settings. The form loads that row into the boxes and grid and
    /// writes it back with one UPDATE.
    /// </summary>
    public class hosyu_02_sub3 : Form
    {
        /// <summary>
        /// Row key used in the UPDATE's where clause. button7_Click copies sy_sw into it just
        /// before saving, so it always names the row that was checked or created at the start of
        /// that save.
        /// </summary>
        public int code;
        /// <summary>
        /// Paper height in hundredths of a millimetre. fcNumber1 shows it in mm with two decimals,
        /// so 297.00 becomes 29700.
        /// </summary>
        public int ymax;
        /// <summary>
        /// Paper width, on the same scale as ymax.
        /// </summary>
        public int xmax;
        /// <summary>
        /// Detail line spacing from fcNumber7, in tenths of a millimetre: 4.5 mm is kept as 45.
        /// </summary>
        public int ystep;
        /// <summary>
        /// Sent as its own column in the INSERT, with 0, and in the UPDATE, with whatever this
        /// field holds. None of the header boxes is read into it.
        /// </summary>
        public int xstep;
        /// <summary>
        /// Detail lines per page from fcNumber5, kept as a plain count.
        /// </summary>
        public int linemax;
        /// <summary>
        /// Taken from fcNumber8 and stored unscaled, like linemax. fcNumber8's display format has
        /// no decimals, so what the user sees is what is saved.
        /// </summary>
        public int linestep;
        /// <summary>
        /// Top margin from fcNumber3, in tenths of a millimetre.
        /// </summary>
        public int yset;
        /// <summary>
        /// Left margin from fcNumber4, in tenths of a millimetre.
        /// </summary>
        public int xset;
        /// <summary>
        /// Position of the first line from fcNumber6, in tenths of a millimetre.
        /// </summary>
        public int gset;
        /// <summary>
        /// Goes into the datamax column of both the seeding INSERT, as 0, and the UPDATE. data_read
        /// does not copy the stored value into any box.
        /// </summary>
        public int datamax;
        /// <summary>
        /// Index of the paper size chosen in comboBox1, saved as size1.
        /// </summary>
        public int size;
        public int[] dam1 = new int[4];
        /// <summary>
        /// Each field array below holds one printable field. Entry 0 is the print mark. Entries 1
        /// to 4 are the Y position, X position, point size and horizontal scale, each times ten.
        /// Entry 5 is the mode, 0 to 3. Entries 0 to 5 map to grid columns 1 to 6, and the grid
        /// never touches entries 6 and 7. Example: a Y of 12.5 mm is held as 125, and a scale of
        /// 1.5 is held as 15.
        /// </summary>
        public int[] tokcode = new int[8];
        /// <summary>
        /// tokname1, tokkei1, tokname2 and tokkei2 are grid rows 5 to 8 in both layouts, so their
        /// row numbers are the same in the delivery-slip and invoice switches.
        /// </summary>
        public int[] tokname1 = new int[8];
        public int[] tokkei1 = new int[8];
        public int[] tokname2 = new int[8];
        public int[] tokkei2 = new int[8];
        /// <summary>
        /// Row 1 in both layouts, and the first list that data_read splits after reading the header
        /// numbers.
        /// </summary>
        public int[] tokyuubin = new int[8];
        /// <summary>
        /// tokadd1 and tokadd2 are rows 2 and 3 in both layouts, directly under the postal code
        /// row.
        /// </summary>
        public int[] tokadd1 = new int[8];
        public int[] tokadd2 = new int[8];
        /// <summary>
        /// yy, mm and dd are rows 10 to 12 in both layouts and follow the full issue date, yymmdd,
        /// in row 9.
        /// </summary>
        public int[] yy = new int[8];
        public int[] mm = new int[8];
        public int[] dd = new int[8];
        /// <summary>
        /// tanto has a grid row, 14, only on the delivery slip. On the invoice its stored list is
        /// still split on load and joined again on save, so it round-trips unchanged.
        /// </summary>
        public int[] tanto = new int[8];
        /// <summary>
        /// denno is a header field on the delivery slip and a detail field on the invoice. Each
        /// layout has its own database row, so the two uses never share stored values.
        /// </summary>
        public int[] denno = new int[8];
        /// <summary>
        /// title1 to title5 are rows 15 to 19 on the delivery slip. On the invoice they move down
        /// to rows 18 to 22, because the invoice inserts five header fields at rows 13 to 17.
        /// </summary>
        public int[] title1 = new int[8];
        public int[] title2 = new int[8];
        public int[] title3 = new int[8];
        public int[] title4 = new int[8];
        public int[] title5 = new int[8];
        /// <summary>
        /// kbn is the first detail row: 22 on the delivery slip and 32 on the invoice. Each later
        /// detail field keeps the same offset from it in both layouts up to kingaku.
        /// </summary>
        public int[] kbn = new int[8];
        public int[] hincode = new int[8];
        /// <summary>
        /// The database column for this array is name1, not name. Both the INSERT and UPDATE column
        /// lists and data_read's OReader call use name1.
        /// </summary>
        public int[] name = new int[8];
        public int[] kikaku = new int[8];
        public int[] suryo = new int[8];
        public int[] tani = new int[8];
        public int[] tanka = new int[8];
        public int[] kingaku = new int[8];
        /// <summary>
        /// bikou is the first footer row: 30 on the delivery slip and 45 on the invoice.
        /// </summary>
        public int[] bikou = new int[8];
        /// <summary>
        /// Has a grid row only on the invoice, row 47. On the delivery slip, which has no subtotal
        /// row, its list is loaded and written back as it was.
        /// </summary>
        public int[] syokei = new int[8];
        /// <summary>
        /// zei is the footer tax row: 31 on the delivery slip and 46 on the invoice.
        /// </summary>
        public int[] zei = new int[8];
        /// <summary>
        /// gokei is always the last labelled row: 32 on the delivery slip and 48 on the invoice.
        /// The loop bounds 33 and 49 are one past it.
        /// </summary>
        public int[] gokei = new int[8];
        /// <summary>
        /// Row 9 in both layouts. In the SQL column lists it comes after gokei, but the grid shows
        /// it with the other date fields.
        /// </summary>
        public int[] yymmdd = new int[8];
        /// <summary>
        /// sime, seino, page, harai and den_su are invoice rows 13 to 17. harai and den_su are
        /// declared further down.
        /// </summary>
        public int[] sime = new int[8];
        public int[] seino = new int[8];
        public int[] page = new int[8];
        /// <summary>
        /// tzan to tsei are invoice header rows 25 to 31, placed between title7 and the first
        /// detail row.
        /// </summary>
        public int[] tzan = new int[8];
        public int[] tnyu = new int[8];
        public int[] tcyo = new int[8];
        public int[] tkuri = new int[8];
        public int[] turi = new int[8];
        public int[] tzei = new int[8];
        public int[] tsei = new int[8];
        /// <summary>
        /// nyukin is invoice detail row 42. meiymd is row 41, right after denno in row 40.
        /// </summary>
        public int[] nyukin = new int[8];
        public int[] meiymd = new int[8];
        /// <summary>
        /// title6 and title7 follow title5 on the grid (rows 20 and 21, or 23 and 24), although
        /// their database columns come near the end of the column lists.
        /// </summary>
        public int[] title6 = new int[8];
        public int[] title7 = new int[8];
        /// <summary>
        /// harai is invoice row 16 and den_su row 17. Both sit between page and title1 on the grid.
        /// </summary>
        public int[] harai = new int[8];
        public int[] den_su = new int[8];
        /// <summary>
        /// mei_zei and zandaka are invoice detail rows 43 and 44, the last detail rows before the
        /// footer.
        /// </summary>
        public int[] mei_zei = new int[8];
        public int[] zandaka = new int[8];

        private int ret;
        /// <summary>
        /// Set this to 1 (delivery slip) or 2 (invoice) before the form loads. It picks the
        /// heading, the grid row labels, the row-to-field mapping and the code of the database row
        /// that is read and written. Any other value leaves the grid rows unlabelled and unfilled,
        /// but a row with that code is still created.
        /// </summary>
        public int sy_sw;
        /// <summary>
        /// The grid column and row last recorded by the key and mouse handlers.
        /// fcGrid1_FcGrid_CellMove reads them before overwriting them, so at that point they name
        /// the cell being left.
        /// </summary>
        public int xx1, yy1;

        /// <summary>
        /// cf supplies the database path through local_rec.serv_pass. Its local_read is called
        /// again after hosyu_01 closes so that the second connect uses freshly read settings.
        /// </summary>
        cfile cf = new cfile();
        /// <summary>
        /// com holds the conversion helpers (ConvToInt, ConvToDecimal, ConvToString) used on every
        /// value read from or written to the database and grid, and it also draws comboBox1's
        /// items.
        /// </summary>
        ComCommon com = new ComCommon();
        /// <summary>
        /// Every statement in this form goes through m_data.Open: the select, the seeding INSERT
        /// and the UPDATE.
        /// </summary>
        ComDBRecordset m_data = new ComDBRecordset();
        ComDBRecordset m_data1 = new ComDBRecordset();
        ComDBRecordset m_data2 = new ComDBRecordset();
        /// <summary>
        /// db owns the connection. Load opens it, every m_data.Open call takes it from
        /// db.GetConnection, and FormClosed closes it.
        /// </summary>
        ComDBAccess db = new ComDBAccess();

        /// <summary>
        /// Designer container, released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Page heading, replaced on load with the delivery-slip or invoice title according to
        /// sy_sw.
        /// </summary>
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Paper size list. Its index is saved as size1 and decides whether the height and width
        /// boxes are enabled.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox1;
        /// <summary>
        /// fcNumber1 and fcNumber2 hold paper height and width in mm with two decimals, matching
        /// ymax and xmax stored in hundredths.
        /// </summary>
        private DorvoZa.Control.FcNumber fcNumber1;
        private DorvoZa.Control.FcNumber fcNumber2;
        /// <summary>
        /// fcNumber3 and fcNumber4 are the top and left margins, one decimal each, stored in tenths
        /// as yset and xset.
        /// </summary>
        private DorvoZa.Control.FcNumber fcNumber3;
        private DorvoZa.Control.FcNumber fcNumber4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// fcNumber5 is the detail line count per page, saved unscaled as linemax.
        /// </summary>
        private DorvoZa.Control.FcNumber fcNumber5;
        /// <summary>
        /// fcNumber6 and fcNumber7 are the first-line position and the detail line spacing, one
        /// decimal each, stored in tenths as gset and ystep.
        /// </summary>
        private DorvoZa.Control.FcNumber fcNumber6;
        private DorvoZa.Control.FcNumber fcNumber7;
        /// <summary>
        /// fcNumber8 is the last box in the Down/Enter chain; leaving it moves focus into the grid.
        /// Its whole-number value is saved as linestep.
        /// </summary>
        private DorvoZa.Control.FcNumber fcNumber8;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        /// <summary>
        /// panel1 groups the four mode boxes fcText1 to fcText4 that kouho_hyouji fills when grid
        /// column 6 is reached.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label19;
        private DorvoZa.Control.FcText fcText3;
        private DorvoZa.Control.FcText fcText2;
        private DorvoZa.Control.FcText fcText1;
        /// <summary>
        /// Hint line under the header boxes, written by kouho_hyouji for grid columns 1 to 5.
        /// </summary>
        private System.Windows.Forms.Label label20;
        /// <summary>
        /// button8 closes the form (F12). button7 saves (F9).
        /// </summary>
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button7;
        /// <summary>
        /// The field settings grid: one row per printable field, with columns for mark, Y, X, point
        /// size, horizontal scale and mode.
        /// </summary>
        private DorvoZa.Control.FcGrid fcGrid1;
        private DorvoZa.Control.FcText fcText4;

        /// <summary>
        /// The constructor only builds the controls. Connecting, building the grid and reading data
        /// all wait for the Load event, so a caller can set sy_sw between construction and showing
        /// the form.
        /// </summary>
        public hosyu_02_sub3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form first appears. It points db at the stored path and connects,
        /// asking for a new location through hosyu_01 if that fails. It then titles the page by
        /// sy_sw, prepares the help boxes, and calls form_set and data_read in that order.
        /// </summary>
        private void hosyu_02_sub3_Load(object sender, EventArgs e)
        {
            string wstr = "";

            // serv_pass has its trailing spaces trimmed before it becomes the database path.
            wstr = cf.local_rec.serv_pass;
            wstr = wstr.TrimEnd();
            // The path is assigned to db before ConnectionDataBase is called, and again after
            // hosyu_01 closes, so each connect attempt uses the latest trimmed serv_pass.
            db.path_word = wstr;

            try
            {
                // On a failed connect, hosyu_01 is shown modally, and the connection is tried once
                // more only after that dialog closes.
                if (!db.ConnectionDataBase())
                {
                    // OK is the only button, so the message just pauses the user before hosyu_01
                    // opens.
                    DialogResult result = MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    hosyu_01 f = new hosyu_01();
                    f.ShowDialog();
                    // Local settings are read again here, so serv_pass reflects whatever is stored
                    // after hosyu_01 has closed. It is then trimmed and assigned exactly as on the
                    // first attempt.
                    cf.local_read();
                    wstr = cf.local_rec.serv_pass;
                    wstr = wstr.TrimEnd();
                    db.path_word = wstr;
                    db.ConnectionDataBase();
                }
            }
            catch (Exception ex)
            {
                // A connection exception is only shown. Loading still goes on to form_set and
                // data_read.
                MessageBox.Show(ex.Message);
            }

            // sy_sw 1 gets the delivery slip title, and every other value gets the invoice title.
            if (sy_sw == 1)
            {
                label16.Text = "【 ユーザ専用紙　納品書設定 】";
            }
            else
            {
                label16.Text = "【 ユーザ専用紙　請求書設定 】";
            }

            // The four side-panel boxes only display the mode list for grid column 6, so they stay
            // disabled.
            fcText1.Enabled = false;
            fcText2.Enabled = false;
            fcText3.Enabled = false;
            fcText4.Enabled = false;
            // label20 starts blank rather than with its designer text. kouho_hyouji writes into it
            // once the grid is entered.
            label20.Text = "";

            // Owner drawing makes comboBox1 raise DrawItem. This is set before data_read selects
            // an item.
            comboBox1.DrawMode = DrawMode.OwnerDrawVariable;

            // form_set must run before data_read, because it builds the grid cells that data_read
            // fills.
            form_set();
            data_read();

            // Editing starts on the paper size box, the first stop in ProcessCmdKey's Down/Enter
            // chain.
            comboBox1.Focus();
        }

        /// <summary>
        /// Raised however the form closes, including button8_Click, F12 and the window's close box.
        /// </summary>
        private void hosyu_02_sub3_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The connection is closed only if it is not already closed, which covers a connect
            // that failed on load.
            if (db.GetConnection.State != (int)ADODB.ObjectStateEnum.adStateClosed)
            {
                db.UnConnectionDataBase();
            }
        }

        /// <summary>
        /// Builds the settings grid. Column 0 holds the field name and column 1 the print mark.
        /// Columns 2 to 5 hold the Y, X, point size and horizontal scale. Column 6 holds the mode
        /// number and column 7 the mode's text. Rows 1 to 32 (delivery slip) or 1 to 48 (invoice)
        /// are labelled. The row order here must match the switches in data_read and button7_Click.
        /// </summary>
        private void form_set()
        {
            fcGrid1.SetGrid_XCount = 7;
            // All 100 rows are created whatever sy_sw is, so the rows below the last labelled one
            // (33 or 49 onward) exist but stay blank. The grid key handler uses 100 as its bottom
            // limit.
            fcGrid1.SetGrid_YCount = 100;
            // Eight widths are listed, one for each of columns 0 to 7. Cells are addressed up to
            // column 7 and row 100.
            fcGrid1.SetGrid_XWidth = "34,6,6,6,6,6,2,10";
            fcGrid1.SetGrid_YHeight = "1,1";

            // The font, scroll bar, line colour and margin settings below are all assigned before
            // GridMake, together with the sizes above.
            fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid1.SetGrid_DefaultFontSize = (float)(14);
            
            // Only vertical scrolling is asked for, which suits 100 rows shown in a 422-pixel-high
            // grid.
            fcGrid1.SetGrid_ScrollBar = FcGrid.eScrollBer.Y_Scroll;
            fcGrid1.SetGrid_LineColor = Color.Black;
            fcGrid1.SetGrid_Margin = new System.Windows.Forms.Padding(5, 1, 5, 1);
            
            // The styles and values below address existing cells, so they must come after
            // GridMake.
            fcGrid1.GridMake();

            // Row 0 across columns 0 to 7 and column 0 down rows 1 to 100 get the SlateBlue
            // background with yellow text, setting the header and field-name cells apart from the
            // input cells.
            fcGrid1.SetCell_BackColor(0, 0, 7, 0, Color.SlateBlue);
            fcGrid1.SetCell_BackColor(0, 1, 0, 100, Color.SlateBlue);
            fcGrid1.SetCell_ForeColor(0, 0, 7, 0, Color.Yellow);
            fcGrid1.SetCell_ForeColor(0, 0, 0, 100, Color.Yellow);

            fcGrid1.SetCell_TextAlign(0, 0, 0, 0, HorizontalAlignment.Center);
            // Field names in column 0 are left aligned, while the column 0 header cell itself is
            // centred by the call above.
            fcGrid1.SetCell_TextAlign(0, 1, 0, 100, HorizontalAlignment.Left);

            // Header cells of columns 0 to 6 are centred. Column 7's header is then set back to
            // left alignment so its caption starts where the mode text below it starts.
            fcGrid1.SetCell_TextAlign(0, 0, 6, 0, HorizontalAlignment.Center);
            fcGrid1.SetCell_TextAlign(7, 0, 7, 0, HorizontalAlignment.Left);

            fcGrid1.SetCell_LineEnabled(7, 0, 7, 0, false, true, true, true);

            // Columns 1 to 7 are made numeric first, then column 7 is switched back to text
            // further down. That later call must stay after this one.
            fcGrid1.SetCell_DataStyle(1, 1, 7, 100, FcGrid.eDataStyle.Number);
            // The mark column shows whole numbers only. The column 1 hint asks for 1 on each field
            // that should print.
            fcGrid1.SetCell_CustomFormat(1, 1, 1, 100, "#####0");
            // Columns 2 to 5 show one decimal because they display stored values divided by ten.
            fcGrid1.SetCell_CustomFormat(2, 1, 2, 100, "####.0");
            fcGrid1.SetCell_CustomFormat(3, 1, 3, 100, "####.0");
            fcGrid1.SetCell_CustomFormat(4, 1, 4, 100, "####.0");
            fcGrid1.SetCell_CustomFormat(5, 1, 5, 100, "####.0");
            // Mode column format, one or two digits. button7_Click saves any value above 3 as 0.
            fcGrid1.SetCell_CustomFormat(6, 1, 6, 100, "#0");
            
            fcGrid1.SetCell_DataStyle(7, 1, 7, 100, FcGrid.eDataStyle.Text);

            // The zero-display flag is turned off for columns 1 to 5 only. Column 6, the mode
            // number, is outside this range.
            fcGrid1.SetCell_ZeroDispFlg(1, 1, 5, 100, false);
            // Revers is set on columns 1 to 6, the same columns the grid key handlers move
            // between.
            fcGrid1.SetCell_Revers(1, 1, 6, 100, true);

            // Row 0 captions. The numeric columns 2 to 5 are labelled here without units; the
            // kouho_hyouji hints give the units.
            fcGrid1.SetCell_ValueString(0, 0, "印刷項目");
            fcGrid1.SetCell_ValueString(1, 0, "マーク");
            fcGrid1.SetCell_ValueString(2, 0, "Ｙ座標");
            fcGrid1.SetCell_ValueString(3, 0, "Ｘ座標");
            fcGrid1.SetCell_ValueString(4, 0, "ポイント");
            fcGrid1.SetCell_ValueString(5, 0, "横倍率");
            // Column 6's header is left blank, so the モード caption in column 7 heads both the mode
            // number and its text.
            fcGrid1.SetCell_ValueString(6, 0, "");
            fcGrid1.SetCell_ValueString(7, 0, "　　モード");

            // The row numbers set here are the i values used by data_read and button7_Click.
            // Inserting a row means shifting all three lists and raising the loop bounds 33 and
            // 49.
            switch (sy_sw)
            {
                // Delivery slip layout: 32 rows, of which rows 1 to 21 are header fields, 22 to 29
                // detail fields and 30 to 32 footer fields.
                case 1:

                    fcGrid1.SetCell_ValueString(0, 1, "ヘッダ　郵便番号");
                    fcGrid1.SetCell_ValueString(0, 2, "ヘッダ　得意先住所１");
                    fcGrid1.SetCell_ValueString(0, 3, "ヘッダ　得意先住所２");
                    fcGrid1.SetCell_ValueString(0, 4, "ヘッダ　得意先コード");
                    fcGrid1.SetCell_ValueString(0, 5, "ヘッダ　得意先名１");
                    fcGrid1.SetCell_ValueString(0, 6, "ヘッダ　得意先敬称１");
                    fcGrid1.SetCell_ValueString(0, 7, "ヘッダ　得意先名２");
                    fcGrid1.SetCell_ValueString(0, 8, "ヘッダ　得意先敬称２");
                    fcGrid1.SetCell_ValueString(0, 9, "ヘッダ　発行年月日");
                    fcGrid1.SetCell_ValueString(0, 10, "ヘッダ　発行年");
                    fcGrid1.SetCell_ValueString(0, 11, "ヘッダ　発行月");
                    fcGrid1.SetCell_ValueString(0, 12, "ヘッダ　発行日");
                    fcGrid1.SetCell_ValueString(0, 13, "ヘッダ　伝票番号");
                    fcGrid1.SetCell_ValueString(0, 14, "ヘッダ　担当コード");
                    fcGrid1.SetCell_ValueString(0, 15, "ヘッダ　タイトル１");
                    fcGrid1.SetCell_ValueString(0, 16, "ヘッダ　タイトル２");
                    fcGrid1.SetCell_ValueString(0, 17, "ヘッダ　タイトル３");
                    fcGrid1.SetCell_ValueString(0, 18, "ヘッダ　タイトル４");
                    fcGrid1.SetCell_ValueString(0, 19, "ヘッダ　タイトル５");
                    fcGrid1.SetCell_ValueString(0, 20, "ヘッダ　タイトル６");
                    fcGrid1.SetCell_ValueString(0, 21, "ヘッダ　タイトル７");
                    fcGrid1.SetCell_ValueString(0, 22, "明細　区分");
                    fcGrid1.SetCell_ValueString(0, 23, "明細　商品コード");
                    fcGrid1.SetCell_ValueString(0, 24, "明細　商品名");
                    fcGrid1.SetCell_ValueString(0, 25, "明細　規格名");
                    fcGrid1.SetCell_ValueString(0, 26, "明細　数量");
                    fcGrid1.SetCell_ValueString(0, 27, "明細　単位");
                    fcGrid1.SetCell_ValueString(0, 28, "明細　単価");
                    fcGrid1.SetCell_ValueString(0, 29, "明細　金額");
                    fcGrid1.SetCell_ValueString(0, 30, "フッタ　１行備考");
                    fcGrid1.SetCell_ValueString(0, 31, "フッタ　消費税");
                    fcGrid1.SetCell_ValueString(0, 32, "フッタ　合計");
                    break;

                // Invoice layout: 48 rows, of which rows 1 to 31 are header fields, 32 to 44
                // detail fields and 45 to 48 footer fields. It has extra billing fields that the
                // delivery slip lacks.
                case 2:

                    fcGrid1.SetCell_ValueString(0, 1, "ヘッダ　郵便番号");
                    fcGrid1.SetCell_ValueString(0, 2, "ヘッダ　得意先住所１");
                    fcGrid1.SetCell_ValueString(0, 3, "ヘッダ　得意先住所２");
                    fcGrid1.SetCell_ValueString(0, 4, "ヘッダ　得意先コード");
                    fcGrid1.SetCell_ValueString(0, 5, "ヘッダ　得意先名１");
                    fcGrid1.SetCell_ValueString(0, 6, "ヘッダ　得意先敬称１");
                    fcGrid1.SetCell_ValueString(0, 7, "ヘッダ　得意先名２");
                    fcGrid1.SetCell_ValueString(0, 8, "ヘッダ　得意先敬称２");
                    fcGrid1.SetCell_ValueString(0, 9, "ヘッダ　発行年月日");
                    fcGrid1.SetCell_ValueString(0, 10, "ヘッダ　発行年");
                    fcGrid1.SetCell_ValueString(0, 11, "ヘッダ　発行月");
                    fcGrid1.SetCell_ValueString(0, 12, "ヘッダ　発行日");
                    fcGrid1.SetCell_ValueString(0, 13, "ヘッダ　締日");
                    fcGrid1.SetCell_ValueString(0, 14, "ヘッダ　請求番号");
                    fcGrid1.SetCell_ValueString(0, 15, "ヘッダ　ページ");
                    fcGrid1.SetCell_ValueString(0, 16, "ヘッダ　支払日");
                    fcGrid1.SetCell_ValueString(0, 17, "ヘッダ　伝票枚数");
                    fcGrid1.SetCell_ValueString(0, 18, "ヘッダ　タイトル１");
                    fcGrid1.SetCell_ValueString(0, 19, "ヘッダ　タイトル２");
                    fcGrid1.SetCell_ValueString(0, 20, "ヘッダ　タイトル３");
                    fcGrid1.SetCell_ValueString(0, 21, "ヘッダ　タイトル４");
                    fcGrid1.SetCell_ValueString(0, 22, "ヘッダ　タイトル５");
                    fcGrid1.SetCell_ValueString(0, 23, "ヘッダ　タイトル６");
                    fcGrid1.SetCell_ValueString(0, 24, "ヘッダ　タイトル７");
                    fcGrid1.SetCell_ValueString(0, 25, "ヘッダ　前回請求額");
                    fcGrid1.SetCell_ValueString(0, 26, "ヘッダ　前回入金額");
                    fcGrid1.SetCell_ValueString(0, 27, "ヘッダ　前回調整額");
                    fcGrid1.SetCell_ValueString(0, 28, "ヘッダ　繰越額");
                    fcGrid1.SetCell_ValueString(0, 29, "ヘッダ　今回御買上額");
                    fcGrid1.SetCell_ValueString(0, 30, "ヘッダ　消費税");
                    fcGrid1.SetCell_ValueString(0, 31, "ヘッダ　今回御請求額");
                    fcGrid1.SetCell_ValueString(0, 32, "明細　区分");
                    fcGrid1.SetCell_ValueString(0, 33, "明細　商品コード");
                    fcGrid1.SetCell_ValueString(0, 34, "明細　商品名");
                    fcGrid1.SetCell_ValueString(0, 35, "明細　規格名");
                    fcGrid1.SetCell_ValueString(0, 36, "明細　数量");
                    fcGrid1.SetCell_ValueString(0, 37, "明細　単位");
                    fcGrid1.SetCell_ValueString(0, 38, "明細　単価");
                    fcGrid1.SetCell_ValueString(0, 39, "明細　金額");
                    fcGrid1.SetCell_ValueString(0, 40, "明細　伝票番号");
                    fcGrid1.SetCell_ValueString(0, 41, "明細　年月日");
                    fcGrid1.SetCell_ValueString(0, 42, "明細　御入金額");
                    fcGrid1.SetCell_ValueString(0, 43, "明細　税額");
                    fcGrid1.SetCell_ValueString(0, 44, "明細　残高");
                    fcGrid1.SetCell_ValueString(0, 45, "フッタ　１行備考");
                    fcGrid1.SetCell_ValueString(0, 46, "フッタ　消費税");
                    fcGrid1.SetCell_ValueString(0, 47, "フッタ　小計");
                    fcGrid1.SetCell_ValueString(0, 48, "フッタ　合計");
                    break;

            }

            // Draws the grid once with its labels and formats. data_read and koumoku_sen redraw it
            // later with false after changing values.
            fcGrid1.GridDisp(true);
        }

        /// <summary>
        /// Loads the row for sy_sw, creating it first if it is missing, then fills the header boxes
        /// and the grid. Stored integers are scaled down for display: hundredths of a millimetre
        /// for paper size, and tenths for margins, first-line position, spacing and grid columns 2
        /// to 5.
        /// </summary>
        private void data_read()
        {
            int wlen;
            int i;
            int j;
            decimal wdec;
            string wstr;
            string[] strArray;

            // The row key is sy_sw itself, so the delivery slip reads row 1 and the invoice row 2.
            string sc = "select * from 印刷フォーマットデータファイル where code = " + sy_sw;

            // EOF right after this select means no row exists yet for this code.
            m_data.Open(sc, db.GetConnection);
            // No row exists yet for this code. Insert one with every number 0 and every field list
            // empty, then select it again so that m_data holds a real row to read.
            if (m_data.EOF())
            {
                // The INSERT names 61 columns: code, eleven numeric settings, then 49 field-list
                // columns whose order differs from the field declarations.
                sc = "insert into 印刷フォーマットデータファイル ( ";
                sc = sc + " code";
                sc = sc + ",ymax";
                sc = sc + ",xmax";
                sc = sc + ",ystep";
                sc = sc + ",xstep";
                sc = sc + ",linemax";
                sc = sc + ",linestep";
                sc = sc + ",yset";
                sc = sc + ",xset";
                sc = sc + ",gset";
                sc = sc + ",datamax";
                sc = sc + ",size1";
                sc = sc + ",tokcode";
                sc = sc + ",tokname1";
                sc = sc + ",tokkei1";
                sc = sc + ",tokname2";
                sc = sc + ",tokkei2";
                sc = sc + ",tokyuubin";
                sc = sc + ",tokadd1";
                sc = sc + ",tokadd2";
                sc = sc + ",yy";
                sc = sc + ",mm";
                sc = sc + ",dd";
                sc = sc + ",tanto";
                sc = sc + ",denno";
                sc = sc + ",title1";
                sc = sc + ",title2";
                sc = sc + ",title3";
                sc = sc + ",title4";
                sc = sc + ",title5";
                sc = sc + ",kbn";
                sc = sc + ",hincode";
                sc = sc + ",name1";
                sc = sc + ",kikaku";
                sc = sc + ",suryo";
                sc = sc + ",tani";
                sc = sc + ",tanka";
                sc = sc + ",kingaku";
                sc = sc + ",bikou";
                sc = sc + ",syokei";
                sc = sc + ",zei";
                sc = sc + ",gokei";

                sc = sc + ",yymmdd";
                sc = sc + ",sime";
                sc = sc + ",seino";
                sc = sc + ",page";
                sc = sc + ",tzan";
                sc = sc + ",tnyu";
                sc = sc + ",tcyo";
                sc = sc + ",tkuri";
                sc = sc + ",turi";
                sc = sc + ",tzei";
                sc = sc + ",tsei";
                sc = sc + ",zandaka";
                sc = sc + ",nyukin";
                sc = sc + ",meiymd";
                sc = sc + ",title6";
                sc = sc + ",title7";
                sc = sc + ",harai";
                sc = sc + ",den_su";
                sc = sc + ",mei_zei";

                // The value list must stay in step with the column list above. It holds code plus
                // eleven zeros for the twelve numeric columns, then 49 quoted lists for the field
                // columns from tokcode to mei_zei.
                sc = sc + " ) VALUES ( ";
                sc = sc + " " + sy_sw;
                sc = sc + "," + 0;
                sc = sc + "," + 0;
                sc = sc + "," + 0;
                sc = sc + "," + 0;
                sc = sc + "," + 0;
                sc = sc + "," + 0;
                sc = sc + "," + 0;
                sc = sc + "," + 0;
                sc = sc + "," + 0;
                sc = sc + "," + 0;
                sc = sc + "," + 0;

                // The first quoted value, four commas, goes into tokcode. It splits into five
                // blank pieces, so tokcode also keeps 0 in every entry until a save writes eight
                // values.
                wstr = "";
                for (i = 0; i < 4; ++i)
                {
                    wstr = wstr + ",";
                }
                sc = sc + ",'" + wstr + "'";

                wstr = "";
                // The seed list is eight commas. The later split gives nine blank pieces, all
                // skipped, so the arrays keep 0.
                for (i = 0; i < 8; ++i)
                {
                    wstr = wstr + ",";
                }
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";

                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";

                sc = sc + ")";
                // Open also runs the INSERT. The select after it is what leaves m_data on a
                // readable row.
                m_data.Open(sc, db.GetConnection);

                sc = "select * from 印刷フォーマットデータファイル where code = " + sy_sw;
                m_data.Open(sc, db.GetConnection);
            }

            // Setting SelectedIndex raises comboBox1_SelectedIndexChanged. The list has seven
            // items, so a stored size1 outside -1 to 6 makes this assignment throw.
            comboBox1.SelectedIndex = com.ConvToInt(m_data.OReader("size1"));

            // ymax is stored in hundredths, so 29700 shows as 297.00 mm.
            wdec = com.ConvToDecimal(m_data.OReader("ymax"));
            wdec = wdec / 100;
            fcNumber1.ValueNumber = wdec;

            // xmax follows ymax's hundredths scale: 21000 shows as 210.00 mm.
            wdec = com.ConvToDecimal(m_data.OReader("xmax"));
            wdec = wdec / 100;
            fcNumber2.ValueNumber = wdec;

            // Margins, first-line position and spacing are stored in tenths, so 105 shows as 10.5
            // mm.
            wdec = com.ConvToDecimal(m_data.OReader("yset"));
            wdec = wdec / 10;
            fcNumber3.ValueNumber = wdec;

            // The left margin uses the same tenths rule as the top margin: 150 shows as 15.0 mm.
            wdec = com.ConvToDecimal(m_data.OReader("xset"));
            wdec = wdec / 10;
            fcNumber4.ValueNumber = wdec;

            // linemax is shown exactly as stored: 20 in the row shows as 20 lines.
            fcNumber5.ValueNumber = com.ConvToDecimal(m_data.OReader("linemax"));

            // gset, the first-line position, is in tenths: 350 shows as 35.0 mm.
            wdec = com.ConvToDecimal(m_data.OReader("gset"));
            wdec = wdec / 10;
            fcNumber6.ValueNumber = wdec;

            // ystep, the detail spacing, is in tenths: 45 shows as 4.5 mm.
            wdec = com.ConvToDecimal(m_data.OReader("ystep"));
            wdec = wdec / 10;
            fcNumber7.ValueNumber = wdec;

            // linestep is read with ConvToInt and shown unscaled in fcNumber8, whose format has no
            // decimals.
            fcNumber8.ValueNumber = com.ConvToInt(m_data.OReader("linestep"));

            // Sizes 2 and above are the fixed B5 to A3 entries and the blank last item, so the
            // paper height and width boxes are disabled. Sizes 0 and 1, the user's continuous and
            // cut paper, keep them editable.
            if (com.ConvToInt(m_data.OReader("size1")) > 1)
            {
                label2.Enabled = false;
                label3.Enabled = false;
                label6.Enabled = false;
                label7.Enabled = false;
                fcNumber1.Enabled = false;
                fcNumber2.Enabled = false;
            }
            else
            {
                // A stored size1 of 0, 1 or -1 takes this branch, so the height and width boxes
                // are editable.
                label2.Enabled = true;
                label3.Enabled = true;
                label6.Enabled = true;
                label7.Enabled = true;
                fcNumber1.Enabled = true;
                fcNumber2.Enabled = true;
            }

            // Each stored list is written as "v0,v1,...,v7," with a trailing comma, so Split
            // yields one more piece than there are values. The loop stops one short to skip that
            // empty tail. Example: "1,125,300,100,15,0,0,0," splits into nine pieces, and eight of
            // them are read. Blank pieces are skipped and leave the array entry as it was. A list
            // with more than eight values would index past the eight-element array.
            wstr = com.ConvToString(m_data.OReader("tokyuubin"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        tokyuubin[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            // Every field column below goes through the same split loop. Only the column name and
            // the target array change from block to block.
            wstr = com.ConvToString(m_data.OReader("tokadd1"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        tokadd1[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("tokadd2"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        tokadd2[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            // On a freshly seeded row this list is the four-comma seed, so the loop reads four
            // blank pieces and skips all of them.
            wstr = com.ConvToString(m_data.OReader("tokcode"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        tokcode[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("tokname1"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        tokname1[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("tokkei1"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        tokkei1[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("tokname2"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        tokname2[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("tokkei2"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        tokkei2[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("yymmdd"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        yymmdd[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("yy"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        yy[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("mm"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        mm[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("dd"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        dd[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            // denno is loaded the same way in both layouts; which grid row it lands on depends on
            // sy_sw.
            wstr = com.ConvToString(m_data.OReader("denno"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        denno[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("tanto"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        tanto[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("title1"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        title1[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("title2"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        title2[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("title3"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        title3[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("title4"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        title4[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("title5"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        title5[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            // title6 and title7 are read after title5 so that the title arrays are filled
            // together, though their database columns sit near the end.
            wstr = com.ConvToString(m_data.OReader("title6"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        title6[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("title7"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        title7[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("kbn"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        kbn[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("hincode"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        hincode[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            // The column read is name1, and the array filled is name.
            wstr = com.ConvToString(m_data.OReader("name1"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        name[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("kikaku"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        kikaku[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("suryo"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        suryo[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("tani"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        tani[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("tanka"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        tanka[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("kingaku"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        kingaku[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("bikou"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        bikou[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("zei"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        zei[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("gokei"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        gokei[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }
            // syokei is read after gokei. The order does not matter here, since each block only
            // writes its own array.
            wstr = com.ConvToString(m_data.OReader("syokei"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {

                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        syokei[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            // sime to tsei fill invoice-only rows. On the delivery slip they are read here and
            // written back unchanged on save.
            wstr = com.ConvToString(m_data.OReader("sime"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        sime[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("seino"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        seino[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("page"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        page[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            // tzan, tnyu, tcyo, tkuri, turi, tzei and tsei feed invoice rows 25 to 31, in that
            // order.
            wstr = com.ConvToString(m_data.OReader("tzan"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        tzan[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("tnyu"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        tnyu[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("tcyo"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        tcyo[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("tkuri"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        tkuri[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("turi"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        turi[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("tzei"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        tzei[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("tsei"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        tsei[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            // nyukin and meiymd feed invoice detail rows 42 and 41.
            wstr = com.ConvToString(m_data.OReader("nyukin"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        nyukin[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("meiymd"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        meiymd[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            // harai and den_su feed invoice rows 16 and 17.
            wstr = com.ConvToString(m_data.OReader("harai"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        harai[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("den_su"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        den_su[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            // mei_zei and zandaka feed invoice rows 43 and 44, the last detail rows.
            wstr = com.ConvToString(m_data.OReader("mei_zei"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        mei_zei[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            wstr = com.ConvToString(m_data.OReader("zandaka"));
            strArray = wstr.Split(',');
            wlen = strArray.GetLength(0);
            if (wlen >= 1)
            {
                for (j = 0; j < wlen - 1; j++)
                {
                    if (strArray[j] != "" && strArray[j] != null)
                    {
                        zandaka[j] = com.ConvToInt(strArray[j]);
                    }
                }
            }

            // Copies entries 0 to 5 of each field array into grid columns 1 to 6 of that field's
            // row. Row i here must name the same array as row i in form_set and in button7_Click,
            // or settings load into the wrong line.
            switch (sy_sw)
            {
                case 1:
                    // 33 is one past the last delivery-slip row, 32.
                    for (i = 1; i < 33; ++i)
                    {
                        // Only entries 0 to 5 reach the grid. Entries 6 and 7 stay in the arrays
                        // and go back unchanged in button7_Click's eight-value lists.
                        for (j = 0; j < 6; ++j)
                        {
                            // wint is reset for each cell. Every row from 1 to 32 has a case
                            // below, so each row reads its own array.
                            int wint = 0;

                            switch (i)
                            {
                                case 1:
                                    wint = com.ConvToInt(tokyuubin[j]);
                                    break;
                                case 2:
                                    wint = com.ConvToInt(tokadd1[j]);
                                    break;
                                case 3:
                                    wint = com.ConvToInt(tokadd2[j]);
                                    break;
                                case 4:
                                    wint = com.ConvToInt(tokcode[j]);
                                    break;
                                case 5:
                                    wint = com.ConvToInt(tokname1[j]);
                                    break;
                                case 6:
                                    wint = com.ConvToInt(tokkei1[j]);
                                    break;
                                case 7:
                                    wint = com.ConvToInt(tokname2[j]);
                                    break;
                                case 8:
                                    wint = com.ConvToInt(tokkei2[j]);
                                    break;
                                case 9:
                                    wint = com.ConvToInt(yymmdd[j]);
                                    break;
                                case 10:
                                    wint = com.ConvToInt(yy[j]);
                                    break;
                                case 11:
                                    wint = com.ConvToInt(mm[j]);
                                    break;
                                case 12:
                                    wint = com.ConvToInt(dd[j]);
                                    break;
                                case 13:
                                    // On the delivery slip row 13 is denno. On the invoice denno
                                    // moves down to detail row 40.
                                    wint = com.ConvToInt(denno[j]);
                                    break;
                                case 14:
                                    wint = com.ConvToInt(tanto[j]);
                                    break;
                                case 15:
                                    wint = com.ConvToInt(title1[j]);
                                    break;
                                case 16:
                                    wint = com.ConvToInt(title2[j]);
                                    break;
                                case 17:
                                    wint = com.ConvToInt(title3[j]);
                                    break;
                                case 18:
                                    wint = com.ConvToInt(title4[j]);
                                    break;
                                case 19:
                                    wint = com.ConvToInt(title5[j]);
                                    break;
                                case 20:
                                    wint = com.ConvToInt(title6[j]);
                                    break;
                                case 21:
                                    wint = com.ConvToInt(title7[j]);
                                    break;
                                case 22:
                                    wint = com.ConvToInt(kbn[j]);
                                    break;
                                case 23:
                                    wint = com.ConvToInt(hincode[j]);
                                    break;
                                case 24:
                                    wint = com.ConvToInt(name[j]);
                                    break;
                                case 25:
                                    wint = com.ConvToInt(kikaku[j]);
                                    break;
                                case 26:
                                    wint = com.ConvToInt(suryo[j]);
                                    break;
                                case 27:
                                    wint = com.ConvToInt(tani[j]);
                                    break;
                                case 28:
                                    wint = com.ConvToInt(tanka[j]);
                                    break;
                                case 29:
                                    wint = com.ConvToInt(kingaku[j]);
                                    break;
                                case 30:
                                    wint = com.ConvToInt(bikou[j]);
                                    break;
                                case 31:
                                    wint = com.ConvToInt(zei[j]);
                                    break;
                                case 32:
                                    wint = com.ConvToInt(gokei[j]);
                                    break;
                            }

                            // Entry 0 is the print mark. Per the column hint, 1 marks a field to
                            // be printed.
                            if (j == 0)
                            {
                                // The mark goes into column 1 unscaled: a stored 1 shows as 1.
                                fcGrid1.SetCell_ValueNumber(j + 1, i, wint);
                            }

                            // Entries 1 to 4 are stored times ten, so 125 shows as 12.5.
                            if (j >= 1 && j <= 4)
                            {
                                wdec = com.ConvToInt(wint);
                                // The int converts exactly to decimal before dividing, so 125 / 10
                                // gives 12.5. Dividing as integers would give 12.
                                wdec = wdec / 10;
                                fcGrid1.SetCell_ValueNumber(j + 1, i, wdec);
                            }

                            // The mode also fills column 7 with its text, so each row reads
                            // correctly before any cell is visited. 0 is the standard setting, and
                            // every other value shows dashes.
                            if (j == 5)
                            {
                                // The mode number itself goes into column 6 unscaled, next to its
                                // text in column 7.
                                fcGrid1.SetCell_ValueNumber(j + 1, i, wint);
                                if (wint == 0)
                                {
                                    fcGrid1.SetCell_ValueString(j + 2, i, " 標準仕様");
                                }
                                else
                                {
                                    fcGrid1.SetCell_ValueString(j + 2, i, " --------");
                                }
                            }
                        }
                    }
                    break;

                case 2:
                    // 49 is one past the last invoice row, 48. Rows 13 to 17, 25 to 31 and 40 to
                    // 44 are fields that appear on the invoice only.
                    for (i = 1; i < 49; ++i)
                    {
                        // The same three-way split as the delivery slip loop: mark, four scaled
                        // values, then the mode with its text.
                        for (j = 0; j < 6; ++j)
                        {   int wint = 0;

                            switch (i)
                            {
                                case 1:
                                    wint = com.ConvToInt(tokyuubin[j]);
                                    break;
                                case 2:
                                    wint = com.ConvToInt(tokadd1[j]);
                                    break;
                                case 3:
                                    wint = com.ConvToInt(tokadd2[j]);
                                    break;
                                case 4:
                                    wint = com.ConvToInt(tokcode[j]);
                                    break;
                                case 5:
                                    wint = com.ConvToInt(tokname1[j]);
                                    break;
                                case 6:
                                    wint = com.ConvToInt(tokkei1[j]);
                                    break;
                                case 7:
                                    wint = com.ConvToInt(tokname2[j]);
                                    break;
                                case 8:
                                    wint = com.ConvToInt(tokkei2[j]);
                                    break;
                                case 9:
                                    wint = com.ConvToInt(yymmdd[j]);
                                    break;
                                case 10:
                                    wint = com.ConvToInt(yy[j]);
                                    break;
                                case 11:
                                    wint = com.ConvToInt(mm[j]);
                                    break;
                                case 12:
                                    wint = com.ConvToInt(dd[j]);
                                    break;
                                case 13:
                                    // Rows 13 to 17 here read sime, seino, page, harai and den_su,
                                    // which pushes the title rows down to 18 to 24.
                                    wint = com.ConvToInt(sime[j]);
                                    break;
                                case 14:
                                    wint = com.ConvToInt(seino[j]);
                                    break;
                                case 15:
                                    wint = com.ConvToInt(page[j]);
                                    break;
                                case 16:
                                    wint = com.ConvToInt(harai[j]);
                                    break;
                                case 17:
                                    wint = com.ConvToInt(den_su[j]);
                                    break;
                                case 18:
                                    wint = com.ConvToInt(title1[j]);
                                    break;
                                case 19:
                                    wint = com.ConvToInt(title2[j]);
                                    break;
                                case 20:
                                    wint = com.ConvToInt(title3[j]);
                                    break;
                                case 21:
                                    wint = com.ConvToInt(title4[j]);
                                    break;
                                case 22:
                                    wint = com.ConvToInt(title5[j]);
                                    break;
                                case 23:
                                    wint = com.ConvToInt(title6[j]);
                                    break;
                                case 24:
                                    wint = com.ConvToInt(title7[j]);
                                    break;
                                case 25:
                                    // tzan to tsei occupy rows 25 to 31, so the detail block
                                    // starts at 32 instead of 22.
                                    wint = com.ConvToInt(tzan[j]);
                                    break;
                                case 26:
                                    wint = com.ConvToInt(tnyu[j]);
                                    break;
                                case 27:
                                    wint = com.ConvToInt(tcyo[j]);
                                    break;
                                case 28:
                                    wint = com.ConvToInt(tkuri[j]);
                                    break;
                                case 29:
                                    wint = com.ConvToInt(turi[j]);
                                    break;
                                case 30:
                                    wint = com.ConvToInt(tzei[j]);
                                    break;
                                case 31:
                                    wint = com.ConvToInt(tsei[j]);
                                    break;
                                case 32:
                                    wint = com.ConvToInt(kbn[j]);
                                    break;
                                case 33:
                                    wint = com.ConvToInt(hincode[j]);
                                    break;
                                case 34:
                                    wint = com.ConvToInt(name[j]);
                                    break;
                                case 35:
                                    wint = com.ConvToInt(kikaku[j]);
                                    break;
                                case 36:
                                    wint = com.ConvToInt(suryo[j]);
                                    break;
                                case 37:
                                    wint = com.ConvToInt(tani[j]);
                                    break;
                                case 38:
                                    wint = com.ConvToInt(tanka[j]);
                                    break;
                                case 39:
                                    wint = com.ConvToInt(kingaku[j]);
                                    break;
                                case 40:
                                    // denno is a detail field on the invoice, row 40, after the
                                    // eight detail fields shared with the delivery slip.
                                    wint = com.ConvToInt(denno[j]);
                                    break;
                                case 41:
                                    wint = com.ConvToInt(meiymd[j]);
                                    break;
                                case 42:
                                    wint = com.ConvToInt(nyukin[j]);
                                    break;
                                case 43:
                                    wint = com.ConvToInt(mei_zei[j]);
                                    break;
                                case 44:
                                    wint = com.ConvToInt(zandaka[j]);
                                    break;
                                case 45:
                                    wint = com.ConvToInt(bikou[j]);
                                    break;
                                case 46:
                                    wint = com.ConvToInt(zei[j]);
                                    break;
                                case 47:
                                    wint = com.ConvToInt(syokei[j]);
                                    break;
                                case 48:
                                    wint = com.ConvToInt(gokei[j]);
                                    break;
                            }

                            if (j == 0)
                            {
                                fcGrid1.SetCell_ValueNumber(j + 1, i, wint);
                            }

                            if (j >= 1 && j <= 4)
                            {
                                // Same scaling as the delivery slip: a stored 300 shows as 30.0.
                                wdec = com.ConvToInt(wint);
                                wdec = wdec / 10;
                                fcGrid1.SetCell_ValueNumber(j + 1, i, wdec);
                            }

                            if (j == 5)
                            {
                                fcGrid1.SetCell_ValueNumber(j + 1, i, wint);
                                if (wint == 0)
                                {
                                    fcGrid1.SetCell_ValueString(j + 2, i, " 標準仕様");
                                }
                                else
                                {
                                    fcGrid1.SetCell_ValueString(j + 2, i, " --------");
                                }
                            }
                        }
                    }
                    break;

            }

            // One redraw after all rows are filled, rather than one per cell.
            fcGrid1.GridDisp(false);
        }

        /// <summary>
        /// Handles arrows, Enter, F9 and F12 for the boxes above the grid. Only key-down messages
        /// are handled here; WM_SYSKEYDOWN covers F10 and keys pressed with Alt. Everything else
        /// goes to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Standard Windows message ids for a key press and a system key press.
            const int WM_KEYDOWN = 0x100;
            const int WM_SYSKEYDOWN = 0x104;

            if ((msg.Msg == WM_KEYDOWN) || (msg.Msg == WM_SYSKEYDOWN))
            {
                // keyData carries modifier bits, so Shift+Enter or Ctrl+Down match no case here
                // and go to the base class unchanged.
                switch (keyData)
                {
                    // Down and Enter step through the header boxes in screen order. Returning true
                    // keeps the focused control from acting on the key as well.
                    case Keys.Down:
                    case Keys.Enter:
                        if (comboBox1.Focused)
                        {
                            // Sizes above 1 disable fcNumber1 and fcNumber2, so focus skips
                            // straight to the top margin.
                            if (comboBox1.SelectedIndex > 1)
                            {
                                fcNumber3.Focus();
                            }
                            else
                            {
                                fcNumber1.Focus();
                            }

                        }
                        else if (fcNumber1.Focused == true)
                        {
                            // The chain follows screen layout: the left column fcNumber1 to
                            // fcNumber4 from top to bottom, then the right column fcNumber5 to
                            // fcNumber8.
                            fcNumber2.Focus();
                        }
                        else if (fcNumber2.Focused == true)
                        {
                            fcNumber3.Focus();
                        }
                        else if (fcNumber3.Focused == true)
                        {
                            fcNumber4.Focus();
                        }
                        else if (fcNumber4.Focused == true)
                        {
                            fcNumber5.Focus();
                        }
                        else if (fcNumber5.Focused == true)
                        {
                            fcNumber6.Focus();
                        }
                        else if (fcNumber6.Focused == true)
                        {
                            fcNumber7.Focus();
                        }
                        else if (fcNumber7.Focused == true)
                        {
                            fcNumber8.Focus();
                        }
                        else if (fcNumber8.Focused == true)
                        {
                            // Grid表示
                            kouho_hyouji(1);
                            
                            // Leaving fcNumber8 opens the grid at row 1, mark column, with the
                            // mark hint already shown.
                            fcGrid1.GridScroll(1, 1);
                            // Focus moves into the grid only after the hint and scroll position
                            // are set.
                            fcGrid1.Focus();
                        }
                        return (true);

                    // Up walks the same chain backwards and also returns true, so the focused box
                    // never acts on the key itself.
                    case Keys.Up:
                        if (comboBox1.Focused)
                        {
                            // Up on the first box keeps focus where it is.
                            comboBox1.Focus();
                        }
                        else if (fcNumber1.Focused == true)
                        {
                            comboBox1.Focus();
                        }
                        else if (fcNumber2.Focused == true)
                        {
                            fcNumber1.Focus();
                        }
                        else if (fcNumber3.Focused == true)
                        {
                            // fcNumber2 is chosen only when SelectedIndex is below 1, that is 0 or
                            // -1. Any higher index returns to comboBox1.
                            if (comboBox1.SelectedIndex<1)
                            {
                                fcNumber2.Focus();
                            }
                            else
                            {
                                comboBox1.Focus();
                            }
                        }
                        else if (fcNumber4.Focused == true)
                        {
                            fcNumber3.Focus();
                        }
                        else if (fcNumber5.Focused == true)
                        {
                            fcNumber4.Focus();
                        }
                        else if (fcNumber6.Focused == true)
                        {
                            fcNumber5.Focus();
                        }
                        else if (fcNumber7.Focused == true)
                        {
                            fcNumber6.Focus();
                        }
                        else if (fcNumber8.Focused == true)
                        {
                            fcNumber7.Focus();
                        }
                        return (true);


                    // F9 saves and F12 closes. Returning false lets the key continue to normal
                    // processing after the handler has run.
                    case Keys.F9:
                        button7_Click(null, null);
                        return (false);

                    case Keys.F12:
                        button8_Click(null, null);
                        return (false);
                }
            }
            // Key-up messages and every key not handled above take the normal path.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Keeps xx1 and yy1 following the cursor and shows the hint for the column reached. When
        /// leaving column 6, it rewrites that row's mode text in column 7.
        /// </summary>
        private void fcGrid1_FcGrid_KeyDown(object sender, Keys keyData, DorvoZa.Control.GridEventArgs g)
        {
            // A null sender ends the handler before any tracking or hint changes.
            if (sender == null)
            {
                return;
            }

            // g.nOldPosX and g.nOldPosY name the cell where the key was pressed. xx1 and yy1 are
            // moved by one alongside them.
            switch (keyData)
            {
                case Keys.Enter:
                    // From columns 1 to 5, Enter moves one column to the right.
                    if (g.nOldPosX <= 5)
                    {
                        xx1 = xx1 + 1;
                        kouho_hyouji(g.nOldPosX + 1);
                        // GridScroll moves the cursor one column right on the same row: from
                        // column 3, the hint and cursor both go to column 4.
                        fcGrid1.GridScroll(g.nOldPosX + 1, g.nOldPosY);
                    }
                    else if (g.nOldPosX == 6)
                    {
                        // Enter in the mode column rewrites the row's mode text from the typed
                        // number, then returns the hint to the mark column and counts the next
                        // row.
                        int a = com.ConvToInt(fcGrid1.GetCell_ValueInt(6, g.nOldPosY));
                        koumoku_sen(a,g.nOldPosY);
                        kouho_hyouji(1);
                        xx1 = 1;
                        yy1 = yy1 + 1;
                    }
                    break;

                case Keys.Down:
                    // Down counts yy1 one row lower and shows the hint for the column the cursor
                    // stays in.
                    yy1 = yy1 + 1;
                    kouho_hyouji(g.nOldPosX);
                    // Leaving the mode column downward refreshes its text first, so column 7 never
                    // shows a stale mode.
                    if (g.nOldPosX == 6)
                    {
                        int a = com.ConvToInt(fcGrid1.GetCell_ValueInt(6, g.nOldPosY));
                        koumoku_sen(a, g.nOldPosY);
                    }
                    // 100 is the last grid row, so Down there stays on it.
                    if (g.nOldPosY >= 100)
                    {
                        fcGrid1.GridScroll(g.nOldPosX, 100);
                        // yy1 is pinned to 100 so it never counts past the last row.
                        yy1 = 100;
                    }
                    break;

                case Keys.Up:
                    yy1 = yy1 - 1;
                    kouho_hyouji(g.nOldPosX);
                    if (g.nOldPosX == 6)
                    {
                        int a = com.ConvToInt(fcGrid1.GetCell_ValueInt(6, g.nOldPosY));
                        koumoku_sen(a, g.nOldPosY);
                    }
                    // Up from row 1 leaves the grid for fcNumber8. kouho_hyouji(0) matches no
                    // column, so the hint line and side panel are cleared.
                    if (g.nOldPosY <= 1)
                    {
                        kouho_hyouji(0);
                        fcNumber8.Focus();
                        // yy1 is pinned to 1 as focus leaves, so tracking starts at the top row
                        // when the grid is entered again.
                        yy1 = 1;
                    }

                    break;

                case Keys.Right:
                    // xx1 is raised before the bound check and pulled back in the else branch:
                    // from column 6, Right gives 7, which is reset to 6.
                    xx1 = xx1 + 1;
                    // Column 6 is the last editable column, so Right there stays on it.
                    if (g.nOldPosX < 6)
                    {
                        kouho_hyouji(g.nOldPosX + 1);
                    }
                    else
                    {
                        kouho_hyouji(6);
                        xx1 = 6;
                    }
                    break;

                case Keys.Left:
                    // Lowered first and clamped below: from column 1, Left gives 0, which is reset
                    // to 1.
                    xx1 = xx1 - 1;
                    if (g.nOldPosX == 6)
                    {
                        int a = com.ConvToInt(fcGrid1.GetCell_ValueInt(6, g.nOldPosY));
                        koumoku_sen(a, g.nOldPosY);
                    }
                    // Column 1 is the first editable column, so Left there stays on it.
                    if (g.nOldPosX > 1)
                    {
                        kouho_hyouji(g.nOldPosX - 1);
                    }
                    else
                    {
                        kouho_hyouji(1);
                        xx1 = 1;
                    }
                    break;

                // F9 and F12 inside the grid call the same handlers as the buttons.
                case Keys.F9:
                    button7_Click(null, null);
                    break;

                case Keys.F12:
                    button8_Click(null, null);
                    break;
            }
        }

        private void fcGrid1_FcGrid_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e, DorvoZa.Control.GridEventArgs g)
        {
            // A click shows the hint for the clicked column and records that cell as the current
            // one.
            kouho_hyouji(g.nPosX);
            xx1 = g.nPosX;
            yy1 = g.nPosY;
        }

        /// <summary>
        /// Runs whenever the grid's current cell changes. The mode-text refresh for the row being
        /// left happens on every move, not only when leaving column 6.
        /// </summary>
        private void fcGrid1_FcGrid_CellMove(object sender, DorvoZa.Control.GridEventArgs g)
        {
            // yy1 still holds the row being left, so that row's mode text is refreshed from column
            // 6 before yy1 and xx1 take the new cell.
            int a = com.ConvToInt(fcGrid1.GetCell_ValueInt(6, yy1));
            koumoku_sen(a, yy1);
            // kouho_hyouji receives the xx1 that the key or mouse handler last recorded, before
            // xx1 is replaced from g.nPosX.
            kouho_hyouji(xx1);
            yy1 = g.nPosY;
            xx1 = g.nPosX;

        }

        /// <summary>
        /// Saves the screen into this sy_sw's row. It creates the row if missing, scales the boxes
        /// up to stored integers, copies grid columns 1 to 6 into the field arrays, and writes
        /// everything with one UPDATE.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            int wint;
            int i;
            int j;
            decimal wdec;
            string wstr;

            string sc = "select * from 印刷フォーマットデータファイル where code = " + sy_sw;

            // This select only checks whether the row exists. The values it returns are never read
            // in this method.
            m_data.Open(sc, db.GetConnection);
            // The row may have been removed since the form loaded, so it is created again here.
            // Without it, the UPDATE below would change nothing.
            if (m_data.EOF())
            {
                sc = "insert into 印刷フォーマットデータファイル ( ";
                sc = sc + " code";
                sc = sc + ",ymax";
                sc = sc + ",xmax";
                sc = sc + ",ystep";
                sc = sc + ",xstep";
                sc = sc + ",linemax";
                sc = sc + ",linestep";
                sc = sc + ",yset";
                sc = sc + ",xset";
                sc = sc + ",gset";
                sc = sc + ",datamax";
                sc = sc + ",size1";
                sc = sc + ",tokcode";
                sc = sc + ",tokname1";
                sc = sc + ",tokkei1";
                sc = sc + ",tokname2";
                sc = sc + ",tokkei2";
                sc = sc + ",tokyuubin";
                sc = sc + ",tokadd1";
                sc = sc + ",tokadd2";
                sc = sc + ",yy";
                sc = sc + ",mm";
                sc = sc + ",dd";
                sc = sc + ",tanto";
                sc = sc + ",denno";
                sc = sc + ",title1";
                sc = sc + ",title2";
                sc = sc + ",title3";
                sc = sc + ",title4";
                sc = sc + ",title5";
                sc = sc + ",kbn";
                sc = sc + ",hincode";
                sc = sc + ",name1";
                sc = sc + ",kikaku";
                sc = sc + ",suryo";
                sc = sc + ",tani";
                sc = sc + ",tanka";
                sc = sc + ",kingaku";
                sc = sc + ",bikou";
                sc = sc + ",syokei";
                sc = sc + ",zei";
                sc = sc + ",gokei";
                sc = sc + ",yymmdd";
                sc = sc + ",sime";
                sc = sc + ",seino";
                sc = sc + ",page";
                sc = sc + ",tzan";
                sc = sc + ",tnyu";
                sc = sc + ",tcyo";
                sc = sc + ",tkuri";
                sc = sc + ",turi";
                sc = sc + ",tzei";
                sc = sc + ",tsei";
                sc = sc + ",zandaka";
                sc = sc + ",nyukin";
                sc = sc + ",meiymd";
                sc = sc + ",title6";
                sc = sc + ",title7";
                sc = sc + ",harai";
                sc = sc + ",den_su";
                sc = sc + ",mei_zei";

                // The same rule as in data_read applies: twelve numeric values, then 49 quoted
                // lists, in the column order above.
                sc = sc + " ) VALUES ( ";
                sc = sc + " " + sy_sw;
                sc = sc + "," + 0;
                sc = sc + "," + 0;
                sc = sc + "," + 0;
                sc = sc + "," + 0;
                sc = sc + "," + 0;
                sc = sc + "," + 0;
                sc = sc + "," + 0;
                sc = sc + "," + 0;
                sc = sc + "," + 0;
                sc = sc + "," + 0;
                sc = sc + "," + 0;

                wstr = "";
                for (i = 0; i < 4; ++i)
                {
                    wstr = wstr + ",";
                }
                sc = sc + ",'" + wstr + "'";

                wstr = "";
                for (i = 0; i < 8; ++i)
                {
                    wstr = wstr + ",";
                }
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";

                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";
                sc = sc + ",'" + wstr + "'";

                sc = sc + ")";
                m_data.Open(sc, db.GetConnection);

                sc = "select * from 印刷フォーマットデータファイル where code = " + sy_sw;
                m_data.Open(sc, db.GetConnection);
            }

            // code takes sy_sw here so that the UPDATE's where clause matches the row just checked
            // or created.
            code = sy_sw;
            // An (int) cast on a decimal drops the fraction and throws OverflowException outside
            // the int range. Paper size is kept in hundredths of a millimetre, so 297.004 mm gives
            // 29700.
            wdec = com.ConvToDecimal(fcNumber1.ValueNumber);
            wdec = wdec * 100;
            ymax = (int)wdec;

            wdec = com.ConvToDecimal(fcNumber2.ValueNumber);
            wdec = wdec * 100;
            // Width on the same scale as height: 210.00 mm gives 21000.
            xmax = (int)wdec;

            // Margins, first-line position and spacing are kept in tenths of a millimetre, so 10.5
            // mm gives 105.
            wdec = com.ConvToDecimal(fcNumber3.ValueNumber);
            wdec = wdec * 10;
            // Tenths with the fraction dropped: 10.5 mm gives 105, and 10.55 mm gives 105.5, which
            // the cast cuts to 105.
            yset = (int)wdec;

            wdec = com.ConvToDecimal(fcNumber4.ValueNumber);
            wdec = wdec * 10;
            xset = (int)wdec;

            // linemax and linestep are taken as whole numbers with no scaling.
            linemax = com.ConvToInt(fcNumber5.ValueNumber);
            linestep = com.ConvToInt(fcNumber8.ValueNumber);

            wdec = com.ConvToDecimal(fcNumber6.ValueNumber);
            wdec = wdec * 10;
            // gset in tenths: 35.0 mm gives 350.
            gset = (int)wdec;

            wdec = com.ConvToDecimal(fcNumber7.ValueNumber);
            wdec = wdec * 10;
            // ystep in tenths: 4.5 mm gives 45.
            ystep = (int)wdec;

            // size is the combo index, 0 to 6, or -1 when no item is selected. It is saved as
            // size1 and restored through SelectedIndex on the next load.
            size = com.ConvToInt(comboBox1.SelectedIndex);

            // A sy_sw other than 1 or 2 skips both loops, so only the header values change and
            // every field list goes back as loaded.
            switch (sy_sw)
            {
                case 1:

                    // Grid row i and column j+1 map to entry j of the field array named in the
                    // switch below. This mapping must match data_read.
                    for (i = 1; i < 33; ++i)
                    {
                        for (j = 0; j < 6; ++j)
                        {
                            // wint starts at 0 for each cell, and each j from 0 to 5 then sets it
                            // from its column.
                            wint = 0;

                            if (j == 0)
                            {
                                // The mark is read as an integer, unscaled.
                                wint = com.ConvToInt(fcGrid1.GetCell_ValueInt(j + 1, i));
                            }

                            // Grid columns 2 to 5 show one decimal, so multiplying by ten gives a
                            // whole number: 12.5 becomes 125. Any further digits would be dropped
                            // by the cast.
                            if (j >= 1 && j <= 4)
                            {
                                wdec = com.ConvToDecimal(fcGrid1.GetCell_ValueDecimal(j + 1, i));
                                wdec = wdec * 10;
                                wint = (int)wdec;
                            }

                            if (j == 5)
                            {
                                // The mode is read as an integer from column 6. Column 7's text is
                                // never saved; koumoku_sen and data_read rebuild it from this
                                // number.
                                wint = com.ConvToInt(fcGrid1.GetCell_ValueInt(j + 1, i));
                                // Only modes 0 to 3 have text in kouho_hyouji and koumoku_sen.
                                // Values above 3 are saved as 0.
                                if (wint > 3)
                                {
                                    wint = 0;
                                }
                            }

                            // Rows 1 to 32 each have a case, matching form_set's labels and
                            // data_read's reading order.
                            switch (i)
                            {
                                case 1:
                                    tokyuubin[j] = wint;
                                    break;
                                case 2:
                                    tokadd1[j] = wint;
                                    break;
                                case 3:
                                    tokadd2[j] = wint;
                                    break;
                                case 4:
                                    tokcode[j] = wint;
                                    break;
                                case 5:
                                    tokname1[j] = wint;
                                    break;
                                case 6:
                                    tokkei1[j] = wint;
                                    break;
                                case 7:
                                    tokname2[j] = wint;
                                    break;
                                case 8:
                                    tokkei2[j] = wint;
                                    break;
                                case 9:
                                    yymmdd[j] = wint;
                                    break;
                                case 10:
                                    yy[j] = wint;
                                    break;
                                case 11:
                                    mm[j] = wint;
                                    break;
                                case 12:
                                    dd[j] = wint;
                                    break;
                                case 13:
                                    // Delivery slip row 13 saves into denno, the same array the
                                    // invoice saves from row 40.
                                    denno[j] = wint;
                                    break;
                                case 14:
                                    tanto[j] = wint;
                                    break;
                                case 15:
                                    title1[j] = wint;
                                    break;
                                case 16:
                                    title2[j] = wint;
                                    break;
                                case 17:
                                    title3[j] = wint;
                                    break;
                                case 18:
                                    title4[j] = wint;
                                    break;
                                case 19:
                                    title5[j] = wint;
                                    break;
                                case 20:
                                    title6[j] = wint;
                                    break;
                                case 21:
                                    title7[j] = wint;
                                    break;
                                case 22:
                                    kbn[j] = wint;
                                    break;
                                case 23:
                                    hincode[j] = wint;
                                    break;
                                case 24:
                                    name[j] = wint;
                                    break;
                                case 25:
                                    kikaku[j] = wint;
                                    break;
                                case 26:
                                    suryo[j] = wint;
                                    break;
                                case 27:
                                    tani[j] = wint;
                                    break;
                                case 28:
                                    tanka[j] = wint;
                                    break;
                                case 29:
                                    kingaku[j] = wint;
                                    break;
                                case 30:
                                    bikou[j] = wint;
                                    break;
                                case 31:
                                    zei[j] = wint;
                                    break;
                                case 32:
                                    gokei[j] = wint;
                                    break;
                            }
                        }
                    }
                    break;

                case 2:

                    // The invoice repeats the same steps over rows 1 to 48. Here the mark and mode
                    // are taken straight from GetCell_ValueInt.
                    for (i = 1; i < 49; ++i)
                    {
                        for (j = 0; j < 6; ++j)
                        {
                            wint = 0;

                            if (j == 0)
                            {
                                wint = fcGrid1.GetCell_ValueInt(j + 1, i);
                            }

                            if (j >= 1 && j <= 4)
                            {
                                wdec = com.ConvToDecimal(fcGrid1.GetCell_ValueDecimal(j + 1, i));
                                wdec = wdec * 10;
                                wint = (int)wdec;
                            }

                            if (j == 5)
                            {
                                wint = fcGrid1.GetCell_ValueInt(j + 1, i);
                                // The same rule as the delivery slip: a mode above 3 is saved as
                                // 0, so 5 is stored as 0.
                                if (wint > 3)
                                {
                                    wint = 0;
                                }
                            }
                            switch (i)
                            {
                                case 1:
                                    tokyuubin[j] = wint;
                                    break;
                                case 2:
                                    tokadd1[j] = wint;
                                    break;
                                case 3:
                                    tokadd2[j] = wint;
                                    break;
                                case 4:
                                    tokcode[j] = wint;
                                    break;
                                case 5:
                                    tokname1[j] = wint;
                                    break;
                                case 6:
                                    tokkei1[j] = wint;
                                    break;
                                case 7:
                                    tokname2[j] = wint;
                                    break;
                                case 8:
                                    tokkei2[j] = wint;
                                    break;
                                case 9:
                                    yymmdd[j] = wint;
                                    break;
                                case 10:
                                    yy[j] = wint;
                                    break;
                                case 11:
                                    mm[j] = wint;
                                    break;
                                case 12:
                                    dd[j] = wint;
                                    break;
                                case 13:
                                    // Invoice rows 13 to 17 save into sime, seino, page, harai and
                                    // den_su.
                                    sime[j] = wint;
                                    break;
                                case 14:
                                    seino[j] = wint;
                                    break;
                                case 15:
                                    page[j] = wint;
                                    break;
                                case 16:
                                    harai[j] = wint;
                                    break;
                                case 17:
                                    den_su[j] = wint;
                                    break;
                                case 18:
                                    title1[j] = wint;
                                    break;
                                case 19:
                                    title2[j] = wint;
                                    break;
                                case 20:
                                    title3[j] = wint;
                                    break;
                                case 21:
                                    title4[j] = wint;
                                    break;
                                case 22:
                                    title5[j] = wint;
                                    break;
                                case 23:
                                    title6[j] = wint;
                                    break;
                                case 24:
                                    title7[j] = wint;
                                    break;
                                case 25:
                                    tzan[j] = wint;
                                    break;
                                case 26:
                                    tnyu[j] = wint;
                                    break;
                                case 27:
                                    tcyo[j] = wint;
                                    break;
                                case 28:
                                    tkuri[j] = wint;
                                    break;
                                case 29:
                                    turi[j] = wint;
                                    break;
                                case 30:
                                    tzei[j] = wint;
                                    break;
                                case 31:
                                    tsei[j] = wint;
                                    break;
                                case 32:
                                    kbn[j] = wint;
                                    break;
                                case 33:
                                    hincode[j] = wint;
                                    break;
                                case 34:
                                    name[j] = wint;
                                    break;
                                case 35:
                                    kikaku[j] = wint;
                                    break;
                                case 36:
                                    suryo[j] = wint;
                                    break;
                                case 37:
                                    tani[j] = wint;
                                    break;
                                case 38:
                                    tanka[j] = wint;
                                    break;
                                case 39:
                                    kingaku[j] = wint;
                                    break;
                                case 40:
                                    // Invoice row 40 saves into denno.
                                    denno[j] = wint;
                                    break;
                                case 41:
                                    meiymd[j] = wint;
                                    break;
                                case 42:
                                    nyukin[j] = wint;
                                    break;
                                case 43:
                                    mei_zei[j] = wint;
                                    break;
                                case 44:
                                    zandaka[j] = wint;
                                    break;
                                case 45:
                                    bikou[j] = wint;
                                    break;
                                case 46:
                                    zei[j] = wint;
                                    break;
                                case 47:
                                    syokei[j] = wint;
                                    break;
                                case 48:
                                    gokei[j] = wint;
                                    break;
                            }
                        }
                    }
                    break;
            }

            // Every field list is written, including fields that are not on this layout's grid.
            // Those go back with the values data_read loaded from this same row.
            sc = "UPDATE 印刷フォーマットデータファイル SET ";
            // Numeric settings go in unquoted as integers. Field settings follow as quoted comma
            // lists.
            sc = sc + " ymax = " + ymax;
            sc = sc + ",xmax = " + xmax;
            sc = sc + ",ystep = " + ystep;
            sc = sc + ",xstep = " + xstep;

            sc = sc + ",linemax = " + linemax;
            sc = sc + ",linestep = " + linestep;
            sc = sc + ",yset = " + yset;
            sc = sc + ",xset = " + xset;
            sc = sc + ",gset = " + gset;

            sc = sc + ",datamax = " + datamax;
            // The combo index goes into size1, which data_read later assigns back to
            // SelectedIndex.
            sc = sc + ",size1 = " + size;

            // tokcode is rebuilt first. After a save it holds eight values, replacing the
            // four-comma seed.
            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(tokcode[i]) + ",";
            }
            sc = sc + ",tokcode = '" + wstr + "'";

            wstr = "";
            // Each list is eight values, each followed by a comma, for example
            // "1,125,300,100,15,0,0,0,". This is the form the split in data_read expects.
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(tokname1[i]) + ",";
            }
            sc = sc + ",tokname1 = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(tokkei1[i]) + ",";
            }
            sc = sc + ",tokkei1 = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(tokname2[i]) + ",";
            }
            sc = sc + ",tokname2 = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(tokkei2[i]) + ",";
            }
            sc = sc + ",tokkei2 = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                // Each list is rebuilt from all eight array entries, so entries 6 and 7, which the
                // grid never shows, keep what data_read loaded.
                wstr = wstr + com.ConvToString(tokyuubin[i]) + ",";
            }
            sc = sc + ",tokyuubin = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(tokadd1[i]) + ",";
            }
            sc = sc + ",tokadd1 = '" + wstr + "'";


            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(tokadd2[i]) + ",";
            }
            sc = sc + ",tokadd2 = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(yy[i]) + ",";
            }
            sc = sc + ",yy = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(mm[i]) + ",";
            }
            sc = sc + ",mm = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(dd[i]) + ",";
            }
            sc = sc + ",dd = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(tanto[i]) + ",";
            }
            sc = sc + ",tanto = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(denno[i]) + ",";
            }
            sc = sc + ",denno = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(title1[i]) + ",";
            }
            sc = sc + ",title1 = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(title2[i]) + ",";
            }
            sc = sc + ",title2 = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(title3[i]) + ",";
            }
            sc = sc + ",title3 = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(title4[i]) + ",";
            }
            sc = sc + ",title4 = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(title5[i]) + ",";
            }
            sc = sc + ",title5 = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(kbn[i]) + ",";
            }
            sc = sc + ",kbn = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(hincode[i]) + ",";
            }
            sc = sc + ",hincode = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                // The name array is written to the name1 column, the same column data_read reads
                // it from.
                wstr = wstr + com.ConvToString(name[i]) + ",";
            }
            sc = sc + ",name1 = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(kikaku[i]) + ",";
            }
            sc = sc + ",kikaku = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(suryo[i]) + ",";
            }
            sc = sc + ",suryo = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(tani[i]) + ",";
            }
            sc = sc + ",tani = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(tanka[i]) + ",";
            }
            sc = sc + ",tanka = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(kingaku[i]) + ",";
            }
            sc = sc + ",kingaku = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(bikou[i]) + ",";
            }
            sc = sc + ",bikou = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(syokei[i]) + ",";
            }
            sc = sc + ",syokei = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(zei[i]) + ",";
            }
            sc = sc + ",zei = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(gokei[i]) + ",";
            }
            sc = sc + ",gokei = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(yymmdd[i]) + ",";
            }
            // yymmdd and the invoice-only lists after it are written for both layouts, so one
            // layout's save leaves the other layout's fields in its row untouched.
            sc = sc + ",yymmdd = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(sime[i]) + ",";
            }
            sc = sc + ",sime = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(seino[i]) + ",";
            }
            sc = sc + ",seino = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(page[i]) + ",";
            }
            sc = sc + ",page = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(tzan[i]) + ",";
            }
            sc = sc + ",tzan = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(tnyu[i]) + ",";
            }
            sc = sc + ",tnyu = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(tcyo[i]) + ",";
            }
            sc = sc + ",tcyo = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(tkuri[i]) + ",";
            }
            sc = sc + ",tkuri = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(turi[i]) + ",";
            }
            sc = sc + ",turi = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(tzei[i]) + ",";
            }
            sc = sc + ",tzei = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(tsei[i]) + ",";
            }
            sc = sc + ",tsei = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(zandaka[i]) + ",";
            }
            sc = sc + ",zandaka = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(nyukin[i]) + ",";
            }
            sc = sc + ",nyukin = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(meiymd[i]) + ",";
            }
            sc = sc + ",meiymd = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(title6[i]) + ",";
            }
            sc = sc + ",title6 = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(title7[i]) + ",";
            }
            sc = sc + ",title7 = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(harai[i]) + ",";
            }
            sc = sc + ",harai = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(den_su[i]) + ",";
            }
            sc = sc + ",den_su = '" + wstr + "'";

            wstr = "";
            for (i = 0; i < 8; ++i)
            {
                wstr = wstr + com.ConvToString(mei_zei[i]) + ",";
            }
            sc = sc + ",mei_zei = '" + wstr + "'";

            // code was set from sy_sw above, so only this layout's row changes.
            sc = sc + " where code  = " + com.ConvToInt(code);

            // The UPDATE runs through m_data.Open, the same way the INSERT does.
            m_data.Open(sc, db.GetConnection);

            string MsgText1 = "更新しました。";
            string MsgText2 = "《 確認 》";
            MessageBoxButtons MsgBtn = MessageBoxButtons.OK;
            MessageBoxIcon Icon = MessageBoxIcon.Information;

            // The confirmation shows once Open has returned from the UPDATE.
            System.Windows.Forms.MessageBox.Show(MsgText1, MsgText2, MsgBtn, Icon);

            // Focus returns to the paper size, the start of the Down/Enter chain, for further
            // edits.
            comboBox1.Focus();
        }

        /// <summary>
        /// Close raises FormClosed, which closes the database connection.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Raised both when data_read sets SelectedIndex and whenever the user picks a size.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indices 0 and 1 are the user's own continuous and cut paper, whose height and width
            // are entered here. Index 2 and up are fixed sizes, so those boxes and their labels
            // are disabled.
            if (comboBox1.SelectedIndex>1)
            {
                label2.Enabled = false;
                label3.Enabled = false;
                label6.Enabled = false;
                label7.Enabled = false;
                fcNumber1.Enabled = false;
                fcNumber2.Enabled = false;
            }
            else
            {
                // SelectedIndex -1, with nothing chosen, also lands here and leaves the boxes
                // enabled.
                label2.Enabled = true;
                label3.Enabled = true;
                label6.Enabled = true;
                label7.Enabled = true;
                fcNumber1.Enabled = true;
                fcNumber2.Enabled = true;
            }
        }

        /// <summary>
        /// Shows the help line for grid column x1. For the mode column 6, it also lists the four
        /// modes in the side panel. Every call clears old text first, so a number with no case just
        /// blanks everything.
        /// </summary>
        private void kouho_hyouji(int x1)
        {
            fcText1.Text = "";
            fcText2.Text = "";
            fcText3.Text = "";
            fcText4.Text = "";
            label20.Text = "";

            switch (x1)
            {
                case 1:
                    // Column 1 hint: 1 in the mark marks the field for printing.
                    label20.Text = " 印刷する項目名は、マークに１を入力してください。";
                    break;

                case 2:
                    // Columns 2 and 3 hold positions from the top and left edges of the paper in
                    // mm. button7_Click stores them times ten.
                    label20.Text = " 用紙上端からの位置で、入力はミリ単位です。";
                    break;

                case 3:
                    label20.Text = " 用紙左端からの位置で、入力はミリ単位です。";
                    break;

                case 4:
                    // Column 4 is the type size in points, also stored times ten: 10.5 points
                    // becomes 105.
                    label20.Text = " 文字サイズをポイント単位で指定します。";
                    break;

                case 5:
                    // Column 5 is a plain multiple, not a percentage: 1.5 is saved as 15.
                    label20.Text = " 横倍率は、文字サイズに対する横拡大倍率を指定します。（例１．５倍　％ではありませｎ。）";
                    break;

                case 6:
                    // Only mode 0 has a name. Modes 1 to 3 show dashes, the same text koumoku_sen
                    // and data_read write into column 7.
                    fcText1.Text = "０　標準仕様";
                    fcText2.Text = "１　--------";
                    fcText3.Text = "２　--------";
                    fcText4.Text = "３　--------";
                    break;
            }
        }

        /// <summary>
        /// Writes the text for mode no into column 7 of row y1 and redraws the grid. Numbers
        /// outside 0 to 3 leave the cell empty.
        /// </summary>
        private void koumoku_sen(int no,int y1)
        {
            // gg stays empty for any number outside 0 to 3, such as a 4 typed before saving, so
            // column 7 is cleared.
            string gg = "";

            switch (no)
            {
                case 0:
                    gg = " 標準仕様";
                    break;

                case 1:
                    gg = " --------";
                    break;

                case 2:
                    gg = " --------";
                    break;

                case 3:
                    gg = " --------";
                    break;
            }
            // Column 7 of row y1 takes the text. Callers pass the row the cursor is leaving or
            // where Enter was pressed.
            fcGrid1.SetCell_ValueString(7, y1, gg);
            // Redraws right away so the new mode text shows without waiting for another grid
            // update.
            fcGrid1.GridDisp(false);
        }

        /// <summary>
        /// comboBox1 is owner-drawn, so its items appear only through this handler.
        /// </summary>
        private void comboBox1_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Drawing is handed to com_saihyouji with the same sender and event arguments. Because
            // DrawMode is set on load, the list shows nothing without this handler.
            com.com_saihyouji(sender, e);
        }

        /// <summary>
        /// components is the designer container. The child controls, grid included, are released by
        /// base.Dispose through the form's control collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout in code: the paper-size combo with seven items (the last blank) and
        /// eight number boxes in two columns at x 118 and 431. Their formats match the stored
        /// scales: two decimals for hundredths, one for tenths, none for counts. It also adds the
        /// mode panel, the save and close buttons, the hint line and the grid, and wires Load,
        /// FormClosed and the combo and grid events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label16 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.fcNumber1 = new DorvoZa.Control.FcNumber();
            this.fcNumber2 = new DorvoZa.Control.FcNumber();
            this.fcNumber3 = new DorvoZa.Control.FcNumber();
            this.fcNumber4 = new DorvoZa.Control.FcNumber();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.fcNumber5 = new DorvoZa.Control.FcNumber();
            this.fcNumber6 = new DorvoZa.Control.FcNumber();
            this.fcNumber7 = new DorvoZa.Control.FcNumber();
            this.fcNumber8 = new DorvoZa.Control.FcNumber();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.fcText4 = new DorvoZa.Control.FcText();
            this.fcText3 = new DorvoZa.Control.FcText();
            this.fcText2 = new DorvoZa.Control.FcText();
            this.fcText1 = new DorvoZa.Control.FcText();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.button8 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.fcGrid1 = new DorvoZa.Control.FcGrid();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.SystemColors.Control;
            this.label16.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(3, 1);
            this.label16.Margin = new System.Windows.Forms.Padding(0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(996, 28);
            this.label16.TabIndex = 11;
            this.label16.Text = "【 ユーザ専用紙　納品書設定 】";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(20, 34);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 28);
            this.label1.TabIndex = 12;
            this.label1.Text = "用紙サイズ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(20, 69);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 28);
            this.label2.TabIndex = 13;
            this.label2.Text = "用紙縦長";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.SystemColors.Control;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(20, 103);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 28);
            this.label3.TabIndex = 14;
            this.label3.Text = "用紙横長";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.SystemColors.Control;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(20, 138);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 28);
            this.label4.TabIndex = 15;
            this.label4.Text = "用紙上余白";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.SystemColors.Control;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(20, 172);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 28);
            this.label5.TabIndex = 16;
            this.label5.Text = "用紙左余白";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "ユーザ連続紙",
            "ユーザカット紙",
            "Ｂ５",
            "Ａ４",
            "Ｂ４",
            "Ａ３",
            ""});
            this.comboBox1.Location = new System.Drawing.Point(118, 34);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(134, 27);
            this.comboBox1.TabIndex = 17;
            this.comboBox1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox1_DrawItem);
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // fcNumber1
            // 
            this.fcNumber1.FC_CalcBtn = false;
            this.fcNumber1.FC_EnterMove = true;
            this.fcNumber1.FC_EventBtn = false;
            this.fcNumber1.FC_MinusColor = default(DorvoZa.Control.FcNumber.eMinusColor);
            this.fcNumber1.FC_MinusSymbol = default(DorvoZa.Control.FcNumber.eMinusSymbol);
            this.fcNumber1.FC_MoneyDisp = default(DorvoZa.Control.FcNumber.eMoneyDisp);
            this.fcNumber1.FC_NullInfoDisp = false;
            this.fcNumber1.FC_NullInfoText = "入力してください。";
            this.fcNumber1.FC_NumericFormat = "#####0.00";
            this.fcNumber1.FC_PlusDisp = false;
            this.fcNumber1.FC_Revers = true;
            this.fcNumber1.FC_ZeroDisp = true;
            this.fcNumber1.ForeColor = System.Drawing.Color.Black;
            this.fcNumber1.Location = new System.Drawing.Point(118, 69);
            this.fcNumber1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber1.Name = "fcNumber1";
            this.fcNumber1.Size = new System.Drawing.Size(90, 26);
            this.fcNumber1.TabIndex = 18;
            this.fcNumber1.Text = "0";
            this.fcNumber1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber1.ValueNumber = new decimal(new int[] { 0, 0, 0, 0 });
            this.fcNumber1.ValueNumberInt = 0;
            // 
            // fcNumber2
            // 
            this.fcNumber2.FC_CalcBtn = false;
            this.fcNumber2.FC_EnterMove = true;
            this.fcNumber2.FC_EventBtn = false;
            this.fcNumber2.FC_MinusColor = default(DorvoZa.Control.FcNumber.eMinusColor);
            this.fcNumber2.FC_MinusSymbol = default(DorvoZa.Control.FcNumber.eMinusSymbol);
            this.fcNumber2.FC_MoneyDisp = default(DorvoZa.Control.FcNumber.eMoneyDisp);
            this.fcNumber2.FC_NullInfoDisp = false;
            this.fcNumber2.FC_NullInfoText = "入力してください。";
            this.fcNumber2.FC_NumericFormat = "#####0.00";
            this.fcNumber2.FC_PlusDisp = false;
            this.fcNumber2.FC_Revers = true;
            this.fcNumber2.FC_ZeroDisp = true;
            this.fcNumber2.ForeColor = System.Drawing.Color.Black;
            this.fcNumber2.Location = new System.Drawing.Point(118, 103);
            this.fcNumber2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber2.Name = "fcNumber2";
            this.fcNumber2.Size = new System.Drawing.Size(90, 26);
            this.fcNumber2.TabIndex = 19;
            this.fcNumber2.Text = "0";
            this.fcNumber2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber2.ValueNumber = new decimal(new int[] { 0, 0, 0, 0 });
            this.fcNumber2.ValueNumberInt = 0;
            // 
            // fcNumber3
            // 
            this.fcNumber3.FC_CalcBtn = false;
            this.fcNumber3.FC_EnterMove = true;
            this.fcNumber3.FC_EventBtn = false;
            this.fcNumber3.FC_MinusColor = default(DorvoZa.Control.FcNumber.eMinusColor);
            this.fcNumber3.FC_MinusSymbol = default(DorvoZa.Control.FcNumber.eMinusSymbol);
            this.fcNumber3.FC_MoneyDisp = default(DorvoZa.Control.FcNumber.eMoneyDisp);
            this.fcNumber3.FC_NullInfoDisp = false;
            this.fcNumber3.FC_NullInfoText = "入力してください。";
            this.fcNumber3.FC_NumericFormat = "#####0.0";
            this.fcNumber3.FC_PlusDisp = false;
            this.fcNumber3.FC_Revers = true;
            this.fcNumber3.FC_ZeroDisp = true;
            this.fcNumber3.ForeColor = System.Drawing.Color.Black;
            this.fcNumber3.Location = new System.Drawing.Point(118, 138);
            this.fcNumber3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber3.Name = "fcNumber3";
            this.fcNumber3.Size = new System.Drawing.Size(90, 26);
            this.fcNumber3.TabIndex = 20;
            this.fcNumber3.Text = "0";
            this.fcNumber3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber3.ValueNumber = new decimal(new int[] { 0, 0, 0, 0 });
            this.fcNumber3.ValueNumberInt = 0;
            // 
            // fcNumber4
            // 
            this.fcNumber4.FC_CalcBtn = false;
            this.fcNumber4.FC_EnterMove = true;
            this.fcNumber4.FC_EventBtn = false;
            this.fcNumber4.FC_MinusColor = default(DorvoZa.Control.FcNumber.eMinusColor);
            this.fcNumber4.FC_MinusSymbol = default(DorvoZa.Control.FcNumber.eMinusSymbol);
            this.fcNumber4.FC_MoneyDisp = default(DorvoZa.Control.FcNumber.eMoneyDisp);
            this.fcNumber4.FC_NullInfoDisp = false;
            this.fcNumber4.FC_NullInfoText = "入力してください。";
            this.fcNumber4.FC_NumericFormat = "#####0.0";
            this.fcNumber4.FC_PlusDisp = false;
            this.fcNumber4.FC_Revers = true;
            this.fcNumber4.FC_ZeroDisp = true;
            this.fcNumber4.ForeColor = System.Drawing.Color.Black;
            this.fcNumber4.Location = new System.Drawing.Point(118, 172);
            this.fcNumber4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber4.Name = "fcNumber4";
            this.fcNumber4.Size = new System.Drawing.Size(90, 26);
            this.fcNumber4.TabIndex = 21;
            this.fcNumber4.Text = "0";
            this.fcNumber4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber4.ValueNumber = new decimal(new int[] { 0, 0, 0, 0 });
            this.fcNumber4.ValueNumberInt = 0;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.SystemColors.Control;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(212, 69);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 28);
            this.label6.TabIndex = 22;
            this.label6.Text = "mm";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.SystemColors.Control;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(212, 103);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 28);
            this.label7.TabIndex = 23;
            this.label7.Text = "mm";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.SystemColors.Control;
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(212, 138);
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 28);
            this.label8.TabIndex = 24;
            this.label8.Text = "mm";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.SystemColors.Control;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(212, 172);
            this.label9.Margin = new System.Windows.Forms.Padding(0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 28);
            this.label9.TabIndex = 25;
            this.label9.Text = "mm";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.SystemColors.Control;
            this.label10.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(294, 34);
            this.label10.Margin = new System.Windows.Forms.Padding(0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(132, 28);
            this.label10.TabIndex = 26;
            this.label10.Text = "用紙１枚明細行数";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.SystemColors.Control;
            this.label11.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(294, 69);
            this.label11.Margin = new System.Windows.Forms.Padding(0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(132, 28);
            this.label11.TabIndex = 27;
            this.label11.Text = "用紙１行目位置";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.SystemColors.Control;
            this.label12.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(294, 103);
            this.label12.Margin = new System.Windows.Forms.Padding(0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(132, 28);
            this.label12.TabIndex = 28;
            this.label12.Text = "明細印刷改行幅";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.SystemColors.Control;
            this.label13.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(294, 138);
            this.label13.Margin = new System.Windows.Forms.Padding(0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(132, 28);
            this.label13.TabIndex = 29;
            this.label13.Text = "品名２行印刷";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fcNumber5
            // 
            this.fcNumber5.FC_CalcBtn = false;
            this.fcNumber5.FC_EnterMove = true;
            this.fcNumber5.FC_EventBtn = false;
            this.fcNumber5.FC_MinusColor = default(DorvoZa.Control.FcNumber.eMinusColor);
            this.fcNumber5.FC_MinusSymbol = default(DorvoZa.Control.FcNumber.eMinusSymbol);
            this.fcNumber5.FC_MoneyDisp = default(DorvoZa.Control.FcNumber.eMoneyDisp);
            this.fcNumber5.FC_NullInfoDisp = false;
            this.fcNumber5.FC_NullInfoText = "入力してください。";
            this.fcNumber5.FC_NumericFormat = "#########";
            this.fcNumber5.FC_PlusDisp = false;
            this.fcNumber5.FC_Revers = true;
            this.fcNumber5.FC_ZeroDisp = true;
            this.fcNumber5.ForeColor = System.Drawing.Color.Black;
            this.fcNumber5.Location = new System.Drawing.Point(431, 34);
            this.fcNumber5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber5.Name = "fcNumber5";
            this.fcNumber5.Size = new System.Drawing.Size(90, 26);
            this.fcNumber5.TabIndex = 30;
            this.fcNumber5.Text = "0";
            this.fcNumber5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber5.ValueNumber = new decimal(new int[] { 0, 0, 0, 0 });
            this.fcNumber5.ValueNumberInt = 0;
            // 
            // fcNumber6
            // 
            this.fcNumber6.FC_CalcBtn = false;
            this.fcNumber6.FC_EnterMove = true;
            this.fcNumber6.FC_EventBtn = false;
            this.fcNumber6.FC_MinusColor = default(DorvoZa.Control.FcNumber.eMinusColor);
            this.fcNumber6.FC_MinusSymbol = default(DorvoZa.Control.FcNumber.eMinusSymbol);
            this.fcNumber6.FC_MoneyDisp = default(DorvoZa.Control.FcNumber.eMoneyDisp);
            this.fcNumber6.FC_NullInfoDisp = false;
            this.fcNumber6.FC_NullInfoText = "入力してください。";
            this.fcNumber6.FC_NumericFormat = "#####0.0";
            this.fcNumber6.FC_PlusDisp = false;
            this.fcNumber6.FC_Revers = true;
            this.fcNumber6.FC_ZeroDisp = true;
            this.fcNumber6.ForeColor = System.Drawing.Color.Black;
            this.fcNumber6.Location = new System.Drawing.Point(431, 69);
            this.fcNumber6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber6.Name = "fcNumber6";
            this.fcNumber6.Size = new System.Drawing.Size(90, 26);
            this.fcNumber6.TabIndex = 31;
            this.fcNumber6.Text = "0";
            this.fcNumber6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber6.ValueNumber = new decimal(new int[] { 0, 0, 0, 0 });
            this.fcNumber6.ValueNumberInt = 0;
            // 
            // fcNumber7
            // 
            this.fcNumber7.FC_CalcBtn = false;
            this.fcNumber7.FC_EnterMove = true;
            this.fcNumber7.FC_EventBtn = false;
            this.fcNumber7.FC_MinusColor = default(DorvoZa.Control.FcNumber.eMinusColor);
            this.fcNumber7.FC_MinusSymbol = default(DorvoZa.Control.FcNumber.eMinusSymbol);
            this.fcNumber7.FC_MoneyDisp = default(DorvoZa.Control.FcNumber.eMoneyDisp);
            this.fcNumber7.FC_NullInfoDisp = false;
            this.fcNumber7.FC_NullInfoText = "入力してください。";
            this.fcNumber7.FC_NumericFormat = "#####0.0";
            this.fcNumber7.FC_PlusDisp = false;
            this.fcNumber7.FC_Revers = true;
            this.fcNumber7.FC_ZeroDisp = true;
            this.fcNumber7.ForeColor = System.Drawing.Color.Black;
            this.fcNumber7.Location = new System.Drawing.Point(431, 103);
            this.fcNumber7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber7.Name = "fcNumber7";
            this.fcNumber7.Size = new System.Drawing.Size(90, 26);
            this.fcNumber7.TabIndex = 32;
            this.fcNumber7.Text = "0";
            this.fcNumber7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber7.ValueNumber = new decimal(new int[] { 0, 0, 0, 0 });
            this.fcNumber7.ValueNumberInt = 0;
            // 
            // fcNumber8
            // 
            this.fcNumber8.FC_CalcBtn = false;
            this.fcNumber8.FC_EnterMove = true;
            this.fcNumber8.FC_EventBtn = false;
            this.fcNumber8.FC_MinusColor = default(DorvoZa.Control.FcNumber.eMinusColor);
            this.fcNumber8.FC_MinusSymbol = default(DorvoZa.Control.FcNumber.eMinusSymbol);
            this.fcNumber8.FC_MoneyDisp = default(DorvoZa.Control.FcNumber.eMoneyDisp);
            this.fcNumber8.FC_NullInfoDisp = false;
            this.fcNumber8.FC_NullInfoText = "入力してください。";
            this.fcNumber8.FC_NumericFormat = "#########";
            this.fcNumber8.FC_PlusDisp = false;
            this.fcNumber8.FC_Revers = true;
            this.fcNumber8.FC_ZeroDisp = true;
            this.fcNumber8.ForeColor = System.Drawing.Color.Black;
            this.fcNumber8.Location = new System.Drawing.Point(431, 138);
            this.fcNumber8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcNumber8.Name = "fcNumber8";
            this.fcNumber8.Size = new System.Drawing.Size(90, 26);
            this.fcNumber8.TabIndex = 33;
            this.fcNumber8.Text = "0";
            this.fcNumber8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fcNumber8.ValueNumber = new decimal(new int[] { 0, 0, 0, 0 });
            this.fcNumber8.ValueNumberInt = 0;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.SystemColors.Control;
            this.label14.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(525, 34);
            this.label14.Margin = new System.Windows.Forms.Padding(0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(32, 28);
            this.label14.TabIndex = 34;
            this.label14.Text = "行";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.SystemColors.Control;
            this.label15.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(525, 69);
            this.label15.Margin = new System.Windows.Forms.Padding(0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(39, 28);
            this.label15.TabIndex = 35;
            this.label15.Text = "mm";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.SystemColors.Control;
            this.label17.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(525, 103);
            this.label17.Margin = new System.Windows.Forms.Padding(0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(39, 28);
            this.label17.TabIndex = 36;
            this.label17.Text = "mm";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.SystemColors.Control;
            this.label18.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(525, 138);
            this.label18.Margin = new System.Windows.Forms.Padding(0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(32, 28);
            this.label18.TabIndex = 37;
            this.label18.Text = "行";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.fcText4);
            this.panel1.Controls.Add(this.fcText3);
            this.panel1.Controls.Add(this.fcText2);
            this.panel1.Controls.Add(this.fcText1);
            this.panel1.Location = new System.Drawing.Point(592, 34);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(236, 165);
            this.panel1.TabIndex = 38;
            // 
            // fcText4
            // 
            this.fcText4.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText4.Location = new System.Drawing.Point(7, 126);
            this.fcText4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcText4.MaxLength = 50;
            this.fcText4.Name = "fcText4";
            this.fcText4.Size = new System.Drawing.Size(224, 26);
            this.fcText4.TabIndex = 42;
            // 
            // fcText3
            // 
            this.fcText3.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText3.Location = new System.Drawing.Point(7, 89);
            this.fcText3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcText3.MaxLength = 50;
            this.fcText3.Name = "fcText3";
            this.fcText3.Size = new System.Drawing.Size(224, 26);
            this.fcText3.TabIndex = 41;
            // 
            // fcText2
            // 
            this.fcText2.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText2.Location = new System.Drawing.Point(7, 55);
            this.fcText2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcText2.MaxLength = 50;
            this.fcText2.Name = "fcText2";
            this.fcText2.Size = new System.Drawing.Size(224, 26);
            this.fcText2.TabIndex = 41;
            // 
            // fcText1
            // 
            this.fcText1.LinePosition = DorvoZa.Control.FcText.eLinePosition.Bottom;
            this.fcText1.Location = new System.Drawing.Point(7, 20);
            this.fcText1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fcText1.MaxLength = 50;
            this.fcText1.Name = "fcText1";
            this.fcText1.Size = new System.Drawing.Size(224, 26);
            this.fcText1.TabIndex = 40;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.SystemColors.Control;
            this.label19.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(644, 23);
            this.label19.Margin = new System.Windows.Forms.Padding(0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(126, 28);
            this.label19.TabIndex = 39;
            this.label19.Text = "【 モード選択 】";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.SystemColors.Control;
            this.label20.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(13, 214);
            this.label20.Margin = new System.Windows.Forms.Padding(0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(962, 28);
            this.label20.TabIndex = 40;
            this.label20.Text = "用紙左余白";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(845, 70);
            this.button8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(118, 27);
            this.button8.TabIndex = 42;
            this.button8.Text = "終了/F12";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(845, 36);
            this.button7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(118, 27);
            this.button7.TabIndex = 41;
            this.button7.Text = "更新/F9";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // fcGrid1
            // 
            this.fcGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fcGrid1.Location = new System.Drawing.Point(13, 257);
            this.fcGrid1.Margin = new System.Windows.Forms.Padding(23, 14, 23, 14);
            this.fcGrid1.Name = "fcGrid1";
            this.fcGrid1.Size = new System.Drawing.Size(953, 422);
            this.fcGrid1.TabIndex = 47;
            this.fcGrid1.FcGrid_MouseClick += new DorvoZa.Control.FcGrid_MouseEventHandler(this.fcGrid1_FcGrid_MouseClick);
            this.fcGrid1.FcGrid_KeyDown += new DorvoZa.Control.FcGrid_KeyEventHandle(this.fcGrid1_FcGrid_KeyDown);
            this.fcGrid1.FcGrid_CellMove += new DorvoZa.Control.FcGrid_GridEventHandle(this.fcGrid1_FcGrid_CellMove);
            // 
            // hosyu_02_sub3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(981, 696);
            this.Controls.Add(this.fcGrid1);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.fcNumber8);
            this.Controls.Add(this.fcNumber7);
            this.Controls.Add(this.fcNumber6);
            this.Controls.Add(this.fcNumber5);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.fcNumber4);
            this.Controls.Add(this.fcNumber3);
            this.Controls.Add(this.fcNumber2);
            this.Controls.Add(this.fcNumber1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label16);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "hosyu_02_sub3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 ユーザ専用紙設定 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.hosyu_02_sub3_FormClosed);
            this.Load += new System.EventHandler(this.hosyu_02_sub3_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
