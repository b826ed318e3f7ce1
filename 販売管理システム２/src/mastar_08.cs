/*
 * Maintains one supplier master record at a time in a Windows form. On load it connects to the
 * database at the path from the local settings, loads the year and the honorific list, and waits
 * for a supplier code. Entering a code calls data_read, which fills every field from the supplier
 * row and the staff name from the staff table for the loaded year, or offers to start a new
 * supplier. Each field's Enter handler stores its number in job, and botan_syori and button4_Click
 * use that number to set the buttons and choose a search. Save copies the fields into
 * bf.sirmas_rec and calls SirMAS_write; delete removes the master row and the current year's data
 * row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CalsaLio;

namespace 販売管理システム２
{
    public partial class mastar_08 : Form
    {
        ComCommon com = new ComCommon();
        cfile cf = new cfile();
        /// <summary>
        /// Holds supplier rows. It is shared by data_read(0) and the existence check in
        /// button8_Click.
        /// </summary>
        ComDBRecordset m_data = new ComDBRecordset();
        /// <summary>
        /// Used only by combo_set to read row ID 1 of 基本ファイル.
        /// </summary>
        ComDBRecordset m_data1 = new ComDBRecordset();
        /// <summary>
        /// Used for the staff lookup in data_read(1) and also to run the two DELETE statements in
        /// button8_Click.
        /// </summary>
        ComDBRecordset m_data2 = new ComDBRecordset();
        /// <summary>
        /// Opened in the Load handler and closed in FormClosed. Every query in this form goes
        /// through db.GetConnection.
        /// </summary>
        ComDBAccess db = new ComDBAccess();
        /// <summary>
        /// Built in Load only after the connection attempt, so button6_Click depends on Load having
        /// run first.
        /// </summary>
        Class_CntlData bf;
        string path = "";

        /// <summary>
        /// Number of the focused field. It drives the button states in botan_syori and the choice
        /// of search in button4_Click: 1 is the code, 12 the staff.
        /// </summary>
        private int job;
        /// <summary>
        /// Year taken from row ID 1 of 基本ファイル by combo_set. data_read(1) filters staff by it, and
        /// it stays 0 if that row is missing.
        /// </summary>
        private int nendo;

        /// <summary>
        /// Set by the opener before the form is shown: 0 from the menu, or the new supplier code
        /// from purchase entry. It is only copied into the code box on load.
        /// </summary>
        public int code;

        public mastar_08()
        {
            InitializeComponent();
        }

        private void mastar_08_Load(object sender, EventArgs e)
        {
            // config.ini ファイルの情報の読み込み
            cf.local_read();
            cf.cntl_read();
            path = cf.local_rec.serv_pass;
            // TrimEnd(null) removes trailing white-space characters from the stored path before it
            // is handed to db.
            path = path.TrimEnd(null);
            db.path_word = path;

            // DBとの接続
            try
            {
                // If the first attempt fails, the user is told, hosyu_01 is shown modally so the
                // data location can be chosen, and then the settings are read again and one more
                // connection is tried.
                if (db.ConnectionDataBase() == false)
                {
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBoxIcon icon = MessageBoxIcon.Information;
                    MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", buttons, icon);

                    hosyu_01 f = new hosyu_01();
                    f.ShowDialog();

                    cf.local_read();
                    path = cf.local_rec.serv_pass;
                    path = path.TrimEnd(null);
                    db.path_word = path;
                    db.ConnectionDataBase();
                }
            }
            catch (Exception ex)
            {
                // An exception is only shown in a message box, and the Load handler carries on
                // with the remaining steps.
                MessageBox.Show(ex.Message);
            }
            // Class_CntlData is given the same db object, so its writes use this form's
            // connection.
            bf = new Class_CntlData(db);

            // コンボボックスを自分で書く（強制ペイント）
            comboBox1.DrawMode = DrawMode.OwnerDrawVariable;

            // job starts at 1, the code field, because focus is placed there at the end of Load.
            // The code passed by the opener is only displayed, and the supplier is read when Enter
            // is pressed in that box.
            job = 1;
            // 画面クリア
            disp_cls();
            // The honorific list is filled after the clear, so the form starts with no honorific
            // selected.
            combo_set();
            // ボタン処理
            botan_syori();

            // データ表示
            fcNumber1.ValueNumber = code;

            // コードへフォーカスセット
            fcNumber1.Focus();
        }

        /// <summary>
        /// Releases the connection opened in Load, but only when its state is not 0.
        /// </summary>
        private void mastar_08_FormClosed(object sender, FormClosedEventArgs e)
        {
            // DB切断
            if (db.GetConnection.State != 0)
            {
                db.UnConnectionDataBase();
            }
        }

        /// <summary>
        /// Loads row ID 1 of 基本ファイル: the year into nendo, and the five honorifics of the comma
        /// list keisyo into comboBox1. Item n is stored as keisyo code n + 1.
        /// </summary>
        private void combo_set()
        {
            // The list is rebuilt from scratch on each call. If the basic-file row is missing, the
            // list stays empty and nendo keeps its previous value.
            comboBox1.Items.Clear();
            if (m_data1.Open("select * from 基本ファイル where ID = ?", db.GetConnection, 1) == true)
            {
                if (m_data1.EOF() == false)
                {
                    m_data1.MoveFirst();
                    nendo = com.ConvToInt(m_data1.OReader("nendo"));
                    string[] buff = com.ConvToString(m_data1.OReader("keisyo")).Split(',');
                    // Exactly five items are made, whether keisyo holds more or fewer entries.
                    // Missing entries show only their number and extra ones are ignored. For
                    // keisyo "A,B" the items are "1:A", "2:B", "3:", "4:" and "5:".
                    for (int i = 0; i < 5; i++)
                    {
                        string s = "";
                        if (i < buff.GetLength(0)) s = buff[i];
                        // Each item keeps its code as the value and "code:text" as the shown text.
                        comboBox1.Items.Add(new MyComboBoxItem(com.ConvToString(i + 1), com.ConvToString(i + 1) + ":" + s));
                    }
                }
            }
        }

        /// <summary>
        /// Clears every text box, every number box and the honorific selection, but leaves the
        /// supplier code fcNumber1 as it is. This lets data_read(0) and the clear button reuse the
        /// code.
        /// </summary>
        private void disp_cls()
        {
            fcText1.Text = "";
            fcText2.Text = "";
            fcText3.Text = "";
            fcText4.Text = "";
            fcText5.Text = "";
            fcText6.Text = "";
            fcText7.Text = "";
            fcText8.Text = "";
            fcText9.Text = "";
            fcText10.Text = "";

            fcNumber3.ValueNumber = 0;
            fcNumber4.ValueNumber = 0;
            fcNumber5.ValueNumber = 0;
            fcNumber6.ValueNumber = 0;
            fcNumber7.ValueNumber = 0;
            fcNumber8.ValueNumber = 0;

            comboBox1.SelectedIndex = -1;
        }

        // ボタン変更
        private void botan_syori()
        {
            // In the code field only the searches, save and exit are enabled. Every other field
            // enables clear, month, year, save and delete instead; the staff field also keeps F5
            // for its own search.
            bool code_sw = (job == 1);
            bool ken_sw = (job == 1 || job == 12);

            button1.Enabled = !code_sw;
            button10.Enabled = !code_sw;
            button2.Enabled = !code_sw;
            button4.Enabled = ken_sw;
            button5.Enabled = code_sw;
            button6.Enabled = true;
            button7.Enabled = code_sw;
            button8.Enabled = !code_sw;

            // The F5 button label switches between kana search in the code field and plain search
            // in the other fields.
            button4.Text = code_sw ? "カナ検索/F5" : "検　　索/F5";

            // Enabled buttons are tinted Aquamarine and disabled ones get the system control
            // colour, so the state can be seen at a glance.
            foreach (Button b in new Button[] { button1, button10, button2, button4, button5, button6, button7, button8 })
            {
                b.BackColor = b.Enabled ? Color.Aquamarine : SystemColors.Control;
            }
        }

        // ファンクションキー
        protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 256 and 260 are the Windows key-down and system-key-down messages. Other messages,
            // and keys not listed below, go to the base handler.
            if ((msg.Msg == 260) || (msg.Msg == 256))
            {
                switch (keyData)
                {
                    // Enter and Down move through the fields in a fixed order: code, kana, the two
                    // names, ryakusyo, the honorific, postal code, the two addresses, tel, fax,
                    // the staff code, and then the five number boxes.
                    case Keys.Enter:
                    case Keys.Down:
                        if (fcNumber1.Focused == true)
                        {
                            // The code box releases focus only when data_read(0) returns 0: either
                            // a supplier was found, or the user agreed to enter a new one.
                            if (data_read(0) == 0)
                            {
                                fcText1.Focus();
                            }
                            else
                            {
                                fcNumber1.Focus();
                            }
                        }
                        else if (fcText1.Focused == true) fcText2.Focus();
                        else if (fcText2.Focused == true) fcText3.Focus();
                        else if (fcText3.Focused == true) fcText9.Focus();
                        else if (fcText9.Focused == true) comboBox1.Focus();
                        else if (comboBox1.Focused == true) fcText4.Focus();
                        else if (fcText4.Focused == true) fcText5.Focus();
                        else if (fcText5.Focused == true) fcText6.Focus();
                        else if (fcText6.Focused == true) fcText7.Focus();
                        else if (fcText7.Focused == true) fcText8.Focus();
                        else if (fcText8.Focused == true) fcNumber3.Focus();
                        else if (fcNumber3.Focused == true)
                        {
                            // The staff name is filled in when the code exists, but focus moves on
                            // either way.
                            data_read(1);
                            fcNumber4.Focus();
                        }
                        else if (fcNumber4.Focused == true) fcNumber5.Focus();
                        else if (fcNumber5.Focused == true) fcNumber6.Focus();
                        else if (fcNumber6.Focused == true) fcNumber7.Focus();
                        else if (fcNumber7.Focused == true) fcNumber8.Focus();
                        else if (fcNumber8.Focused == true) fcNumber8.Focus();

                        // Returning true stops the key from reaching the control. On the last
                        // field, fcNumber8, focus stays where it is, so the walk ends there.
                        return true;

                    // Up walks the same order backwards, with the code box excluded.
                    case Keys.Up:
                        // Up from the kana box stays put instead of returning to the code, so the
                        // loaded supplier is not re-read.
                        if (fcText1.Focused == true) fcText1.Focus();
                        else if (fcText2.Focused == true) fcText1.Focus();
                        else if (fcText3.Focused == true) fcText2.Focus();
                        else if (fcText9.Focused == true) fcText3.Focus();
                        else if (comboBox1.Focused == true) fcText9.Focus();
                        else if (fcText4.Focused == true) comboBox1.Focus();
                        else if (fcText5.Focused == true) fcText4.Focus();
                        else if (fcText6.Focused == true) fcText5.Focus();
                        else if (fcText7.Focused == true) fcText6.Focus();
                        else if (fcText8.Focused == true) fcText7.Focus();
                        else if (fcNumber3.Focused == true) fcText8.Focus();
                        else if (fcNumber4.Focused == true) fcNumber3.Focus();
                        else if (fcNumber5.Focused == true) fcNumber4.Focus();
                        else if (fcNumber6.Focused == true) fcNumber5.Focus();
                        else if (fcNumber7.Focused == true) fcNumber6.Focus();
                        else if (fcNumber8.Focused == true) fcNumber7.Focus();
                        return true;

                    // Function keys call the button handlers directly with null sender and args,
                    // whether or not the matching button is enabled. Returning false lets normal
                    // key processing continue. The mapping is F1 clear, F2 month screen, F3 year
                    // screen, F5 search, F6 code search, F9 save and F12 exit.
                    case Keys.F1:
                        button1_Click(null, null);
                        return false;

                    case Keys.F2:
                        button10_Click(null, null);
                        return false;

                    case Keys.F3:
                        button2_Click(null, null);
                        return false;

                    case Keys.F5:
                        button4_Click(null, null);
                        return false;

                    case Keys.F6:
                        button5_Click(null, null);
                        return false;

                    case Keys.F9:
                        button6_Click(null, null);
                        return false;

                    case Keys.F12:
                        button7_Click(null, null);
                        return false;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        // データ読込
        private int data_read(int sw)
        {
            // Returns 0 on success and -1 otherwise. sw 0 reads the supplier and 1 the staff name.
            int cancel = -1;
            int index;
            switch (sw)
            {
                // 仕入先マスタ
                case 0:
                    // 画面クリア
                    disp_cls();
                    // A code of 0 or less returns -1 at once, leaving the screen cleared and
                    // showing no prompt.
                    if (com.ConvToInt(fcNumber1.ValueNumber) <= 0)
                    {
                        break;
                    }
                    // The supplier is looked up by code alone; the year plays no part here.
                    m_data.Open("select * from 仕れ先マスタデータファイル where code = ?", db.GetConnection, com.ConvToInt(fcNumber1.ValueNumber));
                    if (m_data.EOF() == false)
                    {
                        cancel = 0;
                        fcText1.Text = com.ConvToString(m_data.OReader("kana"));
                        fcText2.Text = com.ConvToString(m_data.OReader("name1"));
                        fcText3.Text = com.ConvToString(m_data.OReader("name2"));
                        fcText9.Text = com.ConvToString(m_data.OReader("ryakusyo"));
                        // Only the first keisyo value is used. Codes outside 1–5 leave the box
                        // empty.
                        string[] item = com.ConvToString(m_data.OReader("keisyo")).Split(',');
                        // For example, keisyo "3,0" gives index 3 and selects the third item,
                        // whose text starts with "3:". A first value of 9 leaves no selection.
                        index = com.ConvToInt(item[0]);
                        if (index >= 1 && index <= comboBox1.Items.Count)
                        {
                            comboBox1.SelectedIndex = index - 1;
                        }
                        fcText4.Text = com.ConvToString(m_data.OReader("yubin"));
                        fcText5.Text = com.ConvToString(m_data.OReader("add1"));
                        fcText6.Text = com.ConvToString(m_data.OReader("add2"));
                        fcText7.Text = com.ConvToString(m_data.OReader("tel"));
                        fcText8.Text = com.ConvToString(m_data.OReader("fax"));
                        fcNumber3.ValueNumber = com.ConvToInt(m_data.OReader("tanto"));
                        fcNumber4.ValueNumber = com.ConvToInt(m_data.OReader("sime"));
                        fcNumber5.ValueNumber = com.ConvToInt(m_data.OReader("sdd"));
                        fcNumber6.ValueNumber = com.ConvToInt(m_data.OReader("zkbn"));
                        fcNumber7.ValueNumber = com.ConvToInt(m_data.OReader("nkbn"));
                        fcNumber8.ValueNumber = com.ConvToInt(m_data.OReader("tegata"));

                        // Refreshes the name shown beside the staff code.
                        data_read(1);
                    }
                    else
                    {
                        // No row for the code: the cleared screen stays, and the answer to this
                        // question decides the return value.
                        string MsgBuff = "仕入先データがありません。新規入力しますか？";
                        string title = "《 確認 》";
                        MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                        MessageBoxIcon icon = MessageBoxIcon.Question;

                        // Yes returns 0 so the user can type a new supplier into the cleared
                        // screen.
                        if (MessageBox.Show(MsgBuff, title, buttons, icon) == DialogResult.Yes)
                        {
                            cancel = 0;
                        }
                    }
                    break;

                // 担当者マスタ
                case 1:
                    fcText10.Text = "";
                    // A staff code of 0 or less leaves the name blank and returns -1 without a
                    // query.
                    if (com.ConvToInt(fcNumber3.ValueNumber) > 0)
                    {
                        // Staff rows are matched on both the code and the year nendo loaded in
                        // combo_set.
                        m_data2.Open("select * from 担当者マスタファイル where code = ? and nendo = ?", db.GetConnection, com.ConvToInt(fcNumber3.ValueNumber), nendo);
                        if (m_data2.EOF() == false)
                        {
                            cancel = 0;
                            fcText10.Text = com.ConvToString(m_data2.OReader("name1"));
                        }
                    }
                    break;
            }

            return cancel;
        }

        // ボタンクリック
        #region "ボタンクリック"

        // 中止
        private void button1_Click(object sender, EventArgs e)
        {
            // Clear keeps the code, so pressing Enter reloads the same supplier.
            disp_cls();
            fcNumber1.Focus();
        }

        // 月画面
        private void button10_Click(object sender, EventArgs e)
        {
            // The month screen receives the current code as code1. It is opened even when the code
            // is 0 or no supplier has been read.
            mastar_08_sub1 f = new mastar_08_sub1();
            f.code1 = com.ConvToInt(fcNumber1.ValueNumber);
            f.ShowDialog();
        }

        // 年画面
        private void button2_Click(object sender, EventArgs e)
        {
            // The year screen receives the code the same way and is opened under the same
            // conditions as the month screen.
            mastar_08_sub2 f = new mastar_08_sub2();
            f.code1 = com.ConvToInt(fcNumber1.ValueNumber);
            f.ShowDialog();
        }

        // カナ
        private void button4_Click(object sender, EventArgs e)
        {
            // The search depends on the focused field: suppliers by kana in the code field and
            // staff in the staff field. Other fields do nothing.
            if (job == 1)
            {
                kensaku_2 f = new kensaku_2();
                f.ShowDialog();

                // A code of 0 or less means the search closed without a pick, so focus stays on
                // the code.
                if (f.code > 0)
                {
                    fcNumber1.ValueNumber = f.code;
                    // A picked code is read at once. Focus moves to the kana only when
                    // data_read(0) returns 0.
                    if (data_read(0) == 0)
                    {
                        fcText1.Focus();
                        return;
                    }
                }
                fcNumber1.Focus();
            }
            else if (job == 12)
            {
                kensaku_4 f = new kensaku_4();
                // kensaku_4 is given code1 = 1 before it is shown.
                f.code1 = 1;
                f.ShowDialog();

                if (f.code > 0)
                {
                    fcNumber3.ValueNumber = f.code;
                    // The staff name is refreshed, and focus moves on to fcNumber4 whether or not
                    // the code was found.
                    data_read(1);
                    fcNumber4.Focus();
                }
                else
                {
                    fcNumber3.Focus();
                }
            }
        }

        // ＣＤ
        private void button5_Click(object sender, EventArgs e)
        {
            // Code search through kensaku_3 with code1 set to 2. As with the kana search, a picked
            // code is read at once.
            kensaku_3 f = new kensaku_3();
            f.code1 = 2;
            f.ShowDialog();

            if (f.code > 0)
            {
                fcNumber1.ValueNumber = f.code;
                if (data_read(0) == 0)
                {
                    fcText1.Focus();
                    return;
                }
            }
            fcNumber1.Focus();
        }

        // 登録
        private void button6_Click(object sender, EventArgs e)
        {
            int scode = com.ConvToInt(fcNumber1.ValueNumber);
            // Trailing blanks are trimmed first, so a name made only of spaces counts as empty.
            string buf = fcText2.Text.TrimEnd(null);
            // A code and a name are both required. Without a code nothing is saved and focus
            // returns to the code; without a name focus moves to the name.
            if (scode <= 0)
            {
                fcNumber1.Focus();
                return;
            }
            if (buf.Length <= 0)
            {
                fcText2.Focus();
                return;
            }

            // The kana is searched as half-width text, so a full-width kana blocks the save.
            if (com.Zenkaku_Check(fcText1.Text) == true)
            {
                string MsgBuff = "仕入先カナが不正です。半角文字で入力してください。";
                string title = "《 ロック 》";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Information;
                MessageBox.Show(MsgBuff, title, buttons, icon);

                fcText1.Focus();
                return;
            }

            // SirMAS_write inserts a new code and updates an existing one.
            bf.sirmas_rec = new Class_CntlData.sirmas_type();
            // Every text is saved with its trailing blanks trimmed, and the number boxes are saved
            // as integers.
            bf.sirmas_rec.code = scode;
            bf.sirmas_rec.kana = fcText1.Text.TrimEnd(null);
            bf.sirmas_rec.name1 = buf;
            bf.sirmas_rec.name2 = fcText3.Text.TrimEnd(null);
            bf.sirmas_rec.ryakusyo = fcText9.Text.TrimEnd(null);
            // No selection writes keisyo code 0, which prints no honorific.
            bf.sirmas_rec.keisyo[0] = comboBox1.SelectedIndex + 1;
            // The second keisyo slot is always written as 0.
            bf.sirmas_rec.keisyo[1] = 0;
            bf.sirmas_rec.yubin = fcText4.Text.TrimEnd(null);
            bf.sirmas_rec.add1 = fcText5.Text.TrimEnd(null);
            bf.sirmas_rec.add2 = fcText6.Text.TrimEnd(null);
            bf.sirmas_rec.tel = fcText7.Text.TrimEnd(null);
            bf.sirmas_rec.fax = fcText8.Text.TrimEnd(null);
            bf.sirmas_rec.tanto = com.ConvToInt(fcNumber3.ValueNumber);
            bf.sirmas_rec.sime = com.ConvToInt(fcNumber4.ValueNumber);
            bf.sirmas_rec.sdd = com.ConvToInt(fcNumber5.ValueNumber);
            bf.sirmas_rec.zkbn = com.ConvToInt(fcNumber6.ValueNumber);
            bf.sirmas_rec.nkbn = com.ConvToInt(fcNumber7.ValueNumber);
            bf.sirmas_rec.tegata = com.ConvToInt(fcNumber8.ValueNumber);
            bf.SirMAS_write();

            // After a save the screen is cleared and focus returns to the code for the next
            // supplier.
            disp_cls();
            fcNumber1.Focus();
        }

        // 終了
        private void button7_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // 削除
        private void button8_Click(object sender, EventArgs e)
        {
            string MsgBuff = "この仕入先を削除してよろしいですか？";
            string title = "《 確認 》";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            MessageBoxIcon icon = MessageBoxIcon.Question;
            // Nothing is deleted unless the user confirms. The master row goes first, then the
            // data row of the current year only, so rows of other years stay. The screen is
            // cleared in every case.
            if (MessageBox.Show(MsgBuff, title, buttons, icon) == DialogResult.Yes)
            {
                // The master row is looked up first, so both deletes run only when a supplier with
                // this code exists.
                int scode = com.ConvToInt(fcNumber1.ValueNumber);
                m_data.Open("select * from 仕れ先マスタデータファイル where code = ?", db.GetConnection, scode);
                if (m_data.EOF() == false)
                {
                    m_data2.Open("DELETE FROM 仕れ先マスタデータファイル where code = ?", db.GetConnection, scode);
                    // The year comes from cf.cntl_rec, read by cf.cntl_read in Load, not from the
                    // nendo field.
                    m_data2.Open("DELETE FROM 仕れ先データファイル where code = ? and nendo = ?", db.GetConnection, scode, (int)cf.cntl_rec.nendo);
                }
            }
            disp_cls();
            fcNumber1.Focus();
        }

        #endregion

        #region "フォーカス"

        /// <summary>
        /// Each field has a fixed number that follows the focus order. 1 (code) and 12 (staff) are
        /// the values that botan_syori and button4_Click test for.
        /// </summary>
        private void fcNumber1_Enter(object sender, EventArgs e) { fld_enter(fcNumber1, 1); }
        private void fcText1_Enter(object sender, EventArgs e) { fld_enter(fcText1, 2); }
        private void fcText2_Enter(object sender, EventArgs e) { fld_enter(fcText2, 3); }
        private void fcText3_Enter(object sender, EventArgs e) { fld_enter(fcText3, 4); }
        private void fcText9_Enter(object sender, EventArgs e) { fld_enter(fcText9, 5); }
        private void comboBox1_Enter(object sender, EventArgs e) { fld_enter(comboBox1, 6); }
        private void fcText4_Enter(object sender, EventArgs e) { fld_enter(fcText4, 7); }
        private void fcText5_Enter(object sender, EventArgs e) { fld_enter(fcText5, 8); }
        private void fcText6_Enter(object sender, EventArgs e) { fld_enter(fcText6, 9); }
        private void fcText7_Enter(object sender, EventArgs e) { fld_enter(fcText7, 10); }
        private void fcText8_Enter(object sender, EventArgs e) { fld_enter(fcText8, 11); }
        private void fcNumber3_Enter(object sender, EventArgs e) { fld_enter(fcNumber3, 12); }
        private void fcNumber4_Enter(object sender, EventArgs e) { fld_enter(fcNumber4, 13); }
        private void fcNumber5_Enter(object sender, EventArgs e) { fld_enter(fcNumber5, 14); }
        private void fcNumber6_Enter(object sender, EventArgs e) { fld_enter(fcNumber6, 15); }
        private void fcNumber7_Enter(object sender, EventArgs e) { fld_enter(fcNumber7, 16); }
        private void fcNumber8_Enter(object sender, EventArgs e) { fld_enter(fcNumber8, 17); }

        /// <summary>
        /// Highlights the focused control and records its number before refreshing the buttons. The
        /// Leave handlers set the colour back to white.
        /// </summary>
        private void fld_enter(Control c, int no)
        {
            c.BackColor = Color.AliceBlue;
            job = no;
            // ボタン処理
            botan_syori();
        }

        /// <summary>
        /// fcText10 only displays the staff name. Entering it sends focus back to the staff code.
        /// </summary>
        private void fcText10_Enter(object sender, EventArgs e)
        {
            fcNumber3.Focus();
        }

        #endregion

        #region "フォカレ時の処理"

        // Texts are cut to their byte length (Shift_JIS, as the boxes count it) and trailing
        // blanks are trimmed.
        private void fcText1_Leave(object sender, EventArgs e) { txt_leave(fcText1, 10); }
        private void fcText2_Leave(object sender, EventArgs e) { txt_leave(fcText2, 32); }
        private void fcText3_Leave(object sender, EventArgs e) { txt_leave(fcText3, 32); }
        private void fcText9_Leave(object sender, EventArgs e) { txt_leave(fcText9, 12); }
        private void fcText4_Leave(object sender, EventArgs e) { txt_leave(fcText4, 8); }
        private void fcText5_Leave(object sender, EventArgs e) { txt_leave(fcText5, 32); }
        private void fcText6_Leave(object sender, EventArgs e) { txt_leave(fcText6, 32); }
        private void fcText7_Leave(object sender, EventArgs e) { txt_leave(fcText7, 12); }
        private void fcText8_Leave(object sender, EventArgs e) { txt_leave(fcText8, 12); }

        private void txt_leave(DorvoZa.Control.FcText t, int su)
        {
            // The cut text replaces what the box holds, so the value saved later is the shortened
            // one.
            string buf = com.mojisu_Check(t.Text, su);
            t.Text = buf.TrimEnd(null);
            t.BackColor = Color.White;
        }

        /// <summary>
        /// Works for any control through sender. It only restores the white background and makes no
        /// change to the value.
        /// </summary>
        private void fcNumber_Leave(object sender, EventArgs e)
        {
            ((Control)sender).BackColor = Color.White;
        }

        private void comboBox1_Leave(object sender, EventArgs e)
        {
            comboBox1.BackColor = Color.White;
        }

        #endregion

        #region "ComboBox（強制ペイント）"
        /// <summary>
        /// DrawMode is set to OwnerDrawVariable in Load, so the items are painted here by
        /// com_saihyouji and not by the combo box itself.
        /// </summary>
        private void comboBox1_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
        }
        #endregion
    }
}
