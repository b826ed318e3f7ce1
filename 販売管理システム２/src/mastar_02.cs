/*
 * Edits the single row with ID 1 of 基本ファイル: a year, six dates in three from–to pairs, and two rows
 * of six closing days. On load it connects to the database using the path in the local settings
 * file, letting the user pick a new location once if that fails, chooses date formats from the
 * nkbn column, builds the grid and shows the stored values. Enter, arrow, F9 and F12 keys are
 * routed through ProcessCmdKey and the grid's key event. 更新 checks each date, inserts or updates
 * the row and copies the same values into the local control record through cf.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace 販売管理システム２
{
    public partial class mastar_02 : Form
    {
        /// <summary>
        /// com supplies the ConvToInt and ConvToString conversions used on every value read from
        /// the database, the date controls and the grid.
        /// </summary>
        CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        /// <summary>
        /// cf holds the local settings record with the server path and the control record that 更新
        /// rewrites; cntl_read in Load must run before button5_Click changes only some of its
        /// fields and writes it back.
        /// </summary>
        cfile cf = new cfile();

        /// <summary>
        /// m_data is shared: Load opens the ID 1 query on it and data_disp reads that same current
        /// row, so no other query may be opened on it between those two steps; button5_Click reuses
        /// it both to test for the row and to run the insert or update.
        /// </summary>
        CalsaLio.ComDBRecordset m_data = new CalsaLio.ComDBRecordset();
        /// <summary>
        /// The connection held here is opened in Load and closed in mastar_02_FormClosed.
        /// </summary>
        CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();

        /// <summary>
        /// hizu holds the ten comma-separated slots of the hizuke column; 更新 overwrites slots 0–3,
        /// 6 and 7 from the date fields, so slots 4, 5, 8 and 9 are written back as data_disp
        /// loaded them.
        /// </summary>
        string[] hizu = new string[10];

        public mastar_02()
        {
            InitializeComponent();
        }

        // *********************************************************************
        // 機　能：フォームロード
        // 引　数：sender   .：イベントの送信元
        //         e        .：イベントデータ
        // 戻り値：なし
        // *********************************************************************
        private void mastar_02_Load(object sender, EventArgs e)
        {
            // The database location comes from the local settings file; trailing blanks are
            // trimmed before it is handed to db.
            cf.local_read();
            string server_path = "";
            server_path = cf.local_rec.serv_pass;
            server_path = server_path.TrimEnd();
            db.path_word = server_path;

            // DB open
            try
            {
                // If the first connection fails, the user is sent to hosyu_01 to choose the data
                // location, the settings are reread and the connection is tried once more.
                if (!db.ConnectionDataBase())
                {
                    MessageBoxButtons btn1 = MessageBoxButtons.OK;
                    MessageBoxIcon icon1 = MessageBoxIcon.Asterisk;
                    MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", btn1, icon1);
                    hosyu_01 f2 = new hosyu_01();
                    f2.ShowDialog();
                    cf.local_read();
                    db.path_word = cf.local_rec.serv_pass.TrimEnd();
                    if (!db.ConnectionDataBase())
                    {
                        // Close is posted with BeginInvoke so it runs after Load returns, instead
                        // of closing the form while it is still loading.
                        this.BeginInvoke(new MethodInvoker(this.Close));
                        return;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any exception while connecting is shown and the form closes in the same deferred
                // way.
                MessageBox.Show(ex.Message);
                this.BeginInvoke(new MethodInvoker(this.Close));
                return;
            }

            // 入力形式取得
            int iChk = 0;
            string SQL;
            // Only the row with ID 1 is used; its nkbn value decides the date formats, and the
            // recordset stays on this row for data_disp.
            SQL = "select * from 基本ファイル where ID = " + 1;
            m_data.Open(SQL, db.GetConnection);
            if (!(m_data.EOF()))
            {
                iChk = com.ConvToInt(m_data.OReader("nkbn"));
            }
            // An nkbn of 1 selects the Jpn… formats, year-only for fcDate1 and year-month-day for
            // the rest; any other value, including a missing row where iChk stays 0, selects the
            // Model1 formats.
            if(iChk==1)
            {
                fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateY_Model2;
                fcDate2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
                fcDate3.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
                fcDate4.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
                fcDate5.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
                fcDate6.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
                fcDate7.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
            }
            else
            {
                fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateY_Model1;
                fcDate2.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model1;
                fcDate3.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model1;
                fcDate4.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model1;
                fcDate5.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model1;
                fcDate6.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model1;
                fcDate7.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model1;
            }

            // Loads the control record that 更新 later changes in part and writes back.
            cf.cntl_read();
            button5.BackColor = Color.Aquamarine;
            button6.BackColor = Color.Aquamarine;
            // form_set must run before data_disp, because the grid cells only exist after
            // GridMake.
            form_set();

            // With no ID 1 row yet the screen opens blank; 更新 then inserts the row.
            if (!(m_data.EOF()))
            {
                data_disp();
            }

            // data_disp ends by focusing the grid; this moves focus back to the year field.
            fcDate1.Focus();
        }

        private void mastar_02_FormClosed(object sender, FormClosedEventArgs e)
        {
            // DB close
            if( db.GetConnection.State != 0)
            {
                // A connection state of 0 is ConnectionState.Closed, so the database is
                // disconnected only while it is still open.
                db.UnConnectionDataBase();
            }
        }

        #region フォーム内のキー押下時処理
        /// <summary>
        /// フォーム内のキー押下時処理
        /// </summary>
        /// <param name="msg">　押下されたキーのメッセージの情報</param>
        /// <param name="keyData">　押下されたキーを示すオブジェクト</param>
        /// <returns>その他のコントロールでキーイベント処理を行うか否か</returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //Key押下時
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                //入力キーにより分岐
                switch (keyData)
                {
                    // Only WM_KEYDOWN (0x100) and WM_SYSKEYDOWN (0x104) reach this switch. Enter
                    // and Down walk the date fields from fcDate1 to fcDate7; from fcDate7 the grid
                    // cursor is put on column 1, row 1 and the grid is focused.
                    case Keys.Enter:        //Enterキー
                    case Keys.Down:         //下矢印キー
                        //↓時の処理（下のTextBoxへフォーカスを移動）
                        if (fcDate1.Focused)
                        {
                            fcDate2.Focus();
                        }
                        else if (fcDate2.Focused)
                        {
                            fcDate3.Focus();
                        }
                        else if (fcDate3.Focused)
                        {
                            fcDate4.Focus();
                        }
                        else if (fcDate4.Focused)
                        {
                            fcDate5.Focus();
                        }
                        else if (fcDate5.Focused)
                        {
                            fcDate6.Focus();
                        }
                        else if (fcDate6.Focused)
                        {
                            fcDate7.Focus();
                        }
                        else if (fcDate7.Focused)
                        {
                            fcGrid1.GridScroll(1, 1);
                            fcGrid1.Focus();
                        }
                        return true;    //他のコントロールに処理をさせない

                    // Up walks back from fcDate7 to fcDate1; on fcDate1 it refocuses fcDate1, so
                    // focus stays put. Leaving the grid upward is handled in
                    // fcGrid1_FcGrid_KeyDown instead.
                    case Keys.Up:           //上矢印キー
                        //↑時の処理（上のTextBoxへフォーカスを移動）
                        if (fcDate1.Focused)
                        {
                            fcDate1.Focus();
                        }
                        else if (fcDate2.Focused)
                        {
                            fcDate1.Focus();
                        }
                        else if (fcDate3.Focused)
                        {
                            fcDate2.Focus();
                        }
                        else if (fcDate4.Focused)
                        {
                            fcDate3.Focus();
                        }
                        else if (fcDate5.Focused)
                        {
                            fcDate4.Focus();
                        }
                        else if (fcDate6.Focused)
                        {
                            fcDate5.Focus();
                        }
                        else if (fcDate7.Focused)
                        {
                            fcDate6.Focus();
                        }
                        return true;    //他のコントロールに処理をさせない

                    // F9 and F12 run the 更新 and 終了 handlers directly with null arguments, which
                    // neither handler reads; returning false leaves the key unmarked as handled.
                    case Keys.F9:           //[F9]キー
                        button5_Click(null, null);
                        return false;	//他のコントロールに処理をさせる

                    case Keys.F12:           //[F12]キー
                        button6_Click(null, null);
                        return false;	//他のコントロールに処理をさせる

                    default:
                        break;
                }
            }



            //基本クラスを呼び出す
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion


        #region fcGrid1_KeyDown(フォーム)
        /// <summary>
        /// 締日グリッド_KeyDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="keyData"></param>
        /// <param name="g"></param>
        private void fcGrid1_FcGrid_KeyDown(object sender, Keys keyData, DorvoZa.Control.GridEventArgs g)
        {
            if (sender == null)
            {
                return;
            }

            //入力キーにより分岐
            switch (keyData)
            {
                // Positions are column X (1–6) and row Y (1–2) before the key. Enter moves one
                // column right; from column 6 on row 1 it wraps to column 1 of row 2, and from
                // column 6 on row 2 it stays on (6,2). E.g. (3,1) goes to (4,1) and (6,1) to
                // (1,2).
                case Keys.Enter:        //Enterキー
                    if (g.nOldPosX <= 5)
                    {
                        fcGrid1.GridScroll(g.nOldPosX + 1, g.nOldPosY);
                    }
                    else
                    {
                        if (g.nOldPosY <= 1)
                        {
                            fcGrid1.GridScroll(1, 2);
                        }
                        else
                        {
                            fcGrid1.GridScroll(6, 2);
                        }
                    }
                    break;

                // Down moves from row 1 to row 2 in the same column; on row 2 it stays on row 2.
                case Keys.Down:           //下矢印キー
                    if (g.nOldPosY <= 1)
                    {
                        fcGrid1.GridScroll(g.nOldPosX, g.nOldPosY + 1);
                    }
                    else
                    {
                        fcGrid1.GridScroll(g.nOldPosX, 2);
                    }
                    break;

                // Up from row 1 leaves the grid and returns to fcDate7, the last field in the
                // Enter/Down order; on row 2 it moves up one row.
                case Keys.Up:           //上矢印キー
                    if (g.nOldPosY <= 1)
                    {
                        fcDate7.Focus();
                    }
                    else
                    {
                        fcGrid1.GridScroll(g.nOldPosX, g.nOldPosY - 1);
                    }
                    break;

                // The same F9 and F12 actions as in ProcessCmdKey, for keys the grid reports
                // through this event.
                case Keys.F9:           //[F9]キー
                    button5_Click(null, null);
                    break;

                case Keys.F12:           //[F12]キー
                    button6_Click(null, null);
                    break;
            }

        }
        #endregion

        // *********************************************************************
        // 機　能：フォーム初期化
        // 引　数：なし
        // 戻り値：なし
        // *********************************************************************
        private void form_set()
        {
            // Builds 6 data columns by 2 rows plus header column 0, whose rows are labelled 請求締日
            // and 仕入締日; the width list has seven entries, one for column 0 and one per data
            // column, and the height list three, for rows 0 to 2.
            fcGrid1.SetGrid_XCount = 6;
            fcGrid1.SetGrid_YCount = 2;
            fcGrid1.SetGrid_XWidth = "6,3,3,3,3,3,3";
            fcGrid1.SetGrid_YHeight = "0,1,1";
            fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid1.SetGrid_DefaultFontSize = 14;
            fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.XY_Scroll;
            fcGrid1.SetGrid_LineColor = Color.Black ;
            fcGrid1.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Edit;
            fcGrid1.SetGrid_Margin = new Padding(5, 1, 5, 1);
            fcGrid1.GridMake();

            fcGrid1.SetCell_BackColor(0, 1, 0, 1, Color.Honeydew);
            fcGrid1.SetCell_ForeColor(0, 1, 0, 1, Color.Black);

            fcGrid1.SetCell_BackColor(0, 2, 0, 2, Color.LightCyan);
            fcGrid1.SetCell_ForeColor(0, 2, 0, 2, Color.Black);

            fcGrid1.SetCell_TextAlign(0, 1, 0, 2, HorizontalAlignment.Center);
            // Data cells from (1,1) to (6,2) are set up as numbers with the ## format; ZeroDispFlg
            // false and Revers true are set on the same range.
            fcGrid1.SetCell_DataStyle(1, 1, 6, 2, DorvoZa.Control.FcGrid.eDataStyle.Number);
            fcGrid1.SetCell_Revers(1, 1, 6, 2, true);
            fcGrid1.SetCell_CustomFormat(1, 1,6 , 2, "##");
            fcGrid1.SetCell_ZeroDispFlg(1, 1,6, 2, false );

            fcGrid1.SetCell_ValueString(0, 1, "請求締日");
            fcGrid1.SetCell_ValueString(0, 2, "仕入締日");

            fcGrid1.GridDisp(true);
        }

        /// <summary>
        /// Copies the current m_data row into the screen: nendo into fcDate1, the hizuke slots into
        /// hizu and fcDate2–fcDate7, and the two closing-day lists into the grid, then marks
        /// matching closing days in coral.
        /// </summary>
        private void data_disp()
        {
            int iChk;
            // Clears hizu so slots missing from a shorter stored string are written back empty.
            for (int i = 0; i < 10; i++)
            {
                hizu[i] = "";
            }

            // nendo holds only a year; multiplying by 10000 gives the number with month and day 0
            // that the year-only fcDate1 takes, e.g. a stored 2024 becomes 20240000.
            iChk = (com.ConvToInt (m_data.OReader("nendo"))) * 10000;
            fcDate1.ValueNumberDate = iChk;

            // hizuke is written with a comma after every slot, so splitting it yields one more
            // element than slots, the last one empty; the loop stops before it. Ten slots give
            // iMax 11 and copy dim[0] to dim[9].
            string[] dim = com.ConvToString(m_data.OReader("hizuke")).Split(',');
            int iMax = dim.GetLength(0);
            for (int i = 0; i < iMax - 1; i++)
            {
                hizu[i] = dim[i];
            }

            // Slots 0–3 go to fcDate2–fcDate5 and slots 6 and 7 to fcDate6 and fcDate7, each
            // guarded by a length check on the split.
            if (iMax >= 1)
            {
                fcDate2.ValueNumberDate = com.ConvToInt(dim[0]);
            }
            if (iMax >= 2)
            {
                fcDate3.ValueNumberDate = com.ConvToInt(dim[1]);
            }
            if (iMax > 3)
            {
                fcDate4.ValueNumberDate = com.ConvToInt(dim[2]);
            }
            if (iMax >= 4)
            {
                fcDate5.ValueNumberDate = com.ConvToInt(dim[3]);
            }
            if (iMax >= 7)
            {
                fcDate6.ValueNumberDate = com.ConvToInt(dim[6]);
            }
            if (iMax > 8)
            {
                fcDate7.ValueNumberDate = com.ConvToInt(dim[7]);
            }

            // sei_sime and sir_sime also end in a comma, so element i-1 goes to grid column i for
            // columns 1 to iMax-1; six stored values (iMax 7) fill columns 1–6 of row 1 (請求締日) and
            // row 2 (仕入締日).
            string[] dam = com.ConvToString(m_data.OReader("sei_sime")).Split(',');
            iMax = dam.GetLength(0);
            for (int i = 1; i < iMax; i++)
            {
                fcGrid1.SetCell_ValueNumber(i, 1, com.ConvToInt(dam[i-1]));
            }

            string[] dum = com.ConvToString(m_data.OReader("sir_sime")).Split(',');
            iMax = dum.GetLength(0);
            for (int i = 1; i < iMax; i++)
            {
                fcGrid1.SetCell_ValueNumber(i, 2, com.ConvToInt(dum[i-1]));
            }

            // Each closing day is compared with the day part of fcDate4 (row 1) and fcDate6 (row
            // 2). A value d is marked coral when d + 1 equals that day; when the day is 1, the
            // value 99 matches instead, the number shown on the red 末締99 labels. E.g. fcDate4
            // ending in 21 marks a row-1 cell holding 20, and ending in 01 marks a cell holding
            // 99.
            int int1 = 0;
            int int2 = 0;
            int1 = com.ConvToInt(fcDate4.ValueNumberDate) % 100;
            int2 = com.ConvToInt(fcDate6.ValueNumberDate) % 100;
            for (int i = 1; i < 7; i++ )
            {
                if (int1 == 1)
                {
                    if (com.ConvToInt(fcGrid1.GetCell_ValueInt(i, 1)) == 99)
                    {
                        fcGrid1.SetCell_BackColor(i, 1, Color.Coral);
                    }
                }
                else
                {
                    if (com.ConvToInt(fcGrid1.GetCell_ValueInt(i, 1)) + 1 == int1)
                    {
                        fcGrid1.SetCell_BackColor(i, 1, Color.Coral);
                    }
                }
                if (int2 == 1)
                {
                    if (com.ConvToInt(fcGrid1.GetCell_ValueInt(i, 2)) == 99)
                    {
                        fcGrid1.SetCell_BackColor(i, 2, Color.Coral);
                    }
                }
                else
                {
                    if (com.ConvToInt(fcGrid1.GetCell_ValueInt(i, 2)) + 1 == int2)
                    {
                        fcGrid1.SetCell_BackColor(i, 2, Color.Coral);
                    }
                }
            }

            // Leaves the grid cursor on column 5, row 2 before redrawing and focusing the grid.
            fcGrid1.GridScroll(5, 2);
            fcGrid1.GridDisp(false);
            fcGrid1.Focus();
        }


        // *********************************************************************
        // 機　能：更新キーイベント
        // 引　数：sender   .：イベントの送信元
        //         e        .：イベントデータ
        // 戻り値：なし
        // *********************************************************************
        private void button5_Click(object sender, EventArgs e)
        {
            string mes;
            string Caption;
            MessageBoxButtons btn;
            MessageBoxIcon icon;

            // 確認メッセージ
            mes = "更新処理を実行してよろしいですか？";
            Caption = "《 確認 》";
            btn = MessageBoxButtons.YesNo;
            icon = MessageBoxIcon.Question;
            if (MessageBox.Show(mes, Caption, btn, icon) == DialogResult.No)
            {
                fcDate1.Focus();
                return;
            }

            // Each of fcDate2–fcDate7 must have a nonzero day part (value % 100): an empty field
            // (0) or one with day 00, such as 20240400, fails, and the first failing field gets
            // focus. fcDate1 is not checked because it holds only a year.
            if (com.ConvToInt(fcDate2.ValueNumberDate) % 100 == 0)
            {
                mes = "日付入力が不正です！！";
                Caption = "《 確認 》";
                btn = MessageBoxButtons.OK;
                icon = MessageBoxIcon.Asterisk;
                MessageBox.Show(mes, Caption, btn, icon);
                fcDate2.Focus();
                return;
            }

            if (com.ConvToInt(fcDate3.ValueNumberDate) % 100 == 0)
            {
                mes = "日付入力が不正です！！";
                Caption = "《 確認 》";
                btn = MessageBoxButtons.OK;
                icon = MessageBoxIcon.Asterisk;
                MessageBox.Show(mes, Caption, btn, icon);
                fcDate3.Focus();
                return;
            }


            if (com.ConvToInt(fcDate4.ValueNumberDate) % 100 == 0)
            {
                mes = "日付入力が不正です！！";
                Caption = "《 確認 》";
                btn = MessageBoxButtons.OK;
                icon = MessageBoxIcon.Asterisk;
                MessageBox.Show(mes, Caption, btn, icon);
                fcDate4.Focus();
                return;
            }

            if (com.ConvToInt(fcDate5.ValueNumberDate) % 100 == 0)
            {
                mes = "日付入力が不正です！！";
                Caption = "《 確認 》";
                btn = MessageBoxButtons.OK;
                icon = MessageBoxIcon.Asterisk;
                MessageBox.Show(mes, Caption, btn, icon);
                fcDate5.Focus();
                return;
            }

            if (com.ConvToInt(fcDate6.ValueNumberDate) % 100 == 0)
            {
                mes = "日付入力が不正です！！";
                Caption = "《 確認 》";
                btn = MessageBoxButtons.OK;
                icon = MessageBoxIcon.Asterisk;
                MessageBox.Show(mes, Caption, btn, icon);
                fcDate6.Focus();
                return;
            }

            if (com.ConvToInt(fcDate7.ValueNumberDate) % 100 == 0)
            {
                mes = "日付入力が不正です！！";
                Caption = "《 確認 》";
                btn = MessageBoxButtons.OK;
                icon = MessageBoxIcon.Asterisk;
                MessageBox.Show(mes, Caption, btn, icon);
                fcDate7.Focus();
                return;
            }

            string saikan = "";
            string shikan = "";
            string hizuke = "";

            // Only slots 0–3, 6 and 7 come from the screen; the others keep whatever data_disp
            // loaded into hizu.
            hizu[0] = com.ConvToString(fcDate2.ValueNumberDate);
            hizu[1] = com.ConvToString(fcDate3.ValueNumberDate);
            hizu[2] = com.ConvToString(fcDate4.ValueNumberDate);
            hizu[3] = com.ConvToString(fcDate5.ValueNumberDate);
            hizu[6] = com.ConvToString(fcDate6.ValueNumberDate);
            hizu[7] = com.ConvToString(fcDate7.ValueNumberDate);

            // 締処理日付
            for (int i = 0; i < 10; i++)
            {
                // Every slot, empty ones included, is followed by a comma, giving ten fields and a
                // trailing comma, the layout data_disp splits.
                hizuke = hizuke + com.ConvToString(hizu[i]) + ",";
            }

            for (int i = 1; i <= 6; i++)
            {
                // Closing days of columns 1–6 are joined the same way, one string per grid row,
                // each value followed by a comma.
                saikan = saikan + com.ConvToString(fcGrid1.GetCell_ValueInt (i,1 )) + ",";
                shikan = shikan + com.ConvToString(fcGrid1.GetCell_ValueInt (i,2 )) + ",";
            }


            string SQL;
            // The ID 1 row is queried again to choose between insert and update, since it may not
            // have existed when the form loaded.
            SQL = "select * from 基本ファイル where ID = " + 1;
            m_data.Open(SQL, db.GetConnection);
            if (m_data.EOF())
            {
                //データーセット
                SQL = "insert into 基本ファイル ( ";
                SQL = SQL + "ID";
                SQL = SQL + ",nendo";
                SQL = SQL + ",hizuke";
                SQL = SQL + ",sei_sime";
                SQL = SQL + ",sir_sime";
                SQL = SQL + " ) VALUES ( ";
                // Numbers are written bare and the three lists as quoted strings; nendo is the
                // fcDate1 value divided by 10000, the inverse of data_disp, e.g. 20240000 becomes
                // 2024.
                SQL = SQL + 1;                                                          //数値
                SQL = SQL + "," + com.ConvToInt(fcDate1.ValueNumberDate) / 10000;       //数値
                SQL = SQL + ",'" + hizuke + "'";
                SQL = SQL + ",'" + saikan + "'";
                SQL = SQL + ",'" + shikan + "'";
                SQL = SQL + ")";
            }
            else
            {
                //データーセット
                SQL = "UPDATE 基本ファイル SET ";
                SQL = SQL + " nendo = " + com.ConvToInt(fcDate1.ValueNumberDate) / 10000;
                SQL = SQL + ",hizuke = '" + hizuke + "'";
                SQL = SQL + ",sei_sime = '" + saikan + "'";
                SQL = SQL + ",sir_sime = '" + shikan + "'";

                SQL = SQL + " WHERE ID = 1";
            }
            // The same recordset object runs the insert or update statement.
            m_data.Open(SQL, db.GetConnection);

            // ローカルファイル更新
            int chk;
            // The local control record gets the same values: its year is narrowed to Int16, and
            // its hizuke array is set only at indexes 0–3, 6 and 7, leaving the rest as cntl_read
            // left them.
            chk = com.ConvToInt(fcDate1.ValueNumberDate);
            chk = chk / 10000;
            cf.cntl_rec.nendo = (Int16)(chk);
            cf.cntl_rec.hizuke[0] = com.ConvToInt(fcDate2.ValueNumberDate);
            cf.cntl_rec.hizuke[1] = com.ConvToInt(fcDate3.ValueNumberDate);
            cf.cntl_rec.hizuke[2] = com.ConvToInt(fcDate4.ValueNumberDate);
            cf.cntl_rec.hizuke[3] = com.ConvToInt(fcDate5.ValueNumberDate);
            cf.cntl_rec.hizuke[6] = com.ConvToInt(fcDate6.ValueNumberDate);
            cf.cntl_rec.hizuke[7] = com.ConvToInt(fcDate7.ValueNumberDate);

            // Grid columns 1–6 map to array indexes 0–5, each value cast to Int16.
            for (int i = 1; i < 7; i++)
            {
                cf.cntl_rec.sei_sime[i-1] = (Int16)(fcGrid1.GetCell_ValueInt(i, 1 ));
                cf.cntl_rec.sir_sime[i - 1] = (Int16)(fcGrid1.GetCell_ValueInt(i, 2));
            }
            cf.cntl_write();

            //［メッセージ］
            mes = "更新しました！";
            Caption = "《 確認 》";
            btn = MessageBoxButtons.OK;
            icon = MessageBoxIcon.Asterisk;
            MessageBox.Show(mes, Caption, btn, icon);
            fcDate1.Focus();
        }

        // *********************************************************************
        // 機　能：終了キーイベント
        // 引　数：sender   .：イベントの送信元
        //         e        .：イベントデータ
        // 戻り値：なし
        // *********************************************************************
        private void button6_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which disconnects the database.
            this.Close();
        }

        /// <summary>
        /// Leaving the field clears the highlight set on Enter, then reports a value whose day part
        /// is 0 and sends focus back to the field.
        /// </summary>
        private void fcDate2_Leave(object sender, EventArgs e)
        {
            fcDate2.BackColor = Color.White;

            if (com.ConvToInt(fcDate2.ValueNumberDate) % 100 == 0)
            {
                string mes = "日付入力が不正です！！";
                string Caption = "《 確認 》";
                MessageBoxButtons btn = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Asterisk;
                MessageBox.Show(mes, Caption, btn, icon);
                fcDate2.Focus();
                return;
            }
        }

        /// <summary>
        /// Same day check as fcDate2_Leave, for fcDate3.
        /// </summary>
        private void fcDate3_Leave(object sender, EventArgs e)
        {
            fcDate3.BackColor = Color.White;

            if (com.ConvToInt(fcDate3.ValueNumberDate) % 100 == 0)
            {
                string mes = "日付入力が不正です！！";
                string Caption = "《 確認 》";
                MessageBoxButtons btn = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Asterisk;
                MessageBox.Show(mes, Caption, btn, icon);
                fcDate3.Focus();
                return;
            }
        }

        /// <summary>
        /// Besides the day check, recomputes the coral marks, since the day part of fcDate4 decides
        /// which row-1 closing days match.
        /// </summary>
        private void fcDate4_Leave(object sender, EventArgs e)
        {
            fcDate4.BackColor = Color.White;
            if (com.ConvToInt(fcDate4.ValueNumberDate) % 100 == 0)
            {
                string mes = "日付入力が不正です！！";
                string Caption = "《 確認 》";
                MessageBoxButtons btn = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Asterisk;
                MessageBox.Show(mes, Caption, btn, icon);
                fcDate4.Focus();
                return;
            }

            int int1 = 0;
            int int2 = 0;
            int1 = com.ConvToInt(fcDate4.ValueNumberDate) % 100;
            int2 = com.ConvToInt(fcDate6.ValueNumberDate) % 100;
            for (int i = 1; i < 7; i++)
            {
                // Both rows of column i are reset to white first so marks from an earlier day
                // value do not remain.
                fcGrid1.SetCell_BackColor(i, 1, i, 2, Color.White);
                if (int1 == 1)
                {
                    if (com.ConvToInt(fcGrid1.GetCell_ValueInt(i, 1)) == 99)
                    {
                        fcGrid1.SetCell_BackColor(i, 1, Color.Coral);
                    }
                }
                else
                {
                    if (com.ConvToInt(fcGrid1.GetCell_ValueInt(i, 1)) + 1 == int1)
                    {
                        fcGrid1.SetCell_BackColor(i, 1, Color.Coral);
                    }
                }
                if (int2 == 1)
                {
                    if (com.ConvToInt(fcGrid1.GetCell_ValueInt(i, 2)) == 99)
                    {
                        fcGrid1.SetCell_BackColor(i, 2, Color.Coral);
                    }
                }
                else
                {
                    if (com.ConvToInt(fcGrid1.GetCell_ValueInt(i, 2)) + 1 == int2)
                    {
                        fcGrid1.SetCell_BackColor(i, 2, Color.Coral);
                    }
                }
            }

            fcGrid1.GridDisp(false);
        }

        /// <summary>
        /// Same day check as fcDate2_Leave, for fcDate5.
        /// </summary>
        private void fcDate5_Leave(object sender, EventArgs e)
        {
            fcDate5.BackColor = Color.White;

            if (com.ConvToInt(fcDate5.ValueNumberDate) % 100 == 0)
            {
                string mes = "日付入力が不正です！！";
                string Caption = "《 確認 》";
                MessageBoxButtons btn = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Asterisk;
                MessageBox.Show(mes, Caption, btn, icon);
                fcDate5.Focus();
                return;
            }
        }

        /// <summary>
        /// Same as fcDate4_Leave; fcDate6 drives the row-2 marks, and both rows are recomputed.
        /// </summary>
        private void fcDate6_Leave(object sender, EventArgs e)
        {
            fcDate6.BackColor = Color.White;
            if (com.ConvToInt(fcDate6.ValueNumberDate) % 100 == 0)
            {
                string mes = "日付入力が不正です！！";
                string Caption = "《 確認 》";
                MessageBoxButtons btn = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Asterisk;
                MessageBox.Show(mes, Caption, btn, icon);
                fcDate6.Focus();
                return;
            }

            int int1 = 0;
            int int2 = 0;
            int1 = com.ConvToInt(fcDate4.ValueNumberDate) % 100;
            int2 = com.ConvToInt(fcDate6.ValueNumberDate) % 100;
            for (int i = 1; i < 7; i++)
            {
                fcGrid1.SetCell_BackColor(i, 1, i, 2, Color.White);
                if (int1 == 1)
                {
                    if (com.ConvToInt(fcGrid1.GetCell_ValueInt(i, 1)) == 99)
                    {
                        fcGrid1.SetCell_BackColor(i, 1, Color.Coral);
                    }
                }
                else
                {
                    if (com.ConvToInt(fcGrid1.GetCell_ValueInt(i, 1)) + 1 == int1)
                    {
                        fcGrid1.SetCell_BackColor(i, 1, Color.Coral);
                    }
                }
                if (int2 == 1)
                {
                    if (com.ConvToInt(fcGrid1.GetCell_ValueInt(i, 2)) == 99)
                    {
                        fcGrid1.SetCell_BackColor(i, 2, Color.Coral);
                    }
                }
                else
                {
                    if (com.ConvToInt(fcGrid1.GetCell_ValueInt(i, 2)) + 1 == int2)
                    {
                        fcGrid1.SetCell_BackColor(i, 2, Color.Coral);
                    }
                }
            }

            fcGrid1.GridDisp(false);
        }

        /// <summary>
        /// Same day check as fcDate2_Leave, for fcDate7.
        /// </summary>
        private void fcDate7_Leave(object sender, EventArgs e)
        {
            fcDate7.BackColor = Color.White;

            if (com.ConvToInt(fcDate7.ValueNumberDate) % 100 == 0)
            {
                string mes = "日付入力が不正です！！";
                string Caption = "《 確認 》";
                MessageBoxButtons btn = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Asterisk;
                MessageBox.Show(mes, Caption, btn, icon);
                fcDate7.Focus();
                return;
            }
        }



        /// <summary>
        /// Each Enter handler tints its date field AliceBlue and the matching Leave handler sets it
        /// back to white.
        /// </summary>
        private void fcDate1_Enter(object sender, EventArgs e)
        {
            fcDate1.BackColor = Color.AliceBlue;
        }
        /// <summary>
        /// No day check here, since fcDate1 shows only a year.
        /// </summary>
        private void fcDate1_Leave(object sender, EventArgs e)
        {
            fcDate1.BackColor = Color.White;
        }
        private void fcDate2_Enter(object sender, EventArgs e)
        {
            fcDate2.BackColor = Color.AliceBlue;
        }
        private void fcDate3_Enter(object sender, EventArgs e)
        {
            fcDate3.BackColor = Color.AliceBlue;
        }
        private void fcDate4_Enter(object sender, EventArgs e)
        {
            fcDate4.BackColor = Color.AliceBlue;
        }
        private void fcDate5_Enter(object sender, EventArgs e)
        {
            fcDate5.BackColor = Color.AliceBlue;
        }
        private void fcDate6_Enter(object sender, EventArgs e)
        {
            fcDate6.BackColor = Color.AliceBlue;
        }
        private void fcDate7_Enter(object sender, EventArgs e)
        {
            fcDate7.BackColor = Color.AliceBlue;
        }
    }
}
