/*
 * Totals sales, receipts, purchases and payments over a date range and shows each group in its own
 * one-row grid. On load it connects `db` (asking once for the data location through `hosyu_01` if
 * that fails), picks the date format from control data, sets the start date to the first of the
 * current month, and builds and zeroes the grids. `data_read` runs on the 集計 button, on F9, or on
 * Enter/Down in the end-date field. It empties the 臨時データ表示 work table, calls `ks` with the range,
 * and reads the row with code 1 into grids 1 and 2. It then repeats the same steps with the
 * supplier call for grids 3 and 4. `bf`, `ks` and `m_work` all work through the one `db`
 * connection, so it must be open before any totals are read.
 */
using DorvoZa.Control;
using System;
using System.Drawing;
using System.Windows.Forms;
using CalsaLio;

namespace 販売管理システム２
{
    public partial class nichiji_08_1 : Form
    {
        ComCommon com = new ComCommon();
        cfile      cf = new cfile();

        ComDBAccess           db         = new ComDBAccess();
        /// <summary>
        /// Used here only to run the DELETE statements on the work table over `db`'s connection.
        /// </summary>
        ComDBRecordset        m_work     = new ComDBRecordset();
        //金額計算
        Class_keisan1 ks;
        /// <summary>
        /// Created in Load; `data_read` sets its `wkrinji_sql` and reads its `wkrinji_rec` to fetch
        /// the totals row.
        /// </summary>
        Class_CntlData bf;

        public int kbn = 0;
        public nichiji_08_1()
        {
            InitializeComponent();
        }

        private void nichiji_08_1_Load(object sender, EventArgs e)
        {
            // `bf` and `ks` receive this same `db` object before it connects, so they use the
            // connection opened further down.
            bf = new Class_CntlData(this.db);
            ks = new Class_keisan1( db, bf);

            //ﾛｰｶﾙ
            cf.local_read();
            // Loads `cntl_rec`, whose `nkbn` chooses the date display format below.
            cf.cntl_read();

            //ＤＢ接続
            string str;
            str = cf.local_rec.serv_pass;
            // Strips trailing whitespace such as a newline or tab left over from reading the local
            // settings.
            str = str.TrimEnd();   //改行tab除去

            db.path_word = str;
            try
            {
                // When the first connection fails, the user picks the data location in `hosyu_01`,
                // the local settings are read again, and the connection is tried one more time.
                if (!db.ConnectionDataBase())
                {
                    MessageBoxButtons but = MessageBoxButtons.OK;
                    MessageBoxIcon icn = MessageBoxIcon.Asterisk;
                    MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", but, icn);
                    hosyu_01 ho1f = new hosyu_01();
                    ho1f.ShowDialog();
                    cf.local_read();
                    str = cf.local_rec.serv_pass;
                    str = str.TrimEnd();
                    db.path_word = str;
                    db.ConnectionDataBase();
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }

            // `nkbn` of 1 selects the Japanese era format for both dates; any other value selects
            // the Western year format.
            if (cf.cntl_rec.nkbn == 1)   //和暦西暦区分
            {
                fcDate1.FC_DateFormat = FcDate.eDateFromat.JpnDateYMD_Model2;
                fcDate2.FC_DateFormat = FcDate.eDateFromat.JpnDateYMD_Model2;
            }
            else
            {
                fcDate1.FC_DateFormat = FcDate.eDateFromat.DateYMD_Model2;
                fcDate2.FC_DateFormat = FcDate.eDateFromat.DateYMD_Model2;
            }

            button1.BackColor = System.Drawing.Color.Aquamarine;
            button3.BackColor = System.Drawing.Color.Aquamarine;

            DateTime dt = System.DateTime.Today;
            int num;
            // Builds yyyymmdd with day 01; for example 2024-11-13 gives 2024*10000 + 11*100 + 1 =
            // 20241101.
            num = (dt.Year * 10000) + (dt.Month * 100) + 1;

            //開始日を当月1日で設定
            fcDate1.ValueNumberDate = num;
            // `form_set` must run before `disp_cls` because `GridMake` there creates the cells
            // that `disp_cls` writes to.
            form_set();
            disp_cls();
            //IDﾌｫｰｶｽ
            fcDate1.Focus();
        }

        //終　了
        private void nichiji_08_1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disconnects only when the connection state is not 0, so closing the form after a
            // failed connect skips the disconnect.
            if( db.GetConnection.State != 0 ) db.UnConnectionDataBase();
        }

