/*
 * Main menu form of the sales system. On load it finds the data folder from the local settings
 * record and connects. It then runs one-time schema additions, each guarded by a marker row in
 * 管理用, and asks for the password. After that it reconnects to read the 製品登録 rows, which decide the
 * trial state and the maintenance date shown in the title. Most button handlers open one modal
 * form, some after setting fields or checking control switches. The shared recordset m_rsData
 * carries every query, and the connection is closed before the menu waits for clicks. seihinRead
 * has to run before seihinDisp and before the title code in the load handler, because it sets
 * ymd_kigen and nkbn1.
 */
using System;
using System.Windows.Forms;
using ADODB;

using MimeKit;
using MailKit.Net.Smtp;
using MailKit.Net.Pop3;
using MailKit.Net.Imap;
using System.Data.OleDb;

namespace 販売管理システム２
{
    public partial class mein_menu : Form
    {
        /// <summary>
        /// Shared helper: the type conversions, the Western-to-era date conversion, AddDateTime and
        /// the program path all come from here.
        /// </summary>
        CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        CalsaLio.ComDBRecordset m_data = new CalsaLio.ComDBRecordset();
        /// <summary>
        /// The single connection of this form. Its path_word is set from the local record before
        /// each ConnectionDataBase call, and the connection is closed at the end of start-up, after
        /// button68's re-check and when the form closes.
        /// </summary>
        CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
        /// <summary>
        /// Holds the local settings record (data folder, schema marker date) and the control record
        /// that button37 and button38 read.
        /// </summary>
        private cfile cf = new cfile();
        /// <summary>
        /// Set to 0 before each connection attempt and to 99 when it fails. Only the first attempt
        /// in the load handler acts on it, by opening hosyu_01.
        /// </summary>
        int sw;

        /// <summary>
        /// Every statement in this form, reads and schema or data changes alike, goes through this
        /// one recordset, so each Open replaces the rows of the one before.
        /// </summary>
        CalsaLio.ComDBRecordset m_rsData = new CalsaLio.ComDBRecordset();//管理用
        /// <summary>
        /// Filled from the KBN 0, CODE 0 row of 製品登録 and compared with today as yyyymmdd to decide
        /// whether m_nYmdOver becomes 1.
        /// </summary>
        int m_nYmd_DB; //期限用
        int m_nVersion_DB;
        string m_strSeihinCd_DB; //製品コード
        /// <summary>
        /// Serves as the size of the option arrays and the upper bound of option row codes. It is
        /// also the marker code 100 in komoku_tuika1 and the 100 ms interval of the update timer.
        /// </summary>
        const int m_poption_max = 100;
        string[] m_strOptId_DB = new string[m_poption_max];
        string[] m_strOptPass_DB = new string[m_poption_max];
        const int m_poption_now = 2; //今回のオプション
        /// <summary>
        /// Cleared at each seihinRead and set from valid KBN 2 rows according to program number 0
        /// or 1.
        /// </summary>
        bool[] bSeihin = new bool[2]; //0:奉行  1:食管
        /// <summary>
        /// Reset to 0 at each seihinRead. Rows come in KBN order, so a KBN 9 row setting 2 comes
        /// after any KBN 0 row that set 1.
        /// </summary>
        int m_nYmdOver;  //0:期限内  1:期限切れ  2:お試し版
        int job;
        /// <summary>
        /// seihinRead fills this from the KBN 0 or KBN 9 row, or from a trial row it inserts. The
        /// load handler turns it into the maintenance date shown in the title.
        /// </summary>
        int ymd_kigen;
        /// <summary>
        /// KBN of the last row seihinRead went through, which is the highest since rows are ordered
        /// by KBN, or 2 after it inserts a trial row. The load handler's UPDATE uses it in its
        /// WHERE clause.
        /// </summary>
        int nkbn1;

        public mein_menu()
        {
            InitializeComponent();
        }

