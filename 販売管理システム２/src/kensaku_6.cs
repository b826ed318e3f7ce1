/*
 * Runs a product name search dialog: on load it connects to the database at the path in the local
 * settings, reads the fiscal year from the basic file and sizes a five-column grid to the product
 * master row count. A search runs when Enter or Down is pressed in either name box, when a box
 * loses focus, or when the search button is clicked. It queries the product master for names
 * containing either typed text and fills the grid row by row, looking up department and
 * classification names for each product. Choosing a row by Enter or double-click stores its code
 * in kana, sets code to 99 and closes the form; Escape or the cancel button sets code to 0 and
 * closes it.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace 販売管理システム２
{
    public partial class kensaku_6 : Form
    {
        private int sy_1;
        /// <summary>
        /// Result flag read after the form closes: 99 when a row was chosen, 0 when the search was
        /// cancelled.
        /// </summary>
        public int code;
        public int code1;
        public int cnt;
        public int tiku;

        /// <summary>
        /// Fiscal year read from the basic file record with ID 1 at load; it stays 0 if that record
        /// is missing, and every classification lookup filters on it.
        /// </summary>
        public int nendo;
        /// <summary>
        /// Trimmed text of column 2 (the product code column) of the chosen row, set only together
        /// with code = 99.
        /// </summary>
        public string kana;

        private string scode;
        private string scode1;
        private string scode2;

        CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        cfile cf = new cfile();

        CalsaLio.ComDBRecordset m_data = new CalsaLio.ComDBRecordset();
        /// <summary>
        /// Stays open on the basic file record after load, because each search later reads its
        /// bumon1 field for department names.
        /// </summary>
        CalsaLio.ComDBRecordset m_data1 = new CalsaLio.ComDBRecordset();
        /// <summary>
        /// Reopened once per result row to fetch that product's classification.
        /// </summary>
        CalsaLio.ComDBRecordset m_data2 = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();

        public kensaku_6()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 起動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kensaku_6_Load(object sender, EventArgs e)
        {

            // Both settings are read before anything else: the local record supplies the database
            // path and the control record supplies the department names used during searches.
            cf.local_read();

            cf.cntl_read();

            string path1 = "";
            path1 = cf.local_rec.serv_pass;
            path1 = path1.TrimEnd();
            db.path_word = path1;

            try
            {
                // If the first connect fails, the maintenance dialog lets the user set the data
                // location, then the settings are re-read and the connection is tried once more;
                // the result of that second attempt is not checked.
                if (db.ConnectionDataBase() == false)
                {
                    MessageBoxButtons s1 = MessageBoxButtons.OK;
                    MessageBoxIcon s2 = MessageBoxIcon.Information;
                    MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", s1, s2);
                    hosyu_01 frm_hosyu_01 = new hosyu_01();
                    frm_hosyu_01.ShowDialog();
                    cf.local_read();
                    path1 = cf.local_rec.serv_pass;
                    path1 = path1.TrimEnd();
                    db.path_word = path1;
                    db.ConnectionDataBase();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // nendo is reset first, so an empty or unreadable basic file leaves it at 0 instead of
            // a stale value.
            nendo = 0;

            string s = "select * from 基本ファイル where ID = " + 1;

            if (m_data1.Open(s, db.GetConnection) == true)
            {
                if (m_data1.EOF() == false)
                {
                    m_data1.MoveFirst();
                    nendo = com.ConvToInt(m_data1.OReader("nendo"));
                }
            }

            // The designer starts the form with a wait cursor, and it is switched back here once
            // loading is done.
            this.Cursor = Cursors.Default;

            form_set();

            //ｲﾝﾃﾞｯｸｽ1にﾌｫｰｶｽをｾｯﾄ
            fcText1.Focus();

        }

        private void form_set()
        {
            // The grid is sized once, here, to the number of products, with at least 25 rows;
            // searches only fill rows and never resize it. For example, 8 products give 25 rows
            // and 40 products give 40.
            cnt = 0;

            string s = "select * from 商品マスタファイル  order by code";

            m_data.Open(s, db.GetConnection);

            if (m_data.EOF() == false)
            {
                cnt = com.ConvToInt(m_data.RecordCount());
            }

            if (cnt < 25)
            {
                cnt = 25;
            }

            fcGrid1.SetGrid_XCount = 5;
            fcGrid1.SetGrid_YCount = cnt;
            fcGrid1.SetGrid_XWidth = "0,8,13,32,12,15";
            fcGrid1.SetGrid_YHeight = "1,1,1";
            fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid1.SetGrid_DefaultFontSize = 14;
            fcGrid1.SetGrid_Margin = new Padding(5, 1, 5, 1);
            fcGrid1.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Select;
            fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.Y_Scroll;
            fcGrid1.SetGrid_YScrollBarWidth = 22;
            fcGrid1.GridMake();

            fcGrid1.SetCell_ZeroDispFlg(1, 1, 5, cnt, false);
            fcGrid1.SetCell_TextAlign(1, 0, 5, 0, HorizontalAlignment.Center);

           // Row 0 holds the headers, so data rows start at 1.
           fcGrid1.SetCell_ValueString(1,  0, "商品カナ");
            fcGrid1.SetCell_ValueString(2, 0, "商品コード");
            fcGrid1.SetCell_ValueString(3, 0, "商品名");
            fcGrid1.SetCell_ValueString(4, 0, "部門名");
            fcGrid1.SetCell_ValueString(5, 0, "分類名");

            fcGrid1.SetCell_DataStyle(1, 1, 5, cnt, DorvoZa.Control.FcGrid.eDataStyle.Text);
            fcGrid1.GridDisp(true);
        }

        //フォームを閉じるとき

        private void kensaku_6_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closes the connection only if it is still open, which also covers the case where the
            // connection never succeeded at load.
            if (db.GetConnection.State != ADODB.ObjectStateEnum.adStateClosed)
            {
                db.UnConnectionDataBase();
            }
        }

        //キーイベント
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only key-down messages (0x100, 0x104) are intercepted; every other message goes on
            // to the base handler.
            if (msg.Msg == (int)0x100 || msg.Msg == (int)0x104)
            {

                switch (keyData)
                {
                    // From the first name box a search runs and focus moves to the second box;
                    // from the second box a search runs and focus moves to the grid, scrolled to
                    // the top.
                    case Keys.Down:
                    case Keys.Return:
                        if (fcText1.Focused == true)
                        {
                            data_yomi();
                            fcText2.Focus();
                            return true;
                        }
                        else if (fcText2.Focused == true)
                        {
                            data_yomi();
                            fcGrid1.GridScroll(1,1);
                            fcGrid1.Focus();
                            return true;
                        }

                      
                        // Down and Return are reported as handled even when neither name box has
                        // focus.
                        return true;
                    // Up moves focus back to the first name box from either box and otherwise does
                    // nothing.
                    case Keys.Up:
                        if (fcText1.Focused == true)
                        {
                            fcText1.Focus();
                            return true;
                        }
                        else if (fcText2.Focused == true)
                        {
                             fcText1.Focus();
                            return true;
                        }
                        return true;
                    // Escape cancels the form through the same path as the cancel button, with
                    // code set to 0.
                    case Keys.Escape:
                        button18_Click(null, null);
                        return false;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }


        /// <summary>
        /// fcGrid1_FcGrid_KeyDownを定義
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="keyData"></param>
        /// <param name="e"></param>

        private void fcGrid1_FcGrid_KeyDown(object sender, Keys keyData, DorvoZa.Control.GridEventArgs g)
        {
            if (sender == null)
            {
                return;
            }

            switch (keyData)
            {
                case Keys.Return:
                    // g.nOldPosY gives the grid row the key was pressed on; a row with an empty
                    // code column, such as a padding row, keeps focus on the grid and does not
                    // close the form.
                    kana = com.ConvToString(fcGrid1.GetCell_ValueString(2, g.nOldPosY));
                    kana = kana.TrimEnd();
                    if (kana.Length > 0)
                    {
                        code = 99;
                        this.Close();
                    }
                    else
                    {
                        fcGrid1.Focus();
                        return;
                    }
                    break;
                case Keys.Escape:
                    button18_Click(null, null);

                    return;
                default:
                    break;
            }
        }

        /// <summary>
        /// fcGrid1_にマウスしたときのイベントを定義
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void fcGrid1_FcGrid_MouseDoubleClick(object sender, MouseEventArgs e, DorvoZa.Control.GridEventArgs g)
        {
            // Double-clicking picks a row by the same rule as Enter: only a row whose code column
            // is not blank is accepted.
            kana = com.ConvToString(fcGrid1.GetCell_ValueString(2, g.nOldPosY));
            kana = kana.TrimEnd();
            if (kana.Length > 0)
            {
                code = 99;
                this.Close();
            }
            else
            {
                fcGrid1.Focus();
            }
        }

        /// <summary>
        /// データ読み込み処理
        /// </summary>

        private void data_yomi()
        {
            string txt1;
            string txt2;
            string s;
            string[] a;

            // This local counter hides the field of the same name: it is the grid row being
            // written, starting at 1 below the header, while the field keeps the grid's row count
            // for clearing.
            int cnt = 1;

            // Quotes are doubled so that typed text cannot end the SQL string literal.
            txt1 = sql_esc(fcText1.Text);
            txt2 = sql_esc(fcText2.Text);

            s = "select * from 商品マスタファイル";
            // The WHERE clause is built from whichever boxes are filled. With only "A" it becomes
            // where name1 LIKE '%A%'; with "A" and "B" it adds or name1 LIKE '%B%'. With both
            // boxes empty there is no WHERE, so every product is listed, ordered by kana and then
            // code.
            if ((txt1 != null && txt1 != "") || (txt2 != null && txt2 != ""))
            {
                s = s + " where name1 LIKE '%";
            }

            if (txt1 != null && txt1 != "")
            {
                s = s + txt1 + "%'";

                if (txt2 != null && txt2 != "")
                {
                    s = s + " or name1  LIKE '%" + txt2 + "%'";
                }
            }
            else if (txt2 != null && txt2 != "")
            {
                s = s + txt2 + "%'";
            }
            s = s + " order by kana,code";
         

            m_data.Open(s, db.GetConnection);
            // The grid is cleared before every search, so a search with no match leaves it empty.
            dlsp_cls();

            if (m_data.EOF() == false)
            {
                m_data.MoveFirst();

                while (m_data.EOF() == false)
                {
                    // Columns 1 to 3 are filled straight from the product row: kana, code and
                    // name.
                    fcGrid1.SetCell_ValueString(1, cnt, com.ConvToString(m_data.OReader("kana")));
                    fcGrid1.SetCell_ValueString(2, cnt, com.ConvToString(m_data.OReader("code")));
                    fcGrid1.SetCell_ValueString(3, cnt, com.ConvToString(m_data.OReader("name1")));


                    string wk = "";

                    // The comma-separated names from the basic file are padded with five empty
                    // strings, so indexes 0 to 4 always exist. For example, "A,B" gives A, B and
                    // then five blanks, and bumon 4 then yields an empty name.
                    a = com.ConvToString( m_data1.OReader("bumon1")).Split(new char[] { ',' }).Concat(Enumerable.Repeat("", 5)).ToArray();

                    // A bumon value of 1 to 5 picks that comma-separated entry; one past the named
                    // entries, or any other value, leaves the department name empty.
                    switch (com.ConvToInt(m_data.OReader("bumon")))
                    {
                        case 1:
                            wk = com.ConvToString(a[0]);
                            break;
                        case 2:
                            wk = com.ConvToString(a[1]);
                            break;
                        case 3:
                            wk = com.ConvToString(a[2]);
                            break;
                        case 4:
                            wk = com.ConvToString(a[3]);
                            break;
                        case 5:
                            wk = com.ConvToString(a[4]);
                            break;
                    }

                    fcGrid1.SetCell_ValueString(4, cnt, wk);
                    wk = "";

                    // Looks up the classification whose code matches the product's bun value for
                    // the year read at load. If no row is found, column 5 keeps the blank left by
                    // the clear, and column 4 keeps the name taken from the basic file.
                    s = "select * from 分類マスタファイル where code = " + com.ConvToInt(m_data.OReader("bun")) + " and nendo  = " + nendo;
                    m_data2.Open(s, db.GetConnection);

                    if (m_data2.EOF() == false)
                    {
                        wk = com.ConvToString(m_data2.OReader("name1"));
                        fcGrid1.SetCell_ValueString(5, cnt, wk);

                        wk = "";
                        // When the classification is found, column 4 is written again from the
                        // control record's bumon1 to bumon5, picked by the classification's own
                        // bun value. A bun outside 1 to 5 blanks the column.
                        switch (com.ConvToInt(m_data2.OReader("bun")))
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
                        fcGrid1.SetCell_ValueString(4, cnt, wk);
                    }
                    cnt++;
                    m_data.MoveNext();
                }

            }
            // The grid returns to the top row after every search, so a new result list is always
            // shown from its first row.
            fcGrid1.GridScroll(1, 1);

            fcGrid1.GridDisp(false);
        }

        /// <summary>
        /// SQL文字列用の引用符エスケープ
        /// </summary>
        /// <param name="txt"></param>
        /// <returns></returns>
        private string sql_esc(string txt)
        {
            // Null is passed back unchanged, and data_yomi treats a null result the same as empty
            // text. For example, O'Neil becomes O''Neil.
            if (txt == null)
            {
                return txt;
            }
            return txt.Replace("'", "''");
        }

        /// <summary>
        /// データ消去処理
        /// </summary>
        private void dlsp_cls()
        {
            // Clears every row the grid was built with, using the field cnt set in form_set.
            // Column 1 is reset with a numeric zero and the other columns with empty strings.
            for (int i = 1; i <= cnt; i++)
            {
                fcGrid1.SetCell_ValueNumber(1, i, 0);
                fcGrid1.SetCell_ValueString(2, i, "");
                fcGrid1.SetCell_ValueString(3, i, "");
                fcGrid1.SetCell_ValueString(4, i, "");
                fcGrid1.SetCell_ValueString(5, i, "");
               
            }
           fcGrid1.GridDisp(false);
        }

        /// <summary>
        /// 表示クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            data_yomi();
            fcGrid1.GridScroll(1, 1);
            fcGrid1.Focus();
        }

        /// <summary>
        /// 中止/ESCをクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button18_Click(object sender, EventArgs e)
        {
            // Sets code to 0 before closing, so that a code of 99 is never left from an earlier
            // selection.
            code = 0;
            this.Close();
        }


        /// <summary>
        /// 商品名称１Leaveイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fcText1_Leave(object sender, EventArgs e)
        {
                string txt1 = ""; //商品名称１
                txt1 = fcText1.Text;
                // A search also runs whenever the first name box loses focus, which includes
                // moving focus with the keys handled in ProcessCmdKey.
                if (txt1 != null || txt1 != "")
                {
                    data_yomi();
                }
        }

        /// <summary>
        /// 商品名称２Leaveイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fcText2_Leave(object sender, EventArgs e)
        {
            string txt1 = ""; //商品名称２
            txt1 = fcText2.Text;
            // The second name box triggers a search on leaving in the same way as the first.
            if (txt1 != null || txt1 != "")
            {
                data_yomi();
            }
        }
    }
}
