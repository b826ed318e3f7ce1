/*
 * Shows a lookup form that lists either customer or supplier master records in a grid and hands
 * the chosen code back through the public field code. On load it reads the server path from local
 * settings, connects, and if that fails shows a message and the hosyu_01 dialog, then reads the
 * settings again and retries once. form_set then sizes and formats the grid and calls yomi to fill
 * it. code1, which is never assigned here, picks the table in both methods: 1 means customers, any
 * other value means suppliers. Enter or a double-click on a row with a positive code stores it in
 * code and closes; Escape or the cancel button stores 0.
 */
using System;
using System.Windows.Forms;
using CalsaLio;
using System.Data.Common;

namespace 販売管理システム２
{
    /// <summary>
    /// ユーザコード検索画面
    /// </summary>
    public partial class kensaku_3 : Form
    {
        // メンバ変数宣言
        private int job;
        private int nendo;
        /// <summary>
        /// Result read after the form closes: the first-column value of the chosen row, or 0 when
        /// cancelled.
        /// </summary>
        public int code;
        /// <summary>
        /// Table selector read by form_set and yomi, both of which run from the Load event, so it
        /// has to hold its value before the form loads.
        /// </summary>
        public int code1;
        /// <summary>
        /// Number of grid data rows: the record count, but never less than 25.
        /// </summary>
        public int cnt;
        private ComCommon com = new ComCommon();
        private cfile cf = new cfile();
        /// <summary>
        /// The only recordset this form uses; form_set opens it to count rows and yomi reopens it
        /// with the same query to read them.
        /// </summary>
        private ComDBRecordset m_data = new ComDBRecordset();
        private ComDBRecordset m_data1 = new ComDBRecordset();
        private ComDBRecordset m_data2 = new ComDBRecordset();
        private ComDBRecordset m_data3 = new ComDBRecordset();
        private ComDBAccess db = new ComDBAccess();
        private string scode;
        private string apth;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public kensaku_3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ロードイベント
        /// </summary>
        private void kensaku_3_Load(object sender, EventArgs e)
        {
            // 基本情報の初期化
            cf.local_read();
            string wserver = cf.local_rec.serv_pass;
            // TrimEnd with no arguments trims trailing white space.
            wserver = wserver.TrimEnd();
            
            // サーバーに接続する
            db.path_word = wserver;
            try
            {
                // On failure the user gets one retry, made after the settings dialog closes.
                if (!db.ConnectionDataBase())
                {
                    if (MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】",
                    MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        hosyu_01 st = new hosyu_01();
                        st.ShowDialog();
                        // Settings are read again so the retry uses whatever path is stored once
                        // the dialog has closed.
                        cf.local_read();
                        wserver = cf.local_rec.serv_pass;
                        wserver = wserver.TrimEnd();
                        db.path_word = wserver;
                        db.ConnectionDataBase();
                    }
                }
            }
            catch (Exception msg)
            {
                // Any exception from connecting or from the dialog is only shown; loading
                // continues into form_set.
                MessageBox.Show(msg.Message);
            }
            // フォーム初期化
            form_set();
        }

        /// <summary>
        /// フォームクローズイベント
        /// </summary>
        private void kensaku_3_FormClosed(object sender, FormClosedEventArgs e)
        {
            // セッションがオープンなら、クローズする
            if (db.GetConnection.State != ADODB.ObjectStateEnum.adStateClosed)
            {
                // Disconnects only when the connection is in some state other than closed.
                db.UnConnectionDataBase();
            }
        }

