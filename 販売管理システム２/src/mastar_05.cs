/*
 * Runs the product master entry screen. On load it connects to the data location, reads the single
 * 基本ファイル row and waits for a product code. Confirming the code with Enter or Down, or choosing one
 * in a search dialog, calls data_read, which fills the screen from 商品マスタファイル and the year's
 * 商品データファイル row and then looks up the classification, unit and department names. The job field
 * records which input has focus, and botan_syori enables the buttons for it. Saving inserts or
 * updates both tables with scaled integers; deleting removes the product's rows; the change and
 * copy dialogs put a new code into the code box.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CalsaLio; 

namespace 販売管理システム２
{
    public partial class mastar_05 : Form
    {
        /// <summary>
        /// Supplies ConvToInt, ConvToString, ConvToDecimal, Zenkaku_Check, mojisu_Check and
        /// com_saihyouji; every read, save, length check and combo paint on this form goes through
        /// it.
        /// </summary>
        ComCommon com = new ComCommon();
        cfile cf = new cfile();
        /// <summary>
        /// Recordset for 商品マスタファイル, used by the lookup in data_read, the existence check and INSERT
        /// or UPDATE in button6_Click, and the check in button8_Click.
        /// </summary>
        ComDBRecordset m_data = new ComDBRecordset();
        /// <summary>
        /// Holds the one 基本ファイル row opened in combo_set. It is never opened again, so data_read and
        /// button6_Click read tanka_sw, suryo_sw, tani and hingyo_sw from that same row for as long
        /// as the form is open.
        /// </summary>
        ComDBRecordset m_data1 = new ComDBRecordset();
        /// <summary>
        /// Shared by the year's 商品データファイル lookup and the 分類マスタファイル lookup, so OReader returns
        /// columns from whichever query ran last. Stock values must therefore be copied out before
        /// another lookup reuses it.
        /// </summary>
        ComDBRecordset m_data2 = new ComDBRecordset();
        /// <summary>
        /// Used only to run the two DELETE statements in button8_Click.
        /// </summary>
        ComDBRecordset m_data3 = new ComDBRecordset();
        ComDBAccess db = new ComDBAccess();
        /// <summary>
        /// Data location from serv_pass with trailing whitespace removed; combo_set assigns it to
        /// path_word again before it queries.
        /// </summary>
        string path = ""; 

        /// <summary>
        /// Focus state from 1 to 14, set by each Enter handler: 1 code, 2 to 4 the text fields, 5
        /// classification, 6 unit, 7 and 8 the hidden combos, 9 to 11 the three prices, 12 stock
        /// class, 13 and 14 carried-over stock. botan_syori and button4_Click branch on it.
        /// </summary>
        private int job;
        /// <summary>
        /// Year from the nendo column of 基本ファイル, read in combo_set. All 商品データファイル and 分類マスタファイル
        /// reads and the save filter on it; the delete uses cntl_rec.nendo instead.
        /// </summary>
        private int nendo;

        /// <summary>
        /// Product code the caller sets before showing the form. Load copies it into fcText1 but
        /// does not read the product until Enter or Down is pressed in that box.
        /// </summary>
        public string code;

        public mastar_05()
        {
            InitializeComponent(); 
        }

        /// <summary>
        /// The steps run in a fixed order: connect, switch the combos to owner-draw, clear, fill
        /// combos, set buttons, then place the caller's code. combo_set needs the open connection,
        /// and data_read later depends on the 基本ファイル row that combo_set leaves in m_data1.
        /// </summary>
        private void mastar_05_Load(object sender, EventArgs e)
        {
            // config.ini ファイルの情報の読み込み
            cf.local_read();
            // Both read calls must come before the path is taken from local_rec.serv_pass.
            // Trailing whitespace is trimmed so the path ends where its text does.
            cf.cntl_read();
            path = cf.local_rec.serv_pass;
            path = path.TrimEnd(null); 
            db.path_word = path; 

            // DBとの接続
            try
            {
                
                // When connecting fails, the user picks the data location in hosyu_01. The local
                // settings are then read again and the connection is tried once more; the result
                // of that retry is not checked.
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
            catch(Exception ex)
            {
                
                // An exception from connecting is only displayed. Load carries on, so combo_set
                // and later queries run with whatever connection state is left.
                DialogResult result = MessageBox.Show(ex.Message);
            }
            // 初期処理
            // コンボボックスを自分で書く（強制ペイント）
            comboBox1.DrawMode = DrawMode.OwnerDrawVariable;
            // The DrawItem handlers are raised only in an owner-draw mode, so without these three
            // lines com_saihyouji would never paint the combo items.
            comboBox2.DrawMode = DrawMode.OwnerDrawVariable;
            comboBox3.DrawMode = DrawMode.OwnerDrawVariable;

            // Starts in code-entry state, so botan_syori enables the product searches and disables
            // delete, change and copy.
            job = 1;
            // 画面クリア
            disp_cls();
            // Runs once per form. A second call would append the department items to comboBox1
            // again and reset nendo.
            combo_set();
            // ボタン処理
            botan_syori();

            // データ表示
            fcText1.Text = code; 

            // コードテキストへフォーカスセット
            fcText1.Focus();
        }

        /// <summary>
        /// Disconnects only when the connection state is not Closed (value 0), so closing after a
        /// failed connect does not try to close it twice.
        /// </summary>
        private void mastar_05_FormClosed(object sender, FormClosedEventArgs e)
        {
            // DB切断
            if (db.GetConnection.State != 0)
            {
                db.UnConnectionDataBase();
            }
        }

        private void combo_set()
        {
            db.path_word = path; 
            // Only the row with ID 1 is read. If the table is empty, nendo stays 0 and comboBox1
            // stays empty.
            string sql = "select * from 基本ファイル where ID = " + 1;

            if (m_data1.Open(sql, db.GetConnection) == true)
            {
                if (m_data1.EOF() == false)
                {
                    m_data1.MoveFirst();
                    nendo = com.ConvToInt(m_data1.OReader("nendo"));
                    // bumon1 holds comma-separated department names, and only the first five are
                    // added. An empty string still splits into one piece, so one item with no name
                    // is added. Each item's text is its 1-based position from ConvToString, a
                    // colon, and the name.
                    string[] buff = com.ConvToString(m_data1.OReader("bumon1")).Split(',');
                    int cnt = buff.GetLength(0);
                    if (cnt >= 1)
                    {
                        comboBox1.Items.Add(new MyComboBoxItem("0", com.ConvToString(1) + ":" + buff[0]));
                    }
                    if (cnt >= 2)
                    {
                        comboBox1.Items.Add(new MyComboBoxItem("1", com.ConvToString(2) + ":" + buff[1]));
                    }
                    if (cnt >= 3)
                    {
                        comboBox1.Items.Add(new MyComboBoxItem("3", com.ConvToString(3) + ":" + buff[2]));
                    }
                    if (cnt >= 4)
                    {
                        comboBox1.Items.Add(new MyComboBoxItem("4", com.ConvToString(4) + ":" + buff[3]));
                    }
                    if (cnt >= 5)
                    {
                        comboBox1.Items.Add(new MyComboBoxItem("5", com.ConvToString(5) + ":" + buff[4]));
                    }
                }
            }
        }
        /// <summary>
        /// Resets the display fields to empty or zero and deselects all three combos, but leaves
        /// fcText1 as it is. The product code therefore survives clear, save, delete and change,
        /// and can be confirmed again.
        /// </summary>
        private void disp_cls()
        {
            fcText2.Text = "";
            fcText3.Text = "";
            fcText4.Text = "";
            fcText5.Text = "";
            fcText6.Text = "";
            fcText7.Text = "";

            fcNumber1.ValueNumber = 0;
            fcNumber2.ValueNumber = 0;
            fcNumber3.ValueNumber = 0;
            fcNumber4.ValueNumber = 0;
            fcNumber5.ValueNumber = 0;
            fcNumber6.ValueNumber = 0;
            fcNumber7.ValueNumber = 0;

            
            // Index -1 means nothing is selected. The save writes SelectedIndex + 1, so a
            // deselected combo is stored as 0.
            comboBox1.SelectedIndex = -1;
            comboBox2.SelectedIndex = -1;
            comboBox3.SelectedIndex = -1;

        }
        // ボタン変更
        private void botan_syori()
        {
            // Every case sets Enabled and BackColor on all eleven buttons, so the result depends
            // only on job and not on the previous field. Aquamarine marks the buttons meant to be
            // used.
            switch (job)
            {
                // コード
                case 1:
                    // Code entry: the classification, kana, code and name searches and exit are
                    // active. Clear, year, delete, change and copy are off because no product is
                    // loaded yet. The save button stays enabled but is not coloured.
                    button1.Enabled = false;
                    button2.Enabled = false;
                    button3.Enabled = true;
                    button4.Enabled = true;
                    button5.Enabled = true;
                    button6.Enabled = true;
                    button7.Enabled = true;

                    // Restores the kana label, because cases 5 and 6 relabel button4 as a general
                    // search.
                    button4.Text = "カナ検索/F5";
                    button8.Enabled = false;
                    button9.Enabled = false;
                    button10.Enabled = true;
                    button11.Enabled = false;

                    button1.BackColor = SystemColors.Control;
                    button2.BackColor = SystemColors.Control;
                    button3.BackColor = Color.Aquamarine;
                    button4.BackColor = Color.Aquamarine;
                    button5.BackColor = Color.Aquamarine;
                    button6.BackColor = SystemColors.Control;
                    button7.BackColor = Color.Aquamarine;
                    button8.BackColor = SystemColors.Control;
                    button9.BackColor = SystemColors.Control;
                    button10.BackColor = Color.Aquamarine;
                    button11.BackColor = SystemColors.Control;


                    break;
                // 分類ｺｰﾄﾞ
                case 5:
                // 単位ｺｰﾄﾞ
                case 6:
                    // Classification or unit code: button4 becomes a plain search, and its click
                    // handler branches on job to open the classification or unit dialog. The
                    // product-code searches and exit are off.
                    button1.Enabled = true;
                    button2.Enabled = true;
                    button3.Enabled = false;
                    button4.Enabled = true;
                    button5.Enabled = false;
                    button6.Enabled = true;
                    button7.Enabled = false;

                    button4.Text = "検　　索/F5";
                    button8.Enabled = true;
                    button9.Enabled = true;
                    button10.Enabled = false;
                    button11.Enabled = true;

                    button1.BackColor = Color.Aquamarine;
                    button2.BackColor = Color.Aquamarine;
                    button3.BackColor = SystemColors.Control;
                    button4.BackColor = Color.Aquamarine;
                    button5.BackColor = SystemColors.Control;
                    button6.BackColor = Color.Aquamarine;
                    button7.BackColor = SystemColors.Control;
                    button8.BackColor = Color.Aquamarine;
                    button9.BackColor = Color.Aquamarine;
                    button10.BackColor = SystemColors.Control;
                    button11.BackColor = Color.Aquamarine;

                    break;
                // 商品カナ
                case 2:
                // 品名
                case 3:
                // 規格
                case 4:
                // 原価区分
                case 8:
                // 在庫区分
                case 12:
                    // Text fields and the class combos: no search applies, so only clear, year,
                    // save, delete, change and copy are active.
                    button1.Enabled = true;
                    button2.Enabled = true;
                    button3.Enabled = false;
                    button4.Enabled = false;
                    button5.Enabled = false;
                    button6.Enabled = true;
                    button7.Enabled = false;
                    button8.Enabled = true;
                    button9.Enabled = true;
                    button10.Enabled = false;
                    button11.Enabled = true;

                    button1.BackColor = Color.Aquamarine;
                    button2.BackColor = Color.Aquamarine;
                    button3.BackColor = SystemColors.Control;
                    button4.BackColor = SystemColors.Control;
                    button5.BackColor = SystemColors.Control;
                    button6.BackColor = Color.Aquamarine;
                    button7.BackColor = SystemColors.Control;
                    button8.BackColor = Color.Aquamarine;
                    button9.BackColor = Color.Aquamarine;
                    button10.BackColor = SystemColors.Control;
                    button11.BackColor = Color.Aquamarine;


                    break;
                // 定価
                case 9:
                // 売価
                case 10:
                // 原価
                case 11:
                // 在庫数
                case 13:
                // 在庫金額
                case 14:
                    // The price and carried-over stock fields use the same button set as the text
                    // fields.
                    button1.Enabled = true;
                    button2.Enabled = true;
                    button3.Enabled = false;
                    button4.Enabled = false;
                    button5.Enabled = false;
                    button6.Enabled = true;
                    button7.Enabled = false;
                    button8.Enabled = true;
                    button9.Enabled = true;
                    button10.Enabled = false;
                    button11.Enabled = true;


                    button1.BackColor = Color.Aquamarine;
                    button2.BackColor = Color.Aquamarine;
                    button3.BackColor = SystemColors.Control;
                    button4.BackColor = SystemColors.Control;
                    button5.BackColor = SystemColors.Control;
                    button6.BackColor = Color.Aquamarine;
                    button7.BackColor = SystemColors.Control;
                    button8.BackColor = Color.Aquamarine;
                    button9.BackColor = Color.Aquamarine;
                    button10.BackColor = SystemColors.Control;
                    button11.BackColor = Color.Aquamarine;


                    break;
                // その他
                default:
                    // Any other job, including 7 from comboBox1, falls here and gets the same set
                    // again.
                    button1.Enabled = true;
                    button2.Enabled = true;
                    button3.Enabled = false;
                    button4.Enabled = false;
                    button5.Enabled = false;
                    button6.Enabled = true;
                    button7.Enabled = false;
                    button8.Enabled = true;
                    button9.Enabled = true;
                    button10.Enabled = false;
                    button11.Enabled = true;

                    button1.BackColor = Color.Aquamarine;
                    button2.BackColor = Color.Aquamarine;
                    button3.BackColor = SystemColors.Control;
                    button4.BackColor = SystemColors.Control;
                    button5.BackColor = SystemColors.Control;
                    button6.BackColor = Color.Aquamarine;
                    button7.BackColor = SystemColors.Control;
                    button8.BackColor = Color.Aquamarine;
                    button9.BackColor = Color.Aquamarine;
                    button10.BackColor = SystemColors.Control;
                    button11.BackColor = Color.Aquamarine;


                    break;

            }
        }

        // ファンクションキー
        protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only key-down messages are handled here (256 is WM_KEYDOWN, 260 is WM_SYSKEYDOWN).
            // All other messages go straight to the base class.
            if ((msg.Msg == 260) || (msg.Msg == 256))
            {
                switch (keyData)
                {
                    // Enter and Down move focus forward. From the code box and the classification
                    // box, focus moves only when data_read returns 0; otherwise it stays so the
                    // value can be corrected.
                    case Keys.Enter:
                    case Keys.Down:
                        if (fcText1.Focused == true)
                        {
                            if (data_read(0) == 0)
                            {
                                fcText2.Focus();
                            }
                            else
                            {
                                fcText1.Focus();
                            }
                        }
                        else if (fcText2.Focused == true)
                        {
                            fcText3.Focus();
                        }
                        else if (fcText3.Focused == true)
                        {
                            fcText4.Focus();
                        }
                        else if (fcText4.Focused == true)
                        {
                            fcNumber1.Focus();
                        }
                        else if (fcNumber1.Focused == true)
                        {
                            if (data_read(1) == 0)
                            {
                                fcNumber2.Focus();
                            }
                            else
                            {
                                fcNumber1.Focus();
                            }
                        }
                        else if (fcNumber2.Focused == true)
                        {
                            // The unit lookup result is ignored, so an unknown unit code still
                            // lets focus move on to the list price.
                            data_read(2);
                            // Skips comboBox1 and comboBox2, which the designer hides.
                            fcNumber3.Focus();

                        }
                        else if (comboBox1.Focused == true)
                        {
                            comboBox2.Focus();
                        }
                        else if (comboBox2.Focused == true)
                        {
                            fcNumber3.Focus();
                        }
                        else if (fcNumber3.Focused == true)
                        {
                            fcNumber4.Focus();
                        }
                        else if (fcNumber4.Focused == true)
                        {
                            fcNumber5.Focus();
                        }
                        else if (fcNumber5.Focused == true)
                        {
                            comboBox3.Focus();
                        }
                        else if (comboBox3.Focused == true)
                        {
                            fcNumber6.Focus();
                        }
                        else if (fcNumber6.Focused == true)
                        {
                            fcNumber7.Focus();
                        }
                        else if (fcNumber7.Focused == true)
                        {
                            // The last field keeps focus. The return true below consumes the key,
                            // so no other control receives it.
                            fcNumber7.Focus();
                        }

                        return true;

                    // Up moves back one field. fcText2 keeps focus, so Up never returns to the
                    // code box. In the code box itself nothing moves, but the key is still
                    // consumed.
                    case Keys.Up:
                        if (fcText2.Focused == true)
                        {
                            fcText2.Focus();
                        }
                        else if (fcText3.Focused == true)
                        {
                            fcText2.Focus();
                        }
                        else if (fcText4.Focused == true)
                        {
                            fcText3.Focus();
                        }
                        else if (fcNumber1.Focused == true)
                        {
                            fcText4.Focus();
                        }
                        else if (fcNumber2.Focused == true)
                        {
                            fcNumber1.Focus();
                        }
                        else if (comboBox1.Focused == true)
                        {
                            // The hidden combos are reached only if they already had focus; Up
                            // from fcNumber3 goes straight to fcNumber2.
                            fcNumber2.Focus();
                        }
                        else if (comboBox2.Focused == true)
                        {
                            comboBox1.Focus();
                        }
                        else if (fcNumber3.Focused == true)
                        {
                            fcNumber2.Focus();
                        }
                        else if (fcNumber4.Focused == true)
                        {
                            fcNumber3.Focus();
                        }
                        else if (fcNumber5.Focused == true)
                        {
                            fcNumber4.Focus();
                        }
                        else if (comboBox3.Focused == true)
                        {
                            fcNumber5.Focus();
                        }
                        else if (fcNumber6.Focused == true)
                        {
                            comboBox3.Focus();
                        }
                        else if (fcNumber7.Focused == true)
                        {
                            fcNumber6.Focus();
                        }
                        return true;

                    // Function keys call the button handlers directly and return false, so the key
                    // then continues through normal message processing.
                    case Keys.F1:
                        button1_Click(null, null);
                        return false;

                    case Keys.F3:
                        button2_Click(null, null);
                        return false;

                    case Keys.F4:
                        button3_Click(null, null);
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

        // フォーカス
        #region "フォーカス"

        private void fcText1_Enter(object sender, EventArgs e)
        {
            // Each Enter handler below highlights its field, records its job number and refreshes
            // the buttons. The matching Leave handler sets the background back to white.
            fcText1.BackColor = Color.AliceBlue;
            job = 1;
            // ボタン処理
            botan_syori();

        }
        private void fcText2_Enter(object sender, EventArgs e)
        {
            fcText2.BackColor = Color.AliceBlue;
            job = 2;
            // ボタン処理
            botan_syori();

        }

        private void fcText3_Enter(object sender, EventArgs e)
        {
            fcText3.BackColor = Color.AliceBlue;
            job = 3;
            // ボタン処理
            botan_syori();

        }

        private void fcText4_Enter(object sender, EventArgs e)
        {
            fcText4.BackColor = Color.AliceBlue;
            job = 4;
            // ボタン処理
            botan_syori();

        }

        private void fcNumber1_Enter(object sender, EventArgs e)
        {
            fcNumber1.BackColor = Color.AliceBlue;
            job = 5;
            // ボタン処理
            botan_syori();

        }

        private void fcNumber2_Enter(object sender, EventArgs e)
        {
            fcNumber2.BackColor = Color.AliceBlue;
            job = 6;
            // ボタン処理
            botan_syori();

        }

        /// <summary>
        /// fcText5 only shows the classification name. Entering it sends focus back to the
        /// classification code, so the name is never typed into.
        /// </summary>
        private void fcText5_Enter(object sender, EventArgs e)
        {
            fcNumber1.Focus();
        }

        /// <summary>
        /// fcText6 shows the unit name set by data_read case 2; entering it returns focus to the
        /// unit code.
        /// </summary>
        private void fcText6_Enter(object sender, EventArgs e)
        {
            fcNumber2.Focus();
        }

        /// <summary>
        /// job 7 has no case of its own in botan_syori and takes the default button set.
        /// </summary>
        private void comboBox1_Enter(object sender, EventArgs e)
        {
            comboBox1.BackColor = Color.AliceBlue;
            job = 7;
            // ボタン処理
            botan_syori();

        }

        /// <summary>
        /// job 8 shares the button set of the text fields.
        /// </summary>
        private void comboBox2_Enter(object sender, EventArgs e)
        {
            comboBox2.BackColor = Color.AliceBlue;
            job = 8;
            // ボタン処理
            botan_syori();

        }

        private void fcNumber3_Enter(object sender, EventArgs e)
        {
            fcNumber3.BackColor = Color.AliceBlue;
            job = 9;
            // ボタン処理
            botan_syori();

        }


        private void fcNumber4_Enter(object sender, EventArgs e)
        {
            fcNumber4.BackColor = Color.AliceBlue;
            job = 10;
            // ボタン処理
            botan_syori();

        }

        private void fcNumber5_Enter(object sender, EventArgs e)
        {
            fcNumber5.BackColor = Color.AliceBlue;
            job = 11;
            // ボタン処理
            botan_syori();

        }

        private void comboBox3_Enter(object sender, EventArgs e)
        {
            comboBox3.BackColor = Color.AliceBlue;
            job = 12;
            // ボタン処理
            botan_syori();

        }

        private void fcNumber6_Enter(object sender, EventArgs e)
        {
            fcNumber6.BackColor = Color.AliceBlue;
            job = 13;
            // ボタン処理
            botan_syori();

        }

        private void fcNumber7_Enter(object sender, EventArgs e)
        {
            fcNumber7.BackColor = Color.AliceBlue;
            job = 14;
            // ボタン処理
            botan_syori();

        }
        #endregion

        #region "ComboBox（強制ペイント）"
        private void comboBox1_DrawItem(object sender, DrawItemEventArgs e)
        {
            // All three combos paint their items through com_saihyouji, which Load makes possible
            // by switching them to owner-draw.
            com.com_saihyouji(sender, e);
        }
        private void comboBox2_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
        }

        private void comboBox3_DrawItem(object sender, DrawItemEventArgs e)
        {
            com.com_saihyouji(sender, e);
        }
        #endregion
        // データ読込
        private int data_read(int sw)
        {
            // Starts at -1 and is set to 0 when the requested record is found and shown, or when
            // the user agrees to enter a new product. sw selects the source: 0 product, 1
            // classification, 2 unit, 3 department.
            int cancel = -1;
            int index;
            decimal tmp;
            string sql;
            string wk_char;
            string comment;
            switch (sw)
            {
                // 商品マスタ
                case 0:
                    // 画面クリア
                    disp_cls();
                    // Clears first, so a missing product leaves an empty screen. comboBox2 is
                    // preset to index 1, so a save stores gkbn as 2 from this hidden combo.
                    comboBox2.SelectedIndex = 1;
                    // データ読み直し
                    wk_char = fcText1.Text;
                    // Padding and then trimming leaves the code without trailing whitespace.
                    // Single quotes are doubled so the code can sit inside the SQL literal.
                    wk_char = wk_char + "                               ";
                    wk_char = wk_char.TrimEnd(null);
                    wk_char = wk_char.Replace("'", "''");
                    // The literal ends with one space before the closing quote, as every code
                    // comparison and insert on this form does, so lookups match codes as
                    // button6_Click stores them.
                    sql = "select * from 商品マスタファイル where code  = '" + wk_char + " '";
                    m_data.Open(sql, db.GetConnection);
                    if (m_data.EOF() == false)
                    {
                        // Reads the year's stock row into m_data2 now. Its values are copied
                        // before data_read(1) reuses m_data2 for the classification.
                        sql = "select * from 商品データファイル where code  = '" + wk_char + " ' and nendo = " + nendo;
                        m_data2.Open(sql, db.GetConnection);

                        // From here the product exists, so the result is 0 whatever the name
                        // lookups below return. Stored text had ' replaced by ! and , by $ on
                        // save, and the next steps reverse that, so "A$B" shows as "A,B".
                        cancel = 0;
                        // カナ
                        comment = com.ConvToString(m_data.OReader("kana")).Replace("!", "'");
                        comment = com.ConvToString(comment).Replace("$", ",");
                        fcText2.Text = comment;
                        // 名称
                        comment = com.ConvToString(m_data.OReader("name1")).Replace("!", "'");
                        comment = com.ConvToString(comment).Replace("$", ",");
                        fcText3.Text = comment;
                        // 規格
                        comment = com.ConvToString(m_data.OReader("kikaku")).Replace("!", "'");
                        comment = com.ConvToString(comment).Replace("$", ",");
                        fcText4.Text = comment;
                        // 分類コード
                        fcNumber1.ValueNumber = com.ConvToInt(m_data.OReader("bun"));
                        // 単位コード
                        fcNumber2.ValueNumber = com.ConvToInt(m_data.OReader("tani"));
                        // 部門コード
                        comboBox1.SelectedIndex = com.ConvToInt(m_data.OReader("bumon")) - 1;
                        // 原価区分
                        comboBox3.SelectedIndex = com.ConvToInt(m_data.OReader("kkbn")) - 1;
                        // 単価計算方法
                        switch (com.ConvToInt(m_data1.OReader("tanka_sw")))
                        {
                            // tanka_sw from the 基本ファイル row sets how many decimals the three prices
                            // and the carried-over amount show: none, one or two.
                            case 0:
                                fcNumber3.FC_NumericFormat = "###,###,###";
                                fcNumber4.FC_NumericFormat = "###,###,###";
                                fcNumber5.FC_NumericFormat = "###,###,###";
                                fcNumber7.FC_NumericFormat = "###,###,###";
                                break;
                            case 1:
                                fcNumber3.FC_NumericFormat = "#,###,##0.0";
                                fcNumber4.FC_NumericFormat = "#,###,##0.0";
                                fcNumber5.FC_NumericFormat = "#,###,##0.0";
                                fcNumber7.FC_NumericFormat = "#,###,##0.0";
                                break;
                            case 2:
                                fcNumber3.FC_NumericFormat = "####,##0.00";
                                fcNumber4.FC_NumericFormat = "####,##0.00";
                                fcNumber5.FC_NumericFormat = "####,##0.00";
                                fcNumber7.FC_NumericFormat = "####,##0.00";
                                break;
                        }
                        // 数量計算方法
                        switch (com.ConvToInt(m_data1.OReader("suryo_sw")))
                        {
                            // suryo_sw sets the decimals shown for the carried-over quantity only.
                            case 0:
                                fcNumber6.FC_NumericFormat = "###,###,###";
                                break;
                            case 1:
                                fcNumber6.FC_NumericFormat = "#,###,###.#";
                                break;
                            case 2:
                                fcNumber6.FC_NumericFormat = "####,###.##";
                                break;
                        }
                        // 定価
                        tmp = com.ConvToDecimal(m_data.OReader("teika"));
                        // Prices are stored as integers scaled by the same setting. With tanka_sw
                        // 2, a stored 12345 shows as 123.45, and button6_Click multiplies by 100
                        // to store 12345 again. With tanka_sw 0 the value is shown unchanged.
                        switch (com.ConvToInt(m_data1.OReader("tanka_sw")))
                        {
                            case 1:
                                tmp = tmp / 10;
                                break;
                            case 2:
                                tmp = tmp / 100;
                                break;
                        }

                        fcNumber3.ValueNumber = tmp;
                        // 売価
                        tmp = com.ConvToDecimal(m_data.OReader("baika"));
                        switch (com.ConvToInt(m_data1.OReader("tanka_sw")))
                        {
                            case 1:
                                tmp = tmp / 10;
                                break;
                            case 2:
                                tmp = tmp / 100;
                                break;
                        }
                        fcNumber4.ValueNumber = tmp;
                        // 原価
                        tmp = com.ConvToDecimal(m_data.OReader("genka"));
                        switch (com.ConvToInt(m_data1.OReader("tanka_sw")))
                        {
                            case 1:
                                tmp = tmp / 10;
                                break;
                            case 2:
                                tmp = tmp / 100;
                                break;
                        }
                        fcNumber5.ValueNumber = tmp;
                        // データがあれば表示
                        if (m_data2.EOF() == false)
                        {
                            // 金額
                            tmp = com.ConvToDecimal(m_data2.OReader("kurikin"));
                            // The amount is shown as stored, without the tanka_sw division applied
                            // to the prices.
                            fcNumber7.ValueNumber = tmp;
                            // 数量
                            tmp = com.ConvToDecimal(m_data2.OReader("kurisu"));
                            // Stored times 100, as the save writes it; suryo_sw only sets the format.
                            tmp = tmp / 100;
                            fcNumber6.ValueNumber = tmp;
                        }

                        // Name lookups run after the product fields are filled. data_read(1)
                        // replaces the department taken from bumon with the classification's own
                        // when that classification exists for the year; data_read(3) then shows
                        // the department name.
                        data_read(1);
                        data_read(2);
                        data_read(3);
                    }
                    else
                    {
                        // Yes returns 0, so focus moves on over a cleared screen to enter a new
                        // product. No leaves the result at -1, and focus stays in the code box.
                        string MsgBuff = "商品データがありません。新規入力しますか？";
                        string title = "《 確認 》";
                        MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                        MessageBoxIcon icon = MessageBoxIcon.Question;

                        if (MessageBox.Show(MsgBuff, title, buttons, icon) == DialogResult.Yes)
                        {
                            cancel = 0;
                        }
                    }

                    break;

                // 分類マスタ
                case 1:
                    // Codes of 0 or less are not looked up and give -1.
                    if (com.ConvToInt(fcNumber1.ValueNumber) > 0)
                    {
                        sql = "select * from 分類マスタファイル where nendo  = " + nendo + " and code = " + com.ConvToInt(fcNumber1.ValueNumber);
                        m_data2.Open(sql, db.GetConnection);
                        if (m_data2.EOF() == false)
                        {
                            if (com.ConvToInt(m_data2.OReader("nendo")) == nendo)
                            {
                                // The classification's bun column selects the department combo
                                // entry (1-based), and data_read(3) then shows that department's
                                // name.
                                cancel = 0;
                                // 名称
                                fcText5.Text = com.ConvToString(m_data2.OReader("name1"));
                                // 部門コード
                                comboBox1.SelectedIndex = com.ConvToInt(com.ConvToInt(m_data2.OReader("bun")) - 1);
                                data_read(3);

                            }
                        }
                    }
                    break;
                // 単位マスタ
                case 2:
                    string[] inData = new string[30];
                    // Unit names come as one comma-separated list from the tani column of the
                    // 基本ファイル row, not from a table of their own.
                    wk_char = com.ConvToString(m_data1.OReader("tani"));
                    string[] comdat = wk_char.Split(',');
                    tmp = comdat.GetLength(0);

                    // Copies pieces 1 to count-1 into inData and leaves the last piece out. For
                    // example, "a,b,c," splits into four pieces and fills inData[0] to inData[2]
                    // with a, b and c.
                    for (int i =1; i <= tmp - 1; i++)
                    {
                        wk_char = "";
                        wk_char = comdat[(i - 1)];
                        if (wk_char != null)
                        {
                            if (wk_char != "")
                            {
                                wk_char = wk_char.TrimEnd(null);
                            }
                        }
                        inData[(i - 1)] = wk_char;
                    }

                    index = com.ConvToInt(fcNumber2.ValueNumber);
                    // Unit codes outside 1 to 30 give -1. A code within range but past the copied
                    // names reads a null slot and still gives 0.
                    if (index > 0 && index <= 30)
                    {
                        fcText6.Text = inData[(index - 1)];
                        cancel = 0;
                    }
                    break;

                // 部門マスタ
                case 3:
                    int cb_index;
                    cb_index = comboBox1.SelectedIndex;
                    // The department name is taken by combo position from bumon1 to bumon5 of
                    // cntl_rec, not from the comboBox1 item text. With nothing selected, fcText7
                    // keeps its text.
                    if (cb_index >= 0)
                    {
                        switch (cb_index)
                        {
                            case 0:
                                fcText7.Text = cf.cntl_rec.bumon1;
                                break;
                            case 1:
                                fcText7.Text = cf.cntl_rec.bumon2;
                                break;
                            case 2:
                                fcText7.Text = cf.cntl_rec.bumon3;
                                break;
                            case 3:
                                fcText7.Text = cf.cntl_rec.bumon4;
                                break;
                            case 4:
                                fcText7.Text = cf.cntl_rec.bumon5;
                                break;
                        }
                    }
                    break;
            }

            return cancel;
        }

        // ボタンクリック
        #region "ボタンクリック"

        // クリア
        private void button1_Click(object sender, EventArgs e)
        {
            // Clears every field except the product code, then returns to the code box so the code
            // can be confirmed again.
            disp_cls();
            fcText1.Focus();

        }

        // 年
        private void button2_Click(object sender, EventArgs e)
        {
            // Passes the current code text to the year dialog; nothing is read back from it.
            mastar_05_sub1 f = new mastar_05_sub1();
            f.code = fcText1.Text; 
            f.ShowDialog();

        }

        // 分類
        private void button3_Click(object sender, EventArgs e)
        {
            // A three-step search: the first dialog yields a code, kensaku_4 narrows it, and
            // kensaku_1_sub1 returns a product code in kana when its code is 99. A result of 0 or
            // less at the first step refocuses the code box; at later steps nothing happens.
            kensaku_4_1 f = new kensaku_4_1();
            f.code1 = 1;
            f.ShowDialog();

            
            if (f.code > 0)
            {
                kensaku_4 f1 = new kensaku_4();
                f1.code1 = 2;
                f1.code = f.code;
                f1.ShowDialog();

                
                if (f1.code > 0)
                {
                    kensaku_1_sub1 f2 = new kensaku_1_sub1();
                    f2.code1 = f1.code;
                    f2.ShowDialog();

                    
                    if (f2.code == 99)
                    {
                        
                        // The chosen code is loaded exactly as if it had been typed and confirmed
                        // with Enter.
                        fcText1.Text = f2.kana;
                        
                        if (data_read(0) == 0)
                        {
                            fcText2.Focus();
                        }
                        else
                        {
                            fcText1.Focus();
                        }
                    }
                }
            }
            else
            {
                fcText1.Focus();
            }
        }

        // カナ
        private void button4_Click(object sender, EventArgs e)
        {
            // job decides what F5 searches: a product by kana from the code box, a classification
            // code at 5, a unit code at 6. Other jobs do nothing.
            if (job == 1)
            {

                kensaku_1 f = new kensaku_1();
                f.code1 = 2;
                f.ShowDialog();

                
                if (f.code == 99)
                {
                    
                    fcText1.Text = f.kana;
                    
                    if (data_read(0) == 0)
                    {
                        fcText2.Focus();
                    }
                    else
                    {
                        fcText1.Focus();
                    }
                }
                else
                {
                    fcText1.Focus();
                }
            }
            else if (job == 5)
            {
                kensaku_4_1 f = new kensaku_4_1();
                f.code1 = 1;
                f.ShowDialog();

                
                if (f.code > 0)
                {
                    kensaku_4 f1 = new kensaku_4();
                    f1.code1 = 2;
                    f1.code = f.code;
                    f1.ShowDialog();

                    
                    if (f1.code > 0)
                    {
                        // data_read(1) fills the classification name and department before focus
                        // moves to the unit code.
                        fcNumber1.ValueNumber = f1.code;
                        data_read(1);
                        fcNumber2.Focus();
                    }
                    else
                    {
                        fcNumber1.Focus();
                    }
                }
                else
                {
                    fcNumber1.Focus();
                }
            }
            else if (job == 6)
            {
                kensaku_4 f1 = new kensaku_4();
                // The same kensaku_4 dialog is opened with code1 3 here and with 2 in the
                // classification branches.
                f1.code1 = 3;
                f1.ShowDialog();

                
                if (f1.code > 0)
                {
                    fcNumber2.ValueNumber = f1.code;
                    data_read(2);
                    // Focus goes to comboBox1 after a unit is chosen, whereas Enter in the unit
                    // box goes to fcNumber3.
                    comboBox1.Focus();
                }
                else
                {
                    fcNumber2.Focus();
                }
            }
            

        }

        // ＣＤ
        private void button5_Click(object sender, EventArgs e)
        {
            // Same flow as the kana search, but kensaku_1 is opened with code1 3.
            kensaku_1 f = new kensaku_1();
            f.code1 = 3;
            f.ShowDialog();

            
            if (f.code == 99)
            {
                
                fcText1.Text = f.kana;
                
                if (data_read(0) == 0)
                {
                    fcText2.Focus();
                }
                else
                {
                    fcText1.Focus();
                }
            }
            else
            {
                fcText1.Focus();
            }

        }

        // 更新
        private void button6_Click(object sender, EventArgs e)
        {
            // Saves the screen: checks the code and name, inserts or updates 商品マスタファイル, then
            // inserts or updates the year's 商品データファイル row, and finally clears the fields.
            decimal wk_amount;
            decimal wk_value;
            string tmp = fcText1.Text;
            string buf;
            tmp = tmp.TrimEnd(null);
            buf = fcText3.Text;
            buf = buf.TrimEnd(null);
            // Both the code and the product name must be non-blank; otherwise nothing is saved and
            // focus goes to the kana box.
            if (tmp.Length <= 0 || buf.Length <= 0)
            {
                fcText2.Focus();
                return;
            }
            else
            {
                // This padding only feeds the Zenkaku_Check call below; the code is rebuilt from
                // fcText1 before any SQL is built.
                tmp = tmp + "            ";
            }

            
            // When Zenkaku_Check reports true for the code, it is refused before the database is
            // touched.
            if (com.Zenkaku_Check(tmp) == true)
            {
                string MsgBuff = "コードが不正です。半角文字で入力してください。";
                string title = "《 ロック 》";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Information;
                MessageBox.Show(MsgBuff, title, buttons, icon);

                fcText1.Focus();
                return;
            }


            
           
            buf = fcText2.Text;
            
            // The kana gets the same check. Name, spec, codes and prices are not checked here.
            if (com.Zenkaku_Check(buf) == true)
            {
                string MsgBuff = "商品カナが不正です。半角文字で入力してください。";
                string title = "《 ロック 》";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Information;
                MessageBox.Show(MsgBuff, title, buttons, icon);

                fcText2.Focus();
                return;
            }

            string sql;

            // tmp becomes the trimmed, quote-doubled code and is used in every statement below.
            tmp = fcText1.Text;
            tmp = tmp + "                               ";
            tmp = tmp.TrimEnd(null);
            tmp = tmp.Replace("'", "''");
            
            sql = "select * from 商品マスタファイル where code  = '" + tmp + " '";
            m_data.Open(sql, db.GetConnection);
            // No master row means a new product and an INSERT; otherwise the same columns are
            // updated on the row with that code.
            if (m_data.EOF() == true)
            {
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

                sql = sql + " " + "'" + tmp + " '";
                // Text is stored with ' as ! and , as $, the reverse of data_read; for example
                // "A,B" is stored as "A$B".
                buf = com.ConvToString(fcText2.Text).Replace("'", "!");
                buf = com.ConvToString(buf).Replace(",", "$");
                sql = sql + ", " + "'" + buf + " '";
                buf = com.ConvToString(fcText3.Text).Replace("'", "!");
                buf = com.ConvToString(buf).Replace(",", "$");
                sql = sql + ", " + "'" + buf + " '";
                // The spec is written only when hingyo_sw in the 基本ファイル row is 2; otherwise an
                // empty value replaces it.
                if (com.ConvToInt(m_data1.OReader("hingyo_sw")) == 2)
                {
                    buf = com.ConvToString(fcText4.Text).Replace("'", "!");
                    buf = com.ConvToString(buf).Replace(",", "$");
                }
                else
                {
                    buf = "";
                }
                
                sql = sql + ", " + "'" + buf + " '";
                sql = sql + ", " + com.ConvToInt(fcNumber1.ValueNumber);
                sql = sql + ", " + com.ConvToInt(fcNumber2.ValueNumber);
                // gkbn comes from the hidden comboBox2, which data_read sets to index 1, giving 2;
                // it is 0 if nothing is selected. zeiritu is written as 0.
                sql = sql + ", " + com.ConvToInt(comboBox2.SelectedIndex + 1);
                sql = sql + ", " + 0;
                // The list price is scaled to an integer by cntl_rec.tanka_sw. With tanka_sw 1,
                // 123.4 becomes 1234, which data_read divides by 10 again.
                sql = sql + ", " + com.ConvToInt(fcNumber3.ValueNumber * (cf.cntl_rec.tanka_sw == 2 ? 100 : cf.cntl_rec.tanka_sw == 1 ? 10 : 1));
                wk_amount = fcNumber4.ValueNumber;
                wk_value = fcNumber5.ValueNumber;
                // Selling price and cost get the same scaling as the list price, chosen by the
                // same switch value.
                switch (cf.cntl_rec.tanka_sw)
                {
                    case 0:
                        wk_amount = wk_amount * 1;
                        sql = sql + ", " + com.ConvToInt(wk_amount);
                        wk_value = wk_value * 1;
                        sql = sql + ", " + com.ConvToInt(wk_value);
                        break;
                    case 1:
                        wk_amount = wk_amount * 10;
                        sql = sql + ", " + com.ConvToInt(wk_amount);
                        wk_value = wk_value * 10;
                        sql = sql + ", " + com.ConvToInt(wk_value);
                        break;
                    case 2:
                        wk_amount = wk_amount * 100;
                        sql = sql + ", " + com.ConvToInt(wk_amount);
                        wk_value = wk_value * 100;
                        sql = sql + ", " + com.ConvToInt(wk_value);
                        break;
                }
                // Combo positions are stored 1-based, so a deselected combo saves 0, which
                // data_read turns back into index -1.
                sql = sql + ", " + com.ConvToInt(comboBox3.SelectedIndex + 1);
                sql = sql + ", " + com.ConvToInt(comboBox1.SelectedIndex + 1);
                sql = sql + " )";
            }
            else
            {
                sql = "UPDATE 商品マスタファイル SET ";

                buf = com.ConvToString(fcText2.Text).Replace("'", "!");
                buf = com.ConvToString(buf).Replace(",", "$");
                sql = sql + " kana = " + "'" + buf + " '";
                buf = com.ConvToString(fcText3.Text).Replace("'", "!");
                buf = com.ConvToString(buf).Replace(",", "$");
                sql = sql + ",name1=  " + "'" + buf + " '";
                if (com.ConvToInt(m_data1.OReader("hingyo_sw")) == 2)
                {
                    buf = com.ConvToString(fcText4.Text).Replace("'", "!");
                    buf = com.ConvToString(buf).Replace(",", "$");
                }
                else
                {
                    buf = "";
                }

                sql = sql + ",kikaku = " + "'" + buf + " '";
                sql = sql + ",bun = " + com.ConvToInt(fcNumber1.ValueNumber);
                sql = sql + ",tani = " + com.ConvToInt(fcNumber2.ValueNumber);
                sql = sql + ",gkbn = " + com.ConvToInt(comboBox2.SelectedIndex + 1);
                sql = sql + ",zeiritu = " + 0;
                sql = sql + ",teika = " + com.ConvToInt(fcNumber3.ValueNumber * (cf.cntl_rec.tanka_sw == 2 ? 100 : cf.cntl_rec.tanka_sw == 1 ? 10 : 1));
                wk_amount = fcNumber4.ValueNumber;
                wk_value = fcNumber5.ValueNumber;
                switch (cf.cntl_rec.tanka_sw)
                {
                    case 0:
                        wk_amount = wk_amount * 1;
                        sql = sql + ",baika = " + com.ConvToInt(wk_amount);
                        wk_value = wk_value * 1;
                        sql = sql + ",genka =  " + com.ConvToInt(wk_value);
                        break;
                    case 1:
                        wk_amount = wk_amount * 10;
                        sql = sql + ",baika = " + com.ConvToInt(wk_amount);
                        wk_value = wk_value * 10;
                        sql = sql + ",genka = " + com.ConvToInt(wk_value);

                        break;
                    case 2:
                        wk_amount = wk_amount * 100;
                        sql = sql + ",baika = " + com.ConvToInt(wk_amount);
                        wk_value = wk_value * 100;
                        sql = sql + ",genka = " + com.ConvToInt(wk_value);

                        break;
                }
                sql = sql + ",kkbn = " + com.ConvToInt(comboBox3.SelectedIndex + 1);
                sql = sql + ",bumon =  " + com.ConvToInt(comboBox1.SelectedIndex + 1);
                // The WHERE clause uses the same trailing-space literal as the lookup, so the row
                // found above is the one updated.
                sql = sql + " where code  = '" + tmp + " '";
            }

            // The INSERT or UPDATE is run through the recordset's Open, in the same way as the
            // queries.
            m_data.Open(sql, db.GetConnection);

            sql = "select * from 商品データファイル where code  = '" + tmp + " ' and nendo = " + nendo;
            // A data row is inserted only when the query ran and found nothing for the year; in
            // every other case the UPDATE branch is taken.
            if (m_data2.Open(sql, db.GetConnection) == true && m_data2.EOF() == true)
            {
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

                sql = sql + " " + "'" + tmp + " '";
                sql = sql + ", " + nendo;
                wk_value = com.ConvToDecimal(fcNumber6.ValueNumber);
                // Quantity is stored times 100 whatever suryo_sw is. For example, 2.5 is stored as
                // 250, which data_read divides back to 2.5.
                wk_value = wk_value * 100;
                sql = sql + ", " + com.ConvToInt(wk_value);
                // The amount is stored as entered, without tanka_sw scaling, matching how
                // data_read shows it.
                sql = sql + ", " + com.ConvToInt(fcNumber7.ValueNumber);

                // The six monthly lists start as 13 zeros, as the stock totals write them.
                buf = "";
                for (int i = 0; i < 13; i++)
                {
                    buf = buf + "0,";
                }
                sql = sql + ", " + "'" + buf + " '";
                sql = sql + ", " + "'" + buf + " '";
                sql = sql + ", " + "'" + buf + " '";
                sql = sql + ", " + "'" + buf + " '";
                sql = sql + ", " + "'" + buf + " '";
                sql = sql + ", " + "'" + buf + " '";
                // Eight counters start at 0, matching the last eight columns in the list above.
                sql = sql + ", " + com.ConvToInt(0);
                sql = sql + ", " + com.ConvToInt(0);
                sql = sql + ", " + com.ConvToInt(0);
                sql = sql + ", " + com.ConvToInt(0);
                sql = sql + ", " + com.ConvToInt(0);
                sql = sql + ", " + com.ConvToInt(0);
                sql = sql + ", " + com.ConvToInt(0);
                sql = sql + ", " + com.ConvToInt(0);                 

                sql = sql + " )";
            }
            else
            {
                sql = "UPDATE 商品データファイル SET ";
                
                wk_value = com.ConvToDecimal(fcNumber6.ValueNumber);
                wk_value = wk_value * 100;
                sql = sql + " kurisu = " + com.ConvToInt(wk_value);
                sql = sql + ",kurikin = " + com.ConvToInt(fcNumber7.ValueNumber);
                // Only the carried-over quantity and amount change; the monthly lists and counters
                // keep their values.
                sql = sql + " where code  = '" + tmp + " 'and nendo =" + nendo;
            }
            m_data2.Open(sql, db.GetConnection);

            // Clears the fields but keeps the code, then returns to the code box for the next
            // product.
            disp_cls();
            fcText1.Focus();

        }

        // 終了
        private void button7_Click(object sender, EventArgs e)

        {

            // Closing raises FormClosed, which disconnects.
            this.Close();
        }

        // 削除
        private void button8_Click(object sender, EventArgs e)
        {
            // Deletes the product after confirmation. The screen is cleared and focus returned
            // whether or not anything was deleted.
            string tmp;
            string MsgBuff = "この商品を削除してよろしいですか？";
            string title = "《 確認 》";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            MessageBoxIcon icon = MessageBoxIcon.Question;
            if (MessageBox.Show(MsgBuff, title, buttons, icon) == DialogResult.Yes)
            {
                tmp = fcText1.Text;
                tmp = tmp.TrimEnd(null);
                // If Zenkaku_Check reports true for the code, nothing is deleted and no message is
                // shown.
                if (com.Zenkaku_Check(tmp) == false)
                {
                    tmp = tmp.Replace("'", "''");
                    string sql = "select * from 商品マスタファイル where code  = '" + tmp + " '";
                    m_data.Open(sql, db.GetConnection);
                    if (m_data.EOF() == false)
                    {
                        // The master row is deleted first. A data row is removed only for the year
                        // in cntl_rec.nendo and only if one exists; data rows for other years
                        // remain.
                        sql = "DELETE * FROM 商品マスタファイル where code  = '" + tmp + " '";
                        m_data3.Open(sql, db.GetConnection);

                        sql = "select * from 商品データファイル where code  = '" + tmp + " ' and nendo = " + cf.cntl_rec.nendo;
                        m_data2.Open(sql, db.GetConnection);
                        if (m_data2.EOF() == false)
                        {
                            sql = "DELETE  * from 商品データファイル where code  = '" + tmp + " ' and nendo = " + cf.cntl_rec.nendo;
                            m_data3.Open(sql, db.GetConnection);
                        }
                    }

                }
            }
            disp_cls();
            fcText1.Focus();
        }

        // 変更

        private void button9_Click(object sender, EventArgs e)
        {
            // mastar_05_sub2 receives the current code. When it returns flg 0, its code2 replaces
            // the code text, but the product is not read until Enter is pressed.
            mastar_05_sub2 f = new mastar_05_sub2();
            f.code = fcText1.Text;
            f.ShowDialog();

            if (f.flg == 0)
            {
                fcText1.Text = f.code2;
            }
            disp_cls();
            fcText1.Focus();
        }




        // 名称検索
        private void button10_Click(object sender, EventArgs e)
        {
            // Name search: a returned code of 99 loads the chosen product like the other searches;
            // any other result just refocuses the code box.
            kensaku_6_1 f = new kensaku_6_1();
            f.ShowDialog();

            if (f.code == 99)
            {
                fcText1.Text = f.kana;
                // データ取込み
                if (data_read(0) == 0)
                {
                    fcText2.Focus();
                }
                else
                {
                    fcText1.Focus();
                }
            }
            else
            {
                fcText1.Focus();
            }
        }

        #endregion

        #region "テキストボックスフォカレ時の処理"
        private void fcText1_Leave(object sender, EventArgs e)
        {
            string buf;
            // mojisu_Check gets the same limit as the box's MaxLength, 12 here, and its result is
            // trimmed before being written back.
            buf = com.mojisu_Check(fcText1.Text, 12);
            buf = buf.TrimEnd(null);
            fcText1.Text = buf;
            fcText1.BackColor = Color.White;
        }
        private void fcText2_Leave(object sender, EventArgs e)
        {
            string buf;
            // Same treatment for the kana, with its limit of 6.
            buf = com.mojisu_Check(fcText2.Text, 6);
            buf = buf.TrimEnd(null);
            fcText2.Text = buf;
            fcText2.BackColor = Color.White;
        }

        private void fcText3_Leave(object sender, EventArgs e)
        {
            string buf;
            // The name uses the limit of 32, the same as its MaxLength.
            buf = com.mojisu_Check(fcText3.Text, 32);
            buf = buf.TrimEnd(null);
            fcText3.Text = buf;
            fcText3.BackColor = Color.White;
        }

        private void fcText4_Leave(object sender, EventArgs e)
        {
            string buf;
            // The spec also uses 32, even though it is saved only when hingyo_sw is 2.
            buf = com.mojisu_Check(fcText4.Text, 32);
            buf = buf.TrimEnd(null);
            fcText4.Text = buf;
            fcText4.BackColor = Color.White;
        }
        private void fcNumber1_Leave(object sender, EventArgs e)
        {
            // The number boxes and combos only get their background back on leave; their values
            // are not checked here.
            fcNumber1.BackColor = Color.White;
        }
        private void fcNumber2_Leave(object sender, EventArgs e)
        {
            fcNumber2.BackColor = Color.White;
        }

        private void comboBox1_Leave(object sender, EventArgs e)
        {
            comboBox1.BackColor = Color.White;
        }

        private void comboBox2_Leave(object sender, EventArgs e)
        {
            comboBox2.BackColor = Color.White;
        }

        private void fcNumber3_Leave(object sender, EventArgs e)
        {
            fcNumber3.BackColor = Color.White;
        }

        private void fcNumber4_Leave(object sender, EventArgs e)
        {
            fcNumber4.BackColor = Color.White;
        }

        private void fcNumber5_Leave(object sender, EventArgs e)
        {
            fcNumber5.BackColor = Color.White;
        }

        private void comboBox3_Leave(object sender, EventArgs e)
        {
            comboBox3.BackColor = Color.White;
        }

        private void fcNumber6_Leave(object sender, EventArgs e)
        {
            fcNumber6.BackColor = Color.White;
        }

        private void fcText7_Enter(object sender, EventArgs e)
        {
            // fcText7 shows the department name; entering it moves focus to the unit code instead.
            fcNumber2.Focus();
        }
        private void fcNumber7_Leave(object sender, EventArgs e)
        {
            fcNumber7.BackColor = Color.White;
        }
        #endregion

        // 複写
        private void button11_Click(object sender, EventArgs e)
        {
            // mastar_05_sub3 receives the current code. On flg 0 its code1 goes into the code box
            // and focus moves on without data_read, so the fields on screen stay and the next save
            // stores them under the new code.
            mastar_05_sub3 f = new mastar_05_sub3(); 
            f.code = fcText1.Text; 
            f.ShowDialog();

            if (f.flg == 0)
            {
                fcText1.Text = f.code1; 
                fcText2.Focus();
                return; 
            }
            // Any other result returns to the code box and leaves the screen unchanged.
            fcText1.Focus();
            return; 
        }
    }
}
