/*
 * Sets up a master-data maintenance form: on load it reads the local settings and control data,
 * connects the database through the path stored in those settings, and builds four editable grids.
 * The grids hold honorifics (5 rows), units with a coefficient (30 rows), districts (50 rows) and
 * delivery places (100 rows). The connection in db is shared state: Load opens it, and FormClosed
 * closes it if it is still open. If the first connection fails, the user is sent to hosyu_01 to
 * set the location, and the form then tries once more with the path read again. Load then runs
 * form_set before data_disp, so the grids are built and shown before that call, and focus is set
 * last.
 */
using System;
using System.Windows.Forms;
using DorvoZa.Control;
using CalsaLio;

namespace 販売管理システム２
{
    public partial class mastar_01 : Form
    {
        /// <summary>
        /// Designer container. The controls below are created by InitializeComponent; the
        /// Fc-prefixed ones come from DorvoZa.Control.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Button button6;
        private Button button5;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private FcText fcText8;
        private Label label12;
        private Label label14;
        private Panel panel2;
        private Label label16;
        private Label label15;
        private FcNumber fcNumber3;
        private FcDate fcDate1;
        private Label label13;
        private FcNumber fcNumber4;
        private Label label9;
        private Panel panel1;
        private FcNumber fcNumber2;
        private FcNumber fcNumber1;
        private Label label11;
        private Label label10;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private Label label8;
        private FcText fcText7;
        private Label label7;
        private FcText fcText6;
        private Label label5;
        private FcText fcText5;
        private Label label4;
        private FcText fcText4;
        private Label label3;
        private FcText fcText3;
        private Label label2;
        private FcText fcText2;
        private Label label1;
        private FcText fcText1;
        private Label label6;
        private TabPage tabPage2;
        private FcGrid fcGrid1;
        private TabPage tabPage3;
        private FcGrid fcGrid2;
        private TabPage tabPage4;
        private FcGrid fcGrid3;
        private TabPage tabPage5;
        private FcGrid fcGrid4;
        private TabPage tabPage6;
        private Label label18;
        private Label label17;
        private FcText fcText10;
        private FcText fcText9;
        private FcText fcText11;
        private Label label19;
        private Panel panel7;
        private FcText fcText15;
        private Label label43;
        private Label label42;
        private Label label39;
        private FcDate fcDate6;
        private FcNumber fcNumber14;
        private Label label41;
        private FcNumber fcNumber13;
        private Label label40;
        private Panel panel5;
        private FcText fcText13;
        private Label label33;
        private Label label32;
        private FcDate fcDate4;
        private FcNumber fcNumber10;
        private Label label31;
        private FcNumber fcNumber9;
        private Label label30;
        private Label label29;
        private Panel panel6;
        private FcDate fcDate5;
        private Label label36;
        private FcNumber fcNumber11;
        private Label label35;
        private FcNumber fcNumber12;
        private Label label34;
        private Label label37;
        private Label label38;
        private FcText fcText14;
        private Panel panel4;
        private FcNumber fcNumber7;
        private Label label28;
        private FcText fcText12;
        private Label label27;
        private FcDate fcDate3;
        private FcNumber fcNumber8;
        private Label label26;
        private Label label25;
        private Label label24;
        private Panel panel3;
        private Label label23;
        private FcDate fcDate2;
        private FcNumber fcNumber6;
        private Label label22;
        private FcNumber fcNumber5;
        private Label label21;
        private Label label20;
        private FcText fcText16;
        private Label label44;
        private FcNumber fcNumber15;
        private Label label45;
        private Button button1;
        private Label label46;
        private Label label47;
        private Label label49;
        private Label label48;
        private FcText fcText17;
        private FcNumber fcNumber16;
        private FcText fcText19;
        private FcText fcText18;

        //共通クラス呼び出し
        private ComCommon com = new ComCommon();

        //設定ファイル
        private cfile cf = new cfile();

        //ADO.NET
        private ComDBRecordset m_data = new ComDBRecordset();
        private string sql;

        //ADO.NET
        private ComDBAccess db = new ComDBAccess();

        //初期化処理
        public mastar_01()
        {
            // Creates every control field. Load and form_set use them, so nothing may touch them
            // before this call.
            InitializeComponent();
        }