        /// <summary>
        /// 初期処理
        /// </summary>
        private void form_set()
        {
            cnt = 0;
            string sSql;
            if (code1 == 1)
            {
                sSql = "select * from 得意先マスタファイル order by code";
                m_data.Open(sSql, db.GetConnection);
                if (!m_data.EOF())
                {
                    cnt = com.ConvToInt(m_data.RecordCount());
                }
                // Pads the grid to a fixed minimum height: 3 records give 25 rows, 40 records give
                // 40 rows.
                if (cnt < 25)
                {
                    cnt = 25;
                }
                // Six data columns, but the width list has seven entries starting with 0, covering
                // column 0, which is never written here.
                fcGrid1.SetGrid_XCount = 6;
                fcGrid1.SetGrid_YCount = cnt;
                fcGrid1.SetGrid_XWidth = "0,8,10,38,6,6,13";
                fcGrid1.SetGrid_YHeight = "1,1,1";

                fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
                fcGrid1.SetGrid_DefaultFontSize = 14;
                fcGrid1.SetGrid_Margin = new System.Windows.Forms.Padding(5, 1, 5, 1);
                fcGrid1.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Select;
                fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.Y_Scroll;
                fcGrid1.SetGrid_YScrollBarWidth = 22;
                fcGrid1.SetGrid_MouseWheelPageScroll = false;

                // GridMake comes after all SetGrid_ settings and before any SetCell_ call; both
                // branches keep this order.
                fcGrid1.GridMake();
                // Numeric cells in rows 1 to cnt are set to not display zero.
                fcGrid1.SetCell_ZeroDispFlg(1, 1, 6, cnt, false);
                // Row 0 is the header row; its captions are centred.
                fcGrid1.SetCell_TextAlign(1, 0, 6, 0, HorizontalAlignment.Center);

                fcGrid1.SetCell_ValueString(1, 0, "得意先CD");
                fcGrid1.SetCell_ValueString(2, 0, "得意先ｶﾅ");
                fcGrid1.SetCell_ValueString(3, 0, "得意先名");
                fcGrid1.SetCell_ValueString(4, 0, "締日");
                fcGrid1.SetCell_ValueString(5, 0, "集金");
                fcGrid1.SetCell_ValueString(6, 0, "電話番号");

                // Columns 1, 4 and 5 are numeric and columns 2, 3 and 6 are text, each for rows 1
                // to cnt.
                fcGrid1.SetCell_DataStyle(1, 1, 1, cnt, DorvoZa.Control.FcGrid.eDataStyle.Number);
                fcGrid1.SetCell_DataStyle(2, 1, 3, cnt, DorvoZa.Control.FcGrid.eDataStyle.Text);
                fcGrid1.SetCell_DataStyle(4, 1, 5, cnt, DorvoZa.Control.FcGrid.eDataStyle.Number);
                fcGrid1.SetCell_DataStyle(6, 1, 6, cnt, DorvoZa.Control.FcGrid.eDataStyle.Text);

                // Code can show up to ten digits; closing day and collection day up to five.
                fcGrid1.SetCell_CustomFormat(1, 1, 1, cnt, "##########");
                fcGrid1.SetCell_CustomFormat(4, 1, 5, cnt, "#####");
            }
            else
            {
                cnt = 0;
                sSql = "select * from 仕れ先マスタデータファイル order by code";
                m_data.Open(sSql, db.GetConnection);
                if (!m_data.EOF())
                {
                    cnt = com.ConvToInt(m_data.RecordCount());
                }
                if (cnt < 25)
                {
                    cnt = 25;
                }
                // The supplier layout has one more column, the tax type, so the grid is widened.
                this.fcGrid1.Width = 983;
                fcGrid1.SetGrid_XCount = 7;
                fcGrid1.SetGrid_YCount = cnt;
                fcGrid1.SetGrid_XWidth = "0,8,10,38,4,4,4,12";
                fcGrid1.SetGrid_YHeight = "1,1,1";

                fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
                fcGrid1.SetGrid_DefaultFontSize = 14;
                fcGrid1.SetGrid_Margin = new System.Windows.Forms.Padding(5, 1, 5, 1);
                fcGrid1.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Select;
                fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.Y_Scroll;
                fcGrid1.SetGrid_YScrollBarWidth = 22;
                fcGrid1.SetGrid_MouseWheelPageScroll = false;

                fcGrid1.GridMake();
                // Only columns 1 to 6 are covered, which leaves column 7, the phone number text
                // column, out.
                fcGrid1.SetCell_ZeroDispFlg(1, 1, 6, cnt, false);
                fcGrid1.SetCell_TextAlign(1, 0, 7, 0, HorizontalAlignment.Center);

                fcGrid1.SetCell_ValueString(1, 0, "仕入先CD");
                fcGrid1.SetCell_ValueString(2, 0, "仕入先ｶﾅ");
                fcGrid1.SetCell_ValueString(3, 0, "仕入先名");
                fcGrid1.SetCell_ValueString(4, 0, "締日");
                fcGrid1.SetCell_ValueString(5, 0, "支払");
                fcGrid1.SetCell_ValueString(6, 0, "税区");
                fcGrid1.SetCell_ValueString(7, 0, "電話番号");

                fcGrid1.SetCell_DataStyle(1, 1, 1, cnt, DorvoZa.Control.FcGrid.eDataStyle.Number);
                fcGrid1.SetCell_DataStyle(2, 1, 3, cnt, DorvoZa.Control.FcGrid.eDataStyle.Text);
                fcGrid1.SetCell_DataStyle(4, 1, 5, cnt, DorvoZa.Control.FcGrid.eDataStyle.Number);
                fcGrid1.SetCell_DataStyle(6, 1, 7, cnt, DorvoZa.Control.FcGrid.eDataStyle.Text);

                // In this branch the day columns are formatted to four digits rather than five.
                fcGrid1.SetCell_CustomFormat(1, 1, 1, cnt, "##########");
                fcGrid1.SetCell_CustomFormat(4, 1, 5, cnt, "####");
                // The supplier branch calls GridDisp here and again after yomi below.
                fcGrid1.GridDisp(true);
            }
            // Fills the rows after the layout is built; yomi runs the same ordered query again.
            yomi();
            fcGrid1.GridDisp(true);
        }

