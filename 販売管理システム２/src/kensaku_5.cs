/*
 * Modal lookup window that lists the customers of one district in a grid and returns the chosen
 * customer code to its caller. The caller sets code1 and tiku before showing it; only code1 == 1
 * builds and fills the grid. On load it connects to the database using the locally saved server
 * path, shows the district name, sizes the grid and loads the rows. The search button or F5 opens
 * a second lookup to pick another district and reloads the grid. Enter or a double click on a row
 * stores its code in code and closes, while cancel or Escape leaves code at 0.
 */
using System;
using System.Windows.Forms;


namespace 販売管理システム２
{
    public partial class kensaku_5 : Form
    {

        /// <summary>
        /// m_data is reused by form_set and data_read; m_data1 holds only the settings row read by
        /// tiku_read.
        /// </summary>
        CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        cfile cf = new cfile();

        CalsaLio.ComDBRecordset m_data = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_data1 = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_data2 = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();

        private int sy_1;
        /// <summary>
        /// Result for the caller: the selected customer code, or 0 after cancel.
        /// </summary>
        public int code;
        /// <summary>
        /// Mode chosen by the caller before the form is shown.
        /// </summary>
        public int code1;
        /// <summary>
        /// Number of grid data rows, set by form_set and used by disp_cls to know how many rows to
        /// blank.
        /// </summary>
        public int cnt;
        /// <summary>
        /// District number used to filter customers and to pick the district name; 1 to 50 selects
        /// a name.
        /// </summary>
        public int tiku;
        public string kana;
        private string scode;
        private string scode1;
        private string scode2;