        private void mein_menu_Load(object sender, EventArgs e)
        {
            //初期化
            string fpath;
            // The local record is read first because the data folder path in it decides which
            // database every later step touches.
            cf.local_read();
            //サーバーパスのNUllチェック
            if (cf.local_rec.serv_pass.Trim() == null || cf.local_rec.serv_pass.Trim() == "")
            {
                // Trim() never returns null, so only a blank path reaches here. The working
                // directory plus "\data" is written and then read back, so the stored form is what
                // gets used.
                fpath = System.Environment.CurrentDirectory;
                fpath = fpath + "\\data";
                cf.local_rec.serv_pass = fpath;
                cf.local_write();
                cf.local_read();

            }
            fpath = cf.local_rec.serv_pass;
            // Trailing padding is dropped before the path is handed to db.
            fpath = fpath.TrimEnd();
            db.path_word = fpath;
            sw = 0;
            //DB接続          
            if (db.ConnectionDataBase() == false)
            {
                sw = 99;
                MessageBoxButtons btn = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Asterisk;
                MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", btn, icon);
            }

            // After a failed connect, the local settings form lets the user pick the data folder.
            // The record is then re-read and a second connect is tried, and its result is not
            // checked.
            if (sw != 0)
            {
                hosyu_01 frmfm = new hosyu_01();
                frmfm.ShowDialog();

                cf.local_read();
                fpath = cf.local_rec.serv_pass;
                fpath = fpath.TrimEnd();
                db.path_word = fpath;
                db.ConnectionDataBase(); //DB接続
            }

            //管理用テーブルの列追加 
            komokutuika();//【改ver.2】2021/07/02　21/07/26
            // Each step from here reads its own marker row in 管理用, the table komokutuika creates,
            // and changes the schema only when that marker holds a different date. The steps run
            // in this order on every start.
            komoku_tuika1(); //【改ver.7】2024/08/15
            komoku_tuika2();//【改ver.7】2024/08/15
            komoku_tuika3();
            Version_up2();
            komoku_tuika4();
                       

            // The password dialog decides whether start-up goes on: an nRet of 0 closes the menu
            // before the product check runs.
            PassWord frmoption = new PassWord();
            frmoption.ShowDialog();
           
            if (frmoption.nRet == 0)
            {
                this.Close();
                return;
            }                  

            //DB切断
            db.UnConnectionDataBase();
            // The connection has just been dropped. It is opened again from a freshly read local
            // record before the product check. A new cfile takes its data folder from that record,
            // which may have been written above (a new data folder, or one chosen in hosyu_01).
            cf = new cfile();
            fpath = cf.local_rec.serv_pass;
            fpath = fpath.TrimEnd();
            db.path_word = fpath; 
            sw = 0;
            //DB接続
            if (db.ConnectionDataBase() == false)
            {
                sw = 99;
                MessageBoxButtons btn = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Asterisk;
                MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", btn, icon);
            }

            // Lets pending window messages run before the product-registration reads begin.
            Application.DoEvents();

            seihinRead(); //製品登録　　
            // seihinRead closes the form when the trial has expired or was altered: start-up ends there.
            if (IsDisposed) return;
            seihinDisp(); //製品登録　　

            String strGengou = "";
            int iGengou = 0;
            int iMM = 0;
            int iDD = 0;
            
            // For a KBN 9 row with a positive YMD, ksti reverses the shift seihinRead applied, so
            // ksti equals the stored YMD. For a KBN 0 row, ymd_kigen is the raw YMD and ksti comes
            // out equal to seihinDisp's eeo. For a freshly inserted trial row, ksti is the plain
            // date that was shifted before storing.
            int ksti = ymd_kigen - 98765432 + 123456789;
            if(ksti > 0)
            {
                // The constants cancel, so ymd_kigen keeps its value. The UPDATE writes it to YMD
                // of each 製品登録 row whose KBN equals nkbn1, which means the KBN 2 rows right after
                // a trial row was inserted.
                ymd_kigen = ksti + 98765432 - 123456789;
                string saho;
                saho = "UPDATE 製品登録 SET ";
                saho = saho + " ymd =" + ymd_kigen;
                saho = saho + " where KBN  = " + nkbn1;
                // The result of this UPDATE is not checked.
                m_rsData.Open(saho, db.GetConnection);
            }
            // ksti is converted into an era name, year, month and day for the title.
            com.ConvertSeiToWa(ksti, ref strGengou, ref iGengou, ref iMM, ref iDD);
            string sMidasi;
            // ToString("##") prints nothing for 0, and PadLeft fills the result to two characters:
            // 7 becomes " 7", 0 becomes two spaces, and 12 stays "12". This title replaces the one
            // seihinDisp has just set.
            sMidasi = "【 牛　若システムメニュー 】【 更新日：令和 7年 1月17日 】"
                    + " 【保守期限：" + strGengou + iGengou.ToString("##").PadLeft(2, ' ')
                    + "年" + iMM.ToString("##").PadLeft(2, ' ')
                    + "月" + iDD.ToString("##").PadLeft(2, ' ')
                    + "日】";                  

            this.Text = sMidasi;

            //DB切断
            if (((ADODB._Connection)db.GetConnection).State!= (int)ObjectStateEnum.adStateClosed)
            {
                db.UnConnectionDataBase();
            }

        }
        private void mein_menu_FormClosed(object sender, FormClosedEventArgs e)
        {
            //DB切断
            if (((ADODB._Connection)db.GetConnection).State != (int)ObjectStateEnum.adStateClosed)
            {
                db.UnConnectionDataBase();
            }
        }
        //管理用テーブルの列追加 【改ver.2】 2021/07/02 
        private void komokutuika()
        {
            // Runs only while the local record's ymd differs from 20240816 and the connection is
            // open. The marker is kept in the local settings, not in the database, so it is set
            // per settings record. The results of the CREATE TABLE statements are not checked.
            if(cf.local_rec.ymd != 20240816 && ((ADODB._Connection)db.GetConnection).State != (int)ObjectStateEnum.adStateClosed)
            {
                string sQuery;
                sQuery = "CREATE TABLE 管理用(";
                sQuery += " 管理コード INT,";
                sQuery += " 管理文字  TEXT(250),";
                sQuery += " PRIMARY KEY(管理コード))";
                m_rsData.Open(sQuery, db.GetConnection);

                string sqlh;
                sqlh = "ALTER TABLE 基本ファイル ADD COLUMN パスワード TEXT(250)";
                if (m_rsData.Open(sqlh, db.GetConnection) == true)
                { m_rsData.Close(); }
                
                sQuery = "CREATE TABLE 製品登録(";
                sQuery += " CODE INT,";
                sQuery += " KBN INT,";
                sQuery += " YMD INT,";
                sQuery += " VERSION INT,";
                sQuery += " SEIHIN_CD TEXT(250),";
                sQuery += " ID TEXT(250),";
                sQuery += " PASS TEXT(250),";
                sQuery += " PRIMARY KEY(CODE))";
                m_rsData.Open(sQuery, db.GetConnection);
                // The marker is written once the statements have run, whatever they returned.
                cf.local_rec.ymd = 20240816;
                cf.local_write();
            }
        }

