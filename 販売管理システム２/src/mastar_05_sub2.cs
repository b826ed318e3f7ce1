/*
 * A dialog that moves a product from an old product code to a new one. Load reads the old code
 * from the public field code, shows it with the product name from 商品マスタファイル, and opens the
 * database connection that every query uses until FormClosed releases it. The job field drives
 * button6 (also F9). In job 1 it checks that the new code is free in the master; if so it moves to
 * job 2. The next press rewrites matching 明細ファイル lines, copies the current year's 商品データファイル row
 * and the master row under the new code, and deletes the old rows. Escape or button7 closes the
 * form, and the outcome is left in the public flg.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace 販売管理システム２
{
    public partial class mastar_05_sub2 : Form
    {
        /// <summary>
        /// Shared helper whose Zenkaku_Check, mojisu_Check, ConvToString and ConvToInt serve the
        /// input checks and turn recordset values into SQL text.
        /// </summary>
        CalsaLio.ComCommon com = new CalsaLio.ComCommon();

        /// <summary>
        /// 1 while the new code is being validated, 2 once it is accepted and the next button6
        /// press performs the change; only Load and job 1 of button6_Click assign it.
        /// </summary>
        int job;                          // 処理区分
        int nendo;                        // 年度

        /// <summary>
        /// Old code as given to the form; besides filling both text boxes in Load, it is the key of
        /// both DELETE statements in job 2.
        /// </summary>
        public string code;               // 商品コード
        /// <summary>
        /// Old code read back from fcText1: padded with 12 blanks in Load, trimmed in job 2.
        /// </summary>
        public string code1;              // 商品コード
        /// <summary>
        /// New code read from fcText2 and trimmed in both jobs.
        /// </summary>
        public string code2;              // 商品コード


        /// <summary>
        /// Supplies the data folder (local_rec.serv_pass) and the current year (cntl_rec.nendo)
        /// that keys the 商品データファイル rows.
        /// </summary>
        cfile cf = new cfile();            // 共通ファイル

        /// <summary>
        /// m_data holds the old master row and is read again when the new master row is built, so
        /// job 2 never reopens it in between; m_data1 holds the year row, m_data2 the 明細 lines, and
        /// m_data3 runs every UPDATE, INSERT and DELETE.
        /// </summary>
        CalsaLio.ComDBRecordset m_data = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_data1 = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_data2 = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_data3 = new CalsaLio.ComDBRecordset();

        /// <summary>
        /// path_word must be set before ConnectionDataBase; GetConnection is passed to every
        /// recordset Open in this form.
        /// </summary>
        CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();        //  DataBaseを扱うクラス

        string path = "";        // データファイルの格納フォルダ
        public int flg;

        public mastar_05_sub2()
        {
            InitializeComponent();
        }

        // SQL文字列用にシングルクォートをエスケープする
        private string sqlstr(string s)
        {
            // Doubles each single quote so a value can sit inside a quoted SQL literal, e.g. O'K
            // becomes O''K; null is returned unchanged.
            if (s == null) return s;
            return s.Replace("'", "''");
        }

        // ロード
        private void mastar_05_sub2_Load(object sender, EventArgs e)
        {
            // 共通ファイル　の　読み込み
            cf.local_read();
            // cntl_read fills cntl_rec, whose nendo selects the year row moved in job 2.
            cf.cntl_read();

            // データの場所を作る
            path = cf.local_rec.serv_pass;
            // Trailing blanks are cut from the stored folder before it becomes the database path.
            path = path.TrimEnd();
            db.path_word = path;

            // DBに接続する
            try
            {
                // DBに接続する
                if (db.ConnectionDataBase() == false)
                {
                    MessageBoxButtons btn = MessageBoxButtons.OK;
                    MessageBoxIcon icon = MessageBoxIcon.Information;

                    MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", btn, icon);

                    /* データの場所を指定して、再接続する */
                    hosyu_01 frm = new hosyu_01();
                    frm.ShowDialog();

                    // The setting is read again after the dialog closes so the single retry below
                    // uses the folder just chosen.
                    cf.local_read();
                    db.path_word = cf.local_rec.serv_pass.TrimEnd();
                    db.ConnectionDataBase();
                }

            }
            catch (Exception ex)
            {
                // Exceptions from connecting are shown and loading goes on; the master lookup
                // below is outside this try.
                MessageBox.Show(ex.Message);
            }


            // flg stays 99 unless job 2 is reached and none of its statements fails. job 2 sets it
            // to 0 even when nothing was found to move.
            job = 1;

            flg = 99;

            // Both boxes start with the old code, so the new code is pre-filled and edited in
            // place.
            fcText1.Text = code;
            fcText2.Text = code;   // 変更後商品コード

            /* 変更前商品コードから、半角空白を取り除く */
            code1 = fcText1.Text;
            code1 = code1.TrimEnd();
            // Trimmed then padded with 12 blanks, e.g. A1 becomes A1 followed by 12 spaces, and
            // the query below adds one more blank before the closing quote.
            code1 = code1 + "            ";

            // The name is looked up only when Zenkaku_Check returns false for the code; otherwise
            // fcText3 stays empty.
            if (com.Zenkaku_Check(code1) == false)
            {
                string sql = "select * from 商品マスタファイル where code  = '" + sqlstr(code1) + " '";
                m_data.Open(sql, db.GetConnection);

                if (!m_data.EOF())
                {
                    fcText3.Text = com.ConvToString(m_data.OReader("name1"));
                }
            }


            //　登録処理前表示
            button6.BackColor = Color.Aquamarine;

            button7.BackColor = Color.Aquamarine;
        }

        // フォーム終了時処理
        private void mastar_05_sub2_FormClosed(object sender, FormClosedEventArgs e)
        {
            // DB接続解除
            if (db.GetConnection.State != 0)
            {
                // Disconnects only when the connection's State is not 0.
                db.UnConnectionDataBase();
            }
        }

        // FunctionKey制御
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 0x100 and 0x104 are the Win32 WM_KEYDOWN and WM_SYSKEYDOWN messages, so the keys act
            // on key-down.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                switch (keyData)
                {
                    case Keys.F9:
                        // The handler is called directly, so it runs even while button6 is
                        // disabled; button6_Click checks Enabled itself for that case.
                        button6_Click(null, null);
                        // Returning false after handling lets the key go on through normal
                        // processing as well.
                        return false;
                    case Keys.Escape:
                        button7_Click(null, null);
                        return false;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        //-----------------------------------
        //  前回値見出しラベル
        //-----------------------------------
        // 変更前商品コードからEnter
        private void fcText1_Enter(object sender, EventArgs e)
        {
            // Entering the old code box sends focus straight to the new code box, so the old code
            // cannot be edited.
            fcText2.Focus();
        }

        //-----------------------------------
        //  入力チェック
        //-----------------------------------
        // GotFocus
        private void fcText2_Enter(object sender, EventArgs e)
        {
            fcText2.BackColor = Color.AliceBlue;
        }
        private void fcText3_Enter(object sender, EventArgs e)
        {
            // Same redirect for the name box, which only displays the name loaded in Load.
            fcText2.Focus();
        }

        // Leave
        private void fcText2_Leave(object sender, EventArgs e)
        {
            // 全角 → 半角,　小文字 → 大文字
            string wk;
            // The limit of 12 matches fcText2's MaxLength.
            wk = com.mojisu_Check(fcText2.Text, 12);

            // 後ろの半角空白を取り除く
            wk = wk.TrimEnd();

            // 表示
            fcText2.Text = wk;


            // Restores the color set by fcText2_Enter.
            fcText2.BackColor = Color.White;
        }

        // 続行・取消取扱い
        private void button6_Click(object sender, EventArgs e)
        {

            // Once job 2 has started the button is disabled, so later F9 presses only return focus
            // to the new code box.
            if (button6.Enabled == false)
            {
                fcText2.Focus();
                return;
            }
            
            int err;
            // err stays 1 unless the new code passes every check below.
            err = 1;

            switch (job)
            {
                case 1:

                    // チェック-----------------------

                    // 商品コード
                    code2 = fcText2.Text;
                    code2 = code2.TrimEnd();
                    // The new code must be non-empty after trimming and get false from
                    // Zenkaku_Check; otherwise the cannot-be-used message is shown.
                    if (code2.Length > 0 && com.Zenkaku_Check(code2) == false)
                    {
                        code2 = code2.TrimEnd();
                        string sql = "select * from 商品マスタファイル where code  = '" + sqlstr(code2) + " '";
                        m_data.Open(sql, db.GetConnection);

                        // A row found means the code is taken; since the old code is itself in the
                        // master, an unchanged code such as A001 for A001 is rejected here too.
                        if (!m_data.EOF())
                        {
                            label3.Text = "新しい商品コードは、すでに使用されています。";
                            label4.Text = "新しい商品コードを、入力しなおしてください。";
                        }
                        else
                        {
                            err = 0;
                        }
                    }
                    else
                    {
                        label3.Text = "新しい商品コードは、使用出来ません。";
                        label4.Text = "新しい商品コードを、半角で入力してください。";
                    }



                    // エラー時処理
                    if (err == 0)
                    {
                        // Only the state changes here; nothing is written until the next press of
                        // button6 or F9.
                        job = 2;

                        label3.Text = "商品コード変更を行います。よろしいですか？";
                        label4.Text = "";

                        // The caption tells the user that the next press performs the change.
                        button6.Text = "変更実行/F9";
                    }

                    //------------------------------

                    fcText2.Focus();
                    break;
                case 2:

                    label3.Text = "ただいま変更処理中です。";
                    label4.Text = "しばらくお待ちください。";

                    button6.Text = "";
                    // Disabling blocks a second run; nothing in this form enables it again,
                    // leaving Escape to close.
                    button6.Enabled = false;

                    // 変更前商品コードから、半角空白を取り除く
                    code1 = fcText1.Text;
                    // Both codes are read from the boxes again, so job 2 uses whatever fcText2
                    // holds at this press.
                    code1 = code1.TrimEnd();
                    // 変更後商品コードから、半角空白を取り除く
                    code2 = fcText2.Text;
                    code2 = code2.TrimEnd();

                    string wk1;
                    // Once a statement fails, ok is false and the statements after it are skipped.
                    bool ok = true;

                    // If either code fails this check, no statement runs, the labels keep the
                    // in-progress text and ok stays true.
                    if (com.Zenkaku_Check(code1) == false && com.Zenkaku_Check(code2) == false)
                    {
                        // 商品マスタファイル
                        string sql = "select * from 商品マスタファイル where code  = '" + sqlstr(code1) + " '";
                        ok = ok && m_data.Open(sql, db.GetConnection);

                        // If the old code has no master row, no statement runs and the labels are
                        // not updated.
                        if (!m_data.EOF())
                        {
                            // 商品データファイル
                            sql = "select * from 商品データファイル where code  = '" + sqlstr(code1) + " '" + " and nendo = " + cf.cntl_rec.nendo;
                            // Only the row for the current year from cntl_rec.nendo is moved; rows
                            // of other years keep the old code.
                            ok = ok && m_data1.Open(sql, db.GetConnection);
                            // 明細ファイル lines are rewritten only when such a year row exists, while
                            // the master row below is moved in either case.
                            if (!m_data1.EOF())
                            {
                                // 明細ファイル
                                sql = "select * from 明細ファイル order by gyo";
                                // Every line of 明細ファイル is read and filtered in the loop rather
                                // than in the query.
                                ok = ok && m_data2.Open(sql, db.GetConnection);
                                if (!m_data2.EOF())
                                {
                                    m_data2.MoveFirst();
                                    while (!m_data2.EOF())
                                    {
                                        // Matching uses the code column of the master row in
                                        // m_data with trailing blanks cut on both sides, e.g. a
                                        // master code A1 followed by blanks matches hincd A1.
                                        string wk = com.ConvToString(m_data.OReader("code"));
                                        wk = wk.TrimEnd();
                                        wk1 = com.ConvToString(m_data2.OReader("hincd"));
                                        wk1 = wk1.TrimEnd();

                                        string kari;
                                        if (wk == wk1)
                                        {
                                            // 商品コードを置き換える
                                            kari = "UPDATE 明細ファイル SET ";
                                            kari = kari + " hincd = '" + sqlstr(code2) + "'";
                                            // Each line is addressed by its denno and gyo, so only
                                            // the matched line is updated.
                                            kari = kari + " where denno = " + com.ConvToInt(m_data2.OReader("denno")) + " and gyo  = " + com.ConvToInt(m_data2.OReader("gyo"));
                                            ok = ok && m_data3.Open(kari, db.GetConnection);
                                        }
                                        m_data2.MoveNext();
                                    }
                                }

                                // 商品データファイル
                                sql = "insert into 商品データファイル ( ";
                                sql = sql + " code";
                                sql = sql + ",nendo";
                                sql = sql + ",kurisu";
                                sql = sql + ",kurikin";
                                sql = sql + ",nyukosu";
                                sql = sql + ",syukosu";
                                sql = sql + ",nyukokin";
                                sql = sql + ",syukokin";
                                sql = sql + ",ararikin";
                                sql = sql + ",urikin";
                                sql = sql + ",g_kurisu";
                                sql = sql + ",nyusu";
                                sql = sql + ",syusu";
                                sql = sql + ",g_kuri";
                                sql = sql + ",nyu";
                                sql = sql + ",syu";
                                sql = sql + ",ara";
                                sql = sql + ",uri";
                                sql = sql + " ) VALUES ( ";


                                // The new key gets one blank after it inside the quotes, the same
                                // form the selects use.
                                sql = sql + " '" + sqlstr(code2) + " '";
                                sql = sql + "," + cf.cntl_rec.nendo;
                                // Counts and amounts go through ConvToInt, while nyukosu through
                                // urikin are copied as quoted text from ConvToString with a blank
                                // after the value.
                                sql = sql + "," + com.ConvToInt(m_data1.OReader("kurisu"));
                                sql = sql + "," + com.ConvToInt(m_data1.OReader("kurikin"));
                                sql = sql + ",'" + com.ConvToString(m_data1.OReader("nyukosu")) + " '";
                                sql = sql + ",'" + com.ConvToString(m_data1.OReader("syukosu")) + " '";
                                sql = sql + ",'" + com.ConvToString(m_data1.OReader("nyukokin")) + " '";
                                sql = sql + ",'" + com.ConvToString(m_data1.OReader("syukokin")) + " '";
                                sql = sql + ",'" + com.ConvToString(m_data1.OReader("ararikin")) + " '";
                                sql = sql + ",'" + com.ConvToString(m_data1.OReader("urikin")) + " '";
                                sql = sql + "," + com.ConvToInt(m_data1.OReader("g_kurisu"));
                                sql = sql + "," + com.ConvToInt(m_data1.OReader("nyusu"));
                                sql = sql + "," + com.ConvToInt(m_data1.OReader("syusu"));
                                sql = sql + "," + com.ConvToInt(m_data1.OReader("g_kuri"));
                                sql = sql + "," + com.ConvToInt(m_data1.OReader("nyu"));
                                sql = sql + "," + com.ConvToInt(m_data1.OReader("syu"));
                                sql = sql + "," + com.ConvToInt(m_data1.OReader("ara"));
                                sql = sql + "," + com.ConvToInt(m_data1.OReader("uri"));


                                sql = sql + " )";
                                ok = ok && m_data3.Open(sql, db.GetConnection);


                                // Deletes by the public code field, not code1; because it is
                                // skipped once ok is false, a failed insert leaves the old year
                                // row in place.
                                sql = "DELETE  * from 商品データファイル where code  = '" + sqlstr(code) + " '" + " and nendo = " + cf.cntl_rec.nendo;
                                ok = ok && m_data3.Open(sql, db.GetConnection);
                            }

                            // 商品マスタファイル
                            sql = "insert into 商品マスタファイル ( ";
                            sql = sql + " code";
                            sql = sql + ",kana";
                            sql = sql + ",name1";
                            sql = sql + ",kikaku";
                            sql = sql + ",bun";
                            sql = sql + ",tani";
                            sql = sql + ",gkbn";
                            sql = sql + ",zeiritu";
                            sql = sql + ",teika";
                            sql = sql + ",baika";
                            sql = sql + ",genka";
                            sql = sql + ",kkbn";
                            sql = sql + ",bumon";
                            sql = sql + " ) VALUES ( ";
                            sql = sql + " '" + sqlstr(code2) + " '";

                            // In kana, name1 and kikaku each ! becomes a single quote and each $ a
                            // comma before sqlstr escapes the result, e.g. O!K$1 is sent as O''K,1
                            // and stored as O'K,1.
                            wk1 = com.ConvToString(m_data.OReader("kana")).Replace("!", "'");
                            wk1 = com.ConvToString(wk1).Replace("$", ",");
                            sql = sql + ", '" + sqlstr(wk1) + " '";


                            wk1 = com.ConvToString(m_data.OReader("name1")).Replace("!", "'");
                            wk1 = com.ConvToString(wk1).Replace("$", ",");
                            sql = sql + ", '" + sqlstr(wk1) + " '";

                            wk1 = "";
                            wk1 = com.ConvToString(m_data.OReader("kikaku")).Replace("!", "'");
                            wk1 = com.ConvToString(wk1).Replace("$", ",");
                            sql = sql + ", '" + sqlstr(wk1) + " '";

                            // The remaining master columns are copied as integers through
                            // ConvToInt.
                            sql = sql + ", " + com.ConvToInt(m_data.OReader("bun"));
                            sql = sql + ", " + com.ConvToInt(m_data.OReader("tani"));
                            sql = sql + ", " + com.ConvToInt(m_data.OReader("gkbn"));
                            sql = sql + ", " + com.ConvToInt(m_data.OReader("zeiritu"));
                            sql = sql + ", " + com.ConvToInt(m_data.OReader("teika"));
                            sql = sql + ", " + com.ConvToInt(m_data.OReader("baika"));
                            sql = sql + ", " + com.ConvToInt(m_data.OReader("genka"));
                            sql = sql + ", " + com.ConvToInt(m_data.OReader("kkbn"));
                            sql = sql + ", " + com.ConvToInt(m_data.OReader("bumon"));
                            sql = sql + " )";
                            ok = ok && m_data3.Open(sql, db.GetConnection);

                            // The old master row is deleted last, again by the public code field,
                            // and only if every earlier statement succeeded.
                            sql = "DELETE * FROM 商品マスタファイル where code  = '" + sqlstr(code) + " '";
                            ok = ok && m_data3.Open(sql, db.GetConnection);
                        }
                        // This message appears only when a master row for the old code was found.
                        label3.Text = ok ? "処理を終了しました。" : "商品コードの変更に失敗しました。";
                        label4.Text = "終了/F12を押してください。";

                    }

                    flg = ok ? 0 : 99;

                    break;

            }

        }

        // 終了処理
        private void button7_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which releases the database connection.
            this.Close();
        }
    }
}
