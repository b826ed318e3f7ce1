using System;
using System.Drawing;
using System.Windows.Forms;

namespace 販売管理システム２
{
    /// <summary>
    /// 全得意先別集計処理. Takes the date up to which the months are totalled (the end of the fiscal
    /// year by default) and shows nenji_06_sub1, which totals every customer month by month.
    /// </summary>
    public partial class nenji_06 : Form
    {
        CalsaLio.ComCommon com = new CalsaLio.ComCommon();
        cfile cf = new cfile();

        public nenji_06()
        {
            InitializeComponent();
        }

        private void nenji_06_Load(object sender, EventArgs e)
        {
            cf.local_read();
            cf.cntl_read();
            if (cf.cntl_rec.nkbn == 1)
            {
                fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.JpnDateYMD_Model2;
            }
            else
            {
                fcDate1.FC_DateFormat = DorvoZa.Control.FcDate.eDateFromat.DateYMD_Model2;
            }
            fcDate1.ValueNumberDate = cf.cntl_rec.hizuke[1];
            button1.BackColor = Color.Aquamarine;
            button2.BackColor = Color.Aquamarine;
            fcDate1.Focus();
        }

        private void nenji_06_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (msg.Msg == 0x0100 || msg.Msg == 0x0104)
            {
                switch (keyData)
                {
                    case Keys.F9:
                        button1_Click(null, null);
                        return true;
                    case Keys.F12:
                        button2_Click(null, null);
                        return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        //--- 実行
        private void button1_Click(object sender, EventArgs e)
        {
            nenji_06_sub1 frmT = new nenji_06_sub1();
            // 1 = 累計: every month from hizuke[0] up to the date is totalled again.
            frmT.wk_hani = 1;
            frmT.wk_ymd = com.ConvToInt(fcDate1.ValueNumberDate);
            frmT.ShowDialog();
            fcDate1.Focus();
        }

        //--- 終了
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