        /// <summary>
        /// Builds the four grids the same way, each with 7 data columns and one value row. Cells
        /// are addressed as (column, row): row 0 holds the headers and row 1 the amounts. The width
        /// list has eight entries, the first of them 0 for column 0. The range calls (1,0,7,0)
        /// style the header row and (1,1,7,1) make the value row numeric.
        /// </summary>
        private void form_set()
        {
            fcGrid1.SetGrid_XCount = 7;
            fcGrid1.SetGrid_YCount = 1;
            fcGrid1.SetGrid_XWidth = "0,12,12,12,12,12,12,12";
            fcGrid1.SetGrid_YHeight = "1,1,1";
            fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid1.SetGrid_DefaultFontSize = 14;
            fcGrid1.SetGrid_ScrollBar = FcGrid.eScrollBer.None;
            fcGrid1.SetGrid_LineColor = Color.Black;
            fcGrid1.SetGrid_SelectMode = FcGrid.eSelectMode.Static;
            fcGrid1.SetGrid_Margin = new System.Windows.Forms.Padding(5, 1, 5, 1);
            fcGrid1.GridMake();
            //行ヘッダの背景色
            fcGrid1.SetCell_BackColor(1, 0, 7, 0, Color.PowderBlue);
            //行ヘッダのフォア色
            fcGrid1.SetCell_ForeColor(1, 0, 7, 0, Color.Black);
            //行ヘッダの文字揃え
            fcGrid1.SetCell_TextAlign(1, 0, 7, 0, HorizontalAlignment.Center);

            //データ形式
            fcGrid1.SetCell_DataStyle(1, 1, 7, 1, FcGrid.eDataStyle.Number);
            // Shows thousands separators, and a value of zero still prints as 0 because of the
            // final 0 digit.
            fcGrid1.SetCell_CustomFormat(1, 1, 7, 1, "###,###,###,##0");



            fcGrid2.SetGrid_XCount = 7;
            fcGrid2.SetGrid_YCount = 1;
            fcGrid2.SetGrid_XWidth = "0,12,12,12,12,12,12,12";
            fcGrid2.SetGrid_YHeight = "1,1,1";
            fcGrid2.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid2.SetGrid_DefaultFontSize = 14;
            fcGrid2.SetGrid_ScrollBar = FcGrid.eScrollBer.None;
            fcGrid2.SetGrid_LineColor = Color.Black;
            fcGrid2.SetGrid_SelectMode = FcGrid.eSelectMode.Static;
            fcGrid2.SetGrid_Margin = new System.Windows.Forms.Padding(5, 1, 5, 1);
            fcGrid2.GridMake();
            //行ヘッダの背景色
            fcGrid2.SetCell_BackColor(1, 0, 7, 0, Color.Honeydew);
            //行ヘッダのフォア色
            fcGrid2.SetCell_ForeColor(1, 0, 7, 0, Color.Black);
            //行ヘッダの文字揃え
            fcGrid2.SetCell_TextAlign(1, 0, 7, 0, HorizontalAlignment.Center);

            //データ形式
            fcGrid2.SetCell_DataStyle(1, 1, 7, 1, FcGrid.eDataStyle.Number);
            fcGrid2.SetCell_CustomFormat(1, 1, 7, 1, "###,###,###,##0");



            fcGrid3.SetGrid_XCount = 7;
            fcGrid3.SetGrid_YCount = 1;
            fcGrid3.SetGrid_XWidth = "0,12,12,12,12,12,12,12";
            fcGrid3.SetGrid_YHeight = "1,1,1";
            fcGrid3.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid3.SetGrid_DefaultFontSize = 14;
            fcGrid3.SetGrid_ScrollBar = FcGrid.eScrollBer.None;
            fcGrid3.SetGrid_LineColor = Color.Black;
            fcGrid3.SetGrid_SelectMode = FcGrid.eSelectMode.Static;
            fcGrid3.SetGrid_Margin = new System.Windows.Forms.Padding(5, 1, 5, 1);
            fcGrid3.GridMake();
            //行ヘッダの背景色
            fcGrid3.SetCell_BackColor(1, 0, 7, 0, Color.LightYellow);
            //行ヘッダのフォア色
            fcGrid3.SetCell_ForeColor(1, 0, 7, 0, Color.Black);
            //行ヘッダの文字揃え
            fcGrid3.SetCell_TextAlign(1, 0, 7, 0, HorizontalAlignment.Center);

            //データ形式
            fcGrid3.SetCell_DataStyle(1, 1, 7, 1, FcGrid.eDataStyle.Number);
            fcGrid3.SetCell_CustomFormat(1, 1, 7, 1, "###,###,###,##0");



            fcGrid4.SetGrid_XCount = 7;
            fcGrid4.SetGrid_YCount = 1;
            fcGrid4.SetGrid_XWidth = "0,12,12,12,12,12,12,12";
            fcGrid4.SetGrid_YHeight = "1,1,1";
            fcGrid4.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid4.SetGrid_DefaultFontSize = 14;
            fcGrid4.SetGrid_ScrollBar = FcGrid.eScrollBer.None;
            fcGrid4.SetGrid_LineColor = Color.Black;
            fcGrid4.SetGrid_SelectMode = FcGrid.eSelectMode.Static;
            fcGrid4.SetGrid_Margin = new System.Windows.Forms.Padding(5, 1, 5, 1);
            fcGrid4.GridMake();
            //行ヘッダの背景色
            fcGrid4.SetCell_BackColor(1, 0, 7, 0,Color.Wheat);
            //行ヘッダのフォア色
            fcGrid4.SetCell_ForeColor(1, 0, 7, 0, Color.Black);
            //行ヘッダの文字揃え
            fcGrid4.SetCell_TextAlign(1, 0, 7, 0, HorizontalAlignment.Center);

            //データ形式
            fcGrid4.SetCell_DataStyle(1, 1, 7, 1, FcGrid.eDataStyle.Number);
            fcGrid4.SetCell_CustomFormat(1, 1, 7, 1, "###,###,###,##0");


            // The sales and purchase grids label columns 1–5 and the receipt and payment grids
            // label columns 1–6; the remaining columns up to 7 have no header but are still
            // formatted and zeroed.
            fcGrid1.SetCell_ValueString(1, 0, "現 金  売 上");
            fcGrid1.SetCell_ValueString(2, 0, "掛 　売 　上");
            fcGrid1.SetCell_ValueString(3, 0, "返　　　　品");
            fcGrid1.SetCell_ValueString(4, 0, "値　　　　引");
            fcGrid1.SetCell_ValueString(5, 0, "消　 費 　税");

            fcGrid2.SetCell_ValueString(1, 0, "現 金  入 金");
            fcGrid2.SetCell_ValueString(2, 0, "小 　切　 手");
            fcGrid2.SetCell_ValueString(3, 0, "振 込  入 金");
            fcGrid2.SetCell_ValueString(4, 0, "相　　　　殺");
            fcGrid2.SetCell_ValueString(5, 0, "調　　　　整");
            fcGrid2.SetCell_ValueString(6, 0, "手　 数　 料");

            fcGrid3.SetCell_ValueString(1, 0, "現 金  仕 入");
            fcGrid3.SetCell_ValueString(2, 0, "掛　 仕 　入");
            fcGrid3.SetCell_ValueString(3, 0, "返　　　　品");
            fcGrid3.SetCell_ValueString(4, 0, "値　　　　引");
            fcGrid3.SetCell_ValueString(5, 0, "消　 費 　税");

            fcGrid4.SetCell_ValueString(1, 0, "現 金  支 払");
            fcGrid4.SetCell_ValueString(2, 0, "小　 切 　手");
            fcGrid4.SetCell_ValueString(3, 0, "振 込  支 払");
            fcGrid4.SetCell_ValueString(4, 0, "相　　　　殺");
            fcGrid4.SetCell_ValueString(5, 0, "調　　　　整");
            fcGrid4.SetCell_ValueString(6, 0, "手　 数　 料");

            fcGrid1.GridDisp(true);
            fcGrid2.GridDisp(true);
            fcGrid3.GridDisp(true);
            fcGrid4.GridDisp(true);
        }


