/*
 * Shows a yearly per-customer sales inquiry. On load it reads settings, connects to the database,
 * and fills the year, code range, order and zero-filter inputs from public fields the caller sets.
 * The run button or F8 calls ks.tok_new_data_set twice and then kakunou. kakunou reads customer
 * master rows in the code range and looks up each one's yearly record through bf. It fills one
 * fcGrid2 row per kept customer and the single totals row of fcGrid1. For sales order, kept
 * customers are written to a work table and read back sorted by uri_age. After the first run
 * syori_sw is 99, and changing the order radio button redraws the grids without repeating the ks
 * calls.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace 販売管理システム２
{
    public partial class nenji_01_sub1 : Form
    {
        CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        Class_keisan1 ks;
        Class_CntlData bf;
        cfile cf = new cfile();
        /// <summary>
        /// m_TNARSB runs each insert into the work table and is then reopened for the sorted read,
        /// so its open rowset changes within one kakunou call.
        /// </summary>
        CalsaLio.ComDBRecordset m_TNARSB = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_TOKMAS = new CalsaLio.ComDBRecordset();  //得意先マスタファイル
        CalsaLio.ComDBRecordset m_TANTO = new CalsaLio.ComDBRecordset();
        /// <summary>
        /// m_DEL only runs the delete that empties the work table at the start of each sales-order
        /// run.
        /// </summary>
        CalsaLio.ComDBRecordset m_DEL = new CalsaLio.ComDBRecordset();  //得意先並び替え
        CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
        /// <summary>
        /// sy_kbn, st_cd, ed_cd and zero_kbn are read by the Load handler, so a caller must set
        /// them before the form is shown; sy_kbn 0 selects code order and any other value selects
        /// sales order.
        /// </summary>
        public int sy_kbn;
        public int st_cd;
        public int ed_cd;
        /// <summary>
        /// kakunou overwrites zero_kbn from the checkbox on every run, so after a run it reflects
        /// the screen rather than the caller's value.
        /// </summary>
        public int zero_kbn;
        /// <summary>
        /// now and end are set by kakunou: now to 0, and end to the count of records stepped over,
        /// or 1 when there were none.
        /// </summary>
        int now;
        int end;
        int war;
        /// <summary>
        /// syori_sw is 0 until the run button completes once and 99 afterwards; the radio-button
        /// handlers redraw only at 99.
        /// </summary>
        int syori_sw;
        /// <summary>
        /// Holds customer codes in listing order, with index 0 for grid row 1; it has 10001 slots,
        /// but every loop here uses only indexes 0 to 9999.
        /// </summary>
        int[] wk_code = new int[10001];

        public nenji_01_sub1()
        {
            InitializeComponent();
        }
        //**********************************************************
        private void nenji_01_sub1_Load(object sender, EventArgs e)
        {
            // bf must exist before ks because ks is built with it, and both receive db before any
            // connection is made.
            bf = new Class_CntlData(db);
            ks = new Class_keisan1(db, bf);
            cf.local_read();
            cf.cntl_read();
            cf.basyo_read();
            
            //サーバー名取得
            string wk;
            // The server path comes from the local settings, trimmed of trailing blanks before it
            // becomes db.path_word.
            wk = cf.local_rec.serv_pass;
            wk = wk.TrimEnd();
            db.path_word = wk;

            //DB未接続ならば
            try
            {
                // On a failed connection the user is sent to the hosyu_01 dialog, then local
                // settings are reread and the connection is tried once more; an exception from
                // either attempt is shown as a message and loading carries on.
                if (!db.ConnectionDataBase())
                {
                    MessageBoxButtons Btns = MessageBoxButtons.OK;
                    MessageBoxIcon Icon = MessageBoxIcon.Information;
                    MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", Btns, Icon);
                    hosyu_01 f_hosyu_01 = new hosyu_01();
                    f_hosyu_01.ShowDialog();
                    //再接接続
                    cf.local_read();
                    wk = cf.local_rec.serv_pass;
                    wk = wk.TrimEnd();
                    db.path_word = wk;
                    db.ConnectionDataBase();
                }

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            //和暦西暦区分
            if (cf.cntl_rec.nkbn == 1)
            {
                // nkbn 1 selects the Japanese-era year display and any other value selects the
                // plain year format; the date set next is nendo * 10000 + 1001, so nendo 2024
                // gives 20241001.
                fcDateCtl1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateY_Model2;
            }
            else
            {
                fcDateCtl1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateY_Model2;
            
            }

            // 日付
            fcDateCtl1.ValueNumberDate = cf.cntl_rec.nendo * 10000 + 1001;
            // 出力区分
            if (sy_kbn == 0)
            {
                // Only the check state is set here, and no listing is drawn until the run button
                // is pressed.
                radioButton1.Checked = true;
            }
            else
            { 
                radioButton2.Checked = true;
            }
            // 得意先コード
            fcNumberCtl1.ValueNumber = st_cd;
            // The codes go into the range boxes unchanged, and kakunou reads them back through
            // ConvToInt.
            fcNumberCtl2.ValueNumber = ed_cd;
            //　金額０以外抽出
            if (zero_kbn == 1)
            {
                // The checkbox is only ever set here, so it keeps its designer default of
                // unchecked when zero_kbn is anything other than 1.
                checkBox1.Checked = true;
            }
            // ワークエリアクリア
            for (int i = 0; i < 10000; i++)
            {
                // This clears indexes 0 to 9999 and leaves the last slot, index 10000, as it was
                // initialised.
                wk_code[i] = 0;
            }
            syori_sw = 0;

            button6.BackColor = Color.Aquamarine;
            button3.BackColor = Color.Aquamarine;

            // form_set builds both grids' layout and headings before focus goes to the start code.
            form_set();
            fcNumberCtl1.Focus();
        }
        //**********************************************************
        private void nenji_01_sub1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The connection is dropped only when its state is not closed, so closing the form
            // after a failed connection skips UnConnectionDataBase.
            if (db.GetConnection.State != (int)ADODB.ObjectStateEnum.adStateClosed)
            {
                db.UnConnectionDataBase();
            }
        }
        //**********************************************************
        //   グリッド定義
        //**********************************************************
        private void form_set()
        {

            #region fcGrid1

            // fcGrid1 is the totals strip: row 0 holds headings in columns 1–7, row 1 holds the
            // totals, and cell (0,1) holds the label. Coordinates are column first, then row, as
            // the heading calls below show.
            fcGrid1.SetGrid_XCount = 7;
            fcGrid1.SetGrid_YCount = 1;
            fcGrid1.SetGrid_XWidth = "7,11,11,11,11,11,11,11";
            fcGrid1.SetGrid_YHeight = "1,1,1";
            fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid1.SetGrid_DefaultFontSize = (float)14.0;
            fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.Auto;
            fcGrid1.SetGrid_LineColor = Color.Black;
            fcGrid1.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Select;
            fcGrid1.SetGrid_Margin = new Padding(5, 1, 5, 1);
            fcGrid1.GridMake();

            //書式・配置
            fcGrid1.SetCell_TextAlign(0, 0, 7, 0, HorizontalAlignment.Center);
            fcGrid1.SetCell_TextAlign(0, 1, 0, 1, HorizontalAlignment.Center);

            //色
            fcGrid1.SetCell_BackColor(0, 0, 7, 0, Color.Honeydew);
            fcGrid1.SetCell_ForeColor(0, 0, 7, 0, Color.Black);
            fcGrid1.SetCell_BackColor(0, 1, 0, 1, Color.LightCyan);
            fcGrid1.SetCell_ForeColor(0, 1, 0, 1, Color.Black);


            //配置
            fcGrid1.SetCell_TextAlign(1, 1, 7, 1, HorizontalAlignment.Right);

            //テキスト
            fcGrid1.SetCell_ValueString(0, 1, "合　計");
            fcGrid1.SetCell_ValueString(1, 0, "前年繰越額");
            fcGrid1.SetCell_ValueString(2, 0, "入金調整額");
            fcGrid1.SetCell_ValueString(3, 0, "本年売上額");
            fcGrid1.SetCell_ValueString(4, 0, "本年返品額");
            fcGrid1.SetCell_ValueString(5, 0, "本年消費税");
            fcGrid1.SetCell_ValueString(6, 0, "本年繰越額");
            fcGrid1.SetCell_ValueString(7, 0, "本年粗利額");

            #endregion

            #region fcGrid2

            // fcGrid2 has 10000 rows: row 0 for headings and rows 1 onward for one customer each,
            // matching the 10000-record limit in kakunou. Ten widths cover columns 0 to 9, and
            // column 0 gets width 0 and is never written.
            fcGrid2.SetGrid_XCount = 9;
            fcGrid2.SetGrid_YCount = 10000;
            fcGrid2.SetGrid_XWidth = "0,8,35,11,11,11,11,11,11,11";
            fcGrid2.SetGrid_YHeight = "1,1,1";
            fcGrid2.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid2.SetGrid_DefaultFontSize = (float)11.3;
            fcGrid2.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.Y_Scroll;
            fcGrid2.SetGrid_LineColor = Color.Black;
            fcGrid2.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.Select;
            fcGrid2.SetGrid_Margin = new Padding(5, 1, 5, 1);
            fcGrid2.SetGrid_MouseWheelPageScroll = false;
            fcGrid2.GridMake();

            //書式・配置
            fcGrid2.SetCell_TextAlign(1, 0, 9, 0, HorizontalAlignment.Center);

            //色
            fcGrid2.SetCell_BackColor(1, 0, 9, 0, Color.Honeydew);
            fcGrid2.SetCell_ForeColor(1, 0, 9, 0, Color.Black);

            //データタイプ
            fcGrid2.SetCell_DataStyle(1, 1, 9, 10000, DorvoZa.Control.FcGrid.eDataStyle.Text);

            //配置
            fcGrid2.SetCell_TextAlign(1, 1, 1, 10000, HorizontalAlignment.Right);
            fcGrid2.SetCell_TextAlign(2, 1, 2, 10000, HorizontalAlignment.Left);
            fcGrid2.SetCell_TextAlign(3, 1, 9, 10000, HorizontalAlignment.Right);

            //テキスト
            fcGrid2.SetCell_ValueString(1, 0, "得意先CD");
            fcGrid2.SetCell_ValueString(2, 0, "得　意　先　名");
            fcGrid2.SetCell_ValueString(3, 0, "前年繰越額");
            fcGrid2.SetCell_ValueString(4, 0, "入金調整額");
            fcGrid2.SetCell_ValueString(5, 0, "本年売上額");
            fcGrid2.SetCell_ValueString(6, 0, "本年返品額");
            fcGrid2.SetCell_ValueString(7, 0, "本年消費税");
            fcGrid2.SetCell_ValueString(8, 0, "本年繰越額");
            fcGrid2.SetCell_ValueString(9, 0, "本年粗利額");

            //データタイプ
            fcGrid2.SetCell_DataStyle(1, 1, 1, 10000, DorvoZa.Control.FcGrid.eDataStyle.Number);
            fcGrid2.SetCell_DataStyle(2, 1, 2, 10000, DorvoZa.Control.FcGrid.eDataStyle.Text);
            fcGrid2.SetCell_DataStyle(3, 1, 9, 10000, DorvoZa.Control.FcGrid.eDataStyle.Number);

            //表示形式文字指定
            fcGrid2.SetCell_CustomFormat(1, 1, 1, 10000, "######");
            // "###,###,##0" keeps at least one digit, so a zero amount shows as 0 and 1234567
            // shows as 1,234,567.
            fcGrid2.SetCell_CustomFormat(3, 1, 9, 10000, "###,###,##0");
            #endregion

            // form_set runs again on every run and every radio redraw, so the layout is rebuilt
            // each time rather than only at load.
            fcGrid1.GridDisp(true);
            fcGrid2.GridDisp(true);
        }

        //**********************************************************
        //   グリッドクリア
        //**********************************************************
        private void disp_cls()
        {
            #region fcGrid1

            // Only data cells are cleared, which are row 1 of fcGrid1 and rows 1–10000 of fcGrid2;
            // the row-0 headings and the total label stay.
            fcGrid1.DataClr(1, 1, 7, 1);
            fcGrid1.SetCell_ValidateNone(1, 1, 7, 1);

            #endregion

            #region fcGrid2

            fcGrid2.DataClr(1, 1, 9, 10000);
            fcGrid2.SetCell_ValidateNone(1, 1, 9, 10000);

            #endregion

            fcGrid1.GridDisp(false);
            fcGrid2.GridDisp(false);
        }
        //**********************************************************
        //   各項目確定
        //**********************************************************
        private void kakunou()
        {
            int i, j, k, l, s;
            // tmpno gives each work-table row its own id, starting at 999999 and counting down by
            // one per insert.
            int tmpno = 999999;
            int t_kei, t_nyu, t_cyo, t_uri, t_hen, t_zei, t_ara, zkei;
            int sw;
            string tmp = "";

            // s and l are the start and end codes. BETWEEN includes both ends, and if s is greater
            // than l the query returns no rows, leaving every total at 0.
            s = com.ConvToInt(fcNumberCtl1.ValueNumber);
            l = com.ConvToInt(fcNumberCtl2.ValueNumber);
            zero_kbn = 0;
            if (checkBox1.Checked)
            {
                zero_kbn = 1;
            }
            // sw 0 lists by code, and sw 1 (second radio button checked) lists by sales.
            sw = 0;
            if (radioButton2.Checked)
            {
                sw = 1;
            }

            // ワークエリアクリア
            for (int n = 0; n < 10000; n++)
            {
                wk_code[n] = 0;
            }

            // end starts at 1 and is replaced only when at least one record was counted.
            end = 1;
            i = 0;
            now = 0;
            // j is the next free grid row, starting at 1 below the headings.
            j = 1;
            t_kei = 0;
            t_nyu = 0;
            t_cyo = 0;
            t_uri = 0;
            t_hen = 0;
            t_zei = 0;
            t_ara = 0;

            if (sw == 0)
            {
                tmp = "select * from 得意先マスタファイル where code between " + s + " and " + l + " order by code";

                if (m_TOKMAS.Open(tmp, db.GetConnection))
                {
                    if (!(m_TOKMAS.EOF()))
                    {
                        m_TOKMAS.MoveFirst();
                        // Rows arrive in code order, so the first code above l or above
                        // cf.cntl_rec.tokcd_sw ends the scan. The limit i < 10000 keeps wk_code
                        // and the grid rows in range.
                        while (!(m_TOKMAS.EOF()) && (com.ConvToInt(m_TOKMAS.OReader("code"))) <= l && (com.ConvToInt(m_TOKMAS.OReader("code"))) <= cf.cntl_rec.tokcd_sw && i < 10000)
                        {
                            // The yearly record is selected by code and cf.cntl_rec.nendo; when
                            // Tokdata_read returns nonzero, the customer is skipped and neither
                            // counted nor totalled.
                            bf.tokdata_sql = "select * from 得意先データファイル where code = " + com.ConvToInt(m_TOKMAS.OReader("code")) + " and nendo = " + cf.cntl_rec.nendo + "";
                            if (bf.Tokdata_read() == 0)
                            {
                                if (zero_kbn == 1)
                                {
                                    // k starts at 999 and drops to 0 if any of the seven element-2
                                    // amounts is nonzero. With the filter on, a customer whose
                                    // seven amounts are all 0 is left out; with the filter off, k
                                    // is 0 for every record read.
                                    k = 999;
                                    if (bf.tokdata_rec.kuri[2] != 0)
                                    {
                                        k = 0;
                                    }
                                    if (bf.tokdata_rec.nyu[2] != 0)
                                    {
                                        k = 0;
                                    }
                                    if (bf.tokdata_rec.cyo[2] != 0)
                                    {
                                        k = 0;
                                    }
                                    if (bf.tokdata_rec.uri[2] != 0)
                                    {
                                        k = 0;
                                    }
                                    if (bf.tokdata_rec.hen[2] != 0)
                                    {
                                        k = 0;
                                    }
                                    if (bf.tokdata_rec.zei[2] != 0)
                                    {
                                        k = 0;
                                    }
                                    if (bf.tokdata_rec.ara[2] != 0)
                                    {
                                        k = 0;
                                    }
                                }
                                else
                                {
                                    k = 0;
                                }
                                if (k == 0)
                                {
                                    // Totals take every kept record, including one whose code is
                                    // not positive. These are int sums, which wrap past
                                    // 2,147,483,647 in C#'s default unchecked context.
                                    t_kei += bf.tokdata_rec.kuri[2];
                                    t_nyu += bf.tokdata_rec.nyu[2];
                                    t_cyo += bf.tokdata_rec.cyo[2];
                                    t_uri += bf.tokdata_rec.uri[2];
                                    t_hen += bf.tokdata_rec.hen[2];
                                    t_zei += bf.tokdata_rec.zei[2];
                                    t_ara += bf.tokdata_rec.ara[2];
                                    // i advances for every kept record, but j advances only for a
                                    // positive code, so wk_code can hold zeros while grid rows
                                    // stay packed.
                                    wk_code[i] = bf.tokdata_rec.code;
                                    if (wk_code[i] > 0)
                                    {
                                        fcGrid2.SetCell_ValueNumber(1, j, bf.tokdata_rec.code);
                                        fcGrid2.SetCell_ValueString(2, j, " " + com.ConvToString(m_TOKMAS.OReader("name1")));
                                        fcGrid2.SetCell_ValueNumber(3, j, bf.tokdata_rec.kuri[2]);
                                        // Column 4 shows nyu and cyo added together as one figure.
                                        fcGrid2.SetCell_ValueNumber(4, j, bf.tokdata_rec.nyu[2] + bf.tokdata_rec.cyo[2]);
                                        fcGrid2.SetCell_ValueNumber(5, j, bf.tokdata_rec.uri[2]);
                                        fcGrid2.SetCell_ValueNumber(6, j, bf.tokdata_rec.hen[2]);
                                        fcGrid2.SetCell_ValueNumber(7, j, bf.tokdata_rec.zei[2]);
                                        // zkei adds kuri, uri, hen and zei as stored and subtracts
                                        // nyu and cyo. For example, kuri 1000, nyu 300, cyo 50,
                                        // uri 2000, hen -100 and zei 190 gives 2740.
                                        zkei = bf.tokdata_rec.kuri[2] - bf.tokdata_rec.nyu[2] - bf.tokdata_rec.cyo[2] + bf.tokdata_rec.uri[2] + bf.tokdata_rec.hen[2] + bf.tokdata_rec.zei[2];
                                        fcGrid2.SetCell_ValueNumber(8, j, zkei);
                                        fcGrid2.SetCell_ValueNumber(9, j, bf.tokdata_rec.ara[2]);
                                        j++;
                                    }
                                    i++;
                                }

                            }
                            m_TOKMAS.MoveNext();
                        }
                    }
                }
                if (i > 0)
                {
                    // end becomes the number of kept records, including any whose code was not
                    // positive.
                    end = i;
                }

            }
            else
            {
                //ワーク削除
                tmp = "DELETE * FROM 得意先並び替え";
                // The work table is emptied first so that rows from an earlier run do not mix into
                // this sort.
                m_DEL.Open(tmp, db.GetConnection);

                tmp = "select * from 得意先マスタファイル where code between " + s + " and " + l + " order by code";

                if (m_TOKMAS.Open(tmp, db.GetConnection))
                {
                    if (!(m_TOKMAS.EOF()))
                    {
                        m_TOKMAS.MoveFirst();
                        // This pass writes kept customers to the work table without a count limit;
                        // the 10000 limit applies when they are read back.
                        while (!(m_TOKMAS.EOF()) && (com.ConvToInt(m_TOKMAS.OReader("code"))) <= l && (com.ConvToInt(m_TOKMAS.OReader("code"))) <= cf.cntl_rec.tokcd_sw)
                        {
                            bf.tokdata_sql = "select * from 得意先データファイル where code = " + com.ConvToInt(m_TOKMAS.OReader("code")) + " and nendo = " + cf.cntl_rec.nendo + "";
                            if (bf.Tokdata_read() == 0)
                            {
                                if (zero_kbn == 1)
                                {
                                    k = 999;
                                    if (bf.tokdata_rec.kuri[2] != 0)
                                    {
                                        k = 0;
                                    }
                                    if (bf.tokdata_rec.nyu[2] != 0)
                                    {
                                        k = 0;
                                    }
                                    if (bf.tokdata_rec.cyo[2] != 0)
                                    {
                                        k = 0;
                                    }
                                    if (bf.tokdata_rec.uri[2] != 0)
                                    {
                                        k = 0;
                                    }
                                    if (bf.tokdata_rec.hen[2] != 0)
                                    {
                                        k = 0;
                                    }
                                    if (bf.tokdata_rec.zei[2] != 0)
                                    {
                                        k = 0;
                                    }
                                    if (bf.tokdata_rec.ara[2] != 0)
                                    {
                                        k = 0;
                                    }
                                }
                                else
                                {
                                    k = 0;
                                }
                                if (k == 0)
                                {
                                    t_kei += bf.tokdata_rec.kuri[2];
                                    t_nyu += bf.tokdata_rec.nyu[2];
                                    t_cyo += bf.tokdata_rec.cyo[2];
                                    t_uri += bf.tokdata_rec.uri[2];
                                    t_hen += bf.tokdata_rec.hen[2];
                                    t_zei += bf.tokdata_rec.zei[2];
                                    t_ara += bf.tokdata_rec.ara[2];
                                    tmp = "insert into 得意先並び替え ( ";
                                    tmp = tmp + " id";
                                    tmp = tmp + ",code";
                                    tmp = tmp + ",uri_age";
                                    tmp = tmp + ",name1";
                                    tmp = tmp + " ) VALUES ( ";
                                    // id comes from tmpno, and uri_age is this customer's uri
                                    // element 2, which is the value the later query sorts on.
                                    tmp = tmp + " " + tmpno;
                                    tmp = tmp + "," + com.ConvToInt(m_TOKMAS.OReader("code"));
                                    tmp = tmp + "," + bf.tokdata_rec.uri[2];
                                    // Single quotes in the name are doubled so it stays one SQL
                                    // string literal; A'B becomes 'A''B'.
                                    tmp = tmp + ",'" + com.ConvToString(m_TOKMAS.OReader("name1")).Replace("'", "''") + "'";
                                    tmp = tmp + " )";

                                    // Each insert runs through m_TNARSB, the same rowset that is
                                    // reopened below for the sorted read.
                                    m_TNARSB.Open(tmp, db.GetConnection);
                                    tmpno = tmpno - 1;
                                }

                            }
                            m_TOKMAS.MoveNext();
                        }
                    }
                }
                //得意先並び替え
                tmp = "select * from 得意先並び替え order by uri_age DESC";
                // DESC puts the largest uri_age first, and rows with equal uri_age get no order
                // from the query.
                if (m_TNARSB.Open(tmp, db.GetConnection))
                {
                    if (!(m_TNARSB.EOF()))
                    {
                        m_TNARSB.MoveFirst();
                        // i and wk_code restart from here, while the totals summed during the
                        // first pass are kept as they are.
                        i = 0;
                        // i is capped at 10000 like the code-order listing above, so it never runs
                        // past wk_code or the grid rows.
                        while (!(m_TNARSB.EOF()) && i < 10000)
                        {
                            wk_code[i] = com.ConvToInt(m_TNARSB.OReader("code"));
                            if (wk_code[i] > 0)
                            {

                                bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + wk_code[i];
                                // The master record is read again by code because m_TOKMAS has
                                // already moved past this customer; the name comes from
                                // bf.tokmas_rec.
                                bf.Tokmas_read();

                                bf.tokdata_sql = "select * from 得意先データファイル where code = " + wk_code[i] + " and nendo = " + cf.cntl_rec.nendo + "";
                                // When this yearly read returns nonzero, no grid row is filled and
                                // j stays, but i still advances, so wk_code keeps the code.
                                if (bf.Tokdata_read() == 0)
                                {
                                    fcGrid2.SetCell_ValueNumber(1, j, bf.tokdata_rec.code);
                                    fcGrid2.SetCell_ValueString(2, j, " " + bf.tokmas_rec.name1);
                                    fcGrid2.SetCell_ValueNumber(3, j, bf.tokdata_rec.kuri[2]);
                                    fcGrid2.SetCell_ValueNumber(4, j, bf.tokdata_rec.nyu[2] + bf.tokdata_rec.cyo[2]);
                                    fcGrid2.SetCell_ValueNumber(5, j, bf.tokdata_rec.uri[2]);
                                    fcGrid2.SetCell_ValueNumber(6, j, bf.tokdata_rec.hen[2]);
                                    fcGrid2.SetCell_ValueNumber(7, j, bf.tokdata_rec.zei[2]);
                                    zkei = bf.tokdata_rec.kuri[2] - bf.tokdata_rec.nyu[2] - bf.tokdata_rec.cyo[2] + bf.tokdata_rec.uri[2] + bf.tokdata_rec.hen[2] + bf.tokdata_rec.zei[2];
                                    fcGrid2.SetCell_ValueNumber(8, j, zkei);
                                    fcGrid2.SetCell_ValueNumber(9, j, bf.tokdata_rec.ara[2]);
                                    j++;
                                }

                            }
                            // i counts every work-table row read, whether or not it produced a
                            // grid row, and end takes that count.
                            i++;
                            m_TNARSB.MoveNext();
                        }
                    }
                }
                if (i > 0)
                {
                    end = i;
                }

            }

            // The totals row uses the same formula as each customer row.
            zkei = t_kei - t_nyu - t_cyo + t_uri + t_hen + t_zei;

            // "####,###,###" has no 0 placeholder, so a total of 0 shows as twelve blanks; 1234567
            // becomes "1,234,567" padded on the left to 12 characters, followed by a trailing
            // space.
            fcGrid1.SetCell_ValueString(1, 1, t_kei.ToString("####,###,###").PadLeft(12, ' ') + " ");
            fcGrid1.SetCell_ValueString(2, 1, (t_nyu + t_cyo).ToString("####,###,###").PadLeft(12, ' ') + " ");
            fcGrid1.SetCell_ValueString(3, 1, t_uri.ToString("####,###,###").PadLeft(12, ' ') + " ");
            fcGrid1.SetCell_ValueString(4, 1, t_hen.ToString("####,###,###").PadLeft(12, ' ') + " ");
            fcGrid1.SetCell_ValueString(5, 1, t_zei.ToString("####,###,###").PadLeft(12, ' ') + " ");
            fcGrid1.SetCell_ValueString(6, 1, zkei.ToString("####,###,###").PadLeft(12, ' ') + " ");
            fcGrid1.SetCell_ValueString(7, 1, t_ara.ToString("####,###,###").PadLeft(12, ' ') + " ");
            fcGrid1.GridDisp(false);
            fcGrid2.GridDisp(false);

        }

        //**********************************************************
        //   グリッドデータ読込
        //**********************************************************
        private void yomi()
        {
            
            int zkei;
            // Refills fcGrid2 from wk_code: row i takes wk_code[i-1], so rows follow wk_code
            // positions, and a zero entry leaves its row as it was. Unlike kakunou, it writes
            // preformatted strings rather than numbers.
            for (int i = 1; i < 10000; i++)
            {
                if (wk_code[i - 1] > 0)
                {

                    bf.tokmas_sql = "select * from 得意先マスタファイル where code = " + wk_code[i-1];
                    bf.Tokmas_read();
                    
                    bf.tokdata_sql = "select * from 得意先データファイル where code = " + wk_code[i-1] + " and nendo = " + cf.cntl_rec.nendo + "";
                    if (bf.Tokdata_read() == 0)
                    {
                        
                        // The code is padded to 6 characters, and amounts use "####,###,##0"
                        // padded to 12, so a zero amount shows as 0.
                        fcGrid2.SetCell_ValueString(1, i, bf.tokdata_rec.code.ToString("######").PadLeft(6, ' ') + " ");
                        fcGrid2.SetCell_ValueString(2, i, " " + bf.tokmas_rec.name1);
                        fcGrid2.SetCell_ValueString(3, i, bf.tokdata_rec.kuri[2].ToString("####,###,##0").PadLeft(12, ' ') + " ");
                        fcGrid2.SetCell_ValueString(4, i, (bf.tokdata_rec.nyu[2] + bf.tokdata_rec.cyo[2]).ToString("####,###,##0").PadLeft(12, ' ') + " ");
                        fcGrid2.SetCell_ValueString(5, i, bf.tokdata_rec.uri[2].ToString("####,###,##0").PadLeft(12, ' ') + " ");
                        fcGrid2.SetCell_ValueString(6, i, bf.tokdata_rec.hen[2].ToString("####,###,##0").PadLeft(12, ' ') + " ");
                        fcGrid2.SetCell_ValueString(7, i, bf.tokdata_rec.zei[2].ToString("####,###,##0").PadLeft(12, ' ') + " ");
                        zkei = bf.tokdata_rec.kuri[2] - bf.tokdata_rec.nyu[2] - bf.tokdata_rec.cyo[2] + bf.tokdata_rec.uri[2] + bf.tokdata_rec.hen[2] + bf.tokdata_rec.zei[2];
                        fcGrid2.SetCell_ValueString(8, i, zkei.ToString("####,###,##0").PadLeft(12, ' ') + " ");
                        fcGrid2.SetCell_ValueString(9, i, bf.tokdata_rec.ara[2].ToString("####,###,##0").PadLeft(12, ' ') + " ");
                        
                    }
                }
            }  
            fcGrid2.GridDisp(false);
        }

        //**********************************************************
        //   ファンクション
        //**********************************************************
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 0x100 and 0x104 are the Win32 key-down and system key-down messages, so only key
            // presses reach the switch.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                switch (keyData)
                {
                    // Enter and Down move from the start code to the end code, and focus stays on
                    // the end code; returning true consumes the key.
                    case Keys.Enter:
                    case Keys.Down:
                        if (fcNumberCtl1.Focused)
                        {
                            fcNumberCtl2.Focus();
                        }
                        else if (fcNumberCtl2.Focused)
                        {
                            fcNumberCtl2.Focus();
                        }
                        return (true);
                    // Up brings focus back to the start code from either box and also consumes the
                    // key.
                    case Keys.Up:
                        if (fcNumberCtl1.Focused)
                        {
                            fcNumberCtl1.Focus();
                        }
                        else if (fcNumberCtl2.Focused)
                        {
                            fcNumberCtl1.Focus();
                        }
                        return (true);
                    // F8 and Escape call the button handlers directly with null arguments, then
                    // return false so the key also goes on to normal processing.
                    case Keys.F8:
                        //出力
                        button6_Click(null, null);
                        return (false);
                   
                    case Keys.Escape:
                        //中止
                        button3_Click(null, null);
                        return (false);
                     
                }
            }
            return (base.ProcessCmdKey(ref msg, keyData));
        }

        //**********************************************************
        //   TEXTBOX
        //**********************************************************
        private void fcNumberCtl1_Enter(object sender, EventArgs e)
        {
            // The focused range box is tinted, and its Leave handler restores white.
            fcNumberCtl1.BackColor = Color.AliceBlue;
           
        }

        private void fcNumberCtl1_Leave(object sender, EventArgs e)
        {
            fcNumberCtl1.BackColor = Color.White;
        }

        private void fcDateCtl1_Enter(object sender, EventArgs e)
        {
            // Any focus reaching the year control is passed on to the start-code box, so the year
            // set at load cannot be edited.
            fcNumberCtl1.Focus();
        }

        private void fcNumberCtl2_Enter(object sender, EventArgs e)
        {
            fcNumberCtl2.BackColor = Color.AliceBlue;
        }

        private void fcNumberCtl2_Leave(object sender, EventArgs e)
        {
            fcNumberCtl2.BackColor = Color.White;
        }
        private void button6_Click(object sender, EventArgs e)
        {
           
            // form_set and then disp_cls reset the layout and empty the data cells before anything
            // is read.
            form_set();
            disp_cls();
            // getuji_01_sub2 is shown modeless with sw 1, and DoEvents lets it paint before the
            // work below keeps the UI thread busy.
            getuji_01_sub2 f_sub2 = new getuji_01_sub2 { sw = 1 };
            f_sub2.Show();
            Application.DoEvents();
            // Both ks calls run before kakunou, with cf.cntl_rec.hizuke[1] and cf.cntl_rec.nendo
            // as their last arguments.
            ks.tok_new_data_set(2, 0, 1, cf.cntl_rec.hizuke[1]);
            ks.tok_new_data_set(3, 0, 0, cf.cntl_rec.nendo);
            kakunou();
            f_sub2.Close();
            // Setting 99 lets the radio buttons redraw the listing without pressing the run button
            // again.
            syori_sw = 99;
            fcNumberCtl1.Focus();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Close raises FormClosed, whose handler drops the database connection.
            Close();
        }

        private void radioButton1_Click(object sender, EventArgs e)
        {
            // Both check states are set explicitly. After a run, the redraw calls kakunou without
            // the two ks calls, so it lists the yearly records as they currently stand.
            radioButton2.Checked = false;
            radioButton1.Checked = true;
            if (syori_sw == 99)
            {
                form_set();
                disp_cls();
                kakunou();
            }
            fcNumberCtl1.Focus();
        }

        private void radioButton2_Click(object sender, EventArgs e)
        {
            // This mirrors radioButton1_Click for sales order, with the same redraw only after a
            // completed run.
            radioButton1.Checked = false;
            radioButton2.Checked = true;
            if (syori_sw == 99)
            {
                form_set();
                disp_cls();
                kakunou();
            }
            fcNumberCtl1.Focus();
        }
    }
}