        //明細ファイルに期限日付の列追加【改ver.7】 2024/08/15
        private void komoku_tuika1()
        {
            string sQuery;

            string sMoji = "";
            // If marker row 100 is found, its text is kept in sMoji before being overwritten with
            // '20240820'. If the read fails or finds nothing, a new row is inserted and sMoji
            // stays empty.
            sQuery = "SELECT * FROM 管理用 where 管理コード = 100";
            if (m_rsData.Open(sQuery, db.GetConnection) == true && m_rsData.EOF() == false)
            {
                sMoji = com.ConvToString(m_rsData.OReader("管理文字"));
                sQuery = "UPDATE  管理用 SET 管理文字 = '20240820' where 管理コード = 100";
                m_rsData.Open(sQuery, db.GetConnection);
            }
            else
            {
                // m_poption_max is 100, the same code the SELECT looked for.
                sQuery = "INSERT INTO 管理用 ( 管理コード,管理文字) VALUES (" + m_poption_max + ",'20240820')";
                m_rsData.Open(sQuery, db.GetConnection);
            }
            
            //0816テーブル加える　7/30期限日付　照会No追加
            if (sMoji != "20240820")
            {
                // Columns are added only when the marker held another value or none. The marker
                // has already been written above, so these statements run only on the start that
                // first writes '20240820'. For example, a database with no row 100 gets the row,
                // then the three 明細ファイル columns and the 照会文 table.
                sQuery = "ALTER TABLE 明細ファイル ADD COLUMN 期限日付 integer default 0";
                if(m_rsData.Open(sQuery, db.GetConnection))
                {
                    m_rsData.Close();
                }
                sQuery = "ALTER TABLE 明細ファイル ADD COLUMN 照会No integer default 0";
                if (m_rsData.Open(sQuery, db.GetConnection))
                {
                    m_rsData.Close();
                }
                // The 照会文 column is a MEMO field. The table of the same name created next holds
                // 250-character text keyed by コード.
                sQuery = "alter table 明細ファイル ADD 照会文 MEMO";
                if (m_rsData.Open(sQuery, db.GetConnection))
                {
                    m_rsData.Close();
                }

                sQuery = "CREATE TABLE 照会文(";
                sQuery += " コード INT,";
                sQuery += " 照会文  TEXT(250),";
                sQuery += " PRIMARY KEY(コード))";
                m_rsData.Open(sQuery, db.GetConnection);

            }
            
        }
        //基本ファイル　見積No追加　20240820
        private void komoku_tuika2()
        {
            string sQuery;
            string sMoji = "";
            // Uses the same marker pattern with code 101. 見積No is added to 基本ファイル only when the
            // stored text differs from '20240820'.
            sQuery = "SELECT * FROM 管理用 where 管理コード = 101";
            if (m_rsData.Open(sQuery, db.GetConnection) == true && m_rsData.EOF() == false)
            {
                sMoji = com.ConvToString(m_rsData.OReader("管理文字"));
                sQuery = "UPDATE  管理用 SET 管理文字 = '20240820' where 管理コード = 101";
                m_rsData.Open(sQuery, db.GetConnection);
            }
            else
            {
                sQuery = "INSERT INTO 管理用 ( 管理コード,管理文字) VALUES (" + 101 + ",'20240820')";
                m_rsData.Open(sQuery, db.GetConnection);
            }

            if (sMoji != "20240820")
            {
                string stti;
                stti = "ALTER TABLE 基本ファイル ADD COLUMN 見積No TEXT(250)";
                if (m_rsData.Open(stti, db.GetConnection) == true)
                { m_rsData.Close(); }
            }

        }