        //GridClear
        private void disp_cls()
        {
            // Sets row 1, columns 1–7, to 0 in every grid, so no total from an earlier run
            // remains.
            for (int gr = 1; gr <= 7 ; gr++)
            {
                fcGrid1.SetCell_ValueNumber(gr, 1, 0);
                fcGrid2.SetCell_ValueNumber(gr, 1, 0);
                fcGrid3.SetCell_ValueNumber(gr, 1, 0);
                fcGrid4.SetCell_ValueNumber(gr, 1, 0);
            }
            fcGrid1.GridDisp(false);
            fcGrid2.GridDisp(false);
            fcGrid3.GridDisp(false);
            fcGrid4.GridDisp(false);
        }

        private void data_read()
        {
            //お待ちください
            getuji_01_sub2 fm2 = new getuji_01_sub2();
            // Shows the wait form without blocking; `DoEvents` lets it paint before the database
            // work below holds the UI thread.
            fm2.sw = 1;
            fm2.Show();
            Application.DoEvents();
            // Both dates are yyyymmdd integers and are passed unchanged to the `ks` calls as the
            // range.
            int d1 = com.ConvToInt(fcDate1.ValueNumberDate);
            int d2 = com.ConvToInt(fcDate2.ValueNumberDate);

            //臨時データ削除
            string sql = "DELETE * FROM 臨時データ表示";
            // Empties the work table before `ks.tok_all_data_set2` runs, so no rows from an
            // earlier run are still in it.
            this.m_work.Open(sql, this.db.GetConnection);

            ks.tok_all_data_set2(d1, d2);

            bf.wkrinji_sql = "select * from 臨時データ表示 where code = " + 1;
            // The grids are filled only when `wkrinji_read` returns 0; otherwise they keep their
            // earlier values. `button1_Click` zeroes them first, but the Enter/Down path in
            // `ProcessCmdKey` calls `data_read` without clearing.
            if (bf.wkrinji_read() == 0)
            {
                fcGrid1.SetCell_ValueNumber(1, 1, (decimal)bf.wkrinji_rec.ni_uri_sir[0]);
                fcGrid1.SetCell_ValueNumber(2, 1, (decimal)bf.wkrinji_rec.ni_uri_sir[1]);
                fcGrid1.SetCell_ValueNumber(3, 1, (decimal)bf.wkrinji_rec.ni_hen_nebiki[0]);
                fcGrid1.SetCell_ValueNumber(4, 1, (decimal)bf.wkrinji_rec.ni_hen_nebiki[1]);
                fcGrid1.SetCell_ValueNumber(5, 1, (decimal)bf.wkrinji_rec.ni_zeikin[0]);

                fcGrid2.SetCell_ValueNumber(1, 1, (decimal)bf.wkrinji_rec.ni_nyu_harai[0]);
                fcGrid2.SetCell_ValueNumber(2, 1, (decimal)bf.wkrinji_rec.ni_nyu_harai[1]);
                fcGrid2.SetCell_ValueNumber(3, 1, (decimal)bf.wkrinji_rec.ni_nyu_harai[2]);
                // Column 4 (相殺) reads index 4 of `ni_nyu_harai`, not index 3; columns 5 and 6 come
                // from `ni_cyousei[0]` and `[1]`.
                fcGrid2.SetCell_ValueNumber(4, 1, (decimal)bf.wkrinji_rec.ni_nyu_harai[4]);
                fcGrid2.SetCell_ValueNumber(5, 1, (decimal)bf.wkrinji_rec.ni_cyousei[0]);
                fcGrid2.SetCell_ValueNumber(6, 1, (decimal)bf.wkrinji_rec.ni_cyousei[1]);
            }
            //ワーク消去
            sql = "DELETE * FROM 臨時データ表示";
            // Empties the work table again so the supplier totals read next are not mixed with the
            // customer row just shown.
            this.m_work.Open(sql, this.db.GetConnection);

            // The supplier call writes to the same table, and code 1 is read back with the same
            // field mapping as grids 1 and 2, here into grids 3 and 4.
            ks.sir_all_data_set2(d1, d2);

            bf.wkrinji_sql = "select * from 臨時データ表示 where code = " + 1;
            if (bf.wkrinji_read() == 0)
            {
                fcGrid3.SetCell_ValueNumber(1, 1, (decimal)bf.wkrinji_rec.ni_uri_sir[0]);
                fcGrid3.SetCell_ValueNumber(2, 1, (decimal)bf.wkrinji_rec.ni_uri_sir[1]);
                fcGrid3.SetCell_ValueNumber(3, 1, (decimal)bf.wkrinji_rec.ni_hen_nebiki[0]);
                fcGrid3.SetCell_ValueNumber(4, 1, (decimal)bf.wkrinji_rec.ni_hen_nebiki[1]);
                fcGrid3.SetCell_ValueNumber(5, 1, (decimal)bf.wkrinji_rec.ni_zeikin[0]);
                
                fcGrid4.SetCell_ValueNumber(1, 1, (decimal)bf.wkrinji_rec.ni_nyu_harai[0]);
                fcGrid4.SetCell_ValueNumber(2, 1, (decimal)bf.wkrinji_rec.ni_nyu_harai[1]);
                fcGrid4.SetCell_ValueNumber(3, 1, (decimal)bf.wkrinji_rec.ni_nyu_harai[2]);
                fcGrid4.SetCell_ValueNumber(4, 1, (decimal)bf.wkrinji_rec.ni_nyu_harai[4]);
                fcGrid4.SetCell_ValueNumber(5, 1, (decimal)bf.wkrinji_rec.ni_cyousei[0]);
                fcGrid4.SetCell_ValueNumber(6, 1, (decimal)bf.wkrinji_rec.ni_cyousei[1]);
            }
            //お待ちください閉じる
            fm2.Close();
            // Called after the new amounts are set, as `disp_cls` also does after zeroing.
            fcGrid1.GridDisp(false);
            fcGrid2.GridDisp(false);
            fcGrid3.GridDisp(false);
            fcGrid4.GridDisp(false);
        }

