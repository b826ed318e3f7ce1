/*
 * A modal pick list. The caller sets code1 to choose a list from 1 to 6 and, for list 2, may set
 * code to a bun filter, then shows the form. Load connects to the database from the locally stored
 * path. form_set reads nendo from 基本ファイル ID 1 and sizes the grid, and yomi fills column 1 with
 * codes and column 2 with names. Return or a double-click on a row with a positive code stores
 * that code in code and closes; Escape or the button sets code to 0, and closing releases the
 * connection.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace 販売管理システム２
{
    public class kensaku_4 : System.Windows.Forms.Form
    {
        CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        cfile cf = new cfile();
        /// <summary>
        /// form_set opens this recordset to count the list 1 and 2 rows, and yomi reopens it to
        /// read them; for list 5, yomi reads the 場所ファイル row into it.
        /// </summary>
        CalsaLio.ComDBRecordset m_data = new CalsaLio.ComDBRecordset();
        /// <summary>
        /// Holds the 基本ファイル ID 1 row that form_set opens. yomi reads tani and tiku from it for
        /// lists 3 and 4 without reopening it, so form_set must run before yomi.
        /// </summary>
        CalsaLio.ComDBRecordset m_data1 = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_data2 = new CalsaLio.ComDBRecordset();
        /// <summary>
        /// Recordset for the 照会文 phrases of list 6. form_set opens it once to get the count, and
        /// yomi opens it again to read the rows.
        /// </summary>
        CalsaLio.ComDBRecordset m_SYOKAI = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
        /// <summary>
        /// Used for input and output. For list 2, a positive value limits the rows to that bun.
        /// After the form closes, it holds the chosen row's column-1 value, or 0 after Escape or
        /// the button.
        /// </summary>
        public int code = 0;
        /// <summary>
        /// Selects the list and is read by both form_set and yomi: 1 and 2 come from master tables,
        /// 3 and 4 from 基本ファイル, 5 from 場所ファイル, and 6 from 照会文. A value above 6 takes the phrase
        /// layout in form_set, but yomi writes no rows for it.
        /// </summary>
        public int code1 = 0;
        /// <summary>
        /// Number of grid data rows. form_set sets it before the grid is built, and the per-range
        /// cell settings use it as their last row.
        /// </summary>
        public int cnt = 0;
        /// <summary>
        /// Year value from 基本ファイル ID 1, used to filter the 担当者 and 分類 masters. It stays 0 when that
        /// row cannot be read.
        /// </summary>
        private int nendo = 0;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button button18;
        private DorvoZa.Control.FcGrid fcGrid1;

        public kensaku_4()
        {
            //この呼び出しはデザイナーで必要です。
            InitializeComponent();
        }


        /// <summary>
        /// Points db at the serv_pass path from local settings, with trailing white space removed,
        /// and connects. On failure it shows a notice, opens hosyu_01 modally, re-reads the local
        /// settings and tries once more; the second result is not checked. form_set runs in every
        /// case, including after the catch has shown an exception.
        /// </summary>
        private void kensaku_4_Load(object sender, EventArgs e)
        {
            cf.local_read();
            string cx = "";
            cx = cf.local_rec.serv_pass;
            cx = cx.TrimEnd();
            db.path_word = cx;

            try
            {
                if (!db.ConnectionDataBase())
                {
                    MessageBoxButtons buttons = System.Windows.Forms.MessageBoxButtons.OK;
                    MessageBoxIcon icon = System.Windows.Forms.MessageBoxIcon.Information;
                    MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", buttons, icon);
                    hosyu_01 frmhosyu_01 = new hosyu_01();
                    frmhosyu_01.ShowDialog();
                    cf.local_read();
                    cx = cf.local_rec.serv_pass;
                    cx = cx.TrimEnd();
                    db.path_word = cx;
                    db.ConnectionDataBase();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            form_set();
        }

        /// <summary>
        /// Releases the database connection when the form closes, unless its state is 0.
        /// </summary>
        private void kensaku_4_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (db.GetConnection.State != 0)
            {
                db.UnConnectionDataBase();
            }
        }

        /// <summary>
        /// Sets cnt for the chosen list and builds the grid with that many rows. Counted lists (1,
        /// 2 and 6) get at least 30 rows: a count below 18 becomes 30, so 5 records give 30 rows
        /// while 25 records give 25. Lists 3, 4 and 5 use fixed counts of 30, 50 and 100.
        /// </summary>
        private void form_set()
        {
            cnt = 0;
            string cx = "";
            cx = "select * from 基本ファイル where ID = " + 1;
            // Leaves m_data1 on the settings row. The read is skipped when the open fails or the
            // table has no row, and nendo then stays 0.
            if (m_data1.Open(cx, db.GetConnection) && !(m_data1.EOF() == true))
            {
                m_data1.MoveFirst();
                nendo = com.ConvToInt(m_data1.OReader("nendo"));
            }

            if (code1 == 1)
            {
                // Counts every staff row for the year; yomi re-reads the same rows ordered by
                // code.
                cx = "select * from 担当者マスタファイル where nendo  = " + nendo;
                m_data.Open(cx, db.GetConnection);
                if (!(m_data.EOF() == true))
                {
                    m_data.MoveFirst();
                    cnt = com.ConvToInt(m_data.RecordCount());
                }
                if (cnt < 18)
                {
                    cnt = 30;
                }
            }
            else if (code1 == 2)
            {
                // With a positive code, only that bun's rows are counted, which matches the filter
                // yomi applies.
                if (code > 0)
                {
                    cx = "select * from 分類マスタファイル where nendo  = " + nendo + " and bun = " + code;
                }
                else
                {
                    cx = "select * from 分類マスタファイル where nendo  = " + nendo + " order by bun";
                }
                m_data.Open(cx, db.GetConnection);
                if (!(m_data.EOF() == true))
                {
                    m_data.MoveFirst();
                    cnt = com.ConvToInt(m_data.RecordCount());
                }
                if (cnt < 18)
                {
                    cnt = 30;
                }
            }
            else if (code1 == 3)
            {
                cnt = 30;
            }
            else if (code1 == 4)
            {
                cnt = 50;
            }
            else if (code1 == 5)
            {
                cnt = 100;
            }

            else if (code1 == 6)
            {
                cx = "select * from 照会文 order by  コード";
                if (m_SYOKAI.Open(cx, db.GetConnection) && !(m_SYOKAI.EOF() == true))
                {
                    m_SYOKAI.MoveFirst();
                    cnt = com.ConvToInt(m_SYOKAI.RecordCount());
                }
                if (cnt < 18)
                {
                    cnt = 30;
                }
            }

            // Lists 1 to 5 share a layout with one-line rows. List 6, and any higher value, gets a
            // wider form with multi-line phrase cells.
            if (code1 < 6)
            {
                fcGrid1.SetGrid_XCount = 2;
                fcGrid1.SetGrid_YCount = cnt;
                fcGrid1.SetGrid_XWidth = "0,8,22";
                fcGrid1.SetGrid_YHeight = "1,1,1";
                fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
                fcGrid1.SetGrid_DefaultFontSize = 14f;
                fcGrid1.SetGrid_Margin = new System.Windows.Forms.Padding(5, 1, 5, 1);
                fcGrid1.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Select;
                fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.Y_Scroll;
                fcGrid1.SetGrid_YScrollBarWidth = 22;
                fcGrid1.SetGrid_MouseWheelPageScroll = false;
                fcGrid1.GridMake();
                fcGrid1.SetCell_ZeroDispFlg(1, 1, 2, cnt, false);
                fcGrid1.SetCell_TextAlign(1, 0, 2, 0, System.Windows.Forms.HorizontalAlignment.Center);
                fcGrid1.SetCell_ValueString(1, 0, "コード");
                if (code1 == 1)
                {
                    fcGrid1.SetCell_ValueString(2, 0, "担当者名");
                }
                else if (code1 == 2)
                {
                    fcGrid1.SetCell_ValueString(2, 0, "分類名");
                }
                else if (code1 == 3)
                {
                    fcGrid1.SetCell_ValueString(2, 0, "単位名");
                }
                else if (code1 == 4)
                {
                    fcGrid1.SetCell_ValueString(2, 0, "地区名");
                }
                else if (code1 == 5)
                {
                    fcGrid1.SetCell_ValueString(2, 0, "場所名");
                }
                fcGrid1.SetCell_DataStyle(1, 1, 1, cnt, DorvoZa.Control.FcGrid.eDataStyle.Number);
                fcGrid1.SetCell_DataStyle(2, 1, 2, cnt, DorvoZa.Control.FcGrid.eDataStyle.Text);
                fcGrid1.SetCell_CustomFormat(1, 1, 1, cnt, "##########");
            }
            else
            {
                // Widens the form, moves the cancel button and enlarges the grid so the wider
                // phrase column fits.
                this.Width = 505;
                button18.Left = 350;
                fcGrid1.Width = 470;
                fcGrid1.Height = 527;
                fcGrid1.SetGrid_XCount = 2;
                fcGrid1.SetGrid_YCount = cnt;
                fcGrid1.SetGrid_XWidth = "0,8,31";
                // Builds the row-height list: 1 for the header row, then one 4 per data row and
                // one more 4. With cnt 30 this gives "1," followed by thirty-one 4s.
                string cy = "1,";
                for (int i = 0; i < cnt; i++)
                {
                    cy = cy + "4,";
                }
                cy = cy + "4";

                fcGrid1.SetGrid_YHeight = cy;
                fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
                fcGrid1.SetGrid_DefaultFontSize = 14f;
                fcGrid1.SetGrid_Margin = new System.Windows.Forms.Padding(5, 1, 5, 1);
                fcGrid1.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Select;
                fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.Y_Scroll;
                fcGrid1.SetGrid_YScrollBarWidth = 22;
                fcGrid1.SetGrid_MouseWheelPageScroll = false;
                fcGrid1.GridMake();
                fcGrid1.SetCell_ZeroDispFlg(1, 1, 2, cnt, false);
                fcGrid1.SetCell_TextAlign(1, 0, 2, 0, System.Windows.Forms.HorizontalAlignment.Center);
                fcGrid1.SetCell_ValueString(1, 0, "コード");
                fcGrid1.SetCell_ValueString(2, 0, "照　会　文　言");
                fcGrid1.SetCell_DataStyle(1, 1, 1, cnt, DorvoZa.Control.FcGrid.eDataStyle.Number);
                fcGrid1.SetCell_DataStyle(2, 1, 2, cnt, DorvoZa.Control.FcGrid.eDataStyle.Text);
                fcGrid1.SetCell_TextMultiline(2, 1, 2, cnt, true);
                fcGrid1.SetCell_CustomFormat(1, 1, 1, cnt, "##########");
                // Every row is first numbered by its position; yomi then puts each phrase's stored
                // コード on its own row, so the code returned is the stored コード.
                for (int i = 1; i <= cnt; i++)
                {
                    fcGrid1.SetCell_ValueNumber(1, i, i);
                }
            }
            // The rows are filled before GridDisp draws the grid.
            yomi();
            fcGrid1.GridDisp(true);
        }

        /// <summary>
        /// Fills the grid for the list in code1, writing data from row 1 because row 0 holds the
        /// headers. Lists 1 and 2 put each record's code and name1 on consecutive rows. Lists 3 to
        /// 5 number their rows by position and take the names from comma-separated fields, and list
        /// 6 shows the 照会文 phrases. An empty result leaves the rows as form_set built them.
        /// </summary>
        private void yomi()
        {
            int ci = 0;
            ci = 1;
            int cj = 0;
            string cx;

            if (code1 == 1)
            {
                cx = "select * from 担当者マスタファイル where nendo  = " + nendo + " order by code";
                m_data.Open(cx, db.GetConnection);
                if (!(m_data.EOF() == true))
                {
                    m_data.MoveFirst();
                    while (!(m_data.EOF() == true))
                    {
                        // Only rows whose nendo matches are written, and ci advances only after a
                        // write, so the written rows stay contiguous from row 1.
                        if (nendo == com.ConvToInt(m_data.OReader("nendo")))
                        {
                            fcGrid1.SetCell_ValueNumber(1, ci, com.ConvToInt(m_data.OReader("code")));
                            fcGrid1.SetCell_ValueString(2, ci, com.ConvToString(m_data.OReader("name1")));
                            ci++;
                        }
                        m_data.MoveNext();
                    }
                    return;
                }
                else
                {
                    return;
                }
            }
            else if (code1 == 2)
            {
                // A positive code limits the list to that bun, ordered by code. Otherwise every
                // bun group appears, in bun order and then code order.
                if (code > 0)
                {
                    cx = "select * from 分類マスタファイル where nendo  = " + nendo + " and bun = " + code + " order by code";
                }
                else
                {
                    cx = "select * from 分類マスタファイル where nendo  = " + nendo + " order by bun,code";
                }
                m_data.Open(cx, db.GetConnection);
                if (!(m_data.EOF() == true))
                {
                    m_data.MoveFirst();
                    while (!(m_data.EOF() == true))
                    {
                        if (nendo == com.ConvToInt(m_data.OReader("nendo")))
                        {
                            fcGrid1.SetCell_ValueNumber(1, ci, com.ConvToInt(m_data.OReader("code")));
                            fcGrid1.SetCell_ValueString(2, ci, com.ConvToString(m_data.OReader("name1")));
                            ci++;
                        }
                        m_data.MoveNext();
                    }
                    return;
                }
                else
                {
                    return;
                }
            }
            else if (code1 == 3)
            {
                ci = 1;
                // List 3 always has 30 rows, the fixed cnt. The number written in column 1 is the
                // row position, and it becomes the returned code.
                for (ci = 1; ci <= 30; ci++)
                {
                    fcGrid1.SetCell_ValueNumber(1, ci, ci);
                }
                // Uses the 基本ファイル row that form_set left open in m_data1.
                if (!(m_data1.EOF() == true))
                {
                    string[] cs = com.ConvToString(m_data1.OReader("tani")).Split(',');
                    int cE = cs.GetLength(0);
                    // The loop stops before the last split element, so text after the final comma
                    // is not shown. For example, "A,B," splits into three elements and fills rows
                    // 1 and 2.
                    for (ci = 1; ci < cE; ci++)
                    {
                        fcGrid1.SetCell_ValueString(2, ci, com.ConvToString(cs[ci - 1]));
                    }
                    return;
                }
                else
                {
                    return;
                }
            }
            else if (code1 == 4)
            {
                ci = 1;
                // List 4 numbers its 50 rows by position; tiku is split and placed the same way as
                // tani.
                for (ci = 1; ci <= cnt; ci++)
                {
                    fcGrid1.SetCell_ValueNumber(1, ci, ci);
                }
                if (!(m_data1.EOF() == true))
                {
                    string[] cs = com.ConvToString(m_data1.OReader("tiku")).Split(',');
                    int cE = cs.GetLength(0);
                    for (ci = 1; ci < cE; ci++)
                    {
                        fcGrid1.SetCell_ValueString(2, ci, com.ConvToString(cs[ci - 1]));
                    }
                    return;
                }
                else
                {
                    return;
                }
            }
            else if (code1 == 5)
            {
                ci = 1;
                for (ci = 1; ci <= cnt; ci++)
                {
                    fcGrid1.SetCell_ValueNumber(1, ci, ci);
                }
               // List 5 reads the single 場所ファイル row with ID 1.
               cx = "select * from 場所ファイル where ID  = " + 1;
                m_data.Open(cx, db.GetConnection);
                if (!(m_data.EOF() == true))
                {
                    // Each of ba_name1 to ba_name10 fills its own block of ten rows: ba_name1 from
                    // row 1, ba_name2 from row 11, and so on up to ba_name10 from row 91. cj is
                    // the row and ci is the element index.
                    cj = 1;
                    string[] cs = com.ConvToString(m_data.OReader("ba_name1")).Split(',');
                    int cE = cs.GetLength(0);
                    for (ci = 1; ci < cE; ci++)
                    {
                        fcGrid1.SetCell_ValueString(2, cj, com.ConvToString(cs[ci - 1]));
                        cj++;
                    }
                    // For example, the second element of ba_name2 lands on row 12, so choosing it
                    // returns code 12.
                    cj = 11;
                    cs = com.ConvToString(m_data.OReader("ba_name2")).Split(',');
                    cE = cs.GetLength(0);
                    for (ci = 1; ci < cE; ci++)
                    {
                        fcGrid1.SetCell_ValueString(2, cj, com.ConvToString(cs[ci - 1]));
                        cj++;
                    }
                    cj = 21;
                    cs = com.ConvToString(m_data.OReader("ba_name3")).Split(',');
                    cE = cs.GetLength(0);
                    for (ci = 1; ci < cE; ci++)
                    {
                        fcGrid1.SetCell_ValueString(2, cj, com.ConvToString(cs[ci - 1]));
                        cj++;
                    }
                    cj = 31;
                    cs = com.ConvToString(m_data.OReader("ba_name4")).Split(',');
                    cE = cs.GetLength(0);
                    for (ci = 1; ci < cE; ci++)
                    {
                        fcGrid1.SetCell_ValueString(2, cj, com.ConvToString(cs[ci - 1]));
                        cj++;
                    }
                    cj = 41;
                    cs = com.ConvToString(m_data.OReader("ba_name5")).Split(',');
                    cE = cs.GetLength(0);
                    for (ci = 1; ci < cE; ci++)
                    {
                        fcGrid1.SetCell_ValueString(2, cj, com.ConvToString(cs[ci - 1]));
                        cj++;
                    }
                    cj = 51;
                    cs = com.ConvToString(m_data.OReader("ba_name6")).Split(',');
                    cE = cs.GetLength(0);
                    for (ci = 1; ci < cE; ci++)
                    {
                        fcGrid1.SetCell_ValueString(2, cj, com.ConvToString(cs[ci - 1]));
                        cj++;
                    }
                    cj = 61;
                    cs = com.ConvToString(m_data.OReader("ba_name7")).Split(',');
                    cE = cs.GetLength(0);
                    for (ci = 1; ci < cE; ci++)
                    {
                        fcGrid1.SetCell_ValueString(2, cj, com.ConvToString(cs[ci - 1]));
                        cj++;
                    }
                    cj = 71;
                    cs = com.ConvToString(m_data.OReader("ba_name8")).Split(',');
                    cE = cs.GetLength(0);
                    for (ci = 1; ci < cE; ci++)
                    {
                        fcGrid1.SetCell_ValueString(2, cj, com.ConvToString(cs[ci - 1]));
                        cj++;
                    }
                    cj = 81;
                    cs = com.ConvToString(m_data.OReader("ba_name9")).Split(',');
                    cE = cs.GetLength(0);
                    for (ci = 1; ci < cE; ci++)
                    {
                        fcGrid1.SetCell_ValueString(2, cj, com.ConvToString(cs[ci - 1]));
                        cj++;
                    }
                    cj = 91;
                    cs = com.ConvToString(m_data.OReader("ba_name10")).Split(',');
                    cE = cs.GetLength(0);
                    for (ci = 1; ci < cE; ci++)
                    {
                        fcGrid1.SetCell_ValueString(2, cj, com.ConvToString(cs[ci - 1]));
                        cj++;
                    }
                    return;
                }
                else
                {
                    return;
                }
            }

            else if (code1 == 6)
            {
                // Repeats the query from form_set so the rows come in コード order and match the
                // count used for cnt.
                ci = 1;
                cx = "select * from 照会文 order by  コード";
                if (m_SYOKAI.Open(cx, db.GetConnection) && !(m_SYOKAI.EOF() == true))
                {
                    m_SYOKAI.MoveFirst();
                    while (!(m_SYOKAI.EOF() == true))
                    {
                        // The code column gets the stored コード, which the caller reads the phrase
                        // by. TrimStart(null) removes leading white space.
                        fcGrid1.SetCell_ValueNumber(1, ci, com.ConvToInt(m_SYOKAI.OReader("コード")));
                        fcGrid1.SetCell_ValueString(2, ci, com.ConvToString(m_SYOKAI.OReader("照会文")).TrimStart(null));
                        ci++;
                        m_SYOKAI.MoveNext();
                    }
                }
            }
        }

        /// <summary>
        /// Return takes the column-1 value of the current row (nOldPosY) and closes only when that
        /// value is positive, so a row without a code keeps the form open. Escape cancels the same
        /// way the button does.
        /// </summary>
        private void fcGrid1_FcGrid_KeyDown(object sender, Keys keyData, DorvoZa.Control.GridEventArgs g)
        {
            int ci = 0;
            if (sender == null)
            {
                return;
            }
            switch (keyData)
            {
                case Keys.Return:

                    ci = com.ConvToInt(fcGrid1.GetCell_ValueInt(1, g.nOldPosY));
                    if (ci > 0)
                    {
                        code = ci;
                        Close();
                    }
                    return;

                case Keys.Escape:
                    button18_Click(null, null);
                    break;
            }
        }

        /// <summary>
        /// Makes the same choice as Return, but uses the clicked row, nClickY.
        /// </summary>
        private void fcGrid1_FcGrid_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e, DorvoZa.Control.GridEventArgs g)
        {
            int ci = 0;
            ci = com.ConvToInt(fcGrid1.GetCell_ValueInt(1, g.nClickY));
            if (ci > 0)
            {
                code = ci;
                Close();
            }
        }

        /// <summary>
        /// Sets code to 0 so the caller can tell a cancel from a choice, then closes.
        /// </summary>
        private void button18_Click(object sender, System.EventArgs e)
        {
            code = 0;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It also wires the button click, the grid's double-click and key-down
        /// events, and the form's Load and FormClosed handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.button18 = new System.Windows.Forms.Button();
            this.fcGrid1 = new DorvoZa.Control.FcGrid();
            this.SuspendLayout();
            this.button18.Location = new System.Drawing.Point(254, 573);
            this.button18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(126, 38);
            this.button18.TabIndex = 4;
            this.button18.Text = "中止/ESC";
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            this.fcGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fcGrid1.Location = new System.Drawing.Point(7, 20);
            this.fcGrid1.Margin = new System.Windows.Forms.Padding(300, 92, 300, 92);
            this.fcGrid1.Name = "fcGrid1";
            this.fcGrid1.Size = new System.Drawing.Size(376, 549);
            this.fcGrid1.TabIndex = 5;
            this.fcGrid1.FcGrid_MouseDoubleClick += new DorvoZa.Control.FcGrid_MouseEventHandler(this.fcGrid1_FcGrid_MouseDoubleClick);
            this.fcGrid1.FcGrid_KeyDown += new DorvoZa.Control.FcGrid_KeyEventHandle(this.fcGrid1_FcGrid_KeyDown);
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(389, 622);
            this.Controls.Add(this.fcGrid1);
            this.Controls.Add(this.button18);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "kensaku_4";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【 検索 】";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.kensaku_4_FormClosed);
            this.Load += new System.EventHandler(this.kensaku_4_Load);
            this.ResumeLayout(false);
        }
    }
}
