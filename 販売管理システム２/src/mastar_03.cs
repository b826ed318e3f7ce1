/*
 * Lets the user view and edit the 担当者マスタファイル records for the current nendo in a four-column grid:
 * code, name, and two target amounts. On load the form reads the connection path from local
 * settings and connects, then sizes the grid from the record count, clears it and fills it. Each
 * row's amounts come from the record's mkin field, or from sums over twelve monthly slots when
 * both mkin values are zero or less. The fields `cnt` (set by form_set) and `y1` (updated by key
 * and click handlers) are shared by every method, so form_set must run before any other grid
 * method. The save button writes every row with a positive code and closes the form; the delete
 * button removes the current row's record and shifts the rows below it up.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DorvoZa.Control;


namespace 販売管理システム２
{
    public partial class mastar_03 : Form
    {
        CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        cfile cf = new cfile();
        CalsaLio.ComDBRecordset m_data = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_data1 = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
        /// <summary>
        /// Per-record scratch arrays filled in data_read, one slot per month. The rotation loop
        /// reads only indices 0–11, so index 12 is never summed.
        /// </summary>
        int[] uri = new int[13];
        int[] ara = new int[13];
        int[] umok = new int[13];
        int[] amok = new int[13];
        /// <summary>
        /// Grid row treated as current by button3_Click and hantei. It is reassigned on every key
        /// press and mouse click in the grid.
        /// </summary>
        int y1;
        /// <summary>
        /// Number of grid data rows, fixed by form_set. Data rows are 1..cnt; row 0 is the header
        /// row.
        /// </summary>
        int cnt;
        int ret;

        public mastar_03()
        {
            InitializeComponent();
        }

        private void mastar_03_Load(object sender, EventArgs e)
        {
            cf.local_read();
            string ss = "";
            ss = cf.local_rec.serv_pass;
            ss = ss.TrimEnd();
            db.path_word = ss;

            // The connection must be open before form_set, because form_set, disp_cls and
            // data_read all query through db.GetConnection.
            try
            {
                // If the first connection fails, the user picks a location in the hosyu_01 dialog.
                // The settings are then read again and the connection is retried once, with no
                // further prompt.
                if (!db.ConnectionDataBase())
                {   // データベース接続
                    MessageBoxButtons btn = MessageBoxButtons.OK;
                    MessageBoxIcon icon = MessageBoxIcon.Information;
                    MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", btn, icon);
                    hosyu_01 hsyd = new hosyu_01();        // データベース場所
                    hsyd.ShowDialog();
                    cf.local_read();
                    ss = cf.local_rec.serv_pass;
                    ss = ss.TrimEnd();
                    db.path_word = ss;
                    db.ConnectionDataBase();
                }
            }
            catch (System.Exception er)
            {
                // On an exception only the message is shown, and the load goes on to build the
                // grid.
                MessageBox.Show(er.Message);
            }

            button3.BackColor = Color.Aquamarine;
            button4.BackColor = Color.Aquamarine;
            button5.BackColor = Color.Aquamarine;

            // form_set has to come first because it sets cnt, which disp_cls and data_read loop
            // over.
            form_set();
            disp_cls();
            data_read();
            // Places the cursor on the code cell of the first data row.
            fcGrid1.GridScroll(1, 1);
            fcGrid1.Focus();
        }

        /// <summary>
        /// Builds the grid layout. Its row count is the number of records for the current nendo
        /// plus spare empty rows for new entries.
        /// </summary>
        private void form_set()
        {
            int nen = 0;
            cnt = 0;
            string SQL = "select * from 基本ファイル where ID = " + 1;
            // nen stays 0 when 基本ファイル has no row with ID 1, so the master query then asks for
            // nendo 0.
            if (m_data1.Open(SQL, db.GetConnection) && !m_data1.EOF())
            {
                m_data1.MoveFirst();
                nen = com.ConvToInt(m_data1.OReader("nendo"));
            }
            SQL = "select * from 担当者マスタファイル where nendo  = " + nen + " order by code";
            m_data.Open(SQL, db.GetConnection);
            if (!m_data.EOF())
            {
                cnt = com.ConvToInt(m_data.RecordCount());
            }
            // Spare rows depend on size: 40 records give 40+500 = 540 rows, while 120 records give
            // 120+300 = 420 rows.
            if (cnt < 100)
            {
                cnt += 500;
            }
            else
            {
                cnt += 300;
            }
            fcGrid1.SetGrid_XCount = 4;
            fcGrid1.SetGrid_YCount = cnt;
            fcGrid1.SetGrid_XWidth = "0,10,24,11,11";	
            fcGrid1.SetGrid_YHeight = "1,1,1";
            fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid1.SetGrid_DefaultFontSize = 14;
            fcGrid1.SetGrid_ScrollBar = FcGrid.eScrollBer.XY_Scroll;
            fcGrid1.SetGrid_LineColor = Color.Black;
            fcGrid1.SetGrid_SelectMode = FcGrid.eSelectMode.Edit;
            fcGrid1.SetGrid_Margin = new Padding(5, 1, 5, 1);
            fcGrid1.SetGrid_MouseWheelPageScroll = false;
            fcGrid1.GridMake();
            fcGrid1.SetCell_BackColor(1, 0, 4, 0, Color.Honeydew);
            fcGrid1.SetCell_ForeColor(1, 0, 4, 0, Color.Black);
            fcGrid1.SetCell_TextAlign(1, 0, 4, 0, HorizontalAlignment.Center);
            // Column 1 (code) is numeric with IME off, column 2 (name) is text with IME on, and
            // columns 3–4 are numeric with a thousands-separator format.
            fcGrid1.SetCell_DataStyle(1, 1, 1, cnt, FcGrid.eDataStyle.Number);
            fcGrid1.SetCell_DataStyle(2, 1, 2, cnt, FcGrid.eDataStyle.Text);
            fcGrid1.SetCell_DataStyle(3, 1, 4, cnt, FcGrid.eDataStyle.Number);
            fcGrid1.SetCell_Revers(1, 1, 4, cnt, true);
            // With zero display turned off, rows cleared to 0 by disp_cls show as blank rather
            // than 0.
            fcGrid1.SetCell_ZeroDispFlg(1, 1, 1, cnt, false);
            fcGrid1.SetCell_ZeroDispFlg(3, 1, 4, cnt, false);
            fcGrid1.SetCell_CustomFormat(3, 1, 4, cnt, "###,###,###");
            fcGrid1.SetCell_ImeMode(1, 1, 1, cnt, ImeMode.Off);
            fcGrid1.SetCell_ImeMode(2, 1, 2, cnt, ImeMode.On);
            fcGrid1.SetCell_ImeMode(3, 1, 4, cnt, ImeMode.Off);
            fcGrid1.SetCell_ValueString(1, 0, "担当者CD");
            fcGrid1.SetCell_ValueString(2, 0, "担当者名");
            fcGrid1.SetCell_ValueString(3, 0, "売上目標");
            fcGrid1.SetCell_ValueString(4, 0, "粗利目標");
            fcGrid1.GridDisp(true);
        }
        
        /// <summary>
        /// Resets every data row to code 0, an empty name and zero amounts. A code of 0 is what
        /// button4_Click and hantei treat as an empty row.
        /// </summary>
        private void disp_cls()
        {
            for (int i = 1;i <= cnt; i++)
            {
                fcGrid1.SetCell_ValueNumber(1, i, 0);
                fcGrid1.SetCell_ValueString(2, i, "");
                fcGrid1.SetCell_ValueNumber(3, i, 0);
                fcGrid1.SetCell_ValueNumber(4, i, 0);
            }
            fcGrid1.GridDisp(false);
        }
        
        private void data_read()
        {            
            int j, no;
            int nn, mm, st, nen;
            int[] ts = new int[4];
            decimal a1, a2;
            for (mm = 0;mm < 4;mm++)
            {
                ts[mm] = 0;
            }
            for (mm = 0; mm < 13; mm++)
            {
                uri[mm] = 0;
                ara[mm] = 0;
                umok[mm] = 0;
                amok[mm] = 0;
            }

            no = 1;
            nen = 0;
            string SQL = "select * from 基本ファイル where ID = " + 1;
            m_data1.Open(SQL, db.GetConnection);
            if (!m_data1.EOF())
            {
                m_data1.MoveFirst();
                nen = com.ConvToInt(m_data1.OReader("nendo"));
            }
            SQL = "select * from 担当者マスタファイル where nendo  = " + nen + " order by code";
            // Records arrive ordered by code and fill grid rows from 1 downward in that order.
            m_data.Open(SQL, db.GetConnection);
            if (!m_data.EOF())
            {
                m_data.MoveFirst();
                while (!m_data.EOF())
                {
                    fcGrid1.SetCell_ValueNumber(1, no, (com.ConvToInt(m_data.OReader("code"))));
                    fcGrid1.SetCell_ValueString(2, no, (com.ConvToString(m_data.OReader("name1"))));
                    a1 = 0;
                    a2 = 0;

                    // mkin holds comma-separated values. The first piece goes to column 3 and the
                    // second to column 4, each passed through com.ToHalfJust with 0. For
                    // "1500000,300000," (the form button4_Click writes) the split gives 3 pieces,
                    // so a1 = 1500000 and a2 = 300000.
                    String[] mkn = (com.ConvToString(m_data.OReader("mkin"))).Split(',');
                    nn = mkn.GetLength(0);
                    if (nn >= 1)
                    {
                        a1 = com.ConvToDecimal(mkn[0]);
                    }
                    a1 = com.ToHalfJust(a1 * 1, 0);
                    if (nn >= 2)
                    {
                        a2 = com.ConvToDecimal(mkn[1]);
                    }
                    a2 = com.ToHalfJust(a2 * 1, 0);

                    // The monthly fallback runs only when both mkin amounts are zero or less; a
                    // single positive value keeps the mkin pair.
                    if (a1 <= 0 && a2 <= 0)
                    {

                        // The totals and month slots are cleared for each record so values from
                        // the previous record do not carry over.
                        for (mm = 0; mm < 4; mm++)
                        {
                            ts[mm] = 0;
                        }
                        for (mm = 0; mm < 13; ++mm)
                        {
                            uri[mm] = 0;
                            ara[mm] = 0;
                            umok[mm] = 0;
                            amok[mm] = 0;
                        }
                        String[] zenu = (com.ConvToString(m_data.OReader("uri"))).Split(',');
                        nn = zenu.GetLength(0);
                        if (nn >= 1)
                        {
                            // Copies pieces 0 through nn−3 into slots of the same index. For a
                            // stored string of twelve commas, nn is 13 and slots 0–10 are written.
                            for (mm = 1; mm < nn - 1; mm++)
                            {
                                uri[mm - 1] = com.ConvToInt(zenu[mm - 1]);
                            }
                        }
                        String[] zena = (com.ConvToString(m_data.OReader("ara"))).Split(',');
                        nn = zena.GetLength(0);
                        if (nn >= 1)
                        {
                            for (mm = 1; mm < nn - 1; mm++)
                            {
                                ara[mm - 1] = com.ConvToInt(zena[mm - 1]);
                            }
                        }
                        String[] zenum = (com.ConvToString(m_data.OReader("umok"))).Split(',');
                        nn = zenum.GetLength(0);
                        if (nn >= 1)
                        {
                            for (mm = 1; mm < nn - 1; mm++)
                            {
                                umok[mm - 1] = com.ConvToInt(zenum[mm - 1]);
                            }
                        }
                        String[] zenam = (com.ConvToString(m_data.OReader("amok"))).Split(',');
                        nn = zenam.GetLength(0);
                        if (nn >= 1)
                        {
                            for (mm = 1; mm < nn - 1; mm++)
                            {
                                amok[mm - 1] = com.ConvToInt(zenam[mm - 1]);
                            }
                        }

                        st = 1;
                        // hizuke is read from the 基本ファイル row still current in m_data1. Its first
                        // piece is reduced with %10000 then /100, so 5070412 gives 412 and then 4.
                        // st keeps its default of 1 only if the piece converts to a value giving
                        // that.
                        String[] hizuke = (com.ConvToString(m_data1.OReader("hizuke"))).Split(',');
                        nn = hizuke.GetLength(0);
                        if (nn >= 1)
                        {
                            st = (com.ConvToInt(hizuke[0]) % 10000) / 100;
                        }

                        // Visits twelve slots starting at st−1 and wraps past 12 back to 1. For
                        // example, st = 4 reads months 4..12 and then 1..3. Each slot is added
                        // once, so the start month does not change the totals.
                        for (j = 1; j <= 12; j++)
                        {
                            if (st > 12)
                            {
                                st = 1;
                            }
                            ts[0] += uri[st - 1];
                            ts[1] += ara[st - 1];
                            ts[2] += umok[st - 1];
                            ts[3] += amok[st - 1];
                            st++;
                        }
                        // Only the umok and amok sums are shown; ts[0] and ts[1] are summed but
                        // not placed in the grid.
                        fcGrid1.SetCell_ValueNumber(3, no, (ts[2]));
                        fcGrid1.SetCell_ValueNumber(4, no, (ts[3]));
                    }
                    else
                    {
                        fcGrid1.SetCell_ValueNumber(3, no, a1);
                        fcGrid1.SetCell_ValueNumber(4, no, a2);
                    }
                    m_data.MoveNext();
                    no++;
                }
            }
            fcGrid1.GridDisp(false);
        }
        
        /// <summary>
        /// Closes the database connection when its State is anything other than 0.
        /// </summary>
        private void mastar_03_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (db.GetConnection.State != 0)
            {
                db.UnConnectionDataBase();
            }

        }
        
        private void fcGrid1_FcGrid_KeyDown(object sender, Keys keyData, GridEventArgs e)
        {
            if (sender == null) return;
            // y1 is set before the switch so that F9, F12 and hantei all see the row the cursor
            // was on when the key was pressed.
            y1 = e.nOldPosY;
            switch (keyData)
            {
                case Keys.F12:
                    button5_Click(null, null);
                    break;
                case Keys.F9:
                    button4_Click(null, null);
                    break;
                case Keys.Return:
                    // Return moves right through columns 1–3. From column 1 it moves on only if
                    // hantei finds no duplicate code; otherwise the cursor returns to column 1 of
                    // the same row.
                    if (e.nOldPosX <= 3)
                    {
                        if (e.nOldPosX == 1)
                        {
                            if (hantei() == 0)
                            {
                                fcGrid1.GridScroll(e.nOldPosX + 1, e.nOldPosY);
                            }
                            else
                            {
                                fcGrid1.GridScroll(1, e.nOldPosY);
                            }
                        
                        }
                        else
                        {
                            fcGrid1.GridScroll(e.nOldPosX + 1, e.nOldPosY);
                        }
                    }
                    else
                    {
                        // Return on column 4 goes to column 1 of the next row. On the last row
                        // (cnt) it stays on column 4.
                        if (e.nOldPosY < cnt)
                        {
                            fcGrid1.GridScroll(1, e.nOldPosY + 1);
                        }
                        else
                        {
                            fcGrid1.GridScroll(4, cnt);
                        }
                    }
                    break;
                case Keys.Down:
                    // Down and Up clamp the row to the range 1..cnt. Other keys are not handled
                    // here.
                    if (e.nOldPosY < cnt)
                    {
                        fcGrid1.GridScroll(e.nOldPosX, e.nOldPosY + 1);
                    }
                    else
                    {
                        fcGrid1.GridScroll(e.nOldPosX, cnt);
                    }
                    break;
                case Keys.Up:
                    if (e.nOldPosY > 1)
                    {
                        fcGrid1.GridScroll(e.nOldPosX, e.nOldPosY - 1);
                    }
                    else
                    {
                        fcGrid1.GridScroll(e.nOldPosX, 1);
                    }
                    break;
            }
        }
        
        /// <summary>
        /// Updates the current row so that a later delete acts on the clicked row.
        /// </summary>
        private void fcGrid1_FcGrid_MouseClick(object sender, MouseEventArgs e, GridEventArgs g)
        {
            y1 = g.nClickY;
        }
        
        /// <summary>
        /// Deletes the record whose code is in row y1, after a Yes/No confirmation. A code of 0 or
        /// less does nothing except return focus to the grid.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            int i, j;
            int nendo = 0;
            
            i = com.ConvToInt(fcGrid1.GetCell_ValueInt(1, y1));
            
            if (i > 0)
            {
                string msg = "削除処理を実行してよろしいですか？";
                string ti = "《 確認 》";
                MessageBoxButtons btn = MessageBoxButtons.YesNo;
                MessageBoxIcon icon = MessageBoxIcon.Question;
                if (MessageBox.Show(msg, ti, btn, icon) == DialogResult.No)
                {
                    fcGrid1.Focus();
                    return;
                }
                
                String SQL = "select * from 基本ファイル where ID = " + 1;
                m_data1.Open(SQL, db.GetConnection);
                if (!m_data1.EOF())
                {
                    m_data1.MoveFirst();
                    nendo = com.ConvToInt(m_data1.OReader("nendo"));
                }
                
                SQL = "select * from 担当者マスタファイル where nendo  = " + nendo +
                      " and code = " + i;
                m_data.Open(SQL, db.GetConnection);
                // The DELETE runs only if a matching record exists. The grid rows are shifted
                // either way, so an unsaved row can also be removed from the grid.
                if (!m_data.EOF())
                {
                    SQL = "DELETE * FROM 担当者マスタファイル where nendo  = " + nendo +
                          " and code = " + i;
                    m_data.Open(SQL, db.GetConnection);
                }
                // Moves rows y1+1..cnt up by one. The last row is then cleared, so the row count
                // cnt stays the same.
                for (j = y1; j < cnt; j++)
                {
                    fcGrid1.SetCell_ValueNumber(1, j, com.ConvToInt(fcGrid1.GetCell_ValueInt(1, j + 1)));
                    fcGrid1.SetCell_ValueString(2, j, com.ConvToString(fcGrid1.GetCell_ValueString(2, j + 1)));
                    fcGrid1.SetCell_ValueNumber(3, j, com.ConvToInt(fcGrid1.GetCell_ValueInt(3, j + 1)));
                    fcGrid1.SetCell_ValueNumber(4, j, com.ConvToInt(fcGrid1.GetCell_ValueInt(4, j + 1)));
                }

                fcGrid1.SetCell_ValueNumber(1, cnt, 0);
                fcGrid1.SetCell_ValueString(2, cnt, "");
                fcGrid1.SetCell_ValueNumber(3, cnt, 0);
                fcGrid1.SetCell_ValueNumber(4, cnt, 0);
                fcGrid1.GridDisp(false);
            }
            fcGrid1.Focus();

        }
        
        /// <summary>
        /// Saves every grid row whose code is positive, then closes the form, so F9 both saves and
        /// exits. Rows with code 0 are skipped, so blanking a code does not delete its record.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            int j;
            int nendo = 0;
            int i, k;
            string SQL;
            string nase;
            SQL = "select * from 基本ファイル where ID = " + 1;
            m_data1.Open(SQL, db.GetConnection);
            if (!m_data1.EOF())
            {
                m_data1.MoveFirst();
                nendo = com.ConvToInt(m_data1.OReader("nendo"));
            }

            
            for (j = 1; j <= cnt; j++)
            {
                i = com.ConvToInt(fcGrid1.GetCell_ValueInt(1, j));
                if (i > 0)
                {
                    SQL = "select * from 担当者マスタファイル where nendo  = " + nendo +
                          " and code = " + i;
                    m_data.Open(SQL, db.GetConnection);
                    // When no record exists for this nendo and code, a new one is inserted;
                    // otherwise the existing record is updated.
                    if (m_data.EOF())
                    {
                        SQL = "insert into 担当者マスタファイル ( ";
                        SQL += "code";
                        SQL += ",nendo";
                        SQL += ",name1";
                        SQL += ",umok";
                        SQL += ",amok";
                        SQL += ",uri";
                        SQL += ",ara";
                        SQL += ",mkin";
                        SQL += " ) VALUES ( ";

                        SQL += i;
                        SQL += "," + nendo;
                        // Single quotes in the name are doubled so the name fits inside the quoted
                        // SQL literal.
                        SQL += ",'" + com.ConvToString(fcGrid1.GetCell_ValueString(2, j)).Replace("'", "''") + "'";
                        // Twelve commas give a string that splits into 13 empty pieces. This is
                        // stored in umok, amok, uri and ara for a new record.
                        nase = "";
                        for (k = 0; k < 12; k++)
                        {
                            nase += ",";
                        }
                        SQL += ",'" + nase + "'";
                        SQL += ",'" + nase + "'";
                        SQL += ",'" + nase + "'";
                        SQL += ",'" + nase + "'";
                        nase = "";
                        // mkin is written as "col3,col4,", the format data_read splits back into
                        // a1 and a2. For example, 1500000 and 300000 are stored as
                        // "1500000,300000,".
                        nase = com.ConvToString(com.ConvToInt(fcGrid1.GetCell_ValueInt(3, j)))+",";
                        nase = nase + com.ConvToString(com.ConvToInt(fcGrid1.GetCell_ValueInt(4, j)))+",";
                        SQL += ",'" + nase + "'";
                        SQL += ")";
                    }
                    else
                    {
                        // An update changes only name1 and mkin; the monthly fields keep their
                        // stored values.
                        SQL = "UPDATE 担当者マスタファイル SET ";
                        SQL = SQL + " name1 = '" + com.ConvToString(fcGrid1.GetCell_ValueString(2, j)).Replace("'", "''") + "'";
                        nase = "";
                        nase = com.ConvToString(com.ConvToInt(fcGrid1.GetCell_ValueInt(3, j))) + ",";
                        nase = nase + com.ConvToString(com.ConvToInt(fcGrid1.GetCell_ValueInt(4, j))) + ",";
                        SQL = SQL + ",mkin = '" + nase + "'";
                        SQL = SQL + " where nendo  = " + nendo + " and code = " + i;
                    }
                    m_data.Open(SQL, db.GetConnection);
                }
            }
            Close();
        }
        
        private void button5_Click(object sender, EventArgs e)
        {
            Close();
        }
        
        /// <summary>
        /// Returns −1 if the positive code in row y1 also appears in any other row, and 0
        /// otherwise. A code of 0 is never flagged.
        /// </summary>
        private int hantei()
        {
            int rtn = 0;
            int j, k;
            k = fcGrid1.GetCell_ValueInt(1, y1);
            for (j = 1; j <= cnt; j++)
            {
                if (j != y1 && k > 0)
                {
                    int j1 = fcGrid1.GetCell_ValueInt(1, j);
                    // The message box appears once for each other row holding the same code, and
                    // rtn stays −1.
                    if (k == j1)
                    {
                        string msg = "入力された担当者コードは、すでに使用されています！";
                        string ti = "《 確認 》";
                        MessageBoxButtons btn = MessageBoxButtons.OK;
                        MessageBoxIcon icon = MessageBoxIcon.Information;
                        MessageBox.Show(msg, ti, btn, icon);
                        rtn = -1;
                    }
                }
            }
            return rtn;
        }
        
        /// <summary>
        /// On every cell move, runs column 2 of all cnt rows through com.mojisu_Check with 20,
        /// trims trailing spaces, writes the result back and redraws the grid.
        /// </summary>
        private void fcGrid1_FcGrid_CellMove(object sender, GridEventArgs e)
        {
            int i;
            string nyuu;
            for (i = 1; i <= cnt; i++)
            {
                nyuu = com.mojisu_Check((fcGrid1.GetCell_ValueString(2, i)), 20);
                nyuu = nyuu.TrimEnd();
                fcGrid1.SetCell_ValueString(2, i, nyuu);
            }
            fcGrid1.GridDisp(false);
        }
        
        /// <summary>
        /// Applies the same column-2 pass when focus leaves the grid, so names edited last are also
        /// processed before a button is clicked.
        /// </summary>
        private void fcGrid1_Leave(object sender, EventArgs e)
        {
            int i;
            string nyuu;
            for (i = 1; i <= cnt; i++)
            {
                nyuu = com.mojisu_Check((fcGrid1.GetCell_ValueString(2, i)), 20);
                nyuu = nyuu.TrimEnd();
                fcGrid1.SetCell_ValueString(2, i, nyuu);
            }
            fcGrid1.GridDisp(false);
        }
    }
}
