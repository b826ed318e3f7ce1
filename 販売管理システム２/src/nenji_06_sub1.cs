/*
 * Shows a monthly summary for all customers for one year (nendo) in a grid, and lets the user step
 * back and forward by year. On load it connects to the database path from the local settings,
 * empties the 臨時データ表示 work table and builds the grid. It then asks ks to rebuild the data using
 * wk_hani and wk_ymd, which the caller sets before showing the form. datahyouji reads that year's
 * row from 臨時データ表示 through bf and fills the month rows, starting from the month in
 * cntl_rec.hizuke[0]. The year buttons, F3, F4 and Esc reuse the same clear-and-redisplay path,
 * and db stays open until the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 販売管理システム２
{
    public partial class nenji_06_sub1 : Form
    {
        CalsaLio.ComCommon com = new CalsaLio.ComCommon();

        cfile cf = new cfile();

        CalsaLio.ComDBRecordset m_MTRAN = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_TOKMAS = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_TANTO = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_HINMAS = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_TOKTAN = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_BUNRUI = new CalsaLio.ComDBRecordset();
        CalsaLio.ComDBRecordset m_work = new CalsaLio.ComDBRecordset();

        /// <summary>
        /// Single connection handed to bf and ks in Load; it is opened in Load and disconnected in
        /// FormClosed.
        /// </summary>
        CalsaLio.ComDBAccess db = new CalsaLio.ComDBAccess();
        Class_keisan1 ks;
        Class_CntlData bf;
        
        public int tscode;
        /// <summary>
        /// wk_hani and wk_ymd are set by the caller and passed unchanged to ks.tok_new_data_set.
        /// </summary>
        public int wk_hani; //引数
        public int wk_ymd;

        public nenji_06_sub1()
        {
            InitializeComponent();
        }
        private void nenji_06_sub1_Load(object sender, EventArgs e)
        {
            // bf must exist before ks because ks takes it; both receive db before it is connected.
            bf = new Class_CntlData(db);
            ks = new Class_keisan1(db, bf);
            cf.local_read();
            cf.cntl_read();
            string WW_PassName = "";
            WW_PassName = cf.local_rec.serv_pass;
            WW_PassName = WW_PassName.TrimEnd();
            db.path_word = WW_PassName;
            //--------- データベースへの接続確認
            try
            {
                // If the first connect fails, the user picks a data location in hosyu_01, the
                // settings are reread and one more connect is tried; that second result is not
                // checked, and any exception is only shown in a message box.
                if (!db.ConnectionDataBase())
                {
                    MessageBoxButtons msgbtn = MessageBoxButtons.OK;
                    MessageBoxIcon msgicon = MessageBoxIcon.Asterisk;
                    MessageBox.Show("データが見つかりませんでした、データの場所を指定してください。", "【 確認 】", msgbtn, msgicon);
                    hosyu_01 wf = new hosyu_01();
                    wf.ShowDialog();
                    cf.local_read();
                    WW_PassName = cf.local_rec.serv_pass;
                    WW_PassName = WW_PassName.TrimEnd();
                    db.path_word = WW_PassName;
                    db.ConnectionDataBase();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            //臨時データ表示クリア
            string WW_sql = "DELETE * FROM 臨時データ表示";
            // Empties the work table so rows from an earlier run cannot be displayed.
            m_work.Open(WW_sql, db.GetConnection);

            // nkbn 1 shows the year in Japanese era form; any other value shows the western year.
            if (cf.cntl_rec.nkbn == 1)
            {
                fcDateCtl1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateY_Model2;
            }
            else
            {
                fcDateCtl1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateY_Model2;
            }
            // Starts at January 1 of the control year; for example, nendo 2024 gives 20240101.
            fcDateCtl1.ValueNumberDate = cf.cntl_rec.nendo * 10000 + 101;

            // Next year starts disabled because the display opens on the control year, the latest
            // one offered.
            radioButton2.Enabled = false;

            button1.BackColor = Color.Aquamarine;

            form_set();

            disp_cls();
            data_read();
        }
        private void nenji_06_sub1_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (db.GetConnection.State != 0)
            {
                db.UnConnectionDataBase();
            }
        }
        private void form_set()
        {
            // The first cell index is the column and the second is the row: column 0 holds the
            // month labels, row 0 the item headers, rows 1 to 12 the months and row 13 the year
            // totals.
            fcGrid1.SetGrid_XCount = 7;
            fcGrid1.SetGrid_YCount = 12 + 1;
            fcGrid1.SetGrid_XWidth = "2,11,11,11,11,11,11,11";
            fcGrid1.SetGrid_YHeight = "1,1,1";
            fcGrid1.SetGrid_DefaultFontName = "MS UI Gothic";
            fcGrid1.SetGrid_DefaultFontSize = 12f;
            fcGrid1.SetGrid_ScrollBar = DorvoZa.Control.FcGrid.eScrollBer.Y_Scroll;
            fcGrid1.SetGrid_LineColor = Color.Black;
            fcGrid1.SetGrid_SelectMode = DorvoZa.Control.FcGrid.eSelectMode.MultiSelect;
            fcGrid1.SetGrid_Margin = new Padding(5, 1, 5, 1);
            fcGrid1.GridMake();
            fcGrid1.SetCell_TextAlign(0, 0, 7, 0, HorizontalAlignment.Center);
            fcGrid1.SetCell_TextAlign(0, 0, 0, 13, HorizontalAlignment.Center);
            fcGrid1.SetCell_TextAlign(1, 1, 7, 13, HorizontalAlignment.Right);
            fcGrid1.SetCell_BackColor(0, 0, 7, 0, Color.Honeydew);
            fcGrid1.SetCell_ForeColor(0, 0, 7, 0, Color.Black);
            fcGrid1.SetCell_BackColor(0, 1, 0, 13, Color.LightCyan);
            fcGrid1.SetCell_ForeColor(0, 1, 0, 13, Color.Black);
            fcGrid1.SetCell_ValueString(0, 0, "月");
            fcGrid1.SetCell_ValueString(1, 0, "売上金額");
            fcGrid1.SetCell_ValueString(2, 0, "返品値引");
            fcGrid1.SetCell_ValueString(3, 0, "入金金額");
            fcGrid1.SetCell_ValueString(4, 0, "調整金額");
            fcGrid1.SetCell_ValueString(5, 0, "消費税");
            fcGrid1.SetCell_ValueString(6, 0, "粗利金額");
            fcGrid1.SetCell_ValueString(7, 0, "利益率");
            fcGrid1.SetCell_ValueString(0, 13, "計");//月見出し
            // Start month comes from a yyyymmdd date: 20240415 % 10000 = 415, and 415 / 100 = 4,
            // so the rows read 4 to 12, then 1 to 3.
            int i = (cf.cntl_rec.hizuke[0] % 10000) / 100;

            for (int c = 1; c <= 12; c++)
            {
                fcGrid1.SetCell_ValueString(0, c, i.ToString("##").PadLeft(2, ' '));
                i++;
                if (i > 12)
                {
                    i = 1;
                }

            }

            fcGrid1.GridDisp(true);
        }
        private void disp_cls()//表示クリア
        {
            // Clears value cells only; the headers in row 0 and column 0 stay.
            for (int r = 1; r <= 7; r++)
            {
                for (int s = 1; s <= 13; s++)
                {
                    fcGrid1.SetCell_ValueString(r, s, "");
                }
            }
            fcGrid1.GridDisp(false);
        }

        private void data_read()
        {
            int res;
            // Progress form shown while data is built; DoEvents lets it paint before the long call
            // blocks the UI thread.
            getuji_01_sub2 fw = new getuji_01_sub2();//作業中画面

            fw.sw = 1;
            fw.Show();
            Application.DoEvents();
            //データセット
            res = ks.tok_new_data_set(2, 0, wk_hani, wk_ymd);
            if (res == -2)
            {
                string WW_MsgText = "明細データは他のコンピュータが使用しています。";
                string WW_Title = "《 ロック 》";
                MessageBoxButtons msgbtn = MessageBoxButtons.OK;
                MessageBoxIcon msgicon = MessageBoxIcon.Asterisk;
                MessageBox.Show(WW_MsgText, WW_Title, msgbtn, msgicon);
                fw.Close();
                Close();

                return;
            }
            else if (res == -1)
            {
                string WW_MsgText = "基本ファイルは他のコンピュータが使用しています。";
                string WW_Title = "《 ロック 》";
                MessageBoxButtons msgbtn = MessageBoxButtons.OK;
                MessageBoxIcon msgicon = MessageBoxIcon.Asterisk;
                MessageBox.Show(WW_MsgText, WW_Title, msgbtn, msgicon);
                fw.Close();
                Close();

                return;
            }
            ks.tok_all_data_set();

            datahyouji(cf.cntl_rec.nendo);
            fw.Close();
            fcGrid1.GridDisp(false);
        }

        private void datahyouji(int nendo)
        {//表示
            int w, g, s;
            int[] t = new int[6];

            // wkrinji_read returns 0 when a row for the year exists; otherwise the grid keeps the
            // blank cells left by disp_cls.
            bf.wkrinji_sql = "select * from 臨時データ表示 where code = " + nendo;
            if (bf.wkrinji_read() == 0)//データあり
            {
                // Month arrays are indexed by calendar month minus one, so w walks from the start
                // month and wraps 13 back to 1.
                w = (cf.cntl_rec.hizuke[0] % 10000) / 100;
                for (g = 0; g < 6; g++)//総合計クリア
                {
                    t[g] = 0;
                }
                for (g = 1; g <= 12; g++)//月合計
                {
                    if (w > 12)
                    {
                        w = 1;
                    }

                    // The format "####,###,###" has only # digits, so 0 prints as an empty string
                    // and zero cells appear blank; values are left-padded to 12 characters plus
                    // one trailing space.
                    fcGrid1.SetCell_ValueString(1, g, bf.wkrinji_rec.zn_muri[w - 1].ToString("####,###,###").PadLeft(12, ' ') + " ");
                    fcGrid1.SetCell_ValueString(2, g, bf.wkrinji_rec.zn_mhen[w - 1].ToString("####,###,###").PadLeft(12, ' ') + " ");
                    fcGrid1.SetCell_ValueString(3, g, bf.wkrinji_rec.zn_mnyu[w - 1].ToString("####,###,###").PadLeft(12, ' ') + " ");
                    fcGrid1.SetCell_ValueString(4, g, bf.wkrinji_rec.zn_mcyo[w - 1].ToString("####,###,###").PadLeft(12, ' ') + " ");
                    fcGrid1.SetCell_ValueString(5, g, bf.wkrinji_rec.zn_mzei[w - 1].ToString("####,###,###").PadLeft(12, ' ') + " ");
                    fcGrid1.SetCell_ValueString(6, g, bf.wkrinji_rec.zn_mara[w - 1].ToString("####,###,###").PadLeft(12, ' ') + " ");

                    // Profit rate is gross profit divided by sales times 100, rounded down with
                    // ToRoundDown; for example, 250 / 1000 gives 25. It stays 0, shown blank,
                    // unless both values are positive.
                    double WW_RIEKI = 0;
                    if(bf.wkrinji_rec.zn_mara[w - 1] > 0 && bf.wkrinji_rec.zn_muri[w - 1] > 0)
                    {
                        WW_RIEKI = com.ToRoundDown((double)bf.wkrinji_rec.zn_mara[w - 1] / (double)bf.wkrinji_rec.zn_muri[w - 1] * 100, 0);
                    }
                    fcGrid1.SetCell_ValueString(7, g, WW_RIEKI.ToString("####,###,###").PadLeft(12, ' ') + " ");


                    // t collects the six yearly totals in the same order as columns 1 to 6.
                    t[0] += bf.wkrinji_rec.zn_muri[w - 1];
                    t[1] += bf.wkrinji_rec.zn_mhen[w - 1];
                    t[2] += bf.wkrinji_rec.zn_mnyu[w - 1];
                    t[3] += bf.wkrinji_rec.zn_mcyo[w - 1];
                    t[4] += bf.wkrinji_rec.zn_mzei[w - 1];
                    t[5] += bf.wkrinji_rec.zn_mara[w - 1];
                    w++;
                }
                for (g = 1; g <= 6; g++)//年間合計
                {
                    fcGrid1.SetCell_ValueString(g, 13, t[g - 1].ToString("####,###,###").PadLeft(12, ' ') + " ");
                }

                double WW_RIEKI2 = 0;
                // The yearly rate is computed from the totals, not as an average of the monthly
                // rates.
                if(t[5] > 0 && t[0] > 0)
                {
                    WW_RIEKI2 = com.ToRoundDown((double)t[5] / (double)t[0] * 100, 0);
                }
                fcGrid1.SetCell_ValueString(7, 13, WW_RIEKI2.ToString("####,###,###").PadLeft(12, ' ') + " ");
            }
            fcGrid1.GridDisp(false);
        }
        protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 0x100 and 0x104 are WM_KEYDOWN and WM_SYSKEYDOWN, so F3, F4 and Esc act on key
            // press; handled keys return false without reaching base.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                switch (keyData)
                {
                    default:
                        break;
                    case Keys.F3:  //前年
                        radioButton1_Click(null, null);
                        return false;
                    case Keys.F4:  //次年
                        radioButton2_Click(null, null);
                        return false;
                    case Keys.Escape:  //終了
                        button1_Click(null, null);
                        return false;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void fcDateCtl1_Enter(object sender, EventArgs e)
        {
            fcGrid1.Focus();
        }

        private void radioButton1_Click(object sender, EventArgs e)
        {
            int nendo;
            // Year is the yyyy part of the date value; it goes down only while above 1970, so 1970
            // is the floor.
            nendo = com.ConvToInt(fcDateCtl1.ValueNumberDate) / 10000;
            if (nendo > 1970)//下限年チェック
            {
                nendo--;
            }
            // The stored value keeps only the year; for example, 2023 gives 20230000.
            fcDateCtl1.ValueNumberDate = nendo * 10000;
            disp_cls();
            datahyouji(nendo);

            // After going back there is a later year to return to.
            radioButton2.Enabled = true;
        }

        private void radioButton2_Click(object sender, EventArgs e)
        {
            int nendo;
            nendo = com.ConvToInt(fcDateCtl1.ValueNumberDate) / 10000;
            // The ceiling is 2050; the button is disabled again once the control year is reached.
            if (nendo < 2050)//上限年チェック
            {
                nendo++;
            }
            fcDateCtl1.ValueNumberDate = nendo * 10000;
            disp_cls();
            datahyouji(nendo);
            if (nendo == cf.cntl_rec.nendo)
            {
                radioButton2.Enabled = false;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