        //*************************************************************
        //機　能：ファンクションキー初期化
        //引数値：msg    ウインドウメッセージ
        //      ：keyDate キーの値
        //戻り値：正常終了=true,異常終了=false
        //機能説明：ファンクションキー初期化
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 0x100 and 0x104 are the Win32 key-down and system-key-down messages, so only key
            // presses, not releases, are handled here.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                switch (keyData)
                {
                    case Keys.Return:
                    case Keys.Down:
                        // Enter or Down moves from the start date to the end date. From the end
                        // date it totals and keeps focus there. Returning true consumes the key in
                        // every case, so the date controls never see it.
                        if (fcDate1.Focused)
                        {
                            this.fcDate2.Focus();
                        }
                        else if (fcDate2.Focused)
                        {
                            data_read();
                            this.fcDate2.Focus();
                        }
                        return true;

                    // Both branches end on the start date, so Up always returns there from either
                    // field.
                    case Keys.Up:
                        if (fcDate1.Focused)
                        {
                            this.fcDate1.Focus();
                        }
                        else if (fcDate2.Focused)
                        {
                            this.fcDate1.Focus();
                        }
                        return true;

                    // F9 and F12 call the button handlers directly with null arguments; returning
                    // false lets normal key handling continue afterwards.
                    case Keys.F9:
                        button1_Click(null, null);
                        return false;

                    case Keys.F12:
                        button3_Click(null, null);
                        return false;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        //実　行
        private void button1_Click(object sender, EventArgs e)
        {
            // Zeroes the grids before reading, so a missing totals row shows zeros instead of the
            // previous result.
            disp_cls();
            data_read();
            //ｺﾝﾄﾛｰﾙへﾌｫｰｶｽ
            fcDate1.Focus();
        }
        //終　了
        private void button3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //日付フォーカス
        private void fcDate1_Enter(object sender, EventArgs e)
        {
            fcDate1.BackColor = Color.AliceBlue;
        }
        //日付アウトフォーカス
        private void fcDate1_Leave(object sender, EventArgs e)
        {
            fcDate1.BackColor = Color.White;
            // Only the day part is checked: a value such as 20241100 gives a remainder of 0, shows
            // the warning, and moves focus back to this field.
            if (com.ConvToInt(fcDate1.ValueNumberDate) % 100 == 0)
            {
                string title;
                string msg;

                title = "《 確認 》";
                msg = "日付入力が不正です！！";

                MessageBoxButtons but = MessageBoxButtons.OK;
                MessageBoxIcon icn = MessageBoxIcon.Asterisk;
                MessageBox.Show(msg, title, but, icn);
                fcDate1.Focus();
                return;
            }

        }
        //日付フォーカス
        private void fcDate2_Enter(object sender, EventArgs e)
        {
            fcDate2.BackColor = Color.AliceBlue;
        }
        //日付アウトフォーカス
        private void fcDate2_Leave(object sender, EventArgs e)
        {
            fcDate2.BackColor = Color.White;
            // Same day-of-month check as the start date; the order of the two dates is not
            // compared.
            if (com.ConvToInt(fcDate2.ValueNumberDate) % 100 == 0)
            {
                string title;
                string msg;

                title = "《 確認 》";
                msg = "日付入力が不正です！！";

                MessageBoxButtons but = MessageBoxButtons.OK;
                MessageBoxIcon icn = MessageBoxIcon.Asterisk;
                MessageBox.Show(msg, title, but, icn);
                fcDate2.Focus();
                return;
            }
        }
    }
}