        /// <summary>
        /// 初期読込処理
        /// </summary>
        private void yomi()
        {
            // Data starts at row 1 because row 0 holds the headers; each record takes the next row
            // in code order.
            int posY = 1;
            string str1;
            string sSql;
            string ss;
            if (code1 == 1)
            {
                sSql = "select * from 得意先マスタファイル order by code";
                m_data.Open(sSql, db.GetConnection);
                if (!m_data.EOF())
                {
                    m_data.MoveFirst();
                    while (!m_data.EOF())
                    {

                        this.fcGrid1.SetCell_ValueNumber(1, posY, com.ConvToInt(m_data.OReader("code")));
                        // Stored '!' is shown as an apostrophe and '$' as a comma, so the text
                        // A!B$C appears as A'B,C; the name column gets the same replacements.
                        ss = com.ConvToString(m_data.OReader("kana")).Replace("!", "'");
                        ss = com.ConvToString(ss).Replace("$", ",");
                        this.fcGrid1.SetCell_ValueString(2, posY, ss);
                        ss = com.ConvToString(m_data.OReader("name1")).Replace("!", "'");
                        ss = com.ConvToString(ss).Replace("$", ",");
                        this.fcGrid1.SetCell_ValueString(3, posY, ss);
                        // Columns 4 and 5 take the sime and sdd fields as integers.
                        this.fcGrid1.SetCell_ValueNumber(4, posY, com.ConvToInt(m_data.OReader("sime")));
                        this.fcGrid1.SetCell_ValueNumber(5, posY, com.ConvToInt(m_data.OReader("sdd")));
                        this.fcGrid1.SetCell_ValueString(6, posY, com.ConvToString(m_data.OReader("tel")));
                        posY++;
                        m_data.MoveNext();
                    }
                }
            }
            else
            {
                sSql = "select * from 仕れ先マスタデータファイル order by code";
                m_data.Open(sSql, db.GetConnection);
                if (!m_data.EOF())
                {
                    m_data.MoveFirst();
                    while (!m_data.EOF())
                    {
                        this.fcGrid1.SetCell_ValueNumber(1, posY, com.ConvToInt(m_data.OReader("code")));
                        ss = com.ConvToString(m_data.OReader("kana")).Replace("!", "'");
                        ss = com.ConvToString(ss).Replace("$", ",");
                        this.fcGrid1.SetCell_ValueString(2, posY, ss);
                        ss = com.ConvToString(m_data.OReader("name1")).Replace("!", "'");
                        ss = com.ConvToString(ss).Replace("$", ",");
                        this.fcGrid1.SetCell_ValueString(3, posY, ss);
                        this.fcGrid1.SetCell_ValueNumber(4, posY, com.ConvToInt(m_data.OReader("sime")));
                        this.fcGrid1.SetCell_ValueNumber(5, posY, com.ConvToInt(m_data.OReader("sdd")));
                        // The tax cell starts as a single space and gets a label appended for zkbn
                        // 1, 2 or 3; any other value leaves just the space.
                        str1 = " ";
                        switch (com.ConvToInt(m_data.OReader("zkbn")))
                        {
                            case 1:
                                str1 += "内税";
                                break;
                            case 2:
                                str1 += "伝毎";
                                break;
                            case 3:
                                str1 += "手入";
                                break;
                        }
                        this.fcGrid1.SetCell_ValueString(6, posY, str1);
                        this.fcGrid1.SetCell_ValueString(7, posY, com.ConvToString(m_data.OReader("tel")));
                        posY++;
                        m_data.MoveNext();
                    }
                }
            }
        }

        /// <summary>
        /// グリッドで選択されたコードを保持
        /// </summary>
        private void fcGrid1_FcGrid_KeyDown(object sender, Keys keyData, DorvoZa.Control.GridEventArgs e)
        {
            int ww;
            // Does nothing when raised without a sender.
            if (sender == null) return;

            switch (keyData)
            {
                case Keys.Return:
                    // Reads the code from column 1 of the row given by e.nOldPosY; only a positive
                    // value is taken as a choice, otherwise Enter is ignored and the form stays
                    // open.
                    ww = com.ConvToInt(fcGrid1.GetCell_ValueInt(1, e.nOldPosY));
                    if (ww > 0)
                    {
                        code = ww;
                        Close();
                    }
                    break;
                case Keys.Escape:
                    // Escape goes through the cancel handler, so code is set to 0 before closing.
                    this.button18_Click(null, null);
                    break;
            }
        }

        /// <summary>
        /// グリッドで選択されたコードを保持
        /// </summary>
        private void fcGrid1_FcGrid_MouseDoubleClick(object sender, MouseEventArgs e, DorvoZa.Control.GridEventArgs fe)
        {
            // Uses the clicked row, fe.nClickY; as with Enter, only a positive code closes the
            // form.
            int ww = com.ConvToInt(fcGrid1.GetCell_ValueInt(1, fe.nClickY));
            if (ww > 0)
            {
                code = ww;
                Close();
            }
        }

        /// <summary>
        /// 中止ボタンイベント
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            // 0 tells the reader of code that nothing was chosen.
            code = 0;
            Close();
        }
    }
}
