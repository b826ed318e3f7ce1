/*
 * Shows a per-supplier yearly purchase listing for the control record's fiscal year (nendo), with
 * a one-row totals grid (fcGrid1) above a detail grid (fcGrid2). The caller sets sy_kbn, st_cd,
 * ed_cd and zero_kbn before the form loads. Load opens the database at the path in the local
 * settings and copies those values into the order buttons, the code range boxes and the
 * zero-suppress check box. Pressing button6 (F8) rebuilds the grids, runs two ks.sir_new_data_set
 * calls, then kakunou fills both grids and syori_sw becomes 99. Only after that do the order
 * buttons re-run kakunou at once; ranking order sorts through the shared 得意先並び替え table, which
 * kakunou empties and refills on each run.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ADODB;
using DorvoZa.Control;
using MimeKit;    // 2020/08/29

using CalsaLio;

namespace 販売管理システム２
{
    public partial class nenji_10_sub1 : Form
    {

        ComCommon com = new ComCommon();
        /// <summary>
        /// Built in Load from db and bf; button6 uses it for the two sir_new_data_set calls that
        /// run before kakunou.
        /// </summary>
        Class_keisan1 ks;
        cfile cf = new cfile();
        /// <summary>
        /// Shared reader: kakunou sets sirdata_sql or sirmas_sql, calls the matching read method,
        /// and then takes the results from sirdata_rec or sirmas_rec.
        /// </summary>
        Class_CntlData bf;
        /// <summary>
        /// Used both to run each INSERT into the sort table and to read that table back in ranking
        /// order.
        /// </summary>
        ComDBRecordset m_TNARSB = new ComDBRecordset();
        ComDBRecordset m_SIRMAS = new ComDBRecordset();
        ComDBRecordset m_TANTO = new ComDBRecordset();
        /// <summary>
        /// Only used to run the DELETE that empties the sort table.
        /// </summary>
        ComDBRecordset m_DEL = new ComDBRecordset();
        ComDBAccess db = new ComDBAccess();
        /// <summary>
        /// Holds supplier codes in listing order; it has 10001 slots, but only the first 10000 are
        /// cleared or filled, matching fcGrid2's 10000 data rows.
        /// </summary>
        int[] wk_code = new int[10001];
        /// <summary>
        /// Set by the caller before the form loads: sy_kbn 0 selects code order and any other value
        /// selects ranking; zero_kbn 1 ticks checkBox1, and kakunou later overwrites zero_kbn from
        /// the box.
        /// </summary>
        public int sy_kbn;
        public int st_cd;
        public int ed_cd;
        public int zero_kbn;
        int now;
        int end;
        int war;
        /// <summary>
        /// 0 after Load and 99 after the first F8 run; the order buttons test it before rebuilding.
        /// </summary>
        int syori_sw;
        /*******************/
        /* フォーム表示関係 */
        /*******************/

        #region フォーム・イベント

        public nenji_10_sub1()
        {
            InitializeComponent();
        }

        private void nenji_10_sub1_Load(object sender, EventArgs e)
        {
            // bf and ks receive db here, before db.path_word is set and the connection is opened
            // below.
            bf = new Class_CntlData(db);
            ks = new Class_keisan1(db,bf);
            // The local settings supply the server path; the control record supplies nkbn, nendo,
            // tokcd_sw and hizuke, which are used later in this class.
            cf.local_read();
            cf.cntl_read();
            cf.basyo_read();

            string path = "";
            path = cf.local_rec.serv_pass;
            path = path.TrimEnd();
            db.path_word = path;
            try
            {
                // On failure the user chooses a data location in hosyu_01, the local settings are
                // reread, and the connection is retried once; the retry's result is not tested, so
                // Load goes on either way, and an exception is only shown as a message.
                if (db.ConnectionDataBase() == false)
                {
                    MessageBoxButtons messageBoxButtons = MessageBoxButtons.OK;
                    MessageBoxIcon messageBoxIcon = MessageBoxIcon.Asterisk;
                    MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", messageBoxButtons, messageBoxIcon);
                    hosyu_01 frm2 = new hosyu_01();
                    frm2.ShowDialog();
                    cf.local_read();
                    path = cf.local_rec.serv_pass;
                    path = path.TrimEnd();
                    db.path_word = path;
                    db.ConnectionDataBase();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            // nkbn 1 selects the Japanese era year display; any other value selects the western
            // year display.
            if (cf.cntl_rec.nkbn == 1)
            {
                fcDateCtl1.FC_DateFormat = FcDate.eDateFromat.JpnDateY_Model2;
            }
            else
            {
                fcDateCtl1.FC_DateFormat = FcDate.eDateFromat.DateY_Model2;
            }
            // ValueNumberDate is a yyyymmdd number, so nendo 2024 gives 2024*10000+1010 =
            // 20241010; only the year part comes from the control record.
            fcDateCtl1.ValueNumberDate = cf.cntl_rec.nendo * 10000 + 1010;
            if (sy_kbn == 0)
            {
                radioButton1.Checked = true;
            }
            else
            {
                radioButton2.Checked = true;
            }
            fcNumberCtl1.ValueNumber = st_cd;
            fcNumberCtl2.ValueNumber = ed_cd;
            if (zero_kbn == 1)
            {
                checkBox1.Checked = true;
            }
            // Load clears wk_code here, and kakunou clears it again on every run.
            for (int i = 0; i < 10000; i++)
            {
                wk_code[i] = 0;
            }
            // With syori_sw at 0, clicking an order button does not fill the grids until F8 has
            // run once.
            syori_sw = 0;
            button6.BackColor = Color.Aquamarine;
            button3.BackColor = Color.Aquamarine;
            // The grids are laid out empty; no data is read until F8.
            form_set();
            fcNumberCtl1.Focus();
        }
        /// <summary>
        /// The buttons use button appearance, so this handler sets both states itself. After a run
        /// it redraws the listing in the new order from the stored year records, without repeating
        /// the ks calls.
        /// </summary>
        private void radioButton1_Click(object sender, EventArgs e)
        {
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
        /// <summary>
        /// Same as radioButton1_Click, but it selects ranking order.
        /// </summary>
        private void radioButton2_Click(object sender, EventArgs e)
        {
            radioButton2.Checked = true;
            radioButton1.Checked = false;
            if (syori_sw == 99)
            {
                form_set();
                disp_cls();
                kakunou();
            }
            fcNumberCtl1.Focus();
        }
        /// <summary>
        /// Focus moves straight to the start code; kakunou reads cntl_rec.nendo, not this control's
        /// value.
        /// </summary>
        private void fcDateCtl1_Click(object sender, EventArgs e)
        {
            fcNumberCtl1.Focus();
        }

        private void nenji_10_sub1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The connection is closed only if it is not already closed, so closing the form after
            // a failed connect skips UnConnectionDataBase.
            if (db.GetConnection.State != (int)ADODB.ObjectStateEnum.adStateClosed)
            {
                db.UnConnectionDataBase();
            }
        }
        #endregion


        private void form_set()
        {
            fcGrid1.SetGrid_XCount = 6;
            fcGrid1.SetGrid_YCount = 1;

            fcGrid1.SetGrid_XWidth = "7,13,11,11,11,11,13";
            fcGrid1.SetGrid_YHeight = "1,1,1";
            fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid1.SetGrid_DefaultFontSize = 14f;
            fcGrid1.SetGrid_ScrollBar = FcGrid.eScrollBer.None;
            fcGrid1.SetGrid_LineColor = Color.Black;
            fcGrid1.SetGrid_SelectMode = FcGrid.eSelectMode.Static;
            fcGrid1.SetGrid_Margin = new Padding(5, 1, 5, 1);
            fcGrid1.GridMake();
            fcGrid1.SetCell_TextAlign(0, 0, 6, 0, HorizontalAlignment.Center);
            fcGrid1.SetCell_TextAlign(0, 1, 0, 1, HorizontalAlignment.Center);
            fcGrid1.SetCell_BackColor(0, 0, 6, 0, Color.Honeydew);
            fcGrid1.SetCell_ForeColor(0, 0, 6, 0, Color.Black);

            fcGrid1.SetCell_BackColor(0, 1, 0, 1, Color.LightCyan);
            fcGrid1.SetCell_ForeColor(0, 1, 0, 1, Color.Black);
            fcGrid1.SetCell_TextAlign(1, 1, 6, 1, HorizontalAlignment.Right);


            fcGrid1.SetCell_ValueString(0, 1, "合　計");
            fcGrid1.SetCell_ValueString(1, 0, "前年繰越残額");
            fcGrid1.SetCell_ValueString(2, 0, "支払調整額");
            fcGrid1.SetCell_ValueString(3, 0, "本年仕入額");
            fcGrid1.SetCell_ValueString(4, 0, "本年返品額");
            fcGrid1.SetCell_ValueString(5, 0, "本年消費税");
            fcGrid1.SetCell_ValueString(6, 0, "本年残額");

            // fcGrid2's first width is 0, so column 0 is hidden. Columns 1 to 8 carry the headings
            // in row 0, and data uses rows 1 to 10000, the same 10000 limit that kakunou keeps.
            fcGrid2.SetGrid_XCount =  8;
            fcGrid2.SetGrid_YCount = 10000;

            fcGrid2.SetGrid_XWidth = "0,8,35,13,11,11,11,11,13";
            fcGrid2.SetGrid_YHeight = "1,1,1";
            fcGrid2.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid2.SetGrid_DefaultFontSize = 11.3f;
            fcGrid2.SetGrid_ScrollBar = FcGrid.eScrollBer.Auto;
            fcGrid2.SetGrid_LineColor = Color.Black;
            fcGrid2.SetGrid_SelectMode = FcGrid.eSelectMode.Select;
            fcGrid2.SetGrid_Margin = new Padding(5, 1, 5, 1);
            fcGrid2.SetGrid_MouseWheelPageScroll = false;
            fcGrid2.GridMake();
            fcGrid2.SetCell_TextAlign(1, 0, 8, 0, HorizontalAlignment.Center);
            fcGrid2.SetCell_BackColor(1, 0, 8, 0, Color.Honeydew);
            fcGrid2.SetCell_ForeColor(1, 0, 8, 0, Color.Black);
            // Every data cell is first set to Text; the later calls switch columns 1 and 3 to 8 to
            // Number.
            fcGrid2.SetCell_DataStyle(1, 1, 8, 10000, FcGrid.eDataStyle.Text);
            //数値と文字列をセルの右によせて表示する
            fcGrid2.SetCell_TextAlign(1, 1, 1, 10000, HorizontalAlignment.Right);
            //数値と文字列をセルの左によせて表示する
            fcGrid2.SetCell_TextAlign(2, 1, 2, 10000, HorizontalAlignment.Left);
            fcGrid2.SetCell_TextAlign(3, 1, 8, 10000, HorizontalAlignment.Right);

            fcGrid2.SetCell_ValueString(1, 0, "仕入先CD");
            fcGrid2.SetCell_ValueString(2, 0, "仕　入　先　名");
            fcGrid2.SetCell_ValueString(3, 0, "前年繰越残額");
            fcGrid2.SetCell_ValueString(4, 0, "支払調整額");
            fcGrid2.SetCell_ValueString(5, 0, "本年仕入額");
            fcGrid2.SetCell_ValueString(6, 0, "本年返品額");
            fcGrid2.SetCell_ValueString(7, 0, "本年消費税");
            fcGrid2.SetCell_ValueString(8, 0, "本年残額");
            fcGrid2.SetCell_DataStyle(1, 1, 1, 10000, FcGrid.eDataStyle.Number);
            fcGrid2.SetCell_DataStyle(2, 1, 2, 10000, FcGrid.eDataStyle.Text);
            fcGrid2.SetCell_DataStyle(3, 1, 8, 10000, FcGrid.eDataStyle.Number);
            // Codes show without separators; amounts use thousands separators, and "##0" keeps a
            // zero visible as 0.
            fcGrid2.SetCell_CustomFormat(1, 1, 1, 10000, "######");
            fcGrid2.SetCell_CustomFormat(3, 1, 8, 10000, "###,###,##0");
            fcGrid1.GridDisp(true);
            fcGrid2.GridDisp(true);
        }

        private void disp_cls()
        {
            fcGrid1.DataClr(1, 1, 6, 1);
            fcGrid1.SetCell_ValidateNone(1, 1, 6, 1);

            fcGrid2.DataClr(1, 1, 8, 10000);
            fcGrid2.SetCell_ValidateNone(1, 1, 8, 10000);
            fcGrid1.GridDisp(false);
            fcGrid2.GridDisp(false);
        }

        /// <summary>
        /// Fills both grids for the suppliers whose codes lie in the typed range and that have a
        /// record for cntl_rec.nendo. All amounts come from index [2] of the year record's arrays,
        /// and the totals come from the same accepted records as the rows.
        /// </summary>
        private void kakunou()
        {
            int s_cd = 0;
            int e_cd = 0;
            int kyou = 999999;
            int now = 0;
            int i = 0;
            int zan1 = 0;
            int kurisum = 0;
            int harsum = 0;
            int cyosum = 0;
            int sirsum = 0;
            int hensum = 0;
            int zeisum = 0;
            int zansum = 0;
            int wk = 0;
            int radio = 0;
            string strsql = "";
            
            //コード範囲をセットする
            s_cd = com.ConvToInt(fcNumberCtl1.ValueNumber);
            e_cd = com.ConvToInt(fcNumberCtl2.ValueNumber);
            // zero_kbn is taken again from the check box, so the caller's value only sets the
            // first tick.
            zero_kbn = 0;
            if (checkBox1.Checked)
            {
                zero_kbn = 1;
            }
            radio = 0;
            if (radioButton2.Checked)
            {
                radio = 1;
            }
            for (i = 0; i < 10000; i++)
            {
                wk_code[i] = 0;
            }
            // end stays 1 when nothing is processed; otherwise it becomes the count i.
            end = 1;
            i = 0;
            // This local now hides the field of the same name and serves as the grid row; it
            // starts at 1 because row 0 holds the headings.
            now = 0;
            now++;
            kurisum = 0;
            harsum = 0;
            cyosum = 0;
            sirsum = 0;
            hensum = 0;
            zeisum = 0;
            if (radio == 0)
            {
                strsql = "select * from 仕れ先マスタデータファイル ";
                strsql += "where code between " + s_cd + " and " + e_cd + " ";
                strsql += "order by code";
                if (m_SIRMAS.Open(strsql, db.GetConnection) == true)
                {
                    if (m_SIRMAS.EOF() == false)
                    {
                        m_SIRMAS.MoveFirst();
                        // Rows come ordered by code, so the scan ends at the first code above e_cd
                        // or above cntl_rec.tokcd_sw, or after 10000 accepted suppliers.
                        while (m_SIRMAS.EOF() == false && com.ConvToInt(m_SIRMAS.OReader("code")) <= e_cd && com.ConvToInt(m_SIRMAS.OReader("code")) <= cf.cntl_rec.tokcd_sw && i < 10000)
                        {
                            bf.sirdata_sql = "select * from 仕れ先データファイル where code = " + com.ConvToInt(m_SIRMAS.OReader("code")) + " and nendo = " + cf.cntl_rec.nendo + "";
                            // A result of 0 means a record for this code and year was read;
                            // suppliers without one are skipped and neither counted nor totalled.
                            if (bf.Sirdata_read() == 0)
                            {
                                // wk stays 999 only when all six amounts are zero; for example, if
                                // all are zero except zei at 5, wk becomes 0 and the supplier is
                                // listed.
                                if (zero_kbn == 1)
                                {
                                    wk = 999;
                                    if (bf.sirdata_rec.kuri[2] != 0)
                                    {
                                        wk = 0;
                                    }
                                    if (bf.sirdata_rec.harai[2] != 0)
                                    {
                                        wk = 0;
                                    }
                                    if (bf.sirdata_rec.cyo[2] != 0)
                                    {
                                        wk = 0;
                                    }
                                    if (bf.sirdata_rec.sir[2] != 0)
                                    {
                                        wk = 0;
                                    }
                                    if (bf.sirdata_rec.hen[2] != 0)
                                    {
                                        wk = 0;
                                    }
                                    if (bf.sirdata_rec.zei[2] != 0)
                                    {
                                        wk = 0;
                                    }
                                }
                                else
                                {
                                    wk = 0;
                                }
                                if (wk == 0)
                                {
                                    // The totals include every accepted supplier, even one with
                                    // code 0 that gets no grid row.
                                    kurisum = kurisum + bf.sirdata_rec.kuri[2];
                                    harsum = harsum + bf.sirdata_rec.harai[2];
                                    cyosum = cyosum + bf.sirdata_rec.cyo[2];
                                    sirsum = sirsum + bf.sirdata_rec.sir[2];
                                    hensum = hensum + bf.sirdata_rec.hen[2];
                                    zeisum = zeisum + bf.sirdata_rec.zei[2];
                                    wk_code[i] = bf.sirdata_rec.code;
                                    // Only positive codes get a row, but i still advances, so i
                                    // and now can drift apart.
                                    if (wk_code[i] > 0)
                                    {
                                        fcGrid2.SetCell_ValueNumber(1, now, bf.sirdata_rec.code);
                                        fcGrid2.SetCell_ValueString(2, now, " " + com.ConvToString(m_SIRMAS.OReader("name1")));
                                        fcGrid2.SetCell_ValueNumber(3, now, bf.sirdata_rec.kuri[2]);
                                        // The adjustment column combines harai and cyo under the
                                        // single 支払調整額 heading.
                                        fcGrid2.SetCell_ValueNumber(4, now, bf.sirdata_rec.harai[2] + bf.sirdata_rec.cyo[2]);
                                        fcGrid2.SetCell_ValueNumber(5, now, bf.sirdata_rec.sir[2]);
                                        fcGrid2.SetCell_ValueNumber(6, now, bf.sirdata_rec.hen[2]);
                                        fcGrid2.SetCell_ValueNumber(7, now, bf.sirdata_rec.zei[2]);
                                        // Example: kuri 1000, harai 300, cyo 50, sir 500, hen 20,
                                        // zei 48 gives 1000-300-50+500+20+48 = 1218; hen is added,
                                        // so it counts with whatever sign it is stored.
                                        zan1 = bf.sirdata_rec.kuri[2] - bf.sirdata_rec.harai[2] - bf.sirdata_rec.cyo[2] + bf.sirdata_rec.sir[2] + bf.sirdata_rec.hen[2] + bf.sirdata_rec.zei[2];
                                        fcGrid2.SetCell_ValueNumber(8, now, zan1);
                                        now++;
                                    }
                                    i++;
                                }
                            }
                            m_SIRMAS.MoveNext();
                        }
                    }
                    /********************/
                    /* ﾃﾞｰﾀ              */
                    /********************/
                    if (i > 0)
                    {
                        // end is the number of accepted suppliers in code order.
                        end = i;
                    }
                }
            }
            else
            {
                /*得意先コード順並替え削除*/
                strsql = "DELETE * FROM 得意先並び替え";
                // Removes every row of the shared sort table, so each ranking run starts from an
                // empty table.
                m_DEL.Open(strsql, db.GetConnection);
                /*得意先コード順並替え読込み*/
                strsql = "select * from 仕れ先マスタデータファイル ";
                strsql += "where code between " + s_cd + " and " + e_cd + " ";
                strsql += "order by code";
                if (m_SIRMAS.Open(strsql, db.GetConnection) == true)
                {
                    if (m_SIRMAS.EOF() == false)
                    {
                        m_SIRMAS.MoveFirst();
                        // The stop rules are the same as in code order, but there is no 10000 cap
                        // here, so the sort table can hold more rows; the cap applies when the
                        // rows are read back.
                        while (m_SIRMAS.EOF() == false && com.ConvToInt(m_SIRMAS.OReader("code")) <= e_cd && com.ConvToInt(m_SIRMAS.OReader("code")) <= cf.cntl_rec.tokcd_sw)
                        {
                            bf.sirdata_sql = "select * from 仕れ先データファイル where code = " + com.ConvToInt(m_SIRMAS.OReader("code")) + " and nendo = " + cf.cntl_rec.nendo + "";
                            if (bf.Sirdata_read() == 0)
                            {
                                if (zero_kbn == 1)
                                {
                                    wk = 999;
                                    if (bf.sirdata_rec.kuri[2] != 0)
                                    {
                                        wk = 0;
                                    }
                                    if (bf.sirdata_rec.harai[2] != 0)
                                    {
                                        wk = 0;
                                    }
                                    if (bf.sirdata_rec.cyo[2] != 0)
                                    {
                                        wk = 0;
                                    }
                                    if (bf.sirdata_rec.sir[2] != 0)
                                    {
                                        wk = 0;
                                    }
                                    if (bf.sirdata_rec.hen[2] != 0)
                                    {
                                        wk = 0;
                                    }
                                    if (bf.sirdata_rec.zei[2] != 0)
                                    {
                                        wk = 0;
                                    }
                                }
                                else
                                {
                                    wk = 0;
                                }
                                if (wk == 0)
                                {
                                    // These totals come from this first pass, so they cover every
                                    // accepted supplier even if the readback below stops at 10000
                                    // rows.
                                    kurisum = kurisum + bf.sirdata_rec.kuri[2];
                                    harsum = harsum + bf.sirdata_rec.harai[2];
                                    cyosum = cyosum + bf.sirdata_rec.cyo[2];
                                    sirsum = sirsum + bf.sirdata_rec.sir[2];
                                    hensum = hensum + bf.sirdata_rec.hen[2];
                                    zeisum = zeisum + bf.sirdata_rec.zei[2];
                                    /*得意先コード順並替えファイル書込み*/
                                    strsql = "insert into 得意先並び替え ( ";
                                    strsql = strsql + " id";
                                    strsql = strsql + ",code";
                                    strsql = strsql + ",uri_age";
                                    strsql = strsql + ",name1";
                                    strsql = strsql + " ) VALUES ( ";
                                    // id comes from kyou, which starts at 999999 and drops by one
                                    // per insert, so the third insert gets 999997. uri_age holds
                                    // sir[2] as the sort key. Single quotes in the name are
                                    // doubled so the name stays one SQL string literal.
                                    strsql = strsql + " " + kyou;
                                    strsql = strsql + "," + com.ConvToInt(m_SIRMAS.OReader("code")) + "";
                                    strsql = strsql + "," + bf.sirdata_rec.sir[2] + "";
                                    strsql = strsql + ",'" + com.ConvToString(m_SIRMAS.OReader("name1")).Replace("'", "''") + "'";
                                    strsql = strsql + " )";

                                    m_TNARSB.Open(strsql, db.GetConnection);
                                    kyou = kyou - 1;
                                }
                            }
                            m_SIRMAS.MoveNext();
                        }
                    }
                }
                /*データ再構築*/
                strsql = "select * from 得意先並び替え order by uri_age DESC";
                // Rows are read back by uri_age descending, so the largest purchase amount comes
                // first; the database decides the order of equal amounts.
                if (m_TNARSB.Open(strsql, db.GetConnection) == true)
                {
                    if (m_TNARSB.EOF() == false)
                    {
                        m_TNARSB.MoveFirst();
                        i = 0;

                        while (!m_TNARSB.EOF() && i < 10000)
                        {
                            // For each sorted code the master and the year record are read again,
                            // so the name comes from bf.sirmas_rec, not from the sort table. If
                            // the year read does not return 0, no row is written, but i still
                            // advances.
                            wk_code[i] = com.ConvToInt(m_TNARSB.OReader("code"));
                            if (wk_code[i] > 0)
                            {
                                bf.sirmas_sql = "select * from 仕れ先マスタデータファイル where code = " + wk_code[i] + "";
                                bf.SirMAS_read();
                                bf.sirdata_sql = "select * from 仕れ先データファイル where code = " + wk_code[i] + " and nendo = " + cf.cntl_rec.nendo + "";
                                if (bf.Sirdata_read() == 0)
                                {
                                    fcGrid2.SetCell_ValueNumber(1, now, bf.sirdata_rec.code);
                                    fcGrid2.SetCell_ValueString(2, now, " " + bf.sirmas_rec.name1);
                                    fcGrid2.SetCell_ValueNumber(3, now, bf.sirdata_rec.kuri[2]);
                                    fcGrid2.SetCell_ValueNumber(4, now, bf.sirdata_rec.harai[2] + bf.sirdata_rec.cyo[2]);
                                    fcGrid2.SetCell_ValueNumber(5, now, bf.sirdata_rec.sir[2]);
                                    fcGrid2.SetCell_ValueNumber(6, now, bf.sirdata_rec.hen[2]);
                                    fcGrid2.SetCell_ValueNumber(7, now, bf.sirdata_rec.zei[2]);
                                    zan1 = bf.sirdata_rec.kuri[2] - bf.sirdata_rec.harai[2] - bf.sirdata_rec.cyo[2] + bf.sirdata_rec.sir[2] + bf.sirdata_rec.hen[2] + bf.sirdata_rec.zei[2];
                                    fcGrid2.SetCell_ValueNumber(8, now, zan1);
                                    now++;
                                }
                            }
                            i++;

                            m_TNARSB.MoveNext();
                        }
                    }
                    /********************/
                    /* ﾃﾞｰﾀ             */
                    /********************/
                    if (i > 0)
                    {
                        // In ranking order end counts the sort-table rows that were read, up to
                        // 10000.
                        end = i;
                    }
                }
            }
            // The grand remaining balance uses the same formula as each row's zan1, applied to the
            // totals.
            zansum = kurisum - harsum - cyosum + sirsum + hensum + zeisum;

            // Example: 1234567 formats as "1,234,567", is padded to 12 characters, and gets a
            // trailing space. A zero formats as an empty string under this all-# pattern, so the
            // cell shows only blanks, while a negative total keeps its minus sign.
            fcGrid1.SetCell_ValueString(1, 1, kurisum.ToString("####,###,###").PadLeft(12, ' ') + " ");
            fcGrid1.SetCell_ValueString(2, 1, (harsum + cyosum).ToString("####,###,###").PadLeft(12, ' ') + " ");
            fcGrid1.SetCell_ValueString(3, 1, (sirsum).ToString("####,###,###").PadLeft(12, ' ') + " ");
            fcGrid1.SetCell_ValueString(4, 1, (hensum).ToString("####,###,###").PadLeft(12, ' ') + " ");
            fcGrid1.SetCell_ValueString(5, 1, (zeisum).ToString("####,###,###").PadLeft(12, ' ') + " ");
            fcGrid1.SetCell_ValueString(6, 1, (zansum).ToString("####,###,###").PadLeft(12, ' ') + " ");
            fcGrid1.GridDisp(false);
            fcGrid2.GridDisp(false);
        }


        /***************************/
        /* F8/集計　ボタンｸﾘｯｸ 始め*/
        /***************************/
        private void button6_Click(object sender, EventArgs e)
        {
            // The grids are rebuilt and cleared before any work, so a failed run leaves empty
            // grids rather than old figures.
            form_set();
            disp_cls();
            // The message form is shown without blocking, and DoEvents lets it paint before the
            // long work below runs on the UI thread.
            getuji_01_sub2 procMessage = new getuji_01_sub2();
            procMessage.sw = 1;
            /* 表示するメッセージを持つ処理メッセージ画面を表示 */
            procMessage.Show();

            System.Windows.Forms.Application.DoEvents();
            // Both ks calls finish before kakunou reads the year records; their last arguments
            // come from the control record (hizuke[1] and nendo).
            ks.sir_new_data_set(2, 0, 1, cf.cntl_rec.hizuke[1]);
            ks.sir_new_data_set(3, 0, 0, cf.cntl_rec.nendo);
            kakunou();
            procMessage.Close();
            // From here on the order buttons redraw the listing straight away.
            syori_sw = 99;
            fcNumberCtl1.Focus();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which releases the database connection.
            this.Close();
        }
    }
}