        public kensaku_5()
        {
            InitializeComponent();
        }
        private void kensaku_5_Load(object sender, EventArgs e)
        {
            //ローカル設定情報を読み込む
            cf.local_read();
            string se;
            //サーバーパスを読み込む
            se = cf.local_rec.serv_pass;
            // Trailing whitespace is removed so the stored path can be used as is.
            se = se.TrimEnd(null);
            db.path_word = se;

            //サーバーに接続する
            try {
                //接続出来なかった場合
                if (!db.ConnectionDataBase()) {
                    MessageBoxButtons rcd = MessageBoxButtons.OK;
                    MessageBoxIcon msgic = MessageBoxIcon.Information;
                    System.Windows.Forms.MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", rcd, msgic);
                    hosyu_01 hosyu_01 = new hosyu_01();
                    hosyu_01.ShowDialog();
                    cf.local_read();
                    se = cf.local_rec.serv_pass;
                    se = se.TrimEnd(null);
                    db.path_word = se;
                    db.ConnectionDataBase();
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }

            // tiku_read and form_set must run before data_read, because data_read writes into the
            // rows that form_set creates.
            tiku_read();
            form_set();
            if (code1 == 2 || code1 == 3 || code1 == 1) {
                sy_1 = 17;
                data_read();
            }
        }

        private void kensaku_5_FormClosed(object sender, FormClosedEventArgs e)
        {
            //閉じる時にデータベースも閉じる
            if (db.GetConnection.State != 0) db.UnConnectionDataBase();
        }

        private void form_set()
        {
            // Reset first so that for modes other than 1 the grid ends up with no data rows to
            // clear.
            cnt = 0;
            //共通
            if (code1 == 1) {           /* 得意先検索 */
                this.Text = "【 得意先検索 】";
                string se = "select * from 得意先マスタファイル order by code";
                //接続パターン
                m_data.Open(se, this.db.GetConnection);
                if (!m_data.EOF()) {
                    cnt = com.ConvToInt(m_data.RecordCount());
                }
                // The row count is the size of the whole customer table, so one district's subset
                // always fits, and the minimum of 25 fills the visible area. For example, 12
                // customers give 25 rows and 300 give 300.
                cnt = (cnt < 25) ? 25 : cnt;
                //グリッド設定
                fcGrid1.SetGrid_XCount = 6;
                fcGrid1.SetGrid_YCount = cnt;
                // Seven widths for six columns; the first entry, 0, is for the hidden column 0.
                fcGrid1.SetGrid_XWidth = "0,8,10,34,6,6,13";
                fcGrid1.SetGrid_YHeight = "1,1,1";
                fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
                fcGrid1.SetGrid_DefaultFontSize = 14;
                fcGrid1.SetGrid_Margin = new System.Windows.Forms.Padding(5, 1, 5, 1);
                fcGrid1.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Select;
                fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.Y_Scroll;
                fcGrid1.SetGrid_YScrollBarWidth = 22;
                fcGrid1.SetGrid_MouseWheelPageScroll = false;
                //使用開始する
                fcGrid1.GridMake();

                //ゼロ表示しない列
                fcGrid1.SetCell_ZeroDispFlg(1, 1, 6, cnt, false);
                /* 全体設定 */
                fcGrid1.SetCell_TextAlign(1, 0, 6, 0, HorizontalAlignment.Center);
                //情報をセットする
                fcGrid1.SetCell_ValueString(1, 0, "得意先CD");
                fcGrid1.SetCell_ValueString(2, 0, "得意先ｶﾅ");
                fcGrid1.SetCell_ValueString(3, 0, "得意先名");
                fcGrid1.SetCell_ValueString(4, 0, "締日");
                fcGrid1.SetCell_ValueString(5, 0, "集金");
                fcGrid1.SetCell_ValueString(6, 0, "電話番号");
                //入力タイプをセットする
                fcGrid1.SetCell_DataStyle(1, 1, 1, cnt, DorvoZa.Control.FcGrid.eDataStyle.Number);
                fcGrid1.SetCell_DataStyle(2, 1, 3, cnt, DorvoZa.Control.FcGrid.eDataStyle.Text);
                fcGrid1.SetCell_DataStyle(4, 1, 5, cnt, DorvoZa.Control.FcGrid.eDataStyle.Number);
                fcGrid1.SetCell_DataStyle(6, 1, 6, cnt, DorvoZa.Control.FcGrid.eDataStyle.Text);
                //数字の書式設定
                fcGrid1.SetCell_CustomFormat(1, 1, 1, cnt, "##########");
                fcGrid1.SetCell_CustomFormat(4, 1, 5, cnt, "#####");
            }
            //体裁をかけます
            fcGrid1.GridDisp(true);
        }
        private void data_read()
        {
            int i = 1;
            //gridの印字 データのクリア
            disp_cls();
            /*得意先検索*/
            if (code1 == 1) {
                string wk;

                //SQLの作成
                string se = "select * from 得意先マスタファイル where tiku = " + tiku + " order by kana,code";
                //接続パターン
                m_data.Open(se, this.db.GetConnection);
                if (!m_data.EOF()) {
                    m_data.MoveFirst();
                    while (!m_data.EOF()) {
                        // The district is checked again per record; only matching records take a
                        // row, so i counts filled rows starting at 1.
                        if (tiku == com.ConvToInt(m_data.OReader("tiku"))) {
                            //得意先CD
                            fcGrid1.SetCell_ValueNumber(1, i, com.ConvToInt(m_data.OReader("code")));
                            //得意先カナ
                            wk = com.ConvToString(m_data.OReader("kana"));
                            // Stored text uses ! for an apostrophe and $ for a comma; both are
                            // turned back before display.
                            wk = wk.Replace("!", "'");
                            wk = (com.ConvToString(wk)).Replace("$", ",");
                            fcGrid1.SetCell_ValueString(2, i, wk);
                            //得意先名
                            wk = com.ConvToString(m_data.OReader("name1"));
                            wk = wk.Replace("!", "'");
                            wk = (com.ConvToString(wk)).Replace("$", ",");
                            fcGrid1.SetCell_ValueString(3, i, wk);
                            //締日
                            fcGrid1.SetCell_ValueNumber(4, i, com.ConvToInt(m_data.OReader("sime")));
                            //集金
                            fcGrid1.SetCell_ValueNumber(5, i, com.ConvToInt(m_data.OReader("sdd")));
                            //電話番号
                            fcGrid1.SetCell_ValueString(6, i, com.ConvToString(m_data.OReader("tel")));
                            i += 1;
                        }
                        m_data.MoveNext();
                    }
                }
            }
            //gridの印字
            fcGrid1.GridDisp(false);
        }
        private void disp_cls()
        {
            int i;
            // Every row from 1 to cnt is blanked, so rows left over from an earlier district do
            // not remain.
            for (i = 1; i <= cnt; i++) {
                if (code1 == 1) {       /* 得意先検索 */
                    fcGrid1.SetCell_ValueNumber(1, i, 0);
                    fcGrid1.SetCell_ValueString(2, i, "");
                    fcGrid1.SetCell_ValueString(3, i, "");
                    fcGrid1.SetCell_ValueNumber(4, i, 0);
                    fcGrid1.SetCell_ValueNumber(5, i, 0);
                    fcGrid1.SetCell_ValueString(6, i, "");
                }
            }
            //gridの印字
            fcGrid1.GridDisp(false);
        }
        private void tiku_read()
        {
            // If no district name is picked below, this value is shown as it is: empty when
            // nothing was read, or the whole comma-separated list when tiku is outside 1 to 50.
            string wname = "";			//地区名称
            string[] chiku = new string[50];
            int i;

            //SQLの作成
            string se = "select * from 基本ファイル where ID = " + 1;
            //接続パターン
            if (m_data1.Open(se, this.db.GetConnection)) {
                if (!m_data1.EOF()) {
                    m_data1.MoveFirst();
                    wname = com.ConvToString(m_data1.OReader("tiku"));
                    //文字列をカンマで区切る
                    string[] cor = wname.Split(',');
                    int j = cor.GetLength(0);
                    //Token値を配列へ格納
                    for (i = 1; i < j; i++) {
                        chiku[i - 1] = com.ConvToString(cor[i - 1]);
                    }
                }
            }
            if (tiku >= 1 && tiku <= 50) {
                // A district number whose slot was never filled leaves wname null.
                wname = chiku[tiku - 1];
            }
            //地区名
            fcText1.Text = wname;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            kensaku_4 kensaku_4 = new kensaku_4();
            // code1 = 4 sets the mode of the district lookup; its code returns the chosen
            // district, and 0 means none was chosen.
            kensaku_4.code1 = 4;
            kensaku_4.ShowDialog();
            if (kensaku_4.code > 0) {
                tiku = kensaku_4.code;
                tiku_read();
                data_read();
                // After reloading, the grid scrolls back to the first data row so a new list does
                // not open part way down.
                fcGrid1.GridScroll(1, 1);
            }
            fcGrid1.Focus();
        }

        private void button18_Click(object sender, EventArgs e)
        {
            // Zero tells the caller that nothing was selected.
            code = 0;
            this.Close();
        }
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (msg.Msg == 0x100 || msg.Msg == 0x104) {              //WM_KEYDOWN,WM_SYSKEYDOWN
                switch (keyData) {
                    case System.Windows.Forms.Keys.Escape:          //エスケープ
                        button18_Click(null, null);
                        // The key is handled here, and returning false still passes it on to the
                        // focused control.
                        return (false);                     //他のコントロールにキーを渡す
                    case System.Windows.Forms.Keys.F5:              //実行
                        button1_Click(null, null);
                        return (false);                     //他のコントロールにキーを渡す
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void fcGrid1_FcGrid_KeyDown(object sender, System.Windows.Forms.Keys keyData, DorvoZa.Control.GridEventArgs e)
        {
            if (sender == null) return;
            switch (keyData) {
                case System.Windows.Forms.Keys.Return:                      //エンターキー
                    /* 得意先検索*/
                    if (code1 == 1) {
                        // nOldPosY is used so that the code comes from the row that was current
                        // when Enter was pressed. Blank rows read 0 and leave the form open.
                        int tcode = com.ConvToInt(fcGrid1.GetCell_ValueInt(1, e.nOldPosY));
                        if (tcode > 0) {
                            code = tcode;
                            this.Close();
                            break;
                        }
                    }
                    break;
                case System.Windows.Forms.Keys.Escape:          //エスケープ
                    button18_Click(null, null);
                    break;
                case System.Windows.Forms.Keys.F5:                 //実行
                    button1_Click(null, null);
                    break;
                default:
                    break;
            }
        }
        private void fcGrid1_FcGrid_MouseDoubleClick(object sender, MouseEventArgs e, DorvoZa.Control.GridEventArgs f)
        {
            // Works the same as Enter, but uses the row that was clicked.
            int tcode = com.ConvToInt(fcGrid1.GetCell_ValueInt(1, f.nClickY));
            if (tcode > 0) {
                code = tcode;
                this.Close();
            }
        }

        private void fcText1_Enter(object sender, EventArgs e)
        {
            // Entering the district name box moves focus to the grid, so the name cannot be typed
            // over and can only be changed through the district search.
            fcGrid1.Focus();
        }
    }
}