        /// <summary>
        /// フォームロード時のイベント処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数四</param>
        private void mastar_01_Load(object sender, EventArgs e)
        {
            // ローカルファイルデータ取得
            cf.local_read();
            // Both reads run before the connection because the path taken from cf.local_rec below
            // comes from the local file read here.
            cf.cntl_read();

            // DB接続文字列を設定する
            string localpath = "";
            localpath = cf.local_rec.serv_pass;
            // Any trailing whitespace in the stored value is dropped before it becomes
            // db.path_word, the path ConnectionDataBase uses.
            localpath = localpath.TrimEnd();
            db.path_word = localpath;
            try
            {
                // DBと接続する
                if (!db.ConnectionDataBase())
                {
                    // エラーの場合、接続先設定にて再接続する
                    MessageBoxButtons B = MessageBoxButtons.OK;
                    // A failed connection leads to one reconnect attempt after the user has been
                    // asked for the data location.
                    MessageBoxIcon I = MessageBoxIcon.Asterisk;
                    MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", B, I);
                    hosyu_01 frm = new hosyu_01();
                    // ShowDialog blocks until hosyu_01 closes. The local file is therefore read
                    // again only afterwards, so the retry uses the file's contents at that moment
                    // and not the value read before the dialog.
                    frm.ShowDialog();
                    // 再接続
                    cf.local_read();
                    localpath = cf.local_rec.serv_pass;
                    localpath = localpath.TrimEnd();
                    db.path_word = localpath;
                    // This second attempt is the last one. Load carries on to the grid setup
                    // whatever it returns.
                    db.ConnectionDataBase();
                }
            }
            catch (Exception f)
            {
                // かつ落ち対策
                MessageBox.Show(f.Message);
            }

            // Control data is read again after the connection step, before the tabs and grids are
            // set up.
            cf.cntl_read();

            // With OwnerDrawFixed the tab control raises DrawItem for each tab and leaves the
            // painting to tabControl1_DrawItem. Without this mode the handler attached on the next
            // line would never be called.
            tabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
            tabControl1.DrawItem += new DrawItemEventHandler(tabControl1_DrawItem);

            button5.BackColor = System.Drawing.Color.Aquamarine;
            button6.BackColor = System.Drawing.Color.Aquamarine;
            // The three buttons get the same background colour.
            button1.BackColor = System.Drawing.Color.Aquamarine;

            // The grids' key handlers: Enter and the arrows move through the cells, F9 saves and
            // F12 closes.
            fcGrid1.FcGrid_KeyDown += new FcGrid_KeyEventHandle(fcGrid1_FcGrid_KeyDown);
            fcGrid2.FcGrid_KeyDown += new FcGrid_KeyEventHandle(fcGrid2_FcGrid_KeyDown);
            fcGrid3.FcGrid_KeyDown += new FcGrid_KeyEventHandle(fcGrid3_FcGrid_KeyDown);
            fcGrid4.FcGrid_KeyDown += new FcGrid_KeyEventHandle(fcGrid4_FcGrid_KeyDown);

            // 画面設定データ取得
            form_set();

            // form_set runs first, so the four grids already exist with their headers, formats and
            // row numbers when data_disp is called.
            data_disp();

            // タブコントロールのフォーカスを画面タブへ設定
            tabControl1.SelectedIndex = 0;
            // The first tab is selected before focus is given to fcText16, so the focus lands on a
            // control on the visible page.
            fcText16.Focus();
        }

        /// <summary>
        /// フォームフォームクローズイベント処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数四</param>
        private void mastar_01_FormClosed(object sender, FormClosedEventArgs e)
        {
            // DB切断
            if ((db.GetConnection.State != ADODB.ObjectStateEnum.adStateClosed))
            {
                // The state check against ADODB's adStateClosed means UnConnectionDataBase is
                // called only on a connection that is open or otherwise not closed. This also
                // covers the case where Load never connected.
                db.UnConnectionDataBase();
            }
        }

