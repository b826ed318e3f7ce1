/*
 * Shows totals for a date range, either sales and receipts when kbn is 1 or purchases and payments
 * otherwise, in two grids. Load reads the local and control files, connects db (asking for the
 * data location through hosyu_01 if that fails), picks the date format, defaults the start date,
 * builds and clears the grids, then runs data_read. data_read has ks aggregate the range, reads
 * the row with code 1 of 臨時データ表示 through bf and copies its fields into the grids. db is handed to
 * both bf and ks, and kbn must be set before the form loads because Load already reads it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 販売管理システム２
{
    public partial class nichiji_08 : Form
    {
        //クラスの生成
        CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        /// <summary>
        /// Holds local_rec and cntl_rec, filled by local_read and cntl_read in Load before the path
        /// and date format are taken from them.
        /// </summary>
        cfile cf = new cfile();
        /// <summary>
        /// Shared by bf and ks; FormClosed disconnects it.
        /// </summary>
        CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();

        /// <summary>
        /// Stays null until Load creates it, so data_read can only run after Load.
        /// </summary>
        private Class_keisan1 ks = null;    //得意先集計クラス
        private Class_CntlData bf = null;　 //外部クラス

        /// <summary>
        /// Read by disp_cls and data_read; any value other than 1 gets the purchase captions, but
        /// only 1 or 2 runs an aggregation.
        /// </summary>
        public int kbn;     //呼び出す区分 1=売上 2=仕入

        public nichiji_08()
        {
            InitializeComponent();

        }

        // 起動時
        private void nichiji_08_Load(object sender, EventArgs e)
        {
            //クラスの生成
            bf = new Class_CntlData(db);
            // ks receives bf, so the aggregation and the later wkrinji_read go through the same bf
            // and db.
            ks = new Class_keisan1(db, bf);

            //ローカルファイル読込
            cf.local_read();

            //コントロールファイルを読込
            cf.cntl_read();

            //データベース指定場所
            String pass = "";
            pass = cf.local_rec.serv_pass;
            // Trailing blanks are removed before the path is given to db.
            pass = pass.TrimEnd();
            db.path_word = pass;

            //データベースの位置が間違っていたらプロンプトにてデータベースの位置を求める
            try
            {
                // On a failed connection the user is told, hosyu_01 is shown modally, the local
                // file is read again to pick up the new path, and the connection is tried once
                // more.
                if (!db.ConnectionDataBase())
                {
                    MessageBoxButtons ms = MessageBoxButtons.OK;
                    MessageBoxIcon msg = MessageBoxIcon.Information;
                    MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", ms, msg);

                    hosyu_01 hosyu = new hosyu_01();
                    hosyu.ShowDialog();

                    cf.local_read();
                    pass = cf.local_rec.serv_pass;
                    pass = pass.TrimEnd();
                    db.path_word = pass;
                    db.ConnectionDataBase();
                }
            }
            catch (Exception er)
            {
                // Any exception from either attempt is only shown; Load still goes on to
                // data_read.
                MessageBox.Show(er.Message);
            }

            //日付区分
            if (cf.cntl_rec.nkbn == 1)
            {
                // nkbn 1 selects the Japanese-era display; every other value selects the Western
                // one.
                fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
                fcDate2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
            }
            else
            {
                fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model2;
                fcDate2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model2;
            }

            //検索日初期化
            int wkymd = 0;
            System.DateTime todt = DateTime.Today;
            // Sets the first day of the current month as yyyymmdd, e.g. a today of 2024-09-15
            // gives 2024*10000 + 9*100 + 1 = 20240901; fcDate2 is not changed here.
            wkymd = todt.Year * 10000 + todt.Month * 100 + 1;
            fcDate1.ValueNumberDate = wkymd;

            //画面レイアウトの設定
            form_set();
            //画面クリア
            disp_cls();
            //集計を行い、画面にデータを表示
            data_read();
            //カーソル位置を検索日1へ
            fcDate1.Focus();
        }

        //終了時
        private void nichiji_08_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The disconnect is called only when the connection state is non-zero.
            if (db.GetConnection.State != 0)
            {
                db.UnConnectionDataBase();
            }
        }

        // 画面レイアウト設定
        private void form_set()
        {
            //グリッドを生成し、指定した日付(検索日1～検索日2)の
            // [売上][仕入] [入金][支払] [調整][手数料]
            // [現金][掛][小切手][振込][手形][相殺][返品][値引][消費税]　の　集計を表示する。

            fcGrid1.SetGrid_XCount = 5;
            // Columns 1 to 5 each hold one category: row 0 its caption, row 1 its amount,
            // addressed as (column, row).
            fcGrid1.SetGrid_YCount = 1;
            fcGrid1.SetGrid_XWidth = "0,12,12,12,12,12";
            fcGrid1.SetGrid_YHeight = "1,1,1";
            fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid1.SetGrid_DefaultFontSize = 14f;
            fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.None;
            fcGrid1.SetGrid_LineColor = Color.Black;
            fcGrid1.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Select;
            fcGrid1.SetGrid_Margin = new Padding(5, 1, 5, 1);
            fcGrid1.GridMake();
            fcGrid1.SetCell_BackColor(1, 0, 5, 0, Color.PowderBlue);
            fcGrid1.SetCell_ForeColor(1, 0, 5, 0, Color.Black);
            fcGrid1.SetCell_TextAlign(1, 0, 5, 0, HorizontalAlignment.Center);
            fcGrid1.SetCell_DataStyle(1, 1, 5, 1, DorvoZa.Control.FcGrid.eDataStyle.Number);

            // Amounts show grouped by thousands, e.g. 1234567 as "1,234,567" and 0 as "0".
            fcGrid1.SetCell_CustomFormat(1, 1, 5, 1, "###,###,###,##0");

            fcGrid2.SetGrid_XCount = 5;
            // Rows 0 and 2 hold captions, rows 1 and 3 their amounts, giving room for seven
            // categories.
            fcGrid2.SetGrid_YCount = 3;
            fcGrid2.SetGrid_XWidth = "0,12,12,12,12,12";
            fcGrid2.SetGrid_YHeight = "1,1,1";
            fcGrid2.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid2.SetGrid_DefaultFontSize = 14f;
            fcGrid2.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.None;
            fcGrid2.SetGrid_LineColor = Color.Black;
            fcGrid2.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Select;
            fcGrid2.SetGrid_Margin = new Padding(5, 1, 5, 1);
            fcGrid2.GridMake();
            fcGrid2.SetCell_BackColor(1, 0, 5, 0, Color.Honeydew);
            fcGrid2.SetCell_ForeColor(1, 0, 5, 0, Color.Black);
            fcGrid2.SetCell_TextAlign(1, 0, 5, 0, HorizontalAlignment.Center);
            fcGrid2.SetCell_DataStyle(1, 1, 5, 1, DorvoZa.Control.FcGrid.eDataStyle.Number);
            fcGrid2.SetCell_BackColor(1, 2, 5, 2, Color.Honeydew);
            fcGrid2.SetCell_ForeColor(1, 2, 5, 2, Color.Black);
            fcGrid2.SetCell_TextAlign(1, 2, 5, 2, HorizontalAlignment.Center);
            fcGrid2.SetCell_DataStyle(1, 3, 5, 3, DorvoZa.Control.FcGrid.eDataStyle.Number);

            fcGrid2.SetCell_CustomFormat(1, 1, 5, 1, "###,###,###,##0");
            fcGrid2.SetCell_CustomFormat(1, 3, 5, 3, "###,###,###,##0");


            fcGrid1.GridDisp(true);
            fcGrid2.GridDisp(true);
        }

        //画面クリア
        private void disp_cls()
        {
            // Columns 1 to 5 get empty captions and zero amounts, so a failed read in data_read
            // leaves zeros on screen.
            for (int i = 1; i < 6; i++)
            {
                fcGrid1.SetCell_ValueString(i, 0, "");
                fcGrid1.SetCell_ValueNumber(i, 1, 0);

                fcGrid2.SetCell_ValueString(i, 0, "");
                fcGrid2.SetCell_ValueNumber(i, 1, 0);
                fcGrid2.SetCell_ValueString(i, 2, "");
                fcGrid2.SetCell_ValueNumber(i, 3, 0);
            }

            //文字の書き換え
            if (kbn == 1) //売上
            {
                label13.Text = "【 日次売上・入金区分別集計表示 】";
                this.Text = "【 日次売上・入金区分別集計表示 】";
                label3.Text = "売上";
                label4.Text = "入金";

                //売上
                fcGrid1.SetCell_ValueString(1, 0, "１１．現金売上");
                fcGrid1.SetCell_ValueString(2, 0, "１２．掛　売　上");
                fcGrid1.SetCell_ValueString(3, 0, "１３．返　　　　品");
                fcGrid1.SetCell_ValueString(4, 0, "１４．値　　　　引");
                fcGrid1.SetCell_ValueString(5, 0, "１Ｘ．消　費　税");

                //入金
                fcGrid2.SetCell_ValueString(1, 0, "２１．現金入金");
                fcGrid2.SetCell_ValueString(2, 0, "２２．小　切　手");
                fcGrid2.SetCell_ValueString(3, 0, "２３．振込入金");
                fcGrid2.SetCell_ValueString(4, 0, "２４．手　　　　形");
                fcGrid2.SetCell_ValueString(5, 0, "２５．相　　　　殺");
                fcGrid2.SetCell_ValueString(1, 2, "２６．調　　　　整");
                fcGrid2.SetCell_ValueString(2, 2, "２７．手　数　料");
                // Only two categories use the second caption row, so its columns 3 to 5 stay
                // blank.
                fcGrid2.SetCell_ValueString(3, 2, "");
                fcGrid2.SetCell_ValueString(4, 2, "");
                fcGrid2.SetCell_ValueString(5, 2, "");
            }
            else //仕入
            {
                label13.Text = "【 日次仕入・支払区分別集計表示 】";
                this.Text = "【 日次仕入・支払区分別集計表示 】";
                label3.Text = "仕入";
                label4.Text = "支払";

                //仕入
                fcGrid1.SetCell_ValueString(1, 0, "３１．現金仕入");
                fcGrid1.SetCell_ValueString(2, 0, "３２．掛　仕　入");
                fcGrid1.SetCell_ValueString(3, 0, "３３．返　　　　品");
                fcGrid1.SetCell_ValueString(4, 0, "３４．値　　　　引");
                fcGrid1.SetCell_ValueString(5, 0, "３Ｘ．消　費　税");

                //支払
                fcGrid2.SetCell_ValueString(1, 0, "４１．現金支払");
                fcGrid2.SetCell_ValueString(2, 0, "４２．小　切　手");
                fcGrid2.SetCell_ValueString(3, 0, "４３．振込支払");
                fcGrid2.SetCell_ValueString(4, 0, "４４．手　　　　形");
                fcGrid2.SetCell_ValueString(5, 0, "４５．相　　　　殺");
                fcGrid2.SetCell_ValueString(1, 2, "４６．調　　　　整");
                fcGrid2.SetCell_ValueString(2, 2, "４７．手　数　料");
                fcGrid2.SetCell_ValueString(3, 2, "");
                fcGrid2.SetCell_ValueString(4, 2, "");
                fcGrid2.SetCell_ValueString(5, 2, "");
            }

            fcGrid1.GridDisp(false);
            fcGrid2.GridDisp(false);
        }

        // ファンクションキー
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            // 0x100 and 0x104 are the Win32 key-down and system-key-down messages, so each key is
            // handled once per press.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                switch (keyData)
                {
                    //エンターキー・下キー
                    case Keys.Return:
                    case System.Windows.Forms.Keys.Down:
                        // Enter or Down on the start date moves to the end date; on the end date
                        // it recalculates and keeps focus there. The key is consumed whichever
                        // control has focus.
                        if (fcDate1.Focused)
                        {
                            fcDate2.Focus();
                        }
                        else if (fcDate2.Focused)
                        {
                            data_read();
                            fcDate2.Focus();
                        }
                        return true;

                    // 上 ( ↑ ) キー
                    case Keys.Up:
                        // Up always leaves focus on the start date.
                        if (fcDate1.Focused)
                        {
                            fcDate1.Focus();
                        }
                        else if (fcDate2.Focused)
                        {
                            fcDate1.Focus();
                        }
                        return true;

                    // F7 and F12 call the button handlers with null arguments and return false
                    // without reaching base processing.
                    case Keys.F7:
                        button1_Click(null, null);
                        return false;

                    case Keys.F12:
                        button2_Click(null, null);
                        return false;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }


        //集計を行い、画面にデータを表示
        private void data_read()
        {
            int yymm = 0;

            // Both values are yyyymmdd numbers, e.g. 20240901 and 20240930.
            yymm = com.ConvToInt(fcDate1.ValueNumberDate);
            int yymm2 = 0;
            yymm2 = com.ConvToInt(fcDate2.ValueNumberDate);

            // kbn 1 runs tok_all_data_set2, kbn 2 runs sir_all_data_set2, each with the two dates;
            // other values skip aggregation but still read and show the row.
            if (kbn == 1)
            {
                ks.tok_all_data_set2(yymm, yymm2);
            }
            else if (kbn == 2)
            {
                ks.sir_all_data_set2(yymm, yymm2);
            }

            // Only a wkrinji_read result of 0 copies figures; any other result leaves the grids as
            // they were.
            bf.wkrinji_sql = "select * from 臨時データ表示 where code = " + 1;
            if (bf.wkrinji_read() == 0)
            {
                //売上
                fcGrid1.SetCell_ValueNumber(1, 1, (decimal)bf.wkrinji_rec.ni_uri_sir[0]);
                fcGrid1.SetCell_ValueNumber(2, 1, (decimal)bf.wkrinji_rec.ni_uri_sir[1]);
                fcGrid1.SetCell_ValueNumber(3, 1, (decimal)bf.wkrinji_rec.ni_hen_nebiki[0]);
                fcGrid1.SetCell_ValueNumber(4, 1, (decimal)bf.wkrinji_rec.ni_hen_nebiki[1]);
                fcGrid1.SetCell_ValueNumber(5, 1, (decimal)bf.wkrinji_rec.ni_zeikin[0]);

                //入金
                fcGrid2.SetCell_ValueNumber(1, 1, (decimal)bf.wkrinji_rec.ni_nyu_harai[0]);
                fcGrid2.SetCell_ValueNumber(2, 1, (decimal)bf.wkrinji_rec.ni_nyu_harai[1]);
                fcGrid2.SetCell_ValueNumber(3, 1, (decimal)bf.wkrinji_rec.ni_nyu_harai[2]);
                fcGrid2.SetCell_ValueNumber(4, 1, (decimal)bf.wkrinji_rec.ni_nyu_harai[3]);
                fcGrid2.SetCell_ValueNumber(5, 1, (decimal)bf.wkrinji_rec.ni_nyu_harai[4]);
                fcGrid2.SetCell_ValueNumber(1, 3, (decimal)bf.wkrinji_rec.ni_cyousei[0]);
                fcGrid2.SetCell_ValueNumber(2, 3, (decimal)bf.wkrinji_rec.ni_cyousei[1]);

                fcGrid1.SetCell_ValueNumber(3, 3, (decimal)bf.wkrinji_rec.ni_zeikin[1]);
            }

             fcGrid1.GridDisp(false);
            fcGrid2.GridDisp(false);
        }

        // 売上表示
        private void button1_Click(object sender, EventArgs e)
        {
            // Clearing first means figures from the previous range never stay when the new read
            // yields nothing.
            disp_cls();
            data_read();
            fcDate1.Focus();
        }

        // 終了
        private void button2_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which disconnects db.
            Close();
        }

        //日付１LostFocus
        private void fcDate1_Leave(object sender, EventArgs e)
        {
            // The remainder by 100 is the day part, e.g. 20240900 gives 0 and the message is
            // shown; a value of 0 also gives 0 here.
            if (com.ConvToInt(fcDate1.ValueNumberDate) % 100 == 0)
            {
                //0日の時
                string msg = "日付入力が不正です！！";
                string cap = "《 確認 》";
                MessageBoxButtons ms = MessageBoxButtons.OK;
                MessageBoxIcon msgs = MessageBoxIcon.Information;
                MessageBox.Show(msg, cap, ms, msgs);

                // Focus is put back on the start date so the day can be corrected.
                fcDate1.Focus();
                return;
            }
        }
        //日付２LostFocus
        private void fcDate2_Leave(object sender, EventArgs e)
        {
            // Same day-part check as the start date, e.g. 20240930 gives 30 and passes.
            if (com.ConvToInt(fcDate2.ValueNumberDate) % 100 == 0)
            {
                //0日の時
                string msg = "日付入力が不正です！！";
                string cap = "《 確認 》";
                MessageBoxButtons ms = MessageBoxButtons.OK;
                MessageBoxIcon msgs = MessageBoxIcon.Information;
                MessageBox.Show(msg, cap, ms, msgs);

                // Focus is put back on the end date so the day can be corrected.
                fcDate2.Focus();
                return;
            }
        }
    }
}
