/*
 * Runs a name search over one of two tables and hands the chosen code back through the public
 * field code. Loading connects to the database, reads nendo and calls form_set, which lays out the
 * grid for the table picked by code1 (1 for 得意先マスタファイル, any other value for 仕れ先マスタデータファイル).
 * Return, Down or the 検索 button call data_yomi, which clears the grid and refills it from the two
 * text boxes. Return or a double-click on a row sets code and closes the form; Escape or 中止 sets
 * code to 0 and closes it. cnt is fixed in form_set and bounds the rows that dlsp_cls clears.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace 販売管理システム２ {
    /// <summary>
    //////////////////////////////////////
    /// 本ＰＧは、名称検索（７フォーム）
    /// 作成日　２０２１／０９／０９
    //////////////////////////////////////
    /// </summary>
    /// 
    public partial class kensaku_7 : Form {

        //共通클래스의 사용
        CalsaLio.ComCommon com = new CalsaLio.ComCommon();

        /// <summary>
        /// cf supplies the local settings record whose serv_pass gives the database path;
        /// local_read has to run before serv_pass is read.
        /// </summary>
        cfile cf = new cfile();

        /// <summary>
        /// m_data holds the rows shown in the grid and is reopened both by form_set, to size the
        /// grid, and by each data_yomi search; m_data1 serves the single 基本ファイル lookup during load.
        /// </summary>
        CalsaLio.ComDBRecordset m_data = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_data1 = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_data2 = new CalsaLio.ComDBRecordset();
        /// <summary>
        /// db is the one connection that every query in the form goes through; it is opened in
        /// kensaku_7_Load and released in kensaku_7_FormClosed.
        /// </summary>
        CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();

        /// <summary>
        /// code is the value to read once the dialog has closed: the code from the selected row, or
        /// 0 after Escape or 中止.
        /// </summary>
        public int code;
        /// <summary>
        /// code1 is first read inside form_set during Load, so it has to hold its value before the
        /// form is shown; 1 selects the 得意先 table and layout, and any other value selects the other
        /// table.
        /// </summary>
        public int code1;
        /// <summary>
        /// cnt is the grid's row count: the table's full record count, but never less than 25.
        /// dlsp_cls clears this many rows.
        /// </summary>
        public int cnt;
        public int tiku;
        public int nendo;
        public string kana;

        int sy_1;
        string scode;
        string scode1;
        string scode2;

        public kensaku_7() {
            InitializeComponent();
        }

        /********************************************/
        /// <summary>
        //  F O R M * L O A D I N G 
        /********************************************/
        /// 
        private void kensaku_7_Load(object sender, EventArgs e) {

            //ローカルファイル読込み（DBのパス取得）
            cf.local_read();

            //ローカルファイルから、DBのパスを取得
            var w1 = "";
            // serv_pass is trimmed at the end before use, so trailing blanks in the settings file
            // do not become part of the path.
            w1 = cf.local_rec.serv_pass;

            //後ろの空白が削除される
            w1 = w1.TrimEnd();

            //DB場所の設定
            db.path_word = w1;

            //ＤＢが見つからなかったら、設定画面を表示する
            try {
                // When the first connection fails, the settings screen hosyu_01 is shown modally,
                // then the path is read again and the connection is tried once more. Loading
                // carries on whatever that attempt returns, and any exception is shown as a
                // message.
                if (db.ConnectionDataBase() == false) {
                    MessageBoxButtons button = MessageBoxButtons.OK;
                    MessageBoxIcon icon = MessageBoxIcon.Information;
                    System.Windows.Forms.MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", button, icon);
                    hosyu_01 fc = new hosyu_01();
                    fc.ShowDialog();
                    cf.local_read();
                    w1 = cf.local_rec.serv_pass;
                    w1 = w1.TrimEnd();
                    db.path_word = w1;
                    db.ConnectionDataBase();
                }
            } catch (Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

            // nendo starts at 0 and keeps that value when the query fails or no row with ID 1
            // exists.
            nendo = 0;
            var w2 = "select * from 基本ファイル where ID = " + (1);
            if (m_data1.Open(w2, db.GetConnection) == true) {
                if (!m_data1.EOF()) {
                    m_data1.MoveFirst();
                    nendo = com.ConvToInt(m_data1.OReader("nendo"));
                }
            }

            this.Cursor = Cursors.Default;

            // form_set has to run after the connection is set up, because it queries the table to
            // size the grid.
            form_set();

            fcText1.Focus();
        }
        ///********************************************/
        /// <summary>
        //  F O R M * C L O S I N G 
        /********************************************/
        /// 

        private void kensaku_7_FormClosed(object sender, FormClosedEventArgs e) {
            // The disconnect runs only when the connection state is nonzero.
            if (db.GetConnection.State != 0) {
                db.UnConnectionDataBase();
            }
        }

        /// <summary>
        //  Ｆ　ｏ　ｒ　ｍ　＊　ｓ　ｅ　ｔ
        /// </summary>
        /// 

        private void form_set() {

            // cnt comes from the whole table, not from a search, so the grid has room for every
            // row that a later search of the same table can return. With 10 records cnt becomes
            // 25; with 40 it stays 40.
            cnt = 0;
            if (code1 == 1) {
                //得意先登録ﾏｽﾀの編集

                label12.Text = "得意先名称";


                var w1 = "select * from 得意先マスタファイル order by code";
                m_data.Open(w1, db.GetConnection);
                if (!m_data.EOF()) {
                    cnt = (com.ConvToInt(m_data.RecordCount()));
                }
                if (cnt < 25) {
                    cnt = 25;
                }

                // This layout has six data columns: code, kana, name1, sime, sdd and tel. They
                // match what data_yomi writes when code1 is 1.
                fcGrid4.SetGrid_XCount = 6;
                fcGrid4.SetGrid_YCount = cnt;

                fcGrid4.SetGrid_XWidth = "0,8,10,38,6,6,13";
                fcGrid4.SetGrid_YHeight = "1,1,1";
                fcGrid4.SetGrid_DefaultFontName = "MS UI Gothic";
                fcGrid4.SetGrid_DefaultFontSize = 14f;
                fcGrid4.SetGrid_Margin = new Padding(5, 1, 5, 1);

                //選択方方は行で、複数行を使用可能
                fcGrid4.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Select;

                //スクロールバーは右の表示
                fcGrid4.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.XY_Scroll;
                fcGrid4.SetGrid_YScrollBarWidth = 22;

                //マウスホイールは１行ずつスクル
                fcGrid4.SetGrid_MouseWheelPageScroll = false;

                //グリッド作成後グリッドを表示
                fcGrid4.GridMake();


                //固定部分のセル属性の設定
                fcGrid4.SetCell_ZeroDispFlg(1, 1, 6, cnt, false);

                // TextAlign指定（セル結合範囲の左上を指定）
                fcGrid4.SetCell_TextAlign(1, 0, 6, 0, HorizontalAlignment.Center);

                //見出しのタイトル
                fcGrid4.SetCell_ValueString(1, 0, "得意先CD");
                fcGrid4.SetCell_ValueString(2, 0, "得意先ｶﾅ");
                fcGrid4.SetCell_ValueString(3, 0, "得意先名");
                fcGrid4.SetCell_ValueString(4, 0, "締日");
                fcGrid4.SetCell_ValueString(5, 0, "集金");
                fcGrid4.SetCell_ValueString(6, 0, "電話番号");

                //データスタイル左右指定（セル結合範囲を指定しても、Ｙ範囲はあくまでもセル結合範囲の左上のもの、つまりシングルセル単位のみ有効）
                fcGrid4.SetCell_DataStyle(1, 1, 1, cnt, DorvoZa.Control.FcGrid.eDataStyle.Number);
                // Text and number columns here match the SetCell_ValueString and
                // SetCell_ValueNumber calls in data_yomi and dlsp_cls, which must stay in step
                // with them.
                fcGrid4.SetCell_DataStyle(2, 1, 3, cnt, DorvoZa.Control.FcGrid.eDataStyle.Text);
                fcGrid4.SetCell_DataStyle(4, 1, 5, cnt, DorvoZa.Control.FcGrid.eDataStyle.Number);
                fcGrid4.SetCell_DataStyle(6, 1, 6, cnt, DorvoZa.Control.FcGrid.eDataStyle.Text);

                // 数値のフォーマット指定
                fcGrid4.SetCell_CustomFormat(1, 1, 1, cnt, "##########");
                fcGrid4.SetCell_CustomFormat(4, 1, 5, cnt, "#####");





            } else {
                //仕入先登録ﾏｽﾀの編集

                label12.Text = "仕入先名称";

                cnt = 0;

                var w1 = "select * from 仕れ先マスタデータファイル order by code";
                m_data.Open(w1, db.GetConnection);
                if (!m_data.EOF()) {
                    cnt = (com.ConvToInt(m_data.RecordCount()));
                }
                if (cnt < 25) {
                    cnt = 25;
                }

                // The other table gets seven columns: the same first five, a 税区 column built from
                // zkbn, and tel moved to column 7.
                fcGrid4.SetGrid_XCount = 7;
                fcGrid4.SetGrid_YCount = cnt;

                fcGrid4.SetGrid_XWidth = "0,8,10,38,4,4,4,13";
                fcGrid4.SetGrid_YHeight = "1,1,1";
                fcGrid4.SetGrid_DefaultFontName = "MS UI Gothic";
                fcGrid4.SetGrid_DefaultFontSize = 14f;
                fcGrid4.SetGrid_Margin = new Padding(5, 1, 5, 1);

                //選択方方は行で、複数行を使用可能
                fcGrid4.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Select;

                //スクロールバーは右の表示
                fcGrid4.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.XY_Scroll;
                fcGrid4.SetGrid_YScrollBarWidth = 22;

                //マウスホイールは１行ずつスクル
                fcGrid4.SetGrid_MouseWheelPageScroll = false;

                //グリッド作成後グリッドを表示
                fcGrid4.GridMake();


                //固定部分のセル属性の設定
                fcGrid4.SetCell_ZeroDispFlg(1, 1, 6, cnt, false);

                // TextAlign指定（セル結合範囲の左上を指定）
                fcGrid4.SetCell_TextAlign(1, 0, 7, 0, HorizontalAlignment.Center);

                //見出しのタイトル
                fcGrid4.SetCell_ValueString(1, 0, "仕入先CD");
                fcGrid4.SetCell_ValueString(2, 0, "仕入先ｶﾅ");
                fcGrid4.SetCell_ValueString(3, 0, "仕入先名");
                fcGrid4.SetCell_ValueString(4, 0, "締日");
                fcGrid4.SetCell_ValueString(5, 0, "支払");
                fcGrid4.SetCell_ValueString(6, 0, "税区");
                fcGrid4.SetCell_ValueString(7, 0, "電話番号");

                //データスタイル左右指定（セル結合範囲を指定しても、Ｙ範囲はあくまでもセル結合範囲の左上のもの、つまりシングルセル単位のみ有効）
                fcGrid4.SetCell_DataStyle(1, 1, 1, cnt, DorvoZa.Control.FcGrid.eDataStyle.Number);
                fcGrid4.SetCell_DataStyle(2, 1, 3, cnt, DorvoZa.Control.FcGrid.eDataStyle.Text);
                fcGrid4.SetCell_DataStyle(4, 1, 5, cnt, DorvoZa.Control.FcGrid.eDataStyle.Number);
                fcGrid4.SetCell_DataStyle(6, 1, 7, cnt, DorvoZa.Control.FcGrid.eDataStyle.Text);

                // 数値のフォーマット指定
                fcGrid4.SetCell_CustomFormat(1, 1, 1, cnt, "##########");
                fcGrid4.SetCell_CustomFormat(4, 1, 5, cnt, "####");



            }

            // GridDisp(true) is called once, after the layout is built; data_yomi and dlsp_cls
            // redraw later with false.
            fcGrid4.GridDisp(true);
        }

        /********************************************/
        /// <summary>
        //  FcＴＥＸＴからのデータ読み込み
        /********************************************/
        /// 
        private void data_yomi() {

            // fcText3 sits under the 第一候補 label and fcText1 under 第二候補.
            var w2 = fcText3.Text;
            var w3 = fcText1.Text;

            string w1;
            if (code1 == 1) {
                 w1 = "select * from 得意先マスタファイル";
            } else {
                 w1 = "select * from 仕れ先マスタデータファイル";
            }
            // Either box alone, or both, produce a where clause; with both empty, the whole table
            // is listed. For 'ab' and 'cd' the query ends with: where name1 LIKE '%ab%' or name1
            // LIKE '%cd%' order by code. With only the second box holding 'cd', it ends with:
            // where name1 LIKE '%cd%' order by code.
            if ((w2 != null && w2 != "") || (w3 != null && w3 != "")) {
                w1 = w1 + " where name1 LIKE '%";
            }

            if (w2 != null && w2 != "") {
                // Single quotes are doubled inside the SQL literal, so a'b is written as a''b.
                w1 = w1 + w2.Replace("'", "''") + "%'";
                if (w3 != null && w3 != "") {
                    w1 = w1 + " or name1  LIKE '%" + w3.Replace("'", "''") + "%'";
                }
            } else if (w3 != null && w3 != "") {
                w1 = w1 + w3.Replace("'", "''") + "%'";
            }
            w1 = w1 + " order by code";
            m_data.Open(w1, db.GetConnection);
            // The grid is cleared before every search, so a search with no match leaves it empty.
            dlsp_cls();
            if (!m_data.EOF()) {

                // sw is the grid row being filled; it starts at 1 because row 0 holds the
                // headings.
                m_data.MoveFirst();
                int sw = 1;

                while (!m_data.EOF()) {
                    if (code1 == 1) {
                        fcGrid4.SetCell_ValueNumber(1, sw, com.ConvToInt(m_data.OReader("code")));

                        // Stored text is shown with ! turned into ' and $ turned into a comma, so
                        // a stored A!B$C is displayed as A'B,C.
                        var wk = com.ConvToString(m_data.OReader("kana"));
                        wk = com.ConvToString(wk).Replace("!", "'");
                        wk = com.ConvToString(wk).Replace("$", ",");
                        fcGrid4.SetCell_ValueString(2, sw, wk);

                        wk = com.ConvToString(m_data.OReader("name1"));
                        wk = com.ConvToString(wk).Replace("!", "'");
                        wk = com.ConvToString(wk).Replace("$", ",");
                        fcGrid4.SetCell_ValueString(3, sw, wk);

                        fcGrid4.SetCell_ValueNumber(4, sw, com.ConvToInt(m_data.OReader("sime")));

                        fcGrid4.SetCell_ValueNumber(5, sw, com.ConvToInt(m_data.OReader("sdd")));

                        fcGrid4.SetCell_ValueString(6, sw, com.ConvToString(m_data.OReader("tel")));
                    } else {
                        fcGrid4.SetCell_ValueNumber(1, sw, com.ConvToInt(m_data.OReader("code")));

                        var wk = com.ConvToString(m_data.OReader("kana"));
                        wk = com.ConvToString(wk).Replace("!", "'");
                        wk = com.ConvToString(wk).Replace("$", ",");
                        fcGrid4.SetCell_ValueString(2, sw, wk);

                        wk = com.ConvToString(m_data.OReader("name1"));
                        wk = com.ConvToString(wk).Replace("!", "'");
                        wk = com.ConvToString(wk).Replace("$", ",");
                        fcGrid4.SetCell_ValueString(3, sw, wk);

                        fcGrid4.SetCell_ValueNumber(4, sw, com.ConvToInt(m_data.OReader("sime")));

                        fcGrid4.SetCell_ValueNumber(5, sw, com.ConvToInt(m_data.OReader("sdd")));

                        // The 税区 cell starts with a space and gets a label only for zkbn 1, 2 or
                        // 3; any other value leaves just the space.
                        wk = " ";
                        switch (com.ConvToInt(m_data.OReader("zkbn"))) {
                            case 1:
                                wk += "内税";
                                break;
                            case 2:
                                wk += "伝毎";
                                break;
                            case 3:
                                wk += "手入";
                                break;
                        }

                        fcGrid4.SetCell_ValueString(6, sw, wk);

                        fcGrid4.SetCell_ValueString(7, sw, com.ConvToString(m_data.OReader("tel")));
                    }

                    sw = sw + 1;
                    m_data.MoveNext();
                }
            }

            // After filling, the grid is scrolled to cell (1, 1) so the results are seen from the
            // first data row.
            fcGrid4.GridScroll(1, 1);
            fcGrid4.GridDisp(false);
        }

        /// <summary>
        //
        //ここで受けなかったキー入力は
        //普通に処理される
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            //入力時のキー処理
            if (msg.Msg == 0x0100 || msg.Msg == 0x0104) {
                // Only the keys below are handled here; other keys and other messages go on to
                // base.ProcessCmdKey.
                switch (keyData) {

                    // Return and Down both run a search. From the first box, focus then moves to
                    // the second; from the second, it moves to the grid. Entering both candidates
                    // and pressing Return twice therefore searches twice and ends on the results.
                    // Returning true keeps the key from the focused control even when neither box
                    // has focus.
                    case Keys.Return:
                    case Keys.Down:
                        if (fcText3.Focused) {
                            data_yomi();
                            fcText1.Focus();
                        } else if (fcText1.Focused) {
                            data_yomi();
                            fcGrid4.GridScroll(1, 1);
                            fcGrid4.Focus();
                        }
                        return true;

                    // Up sends focus to the first box from either text box.
                    case Keys.Up:
                        if (fcText3.Focused) {
                            fcText3.Focus();
                        } else if (fcText1.Focused) {
                            fcText3.Focus();
                        }
                        return true;
                    // Escape closes with code set to 0 through button1_Click, and returning false
                    // reports the key as not handled.
                    case Keys.Escape:
                        button1_Click(null, null);
                        return false;

                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The row read is the one given by g.nOldPosY, and column 1 of that row holds the code.
        /// </summary>
        private void fcGrid4_FcGrid_KeyDown(object sender, Keys keyData, DorvoZa.Control.GridEventArgs g) {
            if (sender == null) { return; }

            switch (keyData) {
                case Keys.Return:
                    // sel holds the code read from the current grid row; code1 keeps selecting
                    // the table.
                    int sel = com.ConvToInt(fcGrid4.GetCell_ValueString(1, g.nOldPosY));
                    // Rows beyond the results hold 0 after dlsp_cls, so Return on an empty row
                    // keeps the dialog open and puts focus back on the grid instead of closing
                    // with code 0.
                    if (sel > 0) {
                        this.code = sel;
                        this.Close();
                    } else {
                        fcGrid4.Focus();
                    }
                    return;

                case Keys.Escape:
                    button1_Click(null, null);
                    return;
            }
        }

        /// <summary>
        /// Single clicks do nothing; a row is picked only by a double-click or Return.
        /// </summary>
        private void fcGrid4_FcGrid_MouseClick(object sender, MouseEventArgs e, DorvoZa.Control.GridEventArgs g) {
            //名称機能以降なし

        }

        private void fcGrid4_FcGrid_MouseDoubleClick(object sender, MouseEventArgs e, DorvoZa.Control.GridEventArgs g) {
            // A double-click follows the same rule as Return: a positive code in column 1 of the
            // row is stored in code and the form closes.
            int sel = com.ConvToInt(fcGrid4.GetCell_ValueString(1, g.nOldPosY));
            if (sel > 0) {
                this.code = sel;
                this.Close();
            } else {
                fcGrid4.Focus();
            }
        }

        /// <summary>
        //  画面の表示クリアー・処理
        /// </summary>
        /// 
        private void dlsp_cls() {

            // Rows 1 to cnt are reset, numbers to 0 and text to empty. Column 7 exists only in the
            // layout used when code1 is not 1, so it is cleared only then.
            for (int i = 1; i <= cnt; i++) {
                fcGrid4.SetCell_ValueNumber(1, i, 0);

                fcGrid4.SetCell_ValueString(2, i, "");

                fcGrid4.SetCell_ValueString(3, i, "");

                fcGrid4.SetCell_ValueNumber(4, i, 0);

                fcGrid4.SetCell_ValueNumber(5, i, 0);

                fcGrid4.SetCell_ValueString(6, i, "");

                if (code1 != 1) {
                    fcGrid4.SetCell_ValueString(7, i, "");
                }
            }

            fcGrid4.GridDisp(false);
        }




        ////  各ボタン処理
        /// </summary>
        /// 

        private void button9_Click(object sender, EventArgs e) {

            // After a search the grid gets focus, so Return or a double-click can pick a row at
            // once.
            data_yomi();

            fcGrid4.GridScroll(1, 1);
            fcGrid4.Focus();
        }

        private void button1_Click(object sender, EventArgs e) {
            // code is set to 0 so a cancel does not leave an earlier selection in the field.
            this.code = 0;
            this.Close();
        }
    }
}