        //請求分Data テーブル 20240827 
        private void komoku_tuika3()
        {
            string sQuery;
            string sMoji = "";
            // Uses the same marker pattern with code 102 and date '20240827'. It adds tanto to
            // 売上管理表.
            sQuery = "SELECT * FROM 管理用 where 管理コード = 102";
            if (m_rsData.Open(sQuery, db.GetConnection) == true && m_rsData.EOF() == false)
            {
                sMoji = com.ConvToString(m_rsData.OReader("管理文字"));
                sQuery = "UPDATE  管理用 SET 管理文字 = '20240827' where 管理コード = 102";
                m_rsData.Open(sQuery, db.GetConnection);
            }
            else
            {
                sQuery = "INSERT INTO 管理用 ( 管理コード,管理文字) VALUES (" + 102 + ",'20240827')";
                m_rsData.Open(sQuery, db.GetConnection);
            }

            if (sMoji != "20240827")
            {
                string stti;
                stti = "ALTER TABLE 売上管理表 ADD COLUMN tanto TEXT(250)";
                if (m_rsData.Open(stti, db.GetConnection) == true)
                { m_rsData.Close(); }

            }

        }
        /// <summary>
        /// Replaces three library DLLs with their ".1" copies, once per database, using marker code
        /// 3. Only fcdate.1 is tested for existence. If fcgrid.1 or fcnumber.1 is missing,
        /// File.Copy throws after the earlier copies are done. The catch then shows the message,
        /// and the marker, written only after the copies, stays unset, so the next start copies again.
        /// </summary>
        private void Version_up2()
        {
            string sQuery;

            string sMoji = "";

            try
            {
                // Every path starts from com.GetPathText(), which is called once per path.
                string fpath1 = com.GetPathText();
                string fpath2 = com.GetPathText();
                string fpath3, fpath4;

                string fpath5 = com.GetPathText();
                string fpath6;

                string fpath7 = com.GetPathText();

                // A backslash is added only when the path is longer than 3 characters, because a
                // drive root such as "C:\" already ends in one. So "C:\" gives "C:\fcdate.1", and
                // "C:\app" gives "C:\app\fcdate.1".
                if (fpath1.Length > 3) { fpath1 += "\\"; }
                if (fpath2.Length > 3) { fpath2 += "\\"; }
                if (fpath5.Length > 3) { fpath5 += "\\"; }
                if (fpath7.Length > 3) { fpath7 += "\\"; }

                fpath3 = com.GetPathText();
                fpath4 = com.GetPathText();

                fpath6 = com.GetPathText();
                string fpath8 = com.GetPathText();

                if (fpath3.Length > 3) { fpath3 += "\\"; }
                if (fpath4.Length > 3) { fpath4 += "\\"; }
                if (fpath6.Length > 3) { fpath6 += "\\"; }
                if (fpath8.Length > 3) { fpath8 += "\\"; }

                fpath1 = fpath1 + "fcdate.1";
                fpath2 = fpath2 + "fcdate.dll";

                fpath5 = fpath5 + "fcgrid.1";
                fpath7 = fpath7 + "fcgrid.dll";


                fpath3 = fpath3 + "fcnumber.1";
                fpath4 = fpath4 + "fcnumber.dll";

                // When fcdate.1 is absent nothing is done, not even the marker write.
                if (System.IO.File.Exists(fpath1))
                {
                    sQuery = "SELECT * FROM 管理用 where 管理コード = 3";
                    // The statement to run later is chosen here: an UPDATE when marker 3 exists,
                    // an INSERT otherwise. sMoji keeps the old text for the check below.
                    if (m_rsData.Open(sQuery, db.GetConnection) == true && m_rsData.EOF() == false)
                    {
                        sMoji = com.ConvToString(m_rsData.OReader("管理文字"));
                        sQuery = "UPDATE  管理用 SET 管理文字 = '20241025' where 管理コード = 3";
                    }
                    else
                    {
                        sQuery = "INSERT INTO 管理用 ( 管理コード,管理文字) VALUES (" + 3 + ",'20241025')";
                    }
                    //DBバージョンチェック
                    if (sMoji != "20241025")
                    {
                        // Each copy overwrites the existing target DLL, because the third argument
                        // is true.
                        System.IO.File.Copy(fpath1, fpath2, true);
                        System.IO.File.Copy(fpath5, fpath7, true);
                        System.IO.File.Copy(fpath3, fpath4, true);
                    }
                    m_rsData.Open(sQuery, db.GetConnection);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //明細ファイルにmailの設定追加項目　20250120 7.0.5.0版
        private void komoku_tuika4()
        {
            string sQuery;
            string sMoji = "";
            // Uses the same marker pattern with code 103 and date '20250120'. It adds four mail
            // columns to 基本ファイル, and the recordset is closed after each one only when that ALTER
            // succeeded.
            sQuery = "SELECT * FROM 管理用 where 管理コード = 103";
            if (m_rsData.Open(sQuery, db.GetConnection) == true && m_rsData.EOF() == false)
            {
                sMoji = com.ConvToString(m_rsData.OReader("管理文字"));
                sQuery = "UPDATE  管理用 SET 管理文字 = '20250120' where 管理コード = 103";
                m_rsData.Open(sQuery, db.GetConnection);
            }
            else
            {
                sQuery = "INSERT INTO 管理用 ( 管理コード,管理文字) VALUES (" + 103 + ",'20250120')";
                m_rsData.Open(sQuery, db.GetConnection);
            }

            if (sMoji != "20250120")
            {
                string stti;
                stti = "ALTER TABLE 基本ファイル ADD COLUMN mailsever TEXT(250)";
                if (m_rsData.Open(stti, db.GetConnection) == true)
                { m_rsData.Close(); }

                stti = "ALTER TABLE 基本ファイル ADD COLUMN mailport TEXT(250)";
                if (m_rsData.Open(stti, db.GetConnection) == true)
                { m_rsData.Close(); }

                stti = "ALTER TABLE 基本ファイル ADD COLUMN mailid TEXT(250)";
                if (m_rsData.Open(stti, db.GetConnection) == true)
                { m_rsData.Close(); }

                stti = "ALTER TABLE 基本ファイル ADD COLUMN mailpass TEXT(250)";
                if (m_rsData.Open(stti, db.GetConnection) == true)
                { m_rsData.Close(); }

            }

        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Opens the same local settings form that start-up shows when the data folder cannot
            // be connected.
            hosyu_01 frmfm = new hosyu_01();
            frmfm.ShowDialog();
        }

        private void button8_Click(object sender, EventArgs e)
        {
            mastar_01 frmfm = new mastar_01();
            frmfm.ShowDialog();
        }

        private void button9_Click(object sender, EventArgs e)
        {
            mastar_02 frmfm = new mastar_02();
            frmfm.ShowDialog();
        }

        private void button10_Click(object sender, EventArgs e)
        {
            mastar_03 frmfm = new mastar_03();
            frmfm.ShowDialog();
        }

        private void button11_Click(object sender, EventArgs e)
        {
            mastar_04 frmfm = new mastar_04();
            frmfm.ShowDialog();
        }

        private void button12_Click(object sender, EventArgs e)
        {
            mastar_05 frmfm = new mastar_05();
            // code is set to an empty string before the form opens. mastar_06 and mastar_08 are
            // given 0 instead.
            frmfm.code = "";
            frmfm.ShowDialog();
        }

        private void button13_Click(object sender, EventArgs e)
        {
            mastar_06 frmfm = new mastar_06();
            frmfm.code =0;
            frmfm.ShowDialog();
        }

        private void button14_Click(object sender, EventArgs e)
        {
            mastar_07 frmfm = new mastar_07();
            frmfm.ShowDialog();
        }

        private void button15_Click(object sender, EventArgs e)
        {
            mastar_08 frmfm = new mastar_08();
            frmfm.code = 0;
            frmfm.ShowDialog();
        }

        private void button63_Click(object sender, EventArgs e)
        {
            mastar_09 frmfm = new mastar_09();
            frmfm.ShowDialog();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            hosyu_02 frmfm = new hosyu_02();
            frmfm.ShowDialog();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            hosyu_03 frmfm = new hosyu_03();
            frmfm.ShowDialog();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            hosyu_05 frmfm = new hosyu_05();
            frmfm.ShowDialog();
        }

        private void button17_Click(object sender, EventArgs e)
        {
            nichiji_01 frmfm = new nichiji_01();
            frmfm.ShowDialog();
        }

        private void button18_Click(object sender, EventArgs e)
        {
            nichiji_02 frmfm = new nichiji_02();
            frmfm.ShowDialog();
        }

        private void button19_Click(object sender, EventArgs e)
        {
            nichiji_03 frmfm = new nichiji_03();
            frmfm.ShowDialog();
        }

        private void button20_Click(object sender, EventArgs e)
        {
            nichiji_04 frmfm = new nichiji_04();
            frmfm.ShowDialog();
        }

        private void button21_Click(object sender, EventArgs e)
        {
            nichiji_05 frmfm = new nichiji_05();
            frmfm.ShowDialog();
        }

        private void button23_Click(object sender, EventArgs e)
        {
            nichiji_07 frmfm = new nichiji_07();
            frmfm.ShowDialog();
        }

        private void button24_Click(object sender, EventArgs e)
        {
            nichiji_08 frmfm = new nichiji_08();
            // nichiji_08 serves both button24 and button25: kbn is 1 here and 2 there. Both
            // buttons start hidden in the designer.
            frmfm.kbn = 1;
            frmfm.ShowDialog();
        }

        private void button25_Click(object sender, EventArgs e)
        {
            nichiji_08 frmfm = new nichiji_08();
            frmfm.kbn = 2;
            frmfm.ShowDialog();
        }

        private void button70_Click(object sender, EventArgs e)
        {
            nichiji_08_1 frmfm = new nichiji_08_1();
            frmfm.ShowDialog();
        }

        private void button34_Click(object sender, EventArgs e)
        {
            getuji_01 frmfm = new getuji_01();
            frmfm.ShowDialog();
        }

        private void button35_Click(object sender, EventArgs e)
        {
            getuji_02 frmfm = new getuji_02();
            frmfm.ShowDialog();
        }

        private void button36_Click(object sender, EventArgs e)
        {
            getuji_03 frmfm = new getuji_03();
            frmfm.ShowDialog();
        }

        private void button37_Click(object sender, EventArgs e)
        {
            // The control record is read again on each click. The ledger form opens only when
            // paper_sw is 0; otherwise the click does nothing and shows no message.
            cf.cntl_read();
            if (cf.cntl_rec.paper_sw == 0)
            {
                getuji_04 frmfm = new getuji_04();
                frmfm.ShowDialog();
            }

        }

        private void button38_Click(object sender, EventArgs e)
        {
            cf.cntl_read();
            // Requires both paper_sw 0 and sire_sw 1. Any other combination leaves the click
            // silent.
            if (cf.cntl_rec.paper_sw == 0 && cf.cntl_rec.sire_sw == 1)
            {
                getuji_05 frmfm = new getuji_05();
                frmfm.ShowDialog();
            }
                        
        }

        private void button39_Click(object sender, EventArgs e)
        {
            getuji_06 frmfm = new getuji_06();
            frmfm.ShowDialog();
        }

        private void button40_Click(object sender, EventArgs e)
        {
            getuji_07 frmfm = new getuji_07();
            frmfm.ShowDialog();
        }

        private void button42_Click(object sender, EventArgs e)
        {
            getuji_09 frmfm = new getuji_09();
            frmfm.ShowDialog();
        }

        private void button26_Click(object sender, EventArgs e)
        {
            simeibi_01 frmfm = new simeibi_01();
            frmfm.ShowDialog();
        }

        private void button27_Click(object sender, EventArgs e)
        {
            simeibi_02 frmfm = new simeibi_02();
            frmfm.ShowDialog();
        }

        private void button28_Click(object sender, EventArgs e)
        {
            simeibi_03 frmfm = new simeibi_03();
            frmfm.ShowDialog();
        }

        private void button29_Click(object sender, EventArgs e)
        {
            simeibi_04 frmfm = new simeibi_04();
            frmfm.ShowDialog();
        }

        private void button30_Click(object sender, EventArgs e)
        {
            simeibi_05 frmfm = new simeibi_05();
            frmfm.ShowDialog();
        }

        private void button31_Click(object sender, EventArgs e)
        {
            simeibi_06 frmfm = new simeibi_06();
            frmfm.ShowDialog();
        }

        private void button32_Click(object sender, EventArgs e)
        {

            // Uses the same pair of settings, code1 0 and kbn 2, that button48 gives
            // nichiji_01_sub1.
            nichiji_01_sub2 frmfm = new nichiji_01_sub2();
            frmfm.code1 = 0;
            frmfm.kbn = 2;
            frmfm.ShowDialog();            
        }

        private void button33_Click(object sender, EventArgs e)
        {

            // sentaku 2 and tcode 0 match the settings button49 gives sire_rireki_ken.
            sire_motocyo frmfm = new sire_motocyo();
            frmfm.sentaku = 2;
            frmfm.tcode = 0;
            frmfm.ShowDialog();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            hosyu_04 frmfm = new hosyu_04();
            frmfm.ShowDialog();
        }

        private void button64_Click(object sender, EventArgs e)
        {
            // Closing the menu raises FormClosed, which closes the connection if it is still open.
            this.Close();
        }
        /// <summary>
        /// Reads every 製品登録 row in KBN order and sets the license state. The KBN 0, CODE 0 row
        /// gives the main date, version and product code. KBN 2 rows with codes 1 to 100 mark
        /// products whose ID and password pass the checks. A KBN 9, CODE 9 row marks a trial. When
        /// no trial row exists and the version is 0, it inserts one. The finally block then ends
        /// start-up or offers registration, depending on anPass.
        /// </summary>
        private void seihinRead()
        {
            //DBの製品登録テーブルから読み込み
            string sQuery, sItem, sRec, sCode;
            int nkbn, nymd, nversion, code, i;
            int t = 0;
            int huHaba;
            // Set to 1 when the trial ID or password check fails, 2 when the trial has expired,
            // and 3 when the trial row is valid. It stays 0 when no trial row is seen. Only 1 and
            // 2 trigger action in finally.
            int anPass = 0;
            int nProgram;
            string sProgramId;
            string chId = "";
            string chPass = "";

            m_nYmdOver = 0;//期限内

            try
            {
                // The registration form is created only for its check and make methods and is not
                // shown here.
                junbi_seihin_touroku frmfm3 = new junbi_seihin_touroku();
                // Product flags and option arrays are cleared first, so a re-run after
                // registration starts from a blank state.
                bSeihin[0] = false;
                bSeihin[1] = false;
                for (i = 0; i < m_poption_max; i++)
                {
                    m_strOptId_DB[i] = "";
                    m_strOptPass_DB[i] = "";
                }

                sQuery = "SELECT * FROM 製品登録 ORDER BY KBN";
                if (m_rsData.Open(sQuery, db.GetConnection) == true)
                {
                    while (m_rsData.EOF() == false)
                    {
                        code = com.ConvToInt(m_rsData.OReader("CODE"));
                        nkbn = com.ConvToInt(m_rsData.OReader("KBN"));
                        nymd = com.ConvToInt(m_rsData.OReader("YMD"));
                        nversion = com.ConvToInt(m_rsData.OReader("VERSION"));
                        sCode = com.ConvToString(m_rsData.OReader("SEIHIN_CD"));
                        sItem = com.ConvToString(m_rsData.OReader("ID"));
                        sRec = com.ConvToString(m_rsData.OReader("PASS"));

                        if (nkbn == 0 && code == 0)
                        {
                            m_nYmd_DB = nymd;
                            m_nVersion_DB = nversion;
                            m_strSeihinCd_DB = sCode;

                            // Today is built as yyyymmdd: 17 Jan 2025 gives 20250117, so a stored
                            // 20250116 sets m_nYmdOver to 1.
                            t = DateTime.Now.Year * 10000 + DateTime.Now.Month * 100 + DateTime.Now.Day;
                            if (m_nYmd_DB < t)
                            {
                                m_nYmdOver = 1;//期限切れ
                            }
                            // ymd_kigen takes the raw YMD here. A KBN 9 row, which is read later
                            // in KBN order, replaces it.
                            ymd_kigen = nymd;
                        }
                        if (nkbn == 2 && code >= 1 && code <= m_poption_max)
                        {
                            //通常版（追加処理後）
                            sItem = sItem.Trim();
                            sRec = sRec.Trim();
                            // Blank IDs are skipped. Only an ID passing both checks sets a flag,
                            // and only for program 0 or 1; other program numbers are ignored.
                            if (sItem.Length != 0)
                            {
                                if (frmfm3.id_password_check(sItem, sRec) == true)
                                {
                                    if (frmfm3.id_program_get(sItem, out nProgram, out sProgramId) == true)
                                    {
                                        if (nProgram == 0) { bSeihin[0] = true; }
                                        if (nProgram == 1) { bSeihin[1] = true; }
                                    }
                                }
                            }
                        }
                        if (nkbn == 9 && code == 9)
                        {
                            int ki_ym;
                            ki_ym = DateTime.Now.Year * 10000 + DateTime.Now.Month * 100 + DateTime.Now.Day;
                            huHaba = nymd;
                            // A positive stored YMD is shifted into ymd_kigen, while the unshifted
                            // value is compared with today. A zero or negative one goes into
                            // ymd_kigen as is, and the shifted value is compared instead. For
                            // example, a stored 0 gives huHaba 0 - 98765432 + 123456789 =
                            // 24691357.
                            if (huHaba > 0)
                            {
                                ymd_kigen = huHaba + 98765432 - 123456789;
                            }
                            else
                            {
                                ymd_kigen = huHaba;
                                huHaba = huHaba - 98765432 + 123456789;
                            }
                            chId = sItem;
                            chPass = sRec;

                            if (frmfm3.id_password_check(chId, chPass) == false)
                            {
                                anPass = 1; //お試し版データないのエラー
                            }
                            // Expiry is tested after the password check, so an expired trial
                            // reports 2 even when the check also failed.
                            if (ki_ym > huHaba)
                            {
                                anPass = 2; //データがない【トライアル版保守期限切れ】
                            }
                            // 3 marks a trial row that passed both tests. finally takes no action
                            // for it, and start-up continues.
                            if (anPass == 0)
                            {
                                anPass = 3;
                            }
                            m_nYmdOver = 2;//お試し版
                        }
                        // Overwritten for every row, so it ends as the KBN of the last row read.
                        nkbn1 = nkbn;
                        m_rsData.MoveNext();
                    }

                    // Reached only when no KBN 9 row was seen. With version 0, a trial row with
                    // CODE 9, KBN 9 and VERSION 2 is inserted.
                    if (anPass == 0)
                    {
                        if (m_nVersion_DB == 0)//通常（admin 0,0,0）　通常版
                        {
                            t = DateTime.Now.Year * 10000 + DateTime.Now.Month * 100 + DateTime.Now.Day; ;
                            // The trial date is t moved by AddDateTime(t, 0, 0, 30), then shifted
                            // by the same constants before being stored and kept in ymd_kigen. The
                            // load handler's reverse shift therefore yields the plain date.
                            huHaba = com.AddDateTime(t, 0, 0, 30);
                            huHaba = huHaba + 98765432 - 123456789;
                            ymd_kigen = huHaba;
                            // The trial ID is today's yyyymmdd followed by "99999", for example
                            // "2025011799999". Its password comes from the registration form, and
                            // single quotes in both are doubled for the SQL literals.
                            chId = t.ToString() + "99999";
                            chPass = frmfm3.id_password_make(chId);
                            sQuery = "INSERT INTO 製品登録 (CODE,KBN,YMD,VERSION,SEIHIN_CD,ID,PASS) VALUES (";
                            sQuery += "9,9," + huHaba + ",2,'','" + chId.Replace("'", "''") + "','" + (chPass ?? "").Replace("'", "''") + "')";
                            if (m_rsData.Open(sQuery, db.GetConnection) == true)
                            {
                                m_rsData.Close();
                            }
                            // Set to 2 so that the load handler's UPDATE targets the KBN 2 rows.
                            nkbn1 = 2;
                        }                       
                    }                    
                }    
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // This also runs after an exception in the try block, acting on whatever value
                // anPass had reached.
                if (anPass == 1) //お試し版データないエラー
                {
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBoxIcon icon = MessageBoxIcon.Exclamation;
                    MessageBox.Show("お試し版の有効期限が確認できません。", "《 終了 》", buttons, icon);
                    // This Close is what the IsDisposed checks in the load handler and in
                    // seihinDisp react to.
                    this.Close();
                }
                if (anPass == 2)  //お試し版保守期限切れエラー
                {
                    MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                    MessageBoxIcon icon = MessageBoxIcon.Question;
                    DialogResult result;
                    result = MessageBox.Show("お試し版の有効期限が切れています。製品登録を行いますか？", "《 確認 》", buttons, icon);
                    if (result == DialogResult.Yes)
                    {
                        junbi_seihin_touroku frmfm3 = new junbi_seihin_touroku();
                        frmfm3.ShowDialog();

                        // After registration, the whole read and title update repeat on the same
                        // open connection. A trial that is still expired asks again, and the
                        // method recurses each time Yes is chosen.
                        seihinRead();
                        seihinDisp();
                    }
                    else
                    {
                        this.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Re-reads 製品登録 and builds the title from the KBN 0, CODE 0 row's YMD shifted back by the
        /// constants. With no such row, eeo stays 0 and 0 is converted. During start-up the load
        /// handler replaces this title straight away; after button68 it stays.
        /// </summary>
        private void seihinDisp()
        {
            // Once seihinRead has closed the form, its connection is closed too.
            if (IsDisposed) return;
            //画面の表示上書き
            string sQuery;
            string sMidasi;
            string strGengou = "";
            int iGengou = 0;
            int iMM = 0;
            int iDD = 0;

            int eeo = 0;
            sQuery = "SELECT * FROM 製品登録 ORDER BY KBN";
            if (m_rsData.Open(sQuery, db.GetConnection) == true)
            {
                while (m_rsData.EOF() == false)
                {
                    int code = com.ConvToInt(m_rsData.OReader("CODE"));
                    int nkbn = com.ConvToInt(m_rsData.OReader("KBN"));
                    int nymd = com.ConvToInt(m_rsData.OReader("YMD"));
                    if (nkbn == 0 && code == 0)
                    {
                         eeo = nymd - 98765432 + 123456789;                    
                    }
                    m_rsData.MoveNext();
                }
            }
            com.ConvertSeiToWa(eeo, ref strGengou, ref iGengou, ref iMM, ref iDD);
            sMidasi = "【 牛　若システムメニュー 】【 更新日：令和 6年 10月30日 】"
                    + " 【保守期限：" + strGengou + iGengou.ToString("##").PadLeft(2, ' ')
                    + "年" + iMM.ToString("##").PadLeft(2, ' ')
                    + "月" + iDD.ToString("##").PadLeft(2, ' ')
                    + "日】";

            this.Text = sMidasi;

        }

        private void button67_Click(object sender, EventArgs e)
        {
            PassWord_Set frmfm = new PassWord_Set();
            frmfm.nKbn = 2;
            frmfm.ShowDialog();
        }

        private void button66_Click(object sender, EventArgs e)
        {
            sonota_datafuki frmfm = new sonota_datafuki();
            frmfm.ShowDialog();
        }

        private void button68_Click(object sender, EventArgs e)
        {
            junbi_seihin_touroku frmfm3 = new junbi_seihin_touroku();
            frmfm3.ShowDialog();

            //初期化
            string fpath;
            // After the registration dialog, the local record is re-read, the connection is
            // reopened, the license rows are checked again and the connection is closed. A failed
            // connect only shows the message, and the reads still run.
            cf.local_read();
            fpath = cf.local_rec.serv_pass;
            fpath = fpath.TrimEnd();
            db.path_word = fpath;
            sw = 0;
            //DB接続
            if (db.ConnectionDataBase() == false)
            {
                sw = 99;
                MessageBoxButtons btn = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Asterisk;
                MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", btn, icon);
            }

            // seihinRead can close the menu here, just as it can at start-up.
            seihinRead();
            seihinDisp();
             //DB切断
            if (((ADODB._Connection)db.GetConnection).State != (int)ObjectStateEnum.adStateClosed)
            {
                db.UnConnectionDataBase();
            }
        }

        private void button69_Click(object sender, EventArgs e)
        {
           
            // The file name is relative, so it is resolved against the current working directory.
            if (System.IO.File.Exists("FProUpdate.exe"))
            {
                // The 100 ms timer, taken from m_poption_max, starts before the updater launches.
                // A Forms timer ticks on the UI thread, so it fires only after this handler
                // returns, and its Tick closes the menu.
                timer1.Interval = m_poption_max;
                timer1.Start();//ソフトを閉じるタイマー
                System.Diagnostics.Process.Start("FProUpdate.exe");
            }
            else
            {
                MessageBox.Show("アップデートプログラムが存在しません");
            }

        }

               

        private void button48_Click(object sender, EventArgs e)
        {
            nichiji_01_sub1 frmfm = new nichiji_01_sub1();
            frmfm.code1 = 0;
            frmfm.kbn = 2;
            frmfm.ShowDialog();
           
        }

        private void button49_Click(object sender, EventArgs e)
        {

            sire_rireki_ken frmfm = new sire_rireki_ken();
            frmfm.sentaku = 2;
            frmfm.tcode = 0;
            frmfm.ShowDialog();
           
        }

        private void button52_Click(object sender, EventArgs e)
        {
            nenji_07 frmfm = new nenji_07();
            frmfm.ShowDialog();

        }

        private void button65_Click(object sender, EventArgs e)
        {
            zuiji_01 frmfm = new zuiji_01();
            // sy_sw is set to 0 before zuiji_01 is shown.
            frmfm.sy_sw = 0;
            frmfm.ShowDialog();

        }

        private void button50_Click(object sender, EventArgs e)
        {
            nenji_05 frmfm = new nenji_05();
            frmfm.ShowDialog();
        }

        private void button51_Click(object sender, EventArgs e)
        {
            nenji_06 frmfm = new nenji_06();
            frmfm.ShowDialog();
        }

        private void button53_Click(object sender, EventArgs e)
        {
            nenji_08 frmfm = new nenji_08();
            frmfm.ShowDialog();
        }

        private void button41_Click(object sender, EventArgs e)
        {
            getuji_08 frmfm = new getuji_08();
            frmfm.ShowDialog();
        }

        private void button44_Click(object sender, EventArgs e)
        {
            nenji_01 frmfm = new nenji_01();
            frmfm.ShowDialog();
        }

        private void button71_Click(object sender, EventArgs e)
        {
            nenji_10 frmfm = new nenji_10();
            frmfm.ShowDialog();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button45_Click(object sender, EventArgs e)
        {
            nenji_02 frmfm = new nenji_02();
            frmfm.ShowDialog();
        }

        private void button73_Click(object sender, EventArgs e)
        {
            Form1 fm = new Form1();
            fm.ShowDialog();
        }

        private void button46_Click(object sender, EventArgs e)
        {
            nenji_03 frmfm = new nenji_03();
            frmfm.ShowDialog();
        }

        private void button72_Click(object sender, EventArgs e)
        {
            nenji_11 frmfm = new nenji_11();
            frmfm.ShowDialog();
        }

        private void button54_Click(object sender, EventArgs e)
        {
            nenji_09 frmfm = new nenji_09();
            frmfm.ShowDialog();
        }
    }
}