        /// <summary>
        /// 画面定義設定
        /// </summary>
        private void form_set()
        {
            // 敬称
            fcGrid1.SetGrid_XCount = 1;
            // In every grid in form_set, column 0 and row 0 hold the headers. The counts give the
            // data columns and rows after them, so XCount = 1 with YCount = 5 addresses columns
            // 0–1 and rows 0–5.
            fcGrid1.SetGrid_YCount = 5;
            // XWidth lists one width per column including the number column, which is XCount + 1
            // entries. The first entry is for column 0 and the second for column 1.
            fcGrid1.SetGrid_XWidth = "4,18";
            fcGrid1.SetGrid_YHeight = "1,1,1";
            fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
            //'フォント”メイリオ”の方が数値が見やすいが欠点もあるので”MS UI Gothic"に変更 2011/10/21
            fcGrid1.SetGrid_DefaultFontSize = 14;
            fcGrid1.SetGrid_ScrollBar = FcGrid.eScrollBer.Y_Scroll;    // スクロールしない，行単位のスクロール
            fcGrid1.SetGrid_LineColor = System.Drawing.Color.Black;
            fcGrid1.SetGrid_SelectMode = FcGrid.eSelectMode.Edit;  // セル、行，列単位の選択
            fcGrid1.SetGrid_Margin = new Padding(5, 1, 5, 1);

            // Each grid follows the same order. The grid-level settings are set first, then
            // GridMake is called, and then the SetCell_ calls style cells by (x1, y1, x2, y2)
            // ranges of the grid that was built.
            fcGrid1.GridMake();

            // The range (0,0,1,0) is the header row across columns 0 and 1. The range (0,1,0,5)
            // just below is the number column for rows 1–5.
            fcGrid1.SetCell_BackColor(0, 0, 1, 0, System.Drawing.Color.Honeydew);  // 入力行（タイトル）の色
            fcGrid1.SetCell_ForeColor(0, 0, 1, 0, System.Drawing.Color.Black);  // 入力行（タイトル）の色

            fcGrid1.SetCell_BackColor(0, 1, 0, 5, System.Drawing.Color.LightCyan);  // 入力行（タイトル）の色
            fcGrid1.SetCell_ForeColor(0, 1, 0, 5, System.Drawing.Color.Black);  // 入力行（タイトル）の色
            fcGrid1.SetCell_TextAlign(0, 1, 0, 5, HorizontalAlignment.Center);
            fcGrid1.SetCell_TextAlign(0, 0, 1, 0, HorizontalAlignment.Center);
            // Only column 1, rows 1–5, is set up as editable text with the IME on. The number
            // column keeps the header styling.
            fcGrid1.SetCell_DataStyle(1, 1, 1, 5, FcGrid.eDataStyle.Text);
            fcGrid1.SetCell_ImeMode(1, 1, 1, 5, ImeMode.On);
            fcGrid1.SetCell_Revers(1, 1, 1, 5, true);

            for (int i = 1; i <= 5; i++)
            {
                // Writes the row number into column 0. For i = 3, ToString("##") gives "3" and
                // PadLeft(2, ' ') makes it " 3"; for i = 10 the result stays "10". The loop starts
                // at 1, so "##" never has to format zero.
                fcGrid1.SetCell_ValueString(0, i, (i).ToString("##").PadLeft(2, ' '));
            }
            fcGrid1.SetCell_ValueString(0, 0, "No");
            fcGrid1.SetCell_ValueString(1, 0, "敬称名");

            // 単位
            fcGrid2.SetGrid_XCount = 2;
            fcGrid2.SetGrid_YCount = 30;
            // Three widths for the number, unit and coefficient columns, matching XCount = 2.
            fcGrid2.SetGrid_XWidth = "3,4,5";
            fcGrid2.SetGrid_YHeight = "1,1,1";
            fcGrid2.SetGrid_DefaultFontName = "MS UI Gothic";
            //'フォント”メイリオ”の方が数値が見やすいが欠点もあるので”MS UI Gothic"に変更 2011/10/21
            fcGrid2.SetGrid_DefaultFontSize = 14;
            fcGrid2.SetGrid_ScrollBar = FcGrid.eScrollBer.Y_Scroll;    // スクロールしない，縦単位のスクロール
            fcGrid2.SetGrid_LineColor = System.Drawing.Color.Black;
            fcGrid2.SetGrid_SelectMode = FcGrid.eSelectMode.Edit;  // セル、行，列単位の選択
            fcGrid2.SetGrid_Margin = new Padding(5, 1, 5, 1);
            // Grids 2–4 turn off page scrolling on the mouse wheel. Grid 1 leaves this setting at
            // its default.
            fcGrid2.SetGrid_MouseWheelPageScroll = false;

            fcGrid2.GridMake();

            fcGrid2.SetCell_BackColor(0, 0, 2, 0, System.Drawing.Color.Honeydew);  // 入力行（タイトル）の色
            fcGrid2.SetCell_ForeColor(0, 0, 2, 0, System.Drawing.Color.Black);  // 入力行（タイトル）の色

            fcGrid2.SetCell_BackColor(0, 1, 0, 30, System.Drawing.Color.LightCyan);  // 入力行（タイトル）の色
            fcGrid2.SetCell_ForeColor(0, 1, 0, 30, System.Drawing.Color.Black);  // 入力行（タイトル）の色
            fcGrid2.SetCell_TextAlign(0, 1, 0, 30, HorizontalAlignment.Center);
            fcGrid2.SetCell_TextAlign(0, 0, 2, 0, HorizontalAlignment.Center);
            fcGrid2.SetCell_DataStyle(1, 1, 1, 30, FcGrid.eDataStyle.Text);
            fcGrid2.SetCell_ImeMode(1, 1, 1, 30, ImeMode.On);
            // Column 2 holds the coefficient. It is numeric with the IME off and uses the format
            // "##0.00", so an entry of 1.5 is shown as "1.50".
            fcGrid2.SetCell_DataStyle(2, 1, 2, 30, FcGrid.eDataStyle.Number);
            fcGrid2.SetCell_ImeMode(2, 1, 2, 30, ImeMode.Off);
            fcGrid2.SetCell_CustomFormat(2, 1, 2, 30, "##0.00");
            // With ZeroDispFlg false the code asks the grid not to show zero values in the
            // coefficient column. How an empty cell reads back depends on FcGrid.
            fcGrid2.SetCell_ZeroDispFlg(2, 1, 2, 30, false);
            // Revers is applied over both data columns, 1–2, for rows 1–30.
            fcGrid2.SetCell_Revers(1, 1, 2, 30, true);

            for (int i = 1; i <= 30; i++)
            {
                fcGrid2.SetCell_ValueString(0, i, (i).ToString("##").PadLeft(2, ' '));
            }
            fcGrid2.SetCell_ValueString(0, 0, "No");
            fcGrid2.SetCell_ValueString(1, 0, "単位");
            // The header row names the columns No, unit and coefficient.
            fcGrid2.SetCell_ValueString(2, 0, "係数");

            // 地区
            fcGrid3.SetGrid_XCount = 1;
            fcGrid3.SetGrid_YCount = 50;
            // Grid 3 has one data column for district names across 50 rows. Its widths are given
            // for the number column and the name column.
            fcGrid3.SetGrid_XWidth = "3,12";
            fcGrid3.SetGrid_YHeight = "1,1,1";
            fcGrid3.SetGrid_DefaultFontName = "MS UI Gothic";
            //'フォント”メイリオ”の方が数値が見やすいが欠点もあるので”MS UI Gothic"に変更 2011/10/21
            fcGrid3.SetGrid_DefaultFontSize = 14;
            fcGrid3.SetGrid_ScrollBar = FcGrid.eScrollBer.Y_Scroll;    // スクロールしない，縦単位のスクロール
            fcGrid3.SetGrid_LineColor = System.Drawing.Color.Black;
            fcGrid3.SetGrid_SelectMode = FcGrid.eSelectMode.Edit;  // セル、行，列単位の選択
            fcGrid3.SetGrid_Margin = new Padding(5, 1, 5, 1);
            fcGrid3.SetGrid_MouseWheelPageScroll = false;

            fcGrid3.GridMake();

            fcGrid3.SetCell_BackColor(0, 0, 1, 0, System.Drawing.Color.Honeydew);  // 入力行（タイトル）の色
            fcGrid3.SetCell_ForeColor(0, 0, 1, 0, System.Drawing.Color.Black);  // 入力行（タイトル）の色

            // These ranges must match YCount. If the row count changes, the 50 here, the ranges
            // below and the loop bound all have to change with it.
            fcGrid3.SetCell_BackColor(0, 1, 0, 50, System.Drawing.Color.LightCyan);  // 入力行（タイトル）の色
            fcGrid3.SetCell_ForeColor(0, 1, 0, 50, System.Drawing.Color.Black);  // 入力行（タイトル）の色
            fcGrid3.SetCell_TextAlign(0, 1, 0, 50, HorizontalAlignment.Center);
            fcGrid3.SetCell_TextAlign(0, 0, 1, 0, HorizontalAlignment.Center);
            fcGrid3.SetCell_DataStyle(1, 1, 1, 50, FcGrid.eDataStyle.Text);
            fcGrid3.SetCell_ImeMode(1, 1, 1, 50, ImeMode.On);
            fcGrid3.SetCell_Revers(1, 1, 1, 50, true);

            for (int i = 1; i <= 50; i++)
            {
                fcGrid3.SetCell_ValueString(0, i, (i).ToString("##").PadLeft(2, ' '));
            }
            fcGrid3.SetCell_ValueString(0, 0, "No");
            fcGrid3.SetCell_ValueString(1, 0, "地　区　名");

            // 納品場所
            fcGrid4.SetGrid_XCount = 1;
            // Grid 4 has 100 rows. The row numbers can have three digits, so its numbering below
            // uses a three-character format.
            fcGrid4.SetGrid_YCount = 100;
            fcGrid4.SetGrid_XWidth = "3,24";
            fcGrid4.SetGrid_YHeight = "1,1,1";
            fcGrid4.SetGrid_DefaultFontName = "MS UI Gothic";
            //'フォント”メイリオ”の方が数値が見やすいが欠点もあるので”MS UI Gothic"に変更 2011/10/21
            fcGrid4.SetGrid_DefaultFontSize = 14;
            fcGrid4.SetGrid_ScrollBar = FcGrid.eScrollBer.Y_Scroll;    // スクロールしない，縦単位のスクロール
            fcGrid4.SetGrid_LineColor = System.Drawing.Color.Black;
            fcGrid4.SetGrid_SelectMode = FcGrid.eSelectMode.Edit;  // セル、行，列単位の選択
            fcGrid4.SetGrid_Margin = new Padding(5, 1, 5, 1);
            fcGrid4.SetGrid_MouseWheelPageScroll = false;

            fcGrid4.GridMake();

            fcGrid4.SetCell_BackColor(0, 0, 1, 0, System.Drawing.Color.Honeydew);  // 入力行（タイトル）の色
            fcGrid4.SetCell_ForeColor(0, 0, 1, 0, System.Drawing.Color.Black);  // 入力行（タイトル）の色

            fcGrid4.SetCell_BackColor(0, 1, 0, 100, System.Drawing.Color.LightCyan);  // 入力行（タイトル）の色
            fcGrid4.SetCell_ForeColor(0, 1, 0, 100, System.Drawing.Color.Black);  // 入力行（タイトル）の色
            fcGrid4.SetCell_TextAlign(0, 1, 0, 100, HorizontalAlignment.Center);
            fcGrid4.SetCell_TextAlign(0, 0, 1, 0, HorizontalAlignment.Center);
            fcGrid4.SetCell_DataStyle(1, 1, 1, 100, FcGrid.eDataStyle.Text);
            fcGrid4.SetCell_ImeMode(1, 1, 1, 100, ImeMode.On);
            fcGrid4.SetCell_Revers(1, 1, 1, 100, true);

            for (int i = 1; i <= 100; i++)
            {
                // For i = 7, ToString("###") gives "7" and PadLeft(3, ' ') makes it "  7"; for i =
                // 100 it gives "100". This keeps the numbers right-aligned within the width.
                fcGrid4.SetCell_ValueString(0, i, (i).ToString("###").PadLeft(3, ' '));
            }
            fcGrid4.SetCell_ValueString(0, 0, "No");
            fcGrid4.SetCell_ValueString(1, 0, "納　品　場　所");

            // All four grids are displayed only after every cell setting above has been applied.
            fcGrid1.GridDisp(true);
            fcGrid2.GridDisp(true);
            fcGrid3.GridDisp(true);
            fcGrid4.GridDisp(true);
        }
    }
}
